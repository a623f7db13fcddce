/*
 * Computes a pivot for the temporary anchor points, rotates them about it, and finds the outermost
 * anchors on each axis. RotateMatrixPoints chooses the pivot from IsCustomBP, IsCustomAnchorLayout
 * and IsEccentricityShiftNeeded, reading the hole and plate data held in
 * Default.PlateAndAnchorData. It then passes every entry of TempAnchorPointsList through the
 * three-argument RotatePoint and replaces the list's contents in place. FindAnchorMinMaxPoints
 * reads either CustomAnchorPointsList or AnchorPointList and sets the class's min/max anchor
 * points, their distances from the origin and the NoAnchorOn flags.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using static DALRONO.TORMEREX.Shared.Globals;
using Point2D = devDept.Geometry.Point2D;
using DALRONO.TORMEREX.BusinessLogic;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    public partial class CBP_Layout : UserControl
    {
        #region Methods
        /// <summary>
        /// Rotates every point in TempAnchorPointsList by -angle degrees about a computed pivot, so
        /// a positive angle turns the points clockwise in a y-up frame. The flag argument is read
        /// only when neither the base plate nor the anchor layout is custom; there, true pins the
        /// pivot to the origin.
        /// </summary>
        private void RotateMatrixPoints(double angle, bool flag)
        {
            try
            {
                // Results are gathered in a separate list and copied back at the end, so an
                // exception part-way leaves TempAnchorPointsList untouched.
                List<AnchorPoint> RotatedPointList = new List<AnchorPoint>();
                AnchorPoint EccentricPoint = new AnchorPoint();
                // ptAnchorCG is the starting pivot and stays the result in every branch below that
                // does not overwrite it, for example a custom anchor layout that needs a shift
                // while the plate CG is null or at the origin.
                EccentricPoint.X = Default.PlateAndAnchorData.holeData.ptAnchorCG.X;
                EccentricPoint.Y = Default.PlateAndAnchorData.holeData.ptAnchorCG.Y;
                // Standard plate with standard anchors: the pivot is the eccentric offset, moved
                // by the plate CG when a shift is needed. For example, eccentric (10, 5) with
                // plate CG (2, -3) gives a pivot of (12, 2).
                if (!IsCustomBP && !IsCustomAnchorLayout)
                {
                    EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX;
                    EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY;
                    if (IsEccentricityShiftNeeded)
                    {
                        EccentricPoint.X = EccentricPoint.X + Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                        EccentricPoint.Y = EccentricPoint.Y + Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                    }
                    // Checked last, so a true flag overrides both the eccentric offset and the
                    // shift and rotates about (0, 0).
                    if (flag)
                    {
                        EccentricPoint.X = 0;
                        EccentricPoint.Y = 0;
                    }
                }
                else if (IsCustomBP)
                {
                    // Custom plate with standard anchors: on each axis the pivot becomes the
                    // eccentric offset minus the magnitude of the plate CG, or keeps ptAnchorCG
                    // when the rounded values match.
                    if (!IsCustomAnchorLayout)
                    {
                        if (IsEccentricityShiftNeeded)
                        {
                            // With a shift needed, nothing changes unless the plate CG exists and
                            // is off the origin; otherwise the pivot stays ptAnchorCG.
                            if (Default.PlateAndAnchorData.plateData.ptBasePlateCG != null && (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X != 0 || Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y != 0))
                            {
                                // At this point EccentricPoint still holds ptAnchorCG, so this
                                // checks whether both eccentric components differ from it. Either
                                // outcome runs the same per-axis adjustment.
                                if (Default.PlateAndAnchorData.holeData.dEccentricInX != EccentricPoint.X && Default.PlateAndAnchorData.holeData.dEccentricInY != EccentricPoint.Y)
                                {
                                    // Compares the rounded magnitude of the eccentric X with the
                                    // rounded signed plate CG X. When they are equal, X keeps
                                    // ptAnchorCG.X.
                                    if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                    {
                                        // Both branches give eccentric minus the CG's magnitude.
                                        // For example, eccentric X 40 with CG X 15 gives 40 - 15 =
                                        // 25, and with CG X -15 gives 40 + (-15) = 25.
                                        if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                        {
                                            EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX - Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                        else
                                        {
                                            EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX + Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                    }
                                    // Same rule for Y, tested on its own, so one axis can be
                                    // adjusted while the other keeps ptAnchorCG.Y.
                                    if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                    {
                                        if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                        {
                                            EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY - Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                        else
                                        {
                                            EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY + Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                    }
                                }
                                else
                                {
                                    // Same per-axis adjustment as the branch above, applied when
                                    // at least one eccentric component equals the matching
                                    // ptAnchorCG component.
                                    if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                    {
                                        if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                        {
                                            EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX - Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                        else
                                        {
                                            EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX + Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                    }
                                    if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                    {
                                        if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                        {
                                            EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY - Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                        else
                                        {
                                            EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY + Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without a shift there is no null or origin check on the plate CG.
                            // The same rounded comparison decides each axis: for example,
                            // eccentric Y -8 with CG Y 8 rounds to 8 = 8, so Y keeps ptAnchorCG.Y.
                            if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                            {
                                if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                {
                                    EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX - Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                }
                                else
                                {
                                    EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX + Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                }
                            }
                            if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                            {
                                if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                {
                                    EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY - Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                }
                                else
                                {
                                    EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY + Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Custom plate with a custom anchor layout: if the plate CG is null or at
                        // the origin, the pivot stays ptAnchorCG.
                        if (Default.PlateAndAnchorData.plateData.ptBasePlateCG != null && (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X != 0 || Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y != 0))
                        {
                            // Here the eccentric components are compared with the rounded
                            // magnitudes of ptAnchorCG. When both differ, the pivot is ptAnchorCG
                            // moved toward the origin by the CG's magnitude rather than being
                            // rebuilt from the eccentric offset.
                            if (Default.PlateAndAnchorData.holeData.dEccentricInX != Math.Round(Math.Abs((EccentricPoint.X)), 2) && Default.PlateAndAnchorData.holeData.dEccentricInY != Math.Round(Math.Abs(EccentricPoint.Y), 2))
                            {
                                if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                {
                                    if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                    {
                                        // For example, ptAnchorCG X 30 with CG X 12 gives 18, and
                                        // with CG X -12 gives 30 + (-12) = 18.
                                        EccentricPoint.X = EccentricPoint.X - Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                    else
                                    {
                                        EccentricPoint.X = EccentricPoint.X + Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                }
                                if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                {
                                    if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                    {
                                        EccentricPoint.Y = EccentricPoint.Y - Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                    else
                                    {
                                        EccentricPoint.Y = EccentricPoint.Y + Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                }
                            }
                            else if (!IsEccentricityShiftNeeded)
                            {
                                if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                {
                                    if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                    {
                                        EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX - Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                    else
                                    {
                                        EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX + Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                }
                                if (Math.Round(Math.Abs(Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                {
                                    if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                    {
                                        EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY - Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                    else
                                    {
                                        EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY + Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (!IsCustomBP && IsCustomAnchorLayout)
                {
                    // Standard plate with custom anchors: here the shift adds the CG's magnitude
                    // instead of subtracting it. For example, eccentric X 10 with CG X -4 gives 10
                    // - (-4) = 14, the same as with CG X 4.
                    if (IsEccentricityShiftNeeded)
                    {
                        // A shift with a null or zero plate CG leaves the pivot at ptAnchorCG, not
                        // at the eccentric offset.
                        if (Default.PlateAndAnchorData.plateData.ptBasePlateCG != null && (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X != 0 || Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y != 0))
                        {
                            if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                            {
                                EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX + Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                            }
                            else
                            {
                                EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX - Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                            }
                            if (Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                            {
                                EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY + Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                            }
                            else
                            {
                                EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY - Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                            }
                        }
                    }
                    else
                    {
                        // Without a shift, the pivot is the raw eccentric offset, with no plate
                        // correction.
                        EccentricPoint.X = Default.PlateAndAnchorData.holeData.dEccentricInX;
                        EccentricPoint.Y = Default.PlateAndAnchorData.holeData.dEccentricInY;
                    }
                }
                // Each point is rounded to 2 decimals inside RotatePoint, so calling this
                // repeatedly with small angles adds rounding error at every call.
                for (int i = 0; i < TempAnchorPointsList.Count; i++)
                {
                    RotatedPointList.Add(RotatePoint(-angle, TempAnchorPointsList[i], EccentricPoint));
                }
                // Clearing and refilling keeps the same list instance, so any other holder of a
                // reference to TempAnchorPointsList sees the rotated points.
                TempAnchorPointsList.Clear();
                TempAnchorPointsList.AddRange(RotatedPointList);
            }
            catch (Exception ex)
            {
                // The exception is logged and shown as a message box but not rethrown, so callers
                // continue with the unrotated points.
                Log.WriteLog("Error in function DrawRotatedMatrixPoints", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SaveError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }
        /// <summary>
        /// Rotates PT about the origin by Angle degrees, counter-clockwise for positive angles in a
        /// y-up frame. For example, (1, 0) at 90 degrees gives cos 0 and sin 1, so the result is
        /// (0, 1). X and Y are rounded to 2 decimals, Z is copied, and both boolean arguments of
        /// the new AnchorPoint are false.
        /// </summary>
        public AnchorPoint RotatePoint(double Angle, AnchorPoint PT)
        {
            try
            {
                // Math.Cos and Math.Sin take radians, so degrees are multiplied by PI/180.
                double theta = Angle * Math.PI / 180;
                double ca = Math.Cos(theta), sa = Math.Sin(theta);
                // Rounding removes tiny floating residues such as cos(90°) ≈ 6e-17, which would
                // otherwise show as non-zero coordinates.
                return new AnchorPoint(Math.Round(PT.X * ca - PT.Y * sa, 2), Math.Round(PT.X * sa + PT.Y * ca, 2), PT.Z, false, false);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RotatePoint(): ", LogType.ERROR, ex);
                // Rethrowing with a bare throw keeps the original stack trace after logging, so
                // the caller's handler still runs.
                throw;
            }
        }
        /// <summary>
        /// Rotates PT about CenterPoint by shifting it so the centre is at the origin, applying the
        /// same rotation, then shifting back. For example, point (2, 1) about centre (1, 1) at 90
        /// degrees has offset (1, 0), which becomes (0, 1), giving (1, 2). The result is a new
        /// point with the same Z and both boolean arguments false.
        /// </summary>
        public AnchorPoint RotatePoint(double Angle, AnchorPoint PT, AnchorPoint CenterPoint)
        {
            try
            {
                double theta = Angle * Math.PI / 180;
                double ca = Math.Cos(theta), sa = Math.Sin(theta);
                // Rounding is applied after adding the centre back, so the stored coordinates
                // themselves have 2 decimals.
                return new AnchorPoint(Math.Round(((PT.X - CenterPoint.X) * ca - (PT.Y - CenterPoint.Y) * sa) + CenterPoint.X, 2), Math.Round(((PT.X - CenterPoint.X) * sa + (PT.Y - CenterPoint.Y) * ca) + CenterPoint.Y, 2), PT.Z, false, false);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RotatePoint(): ", LogType.ERROR, ex);
                throw;
            }
        }
        #endregion

        #region Anchor Bolts
        /// <summary>
        /// Sets the four extreme anchor points and then, for each side of each axis, a non-negative
        /// distance and a flag that is true when no anchor lies on that side. Exceptions are logged
        /// and swallowed, so fields assigned before a failure keep their new values.
        /// </summary>
        private void FindAnchorMinMaxPoints()
        {
            try
            {
                // The custom layout reads only CustomAnchorPointsList; otherwise only
                // AnchorPointList is used.
                if (IsCustomAnchorLayout)
                {
                    if (CustomAnchorPointsList != null && CustomAnchorPointsList.Count > 0)
                    {
                        // OrderBy is a stable sort, so on ties First returns the earliest minimum
                        // in list order and Last returns the latest maximum. Each line sorts the
                        // full list again.
                        AnchorMinXPoint = CustomAnchorPointsList.OrderBy(t => t.X).First();
                        AnchorMinYPoint = CustomAnchorPointsList.OrderBy(t => t.Y).First();
                        AnchorMaxXPoint = CustomAnchorPointsList.OrderBy(t => t.X).Last();
                        AnchorMaxYPoint = CustomAnchorPointsList.OrderBy(t => t.Y).Last();
                    }
                    else
                    {
                        // An empty or null list sets every extreme point to the origin. The checks
                        // below then give all four distances 0 and all four NoAnchorOn flags
                        // false.
                        AnchorMinXPoint = new AnchorPoint(0, 0, 0, false, false);
                        AnchorMinYPoint = new AnchorPoint(0, 0, 0, false, false);
                        AnchorMaxXPoint = new AnchorPoint(0, 0, 0, false, false);
                        AnchorMaxYPoint = new AnchorPoint(0, 0, 0, false, false);
                    }
                }
                else
                {
                    if (AnchorPointList != null && AnchorPointList.Count > 0)
                    {
                        AnchorMinXPoint = AnchorPointList.OrderBy(t => t.X).First();
                        AnchorMinYPoint = AnchorPointList.OrderBy(t => t.Y).First();
                        AnchorMaxXPoint = AnchorPointList.OrderBy(t => t.X).Last();
                        AnchorMaxYPoint = AnchorPointList.OrderBy(t => t.Y).Last();
                    }
                    else
                    {
                        AnchorMinXPoint = new AnchorPoint(0, 0, 0, false, false);
                        AnchorMinYPoint = new AnchorPoint(0, 0, 0, false, false);
                        AnchorMaxXPoint = new AnchorPoint(0, 0, 0, false, false);
                        AnchorMaxYPoint = new AnchorPoint(0, 0, 0, false, false);
                    }
                }
                // Zero counts as the positive side, so an anchor exactly on the axis clears
                // NoAnchorOnXPlus.
                if (AnchorMaxXPoint != null && AnchorMaxXPoint.X >= 0)
                {
                    AnchorXMaxDistance = AnchorMaxXPoint.X;
                    NoAnchorOnXPlus = false;
                }
                else
                {
                    // When even the largest X is negative, every anchor lies on the minus side.
                    // The distance is stored as a magnitude: for example, X values -50 and -20
                    // give a maximum of -20, a distance of 20 and NoAnchorOnXPlus true.
                    AnchorXMaxDistance = -AnchorMaxXPoint.X;
                    NoAnchorOnXPlus = true;
                }
                if (AnchorMaxYPoint != null && AnchorMaxYPoint.Y >= 0)
                {
                    AnchorYMaxDistance = AnchorMaxYPoint.Y;
                    NoAnchorOnYPlus = false;
                }
                else
                {
                    AnchorYMaxDistance = -AnchorMaxYPoint.Y;
                    NoAnchorOnYPlus = true;
                }
                // For the minus side the test is mirrored: a minimum at or below zero gives its
                // negated value as the distance. For example, a minimum of -35 gives 35.
                if (AnchorMinXPoint != null && AnchorMinXPoint.X <= 0)
                {
                    NoAnchorOnXMinus = false;
                    AnchorXMinDistance = -AnchorMinXPoint.X;
                }
                else
                {
                    NoAnchorOnXMinus = true;
                    // When every X is positive, the smallest X is stored as-is. For example, X
                    // values 15 and 60 give AnchorXMinDistance 15 and NoAnchorOnXMinus true.
                    AnchorXMinDistance = AnchorMinXPoint.X;
                }
                if (AnchorMinYPoint != null && AnchorMinYPoint.Y <= 0)
                {
                    NoAnchorOnYMinus = false;
                    AnchorYMinDistance = -AnchorMinYPoint.Y;
                }
                else
                {
                    NoAnchorOnYMinus = true;
                    AnchorYMinDistance = AnchorMinYPoint.Y;
                }
            }
            catch (Exception ex)
            {
                // Unlike RotatePoint, this does not rethrow, so callers cannot tell whether the
                // extremes were updated.
                Log.WriteLog("Error in function FindAnchorMinMaxPoints(): ", LogType.ERROR, ex);
            }
        }
        #endregion
    }
}
