using UnityEngine;
using SocialServices;

/// <summary>
/// The game's Facebook side: signs in at start, and likes the game's page or shares its promotion
/// on request. A done like or share is saved (FB_LIKED, FB_SHARED), which opens its social level.
/// </summary>
public class FBManager : MonoBehaviour {

	public static FBManager instance;

	public delegate void PostTried(bool success);
	public static event PostTried OnPostTried;

	public bool signedIn = false;
	public string pageId = "numbergame";

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	void Start() {
		FacebookClient.Init(() => FacebookClient.LogIn(success => signedIn = success));
	}

	public void triggerLikePromotion() {
		FacebookClient.Like(pageId, success => onActionDone(DataKey.FB_LIKED, success));
	}

	public void postPromotion() {
		FacebookClient.Share(UIConstant.PROMO_MSG.GetStringValue(), success => onActionDone(DataKey.FB_SHARED, success));
	}

	private void onActionDone(DataKey key, bool success) {
		if (success) {
			DataManager.instance.saveData(key, true, true);
			OneSignal.SendTag("socialUser", "true");
		}
		if (OnPostTried != null) {
			OnPostTried(success);
		}
	}
}
