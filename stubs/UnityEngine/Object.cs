// Stands in for the Unity engine: objects and components, kept in one list of live objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public bool destroyed;

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        // An enabled component of that type on an active, live object, or null.
        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject obj in GameObject.all)
            {
                if (!obj.activeSelf)
                {
                    continue;
                }
                foreach (Component component in obj.components)
                {
                    if (type.IsInstanceOfType(component) && !(component is Behaviour behaviour && !behaviour.enabled))
                    {
                        return component;
                    }
                }
            }
            return null;
        }

        public static void Destroy(Object obj)
        {
            // Takes effect immediately here, and the object leaves GameObject.all at once; Unity
            // delays the actual destruction until after the current Update loop.
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                GameObject.all.Remove(gameObject);
            }
        }

        // Keeps the object through the next scene loads.
        public static void DontDestroyOnLoad(Object obj)
        {
            ((GameObject)obj).keepOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        // The live objects, in the order they were made.
        public static readonly List<GameObject> all = new List<GameObject>();

        public readonly List<Component> components = new List<Component>();
        public bool activeSelf = true;
        public bool keepOnLoad;
        public Transform transform;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // No Awake or OnEnable runs here, while Unity calls Awake from AddComponent when the
            // object is active.
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        // Live while neither it nor its object has been destroyed.
        public bool live
        {
            get { return !destroyed && !gameObject.destroyed; }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public bool started;
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public class Transform : Component
    {
        public Vector3 eulerAngles;

        public void Rotate(float x, float y, float z)
        {
            // Adds to each axis separately and wraps with %, so a negative total stays negative.
            // Unity composes a rotation and reports eulerAngles between 0 and 360.
            eulerAngles.x = (eulerAngles.x + x) % 360f;
            eulerAngles.y = (eulerAngles.y + y) % 360f;
            eulerAngles.z = (eulerAngles.z + z) % 360f;
        }
    }
}
