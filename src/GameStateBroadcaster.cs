using UnityEngine;

/// <summary>
/// The game's state events. Each is raised through its invoke method; the scene instance also lets
/// the menu buttons move between screens.
/// </summary>
public class GameStateBroadcaster : MonoBehaviour {

	public delegate void ScreenEvent(MainCameraScreen screen);
	public delegate void GameEvent();
	public delegate void BonusLevelEndEvent(int bonusLevelID, bool forced);

	public static event ScreenEvent screenLoaded;
	public static event ScreenEvent screenUnloaded;
	public static event GameEvent gameStarted;
	public static event GameEvent gamePaused;
	public static event GameEvent gameResumed;
	public static event GameEvent gameSuccessful;
	public static event GameEvent gameFailure;
	public static event BonusLevelEndEvent bonusLevelEndTrigger;

	/// <summary>
	/// A menu button's target: the MainCameraScreen of that name.
	/// </summary>
	public void loadScreen(string screenName) {
		invokeScreenLoaded((MainCameraScreen)System.Enum.Parse(typeof(MainCameraScreen), screenName));
	}

	/// <summary>
	/// Back from the game screen to the screen it was opened from; past level 50 the rate pop-up
	/// may open there.
	/// </summary>
	public void loadCachedScreen() {
		invokeScreenLoaded(MainCamera.cachedScreen ?? MainCameraScreen.LEVELPACKSELECT);
		RatingHelper.instance.triggerCheckAndRender(false);
	}

	public static void invokeScreenLoaded(MainCameraScreen screen) {
		Debug.Log("screen loaded: " + screen);
		if (screenLoaded != null) {
			screenLoaded(screen);
		}
	}

	public static void invokeScreenUnloaded(MainCameraScreen screen) {
		Debug.Log("screen unloaded: " + screen);
		if (screenUnloaded != null) {
			screenUnloaded(screen);
		}
	}

	public static void invokeGameStartedTrigger() {
		Debug.Log("game started: " + GenericLevel.getCurrentLevelID());
		if (gameStarted != null) {
			gameStarted();
		}
	}

	public static void invokeGamePausedTrigger() {
		Debug.Log("game paused");
		if (gamePaused != null) {
			gamePaused();
		}
	}

	public static void invokeGameResumedTrigger() {
		Debug.Log("game resumed");
		if (gameResumed != null) {
			gameResumed();
		}
	}

	public static void invokeGameSuccessTrigger() {
		Debug.Log("game successful: " + GenericLevel.getCurrentLevelID());
		if (gameSuccessful != null) {
			gameSuccessful();
		}
	}

	public static void invokeGameFailureTrigger() {
		Debug.Log("game failed: " + GenericLevel.getCurrentLevelID());
		if (gameFailure != null) {
			gameFailure();
		}
	}

	public static void invokeBonusLevelEndedTrigger(int bonusLevelID, bool forced) {
		if (bonusLevelEndTrigger != null) {
			bonusLevelEndTrigger(bonusLevelID, forced);
		}
	}
}
