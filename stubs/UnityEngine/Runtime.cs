// Stand-in for the Unity engine (UnityEngine): the application, resources, input, time, log and
// the yield instructions of coroutines. There are no scene files: loading a level only records it.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>
        /// Values live in memory only, unlike Unity, which keeps them across runs.
        /// </summary>
        public static void SetString(string key, string value) { values[key] = value; }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        A = 97,
        B = 98,
    }

    // The host sets the key and the mouse for one frame; the engine clears them after it.
    public static class Input
    {
        private static KeyCode keyDown;
        private static bool mouseHeld;
        private static float mouseX;

        public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == keyDown; }

        public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }

        public static float GetAxis(string axisName) { return axisName == "Mouse X" ? mouseX : 0f; }

        public static void PressKey(KeyCode key) { keyDown = key; }

        public static void Drag(float deltaX)
        {
            mouseHeld = true;
            mouseX = deltaX;
        }

        internal static void Clear()
        {
            keyDown = KeyCode.None;
            mouseHeld = false;
            mouseX = 0f;
        }
    }

    public static class Time
    {
        internal static double now;

        public static float timeScale { get; set; } = 1f;

        public static float deltaTime { get; private set; }

        internal static void Advance(float frameTime)
        {
            deltaTime = frameTime * timeScale;
            now += deltaTime;
        }

        internal static void Reset()
        {
            now = 0;
            deltaTime = 0f;
            timeScale = 1f;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed unless set, unlike Unity, where it is the real, read-only screen width.
        /// </summary>
        public static int width { get; set; } = 1080;
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal bool done;
    }

    // Levels load at once here, so the operation is done when it is handed out.
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get { return true; } }
    }

    public static class Application
    {
        private static readonly byte[] BlankImage = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");
        private static readonly string Home = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "ardressup");

        // Both lie in one folder outside the project, kept from run to run, unless set.
        public static string dataPath { get; set; } = Path.Combine(Home, "Data");

        public static string persistentDataPath { get; set; } = Path.Combine(Home, "Persistent");

        public static string loadedLevelName { get; private set; } = "";

        public static void LoadLevel(string name)
        {
            // Scene objects stay, unlike Unity, which destroys them when a level loads.
            loadedLevelName = name;
            Debug.Log("LoadLevel " + name);
        }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            LoadLevel(name);
            return new AsyncOperation();
        }

        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }

        // A bare file name goes under persistentDataPath. The capture is a blank image.
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.Combine(persistentDataPath, filename);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, BlankImage);
            Debug.Log("CaptureScreenshot " + path);
        }

        internal static void Reset() { loadedLevelName = ""; }
    }

    // Loads from the Resources folder beside the program, matching names whatever their case.
    public static class Resources
    {
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            string file = Locate(path);
            if (file == null)
            {
                return null;
            }
            Object asset;
            if (!loaded.TryGetValue(file, out asset))
            {
                asset = Path.GetExtension(file).ToLowerInvariant() == ".wav" ? (Object)new AudioClip() : new Texture2D();
                asset.name = Path.GetFileNameWithoutExtension(file);
                loaded[file] = asset;
            }
            return asset;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object asset = Load(path);
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }

        private static string Locate(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            string[] parts = path.Split('/');
            for (int i = 0; i < parts.Length && Directory.Exists(folder); i++)
            {
                bool last = i == parts.Length - 1;
                string match = null;
                foreach (string entry in last ? Directory.GetFiles(folder) : Directory.GetDirectories(folder))
                {
                    string entryName = last ? Path.GetFileNameWithoutExtension(entry) : Path.GetFileName(entry);
                    if (string.Equals(entryName, parts[i], StringComparison.OrdinalIgnoreCase))
                    {
                        match = entry;
                    }
                }
                if (match == null || last)
                {
                    return match;
                }
                folder = match;
            }
            return null;
        }
    }
}
