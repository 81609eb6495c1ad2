// Stand-in for the Unity engine (player loop: Time, MonoBehaviour lifecycle, coroutines, scenes,
// Instantiate), written for this project from what the game's scripts call. No Unity source is
// copied. The host drives it through EngineHost (EngineHost.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>Simulated time: fixed frames of 1/60 s.</summary>
    public static class Time
    {
        /// <summary>
        /// Every frame lasts exactly 1/60 s here, so deltaTime is always about 0.0167 however long
        /// the host took between steps, unlike Unity, where deltaTime is the measured duration of
        /// the last frame.
        /// </summary>
        public static float deltaTime => Engine.FrameSeconds;
        /// <summary>
        /// Fixed at the same 1/60 s and read-only in this stub, unlike Unity, where fixedDeltaTime
        /// defaults to 0.02 s and can be set.
        /// </summary>
        public static float fixedDeltaTime => Engine.FrameSeconds;
        public static float time => (float)Engine.time;
        public static float timeSinceLevelLoad => (float)(Engine.time - Engine.levelLoadTime);
    }

    public class YieldInstruction { }

    /// <summary>Resumes the coroutine once simulated time has advanced by the given seconds.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>A running coroutine; yielding it waits until it has ended or was stopped.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal bool done;
        internal object waitFor;
        internal int yieldFrame;
        internal double resumeTime;
        internal readonly List<Coroutine> waiters = new List<Coroutine>();
        internal Coroutine() { }
    }

    /// <summary>A scene load from Application.LoadLevelAsync.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal int sceneIndex;
        public bool isDone { get; internal set; }
        /// <summary>
        /// Stays 0 until Step runs the load and then jumps straight to 1, unlike Unity, which
        /// reports partial progress and holds at 0.9 while allowSceneActivation is false.
        /// </summary>
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    /// <summary>
    /// Base of the game's scripts. Awake, OnEnable, Start, Update, FixedUpdate, LateUpdate, OnGUI,
    /// OnDisable, OnDestroy, OnApplicationPause and OnTriggerEnter2D are found by reflection.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool enableCalled;
        internal bool started;
        internal MethodInfo[] phaseMethods;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);

        public Coroutine StartCoroutine(string methodName, object value = null)
        {
            MethodInfo method = Engine.FindMethod(GetType(), methodName, value != null ? 1 : 0, typeof(IEnumerator));
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = method.GetParameters().Length == 1 ? new[] { value } : null;
            IEnumerator routine;
            try
            {
                routine = (IEnumerator)method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
            return Engine.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(string methodName) => Engine.StopCoroutines(this, c => c.methodName == methodName);

        public void StopCoroutine(IEnumerator routine)
        {
            if (routine != null) Engine.StopCoroutines(this, c => ReferenceEquals(c.routine, routine));
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null) Engine.StopCoroutine(routine);
        }

        public void StopAllCoroutines() => Engine.StopCoroutines(this, c => true);
    }

    /// <summary>The engine's bookkeeping: objects, lifecycle, coroutines, frames and scenes.</summary>
    internal static class Engine
    {
        internal const float FrameSeconds = 1f / 60f;
        private const double FrameSecondsExact = 1.0 / 60.0;

        internal static double time;
        internal static double levelLoadTime;
        internal static int frameCount;
        internal static bool inFrame;
        internal static int buildDepth;
        private static int cloneDepth;

        // Non-asset, not destroyed GameObjects in creation order.
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<AsyncOperation> sceneLoads = new List<AsyncOperation>();
        internal static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
        internal static readonly Dictionary<int, (string name, Action build)> scenes = new Dictionary<int, (string, Action)>();
        internal static int currentScene = -1;
        internal static string currentSceneName = "";

        private static readonly object postLock = new object();
        private static readonly List<(double due, long seq, Action action)> posts = new List<(double, long, Action)>();
        private static long postSeq;

        // ---------- objects ----------

        internal static void Register(GameObject go) => objects.Add(go);

        // Active in hierarchy, in the scene (not an asset) and not being destroyed.
        internal static bool IsLive(GameObject go)
        {
            if (go == null) return false;
            for (Transform t = go.transformComponent; t != null; t = t.parentTransform)
            {
                GameObject o = t.owner;
                if (!o.active || o.destroyed || o.destroying || o.isAsset) return false;
            }
            return true;
        }

        internal static bool AllowWake => buildDepth == 0 && cloneDepth == 0;

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.destroyed || go.active == value) return;
            go.active = value;
            SyncTree(go, AllowWake);
        }

        internal static void HierarchyChanged(GameObject go)
        {
            if (cloneDepth == 0) SyncTree(go, AllowWake);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b is MonoBehaviour m && m.owner != null) Sync(m, AllowWake);
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (go == null || go.destroyed) return null;
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Transform))
            {
                Debug.LogError("AddComponent: cannot add " + type);
                return null;
            }
            var c = (Component)Activator.CreateInstance(type, true);
            c.owner = go;
            go.components.Add(c);
            if (c is MonoBehaviour m) Sync(m, AllowWake);
            return c;
        }

        internal static void SetDontDestroyScene(GameObject go, bool value)
        {
            go.inDontDestroyScene = value;
            foreach (Transform child in go.transformComponent.children) SetDontDestroyScene(child.owner, value);
        }

        internal static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.owner;
            if (go == null) return;
            SetDontDestroyScene(go.transformComponent.root.owner, true);
        }

        internal static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.Contains("/"))
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string rootName = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject go in objects.ToArray())
                {
                    if (go.transformComponent.parentTransform != null || go.name != rootName || !IsLive(go)) continue;
                    if (slash < 0) return go;
                    Transform t = go.transformComponent.Find(path.Substring(slash + 1));
                    if (t != null && IsLive(t.owner)) return t.owner;
                }
                return null;
            }
            foreach (GameObject go in objects.ToArray())
                if (go.name == name && IsLive(go)) return go;
            return null;
        }

        // ---------- lifecycle ----------

        private static List<GameObject> Subtree(GameObject root)
        {
            var list = new List<GameObject>();
            var stack = new Stack<Transform>();
            stack.Push(root.transformComponent);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                list.Add(t.owner);
                for (int i = t.children.Count - 1; i >= 0; i--) stack.Push(t.children[i]);
            }
            return list;
        }

        internal static void SyncTree(GameObject root, bool wake)
        {
            foreach (GameObject go in Subtree(root))
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour m) Sync(m, wake);
        }

        // Brings one script in line with its object's state: Awake once when first live, OnEnable
        // or OnDisable when (live and enabled) changes, coroutines stopped when not live. Without
        // `wake`, only the disabling side runs (inside a build batch).
        internal static void Sync(MonoBehaviour m, bool wake)
        {
            if (m.destroyed || m.owner == null) return;
            bool live = IsLive(m.owner);
            if (live && !m.awoken)
            {
                if (!wake) return;
                m.awoken = true;
                Call(m, "Awake");
                if (m.destroyed) return;
                live = IsLive(m.owner);
            }
            bool want = live && m.awoken && m.enabledValue;
            if (want && !m.enableCalled)
            {
                if (!wake) return;
                m.enableCalled = true;
                Call(m, "OnEnable");
            }
            else if (!want && m.enableCalled)
            {
                m.enableCalled = false;
                Call(m, "OnDisable");
            }
            if (!IsLive(m.owner)) StopCoroutines(m, c => true);
        }

        internal static void BeginBuild() => buildDepth++;

        internal static void EndBuild()
        {
            if (buildDepth == 0) return;
            buildDepth--;
            if (buildDepth > 0) return;
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour m) Sync(m, AllowWake);
        }

        // ---------- reflection ----------

        private static readonly Dictionary<(Type, string, int, Type, bool), MethodInfo> methodCache = new Dictionary<(Type, string, int, Type, bool), MethodInfo>();

        // The most derived instance method of that name (private allowed) declared below
        // MonoBehaviour, preferring `preferredParams` parameters (0 or 1), or requiring them when
        // `exact`; null when none.
        internal static MethodInfo FindMethod(Type type, string name, int preferredParams, Type returnType = null, bool exact = false)
        {
            var key = (type, name, preferredParams, returnType, exact);
            if (methodCache.TryGetValue(key, out MethodInfo cached)) return cached;
            MethodInfo found = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                MethodInfo other = null;
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (mi.Name != name || mi.IsGenericMethodDefinition) continue;
                    if (returnType != null && !returnType.IsAssignableFrom(mi.ReturnType)) continue;
                    int n = mi.GetParameters().Length;
                    if (n == preferredParams) { found = mi; break; }
                    if (!exact && n <= 1 && other == null) other = mi;
                }
                if (found == null) found = other;
                if (found != null) break;
            }
            methodCache[key] = found;
            return found;
        }

        private static readonly Dictionary<MethodInfo, int> parameterCounts = new Dictionary<MethodInfo, int>();

        // Calls a lifecycle method if the script has it; exceptions are logged. A Start that
        // returns IEnumerator runs as a coroutine.
        internal static bool Call(MonoBehaviour m, string name, object arg = null, bool hasArg = false)
        {
            MethodInfo mi = FindMethod(m.GetType(), name, hasArg ? 1 : 0, null, !hasArg);
            if (mi == null) return false;
            Invoke(m, mi, arg);
            return true;
        }

        private static void Invoke(MonoBehaviour m, MethodInfo mi, object arg)
        {
            if (!parameterCounts.TryGetValue(mi, out int count))
            {
                count = mi.GetParameters().Length;
                parameterCounts[mi] = count;
            }
            object[] args = null;
            if (count == 1)
            {
                ParameterInfo[] ps = mi.GetParameters();
                Type pt = ps[0].ParameterType;
                args = new[] { arg != null && pt.IsInstanceOfType(arg) ? arg : (pt.IsValueType ? Activator.CreateInstance(pt) : arg) };
            }
            try
            {
                object result = mi.Invoke(m, BindingFlags.DoNotWrapExceptions, null, args, null);
                if (result is IEnumerator routine && mi.Name == "Start") StartCoroutine(m, routine, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        internal static void SendMessage(GameObject go, string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (go != null && IsLive(go))
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (!(c is MonoBehaviour m) || m.destroyed) continue;
                    MethodInfo mi = FindMethod(m.GetType(), methodName, value != null ? 1 : 0);
                    if (mi == null) continue;
                    received = true;
                    Invoke(m, mi, value);
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // ---------- coroutines ----------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null)
            {
                Debug.LogError("StartCoroutine: routine is null");
                return null;
            }
            if (owner.destroyed || !IsLive(owner.owner))
            {
                Debug.LogError("Coroutine couldn't be started because the game object is inactive (" + owner.name + ")");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        // Runs the coroutine to its next yield and records what it waits for.
        private static void Advance(Coroutine c)
        {
            for (int guard = 0; ; guard++)
            {
                if (c.done) return;
                bool more;
                try
                {
                    more = c.routine.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(c);
                    return;
                }
                if (c.done) return;
                if (!more)
                {
                    Finish(c);
                    return;
                }
                object y = c.routine.Current;
                c.yieldFrame = frameCount;
                c.waitFor = y;
                if (y is WaitForSeconds w)
                {
                    c.resumeTime = time + w.seconds;
                    return;
                }
                Coroutine child = y as Coroutine;
                if (child == null && y is IEnumerator nested)
                {
                    child = new Coroutine { owner = c.owner, routine = nested };
                    coroutines.Add(child);
                    c.waitFor = child;
                    Advance(child);
                }
                if (child != null)
                {
                    // A coroutine that has already ended lets the caller go on at once.
                    if (child.done && guard < 10000) continue;
                    child.waiters.Add(c);
                }
                return;
            }
        }

        private static void Finish(Coroutine c)
        {
            c.done = true;
            coroutines.Remove(c);
            foreach (Coroutine w in c.waiters.ToArray())
            {
                if (!w.done && ReferenceEquals(w.waitFor, c) && IsLive(w.owner.owner)) Advance(w);
            }
            c.waiters.Clear();
        }

        internal static void StopCoroutine(Coroutine c)
        {
            if (c.done) return;
            c.done = true;
            coroutines.Remove(c);
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            for (int i = coroutines.Count - 1; i >= 0; i--)
            {
                if (i >= coroutines.Count) continue;
                Coroutine c = coroutines[i];
                if (c.owner == (object)owner && match(c)) StopCoroutine(c);
            }
        }

        private static bool Ready(Coroutine c)
        {
            switch (c.waitFor)
            {
                case WaitForSeconds _: return time >= c.resumeTime - 1e-6;
                case Coroutine child: return child.done;
                case AsyncOperation op: return op.isDone;
                default: return true;
            }
        }

        private static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed || !IsLive(c.owner.owner))
                {
                    StopCoroutine(c);
                    continue;
                }
                if (c.yieldFrame >= frameCount || !Ready(c)) continue;
                Advance(c);
            }
        }

        // ---------- destroy ----------

        internal static void Destroy(Object obj)
        {
            if (obj == null) return;
            GameObject go = obj as GameObject ?? (obj as Component)?.owner;
            if (go != null && go.isAsset)
            {
                Debug.LogError("Destroying assets is not permitted to avoid data loss (" + obj.name + ")");
                return;
            }
            if (inFrame)
            {
                if (!pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
            }
            else DestroyNow(obj);
        }

        private static void FlushDestroys()
        {
            while (pendingDestroy.Count > 0)
            {
                Object[] batch = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (Object o in batch) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                List<GameObject> tree = Subtree(go);
                foreach (GameObject g in tree) g.destroying = true;
                foreach (GameObject g in tree)
                    foreach (Component c in g.components.ToArray())
                        if (c is MonoBehaviour m) Sync(m, false);
                foreach (GameObject g in tree)
                    foreach (Component c in g.components.ToArray())
                        if (c is MonoBehaviour m && m.awoken && !m.destroyed) Call(m, "OnDestroy");
                go.transformComponent.parentTransform?.children.Remove(go.transformComponent);
                go.transformComponent.parentTransform = null;
                foreach (GameObject g in tree)
                {
                    g.destroyed = true;
                    foreach (Component c in g.components) c.destroyed = true;
                }
                objects.RemoveAll(g => g.destroyed);
            }
            else if (obj is Component comp)
            {
                if (comp is Transform)
                {
                    Debug.LogError("Can't destroy Transform component of " + comp.name);
                    return;
                }
                if (comp is MonoBehaviour m)
                {
                    if (m.enableCalled)
                    {
                        m.enableCalled = false;
                        Call(m, "OnDisable");
                    }
                    StopCoroutines(m, c => true);
                    if (m.awoken) Call(m, "OnDestroy");
                }
                comp.owner?.components.Remove(comp);
                comp.destroyed = true;
            }
            else obj.destroyed = true;
        }

        // ---------- Instantiate ----------

        internal static Object Clone(Object original, Transform parent)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.owner;
            if (source == null) return original.CloneAsset();

            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy;
            cloneDepth++;
            try
            {
                copy = CloneTree(source, map);
                copy.name = source.name + "(Clone)";
                Transform ct = copy.transformComponent, st = source.transformComponent;
                if (parent != null)
                {
                    ct.AttachTo(parent);
                }
                else
                {
                    ct.localPosition = st.position;
                    ct.localRotation = st.rotation;
                }
                foreach (KeyValuePair<object, object> pair in map)
                {
                    if (pair.Key is Component from && !(from is Transform))
                        Serialization.CopyFields(from, pair.Value, map);
                }
            }
            finally
            {
                cloneDepth--;
            }
            if (AllowWake) SyncTree(copy, true);
            return original is Component c ? (Object)map[c] : copy;
        }

        private static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
        {
            var go = new GameObject(source.name) { layer = source.layer, tag = source.tag };
            go.active = source.active;
            map[source] = go;
            map[source.transformComponent] = go.transformComponent;
            Transform st = source.transformComponent, gt = go.transformComponent;
            gt.localPosition = st.localPosition;
            gt.localRotation = st.localRotation;
            gt.localScale = st.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.owner = go;
                go.components.Add(copy);
                if (c is Behaviour b) ((Behaviour)copy).enabledValue = b.enabledValue;
                map[c] = copy;
            }
            foreach (Transform child in st.children)
            {
                GameObject childCopy = CloneTree(child.owner, map);
                childCopy.transformComponent.AttachTo(gt);
            }
            return go;
        }

        // ---------- scenes ----------

        internal static void LoadScene(int index)
        {
            if (!scenes.TryGetValue(index, out var scene))
            {
                Debug.LogError("Scene with build index " + index + " couldn't be loaded: it is not registered");
                return;
            }
            FlushDestroys();
            foreach (GameObject go in objects.ToArray())
            {
                if (!go.destroyed && go.transformComponent.parentTransform == null && !go.inDontDestroyScene)
                    DestroyNow(go);
            }
            currentScene = index;
            currentSceneName = scene.name;
            levelLoadTime = time;
            BeginBuild();
            try
            {
                scene.build?.Invoke();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            finally
            {
                EndBuild();
            }
        }

        // ---------- frames ----------

        internal static void Post(Action action, float delaySeconds)
        {
            lock (postLock)
            {
                posts.Add((time + Math.Max(0f, delaySeconds), postSeq++, action));
            }
        }

        private static void RunPosts(long seqLimit)
        {
            List<(double due, long seq, Action action)> due;
            lock (postLock)
            {
                due = posts.FindAll(p => p.seq < seqLimit && p.due <= time + 1e-9);
                posts.RemoveAll(p => p.seq < seqLimit && p.due <= time + 1e-9);
            }
            due.Sort((a, b) => a.due != b.due ? a.due.CompareTo(b.due) : a.seq.CompareTo(b.seq));
            foreach (var p in due)
            {
                try
                {
                    p.action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        // Scripts whose OnEnable has run (so they are live and enabled), in creation order.
        private static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                foreach (Component c in go.components)
                    if (c is MonoBehaviour m && m.enableCalled) list.Add(m);
            return list;
        }

        private static readonly string[] phaseNames = { "Start", "FixedUpdate", "Update", "LateUpdate", "OnGUI" };
        private const int StartPhase = 0, FixedUpdatePhase = 1, UpdatePhase = 2, LateUpdatePhase = 3, OnGUIPhase = 4;
        private static readonly Dictionary<Type, MethodInfo[]> phaseMethods = new Dictionary<Type, MethodInfo[]>();

        private static MethodInfo PhaseMethod(MonoBehaviour m, int phase)
        {
            if (m.phaseMethods == null)
            {
                Type type = m.GetType();
                if (!phaseMethods.TryGetValue(type, out m.phaseMethods))
                {
                    m.phaseMethods = new MethodInfo[phaseNames.Length];
                    for (int i = 0; i < phaseNames.Length; i++) m.phaseMethods[i] = FindMethod(type, phaseNames[i], 0, null, true);
                    phaseMethods[type] = m.phaseMethods;
                }
            }
            return m.phaseMethods[phase];
        }

        private static void RunStarts(List<MonoBehaviour> scripts)
        {
            foreach (MonoBehaviour m in scripts)
            {
                if (m.started || m.destroyed || !m.enableCalled) continue;
                m.started = true;
                MethodInfo mi = PhaseMethod(m, StartPhase);
                if (mi != null) Invoke(m, mi, null);
            }
        }

        private static void RunPhase(List<MonoBehaviour> scripts, int phase)
        {
            foreach (MonoBehaviour m in scripts)
            {
                if (!m.started || m.destroyed || !m.enableCalled) continue;
                MethodInfo mi = PhaseMethod(m, phase);
                if (mi != null) Invoke(m, mi, null);
            }
        }

        /// <summary>
        /// Only integrates velocity: each non-kinematic body gains gravity times gravityScale times
        /// 1/60 per frame, then moves by velocity times 1/60, so with gravity (0, -9.81) and scale
        /// 1 the y velocity drops about 0.1635 each frame; there are no collisions, drag or contact
        /// callbacks, unlike Unity's 2D physics.
        /// </summary>
        private static void StepPhysics()
        {
            Vector2 g = Physics2D.gravity;
            foreach (GameObject go in objects.ToArray())
            {
                for (int i = 0; i < go.components.Count; i++)
                {
                    if (!(go.components[i] is Rigidbody2D body) || !IsLive(go)) continue;
                    if (!body.isKinematic) body.velocity += g * body.gravityScale * FrameSeconds;
                    if (body.velocity != Vector2.zero)
                    {
                        Vector3 p = go.transformComponent.position;
                        go.transformComponent.position = new Vector3(p.x + body.velocity.x * FrameSeconds, p.y + body.velocity.y * FrameSeconds, p.z);
                    }
                }
            }
        }

        internal static void Step()
        {
            if (inFrame) throw new InvalidOperationException("EngineHost.step() called during a frame");
            inFrame = true;
            try
            {
                long seqLimit;
                lock (postLock) seqLimit = postSeq;
                frameCount++;
                time = frameCount * FrameSecondsExact;
                Input.BeginFrame();
                RunPosts(seqLimit);
                List<MonoBehaviour> scripts = Behaviours();
                RunStarts(scripts);
                // FixedUpdate runs exactly once per frame here, unlike Unity, which runs it zero
                // or more times per frame to keep pace with fixedDeltaTime.
                RunPhase(scripts, FixedUpdatePhase);
                StepPhysics();
                scripts = Behaviours();
                RunStarts(scripts);
                RunPhase(scripts, UpdatePhase);
                RunCoroutines();
                RunPhase(scripts, LateUpdatePhase);
                // OnGUI is invoked once per frame with no event handling, unlike Unity, which
                // calls it several times per frame for layout, repaint and input events.
                RunPhase(scripts, OnGUIPhase);
                FlushDestroys();
                foreach (AsyncOperation op in sceneLoads.ToArray())
                {
                    if (op.isDone || !op.allowSceneActivation) continue;
                    sceneLoads.Remove(op);
                    LoadScene(op.sceneIndex);
                    op.progress = 1f;
                    op.isDone = true;
                }
                FlushDestroys();
            }
            finally
            {
                inFrame = false;
            }
        }

        // ---------- host helpers ----------

        internal static void MarkAsset(GameObject go)
        {
            foreach (GameObject g in Subtree(go))
            {
                g.isAsset = true;
                foreach (Component c in g.components)
                    if (c is MonoBehaviour m) StopCoroutines(m, x => true);
            }
            objects.RemoveAll(g => g.isAsset);
        }

        /// <summary>
        /// Triggers never come from physics here: the host calls this, and only the target's
        /// enabled scripts receive OnTriggerEnter2D with the other object's collider, unlike Unity,
        /// which also notifies the other object's scripts and still sends trigger events to
        /// disabled scripts.
        /// </summary>
        internal static void DeliverTrigger(GameObject target, GameObject other)
        {
            if (target == null || other == null || !IsLive(target) || !IsLive(other)) return;
            Collider2D collider = other.GetComponent<Collider2D>();
            if (collider == null)
            {
                Debug.LogWarning("deliverTrigger: " + other.name + " has no Collider2D");
                return;
            }
            if (!collider.enabled) return; // a disabled collider touches nothing
            foreach (Component c in target.components.ToArray())
                if (c is MonoBehaviour m && !m.destroyed && m.enableCalled) Call(m, "OnTriggerEnter2D", collider, true);
        }

        internal static void ApplicationPause(bool paused)
        {
            foreach (MonoBehaviour m in Behaviours())
                if (!m.destroyed) Call(m, "OnApplicationPause", paused, true);
        }
    }

    /// <summary>Copies serialized fields from a component to its clone, as Instantiate does.</summary>
    internal static class Serialization
    {
        private static readonly Dictionary<Type, List<FieldInfo>> fieldCache = new Dictionary<Type, List<FieldInfo>>();

        // Public fields and [SerializeField] ones of serializable types, declared below the engine's
        // base classes, not static, readonly or [NonSerialized].
        private static List<FieldInfo> SerializedFields(Type type)
        {
            if (fieldCache.TryGetValue(type, out List<FieldInfo> cached)) return cached;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component)
                 && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
                    if (!IsSerializable(f.FieldType, true)) continue;
                    list.Add(f);
                }
            }
            fieldCache[type] = list;
            return list;
        }

        private static bool IsListType(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);

        private static bool IsSerializable(Type t, bool allowCollection)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            if (typeof(Events.UnityEventBase).IsAssignableFrom(t)) return true;
            if (t.IsArray) return allowCollection && t.GetArrayRank() == 1 && IsSerializable(t.GetElementType(), false);
            if (IsListType(t)) return allowCollection && IsSerializable(t.GetGenericArguments()[0], false);
            if (t.IsGenericType || t.IsAbstract || t.IsInterface) return false;
            if (t.IsValueType && t.Namespace == "UnityEngine") return true;
            return t.IsDefined(typeof(SerializableAttribute), false) && !(t.Namespace ?? "").StartsWith("System");
        }

        internal static void CopyFields(object from, object to, Dictionary<object, object> map, int depth = 0)
        {
            foreach (FieldInfo f in SerializedFields(from.GetType()))
                f.SetValue(to, CopyValue(f.GetValue(from), map, depth));
        }

        internal static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            if (value == null) return null;
            if (value is Object o) return map.TryGetValue(o, out object mapped) ? mapped : o;
            Type t = value.GetType();
            if (t.IsValueType || value is string) return value;
            if (value is Events.UnityEventBase e) return e.CloneFor(map);
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(t.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map, depth), i);
                return copy;
            }
            if (IsListType(t))
            {
                var list = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)value) list.Add(CopyValue(item, map, depth));
                return list;
            }
            if (depth >= 8) return null;
            object instance = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true)
                : RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(value, instance, map, depth + 1);
            return instance;
        }

        // A listener's target repointed at the clone: an engine object through the map; a
        // compiler-made closure copied with its captured engine objects repointed.
        internal static object RemapTarget(object target, Dictionary<object, object> map)
        {
            if (target == null) return null;
            if (target is Object o) return map.TryGetValue(o, out object mapped) ? mapped : o;
            Type t = target.GetType();
            if (!t.IsDefined(typeof(CompilerGeneratedAttribute), false)) return target;
            object copy = RuntimeHelpers.GetUninitializedObject(t);
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object v = f.GetValue(target);
                if (v is Object fo && map.TryGetValue(fo, out object mv)) v = mv;
                f.SetValue(copy, v);
            }
            return copy;
        }
    }
}
