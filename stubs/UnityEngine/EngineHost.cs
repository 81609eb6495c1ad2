// Stand-in for the Unity engine (the player's side: what the console host and the service
// stand-ins call to build scenes, run frames and feed input), written for this project.
// No Unity source is copied; this class has no Unity counterpart.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>The host's controls over the engine stand-in.</summary>
    public static class EngineHost
    {
        /// <summary>Registers scene `index` under `name`; `build` creates its GameObjects.</summary>
        public static void registerScene(int index, string name, Action build) => Engine.scenes[index] = (name, build);

        /// <summary>Destroys the current scene's roots (not DontDestroyOnLoad ones), resets timeSinceLevelLoad and runs the scene's builder inside a build batch.</summary>
        public static void loadScene(int index) => Engine.LoadScene(index);

        /// <summary>Index of the scene last loaded, -1 before any.</summary>
        public static int currentScene => Engine.currentScene;

        /// <summary>Name of the scene last loaded, "" before any.</summary>
        public static string currentSceneName => Engine.currentSceneName;

        /// <summary>Starts a build batch (nestable): AddComponent and SetActive wake nothing until the outermost endBuild.</summary>
        public static void beginBuild() => Engine.BeginBuild();

        /// <summary>Ends a build batch; the outermost one runs Awake then OnEnable, object by object in creation order, for everything active.</summary>
        public static void endBuild() => Engine.EndBuild();

        /// <summary>Makes `prefab` and its children an asset (out of the scene, never woken or updated) that Resources.Load(path) returns. Call it before the build batch that made the prefab ends.</summary>
        public static void registerPrefab(string path, GameObject prefab)
        {
            Engine.MarkAsset(prefab);
            Engine.resources[path] = prefab;
        }

        /// <summary>Runs one frame of 1/60 s: posted actions, Start, FixedUpdate and physics, Update, coroutines, LateUpdate, OnGUI, destroys, scene activations.</summary>
        public static void step() => Engine.Step();

        /// <summary>Runs frames for `seconds` of simulated time.</summary>
        public static void run(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds * 60.0 - 1e-6);
            for (int i = 0; i < frames; i++) Engine.Step();
        }

        /// <summary>Runs `action` at the start of the first frame at or after now + delaySeconds.</summary>
        public static void post(Action action, float delaySeconds = 0) => Engine.Post(action, delaySeconds);

        /// <summary>Sets the single touch (fingerId 0) for the next frame only; it also drives mouse button 0.</summary>
        public static void setTouch(TouchPhase phase, Vector2 screenPosition) => Input.SetTouch(phase, screenPosition);

        /// <summary>Makes GetKeyDown/GetKey true for `key` during the next frame only (GetKeyUp the frame after).</summary>
        public static void pressKey(KeyCode key) => Input.PressKey(key);

        /// <summary>Feeds Application.internetReachability (default true).</summary>
        public static bool internetReachable { get; set; } = true;

        /// <summary>File PlayerPrefs.Save writes to (null: memory only); setting it loads the file if it exists.</summary>
        public static string prefsFile
        {
            get => PlayerPrefs.file;
            set => PlayerPrefs.UseFile(value);
        }

        /// <summary>Seed of UnityEngine.Random (default 0).</summary>
        public static int seed
        {
            get => seedValue;
            set
            {
                seedValue = value;
                Random.InitState(value);
            }
        }

        private static int seedValue;

        /// <summary>Calls OnTriggerEnter2D(other's Collider2D) on target's enabled scripts, when both are active.</summary>
        public static void deliverTrigger(GameObject target, GameObject other) => Engine.DeliverTrigger(target, other);

        /// <summary>Calls OnApplicationPause(paused) on the enabled scripts of active scene objects, as Unity does when the app goes to the background (true) and comes back (false).</summary>
        public static void applicationPause(bool paused) => Engine.ApplicationPause(paused);

        /// <summary>All scene GameObjects (not assets), inactive ones too, in creation order.</summary>
        public static IEnumerable<GameObject> sceneObjects() => Engine.objects.ToArray();
    }
}
