using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A level on a level pack page. A click on an open level makes it the current level, moves to the
/// game screen and opens its info pop-up. Levels open in order; pack 1 also needs its purchase
/// (or premium) and a premium level premium or a watched ad.
/// </summary>
public class LevelButton : MonoBehaviour {

	public static Dictionary<string, Vector3> levelToPosition = new Dictionary<string, Vector3>();

	// The last level completed and the level it opened, panned to when their pack shows next.
	private static string previewFromLevelID;
	private static string previewToLevelID;

	public string levelID;
	public Text numberText;
	public Image lockImage;

	void Awake() {
		levelToPosition[levelID] = transform.position;
		GameStateBroadcaster.screenLoaded += handleScreenLoaded;
	}

	void OnDestroy() {
		GameStateBroadcaster.screenLoaded -= handleScreenLoaded;
	}

	void OnEnable() {
		refreshState();
	}

	private void refreshState() {
		GenericLevel level = GenericLevel.getLevel(levelID);
		if (level == null) {
			return;
		}
		numberText.text = level.getLevelNumber().ToString();
		lockImage.enabled = !level.isUnlocked() || !isPaidFor(level);
	}

	private static bool isPaidFor(GenericLevel level) {
		if (DataStore.instance == null) {
			return false;
		}
		if (level.getLevelType().Equals(LevelType.PACK1)) {
			return DataStore.instance.getNonConsItem(DataKey.LEVEL_PACK_1_NONCONS_PRODUCT_ID) || DataStore.instance.getNonConsItem(DataKey.PREMIUM_LICENSE_NONCONS_PRODUCT_ID);
		}
		if (level.getLevelType().Equals(LevelType.PREMIUM)) {
			return DataStore.instance.getNonConsItem(DataKey.PREMIUM_LICENSE_NONCONS_PRODUCT_ID);
		}
		return true;
	}

	/// <summary>
	/// Whether the level's button opens it at once: the level is open and, where it must be, paid for.
	/// </summary>
	public static bool opensLevel(string levelID) {
		GenericLevel level = GenericLevel.getLevel(levelID);
		return level != null && level.isUnlocked() && isPaidFor(level);
	}

	public void onClick() {
		openChecked(levelID, openLevel, offerPremium);
	}

	/// <summary>
	/// The rules of a level's button: an open, paid-for level is opened with open; a premium level
	/// without premium is offered through offerPremium (its premium pop-up); otherwise nothing opens.
	/// </summary>
	public static void openChecked(string levelID, System.Action<string> open, System.Action<string> offerPremium) {
		GenericLevel level = GenericLevel.getLevel(levelID);
		if (opensLevel(levelID)) {
			open(levelID);
		} else if (level == null || !level.isUnlocked()) {
			Debug.Log("level locked: " + levelID);
		} else if (level.getLevelType().Equals(LevelType.PREMIUM)) {
			offerPremium(levelID);
		} else {
			Debug.Log("level pack not bought: " + levelID);
		}
	}

	/// <summary>
	/// A watched ad opens this level once: WatchAdButton then loads the game screen with its info
	/// pop-up.
	/// </summary>
	private static void offerPremium(string levelID) {
		GenericLevel.setCurrentLevelID(levelID);
		GameSessionManager.invokeLevelLoaded(GenericLevel.getCurrentLevel());
		WatchAdButton.fromWinScreen = false;
		PopUpRenderer.instance.renderPopUp(Constants.dailyPremium, true, true, false);
	}

	public static void openLevel(string levelID) {
		GenericLevel.setCurrentLevelID(levelID);
		GameSessionManager.invokeLevelLoaded(GenericLevel.getCurrentLevel());
		GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.GAME);
		PopUpRenderer.instance.renderPopUp(Constants.levelInfo, true, true, true);
	}

	/// <summary>
	/// Called once a completion opened the next level: the pack is kept on the new level's page,
	/// and the pan from the finished level plays when the pack shows.
	/// </summary>
	public static void setPreview(GenericLevel completedLevel) {
		string nextLevelID = GenericLevel.getNextLevel(completedLevel.getLevelID());
		if (nextLevelID == null || !levelToPosition.ContainsKey(nextLevelID) || !levelToPosition.ContainsKey(completedLevel.getLevelID())
			|| !MainCamera.levelTypeScreen.ContainsKey(completedLevel.getLevelType())) {
			return;
		}
		previewFromLevelID = completedLevel.getLevelID();
		previewToLevelID = nextLevelID;
		MainCamera.LevelPack pack = MainCamera.levelPackProps[MainCamera.levelTypeScreen[completedLevel.getLevelType()]];
		pack.currentScreenId = Mathf.RoundToInt((levelToPosition[nextLevelID].x - pack.originalScreenPosition.x) / MainCamera.offsetToMove);
		MainCamera.refreshLevelPagePosition(completedLevel.getLevelType());
	}

	private void handleScreenLoaded(MainCameraScreen screen) {
		if (!gameObject.activeInHierarchy) {
			return;
		}
		refreshState();
		if (levelID.Equals(previewToLevelID) && MainCamera.levelTypeScreen[GenericLevel.getLevel(levelID).getLevelType()].Equals(screen)) {
			string fromLevelID = previewFromLevelID;
			previewFromLevelID = previewToLevelID = null;
			StartCoroutine(previewAfterMove(fromLevelID, screen));
		}
	}

	/// <summary>
	/// Waits for the camera's move to the pack page to end (it snaps onto the page), then pans from
	/// the finished level to this one; started earlier, the two moves hold the camera between them.
	/// </summary>
	private IEnumerator previewAfterMove(string fromLevelID, MainCameraScreen screen) {
		Transform cameraTransform = MainCamera.instance.transform;
		while (Vector3.Distance(cameraTransform.localPosition, MainCamera.screenPositionMap[screen]) > 0.001f) {
			yield return null;
		}
		Debug.Log("preview: " + fromLevelID + " to " + levelID);
		yield return StartCoroutine(MainCamera.instance.previewLevelAnimate(fromLevelID, levelID));
	}
}
