using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// A level of the social screen. It opens once its social action is done (its DataKey saved
/// true); until then a click opens the pop-up that asks for that action.
/// </summary>
public class SocialLevelButton : MonoBehaviour {

	private static Dictionary<string, SocialLevelButton> buttons = new Dictionary<string, SocialLevelButton>();

	public string levelID;
	public DataKey actionKey;
	public string actionPopUp;
	public Image lockImage;

	void Awake() {
		buttons[levelID] = this;
		FBManager.OnPostTried += handlePostTried;
	}

	void OnDestroy() {
		FBManager.OnPostTried -= handlePostTried;
	}

	void OnEnable() {
		checkLevelState();
	}

	private void handlePostTried(bool success) {
		checkLevelState();
	}

	public void checkLevelState() {
		lockImage.enabled = !isOpen();
	}

	private bool isOpen() {
		return DataManager.instance != null && DataManager.instance.loadBoolData(actionKey);
	}

	/// <summary>
	/// Whether the level is a social level whose action is not done yet.
	/// </summary>
	public static bool isLocked(string levelID) {
		return levelID != null && buttons.ContainsKey(levelID) && !buttons[levelID].isOpen();
	}

	public void onClick() {
		if (isOpen()) {
			LevelButton.openLevel(levelID);
		} else {
			PopUpRenderer.instance.renderPopUp(actionPopUp, true, true, false);
		}
	}
}
