// Stand-in for the Unity engine: the scene, its messages and its frame loop. The host builds the
// scene, then calls RunFrame for each frame, finds objects from GetRootGameObjects, and unloads the
// scene with Clear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>One frame: pending Starts, FixedUpdate, Update, LateUpdate, then pending destroys.</summary>
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                foreach (Component component in go.components)
                    if (component is MonoBehaviour behaviour) behaviours.Add(behaviour);
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (!behaviour.started && Running(behaviour))
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            // Here FixedUpdate is sent exactly once per frame, whatever deltaTime is. Unity sends
            // it on its own fixed timestep, which can be zero or several times in one frame.
            foreach (string message in new[] { "FixedUpdate", "Update", "LateUpdate" })
                foreach (MonoBehaviour behaviour in behaviours)
                    if (behaviour.started && Running(behaviour)) Send(behaviour, message);
            Object[] doomed = pendingDestroy.ToArray();
            pendingDestroy.Clear();
            foreach (Object obj in doomed) DestroyNow(obj);
        }

        /// <summary>The live objects that have no parent, in the order they came into the scene.</summary>
        public static GameObject[] GetRootGameObjects()
        {
            return objects.FindAll(go => go.transform.parent is null).ToArray();
        }

        /// <summary>Unloads the scene: every live object is gone, without messages.</summary>
        public static void Clear()
        {
            // No script is told of the unload here, unlike Unity, which sends OnDisable and
            // OnDestroy to the scripts of a scene it unloads.
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component component in go.components) component.destroyed = true;
            }
            objects.Clear();
            pendingDestroy.Clear();
        }

        static bool Running(MonoBehaviour behaviour)
        {
            return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
        }

        /// <summary>Calls a message by name, private too, the most derived declaration winning.</summary>
        static void Send(MonoBehaviour behaviour, string message)
        {
            Type type = behaviour.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(type, message)] = method;
            }
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }

        /// <summary>Awake and OnEnable for an object that has just become active, then its active children.</summary>
        internal static void Activate(GameObject go)
        {
            foreach (Component component in go.components.ToArray())
                if (component is MonoBehaviour behaviour && go.activeInHierarchy) Wake(behaviour);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeInHierarchy) Activate(child.gameObject);
        }

        internal static void Wake(MonoBehaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            if (behaviour.enabled && !behaviour.enabledSent && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy)
            {
                behaviour.enabledSent = true;
                Send(behaviour, "OnEnable");
            }
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (Component component in go.components.ToArray())
                if (component is MonoBehaviour behaviour) Sleep(behaviour);
            foreach (Transform child in go.transform.children.ToArray()) Deactivate(child.gameObject);
        }

        internal static void Sleep(MonoBehaviour behaviour)
        {
            if (!behaviour.enabledSent) return;
            behaviour.enabledSent = false;
            Send(behaviour, "OnDisable");
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component component in go.components)
                {
                    if (component is MonoBehaviour behaviour)
                    {
                        Sleep(behaviour);
                        if (behaviour.awoken) Send(behaviour, "OnDestroy");
                    }
                    component.destroyed = true;
                }
                go.transform.SetParent(null, false);
                objects.Remove(go);
            }
            obj.destroyed = true;
        }

        internal static GameObject GameObjectOf(Object obj)
        {
            return obj is Component component ? component.gameObject : (GameObject)obj;
        }

        /// <summary>
        /// Copies the hierarchy with its components and their fields; references into the hierarchy
        /// go to the copies, lists and arrays are copied. The copy goes live and wakes when active.
        /// </summary>
        internal static T Clone<T>(T original, Transform parent, Vector3? position = null, Quaternion? rotation = null) where T : Object
        {
            GameObject source = GameObjectOf(original);
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, map);
            foreach (KeyValuePair<object, object> pair in map)
                if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
            copy.name = source.name + "(Clone)";
            if (parent is null)
            {
                copy.transform.position = position ?? source.transform.position;
                copy.transform.rotation = rotation ?? source.transform.rotation;
            }
            else copy.transform.SetParent(parent, false);
            SetLive(copy, true);
            if (copy.activeInHierarchy) Activate(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
        {
            GameObject go = new GameObject(source.name, (Transform)Activator.CreateInstance(source.transform.GetType(), true), false);
            go.active = source.active;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component component in source.components)
            {
                if (ReferenceEquals(component, source.transform)) continue;
                Component copy = (Component)Activator.CreateInstance(component.GetType(), true);
                go.Attach(copy);
                map[component] = copy;
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, map).transform.SetParent(go.transform, false);
            return go;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!field.IsDefined(typeof(NonSerializedAttribute), false)) field.SetValue(to, Map(field.GetValue(from), map));
        }

        static object Map(object value, Dictionary<object, object> map)
        {
            if (value is null) return null;
            if (map.TryGetValue(value, out object copy)) return copy;
            if (value is Array array)
            {
                Array items = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) items.SetValue(Map(array.GetValue(i), map), i);
                return items;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList items = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) items.Add(Map(item, map));
                return items;
            }
            return value;
        }

        internal static void SetLive(GameObject go, bool live)
        {
            go.live = live;
            objects.Remove(go);
            if (live) objects.Add(go);
            foreach (Transform child in go.transform.children) SetLive(child.gameObject, live);
        }
    }
}
