// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour and the
// blank assets (Sprite, AudioClip, RuntimeAnimatorController). There is no hierarchy and no drawing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName = "";

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        // Unity's truth test: a missing object is false.
        public static implicit operator bool(Object o)
        {
            // Only a null reference is false here. Unity also treats a destroyed object as false,
            // and this stub has no way to destroy one.
            return !ReferenceEquals(o, null);
        }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        /// <summary>
        /// The default name here is "GameObject", while Unity names an object made this way "New
        /// Game Object".
        /// </summary>
        public GameObject() : this("GameObject") { }

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; } = true;

        // As in Unity, deactivating an object stops the coroutines of its behaviours.
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (!value)
            {
                foreach (Component c in components.ToArray())
                {
                    if (c is MonoBehaviour mb) mb.StopAllCoroutines();
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        // Adding a RectTransform replaces the plain Transform every object starts with.
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type.IsInstanceOfType(transform)) return transform;
                components.Remove(transform);
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (c is MonoBehaviour mb) EngineLoop.Register(mb);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T t) return t;
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (c is Transform t) transform = t;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject != null ? gameObject.transform : this as Transform; }
        }

        // A component bears the name of its object.
        public override string name
        {
            get { return gameObject != null ? gameObject.name : base.name; }
            set { if (gameObject != null) gameObject.name = value; else base.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject != null ? gameObject.GetComponent<T>() : default(T);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class RuntimeAnimatorController : Object { }
}
