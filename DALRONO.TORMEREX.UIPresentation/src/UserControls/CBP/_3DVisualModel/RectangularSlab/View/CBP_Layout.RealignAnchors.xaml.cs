/*
 * Moves the anchor points in TempAnchorPointsList along one axis so that the dimension held in
 * SelectedDim spans a new length, then removes every entity with line type "anchors" from
 * ViewportLayout_CBP. RealignAnchorPoints first finds the axis by comparing the two extension-line
 * points and computes the total change. It then picks one of six sign cases for the extension-line
 * coordinates, each with its own loop that adds plus or minus half the change to every anchor. The
 * anchors are changed in place, SelectedDim is only read, and no entities are added back to the
 * viewport here. Any exception goes to Log.WriteLog and is not passed to the caller.
 */
using devDept.Eyeshot.Entities;
using DALRONO.TORMEREX.Logging;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        /// <summary>
        /// Shifts the anchors in TempAnchorPointsList so that the selected dimension reads
        /// NewDimensionValue, then removes every viewport entity whose LineTypeName is "anchors".
        /// The change d = NewDimensionValue - SelectedDim.Distance is split in half: on the
        /// dimension's axis most anchors move by d/2, positive ones one way and negative ones the
        /// other, so the span between the two extension lines changes by d overall. Example:
        /// Distance 300, NewDimensionValue 340 give d = 40; an anchor at Y = 150 goes to 170 and
        /// one at Y = -150 goes to -170, and their gap becomes 340. Each anchor is moved at most
        /// once per call, because every test chain is an else-if.
        /// </summary>
        private void RealignAnchorPoints(double NewDimensionValue)
        {
            // Any exception is logged and not rethrown. Anchors already shifted before the throw
            // keep their new values, so TempAnchorPointsList can be left partly shifted and the
            // anchor entities still in the viewport.
            try
            {
               
                // Move the anchors correctly
                if (SelectedDim != null)
                {
                    // This flag selects the X loops further down. It stays false whenever
                    // IsVdimmension is set, because the test that sets it sits in an else arm, and
                    // the branch chain below checks the vertical flag first.
                    bool isHdimension = false;
                    // This flag selects the Y loops. Example: extension lines at (100, -50) and
                    // (100, 150) share X = 100, so it is set and only the Y coordinates of anchors
                    // change. X and any other coordinate of the anchors keep their values in that
                    // branch.
                    bool IsVdimmension = false;
                    // Ylowervalue and Yuppervalue hold the two extension-line coordinates on the
                    // dimension's axis; in the horizontal branch they hold X values despite their
                    // names. Which one counts as lower is set per branch and is not always the
                    // smaller number: in the both-negative branches Ylowervalue gets the value
                    // nearer zero.
                    double Ylowervalue = 0;
                    // Both bounds are set by whichever sign case runs, before its loop starts. The
                    // loops read them but never write them, so the bounds stay fixed while anchors
                    // move, and an anchor that has just moved past a bound is not classified again
                    // in the same pass.
                    double Yuppervalue = 0;
                    // d is the whole change in span, and each anchor gets half of it with a sign
                    // chosen per case. Example: NewDimensionValue 0 with Distance 300 gives d =
                    // -300, and anchors at 150 and -150 in a straddling case both reach 0. If
                    // NewDimensionValue is NaN, both comparisons below are false and d stays 0.
                    double d = 0;
                    // When both X and Y of the two extension lines coincide, this test wins and
                    // only Y values are touched. When neither coincides, neither flag is set and
                    // no anchor moves, though the anchor entities are still removed. The tests are
                    // exact double equality, so extension lines whose X values differ by rounding
                    // alone are not taken as vertical.
                    if (SelectedDim.ExtLine1.X == SelectedDim.ExtLine2.X) // if x values are same, then its vertical dimension which changes the Y values only
                        IsVdimmension = true;
                    else if (SelectedDim.ExtLine1.Y == SelectedDim.ExtLine2.Y)// if y values are same, then its horizontal dimension which changes the X values only
                        isHdimension = true;

                    // When NewDimensionValue equals Distance neither test holds, d stays 0, and
                    // every shift below adds nothing. Otherwise the two tests give d =
                    // NewDimensionValue - Distance, so d is negative for a shrink.
                    if (NewDimensionValue < SelectedDim.Distance)
                        d = -(SelectedDim.Distance - NewDimensionValue);
                    // Example: Distance 300 and new value 340 give d = 40, a shift of 20 per side;
                    // Distance 250 and new value 200 give d = -50, a shift of 25 toward zero for
                    // anchors that take +d/2 on the positive side.
                    if (NewDimensionValue > SelectedDim.Distance)
                        d = (NewDimensionValue - SelectedDim.Distance);


                    // Branches are chosen by the signs of the two extension-line Y values: both
                    // negative, both positive, negative then positive, positive then negative, and
                    // one of them exactly zero. The zero cases are reached only because every
                    // earlier branch needs both values strictly non-zero. When both values are 0
                    // no branch matches and nothing moves.
                    if (IsVdimmension)
                    {
                        // Both extension lines lie below zero; an exact 0 falls through to the
                        // zero cases further down.
                        if (SelectedDim.ExtLine1.Y < 0 && SelectedDim.ExtLine2.Y < 0)
                        {
                            // Ylowervalue takes the larger value, the one nearer zero, and
                            // Yuppervalue the one further out; equal values take the else arm and
                            // end up the same.
                            if (SelectedDim.ExtLine2.Y < SelectedDim.ExtLine1.Y)
                            {
                                // ExtLine2 is the more negative line here, so ExtLine1 is the one
                                // nearer zero. Example: ExtLine1.Y = -60 and ExtLine2.Y = -200
                                // give Ylowervalue -60 and Yuppervalue -200.
                                Ylowervalue = SelectedDim.ExtLine1.Y;

                                Yuppervalue = SelectedDim.ExtLine2.Y;
                            }
                            else
                            {
                                // Reached when ExtLine2.Y is at or above ExtLine1.Y. With
                                // ExtLine1.Y = -200 and ExtLine2.Y = -60 the result is again
                                // Ylowervalue -60, so the bounds do not depend on which extension
                                // line is listed first.
                                Ylowervalue = SelectedDim.ExtLine2.Y;

                                Yuppervalue = SelectedDim.ExtLine1.Y;
                            }
                            // This loop leaves every Y >= 0 moved by +d/2, a negative Y at or
                            // above Ylowervalue (between the nearer extension line and zero) moved
                            // by +d/2, and a Y below Ylowervalue moved by -d/2. Example: extension
                            // lines at -50 and -150, d = 20: Y 80 → 90, -30 → -20, -50 → -40, -150
                            // → -160, -200 → -210, so the measured gap grows from 100 to 120.
                            for (int i = 0; i < TempAnchorPointsList.Count; i++)
                            {
                                // Within this block Y is non-negative, so whichever comparison
                                // with the bounds holds, the shift taken is +d/2.
                                if (TempAnchorPointsList[i].Y >= 0)
                                {
                                    // For Y >= 0, -(Y) is zero or negative; the three comparisons
                                    // with Ylowervalue only decide which arm runs, and each arm
                                    // applies +d/2.
                                    if (TempAnchorPointsList[i].Y == -(Ylowervalue))
                                    {
                                        // Writing .Y through the list indexer compiles only
                                        // because the elements are reference types, so each shift
                                        // is made on the stored point object itself and any other
                                        // reference to the same object sees the move. A point
                                        // object listed twice would be shifted twice.
                                        if (TempAnchorPointsList[i].Y >= 0)
                                            TempAnchorPointsList[i].Y += d / 2;
                                        else if (TempAnchorPointsList[i].Y < 0)
                                            TempAnchorPointsList[i].Y += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[i].Y) > Ylowervalue)
                                    {
                                        // On this path Y is non-negative and -(Y) lies between
                                        // Ylowervalue and zero, that is 0 <= Y < -Ylowervalue, and
                                        // the shift taken is +d/2. Example: Ylowervalue -50 and Y
                                        // = 20 give -20 > -50, so with d = 10 the anchor goes to
                                        // 25.
                                        if (TempAnchorPointsList[i].Y >= 0)
                                            TempAnchorPointsList[i].Y += d / 2;
                                        else if (TempAnchorPointsList[i].Y < 0)
                                            TempAnchorPointsList[i].Y += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[i].Y) < Ylowervalue)
                                    {
                                        // Here Y lies beyond the mirror of the nearer extension
                                        // line, Y > -Ylowervalue. Example: Ylowervalue -50 and Y =
                                        // 90 give -90 < -50, so with d = 10 the anchor moves to
                                        // 95, the same +d/2 as any other non-negative anchor in
                                        // this case.
                                        TempAnchorPointsList[i].Y += d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[i].Y) == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[i].Y >= 0)
                                            TempAnchorPointsList[i].Y += d / 2;
                                        else if (TempAnchorPointsList[i].Y < 0)
                                            TempAnchorPointsList[i].Y += -d / 2;
                                    }
                                }
                            
                                else if (TempAnchorPointsList[i].Y < 0)
                                {
                                    // Equal to Ylowervalue and above it give the same +d/2, so
                                    // only anchors below the nearer extension line move the other
                                    // way; the exact equality test therefore does not change the
                                    // outcome here.
                                    if (TempAnchorPointsList[i].Y == Ylowervalue)
                                        TempAnchorPointsList[i].Y += d / 2;
                                    else if (TempAnchorPointsList[i].Y > Ylowervalue)
                                        TempAnchorPointsList[i].Y += d / 2;
                                    else if (TempAnchorPointsList[i].Y < Ylowervalue)
                                        TempAnchorPointsList[i].Y += -d / 2;
                                    else if (TempAnchorPointsList[i].Y == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[i].Y >= 0)
                                            TempAnchorPointsList[i].Y += d / 2;
                                        else if (TempAnchorPointsList[i].Y < 0)
                                            TempAnchorPointsList[i].Y += -d / 2;
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine1.Y > 0 && SelectedDim.ExtLine2.Y > 0)
                        {
                            // Both extension lines lie above zero; Ylowervalue takes the smaller
                            // value, the one nearer zero, and equal values take the else arm.
                            if (SelectedDim.ExtLine2.Y < SelectedDim.ExtLine1.Y)
                            {
                                // ExtLine1 is the further line here. Example: ExtLine1.Y = 220 and
                                // ExtLine2.Y = 70 give Ylowervalue 70 and Yuppervalue 220.
                                Ylowervalue = SelectedDim.ExtLine2.Y;

                                Yuppervalue = SelectedDim.ExtLine1.Y;
                            }
                            else
                            {
                                // Reached when ExtLine2.Y is at or above ExtLine1.Y, including
                                // equal values. With both at 70, each bound is 70; the anchor at
                                // 70 then moves -d/2 while every anchor above it moves +d/2.
                                Ylowervalue = SelectedDim.ExtLine1.Y;

                                Yuppervalue = SelectedDim.ExtLine2.Y;
                            }
                            // This loop leaves every negative Y moved by -d/2, an anchor on or
                            // below Ylowervalue (between zero and the nearer extension line)
                            // moved by -d/2, and every Y above it moved by +d/2. Example:
                            // extension lines at 50 and 150, d = 20: Y 30 → 20, 50 → 40, 150 →
                            // 160, 200 → 210, -60 → -70, so the measured gap grows from 100 to
                            // 120. The split at Ylowervalue is exact double equality, so an
                            // anchor just above the line's value by rounding moves +d/2.
                            for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                            {
                                // A shrink works the same way with the signs reversed. Example:
                                // Ylowervalue 70 and d = -40 give Y 70 → 90, Y 10 → 30 and Y 220 →
                                // 200, so the two lines close from 150 to 110. An anchor whose
                                // coordinate is NaN fails both Y >= 0 and Y < 0 and is left where
                                // it is, here and in every other loop.
                                if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                {
                                    // The nearer extension line and anchors below it move by
                                    // -d/2 on this side.
                                    if (TempAnchorPointsList[NewAnchorpts].Y == Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    else if (TempAnchorPointsList[NewAnchorpts].Y > Ylowervalue)
                                    {
                                        // Y is strictly above the nearer line on this path, so the
                                        // shift is +d/2. Example: Ylowervalue 70, Y = 150 and d =
                                        // 20 give 160.
                                        if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].Y < Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    else if (-(TempAnchorPointsList[NewAnchorpts].Y) == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                }
                                else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                {
                                    // A negative anchor that mirrors the nearer line, for example
                                    // Y = -70 with Ylowervalue 70, takes this arm. It moves -d/2
                                    // like every other negative anchor here, so with d = 20 it
                                    // ends at -80.
                                    if (-(TempAnchorPointsList[NewAnchorpts].Y) == Ylowervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[NewAnchorpts].Y) > Ylowervalue)
                                    {
                                        // Negative anchors further out than the mirror, where -(Y)
                                        // > Ylowervalue, land here. Example: Y = -300, Ylowervalue
                                        // 70 and d = -60 give -300 + 30 = -270.
                                        if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[NewAnchorpts].Y) < Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    else if (TempAnchorPointsList[NewAnchorpts].Y == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                }
                            }
                        }
                        
                        else if (SelectedDim.ExtLine1.Y < 0 && SelectedDim.ExtLine2.Y > 0)
                        {

                            // The extension lines straddle zero. Which one becomes Ylowervalue
                            // depends on which is nearer zero, and a tie in magnitude goes to the
                            // else arm, but both arms give the same result: every Y >= 0 moves
                            // +d/2 and every Y < 0 moves -d/2. Example: extension lines at -150
                            // and 100, d = 20: -150 → -160, 100 → 110, 0 → 10, and the gap grows
                            // from 250 to 270.
                            if (SelectedDim.ExtLine2.Y < -(SelectedDim.ExtLine1.Y))
                            {
                                // ExtLine2 is the positive line and the one nearer zero. Example:
                                // ExtLine1.Y = -180 and ExtLine2.Y = 60 give 60 < 180, so
                                // Ylowervalue is 60 and Yuppervalue -180.
                                Ylowervalue = SelectedDim.ExtLine2.Y;

                                Yuppervalue = SelectedDim.ExtLine1.Y;

                                // Example with Ylowervalue 60 and d = 40: Y 30 → 50, 60 → 80, 0 →
                                // 20, -10 → -30 and -180 → -200. An anchor between zero and the
                                // nearer line moves outward with that line, while in the
                                // both-positive case it would move toward zero. No anchors are
                                // added or removed during the pass; only their coordinates change.
                                for (int ny = 0; ny < TempAnchorPointsList.Count; ny++)
                                {
                                    // Every comparison with the bounds in this block ends in +d/2
                                    // for Y >= 0 and in -d/2 for Y < 0.
                                    if (TempAnchorPointsList[ny].Y >= 0)
                                    {
                                        // An anchor on the positive extension line itself moves
                                        // +d/2. Example: Y = 60 with Ylowervalue 60 and d = -40
                                        // lands at 40.
                                        if (TempAnchorPointsList[ny].Y == Ylowervalue)
                                            TempAnchorPointsList[ny].Y += d / 2;
                                        else if (TempAnchorPointsList[ny].Y > Ylowervalue)
                                        {
                                            // Y is above Ylowervalue here. Example: Ylowervalue
                                            // 60, Y = 100 and d = -40 send the anchor to 80.
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[ny].Y < Ylowervalue)
                                            TempAnchorPointsList[ny].Y += d / 2;
                                        else if (-(TempAnchorPointsList[ny].Y) == Yuppervalue)
                                            TempAnchorPointsList[ny].Y += d / 2;
                                    }
                                    else if (TempAnchorPointsList[ny].Y < 0)
                                    {
                                        // A negative anchor whose magnitude equals the nearer
                                        // positive line, such as Y = -60 with Ylowervalue 60,
                                        // moves -d/2. With d = 40 it goes to -80.
                                        if (-(TempAnchorPointsList[ny].Y) == Ylowervalue)
                                            TempAnchorPointsList[ny].Y += -d / 2;
                                        else if (-(TempAnchorPointsList[ny].Y) > Ylowervalue)
                                        {
                                            // This arm takes a negative anchor beyond the mirror
                                            // of the nearer line, such as Y = -180 with
                                            // Ylowervalue 60. The shift -d/2 with d = -40 sends it
                                            // to -160.
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[ny].Y) < Ylowervalue)
                                            TempAnchorPointsList[ny].Y += -d / 2;
                                        else if (TempAnchorPointsList[ny].Y == Yuppervalue)
                                            TempAnchorPointsList[ny].Y += -d / 2;
                                    }
                                }
                            }
                            else
                            {
                                // Here Ylowervalue is negative and Yuppervalue positive; the
                                // comparisons below still reduce to +d/2 for Y >= 0 and -d/2 for Y
                                // < 0.
                                Ylowervalue = SelectedDim.ExtLine1.Y;

                                // Example: ExtLine1.Y = -50 and ExtLine2.Y = 200. Since 200 is not
                                // below 50, this arm runs with Ylowervalue -50 and Yuppervalue
                                // 200. A tie such as -100 and 100 also lands here.
                                Yuppervalue = SelectedDim.ExtLine2.Y;

                                // Example with Ylowervalue -50 and d = 30: Y 200 → 215, 0 → 15,
                                // -50 → -65 and -20 → -35, so the span between the lines grows
                                // from 250 to 280.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    // For Y >= 0, -(Y) is zero or negative and is compared with
                                    // the negative Ylowervalue. Each arm that can run adds d/2.
                                    if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                    {
                                        // Example: Y = 50 gives -50 == Ylowervalue -50, the mirror
                                        // of the nearer line. With d = 30 it moves to 65.
                                        if (-(TempAnchorPointsList[NewAnchorpts].Y) == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) > Ylowervalue)
                                        {
                                            // -(Y) > Ylowervalue means 0 <= Y < -Ylowervalue.
                                            // Example: Y = 20 with Ylowervalue -50 qualifies and,
                                            // with d = 30, moves to 35.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                    {
                                        // Y equal to the negative Ylowervalue is that extension
                                        // line itself. Example: with Ylowervalue -50 and d = -30
                                        // it moves to -35, toward the positive line.
                                        if (TempAnchorPointsList[NewAnchorpts].Y == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y > Ylowervalue)
                                        {
                                            // Negative anchors between the nearer line and zero
                                            // land here, such as Y = -20 with Ylowervalue -50.
                                            // They end at Y - d/2; with d = 30 that is -35, so
                                            // they move away from zero together with the line.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine1.Y > 0 && SelectedDim.ExtLine2.Y < 0)
                        {
                            // Mirror of the straddling case above with ExtLine1 positive and
                            // ExtLine2 negative. Both arms give every Y >= 0 a +d/2 shift and
                            // every Y < 0 a -d/2 shift. Example: extension lines at 120 and -80, d
                            // = -20: 120 → 110, -80 → -70, and the gap shrinks from 200 to 180.
                            if (-(SelectedDim.ExtLine2.Y) < SelectedDim.ExtLine1.Y)
                            {
                                // The negative line is nearer zero here. Example: ExtLine1.Y = 120
                                // and ExtLine2.Y = -80 give 80 < 120, so Ylowervalue is -80 and
                                // Yuppervalue 120.
                                Ylowervalue = SelectedDim.ExtLine2.Y;

                                Yuppervalue = SelectedDim.ExtLine1.Y;
                                // Example with Ylowervalue -80 and d = 50: Y 120 → 145, 0 → 25,
                                // -80 → -105 and -30 → -55. The gap between the lines grows from
                                // 200 to 250.
                                for (var ny = 0; ny < TempAnchorPointsList.Count; ny++)
                                {
                                    // Each non-negative anchor takes +d/2, whichever comparison of
                                    // -(Y) with Ylowervalue holds.
                                    if (TempAnchorPointsList[ny].Y >= 0)
                                    {
                                        // Y = 80 mirrors Ylowervalue -80 and lands here. With d =
                                        // 50 it becomes 105.
                                        if (-(TempAnchorPointsList[ny].Y) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[ny].Y) > Ylowervalue)
                                        {
                                            // This arm holds 0 <= Y < 80 for Ylowervalue -80.
                                            // Example: Y = 10 with d = -20 becomes 0.
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[ny].Y) < Ylowervalue)
                                            TempAnchorPointsList[ny].Y += d / 2;
                                        else if (-(TempAnchorPointsList[ny].Y) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[ny].Y < 0)
                                    {
                                        // This is the anchor on the negative extension line
                                        // itself. Example: with Ylowervalue -80 and d = -20 it
                                        // moves to -70, toward the other line.
                                        if (TempAnchorPointsList[ny].Y == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[ny].Y > Ylowervalue)
                                        {
                                            // Negative anchors nearer zero than the line, such as
                                            // Y = -30 with Ylowervalue -80, also take -d/2. With d
                                            // = 50 the result is -55.
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[ny].Y < Ylowervalue)
                                            TempAnchorPointsList[ny].Y += -d / 2;
                                        else if (TempAnchorPointsList[ny].Y == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[ny].Y >= 0)
                                                TempAnchorPointsList[ny].Y += d / 2;
                                            else if (TempAnchorPointsList[ny].Y < 0)
                                                TempAnchorPointsList[ny].Y += -d / 2;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Here Ylowervalue is positive; all comparisons below still reduce
                                // to +d/2 for Y >= 0 and -d/2 for Y < 0.
                                Ylowervalue = SelectedDim.ExtLine1.Y;

                                // Reached when the negative line is at least as far from zero as
                                // the positive one. Example: ExtLine1.Y = 70 and ExtLine2.Y = -150
                                // give Ylowervalue 70 and Yuppervalue -150; a tie such as 90 and
                                // -90 lands here too.
                                Yuppervalue = SelectedDim.ExtLine2.Y;
                                // Example with Ylowervalue 70 and d = -40: Y 70 → 50, 30 → 10,
                                // -150 → -130 and -10 → 10, so the gap shrinks from 220 to 180. On
                                // a shrink, a negative anchor closer to zero than d/2 crosses to
                                // the positive side.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                    {
                                        // An anchor on the positive extension line moves +d/2.
                                        // Example: with Ylowervalue 70 and d = 40 it goes to 90.
                                        if (TempAnchorPointsList[NewAnchorpts].Y == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y > Ylowervalue)
                                        {
                                            // Y above the nearer positive line, such as 200 with
                                            // Ylowervalue 70, gets +d/2.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                    {
                                        // Y = -70 mirrors Ylowervalue 70 and takes -d/2. With d =
                                        // 40 that gives -90.
                                        if (-(TempAnchorPointsList[NewAnchorpts].Y) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) > Ylowervalue)
                                        {
                                            // Negative anchors further out, such as the line at
                                            // -150, land here and take -d/2. With d = -40 that
                                            // line moves to -130.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine1.Y != 0 && SelectedDim.ExtLine2.Y == 0)//if one of them is zero
                        {
                            // Reached only with ExtLine2.Y exactly 0 and ExtLine1.Y non-zero. With
                            // ExtLine1.Y negative every Y >= 0, including 0 itself, moves +d/2 and
                            // every Y < 0 moves -d/2. Example: extension lines at -120 and 0, d = 30: 0 →
                            // 15, -120 → -135, and the gap grows from 120 to 150.
                            if (SelectedDim.ExtLine1.Y < 0)
                            {
                                // With ExtLine1.Y negative and ExtLine2.Y zero, Ylowervalue is the
                                // zero line. Example: ExtLine1.Y = -120 gives Ylowervalue 0 and
                                // Yuppervalue -120.
                                Ylowervalue = SelectedDim.ExtLine2.Y;

                                Yuppervalue = SelectedDim.ExtLine1.Y;

                                // Example with Ylowervalue 0 and d = -30: Y 0 → -15, 40 → 25 and
                                // -120 → -105, so the gap shrinks from 120 to 90.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    // Any Y >= 0 is equal to or above the zero Ylowervalue, so one
                                    // of the first two arms runs and adds d/2.
                                    if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                    {
                                        // A coordinate stored as -0.0 also takes this arm, because
                                        // for doubles -0.0 >= 0 and -0.0 == 0 are both true.
                                        if (TempAnchorPointsList[NewAnchorpts].Y == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                    {
                                        // For Y < 0, -(Y) is positive, so the greater-than arm is
                                        // the one that runs and the anchor moves -d/2. Example: Y
                                        // = -60 with d = 20 gives -70.
                                        if (-(TempAnchorPointsList[NewAnchorpts].Y) == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                }
                            }
                            else
                            {
                                // ExtLine1.Y is positive here and Ylowervalue is the zero
                                // extension line: an anchor at exactly 0 moves -d/2, every other
                                // Y >= 0 moves +d/2 and every Y < 0 moves -d/2.
                                Ylowervalue = SelectedDim.ExtLine2.Y;

                                // Example: ExtLine1.Y = 90 and ExtLine2.Y = 0 give Ylowervalue 0
                                // and Yuppervalue 90.
                                Yuppervalue = SelectedDim.ExtLine1.Y;

                                // Example with Ylowervalue 0 and d = 20: Y 0 → -10, 90 → 100, 30 →
                                // 40 and -50 → -60. The lines at 0 and 90 end 110 apart.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                    {
                                        // For Y >= 0, -(Y) == 0 holds only when Y is 0 or -0.0, so
                                        // only an anchor on the zero line takes -d/2 here. Any Y
                                        // above 0 gives a negative -(Y) and goes to the less-than
                                        // arm.
                                        if (-(TempAnchorPointsList[NewAnchorpts].Y) == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                    {
                                        // Ylowervalue is 0 and Y is negative on this path, so the
                                        // less-than arm runs and the anchor moves -d/2. Example: Y
                                        // = -25 with d = -20 goes to -15.
                                        if (TempAnchorPointsList[NewAnchorpts].Y == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine2.Y != 0 && SelectedDim.ExtLine1.Y == 0)//if one of them is zero
                        {
                            // Reached only with ExtLine1.Y exactly 0 and ExtLine2.Y non-zero. With
                            // ExtLine2.Y negative, every Y >= 0 moves +d/2 and every Y < 0 moves
                            // -d/2; only the positive arm below treats an anchor at exactly 0
                            // differently.
                            if (SelectedDim.ExtLine2.Y < 0)
                            {
                                // Unlike the case where ExtLine2.Y is zero, Ylowervalue here takes
                                // the negative, non-zero line. Example: ExtLine2.Y = -90 gives
                                // Ylowervalue -90 and Yuppervalue 0.
                                Ylowervalue = SelectedDim.ExtLine2.Y;

                                Yuppervalue = SelectedDim.ExtLine1.Y;

                                // Example with Ylowervalue -90 and d = 10: Y 0 → 5, 45 → 50, -90 →
                                // -95 and -30 → -35, so the span from -90 to 0 becomes 100.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    // For Y >= 0, -(Y) is at most 0 and is compared with the
                                    // negative Ylowervalue. Whichever arm holds, +d/2 is added.
                                    if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                    {
                                        // Y = 90 mirrors Ylowervalue -90 and lands here. With d =
                                        // 10 it goes to 95.
                                        if (-(TempAnchorPointsList[NewAnchorpts].Y) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) > Ylowervalue)
                                        {
                                            // This arm holds 0 <= Y < 90 for Ylowervalue -90,
                                            // which includes the anchor on the zero line, since -0
                                            // > -90. With d = -10 an anchor at 0 goes to -5.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                    {
                                        // This is the anchor on the negative line. Example: with
                                        // Ylowervalue -90 and d = -10 it moves to -85.
                                        if (TempAnchorPointsList[NewAnchorpts].Y == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y > Ylowervalue)
                                        {
                                            // Negative anchors between the line and zero, such as
                                            // Y = -30 with Ylowervalue -90, also take -d/2.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With ExtLine2.Y positive, Ylowervalue is 0, and an anchor
                                // sitting exactly at zero on this axis moves by -d/2 instead of
                                // +d/2, while every other non-negative anchor moves +d/2 and every
                                // negative one -d/2. Example: extension lines at 0 and 100, d =
                                // 20: Y 0 → -10, 40 → 50, 100 → 110, -30 → -40, so the measured
                                // gap grows from 100 to 120. In the zero cases where the other
                                // extension line is negative an anchor at exactly 0 moves +d/2 instead.
                                Ylowervalue = SelectedDim.ExtLine1.Y;

                                Yuppervalue = SelectedDim.ExtLine2.Y;

                                // With d = -20 the same anchors go Y 0 → 10, 40 → 30, 100 → 90 and
                                // -30 → -20. The lines at 0 and 100 end 80 apart, and the zero
                                // anchor crosses to the positive side.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                    {
                                        // Both arms add -d/2, so an anchor on the zero extension
                                        // line moves the opposite way from the other non-negative
                                        // anchors in this branch. The match is exact double
                                        // equality with 0.
                                        if (TempAnchorPointsList[NewAnchorpts].Y == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y > Ylowervalue)
                                        {
                                            // Any Y strictly above 0 lands here and moves +d/2.
                                            // Example: with d = -20, Y 40 goes to 30.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].Y < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                    {
                                        // For Y < 0, -(Y) is positive and Ylowervalue is 0, so
                                        // this block always ends in a -d/2 shift.
                                        if (-(TempAnchorPointsList[NewAnchorpts].Y) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) > Ylowervalue)
                                        {
                                            // For Y < 0, -(Y) is positive and above the zero
                                            // Ylowervalue, so this arm runs. Example: Y = -30 with
                                            // d = 20 goes to -40.
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].Y) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].Y == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].Y >= 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].Y < 0)
                                                TempAnchorPointsList[NewAnchorpts].Y += -d / 2;
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else if (isHdimension)
                    {
                        // The horizontal branch applies the same sign cases and the same
                        // per-anchor rules as the vertical branch, with X in place of Y. An exact
                        // 0 in either X value falls through to the zero cases further down.
                        if (SelectedDim.ExtLine1.X < 0 && SelectedDim.ExtLine2.X < 0)
                        {
                            // The larger, nearer-zero X becomes Ylowervalue. Example: ExtLine1.X =
                            // -40 and ExtLine2.X = -140 give -140 < -40, so Ylowervalue is -40 and
                            // Yuppervalue -140. Only X values change in this branch; Y and any
                            // other coordinate of the anchors keep their values.
                            if (SelectedDim.ExtLine2.X < SelectedDim.ExtLine1.X)
                            {
                                Ylowervalue = SelectedDim.ExtLine1.X;

                                Yuppervalue = SelectedDim.ExtLine2.X;
                            }
                            else
                            {
                                // Reached when ExtLine2.X is at or above ExtLine1.X. ExtLine1.X =
                                // -140 and ExtLine2.X = -40 give the same bounds, -40 and -140.
                                Ylowervalue = SelectedDim.ExtLine2.X;

                                Yuppervalue = SelectedDim.ExtLine1.X;
                            }
                            // Same rule as the vertical both-negative case: every X >= 0 moves
                            // +d/2, a negative X at or above Ylowervalue moves +d/2, a negative X
                            // below it moves -d/2. Example: extension lines at -40 and -140, d =
                            // 10: X 60 → 65, -40 → -35, -140 → -145, and the gap grows from 100 to
                            // 110.
                            for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                            {
                                // For X >= 0, every comparison of -(X) with the negative
                                // Ylowervalue ends in +d/2. Example with Ylowervalue -40 and d =
                                // -10: X 0 → -5 and X 60 → 55.
                                if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                {
                                    // X = 40 mirrors Ylowervalue -40 and lands here. With d = 10
                                    // it goes to 45.
                                    if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                    {
                                        // This arm holds 0 <= X < 40 for Ylowervalue -40. Example:
                                        // X = 15 with d = 10 becomes 20.
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                    else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                }
                                else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                {
                                    // Negative X at or above Ylowervalue moves +d/2, which is
                                    // toward zero for a positive d. Example: X -20 with
                                    // Ylowervalue -40 and d = 10 goes to -15, while X -140 below
                                    // it goes to -145.
                                    if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                    else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                    else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine1.X > 0 && SelectedDim.ExtLine2.X > 0)
                        {
                            // Example: ExtLine1.X = 140 and ExtLine2.X = 40 give 40 < 140, so
                            // Ylowervalue is 40 and Yuppervalue 140.
                            if (SelectedDim.ExtLine2.X < SelectedDim.ExtLine1.X)
                            {
                                Ylowervalue = SelectedDim.ExtLine2.X;

                                Yuppervalue = SelectedDim.ExtLine1.X;
                            }
                            else
                            {
                                // Reached when ExtLine2.X is at or above ExtLine1.X. ExtLine1.X =
                                // 40 and ExtLine2.X = 140 give the same bounds, 40 and 140.
                                Ylowervalue = SelectedDim.ExtLine1.X;

                                Yuppervalue = SelectedDim.ExtLine2.X;
                            }
                            // Same rule as the vertical both-positive case: every negative X and
                            // an X on or below Ylowervalue move -d/2, every X above it moves
                            // +d/2. Example: extension lines at 40 and 140, d = 10: X 40 → 35,
                            // 140 → 145, 20 → 15, -50 → -55.
                            for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                            {
                                // Example with Ylowervalue 40 and d = -10: X 40 → 45, 20 → 25 and
                                // 140 → 135. On a shrink, the nearer line and everything between
                                // it and zero move away from zero, and the gap closes from 100 to
                                // 90.
                                if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                {
                                    // The nearer extension line and anchors below it move by
                                    // -d/2 on this side.
                                    if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                    {
                                        // X above the nearer line takes +d/2. Example: X 90 with
                                        // Ylowervalue 40 and d = 10 becomes 95.
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                }
                                else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                {
                                    // X = -40 mirrors Ylowervalue 40 and moves -d/2. With d = 10
                                    // it goes to -45.
                                    if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                    {
                                        // Negative X further out than the mirror, such as -100
                                        // with Ylowervalue 40, also moves -d/2.
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                    else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                        TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine1.X < 0 && SelectedDim.ExtLine2.X > 0)
                        {

                            // Straddling case on X: both arms give every X >= 0 a +d/2 shift and
                            // every X < 0 a -d/2 shift, whichever extension line is nearer zero.
                            // Example: extension lines at -90 and 60, d = 30: -90 → -105, 60 → 75,
                            // and the gap grows from 150 to 180.
                            if (SelectedDim.ExtLine2.X < -(SelectedDim.ExtLine1.X))
                            {
                                // The positive line is nearer zero here. Example: ExtLine1.X = -90
                                // and ExtLine2.X = 60 give 60 < 90, so Ylowervalue is 60 and
                                // Yuppervalue -90.
                                Ylowervalue = SelectedDim.ExtLine2.X;

                                Yuppervalue = SelectedDim.ExtLine1.X;

                                // Example with Ylowervalue 60 and d = -30: X 60 → 45, 0 → -15, -90
                                // → -75 and -10 → 5. The gap shrinks from 150 to 120, and anchors
                                // close to zero can cross it.
                                for (int ny = 0; ny < TempAnchorPointsList.Count; ny++)
                                {
                                    // Each of the comparisons with the positive Ylowervalue ends
                                    // in +d/2 for X >= 0.
                                    if (TempAnchorPointsList[ny].X >= 0)
                                    {
                                        if (TempAnchorPointsList[ny].X == Ylowervalue)
                                            TempAnchorPointsList[ny].X += d / 2;
                                        else if (TempAnchorPointsList[ny].X > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[ny].X < Ylowervalue)
                                            TempAnchorPointsList[ny].X += d / 2;
                                        else if (-(TempAnchorPointsList[ny].X) == Yuppervalue)
                                            TempAnchorPointsList[ny].X += d / 2;
                                    }
                                    else if (TempAnchorPointsList[ny].X < 0)
                                    {
                                        // For X < 0, each comparison of -(X) with Ylowervalue ends
                                        // in -d/2. Example: X = -60, the mirror of the line at 60,
                                        // goes to -75 with d = 30.
                                        if (-(TempAnchorPointsList[ny].X) == Ylowervalue)
                                            TempAnchorPointsList[ny].X += -d / 2;
                                        else if (-(TempAnchorPointsList[ny].X) > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[ny].X) < Ylowervalue)
                                            TempAnchorPointsList[ny].X += -d / 2;
                                        else if (TempAnchorPointsList[ny].X == Yuppervalue)
                                            TempAnchorPointsList[ny].X += -d / 2;
                                    }
                                }
                            }
                            else
                            {
                                // Example: ExtLine1.X = -30 and ExtLine2.X = 110. Since 110 is not
                                // below 30, Ylowervalue is -30 and Yuppervalue 110.
                                Ylowervalue = SelectedDim.ExtLine1.X;

                                Yuppervalue = SelectedDim.ExtLine2.X;

                                // Example with Ylowervalue -30 and d = 20: X 110 → 120, -30 → -40,
                                // 0 → 10 and -10 → -20.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    // -(X) is zero or negative here, and every comparison with the
                                    // negative Ylowervalue adds d/2.
                                    if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                    {
                                        if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                        {
                                            // This arm holds 0 <= X < 30 for Ylowervalue -30,
                                            // which includes X = 0, so that anchor moves +d/2.
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                    {
                                        // For X < 0, every comparison with Ylowervalue ends in
                                        // -d/2, including the line itself at -30.
                                        if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine1.X > 0 && SelectedDim.ExtLine2.X < 0)
                        {
                            // Mirror straddling case on X with ExtLine1 positive; the result is
                            // again +d/2 for X >= 0 and -d/2 for X < 0.
                            if (-(SelectedDim.ExtLine2.X) < SelectedDim.ExtLine1.X)
                            {
                                // The negative line is nearer zero here. Example: ExtLine1.X = 100
                                // and ExtLine2.X = -20 give 20 < 100, so Ylowervalue is -20 and
                                // Yuppervalue 100.
                                Ylowervalue = SelectedDim.ExtLine2.X;

                                Yuppervalue = SelectedDim.ExtLine1.X;
                                // Example with Ylowervalue -20 and d = -40: X 100 → 80, -20 → 0, 5
                                // → -15 and -50 → -30. The gap shrinks from 120 to 80.
                                for (var ny = 0; ny < TempAnchorPointsList.Count; ny++)
                                {
                                    // Non-negative X takes +d/2 in every arm below.
                                    if (TempAnchorPointsList[ny].X >= 0)
                                    {
                                        if (-(TempAnchorPointsList[ny].X) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[ny].X) > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[ny].X) < Ylowervalue)
                                            TempAnchorPointsList[ny].X += d / 2;
                                        else if (-(TempAnchorPointsList[ny].X) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[ny].X < 0)
                                    {
                                        // This is the anchor on the negative line. Example: with
                                        // Ylowervalue -20 and d = 40 it moves to -40.
                                        if (TempAnchorPointsList[ny].X == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[ny].X > Ylowervalue)
                                        {
                                            // Negative X between the line and zero, such as -5
                                            // with Ylowervalue -20, takes -d/2 as well.
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[ny].X < Ylowervalue)
                                            TempAnchorPointsList[ny].X += -d / 2;
                                        else if (TempAnchorPointsList[ny].X == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[ny].X >= 0)
                                                TempAnchorPointsList[ny].X += d / 2;
                                            else if (TempAnchorPointsList[ny].X < 0)
                                                TempAnchorPointsList[ny].X += -d / 2;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Example: ExtLine1.X = 60 and ExtLine2.X = -60 tie in magnitude
                                // and come here, giving Ylowervalue 60 and Yuppervalue -60.
                                Ylowervalue = SelectedDim.ExtLine1.X;

                                Yuppervalue = SelectedDim.ExtLine2.X;
                                // Example with Ylowervalue 60 and d = 20: X 60 → 70, -60 → -70 and
                                // 0 → 10, so the span from -60 to 60 becomes 140.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    // Every non-negative X, whether on, above or below the
                                    // positive Ylowervalue, moves +d/2.
                                    if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                    {
                                        if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                    {
                                        // X = -60 mirrors Ylowervalue 60 and takes -d/2, as do all
                                        // other negative X in this block.
                                        if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine1.X != 0 && SelectedDim.ExtLine2.X == 0)//if one of them is zero
                        {
                            // Reached only with ExtLine2.X exactly 0 and ExtLine1.X non-zero. With
                            // ExtLine1.X negative every X >= 0, including 0, moves +d/2 and every
                            // X < 0 -d/2; with it positive an anchor at exactly 0 moves -d/2.
                            if (SelectedDim.ExtLine1.X < 0)
                            {
                                // ExtLine2.X is zero and ExtLine1.X negative, so Ylowervalue is 0.
                                // Example: ExtLine1.X = -75 gives Ylowervalue 0 and Yuppervalue
                                // -75.
                                Ylowervalue = SelectedDim.ExtLine2.X;

                                Yuppervalue = SelectedDim.ExtLine1.X;

                                // Example with d = 50: X 0 → 25, 30 → 55 and -75 → -100, so the
                                // span from -75 to 0 becomes 125.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                    {
                                        // X = 0 is the zero extension line and moves +d/2 in this
                                        // branch, in the same direction as the other non-negative
                                        // anchors.
                                        if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                    {
                                        // For X < 0, -(X) is above the zero Ylowervalue, so the
                                        // greater-than arm runs and X moves -d/2.
                                        if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                }
                            }
                            else
                            {
                                // ExtLine1.X is positive and ExtLine2.X zero, so Ylowervalue is 0.
                                // Example: ExtLine1.X = 75 gives Ylowervalue 0 and Yuppervalue 75.
                                Ylowervalue = SelectedDim.ExtLine2.X;

                                Yuppervalue = SelectedDim.ExtLine1.X;

                                // Example with d = 50: X 0 → -25, 75 → 100, 30 → 55 and -10 → -35.
                                // The lines at 0 and 75 end 125 apart.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                    {
                                        // For X >= 0, -(X) equals 0 only when X is 0 or -0.0. That
                                        // anchor, on the zero line, takes -d/2, while larger X
                                        // gives a negative -(X) and takes the less-than arm.
                                        if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                    {
                                        // All negative X reach the less-than arm here, since
                                        // Ylowervalue is 0, and move -d/2.
                                        if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                    }
                                }
                            }
                        }

                        else if (SelectedDim.ExtLine2.X != 0 && SelectedDim.ExtLine1.X == 0)//if one of them is zero
                        {
                            // Reached only with ExtLine1.X exactly 0 and ExtLine2.X non-zero. With
                            // ExtLine2.X negative the split is +d/2 for X >= 0 and -d/2 for X < 0.
                            if (SelectedDim.ExtLine2.X < 0)
                            {
                                // ExtLine1.X is zero and ExtLine2.X negative, and Ylowervalue
                                // takes the negative line, not the zero one. Example: ExtLine2.X =
                                // -50 gives Ylowervalue -50 and Yuppervalue 0.
                                Ylowervalue = SelectedDim.ExtLine2.X;

                                Yuppervalue = SelectedDim.ExtLine1.X;

                                // Example with d = -20: X 0 → -10, -50 → -40, 20 → 10 and -10 → 0,
                                // so the span from -50 to 0 becomes 30.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    // -(X) is at most 0 here, so it is equal to, above or below
                                    // the negative Ylowervalue, and each of those arms adds d/2.
                                    if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                    {
                                        if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                        {
                                            // This arm includes the anchor at X = 0, since -0 >
                                            // -50. With d = -20 that anchor moves to -10.
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                    {
                                        // This is the anchor on the negative line. Example: X -50
                                        // with d = -20 moves to -40.
                                        if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                        {
                                            // Negative X between -50 and zero takes -d/2 too.
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With ExtLine2.X positive, Ylowervalue is 0, which gives the
                                // anchor at exactly X = 0 its -d/2 shift below.
                                Ylowervalue = SelectedDim.ExtLine1.X;

                                Yuppervalue = SelectedDim.ExtLine2.X;

                                // Example with d = 30: X 0 → -15, 80 → 95, 20 → 35 and -5 → -20.
                                // The lines at 0 and 80 end 110 apart.
                                for (var NewAnchorpts = 0; NewAnchorpts < TempAnchorPointsList.Count; NewAnchorpts++)
                                {
                                    if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                    {
                                        // Horizontal counterpart of the ExtLine1 = 0, ExtLine2 > 0
                                        // case: an anchor at exactly X = 0 moves -d/2, every other
                                        // X >= 0 moves +d/2, every X < 0 moves -d/2. Example:
                                        // extension lines at 0 and 80, d = -10: X 0 → 5, 80 → 75,
                                        // -40 → -35, and the gap shrinks from 80 to 70.
                                        if (TempAnchorPointsList[NewAnchorpts].X == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X > Ylowervalue)
                                        {
                                            // X strictly above 0 lands here and moves +d/2.
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (TempAnchorPointsList[NewAnchorpts].X < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                    }
                                    else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                    {
                                        // For X < 0, -(X) is positive and Ylowervalue is 0, so the
                                        // greater-than arm below is the one that runs.
                                        if (-(TempAnchorPointsList[NewAnchorpts].X) == Ylowervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) > Ylowervalue)
                                        {
                                            // Negative X takes -d/2 here. Example: X -5 with d =
                                            // 30 goes to -20.
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                        else if (-(TempAnchorPointsList[NewAnchorpts].X) < Ylowervalue)
                                            TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        else if (TempAnchorPointsList[NewAnchorpts].X == Yuppervalue)
                                        {
                                            if (TempAnchorPointsList[NewAnchorpts].X >= 0)
                                                TempAnchorPointsList[NewAnchorpts].X += d / 2;
                                            else if (TempAnchorPointsList[NewAnchorpts].X < 0)
                                                TempAnchorPointsList[NewAnchorpts].X += -d / 2;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // This step runs whether or not any anchor moved, including when SelectedDim is
                // null or the dimension is neither vertical nor horizontal. The match on
                // LineTypeName is exact and case-sensitive, since string == compares ordinally.
                var overlapAnchorPts = new List<Entity>();
                // Matching entities are gathered first and removed in a second pass; removing
                // inside this forward index loop would shift later entities down one place and
                // skip each one that follows a removed entity.
                for (int E = 0; E < ViewportLayout_CBP.Entities.Count; E++)
                {
                    // Entities whose LineTypeName is null or any other text are kept. The string
                    // comparison does not throw on null.
                    if (ViewportLayout_CBP.Entities[E].LineTypeName == "anchors")
                    {
                        // Only the references are gathered here; the entities stay in the viewport
                        // until the second loop runs.
                        overlapAnchorPts.Add(ViewportLayout_CBP.Entities[E]);
                    }
                }
                // When nothing matched, overlapAnchorPts is empty and the viewport's entity
                // collection is left as it was.
                for (int E2 = 0; E2 < overlapAnchorPts.Count; E2++)
                {
                    // Each collected entity is taken out of ViewportLayout_CBP.Entities; the
                    // coordinates moved above stay in TempAnchorPointsList.
                    ViewportLayout_CBP.Entities.Remove(overlapAnchorPts[E2]);
                }
              

            }
            catch (Exception ex)
            {
                // The message names the method so the entry can be found in the log, and ex
                // carries the stack; callers get no sign of the failure.
                Log.WriteLog("Error in function RealignAnchorPoints(): ", LogType.ERROR, ex);
            }
        }

    }
}
