// Stand-in for the Unity engine (player loop, time, coroutines, scenes, resources), written for this project.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    // Stand-in only: the player drives the game frame by frame through this class.
    public static class PlayerLoop
    {
        static List<Action> later = new List<Action>();

        // Runs build with Awake held back; afterwards Awake runs for everything active, in creation order.
        public static void Build(Action build)
        {
            Engine.deferDepth++;
            try { build(); }
            finally { Engine.deferDepth--; }
            if (Engine.deferDepth == 0) Engine.AwakeAll();
        }

        // Queues an action for the start of the next frame.
        public static void Later(Action action) => later.Add(action);

        public static void RunFrame(float deltaTime)
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.unscaledTime += deltaTime;

            var now = later;
            later = new List<Action>();
            foreach (var a in now) a();

            SceneManagement.SceneManager.LoadPending();
            Engine.StartAndUpdate();
            Engine.RunCoroutines();
            DG.Tweening.DOTween.ManualUpdate(Time.deltaTime, Time.unscaledDeltaTime);
            Engine.FlushDestroys();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object wait;
        internal float resumeAt;
        internal int frame;
        internal bool done;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitUntil
    {
        internal Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        // Stand-in only: registers an asset; a GameObject tree becomes a prefab outside the scene.
        public static void Register(string path, Object asset)
        {
            if (asset is GameObject g)
            {
                g.isAsset = true;
                Engine.keep.Remove(g);
            }
            assets[path] = asset;
        }

        public static T Load<T>(string path) where T : Object
        {
            if (!assets.TryGetValue(path, out var a)) return null;
            if (a is T t) return t;
            if (a is GameObject g && typeof(Component).IsAssignableFrom(typeof(T))) return (T)(Object)g.GetComponent(typeof(T));
            return null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string active = "";
        static string pending;
        static AsyncOperation pendingOp;

        // Stand-in only: the code that builds a scene's objects.
        public static void Register(string name, Action builder) => builders[name] = builder;

        public static Scene GetActiveScene() => new Scene { name = active };

        /// <summary>
        /// An unregistered name gives a new operation whose isDone stays false for good, unlike
        /// Unity, which logs an error and returns null; a registered name loads at the start of the
        /// next frame rather than over several frames.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            if (!builders.ContainsKey(sceneName))
            {
                Console.WriteLine($"[error] Scene '{sceneName}' couldn't be loaded: it is not registered");
                return op;
            }
            // A second call before that frame replaces the pending scene, so only the last one
            // loads and the earlier operation never completes, unlike Unity, which loads each
            // requested scene in turn.
            pending = sceneName;
            pendingOp = op;
            return op;
        }

        internal static void LoadPending()
        {
            if (pending == null) return;
            string name = pending;
            var op = pendingOp;
            pending = null;
            pendingOp = null;
            foreach (var g in LiveRoots())
                if (!Engine.keep.Contains(g)) Engine.DestroyNow(g);
            Engine.Sweep();
            active = name;
            PlayerLoop.Build(builders[name]);
            op.isDone = true;
            Console.WriteLine("[scene] " + name);
        }

        // Stand-in only: the live root objects (scene and DontDestroyOnLoad), in creation order.
        public static List<GameObject> LiveRoots()
        {
            var list = new List<GameObject>();
            foreach (var g in Engine.objects)
                if (g.Live && g.transform.parent == null) list.Add(g);
            return list;
        }

        // Stand-in only: whether a root object is kept across scene loads.
        public static bool IsDontDestroyOnLoad(GameObject root) => Engine.keep.Contains(root);
    }
}
