// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        /// <summary>
        /// This stub accepts any tag string, unlike Unity, which throws for an undefined tag.
        /// </summary>
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Turning an object off calls no OnDisable here, unlike Unity, which calls it on each
        /// enabled behaviour.
        /// </summary>
        public void SetActive(bool value)
        {
            bool wasActive = activeInHierarchy;
            activeSelf = value;
            if (!wasActive && activeInHierarchy && !Engine.loading)
                WakeAll();
        }

        // Components on an object that turns active wake: Awake once, then OnEnable.
        internal void WakeAll()
        {
            foreach (Component c in components.ToArray())
                (c as MonoBehaviour)?.Wake();
            foreach (Transform child in transform.children.ToArray())
                if (child.gameObject.activeSelf)
                    child.gameObject.WakeAll();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.behaviours.Add(behaviour);
                if (!Engine.loading && activeInHierarchy)
                    behaviour.Wake();
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T found)
                    return found;
            return null;
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
                (c as MonoBehaviour)?.Call(methodName, value);
        }
    }
}
