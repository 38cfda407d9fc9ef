// Stand-in for UnityEngine's Vector2, Vector3, Vector4, Rect, Bounds and Matrix4x4: only the
// members and operators the plug-in uses.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 operator *(Vector2 a, float d)
        {
            return new Vector2(a.x * d, a.y * d);
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }

    public struct Vector4
    {
        public static readonly Vector4 zero = new Vector4(0, 0, 0, 0);

        public float x;
        public float y;
        public float z;
        public float w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Vector4 operator -(Vector4 a, Vector4 b)
        {
            return new Vector4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
        }

        public static float SqrMagnitude(Vector4 a)
        {
            return a.x * a.x + a.y * a.y + a.z * a.z + a.w * a.w;
        }
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float x { get; }
        public float y { get; }
        public float width { get; }
        public float height { get; }
    }

    public struct Bounds
    {
        public Vector3 size { get; set; }
    }

    public struct Matrix4x4
    {
        /// <summary>
        /// In this stub, copies of a matrix share one array once any value is set, so a write
        /// through one copy shows in the other; Unity's Matrix4x4 holds its sixteen floats by
        /// value.
        /// </summary>
        private float[] _m;

        public float this[int row, int column]
        {
            get { return _m == null ? 0 : _m[row * 4 + column]; }
            set { (_m ??= new float[16])[row * 4 + column] = value; }
        }
    }
}
