// Stand-in for Unity's player loop, driven by the host (example/) one frame at a time: Awake when a script is added,
// Start before its first Update, Update every frame, then the Invokes (those of this frame's Updates too) and the
// coroutines of earlier frames that are due on game time (scaled by Time.timeScale), and at the end of the frame
// a scene load asked for by Application.LoadLevel.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        class Pending
        {
            public MonoBehaviour script;
            public string methodName;
            public IEnumerator routine;
            public double due;
            public int frame;
        }

        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<Pending> pending = new List<Pending>();
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static double gameTime;
        static int frameCount;
        internal static string sceneToLoad;

        internal static void Add(MonoBehaviour script)
        {
            scripts.Add(script);
            script.Call("Awake");
        }

        internal static void Schedule(MonoBehaviour script, string methodName, IEnumerator routine, float delay)
        {
            pending.Add(new Pending { script = script, methodName = methodName, routine = routine, due = gameTime + delay, frame = frameCount });
        }

        // Runs a coroutine up to its next yield, and waits there for the seconds it asks, or for the next frame.
        internal static void Resume(MonoBehaviour script, IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                Schedule(script, null, routine, wait == null ? 0f : wait.seconds);
            }
        }

        internal static bool IsKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        // The key goes down in the next frame, and only in that one.
        public static void KeyDown(KeyCode key)
        {
            keysDown.Add(key);
        }

        // Ends the scene: its scripts, their Invokes and coroutines. Static fields keep their values.
        public static void Clear()
        {
            scripts.Clear();
            pending.Clear();
            keysDown.Clear();
            sceneToLoad = null;
        }

        // Runs one frame of the given seconds; tells whether a scene was loaded at its end.
        public static bool Frame(float seconds)
        {
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            gameTime += Time.deltaTime;
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (!script.started && script.gameObject.activeSelf)
                {
                    script.started = true;
                    script.Call("Start");
                }
            }
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (script.started && script.gameObject.activeSelf)
                {
                    script.Call("Update");
                }
            }
            List<Pending> due = pending.FindAll(p => p.due <= gameTime && (p.routine == null || p.frame < frameCount));
            pending.RemoveAll(due.Contains);
            foreach (Pending p in due)
            {
                if (p.routine == null)
                {
                    p.script.Call(p.methodName);
                }
                else
                {
                    Resume(p.script, p.routine);
                }
            }
            keysDown.Clear();
            if (sceneToLoad == null)
            {
                return false;
            }
            string scene = sceneToLoad;
            Clear();
            SceneManager.sceneLoader(scene);
            return true;
        }
    }
}
