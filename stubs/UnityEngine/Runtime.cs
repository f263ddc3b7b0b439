// Stand-in for the Unity engine: time, input, paths, logging and resources, with only the members
// that the scripts call. The host sets the input state, the data folder and the registered assets.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Set by EngineLoop.RunFrame.</summary>
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        A, D, S, W
    }

    public static class Input
    {
        /// <summary>Held keys, held mouse buttons and axis values, as the host sets them.</summary>
        public static readonly HashSet<KeyCode> HeldKeys = new HashSet<KeyCode>();
        public static readonly HashSet<int> HeldMouseButtons = new HashSet<int>();
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();

        public static bool GetKey(KeyCode key) { return HeldKeys.Contains(key); }
        public static bool GetMouseButton(int button) { return HeldMouseButtons.Contains(button); }
        public static float GetAxis(string axisName) { return Axes.TryGetValue(axisName, out float value) ? value : 0; }
    }

    public static class Application
    {
        /// <summary>The folder the host sets.</summary>
        public static string persistentDataPath { get; set; } = ".";
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>
        /// The host's part: makes an asset loadable under the path (backslashes kept). A GameObject
        /// leaves the scene and becomes a prefab that gets no messages until it is instantiated.
        /// </summary>
        public static void Register(string path, Object asset)
        {
            if (asset is GameObject prefab) EngineLoop.SetLive(prefab, false);
            assets[path] = asset;
        }

        /// <summary>The registered asset, else a blank placeholder of T named by the path.</summary>
        public static T Load<T>(string path) where T : Object
        {
            if (assets.TryGetValue(path, out Object asset) && asset is T found) return found;
            if (typeof(T) == typeof(GameObject)) return (T)(Object)new GameObject(path, new Transform(), false);
            T blank = (T)Activator.CreateInstance(typeof(T), true);
            blank.name = path;
            return blank;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type requiredComponent)
        {
        }
    }
}
