/*
 * Builds the point sets behind the base-plate layout view: anchor points, the base plate outline
 * and the base material outline around them. ParseAnchorPointsFrom2D copies incoming anchors into
 * TempAnchorPointsList, CustomAnchorPointsList and the global hole data, then passes them to
 * GraphicalObjectRenderer. CalculateBPPoints fills BPPointsList. CalculateBMCoOrdinates reads the
 * anchor and plate extent fields and the edge settings to build the base material rectangle, which
 * it writes to BMPointsList and the global plate data. The two ReCalibrate methods move points by
 * a rounded centroid, editing the points in place. Errors are logged rather than rethrown, so
 * callers get whatever was built before the failure.
 */
#region -- USING DIRECTIVES ------------------------

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using devDept.Graphics;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
#endregion

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>

    public partial class CBP_Layout : UserControl
    {
      #region :METHODS:

        /// <summary>
        /// Returns a list of Point3D entities that represents Plan Anchors coordinates created on Concrete 
        /// Surface
        /// </summary>
        /// <param name="lstInAncPts">Collection of Points with Plan Anchors coordinates</param>
        /// <returns></returns>
        public List<Point3D> GetPoint3DList(List<Point3D> lstInAncPts)
        {
            // The new list holds the caller's point objects, not copies. Point3D must be a
            // reference type for the Z assignment through the list indexer to compile, so setting
            // Z here also changes the points in lstInAncPts.
            List<Point3D> lstPt3D = new List<Point3D>();
            try
            {
                for (int Index = 0; Index < lstInAncPts.Count; Index++)
                {
                    lstPt3D.Add(lstInAncPts[Index]);
                    // Places each anchor point at depth -BPThickness. For example, a thickness of
                    // 20 turns (5, 5, 0) into (5, 5, -20).
                    lstPt3D[Index].Z = -BPThickness;
                }
            }
            catch (Exception exp)
            {
                // If lstInAncPts is null or an error occurs partway through, the error is logged
                // and the list built so far is returned, which is empty for null input.
                Log.WriteLog("Error in function GetPoint3DList(): ", LogType.ERROR, exp);
            }
            return lstPt3D;
        }

        /// <summary>
        /// Recalibrates the anchor points
        /// </summary>
        /// <param name="AnchorPoints"></param>
        /// <param name="BasePlateCentroid"></param>
        /// <returns></returns>
        List<AnchorPoint> ReCalibrateAnchorPoints(List<AnchorPoint> AnchorPoints, Point3D BasePlateCentroid, int AnchorState)
        {
            // Shifts every anchor by the centroid rounded to three decimals, with the direction
            // set by AnchorState. The shift is done in place on the passed AnchorPoint objects,
            // and the returned list holds those same objects.
            List<AnchorPoint> calibratedAnchorPoints = new List<AnchorPoint>();
            double XSign = 0;
            double YSign = 0;
            // A centroid at exactly (0, 0) needs no shift, so the points are returned as they are.
            if (BasePlateCentroid.X == 0 && BasePlateCentroid.Y == 0)
            {
                calibratedAnchorPoints.AddRange(AnchorPoints.ToList());
            }
            else
            {
                // State 2 negates the rounded centroid and state 1 keeps its sign. Any other state
                // leaves both offsets at 0, so the points come back unchanged. Example: with
                // centroid (10.12345, -5) and state 1, XSign is 10.123 and YSign is -5.
                if (AnchorState == 2)
                {
                    XSign = -Math.Round(BasePlateCentroid.X, 3);
                    YSign = -Math.Round(BasePlateCentroid.Y, 3);
                }
                else if (AnchorState == 1)
                {
                    XSign = Math.Round(BasePlateCentroid.X, 3);
                    YSign = Math.Round(BasePlateCentroid.Y, 3);
                }

                // Whichever sign branch runs, the result is X minus XSign and Y minus YSign. With
                // state 1 and centroid (10.123, -5), the point (20, 3) becomes (9.877, 8). With
                // state 2, the same point becomes (30.123, -2).
                foreach (AnchorPoint ancPt in AnchorPoints)
                {
                    if (XSign >= 0)
                    {
                        if (ancPt.X >= 0)
                            ancPt.X = ancPt.X - XSign;
                        else
                            ancPt.X = ancPt.X - XSign;
                    }
                    else
                    {
                        if (ancPt.X >= 0)
                            ancPt.X = ancPt.X - XSign;
                        else
                            ancPt.X = ancPt.X - XSign;
                    }

                    if (YSign >= 0)
                    {
                        if (ancPt.Y >= 0)
                            ancPt.Y = ancPt.Y - YSign;
                        else
                            ancPt.Y = ancPt.Y - YSign;
                    }
                    else
                    {
                        if (ancPt.Y >= 0)
                            ancPt.Y = ancPt.Y - YSign;
                        else
                            ancPt.Y = ancPt.Y - YSign;
                    }
                    // AnchorPoint is edited through the foreach variable, which compiles only for
                    // a reference type, so the input list sees the same changes.
                    calibratedAnchorPoints.Add(ancPt);
                }
            }
            return calibratedAnchorPoints;
        }

        /// <summary>
        /// Recalibrates the BP points
        /// </summary>
        /// <param name="PlatePoints"></param>
        /// <param name="BasePlateCentroid"></param>
        /// <returns></returns>
        IEnumerable<Point3D> ReCalibrateBPPoints(List<Point3D> PlatePoints, Point3D BasePlateCentroid)
        {
            // Works like ReCalibrateAnchorPoints with the positive direction only. The points are
            // moved so that the rounded centroid lands at the origin, the input objects are
            // changed in place, and a materialised list is returned.
            List<Point3D> CalibratedBPPoints = new List<Point3D>();
            try
            {
                if (BasePlateCentroid.X == 0 && BasePlateCentroid.Y == 0)
                {
                    CalibratedBPPoints.AddRange(PlatePoints);
                }
                else
                {
                    // Rounding to three decimals keeps tiny floating-point noise in the centroid
                    // out of the shift.
                    double XSign = Math.Round(BasePlateCentroid.X, 3);
                    double YSign = Math.Round(BasePlateCentroid.Y, 3);

                    // Every branch below computes the same values. For example, centroid (2.5, -1)
                    // moves (4, 4) to (1.5, 5).
                    foreach (Point3D ptP in PlatePoints)
                    {
                        if (XSign >= 0)
                        {
                            if (ptP.X >= 0)
                                ptP.X = ptP.X - XSign;
                            else
                                ptP.X = ptP.X - XSign;
                        }
                        else
                        {
                            if (ptP.X >= 0)
                                ptP.X = ptP.X - XSign;
                            else
                                ptP.X = ptP.X - XSign;
                        }

                        if (YSign >= 0)
                        {
                            if (ptP.Y >= 0)
                                ptP.Y = ptP.Y - YSign;
                            else
                                ptP.Y = ptP.Y - YSign;
                        }
                        else
                        {
                            if (ptP.Y >= 0)
                                ptP.Y = ptP.Y - YSign;
                            else
                                ptP.Y = ptP.Y - YSign;
                        }
                        CalibratedBPPoints.Add(ptP);                        
                    }
                }
            }
            catch (Exception exp)
            {
                // On failure, the points shifted before the error stay shifted and are also in the
                // returned list.
                Log.WriteLog("Error in function ReCalibrateBPPoints(): ", LogType.ERROR, exp);
            }
            return CalibratedBPPoints;
        }

        /// <summary>
        /// Calculates the BM Coordinates
        /// </summary>
        private void CalculateBMCoOrdinates()
        {
            // Edge1 to Edge4 hold the margins on the +X, -X, +Y and -Y sides, measured from the
            // anchor extent or from the origin. They are used as offsets when the outline corners
            // are built below.
            double Edge1 = 0;
            double Edge2 = 0;
            double Edge3 = 0;
            double Edge4 = 0;
            try
            {
                // With an unbounded +X edge and a base plate that reaches past the outermost
                // anchor, the margin becomes the plate's +X reach plus one ScaleFactor. It is also
                // written back to EdgeCxPlusValue, so later reads use it. Example: BPXMaxDistance
                // 150 and ScaleFactor 10 give 160.
                if (AnchorXMaxDistance < BPXMaxDistance && IsEdgeCxPlusInfinity && !NoBP)
                {
                    EdgeCxPlusValue = (BPXMaxDistance + (1 * ScaleFactor));
                    Edge1 = EdgeCxPlusValue;
                }
                else
                {
                    // Otherwise the stored edge value is the starting point. It is replaced only
                    // in the cases below; an unbounded edge that has a plate which does not reach
                    // past the anchors keeps the stored value.
                    Edge1 = EdgeCxPlusValue;
                    if (IsEdgeCxPlusInfinity && NoBP)
                    {
                        // With no base plate, an unbounded edge falls back to EdgeLevy, and that
                        // value is stored as the edge value too.
                        EdgeCxPlusValue = EdgeLevy;
                        Edge1 = EdgeLevy;
                    }
                    else if (!IsEdgeCxPlusInfinity)
                    {
                        // When no anchor lies on +X, twice the anchor reach is taken off the
                        // edge's magnitude. Example: Edge1 100 and AnchorXMaxDistance 20 give 60,
                        // and Edge1 -100 gives -60. An Edge1 of exactly 0 is left unchanged.
                        if (NoAnchorOnXPlus)
                        {
                            if (Edge1 > 0 && (AnchorXMaxDistance >= 0))
                            {
                                Edge1 = Edge1 - AnchorXMaxDistance * 2;
                            }
                            else if (Edge1 < 0 && (AnchorXMaxDistance >= 0))
                            {
                                Edge1 = Edge1 + AnchorXMaxDistance * 2;
                            }
                        }
                        else if (TempAnchorPointsList.Count <= 1 && EdgeCxPlusValue == 0)
                        {
                            // A single anchor or none, with no edge value set, uses EdgeLevy as
                            // the margin. Only the local value changes here; the field stays 0.
                            Edge1 = EdgeLevy;
                        }
                        else if (BPXMinDistance < BMXMinDistance && BPXMaxDistance < BMXMaxDistance && BPXMaxDistance < EdgeUpperLimit && Edge1 > EdgeUpperLimit)
                        {
                            // Caps the margin at EdgeUpperLimit when the plate lies inside the
                            // base material on both X sides and the plate's reach is under the
                            // limit. The stored edge value is not changed.
                            Edge1 = EdgeUpperLimit;
                        }
                    }
                }

                // Same rules as the +X side, applied to the -X edge, EdgeCxMinusValue and the X
                // minimum distances.
                if (AnchorXMinDistance < BPXMinDistance && IsEdgeCxMinusInfinity && !NoBP)
                {
                    EdgeCxMinusValue = (BPXMinDistance + (1 * ScaleFactor));
                    Edge2 = EdgeCxMinusValue;
                }

                else
                {
                    Edge2 = EdgeCxMinusValue;
                    if (IsEdgeCxMinusInfinity && NoBP)
                    {
                        EdgeCxMinusValue = EdgeLevy;
                        Edge2 = EdgeLevy;
                    }
                    else if (!IsEdgeCxMinusInfinity)
                    {
                        if (NoAnchorOnXMinus)
                        {
                            // Here an Edge2 of exactly 0 takes the subtraction branch, giving -2
                            // times AnchorXMinDistance, while on the +X side an Edge1 of 0 was
                            // left as it was.
                            if (Edge2 < 0 && (AnchorXMinDistance >= 0))
                            {
                                Edge2 = Edge2 + AnchorXMinDistance * 2;
                            }
                            else if (Edge2 >= 0 && (AnchorXMinDistance >= 0))
                            {
                                Edge2 = Edge2 - AnchorXMinDistance * 2;
                            }
                        }
                        else if (TempAnchorPointsList.Count <= 1 && EdgeCxMinusValue == 0)
                        {
                            Edge2 = EdgeLevy;
                        }
                        else if (BPXMaxDistance < BMXMaxDistance && BPXMinDistance < BMXMinDistance && BPXMaxDistance < EdgeUpperLimit && Edge2 > EdgeUpperLimit)
                        {
                            Edge2 = EdgeUpperLimit;
                        }
                    }
                }

                // Same rules again for the +Y edge, using the Y maximum distances and
                // EdgeCyPlusValue.
                if (AnchorYMaxDistance < BPYMaxDistance && IsEdgeCyPlusInfinity && !NoBP)
                {
                    EdgeCyPlusValue = (BPYMaxDistance + (1 * ScaleFactor));
                    Edge3 = EdgeCyPlusValue;
                }
                else
                {
                    Edge3 = EdgeCyPlusValue;
                    if (IsEdgeCyPlusInfinity && NoBP)
                    {
                        EdgeCyPlusValue = EdgeLevy;
                        Edge3 = EdgeLevy;
                    }
                    else if (!IsEdgeCyPlusInfinity)
                    {
                        if (NoAnchorOnYPlus)
                        {
                            if (Edge3 > 0 && (AnchorYMaxDistance >= 0))
                            {
                                Edge3 = Edge3 - AnchorYMaxDistance * 2;
                            }
                            else if (Edge3 < 0 && (AnchorYMaxDistance >= 0))
                            {
                                Edge3 = Edge3 + AnchorYMaxDistance * 2;
                            }
                        }
                        else if (TempAnchorPointsList.Count <= 1 && EdgeCyPlusValue == 0)
                        {
                            Edge3 = EdgeLevy;
                        }
                        else if (BPYMinDistance < BMYMinDistance && BPYMaxDistance < BMYMaxDistance && BPYMaxDistance < EdgeUpperLimit && Edge3 > EdgeUpperLimit)
                        {
                            Edge3 = EdgeUpperLimit;
                        }
                    }
                }

                // Same rules for the -Y edge, using the Y minimum distances and EdgeCyMinusValue.
                // As on -X, a zero edge takes the subtraction branch.
                if (AnchorYMinDistance < BPYMinDistance && IsEdgeCyMinusInfinity && !NoBP)
                {
                    EdgeCyMinusValue = (BPYMinDistance + (1 * ScaleFactor));
                    Edge4 = EdgeCyMinusValue;
                }

                else
                {
                    Edge4 = EdgeCyMinusValue;
                    if (IsEdgeCyMinusInfinity && NoBP)
                    {
                        EdgeCyMinusValue = EdgeLevy;
                        Edge4 = EdgeLevy;
                    }
                    else if (!IsEdgeCyMinusInfinity)
                    {
                        if (NoAnchorOnYMinus)
                        {
                            if (Edge4 < 0 && (AnchorYMinDistance >= 0))
                            {
                                Edge4 = Edge4 + AnchorYMinDistance * 2;
                            }
                            else if (Edge4 >= 0 && (AnchorYMinDistance >= 0))
                            {
                                Edge4 = Edge4 - AnchorYMinDistance * 2;
                            }
                        }
                        else if (TempAnchorPointsList.Count <= 1 && EdgeCyMinusValue == 0)
                        {
                            Edge4 = EdgeLevy;
                        }
                        else if (BPYMinDistance < BMYMinDistance && BPYMaxDistance < BMYMaxDistance && BPYMaxDistance < EdgeUpperLimit && Edge4 > EdgeUpperLimit)
                        {
                            Edge4 = EdgeUpperLimit;
                        }
                    }
                }

                // The outline is rebuilt from scratch on each call. The first branch runs when
                // there are several anchors or anchors on both sides of an axis; otherwise the
                // edges alone frame the origin.
                TempBMPointsList.Clear();
                if (TempAnchorPointsList.Count > 1 || ((AnchorXMaxDistance != 0 && AnchorXMinDistance != 0) || (AnchorYMaxDistance != 0 && AnchorYMinDistance != 0)))
                {
                    // Anchors lie only on the Y axis, since both X distances are 0. The X extent
                    // then comes from the edges, or from the Y distances when an X edge is
                    // unbounded.
                    if (AnchorXMaxDistance == 0 && AnchorXMinDistance == 0 && AnchorYMaxDistance != 0 && AnchorYMinDistance != 0)
                    {
                        // An unbounded +X edge offsets Edge1 from AnchorYMaxDistance, not from an
                        // X distance, so the rectangle's +X side follows the Y anchor reach.
                        if (IsEdgeCxPlusInfinity)
                        {
                            TempBMPointsList.Add(new AnchorPoint(AnchorYMaxDistance + Edge1, AnchorYMaxDistance + Edge3, 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(AnchorYMaxDistance + Edge1, -(AnchorYMinDistance + Edge4), 0, false, false));
                        }
                        else
                        {
                            TempBMPointsList.Add(new AnchorPoint(Edge1, AnchorYMaxDistance + Edge3, 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(Edge1, -(AnchorYMinDistance + Edge4), 0, false, false));
                        }
                          
                        if (IsEdgeCxMinusInfinity)
                        {
                            TempBMPointsList.Add(new AnchorPoint(-(AnchorYMinDistance + Edge2), -(AnchorYMinDistance + Edge4), 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(-(AnchorYMinDistance + Edge2), AnchorYMaxDistance + Edge3, 0, false, false));
                            // Repeating the first corner closes the outline, giving five points:
                            // (+x,+y), (+x,-y), (-x,-y), (-x,+y) and back to the start.
                            TempBMPointsList.Add(new AnchorPoint(TempBMPointsList[0].X, TempBMPointsList[0].Y, 0, false, false));
                        }
                        else
                        {
                            TempBMPointsList.Add(new AnchorPoint(-Edge2, -(AnchorYMinDistance + Edge4), 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(-Edge2, AnchorYMaxDistance + Edge3, 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(TempBMPointsList[0].X, TempBMPointsList[0].Y, 0, false, false));
                        }   
                      
                         
                    }
                    else if (AnchorXMaxDistance != 0 && AnchorXMinDistance != 0 && AnchorYMaxDistance == 0 && AnchorYMinDistance == 0)
                    {
                        // Anchors lie only on the X axis. This mirrors the Y-only case, with the X
                        // distances sizing an unbounded Y edge. Corners run (+x,+y), (-x,+y),
                        // (-x,-y), (+x,-y) and back to the start.
                        if (IsEdgeCyPlusInfinity)
                        {
                            TempBMPointsList.Add(new AnchorPoint(AnchorXMaxDistance + Edge1, AnchorXMaxDistance + Edge3, 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(-(AnchorXMinDistance + Edge2), AnchorXMaxDistance + Edge3, 0, false, false));
                        }
                        else
                        {
                            TempBMPointsList.Add(new AnchorPoint(AnchorXMaxDistance + Edge1, Edge3, 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(-(AnchorXMinDistance + Edge2), Edge3, 0, false, false));
                        }    

                        if (IsEdgeCyMinusInfinity)
                        {
                            TempBMPointsList.Add(new AnchorPoint(-(AnchorXMinDistance + Edge2), -(AnchorXMinDistance + Edge4), 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(AnchorXMaxDistance + Edge1, -(AnchorXMinDistance + Edge4), 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(TempBMPointsList[0].X, TempBMPointsList[0].Y, 0, false, false));
                        }
                        else
                        {
                            TempBMPointsList.Add(new AnchorPoint(-(AnchorXMinDistance + Edge2), -Edge4, 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(AnchorXMaxDistance + Edge1, -Edge4, 0, false, false));
                            TempBMPointsList.Add(new AnchorPoint(TempBMPointsList[0].X, TempBMPointsList[0].Y, 0, false, false));
                        }
                    }
                    else
                    {
                        // General case: a rectangle around the anchor extent grown by each edge
                        // margin, with the minimum distances treated as positive sizes and
                        // negated. Example: all anchor distances 100 and all edges 50 give
                        // (150,150), (150,-150), (-150,-150), (-150,150) and then (150,150) again.
                        TempBMPointsList.Add(new AnchorPoint(AnchorXMaxDistance + Edge1, AnchorYMaxDistance + Edge3, 0, false, false));
                        TempBMPointsList.Add(new AnchorPoint(AnchorXMaxDistance + Edge1, -(AnchorYMinDistance + Edge4), 0, false, false));

                        TempBMPointsList.Add(new AnchorPoint(-(AnchorXMinDistance + Edge2), -(AnchorYMinDistance + Edge4), 0, false, false));
                        TempBMPointsList.Add(new AnchorPoint(-(AnchorXMinDistance + Edge2), AnchorYMaxDistance + Edge3, 0, false, false));
                        TempBMPointsList.Add(new AnchorPoint(AnchorXMaxDistance + Edge1, AnchorYMaxDistance + Edge3, 0, false, false));
                    }
                    // BMPointsList is added to, not replaced, so any points already in it stay
                    // ahead of the new outline, and all of it goes into the global data and the
                    // min/max search.
                    BMPointsList.AddRange(TempBMPointsList);
                    // The base material coordinates are pushed to the shared plate data only when
                    // that data exists; the local lists are filled either way.
                    if (Globals.Default.PlateAndAnchorData.plateData != null)
                    {
                        Globals.Default.PlateAndAnchorData.plateData.SetBaseMaterialCoordinates(BMPointsList);
                    }
                    // Refreshes the base material extents from the outline just built.
                    FindBMMinMaxPoints();
                }
                else if (TempAnchorPointsList.Count <= 1)
                {
                    // Reached when there is at most one anchor and neither axis has anchors on
                    // both sides. The margins alone frame the origin. Example: edges 50, 40, 30,
                    // 20 give (50,30), (50,-20), (-40,-20), (-40,30), (50,30).
                    TempBMPointsList.Add(new AnchorPoint(Edge1, Edge3, 0, false, false));
                    TempBMPointsList.Add(new AnchorPoint(Edge1, -Edge4, 0, false, false));
                    TempBMPointsList.Add(new AnchorPoint(-Edge2, -Edge4, 0, false, false));
                    TempBMPointsList.Add(new AnchorPoint(-Edge2, Edge3, 0, false, false));
                    TempBMPointsList.Add(new AnchorPoint(Edge1, Edge3, 0, false, false));
                    BMPointsList.AddRange(TempBMPointsList);
                    if (Globals.Default.PlateAndAnchorData.plateData != null)
                    {
                        Globals.Default.PlateAndAnchorData.plateData.SetBaseMaterialCoordinates(BMPointsList);
                    }
                    FindBMMinMaxPoints();
                }
            }
            catch (Exception exp)
            {
                // Clearing is3DRendered marks the view as not rendered after the failure.
                // TempBMPointsList may be partly filled at this point.
                is3DRendered = false;
                Log.WriteLog("Error in function CalculateBMCoOrdinates(): ", LogType.ERROR, exp);
            }
        }

        /// <summary> 
        /// Representing the Base Plate 
        /// </summary>
        /// <param name="BasePlateSide"></param>
        /// <param name="BasePlateVertexCount"></param>
        /// <param name="IsDimensionChanged"></param>
        private void CalculateBPPoints(double BasePlateSide, int BasePlateVertexCount, bool IsDimensionChanged)
        {
            try
            {
                // Standard plates are regenerated from the side length and vertex count, centred
                // on the origin.
                if (!IsCustomBP)
                {
                    BPPointsList.Clear();

                    // A vertex count of 0 is generated without a closing point. Counts other than
                    // 0, 3, 4, 5, 6 and 8 leave BPPointsList empty.
                    if (BasePlateVertexCount == 0)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                    }
                    else if (BasePlateVertexCount == 3)
                    {
                        // Appending the first vertex again closes the polygon. For example, a
                        // square becomes five entries.
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    else if (BasePlateVertexCount == 4)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    else if (BasePlateVertexCount == 5)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    else if (BasePlateVertexCount == 6)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    else if (BasePlateVertexCount == 8)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                }
                else if (IsCustomStandardBP & IsDimensionChanged)
                {
                    // A custom standard plate is rebuilt only when its dimensions changed; any
                    // other custom plate keeps its current BPPointsList. The single & evaluates
                    // both flags, which makes no difference for plain booleans.
                    BPPointsList.Clear();
                    if (BasePlateVertexCount == 3)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    else if (BasePlateVertexCount == 4)
                    {
                        // A four-sided custom plate is not regenerated. Its saved CustomBPPoints
                        // are reused, and the list stays empty if none are saved.
                        if (CustomBPPoints.Count > 0)
                        {
                            BPPointsList.Clear();
                            BPPointsList.AddRange(CustomBPPoints);
                        }
                    }
                    else if (BasePlateVertexCount == 5)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    else if (BasePlateVertexCount == 6)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    else if (BasePlateVertexCount == 8)
                    {
                        GenerateBPPoints(BasePlateVertexCount, BasePlateSide, new Point3D(0, 0, 0));
                        if (BPPointsList.Count > 0)
                        {
                            BPPointsList.Add(BPPointsList[0]);
                        }
                    }
                    // Saves the rebuilt outline as the custom points, so a later four-sided
                    // rebuild reuses it. An empty result leaves the saved points as they were.
                    if (BPPointsList != null && BPPointsList.Count > 0)
                    {
                        CustomBPPoints.Clear();
                        CustomBPPoints.AddRange(BPPointsList);
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure marks the view as not rendered. BPPointsList may already have been
                // cleared at this point.
                is3DRendered = false;
                Log.WriteLog("Error in function CalculateBPPoints(): ", LogType.ERROR, exp);
            }
        }

        /// <summary>
        /// Parses the SAP2000 AnchorPoints from YZ and XZ Plane
        /// to XY plane.
        /// </summary>
        /// <param name="PointFrom2DList"></param>
        private void ParseAnchorPointsFrom2D(List<AnchorPoint> PointFrom2DList)
        {
            try
            {
                // Rebuilds the anchor lists and counts from the given points. Coordinates are
                // copied as given, and new AnchorPoint objects are made, so the caller's objects
                // are not shared.
                List<AnchorPoint> OrderedAnchorPointList = new List<AnchorPoint>();
                OvalAnchorCount = 0;
                TempAnchorPointsList.Clear();
                CustomAnchorPointsList.Clear();
                // Sorting on the slot flag puts slotted anchors first. LINQ ordering is stable, so
                // each group keeps its input order.
                OrderedAnchorPointList = PointFrom2DList.OrderByDescending(t => t.m_bIsSlottAlongX || t.m_bIsSlottAlongY).ToList();
                for (int nCount = 0; nCount < OrderedAnchorPointList.Count; nCount++)
                {
                    //only for oval shaped anchor.
                    if (OrderedAnchorPointList[nCount].m_bIsSlottAlongX || OrderedAnchorPointList[nCount].m_bIsSlottAlongY)
                    {
                        // Each slotted anchor sets RotateBasePlane, so the last slotted anchor in
                        // order decides it. An anchor slotted along Y gives Plane.YX; one slotted
                        // along X only gives Plane.XY.
                        if (OrderedAnchorPointList[nCount].m_bIsSlottAlongY)
                            RotateBasePlane = Plane.YX;
                        else
                            RotateBasePlane = Plane.XY;
                        OvalAnchorCount++;
                    }

                    // The constructor is given false slot flags, and the real flags are set just
                    // after. Indexing by nCount works because the list was cleared above, so it
                    // lines up with the loop.
                    TempAnchorPointsList.Add(new AnchorPoint(OrderedAnchorPointList[nCount].X, OrderedAnchorPointList[nCount].Y, OrderedAnchorPointList[nCount].Z, false, false));
                    TempAnchorPointsList[nCount].m_bIsSlottAlongX = OrderedAnchorPointList[nCount].m_bIsSlottAlongX;
                    TempAnchorPointsList[nCount].m_bIsSlottAlongY = OrderedAnchorPointList[nCount].m_bIsSlottAlongY;
                }
                // CustomAnchorPointsList and the global hole data hold the same AnchorPoint
                // objects as TempAnchorPointsList, so an edit through one list shows in the
                // others.
                CustomAnchorPointsList.AddRange(TempAnchorPointsList);
                Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(TempAnchorPointsList);
                // Rendering runs only after the lists and the global hole data are filled. If an
                // error occurs first, it is logged and nothing is rendered.
                GraphicalObjectRenderer(TempAnchorPointsList);
            }
            catch (Exception exp)
            {
                Log.WriteLog("Error in function ParseAnchorPointsFrom2D(): ", LogType.ERROR, exp);
            }
        }
    }
        #endregion
}
