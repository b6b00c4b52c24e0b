// Stand-in for the Unity engine (UnityEngine): the object model that the scripts use. The engine
// itself can't run here; this keeps objects, components and their state in memory.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        // Unity's "if (obj)" test: true while the reference is set.
        public static implicit operator bool(Object obj) { return !ReferenceEquals(obj, null); }

        public override string ToString() { return name; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        public Component GetComponent(string type) { return gameObject.GetComponent(type); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            return gameObject.GetComponentsInChildren<T>(includeInactive);
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        /// <summary>
        /// Setting enabled only flips the flag here, unlike Unity, which also calls OnEnable or
        /// OnDisable on the script.
        /// </summary>
        public bool enabled { get { return isEnabled; } set { isEnabled = value; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine((IEnumerator)Engine.FindMethod(GetType(), methodName).Invoke(this, null));
        }

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public static void print(object message) { Debug.Log(message); }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.objects.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public Animation animation { get { return GetComponent<Animation>(); } }

        // Finds an active object by name, as the engine does; inactive ones are skipped.
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.objects)
            {
                // Only the whole name is compared, so a path such as Doll/head finds nothing here,
                // unlike Unity's Find, which follows a slash-separated path down the hierarchy.
                if (go.name == name && go.activeInHierarchy)
                {
                    return go;
                }
            }
            return null;
        }

        /// <summary>
        /// Only the flag changes here, unlike Unity, which also calls OnEnable or OnDisable on the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            Attach(component);
            MonoBehaviour script = component as MonoBehaviour;
            if (script != null)
            {
                Engine.Awake(script);
            }
            return component;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component component in components)
            {
                if (type.IsInstanceOfType(component))
                {
                    return component;
                }
            }
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component component in components)
            {
                if (component.GetType().Name == type)
                {
                    return component;
                }
            }
            return null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (Component component in components)
            {
                if (component is T)
                {
                    found.Add((T)component);
                }
            }
            return found.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            List<T> found = new List<T>();
            Collect(transform, includeInactive, found);
            return found.ToArray();
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }

        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

        // Calls the method of that name on every script of this object, whatever its access.
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            // Scripts are reached even when the object is inactive, unlike Unity, which sends no
            // message to an inactive object.
            bool received = false;
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour && Engine.Call(component, methodName, value))
                {
                    received = true;
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.Log("SendMessage " + methodName + " has no receiver!");
            }
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        private static void Collect<T>(Transform node, bool includeInactive, List<T> found) where T : Component
        {
            if (!includeInactive && !node.gameObject.activeInHierarchy)
            {
                return;
            }
            found.AddRange(node.gameObject.GetComponents<T>());
            for (int i = 0; i < node.childCount; i++)
            {
                Collect(node.GetChild(i), includeInactive, found);
            }
        }
    }
}
