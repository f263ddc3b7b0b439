// Stand-in for the Unity engine: Object, GameObject and the component base classes, with only the
// members that the scripts call. Scene state and messages live in EngineLoop.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static T Instantiate<T>(T original) where T : Object
        {
            return EngineLoop.Clone(original, null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return EngineLoop.Clone(original, null, position, rotation);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return EngineLoop.Clone(original, parent);
        }

        /// <summary>Destroys at the end of the frame, a GameObject with its children.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is not null) EngineLoop.pendingDestroy.Add(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            EngineLoop.DestroyNow(obj);
        }

        /// <summary>A destroyed object compares equal to null.</summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool live;
        internal bool active = true;

        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }

        /// <summary>A new object is live in the scene; pass typeof(RectTransform) for a UI object.</summary>
        public GameObject(string name, params Type[] components)
            : this(name, Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform(), true)
        {
        }

        /// <summary>
        /// The public constructor above looks only for typeof(RectTransform) among its types and
        /// adds no other component, while Unity adds one component of each type listed.
        /// </summary>
        internal GameObject(string name, Transform transform, bool live)
        {
            this.name = name;
            this.transform = transform;
            Attach(transform);
            this.live = live;
            if (live) EngineLoop.objects.Add(this);
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (!live) return;
            if (!was && activeInHierarchy) EngineLoop.Activate(this);
            else if (was && !activeInHierarchy) EngineLoop.Deactivate(this);
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            Attach(component);
            if (live && activeInHierarchy && component is MonoBehaviour behaviour) EngineLoop.Wake(behaviour);
            return component;
        }

        /// <summary>The first component that is a T, base types included.</summary>
        public T GetComponent<T>()
        {
            foreach (Component component in components)
                if (component is T found) return found;
            return default(T);
        }
    }

    public class Component : Object
    {
        internal bool awoken, started, enabledSent;

        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour behaviour && gameObject.live && gameObject.activeInHierarchy)
                {
                    if (value) EngineLoop.Wake(behaviour);
                    else EngineLoop.Sleep(behaviour);
                }
            }
        }
    }

    /// <summary>Scripts get their messages (Awake, Start, Update...) by name from EngineLoop.</summary>
    public class MonoBehaviour : Behaviour
    {
    }
}
