// Stand-in for devDept.Geometry.Point3D (Eyeshot geometry, not served): a point in space, only the members this program calls.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Point3D : Point2D
    {
        public double Z { get; set; }

        public Point3D() { }

        public Point3D(double x, double y) : this(x, y, 0) { }

        public Point3D(double x, double y, double z) : base(x, y)
        {
            Z = z;
        }

        public Point3D(Point3D other) : this(other.X, other.Y, other.Z) { }

        public static Point3D Origin => new Point3D();

        public static Point3D operator +(Point3D a, Point3D b) => new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static Point3D operator -(Point3D a, Point3D b) => new Point3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static Point3D operator *(Point3D p, double factor) => new Point3D(p.X * factor, p.Y * factor, p.Z * factor);

        public static Point3D operator /(Point3D p, double divisor) => new Point3D(p.X / divisor, p.Y / divisor, p.Z / divisor);

        public override string ToString() => $"{X}, {Y}, {Z}";
    }
}
