// Stand-in for the Eyeshot curve entities (devDept.Eyeshot.Entities: ICurve, Curve, Line, LinearPath, Circle,
// CompositeCurve; not served): each curve is a parametric path over its domain, and its defining points move with it.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A parameter range.</summary>
    public class Interval
    {
        public double Min { get; }
        public double Max { get; }

        public Interval(double min, double max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>The parameter at a fraction (0..1) of the range.</summary>
        public double ParameterAt(double fraction) => Min + (Max - Min) * fraction;
    }

    public interface ICurve
    {
        Interval Domain { get; }
        Point3D PointAt(double t);
    }

    public abstract class Curve : Entity, ICurve
    {
        protected Curve() { }

        protected Curve(IEnumerable<Point3D> vertices) : base(vertices) { }

        public virtual Interval Domain => new Interval(0, 1);

        public abstract Point3D PointAt(double t);

        /// <summary>Points along the curve, ends included.</summary>
        internal virtual IEnumerable<Point3D> Sample() => Enumerable.Range(0, 65).Select(i => PointAt(Domain.ParameterAt(i / 64.0)));

        internal static IEnumerable<Point3D> Sample(ICurve c) => c is Curve curve ? curve.Sample() : Enumerable.Range(0, 65).Select(i => c.PointAt(c.Domain.ParameterAt(i / 64.0)));

        internal override IEnumerable<Point3D> ExtentPoints() => Sample();

        public virtual void Reverse()
        {
            Array.Reverse(Vertices);
        }

        /// <summary>The curve's outline pushed out by amount (inward when negative), as a closed path.</summary>
        public Curve[] Offset(double amount, double tolerance)
        {
            return Region.OffsetContour(Sample().ToList(), amount);
        }

        internal static Point3D Lerp(Point3D a, Point3D b, double t) => new Point3D(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Z + (b.Z - a.Z) * t);
    }

    public class Line : Curve
    {
        public Line(Point3D start, Point3D end) : base(new[] { start, end }) { }

        public Line(double x1, double y1, double x2, double y2) : this(new Point3D(x1, y1), new Point3D(x2, y2)) { }

        /// <summary>A line given in the plane's own coordinates (z along its normal).</summary>
        public Line(Plane plane, Point3D start, Point3D end) : this(OnPlane(plane, start), OnPlane(plane, end)) { }

        private static Point3D OnPlane(Plane plane, Point3D p)
        {
            Vector3D n = plane.AxisZ;
            return plane.PointAt(p.X, p.Y) + new Point3D(n.X * p.Z, n.Y * p.Z, n.Z * p.Z);
        }

        public Line(Segment2D segment) : this(new Point3D(segment.P0.X, segment.P0.Y), new Point3D(segment.P1.X, segment.P1.Y)) { }

        public Point3D StartPoint => Vertices[0];
        public Point3D EndPoint => Vertices[1];

        public override Point3D PointAt(double t) => Lerp(StartPoint, EndPoint, t);

        internal override IEnumerable<Point3D> Sample() => new[] { StartPoint, EndPoint };
    }

    /// <summary>A polyline through its points; the parameter runs from 0 to the number of segments.</summary>
    public class LinearPath : Curve
    {
        public LinearPath(IEnumerable<Point3D> points) : base(points) { }

        public bool IsClosed => Vertices.Length > 2 && Distance(Vertices[0], Vertices[Vertices.Length - 1]) < 1e-9;

        public override Interval Domain => new Interval(0, Math.Max(1, Vertices.Length - 1));

        public override Point3D PointAt(double t)
        {
            int i = Math.Max(0, Math.Min(Vertices.Length - 2, (int)Math.Floor(t)));
            return Vertices.Length == 1 ? new Point3D(Vertices[0]) : Lerp(Vertices[i], Vertices[i + 1], t - i);
        }

        internal override IEnumerable<Point3D> Sample() => Vertices;

        internal static double Distance(Point3D a, Point3D b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) + (a.Z - b.Z) * (a.Z - b.Z));
    }

    /// <summary>A circle on a plane; the parameter is the angle in radians from the plane's x axis.</summary>
    public class Circle : Curve
    {
        public Plane Plane { get; private set; }
        public double Radius { get; }
        private bool reversed;

        public Circle(Plane plane, double radius) : this(plane, plane.Origin, radius) { }

        public Circle(Plane plane, Point3D center, double radius)
        {
            Plane = new Plane(center, plane.AxisX, plane.AxisY);
            Radius = radius;
            Vertices = new[] { new Point3D(center) };
        }

        public Circle(Point3D center, double radius) : this(Plane.XY, center, radius) { }

        public Circle(double x, double y, double z, double radius) : this(new Point3D(x, y, z), radius) { }

        public Point3D Center => Vertices[0];

        public override Interval Domain => new Interval(0, 2 * Math.PI);

        public override Point3D PointAt(double t)
        {
            double a = reversed ? -t : t;
            double c = Radius * Math.Cos(a), s = Radius * Math.Sin(a);
            return new Point3D(Center.X + Plane.AxisX.X * c + Plane.AxisY.X * s,
                               Center.Y + Plane.AxisX.Y * c + Plane.AxisY.Y * s,
                               Center.Z + Plane.AxisX.Z * c + Plane.AxisY.Z * s);
        }

        public override void Reverse() => reversed = !reversed;

        protected override void TransformBy(Func<Point3D, Point3D> move, Func<Vector3D, Vector3D> turn)
        {
            base.TransformBy(move, turn);
            Plane = new Plane(Center, turn(Plane.AxisX), turn(Plane.AxisY));
        }

        /// <summary>
        /// The circle swept about an axis through center, from startAngle to endAngle (radians), in the given
        /// number of steps; the radius scales linearly to radiusRatio times itself at the end.
        /// </summary>
        public Mesh RevolveAsMesh(double startAngle, double endAngle, Vector3D axis, Point3D center, int slices, double radiusRatio, Mesh.natureType nature)
        {
            List<Point3D> ring = Sample().ToList();
            List<Point3D> points = new List<Point3D>();
            int steps = Math.Max(1, slices);
            for (int i = 0; i <= steps; i++)
            {
                double f = (double)i / steps;
                double scale = 1 + (radiusRatio - 1) * f;
                double angle = startAngle + (endAngle - startAngle) * f;
                foreach (Point3D p in ring)
                {
                    Point3D q = new Point3D(Center.X + (p.X - Center.X) * scale, Center.Y + (p.Y - Center.Y) * scale, Center.Z + (p.Z - Center.Z) * scale);
                    Vector3D r = new Vector3D(center, q).Rotated(angle, axis);
                    points.Add(new Point3D(center.X + r.X, center.Y + r.Y, center.Z + r.Z));
                }
            }
            return new Mesh(points, 0);
        }
    }

    /// <summary>Curves joined end to end; the parameter runs over them one after another.</summary>
    public class CompositeCurve : Curve
    {
        public List<ICurve> CurveList { get; }

        public CompositeCurve(IEnumerable<ICurve> curves)
        {
            CurveList = curves.ToList();
        }

        public CompositeCurve(params ICurve[] curves) : this((IEnumerable<ICurve>)curves) { }

        public override Interval Domain => new Interval(0, CurveList.Count);

        public override Point3D PointAt(double t)
        {
            int i = Math.Max(0, Math.Min(CurveList.Count - 1, (int)Math.Floor(t)));
            ICurve c = CurveList[i];
            return c.PointAt(c.Domain.ParameterAt(t - i));
        }

        internal override IEnumerable<Point3D> Sample()
        {
            return CurveList.SelectMany(Sample);
        }

        public override void Reverse()
        {
            CurveList.Reverse();
            foreach (Curve c in CurveList.OfType<Curve>())
                c.Reverse();
        }

        protected override void TransformBy(Func<Point3D, Point3D> move, Func<Vector3D, Vector3D> turn)
        {
            foreach (Entity e in CurveList.OfType<Entity>())
                e.TransformOwned(move, turn);
        }

        /// <summary>The curves it is made of.</summary>
        public ICurve[] Explode(bool copy) => CurveList.ToArray();
    }
}
