/*
 * Moves the camera between game screens by animating it to positions held in a shared static map,
 * in response to GameStateBroadcaster events. handleScreenLoaded records in cachedScreen where to
 * come back to, starts the move, and attaches swipe handlers only while a level-pack screen is
 * shown. Swipes page the camera along x in steps of offsetToMove, kept within each LevelPack's
 * bounds. When a bonus level ends, returnFromBonusLevelTrigger reads cachedScreen to choose the
 * next screen. Start waits 1.5 s, then moves to the main menu and may show the language pop-up,
 * unless a screen was set during the wait.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class MainCamera : MonoBehaviour {

	public static MainCamera instance;
	/// <summary>
	/// Width of one level-pack page along x; page n sits at originalScreenPosition.x + n × 6.2.
	/// </summary>
	public static float offsetToMove = 6.2f;
	public static readonly Vector3 bonusLevel1Position = new Vector3(0.225f, 17f, -7.80587f);

	private static readonly Vector3 levelPosition = new Vector3(-16.13f, 27.9f, 14.8f);
	private static readonly Vector3 menuPosition = new Vector3(20.40204f, -2f, -7.80587f);
	private static readonly Vector3 socialPosition = new Vector3(40f, -107.5f, 42f);
	private static readonly Vector3 levelPackSelectPosition = new Vector3(-43.1f, -18.8f, 13.8f);
	private static readonly Vector3 levelPackDailyPosition = new Vector3(-6.42603f, -13.6f, -24.3f);
	private static readonly Vector3 levelPackStandardPosition = new Vector3(-6.42603f, -27.4f, -24.3f);
	private static readonly Vector3 levelPack1Position = new Vector3(-6.42603f, -51.25f, -24.3f);
	private static readonly Vector3 bonusLevelSelectPosition = new Vector3(54.4f, 1.8f, -7.1f);
	private static readonly Vector3 bonusLevel2Position = new Vector3(-79.605f, 17f, -7.80587f);

	/// <summary>
	/// The capacity is only an initial size, and ten screens are added. Level-pack entries are
	/// rewritten as pages change, so they hold the current page's position rather than the pack
	/// origin.
	/// </summary>
	public static Dictionary<MainCameraScreen, Vector3> screenPositionMap = new Dictionary<MainCameraScreen, Vector3>(6);

	public delegate void CloudInitialized();
	/// <summary>
	/// Raised by doInitialAnimation after its 1.5 s delay, whether or not the main-menu move
	/// follows.
	/// </summary>
	public static event CloudInitialized cloudInitialized;
	/// <summary>
	/// Stays INITIAL until the first screen load or level start, and that value decides whether the
	/// startup move to the main menu runs.
	/// </summary>
	private static MainCameraScreen screen = MainCameraScreen.INITIAL;
	public static Dictionary<MainCameraScreen, LevelPack> levelPackProps = new Dictionary<MainCameraScreen, LevelPack>(3);
	/// <summary>
	/// FREE and PREMIUM levels share the standard pack screen.
	/// </summary>
	public static Dictionary<LevelType, MainCameraScreen> levelTypeScreen = new Dictionary<LevelType, MainCameraScreen>(4);

	public Image previewParadhe;
	/// <summary>
	/// Screen to return to after a game or bonus level; null means none is recorded.
	/// </summary>
	public static MainCameraScreen? cachedScreen;

	private List<TransitionData> previewAnimation;
    private List<TransitionData> screenMoveAnimation;
    private List<TransitionData> levelSelectMoveAnimation;
    
    private bool wasLevelLoaded;

    /// <summary>
    /// Holds 1 once the language pop-up flow has finished; on first launch the key is written as 0.
    /// </summary>
    private string languageFirstTimeKey = "languageFirstTime";
    public bool isLanguageSelectionNotFirstTime = false;

    /// <summary>
    /// Screen positions must be built before the animation data, because levelSelectMoveAnimation
    /// reads the LEVELPACKSELECT entry and would throw on a missing key.
    /// </summary>
    void Awake() {
		if (MainCamera.instance == null) {
            initializeLevelPackProps();
            initializeScreenPositions();
            initializeAnimationData();
            initializeLanguageKey();

			MainCamera.instance = this;
		}
	}

    void Start() {
        // Subscribes before the delayed startup move, so a screen load or level start arriving
        // within 1.5 s changes screen and cancels the main-menu move.
        subscribeToGameEvents();
        StartCoroutine(doInitialAnimation());
    }

    void subscribeToGameEvents() {
        GameStateBroadcaster.screenLoaded += handleScreenLoaded;
        GameStateBroadcaster.gameStarted += loadLevelTrigger;
        GameStateBroadcaster.gameResumed += gameResumedTrigger;
        GameStateBroadcaster.bonusLevelEndTrigger += returnFromBonusLevelTrigger;
    }

    void OnDestroy() {
        GameStateBroadcaster.screenLoaded -= handleScreenLoaded;
        GameStateBroadcaster.gameStarted -= loadLevelTrigger;
        GameStateBroadcaster.gameResumed -= gameResumedTrigger;
        GameStateBroadcaster.bonusLevelEndTrigger -= returnFromBonusLevelTrigger;
    }

    void initializeScreenPositions() {
        screenPositionMap[MainCameraScreen.SOCIAL] = socialPosition;
        screenPositionMap[MainCameraScreen.GAME] = levelPosition;
        screenPositionMap[MainCameraScreen.MAINMENU] = menuPosition;
        screenPositionMap[MainCameraScreen.BONUSLEVEL1] = bonusLevel1Position;
        screenPositionMap[MainCameraScreen.LEVELPACKSELECT] = levelPackSelectPosition;
        screenPositionMap[MainCameraScreen.LEVELPACKDAILY] = levelPackDailyPosition;
        screenPositionMap[MainCameraScreen.LEVELPACKSTANDARD] = levelPackStandardPosition;
        screenPositionMap[MainCameraScreen.LEVELPACK1] = levelPack1Position;
        screenPositionMap[MainCameraScreen.BONUSLEVELSELECT] = bonusLevelSelectPosition;
        screenPositionMap[MainCameraScreen.BONUSLEVEL2] = bonusLevel2Position;
    }

    /// <summary>
    /// LevelPack arguments are upper bound, lower bound, start page and page-0 position. The
    /// standard pack spans pages 0 to 21, pack 1 spans 0 to 11, and the daily pack has only page 0.
    /// Both dictionaries are replaced, not cleared.
    /// </summary>
    void initializeLevelPackProps() {
        levelPackProps = new Dictionary<MainCameraScreen, LevelPack>(3);
        levelPackProps[MainCameraScreen.LEVELPACKDAILY] = new LevelPack(0, 0, 0, levelPackDailyPosition);
        levelPackProps[MainCameraScreen.LEVELPACKSTANDARD] = new LevelPack(21, 0, 0, levelPackStandardPosition);
        levelPackProps[MainCameraScreen.LEVELPACK1] =  new LevelPack(11, 0, 0, levelPack1Position) ;

        levelTypeScreen = new Dictionary<LevelType, MainCameraScreen>(3);
        levelTypeScreen[LevelType.FREE] = MainCameraScreen.LEVELPACKSTANDARD;
        levelTypeScreen[LevelType.PREMIUM] = MainCameraScreen.LEVELPACKSTANDARD;
        levelTypeScreen[LevelType.PACK1] = MainCameraScreen.LEVELPACK1;
        levelTypeScreen[LevelType.DAILY] = MainCameraScreen.LEVELPACKDAILY;
    }

    IEnumerator doInitialAnimation() {

        yield return new WaitForSeconds(1.5f);

        if (cloudInitialized != null) {
            cloudInitialized();
        }

        // The move to the main menu runs only when no screen was set before the delay ends.
        if (screen == MainCameraScreen.INITIAL) {
            // The first move runs at speed 3 instead of 6. The speed is restored afterwards
            // because triggerScreenMove reuses this same TransitionData for every later move.
            screenMoveAnimation[0].speed = 3;
            screen = MainCameraScreen.MAINMENU;
            GoogleAnalytics.Client.SendScreenHit(screen.ToString());
            yield return StartCoroutine(TransitionHelper.instance.doAnimations(screenMoveAnimation));
            screenMoveAnimation[0].speed = 6;
            // The language pop-up starts only after the camera has reached the menu.
            StartCoroutine(showLanguagePopUp());
        }
    }

    /// <summary>
    /// Each list holds a single TransitionData bound to this transform with speeds of 6, 10 and 2.
    /// Targets are swapped per move with setTarget. The preview animation is keyed by the
    /// transform's instance id, while the other two use the component's.
    /// </summary>
    void initializeAnimationData() {
        screenMoveAnimation = new List<TransitionData>(1) {
                new TransitionData(menuPosition, transform, GetInstanceID(), TransitionTurnBackType.NONE, GetInstanceID().ToString(), TransitionType.POSITION, 6f, 10f, TransitionCurve.Smooth)
            };

        levelSelectMoveAnimation = new List<TransitionData>(1) {
            new TransitionData(screenPositionMap[MainCameraScreen.LEVELPACKSELECT], transform, GetInstanceID(), TransitionTurnBackType.NONE, GetInstanceID().ToString(), TransitionType.POSITION, 10f, 10f, TransitionCurve.Smooth)
        };

        previewAnimation = new List<TransitionData>(1) {
            new TransitionData(Vector3.zero, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, transform.GetInstanceID().ToString(), TransitionType.POSITION, 2, 10f, TransitionCurve.Smooth)
        };
    }

    /// <summary>
    /// Polls every 0.2 s until no pop-ups of any kind remain, then stores the flow as done. If the
    /// app closes first, the key stays 0 and the pop-up shows again on the next launch.
    /// </summary>
    IEnumerator showLanguagePopUp() {
        if (!isLanguageSelectionNotFirstTime) {
            PopUpRenderer.instance.renderPopUp(Constants.language, true, true, true);
        }

        while(PopUpRenderer.instance.popUps.Count >= 1) {
            yield return new WaitForSeconds(0.2f);
        }

        isLanguageSelectionNotFirstTime = true;
        saveLanguageSetKey();
    }

    /// <summary>
    /// On first launch the key is missing, so it is written with the field's default of 0.
    /// </summary>
    void initializeLanguageKey() {
        if (PlayerPrefs.HasKey(languageFirstTimeKey)) {
            isLanguageSelectionNotFirstTime = PlayerPrefs.GetInt(languageFirstTimeKey) == 1;
        } else {
            saveLanguageSetKey();
        }
    }

    void saveLanguageSetKey() {
        PlayerPrefs.SetInt(languageFirstTimeKey, isLanguageSelectionNotFirstTime ? 1 : 0);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Announces the old screen's unload, updates cachedScreen, moves the camera, then switches
    /// screen. Social to game caches SOCIAL. Leaving any level-pack screen removes the swipe
    /// handlers and caches that pack. Game to a bonus level caches GAME. Bonus select to a bonus
    /// level caches the select screen. Other transitions leave cachedScreen unchanged.
    /// </summary>
    void handleScreenLoaded(MainCameraScreen newScreen) {
		GameStateBroadcaster.invokeScreenUnloaded(screen);

	    if (screen.Equals(MainCameraScreen.SOCIAL) && newScreen.Equals(MainCameraScreen.GAME)) {
			cachedScreen = screen;
		}
		else if (screen.Equals(MainCameraScreen.LEVELPACKSTANDARD) || screen.Equals(MainCameraScreen.LEVELPACKDAILY) || screen.Equals(MainCameraScreen.LEVELPACK1)){
			unSubscribeToSwipeEvents();
			cachedScreen = screen;
		}
		else if (screen.Equals(MainCameraScreen.GAME) && (newScreen.Equals(MainCameraScreen.BONUSLEVEL1) || newScreen.Equals(MainCameraScreen.BONUSLEVEL2))){
            // For example, daily pack to game caches LEVELPACKDAILY; a following move from game to
            // a bonus level keeps it, so a forced return goes back to the daily pack instead of
            // advancing a level.
            if (!MainCameraScreen.LEVELPACKDAILY.Equals(cachedScreen) && !MainCameraScreen.SOCIAL.Equals(cachedScreen)) {
                cachedScreen = MainCameraScreen.GAME;
            }
		}
        else if (screen.Equals(MainCameraScreen.BONUSLEVELSELECT) && (newScreen.Equals(MainCameraScreen.BONUSLEVEL1) || newScreen.Equals(MainCameraScreen.BONUSLEVEL2))) {
            cachedScreen = screen;
        }

        triggerScreenMove(newScreen);
        
	    screen = newScreen;
		// Subscription follows the assignment because the swipe handlers index levelPackProps by
		// screen, which must already be the pack screen.
		if (screen.Equals(MainCameraScreen.LEVELPACKSTANDARD) || screen.Equals(MainCameraScreen.LEVELPACK1) || screen.Equals(MainCameraScreen.LEVELPACKDAILY)){
			subscribeToSwipeEvents();
		}
        GoogleAnalytics.Client.SendScreenHit(screen.ToString());
    }

	/// <summary>
	/// An unforced end returns to bonus level select. A forced end reads cachedScreen. Null falls
	/// back to pack select. GAME advances to the next level when it exists and
	/// LevelButton.opensLevel allows it, otherwise it returns to the level's pack screen. Any other
	/// cached screen is loaded and then cleared.
	/// </summary>
	private void returnFromBonusLevelTrigger(int bonusLevelId, bool forced) {
		if (forced){
			if (cachedScreen == null){
                Debug.LogError("No cached screen present. Current screen " + screen);
                GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.LEVELPACKSELECT);
            }
			else if (cachedScreen == MainCameraScreen.GAME) {
				GenericLevel currentLevel = GenericLevel.getCurrentLevel();
                if(currentLevel == null) {
                    Debug.LogError("currentLevel is null");
                    GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.LEVELPACKSELECT);
                    return;
                }
                string nextLevelID = GenericLevel.getNextLevel(currentLevel.getLevelID());
				// The GAME entry is replaced by the level's pack screen, so a later return finds
				// the pack rather than GAME. Loading GAME from a bonus screen matches no caching
				// case in handleScreenLoaded and leaves this value as it is.
				cachedScreen = levelTypeScreen[currentLevel.getLevelType()];
				if (nextLevelID == null || !LevelButton.opensLevel(nextLevelID)) {
					GameStateBroadcaster.invokeScreenLoaded(cachedScreen.Value);
				} else {
					GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.GAME);
					GenericLevel.setCurrentLevelID(nextLevelID);
					GameSessionManager.invokeLevelLoaded(GenericLevel.getCurrentLevel());
					PopUpRenderer.instance.renderPopUp(Constants.levelInfo, false, false, false);
				}
			} else {
				GameStateBroadcaster.invokeScreenLoaded(cachedScreen.Value);
				cachedScreen = null;
			}
		}
		else {
			GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.BONUSLEVELSELECT);
		}
    }

    /// <summary>
    /// Plays the whoosh sound and points the shared screen-move TransitionData at the screen's
    /// stored position. For a level pack, that position is the last page shown.
    /// </summary>
    void triggerScreenMove(MainCameraScreen screen) {
        SoundManager.instance.playSound(AudioEnum.WHOOSH, 0);
        screenMoveAnimation[0].setTarget(screenPositionMap[screen]);
        StartCoroutine(TransitionHelper.instance.doAnimations(screenMoveAnimation));
    }

    /// <summary>
    /// Sets GAME without any move or unload event. Doing so during the startup delay also skips the
    /// main-menu move.
    /// </summary>
    void loadLevelTrigger() {
		screen = MainCameraScreen.GAME;
	}

    public void subscribeToSwipeEvents() {
		TouchTaskHandler.LeftSwipe += leftSwipeHandle;
		TouchTaskHandler.RightSwipe += rightSwipeHandle;

		TouchTaskHandler.LeftLiveSwipe += handleLeftLiveSwipe;
		TouchTaskHandler.RightLiveSwipe += handleRightLiveSwipe;
	}

    public void unSubscribeToSwipeEvents() {
		TouchTaskHandler.LeftSwipe -= leftSwipeHandle;
		TouchTaskHandler.RightSwipe -= rightSwipeHandle; 

		TouchTaskHandler.LeftLiveSwipe -= handleLeftLiveSwipe;
		TouchTaskHandler.RightLiveSwipe -= handleRightLiveSwipe;
	}

	/// <summary>
	/// A left swipe adds one page and a right swipe removes one; moveAnimationInvoker clamps the
	/// index and animates.
	/// </summary>
	private void leftSwipeHandle(int gameObjectInstanceID, Vector2 velocity, Vector2 initialPosition) {
		levelPackProps[screen].currentScreenId++;
		moveAnimationInvoker();
	}

	private void rightSwipeHandle(int gameObjectInstanceID, Vector2 velocity, Vector2 initialPosition) {
		levelPackProps[screen].currentScreenId--;
		moveAnimationInvoker();
	}

	/// <summary>
	/// Drags the camera by 4 × the x travel since the swipe began, as a fraction of screen width.
	/// This only happens while x lies between -7.1 and (upperBound − 1) × 6.2 + 0.5, which is 124.5
	/// for the standard pack. The page index then follows the new position.
	/// </summary>
	private void handleRightLiveSwipe(Vector2 velocity, Vector2 initialPosition, Vector2 currentPosition) {
		if (transform.localPosition.x > -7.1f && transform.localPosition.x < ((levelPackProps[screen].upperBound - 1) * offsetToMove + 0.5f)) {
			float deltaX = ((initialPosition.x - currentPosition.x) / Screen.width);
			transform.localPosition = new Vector3(transform.localPosition.x + deltaX * 4, transform.localPosition.y, transform.localPosition.z);
			updatePage();
		}
	}

	/// <summary>
	/// Rounds the camera x to the nearest page, with 6.42603 cancelling the packs' origin x. For
	/// example, x = 12.2 gives 18.62603 / 6.2 + 0.5 ≈ 3.50, which truncates to page 3.
	/// </summary>
	private void updatePage() {
		float translation = transform.localPosition.x + 6.42603f;
		levelPackProps[screen].currentScreenId = (int)(translation / offsetToMove + 0.5f);
	}

	/// <summary>
	/// Identical to handleRightLiveSwipe; the direction comes from the sign of the drag, not from
	/// which event fired.
	/// </summary>
	private void handleLeftLiveSwipe(Vector2 velocity, Vector2 initialPosition, Vector2 currentPosition) {
		if (transform.localPosition.x > -7.1f && transform.localPosition.x < ((levelPackProps[screen].upperBound - 1) * offsetToMove + 0.5f)) {
			float deltaX = ((initialPosition.x - currentPosition.x) / Screen.width);
			transform.localPosition = new Vector3(transform.localPosition.x + deltaX * 4, transform.localPosition.y, transform.localPosition.z);
			updatePage();
		}
	}

    /// <summary>
    /// Clamps the page into lowerBound to upperBound and stores that page's position in
    /// screenPositionMap, so returning to this screen lands on the same page. It then animates
    /// there at speed 10. For example, standard page 3 gives x = -6.42603 + 18.6 = 12.17397.
    /// </summary>
    public void moveAnimationInvoker() {

        if (levelPackProps[screen].currentScreenId < levelPackProps[screen].lowerBound) {
            levelPackProps[screen].currentScreenId = levelPackProps[screen].lowerBound;
        }
        if (levelPackProps[screen].currentScreenId > levelPackProps[screen].upperBound) {
            levelPackProps[screen].currentScreenId = levelPackProps[screen].upperBound;
        }

        screenPositionMap[screen] = levelPackProps[screen].originalScreenPosition + new Vector3(offsetToMove * levelPackProps[screen].currentScreenId, 0, 0);

		levelSelectMoveAnimation[0].setTarget(screenPositionMap[screen]);

		StartCoroutine(TransitionHelper.instance.doAnimations(levelSelectMoveAnimation));
	}

	/// <summary>
	/// Jumps the camera to 5 units below the first level button's z and pans to the same offset
	/// from the second at speed 2, with previewParadhe shown. It then restores the saved local
	/// position. Both ids must be keys in LevelButton.levelToPosition, or the lookup throws.
	/// </summary>
	public IEnumerator previewLevelAnimate(string fromLevelID, string toLevelID) {
		previewParadhe.enabled = true;

		var originalCameraPosition = transform.localPosition;
		var initialPosition = LevelButton.levelToPosition[fromLevelID];
		var finalPosition = LevelButton.levelToPosition[toLevelID];

		transform.position = new Vector3(initialPosition.x, initialPosition.y, initialPosition.z - 5);
		previewAnimation[0].setTarget(new Vector3(finalPosition.x, finalPosition.y, finalPosition.z - 5));

		yield return StartCoroutine(TransitionHelper.instance.doAnimations(previewAnimation));

		transform.localPosition = originalCameraPosition;
		previewParadhe.enabled = false;
		yield return null;
	}

	/// <summary>
	/// Rewrites the stored position of the type's pack screen from its current page without
	/// animating; for instance, DAILY on page 0 gives the daily origin.
	/// </summary>
	public static void refreshLevelPagePosition(LevelType type) {
		screenPositionMap[levelTypeScreen[type]] = levelPackProps[levelTypeScreen[type]].originalScreenPosition + new Vector3(offsetToMove * levelPackProps[levelTypeScreen[type]].currentScreenId, 0, 0);
	}

    /// <summary>
    /// Re-sends the current screen hit when a game resumes, since no screen load occurs.
    /// </summary>
    private void gameResumedTrigger() {
        GoogleAnalytics.Client.SendScreenHit(screen.ToString());
    }

    public static MainCameraScreen getScreen() {
        return screen;
    }

	/// <summary>
	/// Paging state for one pack screen. originalScreenPosition is page 0, and currentScreenId is
	/// the page index that moveAnimationInvoker keeps within lowerBound to upperBound.
	/// </summary>
	public class LevelPack {
		public Vector3 originalScreenPosition;
		public int upperBound;
		public int lowerBound;
		public int currentScreenId;

        public LevelPack() { }
        public LevelPack(int upperBound, int lowerBound, int currentScreenId, Vector3 originalScreenPosition) {
			this.upperBound = upperBound;
			this.lowerBound = lowerBound;
			this.currentScreenId = currentScreenId;
			this.originalScreenPosition = originalScreenPosition;
		}
	}
}
