// Part of the start program, which does Unity's part (the editor's and the player's) for the game:
// the three scenes built in code as the Unity editor would have saved them (GameObjects, the
// game's components, their public fields and the Buttons' wiring). Creation order is Awake order.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using static Host.Builder;

namespace Host
{
    /// <summary>
    /// Each scene is registered as a builder delegate. When a builder runs, it creates that scene's
    /// GameObjects in a fixed order and fills the components' public fields and Button listeners by
    /// hand.
    /// </summary>
    static class Scenes
    {
        /// <summary>
        /// These indices are the scene numbers EngineHost loads. Program maps the names splash,
        /// main and movie to them.
        /// </summary>
        public const int Splash = 0, Main = 1, Movie = 2;

        // Scene objects that pop-up prefab buttons reach lazily (they have no singleton of their own).
        public static GameStateBroadcaster broadcaster;
        /// <summary>
        /// Both fields are set in buildMain. Prefab lambdas read them at click time, after that
        /// assignment.
        /// </summary>
        public static TextLanguageHandler languageHandler;

        // Camera spots of MainCamera's screens (x, y); a screen's root sits there.
        static readonly Vector3 loadingSpot = new Vector3(20.4f, 20f, -7.80587f);
        /// <summary>
        /// Screen roots take these x and y values at z 0, except the level packs, which sit at
        /// packZ.
        /// </summary>
        static readonly Vector2 menuAt = new Vector2(20.40204f, -2f), packSelectAt = new Vector2(-43.1f, -18.8f),
            dailyAt = new Vector2(-6.42603f, -13.6f), standardAt = new Vector2(-6.42603f, -27.4f), pack1At = new Vector2(-6.42603f, -51.25f),
            socialAt = new Vector2(40f, -107.5f), bonusSelectAt = new Vector2(54.4f, 1.8f), gameAt = new Vector2(-16.13f, 27.9f),
            bonus1At = new Vector2(0.225f, 17f), bonus2At = new Vector2(-79.605f, 17f);
        /// <summary>
        /// That is, z = -19.3.
        /// </summary>
        const float packZ = -24.3f + 5f; // level buttons 5 units in front of the pack camera

        /// <summary>
        /// Only the builders are registered here. None of them runs until EngineHost loads its
        /// scene.
        /// </summary>
        public static void registerAll()
        {
            EngineHost.registerScene(Splash, "splash", buildSplash);
            EngineHost.registerScene(Main, "main", buildMain);
            EngineHost.registerScene(Movie, "movie", buildMovie);
        }

        // A root GameObject named after its one component, as the scene's managers are.
        static T single<T>() where T : Component => make(typeof(T).Name, null).AddComponent<T>();

        /// <summary>
        /// The z defaults to 0. Only the level-pack screens pass packZ.
        /// </summary>
        static Transform screen(string name, Vector2 at, float z = 0f) => make(name, null, new Vector3(at.x, at.y, z)).transform;

        /// <summary>
        /// Screen names are passed as strings and resolved by the broadcaster when clicked.
        /// </summary>
        static UnityAction load(string screenName) => () => broadcaster.loadScreen(screenName);

        // ---------- scene 0: the logo ----------

        static void buildSplash()
        {
            // The logo starts at y -1 with a destination of y 1 and a speed of 2. Program.print
            // reports its alpha and local position.
            GameObject logo = make("Logo", null, new Vector3(0, -1, 0));
            SpriteRenderer sprite = logo.AddComponent<SpriteRenderer>();
            sprite.color = Color.white;
            LogoMover mover = logo.AddComponent<LogoMover>();
            mover.spriteRenderer = sprite;
            mover.destinationPosition = new Vector3(0, 1, 0);
            mover.speed = 2;
        }

        // ---------- scene 1: the game ----------

        static void buildMain()
        {
            // The prefabs are registered before any manager exists, and well before ObjectPooler
            // is created at the end of this method.
            Prefabs.registerAll();

            single<TransitionHelper>();
            single<DataManager>();
            broadcaster = single<GameStateBroadcaster>();
            single<LevelDataLoader>();
            single<BonusLevel1DataLoader>();

            // The camera starts at the loading screen's x and y, at z -7.80587. The MainCamera tag
            // is what lets Camera.main find it, which Program uses for tap and swipe points.
            GameObject cameraObject = make("MainCamera", null, loadingSpot);
            cameraObject.tag = "MainCamera";
            cameraObject.AddComponent<Camera>();
            MainCamera mainCamera = cameraObject.AddComponent<MainCamera>();
            // A disabled preview Image sits under the camera at z 1. MainCamera receives it
            // through previewParadhe.
            Image paradhe = image("PreviewParadhe", cameraObject.transform, new Vector3(0, 0, 1));
            paradhe.enabled = false;
            mainCamera.previewParadhe = paradhe;

            GameObject soundObject = make("SoundManager", null);
            SoundManager sound = soundObject.AddComponent<SoundManager>();
            sound.audioSource = soundObject.AddComponent<AudioSource>();
            // One placeholder clip is made per AudioEnum name. clips[i] therefore lines up with
            // the enum's i-th declared name.
            var names = System.Enum.GetNames(typeof(AudioEnum));
            sound.clips = new AudioClip[names.Length];
            for (int i = 0; i < names.Length; i++) sound.clips[i] = new AudioClip(names[i]);

            single<FTEManager>(); single<ProgressMonitor>(); single<RatingHelper>(); single<CloudDataStore>();
            single<DataStore>(); single<StoreEventHandlers>(); single<PlayerLevelManager>(); single<AdManager>();
            single<PollFishManager>(); // Pollfish calls back by this GameObject's name
            single<AdMobBannerManager>(); single<MatManager>(); single<FBManager>(); single<TwitterManager>();
            languageHandler = single<TextLanguageHandler>();
            // Two named fonts are given to the handler. Program.print reports a Text's font only
            // when it is not TextLanguageHandler.defaultFont.
            languageHandler.defaultFontAsset = new Font("Default");
            languageHandler.kannadaFontAsset = new Font("Kannada");
            single<LevelEndManager>(); single<TouchTaskHandler>(); single<AndroidBackButtonListener>(); single<BonusLevelManager>();
            GameObject reporter = make("Reporter", null);
            reporter.AddComponent<Reporter>();
            reporter.AddComponent<ReporterGUI>();

            // The session manager is kept so the hint arrow built by gameScreen can be given to
            // it.
            GameSessionManager session = single<GameSessionManager>();

            loadingScreen();
            mainMenuScreen();
            packSelectScreen();
            hubs();
            standardPack();
            pack1();
            dailyPack();
            socialScreen();
            bonusSelectScreen();
            // gameScreen returns the hint arrow, which becomes GameSessionManager's swipeObject.
            session.swipeObject = gameScreen();
            bonus1Screen();
            bonus2Screen(); // holds SceneGenerator, which must wake before ObjectPooler

            // The canvas is made after all the screens. It holds the player-level UI and the
            // shared bonus return button, and it is handed to PopUpRenderer.
            GameObject canvas = make("Canvas", null);
            playerLevelUI(canvas.transform);
            // One return button, on the canvas over both bonus screens: each one listens to the back key.
            returnButton("BonusReturnButton", canvas.transform, new Vector3(-450, 850, 0));
            single<PopUpRenderer>().uiCanvas = canvas;
            // ObjectPooler is created last, so it wakes after SceneGenerator and after every
            // prefab has been registered.
            single<ObjectPooler>();
        }

        static void loadingScreen()
        {
            // The loading screen sits where the camera starts, at the x and y of loadingSpot.
            Transform s = screen("LoadingScreen", new Vector2(loadingSpot.x, loadingSpot.y));
            LoadingBar bar = make("LoadingBar", s, new Vector3(0, -3, 0)).AddComponent<LoadingBar>();
            bar.centralImage = image("LoadingGlow", bar.transform);
            // The glow's color has alpha 0.3.
            bar.centralImageColor = new Color(1, 1, 1, 0.3f);
        }

        static void mainMenuScreen()
        {
            Transform s = screen("MainMenuScreen", menuAt);
            text("Title", s, "NUMBER GAME", new Vector3(0, 4, 0), 60);
            // Each menu button loads a screen by name through the broadcaster.
            button("MenuPlayButton", s, load("LEVELPACKSELECT"), new Vector3(0, 0, 0));
            button("SocialButton", s, load("SOCIAL"), new Vector3(-2, -3, 0));
            button("BonusButton", s, load("BONUSLEVELSELECT"), new Vector3(2, -3, 0));
        }

        static void packSelectScreen()
        {
            Transform s = screen("LevelPackSelectScreen", packSelectAt);
            button("StandardPackButton", s, load("LEVELPACKSTANDARD"), new Vector3(0, 3, 0));
            button("Pack1Button", s, load("LEVELPACK1"), new Vector3(0, 0, 0));
            button("DailyPackButton", s, load("LEVELPACKDAILY"), new Vector3(0, -3, 0));
            button("MenuButton", s, load("MAINMENU"), new Vector3(-3, -6, 0));
        }

        static Hub hub(string name, Vector3 at)
        {
            // Placed at its hidden spot: it slides in from there on its first screen.
            Hub h = make(name, null, at + new Vector3(0, 30, 0)).AddComponent<Hub>();
            // The hub keeps both spots. It starts at invisiblePosition, 30 units above
            // visiblePosition.
            h.visiblePosition = at;
            h.invisiblePosition = at + new Vector3(0, 30, 0);
            return h;
        }

        static void hubs()
        {
            Hub packHub = hub("PackHub", Vector3.zero);
            // These flags mark the screens on which each hub is shown. The pack hub is set for the
            // three level packs, and the menu hub for pack select, social and bonus select.
            packHub.levelStandardScreen = packHub.levelDailyScreen = packHub.levelPack1Screen = true;
            button("PacksButton", packHub.transform, load("LEVELPACKSELECT"), new Vector3(-3, 0, 0));
            Text stars = text("Stars", packHub.transform, "0", new Vector3(3, 0, 0), 40);
            stars.gameObject.AddComponent<InventoryStarsDisplay>().numberText = stars;

            Hub menuHub = hub("MenuHub", Vector3.zero);
            menuHub.levelPackScreen = menuHub.socialScreen = menuHub.bonusLevelSelectScreen = true;
            button("BackToMenuButton", menuHub.transform, load("MAINMENU"), new Vector3(-3, 0, 0));
        }

        // A level button of a pack page: page index/9, a 3×3 grid 1.6 apart, pages 6.2 apart.
        static void levelButton(string levelID, Transform pack, int index)
        {
            int page = index / 9, cell = index % 9;
            // For example, index 10 gives page 1, cell 1, so x = offsetToMove + 0 and y = 1.6.
            // Index 0 gives (-1.6, 1.6), and index 8 gives (1.6, -1.6).
            var at = new Vector3(page * MainCamera.offsetToMove + (cell % 3 - 1) * 1.6f, (1 - cell / 3) * 1.6f, 0);
            GameObject go = make(levelID, pack, at);
            go.AddComponent<Image>();
            Button b = go.AddComponent<Button>();
            LevelButton level = go.AddComponent<LevelButton>();
            level.levelID = levelID;
            level.numberText = text("Number", go.transform, "");
            level.lockImage = image("Lock", go.transform);
            // The default 1 by 1 non-trigger collider is added alongside the Button.
            box(go);
            b.onClick.AddListener(level.onClick);
        }

        // The standard pack shows FREE and PREMIUM levels in LevelDataLoader's construction order:
        // 6 FREE, then 49 × (PREMIUM, FREE, FREE), then 12 × (PREMIUM, PREMIUM, FREE), then PREMIUM.
        static void standardPack()
        {
            Transform s = screen("StandardPack", standardAt, packZ);
            // The string holds one letter per button, 6 + 147 + 36 + 1 = 190 in all. F numbers
            // FREE_1 to FREE_116 and P numbers PREMIUM_1 to PREMIUM_74, each counted in order of
            // appearance.
            var order = new System.Text.StringBuilder("FFFFFF");
            for (int i = 0; i < 49; i++) order.Append("PFF");
            for (int i = 0; i < 12; i++) order.Append("PPF");
            order.Append("P");
            int free = 0, premium = 0;
            for (int i = 0; i < order.Length; i++)
                levelButton(order[i] == 'F' ? "FREE_" + (++free) : "PREMIUM_" + (++premium), s, i);
        }

        static void pack1()
        {
            Transform s = screen("Pack1", pack1At, packZ);
            // The 101 buttons PACK1_1 to PACK1_101 fill pages 0 to 11, and the last page holds
            // only index 99 and 100.
            for (int i = 0; i < 101; i++) levelButton("PACK1_" + (i + 1), s, i);
        }

        static void dailyPack()
        {
            Transform s = screen("DailyPack", dailyAt, packZ);
            // Four daily levels fill the first four cells of page 0. The countdown texts sit below
            // them.
            for (int i = 0; i < 4; i++) levelButton("DAILY_" + (i + 1), s, i);
            AvailableInDisplay available = make("AvailableIn", s, new Vector3(0, -4, 0)).AddComponent<AvailableInDisplay>();
            available.hourText = text("Hours", available.transform, "00", new Vector3(-1, 0, 0));
            available.minuteText = text("Minutes", available.transform, "00", new Vector3(0, 0, 0));
            available.secondsText = text("Seconds", available.transform, "00", new Vector3(1, 0, 0));
            // The daily leaderboard script keeps its own Button as well as receiving its click.
            DailyLeaderBoardButton leaderboard = buttonWith<DailyLeaderBoardButton>("DailyLeaderboardButton", s, new Vector3(0, -6, 0));
            leaderboard.leaderboardButton = buttonOf(leaderboard);
            leaderboard.leaderboardButton.onClick.AddListener(leaderboard.onClick);
        }

        static SocialLevelButton socialLevel(Transform s, int n, DataKey action, string popUp, Vector3 at)
        {
            // The object's name and the levelID are the same string, for example SOCIAL_2.
            SocialLevelButton level = buttonWith<SocialLevelButton>("SOCIAL_" + n, s, at);
            level.levelID = "SOCIAL_" + n;
            level.actionKey = action;
            // Each social level holds the DataKey of its action and the name of the confirmation
            // pop-up. These names are the same constants Prefabs uses to build those pop-ups.
            level.actionPopUp = popUp;
            level.lockImage = image("Lock", level.transform);
            buttonOf(level).onClick.AddListener(level.onClick);
            return level;
        }

        static void socialScreen()
        {
            Transform s = screen("SocialScreen", socialAt);
            socialLevel(s, 1, DataKey.FB_LIKED, Constants.confirmLike, new Vector3(-2, 2, 0));
            // Level 2 is kept so the tweet button can be linked to it.
            SocialLevelButton tweetLevel = socialLevel(s, 2, DataKey.TWITTER_TWEETED, Constants.confirmTweet, new Vector3(0, 2, 0));
            socialLevel(s, 3, DataKey.FB_SHARED, Constants.confirmShare, new Vector3(2, 2, 0));

            TwitterSignButton sign = buttonWith<TwitterSignButton>("TwitterSignButton", s, new Vector3(0, -1, 0));
            // The three children of the sign button are tagged "switch".
            text("SignInView", sign.transform, "Sign in with Twitter").gameObject.tag = "switch";
            text("SignOutControl", sign.transform, "Sign out").gameObject.tag = "switch";
            image("ProfilePicture", sign.transform).gameObject.tag = "switch";
            buttonOf(sign).onClick.AddListener(sign.onClick);

            TweetButton tweet = buttonWith<TweetButton>("TweetButton", s, new Vector3(0, -4, 0));
            // The tweet button is linked to the SOCIAL_2 level button and gets its own Button and
            // a Tick image.
            tweet.socialLevelButton = tweetLevel;
            tweet.tweetButton = buttonOf(tweet);
            tweet.tick = image("Tick", tweet.transform);
            tweet.tweetButton.onClick.AddListener(tweet.onClick);
        }

        static void bonusSelectScreen()
        {
            Transform s = screen("BonusSelectScreen", bonusSelectAt);
            for (int id = 1; id <= 2; id++)
            {
                BonusLevelButton bonus = buttonWith<BonusLevelButton>("Bonus" + id + "Button", s, new Vector3(id == 1 ? -2 : 2, 0, 0));
                bonus.bonusLevelID = id;
                // This script's handler is OnClick, with a capital O, unlike the other buttons'
                // onClick.
                buttonOf(bonus).onClick.AddListener(bonus.OnClick);
            }
        }

        // The number in the middle of a level, with its orbit ring.
        static CenterDisplay centerDisplay(Transform parent)
        {
            GameObject go = make("CenterDisplay", parent);
            // CenterDisplay gets an Image on its own object, a child Text that starts as "00" and
            // an empty Orbit child. Program.print reports the Orbit child's x scale.
            CenterDisplay center = go.AddComponent<CenterDisplay>();
            center.background = go.AddComponent<Image>();
            center.centerText = text("CenterNumber", go.transform, "00", default, 60);
            center.orbitTransform = make("Orbit", go.transform).transform;
            center.speed = 1;
            return center;
        }

        // A direction button of a level: the Operation shows the task, FunctionButton applies it.
        static GameObject functionButton(string name, Transform parent, TouchDirection direction, Vector3 at)
        {
            // The Operation and the FunctionButton share one Image and one 1 by 1 collider.
            // Program.print reads each FunctionButton's operation label and color through
            // FunctionButton.functionButtons.
            GameObject go = make(name, parent, at);
            Image background = go.AddComponent<Image>();
            BoxCollider2D collider = box(go);
            Operation operation = go.AddComponent<Operation>();
            operation.numberText = text("Label", go.transform, "");
            operation.background = background;
            operation.collider2d = collider;
            FunctionButton function = go.AddComponent<FunctionButton>();
            function.direction = direction;
            function.operation = operation;
            return go;
        }

        // The hint arrow and its hand, both hiding themselves on wake; returns the arrow.
        static GameObject hint(Transform parent, string arrowName, string handName)
        {
            GameObject arrow = make(arrowName, parent, new Vector3(0, -1.5f, 0));
            GameObject hand = make(handName, parent, new Vector3(0, -1.5f, 0));
            // Arrow and hand reference each other and start at the same spot, 1.5 below their
            // parent.
            arrow.AddComponent<SwipeObject>().handObject = hand;
            hand.AddComponent<HandAnimator>().swipeObject = arrow;
            return arrow;
        }

        static GameObject gameScreen()
        {
            Transform s = screen("GameScreen", gameAt);
            centerDisplay(s);
            Text level = text("LevelNumber", s, "", new Vector3(-3, 6, 0), 40);
            level.gameObject.AddComponent<LevelDisplay>().numberText = level;
            Text moves = text("Moves", s, "0", new Vector3(3, 6, 0), 40);
            moves.gameObject.AddComponent<MovesDisplay>().movesText = moves;
            GameObject go = make("Go", s);
            GoDisplay goDisplay = go.AddComponent<GoDisplay>();
            goDisplay.background = go.AddComponent<Image>();
            goDisplay.goText = text("GoText", go.transform, "GO", default, 60);
            Text completed = text("LevelCompleted", s, "", new Vector3(0, 2.8f, 0), 40);
            completed.gameObject.AddComponent<LevelCompletedDisplay>().levelCompletedText = completed;
            // One button is made per TouchDirection, each 3 units from the screen's centre.
            functionButton("LeftButton", s, TouchDirection.Left, new Vector3(-3, 0, 0));
            functionButton("RightButton", s, TouchDirection.Right, new Vector3(3, 0, 0));
            functionButton("UpButton", s, TouchDirection.Up, new Vector3(0, 3, 0));
            functionButton("DownButton", s, TouchDirection.Down, new Vector3(0, -3, 0));
            GameObject arrow = hint(s, "HintArrow", "HintHand");
            // Like the pop-up buttons, the hint button reads GameSessionManager.instance only when
            // clicked.
            button("HintButton", s, () => GameSessionManager.instance.showHint(), new Vector3(3, -6, 0));
            Text undos = text("Undos", s, "0", new Vector3(3, -7, 0));
            undos.gameObject.AddComponent<InventoryHintsDisplay>().numberText = undos;
            BuyXUndosButton buy = buttonWith<BuyXUndosButton>("BuyUndosButton", s, new Vector3(1.5f, -7, 0));
            // One purchase is set to give five undos.
            buy.numberOfUndos = 5;
            buttonOf(buy).onClick.AddListener(buy.onClick);
            button("BackButton", s, () => broadcaster.loadCachedScreen(), new Vector3(-3, -6, 0));
            // The rotating background sits 1 unit behind the screen's other objects.
            make("Background", s, new Vector3(0, 0, 1)).AddComponent<BackgroundRotator>().rotationSpeed = 0.2f;
            return arrow;
        }

        static NumberTarget numberTarget(string name, Transform parent, Vector3 at)
        {
            GameObject go = make(name, parent, at);
            // Each target has an Image on its own object, plus a label, a tick and a cross as
            // children.
            NumberTarget target = go.AddComponent<NumberTarget>();
            target.background = go.AddComponent<Image>();
            target.numberText = text(name + "Label", go.transform, "", default, 30);
            target.tickImage = image("Tick", go.transform);
            target.wrongImage = image("Cross", go.transform);
            return target;
        }

        static BonusLevelReturnButton returnButton(string name, Transform parent, Vector3 at)
        {
            BonusLevelReturnButton back = buttonWith<BonusLevelReturnButton>(name, parent, at);
            // The shared return button is made with forcedQuit false.
            back.forcedQuit = false;
            buttonOf(back).onClick.AddListener(back.onClick);
            return back;
        }

        static void bonus1Screen()
        {
            Transform s = screen("Bonus1Screen", bonus1At);
            GameObject level = make("MultipleOfLevel", s);
            MultipleOfLevelHandler handler = level.AddComponent<MultipleOfLevelHandler>();
            // Targets, timer and displays all sit under the level object, not directly under the
            // screen.
            Transform l = level.transform;
            make("StartPoint", l, new Vector3(0, 4, 0));
            make("EndPoint", l, new Vector3(0, -4, 0));
            handler.leftTarget = numberTarget("LeftTarget", l, new Vector3(-2.5f, -5, 0));
            handler.rightTarget = numberTarget("RightTarget", l, new Vector3(2.5f, -5, 0));
            Text timer = text("Timer", l, "50", new Vector3(-3, 6, 0), 40);
            handler.timerDisplay = timer.gameObject.AddComponent<BonusTimerDisplay>();
            handler.timerDisplay.timerText = timer;
            // The timer is marked for bonus level 1. The timer text starts at "50".
            handler.timerDisplay.bonusLevelID = 1;
            Text points = text("Bonus1Points", l, "0", new Vector3(0, 6, 0), 40);
            handler.pointsDisplay = points.gameObject.AddComponent<Bonus1PointsDisplay>();
            handler.pointsDisplay.pointsText = points;
            Text multiplier = text("Multiplier", l, "1", new Vector3(3, 6, 0), 40);
            handler.multiplierDisplay = multiplier.gameObject.AddComponent<BonusMultiplierDisplay>();
            handler.multiplierDisplay.numberText = multiplier;
            // The generator sits beside the level object and is told to place its numbers under
            // it.
            make("NumberGenerator", s).AddComponent<MultipleOfLevelNumberGenerator>().numberObjectParent = l;
        }

        static void bonus2Screen()
        {
            Transform s = screen("Bonus2Screen", bonus2At);
            // Program's contact command finds this object by the name TappyNumber.
            GameObject number = make("TappyNumber", s);
            TappyNumber tappy = number.AddComponent<TappyNumber>();
            tappy.background = number.AddComponent<Image>();
            tappy.numberText = text("TappyValue", number.transform, "10", default, 40);
            tappy.rigidbody2d = number.AddComponent<Rigidbody2D>();
            // The body is kinematic, with gravityScale set to 1.
            tappy.rigidbody2d.isKinematic = true;
            tappy.rigidbody2d.gravityScale = 1;
            box(number);
            // The first round's instruction: a hand tapping on the number (the offset in this screen's units).
            make("TapHand", number.transform).AddComponent<HandTapAnimator>().offset = new Vector3(0.3f, 0.9f, 0);
            // The points display is made first, so TappyLevelHandler can be given it.
            Text points = text("Bonus2Points", s, "0", new Vector3(0, 6, 0), 40);
            BonusLevel2PointsDisplay pointsDisplay = points.gameObject.AddComponent<BonusLevel2PointsDisplay>();
            pointsDisplay.pointsText = points;
            make("TappyLevelHandler", s).AddComponent<TappyLevelHandler>().pointsDisplay = pointsDisplay;
            Transform course = make("Course", s).transform;
            SceneGenerator generator = make("SceneGenerator", s).AddComponent<SceneGenerator>();
            generator.courseParent = course;
            // SceneGenerator places course pieces under Course, with spawnX set to 12.
            generator.spawnX = 12f;
            make("WorldProgressionManager", s).AddComponent<WorldProgressionManager>();
            // The ground is a 40 by 1 non-trigger collider at y -6, on layer 0, while the world
            // pieces' operations are on layer 8.
            GameObject ground = make("Ground", s, new Vector3(0, -6, 0));
            ground.layer = 0;
            box(ground, 40, 1);
        }

        static void playerLevelUI(Transform canvas)
        {
            GameObject go = make("PlayerLevelUI", canvas, new Vector3(0, -700, 0));
            // The UI starts at its invisible spot, y -700. Its visible spot is y -300, and its
            // level-up spot is the canvas origin.
            PlayerLevelUIManager ui = go.AddComponent<PlayerLevelUIManager>();
            ui.playerLevelVisible = new Vector3(0, -300, 0);
            ui.playerLevelInvisible = new Vector3(0, -700, 0);
            ui.playerLevelLevelUp = Vector3.zero;
            ui.progressBar = image("Bar", go.transform);
            ui.playerLevelText = text("RankName", go.transform, "", new Vector3(0, 60, 0), 40);
            ui.playerLevelNumber = text("RankNumber", go.transform, "", new Vector3(-300, 0, 0));
            ui.playerLevelPoints = text("RankPoints", go.transform, "", new Vector3(-150, -60, 0));
            ui.targetLevelPoints = text("RankTarget", go.transform, "", new Vector3(150, -60, 0));
        }

        // ---------- scene 2: the trailer ----------

        static Image hiddenImage(string name, Transform parent)
        {
            Image i = image(name, parent);
            // The image stays white but is made fully transparent, so it starts unseen.
            i.color = new Color(1, 1, 1, 0);
            return i;
        }

        static GameObject inactive(GameObject go)
        {
            go.SetActive(false);
            return go;
        }

        static GameObject message(string name, Transform parent, string value, out Text t)
        {
            // The text is created at size 50 and made inactive. It is returned both as its
            // GameObject and, through t, as its Text.
            t = text(name, parent, value, default, 50);
            return inactive(t.gameObject);
        }

        static void buildMovie()
        {
            single<TransitionHelper>();
            single<TouchTaskHandler>();
            // The movie camera is tagged MainCamera, so Camera.main finds it in this scene too.
            GameObject cameraObject = make("MovieCamera", null, new Vector3(-12.5f, 39.2f, -277f));
            cameraObject.tag = "MainCamera";
            cameraObject.AddComponent<Camera>();
            MovieCamera movie = cameraObject.AddComponent<MovieCamera>();

            Transform board = make("Board", null).transform;
            movie.logoImage = hiddenImage("Logo", board);
            movie.gPlayNumber = hiddenImage("GPlayNumber", board);
            movie.targetNumber = hiddenImage("TargetNumber", board);
            movie.targetText = text("TargetText", board, "TARGET");
            movie.finalText = text("FinalText", board, "7");
            movie.initialText = text("InitialText", board, "2");
            movie.operationsText = text("OperationsText", board, "OPERATIONS");

            // The initial number Text carries MovieInitialNumber and is made inactive before
            // MovieCamera gets it.
            GameObject initial = text("InitialNumber", board, "2", default, 60).gameObject;
            initial.AddComponent<MovieInitialNumber>();
            movie.initialNumber = inactive(initial);
            GameObject final = make("FinalNumber", board);
            // The final number is a bare Text showing "7", set up without the text helper.
            final.AddComponent<Text>().text = "7";
            movie.finalNumber = inactive(final);

            // Each placeholder is an inactive blank Image named Operation1 to Operation4.
            GameObject placeholder(int n) => inactive(image("Operation" + n, board).gameObject);
            movie.operation1 = placeholder(1);
            movie.operation2 = placeholder(2);
            movie.operation3 = placeholder(3);
            movie.operation4 = placeholder(4);
            // The real operation buttons are built as in the game scene, then made inactive.
            movie.actualOperation1 = inactive(functionButton("ActualOperation1", board, TouchDirection.Left, new Vector3(-3, 0, 0)));
            movie.actualOperation2 = inactive(functionButton("ActualOperation2", board, TouchDirection.Right, new Vector3(3, 0, 0)));
            movie.actualOperation3 = inactive(functionButton("ActualOperation3", board, TouchDirection.Up, new Vector3(0, 3, 0)));
            movie.actualOperation4 = inactive(functionButton("ActualOperation4", board, TouchDirection.Down, new Vector3(0, -3, 0)));
            movie.centerDisplay = centerDisplay(board);

            // Each message's GameObject and its Text go into MovieCamera's paired fields.
            movie.letsStartMessage = message("LetsStart", board, "LET'S START", out movie.letsStartText);
            movie.solvedMessage = message("Solved", board, "SOLVED", out movie.solvedText);
            movie.finalSolvedMessage = message("FinalSolved", board, "SOLVED!", out movie.finalSolvedText);

            movie.arrow = hint(board, "Arrow", "Hand");
            // The hand is the object hint() gave to the arrow's SwipeObject.
            movie.hand = movie.arrow.GetComponent<SwipeObject>().handObject;
        }
    }
}
