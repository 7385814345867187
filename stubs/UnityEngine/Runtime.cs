// Stand-in for the Unity engine's static services: Time, Input, Debug, PlayerPrefs (kept in one file
// under Application.persistentDataPath, which the SLOT_DATA_DIR environment variable points at),
// Resources (blank placeholders named by their path, or what the host registered), Application,
// Screen and SceneManager (a load runs the host's builder for that scene).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static partial class Time
    {
        /// <summary>The host's fixed step, in seconds of unscaled time per frame.</summary>
        public static float step = 0.02f;
        public static float timeScale { get; set; } = 1f;
        /// <summary>
        /// Unlike Unity, where deltaTime is the measured frame time capped by maximumDeltaTime,
        /// here it is always the host's step times timeScale, and maximumDeltaTime is kept as set
        /// but never applied.
        /// </summary>
        public static float deltaTime => step * timeScale;
        public static float unscaledDeltaTime => step;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Unity's realtimeSinceStartup is wall-clock time, but this stub gives the sum of the
        /// host's steps, so it moves only as frames begin.
        /// </summary>
        public static float realtimeSinceStartup => unscaledTime;
        public static int frameCount { get; private set; }
        internal static void BeginFrame() { frameCount++; time += deltaTime; unscaledTime += step; }
        internal static void Reset() { time = 0; unscaledTime = 0; frameCount = 0; timeScale = 1f; fixedDeltaTime = 0.02f; maximumDeltaTime = 0.3333333f; }
    }

    /// <summary>
    /// Only None and the letters, numbered 0 to 26, unlike Unity's KeyCode, where each letter has
    /// its character code (A is 97).
    /// </summary>
    public enum KeyCode { None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }

    public static class Input
    {
        static readonly HashSet<KeyCode> queued = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(),
            held = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

        /// <summary>The host presses a key: down in the next frame, up in the frame after.</summary>
        public static void Press(KeyCode k) => queued.Add(k);
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool GetKeyUp(KeyCode k) => up.Contains(k);
        public static bool anyKeyDown => down.Count > 0;

        internal static void BeginFrame()
        {
            up.Clear(); up.UnionWith(held.Except(down)); held.ExceptWith(up);
            down.Clear(); down.UnionWith(queued); held.UnionWith(queued); queued.Clear();
        }
        internal static void EndFrame() { }
        internal static void Reset() { queued.Clear(); down.Clear(); held.Clear(); up.Clear(); }
    }

    public static class Debug
    {
        /// <summary>Where the log goes; the host may silence it.</summary>
        public static Action<string> Sink = s => Console.Error.WriteLine(s);
        public static readonly List<string> Errors = new List<string>();
        public static void Log(object message) => Sink?.Invoke(message?.ToString());
        public static void LogWarning(object message) => Sink?.Invoke("warning: " + message);
        public static void LogError(object message) { Errors.Add(message?.ToString()); Sink?.Invoke("error: " + message); }
        public static void LogException(Exception e) { Errors.Add(e.ToString()); Sink?.Invoke("exception: " + e); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.json");
        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = File.Exists(FilePath)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                    : new Dictionary<string, string>();
                return values;
            }
        }

        static string Get(string key, char kind) =>
            Values.TryGetValue(key, out var v) && v.Length > 0 && v[0] == kind ? v.Substring(2) : null;
        static void Set(string key, char kind, string value) { Values[key] = kind + ":" + value; dirty = true; }
        static bool dirty;

        public static int GetInt(string key, int defaultValue = 0) => Get(key, 'i') is string s ? int.Parse(s) : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) =>
            Get(key, 'f') is string s ? float.Parse(s, System.Globalization.CultureInfo.InvariantCulture) : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Get(key, 's') ?? defaultValue;
        public static void SetInt(string key, int value) => Set(key, 'i', value.ToString());
        public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, 's', value);
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) { dirty |= Values.Remove(key); }

        public static void Save()
        {
            if (!dirty || values == null) return;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            dirty = false;
        }
        internal static void Reload() { values = null; dirty = false; }
    }

    public static class Resources
    {
        static readonly Dictionary<string, List<Object>> registered = new Dictionary<string, List<Object>>();
        static readonly Dictionary<string, Type> folderTypes = new Dictionary<string, Type>();

        internal static void Reset() { registered.Clear(); folderTypes.Clear(); }

        /// <summary>The host registers an asset under a folder, for LoadAll and Load.</summary>
        public static void Register(string folder, Object asset)
        {
            if (!registered.TryGetValue(folder, out var list)) registered[folder] = list = new List<Object>();
            list.Add(asset);
        }
        /// <summary>The host says which kind of asset an untyped Load under that folder gives.</summary>
        public static void RegisterFolderType(string folder, Type t) => folderTypes[folder] = t;

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type t)
        {
            int slash = path.LastIndexOf('/');
            string folder = slash < 0 ? "" : path.Substring(0, slash), leaf = path.Substring(slash + 1);
            var known = registered.TryGetValue(folder, out var list) ? list.FirstOrDefault(o => o.name == leaf && t.IsInstanceOfType(o)) : null;
            if (known != null) return known;
            if (t == typeof(Object))
                t = folderTypes.Where(f => path.StartsWith(f.Key + "/")).Select(f => f.Value).FirstOrDefault() ?? typeof(Object);
            if (t == typeof(GameObject)) { var go = new GameObject(leaf); go.SetActive(false); return go; }
            // Where Unity's Resources.Load gives null for a path with no asset, this stub never
            // does: it makes a new object of the asked type, so a caller's null check never fires.
            var asset = (Object)Activator.CreateInstance(t, true);
            asset.name = leaf;
            return asset;
        }

        public static Object[] LoadAll(string folder, Type t) =>
            registered.TryGetValue(folder.TrimEnd('/'), out var list) ? list.Where(t.IsInstanceOfType).ToArray() : new Object[0];
        public static T[] LoadAll<T>(string folder) where T : Object => LoadAll(folder, typeof(T)).Cast<T>().ToArray();
    }

    public static class Application
    {
        public static string persistentDataPath =>
            Environment.GetEnvironmentVariable("SLOT_DATA_DIR") is string d && d.Length > 0 ? d
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "slot");
        public static int targetFrameRate { get; set; } = -1;
        public static string unityVersion => "stand-in";
        public static string loadedLevelName => SceneManagement.SceneManager.GetActiveScene().name;
    }

    public static class Screen
    {
        /// <summary>
        /// In Unity, Screen.width and height are read-only and give the real window, but here they
        /// are fixed defaults that the host may set.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static bool fullScreen { get; set; }
    }

    public class AsyncOperation : YieldInstruction { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public bool IsValid() => name != null;
        public GameObject[] GetRootGameObjects() =>
            Engine.AllObjects.Where(o => o.transform.parent == null).ToArray();
    }

    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;

        static string pending;

        /// <summary>As in Unity, the load happens at the start of the next frame: what the last scene held
        /// (not what DontDestroyOnLoad keeps) is destroyed and the host's builder for the named one runs.</summary>
        public static void LoadScene(string name) => pending = name;
        internal static void LoadPending()
        {
            if (pending == null) return;
            var name = pending;
            pending = null;
            Engine.ClearScene();
            active = new Scene { name = name };
            Engine.BuildScene(name);
        }
        internal static void Reset() { active = default; pending = null; }
    }
}
