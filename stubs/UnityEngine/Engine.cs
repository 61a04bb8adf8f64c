// Stand-in for the Unity player itself: the scene's objects, the lifecycle calls, Invoke,
// coroutines and the player loop. The host (the example, the tests) drives it: Boot, Run, Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;
        public const float FixedStep = 0.02f;

        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Behaviour> live = new List<Behaviour>();
        static readonly List<Behaviour> pendingStart = new List<Behaviour>();
        static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Queue<Action> messages = new Queue<Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static readonly List<Camera> cameras = new List<Camera>();
        internal static readonly List<Collider> colliders = new List<Collider>();
        internal static readonly List<AsyncOperation> sceneLoads = new List<AsyncOperation>();
        static readonly List<Assembly> assemblies = new List<Assembly> { typeof(Engine).Assembly };

        /// <summary>Folder of the scene layouts (NAME.txt) that SceneManager builds.</summary>
        public static string ScenesFolder;

        /// <summary>Folder that Resources.Load reads; by default the nearest "Resources" above the
        /// working folder or the program.</summary>
        public static string ResourcesFolder;

        /// <summary>What the game logged as an error or threw out of a callback.</summary>
        public static readonly List<string> Errors = new List<string>();

        public static bool QuitRequested;

        /// <summary>Lets the layout loader find the game's component types.</summary>
        public static void Register(Assembly assembly)
        {
            if (!assemblies.Contains(assembly)) assemblies.Add(assembly);
        }

        internal static Type FindType(string name)
        {
            foreach (var a in assemblies)
                foreach (var t in a.GetTypes())
                    if (t.Name == name && typeof(Component).IsAssignableFrom(t)) return t;
            return null;
        }

        /// <summary>Drops every object, timer and saved pref, and starts game time at 0.</summary>
        public static void Reset()
        {
            foreach (var r in roots.ToArray()) Object.Destroy(r);
            roots.Clear(); live.Clear(); pendingStart.Clear(); invokes.Clear(); coroutines.Clear();
            messages.Clear(); cameras.Clear(); colliders.Clear(); sceneLoads.Clear(); Errors.Clear();
            Resources.cache.Clear();
            DG.Tweening.DOTween.tweens.Clear();
            Time.time = 0; Time.fixedTime = 0; Time.deltaTime = FrameTime; Time.timeScale = 1;
            Input.Reset();
            Random.InitState(0);
            PlayerPrefs.Load();
            SceneManager.active = default(Scene);
            QuitRequested = false;
        }

        /// <summary>Builds the first scene from the scene folder.</summary>
        public static void Boot(string scenesFolder, string firstScene)
        {
            ScenesFolder = scenesFolder;
            SceneManager.Build(firstScene);
        }

        /// <summary>Runs frames until the given game time has passed.</summary>
        public static void Run(float seconds)
        {
            float end = Time.time + seconds - FrameTime / 2;
            while (Time.time < end && !QuitRequested) Frame();
        }

        /// <summary>One frame: scene switches and app messages, Start, FixedUpdate for each 0.02 s of
        /// game time, Update, Invoke, coroutines and tweens.</summary>
        public static void Frame()
        {
            foreach (var op in sceneLoads.ToArray())
            {
                if (!op.allowSceneActivation) break;
                sceneLoads.Remove(op);
                SceneManager.Build(op.sceneName);
                op.isDoneFlag = true;
            }
            while (messages.Count > 0) Guard(messages.Dequeue());
            foreach (var b in pendingStart.ToArray())
            {
                if (!b.isActiveAndEnabled || b.destroyed) continue;
                pendingStart.Remove(b);
                if (b.started) continue;
                b.started = true;
                Call(b, "Start");
            }
            // Game time always advances by exactly FrameTime and never looks at Time.timeScale. So
            // Update, Invoke delays and WaitForSeconds all follow unscaled 1/60 s steps.
            Time.time += FrameTime;
            while (Time.fixedTime + FixedStep <= Time.time + 1e-5f)
            {
                Time.fixedTime += FixedStep;
                Time.deltaTime = FixedStep;
                foreach (var b in live.ToArray()) if (b.isActiveAndEnabled) Call(b, "FixedUpdate");
            }
            Time.deltaTime = FrameTime;
            foreach (var b in live.ToArray()) if (b.isActiveAndEnabled) Call(b, "Update");
            foreach (var inv in invokes.OrderBy(i => i.due).ToArray())
            {
                if (inv.due > Time.time + 1e-5f) continue;
                invokes.Remove(inv);
                if (inv.target.destroyed) continue;
                var m = FindMethod(inv.target.GetType(), inv.method);
                if (m == null) { Debug.LogError("Trying to Invoke method: " + inv.target.GetType().Name + "." + inv.method + " couldn't be called."); continue; }
                Guard(() => m.Invoke(inv.target, null));
            }
            foreach (var c in coroutines.ToArray())
            {
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { coroutines.Remove(c); c.done = true; continue; }
                if (c.Ready()) Step(c);
            }
            DG.Tweening.DOTween.Tick(Time.deltaTime);
            foreach (var b in live.ToArray()) if (b.isActiveAndEnabled) Call(b, "LateUpdate");
        }

        /// <summary>Unity's UnitySendMessage: calls METHOD on the object named OBJECT in the next
        /// frame.</summary>
        public static void SendMessage(string objectName, string method, string arg)
        {
            messages.Enqueue(() =>
            {
                var go = GameObject.Find(objectName);
                if (go == null) { Debug.Log("SendMessage: no object named " + objectName); return; }
                foreach (var c in go.GetComponents<MonoBehaviour>())
                {
                    var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (m == null) continue;
                    m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { arg });
                    // This stops at the first script that has the method, whereas Unity's
                    // SendMessage calls it on every script of the object that has it.
                    return;
                }
                Debug.Log("SendMessage " + method + " has no receiver on " + objectName);
            });
        }

        /// <summary>Runs an action at the start of the next frame, as an answer from the app.</summary>
        public static void Post(Action action) { messages.Enqueue(action); }

        // --- the objects in the world ---

        internal static void AddRoot(GameObject go) { if (!roots.Contains(go)) roots.Add(go); }

        internal static void RemoveRoot(GameObject go) { roots.Remove(go); }

        public static IEnumerable<GameObject> Roots() { return roots.ToArray(); }

        /// <summary>The object at a path from a root ("Canvas/ShowRoot/Panel_main"), or null. A number
        /// in the path picks the child at that index, for copies that share a name.</summary>
        public static GameObject FindPath(string path)
        {
            var parts = path.Split('/');
            foreach (var r in roots.OrderByDescending(r => r.activeInHierarchy))
            {
                if (r.name != parts[0]) continue;
                var t = r.transform;
                foreach (var part in parts.Skip(1))
                {
                    int index;
                    t = int.TryParse(part, out index) ? (index < t.childCount ? t.GetChild(index) : null) : t.Find(part);
                    if (t == null) break;
                }
                if (t != null) return t.gameObject;
            }
            return null;
        }

        internal static void Place(GameObject go, Transform parent)
        {
            foreach (var t in go.transform.Walk()) t.gameObject.isAsset = false;
            if (parent != null) go.transform.Attach(parent);
            else AddRoot(go);
            Activate(go);
        }

        internal static void Activate(GameObject go) { RefreshActive(go); }

        internal static void RefreshActive(GameObject go)
        {
            foreach (var c in go.components.ToArray())
                if (c is Behaviour b) RefreshBehaviour(b);
            foreach (var child in go.transform.children.ToArray()) RefreshActive(child.gameObject);
        }

        // Awake at the first activation, then OnEnable or OnDisable on each change.
        internal static void RefreshBehaviour(Behaviour b)
        {
            if (b.gameObject == null || b.gameObject.isAsset) return;
            if (!b.awoken && b.gameObject.activeInHierarchy && !b.destroyed)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            bool on = b.enabled && b.gameObject.activeInHierarchy && !b.destroyed;
            if (on && !b.enabledCalled)
            {
                b.enabledCalled = true;
                live.Add(b);
                if (!b.started) pendingStart.Add(b);
                Call(b, "OnEnable");
            }
            else if (!on && b.enabledCalled)
            {
                b.enabledCalled = false;
                live.Remove(b);
                Call(b, "OnDisable");
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            methods[(type, name)] = m;
            return m;
        }

        static void Call(Behaviour b, string name)
        {
            var m = FindMethod(b.GetType(), name);
            // The method's return value is dropped, so an IEnumerator Start never runs as a
            // coroutine, as it would in Unity.
            if (m != null) Guard(() => m.Invoke(b, null));
        }

        // A script's exception is logged and the loop goes on, as in Unity.
        internal static void Guard(Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                Debug.LogException(e);
            }
        }

        // --- Invoke and coroutines ---

        internal static void Schedule(MonoBehaviour target, string method, float delay)
        {
            invokes.Add((target, method, Time.time + delay));
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (owner.gameObject == null || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            try
            {
                while (c.stack.Count > 0)
                {
                    var top = c.stack.Peek();
                    if (!top.MoveNext()) { c.stack.Pop(); continue; }
                    if (top.Current is IEnumerator inner) { c.stack.Push(inner); continue; }
                    c.Wait(top.Current);
                    return;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            c.done = true;
            coroutines.Remove(c);
        }

        // --- scenes ---

        internal static void DropScene()
        {
            foreach (var r in roots.ToArray())
                if (!r.keepOnLoad) Object.Destroy(r);
        }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        object waitingFor;
        float resumeAt;

        internal void Wait(object what)
        {
            waitingFor = what;
            // This counts game time that timeScale never slows, while Unity's WaitForSeconds waits
            // in scaled time.
            if (what is WaitForSeconds w) resumeAt = Time.time + w.seconds;
        }

        internal bool Ready()
        {
            switch (waitingFor)
            {
                case WaitForSeconds _: return Time.time >= resumeAt - 1e-5f;
                case AsyncOperation op: op.Settle(); return op.isDone;
                case Coroutine other: return other.done;
                default: return true;
            }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal string sceneName;
        internal bool isDoneFlag;

        public bool allowSceneActivation { get; set; } = true;

        public virtual bool isDone { get { return isDoneFlag; } }

        // Lets a pending operation finish before the coroutine that waits on it is checked.
        internal virtual void Settle() { }
    }
}
