// A stand-in for the part of Unity that hosts the scripts (native code in Unity): the scene, the
// frame loop with its messages, and the coroutines. No drawing, physics, sound output or input.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static double clock;
        static int frameCount;

        /// <summary>Empties the scene and stops every coroutine, for a new start.</summary>
        public static void Clear()
        {
            scene.Clear();
            coroutines.Clear();
            clock = 0;
            frameCount = 0;
            Time.timeScale = 1;
        }

        /// <summary>
        /// Runs one frame of dt seconds: Start once before the first Update of each enabled script
        /// on an active object, then FixedUpdate and Update, then the coroutines whose wait is over.
        /// </summary>
        public static void Frame(float dt)
        {
            frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.deltaTime = dt * Time.timeScale;
            clock += Time.deltaTime;
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject o in scene.ToArray())
            {
                foreach (Component c in o.components.ToArray())
                {
                    if (c is MonoBehaviour script) scripts.Add(script);
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (!script.started && Running(script))
                {
                    script.started = true;
                    Send(script, "Start");
                }
            }
            foreach (string message in new[] { "FixedUpdate", "Update" })
            {
                foreach (MonoBehaviour script in scripts)
                {
                    if (script.started && Running(script)) Send(script, message);
                }
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                // The small margin keeps float frame times from missing a wait by a rounding.
                if (coroutines.Contains(coroutine) && coroutine.frame < frameCount && clock >= coroutine.resumeAt - 1e-4)
                {
                    Step(coroutine);
                }
            }
        }

        /// <summary>Runs frames of 1 / fps seconds for the seconds given.</summary>
        public static void Run(float seconds, int fps = 30)
        {
            for (int i = (int)Math.Round(seconds * fps); i > 0; i--) Frame(1F / fps);
        }

        static bool Running(MonoBehaviour script)
        {
            return script.enabled && script.gameObject.activeSelf;
        }

        internal static void Awake(MonoBehaviour script)
        {
            if (script.awoken) return;
            script.awoken = true;
            Send(script, "Awake");
        }

        /// <summary>Calls the script's method of that name, public or private, if it has one.</summary>
        internal static void Send(MonoBehaviour script, string name, object value = null)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, flags);
                if (method == null) continue;
                object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
                method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
                return;
            }
        }

        /// <summary>Runs the coroutine to its next yield and sets when it resumes.</summary>
        internal static void Step(Coroutine coroutine)
        {
            coroutines.Remove(coroutine);
            if (!coroutine.routine.MoveNext()) return;
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.resumeAt = clock + (wait == null ? 0 : wait.seconds);
            coroutine.frame = frameCount;
            coroutines.Add(coroutine);
        }
    }
}
