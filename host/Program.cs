// Part of the start program, which does Unity's part (the editor's and the player's) for the game:
// reads the options, registers the scenes, then runs frames and reads commands, one a line;
// at the end of input it saves PlayerPrefs, as the player does when it quits.
//   dotnet run --project host -- [--seed N] [--prefs FILE] [--cloud FILE] [SCRIPT]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Main parses the options, then reads commands one per line. For each line it cuts anything
    /// after '#', trims it, echoes it with "&gt; " and dispatches it to run. An exception from a
    /// command is printed with "! " and the loop goes on to the next line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The centre is computed once, when Program is first used, from Screen's size at that
        /// moment. For example, a 1080 by 1920 screen gives (540, 960).
        /// </summary>
        static readonly Vector2 centre = new Vector2(Screen.width / 2f, Screen.height / 2f);

        public static int Main(string[] args)
        {
            // The invariant culture makes numbers parse and print with '.' no matter the machine's
            // locale. This applies both to "wait 0.5" and to printed values such as the logo
            // alpha.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            string script = null;
            int seed = 0;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    // args[++i] consumes the next argument as the value. If a flag is the last
                    // argument, this throws before the command loop starts.
                    case "--seed": seed = int.Parse(args[++i], CultureInfo.InvariantCulture); break;
                    case "--prefs": EngineHost.prefsFile = args[++i]; break;
                    case "--cloud": GooglePlayGames.PlayGamesPlatform.cloudFile = args[++i]; break;
                    // Any other argument is taken as the script path. If there are several, the
                    // last one is used.
                    default: script = args[i]; break;
                }
            }
            // The seed is handed to EngineHost before any scene is registered or built.
            EngineHost.seed = seed;
            Scenes.registerAll();

            // Without a script argument, commands come from standard input until it ends.
            TextReader input = script == null ? Console.In : new StreamReader(script);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                // '#' starts a comment anywhere in the line. For example, "wait 1 # settle" runs
                // "wait 1", and a line holding only a comment is skipped.
                int hash = line.IndexOf('#');
                string command = (hash >= 0 ? line.Substring(0, hash) : line).Trim();
                if (command.Length == 0) continue;
                Console.WriteLine("> " + command);
                try
                {
                    // A null separator array splits on whitespace, and RemoveEmptyEntries drops
                    // the empty strings. "tap   Logo" becomes ["tap", "Logo"], and since command
                    // is non-empty, w[0] always exists.
                    run(command.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
                }
                catch (Exception e)
                {
                    Console.WriteLine("! " + command + ": " + e.GetType().Name + ": " + e.Message);
                }
            }
            PlayerPrefs.Save(); // Unity saves PlayerPrefs when the player quits
            return 0;
        }

        static void run(string[] w)
        {
            // When there is no second word, arg is null. Each command then either reports it as
            // unknown or throws into Main's catch.
            string arg = w.Length > 1 ? w[1] : null;
            switch (w[0])
            {
                case "scene":
                    // Only the three names used in Scenes.registerAll map to indices. Anything
                    // else, including a missing name, gives -1.
                    int index = arg == "splash" ? Scenes.Splash : arg == "main" ? Scenes.Main : arg == "movie" ? Scenes.Movie : -1;
                    if (index < 0) { Console.WriteLine("! unknown scene: " + arg); return; }
                    EngineHost.loadScene(index);
                    break;
                case "wait":
                    // "wait 2" runs two seconds of frames. With no number, float.Parse(null)
                    // throws, and Main reports it.
                    EngineHost.run(float.Parse(arg, CultureInfo.InvariantCulture));
                    break;
                case "swipe":
                    {
                        // Each move is 100 pixels. With 4 moves, a swipe travels 400 pixels from
                        // its start point.
                        Vector2 step = arg == "left" ? new Vector2(-100, 0) : arg == "right" ? new Vector2(100, 0)
                            : arg == "up" ? new Vector2(0, 100) : arg == "down" ? new Vector2(0, -100) : Vector2.zero;
                        if (step == Vector2.zero) { Console.WriteLine("! unknown direction: " + arg); return; }
                        // An optional third word names the object to start on. Without it, the
                        // swipe starts at the screen centre.
                        if (!startPoint(w, 2, out Vector2 start)) return;
                        touch(start, step, 4);
                        break;
                    }
                case "drag":
                    {
                        if (arg != "left" && arg != "right") { Console.WriteLine("! unknown direction: " + arg); return; }
                        // A drag travels the same 400 pixels as a swipe, but in 40 frames of 10
                        // pixels, and always from the centre.
                        touch(centre, new Vector2(arg == "left" ? -10 : 10, 0), 40);
                        break;
                    }
                case "tap":
                    {
                        if (!startPoint(w, 1, out Vector2 at)) return;
                        // With zero moves, the tap is a Began frame, an Ended frame at the same
                        // point and an empty frame.
                        touch(at, Vector2.zero, 0);
                        break;
                    }
                case "click":
                    {
                        // Only an active object of that name with a Button matches.
                        GameObject go = find(arg, g => g.GetComponent<Button>() != null);
                        if (go == null) { Console.WriteLine("! no active " + arg + " with a Button"); return; }
                        Button b = go.GetComponent<Button>();
                        if (!b.interactable) { Console.WriteLine("! " + arg + " is not interactable"); return; }
                        // Invoke calls the listeners directly, without a touch or a frame step.
                        // Any effect that needs a frame shows only after a later wait.
                        b.onClick.Invoke();
                        break;
                    }
                case "key":
                    if (arg != "escape") { Console.WriteLine("! unknown key: " + arg); return; }
                    // The key is pressed, then one frame is stepped so that scripts reading input
                    // in that frame see it.
                    EngineHost.pressKey(KeyCode.Escape);
                    EngineHost.step();
                    break;
                case "contact":
                    {
                        // Both ends of the contact are found by name among the active scene
                        // objects. TappyNumber is the object built by Scenes.bonus2Screen.
                        GameObject number = find("TappyNumber", g => true);
                        GameObject other = find(arg, g => true);
                        if (number == null) { Console.WriteLine("! no active TappyNumber"); return; }
                        if (other == null) { Console.WriteLine("! no active " + arg); return; }
                        // The trigger pair is delivered, then one frame is run so its effects take
                        // place.
                        EngineHost.deliverTrigger(number, other);
                        EngineHost.step();
                        break;
                    }
                // These commands only change host state and run no frame. Their effect shows on
                // the next step.
                case "offline": EngineHost.internetReachable = false; break;
                case "online": EngineHost.internetReachable = true; break;
                case "pause": EngineHost.applicationPause(true); break;
                case "resume": EngineHost.applicationPause(false); break;
                case "print": print(); break;
                default: Console.WriteLine("! unknown command: " + w[0]); break;
            }
        }

        // The newest active scene object of that name that passes the test, else null.
        static GameObject find(string name, Func<GameObject, bool> test)
        {
            // A missing name gives null, so "click" with no argument ends in the "no active"
            // message.
            if (name == null) return null;
            // LastOrDefault picks the last match in sceneObjects order. The test runs only after
            // the name and active checks have passed.
            return EngineHost.sceneObjects().LastOrDefault(g => g.name == name && g.activeInHierarchy && test(g));
        }

        // The screen point under the named object (w[at]), or the screen centre when none is named.
        static bool startPoint(string[] w, int at, out Vector2 point)
        {
            // The point defaults to the centre. When the optional word is absent, the method
            // succeeds with that default.
            point = centre;
            if (w.Length <= at) return true;
            GameObject go = find(w[at], g => true);
            if (go == null) { Console.WriteLine("! no active " + w[at]); return false; }
            Camera camera = Camera.main;
            if (camera == null) { Console.WriteLine("! no camera"); return false; }
            // WorldToScreenPoint returns a Vector3. Assigning it to a Vector2 drops the depth.
            point = camera.WorldToScreenPoint(go.transform.position);
            return true;
        }

        // One finger: Began at start, `moves` frames Moved by step each, Ended at the last point,
        // then a frame with no touch.
        static void touch(Vector2 start, Vector2 step, int moves)
        {
            // A swipe runs 1 + 4 + 1 + 1 = 7 frames, and a tap 3. The last step has no setTouch,
            // so that frame sees no new touch.
            Vector2 p = start;
            EngineHost.setTouch(TouchPhase.Began, p);
            EngineHost.step();
            for (int i = 0; i < moves; i++)
            {
                p += step;
                EngineHost.setTouch(TouchPhase.Moved, p);
                EngineHost.step();
            }
            EngineHost.setTouch(TouchPhase.Ended, p);
            EngineHost.step();
            EngineHost.step();
        }

        static void print()
        {
            // In the main scene, the current screen is printed. For screens in
            // MainCamera.levelPackProps, the current page id of that pack is added.
            if (EngineHost.currentScene == Scenes.Main)
            {
                MainCameraScreen screen = MainCamera.getScreen();
                bool pack = MainCamera.levelPackProps.ContainsKey(screen);
                Console.WriteLine("screen: " + screen + (pack ? " page " + MainCamera.levelPackProps[screen].currentScreenId : ""));
                // Only the first LoadingBar found is reported. Its enabled flag decides between
                // glowing and stopped.
                LoadingBar loading = EngineHost.sceneObjects().Select(g => g.GetComponent<LoadingBar>()).FirstOrDefault(b => b != null);
                if (loading != null) Console.WriteLine("loading bar: " + (loading.enabled ? "glowing" : "stopped"));
            }
            else Console.WriteLine("scene: " + EngineHost.currentSceneName);
            LogoMover logo = EngineHost.sceneObjects().Select(g => g.GetComponent<LogoMover>()).FirstOrDefault(m => m != null);
            // The alpha is printed to two places, for example 0.50.
            if (logo != null) Console.WriteLine("logo: alpha " + logo.spriteRenderer.color.a.ToString("0.00") + " at " + logo.transform.localPosition);
            if (Camera.main != null) Console.WriteLine("camera: " + Camera.main.transform.position);
            Console.WriteLine("level: " + (GenericLevel.getCurrentLevelID() ?? "none"));
            PopUpRenderer popUps = PopUpRenderer.instance;
            // An absent renderer, or one with a null list, prints "none".
            var names = popUps != null && popUps.popUps != null ? popUps.popUps.Select(p => p.name).ToList() : new List<string>();
            Console.WriteLine("popups: " + (names.Count == 0 ? "none" : string.Join(", ", names)));
            // Hubs are collected in every scene, but they are printed only in the main scene.
            var hubs = EngineHost.sceneObjects().Where(g => g.activeInHierarchy && g.GetComponent<Hub>() != null).Select(g => g.name + " " + g.transform.localPosition).ToList();
            if (EngineHost.currentScene == Scenes.Main) Console.WriteLine("hubs: " + (hubs.Count == 0 ? "none" : string.Join(", ", hubs)));
            PlayerLevelUIManager rank = PlayerLevelUIManager.instance;
            if (rank != null && rank.gameObject.activeInHierarchy) Console.WriteLine("rank bar: " + rank.progressBar.fillAmount.ToString("0.###"));
            foreach (LevelInfoColor info in EngineHost.sceneObjects().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<LevelInfoColor>()).Where(c => c != null))
                Console.WriteLine("level info: tint " + info.background.color + ", number at y " + info.transform.parent.GetComponentInChildren<InitialNumberPositioner>().transform.localPosition.y.ToString("0"));
            foreach (GameWinButtonParent win in EngineHost.sceneObjects().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<GameWinButtonParent>()).Where(c => c != null))
                Console.WriteLine("win buttons: " + string.Join(", ", win.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name + " " + t.localPosition)));
            // Since && binds tighter than ||, this reads as the movie scene, or the main scene on
            // the GAME screen, and in either case a CenterDisplay instance.
            if ((EngineHost.currentScene == Scenes.Movie || EngineHost.currentScene == Scenes.Main && MainCamera.getScreen() == MainCameraScreen.GAME) && CenterDisplay.instance != null)
                Console.WriteLine("orbit: " + CenterDisplay.instance.orbitTransform.localScale.x.ToString("0.00") + "; operations: "
                    + string.Join(", ", FunctionButton.functionButtons.Values.Select(f => f.direction + " " + f.operation.numberText.text + " " + f.operation.background.color)));
            GameObject arrow = GameSessionManager.instance != null ? GameSessionManager.instance.swipeObject : null;
            if (arrow != null && arrow.activeInHierarchy)
                Console.WriteLine("hint: arrow z " + arrow.transform.rotation.eulerAngles.z + ", hand at " + arrow.GetComponent<SwipeObject>().handObject.transform.localPosition);
            if (EngineHost.currentScene == Scenes.Main && MainCamera.getScreen() == MainCameraScreen.BONUSLEVEL2)
                foreach (HandTapAnimator hand in EngineHost.sceneObjects().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<HandTapAnimator>()).Where(h => h != null))
                    Console.WriteLine("tap hand: " + hand.transform.localPosition);
            // "live" counts the particles whose GameObject is active. "used" counts every entry
            // the emitter has in its particles collection.
            foreach (UIParticleEmitter emitter in EngineHost.sceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<UIParticleEmitter>()))
                Console.WriteLine("particles " + emitter.name + ": " + emitter.particles.Values.Count(p => p.gameObject.activeSelf) + " live, " + emitter.particles.Count + " used");
            foreach (GameObject go in EngineHost.sceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Text t in go.GetComponents<Text>())
                    if (t.enabled) Console.WriteLine("text " + go.name + ": " + t.text + (t.font != null && t.font != TextLanguageHandler.defaultFont ? " (font " + t.font.name + ")" : ""));
            }
        }
    }
}
