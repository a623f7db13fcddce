/*
 * Generates anchor-hole positions for a base plate and draws anchor-to-anchor dimensions along its
 * −X side. Circle and rectangular layouts are computed in the plate plane at Z =
 * BasePlateThickness and scaled by ScaleFactor. Each layout is written into
 * Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints before it is returned.
 * GetFilteredPointList reduces a point set to the outermost point of each row or column, and
 * A2ADimForXMinus uses it to chain LinearDim entities between consecutive rows into
 * CurrentViewPort. Most methods catch and log exceptions, and the list-returning ones return the
 * list as it stood when a caught failure occurred.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using System.Drawing;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region public Methods
        /// <summary>
        /// Explode splits a composite curve into its segments, which are sampled separately and
        /// concatenated in segment order. A composite of n segments yields 101·n points, each
        /// segment contributing both of its own endpoints. A non-composite curve yields a single
        /// 101-point list.
        /// </summary>
        private List<devDept.Geometry.Point3D> GenerateSmoothPointsFromCC(ICurve Curve)
        {
            List<devDept.Geometry.Point3D> PlatePoints = new List<devDept.Geometry.Point3D>();
            try
            {
                if (Curve is devDept.Eyeshot.Entities.CompositeCurve)
                {
                    foreach (var cCurve in (Curve as devDept.Eyeshot.Entities.CompositeCurve).Explode(true))
                    {
                        PlatePoints.AddRange(GenerateSmoothCurvePoints((ICurve)cCurve));
                    }
                }
                else
                {
                    PlatePoints = GenerateSmoothCurvePoints(Curve);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GenerateSmoothPointsFromCC(): ", LogType.ERROR, ex);
            }
            return PlatePoints;
        }

        /// <summary>
        /// Samples 101 evenly spaced parameters across the curve's domain, from i = 0 to 100
        /// inclusive, so both ends of the curve are included. If PointAt throws part-way, the
        /// points sampled before the failure are returned.
        /// </summary>
        private List<devDept.Geometry.Point3D> GenerateSmoothCurvePoints(ICurve Curve)
        {
            List<devDept.Geometry.Point3D> PlatePoints = new List<devDept.Geometry.Point3D>();
            try
            {
                for (int i = 0; i <= 100; i++)
                {
                    // Domain.ParameterAt maps the 0–1 fraction into the curve's own parameter
                    // range. For a domain of [2, 6], i = 25 gives 2 + 0.25·4 = 3.
                    PlatePoints.Add(Curve.PointAt(Curve.Domain.ParameterAt(i / 100.0)));
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GenerateSmoothCurvePoints(): ", LogType.ERROR, ex);
            }
            return PlatePoints;
        }
        /// <summary>
        /// Copies the list element by element into a new list. Point3D is a reference type here, so
        /// both lists hold the same point objects, and changing a point's coordinates through one
        /// list shows in the other. A null argument throws inside the try, is logged, and an empty
        /// list is returned.
        /// </summary>
        public List<devDept.Geometry.Point3D> GetPoint3DList(List<devDept.Geometry.Point3D> lstInAncPts)
        {
            List<devDept.Geometry.Point3D> tempInputAnchorPoints = new List<devDept.Geometry.Point3D>();
            try
            {
                for (int i = 0; i < lstInAncPts.Count; i++)
                {
                    tempInputAnchorPoints.Add(lstInAncPts[i]);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetPoint3DList(): ", LogType.ERROR, ex);
            }
            return tempInputAnchorPoints;
        }
        /// <summary>
        /// Places NoOfPoints anchors evenly around a circle of radius Radius·ScaleFactor at Center,
        /// with Z = BasePlateThickness, and stores them in the global anchor list before returning.
        /// With NoOfPoints ≤ 0 the loop does nothing, and the empty list that is stored clears the
        /// global anchors. GetRotation runs outside the try, so its exceptions reach the caller.
        /// Exceptions inside the try return the partial list without logging.
        /// </summary>
        public List<devDept.Geometry.Point3D> DrawCirclePoints(int NoOfPoints, double Radius, devDept.Geometry.Point3D Center, double BasePlateThickness)
        {
            List<devDept.Geometry.Point3D> lstPoint3D = new List<devDept.Geometry.Point3D>();
            Radius = ScaleFactor * Radius;
            double startAngle = GetRotation(NoOfPoints);
            try
            {
                // GetRotation's result is treated as degrees and converted to radians, and each
                // step adds 2π/NoOfPoints. Example: 4 points, start 45°, radius 10, ScaleFactor 1,
                // centre (0,0) give (7.071, 7.071), (-7.071, 7.071), (-7.071, -7.071), (7.071,
                // -7.071), counter-clockwise.
                double theta = (Math.PI / 180) * startAngle;
                for (int i = 0; i < NoOfPoints; i++) 
                {
                    double Xp = Math.Round((Center.X) + (Radius * Math.Cos(theta)), 3);
                    // Xp and Yp keep their fractional parts, so every circle anchor lies on the
                    // circle. Rounding to 3 decimals removes floating noise such as 1e-14.
                    double Yp = Math.Round((Center.Y) + (Radius * Math.Sin(theta)), 3);
                    theta = theta + (2 * Math.PI)/NoOfPoints;

                    lstPoint3D.Add(new devDept.Geometry.Point3D(Xp, Yp, BasePlateThickness));
                }
                AssignAnchorPointstoGlobalsbasedonPatternType(lstPoint3D);
                return lstPoint3D;
            }
            catch (Exception ex)
            {
                return lstPoint3D;
            }
        }

        /// <summary>
        /// Builds one of three fixed rectangular layouts on a rectangle L = 48 by W = 36 centred on
        /// the origin. Holes sit e1 = 2 inside its edges, and E = 4.5 is the spacing of
        /// neighbouring holes; all four values are multiplied by ScaleFactor. Any other PatternType
        /// returns an empty list and leaves the global anchor list untouched. Exceptions return the
        /// partial list without logging.
        /// </summary>
        public List<devDept.Geometry.Point3D> DrawMatrixPoints(string PatternType, devDept.Geometry.Point3D Origin, double BasePlateThickness)
        {                                    
            List<devDept.Geometry.Point3D> lstPoint3D = new List<devDept.Geometry.Point3D>();
            try
            {
                double L = ScaleFactor * 48, W = ScaleFactor * 36, e1 = ScaleFactor * 2,E = ScaleFactor * 4.5;
                            
                // Eight holes: the four inset corners (±22, ±16 at ScaleFactor 1) and the side
                // midpoints (±22, 0) and (0, ±16), listed clockwise from (22, 16).
                if (PatternType == Constants.AnchorPatternG1)
                {
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, (W * 0.5) - e1, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, 0.0, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(0.0, -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1), -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1), 0.0, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1), (W * 0.5) - e1, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(0.0, (W * 0.5) - e1, BasePlateThickness));
                    AssignAnchorPointstoGlobalsbasedonPatternType(lstPoint3D);
                    return lstPoint3D;
                }                
                else if (PatternType == Constants.AnchorPatternG2)
                {
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, (W * 0.5) - e1, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - (e1), ((W * 0.5) - (e1) - (E)), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - (e1), (E * 0.5), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - (e1), -(E * 0.5), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - (e1), -((W * 0.5) - (E) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - (e1), -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - (e1)), -((W * 0.5) - (E) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - (e1)), -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - (e1)), (E * 0.5), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - (e1)), -(E * 0.5), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - (e1)), (W * 0.5) - e1, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - (e1)), ((W * 0.5) - (e1) - (E)), BasePlateThickness));
                    AssignAnchorPointstoGlobalsbasedonPatternType(lstPoint3D);
                    return lstPoint3D;
                }
                else if (PatternType == Constants.AnchorPatternG3)
                {
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1 - E, (W * 0.5) - e1, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, (W * 0.5) - e1, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, (W * 0.5) - e1 - E, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, -((W * 0.5) - E - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D((L * 0.5) - e1, -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(((L * 0.5) - e1 - E), -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1 - E), -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1), -((W * 0.5) - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1), -((W * 0.5) - E - e1), BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1), (W * 0.5) - e1 - E, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1), (W * 0.5) - e1, BasePlateThickness));
                    lstPoint3D.Add(new devDept.Geometry.Point3D(-((L * 0.5) - e1 - E), (W * 0.5) - e1, BasePlateThickness));
                    AssignAnchorPointstoGlobalsbasedonPatternType(lstPoint3D);
                    return lstPoint3D;
                }
                else
                {
                    return lstPoint3D;
                }                
            }
            catch (Exception ex)
            {
                return lstPoint3D;
            }
        }

        /// <summary>
        /// Replaces the global anchor list with the converted points by clearing any existing
        /// entries and then appending. A null input appends nothing, so it only clears the list. If
        /// any object on the path to listAnchorPoints is null, AddRange throws, the exception is
        /// logged, and nothing is stored.
        /// </summary>
        private void AssignAnchorPointstoGlobalsbasedonPatternType(List<devDept.Geometry.Point3D> anchorPointList)
        {
            try
            {
                List<AnchorPoint> AnchorPoints = new List<AnchorPoint>();

                //Convert anchor points to Anchor Original 
                if (anchorPointList != null)
                {
                    AnchorPoints = ConvertToAnchorPoint(anchorPointList);
                }

                //Clear existing AnchorPoints in Globals
                if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null
                    && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count > 0)
                {
                    Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                }

                //Add the updated anchor points in GLOBALS
                Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(AnchorPoints);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in Assigning AnchorPoints to Globals based on PatternType: ", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// "XMinus" keeps points with X ≤ 0, groups them by exact Y and takes the smallest X in
        /// each group. "YPlus" keeps Y ≥ 0, groups by exact X and takes the largest Y. Results
        /// follow the order in which each key first appears in the input. Any other Direction
        /// returns an empty list.
        /// </summary>
        public List<devDept.Geometry.Point3D> GetFilteredPointList(List<devDept.Geometry.Point3D> AnchorPointList, string Direction)
        {
            List<devDept.Geometry.Point3D> lstPoint3D = new List<devDept.Geometry.Point3D>();
            List<devDept.Geometry.Point3D> lstTemp = new List<devDept.Geometry.Point3D>();
            List<int> lstIndices = new List<int>();
            devDept.Geometry.Point3D[] groupPoints = null;
            try
            {
                switch (Direction)
                {
                    case "XMinus":
                        for (int m = 0; m < AnchorPointList.Count; m++) // For X-Minus Anchor 2 Anchor Dimensioning
                        {
                            if (AnchorPointList[m].X <= 0)
                            {
                                lstPoint3D.Add(AnchorPointList[m]);
                            }
                        }
                        
                        // Example, the G1 layout at ScaleFactor 1: the kept points are (0,-16),
                        // (-22,-16), (-22,0), (-22,16), (0,16), giving rows −16, 0, 16 and the
                        // result (-22,-16), (-22,0), (-22,16). Keys compare by exact double
                        // equality, so points meant to share a row need identical coordinates.
                        List<IGrouping<double, devDept.Geometry.Point3D>> tempFilteredPointsXminus = (from t in lstPoint3D                                                                            
                                                                                                    group t by t.Y
                                    ).ToList();                                      
                        for (int l = 0; l < tempFilteredPointsXminus.Count; l++)
                        {
                            // Rebuilds the members of group l by matching its key. Sorting by X
                            // descending and taking Last yields the minimum X, the leftmost point
                            // of that row.
                            groupPoints = lstPoint3D.Select((b, i) => b.Y == tempFilteredPointsXminus.ElementAt(l).Key ? b : null).Where(i => i != null).ToArray();
                            lstTemp.Add((from t in groupPoints.ToList()
                                         orderby t.X descending
                                         select t).ToList().Last());
                        }
                        break;
                    case "YPlus":   // For Y-Plus Anchor 2 Anchor Dimensioning
                        for (int m = 0; m < AnchorPointList.Count; m++)
                        {
                            if (AnchorPointList[m].Y >= 0)
                            {
                                lstPoint3D.Add(AnchorPointList[m]);
                            }
                        }                        
                        List<IGrouping<double, devDept.Geometry.Point3D>> TempFilteredPointsYplus = (from t in lstPoint3D                                                                 
                                            group t by t.X
                                ).ToList();

                        for (int l = 0; l < TempFilteredPointsYplus.Count; l++)
                        {
                            // Sorting by Y descending and taking First yields the maximum Y, the
                            // topmost point of that column.
                            groupPoints = lstPoint3D.Select((b, i) => b.X == TempFilteredPointsYplus.ElementAt(l).Key ? b : null).Where(i => i != null).ToArray();
                            lstTemp.Add((from t in groupPoints.ToList()
                                         orderby t.Y descending
                                         select t).ToList().First());
                        }
                        break;
                    default:
                        break;
                }
                // The filtered but unreduced points are replaced by one point per group. An
                // exception raised before this line returns those unreduced points instead.
                lstPoint3D.Clear();
                lstPoint3D.AddRange(lstTemp);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetFilteredPointList(): ", LogType.ERROR, ex);
            }
            return lstPoint3D;
        }

        /// <summary>
        /// Nothing is drawn for a null list or when every anchor shares one Y value. Otherwise the
        /// leftmost point of each row is taken and the rows are sorted top to bottom, so n rows
        /// produce n − 1 LinearDim entities in CurrentViewPort.
        /// </summary>
        private void A2ADimForXMinus(List<devDept.Geometry.Point3D> AnchorPointList)
        {
            try
            {
                List<devDept.Geometry.Point3D> lstPt3dDimXMinus = null;
                double YMidForDim = 0;
                if (AnchorPointList != null)
                {
                    if (((from t in AnchorPointList
                          group t by t.Y).ToList()).Count != 1)
                    {
                        lstPt3dDimXMinus = GetFilteredPointList(AnchorPointList, Constants.XMinus);
                    }
                    else
                        lstPt3dDimXMinus = null;
                }
                else
                    lstPt3dDimXMinus = null;

                if (lstPt3dDimXMinus != null)
                {
                    List<devDept.Geometry.Point3D> lstTempPt3d = (from t in lstPt3dDimXMinus orderby t.Y descending select t).ToList();
                    for (int i = 0; i < lstTempPt3d.Count - 1; i++)
                    {
                        // Row Y values are distinct and sorted descending, so whichever branch
                        // runs, YMidForDim equals (Yi + Yi+1) / 2. Rows at 16 and 0 give 8, and
                        // rows at 0 and −16 give −8. This midpoint places the dimension line along
                        // Y.
                        if (lstTempPt3d.ElementAt(i).Y > 0)
                        {
                            YMidForDim = lstTempPt3d.ElementAt(i).Y - ((lstTempPt3d.ElementAt(i).Y - lstTempPt3d.ElementAt(i + 1).Y) / 2);
                        }
                        else if (lstTempPt3d.ElementAt(i).Y < 0 && lstTempPt3d.ElementAt(i + 1).Y < 0)
                        {
                            YMidForDim = lstTempPt3d.ElementAt(i).Y + ((-lstTempPt3d.ElementAt(i).Y + lstTempPt3d.ElementAt(i + 1).Y) / 2);
                        }
                        else if (lstTempPt3d.ElementAt(i).Y == 0 && lstTempPt3d.ElementAt(i + 1).Y < 0)
                        {
                            YMidForDim = lstTempPt3d.ElementAt(i).Y + ((-lstTempPt3d.ElementAt(i).Y + lstTempPt3d.ElementAt(i + 1).Y) / 2);
                        }
                        else
                        {
                            YMidForDim = lstTempPt3d.ElementAt(i).Y;
                        }
                        // These are the same objects as in AnchorPointList, so zeroing Z here also
                        // changes the caller's anchor points. The dimension is built at Z = 0 and
                        // lifted later by Translate.
                        lstTempPt3d.ElementAt(i).Z = 0;
                        lstTempPt3d.ElementAt(i + 1).Z = 0;
                        // With BMXmin = 24 and ScaleFactor 1, X is −26. The test below holds when
                        // BMXmin ≤ BPXmin, and then the start point moves a further 2·ScaleFactor
                        // toward −X, to −28.
                        Point3D DimStPtXMinus = new Point3D(-BMXmin - 2.0 * ScaleFactor, -BMYmin - 2.0 * ScaleFactor, -BasePlateThickness);
                        if(DimStPtXMinus.X >= (-(BMXmin + 2.0 * ScaleFactor)) && DimStPtXMinus.X >= (-(BPXmin + 2.0 * ScaleFactor)))
                        {
                            DimStPtXMinus.X = DimStPtXMinus.X - 2.0 * ScaleFactor;
                        }
                        // The field is overwritten on each pass, so after the loop it refers only
                        // to the last dimension, while every dimension stays in the viewport.
                        XMinus_Anchor2Anchor_Dim = new LinearDim(Plane.YX, lstTempPt3d.ElementAt(i), lstTempPt3d.ElementAt(i + 1), DimStPtXMinus, this.DimensionFontSize);
                        // Names are distinct per pair, e.g. "EdgeXMinusAnchor2Anchor0" for the
                        // topmost pair.
                        XMinus_Anchor2Anchor_Dim.LineTypeName = "EdgeXMinusAnchor2Anchor" + i.ToString();
                        XMinus_Anchor2Anchor_Dim.TextGap = -3 * ScaleFactor;
                        Point3D diminetranslation1 = new Point3D(DimStPtXMinus.X, YMidForDim, 0);
                        // Scales (start X, row midpoint, 0) by 1.05 from the origin: (-26, 8, 0)
                        // becomes (-27.3, 8.4, 0).
                        XMinus_Anchor2Anchor_Dim.DimLinePosition = (diminetranslation1 + (diminetranslation1 * 0.05));
                        XMinus_Anchor2Anchor_Dim.Billboard = true;
                        XMinus_Anchor2Anchor_Dim.LeftArrowhead = arrowheadType.ClosedFilled;
                        XMinus_Anchor2Anchor_Dim.RightArrowhead = arrowheadType.ClosedFilled;

                        XMinus_Anchor2Anchor_Dim.LineWeightMethod = colorMethodType.byLayer;
                        XMinus_Anchor2Anchor_Dim.LineWeight = DimensionlineThickness;
                        XMinus_Anchor2Anchor_Dim.ArrowheadSize = arrowHeadSize;
                        // Dimensions are selectable except in a custom layout that is not a custom
                        // standard one.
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
                        {
                            XMinus_Anchor2Anchor_Dim.Selectable = true;
                        }
                        // Lifts the dimension from Z = 0 by BaseMaterialThickness +
                        // BasePlateThickness.
                        XMinus_Anchor2Anchor_Dim.Translate(0, 0, BaseMaterialThickness + BasePlateThickness);
                        XMinus_Anchor2Anchor_Dim.Color = BlackColor;
                        CurrentViewPort.Entities.Add(XMinus_Anchor2Anchor_Dim, 0, BlackColor);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function A2ADimForXMinus ", LogType.ERROR, ex);
            }
        }
        #endregion
    }
}
