// Part of the start program, which does Unity's part (the editor's and the player's) for the game:
// the prefabs under Resources/Prefabs that ObjectPooler loads, built once per process with their
// roots inactive, and their pool entries.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using static Host.Builder;

namespace Host
{
    /// <summary>
    /// Builds each prefab as an inactive root, registers it with EngineHost under
    /// Constants.PREFABPATH plus its name, and for most prefabs also creates a pool entry with a
    /// copy count. The pop-up prefabs are named by popUp() as base name plus
    /// Constants.popUpPostFix, and other code destroys them by the same joined name.
    /// </summary>
    static class Prefabs
    {
        /// <summary>
        /// A process-wide guard. Any later call to registerAll returns at once, including one from
        /// a later build of the main scene, so no prefab is registered twice.
        /// </summary>
        static bool registered;

        /// <summary>Builds and registers every pooled prefab (once per process); call it before ObjectPooler wakes.</summary>
        public static void registerAll()
        {
            if (registered) return;
            registered = true;
            // EngineHost is put into build mode for all the prefab building. The finally block
            // below makes sure endBuild runs even if one of the builders throws.
            EngineHost.beginBuild();
            try
            {
                // The holder comes first; the world pieces come last.
                popUpHolder();
                levelInfo();
                gameWin();
                language();
                bonusLevelInfo();
                bonusLevelEnd();
                dailyPremium();
                rateGame();
                // Each confirm pop-up gets its own script type. The lambda adds that script to the
                // ConfirmButton's GameObject and returns the script's onClick method as a
                // UnityAction, so the button calls the script on its own object.
                confirm(Constants.confirmTweet, go => go.AddComponent<ConfirmTweetButton>().onClick);
                confirm(Constants.confirmLike, go => go.AddComponent<ConfirmLikeButton>().onClick);
                confirm(Constants.confirmShare, go => go.AddComponent<ConfirmShareButton>().onClick);
                internet();
                numberButton();
                particle();
                worlds();
            }
            finally
            {
                EngineHost.endBuild();
            }
        }

        // A prefab root, inactive so that clones wake only when the pool activates them.
        static GameObject root(string name)
        {
            // With a null parent, make leaves the GameObject at the root, as a prefab asset would
            // be.
            GameObject go = make(name, null);
            go.SetActive(false);
            return go;
        }

        static void register(GameObject prefab, int count, bool pooled = true)
        {
            // The registry key joins the path constant with the object's name. For example,
            // levelInfo's root is registered as PREFABPATH + Constants.levelInfo +
            // Constants.popUpPostFix.
            EngineHost.registerPrefab(Constants.PREFABPATH + prefab.name, prefab);
            // The SerializableGO is not stored here. The pool entry depends only on what its
            // constructor does with (name, count, 0). Passing pooled: false skips it for prefabs
            // whose entries are made elsewhere.
            if (pooled) new SerializableGO(prefab.name, count, 0);
        }

        /// <summary>
        /// Every pop-up name is the base constant followed by Constants.popUpPostFix. The close
        /// button in dailyPremium builds the same string to destroy its own pop-up.
        /// </summary>
        static GameObject popUp(string baseName) => root(baseName + Constants.popUpPostFix);

        static void popUpHolder()
        {
            // The holder root carries PopUpHolder, two background Images and an empty child named
            // by Constants.container.
            GameObject r = root(Constants.popUpHolder);
            r.AddComponent<PopUpHolder>();
            image("Background1", r.transform);
            image("Background2", r.transform);
            make(Constants.container, r.transform);
            // Three copies are pooled for the holder, against one for each pop-up.
            register(r, 3);
        }

        static void levelInfo()
        {
            GameObject r = popUp(Constants.levelInfo);
            Text levelNumber = text("LevelNumber", r.transform, "", new Vector3(0, 300, 0), 60);
            // Each display script is given the Text on its own GameObject, the way the editor's
            // reference fields would point at it.
            levelNumber.gameObject.AddComponent<LevelPreviewDisplay>().levelText = levelNumber;
            Text initial = text("InitialNumber", r.transform, "", new Vector3(0, -100, 0), 60);
            initial.gameObject.AddComponent<InitialPreviewDisplay>().initialText = initial;
            Image background = image("InfoBackground", r.transform);
            LevelInfoColor color = background.gameObject.AddComponent<LevelInfoColor>();
            color.background = background;
            // LevelInfoColor holds two tints for its background Image. Program.print reports the
            // background's current color as the level info tint.
            color.originalColor = Color.white;
            color.premiumColor = new Color(1f, 0.8f, 0.2f);
            // Program.print finds this positioner through the pop-up root with
            // GetComponentInChildren and prints its local y, which starts at -129.
            make("NumberPosition", r.transform, new Vector3(0, -129, 0)).AddComponent<InitialNumberPositioner>();
            // GameSessionManager is created in Scenes.buildMain after Prefabs.registerAll. For
            // that reason the lambda reads GameSessionManager.instance when clicked, not when the
            // prefab is built.
            button("LevelPlayButton", r.transform, () => GameSessionManager.instance.playLevel(), new Vector3(0, -350, 0));
            register(r, 1);
        }

        static void gameWin()
        {
            GameObject r = popUp(Constants.gameWin);
            GameObject starsObject = make("Stars", r.transform, new Vector3(0, 250, 0));
            StarDisplay stars = starsObject.AddComponent<StarDisplay>();
            // The three stars sit at x -150, 0 and 150. The middle star is raised 30 units.
            stars.stars = new[]
            {
                image("Star1", starsObject.transform, new Vector3(-150, 0, 0)),
                image("Star2", starsObject.transform, new Vector3(0, 30, 0)),
                image("Star3", starsObject.transform, new Vector3(150, 0, 0)),
            };
            GameObject pointsObject = make("Points", r.transform, new Vector3(0, 50, 0));
            PointsDisplay points = pointsObject.AddComponent<PointsDisplay>();
            points.pointsText = text("PointsValue", pointsObject.transform, "0", new Vector3(0, 0, 0), 50);
            points.previousPointsText = text("BestValue", pointsObject.transform, "", new Vector3(0, -60, 0), 30);

            // The win particles emitter is not looped and has toEmit false, so it starts idle. It
            // spawns clones of the prefab named "Particle", which particle() registers with 12
            // pooled copies.
            UIParticleEmitter emitter = make("WinParticles", r.transform, new Vector3(0, 250, 0)).AddComponent<UIParticleEmitter>();
            emitter.isLooped = false;
            emitter.toEmit = false;
            emitter.particlePrefabName = "Particle";
            emitter.numberOfParticles = 6;
            emitter.emissionRate = 2;
            emitter.size = new Vector3(1, 1, 1);
            emitter.speed = 3;
            emitter.randomDirection = true;
            emitter.gravityScale = 1;
            emitter.particleLifetime = 1;

            GameObject buttonsObject = make("Buttons", r.transform);
            GameWinButtonParent parent = buttonsObject.AddComponent<GameWinButtonParent>();
            Transform b = buttonsObject.transform;
            // GameWinButtonParent keeps each button's GameObject. WinMenuButton is not stored, so
            // it stays outside that component's control. Program.print lists whichever children of
            // Buttons are activeSelf.
            parent.retryButton = button("RetryButton", b, () => GameSessionManager.instance.retryLevel()).gameObject;
            parent.nextButton = button("NextButton", b, () => GameSessionManager.instance.nextLevel()).gameObject;
            parent.nextPremiumButton = button("NextPremiumButton", b, () => GameSessionManager.instance.nextPremiumLevel()).gameObject;
            parent.dailyButton = button("DailyButton", b, dailyClick(parent)).gameObject;
            parent.shareButton = button("ShareButton", b, () => GameSessionManager.instance.shareLevel()).gameObject;
            button("WinMenuButton", b, menuClick(parent), new Vector3(0, -450, 0));
            register(r, 1);
        }

        // Listeners that capture only the pop-up's own component, so a clone's copy points at the clone's.
        static UnityAction dailyClick(GameWinButtonParent parent) => () =>
        {
            // The daily-pack screen is broadcast first and the pop-up is destroyed afterwards.
            // menuClick does these in the opposite order.
            GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.LEVELPACKDAILY);
            parent.destroyPopUp();
        };

        static UnityAction menuClick(GameWinButtonParent parent) => () =>
        {
            parent.destroyPopUp();
            // Scenes.broadcaster is set only while the main scene is built, so it is read at click
            // time.
            Scenes.broadcaster.loadCachedScreen();
        };

        static void language()
        {
            GameObject r = popUp(Constants.language);
            text("Title", r.transform, "Language", new Vector3(0, 200, 0), 50);
            // Each button passes a language code to the handler. Scenes.languageHandler is read at
            // click time because it exists only after buildMain has made it.
            button("EnglishButton", r.transform, () => Scenes.languageHandler.changeLanguage("en"), new Vector3(0, 0, 0));
            button("ChineseButton", r.transform, () => Scenes.languageHandler.changeLanguage("zh-TW"), new Vector3(0, -150, 0));
            button("JapaneseButton", r.transform, () => Scenes.languageHandler.changeLanguage("ja"), new Vector3(0, -300, 0));
            button("KoreanButton", r.transform, () => Scenes.languageHandler.changeLanguage("ko"), new Vector3(0, -450, 0));
            button("RussianButton", r.transform, () => Scenes.languageHandler.changeLanguage("ru"), new Vector3(0, -600, 0));
            button("KannadaButton", r.transform, () => Scenes.languageHandler.changeLanguage("kn"), new Vector3(0, -750, 0));
            register(r, 1);
        }

        static void bonusLevelInfo()
        {
            GameObject r = popUp(Constants.bonusLevelInfo);
            Text name = text("Name", r.transform, "", new Vector3(0, 250, 0), 50);
            name.gameObject.AddComponent<BonusLevelNameDisplay>().bonusLevelName = name;
            make("Hand", r.transform, new Vector3(0, 0, 0)).AddComponent<BonusHandAnimator>();
            // buttonWith adds a Button with no listener. The script's onClick is attached here,
            // after the script exists on the same GameObject. The same two steps recur for every
            // buttonWith below.
            BonusPlayButton play = buttonWith<BonusPlayButton>("BonusPlayButton", r.transform, new Vector3(0, -300, 0));
            buttonOf(play).onClick.AddListener(play.onClick);
            register(r, 1);
        }

        static void bonusLevelEnd()
        {
            GameObject r = popUp(Constants.bonusLevelEnd);
            Text finish = text("FinishPoints", r.transform, "0", new Vector3(0, 250, 0), 60);
            finish.gameObject.AddComponent<BonusLevelFinishPoints>().pointsText = finish;
            Text best = text("BestPoints", r.transform, "0", new Vector3(0, 120, 0), 40);
            best.gameObject.AddComponent<BonusLevelEndBestPoints>().pointsText = best;
            BonusLeaderboardButton leaderboard = buttonWith<BonusLeaderboardButton>("LeaderboardButton", r.transform, new Vector3(-200, -300, 0));
            // Unlike BonusPlayButton, the leaderboard script also keeps a reference to its own
            // Button.
            leaderboard.leaderboardButton = buttonOf(leaderboard);
            leaderboard.leaderboardButton.onClick.AddListener(leaderboard.onClick);
            BonusPlayButton replay = buttonWith<BonusPlayButton>("ReplayButton", r.transform, new Vector3(0, -300, 0));
            buttonOf(replay).onClick.AddListener(replay.onClick);
            register(r, 1);
        }

        static void dailyPremium()
        {
            GameObject r = popUp(Constants.dailyPremium);
            WatchAdButton watch = buttonWith<WatchAdButton>("WatchAdButton", r.transform, new Vector3(-200, -250, 0));
            // This pop-up's watch-ad button asks AdManager for the Survey ad type.
            watch.adType = AdManager.AdType.Survey;
            buttonOf(watch).onClick.AddListener(watch.onClick);
            BuyPremiumButton buy = buttonWith<BuyPremiumButton>("BuyPremiumButton", r.transform, new Vector3(200, -250, 0));
            buttonOf(buy).onClick.AddListener(buy.onClick);
            Text message = text("Message", r.transform, "", new Vector3(0, 250, 0), 40);
            message.gameObject.AddComponent<PremiumPopUpDisplay>().messageText = message;
            Text needed = text("StarsNeeded", r.transform, "", new Vector3(0, 100, 0), 40);
            needed.gameObject.AddComponent<StarsNeededTextUpdater>().starsNeededText = needed;
            // The second and third arguments are passed to PopUpRenderer.destroyPopUp as they
            // stand.
            button("ClosePremiumButton", r.transform, () => PopUpRenderer.instance.destroyPopUp(Constants.dailyPremium + Constants.popUpPostFix, true, false), new Vector3(0, -400, 0));
            register(r, 1);
        }

        static void rateGame()
        {
            GameObject r = popUp(Constants.rateGame);
            // Rating and declining each set one flag on RatingHelper, read from its instance at
            // click time.
            button("RateButton", r.transform, () => RatingHelper.instance.setGameRated(true), new Vector3(-200, -200, 0));
            button("DeclineButton", r.transform, () => RatingHelper.instance.setGameRateDeclined(true), new Vector3(200, -200, 0));
            register(r, 1);
        }

        // A confirmation pop-up whose "ConfirmButton" calls its own script's onClick.
        static void confirm(string baseName, System.Func<GameObject, UnityAction> addScript)
        {
            GameObject r = popUp(baseName);
            // A null listener makes button() wire nothing. The script's action is added on the
            // next line, once addScript has created the script.
            Button confirmButton = button("ConfirmButton", r.transform, null, new Vector3(0, -200, 0));
            confirmButton.onClick.AddListener(addScript(confirmButton.gameObject));
            register(r, 1);
        }

        static void internet()
        {
            GameObject r = popUp(Constants.internet);
            // The message sits at the pop-up's origin. InternetPopUpDestroyer is added to the same
            // GameObject.
            Text message = text("Message", r.transform, "No internet connection", default, 40);
            message.gameObject.AddComponent<InternetPopUpDestroyer>();
            register(r, 1);
        }

        static void numberButton()
        {
            // This is a root rather than a pop-up, so its name has no postfix. It has an Image, a
            // 1.5 by 1.5 non-trigger collider and a child Text, and six copies are pooled.
            GameObject r = root(Constants.numberDisplayButton);
            r.AddComponent<Image>();
            box(r, 1.5f, 1.5f);
            r.AddComponent<NumberButton>().numberText = text("FallingNumber", r.transform, "", default, 30);
            register(r, 6);
        }

        static void particle()
        {
            // The Particle script gets its own Image and Rigidbody2D.
            GameObject r = root("Particle");
            Image img = r.AddComponent<Image>();
            Rigidbody2D body = r.AddComponent<Rigidbody2D>();
            Particle p = r.AddComponent<Particle>();
            p.particleImage = img;
            p.rigidbody2d = body;
            // Twelve copies are pooled, twice the six particles the win emitter is set to.
            register(r, 12);
        }

        // The course pieces of bonus level 2, one per World ID of SceneGenerator.loadWorlds; their
        // pool entries are made by the Worlds themselves.
        static void worlds()
        {
            // Every piece has exactly two operations, given as (type, operand) tuples in the order
            // their children are created.
            piece("WorldEasy1", (OperationType.ADDITION, 2), (OperationType.MULTIPLY, 2));
            piece("WorldEasy2", (OperationType.ADDITION, 3), (OperationType.SUBTRACT, 1));
            piece("WorldEasy3", (OperationType.ADDITION, 5), (OperationType.DIVIDE, 2));
            piece("WorldMedium1", (OperationType.SUBTRACT, 3), (OperationType.MULTIPLY, 3));
            piece("WorldMedium2", (OperationType.DIVIDE, 2), (OperationType.ADDITION, 4));
            piece("WorldHard1", (OperationType.SUBTRACT, 5), (OperationType.MULTIPLY, 2));
            piece("WorldHard2", (OperationType.DIVIDE, 3), (OperationType.SUBTRACT, 2));
        }

        static void piece(string id, params (OperationType type, int operand)[] operations)
        {
            GameObject r = root(id);
            Rigidbody2D body = r.AddComponent<Rigidbody2D>();
            // The body is kinematic with no gravity, so physics never pulls it. Its motion comes
            // from WorldMover, which is given this body.
            body.isKinematic = true;
            body.gravityScale = 0;
            r.AddComponent<WorldMover>().rigidbody2d = body;
            for (int i = 0; i < operations.Length; i++)
            {
                // Children are named id_1, id_2 and so on. For example, i = 0 gives WorldEasy1_1
                // at (2, 1, 0), and i = 1 gives WorldEasy1_2 at (4, -1, 0).
                GameObject op = make(id + "_" + (i + 1), r.transform, new Vector3(2 + 2 * i, i == 0 ? 1 : -1, 0));
                // Each operation child is put on layer 8, while Scenes puts the bonus-2 ground on
                // layer 0.
                op.layer = 8;
                Operation operation = op.AddComponent<Operation>();
                operation.operation = operations[i].type;
                operation.operand = operations[i].operand;
                operation.numberText = text(op.name + "Label", op.transform, "");
                operation.background = op.AddComponent<Image>();
                // The 1 by 1 collider is a trigger, so it reports contact without blocking.
                operation.collider2d = box(op, 1f, 1f, true);
            }
            // The piece is registered for loading but gets no SerializableGO here.
            register(r, 1, pooled: false);
        }
    }
}
