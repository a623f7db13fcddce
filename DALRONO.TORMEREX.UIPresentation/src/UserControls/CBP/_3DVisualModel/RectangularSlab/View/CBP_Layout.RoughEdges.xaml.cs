/*
 * Builds the 3D slab view's annotation geometry: axis-force leaders with value labels, zigzag
 * "rough" outlines for slab edges flagged as infinite, and aligned or linear dimensions.
 * GetRoughEdgeSectionLines walks the four XY edges in a loop (right, front, left, back), each
 * ending at the corner where the next begins. It asks GetRoughEdgeSectionPoints for an edge's
 * interior zigzag points only when that edge's flag is set, and otherwise emits one straight
 * segment. Entities are tagged through LineTypeName, so RemoveEntityFromViewport can find earlier
 * copies and DrawForceAxisDimensions can replace a previous leader and label. Exceptions inside
 * each method's try block are logged rather than rethrown.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using static DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.ListExtensions;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        #region Draw Dimensions
        /// <summary>
        /// Replaces the leader and value label for one force axis. Both entities are tagged with
        /// "Leader" or "Text" plus LineTypeName and tracked in AxisForceMomentEntityList, so a
        /// second call with the same name leaves exactly one pair.
        /// </summary>
        public void DrawForceAxisDimensions(List<Point3D> listPoints, double AxisForceValue, string LineTypeName, bool IsEditable)
        {
            try
            {
                // Old entities are cleared from the viewport and from the tracking list before the
                // new ones are built. If a later step throws, the old pair is still gone and
                // nothing new is added.
                RemoveEntityFromViewport("Leader" + LineTypeName);
                RemoveEntityFromViewport("Text" + LineTypeName);

                AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals("Leader" + LineTypeName));
                AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals("Text" + LineTypeName));

                Leader ForceAxisleader = new Leader(devDept.Geometry.Plane.XY, listPoints);
                // A zero arrowhead size draws the leader as a plain polyline through listPoints.
                ForceAxisleader.ArrowheadSize = 0;
                ForceAxisleader.Selectable = false;
                ForceAxisleader.LineWeightMethod = colorMethodType.byEntity;
                ForceAxisleader.LineWeight = LineThickness;
                ForceAxisleader.LineTypeName = "Leader" + LineTypeName;
                Point3D TextPosition;
                // The label sits at the last leader point, raised by 0.35 * ScaleFactor in Z. For
                // Constants.ZStraightArrow it is lowered instead. With ScaleFactor 2 and a last
                // point at Z = 1, the label goes to Z = 1.7, or to Z = 0.3 for the Z arrow. An
                // empty listPoints makes LastOrDefault return null and throws before any entity is
                // added.
                if (LineTypeName != Constants.ZStraightArrow)
                    TextPosition = new Point3D(listPoints.LastOrDefault().X, listPoints.LastOrDefault().Y, listPoints.LastOrDefault().Z + 0.35 * ScaleFactor);
                else
                    TextPosition = new Point3D(listPoints.LastOrDefault().X, listPoints.LastOrDefault().Y, listPoints.LastOrDefault().Z - 0.35 * ScaleFactor);
                // The value is rounded to two decimals, so 3.14159 shows as "3.14". The text
                // height is 0.5 * ScaleFactor, and Billboard keeps it facing the camera. It can be
                // picked only when IsEditable is true, and both colour expressions give black.
                Text ForceAxisLable = new Text(TextPosition, Math.Round(AxisForceValue, 2).ToString(), 0.5 * ScaleFactor) { Billboard = true, LineTypeName = "Text" + LineTypeName, Selectable = IsEditable, Color = AxisForceValue != 0 ? BlackColor : BlackColor };
                ViewportLayout_CBP.Entities.Add(ForceAxisleader, 0, BlackColor);
                AxisForceMomentEntityList.Add(ForceAxisleader);
                ViewportLayout_CBP.Entities.Add(ForceAxisLable, 0, AxisForceValue != 0 ? BlackColor : BlackColor);
                AxisForceMomentEntityList.Add(ForceAxisLable);
                // Forces a redraw so the new leader and label appear immediately.
                ViewportLayout_CBP.Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawForceAxisDimensions(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Deletes every viewport entity whose LineTypeName exactly equals the given name, using a
        /// case-sensitive comparison. If nothing matches, nothing is removed and no redraw happens.
        /// </summary>
        public void RemoveEntityFromViewport(string LineTypeName)
        {
            try
            {
                // Iterates over a ToList snapshot, so removing items does not break the
                // enumeration of the live entity collection.
                foreach (var item in ViewportLayout_CBP.Entities.ToList())
                {
                    if (item.LineTypeName == LineTypeName)
                    {
                        ViewportLayout_CBP.Entities.Remove(item);
                        // Each removal triggers its own redraw and regen, so removing n matches
                        // repeats this n times.
                        ViewportLayout_CBP.Invalidate();
                        ViewportLayout_CBP.Entities.Regen();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RemoveEntityFromViewport(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Returns the slab outline as Line segments at Z = 0. The corners are (BMXMaxDistance,
        /// BMYMaxDistance), (BMXMaxDistance, -BMYMinDistance), (-BMXMinDistance, -BMYMinDistance)
        /// and (-BMXMinDistance, BMYMaxDistance), traversed clockwise seen from +Z. The method also
        /// sets the four dimension connector fields as a side effect. On an exception it returns
        /// the segments built so far.
        /// </summary>
        private List<Line> GetRoughEdgeSectionLines()
        {
            List<Line> EdgeLines = new List<Line>();
            List<Point3D> EdgeSectionPoints = null;
            // The stand-off depth used for the connectors is capped at Constants.StandOffValue().
            var standOffDistance = Math.Min(StandOffDistance, Constants.StandOffValue());
            try
            {
                #region Cx Plus Rough Edge Profile 
                if (IsEdgeCxPlusInfinity)
                {
                    Point3D CxPlusEdgeRightStart = new Point3D(BMXMaxDistance, BMYMaxDistance, 0);
                    Point3D CxPlusEdgeRightEnd = new Point3D(BMXMaxDistance, -BMYMinDistance, 0);
                    Point3D LinearPoint1 = null;
                    Point3D LinearPoint2 = null;
                    // Right edge, running from the back-right corner down to the front-right
                    // corner in -Y.
                    EdgeSectionPoints = GetRoughEdgeSectionPoints(CxPlusEdgeRightStart, CxPlusEdgeRightEnd, Constants.Right_Edge);
                    // The first segment starts at the real corner and the last segment ends at the
                    // real corner, so the zigzag stays closed with the neighbouring edges. An empty
                    // point list produces a single segment between the two corners.
                    for (int i = 0; i <= EdgeSectionPoints.Count; i++)
                    {
                        if (i == 0 && i < EdgeSectionPoints.Count)
                        {
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(CxPlusEdgeRightStart, LinearPoint1));
                        }
                        else if (i == EdgeSectionPoints.Count)
                        {
                            LinearPoint2 = i == 0 ? CxPlusEdgeRightStart : EdgeSectionPoints[i - 1];
                            EdgeLines.Add(new Line(LinearPoint2, CxPlusEdgeRightEnd));
                        }
                        else
                        {
                            // Middle iterations join consecutive zigzag points. With 3 points, the
                            // loop yields start→p0, p0→p1, p1→p2 and p2→end, giving 4 segments.
                            EdgeSectionPoints.TryGetValue(i - 1, out LinearPoint2);
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(LinearPoint2, LinearPoint1));
                        }
                    }
                }
                else
                {
                    // A non-rough edge is a single straight segment between the same two corners.
                    Point3D CxPlusEdgeRightStart = new Point3D(BMXMaxDistance, BMYMaxDistance, 0);
                    Point3D CxPlusEdgeRightEnd = new Point3D(BMXMaxDistance, -BMYMinDistance, 0);
                    EdgeLines.Add(new Line(CxPlusEdgeRightStart, CxPlusEdgeRightEnd));
                }
                #endregion

                #region Cy Minus Rough Edge Profile
                if (IsEdgeCyMinusInfinity)
                {
                    Point3D CyMinusEdgeFrontStart = new Point3D(BMXMaxDistance, -BMYMinDistance, 0);
                    Point3D CyMinusEdgeFrontEnd = new Point3D(-BMXMinDistance, -BMYMinDistance, 0);
                    Point3D LinearPoint1 = null;
                    Point3D LinearPoint2 = null;

                    // Front edge, running from the front-right corner to the front-left corner in
                    // -X. Its start equals the right edge's end, which keeps the outline closed.
                    EdgeSectionPoints = GetRoughEdgeSectionPoints(CyMinusEdgeFrontStart, CyMinusEdgeFrontEnd, Constants.Front_Edge);
                    for (int i = 0; i <= EdgeSectionPoints.Count; i++)
                    {
                        if (i == 0 && i < EdgeSectionPoints.Count)
                        {
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(CyMinusEdgeFrontStart, LinearPoint1));
                        }
                        else if (i == EdgeSectionPoints.Count)
                        {
                            LinearPoint2 = i == 0 ? CyMinusEdgeFrontStart : EdgeSectionPoints[i - 1];
                            EdgeLines.Add(new Line(LinearPoint2, CyMinusEdgeFrontEnd));
                        }
                        else
                        {
                            EdgeSectionPoints.TryGetValue(i - 1, out LinearPoint2);
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(LinearPoint2, LinearPoint1));
                        }
                    }
                }
                else
                {
                    // Straight front edge between the same corners used by the rough branch.
                    Point3D CyMinusEdgeFrontStart = new Point3D(BMXMaxDistance, -BMYMinDistance, 0);
                    Point3D CyMinusEdgeFrontEnd = new Point3D(-BMXMinDistance, -BMYMinDistance, 0);
                    EdgeLines.Add(new Line(CyMinusEdgeFrontStart, CyMinusEdgeFrontEnd));
                }
                #endregion

                #region Cx Minus Rough Edge Profile
                if (IsEdgeCxMinusInfinity)
                {
                    Point3D CxMinusEdgeLeftStart = new Point3D(-BMXMinDistance, -BMYMinDistance, 0);
                    Point3D CxMinusEdgeLeftEnd = new Point3D(-BMXMinDistance, BMYMaxDistance, 0);
                    Point3D LinearPoint1 = null;
                    Point3D LinearPoint2 = null;
                    // Left edge, running from the front-left corner to the back-left corner in +Y.
                    EdgeSectionPoints = GetRoughEdgeSectionPoints(CxMinusEdgeLeftStart, CxMinusEdgeLeftEnd, Constants.Left_Edge);
                    // Vertical connectors drop from the front-left corner (CyMinus) and the
                    // back-left corner (CyPlus) down to -(BPThickness + standOffDistance). With
                    // BPThickness 1 and a stand-off of 0.5, they end at Z = -1.5. In this rough
                    // branch they start at Z = 0.2, and in the straight branch at Z = 0.
                    CyMinusDimensionConnector = new Line(new Point3D(CxMinusEdgeLeftStart.X, CxMinusEdgeLeftStart.Y, .2), new Point3D(CxMinusEdgeLeftStart.X, CxMinusEdgeLeftStart.Y, -(BPThickness + standOffDistance)));
                    CyPlusDimensionConnector = new Line(new Point3D(CxMinusEdgeLeftEnd.X, CxMinusEdgeLeftEnd.Y, .2), new Point3D(CxMinusEdgeLeftEnd.X, CxMinusEdgeLeftEnd.Y, -(BPThickness + standOffDistance)));

                    for (int i = 0; i <= EdgeSectionPoints.Count; i++)
                    {
                        if (i == 0 && i < EdgeSectionPoints.Count)
                        {
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(CxMinusEdgeLeftStart, LinearPoint1));
                        }
                        else if (i == EdgeSectionPoints.Count)
                        {
                            LinearPoint2 = i == 0 ? CxMinusEdgeLeftStart : EdgeSectionPoints[i - 1];
                            EdgeLines.Add(new Line(LinearPoint2, CxMinusEdgeLeftEnd));
                        }
                        else
                        {
                            EdgeSectionPoints.TryGetValue(i - 1, out LinearPoint2);
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(LinearPoint2, LinearPoint1));
                        }
                    }
                }
                else
                {
                    Point3D CxMinusEdgeLeftStart = new Point3D(-BMXMinDistance, -BMYMinDistance, 0);
                    Point3D CxMinusEdgeLeftEnd = new Point3D(-BMXMinDistance, BMYMaxDistance, 0);
                    EdgeLines.Add(new Line(CxMinusEdgeLeftStart, CxMinusEdgeLeftEnd));

                    // When the left edge is straight, the connectors start at Z = 0 instead of
                    // 0.2.
                    CyMinusDimensionConnector = new Line(new Point3D(CxMinusEdgeLeftStart.X, CxMinusEdgeLeftStart.Y, 0), new Point3D(CxMinusEdgeLeftStart.X, CxMinusEdgeLeftStart.Y, -(BPThickness + standOffDistance)));
                    CyPlusDimensionConnector = new Line(new Point3D(CxMinusEdgeLeftEnd.X, CxMinusEdgeLeftEnd.Y, 0), new Point3D(CxMinusEdgeLeftEnd.X, CxMinusEdgeLeftEnd.Y, -(BPThickness + standOffDistance)));
                }
                #endregion

                #region Cy Plus Rough Edge Profile
                if (IsEdgeCyPlusInfinity)
                {
                    Point3D CyPlusEdgeBackStart = new Point3D(-BMXMinDistance, BMYMaxDistance, 0);
                    Point3D CyPlusEdgeBackEnd = new Point3D(BMXMaxDistance, BMYMaxDistance, 0);
                    Point3D LinearPoint1 = null;
                    Point3D LinearPoint2 = null;
                    // Back edge, running from the back-left corner to the back-right corner in +X,
                    // which returns to the right edge's start.
                    EdgeSectionPoints = GetRoughEdgeSectionPoints(CyPlusEdgeBackStart, CyPlusEdgeBackEnd, Constants.Back_Edge);
                    // The CxMinus connector drops from the back-left corner and the CxPlus
                    // connector from the back-right corner. Here they start at Z = 0 when the edge
                    // is rough, and at 0.2 in the straight branch.
                    CxMinusDimensionConnector = new Line(new Point3D(CyPlusEdgeBackStart.X, CyPlusEdgeBackStart.Y, 0), new Point3D(CyPlusEdgeBackStart.X, CyPlusEdgeBackStart.Y, -(BPThickness + standOffDistance)));
                    CxPlusDimensionConnector = new Line(new Point3D(CyPlusEdgeBackEnd.X, CyPlusEdgeBackEnd.Y, 0), new Point3D(CyPlusEdgeBackEnd.X, CyPlusEdgeBackEnd.Y, -(BPThickness + standOffDistance)));

                    for (int i = 0; i <= EdgeSectionPoints.Count; i++)
                    {
                        if (i == 0 && i < EdgeSectionPoints.Count)
                        {
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(CyPlusEdgeBackStart, LinearPoint1));
                        }
                        else if (i == EdgeSectionPoints.Count)
                        {
                            LinearPoint2 = i == 0 ? CyPlusEdgeBackStart : EdgeSectionPoints[i - 1];
                            EdgeLines.Add(new Line(LinearPoint2, CyPlusEdgeBackEnd));
                        }
                        else
                        {
                            EdgeSectionPoints.TryGetValue(i - 1, out LinearPoint2);
                            EdgeSectionPoints.TryGetValue(i, out LinearPoint1);
                            EdgeLines.Add(new Line(LinearPoint2, LinearPoint1));
                        }
                    }
                }
                else
                {
                    Point3D CyPlusEdgeBackStart = new Point3D(-BMXMinDistance, BMYMaxDistance, 0);
                    Point3D CyPlusEdgeBackEnd = new Point3D(BMXMaxDistance, BMYMaxDistance, 0);
                    EdgeLines.Add(new Line(CyPlusEdgeBackStart, CyPlusEdgeBackEnd));
                    // The straight-back-edge connectors start at Z = 0.2, the reverse of the
                    // left-edge case.
                    CxMinusDimensionConnector = new Line(new Point3D(CyPlusEdgeBackStart.X, CyPlusEdgeBackStart.Y, .2), new Point3D(CyPlusEdgeBackStart.X, CyPlusEdgeBackStart.Y, -(BPThickness + standOffDistance)));
                    CxPlusDimensionConnector = new Line(new Point3D(CyPlusEdgeBackEnd.X, CyPlusEdgeBackEnd.Y, .2), new Point3D(CyPlusEdgeBackEnd.X, CyPlusEdgeBackEnd.Y, -(BPThickness + standOffDistance)));
                }
                #endregion


            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetRoughEdgeSectionLines(): ", LogType.Error, ex);
            }
            return EdgeLines;
        }

        /// <summary>
        /// Produces the interior zigzag vertices for one edge, excluding both corners. Edge must
        /// literally be "RE", "FE", "LE" or "BE". Any other value returns an empty list, which the
        /// caller draws as one straight segment. The method also writes the shared fields
        /// VariationDept and VariationCount.
        /// </summary>
        private List<Point3D> GetRoughEdgeSectionPoints(Point3D StartPoint, Point3D EndPoint, string Edge)
        {
            List<Point3D> EdgeSectionPoints = new List<Point3D>();
            try
            {
                double TotalLength = 0;
                double VariatinLegth = 0;

                // The zigzag amplitude is 0.2 * ScaleFactor on either side of the edge line.
                VariationDept = .2 * ScaleFactor;
                // Each new point steps along the edge from the previous one, starting at the start
                // corner.
                Point3D PreviousPoint = new Point3D(StartPoint.X, StartPoint.Y, StartPoint.Z);
                switch (Edge)
                {
                    case "RE":
                        // The right edge length is StartPoint.Y - EndPoint.Y. Convert.ToInt32
                        // rounds the piece count to the nearest integer. With a length of 10 and
                        // DimensionCorrectionFactor2 of 2, the count is 5 and the step is 2. The
                        // loop then yields 4 points at Y = start - 2, -4, -6 and -8, and the
                        // caller's final segment covers the last step. A count of 0 or 1 yields no
                        // points. A zero DimensionCorrectionFactor2 makes Convert.ToInt32 throw,
                        // which is logged, and the list stays empty.
                        TotalLength = (StartPoint.Y) + (-EndPoint.Y);
                        VariationCount = Convert.ToInt32(TotalLength / DimensionCorrectionFactor2);
                        VariatinLegth = TotalLength / VariationCount;

                        for (int i = 0; i < VariationCount - 1; i++)
                        {
                            Point3D Point = new Point3D();
                            // Even-indexed points sit outward (+X) and odd-indexed points inward
                            // (-X), producing the alternating teeth.
                            if (i % 2 == 0)
                                Point.X = StartPoint.X + VariationDept;
                            else
                                Point.X = StartPoint.X - VariationDept;
                            if (PreviousPoint.Y < 0)
                                Point.Y = PreviousPoint.Y - VariatinLegth;
                            else
                                Point.Y = PreviousPoint.Y - VariatinLegth;
                            EdgeSectionPoints.Add(Point);
                            PreviousPoint = Point;
                        }
                        break;
                    case "FE":
                        // The front edge length is StartPoint.X - EndPoint.X. Points step in -X
                        // while Y alternates by ±VariationDept around the edge line.
                        TotalLength = (StartPoint.X) + (-EndPoint.X);
                        VariationCount = Convert.ToInt32(TotalLength / DimensionCorrectionFactor2);
                        VariatinLegth = TotalLength / VariationCount;
                        for (int i = 0; i < VariationCount - 1; i++)
                        {
                            Point3D Point = new Point3D();
                            if (i % 2 == 0)
                                Point.Y = StartPoint.Y + VariationDept;
                            else
                                Point.Y = StartPoint.Y - VariationDept;
                            if (PreviousPoint.X < 0)
                                Point.X = PreviousPoint.X - VariatinLegth;
                            else
                                Point.X = PreviousPoint.X - VariatinLegth;
                            EdgeSectionPoints.Add(Point);
                            PreviousPoint = Point;
                        }
                        break;
                    case "LE":
                        // The left edge length is EndPoint.Y - StartPoint.Y. Points step in +Y
                        // while X alternates around StartPoint.X.
                        TotalLength = -(StartPoint.Y) + (EndPoint.Y);
                        VariationCount = Convert.ToInt32(TotalLength / DimensionCorrectionFactor2);
                        VariatinLegth = TotalLength / VariationCount;

                        for (int i = 0; i < VariationCount - 1; i++)
                        {
                            Point3D Point = new Point3D();
                            if (i % 2 == 0)
                                Point.X = StartPoint.X + VariationDept;
                            else
                                Point.X = StartPoint.X - VariationDept;
                            if (PreviousPoint.Y < 0)
                                Point.Y = PreviousPoint.Y + VariatinLegth;
                            else
                                Point.Y = PreviousPoint.Y + VariatinLegth;
                            EdgeSectionPoints.Add(Point);
                            PreviousPoint = Point;
                        }
                        break;

                    case "BE":
                        // The back edge length is EndPoint.X - StartPoint.X. Points step in +X
                        // while Y alternates around StartPoint.Y.
                        TotalLength = -(StartPoint.X) + (EndPoint.X);
                        VariationCount = Convert.ToInt32(TotalLength / DimensionCorrectionFactor2);
                        VariatinLegth = TotalLength / VariationCount;
                        for (int i = 0; i < VariationCount - 1; i++)
                        {
                            Point3D Point = new Point3D();
                            if (i % 2 == 0)
                                Point.Y = StartPoint.Y + VariationDept;
                            else
                                Point.Y = StartPoint.Y - VariationDept;
                            if (PreviousPoint.X < 0)
                                Point.X = PreviousPoint.X + VariatinLegth;
                            else
                                Point.X = PreviousPoint.X + VariatinLegth;
                            EdgeSectionPoints.Add(Point);
                            PreviousPoint = Point;
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetRoughEdgesSectionPoints(): ", LogType.Error, ex);
            }
            // Returns an empty list when the edge code is unknown or an exception occurred, which
            // makes the caller draw a straight edge.
            return EdgeSectionPoints;
        }

        /// <summary>
        /// Builds an aligned dimension between two points and appends it to GraphicalEntityList
        /// rather than to the viewport. Something else must add that list's contents for the
        /// dimension to appear.
        /// </summary>
        private void DrawAlignedDimension(Point3D StartPoint, Point3D EndPoint, double Thickness, string DimensionName, bool IsSelectable)
        {
            try
            {

                // Zeroing Z mutates the caller's Point3D objects, because Point3D is a reference
                // type.
                StartPoint.Z = 0;
                EndPoint.Z = 0;
                // The dimension plane's X axis runs from start to end. Its Y axis is AxisZ × X,
                // meaning X turned 90° counter-clockwise within the XY plane.
                Vector3D VectorX = new Vector3D(StartPoint, EndPoint);
                Vector3D VectorY = Vector3D.Cross(Vector3D.AxisZ, VectorX);
                Segment2D DimensionLine = new Segment2D(StartPoint, EndPoint);
                // The text is offset by (1, 1) * ScaleFactor from the segment midpoint and raised
                // to Z = Thickness.
                Point3D DimensionTextPosition = new Point3D(DimensionLine.MidPoint.X + 1 * ScaleFactor, DimensionLine.MidPoint.Y + 1 * ScaleFactor, Thickness);
                LinearDim LinearAligndDimension = new LinearDim(new devDept.Geometry.Plane(StartPoint, VectorX, VectorY), StartPoint, EndPoint, DimensionTextPosition, DimensionFontSize);
                LinearAligndDimension.LineTypeName = DimensionName;
                LinearAligndDimension.LineWeightMethod = colorMethodType.byEntity;
                LinearAligndDimension.LineWeight = LineThickness;
                // The text gap is DefaultDimTextGap reduced by 0.5 * ScaleFactor.
                LinearAligndDimension.TextGap = DefaultDimTextGap - 0.5 * ScaleFactor;
                LinearAligndDimension.LeftArrowhead = arrowheadType.None;
                LinearAligndDimension.RightArrowhead = arrowheadType.None;
                LinearAligndDimension.LineWeightMethod = colorMethodType.byEntity;
                // This second LineWeight assignment replaces the LineThickness set above, so the
                // dimension is drawn with DimensionlineThickness.
                LinearAligndDimension.LineWeight = DimensionlineThickness;
                LinearAligndDimension.ArrowheadSize = arrowHeadSize;
                LinearAligndDimension.Selectable = IsSelectable;
                LinearAligndDimension.Billboard = true;
                LinearAligndDimension.Translate(0, 0, 0);
                GraphicalEntityList.Add(LinearAligndDimension);

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DrawAlignedDimension(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Creates a linear dimension on the given plane and returns it without adding it anywhere,
        /// so the caller decides where it goes. The constructor runs outside the try block, so its
        /// exceptions reach the caller. A failure while setting properties is logged, and the
        /// partly configured dimension is still returned.
        /// </summary>
        private LinearDim DrawLinearDimension(Plane ViewPortPlane, Point3D StratPoint, Point3D EndPoint, Point3D DimensionTextPosition, double Thickness, string DimensionLineTypeName, double DimensionTextGap, bool IsSelectable)
        {
            LinearDim CBP3DViewLinearDimension = new LinearDim(ViewPortPlane, StratPoint, EndPoint, DimensionTextPosition, DimensionFontSize);
            try
            {

                CBP3DViewLinearDimension.LineTypeName = DimensionLineTypeName;
                // The gap is negated, so passing 0.3 gives a TextGap of -0.3.
                CBP3DViewLinearDimension.TextGap = -DimensionTextGap;
                // The dimension line is placed through the same point used for the text position.
                CBP3DViewLinearDimension.DimLinePosition = DimensionTextPosition;
                CBP3DViewLinearDimension.Billboard = true;
                CBP3DViewLinearDimension.LeftArrowhead = arrowheadType.None;
                CBP3DViewLinearDimension.RightArrowhead = arrowheadType.None;
                CBP3DViewLinearDimension.Selectable = IsSelectable;
                CBP3DViewLinearDimension.Translate(0, 0, 0);

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DrawLinearDimension(): ", LogType.Error, ex);
            }
            return CBP3DViewLinearDimension;
        }
        #endregion
    }
}
