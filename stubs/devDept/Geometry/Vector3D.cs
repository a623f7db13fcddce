// Stand-in for devDept.Geometry.Vector3D (Eyeshot geometry, not served): a direction in space.
using System;

namespace devDept.Geometry
{
    public class Vector3D
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>The vector from one point to another.</summary>
        public Vector3D(Point3D from, Point3D to) : this(to.X - from.X, to.Y - from.Y, to.Z - from.Z) { }

        public static Vector3D AxisX => new Vector3D(1, 0, 0);
        public static Vector3D AxisY => new Vector3D(0, 1, 0);
        public static Vector3D AxisZ => new Vector3D(0, 0, 1);

        public static Vector3D Cross(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        internal double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        internal Vector3D Unit()
        {
            double l = Length;
            return l == 0 ? new Vector3D(X, Y, Z) : new Vector3D(X / l, Y / l, Z / l);
        }

        /// <summary>This vector turned by angle (radians) about axis (right-hand rule, Rodrigues' formula).</summary>
        internal Vector3D Rotated(double angle, Vector3D axis)
        {
            Vector3D k = axis.Unit();
            double c = Math.Cos(angle), s = Math.Sin(angle);
            double dot = k.X * X + k.Y * Y + k.Z * Z;
            Vector3D kxv = Cross(k, this);
            return new Vector3D(X * c + kxv.X * s + k.X * dot * (1 - c),
                                Y * c + kxv.Y * s + k.Y * dot * (1 - c),
                                Z * c + kxv.Z * s + k.Z * dot * (1 - c));
        }
    }
}
