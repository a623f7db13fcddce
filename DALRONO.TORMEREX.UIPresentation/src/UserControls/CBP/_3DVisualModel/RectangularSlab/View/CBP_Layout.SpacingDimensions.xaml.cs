/*
 * Builds the 3D drawing entities for the rectangular slab layout: anchor-to-anchor spacing
 * dimensions along one X edge and one Y edge, the extruded base material mesh, and, for a
 * top-of-deck setup, a concrete deck block with a steel deck plate under it. The two dimension
 * methods pick one edge's anchors through GetFilteredPointList, sort them, and add one LinearDim
 * per neighbouring pair to GraphicalEntityList. ShowBaseMaterial rebuilds BMMesh after
 * CalculateBMCoOrdinates. TODMBaseMaterial reads BMMesh's bounding box, so BMMesh must already
 * exist when it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using DALRONO.TORMEREX.Shared;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using System.Windows.Threading;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using System.Windows.Shell;
using System.Windows.Media.Effects;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        #region E2Shape Code
        /// <summary>
        /// Dimensions the vertical (Y) spacing between neighbouring anchors on the X-minus edge, or
        /// on the X-plus edge when X-minus has too few rows.
        /// </summary>
        private void A2ADimForXMinus(List<AnchorPoint> AnchorPointList)
        {
            List<AnchorPoint> tempxMinusAnchorList = null;
            double pairMidpoint = 0.0;

            #region Calculation

            // When the input is null, or every anchor shares one Y value, there is no vertical
            // spacing to show, so the list stays null and nothing is drawn.
            if (AnchorPointList != null && AnchorPointList.GroupBy(t => t.Y).ToList().Count != 1)
            {
                tempxMinusAnchorList = GetFilteredPointList(AnchorPointList, Constants.XMinus);

                // Falls back to the X-plus edge only when the X-minus list is non-null but holds
                // at most one distinct Y. A null X-minus list gets no fallback.
                if (tempxMinusAnchorList != null && tempxMinusAnchorList.GroupBy(t => t.Y).ToList().Count <= 1)
                {
                    tempxMinusAnchorList = GetFilteredPointList(AnchorPointList, Constants.XPlus);
                }
            }
            else
            {
                tempxMinusAnchorList = null;
            }

            if (tempxMinusAnchorList != null)
            {
                // Sorting by descending Y makes each pair (i, i+1) run from top to bottom. The
                // loop makes Count-1 pairs, so a list of zero or one point draws nothing.
                List<AnchorPoint> sortedXMinusAnchors = tempxMinusAnchorList.OrderByDescending(t => t.Y).ToList();

                for (int i = 0; i < sortedXMinusAnchors.Count - 1; i++)
                {
                    // Every branch gives the arithmetic mean of the pair. For Y=4 and 2 it is
                    // 4-(4-2)/2=3. For -2 and -6 it is -2+(2-6)/2=-4. For 0 and -4 it is
                    // 0+(-4)/2=-2. With descending order, the last branch is left mainly for two
                    // equal zero values, which gives 0.
                    if (sortedXMinusAnchors.ElementAt(i).Y > 0.0)
                    {
                        pairMidpoint = (sortedXMinusAnchors.ElementAt(i).Y) - (sortedXMinusAnchors.ElementAt(i).Y - sortedXMinusAnchors.ElementAt(i + 1).Y) / 2;
                    }
                    else if (sortedXMinusAnchors.ElementAt(i).Y < 0.0 && sortedXMinusAnchors.ElementAt(i + 1).Y < 0.0)
                    {
                        pairMidpoint = (sortedXMinusAnchors.ElementAt(i).Y) + ((-(sortedXMinusAnchors.ElementAt(i).Y)) + (sortedXMinusAnchors.ElementAt(i + 1).Y)) / 2;
                    }
                    else if (sortedXMinusAnchors.ElementAt(i).Y == 0.0 && sortedXMinusAnchors.ElementAt(i + 1).Y < 0.0)
                    {
                        pairMidpoint = (sortedXMinusAnchors.ElementAt(i).Y) + ((-(sortedXMinusAnchors.ElementAt(i).Y)) + (sortedXMinusAnchors.ElementAt(i + 1).Y)) / 2;
                    }
                    else
                    {
                        pairMidpoint = (sortedXMinusAnchors.ElementAt(i).Y);
                    }

                    // Sets Z to 0.2 on both points of the pair before they are passed to LinearDim
                    // as the measured points.
                    sortedXMinusAnchors.ElementAt(i).Z = 0.2;
                    sortedXMinusAnchors.ElementAt(i + 1).Z = 0.2;

                    if (BMMinXPoint != null)
                    {
                        // Places the dimension one correction factor left of and below the base
                        // material's minimum corner, at the base plate depth -BPThickness.
                        Point3D dimensionPoint = new Point3D(BMMinXPoint.X - DimensionCorrectionFactor2, BMMinXPoint.Y - DimensionCorrectionFactor2, -BPThickness);
                        // Pushes the line one more factor left only when X is not past either
                        // negated distance plus factor. Example: corner X=-5, factor=1,
                        // BMXMinDistance=5, BPXMinDistance=4 give X=-6. The check -6>=-6 holds but
                        // -6>=-5 fails, so X stays -6.
                        if (dimensionPoint.X >= -(BMXMinDistance + DimensionCorrectionFactor2) && dimensionPoint.X >= -(BPXMinDistance + DimensionCorrectionFactor2))
                        {
                            dimensionPoint.X -= DimensionCorrectionFactor2;
                        }
                        // Plane.YX makes the dimension measure along Y. The field is overwritten
                        // on every pass, so afterwards it holds only the last pair, while every
                        // pair stays in GraphicalEntityList.
                        XMinus_Anchor2Anchor_Dim = new LinearDim(Plane.YX, sortedXMinusAnchors.ElementAt(i), sortedXMinusAnchors.ElementAt(i + 1), dimensionPoint, DimensionFontSize);
                        // The pair index in the line type name keeps each pair's name distinct.
                        XMinus_Anchor2Anchor_Dim.LineTypeName = "EdgeXMinusAnchor2Anchor" + i;
                        XMinus_Anchor2Anchor_Dim.TextGap = -DefaultDimTextGap;
                        // The dimension line sits at the shifted X, centred on the pair's Y
                        // midpoint.
                        XMinus_Anchor2Anchor_Dim.DimLinePosition = new Point3D(dimensionPoint.X, pairMidpoint, 0.0);
                        XMinus_Anchor2Anchor_Dim.Billboard = true;

                        XMinus_Anchor2Anchor_Dim.LeftArrowhead = arrowheadType.Closed;
                        XMinus_Anchor2Anchor_Dim.RightArrowhead = arrowheadType.Closed;

                        XMinus_Anchor2Anchor_Dim.LineWeightMethod = colorMethodType.byEntity;
                        XMinus_Anchor2Anchor_Dim.LineWeight = DimensionlineThickness;
                        XMinus_Anchor2Anchor_Dim.ArrowheadSize = arrowHeadSize;

                        // Dimensions are selectable unless the layout is custom and not a custom
                        // standard layout.
                        if (IsCustomAnchorLayout)
                        {
                            if (IsCustomStandardAnchorLayout)
                            {
                                XMinus_Anchor2Anchor_Dim.Selectable = true;
                            }
                            else
                            {
                                XMinus_Anchor2Anchor_Dim.Selectable = false;
                            }
                        }
                        else
                            XMinus_Anchor2Anchor_Dim.Selectable = true;

                        XMinus_Anchor2Anchor_Dim.Translate(0.0, 0.0, 0.0);
                        XMinus_Anchor2Anchor_Dim.Color = PelratecBlackColor;
                        GraphicalEntityList.Add(XMinus_Anchor2Anchor_Dim);

                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Same scheme as A2ADimForXMinus, rotated: it measures X spacing between anchors on the
        /// Y-plus edge, with Y-minus as the fallback. Anchors are sorted by descending X, so pairs
        /// run right to left.
        /// </summary>
        private void A2ADimForYPlus(List<AnchorPoint> AnchorPointList)
        {
            List<AnchorPoint> tempYPlusAnchorList = null;
            double pairMidpoint = 0.0;

            #region Calculation

            // A null input, or anchors that all share one X, leave the list null, so no dimension
            // is drawn.
            if (AnchorPointList != null && AnchorPointList.GroupBy(t => t.X).ToList().Count != 1)
            {
                tempYPlusAnchorList = GetFilteredPointList(AnchorPointList, Constants.YPlus);

                if (tempYPlusAnchorList != null && tempYPlusAnchorList.GroupBy(t => t.X).ToList().Count <= 1)
                {
                    tempYPlusAnchorList = GetFilteredPointList(AnchorPointList, Constants.YMinus);
                }
            }
            else
            {
                tempYPlusAnchorList = null;
            }

            if (tempYPlusAnchorList != null)
            {
                List<AnchorPoint> sortedYPlusAnchors = tempYPlusAnchorList.OrderByDescending(t => t.X).ToList();
                for (int i = 0; i < sortedYPlusAnchors.Count() - 1; i++)
                {
                    // Each branch again yields (a+b)/2 of the pair's X values. For example, X=6
                    // and 2 give 6-(6-2)/2=4.
                    if (sortedYPlusAnchors.ElementAt(i).X > 0.0)
                    {
                        pairMidpoint = (sortedYPlusAnchors.ElementAt(i).X) - (sortedYPlusAnchors.ElementAt(i).X - sortedYPlusAnchors.ElementAt(i + 1).X) / 2;
                    }
                    else if (sortedYPlusAnchors.ElementAt(i).X < 0.0 && sortedYPlusAnchors.ElementAt(i + 1).X < 0.0)
                    {
                        pairMidpoint = (sortedYPlusAnchors.ElementAt(i).X) + ((-(sortedYPlusAnchors.ElementAt(i).X)) + (sortedYPlusAnchors.ElementAt(i + 1).X)) / 2;
                    }
                    else if (sortedYPlusAnchors.ElementAt(i).X == 0.0 && sortedYPlusAnchors.ElementAt(i + 1).X < 0.0)
                    {
                        pairMidpoint = (sortedYPlusAnchors.ElementAt(i).X) + ((-(sortedYPlusAnchors.ElementAt(i).X)) + (sortedYPlusAnchors.ElementAt(i + 1).X)) / 2;
                    }
                    else
                    {
                        pairMidpoint = (sortedYPlusAnchors.ElementAt(i).X);
                    }

                    sortedYPlusAnchors.ElementAt(i).Z = 0.2;
                    sortedYPlusAnchors.ElementAt(i + 1).Z = 0.2;

                    if (BMMinXPoint != null)
                    {
                        // The dimension line goes one correction factor above the base material's
                        // maximum Y, level with its minimum X, at base plate depth.
                        Point3D dimensionPoint = new Point3D(BMMinXPoint.X, BMMaxYPoint.Y + DimensionCorrectionFactor2, -BPThickness);
                        // Moves the line one more factor up only when Y does not exceed either
                        // distance plus factor. Example: max Y=3 and factor=1 give Y=4. With
                        // BMYMinDistance=3 and BPYMinDistance=5, 4<=4 and 4<=6 both hold, so Y
                        // becomes 5.
                        if (dimensionPoint.Y <= (BMYMinDistance + DimensionCorrectionFactor2) && dimensionPoint.Y <= (BPYMinDistance + DimensionCorrectionFactor2))
                        {
                            dimensionPoint.Y += DimensionCorrectionFactor2;
                        }
                        YPlus_Anchor2Anchor_Dim = new LinearDim(Plane.XY, sortedYPlusAnchors.ElementAt(i), sortedYPlusAnchors.ElementAt(i + 1), dimensionPoint, DimensionFontSize);
                        YPlus_Anchor2Anchor_Dim.LineTypeName = "EdgeYPlusAnchor2Anchor" + i;
                        // Unlike the X-edge dimension, which uses a negative gap, this gap is the
                        // default minus half the scale factor.
                        YPlus_Anchor2Anchor_Dim.TextGap = (DefaultDimTextGap - 0.5 * ScaleFactor);
                        YPlus_Anchor2Anchor_Dim.DimLinePosition = new Point3D(pairMidpoint, dimensionPoint.Y, 0.0);
                        YPlus_Anchor2Anchor_Dim.Billboard = true;

                        YPlus_Anchor2Anchor_Dim.LeftArrowhead = arrowheadType.Closed;
                        YPlus_Anchor2Anchor_Dim.RightArrowhead = arrowheadType.Closed;

                        YPlus_Anchor2Anchor_Dim.LineWeightMethod = colorMethodType.byEntity;
                        YPlus_Anchor2Anchor_Dim.LineWeight = DimensionlineThickness;
                        YPlus_Anchor2Anchor_Dim.ArrowheadSize = arrowHeadSize;

                        if (IsCustomAnchorLayout)
                        {
                            if (IsCustomStandardAnchorLayout)
                            {
                                YPlus_Anchor2Anchor_Dim.Selectable = true;
                            }
                            else
                            {
                                YPlus_Anchor2Anchor_Dim.Selectable = false;
                            }
                        }
                        else
                            YPlus_Anchor2Anchor_Dim.Selectable = true;
                        YPlus_Anchor2Anchor_Dim.Color = PelratecBlackColor;
                        GraphicalEntityList.Add(YPlus_Anchor2Anchor_Dim);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Rebuilds the base material solid from its rough-edge outline and places it below the
        /// base plate and stand-off. Errors are logged and shown to the user rather than thrown.
        /// </summary>
        public void ShowBaseMaterial()
        {
            try
            {
                BMPointsList.Clear();
                CalculateBMCoOrdinates();

                // Proceeds only if TempBMPointsList holds points after CalculateBMCoOrdinates has
                // run.
                if (TempBMPointsList.Count > 0)
                {
                    if (BMMesh != null)
                    {
                        // The old mesh is taken out of the viewport before it is replaced, so two
                        // base material blocks are never left on screen.
                        RemoveEntityFromViewport(BMMesh);
                    }
                    BMMesh = null;

                    List<Line> LineList = new List<Line>();
                    List<ICurve> LazyCurveList = new List<ICurve>();
                    // The rough-edge section lines are joined into one composite curve, which
                    // bounds the XY region that gets extruded.
                    LineList.AddRange(GetRoughEdgeSectionLines());
                    LazyCurveList.Add(new CompositeCurve(LineList));
                    Region TopPlateRegion = new Region(LazyCurveList, Plane.XY, false);

                    //  Extrude Plate region
                    BMMesh = TopPlateRegion.ExtrudeAsMesh((-BMThickness), 0.0, Mesh.natureType.Plastic);
                    BMMesh.Selectable = false;

                    BMMesh.ColorMethod = colorMethodType.byEntity;
                    BMMesh.ApplyMaterial("concreteMaterial", textureMappingType.BoxTop);

                    BMMesh.EdgeStyle = Mesh.edgeStyleType.NoEdges;

                    // The drop depth is capped: the smaller of StandOffDistance and
                    // Constants.StandOffValue() is used. For example, 3 and 2 give 2.
                    double lengthOfBox = StandOffDistance <= Constants.StandOffValue() ? StandOffDistance : Constants.StandOffValue();
                    
                    // A positive plate thickness is added to the drop. BPThickness=1 with
                    // lengthOfBox=2 moves the mesh 3 units down.
                    if (BPThickness > 0)
                    {
                        BMMesh.Translate(0.0, 0.0, -(BPThickness + lengthOfBox));
                    }
                    else
                    {
                        BMMesh.Translate(0.0, 0.0, -lengthOfBox);
                    }

                    BMMesh.Color = System.Drawing.Color.White;

                    GraphicalEntityList.Add(BMMesh);
                }
            }
            catch (Exception ex)
            {
                // Marks the 3D view as not rendered, then logs and reports the failure. The
                // exception is not rethrown.
                is3DRendered = false;
                Log.WriteLog("Error in function ShowBaseMaterial(): ", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError,
                    WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// For a top-of-deck setup, replaces the deck member with a concrete deck block and steel
        /// deck plate sized to the base material footprint and placed under it.
        /// </summary>
        private void TODMBaseMaterial()
        {
            if (IsTopOftheDeck)
            {
                RemoveDeckMemberFromViewport();
                // Width is the X extent and length is the Y extent, each summed from the distances
                // on both sides of the origin.
                double widthOfBM = BMXMaxDistance + BMXMinDistance;
                double lengthOfBM = BMYMaxDistance + BMYMinDistance;

                Point3D centerBox = GetCenterForBox(BMMesh.BoxSize, BMMesh.BoxMax, BMMesh.BoxMin);

                var deckMemberAnchPlacement = ObjectCBPHelper.GetDeckMemberWithPlate(lengthOfBM, widthOfBM, Constants.DeckMemberTypeW4, Constants.AnchorPlacementSFI, ScaleFactor);
                // The height is set before the block is built and is also part of the Z offset
                // used below.
                deckMemberAnchPlacement.DeckConcreteHeight = 0.01;

                var meshConcreteDeckBlock = deckMemberAnchPlacement.GetConcreteDeckBlock();

                // The block is turned 90° about Z and then 90° about Y. Swapping these two
                // rotations gives a different orientation.
                meshConcreteDeckBlock.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisZ);
                meshConcreteDeckBlock.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisY);

                // X is shifted by half the width from the box centre, and Y is offset by
                // 0.1·ScaleFactor. Z drops below the base material, deck height, base plate and
                // the full StandOffDistance, which here is not capped as in ShowBaseMaterial.
                meshConcreteDeckBlock.Translate(-widthOfBM / 2 + centerBox.X, centerBox.Y + 0.1 * ScaleFactor, -(BMThickness + deckMemberAnchPlacement.DeckConcreteHeight + BPThickness + StandOffDistance));

                meshConcreteDeckBlock.ApplyMaterial("concreteMaterial", textureMappingType.Cylindrical);

                MeshConcreteDeckBlock = meshConcreteDeckBlock;

                deckMemberAnchPlacement.MeshConcreteDeckBlock = meshConcreteDeckBlock;

                Mesh meshSteelDeckPlate = deckMemberAnchPlacement.GetSteelDeckPlate();
                meshSteelDeckPlate.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisZ);
                meshSteelDeckPlate.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisY);

                // Uses the same placement as the concrete block but sits 0.001·ScaleFactor higher,
                // so the plate lies just above the block.
                meshSteelDeckPlate.Translate(-widthOfBM / 2 + centerBox.X, centerBox.Y + 0.1 * ScaleFactor, -(BMThickness + deckMemberAnchPlacement.DeckConcreteHeight + BPThickness + StandOffDistance - 0.001 * ScaleFactor));
                meshSteelDeckPlate.ApplyMaterial("plateMaterial", textureMappingType.BoxTop);
                MeshSteelDeckPlate = meshSteelDeckPlate;

                deckMemberAnchPlacement.MeshSteelDeckPlate = meshSteelDeckPlate;

                // Both meshes go straight into the viewport's entities, not into
                // GraphicalEntityList.
                ViewportLayout_CBP.Entities.Add(MeshConcreteDeckBlock);
                ViewportLayout_CBP.Entities.Add(MeshSteelDeckPlate);

                // Runs only after both meshes are assigned to the helper object.
                deckMemberAnchPlacement.SetSortedCordValues();
            }
        }
        #endregion
    }
}
