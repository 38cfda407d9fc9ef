// Stand-in for UnityEngine.Component and MonoBehaviour: a part attached to a GameObject. The
// engine's messages (Start, Update, ...) are called by name by whoever plays the engine.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// Looks on this object first, then up its Transform's parents.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform transform = GetComponent<Transform>(); transform != null; transform = transform.parent)
            {
                T component = transform.gameObject.GetComponent<T>();
                if (component != null)
                {
                    return component;
                }
            }

            return default(T);
        }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }
}
