// Stand-in for the Unity engine's player loop: Awake when a script is added, Start before its
// first Update, Update each frame on the enabled scripts of active objects, and coroutines
// stepped each frame. A host calls Frame; nothing here draws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Every frame advances time by this fixed 0.02 s, unlike Unity, where the frame time
        /// follows the real frame rate.
        /// </summary>
        public const float FrameTime = 0.02f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static int frameCount;

        public static ReadOnlyCollection<GameObject> Objects { get { return objects.AsReadOnly(); } }

        // Empties the scene and sets time, input, level and camera back to their start.
        public static void Reset()
        {
            objects.Clear();
            scripts.Clear();
            routines.Clear();
            Time.Reset();
            Input.Clear();
            Application.Reset();
            Vuforia.CameraDevice.Reset();
        }

        public static void Frame()
        {
            frameCount++;
            Time.Advance(FrameTime);
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (!script.started && Runs(script))
                {
                    script.started = true;
                    Call(script, "Start", null);
                }
            }
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (script.started && Runs(script))
                {
                    Call(script, "Update", null);
                }
            }
            StepRoutines(false);
            StepRoutines(true);
            Input.Clear();
        }

        /// <summary>
        /// Awake runs as soon as the script is added, even on an inactive object, unlike Unity,
        /// which holds Awake back until the object becomes active.
        /// </summary>
        internal static void Awake(MonoBehaviour script)
        {
            scripts.Add(script);
            Call(script, "Awake", null);
        }

        // Calls a script's method of that name with no argument or one; false when it has none.
        internal static bool Call(Component target, string methodName, object argument)
        {
            MethodInfo method = FindMethod(target.GetType(), methodName);
            if (method == null)
            {
                return false;
            }
            try
            {
                method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { argument });
            }
            catch (Exception e)
            {
                LogException(e is TargetInvocationException ? e.InnerException : e);
            }
            return true;
        }

        internal static MethodInfo FindMethod(Type type, string methodName)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name == methodName && method.GetParameters().Length <= 1)
                    {
                        return method;
                    }
                }
            }
            return null;
        }

        // Runs the routine up to its first yield at once, as the engine does.
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            if (Advance(routine))
            {
                routines.Add(routine);
            }
            return routine.handle;
        }

        private static bool Runs(MonoBehaviour script)
        {
            return script.enabled && script.gameObject.activeInHierarchy;
        }

        private static void StepRoutines(bool endOfFrame)
        {
            foreach (Routine routine in routines.ToArray())
            {
                if (!routine.owner.gameObject.activeInHierarchy)
                {
                    routines.Remove(routine);
                }
                else if (Ready(routine, endOfFrame) && !Advance(routine))
                {
                    routines.Remove(routine);
                }
            }
        }

        private static bool Ready(Routine routine, bool endOfFrame)
        {
            object wait = routine.body.Current;
            if (wait is WaitForEndOfFrame)
            {
                return endOfFrame;
            }
            if (endOfFrame || routine.frame == frameCount)
            {
                return false;
            }
            if (wait is WaitForSeconds)
            {
                return Time.now >= routine.until - 1e-6;
            }
            Coroutine other = wait as Coroutine;
            return other == null || other.done;
        }

        private static bool Advance(Routine routine)
        {
            bool more;
            try
            {
                more = routine.body.MoveNext();
            }
            catch (Exception e)
            {
                LogException(e);
                more = false;
            }
            if (!more)
            {
                routine.handle.done = true;
                return false;
            }
            routine.frame = frameCount;
            WaitForSeconds seconds = routine.body.Current as WaitForSeconds;
            if (seconds != null)
            {
                routine.until = Time.now + seconds.seconds;
            }
            return true;
        }

        private static void LogException(Exception e)
        {
            Debug.Log(e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
        }

        private sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public readonly Coroutine handle = new Coroutine();
            public int frame;
            public double until;
        }
    }
}
