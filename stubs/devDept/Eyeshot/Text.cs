// Stand-in for the Eyeshot annotation entities (devDept.Eyeshot.Entities: Text, Dimension, LinearDim, OrdinateDim,
// Leader; not served): they hold their points and text; a dimension measures the distance it shows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public class Text : Entity
    {
        public enum alignmentType { BaselineLeft, MiddleCenter }

        private readonly string textString;

        public Plane Plane { get; private set; }
        public double Height { get; }
        public bool Billboard { get; set; }
        public alignmentType Alignment { get; set; }
        public string Style { get; set; } = "Default";

        public Text(Point3D insertionPoint, string textString, double height) : this(Plane.XY, insertionPoint, textString, height) { }

        public Text(Plane plane, Point3D insertionPoint, string textString, double height) : this(plane, new[] { insertionPoint }, textString, height) { }

        protected Text(Plane plane, IEnumerable<Point3D> points, string textString, double height) : base(points)
        {
            Plane = new Plane(Vertices.Length > 0 ? Vertices[0] : plane.Origin, plane.AxisX, plane.AxisY);
            this.textString = textString;
            Height = height;
        }

        public virtual string TextString => textString;

        protected override void TransformBy(Func<Point3D, Point3D> move, Func<Vector3D, Vector3D> turn)
        {
            base.TransformBy(move, turn);
            Plane = Moved(Plane, move, turn);
        }
    }

    /// <summary>A measured distance: its text is the override when one is set, else the measure.</summary>
    public abstract class Dimension : Text
    {
        public string TextOverride { get; set; }
        public string TextPrefix { get; set; } = "";
        public string TextSuffix { get; set; } = "";
        public double TextGap { get; set; }
        public double ArrowheadSize { get; set; }
        public elementPositionType TextLocation { get; set; }
        public elementPositionType ArrowsLocation { get; set; }
        public bool UpsideDown { get; set; }

        protected Dimension(Plane plane, IEnumerable<Point3D> points, double textHeight) : base(plane, points, "", textHeight) { }

        /// <summary>Where the dimension line (or text) sits; the last defining point.</summary>
        public Point3D DimLinePosition
        {
            get => Vertices[Vertices.Length - 1];
            set => Vertices[Vertices.Length - 1] = new Point3D(value);
        }

        protected abstract double Measure { get; }

        public override string TextString => string.IsNullOrEmpty(TextOverride)
            ? TextPrefix + Math.Round(Measure, 2).ToString(CultureInfo.CurrentCulture) + TextSuffix
            : TextOverride;
    }

    /// <summary>The distance between two points along the plane's x axis.</summary>
    public class LinearDim : Dimension
    {
        public arrowheadType LeftArrowhead { get; set; } = arrowheadType.ClosedFilled;
        public arrowheadType RightArrowhead { get; set; } = arrowheadType.ClosedFilled;

        public LinearDim(Plane plane, Point3D extLine1, Point3D extLine2, Point3D dimLinePosition, double textHeight)
            : base(plane, new[] { extLine1, extLine2, dimLinePosition }, textHeight) { }

        /// <summary>The points given in the plane's own coordinates.</summary>
        public LinearDim(Plane plane, Point2D extLine1, Point2D extLine2, Point2D dimLinePosition, double textHeight)
            : this(plane, plane.PointAt(extLine1.X, extLine1.Y), plane.PointAt(extLine2.X, extLine2.Y), plane.PointAt(dimLinePosition.X, dimLinePosition.Y), textHeight) { }

        public Point3D ExtLine1
        {
            get => Vertices[0];
            set => Vertices[0] = new Point3D(value);
        }

        public Point3D ExtLine2
        {
            get => Vertices[1];
            set => Vertices[1] = new Point3D(value);
        }

        public double Distance => Math.Abs(Region.Dot(new Vector3D(ExtLine1, ExtLine2), Plane.AxisX));

        protected override double Measure => Distance;
    }

    /// <summary>The x (or y) distance of a point from the plane's origin.</summary>
    public class OrdinateDim : Dimension
    {
        public bool XDimension { get; }

        // points: the plane's origin, the measured point, the end of the leader
        public OrdinateDim(Plane plane, Point3D definingPoint, Point3D leaderEndPoint, bool xDimension, double textHeight)
            : base(plane, new[] { plane.Origin, definingPoint, leaderEndPoint }, textHeight)
        {
            XDimension = xDimension;
        }

        protected override double Measure => Math.Abs(Region.Dot(new Vector3D(Vertices[0], Vertices[1]), XDimension ? Plane.AxisX : Plane.AxisY));
    }

    /// <summary>A polyline ending in an arrowhead.</summary>
    public class Leader : Entity
    {
        public Plane Plane { get; }
        public arrowheadType Arrowhead { get; set; } = arrowheadType.ClosedFilled;
        public double ArrowheadSize { get; set; } = 1;

        public Leader(Plane plane, IList<Point3D> points) : base(points)
        {
            Plane = plane;
        }

        public Leader(Plane plane, Point3D p0, Point3D p1, Point3D p2) : this(plane, new[] { p0, p1, p2 }) { }
    }
}
