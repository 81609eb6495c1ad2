using UnityEngine;
using System.Collections;

/// <summary>
/// Runs a level: a level is loaded when it is opened (before its info pop-up shows) and again on
/// game start only when it was played since; the start resets the moves and the time left and
/// counts the time down each second while the game is not paused (at zero the game fails); a swipe
/// applies its task to the current number. The game screen's and the level pop-ups' buttons (play,
/// retry, next, next premium, share, hint) are wired here.
/// </summary>
public class GameSessionManager : MonoBehaviour {

	public static GameSessionManager instance;

	public delegate void LevelLoad(GenericLevel level);
	public delegate void MathPerformed(long newValue);
	public static event LevelLoad OnLevelLoad;
	public static event MathPerformed onMathPerformed;
	public static event MathPerformed mathPerformedReEmit;

	/// <summary>
	/// The hint arrow; its z rotation shows the direction (0 right, 90 up, 180 left, 270 down).
	/// </summary>
	public GameObject swipeObject;

	private PlayerStat movesStat;
	private PlayerStat timeStat;
	private bool isRunning;
	private bool isPaused;
	private bool controlsEnabledOnce;
	private string premiumOfferLevelID;

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	void Start() {
		movesStat = PlayerStat.getPlayerStat(PlayerStatKey.PLAYER_MOVES);
		timeStat = PlayerStat.getPlayerStat(PlayerStatKey.PLAYER_TIME);
		GameStateBroadcaster.gameStarted += handleGameStarted;
		GameStateBroadcaster.gamePaused += handleGamePaused;
		GameStateBroadcaster.gameResumed += handleGameResumed;
		GameStateBroadcaster.gameSuccessful += handleGameSuccessful;
		GameStateBroadcaster.gameFailure += handleGameFailure;
		GameStateBroadcaster.screenUnloaded += handleScreenUnloaded;
		mathPerformedReEmit += hideHint;
		GenericLevel.loadDailyLevels();
	}

	void OnDestroy() {
		GameStateBroadcaster.gameStarted -= handleGameStarted;
		GameStateBroadcaster.gamePaused -= handleGamePaused;
		GameStateBroadcaster.gameResumed -= handleGameResumed;
		GameStateBroadcaster.gameSuccessful -= handleGameSuccessful;
		GameStateBroadcaster.gameFailure -= handleGameFailure;
		GameStateBroadcaster.screenUnloaded -= handleScreenUnloaded;
		mathPerformedReEmit -= hideHint;
	}

	public static void invokeLevelLoaded(GenericLevel level) {
		if (OnLevelLoad != null) {
			OnLevelLoad(level);
		}
	}

	public static void invokeMathPerformedReEmit(long newValue) {
		if (mathPerformedReEmit != null) {
			mathPerformedReEmit(newValue);
		}
	}

	private void handleGameStarted() {
		GenericLevel level = GenericLevel.getCurrentLevel();
		if (level == null) {
			Debug.LogError("currentLevel is null");
			return;
		}
		StopAllCoroutines();
		hideHint(0);
		level.incrementReplayCount();
		movesStat.resetStat(true);
		timeStat.setValue(level.getTimeGiven(), true);
		isRunning = true;
		controlsEnabledOnce = false;
		// Opening the level loaded it; a level played since is loaded again to reset it.
		if (CenterDisplay.getCurrentNumber() != level.getInitialNumber()) {
			invokeLevelLoaded(level);
		}
		StartCoroutine(countDown());
		// Started without a pop-up in front, the controls come on at once.
		if (!isPaused) {
			enableControls();
		}
	}

	private IEnumerator countDown() {
		while (timeStat.getValue() > 0) {
			yield return new WaitForSeconds(1f);
			if (!isPaused) {
				timeStat.decrementValueStep(true);
			}
		}
		isRunning = false;
		GameStateBroadcaster.invokeGameFailureTrigger();
	}

	private void handleGamePaused() {
		isPaused = true;
	}

	private void handleGameResumed() {
		isPaused = false;
		if (isRunning) {
			enableControls();
		}
	}

	/// <summary>
	/// The first enable of a level shows its start; later ones, after a pause, are forced.
	/// </summary>
	private void enableControls() {
		MovesDisplay.invokeOnControlEnable(controlsEnabledOnce);
		controlsEnabledOnce = true;
	}

	private void handleGameSuccessful() {
		isRunning = false;
		StopAllCoroutines();
		hideHint(0);
		StartCoroutine(recordCompletion(GenericLevel.getCurrentLevel()));
	}

	/// <summary>
	/// The completion opens the next level a frame later, once the level end has been scored
	/// against the levels unlocked before it. The pack pans to the next level only when this
	/// completion unlocked it (not on a replay, nor for the always-open daily levels).
	/// </summary>
	private IEnumerator recordCompletion(GenericLevel level) {
		yield return null;
		GenericLevel nextLevel = GenericLevel.getLevel(GenericLevel.getNextLevel(level.getLevelID()));
		bool nextWasLocked = nextLevel != null && !nextLevel.isUnlocked();
		level.markCompleted();
		if (FTEManager.instance != null && !FTEManager.instance.isTutorialLevelNotFirstTime) {
			FTEManager.instance.isTutorialLevelNotFirstTime = true;
			MatManager.instance.reportTutorialCompleted();
		}
		if (nextWasLocked && nextLevel.isUnlocked()) {
			LevelButton.setPreview(level);
		}
	}

	private void handleGameFailure() {
		isRunning = false;
		hideHint(0);
		StartCoroutine(offerRetry());
	}

	/// <summary>
	/// After a lost level its info pop-up comes back, so play starts it again.
	/// </summary>
	private IEnumerator offerRetry() {
		yield return new WaitForSeconds(1f);
		PopUpRenderer.instance.renderPopUp(Constants.levelInfo, true, true, true);
	}

	private void handleScreenUnloaded(MainCameraScreen screen) {
		if (screen.Equals(MainCameraScreen.GAME) && isRunning) {
			isRunning = false;
			StopAllCoroutines();
			hideHint(0);
		}
	}

	/// <summary>
	/// Applies a task to the current number; a refused move changes nothing. The move is counted
	/// after the new number is announced, so a winning move is not yet in the count.
	/// </summary>
	public void applyTask(LevelTaskData task) {
		if (!isRunning || isPaused) {
			return;
		}
		if (performTask(task)) {
			movesStat.incrementValueStep(true);
		}
	}

	/// <summary>
	/// Announces the task's new number, or refuses the move (false). The trailer, which runs no
	/// level, swipes through this alone.
	/// </summary>
	public static bool performTask(LevelTaskData task) {
		long newValue;
		try {
			newValue = task.getTask()(CenterDisplay.getCurrentNumber());
		} catch (UnityException e) {
			Debug.Log("move refused: " + e.Message);
			return false;
		}
		if (onMathPerformed != null) {
			onMathPerformed(newValue);
		}
		return true;
	}

	/// <summary>
	/// The level pop-up's play button.
	/// </summary>
	public void playLevel() {
		GameStateBroadcaster.invokeGameStartedTrigger();
		PopUpRenderer.instance.destroyPopUp(Constants.levelInfo + Constants.popUpPostFix, true, true);
	}

	/// <summary>
	/// The win pop-up's retry: plays the same level again.
	/// </summary>
	public void retryLevel() {
		GameStateBroadcaster.invokeGameStartedTrigger();
		PopUpRenderer.instance.destroyPopUp(Constants.gameWin + Constants.popUpPostFix, true, true);
	}

	/// <summary>
	/// The win pop-up's next: the next level of the same type, shown in its info pop-up, by the
	/// same rules as its button on the pack (a social level also needs its action done).
	/// </summary>
	public void nextLevel() {
		string levelID = GenericLevel.getNextLevel(GenericLevel.getCurrentLevelID());
		if (SocialLevelButton.isLocked(levelID)) {
			Debug.Log("level locked: " + levelID);
			return;
		}
		LevelButton.openChecked(levelID, openAfterWin, offerPremium);
	}

	/// <summary>
	/// The win pop-up's premium button: with premium owned the following premium level opens,
	/// otherwise the premium pop-up offers an ad for it.
	/// </summary>
	public void nextPremiumLevel() {
		string premiumLevelID = GenericLevel.getNextLevelOfAnyType(GenericLevel.getCurrentLevelID());
		if (DataStore.instance.getNonConsItem(DataKey.PREMIUM_LICENSE_NONCONS_PRODUCT_ID)) {
			openAfterWin(premiumLevelID);
			return;
		}
		offerPremium(premiumLevelID);
	}

	private void offerPremium(string levelID) {
		premiumOfferLevelID = levelID;
		WatchAdButton.adWatched -= handlePremiumAdWatched;
		WatchAdButton.adWatched += handlePremiumAdWatched;
		WatchAdButton.fromWinScreen = true;
		PopUpRenderer.instance.renderPopUp(Constants.dailyPremium, true, true, false);
	}

	private void handlePremiumAdWatched() {
		WatchAdButton.adWatched -= handlePremiumAdWatched;
		openAfterWin(premiumOfferLevelID);
	}

	private void openAfterWin(string levelID) {
		if (GenericLevel.getLevel(levelID) == null) {
			return;
		}
		PopUpRenderer.instance.destroyPopUp(Constants.gameWin + Constants.popUpPostFix, false, false);
		GenericLevel.setCurrentLevelID(levelID);
		invokeLevelLoaded(GenericLevel.getCurrentLevel());
		StartCoroutine(renderLevelInfo());
	}

	private IEnumerator renderLevelInfo() {
		while (PopUpRenderer.instance.popUps.Count > 0 || PopUpRenderer.instance.isRendering) {
			yield return null;
		}
		PopUpRenderer.instance.renderPopUp(Constants.levelInfo, true, true, true);
	}

	/// <summary>
	/// The win pop-up's share button asks before posting.
	/// </summary>
	public void shareLevel() {
		PopUpRenderer.instance.renderPopUp(Constants.confirmShare, true, true, false);
	}

	/// <summary>
	/// The hint button: with an undo left (bought minus spent) the shortest path's next swipe is
	/// shown by the hint arrow and one undo is spent; with none, or no path within the finder's
	/// budget, nothing is shown or spent.
	/// </summary>
	public void showHint() {
		GenericLevel level = GenericLevel.getCurrentLevel();
		if (!isRunning || level == null) {
			return;
		}
		try {
			if (DataStore.instance.getItem(DataKey.UNDOS_CURRENCY_ID) - DataStore.instance.getItem(DataKey.UNDOS_SPENT_ID) <= 0) {
				Debug.Log("hint refused: no undo left");
				return;
			}
		} catch (System.ArgumentOutOfRangeException) {
			Debug.LogError("Currencies Not loaded. Problem with soomla initialization");
			return;
		}
		AStarPathFinder.calculateDirection(CenterDisplay.getCurrentNumber(), level, showHintDirection, (int)movesStat.getValue());
	}

	private void showHintDirection(TouchDirection direction) {
		if (direction.Equals(TouchDirection.None)) {
			Debug.Log("hint: no path found");
			return;
		}
		DataStore.instance.giveItem(DataKey.UNDOS_SPENT_ID, 1);
		float angle = direction == TouchDirection.Right ? 0 : direction == TouchDirection.Up ? 90 : direction == TouchDirection.Left ? 180 : 270;
		swipeObject.SetActive(false);
		swipeObject.transform.rotation = Quaternion.Euler(0, 0, angle);
		swipeObject.SetActive(true);
		Debug.Log("hint: swipe " + direction);
	}

	private void hideHint(long newValue) {
		if (swipeObject != null) {
			swipeObject.SetActive(false);
		}
	}
}
