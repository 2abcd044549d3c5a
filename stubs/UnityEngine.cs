// Stand-in for the Unity engine: only the members that the scripts and example/Program.cs use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static T FindObjectOfType<T>() where T : Object => GameObject.Scene.SelectMany(o => o.Components).OfType<T>().FirstOrDefault();
    }

    public class GameObject : Object
    {
        public static readonly List<GameObject> Scene = new List<GameObject>();
        internal readonly List<Component> Components = new List<Component>();
        public string tag;
        public bool activeSelf { get; private set; } = true;

        public GameObject() => Scene.Add(this);

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            Components.Add(component);
            return component;
        }

        /// <summary>
        /// A method the component lacks is skipped silently in this stub, unlike Unity, which by
        /// default logs an error when no component receives the message.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var component in Components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => System.Console.WriteLine(message);
    }

    public class Collider : Component { }

    public class Collision { }

    public class Texture { }

    public class Material
    {
        public Texture mainTexture;
    }

    public class MeshRenderer : Component
    {
        public Material[] materials = { new Material() };
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> Values = new Dictionary<string, int>();

        public static int GetInt(string key) => Values.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => Values[key] = value;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static object Requested;

        /// <summary>
        /// Only records the request in this stub, unlike Unity, which goes on to load the scene.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => Requested = sceneBuildIndex;

        public static void LoadScene(string sceneName) => Requested = sceneName;
    }
}

namespace UnityEngine.UI
{
    public class Text { }
}
