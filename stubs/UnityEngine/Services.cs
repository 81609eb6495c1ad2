// Stand-in for the Unity engine (player services: Debug, Application, PlayerPrefs, Resources,
// Screen, Input), written for this project from what the game's scripts call. No Unity source is
// copied.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's player services for a headless host. Debug writes labelled lines to
    /// standard output and hands each message to Application.logMessageReceived. Scene loads are
    /// queued in Engine.sceneLoads. PlayerPrefs live in a locked dictionary that only UseFile and
    /// Save tie to a JSON file. Input shows what the host queued only after BeginFrame swaps it in.
    /// </summary>
    public enum LogType { Error, Assert, Warning, Log, Exception }

    /// <summary>Prints one line per message to standard output: "[Log] ...", "[Warning] ...", "[Error] ...", "[Exception] Type: message".</summary>
    public static class Debug
    {
        public static void Log(object message) => Write(LogType.Log, Text(message), "");
        public static void Log(object message, Object context) => Log(message);
        public static void LogWarning(object message) => Write(LogType.Warning, Text(message), "");
        public static void LogWarning(object message, Object context) => LogWarning(message);
        public static void LogError(object message) => Write(LogType.Error, Text(message), "");
        public static void LogError(object message, Object context) => LogError(message);

        public static void LogException(Exception exception)
        {
            if (exception == null) return;
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }

        public static void LogException(Exception exception, Object context) => LogException(exception);

        private static string Text(object message) => message == null ? "Null" : message.ToString();

        private static readonly object writeLock = new object();

        private static void Write(LogType type, string text, string stackTrace)
        {
            string label = type == LogType.Log ? "Log" : type == LogType.Warning ? "Warning" : type == LogType.Exception ? "Exception" : "Error";
            lock (writeLock) Console.Out.WriteLine("[" + label + "] " + text);
            Application.RaiseLog(text, stackTrace, type);
        }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>Raised for every Debug message.</summary>
        public static event LogCallback logMessageReceived;

        [ThreadStatic] private static bool raising;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback handler = logMessageReceived;
            if (handler == null || raising) return;
            raising = true;
            try
            {
                handler(condition, stackTrace, type);
            }
            catch (Exception)
            {
                // A failing log viewer must not break the caller.
            }
            finally
            {
                raising = false;
            }
        }

        /// <summary>
        /// Never reports a carrier data network, unlike Unity, which can on mobile devices.
        /// </summary>
        public static NetworkReachability internetReachability =>
            EngineHost.internetReachable ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

        /// <summary>Starts loading scene `index`; it replaces the current scene at the end of the first frame in which allowSceneActivation is true.</summary>
        public static AsyncOperation LoadLevelAsync(int index)
        {
            if (!Engine.scenes.ContainsKey(index))
            {
                Debug.LogError("Scene with build index " + index + " couldn't be loaded: it is not registered");
                return null;
            }
            // Progress is 0.9 from the start here, while Unity's climbs from 0 and holds at 0.9
            // only while activation is withheld.
            var op = new AsyncOperation { sceneIndex = index, progress = 0.9f };
            Engine.sceneLoads.Add(op);
            return op;
        }
    }

    /// <summary>Key-value settings in memory; Save() writes them to EngineHost.prefsFile when one is set.</summary>
    public static class PlayerPrefs
    {
        /// <summary>
        /// Prefs persist only through an explicit Save to a file the host set, unlike Unity, which
        /// also saves them on quit without a call.
        /// </summary>
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private static readonly object gate = new object();
        internal static string file;

        public static int GetInt(string key, int defaultValue = 0)
        {
            lock (gate) return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            lock (gate) return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        }

        public static void SetInt(string key, int value) { lock (gate) values[key] = value; }
        public static void SetString(string key, string value) { lock (gate) values[key] = value ?? ""; }

        public static bool HasKey(string key) { lock (gate) return values.ContainsKey(key); }

        /// <summary>Writes every pref, with its type, as JSON to the prefs file (if any).</summary>
        public static void Save()
        {
            if (string.IsNullOrEmpty(file)) return;
            lock (gate)
            {
                using var stream = new MemoryStream();
                using (var w = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
                {
                    w.WriteStartObject();
                    foreach (KeyValuePair<string, object> pair in values)
                    {
                        w.WriteStartObject(pair.Key);
                        switch (pair.Value)
                        {
                            case int i: w.WriteString("type", "int"); w.WriteNumber("value", i); break;
                            default: w.WriteString("type", "string"); w.WriteString("value", (string)pair.Value); break;
                        }
                        w.WriteEndObject();
                    }
                    w.WriteEndObject();
                }
                File.WriteAllBytes(file, stream.ToArray());
            }
        }

        // Sets the prefs file and, if it exists, replaces the prefs in memory with its content.
        internal static void UseFile(string path)
        {
            lock (gate)
            {
                file = path;
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return;
                using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path));
                values.Clear();
                foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                {
                    JsonElement v = p.Value.GetProperty("value");
                    switch (p.Value.GetProperty("type").GetString())
                    {
                        case "int": values[p.Name] = v.GetInt32(); break;
                        default: values[p.Name] = v.GetString(); break;
                    }
                }
            }
        }
    }

    /// <summary>Returns the assets the host registered (EngineHost.registerPrefab).</summary>
    public static class Resources
    {
        public static Object Load(string path) => Engine.resources.TryGetValue(path, out Object o) && o ? o : null;

        public static T Load<T>(string path) where T : Object
        {
            Object o = Load(path);
            if (o is T t) return t;
            if (o is GameObject go && typeof(Component).IsAssignableFrom(typeof(T))) return go.GetComponent(typeof(T)) as T;
            return null;
        }
    }

    /// <summary>A 9:16 phone screen.</summary>
    public static class Screen
    {
        /// <summary>
        /// The size is fixed here, unlike Unity, which reports the device's actual resolution.
        /// </summary>
        public static int width => 1080;
        public static int height => 1920;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode
    {
        Escape = 27,
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>Input the host set for the current frame (EngineHost.setTouch / pressKey).</summary>
    public static class Input
    {
        private static Touch? pendingTouch;
        private static Touch? currentTouch;
        private static HashSet<KeyCode> pendingKeys = new HashSet<KeyCode>();
        private static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        internal static void SetTouch(TouchPhase phase, Vector2 screenPosition)
        {
            pendingTouch = new Touch
            {
                position = screenPosition,
                phase = phase,
            };
        }

        internal static void PressKey(KeyCode key) => pendingKeys.Add(key);

        // Makes what the host set since the last frame the input of this frame.
        internal static void BeginFrame()
        {
            currentTouch = pendingTouch;
            pendingTouch = null;
            keysDown = pendingKeys;
            pendingKeys = new HashSet<KeyCode>();
        }

        /// <summary>
        /// At most one touch here; Unity reports every finger on the screen.
        /// </summary>
        public static int touchCount => currentTouch.HasValue ? 1 : 0;

        public static Touch GetTouch(int index)
        {
            if (index != 0 || !currentTouch.HasValue) throw new ArgumentException("Index out of bounds.");
            return currentTouch.Value;
        }

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }
}
