// Stand-in for devDept.Geometry.Plane (Eyeshot geometry, not served): an origin with two in-plane axes.
using System;

namespace devDept.Geometry
{
    public class Plane
    {
        public Point3D Origin { get; set; }
        public Vector3D AxisX { get; private set; }
        public Vector3D AxisY { get; private set; }
        public Vector3D AxisZ => Vector3D.Cross(AxisX, AxisY);

        public Plane(Point3D origin, Vector3D xAxis, Vector3D yAxis)
        {
            Origin = origin;
            AxisX = xAxis.Unit();
            // y made square to x within the plane the two axes span
            Vector3D normal = Vector3D.Cross(xAxis, yAxis);
            AxisY = Vector3D.Cross(normal, AxisX).Unit();
        }

        /// <summary>The plane through three points: origin p1, x axis towards p2, p3 on the positive y side.</summary>
        public Plane(Point3D p1, Point3D p2, Point3D p3) : this(p1, new Vector3D(p1, p2), new Vector3D(p1, p3)) { }

        public static Plane XY => new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisY);
        public static Plane XZ => new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisZ);
        public static Plane YX => new Plane(Point3D.Origin, Vector3D.AxisY, Vector3D.AxisX);
        public static Plane YZ => new Plane(Point3D.Origin, Vector3D.AxisY, Vector3D.AxisZ);
        public static Plane ZX => new Plane(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX);
        public static Plane ZY => new Plane(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisY);

        public void Rotate(double angle, Vector3D axis)
        {
            Rotate(angle, axis, Point3D.Origin);
        }

        /// <summary>Turns the plane by angle (radians) about an axis through center.</summary>
        public void Rotate(double angle, Vector3D axis, Point3D center)
        {
            Vector3D o = new Vector3D(center, Origin).Rotated(angle, axis);
            Origin = new Point3D(center.X + o.X, center.Y + o.Y, center.Z + o.Z);
            AxisX = AxisX.Rotated(angle, axis);
            AxisY = AxisY.Rotated(angle, axis);
        }

        /// <summary>The point at plane coordinates (u along the x axis, v along the y axis).</summary>
        internal Point3D PointAt(double u, double v)
        {
            return new Point3D(Origin.X + AxisX.X * u + AxisY.X * v, Origin.Y + AxisX.Y * u + AxisY.Y * v, Origin.Z + AxisX.Z * u + AxisY.Z * v);
        }

        public static bool operator ==(Plane a, Plane b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return Same(a.Origin, b.Origin) && Same(a.AxisX, b.AxisX) && Same(a.AxisY, b.AxisY);
        }

        public static bool operator !=(Plane a, Plane b) => !(a == b);

        public override bool Equals(object obj) => obj is Plane p && this == p;

        public override int GetHashCode() => 0;

        private static bool Same(Point3D a, Point3D b) => Math.Abs(a.X - b.X) < 1e-9 && Math.Abs(a.Y - b.Y) < 1e-9 && Math.Abs(a.Z - b.Z) < 1e-9;

        private static bool Same(Vector3D a, Vector3D b) => Math.Abs(a.X - b.X) < 1e-9 && Math.Abs(a.Y - b.Y) < 1e-9 && Math.Abs(a.Z - b.Z) < 1e-9;
    }
}
