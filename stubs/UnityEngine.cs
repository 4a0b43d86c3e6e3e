// Stand-in for the Unity engine, not Unity itself: only the members that the scripts in src/ call,
// with plain working behaviour, so that they build and run on the .NET SDK. One scene is loaded at
// a time, every GameObject has a RectTransform, and a reparented object gets no OnEnable.
// Its own members, not Unity's, serve the host that plays Unity's part: the class Host (Step,
// RequestedScene, QuitRequested) and AudioSource.LastOneShot.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// The components of type T on the loaded scene's active objects.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Host.Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.Components.OfType<T>()).ToArray();
        }

        /// <summary>
        /// Copies the original's object, with its components and children, under parent.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Component
        {
            GameObject copy = original.gameObject.Copy(parent);
            return (T)copy.Components[original.gameObject.Components.IndexOf(original)];
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new RectTransform();
            Attach(transform);
            Host.Objects.Add(this);
        }

        public string name { get; set; }
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Adds the components that T requires first, as Unity does, then T.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        private Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes<RequireComponent>(true))
                if (!Components.Any(required.m_Type0.IsInstanceOfType))
                    AddComponent(required.m_Type0);
            return Attach((Component)Activator.CreateInstance(type));
        }

        public T GetComponent<T>()
        {
            return Components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Activating runs OnEnable on the components that become active; deactivating stops the
        /// coroutines of the behaviours that become inactive.
        /// </summary>
        public void SetActive(bool value)
        {
            bool wasActive = activeInHierarchy;
            activeSelf = value;
            if (!wasActive && activeInHierarchy)
                foreach (MonoBehaviour behaviour in Hierarchy().Where(o => o.activeInHierarchy).SelectMany(o => o.Components.OfType<MonoBehaviour>()).ToList())
                    behaviour.Send("OnEnable");
            if (wasActive && !activeInHierarchy)
                Host.StopInactiveCoroutines();
        }

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(name) { activeSelf = activeSelf };
            copy.transform.parent = parent;
            foreach (Component component in Components.Skip(1))
                copy.Attach(component.Copy());
            foreach (Transform child in transform.children)
                child.gameObject.Copy(copy.transform);
            return copy;
        }

        private Component Attach(Component component)
        {
            component.gameObject = this;
            Components.Add(component);
            if (activeInHierarchy && component is MonoBehaviour behaviour)
                behaviour.Send("OnEnable");
            return component;
        }

        private IEnumerable<GameObject> Hierarchy()
        {
            return transform.children.SelectMany(child => child.gameObject.Hierarchy()).Prepend(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component Copy()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// The child at path, with '/' between the names of each level, or null.
        /// </summary>
        public Transform Find(string path)
        {
            Transform found = this;
            foreach (string name in path.Split('/'))
                found = found?.children.FirstOrDefault(child => child.gameObject.name == name);
            return found;
        }
    }

    public class RectTransform : Transform
    {
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Host.StartCoroutine(this, routine);
        }

        /// <summary>
        /// Calls the message method, such as Start or OnEnable, where the script has one.
        /// </summary>
        internal void Send(string message)
        {
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class Animator : Component
    {
        private readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
        }

        public bool GetBool(string name)
        {
            return parameters.TryGetValue(name, out bool value) && value;
        }

        /// <summary>
        /// No state machine consumes a trigger here, so it stays set and GetBool reads it.
        /// </summary>
        public void SetTrigger(string name)
        {
            parameters[name] = true;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip LastOneShot { get; private set; }

        public void PlayOneShot(AudioClip clip)
        {
            LastOneShot = clip;
        }
    }

    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color green => new Color(0f, 1f, 0f, 1f);
        public static Color white => new Color(1f, 1f, 1f, 1f);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Application
    {
        /// <summary>
        /// As in the editor, the run goes on; the host sees the request.
        /// </summary>
        public static void Quit()
        {
            Host.QuitRequested = true;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public readonly Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }

    /// <summary>
    /// The stand-in's own: the host that plays Unity's part steps frames and time through it, and
    /// reads the scene asked for and whether quitting was asked.
    /// </summary>
    public static class Host
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static float time;
        private static bool loadPending;

        public static string RequestedScene { get; private set; }
        public static bool QuitRequested { get; set; }

        /// <summary>
        /// Advances the clock by seconds and runs one frame: a queued scene load ends the scene
        /// being left, Start runs on the active behaviours that have not started, and coroutines
        /// whose wait is over resume.
        /// </summary>
        public static void Step(float seconds)
        {
            time += seconds;
            if (loadPending)
            {
                loadPending = false;
                Objects.Clear();
                routines.Clear();
            }
            foreach (MonoBehaviour behaviour in Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.Components.OfType<MonoBehaviour>()).Where(b => !b.started).ToList())
            {
                behaviour.started = true;
                behaviour.Send("Start");
            }
            foreach (Routine routine in routines.Where(r => r.ResumeAt <= time).ToList())
                if (routines.Contains(routine))
                    Resume(routine);
        }

        internal static void LoadScene(string sceneName)
        {
            RequestedScene = sceneName;
            loadPending = true;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            // As in Unity, a coroutine does not start on an inactive object.
            if (!owner.gameObject.activeInHierarchy)
                return;
            Routine routine = new Routine { Owner = owner, Body = body };
            routines.Add(routine);
            Resume(routine);
        }

        internal static void StopInactiveCoroutines()
        {
            routines.RemoveAll(r => !r.Owner.gameObject.activeInHierarchy);
        }

        private static void Resume(Routine routine)
        {
            if (routine.Body.MoveNext())
                routine.ResumeAt = time + ((routine.Body.Current as WaitForSeconds)?.seconds ?? 0f);
            else
                routines.Remove(routine);
        }

        private class Routine
        {
            public MonoBehaviour Owner;
            public IEnumerator Body;
            public float ResumeAt;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Queued: the scene changes on the next frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Host.LoadScene(sceneName);
        }
    }
}

// Named by the scripts only.
namespace UnityEngine.SocialPlatforms
{
}
