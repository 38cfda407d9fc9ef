// Stand-in for UnityEngine.Transform and RectTransform: a world position and scale with no
// rotation, a parent, and for UI objects a rect and a pivot.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Transform parent { get; set; }
        public Vector3 position { get; set; }
        public Vector3 lossyScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 TransformPoint(Vector3 position)
        {
            return this.position + new Vector3(position.x * lossyScale.x, position.y * lossyScale.y, position.z * lossyScale.z);
        }
    }

    public class RectTransform : Transform
    {
        public Rect rect { get; set; }
        public Vector2 pivot { get; set; }
    }
}
