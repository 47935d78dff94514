// Stands in for the Unity engine, which does not run here: only the members that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private static List<Object> live = new List<Object>();

        public Object()
        {
            live.Add(this);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)live.FindLast(item => item is T);
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class GameObject : Object
    {
        public bool activeInHierarchy { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeInHierarchy = value;
        }
    }

    public class Animator
    {
        private Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
        }

        public bool GetBool(string name)
        {
            return parameters.GetValueOrDefault(name);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed in this stub, whereas Unity's value is the measured length of the last frame.
        /// </summary>
        public static float deltaTime { get; } = 0.02f;
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            // Prints the URL rather than opening it, as Unity does.
            Console.WriteLine(url);
        }
    }

    public class Sprite
    {
    }

    public class SerializeField : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Slider
    {
        public float value;
    }
}
