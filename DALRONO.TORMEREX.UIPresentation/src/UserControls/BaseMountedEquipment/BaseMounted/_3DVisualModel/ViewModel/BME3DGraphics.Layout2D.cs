/*
 * Loads a plate outline or anchor layout edited in a 2D editor into the 3D view model, then
 * rebuilds the 3D geometry. Process2DLayoutData reads the shared
 * Globals.Default.PlateAndAnchorData and branches on which 2D module was active. For a plate, it
 * moves the plate points and the anchor centroid so the plate centroid becomes the origin, then
 * decides between a circular and a polygon plate. For an anchor layout, ParseAnchorPointsFrom2D
 * copies the anchors into this class's pattern lists and the shared lists, and the pattern name is
 * checked against the point count. Both branches finish in InitializeBMEGeometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DALRONO.TORMEREX.Shared;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.DataAccess;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.Models;

using BaseMountedLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using CustomControls;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DevExpress.Xpf.Docking;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        /// <summary>
        /// Applies the result of the given 2D module to this view model. Any exception is logged
        /// and shown in an error message box, which leaves the state partly updated. Module values
        /// other than the two handled ones skip straight to InitializeBMEGeometry.
        /// </summary>
        public void Process2DLayoutData(eActive2DModule EActive2DModule)
        {
            try
            {

                Log.WriteLog("OnReceiveBME2DLayoutData(): Start");
                // Clears any selected dimension before the geometry is rebuilt from new data.
                if (SelectedDim != null && SelectedDim.Selected)
                {
                    SelectedDim.Selected = false;
                }
                if (EActive2DModule == eActive2DModule.eActive2DBMEModulePlateEditor)
                {
                    this.IsCustomBP = true;
                    this.IsCustomStandardBP = false;
                    var BPbasePlateCG = Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG;
                    // Moves the anchor centroid into plate-centroid coordinates so it matches the
                    // plate points shifted below. For example, anchor CG (120, 80) with plate CG
                    // (100, 50) becomes (20, 30). This uses the unrounded plate CG, while
                    // ReCalibrateBPPoints subtracts it rounded to 3 decimals.
                    Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X - BPbasePlateCG.X;
                    Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y - BPbasePlateCG.Y;
                    // Cleared first so the points of an earlier plate do not stay in the outline.
                    CustomBPPoints.Clear();
                    CustomBPPoints.AddRange(ReCalibrateBPPoints(Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.ToList(), BPbasePlateCG));
                    // Two points with a non-zero radius mark a circular plate, and both size
                    // fields get the diameter. For example, radius 150 gives 300.
                    if (CustomBPPoints.Count == 2 && Globals.Default.PlateAndAnchorData.Radius != 0)
                    {
                        this.IsCircularBP = true;
                        CustomCircularBPSize = Globals.Default.PlateAndAnchorData.Radius * 2;
                        CircularBPSize = Globals.Default.PlateAndAnchorData.Radius * 2;
                    }
                    else
                    {
                        this.IsCircularBP = false;
                        this.IsCircularCustomStandardBP = false;
                        if (CustomBPPoints.Count > 0)
                        {
                            // Closes the polygon by repeating its first point, so 4 corners become
                            // 5 points. The count guard keeps an empty outline empty.
                            CustomBPPoints.Add(CustomBPPoints.FirstOrDefault());
                        }
                    }
                    // A non-empty outline rebuilds as a custom plate, and an empty one as no
                    // plate. ExecAxisForceMoment is set before either trigger.
                    if (CustomBPPoints.Count > 0)
                    {
                        ExecAxisForceMoment = true;
                        Trigger3DGeometricLayoutHasChanged(Constants.Const_CustomPlate, true);
                    }
                    else
                    {
                        ExecAxisForceMoment = true;
                        Trigger3DGeometricLayoutHasChanged(Constants.Const_noneplateShape, true);
                    }
                }
                else if (EActive2DModule == eActive2DModule.eActive2DBMEModuleLayoutEditor)
                {
                    IsCustomStandardAnchorLayout = false;
                    this.IsCustomAnchorLayout = true;
                    SelectedAnchorPatternType = Constants.Const_Custom;
                    // A null anchor list skips parsing, so the pattern lists keep their earlier
                    // content.
                    if (Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null)
                    {
                        ParseAnchorPointsFrom2D(Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.ToList());
                    }
                    // A null list is counted as 8 points. That keeps an "8 - G1" original pattern,
                    // while 12-point patterns become "None".
                    int PatternPointsCount = Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null ? Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count : 8;
                    if (PatternPointsCount > 0)
                    {
                        ExecAxisForceMoment = true;
                        // The name is lowercased and trimmed so it matches the lowercase case
                        // labels below.
                        string patternName = BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.Name.ToLower().Trim();
                        Trigger3DGeometricLayoutHasChanged(Constants.Const_CustomAnchor, false);
                        // For a standard pattern name, OriginalPatternType keeps that name only
                        // when the point count fits the pattern. For example, "12 - G2" with 10
                        // points becomes "None". Names that are not listed leave the value
                        // unchanged.
                        switch (patternName)
                        {
                            case "8 - g1":
                                BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 8 ? "8 - G1" : "None";
                                break;
                            case "12 - g2":
                                BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 12 ? "12 - G2" : "None";
                                break;
                            case "12 - g3":
                                BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 12 ? "12 - G3" : "None";
                                break;
                            case "12 - r16":
                                BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 12 ? "12 - R16" : "None";
                                break;
                            case "custom":
                                // With a custom name, the earlier OriginalPatternType is checked
                                // against the count in the same way. If it is none of the four
                                // names, it stays as it is.
                                switch (BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType.ToLower().Trim())
                                {
                                    case "8 - g1":
                                        BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 8 ? "8 - G1" : "None";
                                        break;
                                    case "12 - g2":
                                        BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 12 ? "12 - G2" : "None";
                                        break;
                                    case "12 - g3":
                                        BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 12 ? "12 - G3" : "None";
                                        break;
                                    case "12 - r16":
                                        BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = PatternPointsCount == 12 ? "12 - R16" : "None";
                                        break;
                                }
                                break;
                        }
                    }

                    // IsCustomAnchorLayout was just set true, so in this branch the eccentricity
                    // shift depends only on whether the plate is custom.
                    if (IsCustomAnchorLayout && !IsCustomBP)
                    {
                        IsEccentricityShiftNeeded = false;
                    }
                    else
                    {
                        IsEccentricityShiftNeeded = true;
                    }
                }
                // Runs after both branches, so the 3D model is rebuilt from the flags and lists
                // set above.
                InitializeBMEGeometry();
                Log.WriteLog("OnReceiveBME2DLayoutData(): End");
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function OnReceiveBME2DLayoutData(): ", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Returns the plate points shifted by the plate centroid rounded to 3 decimals, keeping
        /// their order. A centroid at exactly (0, 0) returns the points unshifted. If an exception
        /// occurs, it is logged and the points collected so far are returned.
        /// </summary>
        IEnumerable<Point3D> ReCalibrateBPPoints(List<Point3D> PlatePoints, Point3D BasePlateCentroid)
        {
            List<Point3D> points = new List<Point3D>();
            try
            {
                if (BasePlateCentroid.X == 0 && BasePlateCentroid.Y == 0)
                {
                    points.AddRange(PlatePoints);
                }
                else
                {
                    // Rounding means a centroid of (125.0004, 50) subtracts (125, 50), so the
                    // point (250, 100) becomes (125, 50).
                    var referXPoint = Math.Round(BasePlateCentroid.X, 3);
                    var referYpoint = Math.Round(BasePlateCentroid.Y, 3);
                    foreach (var point in PlatePoints)
                    {
                        // Every sign combination below performs the same subtraction. The result
                        // is always the point minus the rounded centroid, whatever the signs of
                        // either value.
                        if (referXPoint >= 0)
                        {
                            if (point.X >= 0)
                            {
                                point.X = point.X - referXPoint;
                            }
                            else
                            {
                                point.X = point.X - referXPoint;
                            }
                        }
                        else
                        {
                            if (point.X >= 0)
                            {
                                point.X = point.X - referXPoint;
                            }
                            else
                            {
                                point.X = point.X - referXPoint;
                            }
                        }
                        if (referYpoint >= 0)
                        {
                            if (point.Y >= 0)
                            {
                                point.Y = point.Y - referYpoint;
                            }
                            else
                            {
                                point.Y = point.Y - referYpoint;
                            }
                        }
                        else
                        {
                            if (point.Y >= 0)
                            {
                                point.Y = point.Y - referYpoint;
                            }
                            else
                            {
                                point.Y = point.Y - referYpoint;
                            }
                        }
                        // The point is changed through the loop variable and then added, so the
                        // result holds the objects from PlatePoints.
                        points.Add(point);
                    }
                }
            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function ReCalibrateBPPoints(): ", LogType.ERROR, e);
            }
            return points;
        }
        /// <summary>
        /// Rebuilds the anchor pattern from the 2D points. It resets OvalAnchorCount and clears the
        /// temporary and custom pattern lists, then copies each point with its slot flags, slotted
        /// anchors first. The same anchors are written back to the global anchor list and the
        /// global custom anchor list. Exceptions are logged and not rethrown.
        /// </summary>
        void ParseAnchorPointsFrom2D(List<AnchorPoint> PointFrom2DList)
        {
            try
            {
                List<AnchorPoint> AnchorPointList = new List<AnchorPoint>();
                OvalAnchorCount = 0;
                if (TempAnchorPatternPointList != null)
                {
                    TempAnchorPatternPointList.Clear();
                }
                if (CustomAnchorPatternPointList != null)
                {
                    CustomAnchorPatternPointList.Clear();
                }
                // Sorting a bool descending puts slotted anchors first. LINQ ordering is stable,
                // so the input order holds within each group. For example, [plain, slotX, plain,
                // slotY] becomes [slotX, slotY, plain, plain].
                AnchorPointList = PointFrom2DList.OrderByDescending(t => t.m_bIsSlottAlongX || t.m_bIsSlottAlongY).ToList();
                for (int i = 0; i < AnchorPointList.Count; i++)
                {
                    if (AnchorPointList[i].m_bIsSlottAlongX || AnchorPointList[i].m_bIsSlottAlongY)
                    {
                        // A Y slot takes precedence when both flags are set. Each slotted anchor
                        // overwrites RotateBasePlane, so the last slotted one in sorted order
                        // decides it.
                        if (AnchorPointList[i].m_bIsSlottAlongY)
                        {
                            RotateBasePlane = Plane.YX;
                        }
                        else
                        {
                            RotateBasePlane = Plane.XY;
                        }
                        OvalAnchorCount++;
                    }
                    // Index i lines up with TempAnchorPatternPointList only because that list was
                    // cleared at the start.
                    TempAnchorPatternPointList.Add(new AnchorPoint(AnchorPointList[i].X, AnchorPointList[i].Y, AnchorPointList[i].Z, false));
                    TempAnchorPatternPointList[i].m_bIsSlottAlongX = AnchorPointList[i].m_bIsSlottAlongX;
                    TempAnchorPatternPointList[i].m_bIsSlottAlongY = AnchorPointList[i].m_bIsSlottAlongY;
                }
                CustomAnchorPatternPointList.AddRange(TempAnchorPatternPointList);
                // The caller passed a ToList copy, so clearing the global list here does not
                // affect the points already read.
                if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData.holeData != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null)
                {
                    Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                }
                // The global anchor list and the global custom anchor list end up with the same
                // AnchorPoint objects as the temporary pattern list.
                Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(TempAnchorPatternPointList);
                Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.Clear();
                Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.AddRange(TempAnchorPatternPointList);
            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function ParseAnchorPointsFrom2D(): ", LogType.ERROR, e);
            }
        }
    }
}
