// Stand-in for UnityEngine.Sprite and SpriteRenderer: a sprite's bounds in its own units, drawn
// centred on its object.
namespace UnityEngine
{
    public class Sprite : Object
    {
        public Bounds bounds { get; set; }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }
}
