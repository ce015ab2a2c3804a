// Stand-in for the Unity engine (UnityEngine, Unity.Netcode): the members that the project's files call,
// and a frame loop with a fixed time step that runs coroutines as Unity does. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        // The stand-in's objects have no children: the object itself is searched.
        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class Renderer : Component
    {
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Frames.Start(routine);
    }

    public class Coroutine
    {
        private readonly IEnumerator routine;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        internal bool Done { get; private set; }

        // One step; a routine that waits for an unfinished coroutine stays where it is.
        internal bool Step()
        {
            if (routine.Current is Coroutine awaited && !awaited.Done)
                return true;
            Done = !routine.MoveNext();
            return !Done;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02 seconds in this stub, whereas Unity's deltaTime is the measured length of
        /// the last frame and varies from frame to frame.
        /// </summary>
        public static float deltaTime => 0.02f;
    }

    /// <summary>Not a Unity type: the stand-in's frame loop, which Unity's engine runs by itself.</summary>
    public static class Frames
    {
        private static readonly List<Coroutine> running = new List<Coroutine>();

        internal static bool Idle => running.Count == 0;

        internal static void Clear() => running.Clear();

        internal static Coroutine Start(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            if (coroutine.Step())
                running.Add(coroutine);
            return coroutine;
        }

        /// <summary>Runs frames until no coroutine is left, or for that many seconds of scene time.</summary>
        internal static void Run(float seconds)
        {
            for (var time = 0f; time < seconds && !Idle; time += Time.deltaTime)
                foreach (var coroutine in running.ToArray())
                    if (!coroutine.Step())
                        running.Remove(coroutine);
        }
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

        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        /// <summary>
        /// This stub compares exactly, while Unity's operator treats vectors within about 1e-5 of
        /// each other as equal, so nearly equal positions compare unequal here.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            var distance = (target - current).magnitude;
            return distance <= maxDistanceDelta ? target : current + (target - current) * (maxDistanceDelta / distance);
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

        public override bool Equals(object other) => other is Vector3 v && this == v;
        public override int GetHashCode() => HashCode.Combine(x, y, z);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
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

        /// <summary>
        /// This stub prints only r, g and b, while Unity's Color.ToString prints all four channels,
        /// alpha included, under an RGBA label.
        /// </summary>
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", r, g, b);
    }
}

namespace Unity.Netcode
{
    public class NetworkObject : UnityEngine.Component
    {
    }
}
