// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour): enough of it to build objects as a prefab would and to run the
// project's components. Like Unity, it calls the message methods (Awake, OnEnable, Start, Update,
// FixedUpdate, OnDisable, OnDestroy), private ones too; FrameLoop stands in for the player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool Destroyed;

        public virtual string name { get; set; }

        /// <summary>
        /// Only this conversion treats a destroyed object as missing; == and != are not overloaded
        /// here, so a destroyed object still compares unequal to null, unlike Unity, where it
        /// compares equal.
        /// </summary>
        public static implicit operator bool(Object obj) => obj is not null && !obj.Destroyed;

        /// <summary>
        /// Looks only at components, so asking for GameObject gives an empty array, unlike Unity,
        /// which returns the active GameObjects.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return GameObject.All.Where(x => x.activeInHierarchy).SelectMany(x => x.Components).OfType<T>().ToArray();
        }

        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> All = new List<GameObject>();
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            activeSelf = true;
            All.Add(this);
            AddComponent<Transform>();
        }

        public Transform transform => (Transform)Components[0];
        public bool activeSelf { get; private set; }
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (value == activeSelf)
            {
                return;
            }

            var wasActive = activeInHierarchy;
            activeSelf = value;
            if (wasActive != activeInHierarchy)
            {
                foreach (var component in HierarchyComponents())
                {
                    component.OnActiveChanged(!wasActive);
                }
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.Attach(this);
            Components.Add(component);
            if (activeInHierarchy)
            {
                component.OnActiveChanged(true);
            }

            return component;
        }

        public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => Components.OfType<T>().ToArray();

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return HierarchyComponents().Where(x => includeInactive || x.gameObject.activeInHierarchy).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Walks the whole parent chain, inactive objects included, unlike Unity, whose default
        /// call skips inactive GameObjects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (var current = transform; current != null; current = current.parent)
            {
                var found = current.gameObject.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }

            return default;
        }

        /// <summary>
        /// A message that no behaviour receives is dropped in silence, unlike Unity, whose default
        /// requires a receiver and logs an error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var behaviour in GetComponents<MonoBehaviour>())
            {
                var method = Messages.Find(behaviour.GetType(), methodName, value == null ? 0 : 1);
                method?.Invoke(behaviour, value == null ? null : new[] { value });
            }
        }

        internal IEnumerable<Component> HierarchyComponents()
        {
            return Components.Concat(transform.Children.SelectMany(x => x.gameObject.HierarchyComponents())).ToList();
        }

        /// <summary>
        /// Takes effect at once, unlike Unity's Object.Destroy, which waits until the end of the
        /// current frame.
        /// </summary>
        internal void Destroy()
        {
            foreach (var child in transform.Children.ToList())
            {
                child.gameObject.Destroy();
            }

            SetActive(false);
            foreach (var component in Components)
            {
                component.Send("OnDestroy");
                component.Destroyed = true;
            }

            transform.SetParent(null);
            Destroyed = true;
            All.Remove(this);
        }
    }

    public class Component : Object
    {
        private bool _awoken;

        public GameObject gameObject { get; private set; }
        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => gameObject.GetComponentInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);

        internal void Attach(GameObject owner) => gameObject = owner;

        internal virtual void OnActiveChanged(bool active)
        {
            if (active && !_awoken)
            {
                _awoken = true;
                Send("Awake");
            }
        }

        internal void Send(string message)
        {
            if (this is MonoBehaviour)
            {
                Messages.Find(GetType(), message, 0)?.Invoke(this, null);
            }
        }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        public bool enabled
        {
            get => _enabled;
            set
            {
                if (value == _enabled)
                {
                    return;
                }

                _enabled = value;
                if (gameObject.activeInHierarchy)
                {
                    Send(value ? "OnEnable" : "OnDisable");
                }
            }
        }

        internal override void OnActiveChanged(bool active)
        {
            base.OnActiveChanged(active);
            if (_enabled)
            {
                Send(active ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool Started;

        public Coroutine StartCoroutine(IEnumerator routine) => FrameLoop.StartCoroutine(routine, this);
    }

    internal static class Messages
    {
        private static readonly Dictionary<(Type, string, int), MethodInfo> Cache = new Dictionary<(Type, string, int), MethodInfo>();

        public static MethodInfo Find(Type type, string name, int parameterCount)
        {
            if (Cache.TryGetValue((type, name, parameterCount), out var method))
            {
                return method;
            }

            for (var current = type; method == null && current != typeof(MonoBehaviour) && current != null; current = current.BaseType)
            {
                method = current
                    .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == parameterCount);
            }

            return Cache[(type, name, parameterCount)] = method;
        }
    }
}
