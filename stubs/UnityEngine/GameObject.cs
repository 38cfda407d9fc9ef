// Stand-in for UnityEngine.GameObject: a named holder of components that always has one Transform.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();

        public String name { get; set; }

        public GameObject()
        {
            AddComponent(typeof(Transform));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;

            if (component is Transform)
            {
                // A RectTransform takes the place of the plain Transform, as on UI objects.
                _components.RemoveAll(c => c is Transform);
            }

            _components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in _components)
            {
                if (component is T found)
                {
                    return found;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Finds a component by its type name, with or without the namespace.
        /// </summary>
        public Component GetComponent(String type)
        {
            foreach (Component component in _components)
            {
                if (component.GetType().FullName == type || component.GetType().Name == type)
                {
                    return component;
                }
            }

            return null;
        }
    }
}
