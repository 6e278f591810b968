// Stand-in for Managed DirectX (Windows-only, served by no registry): only what BrireRel calls.
namespace Microsoft.DirectX
{
    using System;

    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float Length()
        {
            return (float)Math.Sqrt(LengthSq());
        }

        public float LengthSq()
        {
            return X * X + Y * Y;
        }

        public void Normalize()
        {
            float length = Length();
            X /= length;
            Y /= length;
        }

        /// <summary>
        /// Row vector times matrix: (1, 0) turned by RotationZ(a) is (cos a, sin a).
        /// </summary>
        public void TransformCoordinate(Matrix m)
        {
            float x = X * m.M11 + Y * m.M21;
            Y = X * m.M12 + Y * m.M22;
            X = x;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X - b.X, a.Y - b.Y);
        }

        public static Vector2 operator -(Vector2 a)
        {
            return new Vector2(-a.X, -a.Y);
        }

        public static Vector2 operator *(Vector2 a, float k)
        {
            return new Vector2(a.X * k, a.Y * k);
        }
    }

    /// <summary>
    /// This Matrix keeps only four entries, unlike Managed DirectX, whose Matrix is 4×4 with M11
    /// through M44.
    /// </summary>
    public struct Matrix
    {
        public float M11, M12, M21, M22;

        public static Matrix RotationZ(float angle)
        {
            float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
            return new Matrix { M11 = cos, M12 = sin, M21 = -sin, M22 = cos };
        }
    }
}
