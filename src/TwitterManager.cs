using UnityEngine;
using SocialServices;

/// <summary>
/// The game's Twitter side: initializes the client, signs in and out, and tweets. OnSignInTried
/// passes true on failure (signed out); OnPostTried passes whether the tweet went out.
/// </summary>
public class TwitterManager : MonoBehaviour {

	public static TwitterManager instance;

	public delegate void SignInTried(bool failure);
	public delegate void PostTried(bool success);
	public delegate void Initialized();
	public static event SignInTried OnSignInTried;
	public static event PostTried OnPostTried;
	public static event Initialized OnInitialized;

	public bool signedIn = false;
	public bool isInited = false;

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	void Start() {
		TwitterClient.Init(handleInitialized);
	}

	private void handleInitialized() {
		isInited = true;
		if (OnInitialized != null) {
			OnInitialized();
		}
	}

	public void signIn() {
		TwitterClient.LogIn(success => {
			signedIn = success;
			if (OnSignInTried != null) {
				OnSignInTried(!success);
			}
		});
	}

	public void signOut() {
		TwitterClient.LogOut();
		signedIn = false;
		if (OnSignInTried != null) {
			OnSignInTried(true);
		}
	}

	public void tweet(UIConstant message) {
		TwitterClient.Post(message.GetStringValue(), success => {
			if (OnPostTried != null) {
				OnPostTried(success);
			}
		});
	}
}
