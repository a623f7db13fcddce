using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Region = devDept.Eyeshot.Entities.Region;

namespace DALRONO.TORMEREX.UIPresentation.Utility
{
    /// <summary>
    /// Steel profiles standing on the plate: each cross-section is drawn in XY, centred on the
    /// origin, and extruded up by the given height. Fillets (k) are drawn as sharp corners.
    /// </summary>
    public static class ProfileShapes
    {
        /// <summary>Wide-flange (I) section: flanges of width b and thickness tf, web tw, depth d.</summary>
        public static ProfileEntity DrawWShape(double b, double d, double k, double tf, double tw, double rotation, double height)
        {
            double x = b / 2, y = d / 2, w = tw / 2, i = y - tf;
            return Make(height, rotation, Outline(-x, -y, x, -y, x, -i, w, -i, w, i, x, i, x, y, -x, y, -x, i, -w, i, -w, -i, -x, -i));
        }

        /// <summary>Standard (S) section: drawn as the wide-flange section of its sizes.</summary>
        public static ProfileEntity DrawSShape(double b, double d, double k, double tf, double tw, double rotation, double height) => DrawWShape(b, d, k, tf, tw, rotation, height);

        /// <summary>Channel: web on the left, flanges toward +x.</summary>
        public static ProfileEntity DrawCShape(double b, double d, double k, double tf, double tw, double rotation, double height)
        {
            double x = b / 2, y = d / 2, i = y - tf, wx = -x + tw;
            return Make(height, rotation, Outline(-x, -y, x, -y, x, -i, wx, -i, wx, i, x, i, x, y, -x, y));
        }

        /// <summary>Tee cut from a wide flange: flange on top, stem down.</summary>
        public static ProfileEntity DrawWTShape(double b, double d, double k, double tf, double tw, double rotation, double height)
        {
            double x = b / 2, y = d / 2, w = tw / 2, i = y - tf;
            return Make(height, rotation, Outline(-w, -y, w, -y, w, i, x, i, x, y, -x, y, -x, i, -w, i));
        }

        /// <summary>Tee cut from a standard section.</summary>
        public static ProfileEntity DrawSTShape(double b, double d, double k, double tf, double tw, double rotation, double height) => DrawWTShape(b, d, k, tf, tw, rotation, height);

        /// <summary>Rectangular hollow section of wall t.</summary>
        public static ProfileEntity DrawHSSShape(double b, double d, double k, double tf, double t, double rotation, double height)
        {
            double x = b / 2, y = d / 2;
            return Make(height, rotation, Outline(-x, -y, x, -y, x, y, -x, y), Outline(-x + t, -y + t, -x + t, y - t, x - t, y - t, x - t, -y + t));
        }

        /// <summary>Solid rectangle (flat or square bar, knife plate).</summary>
        public static ProfileEntity DrawHSSSolidShape(double b, double d, double k, double tf, double t, double rotation, double height)
        {
            double x = b / 2, y = d / 2;
            return Make(height, rotation, Outline(-x, -y, x, -y, x, y, -x, y));
        }

        /// <summary>Round hollow section of outer and inner radius.</summary>
        public static ProfileEntity DrawPipeShape(double outerRadius, double innerRadius, double height)
        {
            Circle inner = new Circle(Plane.XY, Point3D.Origin, innerRadius);
            inner.Reverse();
            return Make(height, 0, new Circle(Plane.XY, Point3D.Origin, outerRadius), inner);
        }

        /// <summary>Round bar of the outer radius.</summary>
        public static ProfileEntity DrawPipeSolidShape(double outerRadius, double innerRadius, double height) => Make(height, 0, new Circle(Plane.XY, Point3D.Origin, outerRadius));

        /// <summary>Closed outline through the given x, y pairs.</summary>
        private static ICurve Outline(params double[] xy)
        {
            List<Point3D> points = Enumerable.Range(0, xy.Length / 2).Select(i => new Point3D(xy[2 * i], xy[2 * i + 1], 0)).ToList();
            points.Add(new Point3D(points[0]));
            return new LinearPath(points);
        }

        private static ProfileEntity Make(double height, double rotation, params ICurve[] contours)
        {
            Region region = new Region(contours, Plane.XY, false);
            Mesh mesh = region.ExtrudeAsMesh(height, 0.01, Mesh.natureType.Smooth);
            if (rotation != 0)
            {
                region.Rotate(rotation, Vector3D.AxisZ);
                mesh.Rotate(rotation, Vector3D.AxisZ);
            }
            return new ProfileEntity { ProfileMesh = mesh, ProfileRegion = region };
        }
    }
}
