/*
 * Draws the base plate stand-off as a vertical linear dimension in the 3D rectangular-slab layout,
 * and declares plain holders for layout inputs and outputs. The drawing method reads the plate's
 * extreme points and outline point count, removes the previous StandOffDimension, builds a new one
 * under the plate and appends it to GraphicalEntityList for display. Exceptions are logged and not
 * rethrown. Custom3DViewportLayout adds nothing to the Eyeshot ViewportLayout it derives from.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    using devDept.Eyeshot;
    using devDept.Eyeshot.Entities;
    using devDept.Geometry;
    using DevExpress.Xpf.Editors;
    using DALRONO.TORMEREX.BusinessLogic;
    using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
    using DALRONO.TORMEREX.BusinessLogic.Models;
    using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers;
    using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
    using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;
    using System;
    using System.Windows;

    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout
    {
        /// <summary>
        /// Rebuilds StandOffDimension from the current base plate state; nothing is drawn when
        /// there is no plate, no mesh or no extreme points.
        /// </summary>
        private void DrawDimensionForStandOff()
        {
            try
            {
                if (!NoBP && BPMesh != null)
                {
                    if (BPMinYPoint != null && BPMinXPoint != null)
                    {
                        // Caps the drawn length at the constant stand-off value, so a larger
                        // StandOffDistance still draws a line of only that length, while the text
                        // override below shows the uncapped distance.
                        var standOffDist = StandOffDistance <= Shared.Constants.StandOffValue() ? StandOffDistance : Shared.Constants.StandOffValue();

                        // The old entity is removed before StandOffDimension is reassigned, so
                        // that the previous dimension is not left in the viewport.
                        RemoveEntityFromViewport(StandOffDimension);
                        Point3D Position = null;
                        BPMinXPoint.Y = BPMinXPoint.Y;
                        // If the inner null check fails, these points stay as newly constructed
                        // and the dimension is built from them unchanged.
                        Point3D StandOffTop = new Point3D();
                        Point3D StandOffBottom = new Point3D();
                        Point3D DimensionTextLocation = new Point3D();
                        // A seven-point outline puts both ends at the same XY, shifted by
                        // DimensionCorrectionFactor in X, with text pulled back by
                        // DimensionCorrectionFactor2 in X and Y; any other count offsets the top
                        // by (DimensionCorrectionFactor - 0.15) in X and Y and pushes the text
                        // outward instead.
                        if (BPPointsList.Count == 7)
                        {
                            if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                            {
                                StandOffTop.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                                StandOffTop.Y = BPMaxXPoint.Y;
                                StandOffTop.Z = 0;

                                StandOffBottom.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                                StandOffBottom.Y = BPMaxXPoint.Y;
                                StandOffBottom.Z = -standOffDist;

                                DimensionTextLocation.X = BPMaxXPoint.X - DimensionCorrectionFactor2;
                                DimensionTextLocation.Y = BPMaxXPoint.Y - DimensionCorrectionFactor2;
                            }
                        }
                        else
                        {
                            if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                            {
                                StandOffTop.X = BPMaxXPoint.X - (DimensionCorrectionFactor - 0.15);
                                StandOffTop.Y = BPMaxXPoint.Y - (DimensionCorrectionFactor - 0.15);
                                StandOffTop.Z = 0;

                                StandOffBottom.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                                StandOffBottom.Y = BPMaxXPoint.Y;
                                StandOffBottom.Z = -standOffDist;

                                DimensionTextLocation.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                                DimensionTextLocation.Y = BPMaxXPoint.Y + DimensionCorrectionFactor2;
                            }
                        }
                        // Text Z sits at mid-height when the stand-off exceeds half a scale unit,
                        // otherwise just above the top: with ScaleFactor 1, a distance of 2 gives
                        // Z = -1 and a distance of 0.4 gives Z = 0.3.
                        Position = new Point3D(DimensionTextLocation.X, DimensionTextLocation.Y, ((standOffDist > (0.5 * ScaleFactor)) ? -(standOffDist / 2) : 0.3 * ScaleFactor));

                        // Drawn in the ZY plane with no arrowheads and billboard text, so the
                        // label faces the camera.
                        StandOffDimension = new devDept.Eyeshot.Entities.LinearDim(Plane.ZY, StandOffTop, StandOffBottom, Position, DimensionFontSize)
                        {
                            LineTypeName = Shared.Constants.Const_StandOffDim,
                            TextGap = DefaultDimTextGap - (0.2 * ScaleFactor),
                            DimLinePosition = Position,
                            Billboard = true,
                            LeftArrowhead = 0,
                            RightArrowhead = 0,
                            Selectable = true,
                        };
                        StandOffDimension.TextOverride = StandOffDistance.ToString();

                        StandOffDimension.LineWeightMethod = colorMethodType.byLayer;
                        StandOffDimension.LineWeight = DimensionlineThickness;
                        StandOffDimension.ArrowheadSize = 0.4 * ScaleFactor;
                        StandOffDimension.TextLocation = elementPositionType.End;
                        // Shifts the whole dimension down by BPThickness, so its top sits at Z =
                        // -BPThickness and its bottom at -BPThickness - standOffDist, below the
                        // plate.
                        StandOffDimension.Translate(0, 0, -BPThickness);

                        GraphicalEntityList.Add(StandOffDimension);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the old dimension may already be removed with no replacement added.
                Logging.Log.WriteLog("Error in function DrawDimensionForStandOff(): ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Static, so one lock object is shared by every CBP_Layout instance.
        /// </summary>
        public static readonly Object LockObject = new Object();
    }

    /// <summary>
    /// Name/value pair for one layout input, with flags for edge enabling and whether a callback is
    /// wanted.
    /// </summary>
    public class CBP_LayoutInput
    {
        public string _cBP_LayoutInputName { get; set; }
        public double _cBP_LayoutInputValue { get; set; }
        public bool isEdgeEnable { get; set; }
        public bool isCallBackRequired { get; set; }
    }

    /// <summary>
    /// Bundle of layout results: pattern, profile, selected Hnom, profile rotation and
    /// eccentricities, plate thickness and stand-off distance.
    /// </summary>
    public class CBP_LayoutOutput
    {
        public PatternType CBP_LayoutPatternType { get; set; }
        public BusinessLogic.Models.ProfileType CBP_LayoutProfileType { get; set; }
        public string CBP_LayoutOutputName { get; set; }
        public double CBP_LayoutOutputValue { get; set; }
        public BusinessLogic.Models.ProfileMember CBP_LayoutProfileMember { get; set; }
        public string CBP_LayoutComponent { get; set; }
        public BusinessLogic.BusinessObjects.CBP.Hnom CBP_LayoutSelectedHnom { get; set; }
        public double CBP_LayoutProfileRotation { get; set; }
        public double CBP_LayoutProfileEccentrictyX { get; set; }
        public double CBP_LayoutProfileEccentrictyY { get; set; }
        public double CBP_BasePlateThickness { get; set; }
        public double CBP_StandOffDistance { get; set; }
    }

    public class Custom3DViewportLayout : devDept.Eyeshot.ViewportLayout
    {
    }
}
