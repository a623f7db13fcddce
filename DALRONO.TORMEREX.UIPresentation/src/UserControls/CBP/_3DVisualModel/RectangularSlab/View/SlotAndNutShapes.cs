using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Region = devDept.Eyeshot.Entities.Region;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Outline of a slotted hole on a plane: a straight part of the given length along the plane's x
    /// axis, from the plane's origin (or centred on it), closed by half circles of the given radius.
    /// </summary>
    public class SlotShapedCompositeCurve : CompositeCurve
    {
        private const int ArcSegments = 16;

        public SlotShapedCompositeCurve(Plane plane, double length, double radius) : this(plane, length, radius, false) { }

        public SlotShapedCompositeCurve(Plane plane, double length, double radius, bool centred)
            : base(Outline(plane, length, radius, centred))
        {
        }

        private static IEnumerable<ICurve> Outline(Plane plane, double length, double radius, bool centred)
        {
            double x0 = centred ? -length / 2 : 0, x1 = x0 + length;
            Point3D P(double x, double y) => OnPlane(plane, x, y);
            IEnumerable<Point3D> Arc(double cx, double from) =>
                Enumerable.Range(0, ArcSegments + 1).Select(i => from + Math.PI * i / ArcSegments)
                          .Select(a => P(cx + radius * Math.Cos(a), radius * Math.Sin(a)));
            yield return new Line(P(x0, -radius), P(x1, -radius));
            yield return new LinearPath(Arc(x1, -Math.PI / 2));
            yield return new Line(P(x1, radius), P(x0, radius));
            yield return new LinearPath(Arc(x0, Math.PI / 2));
        }

        /// <summary>The point at plane coordinates (u, v).</summary>
        internal static Point3D OnPlane(Plane plane, double u, double v) =>
            new Point3D(plane.Origin.X + u * plane.AxisX.X + v * plane.AxisY.X,
                        plane.Origin.Y + u * plane.AxisX.Y + v * plane.AxisY.Y,
                        plane.Origin.Z + u * plane.AxisX.Z + v * plane.AxisY.Z);
    }
}

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// Hexagon (a nut's outline) on a plane, centred on its origin, with the given distance to its
    /// corners; turned a twelfth of a turn (flat side along x) when asked.
    /// </summary>
    public class HexagonalRegion : Region
    {
        public HexagonalRegion(Plane plane, double cornerRadius, bool turned)
            : base(new ICurve[] { Outline(plane, cornerRadius, turned) }, plane, false)
        {
        }

        private static LinearPath Outline(Plane plane, double r, bool turned)
        {
            double start = turned ? Math.PI / 6 : 0;
            return new LinearPath(Enumerable.Range(0, 7).Select(i => start + i * Math.PI / 3).Select(a => SlotShapedCompositeCurve.OnPlane(plane, r * Math.Cos(a), r * Math.Sin(a))));
        }
    }
}
