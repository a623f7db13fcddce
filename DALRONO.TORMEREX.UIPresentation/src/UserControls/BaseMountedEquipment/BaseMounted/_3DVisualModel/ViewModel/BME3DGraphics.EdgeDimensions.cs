/*
 * Builds the Eyeshot dimension entities for the base-mounted equipment 3D view, and copies the
 * plate and anchor layout held by this class into shared global and business-object state.
 * GetBaseMaterialToNearestAnchorDimensions makes up to four linear dimensions, one per concrete
 * edge (Y-, Y+, X-, X+). Each runs from an anchor extent to that edge's connector line and is
 * built through DrawLinearDimension, which applies the shared styling. DrawOrdinateDimension and
 * DrawAlignedDimension build other dimension kinds with the same font size and black color.
 * AssignValuesToGlobalVariables writes the base plate points, plate radius and anchor points into
 * Globals.Default.PlateAndAnchorData and into both the business object and its copy, turning
 * Point3D anchors into AnchorPoint objects through ConvertToAnchorPoint.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#region EyeshotNamespaces
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot.Entities;
#endregion EyeshotNamespaces

#region nameSpaces Of TORMEREX


using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;



using System.Drawing;
using DALRONO.TORMEREX.BusinessLogic;

#endregion nameSpaces Of TORMEREX

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
   public partial class BME3DGraphics
    {
        #region CreateDimensions

        /// <summary>
        /// Returns between zero and four edge-distance dimensions. Each block is skipped when its
        /// guarding description list is empty, because LastOrDefault/FirstOrDefault then give null.
        /// Every dimension's text sits midway between the concrete edge and the nearest anchor row.
        /// Edges flagged as infinite show the infinity symbol instead of a length.
        /// </summary>
        private List<LinearDim> GetBaseMaterialToNearestAnchorDimensions()
        {
            List<LinearDim> listDims = new List<LinearDim>();
            // Shared by all four blocks; each branch assigns all three before they are used, so no
            // value leaks from one edge to the next.
            Point3D lineStartPoint, lineEndPoint, textPoint;

            #region GetYminusDims
            // The Y-minus edge is only dimensioned when the X description list has at least one
            // point, since that point seeds the text X position.
            if (ConcreteBaseMaterialXDesc.LastOrDefault() != null)
            {
                // The text X position starts 2*ScaleFactor below the last X-description point,
                // e.g. ScaleFactor 1 and last X 10 give 8. The Y and Z set here are never read
                // afterwards.
                Point3D lastPointXMinusOffset = new Point3D(ConcreteBaseMaterialXDesc.LastOrDefault().X - (2 * ScaleFactor),
                         ConcreteBaseMaterialXDesc.LastOrDefault().Y - (2 * ScaleFactor), BaseMaterialThickness);
                // If the text is still at or beyond both -(BMXmin+2s) and -(BPXmin+2s), it moves
                // another 2*ScaleFactor. E.g. BMXmin 5, BPXmin 4, s 1: the limits are -7 and -6, X
                // 8 passes both and becomes 6.
                if (lastPointXMinusOffset.X >= -(BMXmin + (2 * ScaleFactor)) && lastPointXMinusOffset.X >= -(BPXmin + (2 * ScaleFactor)))
                {
                    lastPointXMinusOffset.X = lastPointXMinusOffset.X - (2 * ScaleFactor);
                }
                // With no anchor on this side, the end point uses +AnchorYMin and the text Y uses
                // BMYmin + AnchorYMin. With anchors, BMYmin 10 and AnchorYMin 4 give text Y -(10 -
                // 3) = -7, halfway between the edge at -10 and the anchors at -4.
                if (NoAnchorOnYMinus)
                {
                    // Z is the stacked base material plus base plate thickness plus 0.02, so the
                    // dimension lies just above the top face of the plate.
                    lineStartPoint = new Point3D(this.CyMinusDimensionConnector.StartPoint.X + DimensionCorrectionFactor,
                                                 this.CyMinusDimensionConnector.StartPoint.Y,
                                                 BaseMaterialThickness + BasePlateThickness + .02);
                    lineEndPoint = new Point3D(-AnchorXMin, AnchorYMin, BaseMaterialThickness + BasePlateThickness + .02);
                    textPoint = new Point3D(lastPointXMinusOffset.X, -(BMYmin - ((BMYmin + AnchorYMin) / 2)), 0);
                }
                else
                {
                    lineStartPoint = new Point3D(this.CyMinusDimensionConnector.StartPoint.X + DimensionCorrectionFactor, this.CyMinusDimensionConnector.StartPoint.Y,
                                                 BaseMaterialThickness + BasePlateThickness + .02);
                    lineEndPoint = new Point3D(-AnchorXMin, -AnchorYMin, BaseMaterialThickness + BasePlateThickness + .02);
                    textPoint = new Point3D(lastPointXMinusOffset.X, -(BMYmin - ((BMYmin - AnchorYMin) / 2)),0);
                }
                // For an infinite edge the measured length is replaced by the infinity symbol with
                // a "*" suffix, and the dimension is recolored gray after DrawLinearDimension has
                // set it black.
                if (IsEdgeCyMinusInfinity)
                {
                    // Y edges are drawn in Plane.YX with text gap -2.5, which DrawLinearDimension
                    // scales by ScaleFactor. The X edges below use Plane.XY and gap 2.
                    var dim = DrawLinearDimension(Plane.YX, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCYMinus, -2.5, true);
                    dim.TextOverride = Constants.Const_Infinity_Symbol;
                    dim.TextSuffix = "*";
                    dim.Color = GrayColor;
                    listDims.Add(dim);
                }
                else
                {
                    listDims.Add(DrawLinearDimension(Plane.YX, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCYMinus, -2.5, true));
                }
            }
            #endregion

            #region GetYplusDims
            if (ConcreteBaseMaterialXDesc.LastOrDefault() != null)
            {
                Point3D lastPointXMinusOffset = new Point3D(ConcreteBaseMaterialXDesc.LastOrDefault().X - (2 * ScaleFactor),
                        ConcreteBaseMaterialXDesc.LastOrDefault().Y - (2 * ScaleFactor), BaseMaterialThickness);
                // Same outward nudge as the Y-minus block, tested against the max extents BMXmax
                // and BPXmax instead of the min ones.
                if (lastPointXMinusOffset.X >= -(BMXmax + (2 * ScaleFactor)) && lastPointXMinusOffset.X >= -(BPXmax + (2 * ScaleFactor)))
                {
                    lastPointXMinusOffset.X = lastPointXMinusOffset.X - (2 * ScaleFactor);
                }
                // Mirror of Y-minus. Here the start point sits at the anchor Y and the end point
                // on the connector's end point, so the dimension runs toward +Y.
                if (NoAnchorOnYPlus)
                {
                    lineStartPoint = new Point3D(-AnchorXMin, -AnchorYMax, BaseMaterialThickness + BasePlateThickness + .02);
                    lineEndPoint = new Point3D(this.CyPlusDimensionConnector.EndPoint.X + DimensionCorrectionFactor,
                                               this.CyPlusDimensionConnector.EndPoint.Y,
                                                BaseMaterialThickness + BasePlateThickness + .02);
                    // Without an anchor on this side the text Y is the half-sum less AnchorYMax.
                    // With BMYmax 10 and AnchorYMax 4 that gives 7 - 4 = 3.
                    textPoint = new Point3D(lastPointXMinusOffset.X, ((BMYmax + AnchorYMax) / 2) - AnchorYMax, 0);
                }
                else
                {
                    lineStartPoint = new Point3D(-AnchorXMin, AnchorYMax, BaseMaterialThickness + BasePlateThickness + .02);
                    lineEndPoint = new Point3D(this.CyPlusDimensionConnector.EndPoint.X + DimensionCorrectionFactor,
                                               this.CyPlusDimensionConnector.EndPoint.Y,
                                                BaseMaterialThickness + BasePlateThickness + .02);
                    // The text Y is halfway between the anchor row and the edge: (10 - 4) / 2 + 4
                    // = 7 for BMYmax 10, AnchorYMax 4.
                    textPoint = new Point3D(lastPointXMinusOffset.X, ((BMYmax - AnchorYMax) / 2) + AnchorYMax, 0);
                }
                if (IsEdgeCyPlusInfinity)
                {
                    var dim = DrawLinearDimension(Plane.YX, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCYPlus, -2.5, true);
                    dim.TextOverride = Constants.Const_Infinity_Symbol;
                    dim.TextSuffix = "*";
                    dim.Color = GrayColor;
                    listDims.Add(dim);
                }
                else
                {
                    listDims.Add(DrawLinearDimension(Plane.YX, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCYPlus, -2.5, true));
                }
            }
            #endregion

            #region GetXminusDims
            // The X-minus block is guarded by the X description list, but its text Y below comes
            // from the first Y-description point.
            if (ConcreteBaseMaterialXDesc.LastOrDefault() != null)
            {
                // The text Y starts 2*ScaleFactor above the first Y-description point. The text X
                // is set per branch below.
                Point3D firstPointYPlusOffset = new Point3D(ConcreteBaseMaterialXDesc.LastOrDefault().X,
                                     ConcreteBaseMaterialYDesc.FirstOrDefault().Y + (2 * ScaleFactor), BaseMaterialThickness);

                // If the text is still at or below both BMYmin+2s and BPYmin+2s, it moves up
                // another 2*ScaleFactor so it clears the material and the plate.
                if (firstPointYPlusOffset.Y <= BMYmin + (2 * ScaleFactor) && firstPointYPlusOffset.Y <= BPYmin + (2 * ScaleFactor))
                {
                    firstPointYPlusOffset.Y = firstPointYPlusOffset.Y + (2 * ScaleFactor);
                }
                if (NoAnchorOnXMinus)
                {
                    lineStartPoint = new Point3D(AnchorXMin, AnchorYMax, BaseMaterialThickness + BasePlateThickness + .02);
                    lineEndPoint = new Point3D(this.CxMinusDimensionConnector.StartPoint.X,
                                              this.CxMinusDimensionConnector.StartPoint.Y - DimensionCorrectionFactor,
                                               BaseMaterialThickness + BasePlateThickness + .02);
                    // Without an anchor on this side the start X is +AnchorXMin, and the text X is
                    // -((BMXmin + AnchorXMin) / 2 - AnchorXMin).
                    textPoint = new Point3D(-(((BMXmin + AnchorXMin) / 2) - AnchorXMin), firstPointYPlusOffset.Y, 0);
                }
                else
                {
                    lineStartPoint = new Point3D(-AnchorXMin, AnchorYMax, BaseMaterialThickness + BasePlateThickness + .02);
                    lineEndPoint = new Point3D(this.CxMinusDimensionConnector.StartPoint.X,
                                              this.CxMinusDimensionConnector.StartPoint.Y - DimensionCorrectionFactor,
                                               BaseMaterialThickness + BasePlateThickness + .02);
                    // The text X is the negated midpoint between the anchor row and the edge:
                    // BMXmin 10 and AnchorXMin 4 give -((10 - 4) / 2 + 4) = -7.
                    textPoint = new Point3D(-(((BMXmin - AnchorXMin) / 2) + AnchorXMin), firstPointYPlusOffset.Y, 0);
                }
                if (IsEdgeCxMinusInfinity)
                {
                    var dim = DrawLinearDimension(Plane.XY, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCXMinus, 2, true);
                    dim.TextOverride = Constants.Const_Infinity_Symbol;
                    dim.TextSuffix = "*";
                    dim.Color = GrayColor;
                    listDims.Add(dim);
                }
                else
                {
                    listDims.Add(DrawLinearDimension(Plane.XY, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCXMinus, 2, true));
                }
            }
            #endregion

            #region GetXPlusDims
            // The X-plus block is the only one guarded by the Y description list.
            if (ConcreteBaseMaterialYDesc.FirstOrDefault() != null)
            {
                Point3D firstPointYPlusOffset = new Point3D(ConcreteBaseMaterialYDesc.FirstOrDefault().X,
                                     ConcreteBaseMaterialYDesc.FirstOrDefault().Y + (2 * ScaleFactor), BaseMaterialThickness);

                // Same upward nudge as the X-minus block, tested against the max extents BMYmax
                // and BPYmax.
                if (firstPointYPlusOffset.Y <= BMYmax + (2 * ScaleFactor) && firstPointYPlusOffset.Y <= BPYmax + (2 * ScaleFactor))
                {
                    firstPointYPlusOffset.Y = firstPointYPlusOffset.Y + (2 * ScaleFactor);
                }
                if (NoAnchorOnXPlus)
                {
                    // Here the lift above the plate is 0.02*ScaleFactor, while the other three
                    // edges use a fixed 0.02.
                    lineStartPoint = new Point3D(-AnchorXMax, AnchorYMax, BaseMaterialThickness + BasePlateThickness + (0.02 * ScaleFactor));
                    lineEndPoint = new Point3D(this.CxPlusDimensionConnector.EndPoint.X,
                                               this.CxPlusDimensionConnector.EndPoint.Y - DimensionCorrectionFactor, BaseMaterialThickness + BasePlateThickness + (0.02 * ScaleFactor));
                    textPoint = new Point3D(((BMXmax + AnchorXMax) / 2) - AnchorXMax, firstPointYPlusOffset.Y, 0);
                }
                else
                {
                    lineStartPoint = new Point3D(AnchorXMax, AnchorYMax, BaseMaterialThickness + BasePlateThickness + (0.02 * ScaleFactor));
                    lineEndPoint = new Point3D(this.CxPlusDimensionConnector.EndPoint.X,
                                               this.CxPlusDimensionConnector.EndPoint.Y - DimensionCorrectionFactor, BaseMaterialThickness + BasePlateThickness + (0.02 * ScaleFactor));
                    // The text X is halfway between the anchor row and the edge, e.g. BMXmax 10
                    // and AnchorXMax 4 give 7.
                    textPoint = new Point3D(((BMXmax - AnchorXMax) / 2) + AnchorXMax, firstPointYPlusOffset.Y, 0);
                }

                if (IsEdgeCxPlusInfinity)
                {
                    var dim = DrawLinearDimension(Plane.XY, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCXPlus, 2, true);
                    dim.TextOverride = Constants.Const_Infinity_Symbol;
                    dim.TextSuffix = "*";
                    dim.Color = GrayColor;
                    listDims.Add(dim);
                }
                else
                {
                    listDims.Add(DrawLinearDimension(Plane.XY, lineStartPoint, lineEndPoint, textPoint, 2, Constants.Const_EdgeCXPlus, 2, true));
                }
            }

            #endregion

            // The list order follows the blocks (Y-, Y+, X-, X+), minus any block skipped for an
            // empty list.
            return listDims;

        }
        /// <summary>
        /// Builds a black, billboarded linear dimension with filled arrowheads, and the class-wide
        /// font size, line weight and arrowhead size. Callers restyle it afterwards when needed.
        /// </summary>
        private LinearDim DrawLinearDimension(Plane ViewPortPlane, Point3D StratPoint, Point3D EndPoint, Point3D DimTextPosition,
                                                double Thickness, string DimLineTypeName, double DimTextGap, bool IsEditable)
        {
            // Pushes the text position 5% further from the origin, e.g. (10, -4, 0) becomes (10.5,
            // -4.2, 0). The same point is used as DimLinePosition, so the dimension line passes
            // through the text.
            DimTextPosition = DimTextPosition + DimTextPosition * 0.05;
            // The text gap is multiplied by ScaleFactor, so -2.5 at ScaleFactor 2 becomes -5. The
            // Selectable flag follows IsEditable.
            LinearDim Dim = new LinearDim(ViewPortPlane, StratPoint, EndPoint, DimTextPosition, DimensionFontSize)
            {
                LineTypeName = DimLineTypeName,
                TextGap = DimTextGap * ScaleFactor,
                DimLinePosition = DimTextPosition,
                Billboard = true,
                LeftArrowhead = arrowheadType.ArialFilled,
                RightArrowhead = arrowheadType.ArialFilled,
                Selectable = IsEditable
            };
            Dim.Translate(0, 0, 0);
            // Black is the default; GetBaseMaterialToNearestAnchorDimensions switches it to
            // GrayColor for infinite edges after this returns.
            Dim.Color = Color.Black;
            Dim.LineWeightMethod = colorMethodType.byLayer;
            Dim.LineWeight = DimensionlineThickness;
            Dim.ArrowheadSize = arrowHeadSize;
            return Dim;
        }
     /// <summary>
     /// Public builder for an ordinate dimension whose text is always the supplied DisplayValue,
     /// not a measured value. Unlike DrawLinearDimension, the text gap is not scaled by ScaleFactor
     /// and the text position is not shifted.
     /// </summary>
     public   OrdinateDim DrawOrdinateDimension(Plane ViewPortPlane, Point3D MarkPoint,
                               Point3D DimTextPosition, double Thickness, string DimLineTypeName, double DimTextGap, bool IsEditable,string DisplayValue)
        {
            OrdinateDim Dim = new OrdinateDim(ViewPortPlane, MarkPoint, DimTextPosition, false, DimensionFontSize)
            {
                LineTypeName = DimLineTypeName,
                TextGap = DimTextGap,
                DimLinePosition = DimTextPosition,
                Billboard = true,
                Selectable = IsEditable
            };
            Dim.Translate(0, 0, 0);
            Dim.Color = Color.Black;

            Dim.TextOverride = DisplayValue;

            // The text is placed below the dimension line and drawn upside down.
            Dim.TextLocation = elementPositionType.Below;
            Dim.UpsideDown = true;
            return Dim;
        }
        #region Aligned Dim
        /// <summary>
        /// Builds an aligned dimension along the segment from StartPoint to EndPoint, in a plane
        /// through StartPoint spanned by that segment and its in-plane perpendicular.
        /// </summary>
        private LinearDim DrawAlignedDimension(Point3D StartPoint, Point3D EndPoint, float Thickness, string DimLineTypeName, double DimTextGap, bool IsEditable)
        {
            // Both points are flattened to Z = 0 so the direction and plane lie in XY.
            StartPoint.Z = 0;
            EndPoint.Z = 0;
            Vector3D DimDirection = new Vector3D(StartPoint, EndPoint);


            // Crossing the Z axis with the direction turns it 90 degrees within XY. A direction of
            // (1, 0, 0) gives (0, 1, 0), the second axis of the dimension plane.
            Vector3D InPlanePerpendicular = Vector3D.Cross(Vector3D.AxisZ, DimDirection);
            Segment2D segmentDim = new Segment2D(StartPoint, EndPoint);
            // The text goes one unit up and right of the segment midpoint, at height Thickness.
            // Start (0, 0) and end (4, 0) give text at (3, 1, Thickness).
            Point3D TextPosition = new Point3D(segmentDim.MidPoint.X + 1, segmentDim.MidPoint.Y + 1, Thickness);
            LinearDim Dim = new LinearDim(new Plane(StartPoint, DimDirection, InPlanePerpendicular), StartPoint, EndPoint, TextPosition, DimensionFontSize)
            {
                LineTypeName = DimLineTypeName,
                TextGap = DimTextGap,
                 Billboard = true,
                LeftArrowhead = arrowheadType.ArialFilled,
                RightArrowhead = arrowheadType.ArialFilled,
                LineWeightMethod = colorMethodType.byLayer,
                LineWeight = DimensionlineThickness,
                ArrowheadSize = arrowHeadSize,
                Selectable = IsEditable
            };
            Dim.Translate(0, 0, 0);
            Dim.Color = Color.Black;

            return Dim;
        }
        #endregion Aligned Dim
        #endregion

        #region AssignValuesToGlobals
        /// <summary>
        /// Syncs plate and anchor geometry from this view model into Globals.Default and the
        /// BaseMounted business object and its copy. Any exception is logged and swallowed, so
        /// writes done before the failure stay in place.
        /// </summary>
        public void AssignValuesToGlobalVariables()
        {

            try
            {



            // When the global PlateAndAnchorData is null nothing is written, and
            // IsAnchorSpacingChanged keeps its value.
            if (Globals.Default.PlateAndAnchorData != null)
            {
                if (Globals.Default.PlateAndAnchorData.plateData != null && Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes != null)
                {
                    // Standard plate: the global coordinates are replaced with BasePlatePoints.
                    // The radius is half of CircularBPSize for a circular plate (300 gives 150)
                    // and 0 otherwise.
                    if (IsCustomBP == false)
                    {
                        Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Clear();
                        Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.AddRange(BasePlatePoints);

                        if (IsCircularBP == true)
                        {
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius = CircularBPSize / 2;
                        }
                        else
                        {
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius = 0;
                        }

                    }
                    else if (MeshBasePlate.Vertices != null)
                    {
                        // Custom plate: only runs when the base plate mesh has vertices. Otherwise
                        // the global plate coordinates and radius are left as they were.
                        Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Clear();
                        Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.AddRange(BasePlatePoints);

                        if (IsCircularCustomStandardBP || IsCircularBP)
                        {
                            // A non-positive CustomCircularBPSize gives radius 0, as does a
                            // non-circular plate.
                            if (CustomCircularBPSize > 0)
                            {
                                BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius = CustomCircularBPSize / 2;
                            }
                            else
                            {
                                BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius = 0;
                            }
                        }
                        else
                        {
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius = 0;
                        }
                    }

                }
                if (Globals.Default.PlateAndAnchorData.holeData != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null)
                {
                    // Standard anchor layout with a non-empty pattern. Each ConvertToAnchorPoint
                    // call builds a fresh list of new AnchorPoint objects, so every target list
                    // receives its own instances.
                    if (IsCustomAnchorLayout == false && AnchorPatternPointList != null && AnchorPatternPointList.Count > 0)
                    {
                        Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Clear();

                        Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(ConvertToAnchorPoint(AnchorPatternPointList));


                        Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.Clear();
                        Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.AddRange(ConvertToAnchorPoint(AnchorPatternPointList));

                        // The custom eccentricities and anchor centroid are taken from the current
                        // standard values so both sets agree after this sync.
                        Globals.Default.PlateAndAnchorData.holeData.dCustomEccentricInX = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX;
                        Globals.Default.PlateAndAnchorData.holeData.dCustomEccentricInY = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY;
                        Globals.Default.PlateAndAnchorData.holeData.ptCustomAnchorCG = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG;

                            // The business object and its copy get the same anchor points and the
                            // CustomStandardAnchorLayout flag.
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Clear();

                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(ConvertToAnchorPoint(AnchorPatternPointList));
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.CustomStandardAnchorLayout = IsCustomStandardAnchorLayout;

                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.PlateAndAnchorData.holeData.listAnchorPoints.Clear();

                        BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(ConvertToAnchorPoint(AnchorPatternPointList));
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.PlateAndAnchorData.CustomStandardAnchorLayout = IsCustomStandardAnchorLayout;

                        
                    }
                    else if (CustomAnchorPatternPointList != null && CustomAnchorPatternPointList.Count > 0)
                    {
                        // Reached when the layout is custom or the standard pattern is null or
                        // empty, and the custom list has points. If both lists are empty, every
                        // anchor list stays untouched.
                        if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData.holeData != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null)
                        {
                            Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                        }

                        // The custom points are already AnchorPoint instances and are added
                        // without conversion.
                        Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(CustomAnchorPatternPointList);


                        Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.Clear();
                        Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.AddRange(CustomAnchorPatternPointList);

                        Globals.Default.PlateAndAnchorData.holeData.dCustomEccentricInX = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX;
                        Globals.Default.PlateAndAnchorData.holeData.dCustomEccentricInY = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY;
                        Globals.Default.PlateAndAnchorData.holeData.ptCustomAnchorCG = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG;


                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Clear();

                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(CustomAnchorPatternPointList);
                            // As in the standard branch, the business object and its copy get the
                            // custom points and the layout flag.
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.CustomStandardAnchorLayout = IsCustomStandardAnchorLayout;

                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.PlateAndAnchorData.holeData.listAnchorPoints.Clear();

                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(CustomAnchorPatternPointList);
                            BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.PlateAndAnchorData.CustomStandardAnchorLayout = IsCustomStandardAnchorLayout;

                        

                    }
                }
                // Cleared only after the sync steps above complete without an exception.
                if (IsAnchorSpacingChanged)
                {
                    IsAnchorSpacingChanged = false;
                }
            }
            }
            catch(Exception exc)
            {
                Log.WriteLog("Error in function AssignValuesToGlobalVariables(): ", LogType.Error, exc);

            }
        }

        /// <summary>
        /// Maps each Point3D to an AnchorPoint with its X, Y and Z and two false flags, keeping
        /// input order. An empty input gives an empty list. Both callers check the list for null
        /// and count before passing it.
        /// </summary>
        private List<AnchorPoint> ConvertToAnchorPoint(List<Point3D> anchorPatternPointList)
        {
            List<AnchorPoint> listPoints = new List<AnchorPoint>();
            foreach (var item in anchorPatternPointList)
            {
                // X and Y are read through the Point2D cast, and Z through the Point3D cast.
                listPoints.Add(new AnchorPoint(((Point2D)item).X, ((Point2D)item).Y,((Point3D)item).Z, false, false));
            }
            return listPoints;

        }
        #endregion AssignValuesToGlobals
    }   
}
