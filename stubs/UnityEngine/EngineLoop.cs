// Stand-in for Unity's player loop on a simulated clock (EngineLoop is not Unity API: the host
// drives it), and for Unity's Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public const float FrameSeconds = 0.02f;
        const double FrameStep = 0.02;
        const double Epsilon = 1e-6;

        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> startPending = new List<MonoBehaviour>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methodCache = new Dictionary<(Type, string, int), MethodInfo>();
        static List<(MonoBehaviour, MethodInfo)> updaters;
        static bool begun;
        static int frame;
        static double nextDue;        // no waiting routine is due before this time
        static bool routinesAdded;    // a routine started since the last pass

        internal static double clock;

        public static IReadOnlyList<MonoBehaviour> Behaviours
        {
            get { return behaviours; }
        }

        // Set by Application.Quit; Run stops after the frame in which it was asked.
        public static bool QuitRequested { get; internal set; }

        public static void Clear()
        {
            foreach (Coroutine r in routines) r.done = true;
            routines.Clear();
            behaviours.Clear();
            startPending.Clear();
            updaters = null;
            begun = false;
            frame = 0;
            clock = 0;
            nextDue = 0;
            routinesAdded = false;
            QuitRequested = false;
            Time.timeScale = 1f;
            Input.Clear();
            PlayerPrefs.Forget();
            Firebase.Messaging.FirebaseMessaging.Forget();
            GooglePlayGames.PlayGamesPlatform.Forget();
            Facebook.Unity.FB.Forget();
            UTNotifications.Manager.Forget();
        }

        // Awake and OnEnable of each behaviour in scene order, then OnApplicationPause(false),
        // then Start of all.
        public static void Begin()
        {
            begun = true;
            MonoBehaviour[] scene = behaviours.ToArray();
            startPending.AddRange(scene);
            foreach (MonoBehaviour b in scene)
            {
                Call(b, "Awake");
                Call(b, "OnEnable");
            }
            foreach (MonoBehaviour b in scene) Call(b, "OnApplicationPause", false);
            RunPendingStarts();
        }

        // Runs frames until Time.time has advanced by the given seconds. While time is stopped
        // (timeScale 0) frames still run and count as unscaled time, so this always ends.
        public static void Run(float seconds)
        {
            double start = clock;
            double stopped = 0;
            while (clock - start + stopped < seconds - Epsilon && !QuitRequested)
            {
                if (Time.timeScale <= 0f) stopped += FrameStep;
                Frame();
            }
        }

        // Calls the method of that name (public or private) on every behaviour that declares it.
        public static void Send(string message, params object[] args)
        {
            foreach (MonoBehaviour b in behaviours.ToArray()) Call(b, message, args);
        }

        static void Frame()
        {
            frame++;
            if (Time.timeScale > 0f) clock += FrameStep * Time.timeScale;
            Input.BeginFrame();
            RunPendingStarts();
            if (updaters == null)
            {
                updaters = new List<(MonoBehaviour, MethodInfo)>();
                foreach (MonoBehaviour b in behaviours)
                {
                    MethodInfo update = FindMethod(b.GetType(), "Update", 0);
                    if (update != null) updaters.Add((b, update));
                }
            }
            foreach ((MonoBehaviour b, MethodInfo update) in updaters)
            {
                if (b.enabled && (b.gameObject == null || b.gameObject.activeSelf)) Invoke(b, update, null);
            }
            RunRoutines();
            Input.EndFrame();
        }

        static void RunPendingStarts()
        {
            while (startPending.Count > 0)
            {
                MonoBehaviour b = startPending[0];
                startPending.RemoveAt(0);
                Call(b, "Start");
            }
        }

        // Resumes every routine whose wait is over, over a snapshot: routines may start or stop
        // others meanwhile. The pass is skipped while nothing can be due.
        static void RunRoutines()
        {
            if (!routinesAdded && clock < nextDue - Epsilon) return;
            routinesAdded = false;
            double due = double.MaxValue;
            foreach (Coroutine r in routines.ToArray())
            {
                if (r.done) continue;
                bool ready = frame > r.waitFrame && (r.waitFor != null ? r.waitFor.done : clock >= r.resumeAt - Epsilon);
                if (ready) Step(r);
                if (!r.done) due = Math.Min(due, r.waitFor != null ? 0 : r.resumeAt);
            }
            nextDue = routinesAdded ? 0 : due;
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null)
            {
                Debug.LogError("Coroutine couldn't be started: the routine is null");
                return null;
            }
            if (owner.gameObject != null && !owner.gameObject.activeSelf)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine r = new Coroutine(owner, methodName, routine);
            routines.Add(r);
            routinesAdded = true;
            Step(r);
            return r;
        }

        internal static void StopRoutines(Predicate<Coroutine> match)
        {
            foreach (Coroutine r in routines.ToArray())
            {
                if (match(r)) Finish(r);
            }
        }

        // Runs the routine to its next yield. A yielded IEnumerator is pushed and run at once;
        // when it ends, its parent goes on in the same step.
        static void Step(Coroutine r)
        {
            while (true)
            {
                IEnumerator top = r.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(r);
                    return;
                }
                if (r.done) return;
                if (!more)
                {
                    r.stack.Pop();
                    if (r.stack.Count == 0)
                    {
                        Finish(r);
                        return;
                    }
                    continue;
                }
                object yielded = top.Current;
                if (yielded is IEnumerator nested)
                {
                    r.stack.Push(nested);
                    continue;
                }
                r.waitFrame = frame;
                r.waitFor = yielded as Coroutine;
                r.resumeAt = yielded is WaitForSeconds wait ? clock + wait.seconds : 0;
                return;
            }
        }

        static void Finish(Coroutine r)
        {
            r.done = true;
            routines.Remove(r);
        }

        internal static void Register(MonoBehaviour b)
        {
            behaviours.Add(b);
            updaters = null;
            if (begun)
            {
                Call(b, "Awake");
                Call(b, "OnEnable");
                startPending.Add(b);
            }
        }

        static void Call(MonoBehaviour b, string name, params object[] args)
        {
            MethodInfo method = FindMethod(b.GetType(), name, args.Length);
            if (method != null) Invoke(b, method, args);
        }

        static void Invoke(MonoBehaviour b, MethodInfo method, object[] args)
        {
            try
            {
                method.Invoke(b, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        // A method declared on the class or a base class below MonoBehaviour, any visibility.
        internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
        {
            var key = (type, name, parameterCount);
            if (methodCache.TryGetValue(key, out MethodInfo found)) return found;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(flags))
                {
                    if (m.Name == name && m.GetParameters().Length == parameterCount)
                    {
                        found = m;
                        break;
                    }
                }
            }
            methodCache[key] = found;
            return found;
        }
    }

    public static class Time
    {
        public static float time
        {
            get { return (float)EngineLoop.clock; }
        }

        public static float deltaTime
        {
            // Fixed at 0.02 s times timeScale, unlike Unity, where it is the measured length of
            // the last frame.
            get { return EngineLoop.FrameSeconds * timeScale; }
        }

        public static float timeScale { get; set; } = 1f;
    }
}
