// Stand-in for WW.Math (outside library WW.Cad): the vector, matrix and bounds types SyleBex uses.
using static System.Math;

namespace WW.Math
{
    public struct Point2D
    {
        public double X, Y;
        public Point2D(double x, double y) { X = x; Y = y; }
    }

    public struct Vector2D
    {
        public double X, Y;
        public Vector2D(double x, double y) { X = x; Y = y; }
    }

    public struct Size2D
    {
        public double X, Y;
        public Size2D(double x, double y) { X = x; Y = y; }
    }

    public struct Point3D
    {
        public double X, Y, Z;
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point3D(Vector3D v) : this(v.X, v.Y, v.Z) { }
        public static Point3D operator +(Point3D p, Vector3D v) => new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
    }

    public struct Vector3D
    {
        public double X, Y, Z;
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Vector3D(Point3D p) : this(p.X, p.Y, p.Z) { }
        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator *(Vector3D v, double s) => new Vector3D(v.X * s, v.Y * s, v.Z * s);
        public static Vector3D operator /(Vector3D v, double s) => new Vector3D(v.X / s, v.Y / s, v.Z / s);
    }

    /// <summary>Affine transform, rows M[0..3], M[4..7], M[8..11] acting on column vectors.</summary>
    public class Matrix4D
    {
        internal readonly double[] M;
        internal Matrix4D(params double[] m) { M = m; }
    }

    public class Bounds3D
    {
        public Point3D Corner1 = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
        public Point3D Corner2 = new Point3D(double.MinValue, double.MinValue, double.MinValue);
        public Point3D Center => new Point3D((Corner1.X + Corner2.X) / 2, (Corner1.Y + Corner2.Y) / 2, (Corner1.Z + Corner2.Z) / 2);

        internal void Update(Point3D p)
        {
            Corner1 = new Point3D(Min(Corner1.X, p.X), Min(Corner1.Y, p.Y), Min(Corner1.Z, p.Z));
            Corner2 = new Point3D(Max(Corner2.X, p.X), Max(Corner2.Y, p.Y), Max(Corner2.Z, p.Z));
        }
    }
}
