// Stand-in for the Unity engine: only the members of UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement and
// UnityEngine.Advertisements that the game's scripts call. Unity itself does not run here and is not rebuilt;
// PlayerLoop.cs runs the scripts as Unity does, driven by the host (example/).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class GameObject : Object
    {
        bool active = true;
        public readonly Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            transform.name = name;
        }

        public bool activeSelf { get { return active; } }

        public void SetActive(bool value)
        {
            // Only sets the flag, where Unity also calls OnEnable or OnDisable on the object's
            // scripts; PlayerLoop reads activeSelf to hold back Start and Update.
            active = value;
        }

        // Adds the script and calls its Awake, as Unity does when a scene loads it.
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // Awake runs through PlayerLoop.Add even on an inactive object, while Unity waits
            // until the object first becomes active.
            T script = new T();
            script.name = name;
            script.gameObject = this;
            PlayerLoop.Add(script);
            return script;
        }
    }

    public class MonoBehaviour : Component
    {
        public GameObject gameObject;
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.Schedule(this, methodName, null, time);
        }

        public void StartCoroutine(string methodName)
        {
            PlayerLoop.Resume(this, (System.Collections.IEnumerator)Call(methodName));
        }

        internal object Call(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            return method == null ? null : method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        /// <summary>
        /// Settable here and written by PlayerLoop each frame; in Unity it is read-only.
        /// </summary>
        public static float deltaTime;
    }

    public static class Mathf
    {
        public static int Max(int a, int b)
        {
            return Math.Max(a, b);
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return PlayerLoop.IsKeyDown(key);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        // The host listens here to end when the game quits.
        public static event Action quitting;

        public static void OpenURL(string url)
        {
            // Only logs the link, where Unity opens it.
            Debug.Log("Application.OpenURL(\"" + url + "\")");
        }

        public static void Quit()
        {
            PlayerPrefs.Save();
            Debug.Log("Application.Quit()");
            if (quitting != null)
            {
                quitting();
            }
        }

        // Takes effect at the end of the frame.
        public static void LoadLevel(string name)
        {
            PlayerLoop.sceneToLoad = name;
        }
    }

    // Kept in a plain text file in the working folder, one key=value a line, read at first use.
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
                    {
                        int equals = line.IndexOf('=');
                        if (equals > 0)
                        {
                            values[line.Substring(0, equals)] = line.Substring(equals + 1);
                        }
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string value;
            int number;
            return Values.TryGetValue(key, out value) && int.TryParse(value, out number) ? number : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string GetString(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in Values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(file, lines);
        }
    }

    public class Animator : Component
    {
    }

    public class AudioSource : Component
    {
        public void Play()
        {
            // Plays no sound, where Unity plays the source's clip; it only logs the source's name.
            Debug.Log("AudioSource " + name + " plays");
        }
    }

    public static class AudioListener
    {
        static bool paused;

        public static bool pause
        {
            get { return paused; }
            set
            {
                if (value != paused)
                {
                    // Only logs the change, where Unity pauses or resumes all audio.
                    Debug.Log(value ? "AudioListener: sound off" : "AudioListener: sound on");
                }
                paused = value;
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class InputField : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The host sets how a scene is loaded; Application.LoadLevel loads through it.
        public static Action<string> sceneLoader;
    }
}

namespace UnityEngine.Advertisements
{
    // texxx.cs imports this namespace and calls nothing in it.
    public static class Advertisement
    {
    }
}
