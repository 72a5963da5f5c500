// Stand-in for the Unity engine (UnityEngine), the host that loads the game's scripts; Unity is not
// rebuilt. It holds only the members that the scripts, the game's own managers and the example call,
// and does the engine's own part for real: see Engine at the end of this file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aGone = ReferenceEquals(a, null) || a.destroyed;
            bool bGone = ReferenceEquals(b, null) || b.destroyed;
            return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj) => Engine.Destroy(obj);

        // The object is destroyed when the game time has moved on by t seconds.
        public static void Destroy(Object obj, float t) => Engine.Schedule(obj, t, () => Engine.Destroy(obj));

        // The object stays when another scene is loaded.
        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;

        // The first live component of type T on an active object, or null.
        public static T FindObjectOfType<T>() where T : Object =>
            Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().FirstOrDefault(c => !c.destroyed);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class RectTransform : Transform
    {
    }

    public sealed class GameObject : Object
    {
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        // A new object joins the scene loaded now; a UI object asks for a RectTransform.
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        // Awake runs as the component is added.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            components.Add(component);
            (component as MonoBehaviour)?.Call("Awake");
            return component;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // Calls the method of that name after time seconds, unless this component is destroyed first.
        public void Invoke(string methodName, float time) => Engine.Schedule(this, time, () => Call(methodName));

        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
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

    // A sound asset; the clips here are blank placeholders.
    public class AudioClip : Object
    {
    }

    // Plays nothing aloud: it records what it was told to play.
    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }
        public readonly List<AudioClip> playedOneShots = new List<AudioClip>();

        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void PlayOneShot(AudioClip clip) => playedOneShots.Add(clip);
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => value < 0 ? 0 : value > 1 ? 1 : value;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static KeyCode[] down = new KeyCode[0];

        // True during the frame in which the key went down.
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        // The player this runs as, the phone's network and the folder of saved data: set by the host.
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static string persistentDataPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "unity3d", "Program");

        // The app closes; as in Unity, PlayerPrefs are written out on the way.
        public static void Quit()
        {
            PlayerPrefs.Save();
            Engine.quit = true;
        }
    }

    // Kept in persistentDataPath/PlayerPrefs.txt, one "key=value" a line: read at the first use,
    // written by Save, which Application.Quit calls.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = File.Exists(FilePath)
                        ? File.ReadLines(FilePath).Select(line => line.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                        : new Dictionary<string, int>();
                }
                return values;
            }
        }

        public static void SetInt(string key, int value) => Values[key] = value;

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out int value) ? value : defaultValue;

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
        }

        internal static void Unload() => values = null;
    }

    // The engine's own part, driven by the host (the example or a test): the scenes, the frames of
    // the player loop at 32 frames a second, game time, due Invokes and Destroys.
    public static class Engine
    {
        public const float frameTime = 1f / 32;

        // Builds the objects of the named scene, as Unity does from its scene file.
        public static Action<string> BuildScene;
        public static string scene { get; private set; }
        public static bool quit { get; internal set; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(float due, Object owner, Action action)> timers = new List<(float, Object, Action)>();
        internal static string nextScene;

        // A fresh start of the app: nothing is left of a run before, and PlayerPrefs are read anew.
        public static void Boot(string firstScene)
        {
            objects.ToList().ForEach(Destroy);
            timers.Clear();
            Time.time = 0;
            quit = false;
            PlayerPrefs.Unload();
            Load(firstScene);
        }

        // One frame: Start once on each active component new to it, then Update on all of them,
        // then what falls due, then the scene that was asked for.
        public static void Frame(params KeyCode[] keysDown)
        {
            Time.deltaTime = frameTime;
            Time.time += frameTime;
            Input.down = keysDown;
            List<MonoBehaviour> live = objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour behaviour in live.Where(b => !b.started))
            {
                behaviour.started = true;
                if (!behaviour.destroyed) behaviour.Call("Start");
            }
            foreach (MonoBehaviour behaviour in live)
            {
                if (!behaviour.destroyed && behaviour.gameObject.activeSelf) behaviour.Call("Update");
            }
            foreach (var timer in timers.Where(t => t.due <= Time.time).OrderBy(t => t.due).ToList())
            {
                timers.Remove(timer);
                if (!timer.owner.destroyed) timer.action();
            }
            Input.down = new KeyCode[0];
            if (nextScene != null)
            {
                Load(nextScene);
                nextScene = null;
            }
        }

        // Runs frames for that many seconds of game time.
        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds; t += frameTime) Frame();
        }

        // Drops every object of the scene but those kept, and builds the named one.
        static void Load(string name)
        {
            objects.Where(o => !o.kept).ToList().ForEach(Destroy);
            scene = name;
            BuildScene?.Invoke(name);
        }

        internal static void Schedule(Object owner, float seconds, Action action) => timers.Add((Time.time + seconds, owner, action));

        // Destroying an object destroys its components; a destroyed component stops with its Invokes.
        internal static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                objects.Remove(gameObject);
                gameObject.components.ForEach(c => c.destroyed = true);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene is loaded at the end of this frame.
        public static void LoadScene(string sceneName) => Engine.nextScene = sceneName;
    }
}
