/*
 * Moves anchor positions in an Eyeshot viewport to match a typed dimension value, then rebuilds
 * everything drawn from those positions. RealignAnchorPoints changes the point objects in
 * TempAnchorPatternPointList in place. That list therefore carries the layout from one edit to the
 * next, and each call starts from what the previous one left. After the move, the method deletes
 * the anchor, anchor-to-anchor dimension and constant-tagged entities from CurrentViewPort. It
 * then derives AnchorPatternPointList from the moved points, and only after that draws the base,
 * anchors and dimensions again, so every drawing call reads the new layout. Global values are
 * stored and the validations run last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Linq.Expressions;




using System.Drawing;
using System.Windows.Interop;

using Geom = devDept.Geometry;
using Graph = devDept.Graphics;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region "Realign Anchor Points"

        /// <summary>
        /// Applies an edited dimension value to the anchor layout. The difference between the new
        /// value and the dimension's current Distance is split in half and applied along one axis
        /// to the points in TempAnchorPatternPointList, which are changed in place. The concrete
        /// base, anchors and dimensions are then rebuilt, and the plate and eccentricity checks run
        /// again. Example: Distance 6 between extension points at Y = -3 and Y = 3 with a new value
        /// of 8 gives amtChange = 2, so each side moves by 1 and the points end at -4 and 4, making
        /// the span read 8. The extension points decide which axis moves and which points go up or
        /// down; each branch below states its rule.
        /// </summary>
        public void RealignAnchorPoints(double NewDimensionValue, LinearDim dimension)
        {
            // Any exception is logged and swallowed, so a caller never sees a failure. Coordinates
            // already moved before the failure stay moved in TempAnchorPatternPointList even when
            // the viewport was not rebuilt.
            try
            {
                #region Local Variables

                // ymin and ymax name the two extension-line coordinates by distance from zero, not
                // by signed value. When both are negative, ymin is the larger signed number
                // (nearer zero) and ymax the smaller. In the mixed-sign cases ymin keeps its sign
                // and can be negative. They are read only by the comparisons inside the loops.
                double ymax = 0.0;
                // Both start at 0.0, and every sign case below assigns both before its loop runs,
                // so no value carries over between cases. When no case matches, as with two
                // extension points at Y = 0, they stay at 0.0 and no loop reads them.
                double ymin = 0.0;

                // xmin and xmax follow the same nearer-to-zero / farther-from-zero rule as ymin
                // and ymax, for dimensions that move X.
                double xmax = 0.0;
                // Only the horizontal branch and the EdgeYPlusAnchor2Anchor branch assign xmin and
                // xmax. An edit that moves Y coordinates leaves both at 0.0 and never reads them.
                double xmin = 0.0;

                // A selected dimension takes precedence over the one passed in; the dimension
                // argument is used only when SelectedDim is null. Distance, ExtLine1, ExtLine2 and
                // LineTypeName are all read from whichever one wins, so NewDimensionValue has to
                // be meant for that dimension.
                LinearDim curDim = dimension;
                // If SelectedDim and dimension are both null, curDim is null and reading
                // curDim.Distance below throws. The catch then logs it before any point moves or
                // any entity is removed. This method never clears SelectedDim, so once it is set
                // it stays in force for later calls until other code changes it.
                if (SelectedDim != null)
                {
                    curDim = SelectedDim;
                }

                // Signed change to apply, equal to NewDimensionValue - Distance. With Distance 10,
                // a new value of 14 gives +4 and a new value of 6 gives -4. Each side of the axis
                // later moves by half of this, so the span between two points on opposite sides
                // changes by the full amount.
                double amtChange = 0.0;
                // When the two values are equal, or either is NaN, amtChange stays 0. Every point
                // is still visited but keeps its coordinate, and the viewport is still rebuilt and
                // validated.
                if (NewDimensionValue < curDim.Distance)
                {
                    // Example: Distance 9 and a new value of 5.5 give -(9 - 5.5) = -3.5, so each
                    // side later moves by -1.75 and the extension points end 3.5 closer. A
                    // negative new value is not rejected. Distance 4 and a new value of -2 give -6
                    // and a half of -3, so points at Y = -2 and 2 become 1 and -1 and swap sides.
                    amtChange = -(curDim.Distance - NewDimensionValue);
                }
                else if (NewDimensionValue > curDim.Distance)
                {
                    // Example: Distance 4.5 and a new value of 7 give 2.5, and each side moves by
                    // 1.25. Nothing caps the value, so an infinite NewDimensionValue passes this
                    // test, makes amtChange infinite, and sends every moved coordinate to
                    // infinity.
                    amtChange = (NewDimensionValue - curDim.Distance);
                }
                // Filled just before the redraw with the viewport entities that are deleted and
                // drawn again.
                List<Entity> lstObjects;
                #endregion
                #region Realigning Anchor Points

                // A dimension whose extension points share an X measures along Y, so this branch
                // moves only Y coordinates. The test is an exact floating-point comparison and
                // runs before the horizontal test, so a dimension whose two extension points
                // coincide is handled here. When neither X nor Y match, the dimension's
                // LineTypeName picks the axis further down.
                if (curDim.ExtLine1.X == curDim.ExtLine2.X)
                {
                    // Cases are picked by the sign of each extension Y, starting with both below
                    // zero. When both are exactly zero no case matches and no point moves, though
                    // the redraw below still runs.
                    if ((curDim.ExtLine1.Y < 0) && (curDim.ExtLine2.Y < 0))
                    {
                        // ymin takes the extension Y nearer zero (the larger of two negatives) and
                        // ymax the farther one. Example: extension Y at -2 and -5 gives ymin = -2,
                        // ymax = -5.
                        if (curDim.ExtLine2.Y < curDim.ExtLine1.Y)
                        {
                            // Reached when ExtLine2.Y is the more negative of the two. Example:
                            // ExtLine1.Y = -1.5 and ExtLine2.Y = -4 give ymin = -1.5 and ymax =
                            // -4.
                            ymin = curDim.ExtLine1.Y;
                            ymax = curDim.ExtLine2.Y;
                        }
                        else
                        {
                            // Reached when ExtLine1.Y is the more negative, or when both are
                            // equal. Example: -4 and -1.5 give ymin = -1.5 and ymax = -4, while -3
                            // and -3 give ymin = ymax = -3.
                            ymin = curDim.ExtLine2.Y;
                            ymax = curDim.ExtLine1.Y;
                        }


                        // Each point is visited once and, through the else-if chains, moved at
                        // most once. TempAnchorPatternPointList[i].Y is assigned directly, which
                        // compiles only for reference-type elements, so the stored point objects
                        // themselves change and anything else holding them sees the new values.
                        for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                        {
                            // Every point at or above zero ends up moved by +amtChange/2 here,
                            // whichever comparison against ymin matches.
                            if (TempAnchorPatternPointList[i].Y >= 0)
                            {
                                // Negating a non-negative Y gives a value at or below zero, which
                                // is compared with the negative ymin. Example with ymin = -2: Y =
                                // 2 gives -2 and matches here. Y = 1 gives -1 and takes the >
                                // test, and Y = 5 gives -5 and takes the < test. All three add
                                // amtChange/2.
                                if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // Y has not been written yet on this pass, so the inner
                                        // test above saw the same value as the outer test, and
                                        // this is the addition that runs.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                {
                                    // Example: ymin = -2, ymax = -5, Distance 3 and a new value of
                                    // 1. amtChange is -2 and half is -1, so a point at Y = 4
                                    // becomes 3. It shifts the same way as the inner line at -2,
                                    // which becomes -3, while -5 becomes -4.
                                    TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                }
                                else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                            else if (TempAnchorPatternPointList[i].Y < 0)
                            {
                                // Negative points are split at ymin, the inner extension line.
                                // Points at ymin or between it and zero move by +amtChange/2, and
                                // points beyond it move by -amtChange/2. Example with ymin = -2,
                                // ymax = -5, Distance 3 and new value 5: half is 1, so -2 becomes
                                // -1 and -5 becomes -6, and the span reads 5. The equality test is
                                // exact, so a point a rounding step above ymin takes the > branch
                                // with the same result, while one a step below takes the < branch
                                // and moves the other way.
                                if ((TempAnchorPatternPointList[i].Y) == ymin)
                                {
                                    // Example with a shrink: ymin = -2, ymax = -5, Distance 3 and
                                    // a new value of 2. Half is -0.5, so -2 becomes -2.5 here and
                                    // -5 becomes -4.5 at the < test, and the span reads 2.
                                    TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                {
                                    // Points strictly between ymin and zero take the same shift as
                                    // the inner line, so their gap to it is kept. Example: -1 with
                                    // ymin = -2 and half 1 becomes 0, and the next edit treats it
                                    // as non-negative.
                                    TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                {
                                    // Every point beyond ymin subtracts, not only the one at ymax.
                                    // Example: rows at -2, -5 and -8 with ymin = -2, ymax = -5 and
                                    // half 1 end at -1, -6 and -9, so the gap between the two
                                    // outer rows stays 3.
                                    TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.Y > 0) && (curDim.ExtLine2.Y > 0))
                    {
                        // Both extension points above zero: ymin takes the smaller Y (nearer zero)
                        // and ymax the larger. Example: extension Y at 5 and 2 gives ymin = 2,
                        // ymax = 5.
                        if (curDim.ExtLine2.Y < curDim.ExtLine1.Y)
                        {
                            // ExtLine1.Y is the larger value here. Example: 6 and 2.5 give ymin =
                            // 2.5 and ymax = 6.
                            ymin = curDim.ExtLine2.Y;
                            ymax = curDim.ExtLine1.Y;
                        }
                        else
                        {
                            // Also taken when the two Y values are equal, which leaves ymin and
                            // ymax holding the same value.
                            ymin = curDim.ExtLine1.Y;
                            ymax = curDim.ExtLine2.Y;
                        }

                        // In this case a non-negative point at or below ymin (between zero and
                        // the nearer extension point) moves by -amtChange/2, every point above
                        // ymin by +amtChange/2, and every negative point by -amtChange/2. Example
                        // with ymin = 2, ymax = 5, Distance 3 and new value 5: half is 1, so 2
                        // becomes 1 and 5 becomes 6, and the span reads 5.
                        for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                        {
                            // A point at exactly zero enters this block and subtracts, because it
                            // is below ymin. Example: ymin = 2 and half 1 turn 0 into -1, so the
                            // next edit treats that point as negative.
                            if (TempAnchorPatternPointList[i].Y >= 0)
                            {
                                // ymin and the points below it take the downward move. With ymin
                                // = 2, a point at 2.0000001 falls through to the next branch and
                                // moves up instead.
                                if ((TempAnchorPatternPointList[i].Y) == ymin)
                                {
                                    TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // Example with a shrink: ymin = 2, ymax = 5, Distance 3
                                        // and a new value of 1. Half is -1, so 5 becomes 4 here,
                                        // while 2, matched two tests up, becomes 3, and the span
                                        // reads 1.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                                else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                {
                                    // Points between zero and ymin move with it. Example: rows at
                                    // 1, 2 and 5 with ymin = 2 and half 0.5 end at 0.5, 1.5 and
                                    // 5.5. The gap from 1 to 2 is kept, and the gap from 2 to 5
                                    // grows to 4.
                                    TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                }
                                else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                            else if (TempAnchorPatternPointList[i].Y < 0)
                            {
                                // For negative points every branch below ends in a subtraction, so
                                // all of them move by -amtChange/2.
                                if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // Example: ymin = 2 and a point at Y = -2. The negation
                                        // matches, and with half 1 the point becomes -3, moving
                                        // the same way as the point at 2, which becomes 1.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                {
                                    // A negative point smaller in size than ymin also subtracts.
                                    // Example: -1 with ymin = 2 and half 1 becomes -2.
                                    TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.Y < 0) && (curDim.ExtLine2.Y > 0))
                    {
                        // Extension points lie on opposite sides, with ExtLine1 below zero. ymin
                        // is set to whichever extension Y is nearer zero, keeping its sign; when
                        // both are equally far, the else branch runs with ymin = ExtLine1.Y. Both
                        // sub-branches give the same result: points at or above zero move by
                        // +amtChange/2 and points below zero move by -amtChange/2.
                        if (curDim.ExtLine2.Y < -(curDim.ExtLine1.Y))
                        {
                            // ExtLine2.Y is strictly nearer zero here. Example: ExtLine1.Y = -6
                            // and ExtLine2.Y = 1.5 give ymin = 1.5 and ymax = -6.
                            ymin = curDim.ExtLine2.Y;
                            ymax = curDim.ExtLine1.Y;

                            // Example: extension Y at -4 and 3, Distance 7, new value 9. Half is
                            // 1, so 3 becomes 4 and -4 becomes -5, and the span reads 9. Every
                            // non-negative point moves up and every negative point moves down,
                            // whichever comparison matches.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                // Example: rows at -4, 0 and 3 with half 1 end at -5, 1 and 4. The
                                // row at zero follows the positive side, so its gap to -4 grows
                                // from 4 to 6 while its gap to 3 stays 3.
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Non-negative points below ymin also add. Example: ymin =
                                        // 3 with Distance 7 and a new value of 6 gives half -0.5,
                                        // so 1 becomes 0.5 and 3, matched above, becomes 2.5.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        // A negative point that mirrors ymin matches here.
                                        // Example: ymin = 3 and Y = -3 with half 1 gives -4.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Negative points smaller in size than ymin also subtract.
                                        // Example: -2 with ymin = 3 and half 2 becomes -4.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as far from zero as ExtLine2, so ymin here is
                            // the negative extension Y. Example: extension Y at -3 and 3 land here
                            // with ymin = -3 and ymax = 3; with Distance 6 and a new value of 8
                            // they become -4 and 4.
                            ymin = curDim.ExtLine1.Y;
                            // ymax keeps the positive ExtLine2.Y. Example: ExtLine1.Y = -2 and
                            // ExtLine2.Y = 5 also land here, since 5 is not below 2, giving ymin =
                            // -2 and ymax = 5.
                            ymax = curDim.ExtLine2.Y;

                            // Same net rule as the sub-branch above: non-negative points move by
                            // +amtChange/2 and negative points by -amtChange/2.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // ymin is negative here, so a non-negative point that mirrors
                                    // it matches. With ymin = -2, Y = 2 matches, Y = 1 gives -1
                                    // and takes the > test, and Y = 4 gives -4 and takes the <
                                    // test. Each adds.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Example: ExtLine1.Y = -2, ExtLine2.Y = 5, Distance 7 and
                                        // a new value of 10. Half is 1.5, so 5 becomes 6.5 here
                                        // and -2 becomes -3.5 below, and the span reads 10.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        // The negative extension point lands here. Example: ymin =
                                        // -3 and ymax = 3 with Distance 6 and a new value of 4
                                        // give half -1, so -3 becomes -2 and 3 becomes 2.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Negative points beyond ymin also subtract, so the whole
                                        // negative side shifts together. Example: -5 with ymin =
                                        // -2 and half 1 becomes -6.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.Y > 0) && (curDim.ExtLine2.Y < 0))
                    {
                        // Extension points on opposite sides, with ExtLine1 above zero. ymin again
                        // takes the extension Y nearer zero with its sign, and equal distances go
                        // to the else branch with ymin = ExtLine1.Y. Both sub-branches move
                        // non-negative points by +amtChange/2 and negative points by -amtChange/2.
                        if (-(curDim.ExtLine2.Y) < curDim.ExtLine1.Y)
                        {
                            // ymin takes the negative ExtLine2.Y only when it is strictly nearer
                            // zero. Example: 5 and -2 give ymin = -2 and ymax = 5, while 2 and -5,
                            // or 3 and -3, go to the else branch.
                            ymin = curDim.ExtLine2.Y;
                            ymax = curDim.ExtLine1.Y;

                            // Example: extension Y at 5 and -2, Distance 7, new value 5. amtChange
                            // is -2 and half is -1, so 5 becomes 4 and -2 becomes -1, and the span
                            // reads 5.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // ymin is negative, so the non-negative point that mirrors it
                                    // matches. Example: ymin = -2 and Y = 2 adds amtChange/2, so
                                    // with half 1 it becomes 3.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Non-negative points whose negation lies below ymin also
                                        // add. Example: ymin = -2 and half 0.5 turn Y = 3 into
                                        // 3.5.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }

                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // The negative extension point matches here and subtracts.
                                    // Example: ymin = -2 and half 0.25 give -2.25.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Negative points farther out than ymin also subtract.
                                        // Example: -6 with ymin = -2 and half 1 becomes -7.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as far from zero as ExtLine2, so ymin is the
                            // positive extension Y and ymax the negative one.
                            ymin = curDim.ExtLine1.Y;
                            // ymax keeps the negative ExtLine2.Y. Example: ExtLine1.Y = 2 and
                            // ExtLine2.Y = -5 give ymin = 2 and ymax = -5.
                            ymax = curDim.ExtLine2.Y;

                            // Every branch for a non-negative point adds amtChange/2 and every
                            // branch for a negative point subtracts it.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // Example: ExtLine1.Y = 2, ExtLine2.Y = -5, Distance 7 and a
                                    // new value of 9. Half is 1, so 2 matches here and becomes 3,
                                    // -5 becomes -6 further down, and the span reads 9.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Points between zero and ymin also add. Example: 1 with
                                        // ymin = 2 keeps its gap of 1 to the extension point at 2,
                                        // whatever the half is.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // A negative point that mirrors ymin matches and subtracts.
                                    // Example: -2 with ymin = 2 and half 1 becomes -3.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Negative points smaller in size than ymin subtract.
                                        // Example: -1 with ymin = 2 and half 1 becomes -2.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.Y != 0) && (curDim.ExtLine2.Y == 0))
                    {
                        // Only ExtLine2 lies on zero. In both sub-cases positive points move by
                        // +amtChange/2 and negative points by -amtChange/2, and a point at exactly
                        // zero moves opposite to the nonzero extension line.
                        if (curDim.ExtLine1.Y < 0)
                        {
                            // ymin is the zero line and ymax the negative extension Y. Example:
                            // extension Y at -4 and 0, Distance 4, new value 6. Half is 1, so -4
                            // becomes -5 and 0 becomes 1, and the span reads 6.
                            ymin = curDim.ExtLine2.Y;
                            // ymin holds 0.0, read from ExtLine2.Y, and ymax holds the negative
                            // ExtLine1.Y.
                            ymax = curDim.ExtLine1.Y;

                            // Points are visited in list order, but each move reads only that
                            // point's own coordinate, so reordering the list gives the same
                            // result.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // A point at exactly zero matches ymin and adds. Example:
                                    // Distance 4 and a new value of 2 give half -1, so 0 becomes
                                    // -1 and -4 becomes -3, and the span reads 2.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        // Positive points land here and add. Example: a row at 2.5
                                        // with half 1 becomes 3.5, keeping its gap to the zero
                                        // row.
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // A negative Y has a positive negation, which is larger than
                                    // ymin = 0, so this test fails, the > test catches it, and it
                                    // subtracts. Example: -2.5 with half 0.5 becomes -3.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is positive here, so ymin is that positive Y and ymax is
                            // zero. A point at exactly zero matches ymax and moves down; other
                            // non-negative points take the -Y < ymin branch and move up. Negative
                            // points likewise take Y < ymin and move down.
                            ymin = curDim.ExtLine1.Y;
                            // ymax holds 0.0 from ExtLine2.Y, so the first test in the loop
                            // catches exactly the points at zero.
                            ymax = curDim.ExtLine2.Y;

                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // Example: ExtLine1.Y = 3, ExtLine2.Y = 0, Distance 3 and a
                                    // new value of 5. Half is 1, so 0 becomes -1 here, 3 becomes 4
                                    // at the -Y < ymin test, and the span reads 5.
                                    if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Every positive point lands here, since its negation is
                                        // below the positive ymin. Example: rows at 1.5 and 3 with
                                        // half 0.5 become 2 and 3.5.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // ymin is positive, so a negative Y fails this test and the >
                                    // test, then subtracts at the < test. Example: -2 with half 1
                                    // becomes -3.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                }
                            }
                        }

                    }
                    else if ((curDim.ExtLine1.Y == 0) && (curDim.ExtLine2.Y != 0))
                    {
                        // Only ExtLine1 lies on zero. The sign of ExtLine2 decides how a point at
                        // exactly zero moves.
                        if (curDim.ExtLine2.Y < 0)
                        {
                            // ExtLine2 is negative, so ymin takes it and ymax is zero.
                            // Non-negative points, including one at zero, move by +amtChange/2,
                            // and negative points move by -amtChange/2.
                            ymin = curDim.ExtLine2.Y;
                            // ymax holds 0.0 from ExtLine1.Y, and ymin holds the negative
                            // ExtLine2.Y.
                            ymax = curDim.ExtLine1.Y;
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // Negating zero gives zero, which is above the negative ymin,
                                    // so a point at zero takes the > test. A positive point that
                                    // mirrors ymin, such as 4 with ymin = -4, matches here. Both
                                    // add.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Example: ExtLine1.Y = 0, ExtLine2.Y = -4, Distance 4 and
                                        // a new value of 6. Half is 1, so 0 becomes 1 and -4
                                        // becomes -5, and a row at 6 lands here and becomes 7.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // The negative extension point matches and subtracts. Example:
                                    // ymin = -4, Distance 4 and a new value of 3 give half -0.5,
                                    // so -4 becomes -3.5, the zero row becomes -0.5, and the span
                                    // reads 3.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        // Negative points between ymin and zero also subtract.
                                        // Example: -2 with ymin = -4 and half 1 drops to -3, while
                                        // the zero row rises to 1.
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Negative points beyond ymin subtract and keep their gap
                                        // to it. Example: -7 with ymin = -4 and half 1 becomes -8.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine2 is positive, so ymin is zero and ymax is the positive Y.
                            // This is the one vertical case where a point at exactly Y = 0 moves
                            // down by amtChange/2 rather than up. Positive points move up and
                            // negative points move down.
                            ymin = curDim.ExtLine1.Y;
                            // ymin holds 0.0 from ExtLine1.Y, and ymax holds the positive
                            // ExtLine2.Y.
                            ymax = curDim.ExtLine2.Y;

                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // Example: extension Y at 0 and 4, Distance 4, new value 6.
                                    // Half is 1, so 0 becomes -1 and 4 becomes 5, and the span
                                    // reads 6.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        // Positive points, including the extension point at ymax,
                                        // land here and add. Example: Distance 4 and a new value
                                        // of 2 give half -1, so 4 becomes 3, the zero row becomes
                                        // 1, and the span reads 2.
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // A negative Y fails the equality with ymin = 0 and subtracts
                                    // at the > test. Example: -1.5 with half 1 becomes -2.5.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                else if (curDim.ExtLine1.Y == curDim.ExtLine2.Y)
                {
                    // Horizontal dimension: the extension points share a Y, so only X coordinates
                    // move. The cases and per-point rules mirror the vertical branch above, with X
                    // for Y, xmin for ymin and xmax for ymax. This branch is reached only when the
                    // extension X values differ, since the vertical test runs first.
                    if ((curDim.ExtLine1.X < 0) && (curDim.ExtLine2.X < 0))
                    {
                        // Both extension X below zero: xmin is the one nearer zero. Example: -2
                        // and -6 give xmin = -2, xmax = -6.
                        if (curDim.ExtLine2.X < curDim.ExtLine1.X)
                        {
                            // ExtLine2.X is the more negative here. Example: ExtLine1.X = -1 and
                            // ExtLine2.X = -7 give xmin = -1 and xmax = -7.
                            xmin = curDim.ExtLine1.X;
                            xmax = curDim.ExtLine2.X;
                        }
                        else
                        {
                            // Reached when ExtLine1.X is the more negative. The two X values
                            // always differ in this branch, so there is no tie.
                            xmin = curDim.ExtLine2.X;
                            xmax = curDim.ExtLine1.X;
                        }


                        // Non-negative points move by +amtChange/2. Negative points at xmin or
                        // between it and zero also move by +amtChange/2, and those beyond xmin
                        // move by -amtChange/2. Example with xmin = -2, xmax = -6, Distance 4 and
                        // new value 2: half is -1, so -2 becomes -3 and -6 becomes -5, and the
                        // span reads 2.
                        for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                        {
                            // Every point keeps its Y in this branch, and only X is read and
                            // written. A point whose X is zero enters this block and adds, since
                            // negating it gives zero, which is above the negative xmin.
                            if (TempAnchorPatternPointList[i].X >= 0)
                            {
                                // Example with xmin = -3: X = 3 gives -3 and matches, X = 1 gives
                                // -1 and takes the > test, and X = 8 gives -8 and takes the <
                                // test. Each adds amtChange/2.
                                if ((-TempAnchorPatternPointList[i].X) == xmin)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                {
                                    // Example: xmin = -2, xmax = -6, Distance 4 and a new value of
                                    // 10. Half is 3, so a point at X = 5 becomes 8. The inner line
                                    // at -2 becomes 1 and crosses to the positive side, and -6
                                    // becomes -9.
                                    TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                }
                                else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                            else if (TempAnchorPatternPointList[i].X < 0)
                            {
                                // Only an exact match with xmin, or a value between it and zero,
                                // moves toward positive X; anything beyond xmin moves the other
                                // way.
                                if ((TempAnchorPatternPointList[i].X) == xmin)
                                {
                                    // The inner extension point lands here. Example: xmin = -3,
                                    // xmax = -5, Distance 2 and a new value of 1 give half -0.5,
                                    // so -3 becomes -3.5 and -5 becomes -4.5, and the span reads
                                    // 1.
                                    TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].X) > xmin)
                                {
                                    // Points between xmin and zero follow it. Example: -0.5 with
                                    // xmin = -2 and half 1 becomes 0.5, so the next edit treats it
                                    // as non-negative.
                                    TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].X) < xmin)
                                {
                                    // Everything beyond xmin subtracts. Example: columns at -2, -6
                                    // and -10 with half 2 end at 0, -8 and -12, so the gap between
                                    // the two outer columns stays 4.
                                    TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].X) == xmax)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.X > 0) && (curDim.ExtLine2.X > 0))
                    {
                        // Both extension X above zero: xmin is the smaller value, nearer zero.
                        if (curDim.ExtLine2.X < curDim.ExtLine1.X)
                        {
                            // ExtLine1.X is the larger value. Example: 9 and 3 give xmin = 3 and
                            // xmax = 9.
                            xmin = curDim.ExtLine2.X;
                            xmax = curDim.ExtLine1.X;
                        }
                        else
                        {
                            // Reached when ExtLine2.X is the larger. Equal values do not occur
                            // here, since the vertical test has already taken any dimension whose
                            // X values match.
                            xmin = curDim.ExtLine1.X;
                            xmax = curDim.ExtLine2.X;
                        }

                        // A non-negative point at or below xmin moves by -amtChange/2, every point
                        // above xmin by +amtChange/2, and every negative point by
                        // -amtChange/2. Example with xmin = 1, xmax = 4, Distance 3 and new value
                        // 7: half is 2, so 1 becomes -1 and 4 becomes 6, and the span reads 7. No
                        // limit is applied here, so the point at xmin crosses to the negative
                        // side.
                        for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                        {
                            // A point at X = 0 enters here, is below xmin, and subtracts. Example:
                            // xmin = 3 and half 1 turn 0 into -1.
                            if (TempAnchorPatternPointList[i].X >= 0)
                            {
                                // The inner extension point subtracts. Example: xmin = 3, xmax =
                                // 9, Distance 6 and a new value of 4 give half -1, so 3 becomes 4
                                // and 9 becomes 8, and the span reads 4.
                                if ((TempAnchorPatternPointList[i].X) == xmin)
                                {
                                    TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].X) > xmin)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // Points above xmin add. Example: 12 with half 1.5 becomes
                                        // 13.5, keeping its gap to xmax = 9, which becomes 10.5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                                else if ((TempAnchorPatternPointList[i].X) < xmin)
                                {
                                    // Points between zero and xmin subtract along with it.
                                    // Example: 1 with xmin = 3 and half 1 becomes 0.
                                    TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                }
                                else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                            else if (TempAnchorPatternPointList[i].X < 0)
                            {
                                // For negative points every branch below ends in a subtraction, so
                                // all of them move by -amtChange/2.
                                if ((-TempAnchorPatternPointList[i].X) == xmin)
                                {
                                    // A negative point that mirrors xmin matches. Example: -3 with
                                    // xmin = 3 and half 1 becomes -4.
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                                else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                {
                                    // Negative points smaller in size than xmin also subtract.
                                    // Example: -1 with xmin = 3 and half 0.5 becomes -1.5.
                                    TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                }
                                else if ((TempAnchorPatternPointList[i].X) == xmax)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.X < 0) && (curDim.ExtLine2.X > 0))
                    {
                        // Extension points on opposite sides, with ExtLine1.X negative. xmin is
                        // the extension X nearer zero, keeping its sign, and equal distances take
                        // the else branch. Both sub-branches move non-negative X by +amtChange/2
                        // and negative X by -amtChange/2.
                        if (curDim.ExtLine2.X < -(curDim.ExtLine1.X))
                        {
                            // ExtLine2.X is strictly nearer zero. Example: ExtLine1.X = -8 and
                            // ExtLine2.X = 2.5 give xmin = 2.5 and xmax = -8.
                            xmin = curDim.ExtLine2.X;
                            xmax = curDim.ExtLine1.X;//Here ExtLine1 is -ve and ExtLine2 is +ve
                            // Example: extension X at -5 and 2, Distance 7, new value 11. Half is
                            // 2, so 2 becomes 4 and -5 becomes -7, and the span reads 11.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                // A column at X = 0 enters here and adds. Example: columns at -5,
                                // 0 and 2 with half 2 end at -7, 2 and 4, so the zero column moves
                                // with the positive side.
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        // The positive extension point matches. Example: xmin = 2
                                        // and half -1 give 1.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Non-negative points below xmin add. Example: 1 with xmin
                                        // = 2 and half 0.5 becomes 1.5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // A negative point that mirrors xmin matches and subtracts.
                                    // Example: -2 with xmin = 2 and half 1 becomes -3.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Negative points smaller in size than xmin subtract.
                                        // Example: -1 with xmin = 2.5 and half 1 becomes -2.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as far from zero as ExtLine2, so xmin is the
                            // negative extension X.
                            xmin = curDim.ExtLine1.X;
                            // xmax keeps the positive ExtLine2.X. Example: -3 and 6 give xmin = -3
                            // and xmax = 6, since 6 is not below 3.
                            xmax = curDim.ExtLine2.X;

                            // Same net rule as the sub-branch above: non-negative X up by
                            // amtChange/2, negative X down by it.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // xmin is negative here, so a non-negative X that mirrors it
                                    // matches. Example with xmin = -3: X = 3 matches, X = 2 takes
                                    // the > test, and X = 6 takes the < test. All three add.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Example: ExtLine1.X = -3, ExtLine2.X = 6, Distance 9 and
                                        // a new value of 5. Half is -2, so 6 becomes 4 here and -3
                                        // becomes -1 below, and the span reads 5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        // The negative extension point lands here. Example: xmin =
                                        // -4 and half 1.5 give -5.5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Negative points beyond xmin also subtract. Example: -9
                                        // with xmin = -4 and half 1 becomes -10.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.X > 0) && (curDim.ExtLine2.X < 0))
                    {
                        // Extension points on opposite sides, with ExtLine1.X positive. The split
                        // on the nearer-zero extension and the net rule are the same: non-negative
                        // X moves up by amtChange/2 and negative X moves down by it.
                        if (-(curDim.ExtLine2.X) < curDim.ExtLine1.X)
                        {
                            // ExtLine2.X takes xmin only when it is strictly nearer zero. Example:
                            // 6 and -1 give xmin = -1 and xmax = 6.
                            xmin = curDim.ExtLine2.X;
                            xmax = curDim.ExtLine1.X;

                            // Example: extension X at 6 and -1, Distance 7, new value 9. Half is
                            // 1, so 6 becomes 7 and -1 becomes -2, and the span reads 9.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // A non-negative point that mirrors xmin matches. Example:
                                    // xmin = -1 and X = 1 adds amtChange/2.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Non-negative points whose negation lies below xmin add.
                                        // Example: xmin = -1 and X = 4 with half 0.5 give 4.5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }

                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // The negative extension point matches and subtracts. Example:
                                    // xmin = -1 and half -0.5 give -0.5.
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Negative points beyond xmin subtract. Example: -4 with
                                        // xmin = -1 and half 1 becomes -5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as far from zero as ExtLine2, so xmin is the
                            // positive extension X and xmax the negative one.
                            xmin = curDim.ExtLine1.X;
                            // xmax keeps the negative ExtLine2.X. Example: 2 and -6 give xmin = 2
                            // and xmax = -6, and 4 with -4 also lands here.
                            xmax = curDim.ExtLine2.X;

                            // Every branch for a non-negative X adds amtChange/2 and every branch
                            // for a negative X subtracts it.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // Example: ExtLine1.X = 2, ExtLine2.X = -6, Distance 8 and a
                                    // new value of 12. Half is 2, so 2 becomes 4 here and -6
                                    // becomes -8 below, and the span reads 12.
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Points between zero and xmin add. Example: 0.5 with xmin
                                        // = 2 and half 2 becomes 2.5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // A negative point that mirrors xmin matches and subtracts.
                                    // Example: -2 with xmin = 2 and half -1 becomes -1.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Negative points smaller in size than xmin subtract.
                                        // Example: -1 with xmin = 2 and half 2 becomes -3.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if ((curDim.ExtLine1.X != 0) && (curDim.ExtLine2.X == 0))
                    {
                        // Only ExtLine2.X is zero. Whichever sub-case runs, positive X moves by
                        // +amtChange/2 and negative X by -amtChange/2; X at zero moves opposite
                        // to the nonzero extension line.
                        if (curDim.ExtLine1.X < 0)
                        {
                            // xmin is zero and xmax the negative extension X. Example: extension X
                            // at -3 and 0, Distance 3, new value 1. Half is -1, so -3 becomes -2
                            // and 0 becomes -1, and the span reads 1.
                            xmin = curDim.ExtLine2.X;
                            // xmin holds 0.0 from ExtLine2.X, and xmax holds the negative
                            // ExtLine1.X.
                            xmax = curDim.ExtLine1.X;

                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // A point at X = 0 matches xmin and adds. Example: ExtLine1.X
                                    // = -3, Distance 3 and a new value of 7 give half 2, so 0
                                    // becomes 2 and -3 becomes -5, and the span reads 7.
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        // Positive X adds. Example: 4 with half 2 becomes 6,
                                        // keeping its gap to the zero column.
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // A negative X has a positive negation, larger than xmin = 0,
                                    // so it subtracts at the > test. Example: -1 with half 2
                                    // becomes -3.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // xmin is the positive ExtLine1.X and xmax is zero. X at exactly zero
                            // matches xmax and moves down; other non-negative X falls to the
                            // -X < xmin branch and moves up; negative X falls to X < xmin and
                            // moves down.
                            xmin = curDim.ExtLine1.X;
                            // xmax holds 0.0 from ExtLine2.X, so the first test in the loop
                            // catches exactly the points at zero.
                            xmax = curDim.ExtLine2.X;

                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // Example: ExtLine1.X = 5, ExtLine2.X = 0, Distance 5 and a
                                    // new value of 3. Half is -1, so 0 becomes 1 here, 5 becomes 4
                                    // at the -X < xmin test, and the span reads 3.
                                    if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Every positive X lands here. Example: 2 with half 1
                                        // becomes 3.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // xmin is positive, so a negative X fails this test and the >
                                    // test, then subtracts at X < xmin. Example: -4 with half 1
                                    // becomes -5.
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                }
                            }
                        }

                    }
                    else if ((curDim.ExtLine1.X == 0) && (curDim.ExtLine2.X != 0))
                    {
                        // Only ExtLine1.X is zero. The sign of ExtLine2.X decides how a point at
                        // exactly zero moves.
                        if (curDim.ExtLine2.X < 0)
                        {
                            // ExtLine2.X is negative: non-negative X, including zero, moves by
                            // +amtChange/2 and negative X moves by -amtChange/2.
                            xmin = curDim.ExtLine2.X;
                            // xmax holds 0.0 from ExtLine1.X, and xmin holds the negative
                            // ExtLine2.X.
                            xmax = curDim.ExtLine1.X;
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // A point at zero fails this equality because zero is above
                                    // the negative xmin, and it adds at the > test. A positive X
                                    // that mirrors xmin matches here and also adds.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Example: ExtLine1.X = 0, ExtLine2.X = -5, Distance 5 and
                                        // a new value of 8. Half is 1.5, so 0 becomes 1.5 and -5
                                        // becomes -6.5, and a column at 7 lands here and becomes
                                        // 8.5.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // The negative extension point matches and subtracts. Example:
                                    // xmin = -5 and half -2 give -3.
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        // Negative points between xmin and zero subtract. Example:
                                        // -2 with xmin = -5 and half 1 becomes -3.
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Negative points beyond xmin subtract. Example: -7 with
                                        // xmin = -5 and half 1 becomes -8.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine2.X is positive, so xmin is zero. A point at exactly X = 0
                            // moves by -amtChange/2, positive X by +amtChange/2 and negative X by
                            // -amtChange/2.
                            xmin = curDim.ExtLine1.X;
                            // xmin holds 0.0 from ExtLine1.X, and xmax holds the positive
                            // ExtLine2.X.
                            xmax = curDim.ExtLine2.X;

                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // Example: extension X at 0 and 3, Distance 3, new value 5.
                                    // Half is 1, so 0 becomes -1 and 3 becomes 4, and the span
                                    // reads 5.
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            // A point at X = 0 is the one that subtracts in this
                                            // block. Example: half -1 (Distance 3, new value 1)
                                            // turns 0 into 1 and 3 into 2, and the span reads 1.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        // Positive X adds. Example: 6 with half 1 becomes 7.
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // A negative X fails this equality with xmin = 0 and subtracts
                                    // at the > test. Example: -2 with half 1 becomes -3.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    // The extension points differ in both X and Y, so the axis comes from the
                    // dimension's LineTypeName tag instead of its geometry. A dimension carrying
                    // neither tag moves no point, though the redraw below still runs. A null
                    // LineTypeName makes Contains throw NullReferenceException, which the catch
                    // logs, so nothing is redrawn in that case.
                    if (curDim.LineTypeName.Contains("EdgeXMinusAnchor2Anchor"))
                    {
                        // A dimension tagged EdgeXMinusAnchor2Anchor moves Y coordinates, using
                        // the same sign cases and per-point rules as the vertical branch. This tag
                        // is tested first, so a name containing both tags is handled here.
                        if ((curDim.ExtLine1.Y < 0) && (curDim.ExtLine2.Y < 0))
                        {
                            // ymin takes the extension Y nearer zero (the larger of two negatives)
                            // and ymax the farther one.
                            if (curDim.ExtLine2.Y < curDim.ExtLine1.Y)
                            {
                                // Only the Y values of the extension points pick this case, and
                                // their X values, which differ here, are not read. Example:
                                // ExtLine1 at (-3, -1) and ExtLine2 at (2, -4) give ymin = -1 and
                                // ymax = -4.
                                ymin = curDim.ExtLine1.Y;
                                ymax = curDim.ExtLine2.Y;
                            }
                            else
                            {
                                // Reached when ExtLine1.Y is the more negative. The two Y values
                                // always differ in the tagged branch. Example: (1, -6) and (4, -2)
                                // give ymin = -2 and ymax = -6.
                                ymin = curDim.ExtLine2.Y;
                                ymax = curDim.ExtLine1.Y;
                            }


                            // Non-negative Y moves by +amtChange/2. Negative Y at ymin or between
                            // it and zero moves by +amtChange/2, and negative Y beyond ymin moves
                            // by -amtChange/2.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                // Every point keeps its X here, and only Y moves, as in the
                                // vertical branch, even though the extension points also differ in
                                // X.
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // Example with ymin = -1: Y = 1 matches, Y = 0.5 takes the >
                                    // test, and Y = 3 takes the < test. All three add amtChange/2.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Example: ymin = -1, ymax = -4, Distance 3 and a new
                                        // value of 5. Half is 1, so a point at Y = 2 becomes 3, -1
                                        // becomes 0 and -4 becomes -5, widening the Y gap between
                                        // the extension points to 5.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // The exact equality with ymin groups the inner extension line
                                    // with the points nearer zero, so the span between the two
                                    // extension lines changes by the full amtChange.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        // The inner extension point lands here. Example: ymin = -1
                                        // and half -0.5 give -1.5.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        // Points between ymin and zero follow it. Example: -0.4
                                        // with ymin = -1 and half 0.5 becomes 0.1.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Points beyond ymin subtract. Example: -4 with ymin = -1
                                        // and half 0.5 becomes -4.5, so its gap to -1, which
                                        // becomes -0.5, grows to 4.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.Y > 0) && (curDim.ExtLine2.Y > 0))
                        {
                            // Both extension Y above zero: ymin takes the smaller value, nearer
                            // zero.
                            if (curDim.ExtLine2.Y < curDim.ExtLine1.Y)
                            {
                                // ExtLine1.Y is the larger value. Example: (-2, 7) and (3, 1) give
                                // ymin = 1 and ymax = 7.
                                ymin = curDim.ExtLine2.Y;
                                ymax = curDim.ExtLine1.Y;
                            }
                            else
                            {
                                // Taken when ExtLine2.Y is the larger. Example: (-2, 1) and (3, 7)
                                // give ymin = 1 and ymax = 7.
                                ymin = curDim.ExtLine1.Y;
                                ymax = curDim.ExtLine2.Y;
                            }

                            // Non-negative Y at or below ymin moves by -amtChange/2, Y above
                            // ymin by +amtChange/2, and every negative Y by
                            // -amtChange/2. Example with ymin = 1, ymax = 3, Distance 2 and new
                            // value 4: half is 1, so 1 becomes 0 and 3 becomes 4, and the span
                            // reads 4.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                // A point at Y = 0 enters here, is below ymin, and subtracts.
                                // Example: ymin = 1 and half 1 turn 0 into -1.
                                if (TempAnchorPatternPointList[i].Y >= 0)
                                {
                                    // The inner extension point subtracts. Example: ymin = 1, ymax
                                    // = 7, Distance 6 and a new value of 8 give half 1, so 1
                                    // becomes 0 and 7 becomes 8, and the Y gap reads 8.
                                    if ((TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Points between zero and ymin subtract along with it.
                                        // Example: 0.5 with ymin = 1 and half -1 becomes 1.5.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].Y < 0)
                                {
                                    // For negative points every branch below ends in a
                                    // subtraction, so all of them move by -amtChange/2.
                                    if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                    {
                                        // A negative point that mirrors ymin matches and
                                        // subtracts. Example: -1 with ymin = 1 and half 2 becomes
                                        // -3.
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                    {
                                        // Negative points smaller in size than ymin also subtract.
                                        // Example: -0.5 with ymin = 1 and half 1 becomes -1.5.
                                        TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                    {
                                        if (TempAnchorPatternPointList[i].Y >= 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].Y < 0)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.Y < 0) && (curDim.ExtLine2.Y > 0))
                        {
                            // Extension points on opposite sides, with ExtLine1 negative. Both
                            // sub-branches move non-negative Y by +amtChange/2 and negative Y by
                            // -amtChange/2; they differ only in which extension is stored as ymin.
                            if (curDim.ExtLine2.Y < -(curDim.ExtLine1.Y))
                            {
                                // ymin takes the positive ExtLine2.Y only when it is strictly
                                // nearer zero. Example: (4, -5) and (-1, 2) give ymin = 2 and ymax
                                // = -5.
                                ymin = curDim.ExtLine2.Y;
                                ymax = curDim.ExtLine1.Y;

                                // Example: extension Y at -5 and 2, Distance 7, new value 5. Half
                                // is -1, so 2 becomes 1 and -5 becomes -4, and the span reads 5.
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    // Points at Y = 0 enter here and add with the positive side.
                                    // Example: rows at -5, 0 and 2 with half -1 end at -4, -1 and
                                    // 1.
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Non-negative points below ymin add. Example: 1 with
                                            // ymin = 2 and half 0.5 becomes 1.5.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // A negative point that mirrors ymin matches and
                                        // subtracts. Example: -2 with ymin = 2 and half 1 becomes
                                        // -3.
                                        if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Negative points smaller in size than ymin subtract.
                                            // Example: -1 with ymin = 2 and half -1 becomes 0, and
                                            // it joins the non-negative side for the next edit.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Equal distances from zero land here with ymin = ExtLine1.Y.
                                ymin = curDim.ExtLine1.Y;
                                // ymax keeps the positive ExtLine2.Y. Example: (3, -2) and (-1, 6)
                                // give ymin = -2 and ymax = 6. Equal sizes, such as -3 and 3, also
                                // land here.
                                ymax = curDim.ExtLine2.Y;

                                // An empty TempAnchorPatternPointList skips this loop, and the
                                // redraw below still runs with no anchor points.
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // ymin is negative here, so a non-negative Y that mirrors
                                        // it matches. Example: ymin = -2 and Y = 2 adds
                                        // amtChange/2.
                                        if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Example: ymin = -2, ymax = 6, Distance 8 and a new
                                            // value of 6. Half is -1, so 6 becomes 5 here and -2
                                            // becomes -1 below, and the Y gap reads 6.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // The negative extension point lands here and subtracts.
                                        // Example: ymin = -2 and half 2 give -4.
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Negative points beyond ymin also subtract. Example:
                                            // -5 with ymin = -2 and half 1 becomes -6.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.Y > 0) && (curDim.ExtLine2.Y < 0))
                        {
                            // Extension points on opposite sides, with ExtLine1 positive. The net
                            // rule is the same: non-negative Y moves up by amtChange/2 and
                            // negative Y moves down by it.
                            if (-(curDim.ExtLine2.Y) < curDim.ExtLine1.Y)
                            {
                                // ymin takes the negative ExtLine2.Y only when it is strictly
                                // nearer zero. Example: (2, 6) and (-4, -1) give ymin = -1 and
                                // ymax = 6.
                                ymin = curDim.ExtLine2.Y;
                                ymax = curDim.ExtLine1.Y;

                                // If TempAnchorPatternPointList is null, reading Count here
                                // throws, and the catch logs it before any entity is removed from
                                // the viewport.
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // A non-negative point that mirrors ymin matches and adds.
                                        // Example: ymin = -1 and Y = 1 with half 1 give 2.
                                        if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Non-negative points whose negation is below ymin
                                            // add. Example: Y = 6 with ymin = -1, Distance 7 and a
                                            // new value of 9 gives half 1 and ends at 7, while -1
                                            // ends at -2.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }

                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // The negative extension point matches and subtracts.
                                        // Example: ymin = -1 and half 0.5 give -1.5.
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Negative points beyond ymin subtract. Example: -3
                                            // with ymin = -1 and half 0.5 becomes -3.5.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // ExtLine1 is at least as far from zero as ExtLine2, so ymin is
                                // the positive extension Y.
                                ymin = curDim.ExtLine1.Y;
                                // ymax keeps the negative ExtLine2.Y. Example: (0.5, 2) and (-3,
                                // -7) give ymin = 2 and ymax = -7.
                                ymax = curDim.ExtLine2.Y;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // Example: ymin = 2, ymax = -7, Distance 9 and a new value
                                        // of 5. Half is -2, so 2 becomes 0 here and -7 becomes -5
                                        // below, and the Y gap reads 5.
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Points between zero and ymin add. Example: 1 with
                                            // ymin = 2 and half -2 becomes -1 and crosses to the
                                            // negative side.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // A negative point that mirrors ymin matches and
                                        // subtracts. Example: -2 with ymin = 2 and half 1 becomes
                                        // -3.
                                        if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Negative points smaller in size than ymin subtract.
                                            // Example: -1 with ymin = 2 and half 1 becomes -2.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.Y != 0) && (curDim.ExtLine2.Y == 0))
                        {
                            // Only ExtLine2.Y is zero. In both sub-branches positive Y moves by
                            // +amtChange/2 and negative Y by -amtChange/2; Y at zero moves
                            // opposite to the nonzero extension line.
                            if (curDim.ExtLine1.Y < 0)
                            {
                                // ymin holds 0.0 from ExtLine2.Y, and ymax holds the negative
                                // ExtLine1.Y. Example: (2, -3) and (5, 0) land here.
                                ymin = curDim.ExtLine2.Y;
                                ymax = curDim.ExtLine1.Y;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // A point at Y = 0 matches and adds. Example: ymax = -3,
                                        // Distance 3 and a new value of 5 give half 1, so 0
                                        // becomes 1 and -3 becomes -4, and the Y gap reads 5.
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            // Positive points add. Example: 2 with half 1 becomes
                                            // 3.
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // A negative Y has a positive negation, above ymin = 0, so
                                        // it subtracts at the > test. Example: -1 with half 1
                                        // becomes -2.
                                        if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // ymin is the positive ExtLine1.Y and ymax is zero. Y at exactly
                                // zero matches ymax and moves down; other non-negative Y falls to
                                // -Y < ymin and moves up; negative Y falls to Y < ymin and moves
                                // down.
                                ymin = curDim.ExtLine1.Y;
                                // ymax holds 0.0 from ExtLine2.Y, and ymin holds the positive
                                // ExtLine1.Y. Example: (-2, 4) and (3, 0) land here.
                                ymax = curDim.ExtLine2.Y;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // Example: ymin = 4, ymax = 0, Distance 4 and a new value
                                        // of 2. Half is -1, so 0 becomes 1 here, 4 becomes 3 at
                                        // the -Y < ymin test, and the Y gap reads 2.
                                        if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Every positive Y lands here and adds. Example: 1
                                            // with half 1 becomes 2.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // ymin is positive, so a negative Y subtracts at the Y <
                                        // ymin test. Example: -3 with half 1 becomes -4.
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                    }
                                }
                            }

                        }
                        else if ((curDim.ExtLine1.Y == 0) && (curDim.ExtLine2.Y != 0))
                        {
                            // Only ExtLine1.Y is zero. The sign of ExtLine2.Y decides how a point
                            // at exactly zero moves.
                            if (curDim.ExtLine2.Y < 0)
                            {
                                // ExtLine2.Y is negative: non-negative Y moves up by amtChange/2
                                // and negative Y moves down by it.
                                ymin = curDim.ExtLine2.Y;
                                // ymax holds 0.0 from ExtLine1.Y, and ymin holds the negative
                                // ExtLine2.Y. Example: (1, 0) and (-4, -2) land here.
                                ymax = curDim.ExtLine1.Y;
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // A point at zero takes the > test, because zero is above
                                        // the negative ymin. A positive Y that mirrors ymin
                                        // matches here. Both add.
                                        if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Example: ymin = -2, Distance 2 and a new value of 5.
                                            // Half is 1.5, so 0 becomes 1.5 and -2 becomes -3.5,
                                            // and a row at 3 lands here and becomes 4.5.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // The negative extension point matches and subtracts.
                                        // Example: ymin = -2 and half -0.5 give -1.5.
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            // Negative points between ymin and zero subtract.
                                            // Example: -1 with ymin = -2 and half 1 becomes -2.
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            // Negative points beyond ymin subtract. Example: -5
                                            // with ymin = -2 and half 1 becomes -6.
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // ExtLine2.Y is positive, so ymin is zero. A point at exactly Y =
                                // 0 moves down by amtChange/2, while other non-negative Y moves up
                                // and negative Y moves down.
                                ymin = curDim.ExtLine1.Y;
                                // ymin holds 0.0 from ExtLine1.Y, and ymax holds the positive
                                // ExtLine2.Y. Example: (4, 0) and (-1, 2) land here.
                                ymax = curDim.ExtLine2.Y;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].Y >= 0)
                                    {
                                        // Example: extension Y at 0 and 2, Distance 2, new value
                                        // 6. Half is 2, so 0 becomes -2 and 2 becomes 4, and the
                                        // span reads 6.
                                        if ((TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                // A point at Y = 0 subtracts here. Example: half
                                                // -0.5 (Distance 2, new value 1) turns 0 into 0.5
                                                // and 2 into 1.5, and the Y gap reads 1.
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            // Positive Y adds. Example: a row at 5 with half 2
                                            // becomes 7.
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].Y < 0)
                                    {
                                        // A negative Y fails the equality with ymin = 0 and
                                        // subtracts at the > test. Example: -3 with half 2 becomes
                                        // -5.
                                        if ((-TempAnchorPatternPointList[i].Y) == ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) > ymin)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].Y) < ymin)
                                        {
                                            TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].Y) == ymax)
                                        {
                                            if (TempAnchorPatternPointList[i].Y >= 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].Y < 0)
                                            {
                                                TempAnchorPatternPointList[i].Y = (TempAnchorPatternPointList[i].Y) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (curDim.LineTypeName.Contains("EdgeYPlusAnchor2Anchor"))
                    {
                        // A dimension tagged EdgeYPlusAnchor2Anchor, and not also
                        // EdgeXMinusAnchor2Anchor, moves X coordinates with the same cases and
                        // rules as the horizontal branch.
                        if ((curDim.ExtLine1.X < 0) && (curDim.ExtLine2.X < 0))
                        {
                            // xmin takes the extension X nearer zero (the larger of two negatives)
                            // and xmax the farther one.
                            if (curDim.ExtLine2.X < curDim.ExtLine1.X)
                            {
                                // Only the X values of the extension points pick this case, and
                                // their Y values are not read. Example: ExtLine1 at (-1, 2) and
                                // ExtLine2 at (-5, -3) give xmin = -1 and xmax = -5.
                                xmin = curDim.ExtLine1.X;
                                xmax = curDim.ExtLine2.X;
                            }
                            else
                            {
                                // Reached when ExtLine1.X is the more negative. Example: (-6, 0)
                                // and (-2, 4) give xmin = -2 and xmax = -6.
                                xmin = curDim.ExtLine2.X;
                                xmax = curDim.ExtLine1.X;
                            }


                            // Non-negative X moves by +amtChange/2. Negative X at xmin or between
                            // it and zero moves by +amtChange/2, and negative X beyond xmin moves
                            // by -amtChange/2.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                // Every point keeps its Y here, and only X moves, as in the
                                // horizontal branch.
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // Example with xmin = -2: X = 2 matches, X = 1 takes the >
                                    // test, and X = 4 takes the < test. Each adds amtChange/2.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Example: xmin = -2, xmax = -6, Distance 4 and a new
                                        // value of 6. Half is 1, so X = 3 becomes 4, -2 becomes -1
                                        // and -6 becomes -7, and the X gap reads 6.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        // The inner extension point lands here. Example: xmin = -2
                                        // and half -1 give -3.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        // Points between xmin and zero follow it. Example: -1 with
                                        // xmin = -2 and half 1 becomes 0.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Points beyond xmin subtract. Example: -9 with xmin = -2
                                        // and half 1 becomes -10.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.X > 0) && (curDim.ExtLine2.X > 0))
                        {
                            // Both extension X above zero: xmin takes the smaller value, nearer
                            // zero.
                            if (curDim.ExtLine2.X < curDim.ExtLine1.X)
                            {
                                // ExtLine1.X is the larger value. Example: (8, 1) and (2, 5) give
                                // xmin = 2 and xmax = 8.
                                xmin = curDim.ExtLine2.X;
                                xmax = curDim.ExtLine1.X;
                            }
                            else
                            {
                                // Taken when ExtLine2.X is the larger. Example: (2, 5) and (8, 1)
                                // give xmin = 2 and xmax = 8.
                                xmin = curDim.ExtLine1.X;
                                xmax = curDim.ExtLine2.X;
                            }

                            // Non-negative X at or below xmin moves by -amtChange/2, X above
                            // xmin by +amtChange/2, and every negative X by
                            // -amtChange/2.
                            for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                            {
                                // A point at X = 0 enters here and subtracts, since it is below
                                // xmin. Example: xmin = 2 and half 0.5 turn 0 into -0.5.
                                if (TempAnchorPatternPointList[i].X >= 0)
                                {
                                    // The inner extension point subtracts. Example: xmin = 2, xmax
                                    // = 8, Distance 6 and a new value of 10 give half 2, so 2
                                    // becomes 0 and 8 becomes 10, and the X gap reads 10.
                                    if ((TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Points between zero and xmin subtract along with it.
                                        // Example: 1 with xmin = 2 and half 2 becomes -1.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                                else if (TempAnchorPatternPointList[i].X < 0)
                                {
                                    // A negative point that mirrors xmin matches and subtracts.
                                    // Example: -2 with xmin = 2 and half 1 becomes -3.
                                    if ((-TempAnchorPatternPointList[i].X) == xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                    {
                                        // Negative points smaller in size than xmin subtract.
                                        // Example: -1 with xmin = 2 and half -1 becomes 0.
                                        TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                    }
                                    else if ((TempAnchorPatternPointList[i].X) == xmax)
                                    {
                                        if (TempAnchorPatternPointList[i].X >= 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if (TempAnchorPatternPointList[i].X < 0)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.X < 0) && (curDim.ExtLine2.X > 0))
                        {
                            // Extension points on opposite sides, with ExtLine1.X negative. Both
                            // sub-branches move non-negative X by +amtChange/2 and negative X by
                            // -amtChange/2.
                            if (curDim.ExtLine2.X < -(curDim.ExtLine1.X))
                            {
                                // ExtLine2.X takes xmin only when it is strictly nearer zero.
                                // Example: (-7, 3) and (1, -2) give xmin = 1 and xmax = -7.
                                xmin = curDim.ExtLine2.X;
                                xmax = curDim.ExtLine1.X;//Here ExtLine1 is -ve and ExtLine2 is +ve
                                // Every entry is visited once, in order. A list that holds the
                                // same point object twice moves it once for each entry, and the
                                // second visit reads the X already moved by the first.
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // The positive extension point matches and adds. Example:
                                        // xmin = 1 and half 1 give 2.
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // Non-negative points below xmin add. Example: 0.5
                                            // with xmin = 1 and half 1 becomes 1.5.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // A negative point that mirrors xmin matches and
                                        // subtracts. Example: -1 with xmin = 1 and half 1 becomes
                                        // -2.
                                        if ((-TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // Negative points smaller in size than xmin subtract.
                                            // Example: -0.5 with xmin = 1 and half -1 becomes 0.5,
                                            // and it joins the non-negative side for the next
                                            // edit.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Equal distances from zero land here with xmin = ExtLine1.X.
                                xmin = curDim.ExtLine1.X;
                                // xmax keeps the positive ExtLine2.X. Example: (-2, 1) and (7, 4)
                                // give xmin = -2 and xmax = 7.
                                xmax = curDim.ExtLine2.X;

                                // Example: xmin = -2, xmax = 7, Distance 9 and a new value of 11.
                                // Half is 1, so 7 becomes 8 and -2 becomes -3, and the X gap reads
                                // 11.
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // xmin is negative, so a non-negative X that mirrors it
                                        // matches. Example: xmin = -2 and X = 2 adds amtChange/2.
                                        if ((-TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // A non-negative X whose negation lies below xmin
                                            // adds. Example: 7 with xmin = -2 and half 1 becomes
                                            // 8.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // The negative extension point lands here. Example: xmin =
                                        // -2 and half 1 give -3.
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // Negative points beyond xmin subtract. Example: -5
                                            // with xmin = -2 and half 0.5 becomes -5.5.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.X > 0) && (curDim.ExtLine2.X < 0))
                        {
                            // Extension points on opposite sides, with ExtLine1.X positive. The
                            // net rule is the same: non-negative X moves up by amtChange/2 and
                            // negative X moves down by it.
                            if (-(curDim.ExtLine2.X) < curDim.ExtLine1.X)
                            {
                                // xmin takes the negative ExtLine2.X only when it is strictly
                                // nearer zero. Example: (5, 2) and (-2, -1) give xmin = -2 and
                                // xmax = 5.
                                xmin = curDim.ExtLine2.X;
                                xmax = curDim.ExtLine1.X;

                                // Example: xmin = -2, xmax = 5, Distance 7 and a new value of 4.
                                // Half is -1.5, so 5 becomes 3.5 and -2 becomes -0.5, and the X
                                // gap reads 4.
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // A non-negative X that mirrors xmin matches and adds.
                                        // Example: X = 2 with xmin = -2 and half 1 becomes 3.
                                        if ((-TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // A non-negative X whose negation lies below xmin
                                            // adds. Example: 4 with xmin = -2 and half 1 becomes
                                            // 5.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }

                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // The negative extension point matches and subtracts.
                                        // Example: -2 with half 1 becomes -3.
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // A negative X beyond xmin subtracts. Example: -6 with
                                            // xmin = -2 and half 1 becomes -7.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // ExtLine1 is at least as far from zero as ExtLine2, so xmin is
                                // the positive extension X.
                                xmin = curDim.ExtLine1.X;
                                // xmax keeps the negative ExtLine2.X. Example: (3, 0) and (-8, 2)
                                // give xmin = 3 and xmax = -8.
                                xmax = curDim.ExtLine2.X;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // Example: xmin = 3, xmax = -8, Distance 11 and a new
                                        // value of 13. Half is 1, so 3 becomes 4 here and -8
                                        // becomes -9 below, and the X gap reads 13.
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // Points between zero and xmin add. Example: 1 with
                                            // xmin = 3 and half 1 becomes 2.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // A negative X that mirrors xmin matches and subtracts.
                                        // Example: -3 with half 1 becomes -4.
                                        if ((-TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // A negative X smaller in size than xmin subtracts.
                                            // Example: -2 with xmin = 3 and half 1 becomes -3.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if ((curDim.ExtLine1.X != 0) && (curDim.ExtLine2.X == 0))
                        {
                            // Only ExtLine2.X is zero. Positive X moves by +amtChange/2 and
                            // negative X by -amtChange/2 in both sub-branches; X at zero moves
                            // opposite to the nonzero extension line.
                            if (curDim.ExtLine1.X < 0)
                            {
                                // xmin holds 0.0 from ExtLine2.X, and xmax holds the negative
                                // ExtLine1.X. Example: (-4, 1) and (0, 5) land here.
                                xmin = curDim.ExtLine2.X;
                                xmax = curDim.ExtLine1.X;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // A point at X = 0 matches and adds. Example: xmax = -4,
                                        // Distance 4 and a new value of 2 give half -1, so 0
                                        // becomes -1 and -4 becomes -3, and the X gap reads 2.
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            // Positive X adds. Example: 3 with half -1 becomes 2.
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // A negative X fails this equality with xmin = 0 and
                                        // subtracts at the > test. Example: -4 with half 1 becomes
                                        // -5.
                                        if ((-TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // xmin is the positive ExtLine1.X and xmax is zero, so X at zero
                                // matches xmax and moves down, other non-negative X takes
                                // -X < xmin and negative X takes X < xmin.
                                xmin = curDim.ExtLine1.X;
                                // xmax holds 0.0 from ExtLine2.X, and xmin holds the positive
                                // ExtLine1.X. Example: (6, 2) and (0, -1) land here.
                                xmax = curDim.ExtLine2.X;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // Example: xmin = 6, xmax = 0, Distance 6 and a new value
                                        // of 9. Half is 1.5, so 0 becomes -1.5 here, 6 becomes 7.5
                                        // at the -X < xmin test, and the X gap reads 9.
                                        if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // Every positive X lands here and adds. Example: 2
                                            // with half 1.5 becomes 3.5.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // xmin is positive, so a negative X subtracts at the X <
                                        // xmin test. Example: -1 with half 1.5 becomes -2.5.
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                    }
                                }
                            }

                        }
                        else if ((curDim.ExtLine1.X == 0) && (curDim.ExtLine2.X != 0))
                        {
                            // Only ExtLine1.X is zero. The sign of ExtLine2.X decides how a point
                            // at exactly zero moves.
                            if (curDim.ExtLine2.X < 0)
                            {
                                // ExtLine2.X is negative: non-negative X moves up by amtChange/2
                                // and negative X moves down by it.
                                xmin = curDim.ExtLine2.X;
                                // xmax holds 0.0 from ExtLine1.X, and xmin holds the negative
                                // ExtLine2.X. Example: (0, 3) and (-6, 1) land here.
                                xmax = curDim.ExtLine1.X;
                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        // With xmin = -6, X = 6 matches here, X = 0 passes the >
                                        // test, and X = 9 passes the < test. All three add.
                                        if ((-TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // Example: xmin = -6, Distance 6 and a new value of 4.
                                            // Half is -1, so 0 becomes -1 and -6 becomes -5, and a
                                            // column at 8 lands here and becomes 7.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // The negative extension point matches and subtracts.
                                        // Example: xmin = -6 and half 1 give -7.
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            // A negative X between xmin and zero subtracts.
                                            // Example: -3 with xmin = -6 and half 1 becomes -4.
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            // A negative X beyond xmin subtracts. Example: -10
                                            // with xmin = -6 and half 1 becomes -11.
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // ExtLine2.X is positive, so xmin is zero. A point at exactly X =
                                // 0 moves down by amtChange/2, while other non-negative X moves up
                                // and negative X moves down.
                                xmin = curDim.ExtLine1.X;
                                // xmin holds 0.0 from ExtLine1.X, and xmax holds the positive
                                // ExtLine2.X. Example: (0, -2) and (5, 3) land here.
                                xmax = curDim.ExtLine2.X;

                                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                                {
                                    if (TempAnchorPatternPointList[i].X >= 0)
                                    {
                                        if ((TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                // A point at X = 0 subtracts here. Example: Distance
                                                // 5 and a new value of 9 give half 2, so 0 becomes
                                                // -2 and 5 becomes 7, and the X gap reads 9.
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                // Positive X adds. Example: 8 with half 2 becomes
                                                // 10.
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                    }
                                    else if (TempAnchorPatternPointList[i].X < 0)
                                    {
                                        // A negative X fails this equality with xmin = 0 and
                                        // subtracts at the > test. Example: -1 with half 2 becomes
                                        // -3.
                                        if ((-TempAnchorPatternPointList[i].X) == xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) > xmin)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                        else if ((-TempAnchorPatternPointList[i].X) < xmin)
                                        {
                                            TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                        }
                                        else if ((TempAnchorPatternPointList[i].X) == xmax)
                                        {
                                            if (TempAnchorPatternPointList[i].X >= 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) + (amtChange / 2);
                                            }
                                            else if (TempAnchorPatternPointList[i].X < 0)
                                            {
                                                TempAnchorPatternPointList[i].X = (TempAnchorPatternPointList[i].X) - (amtChange / 2);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // Collects the entities that are drawn from anchor coordinates: those named
                // "anchors", the two anchor-to-anchor dimension tags, and the Shared.Constants
                // tags checked below. They are removed so the calls further down can draw them
                // again without leaving the old ones in place.
                lstObjects = new List<Entity>();
                // Entities.Count is read on each pass, but nothing is removed during this scan, so
                // every entity is looked at exactly once.
                for (int i = 0; i < CurrentViewPort.Entities.Count; i++)
                {
                    // Entities without a LineTypeName are skipped, because Contains on a null
                    // string would throw and the catch would abandon the whole redraw.
                    if (CurrentViewPort.Entities[i].LineTypeName != null)
                    {
                        // "anchors" must match exactly, while the other tags match as substrings,
                        // so any name that contains one of them is removed as well.
                        if ((CurrentViewPort.Entities[i].LineTypeName == "anchors") ||
                            (CurrentViewPort.Entities[i].LineTypeName.Contains("EdgeXMinusAnchor2Anchor")) ||
                             (CurrentViewPort.Entities[i].LineTypeName.Contains("EdgeYPlusAnchor2Anchor")) ||
                            CurrentViewPort.Entities[i].LineTypeName.Contains(Shared.Constants.LDConcreteMaterialHeight) ||
                            (CurrentViewPort.Entities[i].LineTypeName.Contains(Shared.Constants.Const_EdgeCYMinus)) ||
                            (CurrentViewPort.Entities[i].LineTypeName.Contains(Shared.Constants.Const_EdgeCYPlus)) ||
                            (CurrentViewPort.Entities[i].LineTypeName.Contains(Shared.Constants.Const_EdgeCXMinus)) ||
                            (CurrentViewPort.Entities[i].LineTypeName.Contains(Shared.Constants.Const_EdgeCXPlus)))
                        {
                            // An entity that matches several tags is added only once, because the
                            // || chain stops at the first match.
                            lstObjects.Add(CurrentViewPort.Entities[i]);
                        }
                    }
                }
                // Removal runs after the scan instead of inside it, because deleting from Entities
                // while walking it by index would shift later entries down and skip some of them.
                for (int m = 0; m < lstObjects.Count; m++)
                {
                    // When no entity carried any of the tags, lstObjects is empty and nothing is
                    // removed here.
                    CurrentViewPort.Entities.Remove(lstObjects[m]);
                }




                // AnchorPatternPointList is rebuilt from the moved points before anything is
                // drawn. The anchor-to-anchor dimension calls below take it as their argument, so
                // this has to stay ahead of them.
                AnchorPatternPointList = ConvertAnchorPointtoPoint3D(TempAnchorPatternPointList);
                // Sorted coordinates are refreshed from the new points before the concrete base is
                // rebuilt.
                SetSortedCordValues();

                // The current base mesh is taken out before a new one is built; otherwise the old
                // and new bases would both stay in the viewport.
                CurrentViewPort.Entities.Remove(MeshConcreteBaseMaterial);
                Mesh meshConcreteBaseMaterial = DrawBaseConcreteMaterial();
                // When no mesh comes back, the viewport is left without a concrete base, but the
                // anchors and dimensions are still drawn.
                if (meshConcreteBaseMaterial != null)
                {
                    // Material and texture mapping are set only on a mesh that came back, inside
                    // the null check. The call names the material ConcreteBaseMaterial with box
                    // mapping at a scale of 1 in both directions.
                    meshConcreteBaseMaterial.ApplyMaterial("ConcreteBaseMaterial", textureMappingType.Box, 1, 1);
                    // Every offset is zero, so the mesh stays where DrawBaseConcreteMaterial
                    // placed it.
                    meshConcreteBaseMaterial.Translate(0, 0, 0);
                    CurrentViewPort.Entities.Add(meshConcreteBaseMaterial);
                }
                // Refreshed again after the base is rebuilt, so the drawing calls below read
                // values taken after DrawBaseConcreteMaterial ran.
                SetSortedCordValues();

                // These calls put back the kinds of entities removed above, now placed from the
                // moved coordinates.
                DrawActualAnchorWithSelectedPattern();
                // The nearest-anchor dimension is drawn after the anchors. The two
                // anchor-to-anchor dimension calls that follow take AnchorPatternPointList, which
                // was rebuilt from the moved temp list above.
                DrawNearestAnchorDimension();
                A2ADimForXMinus(AnchorPatternPointList);
                A2ADimForYPlus(AnchorPatternPointList);
                // Runs before the checks so they read the values from this edit and not the
                // previous layout.
                AssignValuesToGlobalVariables();
                // The plate-to-base check and the three centroid eccentricity checks run last,
                // after the new positions have been drawn and stored.
                Validate(Constants.Const_ValidatePlateToBM);
                Validate("CentroidEccentricityHorizontal");
                Validate("CentroidEccentricityVertical");
                Validate("CentroidEccentricityZAxisVerticalDim");
                #endregion Realigning Anchor Points
            }
            catch (Exception ex)
            {
                // Logged only; the method returns normally, and any points already moved keep
                // their new values.
                Log.WriteLog("Error in function RealignAnchorPoints(): ", LogType.ERROR, ex);
            }
        }

        #endregion "Realign Anchor Points"
    }

}
