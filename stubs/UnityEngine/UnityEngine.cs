// A plain stand-in for the Unity engine, the host of the scripts in src/: only the members that src/,
// example/ and tests/ call, under Unity's own names. It renders nothing and loads no scenes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class MonoBehaviour : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    public class SerializeField : Attribute
    {
    }

    public struct Vector3
    {
        public static readonly Vector3 zero = new Vector3(0, 0, 0);

        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform
    {
        public GameObject gameObject;
        public Transform parent;
    }

    public class GameObject : Object
    {
        private static readonly List<GameObject> all = new List<GameObject>();
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            this.transform = new Transform { gameObject = this };
            all.Add(this);
        }

        public Transform transform { get; private set; }

        private bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public static GameObject Find(string name)
        {
            return all.Find(go => go.name == name && go.activeInHierarchy);
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            if ((includeInactive || activeInHierarchy) && components.OfType<T>().Any())
            {
                return components.OfType<T>().First();
            }
            return all.FindAll(go => go.transform.parent == transform).Select(child => child.GetComponentInChildren<T>(includeInactive)).FirstOrDefault(found => found != null);
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = null;
                for (Type type = component.GetType(); method == null && type != null; type = type.BaseType)
                {
                    method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                }
                // Components without the method are skipped silently; Unity's default SendMessage
                // logs an error when no component receives it.
                method?.Invoke(component, value == null ? null : new object[] { value });
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static string unityVersion
        {
            get { return typeof(Application).Assembly.GetName().Version.ToString(); }
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Time
    {
        /// <summary>
        /// Settable here for tests; in Unity deltaTime is read-only and set by the engine.
        /// </summary>
        public static float deltaTime { get; set; }
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
            {
                return null;
            }
            // Returns an empty object named by the path if a matching file sits in a Resources
            // folder beside the program; Unity loads the asset's data.
            return new T { name = path };
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction listeners;

        public void AddListener(UnityAction call)
        {
            listeners += call;
        }

        public void Invoke()
        {
            listeners?.Invoke();
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Button : MonoBehaviour, IPointerClickHandler
    {
        public UnityEvent onClick = new UnityEvent();
        public Image image;

        public void OnPointerClick(PointerEventData eventData)
        {
            // Invokes listeners even on an inactive button; Unity's Button ignores clicks unless
            // it is active and interactable.
            onClick.Invoke();
        }
    }
}
