// Stand-in for UnityEngine.Canvas, RenderMode and RectTransformUtility.
namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay,
        ScreenSpaceCamera,
        WorldSpace
    }

    public class Canvas : Component
    {
        public Camera worldCamera { get; set; }
        public RenderMode renderMode { get; set; }
    }

    public static class RectTransformUtility
    {
        /// <summary>
        /// With no camera, as for an overlay canvas, world positions already are screen pixels; the
        /// plug-in passes no camera.
        /// </summary>
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return new Vector2(worldPoint.x, worldPoint.y);
        }
    }
}
