/*
 * Computes the extreme points of the BP and BM point sets and their absolute distances from the
 * origin along X and Y, picks one anchor point per row or column so leaders can start from a
 * chosen side, and samples curves into point lists. FindBPMinMaxPoints and FindBMMinMaxPoints
 * return nothing. They write their results into fields of the partial class, so those fields are
 * current only after the matching method has run. GetFilteredPointList and the two sampling
 * methods build and return new lists, and GenerateSmoothPointsFromCC splits composite curves and
 * hands each piece to GenerateSmoothCurvePoints. Every method catches and logs its own exceptions
 * instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Data;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.VisualBasic;
using System.Linq;
using System.Runtime.ExceptionServices;
using DALRONO.TORMEREX.Logging;

using System.Linq.Expressions;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using DALRONO.TORMEREX.Shared;
using TextEntity=devDept.Eyeshot.Entities.Text;
using LineEntity=devDept.Eyeshot.Entities.Line;
using CompositeCurve = devDept.Eyeshot.Entities.CompositeCurve;
using Point = System.Windows.Point;
using Point2D = devDept.Geometry.Point2D;
using DevExpress.Xpf.Core;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Media.TextFormatting;
using System.Windows.Media;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    public partial class CBP_Layout : UserControl
    {

        /// <summary>
        /// Methode to find BP Min and Max points
        /// </summary>
        void FindBPMinMaxPoints()
        {
            // On any exception the error is logged and the method returns normally, so the point
            // and distance fields can be left partly from this run and partly from an earlier one.
            try
            {

                if (!NoBP)
                {
                    if (IsCustomBP)
                    {
                        // A null or empty custom list gives four origin points, which the code
                        // below turns into four zero distances.
                        if (CustomBPPoints != null && CustomBPPoints.Count > 0)
                        {
                            // A circular plate is taken as a circle centred on the origin whose
                            // extremes are its four axis crossings at half the size; a size of 300
                            // gives min X (-150,0,0) and max Y (0,150,0). A circular flag with a
                            // size of zero or less falls through to the point list instead.
                            if (IsCircularBP && CustomCircularBPSize > 0)
                            {
                                BPMinXPoint = new AnchorPoint(-CustomCircularBPSize / 2, 0, 0);
                                BPMinYPoint = new AnchorPoint(0, -CustomCircularBPSize / 2, 0);

                                BPMaxXPoint = new AnchorPoint(CustomCircularBPSize / 2, 0, 0);
                                BPMaxYPoint = new AnchorPoint(0, CustomCircularBPSize / 2, 0);
                            }
                            else
                            {
                                // OrderBy is a stable sort, so among points sharing the smallest
                                // coordinate First returns the earliest in list order, and among
                                // those sharing the largest Last returns the latest. Each extreme
                                // is a whole point from the list, so for example BPMinXPoint.Y
                                // need not be zero.
                                BPMinXPoint = CustomBPPoints.OrderBy(t => t.X).First();
                                BPMinYPoint = CustomBPPoints.OrderBy(t => t.Y).First();

                                BPMaxXPoint = CustomBPPoints.OrderBy(t => t.X).Last();
                                BPMaxYPoint = CustomBPPoints.OrderBy(t => t.Y).Last();
                            }
                        }
                        else
                        {
                            BPMinXPoint = new AnchorPoint(0, 0, 0);
                            BPMinYPoint = new AnchorPoint(0, 0, 0);
                            BPMaxXPoint = new AnchorPoint(0, 0, 0);
                            BPMaxYPoint = new AnchorPoint(0, 0, 0);
                        }
                    }
                    else if (IsCircularBP)
                    {
                        // Same axis-crossing construction as the custom circular branch, sized by
                        // CircularBPSize.
                        BPMinXPoint = new AnchorPoint(-CircularBPSize / 2, 0, 0);
                        BPMinYPoint = new AnchorPoint(0, -CircularBPSize / 2, 0);

                        BPMaxXPoint = new AnchorPoint(CircularBPSize / 2, 0, 0);
                        BPMaxYPoint = new AnchorPoint(0, CircularBPSize / 2, 0);
                    }
                    else
                    {
                        // If BPPointsList is null or empty this call throws and the catch below
                        // logs it, and the extreme and distance fields keep their earlier values.
                        BPMinXPoint = BPPointsList.OrderBy(t => t.X).First();
                        BPMinYPoint = BPPointsList.OrderBy(t => t.Y).First();

                        BPMaxXPoint = BPPointsList.OrderBy(t => t.X).Last();
                        BPMaxYPoint = BPPointsList.OrderBy(t => t.Y).Last();

                    }

                    #region for Max XP oints


                    //If value will be Positive then directly find the Distance, else multipl with -1 to make it positive number

                    if (BPMaxXPoint.X >= 0)
                    {
                        // Each distance is the absolute value of one coordinate, so it measures
                        // how far that extreme reaches from the origin. A max X point at -50, with
                        // every point left of the origin, gives BPXMaxDistance 50.
                        BPXMaxDistance = BPMaxXPoint.X;

                    }
                    else
                    {
                        BPXMaxDistance = BPMaxXPoint.X * -1;

                    }

                    #endregion


                    #region For MAx Y Points

                    if (BPMaxYPoint.Y >= 0)
                    {
                        BPYMaxDistance = BPMaxYPoint.Y;
                    }
                    else
                    {
                        BPYMaxDistance = BPMaxYPoint.Y * -1;

                    }
                    #endregion


                    #region For Min X Points

                    // The min tests use < 0 while the max tests use >= 0, and for a coordinate of
                    // zero both forms give zero. A min X point at -200 gives BPXMinDistance 200.
                    if (BPMinXPoint.X < 0)
                    {
                        BPXMinDistance = BPMinXPoint.X * -1;
                    }
                    else
                    {
                        BPXMinDistance = BPMinXPoint.X;
                    }
                    #endregion


                    #region For Min Y Points


                    if (BPMinYPoint.Y < 0)
                    {
                        BPYMinDistance = BPMinYPoint.Y * -1;
                    }
                    else
                    {
                        BPYMinDistance = BPMinYPoint.Y;

                    }


                    #endregion

                }
                else
                {
                    // With no plate, all extremes collapse onto the origin and all distances are
                    // zero.
                    BPMinXPoint = new AnchorPoint(0, 0, 0);
                    BPMinYPoint = new AnchorPoint(0, 0, 0);
                    BPMaxXPoint = new AnchorPoint(0, 0, 0);
                    BPMaxYPoint = new AnchorPoint(0, 0, 0);

                    BPXMaxDistance = 0;
                    BPXMinDistance = 0;
                    BPYMaxDistance = 0;
                    BPYMinDistance = 0;

                }





            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function FindBPMinMaxPoints(): ", LogType.ERROR, ex);
            }
        }


        /// <summary>
        /// Performs the same extreme-point and absolute-distance calculation as for BP, applied to
        /// BMPointsList. A null or empty list makes the method do nothing, so the BM point and
        /// distance fields keep their previous values rather than being reset to zero.
        /// </summary>
        void FindBMMinMaxPoints()
        {
            try
            {
                if (BMPointsList != null && BMPointsList.Count > 0)
                {
                    // Because the sort is stable, ties on the minimum return the first such point
                    // in list order and ties on the maximum return the last.
                    BMMinXPoint = BMPointsList.OrderBy(t => t.X).First();
                    BMMinYPoint = BMPointsList.OrderBy(t => t.Y).First();

                    BMMaxXPoint = BMPointsList.OrderBy(t => t.X).Last();
                    BMMaxYPoint = BMPointsList.OrderBy(t => t.Y).Last();


                    #region for Max XP oints


                    //If value will be Positive then directly find the Distance, else multipl with -1 to make it positive number

                    if (BMMaxXPoint.X >= 0)
                    {
                        // A max X at 120 gives BMXMaxDistance 120, and if every point lies left of
                        // the origin with max X at -30, it gives 30.
                        BMXMaxDistance = BMMaxXPoint.X;

                    }
                    else
                    {
                        BMXMaxDistance = BMMaxXPoint.X * -1;

                    }

                    #endregion


                    #region For MAx Y Points

                    if (BMMaxYPoint.Y >= 0)
                    {
                        BMYMaxDistance = BMMaxYPoint.Y;
                    }
                    else
                    {
                        BMYMaxDistance = BMMaxYPoint.Y * -1;

                    }
                    #endregion


                    #region For Min X Points

                    if (BMMinXPoint.X < 0)
                    {
                        BMXMinDistance = BMMinXPoint.X * -1;
                    }
                    else
                    {
                        BMXMinDistance = BMMinXPoint.X;
                    }
                    #endregion


                    #region For Min Y Points


                    if (BMMinYPoint.Y < 0)
                    {
                        BMYMinDistance = BMMinYPoint.Y * -1;
                    }
                    else
                    {
                        BMYMinDistance = BMMinYPoint.Y;

                    }


                    #endregion
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function FindBMMinMaxPoints(): ", LogType.ERROR, ex);
            }
        }


        #region filter points so the leader can be drwan from different direction in 1:10 scale or 1:20 scale 


        /// <summary>
        /// Picks one point per line of equal coordinate. The X directions group by Y and keep the
        /// smallest X in each group, and the Y directions group by X and keep the largest Y. XMinus
        /// first drops points with X &gt; 0 and YPlus drops points with Y &lt; 0, while XPlus and
        /// YMinus consider every point. Any other Direction string, including a different letter
        /// case, matches no case and yields an empty list.
        /// </summary>
        public List<AnchorPoint> GetFilteredPointList(List<AnchorPoint> AnchorPointList, string Direction)
        {
            List<AnchorPoint> tempFilteredPoints = new List<AnchorPoint>();
            List<AnchorPoint> FilteredPoints = new List<AnchorPoint>();
            try
            {

                switch (Direction)
                {
                    case "XMinus":
                        for (int i = 0; i < AnchorPointList.Count; i++)
                        {
                            //Start From -ve side of X axis
                            if (AnchorPointList[i].X <= 0)
                            {
                                tempFilteredPoints.Add(AnchorPointList[i]);
                            }
                        }

                        //temp list Filter with Y-Axis
                        var tempFilteredPointsXminus = tempFilteredPoints.GroupBy(t => t.Y).ToList();
                        // GroupBy keeps groups in the order their keys first appear, so the result
                        // follows that row order. Points share a group only when their Y values
                        // are equal.
                        for (int j = 0; j < tempFilteredPointsXminus.Count; j++)
                        {
                            // This rescans the filtered list for each group and keeps the points
                            // whose Y equals the group key, which is the same set the group
                            // already holds. The index parameter i is not used.
                            var groupPoints = tempFilteredPoints.Select((b, i) => b.Y != tempFilteredPointsXminus.ElementAt(j).Key ? null : b).Where(i => i != null).ToArray();
                            // Sorting by descending X and taking Last yields the smallest X in the
                            // row. With XMinus, the points (-5,2), (-3,2), (-4,7), (1,2) lose
                            // (1,2), then row Y=2 gives (-5,2) and row Y=7 gives (-4,7).
                            FilteredPoints.Add(groupPoints.OrderByDescending(t => t.X).ToList().Last());
                        }
                        break;

                    case "XPlus":
                        for (int i = 0; i < AnchorPointList.Count; i++)
                        {
                            //Start From +ve side of X axis
                            tempFilteredPoints.Add(AnchorPointList[i]);
                        }

                        //temp list Filter with Y-Axis
                        var tempFilteredPointsXPlus = tempFilteredPoints.GroupBy(t => t.Y).ToList();
                        for (int j = 0; j < tempFilteredPointsXPlus.Count; j++)
                        {
                            var groupPoints = tempFilteredPoints.Select((b, i) => b.Y != tempFilteredPointsXPlus.ElementAt(j).Key ? null : b).Where(i => i != null).ToArray();
                            // As in XMinus this keeps the smallest X of each row, but over the
                            // unfiltered list, so a row lying wholly at positive X still
                            // contributes its leftmost point.
                            FilteredPoints.Add(groupPoints.OrderByDescending(t => t.X).ToList().Last());
                        }
                        break;

                    case "YPlus":
                        for (int i = 0; i < AnchorPointList.Count; i++)
                        {
                            //Start From +ve side of Y axis
                            if (AnchorPointList[i].Y >= 0)
                            {
                                tempFilteredPoints.Add(AnchorPointList[i]);
                            }
                        }

                        //temp list Filter with X-Axis
                        var TempFilteredPointsYplus = tempFilteredPoints.GroupBy(t => t.X).ToList();
                        for (int j = 0; j < TempFilteredPointsYplus.Count; j++)
                        {
                            var groupPoints = tempFilteredPoints
                                        .Select((b, i) => b.X != TempFilteredPointsYplus.ElementAt(j).Key ? null : b)
                                        .Where(i => i != null).ToArray();
                            // Sorting by descending Y and taking First keeps the highest point of
                            // each column, and among equal Y values the stable sort returns the
                            // earliest in list order.
                            FilteredPoints.Add(groupPoints.OrderByDescending(t => t.Y).ToList().First());
                        }
                        break;
                    case "YMinus":
                        for (int i = 0; i < AnchorPointList.Count; i++)
                        {
                            //Start From -ve side of Y axis
                            tempFilteredPoints.Add(AnchorPointList[i]);
                        }

                        //temp list Filter with X-Axis
                        var TempFilteredPointsYMinus = tempFilteredPoints.GroupBy(t => t.X).ToList();
                        for (int j = 0; j < TempFilteredPointsYMinus.Count; j++)
                        {
                            var groupPoints = tempFilteredPoints
                                        .Select((b, i) => b.X != TempFilteredPointsYMinus.ElementAt(j).Key ? null : b)
                                        .Where(i => i != null).ToArray();
                            // Makes the same choice of highest point per column as YPlus, but
                            // without the Y >= 0 filter, so a column wholly below the X axis still
                            // contributes its highest point.
                            FilteredPoints.Add(groupPoints.OrderByDescending(t => t.Y).ToList().First());
                        }
                        break;
                }

                // The result is copied into tempFilteredPoints because that list is what the
                // method returns. If an exception occurs before this step, the caller receives
                // whatever it held then: empty for a null input, or the partly filtered points
                // otherwise.
                tempFilteredPoints.Clear();
                tempFilteredPoints.AddRange(FilteredPoints);


            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetFilteredPointList(): ", LogType.ERROR, ex);
            }


            return tempFilteredPoints;
        }

        #endregion


        /// <summary>
        /// To Generate Smooth Points from an Given Curve(Curvev Types include line,arc,cc to generate Points)
        /// //7th May 2018
        /// </summary>
        /// <param name="Curve"> IcURVE will be like lince ,arc,CC</param>

        List<Point3D> GenerateSmoothPointsFromCC(ICurve Curve)
        {
            //eg if line then Generate 100 Points from it
            //if Arc then Generate 100 Points by Segmenting the Arc Into an 100 parts
            // so that at the end we will have another List of Points which will be displayed


            List<Point3D> ListofAboveandBelowPts = new List<Point3D>();

            try
            {
                // A composite curve is exploded into its member curves, and each member is sampled
                // separately and appended in the order Explode returns them. Three members give
                // 303 points, and where consecutive members meet the shared point appears once
                // from each.
                if (Curve is CompositeCurve)
                {
                    var tempComposite = Curve as CompositeCurve;
                    {
                        var Entities = tempComposite.Explode(true);

                        foreach (ICurve icurve in Entities)
                        {
                            ListofAboveandBelowPts.AddRange(GenerateSmoothCurvePoints(icurve));
                        }

                    }
                }
                else
                {
                    // The sampled list replaces the empty one created above.
                    ListofAboveandBelowPts = GenerateSmoothCurvePoints(Curve);
                }
            }
            catch (Exception ex)
            {
                // An exception during exploding or sampling still returns the points gathered from
                // earlier members.
                Log.WriteLog("Error in function GenerateSmoothPointsFromCC(): ", LogType.ERROR, ex);
            }

            return ListofAboveandBelowPts;
        }

        /// <summary>
        /// To Generate Smooth Points from an Given Curve(Curvev Types include line,arc,cc to generate Points)
        /// //7th May 2018
        /// </summary>
        /// <param name="Curve"> IcURVE will be like lince ,arc,CC</param>
        List<Point3D> GenerateSmoothCurvePoints(ICurve Curve)
        {
            List<Point3D> ListofAboveandBelowPts = new List<Point3D>();

            try
            {
                // The fraction runs from 0 to 1 in steps of 0.01, giving 101 points that include
                // both curve ends. Domain.ParameterAt maps the fraction onto the curve's own
                // parameter interval, so for a domain of [2, 6] the step i = 25 gives 0.25 and
                // parameter 3. Spacing is even in parameter, which need not mean even along the
                // length.
                for (int i = 0; i <= 100; i++)
                {
                    // The cast to double matters, because integer i / 100 would be 0 for every i
                    // below 100 and collapse all but the last sample onto the start point.
                    ListofAboveandBelowPts.Add(Curve.PointAt(Curve.Domain.ParameterAt(((double)i / 100))));
                }
            }
            catch (Exception ex)
            {
                // On an exception the points produced so far are still returned, so the list can
                // hold fewer than 101 points.
                Log.WriteLog("Error in function GenerateSmoothCurvePoints(): ", LogType.ERROR, ex);
            }


            return ListofAboveandBelowPts;
        }
    }
}
