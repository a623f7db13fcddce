/*
 * Changes the gap that a linear dimension measures by moving the layout points it shares with the
 * model. The requested value is compared with the dimension's Distance, and the difference is
 * halved. Each point in the processed part of the list is then pushed by that half toward either
 * the positive or the negative end of one axis. The signs of the two extension-line coordinates
 * pick the axis and the place where the two directions split, through a fixed chain of six cases
 * per axis. Only the X or the Y of a point is ever written, never Z, and any failure is passed to
 * WriteLog instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.NavBar;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using static DALRONO.TORMEREX.Logging.Log;
using System.Windows.Threading;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using devDept.Graphics;
using System.Windows.Media.Animation;
using SevenZip;
using System.ComponentModel.DataAnnotations;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using System.Windows.Interop;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    public partial class CBP_Layout : UserControl
    {
        /// <summary>
        /// Moves layout points along the axis of SelectedDimension so its measured gap changes by
        /// the difference between NewDimensionValue and its current Distance, with each side taking
        /// half. The axis comes from the extension points: equal X means the dimension runs along
        /// Y, and equal Y means it runs along X. When neither matches, nothing moves. Writes go
        /// through the list indexer onto the Point3D objects themselves, so every holder of those
        /// objects sees the new coordinates. Only the first PointList.Count - ReduceCountBy entries
        /// are touched. The trailing ReduceCountBy entries keep their coordinates, and a
        /// ReduceCountBy at or above Count moves nothing. The dimension entity is only read here.
        /// </summary>
        private void AddRemoveSpacingFromSelectedDim(List<Point3D> PointList, LinearDim SelectedDimension, double NewDimensionValue, int ReduceCountBy)
        {
            // Every failure ends in the catch below and is only logged. Points already shifted
            // before the throw keep their new values, and the caller receives no signal.
            try
            {
                // minValue and maxValue hold the two extension-line coordinates on the measuring
                // axis. In the same-sign cases they mean "nearer to zero" and "farther from zero",
                // not numeric minimum and maximum. For lines at -100 and -400, minValue is -100
                // and maxValue is -400.
                double minValue = 0;
                // Both bounds start at 0 and are set only inside a matched sign case. When no case
                // matches, they stay 0 and no loop runs to read them.
                double maxValue = 0;



                // Every read of Distance and of the extension points below goes through this
                // local, never through the parameter. The null guard is therefore the single place
                // where the two are tied.
                LinearDim selectedDimension = null;
                

                // Only a non-null parameter is copied. A null one leaves the local null, so the
                // Distance read below throws before any point moves, and the exception is logged.
                if (SelectedDimension != null)
                    selectedDimension = SelectedDimension;

                // Despite its name, this holds NewDimensionValue minus the current Distance.
                // Positive widens the gap, negative narrows it, and an equal value leaves 0, so
                // every shift below adds nothing. A NaN input fails both comparisons and also
                // leaves 0. Example: a Distance of 300 with a new value of 400 gives 100, and each
                // side moves 50. Halving is done in double arithmetic, so a change of 75 moves
                // each side by 37.5.
                double valueToSubtract = 0;
                // Distance is read up to twice here. The negative difference is built as minus the
                // positive gap, which equals NewDimensionValue minus Distance. Example: a Distance
                // of 300 and a new value of 250 give -(300 - 250) = -50, so each side later moves
                // by -25 and the gap narrows to 250.
                if (NewDimensionValue < selectedDimension.Distance)
                    valueToSubtract = -(selectedDimension.Distance - NewDimensionValue);

                else if (NewDimensionValue > selectedDimension.Distance)
                    valueToSubtract = NewDimensionValue - selectedDimension.Distance;


                // Equal X on both extension points means the dimension measures along Y, so only Y
                // coordinates change in this branch. This test runs first, so a zero-length
                // dimension with identical points is treated as a Y dimension. Both extension
                // points at Y = 0 match none of the cases below, and nothing moves.
                if (selectedDimension.ExtLine1.X == selectedDimension.ExtLine2.X)
                {
                    // Both extension lines lie below zero. Points at or above the near line,
                    // including every non-negative point, move +half; points below it move -half.
                    // The near line rises and the far line sinks, so their gap changes by the full
                    // valueToSubtract. Example: lines at -100 and -400 with a change of +100 end
                    // at -50 and -450, giving a gap of 400.
                    if (selectedDimension.ExtLine1.Y < 0 && selectedDimension.ExtLine2.Y < 0)
                    {
                        // For negative lines, the one nearer zero is the numerically larger, and
                        // it goes into minValue. Equal Y values take the else arm and produce the
                        // same pair.
                        if (selectedDimension.ExtLine2.Y < selectedDimension.ExtLine1.Y)
                        {
                            // ExtLine2 lies farther below zero in this arm, so ExtLine1 is the
                            // near line. Example: ExtLine1 at -100 and ExtLine2 at -400 give a
                            // minValue of -100 and a maxValue of -400.
                            minValue = selectedDimension.ExtLine1.Y;
                            maxValue = selectedDimension.ExtLine2.Y;
                        }
                        else
                        {
                            // Reached when ExtLine2 is the nearer or the tied line. Example:
                            // ExtLine1 at -300 and ExtLine2 at -120 give a minValue of -120 and a
                            // maxValue of -300.
                            minValue = selectedDimension.ExtLine2.Y;
                            maxValue = selectedDimension.ExtLine1.Y;
                        }

                        // Each index below Count - ReduceCountBy is visited once and compared
                        // against the unchanged minValue, so the order of the list does not change
                        // the result. The list holds references, so a Point3D object listed twice
                        // is shifted twice. A null entry throws at this point, and the entries
                        // before it keep their new values.
                        for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                        {
                            // For non-negative points, -Y is compared against a negative minValue.
                            // Every arm a point can take here adds half, so all of them move
                            // +half.
                            if (PointList[i].Y >= 0)
                            {
                                // A non-negative Y whose mirror below zero lands exactly on the
                                // near line matches here. Example: with a minValue of -100, a
                                // point at Y 100 matches, and for a change of +100 it ends at 150.
                                if (-PointList[i].Y == minValue)
                                {
                                    // Within this block Y is already non-negative, so the addition
                                    // is the branch that runs.
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].Y > minValue)
                                {
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].Y < minValue)
                                {
                                    // A -Y below minValue means the point lies farther above zero
                                    // than the near line lies below it. Example: with a minValue
                                    // of -100, a point at 250 lands here, and for a change of +100
                                    // it ends at 300.
                                    PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                }
                                else if (-PointList[i].Y == maxValue)
                                {
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }

                            }
                            else if (PointList[i].Y < 0)
                            {
                                // A point exactly on the near line, or between it and zero, moves
                                // +half together with that line.
                                if (PointList[i].Y == minValue)
                                {
                                    // A point exactly on the near line follows it. Example: a
                                    // point at -100 with a change of -40 ends at -120, the same
                                    // place the near line ends.
                                    PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                }
                                else if (PointList[i].Y > minValue)
                                {
                                    // Example: with a minValue of -100, a point at -60 and a
                                    // change of +100 ends at -10, so it stays on the near line's
                                    // side of the gap.
                                    PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                }
                                else if (PointList[i].Y < minValue)
                                {
                                    // Y below minValue also covers the far line at maxValue, so
                                    // the far line moves -half through this arm.
                                    PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (PointList[i].Y == maxValue)
                                {
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.Y > 0 && selectedDimension.ExtLine2.Y > 0)
                    {
                        // The smaller positive line is the near one and goes into minValue. A tie
                        // takes the else arm with the same result.
                        if (selectedDimension.ExtLine2.Y < selectedDimension.ExtLine1.Y)
                        {
                            // ExtLine2 is the nearer positive line in this arm. Example: ExtLine1
                            // at 400 and ExtLine2 at 100 give a minValue of 100 and a maxValue of
                            // 400. A change of +100 then moves the near line to 50 and the far
                            // line to 450, giving a gap of 400.
                            minValue = selectedDimension.ExtLine2.Y;
                            maxValue = selectedDimension.ExtLine1.Y;
                        }
                        else
                        {
                            // ExtLine1 is nearer or tied. Example: ExtLine1 at 150 and ExtLine2 at
                            // 600 give a minValue of 150 and a maxValue of 600.
                            minValue = selectedDimension.ExtLine1.Y;
                            maxValue = selectedDimension.ExtLine2.Y;
                        }

                        // This loop splits points at the near line, not at zero. Values from zero
                        // up to and including minValue move -half, larger values move +half, and
                        // every negative value moves -half. A NaN Y fails both sign tests below
                        // and keeps its value, as in every loop of this method.
                        for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                        {
                            // Non-negative Y is compared with the near line directly. The downward
                            // set here is everything from zero up to minValue.
                            if (PointList[i].Y >= 0)
                            {
                                // A point on minValue or below it takes the downward move. The
                                // match is exact double equality, so a point just above the near
                                // line by rounding falls into the next arm and moves the opposite
                                // way.
                                if (PointList[i].Y == minValue)
                                {
                                    // Example: with a minValue of 100 and a change of +60, a point
                                    // at 100 ends at 70.
                                    PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (PointList[i].Y > minValue)
                                {
                                    // Points beyond the near line, including the far line at
                                    // maxValue, move +half.
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (PointList[i].Y < minValue)
                                {
                                    // Points between zero and the near line follow it down.
                                    // Example: with a minValue of 100 and a change of -40, a point
                                    // at 30 ends at 50, because subtracting a negative half adds.
                                    PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].Y == maxValue)
                                {
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                            }
                            else if (PointList[i].Y < 0)
                            {
                                // In this case, every negative point moves -half regardless of its
                                // magnitude relative to minValue.
                                if (-PointList[i].Y == minValue)
                                {
                                    // A negative Y whose magnitude equals the near line's value
                                    // still moves -half. Example: -100 against a minValue of 100
                                    // with a change of +60 ends at -130.
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].Y > minValue)
                                {
                                    // Larger negative magnitudes land here. Example: with a
                                    // minValue of 100, a point at -250 and a change of -20 ends at
                                    // -240.
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].Y < minValue)
                                {
                                    // Smaller negative magnitudes land here and also subtract
                                    // half. Example: -50 with a change of +60 ends at -80.
                                    PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                                else if (PointList[i].Y == maxValue)
                                {
                                    if (PointList[i].Y >= 0)
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    else if (PointList[i].Y < 0)
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.Y < 0 && selectedDimension.ExtLine2.Y > 0)
                    {
                        // Which line is nearer zero only decides which one is stored in minValue.
                        // The comparisons that follow still split points at zero, so both arms
                        // move the same points the same way.
                        if (selectedDimension.ExtLine2.Y < -selectedDimension.ExtLine1.Y)
                        {
                            // The positive ExtLine2 is nearer zero in magnitude. Example: ExtLine1
                            // at -400 and ExtLine2 at 100 give a minValue of 100 and a maxValue of
                            // -400.
                            minValue = selectedDimension.ExtLine2.Y;
                            maxValue = selectedDimension.ExtLine1.Y;


                            // The bound is recomputed on every pass from the current Count, and no
                            // entry is added or removed inside the loop, so it stays fixed. A
                            // negative ReduceCountBy raises the bound above Count. Every entry is
                            // then shifted, the next indexer read throws, and the catch logs it
                            // with all the shifts kept. Example: lines at -400 and 100 with a
                            // change of +50 end at -425 and 125, giving a gap of 550.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                // A point at exactly 0 counts as non-negative and moves +half
                                // together with the positive side.
                                if (PointList[i].Y >= 0)
                                {
                                    // A Y equal to the positive near line, 100 in the example,
                                    // moves up with it. For a change of +50 it ends at 125.
                                    if (PointList[i].Y == minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        // A non-negative Y below the near line still moves up,
                                        // because in this case the split is at zero, not at
                                        // minValue. Example: 40 against 100 with a change of +50
                                        // ends at 90.
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    // A negative Y whose magnitude equals minValue, -100 in the
                                    // example, is below zero. It therefore moves -half with the
                                    // far line and ends at -150 for a change of +50.
                                    if (-PointList[i].Y == minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        // Smaller negative magnitudes also move -half. Example:
                                        // -30 with a change of +50 ends at -55.
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as near to zero as ExtLine2. Here the positive
                            // side compares -Y against a negative minValue and the negative side
                            // compares Y against it. This again reduces to +half above zero and
                            // -half below.
                            minValue = selectedDimension.ExtLine1.Y;
                            // Example: ExtLine1 at -150 and ExtLine2 at 600 give a minValue of
                            // -150 and a maxValue of 600.
                            maxValue = selectedDimension.ExtLine2.Y;

                            // An empty list leaves the bound at zero, so the body never runs.
                            // Example: lines at -150 and 600 with a change of -100 end at -100 and
                            // 550, giving a gap of 650.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].Y >= 0)
                                {
                                    // With a minValue of -150, a point at 150 mirrors onto it and
                                    // moves by +half. For a change of -100 it ends at 100.
                                    if (-PointList[i].Y == minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        // A -Y below minValue means Y lies beyond 150. Example:
                                        // the far line at 600 lands here and ends at 550 for a
                                        // change of -100.
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    // The near line at -150 moves -half. For a change of -100 it
                                    // ends at -100.
                                    if (PointList[i].Y == minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        // A negative Y between the near line and zero also moves
                                        // -half. Example: -40 with a change of -100 ends at 10,
                                        // crossing zero.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        // A negative Y beyond the near line moves -half too.
                                        // Example: -500 with a change of -100 ends at -450.
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.Y > 0 && selectedDimension.ExtLine2.Y < 0)
                    {
                        // minValue takes ExtLine2 when its magnitude is the smaller one. A tie
                        // goes to the else arm, which moves the same points the same way.
                        if (-selectedDimension.ExtLine2.Y < selectedDimension.ExtLine1.Y)
                        {
                            // The negative ExtLine2 is nearer zero in magnitude. Example: ExtLine1
                            // at 500 and ExtLine2 at -200 give a minValue of -200 and a maxValue
                            // of 500.
                            minValue = selectedDimension.ExtLine2.Y;
                            maxValue = selectedDimension.ExtLine1.Y;

                            // A null PointList throws on the first Count read in any loop and the
                            // exception is only logged. When no case matches, the list is never
                            // touched. Example: lines at 500 and -200 with a change of +80 end at
                            // 540 and -240, giving a gap of 780.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].Y >= 0)
                                {
                                    // With a minValue of -200, a Y of exactly 200 matches here. It
                                    // is non-negative, so for a change of +80 it ends at 240.
                                    if (-PointList[i].Y == minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        // A Y from 0 up to just under 200 lands here and moves up
                                        // by half. Example: 0 becomes 40 for a change of +80.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        // A Y beyond 200, including the line at 500, lands here
                                        // and adds half. Example: 500 becomes 540 for a change of
                                        // +80.
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    // The near line at -200 takes the subtraction. For a change of
                                    // +80 it ends at -240.
                                    if (PointList[i].Y == minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        // A negative Y between -200 and 0 also subtracts half.
                                        // Example: -10 becomes -50 for a change of +80.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        // A negative Y beyond -200 subtracts half as well.
                                        // Example: -350 ends at -390 for a change of +80.
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as near to zero as ExtLine2. Every arm below
                            // still adds half to non-negative points and subtracts half from
                            // negative ones.
                            minValue = selectedDimension.ExtLine1.Y;
                            // Example: ExtLine1 at 120 and ExtLine2 at -300 give a minValue of 120
                            // and a maxValue of -300.
                            maxValue = selectedDimension.ExtLine2.Y;

                            // Example: lines at 120 and -300 with a change of -60 end at 90 and
                            // -270, giving a gap of 360.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].Y >= 0)
                                {
                                    // A point on the near line at 120 moves with it and ends at 90
                                    // for a change of -60.
                                    if (PointList[i].Y == minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        // A point beyond 120 also adds half. Example: 400 ends at
                                        // 370 for a change of -60.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        // A point between 0 and 120 still adds half, and with a
                                        // negative change that is a drop. Example: 10 ends at -20
                                        // for a change of -60, crossing zero.
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    // A Y of -120 mirrors onto the near line and, being negative,
                                    // subtracts half. For a change of -60 it ends at -90.
                                    if (-PointList[i].Y == minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        // Magnitudes beyond 120 land here and subtract half.
                                        // Example: the line at -300 ends at -270 for a change of
                                        // -60.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        // Magnitudes below 120 also subtract half. Example: -5
                                        // ends at 25 for a change of -60.
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);

                                    }
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.Y != 0 && selectedDimension.ExtLine2.Y == 0)
                    {
                        // With ExtLine1 below zero, minValue is 0. The line at zero moves +half
                        // and ExtLine1 moves -half, so the gap changes by valueToSubtract.
                        // Example: lines at 0 and -200 with a change of +40 end at 20 and -220.
                        if (selectedDimension.ExtLine1.Y < 0)
                        {
                            // ExtLine2 is exactly 0 in this arm, so minValue is 0 and maxValue
                            // holds the negative line.
                            minValue = selectedDimension.ExtLine2.Y;
                            maxValue = selectedDimension.ExtLine1.Y;

                            // Every non-negative Y adds half and every negative Y subtracts half.
                            // A point at exactly 0 belongs to the upper group here, unlike in the
                            // arm where the other line is positive.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].Y >= 0)
                                {
                                    // The zero line itself matches minValue and rises by half. For
                                    // a change of +40 it ends at 20.
                                    if (PointList[i].Y == minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        // Any positive Y also rises by half. Example: 75 becomes
                                        // 95 for a change of +40.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    if (-PointList[i].Y == minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        // Every negative Y has a magnitude above 0 and lands here.
                                        // Example: the line at -200 becomes -220 for a change of
                                        // +40.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is above zero in this arm and becomes minValue, while the
                            // zero line goes into maxValue. A point at exactly 0 moves -half,
                            // positive points move +half and negative points move -half. The zero
                            // line therefore moves down and ExtLine1 moves up. Example: ExtLine1
                            // at 200 and ExtLine2 at 0 with a change of +40 end at 220 and -20,
                            // giving a gap of 240.
                            minValue = selectedDimension.ExtLine1.Y;
                            maxValue = selectedDimension.ExtLine2.Y;

                            // In this loop the zero line is tested first, through maxValue, before
                            // the mirrored comparisons with minValue.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].Y >= 0)
                                {
                                    // Only a Y of exactly 0 matches here. For a change of +40 the
                                    // zero line moves from 0 to -20.
                                    if (PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        // A positive Y mirrors to a negative value, which is
                                        // always below the positive minValue. Every positive Y
                                        // therefore lands here and rises by half. Example: 200
                                        // becomes 220 for a change of +40.
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    if (PointList[i].Y == minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        // Every negative Y is below the positive minValue and
                                        // subtracts half. Example: -50 becomes -70 for a change of
                                        // +40.
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.Y == 0 && selectedDimension.ExtLine2.Y != 0)
                    {
                        // With ExtLine2 below zero, non-negative points, including the zero line,
                        // move +half and negative points -half. Example: lines at 0 and -250 with
                        // a change of -50 end at -25 and -225, giving a gap of 200.
                        if (selectedDimension.ExtLine2.Y < 0)
                        {
                            // ExtLine2 is below zero in this arm and becomes minValue. The zero
                            // line at ExtLine1 becomes maxValue.
                            minValue = selectedDimension.ExtLine2.Y;
                            maxValue = selectedDimension.ExtLine1.Y;

                            // Non-negative Y adds half and negative Y subtracts half, so the zero
                            // line travels with the upper group.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].Y >= 0)
                                {
                                    // With a minValue of -250, a point at 250 mirrors onto it and
                                    // moves by half. Example: 250 becomes 225 for a change of -50.
                                    if (-PointList[i].Y == minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        // A point at 0 lands here, because 0 is above -250, and
                                        // moves by half. For a change of -50 it ends at -25.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        // Points beyond 250 land here and move by half in the same
                                        // direction. Example: 300 becomes 275 for a change of -50.
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    // The far line at -250 subtracts half. For a change of -50 it
                                    // ends at -225.
                                    if (PointList[i].Y == minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        // A negative Y between -250 and 0 subtracts half. Example:
                                        // -100 ends at -75 for a change of -50.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        // A negative Y beyond -250 subtracts half. Example: -400
                                        // ends at -375 for a change of -50.
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 sits on zero and ExtLine2 is above it, so minValue is 0
                            // here. In this case alone, a point at exactly 0 moves by -half, while
                            // points above zero move +half and points below zero -half. The zero
                            // line therefore travels down together with everything beneath it.
                            // Example: lines at 0 and 300 with a change of +100 end at -50 and
                            // 350, giving a gap of 400.
                            minValue = selectedDimension.ExtLine1.Y;
                            // maxValue holds the positive line, 300 in the example above.
                            maxValue = selectedDimension.ExtLine2.Y;

                            // A point at 0 takes the first arm below, positive points take the
                            // second, and negative points take the mirrored arm that subtracts
                            // half.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].Y >= 0)
                                {
                                    // This is an exact comparison with 0: only points whose
                                    // coordinate is exactly zero take the downward move. Any
                                    // positive coordinate, however small, moves the other way.
                                    if (PointList[i].Y == minValue)
                                    {
                                        // Example: with a change of -60, the zero line ends at 30
                                        // and the line at 300 ends at 270, giving a gap of 240.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y > minValue)
                                    {
                                        // A positive Y rises by half. Example: the line at 300
                                        // becomes 350 for a change of +100.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y < minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].Y < 0)
                                {
                                    if (-PointList[i].Y == minValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y > minValue)
                                    {
                                        // Every negative Y has a magnitude above 0 and lands here.
                                        // Example: -20 becomes -70 for a change of +100.
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].Y < minValue)
                                    {
                                        PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].Y == maxValue)
                                    {
                                        if (PointList[i].Y >= 0)
                                            PointList[i].Y = PointList[i].Y + (valueToSubtract / 2);
                                        else if (PointList[i].Y < 0)
                                            PointList[i].Y = PointList[i].Y - (valueToSubtract / 2);

                                    }
                                }
                            }
                        }
                    }
                }
                else if (selectedDimension.ExtLine1.Y == selectedDimension.ExtLine2.Y)
                {
                    // Both extension lines lie left of zero. Points at or right of the near line
                    // move +half, and points beyond it move -half. Example: lines at -50 and -350
                    // with a change of +60 end at -20 and -380, giving a gap of 360.
                    if (selectedDimension.ExtLine1.X < 0 && selectedDimension.ExtLine2.X < 0)
                    {
                        // For negative X, the line nearer zero is the numerically larger one, and
                        // it goes into minValue.
                        if (selectedDimension.ExtLine2.X < selectedDimension.ExtLine1.X)
                        {
                            // ExtLine2 lies farther left, so ExtLine1 is the near line. Example:
                            // ExtLine1 at -50 and ExtLine2 at -350 give a minValue of -50 and a
                            // maxValue of -350.
                            minValue = selectedDimension.ExtLine1.X;
                            maxValue = selectedDimension.ExtLine2.X;
                        }
                        else
                        {
                            // ExtLine2 is nearer or tied. Example: ExtLine1 at -500 and ExtLine2
                            // at -80 give a minValue of -80 and a maxValue of -500.
                            minValue = selectedDimension.ExtLine2.X;
                            maxValue = selectedDimension.ExtLine1.X;
                        }

                        // This loop mirrors the matching Y case on X. The split is at the near
                        // line: X at or to the right of it moves +half, and X to its left moves
                        // -half. Y and Z are never written in this branch, and a NaN X fails both
                        // sign tests and stays as it is.
                        for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                        {
                            // Every non-negative X moves +half in this case.
                            if (PointList[i].X >= 0)
                            {
                                // With a minValue of -50, an X of 50 mirrors onto the near line.
                                // Being non-negative, it moves +half and ends at 80 for a change
                                // of +60.
                                if (-PointList[i].X == minValue)
                                {
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].X > minValue)
                                {
                                    // An X from 0 up to just under 50 lands here and adds half.
                                    // Example: 0 becomes 30 for a change of +60.
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].X < minValue)
                                {
                                    // An X beyond 50 lands here and adds half. Example: 200
                                    // becomes 230 for a change of +60.
                                    PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                }
                                else if (-PointList[i].X == maxValue)
                                {
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }

                            }
                            else if (PointList[i].X < 0)
                            {
                                // The near line at -50 rises to -20 for a change of +60.
                                if (PointList[i].X == minValue)
                                {
                                    PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                }
                                else if (PointList[i].X > minValue)
                                {
                                    // An X between -50 and 0 moves with the near line. Example:
                                    // -10 rises to 20 for a change of +60, crossing zero.
                                    PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                }
                                else if (PointList[i].X < minValue)
                                {
                                    // X below minValue also covers the far line at maxValue, which
                                    // therefore moves -half.
                                    PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (PointList[i].X == maxValue)
                                {
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.X > 0 && selectedDimension.ExtLine2.X > 0)
                    {
                        // For positive X, the smaller value is the near line and goes into
                        // minValue. A tie takes the else arm with the same result.
                        if (selectedDimension.ExtLine2.X < selectedDimension.ExtLine1.X)
                        {
                            // Example: ExtLine1 at 700 and ExtLine2 at 250 give a minValue of 250
                            // and a maxValue of 700. A change of +100 takes the lines to 200 and
                            // 750, giving a gap of 550.
                            minValue = selectedDimension.ExtLine2.X;
                            maxValue = selectedDimension.ExtLine1.X;
                        }
                        else
                        {
                            // ExtLine1 is nearer or tied. Example: ExtLine1 at 80 and ExtLine2 at
                            // 320 give a minValue of 80.
                            minValue = selectedDimension.ExtLine1.X;
                            maxValue = selectedDimension.ExtLine2.X;
                        }

                        // X up to and including minValue moves -half, X beyond it moves +half, and
                        // every negative X moves -half.
                        for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                        {
                            if (PointList[i].X >= 0)
                            {
                                // The line at minValue and points below it take the downward move.
                                // A near miss above it falls into the next arm and moves +half.
                                if (PointList[i].X == minValue)
                                {
                                    // The near line at 250 drops to 200 for a change of +100.
                                    PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (PointList[i].X > minValue)
                                {
                                    // An X beyond 250, such as the line at 700, rises to 750 for a
                                    // change of +100.
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (PointList[i].X < minValue)
                                {
                                    // An X between 0 and 250 follows the near line down. Example:
                                    // 40 ends at -10 for a change of +100, crossing zero.
                                    PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].X == maxValue)
                                {
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                            }
                            else if (PointList[i].X < 0)
                            {
                                // In this case, every negative X moves -half.
                                if (-PointList[i].X == minValue)
                                {
                                    // An X of -250 mirrors the near line but still subtracts half.
                                    // For a change of +100 it ends at -300.
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].X > minValue)
                                {
                                    // A negative X with a magnitude above minValue subtracts half.
                                    // Example: -400 ends at -450 for a change of +100.
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (-PointList[i].X < minValue)
                                {
                                    // A negative X with a small magnitude also subtracts half.
                                    // Example: -100 against 250 ends at -150 for a change of +100.
                                    PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                                else if (PointList[i].X == maxValue)
                                {
                                    if (PointList[i].X >= 0)
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    else if (PointList[i].X < 0)
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.X < 0 && selectedDimension.ExtLine2.X > 0)
                    {
                        // This choice only decides which line is stored in minValue; both arms
                        // split points at zero the same way.
                        if (selectedDimension.ExtLine2.X < -selectedDimension.ExtLine1.X)
                        {
                            // The positive ExtLine2 is nearer zero in magnitude. Example: ExtLine1
                            // at -300 and ExtLine2 at 90 give a minValue of 90 and a maxValue of
                            // -300.
                            minValue = selectedDimension.ExtLine2.X;
                            maxValue = selectedDimension.ExtLine1.X;


                            // Example: lines at -300 and 90 with a change of +30 end at -315 and
                            // 105, giving a gap of 420.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // The line at 90 rises to 105 for a change of +30.
                                    if (PointList[i].X == minValue)
                                    {
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        // An X between 0 and 90 also rises, because the split in
                                        // this case is at zero. Example: 0 becomes 15 for a change
                                        // of +30.
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    // An X of -90 is below zero and subtracts half. For a change
                                    // of +30 it ends at -105.
                                    if (-PointList[i].X == minValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        // Magnitudes above 90, including the line at -300,
                                        // subtract half. Example: -300 becomes -315 for a change
                                        // of +30.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        // Small negative magnitudes subtract half too. Example:
                                        // -20 ends at -35 for a change of +30.
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as near to zero as ExtLine2. The result is
                            // still +half for non-negative X and -half for negative X.
                            minValue = selectedDimension.ExtLine1.X;
                            // Example: ExtLine1 at -60 and ExtLine2 at 240 give a minValue of -60
                            // and a maxValue of 240.
                            maxValue = selectedDimension.ExtLine2.X;

                            // Example: lines at -60 and 240 with a change of -40 end at -40 and
                            // 220, giving a gap of 260.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // An X of 60 mirrors the near line and moves by half. For a
                                    // change of -40 it ends at 40.
                                    if (-PointList[i].X == minValue)
                                    {
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        // An X from 0 up to just under 60 lands here and moves by
                                        // half. Example: 0 becomes -20 for a change of -40,
                                        // crossing zero.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        // An X beyond 60, such as the line at 240, lands here and
                                        // ends at 220 for a change of -40.
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    // The near line at -60 ends at -40 for a change of -40.
                                    if (PointList[i].X == minValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        // An X between -60 and 0 subtracts half. Example: -10 ends
                                        // at 10 for a change of -40.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        // An X to the left of -60 subtracts half. Example: -200
                                        // ends at -180 for a change of -40.
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.X > 0 && selectedDimension.ExtLine2.X < 0)
                    {
                        // A tie in magnitude takes the else arm, which moves the same points the
                        // same way.
                        if (-selectedDimension.ExtLine2.X < selectedDimension.ExtLine1.X)
                        {
                            // The negative ExtLine2 is nearer zero in magnitude. Example: ExtLine1
                            // at 450 and ExtLine2 at -150 give a minValue of -150 and a maxValue
                            // of 450.
                            minValue = selectedDimension.ExtLine2.X;
                            maxValue = selectedDimension.ExtLine1.X;

                            // Example: lines at 450 and -150 with a change of +100 end at 500 and
                            // -200, giving a gap of 700.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // An X of 150 mirrors the near line. Being non-negative, it
                                    // rises by half to 200 for a change of +100.
                                    if (-PointList[i].X == minValue)
                                    {
                                        // Within this block X is already non-negative, so the
                                        // addition is the branch that runs.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        // An X from 0 up to just under 150 lands here. Example: 0
                                        // becomes 50 for a change of +100.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        // An X beyond 150, including the line at 450, lands here
                                        // and adds half. Example: 450 becomes 500 for a change of
                                        // +100.
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    // The near line at -150 subtracts half and ends at -200 for a
                                    // change of +100.
                                    if (PointList[i].X == minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        // An X between -150 and 0 subtracts half. Example: -30
                                        // becomes -80 for a change of +100.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        // An X to the left of -150 subtracts half. Example: -400
                                        // becomes -450 for a change of +100.
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is at least as near to zero as ExtLine2. Every arm below
                            // still adds half to non-negative X and subtracts half from negative
                            // X.
                            minValue = selectedDimension.ExtLine1.X;
                            // Example: ExtLine1 at 130 and ExtLine2 at -260 give a minValue of 130
                            // and a maxValue of -260.
                            maxValue = selectedDimension.ExtLine2.X;

                            // Example: lines at 130 and -260 with a change of +20 end at 140 and
                            // -270, giving a gap of 410.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // The near line at 130 rises to 140 for a change of +20.
                                    if (PointList[i].X == minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        // An X beyond 130 adds half. Example: 300 becomes 310 for
                                        // a change of +20.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        // An X between 0 and 130 adds half as well. Example: 0
                                        // becomes 10 for a change of +20.
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    // An X of -130 mirrors the near line and subtracts half. For a
                                    // change of +20 it ends at -140.
                                    if (-PointList[i].X == minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        // Magnitudes above 130, including the line at -260,
                                        // subtract half. Example: -260 becomes -270 for a change
                                        // of +20.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        // Magnitudes below 130 subtract half too. Example: -5
                                        // becomes -15 for a change of +20.
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.X != 0 && selectedDimension.ExtLine2.X == 0)
                    {
                        // With ExtLine1 left of zero, the zero line moves +half and ExtLine1
                        // -half. Example: lines at 0 and -300 with a change of +30 end at 15 and
                        // -315.
                        if (selectedDimension.ExtLine1.X < 0)
                        {
                            // ExtLine2 sits at 0 in this arm and becomes minValue. The negative
                            // ExtLine1 becomes maxValue.
                            minValue = selectedDimension.ExtLine2.X;
                            maxValue = selectedDimension.ExtLine1.X;

                            // Non-negative X adds half and negative X subtracts half, so a point
                            // at exactly 0 moves with the upper group.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // The zero line rises to 15 for a change of +30.
                                    if (PointList[i].X == minValue)
                                    {
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        // A positive X rises too. Example: 120 becomes 135 for a
                                        // change of +30.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    if (-PointList[i].X == minValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        // Every negative X has a magnitude above 0 and lands here.
                                        // Example: the line at -300 becomes -315 for a change of
                                        // +30.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 is to the right of zero in this arm and becomes minValue,
                            // with the zero line in maxValue. A point at exactly 0 moves -half,
                            // positive X moves +half and negative X moves -half. The zero line
                            // therefore moves one way and ExtLine1 the other. Example: ExtLine1 at
                            // 350 and ExtLine2 at 0 with a change of -50 end at 325 and 25, giving
                            // a gap of 300.
                            minValue = selectedDimension.ExtLine1.X;
                            maxValue = selectedDimension.ExtLine2.X;

                            // In this loop the zero test runs first, through maxValue, before the
                            // mirrored comparisons with minValue.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // Only an X of exactly 0 matches here. For a change of -50 it
                                    // ends at 25.
                                    if (PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        // Every positive X mirrors to a negative value below the
                                        // positive minValue and lands here. Example: 350 becomes
                                        // 325 for a change of -50.
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    if (PointList[i].X == minValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        // Every negative X is below the positive minValue and
                                        // subtracts half. Example: -100 becomes -75 for a change
                                        // of -50.
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                    }
                    else if (selectedDimension.ExtLine1.X == 0 && selectedDimension.ExtLine2.X != 0)
                    {
                        // With ExtLine2 left of zero, non-negative X, including the zero line,
                        // moves +half and negative X -half. Example: lines at 0 and -180 with a
                        // change of +20 end at 10 and -190.
                        if (selectedDimension.ExtLine2.X < 0)
                        {
                            // ExtLine2 is left of zero in this arm and becomes minValue. The zero
                            // line at ExtLine1 becomes maxValue.
                            minValue = selectedDimension.ExtLine2.X;
                            maxValue = selectedDimension.ExtLine1.X;

                            // Non-negative X, including the zero line, adds half, and negative X
                            // subtracts half.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // With a minValue of -180, an X of 180 mirrors onto it and
                                    // rises to 190 for a change of +20.
                                    if (-PointList[i].X == minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        // An X from 0 up to just under 180 lands here. Example:
                                        // the zero line becomes 10 for a change of +20.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        // An X beyond 180 also adds half. Example: 400 becomes 410
                                        // for a change of +20.
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    // The line at -180 subtracts half and ends at -190 for a
                                    // change of +20.
                                    if (PointList[i].X == minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        // A negative X between -180 and 0 subtracts half. Example:
                                        // -60 ends at -70 for a change of +20.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        // A negative X beyond -180 subtracts half. Example: -250
                                        // ends at -260 for a change of +20.
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ExtLine1 sits on zero and ExtLine2 is to the right, so minValue is
                            // 0. As in the matching Y case, a point at exactly X = 0 moves by
                            // -half, points right of zero move +half and points left of zero
                            // -half. Example: lines at 0 and 500 with a change of -80 end at 40
                            // and 460, giving a gap of 420.
                            minValue = selectedDimension.ExtLine1.X;
                            // maxValue holds the positive line, 500 in the example above.
                            maxValue = selectedDimension.ExtLine2.X;

                            // A point at 0 takes the first arm below, positive X takes the second,
                            // and negative X takes the mirrored arm that subtracts half.
                            for (int i = 0; i < PointList.Count - ReduceCountBy; i++)
                            {
                                if (PointList[i].X >= 0)
                                {
                                    // Only an X of exactly zero takes the downward move here. Any
                                    // positive X, however small, moves +half instead.
                                    if (PointList[i].X == minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X > minValue)
                                    {
                                        // A positive X adds half. Example: the line at 500 becomes
                                        // 460 for a change of -80.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X < minValue)
                                    {
                                        PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                }
                                else if (PointList[i].X < 0)
                                {
                                    if (-PointList[i].X == minValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X > minValue)
                                    {
                                        // Every negative X has a magnitude above 0 and lands here.
                                        // Example: -30 becomes 10 for a change of -80, crossing
                                        // zero.
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (-PointList[i].X < minValue)
                                    {
                                        PointList[i].X = PointList[i].X - (valueToSubtract / 2);
                                    }
                                    else if (PointList[i].X == maxValue)
                                    {
                                        if (PointList[i].X >= 0)
                                            PointList[i].X = PointList[i].X + (valueToSubtract / 2);
                                        else if (PointList[i].X < 0)
                                            PointList[i].X = PointList[i].X - (valueToSubtract / 2);

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the method name and the exception. Nothing is rethrown, so
                // callers continue with whatever coordinates the points hold at the moment of
                // failure.
                WriteLog("Error in function AddRemoveSpacingFromSelectedDim(): ", LogType.ERROR, ex);
            }
        }
    }
}
