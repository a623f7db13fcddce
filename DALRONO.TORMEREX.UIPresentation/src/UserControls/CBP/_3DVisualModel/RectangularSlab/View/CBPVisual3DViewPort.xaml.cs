/*
 * Adds the base plate's dimension annotations to the 3D scene and registers each one in
 * GraphicalEntityList. DrawBPDimensions picks one branch from the plate flags (IsCustomStandardBP,
 * then IsCustomBP, then IsCircularBP) and, within the standard paths, from the number of entries
 * in BPPointsList. Each branch either builds width and height LinearDim entities from the shared
 * extreme points (BPMinXPoint, BPMinYPoint, BPMaxXPoint, BPMaxYPoint) or hands the first two list
 * points to DrawAlignedDimension. It also fills three local points and a plane that the closing
 * block uses for the thickness dimension. The extreme points, BPPointsList, BPThickness,
 * ScaleFactor and the correction factors must be prepared before the call, because the method only
 * reads them.
 */
#region USING DIRECTIVES

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Newtonsoft.Json;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    ///  Interaktionslogik für CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        /// <summary>
        /// Creates the Base Plate dimensions.
        /// </summary>
        private void DrawBPDimensions()
        {
            // Any exception in any branch is logged and reported, and the method then returns
            // without rethrowing. This includes an index error on BPPointsList or a null extreme
            // point on an unguarded path. Entities already added to GraphicalEntityList before the
            // failure stay in it.
            try
            {
                // These three points and the plane are only consumed by the thickness dimension at
                // the end. A branch that sets nothing leaves them as created, with dimPlane at ZX,
                // and the thickness dimension is still built from them if the mesh check passes.
                Point3D insertion = new Point3D();
                Point3D dimLinePosInUCS = new Point3D();
                Point3D offset = new Point3D();
                Plane dimPlane = Plane.ZX;

                // This flag is tested first, so when it is set, IsCustomBP and IsCircularBP are
                // never consulted, even if they are also true.
                if (IsCustomStandardBP)
                {
                    // Inside the custom-standard path, the point count selects the layout. The
                    // circular custom case is reached only when the list is null or its count is
                    // not 4, 5, 6, 7 or 9.
                    if (BPPointsList != null && BPPointsList.Count == 5)
                    {
                        // All four extreme points are read below, so the whole case is skipped if
                        // any of them is null. The locals then stay at their initial values.
                        if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                        {
                            // The dimension line is pulled out past the lower-left corner by
                            // DimensionCorrectionFactor2. For example, with BPMinXPoint.X = 0,
                            // BPMinYPoint.Y = 0, DimensionCorrectionFactor2 = 2 and BPThickness =
                            // 10, this gives (-2, -2, -10).
                            Point3D dimLinePosition = new Point3D(BPMinXPoint.X - DimensionCorrectionFactor2, BPMinYPoint.Y - DimensionCorrectionFactor2, -BPThickness);

                            // Measures the width between max X and min X along a line lifted by
                            // DimensionCorrectionFactor above min Y. With min X 0 and max X 300,
                            // the dimension reads 300.
                            BPHorizontalDim = new LinearDim(Plane.XY, new Point3D(BPMaxXPoint.X, BPMinYPoint.Y + DimensionCorrectionFactor, 0), new Point3D(BPMinXPoint.X, BPMinYPoint.Y + DimensionCorrectionFactor, 0), dimLinePosition, DimensionFontSize);
                            BPHorizontalDim.LineTypeName = Constants.Const_BPHorizontalDim;
                            // The horizontal dimension uses the negated default gap, while the
                            // vertical and thickness dimensions use the default minus half a
                            // ScaleFactor.
                            BPHorizontalDim.TextGap = -DefaultDimTextGap;
                            // Overrides the position given to the constructor. Only the Y of the
                            // computed position and the plate's underside depth are kept, and X is
                            // reset to 0.
                            BPHorizontalDim.DimLinePosition = new Point3D(0, dimLinePosition.Y, -BPThickness);
                            // Billboard keeps the dimension text turned toward the viewer as the
                            // model rotates.
                            BPHorizontalDim.Billboard = true;
                            // Both arrowheads are switched off, so ArrowheadSize below has no
                            // visible arrows to size on this entity.
                            BPHorizontalDim.LeftArrowhead = arrowheadType.None;
                            BPHorizontalDim.RightArrowhead = arrowheadType.None;
                            BPHorizontalDim.Selectable = true;
                            // byEntity makes the LineWeight set on the entity itself take effect.
                            BPHorizontalDim.LineWeightMethod = colorMethodType.byEntity;
                            BPHorizontalDim.LineWeight = DimensionlineThickness;
                            BPHorizontalDim.ArrowheadSize = arrowHeadSize;

                            BPHorizontalDim.Translate(0, 0, 0);
                            GraphicalEntityList.Add(BPHorizontalDim);

                            // The vertical dimension line sits to the right of the plate: max X
                            // plus DimensionCorrectionFactor2, at the same Y and depth as the
                            // horizontal one.
                            Point3D dimLinePosition1 = new Point3D(BPMaxXPoint.X + DimensionCorrectionFactor2, BPMinYPoint.Y - DimensionCorrectionFactor2, -BPThickness);
                            // Measures the height from max Y down to min Y at an X pulled in by
                            // DimensionCorrectionFactor. With min Y 0 and max Y 200, it reads 200.
                            BPVerticalDim = new LinearDim(Plane.YX, new Point3D(BPMaxXPoint.X - DimensionCorrectionFactor, BPMaxYPoint.Y, 0), new Point3D(BPMaxXPoint.X - DimensionCorrectionFactor, BPMinYPoint.Y, 0), dimLinePosition1, DimensionFontSize);
                            BPVerticalDim.LineTypeName = Constants.Const_BPVerticalDim;
                            // Gap is the default minus half a ScaleFactor. For example, a default
                            // of 1 and ScaleFactor 1 give 0.5.
                            BPVerticalDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                            BPVerticalDim.DimLinePosition = new Point3D(dimLinePosition1.X, 0, -BPThickness);
                            BPVerticalDim.Billboard = true;
                            BPVerticalDim.LeftArrowhead = arrowheadType.None;
                            BPVerticalDim.RightArrowhead = arrowheadType.None;
                            BPVerticalDim.Selectable = true;
                            BPVerticalDim.LineWeightMethod = colorMethodType.byEntity;
                            BPVerticalDim.LineWeight = DimensionlineThickness;
                            BPVerticalDim.ArrowheadSize = arrowHeadSize;

                            BPVerticalDim.Translate(0, 0, 0);
                            GraphicalEntityList.Add(BPVerticalDim);

                            // The thickness dimension is anchored at the max-X point. Insertion
                            // lies on the top face at Z 0, and dimLinePosInUCS is on the underside
                            // at -BPThickness, shifted in X by DimensionCorrectionFactor.
                            insertion.X = BPMaxXPoint.X;
                            insertion.Y = BPMaxXPoint.Y;
                            insertion.Z = 0;

                            dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                            dimLinePosInUCS.Y = BPMaxXPoint.Y;
                            dimLinePosInUCS.Z = -BPThickness;

                            // The thickness dimension is placed outside the max-X corner by
                            // DimensionCorrectionFactor2 in both X and Y.
                            offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                            offset.Y = BPMaxXPoint.Y + DimensionCorrectionFactor2;
                            dimPlane = Plane.ZX;
                        }
                    }
                    else if (BPPointsList != null && BPPointsList.Count == 4)
                    {
                        if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                        {
                            // Insertion and the underside point share the same X and Y, so the
                            // thickness dimension spans exactly the plate depth at that spot.
                            insertion.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                            insertion.Y = BPMaxXPoint.Y;
                            insertion.Z = 0;

                            dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                            dimLinePosInUCS.Y = BPMaxXPoint.Y;
                            dimLinePosInUCS.Z = -BPThickness;

                            // Y is offset upward here and in the 5-point case, but downward in the
                            // 6- and 7-point cases.
                            offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                            offset.Y = BPMaxXPoint.Y + DimensionCorrectionFactor2;
                            dimPlane = Plane.ZX;

                            // The first two list points define the aligned dimension, each nudged
                            // by a ScaleFactor-based amount. With ScaleFactor 2, point 0 moves by
                            // -0.2 in X and Y, and point 1 moves by -0.14. BPThickness, the line
                            // type name and true are passed through unchanged.
                            DrawAlignedDimension(
                                new Point3D((BPPointsList[0].X - (0.1 * ScaleFactor)), BPPointsList[0].Y - (0.1 * ScaleFactor),
                                BPPointsList[0].Z),
                                new Point3D((BPPointsList[1].X - (0.07 * ScaleFactor)), BPPointsList[1].Y - (0.07 * ScaleFactor),
                                BPPointsList[1].Z), BPThickness, Constants.Const_BPTriangleDim, true);
                        }
                    }
                    else if (BPPointsList != null && BPPointsList.Count == 6)
                    {
                        if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                        {
                            insertion.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                            insertion.Y = BPMaxXPoint.Y;
                            insertion.Z = 0;

                            dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                            dimLinePosInUCS.Y = BPMaxXPoint.Y;
                            dimLinePosInUCS.Z = -BPThickness;

                            offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                            // Subtracting DimensionCorrectionFactor2 places the thickness
                            // dimension below the max-X point rather than above it.
                            offset.Y = BPMaxXPoint.Y - DimensionCorrectionFactor2;
                            dimPlane = Plane.ZX;

                            // Point 0 shifts only in X. Point 1 shifts left by
                            // DimensionCorrectionFactor and up by 0.07·ScaleFactor.
                            DrawAlignedDimension(
                                new Point3D((BPPointsList[0].X - (0.1 * ScaleFactor)), BPPointsList[0].Y,
                                BPPointsList[0].Z),
                                new Point3D((BPPointsList[1].X - DimensionCorrectionFactor), (BPPointsList[1].Y + (0.07 * ScaleFactor)),
                                BPPointsList[1].Z), BPThickness, Constants.Const_BPPentagonDim, true);
                        }
                    }
                    else if (BPPointsList != null && BPPointsList.Count == 7)
                    {
                        if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                        {
                            insertion.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                            insertion.Y = BPMaxXPoint.Y;
                            insertion.Z = 0;

                            dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                            dimLinePosInUCS.Y = BPMaxXPoint.Y;
                            dimLinePosInUCS.Z = -BPThickness;

                            // Same offset rule as the 6-point case.
                            offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                            offset.Y = BPMaxXPoint.Y - DimensionCorrectionFactor2;
                            dimPlane = Plane.ZX;
                            // Both points shift left by 0.1·ScaleFactor and down by
                            // DimensionCorrectionFactor.
                            DrawAlignedDimension(
                                new Point3D((BPPointsList[0].X - (0.1 * ScaleFactor)), BPPointsList[0].Y - DimensionCorrectionFactor,
                                BPPointsList[0].Z),
                                new Point3D((BPPointsList[1].X - (0.1 * ScaleFactor)), BPPointsList[1].Y - DimensionCorrectionFactor,
                                BPPointsList[1].Z), BPThickness, Constants.Const_BPHexagonDim, true);
                        }
                    }
                    else if (BPPointsList != null && BPPointsList.Count == 9)
                    {
                        if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                        {
                            // This case anchors the thickness dimension at the min-Y point instead
                            // of the max-X point.
                            insertion.X = BPMinYPoint.X - DimensionCorrectionFactor;
                            insertion.Y = BPMinYPoint.Y;
                            insertion.Z = 0;

                            dimLinePosInUCS.X = BPMinYPoint.X - DimensionCorrectionFactor;
                            dimLinePosInUCS.Y = BPMinYPoint.Y;
                            dimLinePosInUCS.Z = -BPThickness;

                            offset.X = BPMinYPoint.X + DimensionCorrectionFactor2;
                            offset.Y = BPMinYPoint.Y - DimensionCorrectionFactor2;
                            dimPlane = Plane.ZX;

                            // Both points shift left by DimensionCorrectionFactor only, with Y and
                            // Z unchanged.
                            DrawAlignedDimension(
                                new Point3D((BPPointsList[0].X - DimensionCorrectionFactor), BPPointsList[0].Y,
                                BPPointsList[0].Z),
                                new Point3D((BPPointsList[1].X - DimensionCorrectionFactor), BPPointsList[1].Y,
                                BPPointsList[1].Z), BPThickness, Constants.Const_BPOctagonDim, true);
                        }
                    }
                    else if (IsCircularCustomStandardBP)
                    {
                        // The extreme points are null-checked here but are not read in this
                        // branch. Geometry comes from CustomCircularBPSize, centred on the origin.
                        if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                        {
                            // With CustomCircularBPSize 10 and DimensionCorrectionFactor2 2, the
                            // dimension line sits at X = 7, just right of the circle's edge at 5.
                            Point3D dimLinePosition = new Point3D(CustomCircularBPSize / 2 + DimensionCorrectionFactor2, 0, -BPThickness);

                            // Spans the full diameter, from +size/2 to -size/2 in Y at X =
                            // -DimensionCorrectionFactor. For size 10, it reads 10.
                            BPVerticalDim = new LinearDim(Plane.YX, new Point3D(-DimensionCorrectionFactor, CustomCircularBPSize / 2, 0), new Point3D(-DimensionCorrectionFactor, -(CustomCircularBPSize / 2), 0), dimLinePosition, DimensionFontSize);
                            BPVerticalDim.LineTypeName = Constants.Const_BPCircleDim;
                            BPVerticalDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                            BPVerticalDim.DimLinePosition = new Point3D(dimLinePosition.X, 0, -BPThickness);
                            BPVerticalDim.Billboard = true;
                            BPVerticalDim.LeftArrowhead = arrowheadType.None;
                            BPVerticalDim.RightArrowhead = arrowheadType.None;
                            BPVerticalDim.Selectable = true;
                            BPVerticalDim.LineWeightMethod = colorMethodType.byEntity;
                            BPVerticalDim.LineWeight = DimensionlineThickness;
                            BPVerticalDim.ArrowheadSize = arrowHeadSize;

                            BPVerticalDim.Translate(0, 0, 0);
                            GraphicalEntityList.Add(BPVerticalDim);

                            insertion.X = 0;
                            // The thickness anchor sits on the circle's lower edge, pulled inward
                            // by DimensionCorrectionFactor. For size 10 and a factor of 1, Y = -4.
                            insertion.Y = -(CustomCircularBPSize / 2 - DimensionCorrectionFactor);
                            insertion.Z = 0;

                            dimLinePosInUCS.X = 0;
                            dimLinePosInUCS.Y = -(CustomCircularBPSize / 2 - DimensionCorrectionFactor);
                            dimLinePosInUCS.Z = -BPThickness;

                            // The offset uses a literal 2 rather than DimensionCorrectionFactor2.
                            // For size 10, this gives (-7, -7).
                            offset.X = -(CustomCircularBPSize / 2) - 2;
                            offset.Y = -(CustomCircularBPSize / 2) - 2;
                            // Circular plates measure thickness in the ZY plane; every polygon
                            // case uses ZX.
                            dimPlane = Plane.ZY;
                        }
                    }
                }
                else if (IsCustomBP)
                {
                    // This branch reads the four extreme points without its own null check, so
                    // they must already be set when CustomBPPoints is non-empty.
                    if (CustomBPPoints != null && CustomBPPoints.Count > 0)
                    {
                        Point3D dimLinePosition = new Point3D(BPMinXPoint.X - DimensionCorrectionFactor2, BPMinYPoint.Y - DimensionCorrectionFactor2, -BPThickness);

                        // Unlike the standard 5-point case, no DimensionCorrectionFactor lift is
                        // applied. Both ends lie exactly on min Y.
                        BPHorizontalDim = new LinearDim(Plane.XY, new Point3D(BPMaxXPoint.X, BPMinYPoint.Y, 0), new Point3D(BPMinXPoint.X, BPMinYPoint.Y, 0), dimLinePosition, DimensionFontSize);
                        BPHorizontalDim.LineTypeName = Constants.Const_BPHorizontalDim;
                        BPHorizontalDim.TextGap = -DefaultDimTextGap;
                        BPHorizontalDim.DimLinePosition = new Point3D(0, dimLinePosition.Y, -BPThickness);
                        BPHorizontalDim.Billboard = true;
                        BPHorizontalDim.LeftArrowhead = arrowheadType.None;
                        BPHorizontalDim.RightArrowhead = arrowheadType.None;
                        // Dimensions in this branch are not selectable, unlike the other branches,
                        // which set Selectable to true.
                        BPHorizontalDim.Selectable = false;
                        BPHorizontalDim.LineWeightMethod = colorMethodType.byEntity;
                        BPHorizontalDim.LineWeight = DimensionlineThickness;
                        BPHorizontalDim.ArrowheadSize = arrowHeadSize;

                        BPHorizontalDim.Translate(0, 0, 0);
                        GraphicalEntityList.Add(BPHorizontalDim);


                        Point3D dimLinePosition1 = new Point3D(BPMaxXPoint.X + DimensionCorrectionFactor2, BPMinYPoint.Y - DimensionCorrectionFactor2, -BPThickness);
                        // The first end is the max-Y point itself and the second lies at max X,
                        // min Y. The two ends need not share an X value.
                        BPVerticalDim = new LinearDim(Plane.YX, new Point3D(BPMaxYPoint.X, BPMaxYPoint.Y, 0), new Point3D(BPMaxXPoint.X, BPMinYPoint.Y, 0), dimLinePosition1, DimensionFontSize);
                        BPVerticalDim.LineTypeName = Constants.Const_BPVerticalDim;
                        BPVerticalDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                        BPVerticalDim.DimLinePosition = new Point3D(dimLinePosition1.X, 0, -BPThickness);
                        BPVerticalDim.Billboard = true;
                        BPVerticalDim.LeftArrowhead = arrowheadType.None;
                        BPVerticalDim.RightArrowhead = arrowheadType.None;
                        BPVerticalDim.Selectable = false;
                        BPVerticalDim.LineWeightMethod = colorMethodType.byEntity;
                        BPVerticalDim.LineWeight = DimensionlineThickness;
                        BPVerticalDim.ArrowheadSize = arrowHeadSize;

                        BPVerticalDim.Translate(0, 0, 0);
                        GraphicalEntityList.Add(BPVerticalDim);

                        insertion.X = BPMaxXPoint.X;
                        insertion.Y = BPMaxXPoint.Y;
                        insertion.Z = 0;

                        // Insertion and the underside point share the max-X point's X and Y, with
                        // no inward shift.
                        dimLinePosInUCS.X = BPMaxXPoint.X;
                        dimLinePosInUCS.Y = BPMaxXPoint.Y;
                        dimLinePosInUCS.Z = -BPThickness;

                        offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                        offset.Y = BPMaxXPoint.Y - DimensionCorrectionFactor2;
                        dimPlane = Plane.ZX;
                    }
                }
                else if (IsCircularBP)
                {
                    // Like the custom branch, this branch relies on the extreme points being
                    // non-null. A null point ends in the catch block.
                    Point3D dimLinePosition = new Point3D(BPMaxXPoint.X + DimensionCorrectionFactor2, BPMinYPoint.Y - DimensionCorrectionFactor2, -BPThickness);

                    // Measures from max Y to min Y at X = -DimensionCorrectionFactor, which is the
                    // diameter when the extreme points lie on the circle.
                    BPVerticalDim = new LinearDim(Plane.YX, new Point3D(-DimensionCorrectionFactor, BPMaxYPoint.Y, 0), new Point3D(-DimensionCorrectionFactor, BPMinYPoint.Y, 0), dimLinePosition, DimensionFontSize);
                    BPVerticalDim.LineTypeName = Constants.Const_BPCircleDim;
                    BPVerticalDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                    BPVerticalDim.DimLinePosition = new Point3D(dimLinePosition.X, 0, -BPThickness);
                    BPVerticalDim.Billboard = true;
                    BPVerticalDim.LeftArrowhead = arrowheadType.None;
                    BPVerticalDim.RightArrowhead = arrowheadType.None;
                    BPVerticalDim.Selectable = true;
                    BPVerticalDim.LineWeightMethod = colorMethodType.byEntity;
                    BPVerticalDim.LineWeight = DimensionlineThickness;
                    BPVerticalDim.ArrowheadSize = arrowHeadSize;

                    BPVerticalDim.Translate(0, 0, 0);
                    GraphicalEntityList.Add(BPVerticalDim);

                    // The thickness anchor is the min-Y point lifted by DimensionCorrectionFactor
                    // in Y, with the offset set diagonally out below-left.
                    insertion.X = BPMinYPoint.X;
                    insertion.Y = BPMinYPoint.Y + DimensionCorrectionFactor;
                    insertion.Z = 0;

                    dimLinePosInUCS.X = BPMinYPoint.X;
                    dimLinePosInUCS.Y = BPMinYPoint.Y + DimensionCorrectionFactor;
                    dimLinePosInUCS.Z = -BPThickness;

                    offset.X = BPMinYPoint.X - DimensionCorrectionFactor2;
                    offset.Y = BPMinYPoint.Y - DimensionCorrectionFactor2;
                    dimPlane = Plane.ZY;
                }
                else if (BPPointsList != null && BPPointsList.Count == 5)
                {
                    if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                    {
                        Point3D dimLinePosition = new Point3D(BPMinXPoint.X - DimensionCorrectionFactor2, BPMinYPoint.Y - DimensionCorrectionFactor2, -BPThickness);

                        BPHorizontalDim = new LinearDim(Plane.XY, new Point3D(BPMaxXPoint.X, BPMinYPoint.Y + DimensionCorrectionFactor, 0), new Point3D(BPMinXPoint.X, BPMinYPoint.Y + DimensionCorrectionFactor, 0), dimLinePosition, DimensionFontSize);
                        BPHorizontalDim.LineTypeName = Constants.Const_BPHorizontalDim;
                        BPHorizontalDim.TextGap = -DefaultDimTextGap;
                        BPHorizontalDim.DimLinePosition = new Point3D(0, dimLinePosition.Y, -BPThickness);
                        BPHorizontalDim.Billboard = true;
                        BPHorizontalDim.LeftArrowhead = arrowheadType.None;
                        BPHorizontalDim.RightArrowhead = arrowheadType.None;
                        BPHorizontalDim.Selectable = true;
                        BPHorizontalDim.LineWeightMethod = colorMethodType.byEntity;
                        BPHorizontalDim.LineWeight = DimensionlineThickness;
                        BPHorizontalDim.ArrowheadSize = arrowHeadSize;

                        BPHorizontalDim.Translate(0, 0, 0);
                        GraphicalEntityList.Add(BPHorizontalDim);

                        Point3D dimLinePosition1 = new Point3D(BPMaxXPoint.X + DimensionCorrectionFactor2, BPMinYPoint.Y - DimensionCorrectionFactor2, -BPThickness);
                        BPVerticalDim = new LinearDim(Plane.YX, new Point3D(BPMaxXPoint.X - DimensionCorrectionFactor, BPMaxYPoint.Y, 0), new Point3D(BPMaxXPoint.X - DimensionCorrectionFactor, BPMinYPoint.Y, 0), dimLinePosition1, DimensionFontSize);
                        BPVerticalDim.LineTypeName = Constants.Const_BPVerticalDim;
                        BPVerticalDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                        BPVerticalDim.DimLinePosition = new Point3D(dimLinePosition1.X, 0, -BPThickness);
                        BPVerticalDim.Billboard = true;
                        BPVerticalDim.LeftArrowhead = arrowheadType.None;
                        BPVerticalDim.RightArrowhead = arrowheadType.None;
                        BPVerticalDim.Selectable = true;
                        BPVerticalDim.LineWeightMethod = colorMethodType.byEntity;
                        BPVerticalDim.LineWeight = DimensionlineThickness;
                        BPVerticalDim.ArrowheadSize = arrowHeadSize;

                        BPVerticalDim.Translate(0, 0, 0);
                        GraphicalEntityList.Add(BPVerticalDim);

                        insertion.X = BPMaxXPoint.X;
                        insertion.Y = BPMaxXPoint.Y;
                        insertion.Z = 0;

                        dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                        dimLinePosInUCS.Y = BPMaxXPoint.Y;
                        dimLinePosInUCS.Z = -BPThickness;

                        offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                        offset.Y = BPMaxXPoint.Y + DimensionCorrectionFactor2;
                        dimPlane = Plane.ZX;
                    }
                }
                else if (BPPointsList != null && BPPointsList.Count == 4)
                {
                    // Mirrors the custom-standard 4-point case: no width or height LinearDim, only
                    // the aligned dimension and the thickness anchor.
                    if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                    {
                        insertion.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                        insertion.Y = BPMaxXPoint.Y;
                        insertion.Z = 0;

                        dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                        dimLinePosInUCS.Y = BPMaxXPoint.Y;
                        dimLinePosInUCS.Z = -BPThickness;

                        offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                        offset.Y = BPMaxXPoint.Y + DimensionCorrectionFactor2;
                        dimPlane = Plane.ZX;

                        DrawAlignedDimension(
                            new Point3D((BPPointsList[0].X - (0.1 * ScaleFactor)), BPPointsList[0].Y - (0.1 * ScaleFactor),
                            BPPointsList[0].Z),
                            new Point3D((BPPointsList[1].X - (0.07 * ScaleFactor)), BPPointsList[1].Y - (0.07 * ScaleFactor),
                            BPPointsList[1].Z), BPThickness, Constants.Const_BPTriangleDim, true);
                    }
                }
                else if (BPPointsList != null && BPPointsList.Count == 6)
                {
                    // Mirrors the custom-standard 6-point case, including the downward Y offset.
                    if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                    {
                        insertion.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                        insertion.Y = BPMaxXPoint.Y;
                        insertion.Z = 0;

                        dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                        dimLinePosInUCS.Y = BPMaxXPoint.Y;
                        dimLinePosInUCS.Z = -BPThickness;

                        offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                        offset.Y = BPMaxXPoint.Y - DimensionCorrectionFactor2;
                        dimPlane = Plane.ZX;

                        DrawAlignedDimension(
                            new Point3D((BPPointsList[0].X - (0.1 * ScaleFactor)), BPPointsList[0].Y,
                            BPPointsList[0].Z),
                            new Point3D((BPPointsList[1].X - DimensionCorrectionFactor), (BPPointsList[1].Y + (0.07 * ScaleFactor)),
                            BPPointsList[1].Z), BPThickness, Constants.Const_BPPentagonDim, true);
                    }
                }
                else if (BPPointsList != null && BPPointsList.Count == 7)
                {
                    // Mirrors the custom-standard 7-point case.
                    if (BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                    {
                        insertion.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                        insertion.Y = BPMaxXPoint.Y;
                        insertion.Z = 0;

                        dimLinePosInUCS.X = BPMaxXPoint.X - DimensionCorrectionFactor;
                        dimLinePosInUCS.Y = BPMaxXPoint.Y;
                        dimLinePosInUCS.Z = -BPThickness;

                        offset.X = BPMaxXPoint.X + DimensionCorrectionFactor2;
                        offset.Y = BPMaxXPoint.Y - DimensionCorrectionFactor2;
                        dimPlane = Plane.ZX;
                        DrawAlignedDimension(
                            new Point3D((BPPointsList[0].X - (0.1 * ScaleFactor)), BPPointsList[0].Y - DimensionCorrectionFactor,
                            BPPointsList[0].Z),
                            new Point3D((BPPointsList[1].X - (0.1 * ScaleFactor)), BPPointsList[1].Y - DimensionCorrectionFactor,
                            BPPointsList[1].Z), BPThickness, Constants.Const_BPHexagonDim, true);
                    }
                }
                else if (BPPointsList != null && BPPointsList.Count == 9 && BPMinXPoint != null && BPMinYPoint != null && BPMaxXPoint != null && BPMaxYPoint != null)
                {
                    insertion.X = BPMinYPoint.X - DimensionCorrectionFactor;
                    insertion.Y = BPMinYPoint.Y;
                    insertion.Z = 0;

                    dimLinePosInUCS.X = BPMinYPoint.X - DimensionCorrectionFactor;
                    dimLinePosInUCS.Y = BPMinYPoint.Y;
                    dimLinePosInUCS.Z = -BPThickness;

                    offset.X = BPMinYPoint.X + DimensionCorrectionFactor2;
                    offset.Y = BPMinYPoint.Y - DimensionCorrectionFactor2;
                    dimPlane = Plane.ZX;

                    DrawAlignedDimension(
                        new Point3D((BPPointsList[0].X - DimensionCorrectionFactor), BPPointsList[0].Y,
                        BPPointsList[0].Z),
                        new Point3D((BPPointsList[1].X - DimensionCorrectionFactor), BPPointsList[1].Y,
                        BPPointsList[1].Z), BPThickness, Constants.Const_BPOctagonDim, true);
                }

                // Runs after whichever branch was taken, and only when a plate exists and has a
                // mesh. It consumes the locals set above.
                if (!NoBP && BPMesh != null)
                {
                    // Raises the underside point by a fixed 0.019. With BPThickness 10, the
                    // measured end sits at Z -9.981 instead of -10.
                    dimLinePosInUCS.Z = dimLinePosInUCS.Z + 0.019;
                    // The dimension runs from insertion on the top face to dimLinePosInUCS near
                    // the underside, in the plane chosen by the branch, with the offset point
                    // setting where the dimension line is drawn.
                    BPHeightDim = new LinearDim(dimPlane, insertion, dimLinePosInUCS, offset, DimensionFontSize);
                    BPHeightDim.LineTypeName = Constants.Const_BpHeightDim;
                    BPHeightDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                    // Below a thickness of 1, the dimension line is moved further out in X and
                    // lifted above the top face. For example, BPThickness 0.5 and ScaleFactor 1
                    // give Z = 1.3. Otherwise it sits at half depth, so thickness 10 gives Z = -5.
                    if (BPThickness < 1)
                    {
                        BPHeightDim.DimLinePosition = new Point3D(offset.X + DimensionCorrectionFactor2, offset.Y, BPThickness + (0.8 * ScaleFactor));
                    }
                    else
                    {
                        BPHeightDim.DimLinePosition = new Point3D(offset.X, offset.Y, -(BPThickness / 2));
                    }
                    BPHeightDim.Billboard = true;
                    // Unlike the width and height dimensions, the arrowhead size here is fixed at
                    // 0.4·ScaleFactor rather than taken from arrowHeadSize.
                    BPHeightDim.ArrowheadSize = 0.4 * ScaleFactor;
                    BPHeightDim.LeftArrowhead = arrowheadType.None;
                    BPHeightDim.RightArrowhead = arrowheadType.None;
                    BPHeightDim.Selectable = true;
                    // The label shows BPThicknessDisplayValue instead of the measured distance, so
                    // the text does not reflect the 0.019 lift or the point positions.
                    BPHeightDim.TextOverride = BPThicknessDisplayValue.ToString();
                    // Places the label to the right of the dimension line.
                    BPHeightDim.TextLocation = elementPositionType.Right;
                    BPHeightDim.LineWeightMethod = colorMethodType.byEntity;
                    BPHeightDim.LineWeight = DimensionlineThickness;
                    BPHeightDim.Translate(0, 0, 0);
                    GraphicalEntityList.Add(BPHeightDim);
                }
            }
            catch (Exception ex)
            {
                // The log entry names this method and carries the exception. The user sees only a
                // localized loading-error box with an OK button.
                Log.WriteLog("Error in function DrawBPDimensions(): ", LogType.ERROR, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Error);
            }
        }
    }
}
