// Stand-in for Unity's platform services: Application, Screen, Input (fed by the host),
// PlayerPrefs (kept in a file) and Debug (writes to standard output).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        IPhonePlayer = 8,
        Android = 11
    }

    public static class Application
    {
        internal static string dataFolder;

        // The host sets the folder; reading it unset is an error rather than writing somewhere odd.
        public static string persistentDataPath
        {
            get
            {
                if (dataFolder == null) throw new InvalidOperationException("Application.persistentDataPath has not been set by the host");
                return dataFolder;
            }
            set { dataFolder = value; }
        }

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }

        // The host sees EngineLoop.QuitRequested and ends the game as its own quit does.
        public static void Quit()
        {
            Debug.Log("Application.Quit");
            EngineLoop.QuitRequested = true;
        }
    }

    public static class Screen
    {
        // A phone's width in pixels; the host may change it.
        public static int width { get; set; } = 1080;
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
    }

    public static class Input
    {
        static Touch[] touches = new Touch[0];
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        // The touches stay until the host changes them.
        public static void SetTouches(params Touch[] current)
        {
            touches = (Touch[])current.Clone();
        }

        // The key reads as pressed down during the next frame only.
        public static void PressKey(KeyCode key)
        {
            pressed.Add(key);
        }

        internal static void BeginFrame()
        {
            down.UnionWith(pressed);
            pressed.Clear();
        }

        internal static void EndFrame()
        {
            down.Clear();
        }

        internal static void Clear()
        {
            touches = new Touch[0];
            pressed.Clear();
            down.Clear();
        }
    }

    // Kept in PlayerPrefs.txt inside persistentDataPath, written after each change, read on first
    // use. Without a folder set, the values live in memory only.
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, string> values;
        static string loadedFrom;

        public static string GetString(string key)
        {
            return Values().TryGetValue(key, out string value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            Values()[key] = value;
            Save();
        }

        public static void Save()
        {
            if (values != null && loadedFrom != null)
            {
                File.WriteAllText(Path.Combine(loadedFrom, FileName), JsonSerializer.Serialize(values));
            }
        }

        internal static void Forget()
        {
            values = null;
            loadedFrom = null;
        }

        static Dictionary<string, string> Values()
        {
            string folder = Application.dataFolder;
            if (values == null || loadedFrom != folder)
            {
                values = new Dictionary<string, string>();
                loadedFrom = folder;
                string file = folder == null ? null : Path.Combine(folder, FileName);
                if (file != null && File.Exists(file))
                {
                    values = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file));
                }
            }
            return values;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.WriteLine("Exception: " + exception);
        }
    }
}
