// Stand-in for devDept.Geometry.Point2D, Vector2D and Segment2D (Eyeshot geometry, not served): points and segments in the plane.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Point2D
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Point2D() { }

        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static double Distance(Point2D a, Point2D b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
        }
    }

    public class Vector2D
    {
        public double X { get; }
        public double Y { get; }

        public Vector2D(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public class Segment2D
    {
        public Point2D P0 { get; }
        public Point2D P1 { get; }

        public Segment2D(Point2D p0, Point2D p1)
        {
            P0 = p0;
            P1 = p1;
        }

        public Point2D MidPoint => new Point2D((P0.X + P1.X) / 2, (P0.Y + P1.Y) / 2);
    }
}
