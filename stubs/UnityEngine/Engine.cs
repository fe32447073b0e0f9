// Stand-in for the rest of the Unity engine that the project's code names: logging, keyboard and
// mouse input, the cursor, colliders and collisions, renderers, lights, canvases, animators, and
// the component attributes. The host presses keys and moves the mouse through Input.SetKey and
// Input.SetAxis.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LogType
    {
        Error,
        Exception
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void Log(object message, LogType type)
        {
            Console.WriteLine($"[{type}] {message}");
            logMessageReceived?.Invoke(message?.ToString(), Environment.StackTrace, type);
        }
    }

    public static class Debug
    {
        public static void LogError(object message) => Application.Log(message, LogType.Error);
        public static void LogException(Exception exception) => Application.Log(exception, LogType.Exception);
    }

    public enum KeyCode
    {
        A,
        D,
        S,
        W,
        Space,
        LeftShift
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> Pressed = new HashSet<KeyCode>();
        private static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();

        public static bool GetKey(KeyCode key) => Pressed.Contains(key);

        public static float GetAxis(string axisName) => Axes.TryGetValue(axisName, out var value) ? value : 0;

        /// <summary>The host presses (true) or releases (false) a key.</summary>
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed)
            {
                Pressed.Add(key);
            }
            else
            {
                Pressed.Remove(key);
            }
        }

        /// <summary>The host moves the mouse ("Mouse X") or any other axis.</summary>
        public static void SetAxis(string axisName, float value) => Axes[axisName] = value;
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class SphereCollider : Collider
    {
        public float radius { get; set; } = 0.5f;
    }

    public class Collision
    {
        public Collision(GameObject gameObject) => this.gameObject = gameObject;
        public GameObject gameObject { get; }
    }

    public class Renderer : Component
    {
    }

    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
    }

    public class Animator : Behaviour
    {
        /// <summary>Every trigger set, in order, for the host to see.</summary>
        public List<string> Triggers { get; } = new List<string>();

        public void SetTrigger(string name) => Triggers.Add(name);
    }

    public static class Random
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent, Type requiredComponent2 = null)
        {
        }
    }
}
