// Stand-in for devDept.Geometry.Utility, Size3D and PointRGB (Eyeshot geometry, not served).
using System;
using System.Drawing;

namespace devDept.Geometry
{
    public static class Utility
    {
        public static double DegToRad(double degrees) => degrees * Math.PI / 180;
    }

    /// <summary>The extents of a box along the three axes.</summary>
    public class Size3D
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public Size3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>A point with its own colour (point clouds).</summary>
    public class PointRGB : Point3D
    {
        public Color Color { get; set; }

        public PointRGB(double x, double y, double z, Color color) : base(x, y, z)
        {
            Color = color;
        }
    }
}
