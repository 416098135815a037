// A plain stand-in of the Unity engine, so that the scripts of src/ build and run here: only the
// members they call, plus the least that lets a host program build a scene and send it events.
// What the engine would show or do is printed on the console, one line each.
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

        /// <summary>
        /// Here only a null reference is false; in Unity a destroyed object also converts to false.
        /// </summary>
        public static implicit operator bool(Object o) => (object)o != null;

        // The array is typed with the asked type and holds every live component of it.
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = GameObject.live.SelectMany(g => g.components).Where(type.IsInstanceOfType).ToArray();
            var typed = Array.CreateInstance(type, found.Length);
            Array.Copy(found, typed, found.Length);
            return (Object[])typed;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
            AddComponent<Transform>();
        }

        public Transform transform => GetComponent<Transform>();

        public void SetActive(bool value)
        {
            activeSelf = value;
            Console.WriteLine((value ? "show " : "hide ") + name);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!components.Exists(required.type.IsInstanceOfType)) AddComponent(required.type);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method of that name, private ones too, on every script of this object.
        public void SendMessage(string methodName)
        {
            // A script without the method is passed over silently here, while Unity's SendMessage
            // by default logs an error when nothing receives it.
            foreach (var script in components.OfType<MonoBehaviour>().ToArray())
                script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        // This object's components and its children's, those of inactive children only when asked.
        public T[] GetComponentsInChildren<T>(bool includeInactive) => InChildren<T>(gameObject.transform, includeInactive).ToArray();

        static IEnumerable<T> InChildren<T>(Transform parent, bool includeInactive) =>
            parent.gameObject.components.OfType<T>().Concat(parent.children
                .Where(child => includeInactive || child.gameObject.activeSelf)
                .SelectMany(child => InChildren<T>(child, includeInactive)));
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// The child is only appended to the parent's list; unlike Unity, it is not removed from an
        /// earlier parent.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);
    }

    public class MonoBehaviour : Component { }

    public class RequireComponent : Attribute
    {
        public readonly Type type;

        public RequireComponent(Type type) => this.type = type;
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;
        /// <summary>
        /// Never read in this stub, so nothing starts playing by itself; in Unity a source with a
        /// clip and this flag set plays when enabled.
        /// </summary>
        public bool playOnAwake = true;
        string playing;

        public void Play()
        {
            if (!clip) return;
            playing = clip.name;
            Console.WriteLine("play " + playing + " on " + gameObject.name);
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            playing = clip.name;
            Console.WriteLine(FormattableString.Invariant($"play once {playing} at volume {volumeScale} on {gameObject.name}"));
        }

        public void Stop()
        {
            if (playing != null) Console.WriteLine("stop " + playing + " on " + gameObject.name);
            playing = null;
        }
    }

    public static class Resources
    {
        // Loads the clip at that path, less its extension, from the Resources folder beside the program.
        public static Object Load(string path)
        {
            // Unity loads any asset type from the project's Resources folders. This stub looks
            // only for a .wav file beside the program and returns an AudioClip named by the path,
            // or null.
            var found = File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav"));
            return found ? new AudioClip { name = path } : null;
        }
    }

    public class Animator : Component
    {
        // The bool parameters that its controller defines.
        public readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public bool GetBool(string name) => parameters.TryGetValue(name, out var value) && value;

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
            Console.WriteLine("set " + name + " " + value + " on " + gameObject.name);
        }
    }

    public class Renderer : Component
    {
        bool on = true;
        public bool enabled { get => on; set { on = value; Console.WriteLine((value ? "enable" : "disable") + " renderer of " + gameObject.name); } }
    }

    public class Collider : Component
    {
        bool on = true;
        public bool enabled { get => on; set { on = value; Console.WriteLine((value ? "enable" : "disable") + " collider of " + gameObject.name); } }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void LoadLevel(string name) => Console.WriteLine("load scene " + name);

        public static void OpenURL(string url) => Console.WriteLine("open page " + url);

        public static void Quit()
        {
            Console.WriteLine("quit");
            quitting?.Invoke();
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("log: " + message);
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            readonly List<Action> listeners = new List<Action>();

            public void AddListener(Action call) => listeners.Add(call);

            // A click runs every listener.
            public void Invoke()
            {
                foreach (var call in listeners) call();
            }
        }
    }
}
