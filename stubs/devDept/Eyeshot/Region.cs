// Stand-in for the Eyeshot planar and solid entities (devDept.Eyeshot.Entities: PlanarEntity, Region, CircularRegion,
// Mesh, Surface; not served). Regions are closed outlines on a plane; their booleans and offsets hand on to Clipper2.
// Meshes keep their vertices, and the ones built from an outline (extrusions, cylinders, cones) keep it so that
// IsPointInside is a real test.
using System;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;
using devDept.Eyeshot;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract class PlanarEntity : Entity
    {
        public Plane Plane { get; set; } = Plane.XY;

        public abstract Mesh ExtrudeAsMesh(double amount, double tolerance, Mesh.natureType nature);
    }

    public class Region : PlanarEntity
    {
        private const int Digits = 6;

        public List<ICurve> ContourList { get; }

        public Region() : this(new ICurve[0]) { }

        public Region(ICurve contour) : this(new[] { contour }) { }

        public Region(IList<ICurve> contours) : this(contours, PlaneOf(contours), false) { }

        /// <summary>
        /// The simplify flag is ignored, so the contours are kept exactly as given, whereas Eyeshot
        /// can simplify the region's contours when it is set.
        /// </summary>
        public Region(IList<ICurve> contours, Plane plane, bool simplify)
        {
            ContourList = contours.ToList();
            Plane = plane;
        }

        public Region(ICurve contour, Plane plane) : this(new[] { contour }, plane, false) { }

        public Region(ICurve contour, Plane plane, bool simplify) : this(new[] { contour }, plane, simplify) { }

        /// <summary>A circle's own plane, else the XY plane at the outline's height.</summary>
        private static Plane PlaneOf(IList<ICurve> contours)
        {
            if (contours.FirstOrDefault() is Circle circle)
                return new Plane(circle.Center, circle.Plane.AxisX, circle.Plane.AxisY);
            Point3D first = contours.Count == 0 ? Point3D.Origin : contours[0].PointAt(contours[0].Domain.Min);
            return new Plane(new Point3D(0, 0, first.Z), Vector3D.AxisX, Vector3D.AxisY);
        }

        private static List<Point3D> Outline(ICurve c) => Curve.Sample(c).ToList();

        internal override IEnumerable<Point3D> ExtentPoints() => ContourList.SelectMany(Curve.Sample);

        /// <summary>The contours in the coordinates of a plane (the first region's, in booleans).</summary>
        private PathsD ToPaths(Plane plane) => new PathsD(ContourList.Select(c => new PathD(Outline(c).Select(p => To2D(plane, p)))));

        private static PointD To2D(Plane plane, Point3D p)
        {
            Vector3D d = new Vector3D(plane.Origin, p);
            return new PointD(Dot(d, plane.AxisX), Dot(d, plane.AxisY));
        }

        internal static double Dot(Vector3D a, Vector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        /// <summary>Regions from Clipper's result tree: each outer outline with its holes (islands in holes are regions again).</summary>
        private static void Collect(Plane plane, PolyPathD node, List<Region> regions)
        {
            for (int i = 0; i < node.Count; i++)
            {
                PolyPathD outer = node[i];
                Region region = new Region(new ICurve[] { Closed(outer.Polygon.Select(p => plane.PointAt(p.x, p.y))) }, plane, false);
                regions.Add(region);
                for (int j = 0; j < outer.Count; j++)
                {
                    region.ContourList.Add(Closed(outer[j].Polygon.Select(p => plane.PointAt(p.x, p.y))));
                    Collect(plane, outer[j], regions);
                }
            }
        }

        private static LinearPath Closed(IEnumerable<Point3D> points)
        {
            List<Point3D> list = points.ToList();
            if (list.Count > 0)
                list.Add(new Point3D(list[0]));
            return new LinearPath(list);
        }

        private static Region[] Boolean(ClipType type, Region a, Region b)
        {
            PolyTreeD tree = new PolyTreeD();
            // Unlike Eyeshot, whose region booleans keep arcs and circles, this works on the
            // sampled outlines and returns every contour as a closed LinearPath. Region b is also
            // flattened onto a's plane.
            Clipper.BooleanOp(type, a.ToPaths(a.Plane), b.ToPaths(a.Plane), tree, FillRule.EvenOdd, Digits);
            List<Region> regions = new List<Region>();
            Collect(a.Plane, tree, regions);
            return regions.ToArray();
        }

        public static Region[] Union(Region a, Region b) => Boolean(ClipType.Union, a, b);

        public static Region[] Intersection(Region a, Region b) => Boolean(ClipType.Intersection, a, b);

        public static Region[] Difference(Region a, Region b) => Boolean(ClipType.Difference, a, b);

        /// <summary>The outline pushed out by amount (inward when negative).</summary>
        public Curve[] Offset(double amount, double tolerance)
        {
            // The tolerance argument is ignored here. The result is polylines from Clipper's
            // rounded inflate rather than Eyeshot's exact offset curves.
            PathsD result = Clipper.InflatePaths(ToPaths(Plane), amount, JoinType.Round, EndType.Polygon, 2.0, Digits);
            return result.Select(path => (Curve)Closed(path.Select(p => Plane.PointAt(p.x, p.y)))).ToArray();
        }

        internal static Curve[] OffsetContour(List<Point3D> outline, double amount) => new Region(Closed(outline)).Offset(amount, 0);

        /// <summary>Inside the outer contour and outside its holes (on the region's plane).</summary>
        public bool IsPointInside(Point3D point)
        {
            PointD p = To2D(Plane, point);
            bool inside = false;
            foreach (PathD path in ToPaths(Plane))
                if (Clipper.PointInPolygon(p, path) != PointInPolygonResult.IsOutside)
                    inside = !inside;
            return inside;
        }

        public override Mesh ExtrudeAsMesh(double amount, double tolerance, Mesh.natureType nature)
        {
            // Unlike Eyeshot, which extrudes the whole region into a closed triangulated solid
            // with its holes, this keeps only the first contour as two vertex rings and builds no
            // faces. The tolerance and nature arguments are ignored.
            List<Point3D> bottom = ContourList.Count == 0 ? new List<Point3D>() : Outline(ContourList[0]);
            Vector3D up = Plane.AxisZ;
            List<Point3D> top = bottom.Select(p => new Point3D(p.X + up.X * amount, p.Y + up.Y * amount, p.Z + up.Z * amount)).ToList();
            return new Mesh(bottom.Concat(top), bottom.Count);
        }

        /// <summary>The region as a flat mesh (its outer outline with no height).</summary>
        public Mesh Triangulate(double chordalError, double angularTolerance, int maxEdgeLength) => ExtrudeAsMesh(0, chordalError, Mesh.natureType.Plain);

        protected override void TransformBy(Func<Point3D, Point3D> move, Func<Vector3D, Vector3D> turn)
        {
            foreach (Entity e in ContourList.OfType<Entity>())
                e.TransformOwned(move, turn);
            Plane = Moved(Plane, move, turn);
        }
    }

    public class CircularRegion : Region
    {
        public CircularRegion(Point3D center, double radius) : base(new Circle(center, radius)) { }

        public CircularRegion(Plane plane, Point3D center, double radius) : base(new[] { new Circle(plane, center, radius) }, plane, false) { }
    }

    public class Mesh : Entity
    {
        public enum natureType { Plain, Smooth, RichPlain, RichSmooth, Plastic, SmoothPlastic, SmoothPlasticWithoutEdges, NoShells, BestQuality }

        public enum edgeStyleType { None, NoEdges, Sharp, Smooth, UserDefined }

        /// <summary>Vertex ranges that are lofts between two outlines of equal length: start and outline length.</summary>
        private List<(int Start, int Ring)> lofts = new List<(int, int)>();

        public edgeStyleType EdgeStyle { get; set; } = edgeStyleType.Sharp;

        public Mesh() { }

        internal Mesh(IEnumerable<Point3D> vertices, int ring) : base(vertices)
        {
            if (ring > 0)
                lofts.Add((0, ring));
        }

        public void ApplyMaterial(string materialName) => MaterialName = materialName;

        public void ApplyMaterial(string materialName, textureMappingType mapping) => ApplyMaterial(materialName, mapping, 1, 1);

        /// <summary>
        /// Only the material name is stored; the mapping and the U and V scales are ignored,
        /// whereas Eyeshot uses them to lay the texture on the mesh.
        /// </summary>
        public void ApplyMaterial(string materialName, textureMappingType mapping, double scaleU, double scaleV)
        {
            MaterialName = materialName;
        }

        /// <summary>
        /// This does nothing in this stub, whereas Eyeshot computes the mesh's texture coordinates
        /// here.
        /// </summary>
        public void ApplyTextureMapping(textureMappingType mapping, double scaleU, double scaleV) { }

        public void RemoveMaterial() => MaterialName = null;

        /// <summary>
        /// The weld and mergeEdges flags are ignored, and the other mesh's vertices are only
        /// appended, so no shared vertices are joined as Eyeshot does when weld is set.
        /// </summary>
        public void MergeWith(Mesh other, bool weld, bool mergeEdges)
        {
            int offset = Vertices.Length;
            Vertices = Vertices.Concat(other.Vertices.Select(p => new Point3D(p))).ToArray();
            lofts.AddRange(other.lofts.Select(l => (l.Start + offset, l.Ring)));
        }

        public Mesh Clone()
        {
            Mesh copy = (Mesh)MemberwiseCloneWithVertices();
            copy.lofts = new List<(int, int)>(lofts);
            return copy;
        }

        /// <summary>Inside one of the solids the mesh was built from (outline lofts: extrusions, cylinders, cones).</summary>
        public bool IsPointInside(Point3D point) => lofts.Any(l => InLoft(point, l.Start, l.Ring));

        private bool InLoft(Point3D p, int start, int ring)
        {
            Point3D[] bottom = Vertices.Skip(start).Take(ring).ToArray();
            Point3D[] top = Vertices.Skip(start + ring).Take(ring).ToArray();
            Point3D cb = Centroid(bottom), ct = Centroid(top);
            Vector3D n = Normal(bottom);
            double h = Region.Dot(new Vector3D(cb, p), n), hTop = Region.Dot(new Vector3D(cb, ct), n);
            double t;
            if (Math.Abs(hTop) < 1e-9)
            {
                if (Math.Abs(h) > 1e-6) return false;
                t = 0;
            }
            else
            {
                t = h / hTop;
                if (t < -1e-9 || t > 1 + 1e-9) return false;
            }
            Point3D[] section = bottom.Select((b, i) => Curve.Lerp(b, top[i], t)).ToArray();
            Plane plane = new Plane(section[0], Perpendicular(n), Vector3D.Cross(n, Perpendicular(n)));
            return new Region(Closed(section), plane, false).IsPointInside(p);
        }

        private static LinearPath Closed(Point3D[] points) => new LinearPath(points.Concat(new[] { points[0] }));

        private static Point3D Centroid(Point3D[] pts) => new Point3D(pts.Average(q => q.X), pts.Average(q => q.Y), pts.Average(q => q.Z));

        // Newell's method: the outline's normal, whichever way it winds
        private static Vector3D Normal(Point3D[] pts)
        {
            double x = 0, y = 0, z = 0;
            for (int i = 0; i < pts.Length; i++)
            {
                Point3D a = pts[i], b = pts[(i + 1) % pts.Length];
                x += (a.Y - b.Y) * (a.Z + b.Z);
                y += (a.Z - b.Z) * (a.X + b.X);
                z += (a.X - b.X) * (a.Y + b.Y);
            }
            Vector3D v = new Vector3D(x, y, z);
            return v.Length == 0 ? Vector3D.AxisZ : v.Unit();
        }

        private static Vector3D Perpendicular(Vector3D n) => Vector3D.Cross(Math.Abs(n.X) < 0.9 ? Vector3D.AxisX : Vector3D.AxisY, n).Unit();

        private static IEnumerable<Point3D> Ring(double radius, double z, int slices)
        {
            return Enumerable.Range(0, slices).Select(i => new Point3D(radius * Math.Cos(2 * Math.PI * i / slices), radius * Math.Sin(2 * Math.PI * i / slices), z));
        }

        /// <summary>A cylinder standing on the XY plane at the origin.</summary>
        public static Mesh CreateCylinder(double radius, double height, int slices) => CreateCone(radius, radius, height, slices);

        /// <summary>A cone (frustum) standing on the XY plane at the origin.</summary>
        public static Mesh CreateCone(double bottomRadius, double topRadius, double height, int slices, natureType nature = natureType.Plain, edgeStyleType edgeStyle = edgeStyleType.Sharp)
        {
            int n = Math.Max(3, slices);
            return new Mesh(Ring(bottomRadius, 0, n).Concat(Ring(topRadius, height, n)), n) { EdgeStyle = edgeStyle };
        }

        /// <summary>A sphere centred at the origin, as rings of latitude.</summary>
        public static Mesh CreateSphere(double radius, int slices, int stacks, natureType nature)
        {
            int s = Math.Max(2, stacks);
            // The ring length of 0 records no loft, so IsPointInside on a sphere from this stub is
            // false for every point, unlike a closed Eyeshot mesh.
            return new Mesh(Enumerable.Range(0, s + 1).SelectMany(i =>
            {
                double a = Math.PI * i / s - Math.PI / 2;
                return Ring(radius * Math.Cos(a), radius * Math.Sin(a), Math.Max(3, slices));
            }), 0);
        }

        /// <summary>An arrow from a point along a direction: a cylinder body and a cone head.</summary>
        public static Mesh CreateArrow(Point3D start, Vector3D direction, double bodyDiameter, double bodyLength, double headLength, double headDiameter, int slices, natureType nature, edgeStyleType edgeStyle)
        {
            Mesh arrow = CreateCylinder(bodyDiameter / 2, bodyLength, slices);
            Mesh head = CreateCone(headDiameter / 2, 0, headLength, slices);
            head.Translate(0, 0, bodyLength);
            arrow.MergeWith(head, false, false);
            Vector3D d = direction.Unit();
            Vector3D axis = Vector3D.Cross(Vector3D.AxisZ, d);
            double angle = Math.Acos(Math.Max(-1, Math.Min(1, d.Z)));
            if (axis.Length > 1e-12)
                arrow.Rotate(angle, axis);
            else if (d.Z < 0)
                arrow.Rotate(Math.PI, Vector3D.AxisX);
            arrow.Translate(start.X, start.Y, start.Z);
            arrow.EdgeStyle = edgeStyle;
            return arrow;
        }
    }

    public class Surface : Entity
    {
        private Surface(IEnumerable<Point3D> points) : base(points) { }

        /// <summary>An ellipsoid centred at the origin, as rings of latitude.</summary>
        public static Surface CreateEllipsoid(double radiusX, double radiusY, double radiusZ)
        {
            const int n = 24;
            return new Surface(Enumerable.Range(0, n + 1).SelectMany(i =>
            {
                double a = Math.PI * i / n - Math.PI / 2;
                return Enumerable.Range(0, n).Select(j => new Point3D(radiusX * Math.Cos(a) * Math.Cos(2 * Math.PI * j / n), radiusY * Math.Cos(a) * Math.Sin(2 * Math.PI * j / n), radiusZ * Math.Sin(a)));
            }));
        }
    }
}
