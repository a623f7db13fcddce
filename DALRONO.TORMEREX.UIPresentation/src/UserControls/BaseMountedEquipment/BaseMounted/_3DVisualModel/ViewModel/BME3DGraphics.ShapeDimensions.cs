/*
 * Builds the dimension annotations for the 3D equipment and base-plate model as Eyeshot LinearDim
 * entities. Each method reads the first and last entries of the shape's coordinate lists (the
 * …XDesc, …YDesc and …ZDesc members) to find the two ends of the measured edge. It then pushes
 * those ends off the shape by DimensionCorrectionFactor so the dimension line does not sit on the
 * geometry. It picks a label point and a drawing plane and hands everything to the shared
 * DrawLinearDimension helper. The coordinate lists must be filled before any method here is
 * called; if a list is empty, FirstOrDefault gives the default element, and reading a coordinate
 * from it throws when that element is a reference type.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.Shared;
using System.Linq;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region Dimensions
        /// <summary>
        /// Measures from the axis (X = 0) out to the last X of the cylinder's X list, along a line
        /// DimensionCorrectionFactor below the first Z. For example, with a last X of 10, the line
        /// runs from X 0 to X 10 and the label sits at X 5. The label stays at the unshifted Z, and
        /// the "R" prefix marks the value as a radius.
        /// </summary>
        public LinearDim DrawCylinderEquipmentRadius()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = 0;
            startPont.Y = 0;
            startPont.Z = CylinderEquipmentZDesc.FirstOrDefault().Z - DimensionCorrectionFactor;
            stopPont.X = CylinderEquipmentXDesc.LastOrDefault().X;
            stopPont.Y = 0;
            stopPont.Z = CylinderEquipmentZDesc.FirstOrDefault().Z - DimensionCorrectionFactor;
            startLabelPont.X = CylinderEquipmentXDesc.LastOrDefault().X / 2.0;
            startLabelPont.Y = 0;
            startLabelPont.Z = CylinderEquipmentZDesc.FirstOrDefault().Z;
            LinearDim dimension = DrawLinearDimension(Plane.XZ, startPont, stopPont, startLabelPont, 2, Constants.LDCylinderEquipmentRadius, 0.5, true);
            dimension.TextPrefix = "R";
            return dimension;
        }
        /// <summary>
        /// Both ends share the same X, just outside the first X, so the measured span is the Y
        /// distance from the first to the last entry of the Y list, drawn in the YX plane.
        /// </summary>
        public LinearDim DrawRectangularEquipmentLength()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = RectangularEquipmentXDesc.FirstOrDefault().X - DimensionCorrectionFactor;
            startPont.Y = RectangularEquipmentYDesc.FirstOrDefault().Y;
            startPont.Z = RectangularEquipmentZDesc.FirstOrDefault().Z;
            stopPont.X = RectangularEquipmentXDesc.FirstOrDefault().X - DimensionCorrectionFactor;
            stopPont.Y = RectangularEquipmentYDesc.LastOrDefault().Y;
            stopPont.Z = RectangularEquipmentZDesc.FirstOrDefault().Z;
            // The label is placed 3 units in X from the first X, with Y and Z at the origin.
            startLabelPont.X = RectangularEquipmentXDesc.FirstOrDefault().X + 3;
            startLabelPont.Y = 0;
            startLabelPont.Z = 0;

            return DrawLinearDimension(Plane.YX, startPont, stopPont, startLabelPont, 2, Constants.LDRectangularEquipmentWidth, 2.5, true);
        }
        /// <summary>
        /// Both ends share one Y, DimensionCorrectionFactor past the last Y, so the measured span
        /// is the X distance from the first to the last X.
        /// </summary>
        public LinearDim DrawRectangularEquipmentWidth()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = RectangularEquipmentXDesc.FirstOrDefault().X;
            startPont.Y = RectangularEquipmentYDesc.LastOrDefault().Y + DimensionCorrectionFactor;
            startPont.Z = RectangularEquipmentZDesc.FirstOrDefault().Z;
            stopPont.X = RectangularEquipmentXDesc.LastOrDefault().X;
            stopPont.Y = RectangularEquipmentYDesc.LastOrDefault().Y + DimensionCorrectionFactor;
            stopPont.Z = RectangularEquipmentZDesc.FirstOrDefault().Z;
            startLabelPont.X = 0;
            startLabelPont.Y = RectangularEquipmentYDesc.LastOrDefault().Y - 3;
            startLabelPont.Z = 0;
            return DrawLinearDimension(Plane.XY, startPont, stopPont, startLabelPont, 2, Constants.LDRectangularEquipmentLength, -4.5, true);
        }
        /// <summary>
        /// The two ends differ only in Z, from the last Z to the first Z, so this measures the
        /// vertical extent of the rectangular equipment.
        /// </summary>
        public LinearDim DrawRectangularEquipmentHeight()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = RectangularEquipmentYDesc.FirstOrDefault().X - DimensionCorrectionFactor;
            startPont.Y = RectangularEquipmentYDesc.LastOrDefault().Y + DimensionCorrectionFactor;
            startPont.Z = RectangularEquipmentZDesc.LastOrDefault().Z;
            stopPont.X = RectangularEquipmentYDesc.FirstOrDefault().X - DimensionCorrectionFactor;
            stopPont.Y = RectangularEquipmentYDesc.LastOrDefault().Y + DimensionCorrectionFactor;
            stopPont.Z = RectangularEquipmentZDesc.FirstOrDefault().Z;
            startLabelPont.X = RectangularEquipmentYDesc.FirstOrDefault().X;
            startLabelPont.Y = RectangularEquipmentYDesc.LastOrDefault().Y - 3.5;
            // The label goes halfway up the span, raised by BaseMaterialThickness; with start Z 2
            // and stop Z 12 it lands at BaseMaterialThickness + 5.
            startLabelPont.Z = BaseMaterialThickness + (stopPont.Z - startPont.Z) / 2;
            // The ZY plane is turned 45 degrees about the Z axis so the vertical dimension is
            // drawn on a diagonal plane.
            Plane plane = Plane.ZY;
            plane.Rotate(devDept.Geometry.Utility.DegToRad(45), Vector3D.AxisZ);

            return DrawLinearDimension(plane, startPont, stopPont, startLabelPont, 2, Constants.LDRectangularEquipmentHeight, -3, true);
        }

        /// <summary>
        /// Spans the base plate's X list from its first to its last X at Y = 0, on the plate's
        /// first Z, drawn in the XY plane.
        /// </summary>
        public LinearDim DrawCircularBasePlateRadius()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = BasePlateXDesc.FirstOrDefault().X;
            startPont.Y = 0;
            startPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            stopPont.X = BasePlateXDesc.LastOrDefault().X;
            stopPont.Y = 0;
            stopPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            startLabelPont.X = 0;
            startLabelPont.Y = BasePlateYDesc.LastOrDefault().Y - 4;
            startLabelPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            return DrawLinearDimension(Plane.XY, startPont, stopPont, startLabelPont, 2, Constants.LDBasePlateRadius, -3, true);
        }
        /// <summary>
        /// Both ends are moved twice DimensionCorrectionFactor outside the first X, which puts this
        /// line further out than the single-factor offsets used for the equipment, so the plate's
        /// dimensions sit apart from them.
        /// </summary>
        public LinearDim DrawSqureBasePlateWidth()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = BasePlateXDesc.FirstOrDefault().X - (DimensionCorrectionFactor * 2);
            startPont.Y = BasePlateYDesc.FirstOrDefault().Y;
            startPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            stopPont.X = BasePlateXDesc.FirstOrDefault().X - (DimensionCorrectionFactor * 2);
            stopPont.Y = BasePlateYDesc.LastOrDefault().Y;
            stopPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            startLabelPont.X = BasePlateXDesc.FirstOrDefault().X + 4;
            startLabelPont.Y = 0;
            startLabelPont.Z = 0;
            return DrawLinearDimension(Plane.YX, startPont, stopPont, startLabelPont, 2, Constants.LDBasePlateWidth, 1.5, true);
        }
        /// <summary>
        /// Measures X from the first to the last entry, with the line set twice
        /// DimensionCorrectionFactor past the last Y.
        /// </summary>
        public LinearDim DrawSqureBasePlateLength()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = BasePlateXDesc.FirstOrDefault().X;
            startPont.Y = BasePlateYDesc.LastOrDefault().Y + (DimensionCorrectionFactor * 2);
            startPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            stopPont.X = BasePlateXDesc.LastOrDefault().X;
            stopPont.Y = BasePlateYDesc.LastOrDefault().Y + (DimensionCorrectionFactor * 2);
            stopPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            startLabelPont.X = 0;
            startLabelPont.Y = BasePlateYDesc.LastOrDefault().Y - 4;
            startLabelPont.Z = 0;
            return DrawLinearDimension(Plane.XY, startPont, stopPont, startLabelPont, 2, Constants.LDSqureBasePlateLength, -3, true);
        }
        /// <summary>
        /// The line drops straight down from the plate's first Z by BasePlateThickness, at a corner
        /// offset twice DimensionCorrectionFactor in both X and Y.
        /// </summary>
        public LinearDim DrawBasePlateThickness()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = BasePlateXDesc.FirstOrDefault().X - (DimensionCorrectionFactor * 2);
            startPont.Y = BasePlateYDesc.LastOrDefault().Y + (DimensionCorrectionFactor * 2);
            startPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            stopPont.X = BasePlateXDesc.FirstOrDefault().X - (DimensionCorrectionFactor * 2);
            stopPont.Y = BasePlateYDesc.LastOrDefault().Y + (DimensionCorrectionFactor * 2);
            stopPont.Z = startPont.Z - BasePlateThickness;
            // A plate thinner than 1 unit leaves too little room for a centred label, so the label
            // goes 1.5 above the bottom face instead. With top Z 0 and thickness 0.5, the label is
            // at -0.5 + 1.5 = 1.0. With thickness 4, the else branch places it at -4 + 2 = -2,
            // mid-thickness.
            if (BasePlateThickness < 1)
            {
                startLabelPont.X = BasePlateXDesc.FirstOrDefault().X + 3;
                startLabelPont.Y = BasePlateYDesc.LastOrDefault().Y - 3;
                startLabelPont.Z = startPont.Z - BasePlateThickness + 1.5;
            }
            else
            {
                startLabelPont.X = BasePlateXDesc.FirstOrDefault().X + 3;
                startLabelPont.Y = BasePlateYDesc.LastOrDefault().Y - 3;
                startLabelPont.Z = startPont.Z - BasePlateThickness + (BasePlateThickness / 2);
            }

            // This uses the same 45-degree turned ZY plane as the equipment height, so the two
            // vertical dimensions read alike.
            Plane plane = Plane.ZY;
            plane.Rotate(devDept.Geometry.Utility.DegToRad(45), Vector3D.AxisZ);

            return DrawLinearDimension(plane, startPont, stopPont, startLabelPont, 2, Constants.LDBasePlateThickness, -3, true);
        }
        /// <summary>
        /// Same vertical span and label rule as DrawBasePlateThickness, but the line is fixed at Y
        /// = 0 and drawn in the unrotated ZX plane, where the side of a circular plate lies.
        /// </summary>
        public LinearDim DrawCircularBasePlateThickness()
        {
            Point3D startPont = new Point3D();
            Point3D stopPont = new Point3D();
            Point3D startLabelPont = new Point3D();
            startPont.X = BasePlateXDesc.FirstOrDefault().X - (DimensionCorrectionFactor * 2);
            startPont.Y = 0;
            startPont.Z = BasePlateZDesc.FirstOrDefault().Z;
            stopPont.X = BasePlateXDesc.FirstOrDefault().X - (DimensionCorrectionFactor * 2);
            stopPont.Y = 0;
            stopPont.Z = startPont.Z - BasePlateThickness;
            // A label 1.5 above the bottom face keeps it readable on plates under 1 unit thick;
            // thicker plates get the label at mid-thickness.
            if (BasePlateThickness < 1)
            {
                startLabelPont.X = BasePlateXDesc.FirstOrDefault().X + 3;
                startLabelPont.Y = 0;
                startLabelPont.Z = startPont.Z - BasePlateThickness + 1.5;
            }
            else
            {
                startLabelPont.X = BasePlateXDesc.FirstOrDefault().X + 3;
                startLabelPont.Y = 0;
                startLabelPont.Z = startPont.Z - BasePlateThickness + (BasePlateThickness / 2);
            }

            Plane plane = Plane.ZX;

            return DrawLinearDimension(plane, startPont, stopPont, startLabelPont, 2, Constants.LDBasePlateThickness, 2, true);
        }

        #endregion
    }
}
