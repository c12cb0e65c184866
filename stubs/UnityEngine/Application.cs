// Stand-in for the Unity engine (UnityEngine): Application (paths under a host-set folder, host-set platform),
// Screen (fixed size), Input (the pointer, buttons, touches and keys a caller sets), Debug (prints to stdout) and
// PlayerPrefs (in memory and a file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        static string dataFolder = Path.Combine(Path.GetTempPath(), "unity-standin");

        /// <summary>Host: the folder under which persistentDataPath, streamingAssetsPath, dataPath and
        /// temporaryCachePath lie (as persistent/, StreamingAssets/, Data/, cache/).</summary>
        public static string DataFolder { get { return dataFolder; } set { dataFolder = Path.GetFullPath(value); } }

        public static string persistentDataPath { get { return Folder("persistent"); } }
        public static string streamingAssetsPath { get { return Folder("StreamingAssets"); } }
        public static string dataPath { get { return Folder("Data"); } }
        public static string temporaryCachePath { get { return Folder("cache"); } }

        /// <summary>Host-settable (Unity's is read-only).</summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;

        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

        public static void Quit() { PlayerLoop.RequestQuit(); }

        static string Folder(string name)
        {
            string path = Path.Combine(dataFolder, name);
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public static class Screen
    {
        public static int width { get { return 1920; } }
        public static int height { get { return 1080; } }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Home = 278
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
    }

    /// <summary>The device as a caller (a host, a test) sets it: the pointer, mouse buttons, touches and keys; nothing
    /// changes by itself. As a device's input is read at a frame's start, a press or release set between frames is
    /// Down or Up during the next frame; held at once. Touches move the pointer to the first one, as on a phone.</summary>
    public static class Input
    {
        static Touch[] touchList = new Touch[0];
        static readonly Dictionary<string, int> held = new Dictionary<string, int>();      // button or key -> frame of its press
        static readonly Dictionary<string, int> released = new Dictionary<string, int>();  // button or key -> frame of its release

        public static int touchCount { get { return touchList.Length; } }
        public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }
        public static bool multiTouchEnabled { get; set; } = true;
        /// <summary>Host-settable (Unity's is read-only).</summary>
        public static Vector3 mousePosition { get; set; }

        /// <summary>Host: the fingers on the screen now (none: all lifted).</summary>
        public static void SetTouches(params Touch[] fingers)
        {
            touchList = (Touch[])fingers.Clone();
            if (fingers.Length > 0) mousePosition = fingers[0].position;
        }

        /// <summary>Host: a mouse button (0 left, 1 right, 2 middle) pressed or released.</summary>
        public static void SetMouseButton(int button, bool pressed) { Set("mouse" + button, pressed); }

        /// <summary>Host: a key pressed or released.</summary>
        public static void SetKey(KeyCode key, bool pressed) { Set(key.ToString(), pressed); }

        static void Set(string name, bool pressed)
        {
            if (pressed && !held.ContainsKey(name)) held[name] = Time.frameCount + 1;
            else if (!pressed && held.Remove(name)) released[name] = Time.frameCount + 1;
        }

        static bool Down(string name) { return held.TryGetValue(name, out int frame) && frame == Time.frameCount; }
        static bool Up(string name) { return released.TryGetValue(name, out int frame) && frame == Time.frameCount; }

        public static Touch GetTouch(int index) { return touchList[index]; }
        public static bool GetKey(KeyCode key) { return held.ContainsKey(key.ToString()); }
        public static bool GetKeyDown(KeyCode key) { return Down(key.ToString()); }
        public static bool GetKeyUp(KeyCode key) { return Up(key.ToString()); }
        public static bool GetMouseButton(int button) { return held.ContainsKey("mouse" + button); }
        public static bool GetMouseButtonDown(int button) { return Down("mouse" + button); }
        public static bool GetMouseButtonUp(int button) { return Up("mouse" + button); }
    }

    /// <summary>Writes to stdout: Log as is, LogWarning/LogError/LogException with a prefix.</summary>
    public static class Debug
    {
        static readonly object gate = new object();

        static void Write(string prefix, object message)
        {
            lock (gate) Console.WriteLine(prefix + (message == null ? "Null" : message.ToString()));
        }

        public static void Log(object message) { Write("", message); }
        public static void Log(object message, Object context) { Write("", message); }
        public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogWarning(object message, Object context) { Write("Warning: ", message); }
        public static void LogWarningFormat(string format, params object[] args) { Write("Warning: ", string.Format(format, args)); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogError(object message, Object context) { Write("Error: ", message); }
        public static void LogErrorFormat(string format, params object[] args) { Write("Error: ", string.Format(format, args)); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }
        public static void LogException(Exception exception, Object context) { Write("Exception: ", exception); }
    }

    /// <summary>Kept in memory and written to persistentDataPath/PlayerPrefs.json on each change and on Save.</summary>
    public static class PlayerPrefs
    {
        static readonly object gate = new object();
        static Dictionary<string, string[]> values;   // key -> [type (i, f or s), value]
        static string loadedFrom;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, string[]> Values
        {
            get
            {
                string path = FilePath;
                if (values == null || loadedFrom != path)
                {
                    loadedFrom = path;
                    values = File.Exists(path)
                        ? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path)) ?? new Dictionary<string, string[]>()
                        : new Dictionary<string, string[]>();
                }
                return values;
            }
        }

        static void Set(string key, string type, string value)
        {
            lock (gate)
            {
                Values[key] = new[] { type, value };
                Write();
            }
        }

        static string Get(string key, string type)
        {
            lock (gate) return Values.TryGetValue(key, out string[] v) && v[0] == type ? v[1] : null;
        }

        static void Write() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }

        public static void SetInt(string key, int value) { Set(key, "i", value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, "f", value.ToString("R", CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s", value ?? ""); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            string v = Get(key, "i");
            return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            string v = Get(key, "f");
            return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, "s") ?? defaultValue; }

        public static bool HasKey(string key) { lock (gate) return Values.ContainsKey(key); }

        public static void DeleteKey(string key)
        {
            lock (gate)
            {
                Values.Remove(key);
                Write();
            }
        }

        public static void DeleteAll()
        {
            lock (gate)
            {
                Values.Clear();
                Write();
            }
        }

        public static void Save() { lock (gate) if (values != null) Write(); }
    }
}
