// The GamePlay scene as the host loads it, with blank placeholders where the scene file has the game's objects,
// and the steps a player takes in it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Load adds the game's scripts and fills their public fields with named placeholders; Step plays
/// one typed line, runs frames, and reports the screen through Status.
/// </summary>
public static class GamePlayScene
{
    // Long enough for every index the scripts use; arrays that they don't index stay empty.
    static readonly Dictionary<string, int> arrayLengths = new Dictionary<string, int>
    {
        { "grageCarsArray", 5 }, { "levelsArrayo", 16 }, { "selection", 5 }, { "playlock", 4 },
        { "playselection", 6 }, { "allcames", 3 }, { "opponentcars", 2 }, { "s1", 3 },
    };

    /// <summary>
    /// Every GameObject placeholder, array elements included, in creation order; lookups by name
    /// find only the first of two equal names.
    /// </summary>
    public static readonly List<GameObject> placeholders = new List<GameObject>();
    public static readonly List<Text> texts = new List<Text>();
    /// <summary>
    /// Press searches these in order, GUIManager before texxx, so a method both declare goes to
    /// GUIManager.
    /// </summary>
    static MonoBehaviour[] buttonScripts;
    static texxx nameScript;

    public static void Load(string scene)
    {
        // Drops the old scene's scripts, Invokes and coroutines; with sceneLoader set to Load,
        // Application.LoadLevel rebuilds the scene through this method.
        PlayerLoop.Clear();
        SceneManager.sceneLoader = Load;
        placeholders.Clear();
        texts.Clear();
        // Each Add runs Awake at once, in this order, before the fields below are filled; Start
        // runs on the first frame and sees them filled.
        MonoBehaviour[] scripts =
        {
            Add<Changecam>(), Add<GameManager>(), Add<ScoreManager>(), Add<SoundManager>(), Add<Colliderrrrrover>(),
            Add<GUIManager>(), nameScript = Add<texxx>(),
        };
        foreach (MonoBehaviour script in scripts)
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Types Placeholder does not handle, such as the int camIndex, get null and keep
                // their initial value.
                object placeholder = Placeholder(field.FieldType, field.Name);
                if (placeholder != null)
                {
                    field.SetValue(script, placeholder);
                }
            }
        }
        // Changecam's cams got an empty array, since arrayLengths has no entry for it; sharing
        // allcames gives both scripts the same three camera placeholders.
        Changecam.Instance.cams = GUIManager.Instance.allcames;
        buttonScripts = new MonoBehaviour[] { GUIManager.Instance, nameScript };
    }

    static T Add<T>() where T : MonoBehaviour, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static object Placeholder(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            GameObject placeholder = new GameObject(name);
            // Only names starting with lock, or with level and ending in lock, start shown: lock2
            // and level3lock do, levelpannel and playlock[0] do not.
            placeholder.SetActive(name.StartsWith("lock") || (name.StartsWith("level") && name.EndsWith("lock")));
            placeholders.Add(placeholder);
            return placeholder;
        }
        if (type == typeof(GameObject[]) || type == typeof(AudioSource[]))
        {
            int length;
            arrayLengths.TryGetValue(name, out length);
            Array array = Array.CreateInstance(type.GetElementType(), length);
            for (int i = 0; i < length; i++)
            {
                // GameObject elements go through Placeholder again, so levelsArrayo[5] joins
                // placeholders; AudioSource elements are only named, as s1[2].
                array.SetValue(type == typeof(AudioSource[]) ? new AudioSource { name = name + "[" + i + "]" } : Placeholder(typeof(GameObject), name + "[" + i + "]"), i);
            }
            return array;
        }
        if (type == typeof(Text))
        {
            Text text = new Text { name = name };
            texts.Add(text);
            return text;
        }
        if (type == typeof(InputField))
        {
            return new InputField { name = name };
        }
        return type == typeof(Transform) ? new Transform { name = name } : null;
    }

    // One step of the player, then a frame; returns the line that tells what the game shows.
    public static string Step(string line)
    {
        string[] words = line.Trim().Split(' ');
        float seconds;
        // The test uses the untrimmed line so the name keeps its spaces: type Bo enters Bo, and a
        // bare type clears the name.
        if (line.StartsWith("type ") || line == "type")
        {
            nameScript.pname1.text = line.Length > 5 ? line.Substring(5) : "";
        }
        else if (words[0] == "esc")
        {
            PlayerLoop.KeyDown(KeyCode.Escape);
        }
        else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
        {
            // Rounded to frames of 1/60 s: wait 4.9 runs 294 frames, wait 0.1 runs 6; a scene
            // loaded midway goes on with the new scene.
            for (int frames = (int)Math.Round(seconds * 60); frames > 0; frames--)
            {
                PlayerLoop.Frame(1f / 60);
            }
        }
        else if (words[0] != "" && !Press(words[0]))
        {
            // An unknown step runs no frame.
            return "no such step: " + line;
        }
        while (PlayerLoop.Frame(1f / 60))
        {
            // the scene was loaded anew: one more frame starts it
        }
        return Status();
    }

    // Presses the button whose click calls this method.
    static bool Press(string methodName)
    {
        foreach (MonoBehaviour script in buttonScripts)
        {
            MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (method != null)
            {
                // The game's exceptions surface as themselves, not inside a
                // TargetInvocationException.
                method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
                return true;
            }
        }
        return false;
    }

    static string Status()
    {
        // For example MENU | jeepmenu mainMenuObj ... | totalslevel="500 $": the state, then the
        // names of active placeholders, then the texts that are not empty.
        List<string> shown = new List<string> { GameManager.Instance.mainstate.ToString(), "|" };
        shown.AddRange(placeholders.FindAll(p => p.activeSelf).ConvertAll(p => p.name));
        shown.Add("|");
        shown.AddRange(texts.FindAll(t => !string.IsNullOrEmpty(t.text)).ConvertAll(t => t.name + "=\"" + t.text + "\""));
        return string.Join(" ", shown);
    }
}
