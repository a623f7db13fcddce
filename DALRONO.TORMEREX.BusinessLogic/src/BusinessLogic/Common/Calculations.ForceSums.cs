/*
 * Solves the static balance of an anchored plate under an axial force Nzz and moments Mxx and Myy,
 * writing anchor forces and concrete results into anchorForce.Temporary and the anchor locations.
 * ComputeAProperties and ComputeBPProperties fill Temporary with unit-converted anchor and plate
 * coordinates, strength and steel area, and they must run before either solver because every
 * solver and helper reads those lists. ComputeCase1 runs a Newton iteration on angle and two end
 * forces against OnlyTension, which spreads force linearly over the anchors. ComputeCase2C scans
 * angle, peak concrete stress and compressed depth on a grid, and from each grid point runs a
 * Newton iteration against SumForces, which adds the plate's integrated compression from
 * ComputeCompressionSumsA to linear anchor tension; Tmax and Cmax then report the final forces.
 * Both solvers stop once Temporary.IsResolved is set or their ten-second cancellation token fires,
 * and ComputeCase1 also stops when CanResolve is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations {
        /// <summary>
        /// Grid search feeding Newton iterations: the outer loop steps the neutral-axis angle by
        /// 0.1 rad from the start of theta's quadrant, the middle loop raises the trial peak stress
        /// in steps of 2% of MemberStrength, and the length loop tries depths of 5%, 10%, ... 100%
        /// of the rotated plate depth. Each grid point seeds up to 20 Newton iterations. The angle
        /// steps have no upper bound, so the search ends only on resolution or when the token
        /// fires.
        /// </summary>
        private void ComputeCase2C(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    DALRONO.TORMEREX.Logging.Log.WriteLog("INFO: In method ComputeCase2C", DALRONO.TORMEREX.Logging.LogType.INFO);
    // The time limit starts on entry; every inner loop checks the token, and once it fires the
    // loops fall through to the final breaks without a result.
    System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(10.0)).Token;
    // Shifts the moments by Nzz times the anchor centroid offsets; rounding to 12 decimal places
    // turns values below 5e-13 into exact zeros before ComputeTheta sees them.
    double momentX = System.Math.Round((((anchorForce.Temporary.Mxx + (anchorForce.Temporary.Nzz * anchorForce.Temporary.ACentroid.Y)) + 0.0) + 0.0), 12);
    double momentY = System.Math.Round((((anchorForce.Temporary.Myy - (anchorForce.Temporary.Nzz * anchorForce.Temporary.ACentroid.X)) + 0.0) + 0.0), 12);
    double theta = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeTheta(momentX, momentY);
    // Puts theta in [0, 2π) so one of the quadrant tests below always matches; e.g. theta = -π/4
    // becomes 7π/4 and the search starts at 3π/2.
    if (theta < 0)
        theta += 2 * Math.PI;
    double startAngle = 0.0;
    // startAngle is the lower edge of theta's quadrant, so the trial angles start at or below
    // theta and sweep upward through it.
    if (theta >= 0 && theta < (Math.PI / 2))
        startAngle = 0.0;
    else if (theta >= (Math.PI / 2) && theta < Math.PI)
        startAngle = (Math.PI / 2);
    else if (theta >= Math.PI && theta < (Math.PI * 1.5))
        startAngle = Math.PI;
    else if (theta >= (Math.PI * 1.5) && theta < (Math.PI * 2))
        startAngle = (Math.PI * 1.5);
    double trialAngle = 0.0;
    // step starts at -1 so the first pass, after the increment, uses startAngle itself; pass k
    // uses startAngle + 0.1·k, e.g. startAngle = π/2 gives 1.5708, 1.6708, 1.7708 rad.
    double step = -1;
    while (true) {
        step++;
        if (step == 0)
            trialAngle = startAngle;
        else
            trialAngle = startAngle + (0.1 * step);
        // Starting one increment below zero makes the first middle pass begin at 0. Each level is
        // tested once at stressStart plus one more 2% step, giving trial peaks of 2%, 4%, ... 100%
        // of MemberStrength, e.g. 80, 160, ... 4000 for a strength of 4000.
        double stressStart = -0.02 * anchorForce.Temporary.MemberStrength;
        bool nextAngle = false;
        while (true) {
            // angle is reset to the grid angle at each stress level, but Newton corrections to it
            // carry over from one trial length to the next within that level, while trialStress
            // and trialLength restart at every grid point.
            double angle = trialAngle;
            System.Collections.Generic.Dictionary<string, DALRONO.TORMEREX.Shared.PointXY> limits = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(anchorForce.Temporary.BCoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, angle) : new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>(), false);
            // size is the plate depth along rotated Y at this angle; all trial lengths are
            // fractions of it.
            double size = limits["Max"].Y - limits["Min"].Y;
            stressStart += 0.02 * anchorForce.Temporary.MemberStrength;
            double stress = 0.0;
            double length = 0.0;
            // Once the starting stress reaches MemberStrength this angle is exhausted and the
            // outer loop moves on by 0.1 rad.
            if (stressStart >= anchorForce.Temporary.MemberStrength) {
                nextAngle = true;
                break;
            }
            stress = stressStart;
            bool nextStress = false;
            while (!anchorForce.Temporary.IsResolved && !cancellationToken.IsCancellationRequested) {
                // Reached only after a full sweep of lengths at the current stress, sending the
                // middle loop to the next stress level.
                if (length >= size) {
                    nextStress = true;
                    break;
                }
                stress += 0.02 * anchorForce.Temporary.MemberStrength;
                double lengthStart = 0.0;
                // length is reset before each sweep, so the size check above fires only after a
                // completed sweep.
                length = 0.0;
                double lengthStep = 0.0;
                while (!anchorForce.Temporary.IsResolved && length < size && !cancellationToken.IsCancellationRequested) {
                    lengthStep += 1.0;
                    // lengthStep 1..20 gives lengths 0.05·size up to size; for size = 10 the
                    // trials are 0.5, 1.0, ... 10.0.
                    length = lengthStart + (0.05 * size * lengthStep);
                    double trialLength = length;
                    double trialStress = stress;
                    int iterations = 0;
                    // Stress and length must stay positive because SumForces divides by Length and
                    // uses Stress/Length as the stress gradient; after 20 iterations without
                    // convergence the next length is tried.
                    while (!anchorForce.Temporary.IsResolved && trialStress > 0 && iterations < 20 && trialLength > 0 && !cancellationToken.IsCancellationRequested) {
                        iterations++;
                        double[] residuals = SumForces(angle, trialStress, trialLength, anchorForce);
                        // All three residuals, axial force and moments about X and Y, must be
                        // within Tolerance.
                        if (Math.Abs(residuals[0]) <= anchorForce.Temporary.Tolerance && Math.Abs(residuals[1]) <= anchorForce.Temporary.Tolerance && Math.Abs(residuals[2]) <= anchorForce.Temporary.Tolerance) {
                            anchorForce.Temporary.IsResolved = true;
                            anchorForce.Temporary.IsNonZero = true;
                            anchorForce.Temporary.MethodID = "Case 2C";
                            // Tmax returns anchor tensions as positive values and also writes each
                            // converted value to AnchorLocations; Force_N below is their sum.
                            anchorForce.Temporary.Nz = Tmax(angle, trialStress, trialLength, anchorForce);
                            anchorForce.Temporary.Force_C = Cmax(angle, trialStress, trialLength, anchorForce);
                            // Strain is stress over the concrete modulus scaled by 1000; e.g.
                            // stress 3 with E_Concrete 3000 gives 0.001 × 1000 = 1.
                            anchorForce.Temporary.ConcreteStrain = (trialStress / anchorForce.Temporary.E_Concrete) * 1E+03;
                            anchorForce.Temporary.ConcreteStress = trialStress;
                            anchorForce.Temporary.Force_N = anchorForce.Temporary.Nz.Sum();
                        }
                        else {
                            // Forward-difference steps are the fraction EPS of each variable;
                            // stress and length are positive inside this loop.
                            double stressDelta = Math.Abs(trialStress * anchorForce.Temporary.EPS);
                            double lengthDelta = Math.Abs(trialLength * anchorForce.Temporary.EPS);
                            double angleDelta = Math.Abs(angle * anchorForce.Temporary.EPS);
                            // A relative step on an angle of exactly 0 would be 0 and divide by
                            // zero in the Jacobian, so a fixed 0.001 rad is used.
                            if (angle == 0.0) {
                                angleDelta = 0.001;
                            }
                            double[] stressForces = SumForces(angle, trialStress + stressDelta, trialLength, anchorForce);
                            double[] angleForces = SumForces(angle + angleDelta, trialStress, trialLength, anchorForce);
                            double[] lengthForces = SumForces(angle, trialStress, trialLength + lengthDelta, anchorForce);
                            // Row i holds the derivatives of the three residuals with respect to
                            // variable i (stress, angle, length); the transpose below puts
                            // residuals in rows and variables in columns for the Newton solve.
                            double[,] jacobian = new double[,] {
                            { (stressForces[0] - residuals[0]) / stressDelta, (stressForces[1] - residuals[1]) / stressDelta, (stressForces[2] - residuals[2]) / stressDelta },
                            { (angleForces[0] - residuals[0]) / angleDelta, (angleForces[1] - residuals[1]) / angleDelta, (angleForces[2] - residuals[2]) / angleDelta },
                            { (lengthForces[0] - residuals[0]) / lengthDelta, (lengthForces[1] - residuals[1]) / lengthDelta, (lengthForces[2] - residuals[2]) / lengthDelta }};

                            double[,] residualVector = new double[3, 1];
                            residualVector[0, 0] = residuals[0];
                            residualVector[1, 0] = residuals[1];
                            residualVector[2, 0] = residuals[2];
                            double[,] transposed = DALRONO.TORMEREX.Shared.Matrix.Transpose(jacobian);

                            // A singular Jacobian abandons the rest of this stress level, not only
                            // this length, because nextStress breaks every loop up to the middle
                            // one.
                            if (DALRONO.TORMEREX.Shared.Matrix.Determinant(transposed) == 0.0) {
                                nextStress = true;
                                break;
                            }
                            double[,] inverse = DALRONO.TORMEREX.Shared.Matrix.Inverse(transposed);
                            // A null inverse also clears CanResolve, but this search still moves
                            // on to the next stress level.
                            if (inverse == null) {
                                anchorForce.Temporary.CanResolve = false;
                                nextStress = true;
                                break;
                            }
                            // correction = J⁻¹·r; subtracting it is one Newton step, in the order
                            // stress, angle, length matching the Jacobian columns.
                            double[,] correction = DALRONO.TORMEREX.Shared.Matrix.Product(inverse, residualVector);
                            trialStress -= correction[0, 0];
                            angle -= correction[1, 0];
                            trialLength -= correction[2, 0];
                            // A step that drives stress negative is halved repeatedly: each pass
                            // adds back correction/2^halving, so after h passes the net step is
                            // correction/2^h. E.g. stress 60 with correction 100 becomes -40, one
                            // pass adds 50 to give 10 and the loop stops. After 1023 halvings the
                            // stress level is abandoned.
                            int halving = 1;
                            while (trialStress < 0) {
                                if (halving >= 1024) {
                                    nextStress = true;
                                    break;
                                }
                                trialStress += correction[0, 0] / Math.Pow(2, halving - 1) - correction[0, 0] / Math.Pow(2, halving);
                                angle += correction[1, 0] / Math.Pow(2, halving - 1) - correction[1, 0] / Math.Pow(2, halving);
                                trialLength += correction[2, 0] / Math.Pow(2, halving - 1) - correction[2, 0] / Math.Pow(2, halving);
                                halving++;
                            }
                            // Carries the halving failure out of the Newton loop.
                            if (nextStress)
                                break;
                        }
                    }
                    if (nextStress)
                        break;
                }
                if (nextStress)
                    break;
            }
            // nextStress restarts the middle loop at the next stress level; a resolved or
            // timed-out search ends here.
            if (nextStress)
                continue;
            break;
        }
        // nextAngle comes only from exhausting the stress levels; any other exit from the middle
        // loop ends the method.
        if (nextAngle)
            continue;
        break;
    }
}
/// <summary>
/// Newton iteration on (theta, maxTension, minTension) with no iteration cap; it ends when
/// OnlyTension's residuals are within Tolerance, when a singular or non-invertible Jacobian clears
/// CanResolve, or when the token fires. CanResolve must be true on entry for any iteration to run.
/// </summary>
private void ComputeCase1(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    DALRONO.TORMEREX.Logging.Log.WriteLog("INFO: In method ComputeCase1", DALRONO.TORMEREX.Logging.LogType.INFO);
    System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(10.0)).Token;
    // These shifted and rounded moments are used only to choose the starting theta.
    double momentX = Math.Round((((anchorForce.Temporary.Mxx+(anchorForce.Temporary.Nzz*anchorForce.Temporary.ACentroid.X))+0.0)+0.0),12);
    double momentY = Math.Round((((anchorForce.Temporary.Myy - (anchorForce.Temporary.Nzz * anchorForce.Temporary.ACentroid.Y))+0.0)+0.0),12);
    double theta = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeTheta(momentX, momentY);
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> rotated = anchorForce.Temporary.ACoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.ACoordinates, theta) : new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    DALRONO.TORMEREX.Shared.PointXY centroid = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeCentroid(rotated);
    DALRONO.TORMEREX.Shared.PointXY inertias = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeInertias(rotated, centroid);
    System.Collections.Generic.Dictionary<string, DALRONO.TORMEREX.Shared.PointXY> limits = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(rotated, false);
    // Initial guess: a uniform share -Nzz/count plus a linear term whose slope is the rotated X
    // moment, with Nzz moved by the centroid, over the inertia. Zero inertia leaves slope 0, so
    // e.g. Nzz = -40 over 4 anchors starts both tensions at 10.
    DALRONO.TORMEREX.Shared.PointXY rotatedMoments = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateMoments(anchorForce.Temporary.Mxx, anchorForce.Temporary.Myy, theta);
    double slope = 0.0;
    if (inertias.X != 0)
        slope = (rotatedMoments.X + (anchorForce.Temporary.Nzz * centroid.Y)) / inertias.X;
    double maxTension = (-anchorForce.Temporary.Nzz / anchorForce.Temporary.ACoordinates.Count) - (slope * limits["Max"].Y); //tmax
    double minTension = (-anchorForce.Temporary.Nzz / anchorForce.Temporary.ACoordinates.Count) - (slope * limits["Min"].Y);  //tmin

    while (!anchorForce.Temporary.IsResolved && anchorForce.Temporary.CanResolve && !cancellationToken.IsCancellationRequested) {
        double[] residuals = OnlyTension(theta, maxTension, minTension, anchorForce);
        if (Math.Abs(residuals[0]) <= anchorForce.Temporary.Tolerance && Math.Abs(residuals[1]) <= anchorForce.Temporary.Tolerance && Math.Abs(residuals[2]) <= anchorForce.Temporary.Tolerance) {
            anchorForce.Temporary.IsResolved = true;
            anchorForce.Temporary.IsNonZero = true;
            // On success the anchors are rotated again and measured from their centroid so the
            // split uses the same frame as OnlyTension.
            System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> finalCoordinates = anchorForce.Temporary.ACoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.ACoordinates, theta): new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
            centroid = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeCentroid(finalCoordinates);
            System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> translated = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.TranslateCoordinates(finalCoordinates, centroid);
            limits = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(translated, false);
            int index = 0;
            double tension = 0.0;
            // index walks AnchorLocations in step with ACoordinates, which ComputeAProperties
            // builds in AnchorLocations order, so both lists must keep the same length and order.
            foreach (DALRONO.TORMEREX.Shared.PointXY coordinate in translated) {
                // This is to prevent divide by zero error
                if (limits["Max"].Y == 0.0 && limits["Min"].Y == 0.0) {
                    tension = maxTension;
                } else {
                    // An anchor at Max.Y gets minTension and one at Min.Y gets maxTension. E.g.
                    // Max.Y = 5, Min.Y = -5, maxTension 30, minTension 10: y = 0 gives (5/10)·20 +
                    // 10 = 20, y = 5 gives 10, y = -5 gives 30.
                    tension = ((limits["Max"].Y - coordinate.Y) / (limits["Max"].Y - limits["Min"].Y) * (maxTension - minTension)) + minTension;
                }
                anchorForce.Temporary.Nz.Add(tension);
                // Non-negative values add to Force_N and negative ones to Force_C, both
                // accumulated onto whatever those fields already hold.
                if (tension >= 0.0) {
                    anchorForce.Temporary.Force_N += tension;
                } else {
                    anchorForce.Temporary.Force_C += tension;
                }
                anchorForce.AnchorLocations[index].Tensions_N = ConvertForceToAppropriateUnits(tension);
                index += 1;
            }
            anchorForce.Temporary.ConcreteStrain = 0.0;
            anchorForce.Temporary.ConcreteStress = 0.0;
            // Stored in degrees, e.g. theta of π/2 becomes 90.
            anchorForce.Temporary.NeutralAxisAngle = theta * 180 / Math.PI;
        }
        else {
            // Relative forward-difference steps; a theta of exactly 0 would give a zero step, so
            // it falls back to 0.001 rad.
            double maxDelta = Math.Abs(maxTension * anchorForce.Temporary.EPS);
            double minDelta = Math.Abs(minTension * anchorForce.Temporary.EPS);
            double thetaDelta = Math.Abs(theta * anchorForce.Temporary.EPS);
            if (thetaDelta == 0.0) {
                thetaDelta = 0.001;
            }

            double[] thetaForces = OnlyTension(theta + thetaDelta, maxTension, minTension, anchorForce);
            double[] maxForces = OnlyTension(theta, maxTension + maxDelta, minTension, anchorForce);
            double[] minForces = OnlyTension(theta, maxTension, minTension + minDelta, anchorForce);
            // Rows are derivatives with respect to theta, maxTension and minTension; after the
            // transpose each column is one variable, so correction returns in that same order.
            double[,] jacobian = new double[,] {
            { (thetaForces[0] - residuals[0]) / thetaDelta, (thetaForces[1] - residuals[1]) / thetaDelta, (thetaForces[2] - residuals[2]) / thetaDelta },
            { (maxForces[0] - residuals[0]) / maxDelta, (maxForces[1] - residuals[1]) / maxDelta, (maxForces[2] - residuals[2]) / maxDelta },
            { (minForces[0] - residuals[0]) / minDelta, (minForces[1] - residuals[1]) / minDelta, (minForces[2] - residuals[2]) / minDelta }};

            double[,] residualVector = new double[3, 1];
            residualVector[0, 0] = residuals[0];
            residualVector[1, 0] = residuals[1];
            residualVector[2, 0] = residuals[2];
            double[,] transposed = DALRONO.TORMEREX.Shared.Matrix.Transpose(jacobian);

            // A singular or non-invertible Jacobian clears CanResolve, which ends the loop without
            // a result.
            if (DALRONO.TORMEREX.Shared.Matrix.Determinant(transposed) == 0.0) {
                anchorForce.Temporary.CanResolve = false;
            }
            else {
                double[,] inverse = DALRONO.TORMEREX.Shared.Matrix.Inverse(transposed);
                if (inverse != null) {
                    double[,] correction =  DALRONO.TORMEREX.Shared.Matrix.Product(inverse , residualVector);
                    theta -= correction[0, 0];
                    maxTension -= correction[1, 0];
                    minTension -= correction[2, 0];
                }
                else {
                    anchorForce.Temporary.CanResolve = false;
                }
            }

        }
    }
}

/// <summary>
/// Builds ACoordinates from AnchorLocations in list order, then the centroid as the average
/// position. The sums are divided by NumberOfAnchors, not the list count, so the two must agree;
/// e.g. (0,0), (4,0), (4,2), (0,2) with NumberOfAnchors 4 give (2,1).
/// </summary>
private void ComputeAProperties(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    anchorForce.Temporary.ACoordinates = new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorLocation anchorLocation in anchorForce.AnchorLocations) {
        DALRONO.TORMEREX.Shared.PointXY point = new DALRONO.TORMEREX.Shared.PointXY(ConvertLengthToAppropriateUnits(anchorLocation.PointX), ConvertLengthToAppropriateUnits(anchorLocation.PointY));
        anchorForce.Temporary.ACoordinates.Add(point);
    }
    double centroidX = anchorForce.Temporary.ACoordinates != null ? anchorForce.Temporary.ACoordinates.Sum(coord => coord.X) / anchorForce.NumberOfAnchors : 0.0;
    double centroidY = anchorForce.Temporary.ACoordinates != null ? anchorForce.Temporary.ACoordinates.Sum(coord => coord.Y) / anchorForce.NumberOfAnchors : 0.0;
    anchorForce.Temporary.ACentroid = new DALRONO.TORMEREX.Shared.PointXY(centroidX, centroidY);
    anchorForce.Temporary.IsMultiRowX = IsMultiRow(anchorForce.Temporary.ACoordinates, TypesAxis.X);
    anchorForce.Temporary.IsMultiRowY = IsMultiRow(anchorForce.Temporary.ACoordinates, TypesAxis.Y);
}
/// <summary>
/// Design unit 1 passes values through; any other value treats them as millimetres, e.g. 25.4
/// becomes 1.0.
/// </summary>
private double ConvertLengthToAppropriateUnits(double value) {
    //Convert Length to Inches for US units.
    if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == 1)
        return value;
    else
        return UnitsNet.UnitConverter.ConvertByName(value, UnitsNet.QuantityType.Length.ToString(), UnitsNet.Units.LengthUnit.Millimeter.ToString(), UnitsNet.Units.LengthUnit.Inch.ToString());
}
/// <summary>
/// Any unit other than 1 converts square millimetres to square inches rounded to 5 decimals, e.g.
/// 645.16 becomes 1.0 and 100 becomes 0.155.
/// </summary>
private double ConvertAreaToAppropriateUnits(double value) {
    //Convert Area to In2 for US units.
    if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == 1)
        return value;
    else
        return Math.Round(UnitsNet.UnitConverter.ConvertByName(value, UnitsNet.QuantityType.Area.ToString(), UnitsNet.Units.AreaUnit.SquareMillimeter.ToString(), UnitsNet.Units.AreaUnit.SquareInch.ToString()), 5);
}
/// <summary>
/// Any unit other than 1 converts megapascals to psi rounded to a whole number with Math.Round's
/// default banker's rounding, e.g. 30 MPa ≈ 4351.1 psi gives 4351.
/// </summary>
private double ConvertStrengthToAppropriateUnits(double value) {
    //Convert Strength to psi for US units.
    if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == 1)
        return value;
    else
        return Math.Round(UnitsNet.UnitConverter.ConvertByName(value, UnitsNet.QuantityType.Pressure.ToString(), UnitsNet.Units.PressureUnit.Megapascal.ToString(), UnitsNet.Units.PressureUnit.PoundForcePerSquareInch.ToString()));
}
/// <summary>
/// ComputeAProperties must already have run, because the slotting lists are sized by iterating
/// ACoordinates.
/// </summary>
private void ComputeBPProperties(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    anchorForce.Temporary.MemberStrength = ConvertStrengthToAppropriateUnits(anchorForce.B_Strength);
    anchorForce.Temporary.AreaSteelN = ConvertAreaToAppropriateUnits(anchorForce.Ase_N);
    anchorForce.Temporary.BCoordinates = new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.BasePlatePoint basePlatePoint in anchorForce.BasePlatePoints) {
        DALRONO.TORMEREX.Shared.PointXY point = new DALRONO.TORMEREX.Shared.PointXY(ConvertLengthToAppropriateUnits(basePlatePoint.PointX), ConvertLengthToAppropriateUnits(basePlatePoint.PointY));
        anchorForce.Temporary.BCoordinates.Add(point);
    }
    // Drops the last plate point; the edge loops in ComputeArea and ComputeCompressionSumsA join
    // the final vertex back to the first on their own.
    if (anchorForce.Temporary.BCoordinates.Count > 0)
        anchorForce.Temporary.BCoordinates.RemoveAt(anchorForce.Temporary.BCoordinates.Count - 1);
    // Any remaining vertex marks the plate present and gives one false slotting flag per anchor in
    // X and Y.
    if ((anchorForce.Temporary.BCoordinates.Count > 0)) {
        anchorForce.Temporary.BHasFixture = true;
        System.Collections.Generic.List<bool> slottingX = new System.Collections.Generic.List<bool>();
        System.Collections.Generic.List<bool> slottingY = new System.Collections.Generic.List<bool>();
        foreach (DALRONO.TORMEREX.Shared.PointXY coordinate in anchorForce.Temporary.ACoordinates) {
            slottingX.Add(false);
            slottingY.Add(false);
        }
        anchorForce.Temporary.BSlottingX = slottingX;
        anchorForce.Temporary.BSlottingY = slottingY;
    }
    else
        anchorForce.Temporary.BHasFixture = false;
    anchorForce.Temporary.BCentroid = anchorForce.BP_Centroids;
    anchorForce.Temporary.BArea = ComputeArea(anchorForce.Temporary.BCoordinates);
    anchorForce.Temporary.SqrMemberStrength = Math.Sqrt(anchorForce.Temporary.MemberStrength);
}
/// <summary>
/// Each edge adds -(x2 - x1)·(y1 + y2)/2, the trapezoid between the edge and the X axis, with the
/// last vertex wrapping to the first. For the unit square (0,0), (1,0), (1,1), (0,1) only the top
/// edge contributes: -(0 - 1)·(1 + 1)/2 = 1. Clockwise order gives a negative result and an empty
/// list gives 0.
/// </summary>
private double ComputeArea(System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> Coordinates) {
    double area = 0.0;
    double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
    int i;
    for (i = 0; i < Coordinates.Count; i++) {
        x1 = Coordinates[i].X;
        y1 = Coordinates[i].Y;
        if (i == Coordinates.Count - 1) {
            x2 = Coordinates[0].X;
            y2 = Coordinates[0].Y;
        }
        else {
            x2 = Coordinates[i + 1].X;
            y2 = Coordinates[i + 1].Y;
        }
        area = area - (x2 - x1) * y1 - (0.5 * (x2 - x1) * (y2 - y1));
    }
    return area;
}
/// <summary>
/// Residuals for a trial angle Theta, peak stress Stress and compressed depth Length, returned as
/// {Pz, Mx, My}, all zero at balance. The plate is rotated and shifted so its top sits at y =
/// Length and the neutral axis at y = 0, concrete stress rises as y·Stress/Length, and moments are
/// rotated back by -Theta before comparison with Mxx and Myy.
/// </summary>
private double[] SumForces(double Theta, double Stress, double Length, DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> Cbar = anchorForce.Temporary.BCoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, Theta) : new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    System.Collections.Generic.Dictionary<string, DALRONO.TORMEREX.Shared.PointXY> tlimits = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(Cbar, false);
    double tmax = tlimits["Max"].Y - tlimits["Min"].Y;
    double tdist = 0.0;
    // tdist equals the shift applied to the plate below and serves as Nzz's lever arm in the X
    // moment; once Length exceeds the plate depth it stays 0.
    if (Length <= tmax) {
        tdist = Length - tlimits["Max"].Y;
    }
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> tcoorn = new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    foreach (DALRONO.TORMEREX.Shared.PointXY coordinate in Cbar) {
        double shiftedX = coordinate.X;
        // After the shift the highest plate point is at y = Length, where the stress is
        // (Stress/Length)·Length = Stress; points below y = 0 are uncompressed.
        double shiftedY = coordinate.Y + Length - tlimits["Max"].Y;
        DALRONO.TORMEREX.Shared.PointXY shifted = new DALRONO.TORMEREX.Shared.PointXY(shiftedX, shiftedY);
        tcoorn.Add(shifted);
    }
    double gradient = Stress / Length;
    System.Collections.Generic.Dictionary<string, double> compressionSums = ComputeCompressionSumsA(tcoorn, gradient);
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> anchorCoordinates = anchorForce.Temporary.ACoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.ACoordinates, Theta) : new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    System.Collections.Generic.Dictionary<string, DALRONO.TORMEREX.Shared.PointXY> anchorLimits = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(anchorCoordinates, true);
    // tstrainst is the distance from the neutral axis down to the lowest anchor; the shifted
    // anchor Y is each anchor's offset from that axis, so the lowest anchor sits at -tstrainst.
    double tstrainst = tlimits["Max"].Y - anchorLimits["Min"].Y - Length;
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> tstrains = new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    foreach (DALRONO.TORMEREX.Shared.PointXY tcoor in anchorCoordinates) {
        DALRONO.TORMEREX.Shared.PointXY tcoorn1 = new DALRONO.TORMEREX.Shared.PointXY(tcoor.X, tcoor.Y - tstrainst - anchorLimits["Min"].Y);
        tstrains.Add(tcoorn1);
    }
    // steelForce is the force in the lowest anchor from linear strain. E.g. ModularRatio 8, Stress
    // 2, AreaSteelN 0.5, Length 4, tstrainst 6 give 12, and an anchor at y = -3 takes 12/6·(-3) =
    // -6.
    double steelForce = anchorForce.Temporary.ModularRatio * Stress * anchorForce.Temporary.AreaSteelN * tstrainst / Length;
    double sumPz = 0.0;
    double sumMy = 0.0;
    double sumMx = 0.0;
    foreach (DALRONO.TORMEREX.Shared.PointXY strain in tstrains) {
        double anchorForceValue = 0.0;
        // Anchors above the axis, and every anchor when tstrainst is 0, carry no force.
        if (strain.Y <= 0.0 && tstrainst != 0.0) {
            anchorForceValue = Math.Min(steelForce / tstrainst * strain.Y, 0.0);
        }

        sumPz += anchorForceValue;
        sumMy += anchorForceValue * strain.X;
        sumMx += anchorForceValue * strain.Y;
    }
    // Concrete and anchor moments in the rotated frame are summed and rotated back by -Theta, then
    // added to Mxx and Myy; the axial residual compares Nzz with concrete plus anchor force.
    double totalMx = compressionSums["Mx"] + (sumMx - (anchorForce.Temporary.Nzz * tdist));
    double totalMy = compressionSums["My"] - sumMy;
    DALRONO.TORMEREX.Shared.PointXY torig = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateMoments(totalMx, totalMy, -Theta);
    double residualPz = anchorForce.Temporary.Nzz - (compressionSums["Pz"] + sumPz);
    double residualMx = anchorForce.Temporary.Mxx + torig.X;
    double residualMy = anchorForce.Temporary.Myy + torig.Y;
    return new double[] { residualPz, residualMx, residualMy };
}
/// <summary>
/// Residuals for ComputeCase1: anchors rotated by Theta and measured from their centroid get forces
/// interpolated between Min_T at Max.Y and Max_T at Min.Y, or Max_T each when all lie on the
/// centroid line. Sums and moments, with Nzz moved to the centroid, are rotated back by -Theta and
/// rounded to 12 decimals.
/// </summary>
private double[] OnlyTension(double Theta, double Max_T, double Min_T, DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> tp = anchorForce.Temporary.ACoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.ACoordinates, Theta) : new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    DALRONO.TORMEREX.Shared.PointXY tcent = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeCentroid(tp);
    DALRONO.TORMEREX.Shared.PointXY tortt = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateMoments(anchorForce.Temporary.Mxx, anchorForce.Temporary.Myy, Theta);
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> tstt = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.TranslateCoordinates(tp, tcent);
    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.TranslateMoments(tortt, anchorForce.Temporary.Nzz, tcent);
    System.Collections.Generic.Dictionary<string, DALRONO.TORMEREX.Shared.PointXY> tltt = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(tstt, false);
    double tpz = 0.0;
    double tmx = 0.0;
    double tmy = 0.0;
    double tpzi = 0.0;
    foreach (DALRONO.TORMEREX.Shared.PointXY ccoor in tstt) {
        if (tltt["Max"].Y == 0.0 && tltt["Min"].Y == 0.0) {
            tpzi = Max_T;
        } else {
            tpzi = ((tltt["Max"].Y - ccoor.Y) / (tltt["Max"].Y - tltt["Min"].Y) * (Max_T - Min_T)) + Min_T;
        }

        tpz += tpzi;
        tmx += tpzi * ccoor.X;
        tmy += tpzi * ccoor.Y;
    }
    tmx = -tmx + (anchorForce.Temporary.Nzz * tcent.X);
    tmy -= (anchorForce.Temporary.Nzz * tcent.Y);
    DALRONO.TORMEREX.Shared.PointXY torig = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateMoments(tmy, tmx, -Theta);
    // At balance the anchor forces sum to -Nzz, e.g. Nzz = -40 needs 40 in total.
    double tnz = Math.Round(anchorForce.Temporary.Nzz + tpz, 12);
    double tmxx = Math.Round(anchorForce.Temporary.Mxx - torig.X, 12);
    double tmyy = Math.Round(anchorForce.Temporary.Myy - torig.Y, 12);
    return new double[] { tnz, tmxx, tmyy };
}
/// <summary>
/// For positive Force, integrates stress Force·y over the part of the closed polygon above y = 0,
/// edge by edge. Edges crossing y = 0 are cut at the crossing and negative stresses set to 0, so
/// edges wholly below the axis add nothing. Pz and Mx are negated on return while My keeps its
/// sign.
/// </summary>
private System.Collections.Generic.Dictionary<string, double> ComputeCompressionSumsA(System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> Coordinates, double Force) {
    double sumPz = 0.0;
    double sumMx = 0.0;
    double sumMy = 0.0;
    for (int index = 0; index <= Coordinates.Count - 1; index++) {
        double x1 = Coordinates[index].X;
        double y1 = Coordinates[index].Y;
        double x2, y2;
        if (index == Coordinates.Count - 1) {
            x2 = Coordinates[0].X;
            y2 = Coordinates[0].Y;
        } else {
            x2 = Coordinates[index + 1].X;
            y2 = Coordinates[index + 1].Y;
        }

        double s1 = Force * y1;
        double s2 = Force * y2;
        // Edge rising through y = 0: the start point moves to the crossing, e.g. (0,-1) to (2,1)
        // is cut at (1,0).
        if (y1 < 0.0 && y2 > 0.0 && s1 < 0.0 && s2 > 0.0) {
            x1 = (-y1 / (y2 - y1)) * (x2 - x1) + x1;
            y1 = 0.0;
            s1 = 0.0;
        }
        // Edge falling through y = 0: the end point moves to the crossing instead, e.g. (0,1) to
        // (2,-1) ends at (1,0).
        if (y2 < 0.0 && y1 > 0.0 && s2 < 0.0 && s1 > 0.0) {
            x2 = (-y1 / (y2 - y1)) * (x2 - x1) + x1;
            y2 = 0.0;
            s2 = 0.0;
        }
        if (s1 < 0.0) {
            s1 = 0.0;
        }
        if (s2 < 0.0) {
            s2 = 0.0;
        }
        sumPz += ComputePzi(x1, y1, x2, y2, s1, s2);
        sumMx += ComputeMxi(x1, y1, x2, y2, s1, s2);
        sumMy += ComputeMyi(x1, y1, x2, y2, s1, s2);
    }
    return new System.Collections.Generic.Dictionary<string, double>() { { "Pz", -sumPz }, { "Mx", -sumMx }, { "My", sumMy } };
}
/// <summary>
/// With S = F·Y the three terms reduce to F·(X2 - X1)·(Y1² + Y1·Y2 + Y2²)/6, the stress volume
/// between the edge and y = 0, signed by edge direction. E.g. edge (1,2) to (0,2) with S = 6 gives
/// -6; for the counter-clockwise rectangle x 0..1, y 0..2 with F = 3 it is the only nonzero edge,
/// so Pz = 6.
/// </summary>
private double ComputePzi(double X1, double Y1, double X2, double Y2, double S1, double S2) {
    return  0.5 * (X2 - X1) * Y1 * S1 + 0.5 * (X2 - X1) * (Y2 - Y1) * S1 + 0.16666666666666666 * (X2 - X1) * (Y2 - Y1) * (S2 - S1);
}
/// <summary>
/// Weights the same three terms by Y lever arms 2·Y1/3, (Y2 + 2·Y1)/3 and (Y1 + Y2)/2.
/// </summary>
private double ComputeMxi(double X1, double Y1, double X2, double Y2, double S1, double S2) {
    return   0.5 * (X2 - X1) * Y1 * S1 * 2.0 / 3.0 * Y1 + 0.5 * (X2 - X1) * (Y2 - Y1) * S1 * 1.0 / 3.0 * (Y2 + 2.0 * Y1) + 0.16666666666666666 * (X2 - X1) * (Y2 - Y1) * (S2 - S1) * 1.0 / 2.0 * (Y2 + Y1);
}
/// <summary>
/// Weights the same three terms by X lever arms (X1 + X2)/2, (X1 + 2·X2)/3 and (X1 + 3·X2)/4.
/// </summary>
private double ComputeMyi(double X1, double Y1, double X2, double Y2, double S1, double S2) {
    return  0.5 * (X2 - X1) * Y1 * S1 * 1.0 / 2.0 * (X2 + X1) + 0.5 * (X2 - X1) * (Y2 - Y1) * S1 * 1.0 / 3.0 * (2.0 * X2 + X1) + 0.16666666666666666 * (X2 - X1) * (Y2 - Y1) * (S2 - S1) * 1.0 / 4.0 *  (3.0
                * X2 + X1);
}
/// <summary>
/// Anchor tensions at the solved state, from the same neutral-axis depth and linear steel force as
/// SumForces but as positive values; anchors at or above the axis, or all when tlim is 0, get 0.
/// Values are written to AnchorLocations by index, so it needs at least as many entries as
/// ACoordinates.
/// </summary>
private System.Collections.Generic.List<double> Tmax(double Theta, double Stress, double Length, DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    System.Collections.Generic.List<double> tensions =new System.Collections.Generic.List<double>();
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> anchorCoordinates = anchorForce.Temporary.ACoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.ACoordinates, Theta): new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    System.Collections.Generic.Dictionary<string, DALRONO.TORMEREX.Shared.PointXY> anchorLimits = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(anchorCoordinates, false);
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> plateCoordinates =anchorForce.Temporary.BCoordinates != null ?  DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, Theta): new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    double tlim = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(plateCoordinates,false)["Max"].Y - anchorLimits["Min"].Y - Length;
    System.Collections.Generic.List<double> distances = new System.Collections.Generic.List<double>();
    foreach (DALRONO.TORMEREX.Shared.PointXY tcoor in anchorCoordinates) {
        distances.Add(tcoor.Y - tlim - anchorLimits["Min"].Y);
    }
    double steelForce = anchorForce.Temporary.ModularRatio * Stress * anchorForce.Temporary.AreaSteelN * tlim / Length;
    int index = 0;
    foreach (double distance in distances) {
        if (distance < 0.0 && tlim != 0.0) {
            // Negating the clamped value makes tension positive; e.g. steelForce 12, tlim 6,
            // distance -3 gives 6.
            tensions.Add(-Math.Min(0.0, steelForce / tlim * distance));
        } else {
            tensions.Add(0.0);
        }

        anchorForce.AnchorLocations[index].Tensions_N = ConvertForceToAppropriateUnits(tensions[index]);
        index += 1;
    }
    return tensions;
}
/// <summary>
/// Repeats SumForces' plate shift and compression integration for the solved angle, stress and
/// length and returns only the compression force Pz.
/// </summary>
private double Cmax(double Theta, double Stress, double Length, DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce) {
    List<DALRONO.TORMEREX.Shared.PointXY> tcbar = anchorForce.Temporary.BCoordinates != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, Theta ):new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    System.Collections.Generic.Dictionary<string, DALRONO.TORMEREX.Shared.PointXY> tlimits = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.ForcesUtility.ComputeLimits(tcbar,false);
    System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY> tcoor2 = new System.Collections.Generic.List<DALRONO.TORMEREX.Shared.PointXY>();
    foreach (DALRONO.TORMEREX.Shared.PointXY tcoor in tcbar) {
        double t1 = tcoor.X;
        double t2 = tcoor.Y + Length - tlimits["Max"].Y;
        DALRONO.TORMEREX.Shared.PointXY tcoors = new DALRONO.TORMEREX.Shared.PointXY(t1, t2);
        tcoor2.Add(tcoors);
    }
    double t3 = Stress / Length;
    System.Collections.Generic.Dictionary<string, double> t4 = ComputeCompressionSumsA(tcoor2, t3);
    return t4["Pz"];
}
}
}
