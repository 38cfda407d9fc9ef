// Stand-in for UnityEngine.Object, the base of what the engine owns: its bool test is false once
// the object is destroyed.
namespace UnityEngine
{
    public class Object
    {
        private bool _destroyed;

        public static implicit operator bool(Object obj)
        {
            return obj != null && !obj._destroyed;
        }

        // No scene is ever unloaded here, so there is nothing to keep the object across.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static void Destroy(Object obj)
        {
            obj._destroyed = true;
        }
    }
}
