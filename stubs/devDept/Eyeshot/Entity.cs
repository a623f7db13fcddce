// Stand-in for devDept.Eyeshot.Entities.Entity and its plain kinds (Eyeshot, not served): an entity holds its
// defining points in Vertices and moves them; drawing is a no-op (nothing is rendered).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public enum colorMethodType { byLayer, byEntity }

    public enum arrowheadType { None, Closed, ClosedFilled, ArrowFilled, ArialFilled, Oblique }

    public enum elementPositionType { Choose, Inside, Outside, OutsideExtensionLines, Interior, Exterior, Left, Right, Above, Below, End }

    public abstract class Entity
    {
        public Point3D[] Vertices { get; set; } = new Point3D[0];
        public Color Color { get; set; } = Color.Black;
        public colorMethodType ColorMethod { get; set; } = colorMethodType.byLayer;
        public string LineTypeName { get; set; } = "";
        public colorMethodType LineTypeMethod { get; set; } = colorMethodType.byLayer;
        public float LineWeight { get; set; } = 1f;
        public colorMethodType LineWeightMethod { get; set; } = colorMethodType.byLayer;
        public string MaterialName { get; set; }
        public bool Selectable { get; set; } = true;
        public bool Selected { get; set; }
        public bool Visible { get; set; } = true;

        protected Entity() { }

        protected Entity(IEnumerable<Point3D> vertices)
        {
            Vertices = vertices.Select(p => new Point3D(p)).ToArray();
        }

        /// <summary>The points that give the entity's extent: its vertices, or points along its outline.</summary>
        internal virtual IEnumerable<Point3D> ExtentPoints() => Vertices;

        public Point3D BoxMin => Corner(Enumerable.Min);
        public Point3D BoxMax => Corner(Enumerable.Max);

        private Point3D Corner(Func<IEnumerable<double>, double> pick)
        {
            List<Point3D> points = ExtentPoints().ToList();
            return points.Count == 0 ? new Point3D() : new Point3D(pick(points.Select(p => p.X)), pick(points.Select(p => p.Y)), pick(points.Select(p => p.Z)));
        }
        public Size3D BoxSize => new Size3D(BoxMax.X - BoxMin.X, BoxMax.Y - BoxMin.Y, BoxMax.Z - BoxMin.Z);

        /// <summary>Moves every defining point; kinds with more data (planes, centres) override to move that too.</summary>
        protected virtual void TransformBy(Func<Point3D, Point3D> move, Func<Vector3D, Vector3D> turn)
        {
            Vertices = Vertices.Select(p => Keep(p, move(p))).ToArray();
        }

        // a moved point keeps its own kind (PointRGB keeps its colour)
        private static Point3D Keep(Point3D p, Point3D moved)
        {
            p.X = moved.X;
            p.Y = moved.Y;
            p.Z = moved.Z;
            return p;
        }

        internal void TransformOwned(Func<Point3D, Point3D> move, Func<Vector3D, Vector3D> turn) => TransformBy(move, turn);

        internal static Plane Moved(Plane plane, Func<Point3D, Point3D> move, Func<Vector3D, Vector3D> turn)
        {
            return new Plane(move(plane.Origin), turn(plane.AxisX), turn(plane.AxisY));
        }

        public void Translate(double dx, double dy, double dz)
        {
            TransformBy(p => new Point3D(p.X + dx, p.Y + dy, p.Z + dz), v => v);
        }

        public void Translate(Vector3D delta) => Translate(delta.X, delta.Y, delta.Z);

        public void Rotate(double angle, Vector3D axis) => Rotate(angle, axis, Point3D.Origin);

        public void Rotate(double angle, Vector3D axis, Point3D center)
        {
            TransformBy(p =>
            {
                Vector3D r = new Vector3D(center, p).Rotated(angle, axis);
                return new Point3D(center.X + r.X, center.Y + r.Y, center.Z + r.Z);
            }, v => v.Rotated(angle, axis));
        }

        public void Scale(double sx, double sy, double sz)
        {
            TransformBy(p => new Point3D(p.X * sx, p.Y * sy, p.Z * sz), v => new Vector3D(v.X * sx, v.Y * sy, v.Z * sz));
        }

        protected virtual void Draw(DrawParams data) { }

        protected virtual void DrawEdges(DrawParams data) { }

        protected virtual void Render(RenderParams data) { }

        /// <summary>Nothing is held outside the managed heap, so there is nothing to free.</summary>
        public void Dispose() { }

        protected Entity MemberwiseCloneWithVertices()
        {
            Entity copy = (Entity)MemberwiseClone();
            copy.Vertices = Vertices.Select(p => new Point3D(p)).ToArray();
            return copy;
        }
    }

    public class Solid : Entity
    {
        public Solid() { }
    }

    public class Quad : Entity
    {
        public Quad(Point3D p0, Point3D p1, Point3D p2, Point3D p3) : base(new[] { p0, p1, p2, p3 }) { }
    }

    /// <summary>A picture placed on a plane, width by height from its corner.</summary>
    public class Picture : Entity
    {
        public Image Image { get; }
        public bool DrawEdge { get; set; } = true;
        public bool Lighted { get; set; } = true;

        public Picture(Plane plane, Point3D corner, double width, double height, Image image)
            : base(new[] { corner, new Plane(corner, plane.AxisX, plane.AxisY).PointAt(width, height) })
        {
            Image = image;
        }
    }

    public class PointCloud : Entity
    {
        public enum natureType { Plain, Particle }

        public float PointSize { get; }

        /// <summary>
        /// The nature argument is ignored and not stored in this stub, whereas Eyeshot keeps it on
        /// the point cloud to choose how the points are drawn.
        /// </summary>
        public PointCloud(int size, float pointSize, natureType nature)
        {
            Vertices = new Point3D[size];
            PointSize = pointSize;
        }

        public FastPointCloud ConvertToFastPointCloud()
        {
            return new FastPointCloud(Vertices.Where(p => p != null).SelectMany(p => new[] { (float)p.X, (float)p.Y, (float)p.Z }).ToArray(), PointSize);
        }
    }

    /// <summary>A point cloud kept as one coordinate array (x, y, z per point).</summary>
    public class FastPointCloud : Entity
    {
        public float[] PointArray { get; }
        public float PointSize { get; }

        public FastPointCloud(float[] pointArray, float pointSize)
        {
            PointArray = pointArray;
            PointSize = pointSize;
            Vertices = Enumerable.Range(0, pointArray.Length / 3).Select(i => new Point3D(pointArray[3 * i], pointArray[3 * i + 1], pointArray[3 * i + 2])).ToArray();
        }

    }
}
