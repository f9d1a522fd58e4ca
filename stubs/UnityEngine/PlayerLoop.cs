// Stand-in for the Unity engine: the player loop, MonoBehaviour messages, Invoke and coroutines on
// a game clock that the host advances in fixed frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        internal static double clock;

        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;

        public static float time
        {
            get { return (float)clock; }
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        private class Invocation
        {
            public string method;
            public double at;
            public float repeatRate;
        }

        internal class Routine
        {
            public string method;
            public Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public double wakeAt;
            public int frame;
        }

        internal bool started;
        private List<Invocation> invocations = new List<Invocation>();
        internal List<Routine> routines = new List<Routine>();

        internal override void Reset()
        {
            started = false;
            invocations = new List<Invocation>();
            routines = new List<Routine>();
        }

        public void Invoke(string methodName, float time)
        {
            invocations.Add(new Invocation { method = methodName, at = Time.clock + time, repeatRate = -1 });
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invocations.Add(new Invocation { method = methodName, at = Time.clock + time, repeatRate = repeatRate });
        }

        public void CancelInvoke(string methodName)
        {
            invocations.RemoveAll(i => i.method == methodName);
        }

        /// <summary>
        /// Runs the named coroutine at once up to its first yield, then resumes it each frame.
        /// </summary>
        public void StartCoroutine(string methodName)
        {
            // This StartCoroutine returns nothing and only takes methods without parameters,
            // unlike Unity's, which returns a Coroutine and can pass one argument.
            Routine r = new Routine { method = methodName, frame = PlayerLoop.frameCount };
            r.stack.Push((IEnumerator)Method(GetType(), methodName).Invoke(this, null));
            if (Step(r))
            {
                routines.Add(r);
            }
        }

        public void StopCoroutine(string methodName)
        {
            routines.RemoveAll(r => r.method == methodName);
        }

        private bool Step(Routine r)
        {
            while (r.stack.Count > 0)
            {
                IEnumerator top = r.stack.Peek();
                if (!top.MoveNext())
                {
                    r.stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    r.stack.Push(nested);
                    continue;
                }
                r.wakeAt = Time.clock + (top.Current is WaitForSeconds w ? w.seconds : 0);
                return true;
            }
            return false;
        }

        internal void RunInvocations()
        {
            foreach (Invocation i in invocations.ToList())
            {
                if (i.at > Time.clock + PlayerLoop.Epsilon || !invocations.Contains(i) || destroyed)
                {
                    continue;
                }
                if (i.repeatRate > 0)
                {
                    i.at += i.repeatRate;
                }
                else
                {
                    invocations.Remove(i);
                }
                PlayerLoop.Send(this, i.method);
            }
        }

        internal void RunRoutines()
        {
            foreach (Routine r in routines.ToList())
            {
                if (r.frame == PlayerLoop.frameCount || r.wakeAt > Time.clock + PlayerLoop.Epsilon || !routines.Contains(r) || destroyed)
                {
                    continue;
                }
                r.frame = PlayerLoop.frameCount;
                bool alive;
                try
                {
                    alive = Step(r);
                }
                catch (Exception e)
                {
                    PlayerLoop.Report(e);
                    alive = false;
                }
                if (!alive)
                {
                    routines.Remove(r);
                }
            }
        }

        internal static MethodInfo Method(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                MethodInfo m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    return m;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The host's side of the engine: each call to Frame advances the game clock by one fixed frame
    /// and runs the scripts as Unity's player loop does.
    /// </summary>
    public static class PlayerLoop
    {
        internal const int FramesPerSecond = 60;
        internal const double Epsilon = 1e-6;
        internal static int frameCount;
        internal static List<Object> destroyQueue = new List<Object>();
        private static GameObject hovered;

        public static void Frame()
        {
            frameCount++;
            // Here deltaTime is always timeScale/60, so each frame adds exactly that to the clock,
            // unlike Unity, where it follows the measured frame time.
            Time.deltaTime = Time.timeScale / FramesPerSecond;
            Time.clock += Time.deltaTime;
            SendMouseEvents();
            List<MonoBehaviour> all = GameObject.ActiveObjects().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in all.Where(b => b.enabled && !b.started))
            {
                b.started = true;
                Send(b, "Start");
            }
            ForEachRunning(all, b => Send(b, "Update"));
            ForEachRunning(all, b => b.RunInvocations());
            // Routines of an inactive object are only skipped and resume once it is active again,
            // unlike Unity, which stops coroutines when the GameObject is deactivated.
            ForEachRunning(all, b => b.RunRoutines());
            ForEachRunning(all, b => Send(b, "LateUpdate"));
            foreach (Object o in destroyQueue.ToList())
            {
                Object.DestroyNow(o);
            }
            destroyQueue.Clear();
        }

        /// <summary>
        /// Runs as many frames as make up the given seconds of game time.
        /// </summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds * FramesPerSecond);
            for (int i = 0; i < frames; i++)
            {
                Frame();
            }
        }

        private static void ForEachRunning(List<MonoBehaviour> all, Action<MonoBehaviour> action)
        {
            foreach (MonoBehaviour b in all)
            {
                if (!b.destroyed && b.started && b.gameObject.activeInHierarchy)
                {
                    action(b);
                }
            }
        }

        /// <summary>
        /// Calls a message method by name, private ones included; Update and LateUpdate go only to
        /// enabled behaviours. An exception is printed and the loop goes on, as in Unity.
        /// </summary>
        internal static void Send(MonoBehaviour b, string message)
        {
            if ((message == "Update" || message == "LateUpdate") && !b.enabled)
            {
                return;
            }
            MethodInfo m = MonoBehaviour.Method(b.GetType(), message);
            try
            {
                m?.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        internal static void Report(Exception e)
        {
            // Only the exception's type name and message are logged, with no stack trace, unlike
            // Unity's console.
            Debug.Log(e.GetType().Name + ": " + e.Message);
        }

        /// <summary>
        /// OnMouseEnter and OnMouseExit go to the behaviours of the object that comes under, or
        /// leaves, the pointer.
        /// </summary>
        private static void SendMouseEvents()
        {
            GameObject under = null;
            // Only Camera.main is cast through and only OnMouseEnter and OnMouseExit are sent,
            // unlike Unity, which also sends OnMouseOver, OnMouseDown, OnMouseUp and OnMouseDrag.
            if (Camera.main != null && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, float.PositiveInfinity))
            {
                under = hit.collider.gameObject;
            }
            if (under == hovered)
            {
                return;
            }
            GameObject left = hovered;
            hovered = under;
            if (left != null)
            {
                left.components.OfType<MonoBehaviour>().ToList().ForEach(b => Send(b, "OnMouseExit"));
            }
            if (under != null)
            {
                under.components.OfType<MonoBehaviour>().ToList().ForEach(b => Send(b, "OnMouseEnter"));
            }
        }
    }
}
