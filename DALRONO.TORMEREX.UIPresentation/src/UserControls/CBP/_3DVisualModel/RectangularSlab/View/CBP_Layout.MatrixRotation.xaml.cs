/*
 * Rotates the anchor points held in TempAnchorPointsList by an angle about a pivot point taken
 * from the plate and anchor data in Globals.Default.PlateAndAnchorData. The pivot starts at the
 * anchor group's CG. Depending on the IsCustomBP, IsCustomAnchorLayout and
 * IsEccentricityShiftNeeded fields, it may instead come from the hole eccentricity or the anchor
 * CG, offset by the base plate CG. Each point is then passed to RotatePoint with the negated
 * angle, and the list's contents are replaced by the results. Errors are logged and shown to the
 * user as a warning rather than thrown, and the flags and the list are fields shared with the rest
 * of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.DataAccess;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Threading;
using DALRONO.TORMEREX.Services;
using CustomControls;
using System.Linq.Expressions;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        #region Local member variables
        // These fields are built once in CBP_Layout.xaml.cs and CBP_Layout.Constructor.xaml.cs; this repeat is left out:
        // private bool IsEccentricityShiftNeeded;
        // private bool IsCustomBP;
        // private bool IsCustomAnchorLayout;

        // private List<AnchorPoint> TempAnchorPointsList;

        private void RotateMatrixPoints(double Angle)
        {
            // Any exception from choosing the pivot or from the rotation is caught below, so the
            // caller gets no sign of failure beyond the log entry and the message box.
            try
            {
                // Rotated copies are collected here and only swapped into TempAnchorPointsList
                // after every point succeeds. If RotatePoint throws partway, the catch runs before
                // the Clear and the list keeps its unrotated points.
                List<AnchorPoint> pointList = new List<AnchorPoint>();
                // Pivot for the rotation. It starts at the anchor group's CG, and that value
                // stands wherever a branch below assigns neither axis, for example a custom plate
                // with a zero or null plate CG while a shift is needed.
                AnchorPoint oEccentric = new AnchorPoint();
                oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X;
                oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y;

                // Standard plate and standard anchor layout: the pivot is the hole eccentricity,
                // and the plate CG is added when a shift is needed. Example: eccentricity (10, 0)
                // with plate CG (2, -3) gives a pivot of (12, -3).
                if (IsCustomBP == false && IsCustomAnchorLayout == false)
                {
                    oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX;
                    oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY;

                    if (IsEccentricityShiftNeeded)
                    {
                        oEccentric.X = oEccentric.X + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                        oEccentric.Y = oEccentric.Y + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                    }
                }
                else if (IsCustomBP == true)
                {
                    // Custom plate with the standard anchor layout. In the sub-branches below, an
                    // axis is changed only when its rounded absolute eccentricity differs from the
                    // rounded plate CG on that axis; otherwise that axis keeps the anchor CG
                    // value.
                    if (IsCustomAnchorLayout == false)
                    {
                        if (IsEccentricityShiftNeeded == true)
                        {
                            // A plate CG that is null or exactly (0, 0) skips every adjustment
                            // here, leaving the pivot at the anchor CG.
                            if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG != null && (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X != 0 || Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y != 0))
                            {
                                // Both outcomes of this test run the same per-axis steps, so the
                                // pivot depends only on the rounded comparisons inside.
                                if (Globals.Default.PlateAndAnchorData.holeData.dEccentricInX != oEccentric.X && Globals.Default.PlateAndAnchorData.holeData.dEccentricInY != oEccentric.Y)
                                {
                                    // Both sign cases give the eccentricity minus the size of the
                                    // plate CG: eccentricity 10 with CG 4 gives 10 - 4 = 6, and
                                    // with CG -4 gives 10 + (-4) = 6. The test works to two
                                    // decimals, so eccentricity 5.004 against CG 5.0 rounds to
                                    // 5.00 on both sides and the axis is left as the anchor CG.
                                    if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                    {
                                        if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                        {
                                            oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                        else
                                        {
                                            oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                    }
                                    // The Y axis follows the same rule independently of X, so one
                                    // axis can move while the other keeps the anchor CG value.
                                    if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                    {
                                        if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                        {
                                            oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                        else
                                        {
                                            oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                    }
                                }
                                else
                                {
                                    if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                    {
                                        if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                        {
                                            oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                        else
                                        {
                                            oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                        }
                                    }
                                    if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                    {
                                        if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                        {
                                            oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                        else
                                        {
                                            oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no shift needed, the same per-axis rule applies without the
                            // zero check on the plate CG. With a CG of 0 on an axis, any
                            // eccentricity that does not round to 0.00 is used as is, since
                            // subtracting 0 leaves it unchanged.
                            if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                            {
                                if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                {
                                    oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                }
                                else
                                {
                                    oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                }
                            }
                            if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                            {
                                if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                {
                                    oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                }
                                else
                                {
                                    oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Custom plate and custom anchor layout: a null or zero plate CG leaves
                        // the pivot at the anchor CG.
                        if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG != null && (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X != 0 || Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y != 0))
                        {
                            // Here the hole eccentricity is compared with the rounded absolute
                            // anchor CG on both axes. When both differ, the anchor CG itself is
                            // offset, not the eccentricity.
                            if (Globals.Default.PlateAndAnchorData.holeData.dEccentricInX != Math.Round(Math.Abs(oEccentric.X), 2) && Globals.Default.PlateAndAnchorData.holeData.dEccentricInY != Math.Round(Math.Abs(oEccentric.Y), 2))
                            {
                                // The anchor CG on this axis loses the size of the plate CG, for
                                // example anchor CG X 8 with plate CG X -3 gives 8 + (-3) = 5.
                                if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                {
                                    if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                    {
                                        oEccentric.X = oEccentric.X - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                    else
                                    {
                                        oEccentric.X = oEccentric.X + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                }
                                if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                {
                                    if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                    {
                                        oEccentric.Y = oEccentric.Y - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                    else
                                    {
                                        oEccentric.Y = oEccentric.Y + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                }
                            }
                            else if (IsEccentricityShiftNeeded == false)
                            {
                                // Reached when at least one axis of the eccentricity equals the
                                // rounded absolute anchor CG and no shift is needed. The pivot is
                                // then built from the eccentricity minus the size of the plate CG,
                                // as in the custom-plate case. When a shift is needed on this
                                // path, the pivot stays at the anchor CG.
                                if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInX), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X, 2))
                                {
                                    if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                    {
                                        oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                    else
                                    {
                                        oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                    }
                                }
                                if (Math.Round(Math.Abs(Globals.Default.PlateAndAnchorData.holeData.dEccentricInY), 2) != Math.Round(Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y, 2))
                                {
                                    if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                    {
                                        oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                    else
                                    {
                                        oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (IsCustomBP == false && IsCustomAnchorLayout == true)
                {
                    // Standard plate with a custom anchor layout: when a shift is needed and the
                    // plate CG is non-zero, the pivot is the eccentricity plus the size of the
                    // plate CG on each axis. Otherwise, with a shift needed, it stays at the
                    // anchor CG.
                    if (IsEccentricityShiftNeeded == true)
                    {
                        if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG != null && (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X != 0 || Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y != 0))
                        {
                            // Eccentricity 10 with CG 4 gives 14, and with CG -4 gives 10 - (-4) =
                            // 14 as well.
                            if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                            {
                                oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                            }
                            else
                            {
                                oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                            }
                            if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                            {
                                oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY + Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                            }
                            else
                            {
                                oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY - Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                            }
                        }
                    }
                    else
                    {
                        // With no shift needed, the pivot is the raw eccentricity with no plate CG
                        // added.
                        oEccentric.X = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX;
                        oEccentric.Y = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY;
                    }
                }

                // Points are read in index order, so the rotated list keeps the original order and
                // each point's index.
                for (int iCount = 0; iCount < TempAnchorPointsList.Count; iCount++)
                {
                    // RotatePoint receives -Angle, so a positive Angle here turns the points the
                    // opposite way to a positive angle passed straight to RotatePoint.
                    pointList.Add(RotatePoint(-Angle, TempAnchorPointsList[iCount], oEccentric));
                }

                // Clearing and refilling keeps the same list instance, so other code holding
                // TempAnchorPointsList sees the rotated points. An empty list stays empty.
                TempAnchorPointsList.Clear();
                TempAnchorPointsList.AddRange(pointList);
            }
            catch (Exception ex)
            {
                // The logged text names DrawRotatedMatrixPoints rather than RotateMatrixPoints, so
                // that is the text to search for in the log.
                Log.WriteLog("Error in function DrawRotatedMatrixPoints", LogType.ERROR, ex);
                // The dialog offers only Ok, and the method then returns normally, leaving
                // TempAnchorPointsList as it was before the failure if the failure happened before
                // the Clear.
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SaveError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Warning);
            }
        }

 
        #endregion
    }
}
