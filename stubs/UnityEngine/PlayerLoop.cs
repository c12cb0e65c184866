// Stand-in for the Unity engine (UnityEngine): the player loop a host drives one frame at a time on one thread
// (messages, trigger contacts, Invoke, coroutines, animation events, end-of-frame destroy and scene load), Time,
// yield instructions, SceneManager.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>Host: drives the engine. Each frame: queued UnitySendMessage calls, Start, trigger contacts, Update,
    /// Invoke, coroutines, animation events, LateUpdate, end-of-frame coroutines, then Destroy and scene loads take
    /// effect.</summary>
    public static class PlayerLoop
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        internal static readonly Stopwatch clock = Stopwatch.StartNew();
        static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly ConcurrentQueue<string[]> messages = new ConcurrentQueue<string[]>();
        static readonly Dictionary<Type, MethodInfo[]> messageCache = new Dictionary<Type, MethodInfo[]>();
        static readonly List<KeyValuePair<Animator, Action>> animationEvents = new List<KeyValuePair<Animator, Action>>();
        static Dictionary<long, Collider2D[]> contacts = new Dictionary<long, Collider2D[]>();
        static double lastFrameAt = -1;
        static bool quitRequested, shutDown;

        /// <summary>
        /// No FixedUpdate message is ever sent here, unlike Unity, which calls FixedUpdate on its
        /// fixed timestep. There are no OnCollision messages either.
        /// </summary>
        enum Msg { Awake, Start, Update, LateUpdate, OnEnable, OnDisable, OnDestroy, OnApplicationQuit, OnTriggerEnter2D, OnTriggerStay2D, OnTriggerExit2D }

        /// <summary>True once Application.Quit was called.</summary>
        public static bool QuitRequested { get { return quitRequested; } }

        /// <summary>Runs one frame; waits first so that frames are at least 1/60 s apart.</summary>
        public static void RunFrame()
        {
            // A targetFrameRate above 60 is held to 60 here, unlike Unity, which can run faster
            // when asked to.
            int fps = Application.targetFrameRate > 0 ? Math.Min(60, Application.targetFrameRate) : 60;
            if (lastFrameAt >= 0)
            {
                double wait = lastFrameAt + 1.0 / fps - clock.Elapsed.TotalSeconds;
                if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
            }
            double now = clock.Elapsed.TotalSeconds;
            float raw = lastFrameAt < 0 ? 0f : (float)Math.Min(now - lastFrameAt, 1.0 / 3.0);
            lastFrameAt = now;
            Time.unscaledDeltaTime = raw;
            Time.deltaTime = raw * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.frameCount++;

            while (messages.TryDequeue(out string[] m))
            {
                GameObject go = GameObject.Find(m[0]);
                if (go == null) Debug.LogWarning("UnitySendMessage: object " + m[0] + " not found");
                else go.SendMessage(m[1], m[2]);
            }
            MonoBehaviour[] snapshot = behaviours.ToArray();
            foreach (MonoBehaviour mb in snapshot) StartIfDue(mb);
            // Trigger contacts are checked exactly once per frame, before Update. Unity instead
            // reports triggers from its fixed-timestep physics step, which may run zero, one or
            // several times in a frame.
            RunContacts();
            // As in the engine, a behaviour enabled during the Update pass gets its first Update in the next frame.
            bool[] enabledAtPass = Array.ConvertAll(snapshot, mb => mb.onEnableSent);
            for (int i = 0; i < snapshot.Length; i++)
            {
                StartIfDue(snapshot[i]);
                if (snapshot[i].onEnableSent && enabledAtPass[i]) Send(snapshot[i], Msg.Update);
            }
            RunInvokes();
            RunCoroutines(false);
            RunAnimationEvents();
            foreach (MonoBehaviour mb in snapshot)
                if (mb.onEnableSent && mb.started) Send(mb, Msg.LateUpdate);
            SceneManager.Progress();
            RunCoroutines(true);

            for (int round = 0; round < 100; round++)
            {
                List<KeyValuePair<Object, float>> due = pendingDestroy.FindAll(p => p.Value <= Time.time);
                if (due.Count == 0) break;
                pendingDestroy.RemoveAll(p => p.Value <= Time.time);
                foreach (var p in due) DestroyNow(p.Key);
            }
            SceneManager.LoadPending();
            Compact();
        }

        /// <summary>Runs frames until Application.Quit, or until maxFrames frames or maxSeconds seconds have run
        /// (0: no limit); returns the number of frames. After a quit it calls Shutdown.</summary>
        public static int Run(int maxFrames = 0, double maxSeconds = 0)
        {
            var sw = Stopwatch.StartNew();
            int n = 0;
            while (!quitRequested && (maxFrames <= 0 || n < maxFrames) && (maxSeconds <= 0 || sw.Elapsed.TotalSeconds < maxSeconds))
            {
                RunFrame();
                n++;
            }
            if (quitRequested) Shutdown();
            return n;
        }

        /// <summary>Host stops: sends OnApplicationQuit once and saves PlayerPrefs.</summary>
        public static void Shutdown()
        {
            if (shutDown) return;
            shutDown = true;
            // Objects stay alive after this: no OnDisable or OnDestroy follows. Unity, on
            // quitting, destroys every object after OnApplicationQuit, which sends those messages.
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.destroyed && mb.awoken) Send(mb, Msg.OnApplicationQuit);
            PlayerPrefs.Save();
        }

        /// <summary>Host: destroys every object and clears the loop, the clock, the scene and the resource cache.</summary>
        public static void Reset()
        {
            foreach (GameObject go in GameObject.live.ToArray())
                if (go.transformRef.parentRef == null) DestroyNow(go);
            GameObject.live.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            pendingDestroy.Clear();
            animationEvents.Clear();
            contacts.Clear();
            Collider2D.all.Clear();
            while (messages.TryDequeue(out _)) { }
            Resources.cache.Clear();
            SceneManager.Clear();
            quitRequested = shutDown = false;
            lastFrameAt = -1;
            Time.time = Time.deltaTime = Time.unscaledDeltaTime = 0f;
            Time.frameCount = 0;
            Time.timeScale = 1f;
        }

        /// <summary>As Unity's Java side does: from any thread, queues a call of methodName(message) on the
        /// MonoBehaviours of the active object named gameObjectName; it runs at the start of the next frame.</summary>
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            messages.Enqueue(new[] { gameObjectName, methodName, message });
        }

        internal static void RequestQuit() { quitRequested = true; }

        // --- messages ---

        internal static MethodInfo FindMethod(Type type, string name, Type argType)
        {
            const BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Type[] args = argType == null ? Type.EmptyTypes : new[] { argType };
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, flags, null, args, null);
                if (m != null) return m;
            }
            return null;
        }

        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null); }
            catch (Exception e) { Debug.LogException(e); return null; }
        }

        static MethodInfo Message(MonoBehaviour mb, Msg msg)
        {
            Type t = mb.GetType();
            if (!messageCache.TryGetValue(t, out MethodInfo[] found))
            {
                string[] names = Enum.GetNames(typeof(Msg));
                found = new MethodInfo[names.Length];
                for (int i = 0; i < names.Length; i++) found[i] = FindMethod(t, names[i], i > (int)Msg.OnApplicationQuit ? typeof(Collider2D) : null);
                messageCache[t] = found;
            }
            return found[(int)msg];
        }

        static void Send(MonoBehaviour mb, Msg msg, Collider2D other = null)
        {
            MethodInfo m = Message(mb, msg);
            if (m != null) Call(mb, m, msg > Msg.OnApplicationQuit ? new object[] { other } : null);
        }

        // The object became active (or the component was added to an active object): Awake once, then OnEnable.
        internal static void Wake(MonoBehaviour mb)
        {
            if (mb.destroyed || !mb.gameObjectRef.activeInHierarchy) return;
            if (!mb.awoken)
            {
                mb.awoken = true;
                Send(mb, Msg.Awake);
            }
            UpdateEnabled(mb);
        }

        internal static void UpdateEnabled(MonoBehaviour mb)
        {
            bool want = mb.awoken && !mb.destroyed && mb.enabled && mb.gameObjectRef.activeInHierarchy;
            if (want == mb.onEnableSent) return;
            mb.onEnableSent = want;
            Send(mb, want ? Msg.OnEnable : Msg.OnDisable);
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
                if (nowActive) Wake(mb);
                else
                {
                    UpdateEnabled(mb);
                    StopCoroutines(mb);
                }
            }
            foreach (Transform ch in go.transformRef.children.ToArray())
                if (ch.gameObjectRef.activeSelfFlag) ActiveChanged(ch.gameObjectRef, nowActive);
        }

        static void StartIfDue(MonoBehaviour mb)
        {
            if (mb.started || !mb.onEnableSent) return;
            mb.started = true;
            MethodInfo m = Message(mb, Msg.Start);
            if (m != null && Call(mb, m, null) is IEnumerator routine && mb.gameObjectRef.activeInHierarchy)
                StartCoroutine(mb, routine);
        }

        // --- trigger contacts ---

        // A plain overlap pass over the active, enabled box and circle colliders: a pair that Unity would report
        // (Collider2D.Reports) and that overlaps is a contact; its start, each frame it lasts and its end (by moving
        // apart, or when a collider is disabled, deactivated or destroyed) call OnTriggerEnter2D, OnTriggerStay2D and
        // OnTriggerExit2D on the MonoBehaviours (enabled or not) of both objects, each with the other collider.
        static void RunContacts()
        {
            Collider2D.all.RemoveAll(c => c.destroyed);
            List<Collider2D> live = Collider2D.all.FindAll(c => (c is BoxCollider2D || c is CircleCollider2D) && c.isActiveAndEnabled);
            var now = new Dictionary<long, Collider2D[]>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                    if (Collider2D.Reports(live[i], live[j]) && Collider2D.Overlap(live[i], live[j]))
                        now[Math.Min(live[i].id, live[j].id) * (long)int.MaxValue + Math.Max(live[i].id, live[j].id)] = new[] { live[i], live[j] };
            foreach (KeyValuePair<long, Collider2D[]> gone in contacts)
                if (!now.ContainsKey(gone.Key)) Touch(gone.Value, Msg.OnTriggerExit2D);
            foreach (KeyValuePair<long, Collider2D[]> pair in now)
                Touch(pair.Value, contacts.ContainsKey(pair.Key) ? Msg.OnTriggerStay2D : Msg.OnTriggerEnter2D);
            contacts = now;
        }

        static void Touch(Collider2D[] pair, Msg msg)
        {
            for (int k = 0; k < 2; k++)
                if (!pair[k].gameObjectRef.destroyed)
                    foreach (Component c in pair[k].gameObjectRef.components.ToArray())
                        if (c is MonoBehaviour mb && !mb.destroyed) Send(mb, msg, pair[1 - k]);
        }

        // --- animation events ---

        internal static void AddAnimationEvent(Animator animator, Action handler)
        {
            animationEvents.Add(new KeyValuePair<Animator, Action>(animator, handler));
        }

        static void RunAnimationEvents()
        {
            KeyValuePair<Animator, Action>[] due = animationEvents.ToArray();
            animationEvents.Clear();
            foreach (var e in due)
            {
                if (e.Key.destroyed || !e.Key.isActiveAndEnabled) continue;
                try { e.Value(); }
                catch (Exception ex) { Debug.LogException(ex); }
            }
        }

        // --- Invoke ---

        internal sealed class InvokeEntry
        {
            internal MonoBehaviour owner;
            internal string method;
            internal float at, repeat;
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToArray())
            {
                if (!invokes.Contains(e) || Time.time < e.at) continue;
                if (e.owner.destroyed) { invokes.Remove(e); continue; }
                if (e.repeat > 0) e.at += e.repeat;
                else invokes.Remove(e);
                MethodInfo m = FindMethod(e.owner.GetType(), e.method, null);
                if (m == null) Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
                else Call(e.owner, m, null);
            }
        }

        // --- coroutines ---

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines)
                if (co.owner == (object)owner) co.done = true;
        }

        // Runs the coroutine to its next yield; a yielded IEnumerator runs nested, in place.
        static void Step(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.done = true; return; }
                if (co.done) return;
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) co.done = true;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.waitFor = y;
                co.yieldFrame = Time.frameCount;
                if (y is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                return;
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || (co.waitFor is WaitForEndOfFrame) != endOfFrame) continue;
                if (co.owner.destroyed || !co.owner.gameObjectRef.activeInHierarchy) { co.done = true; continue; }
                object y = co.waitFor;
                bool ready = endOfFrame
                    || (Time.frameCount > co.yieldFrame
                        && (!(y is WaitForSeconds) || Time.time >= co.resumeAt)
                        && (!(y is Coroutine c) || c.done)
                        && (!(y is AsyncOperation op) || op.isDone));
                if (ready) Step(co);
            }
        }

        // --- destroy ---

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            if (!Object.IsNull(obj)) pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        internal static void DestroyNow(Object o)
        {
            if (Object.IsNull(o)) return;
            if (o is GameObject go)
            {
                var tree = new List<GameObject>();
                CollectTree(go.transformRef, tree);
                foreach (GameObject g in tree)
                    foreach (Component c in g.components.ToArray())
                        if (c is MonoBehaviour mb && mb.onEnableSent) { mb.onEnableSent = false; Send(mb, Msg.OnDisable); }
                foreach (GameObject g in tree)
                    foreach (Component c in g.components.ToArray()) EndComponent(c);
                foreach (GameObject g in tree) g.destroyed = true;
                go.transformRef.Attach(null);
            }
            else if (o is Transform)
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component comp)
            {
                if (comp is MonoBehaviour mb && mb.onEnableSent) { mb.onEnableSent = false; Send(mb, Msg.OnDisable); }
                EndComponent(comp);
                comp.gameObjectRef.components.Remove(comp);
            }
            else o.destroyed = true;
        }

        static void CollectTree(Transform t, List<GameObject> tree)
        {
            tree.Add(t.gameObjectRef);
            foreach (Transform ch in t.children.ToArray()) CollectTree(ch, tree);
        }

        static void EndComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb)
            {
                StopCoroutines(mb);
                invokes.RemoveAll(i => i.owner == (object)mb);
                if (mb.awoken) Send(mb, Msg.OnDestroy);
            }
            c.destroyed = true;
        }

        internal static void Compact()
        {
            GameObject.live.RemoveAll(g => g.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            coroutines.RemoveAll(c => c.done);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        public static float realtimeSinceStartup { get { return (float)PlayerLoop.clock.Elapsed.TotalSeconds; } }
    }

    public class YieldInstruction { }

    /// <summary>A yield instruction the coroutine re-checks each frame while keepWaiting is true.</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitFor;
        internal float resumeAt;
        internal int yieldFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
            stack.Push(routine);
        }

        internal void Stop() { done = true; }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        internal float progressValue;

        public bool isDone { get { return done; } }
        public float progress { get { return done ? 1f : progressValue; } }
        public bool allowSceneActivation { get; set; } = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal string sceneName;
        public string name { get { return sceneName; } }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string activeName = "";
        static string pending;
        static AsyncOperation pendingOp;

        /// <summary>Host: the builder called when the scene of this name loads (it creates the scene's objects).</summary>
        public static void RegisterBuilder(string sceneName, Action build) { builders[sceneName] = build; }

        public static Scene GetActiveScene() { return new Scene { sceneName = activeName }; }

        public static void LoadScene(string sceneName) { Request(sceneName, null); }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Request(sceneName, op);
            return op;
        }

        /// <summary>
        /// Every load here replaces the current scene, with no counterpart to Unity's
        /// LoadSceneMode.Additive for loading a scene alongside the open ones.
        /// </summary>
        static void Request(string sceneName, AsyncOperation op)
        {
            if (!builders.ContainsKey(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded: no builder is registered for it (SceneManager.RegisterBuilder)");
                return;
            }
            pending = sceneName;
            pendingOp = op;
        }

        internal static void Progress() { if (pendingOp != null) pendingOp.progressValue = 0.9f; }

        // At the end of the frame: destroy every root not kept by DontDestroyOnLoad, then build the new scene.
        internal static void LoadPending()
        {
            if (pending == null || (pendingOp != null && !pendingOp.allowSceneActivation)) return;
            string sceneName = pending;
            AsyncOperation op = pendingOp;
            pending = null;
            pendingOp = null;
            foreach (GameObject go in GameObject.live.ToArray())
                if (!go.destroyed && go.transformRef.parentRef == null && !go.keepOnLoad && !go.asset) PlayerLoop.DestroyNow(go);
            PlayerLoop.Compact();
            activeName = sceneName;
            try { builders[sceneName](); }
            catch (Exception e) { Debug.LogException(e); }
            if (op != null) op.done = true;
        }

        internal static void Clear()
        {
            activeName = "";
            pending = null;
            pendingOp = null;
        }
    }
}
