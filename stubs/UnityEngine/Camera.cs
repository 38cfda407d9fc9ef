// Stand-in for UnityEngine.Camera: a camera at its Transform's position looking along +z with no
// rotation. Its projection matrix and its screen points come from the same plain projection maths.
using System;

namespace UnityEngine
{
    public class Camera : Component
    {
        public static Camera main { get; set; }

        public Rect pixelRect { get; set; }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5;
        public float fieldOfView { get; set; } = 60;

        /// <summary>
        /// Only the rows for screen x, y and the divisor w are filled; depth is never read.
        /// </summary>
        public Matrix4x4 projectionMatrix
        {
            get
            {
                float aspect = pixelRect.width / pixelRect.height;
                Matrix4x4 m = new Matrix4x4();

                if (orthographic)
                {
                    m[0, 0] = 1 / (orthographicSize * aspect);
                    m[1, 1] = 1 / orthographicSize;
                    m[3, 3] = 1;
                }
                else
                {
                    float f = (float)(1 / Math.Tan(fieldOfView * Math.PI / 360));
                    m[0, 0] = f / aspect;
                    m[1, 1] = f;
                    // View space looks down -z, so w is the distance in front of the camera.
                    m[3, 2] = -1;
                }

                return m;
            }
        }

        /// <summary>
        /// Pixels from the bottom left of the screen; z is the distance in front of the camera.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Matrix4x4 m = projectionMatrix;
            Vector3 view = position - GetComponent<Transform>().position;
            float w = m[3, 2] * -view.z + m[3, 3];

            return new Vector3(
                pixelRect.x + (m[0, 0] * view.x / w + 1) * 0.5f * pixelRect.width,
                pixelRect.y + (m[1, 1] * view.y / w + 1) * 0.5f * pixelRect.height,
                view.z);
        }
    }
}
