// Stand-in for the Unity engine (Debug, Screen, Application, PlayerPrefs, Input, AndroidJavaClass), written for this project.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("[log] " + message);
        public static void LogWarning(object message) => Console.WriteLine("[warning] " + message);
        public static void LogError(object message) => Console.WriteLine("[error] " + message);
        /// <summary>
        /// Draws nothing; Unity shows the line in the Scene view for the given duration.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
    }

    public static class Screen
    {
        /// <summary>
        /// Sizes come from GAME_SCREEN_WIDTH and GAME_SCREEN_HEIGHT, with fixed defaults, and not
        /// from a real display.
        /// </summary>
        static int Env(string name, int fallback) => int.TryParse(Environment.GetEnvironmentVariable(name), out int v) ? v : fallback;
        public static int width => Env("GAME_SCREEN_WIDTH", 1080);
        public static int height => Env("GAME_SCREEN_HEIGHT", 2400);
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        // Stand-in only: set once Quit has been called.
        public static bool quitRequested;
        // Settable here only so a test can cut the network.
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>
        /// Only logs and sets the flag; the program goes on and PlayerPrefs are not written,
        /// whereas Unity saves them when the application quits.
        /// </summary>
        public static void Quit()
        {
            Console.WriteLine("[app] quit");
            quitRequested = true;
        }
    }

    public static class PlayerPrefs
    {
        sealed class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }
        static Store store;
        static string FilePath => Environment.GetEnvironmentVariable("GAME_PREFS_FILE") is string p && p != "" ? p : "PlayerPrefs.prefs";
        static Store S
        {
            get
            {
                if (store == null)
                    store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
                return store;
            }
        }
        static void Drop(string key) { S.ints.Remove(key); S.strings.Remove(key); }

        public static int GetInt(string key, int defaultValue = 0) => S.ints.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetInt(string key, int value) { Drop(key); S.ints[key] = value; }
        public static string GetString(string key, string defaultValue = "") => S.strings.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetString(string key, string value) { Drop(key); S.strings[key] = value; }
        public static bool HasKey(string key) => S.ints.ContainsKey(key) || S.strings.ContainsKey(key);
        public static void DeleteAll() { store = new Store(); }
        public static void Save() => File.WriteAllText(FilePath, JsonSerializer.Serialize(S));
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        static Touch[] current = new Touch[0];
        public static int touchCount => current.Length;
        public static Touch[] touches => (Touch[])current.Clone();
        // Stand-in only: the player feeds the touches of the coming frame.
        public static void SetTouches(params Touch[] touches) { current = touches ?? new Touch[0]; }
    }

    public class AndroidJavaClass : IDisposable
    {
        static readonly Dictionary<string, Func<string, object[], object>> handlers = new Dictionary<string, Func<string, object[], object>>();
        readonly string className;

        // Stand-in only: the Java side of a class, answering (method, args).
        public static void Register(string className, Func<string, object[], object> handler) => handlers[className] = handler;

        public AndroidJavaClass(string className) { this.className = className; }

        object Send(string method, object[] args)
        {
            if (handlers.TryGetValue(className, out var h)) return h(method, args);
            Console.WriteLine($"[error] AndroidJavaClass {className}.{method}: no Java class here");
            return null;
        }
        public void CallStatic(string methodName, params object[] args) => Send(methodName, args);
        public T CallStatic<T>(string methodName, params object[] args) => Send(methodName, args) is T t ? t : default;
        public void Dispose() { }
    }
}
