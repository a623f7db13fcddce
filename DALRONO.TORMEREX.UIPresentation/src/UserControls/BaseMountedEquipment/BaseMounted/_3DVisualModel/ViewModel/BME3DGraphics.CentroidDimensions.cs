/*
 * Draws linear dimensions in the Eyeshot viewport showing how far a centroid sits from the origin
 * along X, Y and Z. It also records whether the CG sphere vertices with the greatest X and the
 * greatest Y fall inside the equipment mesh. DrawCentroidEccentricityDimensions reads
 * partial-class state (thicknesses, ScaleFactor, equipment meshes, CurrentEquipmentShape). It
 * keeps each dimension in a field so a later call can remove it, and it reports failure only
 * through Is3DRendered and the log.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel;
using BaseMaterialType = DALRONO.TORMEREX.BusinessLogic.Models.BaseMaterialType;
using Color = System.Drawing.Color;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region Drawing 3D CG input Dimesions

        /// <summary>
        /// Each axis with a non-zero centroid coordinate gets its own dimension, and a zero
        /// coordinate skips that axis. Take BaseMaterialThickness 6, BasePlateThickness 1,
        /// ScaleFactor 1 and centroid (4, -2, 3): the X and Y dimensions run from (0, 0, 9.5) to
        /// (4, -2, 7.15) and are labelled "4" and "-2". The Z dimension runs from (4, -2, 7.15) to
        /// (4, -2, 10.15) and is labelled "3".
        /// </summary>
        private void DrawCentroidEccentricityDimensions(Point3D CentroidCenter, Mesh MeshSphere)
        {
            // Shared start of the X and Y dimensions: on the Z axis, 2.5 scale units above the top
            // of the base material and plate stack.
            var OffsetPoint = new Point3D(0.0, 0.0, BaseMaterialThickness + BasePlateThickness + 2.5 * ScaleFactor);
            var DimEndPoint = new Point3D();
            var DimTextPosition = new Point3D();
            DimEndPoint.X = CentroidCenter.X;
            DimEndPoint.Y = CentroidCenter.Y;
            // End point lies over the centroid just above the plate top; its X and Y become the
            // labels, and the Z branch raises its Z later.
            DimEndPoint.Z = BaseMaterialThickness + BasePlateThickness + 0.15;
            try
            {
                if (CentroidCenter.X != 0.0)
                {

                    // The previous horizontal dimension goes to RemoveEntityFromViewport before
                    // the field is overwritten, because after that the old entity can no longer be
                    // reached through this field.
                    RemoveEntityFromViewport(CentroidEccentricityHorizontalDim);
                    // Label sits halfway along the span, so a centroid X of 4 puts it at X = 2.
                    DimTextPosition.X = DimEndPoint.X / 2.0;
                    // Label moves one scale unit off the sphere's lower Y bound: towards +Y when
                    // that bound is zero or positive, towards -Y otherwise. A BoxMin.Y of -3 with
                    // ScaleFactor 1 gives Y = -4.
                    if (MeshSphere.BoxMin.Y >= 0.0)
                    {
                        DimTextPosition.Y = MeshSphere.BoxMin.Y + 1.0 * ScaleFactor;
                    }
                    else
                    {
                        DimTextPosition.Y = MeshSphere.BoxMin.Y - 1.0 * ScaleFactor;
                    }
                    DimTextPosition.Z = BaseMaterialThickness + BasePlateThickness + 1.0 * ScaleFactor;
                    CentroidEccentricityHorizontalDim = DrawLinearDimension(Plane.XY, OffsetPoint, DimEndPoint, DimTextPosition, 2, "CentroidEccentricityHorizontal", 1, true);
                    // Label shows the raw centroid X instead of a measured length, so a negative
                    // offset keeps its sign.
                    CentroidEccentricityHorizontalDim.TextOverride = DimEndPoint.X.ToString();
                    CurrentViewPort.Entities.Add(CentroidEccentricityHorizontalDim, 0, Color.Black);
                    if (MeshCGSphere != null) 
                    {
                        // Picks the CG sphere vertex with the greatest X. The sort is stable and
                        // repeated identically, so all three coordinates come from the same vertex
                        // even when several share that X.
                        double xCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.X).ToList().FirstOrDefault().X;
                        double yCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.X).ToList().FirstOrDefault().Y;
                        double zCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.X).ToList().FirstOrDefault().Z;
                        // Rectangle with a rectangular mesh tests against that mesh. Every other
                        // shape, including None, uses the cylinder mesh when it exists, and with
                        // neither mesh the flag keeps its old value.
                        if (this.CurrentEquipmentShape == EquipmentShape.Rectangle && this.MeshRectangularEquipment!=null)
                        {
                            this.IsCGxInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }
                        else if(this.MeshCylinderEquipment!=null)
                        {
                            this.IsCGxInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }
                    }
                }
                if (CentroidCenter.Y != 0.0)
                {
                    RemoveEntityFromViewport(CentroidEccentricityVerticalDim);
                    // Label moves one scale unit off the sphere's upper X bound, towards +X for a
                    // non-negative bound and towards -X otherwise.
                    if (MeshSphere.BoxMax.X >= 0.0)
                    {
                        DimTextPosition.X = MeshSphere.BoxMax.X + 1.0 * ScaleFactor;
                    }
                    else
                    {
                        DimTextPosition.X = MeshSphere.BoxMax.X -1.0 * ScaleFactor;
                    }
                    DimTextPosition.Y = DimEndPoint.Y / 2.0;
                    DimTextPosition.Z = BaseMaterialThickness + BasePlateThickness + 1.0 * ScaleFactor;
                    CentroidEccentricityVerticalDim = DrawLinearDimension(Plane.YX, OffsetPoint, DimEndPoint, DimTextPosition, 2, "CentroidEccentricityVertical", 1, true);
                    CentroidEccentricityVerticalDim.TextOverride = DimEndPoint.Y.ToString();
                    CentroidEccentricityVerticalDim.TextLocation = elementPositionType.Left;
                    CurrentViewPort.Entities.Add(CentroidEccentricityVerticalDim, 0, Color.Black);
                    if (MeshCGSphere != null)
                    {
                        // Same inside test as for X, but using the vertex with the greatest Y; the
                        // result goes to IsCGyInsideEquipment.
                        double xCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.Y).ToList().FirstOrDefault().X;
                        double yCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y;
                        double zCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.Y).ToList().FirstOrDefault().Z;
                        if (this.CurrentEquipmentShape == EquipmentShape.Rectangle && this.MeshRectangularEquipment != null)
                        {
                            this.IsCGyInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }
                        else if (this.MeshCylinderEquipment != null)
                        {
                            this.IsCGyInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }
                    }
                }
                if (CentroidCenter.Z != 0.0)
                {
                    RemoveEntityFromViewport(CentroidEccentricityZAxisVerticalDim);
                    // The Z dimension starts at the plate top directly under the centroid instead
                    // of at the shared offset point.
                    OffsetPoint = new Point3D(CentroidCenter.X, CentroidCenter.Y, BaseMaterialThickness + BasePlateThickness + 0.15 * ScaleFactor);
                    // Raised by the centroid Z above the plate top: Z = 3 on a 7.15 top reaches
                    // 10.15, and the label sits at half that height, 5.075.
                    DimEndPoint.Z = CentroidCenter.Z + BaseMaterialThickness + BasePlateThickness + 0.15;
                    DimTextPosition.X = MeshSphere.BoxMax.X;
                    DimTextPosition.Z = DimEndPoint.Z / 2;
                    DimTextPosition.Y = MeshSphere.BoxMax.Y;
                    CentroidEccentricityZAxisVerticalDim = DrawLinearDimension(Plane.ZY, OffsetPoint, DimEndPoint, DimTextPosition, 2, "CentroidEccentricityZAxisVerticalDim", 1.5, true);
                    CentroidEccentricityZAxisVerticalDim.TextOverride = CentroidCenter.Z.ToString();
                    CentroidEccentricityZAxisVerticalDim.TextLocation = elementPositionType.Right;
                    CurrentViewPort.Entities.Add(CentroidEccentricityZAxisVerticalDim, 0, Color.Black);
                }
                // Runs whenever the CG sphere exists, even when X or Y was zero and its branch was
                // skipped, so both inside flags are refreshed on every call.
                if (MeshCGSphere != null)
                {
                   double xCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.X).ToList().FirstOrDefault().X;
                    double yCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.X).ToList().FirstOrDefault().Y;
                    double zCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.X).ToList().FirstOrDefault().Z;
                    
                        if (this.CurrentEquipmentShape == EquipmentShape.Rectangle && this.MeshRectangularEquipment!=null)
                        {
                            this.IsCGxInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }
                        else if(this.MeshCylinderEquipment!=null)
                        {
                            this.IsCGxInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }

                        xCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.Y).ToList().FirstOrDefault().X;
                        yCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y;
                        zCoord = MeshCGSphere.Vertices.ToList().OrderByDescending(t => t.Y).ToList().FirstOrDefault().Z;

                        if (this.CurrentEquipmentShape == EquipmentShape.Rectangle  && this.MeshRectangularEquipment != null)
                        {
                            this.IsCGyInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }
                        else if (this.MeshCylinderEquipment != null)
                        {
                            this.IsCGyInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(xCoord, yCoord, zCoord));
                        }
                }

            }
            catch (Exception ex)
            {
                // Dimensions added before the failure stay in the viewport; callers learn of the
                // failure only through Is3DRendered and the log.
                Is3DRendered = false;
                Log.WriteLog("Error in function DrawCentroidEccentricityDimensions(): ", LogType.Error, ex);
            }
        }

        #endregion Drawing 3D CG input Dimesions

        #region Public Enumerations

        public enum BasePlateShape
        {
            None,
            Circle,
            Rectangle,
            Triangle,
            Pentagon,
            Hexagon,
            Octagon,
            Custom
        }

        /// <summary>
        /// Of these values, only Rectangle changes the inside tests above; any other value uses the
        /// cylinder mesh.
        /// </summary>
        public enum EquipmentShape
        {
            None,
            Cylinder,
            Rectangle
        }

        #endregion
    }
}
