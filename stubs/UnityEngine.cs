// A stand-in for the Unity engine: only the members of its API that the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class ScriptableObject
    {
    }

    public class Texture2D
    {
    }

    public class GameObject
    {
        readonly List<object> components = new List<object>();

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Only constructs the component; Unity would also run its Awake.
        /// </summary>
        public T AddComponent<T>() where T : new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return null;
        }

        /// <summary>
        /// Only stores the flag; Unity also runs OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Debug
    {
        // Unity's console, not the screen.
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Deg2Rad = PI / 180f;

        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static float Sin(float f) { return (float)Math.Sin(f); }
        public static float Cos(float f) { return (float)Math.Cos(f); }
        public static float Tan(float f) { return (float)Math.Tan(f); }
    }
}

namespace UnityEngine.SceneManagement
{
    // Typing.cs imports this namespace and uses nothing in it.
    public static class SceneManager
    {
    }
}
