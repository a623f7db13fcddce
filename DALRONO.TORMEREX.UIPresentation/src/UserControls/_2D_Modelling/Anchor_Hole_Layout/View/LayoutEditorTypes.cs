using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Region = devDept.Eyeshot.Entities.Region;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// One row of the node tables of the 2D editors: the plate editor shows No/X/Y, the hole editor
    /// nodeNum/nodeXCoord/nodeYCoord and the slot flag; both name the same values.
    /// </summary>
    public class NodeData : INotifyPropertyChanged
    {
        private string _num, _x, _y;
        private bool _slot;

        public event PropertyChangedEventHandler PropertyChanged;

        public NodeData() { }

        public NodeData(string num, string x, string y, bool slot = false)
        {
            _num = num;
            _x = x;
            _y = y;
            _slot = slot;
        }

        public string nodeNum { get => _num; set { _num = value; Changed(nameof(nodeNum), nameof(No)); } }
        public string nodeXCoord { get => _x; set { _x = value; Changed(nameof(nodeXCoord), nameof(X)); } }
        public string nodeYCoord { get => _y; set { _y = value; Changed(nameof(nodeYCoord), nameof(Y)); } }
        public bool nodeSlot { get => _slot; set { _slot = value; Changed(nameof(nodeSlot)); } }

        public string No { get => nodeNum; set => nodeNum = value; }
        public string X { get => nodeXCoord; set => nodeXCoord = value; }
        public string Y { get => nodeYCoord; set => nodeYCoord = value; }

        private void Changed(params string[] names)
        {
            foreach (string name in names)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>A row of the hole editor's offset grid: the pattern offset and the slot direction.</summary>
    public class OffsetVals
    {
        public OffsetVals(double x, double y, eSlotDirection dir)
        {
            xOffset = x;
            yOffset = y;
            slotDir = dir;
        }

        public double xOffset { get; set; }
        public double yOffset { get; set; }
        public eSlotDirection slotDir { get; set; }
    }

    /// <summary>Last values of the grid-pattern dialog.</summary>
    public struct stAnchorPatternData
    {
        public int nNumOfRows;
        public int nNumOfCols;
        public double nSpacingRows;
        public double nSpacinColumns;
        public double dEccentrictyX;
        public double dEccentrictyY;
        public bool bShellPattern;
        public bool bExcludeCorners;
        public string strUnit;

        public void Initialize()
        {
            bool metric = Globals.Default.CurrentDesignUnit == 2;
            nNumOfRows = 2;
            nNumOfCols = 2;
            nSpacingRows = metric ? 150 : 6;
            nSpacinColumns = metric ? 150 : 6;
            dEccentrictyX = 0;
            dEccentrictyY = 0;
            bShellPattern = false;
            bExcludeCorners = false;
            strUnit = metric ? "mm" : "in";
        }
    }

    /// <summary>Last values of the circular-pattern dialog.</summary>
    public struct stCircAnchData
    {
        public int nNumOfAnchors;
        public double nRadius;
        public double dEccentricityInX;
        public double dEccentricityInY;

        public void Initialize()
        {
            nNumOfAnchors = 4;
            nRadius = Globals.Default.CurrentDesignUnit == 2 ? 150 : 6;
            dEccentricityInX = 0;
            dEccentricityInY = 0;
        }
    }

    /// <summary>An anchor hole (round or slotted) drawn with its own edge colour and width.</summary>
    public class AnchorHole : Region
    {
        public Color EdgeColor = Color.Empty;
        public float DrawingSize = 1f;
        public bool IsSlotAlongX;
        public bool IsSlotAlongY;

        public AnchorHole(IList<ICurve> contours) : base(contours) { }

        protected override void Draw(DrawParams data)
        {
            data.RenderContext.CloseEnvironment();
            base.Draw(data);
        }

        protected override void DrawEdges(DrawParams data)
        {
            data.RenderContext.SetColorWireframe(EdgeColor, false);
            data.RenderContext.SetLineSize(DrawingSize, true, false);
            base.DrawEdges(data);
        }
    }

    /// <summary>Outline of the steel profile over the plate; clicks pass through it.</summary>
    public class BeameRegion : Region
    {
        public BeameRegion(ICurve outline) : base(outline)
        {
            Selectable = false;
        }

        /// <summary>The corners of the outline's bounding box, in XY.</summary>
        public List<Point3D> GetPointsForBb()
        {
            List<Point3D> points = ContourList.SelectMany(c => c is LinearPath lp ? lp.Vertices : new[] { c.PointAt(c.Domain.Min), c.PointAt(c.Domain.Max) }).ToList();
            double minX = points.Min(p => p.X), maxX = points.Max(p => p.X), minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            return new List<Point3D> { new Point3D(minX, minY), new Point3D(maxX, minY), new Point3D(maxX, maxY), new Point3D(minX, maxY) };
        }
    }

    /// <summary>Dashed guide circle of the circular pattern.</summary>
    public class DashCircle : Circle
    {
        public DashCircle(Plane plane, double radius) : base(plane, radius)
        {
            LineTypeMethod = colorMethodType.byEntity;
            LineTypeName = "Dash";
            Selectable = false;
        }
    }

    /// <summary>Grid points of the hole editor; the cloud is not picked.</summary>
    public class MyFastPointCloud : FastPointCloud
    {
        public MyFastPointCloud(FastPointCloud cloud, ViewportLayout owner) : base(cloud.PointArray, cloud.PointSize)
        {
            Selectable = false;
        }
    }

    /// <summary>A dimension along the plane's x axis.</summary>
    public class MatrixDimHorizontal : LinearDim
    {
        /// <summary>The anchors of the columns at the dimension's two ends.</summary>
        public List<AnchorPoint> m_listLeftColAnchorPoints = new List<AnchorPoint>();
        public List<AnchorPoint> m_listRightColAnchorPoints = new List<AnchorPoint>();

        public MatrixDimHorizontal(Plane plane, Point3D p1, Point3D p2, Point3D dimLine, double textHeight) : base(plane, p1, p2, dimLine, textHeight) { }
    }

    /// <summary>A dimension along the plane's y axis.</summary>
    public class MatrixDimVertical : LinearDim
    {
        /// <summary>The anchors of the rows at the dimension's two ends.</summary>
        public List<AnchorPoint> m_listUpperRowAnchorPoints = new List<AnchorPoint>();
        public List<AnchorPoint> m_listLowerRowAnchorPoints = new List<AnchorPoint>();

        public MatrixDimVertical(Plane plane, Point3D p1, Point3D p2, Point3D dimLine, double textHeight) : base(_2DUtilities.Upright(plane), p1, p2, dimLine, textHeight) { }
    }

    /// <summary>Plate edge to nearest anchor, along x.</summary>
    public class AnchorDimHorizontal : LinearDim
    {
        public AnchorDimHorizontal(Plane plane, Point3D p1, Point3D p2, Point3D dimLine, double textHeight) : base(plane, p1, p2, dimLine, textHeight) { }
    }

    /// <summary>Plate edge to nearest anchor, along y.</summary>
    public class AnchorDimVertical : LinearDim
    {
        public AnchorDimVertical(Plane plane, Point3D p1, Point3D p2, Point3D dimLine, double textHeight) : base(_2DUtilities.Upright(plane), p1, p2, dimLine, textHeight) { }
    }

    /// <summary>Plate width (or radius, or centroid x).</summary>
    public class AnchorPlateDimHorizontal : LinearDim
    {
        public AnchorPlateDimHorizontal(Plane plane, Point3D p1, Point3D p2, Point3D dimLine, double textHeight) : base(plane, p1, p2, dimLine, textHeight) { }
    }

    /// <summary>Plate height (or centroid y).</summary>
    public class AnchorPlateDimVertical : LinearDim
    {
        public AnchorPlateDimVertical(Plane plane, Point3D p1, Point3D p2, Point3D dimLine, double textHeight) : base(_2DUtilities.Upright(plane), p1, p2, dimLine, textHeight) { }
    }

    /// <summary>Geometry helpers of the 2D editors: rotation, polygon centroid, reference axes.</summary>
    public class _2DUtilities
    {
        private readonly ViewportLayout viewport;
        private readonly double scaleFactor;
        private readonly List<Entity> axis = new List<Entity>();

        public _2DUtilities(ViewportLayout viewport, double scaleFactor)
        {
            this.viewport = viewport;
            this.scaleFactor = scaleFactor;
        }

        /// <summary>The plane turned a quarter turn, so its x axis runs along the given plane's y axis.</summary>
        internal static Plane Upright(Plane plane) => new Plane(plane.Origin, plane.AxisY, new Vector3D(-plane.AxisX.X, -plane.AxisX.Y, -plane.AxisX.Z));

        /// <summary>The point turned by an angle in degrees (positive counter-clockwise) about a centre (the origin if none).</summary>
        public Point3D RotatePoint(double angleDegrees, Point3D point, Point3D centre = null)
        {
            centre = centre ?? Point3D.Origin;
            double a = angleDegrees * Math.PI / 180, dx = point.X - centre.X, dy = point.Y - centre.Y;
            return new Point3D(centre.X + dx * Math.Cos(a) - dy * Math.Sin(a), centre.Y + dx * Math.Sin(a) + dy * Math.Cos(a), point.Z);
        }

        /// <summary>Area centroid of a closed outline: { x, y, area }.</summary>
        public List<double> Calc_Area_Centroids(List<Point3D> points)
        {
            double area = 0, cx = 0, cy = 0;
            for (int i = 0; i < points.Count; i++)
            {
                Point3D p = points[i], q = points[(i + 1) % points.Count];
                double cross = p.X * q.Y - q.X * p.Y;
                area += cross;
                cx += (p.X + q.X) * cross;
                cy += (p.Y + q.Y) * cross;
            }
            area /= 2;
            if (Math.Abs(area) < 1e-12)
                return new List<double> { points.Average(p => p.X), points.Average(p => p.Y), 0 };
            return new List<double> { cx / (6 * area), cy / (6 * area), Math.Abs(area) };
        }

        /// <summary>Draws the x (red) and y (green) reference axes at a point (the origin if none), replacing the last ones.</summary>
        public void ShowRefAxis(Point3D origin)
        {
            origin = origin ?? Point3D.Origin;
            foreach (Entity e in axis)
                viewport.Entities.Remove(e);
            axis.Clear();
            double length = 2 * scaleFactor;
            axis.Add(new Line(origin, new Point3D(origin.X + length, origin.Y, origin.Z)) { Color = Color.Red, ColorMethod = colorMethodType.byEntity, Selectable = false });
            axis.Add(new Line(origin, new Point3D(origin.X, origin.Y + length, origin.Z)) { Color = Color.Green, ColorMethod = colorMethodType.byEntity, Selectable = false });
            foreach (Entity e in axis)
                viewport.Entities.Add(e);
            viewport.Invalidate();
        }
    }
}
