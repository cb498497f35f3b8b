// A stand-in for the Unity engine, not Unity itself: its objects and components, with just the
// members that the game's scripts and the example host call. Nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Keeps the object when another scene loads; here it is only reported.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            Engine.Print("kept across scene loads: " + target.name);
        }

        /// <summary>
        /// Removes a game object: its behaviours get no more calls and its sound stops.
        /// </summary>
        public static void Destroy(Object target)
        {
            Engine.Destroy((GameObject)target);
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Adds the component; a behaviour's Awake runs at once, as when a scene loads it.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.Add(behaviour);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>
        /// Calls the named method of this behaviour, a private one too, once time seconds of game
        /// time have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.Invoke(this, methodName, time);
        }
    }

    /// <summary>
    /// Plays a game object's animations; here nothing is animated, and enabled is only kept.
    /// </summary>
    public class Animator : Behaviour
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Engine.Print("sound played: " + clip?.name);
        }

        public void Stop()
        {
            isPlaying = false;
            Engine.Print("sound stopped: " + clip?.name);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }
}
