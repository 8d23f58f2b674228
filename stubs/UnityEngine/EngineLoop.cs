// Stand-in for the Unity engine (not Unity itself): the frame loop that the host steps with a fixed
// time step, calling Awake, Start, FixedUpdate and Update, Invoke and coroutines as Unity would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal Func<bool> ready = () => true;
        internal bool done;
        internal int movedAt;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
    }

    /// <summary>The host's side of the engine: it steps frames, keeps the log and resets the scene.</summary>
    public static class EngineLoop
    {
        public static float FixedStep = 1f / 30f;
        public static readonly List<string> Log = new List<string>();
        public static Action<string> Echo;

        class Pending { public MonoBehaviour target; public string method; public float due, rate; }

        static readonly List<Pending> invokes = new List<Pending>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static int frame;

        public static void Write(string line)
        {
            Log.Add(line);
            Echo?.Invoke(line);
        }

        public static IEnumerable<GameObject> SceneObjects { get { return Scene.objects.ToList(); } }

        /// <summary>Empties the scene, the clock, the asset cache and the saved settings read so far.</summary>
        public static void Reset()
        {
            Scene.objects.Clear();
            invokes.Clear();
            coroutines.Clear();
            Log.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            Resources.cache.Clear();
            PlayerPrefs.Reload();
            Input.mousePosition = Input.lastFrameMousePosition = default(Vector3);
        }

        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds - 0.0001f; t += FixedStep) Step();
        }

        public static void Step()
        {
            Time.deltaTime = FixedStep;
            Time.time += FixedStep;
            frame++;
            foreach (MonoBehaviour b in Live())
            {
                if (!b.started && Live(b))
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            foreach (string message in new[] { "FixedUpdate", "Update" })
            {
                // FixedUpdate runs exactly once before Update in each step, with the same
                // deltaTime; Unity runs FixedUpdate zero or more times per frame on its own fixed
                // timestep.
                foreach (MonoBehaviour b in Live().Where(b => b.started)) if (Live(b)) Call(b, message);
            }
            foreach (Pending p in invokes.Where(p => p.due <= Time.time + 0.0001f).ToList())
            {
                if (p.rate < 0) invokes.Remove(p); else p.due += Math.Max(p.rate, FixedStep);
                if (!p.target.Dead) Call(p.target, p.method, true);
            }
            foreach (Coroutine c in coroutines.ToList())
            {
                if (c.owner.Dead) coroutines.Remove(c);
                else if (c.movedAt < frame && c.owner.gameObject.activeInHierarchy && c.ready()) MoveNext(c);
            }
            Input.lastFrameMousePosition = Input.mousePosition;
        }

        static bool Live(MonoBehaviour b) { return !b.Dead && b.enabled && b.gameObject.activeInHierarchy; }

        static List<MonoBehaviour> Live()
        {
            return Scene.objects.ToList().Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(Live).ToList();
        }

        // Awake, once, for each component of an object that has just become active in the scene.
        internal static void Wake(GameObject go)
        {
            if (go.isPrefab || go.destroyed || !go.activeInHierarchy) return;
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (b.awoken) continue;
                b.awoken = true;
                Call(b, "Awake");
            }
            foreach (Transform child in go.transform.children.ToList()) Wake(child.gameObject);
        }

        internal static void Schedule(MonoBehaviour target, string method, float time, float rate)
        {
            invokes.Add(new Pending { target = target, method = method, due = Time.time + time, rate = rate });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine(owner, routine);
            coroutines.Add(c);
            MoveNext(c);
            return c;
        }

        static void MoveNext(Coroutine c)
        {
            bool more;
            c.movedAt = frame;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (Exception e)
            {
                Error(e);
                more = false;
            }
            if (!more)
            {
                c.done = true;
                coroutines.Remove(c);
                return;
            }
            object current = c.routine.Current;
            if (current is WaitForSeconds w)
            {
                float until = Time.time + w.seconds;
                c.ready = () => Time.time >= until - 0.0001f;
            }
            else if (current is WWW www)
            {
                c.ready = () => { www.Complete(); return true; };
            }
            else if (current is Coroutine inner)
            {
                c.ready = () => inner.done;
            }
            else
            {
                c.ready = () => true;
            }
        }

        // Calls a message by name, private methods too; an exception is logged and the loop goes on.
        static void Call(MonoBehaviour b, string method, bool mustExist = false)
        {
            MethodInfo m = null;
            for (Type t = b.GetType(); t != null && m == null; t = t.BaseType)
            {
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            if (m == null)
            {
                if (mustExist) Write("Trying to Invoke method: " + b.GetType().Name + "." + method + " couldn't be called.");
                return;
            }
            try
            {
                object result = m.Invoke(b, null);
                if (result is IEnumerator routine) StartCoroutine(b, routine);
            }
            catch (TargetInvocationException e)
            {
                Error(e.InnerException);
            }
        }

        internal static void Error(Exception e)
        {
            Write(e.GetType().Name + ": " + e.Message);
        }
    }
}
