// A stand-in for the Unity engine, not Unity itself: the player loop that a running game has, with
// touch input, played one frame a call by a host or a test. What would leave the program is printed
// as one line and kept in Log.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Game time moves by this much each frame.
        /// </summary>
        public const double FrameTime = 1.0 / 60;

        /// <summary>
        /// The lines printed so far: scenes loaded, screenshots, URLs, banners, sounds, kept and
        /// destroyed objects and PlayerPrefs values set.
        /// </summary>
        public static readonly List<string> Log = new List<string>();

        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<(double due, MonoBehaviour target, string method)> invokes =
            new List<(double, MonoBehaviour, string)>();
        private static int frame;

        /// <summary>
        /// Forgets every object, pending call, stored value and line, as a fresh start of the game.
        /// </summary>
        public static void Reset()
        {
            Log.Clear();
            behaviours.Clear();
            invokes.Clear();
            frame = 0;
            PlayerPrefs.DeleteAll();
        }

        /// <summary>
        /// Plays one frame with these touches on the screen: Start for each new behaviour, Update for
        /// each enabled one on an active object, then the Invoke calls that have come due.
        /// </summary>
        public static void Frame(params TouchPhase[] touches)
        {
            Input.touches = touches;
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (behaviour.enabled && behaviour.gameObject.activeSelf)
                {
                    Call(behaviour, "Update");
                }
            }
            frame++;
            foreach (var call in invokes.ToArray())
            {
                if (call.due <= frame * FrameTime + 1e-9)
                {
                    invokes.Remove(call);
                    Call(call.target, call.method);
                }
            }
            Input.touches = new TouchPhase[0];
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Frame();
            }
        }

        internal static void Print(string line)
        {
            Log.Add(line);
            Console.WriteLine(line);
        }

        internal static void Add(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            Call(behaviour, "Awake");
        }

        internal static void Destroy(GameObject gameObject)
        {
            behaviours.RemoveAll(behaviour => behaviour.gameObject == gameObject);
            invokes.RemoveAll(call => call.target.gameObject == gameObject);
            gameObject.GetComponent<AudioSource>()?.Stop();
            Print("destroyed: " + gameObject.name);
        }

        internal static void Invoke(MonoBehaviour target, string method, float time)
        {
            invokes.Add((frame * FrameTime + time, target, method));
        }

        private static void Call(MonoBehaviour target, string method)
        {
            target.GetType()
                .GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public TouchPhase phase;
    }

    public static class Input
    {
        internal static TouchPhase[] touches = new TouchPhase[0];

        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index)
        {
            return new Touch { phase = touches[index] };
        }
    }
}
