/*
 * Stand-in for the game engine's runtime services (not the engine itself): time, screen, touch
 * input, logging, the application's settings, PlayerPrefs kept in a file of the data folder, and
 * Resources read from the Resources folder beside the program. The host sets time and the screen
 * through its frames and the fingers through Host.Touch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen is fixed at 1920 by 1080 and 420 dpi until the host sets it, whereas Unity
        /// reports the device's screen.
        /// </summary>
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static float dpi { get; set; } = 420f;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position, deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        internal static List<Vector2> fingersDown = new List<Vector2>();
        static List<Vector2> fingersBefore = new List<Vector2>();
        static Touch[] touches = new Touch[0];
        static bool mouseDown, mouseUp;

        public static bool multiTouchEnabled { get; set; }
        public static int touchCount => touches.Length;
        public static Vector3 mousePosition { get; private set; }

        public static Touch GetTouch(int index) => touches[index];

        // Mouse button 0 follows the first finger, as the engine does on a phone.
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;

        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;

        // A finger gets Began on its first frame, Moved or Stationary while down, and Ended on the
        // frame after it lifts.
        internal static void NextFrame()
        {
            List<Touch> now = new List<Touch>();
            for (int i = 0; i < Math.Max(fingersDown.Count, fingersBefore.Count); i++)
            {
                Touch touch = new Touch { fingerId = i, position = i < fingersDown.Count ? fingersDown[i] : fingersBefore[i] };
                if (i >= fingersDown.Count)
                    touch.phase = TouchPhase.Ended;
                else if (i >= fingersBefore.Count)
                    touch.phase = TouchPhase.Began;
                else
                {
                    touch.deltaPosition = fingersDown[i] - fingersBefore[i];
                    touch.phase = touch.deltaPosition.magnitude > 0f ? TouchPhase.Moved : TouchPhase.Stationary;
                }
                now.Add(touch);
            }
            touches = now.ToArray();
            fingersBefore = fingersDown.ToList();
            mouseDown = touches.Length > 0 && touches[0].phase == TouchPhase.Began;
            mouseUp = touches.Length > 0 && touches[0].phase == TouchPhase.Ended;
            if (touches.Length > 0)
                mousePosition = touches[0].position;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message) => Application.Report(message?.ToString(), string.Empty, LogType.Log);

        public static void LogError(object message) => Application.Report(message?.ToString(), string.Empty, LogType.Error);

        public static void LogException(Exception exception) => Application.Report(exception.GetType().Name + ": " + exception.Message, exception.StackTrace, LogType.Exception);
    }

    public enum SystemLanguage
    {
        Chinese, Danish, Dutch, English, Finnish, French, German, Greek, Indonesian, Italian, Japanese, Korean,
        Norwegian, Polish, Portuguese, Russian, SerboCroatian, Spanish, Swedish, Thai, Turkish, Vietnamese, Unknown
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        static string dataPath = Path.GetTempPath();

        /// <summary>
        /// The language is English until the host sets another, whereas Unity reports the device's
        /// language.
        /// </summary>
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

        /// <summary>The host's data folder; PlayerPrefs are read again from a new one.</summary>
        public static string persistentDataPath
        {
            get { return dataPath; }
            set { dataPath = value; PlayerPrefs.values = null; }
        }

        internal static void Report(string message, string stackTrace, LogType type)
        {
            Console.WriteLine(type == LogType.Log ? message : type + ": " + message);
            logMessageReceived?.Invoke(message, stackTrace, type);
        }
    }

    public static class PlayerPrefs
    {
        internal static Dictionary<string, object> values;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, object>();
                    if (File.Exists(FilePath))
                        foreach (KeyValuePair<string, JsonElement> pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)))
                            values[pair.Key] = pair.Value.ValueKind == JsonValueKind.Number ? pair.Value.GetInt32() : pair.Value.GetString();
                }
                return values;
            }
        }

        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out object value) && value is int i ? i : defaultValue;

        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out object value) && value is string s ? s : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = value;

        public static void SetString(string key, string value) => Values[key] = value;

        /// <summary>
        /// The file is written only here, whereas Unity also writes PlayerPrefs to storage when the
        /// application quits.
        /// </summary>
        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        /// <summary>A text file of the Resources folder beside the program, named without its extension.</summary>
        public static Object Load(string path)
        {
            // The first file with this name is read as text into a TextAsset, whatever its
            // extension; Unity returns the asset as the type it was imported as.
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            return file == null ? null : new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) };
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            // Only components on objects are found, inactive objects included. A GameObject type
            // gives an empty array and assets are never found, unlike Unity.
            return Host.objects.SelectMany(o => o.components.OfType<T>()).ToArray();
        }
    }

    public class UnityException : Exception { }

    public class AsyncOperation : YieldInstruction
    {
        internal Task task;

        public bool isDone => task.IsCompleted;
    }
}
