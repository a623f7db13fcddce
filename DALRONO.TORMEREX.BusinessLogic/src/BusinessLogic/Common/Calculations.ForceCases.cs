/*
 * Solves the force cases of Calculations for one AnchorForce, reading loads and geometry from its
 * Temporary state and writing results back: IsResolved, MethodID, the anchor force list Nz, each
 * AnchorLocations entry's Tensions_N, concrete stress and strain, Force_N and Force_C. Cases 5A,
 * 3, 2A and 2B are Newton solvers. Each has three unknowns and three residuals (axial force and
 * two moments), builds a forward-difference Jacobian, and halves any step that drives a key
 * unknown negative. Case 4 is closed form. A singular or failed step sets CanResolve false, and
 * each iterative case gives up after about 10 seconds of wall-clock time.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using UnitsNet.Units;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        
        #region Case 5A

        /// <summary>
        /// Finds the peak compressive stress Stress, the block depth Length and the angle Theta at
        /// which linear compression over the BCoordinates polygon balances Nzz, Mxx and Myy with
        /// every anchor at zero tension. The Stress and Length passed in are only tested on entry
        /// (Stress &gt; 0, Length &gt;= 0); the first pass replaces them with an elastic estimate.
        /// The solve ends on convergence, on a failed step (CanResolve false), or when the token
        /// expires.
        /// </summary>
        private void ComputeCase5A(double Theta, double CompressiveStress, double Stress, double Length, AnchorForce anchorForce)
        {
            // The token cancels about 10 seconds after it is created; the loop then exits with
            // IsResolved still false and CanResolve untouched.
            var token = new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token;
            // Makes sure the starting estimate below is taken once; later passes keep the
            // Newton-updated Stress, Theta and Length.
            var initialGuessSet = false;

            // CanResolve is not tested here, but every branch that sets it false also breaks. A
            // Newton step that leaves Length negative ends the loop quietly, without setting
            // CanResolve.
            while (!anchorForce.Temporary.IsResolved == true && Stress > 0.0 && (Length >= 0 && !token.IsCancellationRequested))
            {
                // Rotating by the current Theta makes y the distance across the trial neutral
                // axis; the inertia and limits from it feed only the first-pass estimate.
                var coordinates = anchorForce.Temporary.BCoordinates != null ? anchorForce.Temporary.BCoordinates.RotateCoordinates(Theta) : new List<PointXY>(); ////\concrete_BP.m: 245
                var I = coordinates.ComputeMomentOfInertia(); ////\concrete_BP.m: 3865
                var limits = coordinates.ComputeLimits(false); ////\concrete_BP.m: 3867
                var moments = anchorForce.Temporary.Mxx.RotateMoments(anchorForce.Temporary.Myy, Theta); ////\concrete_RBP.m: 2912
                // temp1 and temp2 are the elastic stresses at the max-y and min-y fibres under the
                // rotated X moment added to CompressiveStress.
                var temp1 = CompressiveStress + Math.Abs(moments.X) * limits["Max"].Y / I; ////\concrete_RBP.m: 2913
                var temp2 = CompressiveStress + Math.Abs(moments.X) * limits["Min"].Y / I; ////\concrete_RBP.m: 2914
                if (!initialGuessSet)
                {
                    Stress = temp1; ////\concrete_RBP.m: 3000
                    // Length is the distance from the top fibre to where the straight line through
                    // temp1 and temp2 crosses zero. Example: temp1 = 3, temp2 = -1 and y from -10
                    // to 10 give Length = 3 * 20 / 4 = 15, so zero stress falls at y = -5.
                    Length = temp1 * (limits["Max"].Y - limits["Min"].Y) / (temp1 - temp2); ////\concrete_RBP.m: 3001
                    initialGuessSet = true;
                }
                // Residuals for the current trial; all three must be below Tolerance (strictly) to
                // accept it.
                var nilSpace = OnlyCompression(Theta, Length, Stress, anchorForce);
                if (Math.Abs(nilSpace[0]) < anchorForce.Temporary.Tolerance && Math.Abs(nilSpace[1]) < anchorForce.Temporary.Tolerance && Math.Abs(nilSpace[2]) < anchorForce.Temporary.Tolerance) ////\concrete_RBP.m: 3004
                {
                    // On convergence the anchors carry nothing, so each gets a 0 in Nz and zero
                    // Tensions_N, and Force_C takes the whole axial load as -Nzz.
                    anchorForce.Temporary.IsResolved = true;
                    anchorForce.Temporary.IsNonZero = true;
                    anchorForce.Temporary.MethodID = "Case 5A";
                    var count = 0;
                    // ACoordinates is walked only for its count; AnchorLocations is indexed in
                    // step with it, so it needs at least as many entries.
                    foreach (var t in anchorForce.Temporary.ACoordinates)
                    {
                        anchorForce.Temporary.Nz.Add(0.0);
                        anchorForce.AnchorLocations[count].Tensions_N = 0.0;
                        count++;
                    }
                    // Strain is stress divided by E_Concrete, scaled by 1000; for example stress
                    // 20 and E_Concrete 25000 give 0.8.
                    anchorForce.Temporary.ConcreteStrain = Stress / anchorForce.Temporary.E_Concrete * 1000; ////\concrete_RBP.m: 3012
                    anchorForce.Temporary.ConcreteStress = Stress; ////\concrete_RBP.m: 3013
                    anchorForce.Temporary.Force_N = 0.0;
                    anchorForce.Temporary.Force_C = -anchorForce.Temporary.Nzz;
                }
                else
                {
                    // Difference steps are a fraction EPS of each current value. A zero value
                    // would give a zero step and divide by zero in the Jacobian, so Theta, which
                    // can be exactly 0, falls back to 0.001.
                    var dsg = Math.Abs(Stress * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2933
                    var deo = Math.Abs(Length * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2934
                    var dth = Math.Abs(Theta * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2935
                    if (Theta == 0)
                    {
                        dth = 0.001;
                    }
                    // Each call moves one unknown alone, so the matching Jacobian row holds the
                    // change of all three residuals with respect to it.
                    var case5A_2 = OnlyCompression(Theta, Length, Stress + dsg, anchorForce);
                    var case5A_3 = OnlyCompression(Theta + dth, Length, Stress, anchorForce);
                    var case5A_4 = OnlyCompression(Theta, Length + deo, Stress, anchorForce);
                    // Rows follow the unknowns (Stress, Theta, Length) and columns the residuals;
                    // the transpose below gives the usual layout of one row per residual.
                    var Jacobian = new[,]
                    {
                        {(case5A_2[0] - nilSpace[0]) / dsg, (case5A_2[1] - nilSpace[1]) / dsg, (case5A_2[2] - nilSpace[2]) / dsg},
                        {(case5A_3[0] - nilSpace[0]) / dth, (case5A_3[1] - nilSpace[1]) / dth, (case5A_3[2] - nilSpace[2]) / dth},
                        {(case5A_4[0] - nilSpace[0]) / deo, (case5A_4[1] - nilSpace[1]) / deo, (case5A_4[2] - nilSpace[2]) / deo}
                    };
                    // Residual vector as a 3x1 column for the matrix product.
                    var matrix = new double[3,1];
                    matrix[0, 0] = nilSpace[0];
                    matrix[1, 0] = nilSpace[1];
                    matrix[2, 0] = nilSpace[2];
                    var transpose = Matrix.Transpose(Jacobian);
                    // Only an exactly zero determinant is caught here; a near-singular matrix goes
                    // on to the inverse.
                    var determinant = Matrix.Determinant(transpose);
                    if (determinant == 0)
                    {
                        anchorForce.Temporary.CanResolve = false;
                        break;
                    }
                    // A null inverse is handled like a zero determinant: the case stops as
                    // unresolvable.
                    var inverse = Matrix.Inverse(transpose);
                    if (inverse != null)
                    {
                        // The Newton step is the inverse Jacobian times the residuals; subtracting
                        // it moves Stress, Theta and Length in that row order.
                        var X = Matrix.Product(inverse, matrix);

                        Stress = Stress - X[0, 0]; ////\concrete_RBP.m: 2946
                        Theta = Theta - X[1, 0]; ////\concrete_RBP.m: 2947
                        Length = Length - X[2, 0]; ////\concrete_RBP.m: 2948
                        // Step halving: while Stress is negative, each pass adds back half of the
                        // step last applied, so the net step becomes X/2, X/4 and so on. Example:
                        // Stress 10 and X 16 give -6; the first pass adds 16 - 8 to reach 2 and
                        // stops.
                        var loop = 1;
                        while (Stress < 0)
                        {
                            if (loop >= 1024)
                            {
                                break;
                            }
                            // The net change per pass is +X / 2^loop, applied to all three
                            // unknowns together so they stay on one search line.
                            Stress = Stress + X[0, 0] / Math.Pow(2, loop - 1) - X[0, 0] / Math.Pow(2, loop); ////\concrete_RBP.m: 2954
                            Theta = Theta + X[1, 0] / Math.Pow(2, loop - 1) - X[1, 0] / Math.Pow(2, loop); ////\concrete_RBP.m: 2955
                            Length = Length + X[2, 0] / Math.Pow(2, loop - 1) - X[2, 0] / Math.Pow(2, loop); ////\concrete_RBP.m: 2956
                            loop++;
                        }
                        // A Stress still negative, or the 1024-pass cap reached, ends the case as
                        // unresolvable.
                        if (Stress < 0 || loop == 1024)
                        {
                            anchorForce.Temporary.CanResolve = false;
                            break;
                        }
                    }
                    else
                    {
                        anchorForce.Temporary.CanResolve = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Residuals of a linear compression block over the rotated BCoordinates polygon. Stress is
        /// zero at distance Length below the top fibre and equals Stress at the top. Returns Nzz
        /// plus the block force, and Mxx and Myy minus the block moments rotated back to the
        /// unrotated axes; all zeros mean equilibrium.
        /// </summary>
        private double[] OnlyCompression(double Theta, double Length, double Stress, AnchorForce anchorForce)
        {
            var coordinates = anchorForce.Temporary.BCoordinates != null ? anchorForce.Temporary.BCoordinates.RotateCoordinates(Theta) : new List<PointXY>(); ////\concrete_BP.m: 245
            var limits = coordinates.ComputeLimits(false); ////\concrete_RBP.m: 3027
            // Shifts y so the top fibre sits at Length and the zero-stress line at 0; e.g. top at
            // 10 and Length 15 give offset 5, so y = -5 maps to 0.
            var offset = Length - limits["Max"].Y; ////\concrete_RBP.m: 3028
            // Stress per unit of shifted y; a zero Length gives an infinite or NaN gradient in
            // double arithmetic.
            var Force = Stress / Length; ////\concrete_RBP.m: 3029
            var compressionSums = ComputeCompressionSumsB(coordinates, Force, offset); ////\concrete_RBP.m: 3030
            // The axial load's moment is carried to the shifted axis by adding Nzz times offset.
            var Mx = compressionSums["Mx"] + anchorForce.Temporary.Nzz * offset; ////\concrete_RBP.m: 3031
            var My = -compressionSums["My"];
            // Rotating by -Theta undoes the coordinate rotation so the moments compare directly
            // with Mxx and Myy.
            var rotateMoments = Mx.RotateMoments(My, -Theta); ////\concrete_RBP.m: 3033
            var dPR = anchorForce.Temporary.Nzz + compressionSums["Pz"]; ////\concrete_RBP.m: 3034
            var dMRx = anchorForce.Temporary.Mxx - rotateMoments.X; ////\concrete_RBP.m: 3035
            var dMRy = anchorForce.Temporary.Myy - rotateMoments.Y;
            return new[] {dPR, dMRx, dMRy};
        }
        /// <summary>
        /// Sums the axial force Pz and moments Mx and My of a linearly varying stress over a closed
        /// polygon, one edge at a time, with the last vertex joined back to the first. Each
        /// vertex's y is shifted by Offset, and its stress is Force times that shifted y, so a
        /// vertex on the zero line carries none. ComputePzi, ComputeMxi and ComputeMyi give each
        /// edge's share. An empty list returns zeros.
        /// </summary>
        private Dictionary<string, double> ComputeCompressionSumsB(List<PointXY> Coordinates, double Force, double Offset) ////\concrete_RBP.m: 3455
        {
            var Pz = 0.0; ////\concrete_RBP.m: 3457
            var Mx = 0.0; ////\concrete_RBP.m: 3458
            var My = 0.0;
            for (var i = 0; i <= Coordinates.Count - 1; i++) ////\concrete_RBP.m: 3486
            {

                var xi = Coordinates[i].X;
                var yi = Coordinates[i].Y;

                double xiPlus1, yiPlus1;
                // The closing edge pairs the last vertex with vertex 0.
                if (i == Coordinates.Count - 1)
                {
                    xiPlus1 = Coordinates[0].X;
                    yiPlus1 = Coordinates[0].Y;
                }
                else
                {
                    xiPlus1 = Coordinates[i + 1].X;
                    yiPlus1 = Coordinates[i + 1].Y;
                }

                // Both ends of the edge are shifted before the stresses at them are formed, so the
                // edge terms see the shifted axis.
                yi = yi + Offset; ////\concrete_RBP.m: 3475
                yiPlus1 = yiPlus1 + Offset; ////\concrete_RBP.m: 3476
                var lambdaUI = Force * yi; ////\concrete_RBP.m: 3477
                var lambdaUIPlus1 = Force * yiPlus1; ////\concrete_RBP.m: 3478
                Pz = Pz + ComputePzi(xi, yi, xiPlus1, yiPlus1, lambdaUI, lambdaUIPlus1); ////\concrete_RBP.m: 3479
                Mx = Mx + ComputeMxi(xi, yi, xiPlus1, yiPlus1, lambdaUI, lambdaUIPlus1); ////\concrete_RBP.m: 3480
                My = My + ComputeMyi(xi, yi, xiPlus1, yiPlus1, lambdaUI, lambdaUIPlus1);
            }

            return new Dictionary<string, double>() { { "Pz", Pz }, { "Mx", Mx }, { "My", My } };
        }
        #endregion

        #region Case 4

        /// <summary>
        /// Closed-form case with no iteration: every anchor gets zero tension and the axial load
        /// spreads evenly over BArea. IsNonZero is set false here, unlike the iterative cases.
        /// </summary>
        private void ComputeCase4(AnchorForce anchorForce)
        {
            Log.WriteLog("INFO: In method ComputeCase4", LogType.Info);
            anchorForce.Temporary.IsResolved = true; ////\concrete_RBP.m: 3218
            anchorForce.Temporary.IsNonZero = false; ////\concrete_RBP.m: 3218
            anchorForce.Temporary.MethodID = "Case 4"; ////\concrete_RBP.m: 3218


            // AnchorLocations is indexed in step with ACoordinates and must have at least as many
            // entries.
            var count = 0;
            foreach (var t in anchorForce.Temporary.ACoordinates)
            {
                anchorForce.Temporary.Nz.Add(0.0);
                anchorForce.AnchorLocations[count].Tensions_N = 0.0;
                count++;
            }

            // Uniform stress -Nzz / BArea; e.g. Nzz = -1000 over BArea 100 gives 10. The strain
            // below uses the same E_Concrete scaling by 1000 as Case 5A.
            var concrete_Stress = -anchorForce.Temporary.Nzz / anchorForce.Temporary.BArea; // ////\concrete_RBP.m: 3224
            anchorForce.Temporary.ConcreteStrain = concrete_Stress / anchorForce.Temporary.E_Concrete * 1000; // ////\concrete_RBP.m: 3225
            anchorForce.Temporary.ConcreteStress = concrete_Stress; // ////\concrete_RBP.m: 3226
            anchorForce.Temporary.Force_N = 0.0;
            anchorForce.Temporary.Force_C = -anchorForce.Temporary.Nzz;
        }
        #endregion

        #region Case 3

        /// <summary>
        /// Searches for the concrete stress, compression depth and angle that zero the SumForces
        /// residuals, using Newton iteration from a grid of starts. The outer loop raises the
        /// starting stress by 2% of MemberStrength per pass. The middle loop tries depths of 5%,
        /// 10% and so on of the rotated section height L. The inner loop runs at most 20 Newton
        /// steps per start. Theta carries over between starts, and only resolution, CanResolve
        /// false or the token ends the outer loop.
        /// </summary>
        private void ComputeCase3(AnchorForce anchorForce)
        {
            Log.WriteLog("INFO: In method ComputeCase3", LogType.Info);
            var token = new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token;

            // The starting angle comes from the applied moments; limits and L stay fixed at this
            // angle even as theta is later refined.
            var theta = ForcesUtility.ComputeTheta(anchorForce.Temporary.Mxx, anchorForce.Temporary.Myy); ////\concrete_RBP.m: 2993
            var coordinates = anchorForce.Temporary.BCoordinates != null
                ? anchorForce.Temporary.BCoordinates.RotateCoordinates(theta)
                : new List<PointXY>(); ////\concrete_RBP.m: 3130
            var limits = coordinates.ComputeLimits(false); ////\concrete_RBP.m: 3132
            var concreteStress = 0.0; ////\concrete_RBP.m: 3135
            while (!anchorForce.Temporary.IsResolved == true && anchorForce.Temporary.CanResolve == true && !token.IsCancellationRequested)
            {
                concreteStress = concreteStress + 0.02 * anchorForce.Temporary.MemberStrength; ////\concrete_RBP.m: 3153
                var L = limits["Max"].Y - limits["Min"].Y; ////\concrete_RBP.m: 3134
                var concreteDepth = 0.0;
                var loop1 = 0;
                while (!anchorForce.Temporary.IsResolved == true && anchorForce.Temporary.CanResolve == true && concreteDepth < L && !token.IsCancellationRequested)
                {
                    loop1++;
                    // The depth restarts at the next 5% of L, but the middle loop's test reads
                    // whatever depth the last Newton step left, not this grid value.
                    concreteDepth = 0.05 * L * loop1;
                    // Despite its name, this holds the trial stress: it is stored as
                    // ConcreteStress and divided by E_Concrete for ConcreteStrain.
                    var concreteStrain = concreteStress;
                    var loop = 0;
                    while (!anchorForce.Temporary.IsResolved == true && anchorForce.Temporary.CanResolve == true && concreteStrain > 0 && concreteDepth >= 0 && loop < 20 && !token.IsCancellationRequested)
                    {
                        loop++;
                        var summedForces = SumForces(theta, concreteStrain, concreteDepth, anchorForce); ////\concrete_RBP.m: 3163
                        // Converged when all three residuals are strictly below Tolerance at the
                        // current stress, angle and depth.
                        if (Math.Abs(summedForces[0]) < anchorForce.Temporary.Tolerance && Math.Abs(summedForces[1]) < anchorForce.Temporary.Tolerance && Math.Abs(summedForces[2]) < anchorForce.Temporary.Tolerance)
                        {
                            anchorForce.Temporary.IsResolved = true;
                            anchorForce.Temporary.IsNonZero = true;
                            anchorForce.Temporary.MethodID = "Case 3";
                            // Tmax gives the per-anchor forces and Cmax the concrete compression
                            // for the converged state; Force_N is the sum of the Tmax list.
                            anchorForce.Temporary.Nz = Tmax(theta, concreteStrain, concreteDepth, anchorForce); ////\concrete_RBP.m: 3172
                            anchorForce.Temporary.Force_N = anchorForce.Temporary.Nz.Sum(); ////\concrete_RBP.m: 3175
                            anchorForce.Temporary.Force_C = Cmax(theta, concreteStrain, concreteDepth, anchorForce); ////\concrete_RBP.m: 3176
                            anchorForce.Temporary.ConcreteStrain = concreteStrain / anchorForce.Temporary.E_Concrete * 1000; ////\concrete_RBP.m: 3177
                            anchorForce.Temporary.ConcreteStress = concreteStrain; ////\concrete_RBP.m: 3178
                            anchorForce.Temporary.NeutralAxisAngle = theta * 57.29577951308232; ////\concrete_RBP.m: 3179
                        }
                        else
                        {
                            // Uses the same forward-difference scheme as Case 5A, with rows in the
                            // order stress, angle, depth to match the update below.
                            var change = Math.Abs(concreteStrain * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 3119
                            var dep = Math.Abs(concreteDepth * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 3182
                            var ang = Math.Abs(theta * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 3183
                            if (theta == 0)
                            {
                                ang = 0.001;
                            }
                            var case3_2 = SumForces(theta, concreteStrain + change, concreteDepth, anchorForce); ////\concrete_RBP.m: 3186
                            var case3_3 = SumForces(theta + ang, concreteStrain, concreteDepth, anchorForce); ////\concrete_RBP.m: 3187
                            var case3_4 = SumForces(theta, concreteStrain, concreteDepth + dep, anchorForce); ////\concrete_RBP.m: 3188
                            var Jacobian = new[,]
                            {
                                {(case3_2[0] - summedForces[0]) / change, (case3_2[1] - summedForces[1]) / change, (case3_2[2] - summedForces[2]) / change},
                                {(case3_3[0] - summedForces[0]) / ang, (case3_3[1] - summedForces[1]) / ang, (case3_3[2] - summedForces[2]) / ang},
                                {(case3_4[0] - summedForces[0]) / dep, (case3_4[1] - summedForces[1]) / dep, (case3_4[2] - summedForces[2]) / dep}
                            };
                            var matrix = new double[3, 1];
                            matrix[0, 0] = summedForces[0];
                            matrix[1, 0] = summedForces[1];
                            matrix[2, 0] = summedForces[2];
                            var transpose = Matrix.Transpose(Jacobian); ////\concrete_RBP.m: 3189
                            var determinant = Matrix.Determinant(transpose); ////\concrete_RBP.m: 3191
                            // A singular step sets CanResolve false, which stops the middle and
                            // outer loops as well as this inner one.
                            if (determinant == 0)
                            {
                                anchorForce.Temporary.CanResolve = false;
                                break; ////\concrete_RBP.m: 3240
                            }
                            var inverse = Matrix.Inverse(transpose);
                            if (inverse != null)
                            {
                                var X = Matrix.Product(inverse, matrix); ////\concrete_RBP.m: 2938 ////\concrete_RBP.m: 3192
                                concreteStrain = concreteStrain - X[0, 0]; ////\concrete_RBP.m: 3194
                                theta = theta - X[1, 0]; ////\concrete_RBP.m: 3195
                                concreteDepth = concreteDepth - X[2, 0]; ////\concrete_RBP.m: 3196
                                // Step halving as in Case 5A, capped at 1024 passes; here only a
                                // stress still negative afterwards marks the case unresolvable.
                                var loop2 = 1;
                                while (concreteStrain < 0)
                                {
                                    if (loop2 >= 1024)
                                    {
                                        break;
                                    }
                                    concreteStrain = concreteStrain + X[0, 0] / Math.Pow(2, loop2 - 1) - X[0, 0] / Math.Pow(2, loop2); ////\concrete_RBP.m: 3203
                                    theta = theta + X[1, 0] / Math.Pow(2, loop2 - 1) - X[1, 0] / Math.Pow(2, loop2); ////\concrete_RBP.m: 3204
                                    concreteDepth = concreteDepth + X[2, 0] / Math.Pow(2, loop2 - 1) - X[2, 0] / Math.Pow(2, loop2); ////\concrete_RBP.m: 3205
                                    loop2++;
                                }
                                if (concreteStrain < 0)
                                {
                                    anchorForce.Temporary.CanResolve = false;
                                    break; ////\concrete_RBP.m: 3240
                                }
                            }
                            else
                            {
                                anchorForce.Temporary.CanResolve = false;
                                break; ////\concrete_RBP.m: 3240
                            }
                        }
                    }
                }
            }
        }


        #endregion

        #region Case 2A
        /// <summary>
        /// Handles the all-tension case over the ACoordinates anchors. The unknowns are theta and
        /// two end forces, topDepth and bottomDepth, and the OnlyTension residuals drive them with
        /// anchor forces varying linearly between the ends. A converged result is then checked by
        /// extending that line to the BCoordinates edges; a negative value there rejects it and
        /// sets the local failure flag.
        /// </summary>
        private void ComputeCase2A(AnchorForce anchorForce)
        {
            Log.WriteLog("INFO: In method ComputeCase2A", LogType.Info);
            var token = new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token;

            var failure = false; ////\concrete_BP.m: 2611
            var moments = new PointXY();
            // Moments are moved to the anchor centroid ACentroid and rounded to 12 decimals before
            // the angle is derived from them.
            moments.X = Math.Round(anchorForce.Temporary.Mxx + anchorForce.Temporary.Nzz * anchorForce.Temporary.ACentroid.Y,
                12);
            moments.Y = Math.Round(anchorForce.Temporary.Myy - anchorForce.Temporary.Nzz * anchorForce.Temporary.ACentroid.X,
                12);
            var theta = ForcesUtility.ComputeTheta(moments.X, moments.Y);
            var coordinates = anchorForce.Temporary.ACoordinates != null
                ? anchorForce.Temporary.ACoordinates.RotateCoordinates(theta)
                : new List<PointXY>(); ////\concrete_RBP.m: 2645
            var centroid = coordinates.ComputeCentroid(); ////\concrete_BP.m: 3856
            var inertias = coordinates.ComputeInertias(centroid); ////\concrete_BP.m: 2647
            var limits = coordinates.ComputeLimits(false); ////\concrete_RBP.m: 2648
            var tempor1 = anchorForce.Temporary.Mxx.RotateMoments(anchorForce.Temporary.Myy, theta).TranslateMoments(anchorForce.Temporary.Nzz, centroid); ////\concrete_RBP.m: 2649
            var dCurvz = 0.0; ////\concrete_BP.m: 2528
            // Zero X inertia, e.g. every rotated anchor at the centroid's y, leaves the curvature
            // at 0, so the starting guess is the uniform share alone.
            if (inertias.X != 0)
            {
                dCurvz = (tempor1.X + anchorForce.Temporary.Nzz * centroid.Y) / inertias.X; ////\concrete_RBP.m: 2533
            } ////\concrete_BP.m: 2534

            // Each starting force is the uniform share -Nzz/n minus the bending part at the max-y
            // or min-y row. Example: Nzz = -40 over 4 anchors, dCurvz = 0.1 and y from -10 to 10
            // give topDepth 10 - 1 = 9 and bottomDepth 10 + 1 = 11.
            var topDepth = -anchorForce.Temporary.Nzz / anchorForce.Temporary.ACoordinates.Count - dCurvz * limits["Max"].Y; ////\concrete_RBP.m: 2666
            var bottomDepth = -anchorForce.Temporary.Nzz / anchorForce.Temporary.ACoordinates.Count - dCurvz * limits["Min"].Y; ////\concrete_RBP.m: 2667
            // A negative bottom guess is set to 1 and the shortfall plus 1 is taken from the top;
            // e.g. top 5 and bottom -2 become top 2 and bottom 1.
            if (bottomDepth < 0)
            {
                topDepth = topDepth + bottomDepth - 1;
                bottomDepth = 1;
            }
            var temp6 = Math.Min(topDepth, bottomDepth); ////\concrete_RBP.m: 2668
            // Runs only while both forces exceed 0.01; a start with either at or below that
            // returns unresolved without setting CanResolve.
            while (temp6 > 0.01 && !anchorForce.Temporary.IsResolved == true && anchorForce.Temporary.CanResolve == true && !failure && !token.IsCancellationRequested)
            {
                var nilSpace = OnlyTension(theta, topDepth, bottomDepth, anchorForce);
                if (Math.Abs(nilSpace[0]) <= anchorForce.Temporary.Tolerance && Math.Abs(nilSpace[1]) <= anchorForce.Temporary.Tolerance && Math.Abs(nilSpace[2]) <= anchorForce.Temporary.Tolerance)
                {
                    anchorForce.Temporary.IsResolved = true;
                    anchorForce.Temporary.IsNonZero = true;
                    anchorForce.Temporary.MethodID = "Case 2A";
                    // Anchors are rebuilt at the converged theta and shifted to their own centroid
                    // before the forces are spread.
                    coordinates = anchorForce.Temporary.ACoordinates != null ? anchorForce.Temporary.ACoordinates.RotateCoordinates(theta) : new List<PointXY>(); ////\concrete_RBP.m: 2715
                    centroid = coordinates.ComputeCentroid(); ////\concrete_RBP.m: 2716
                    var coords = coordinates.TranslateCoordinates(centroid); ////\concrete_RBP.m: 2718
                    limits = coords.ComputeLimits(false); ////\concrete_RBP.m: 2719
                    var count = 0;
                    foreach (var t in coords)
                    {
                        double tempor2;
                        // If every shifted anchor sits at y = 0, each takes topDepth. Otherwise
                        // force runs linearly from bottomDepth at the max-y anchor to topDepth at
                        // the min-y anchor. Example: y from -10 to 10, top 6 and bottom 2 give an
                        // anchor at y = 0 a force of 4.
                        if (limits["Max"].Y == 0.0 && limits["Min"].Y == 0.0)
                        {
                            tempor2 = topDepth;
                        }
                        else
                        {
                            tempor2 = (limits["Max"].Y - t.Y) / (limits["Max"].Y - limits["Min"].Y) * (topDepth - bottomDepth) + bottomDepth;
                        }
                        // Force_N accumulates onto whatever value it held; Nz keeps the raw value
                        // while Tensions_N goes through ConvertForceToAppropriateUnits.
                        anchorForce.Temporary.Force_N = anchorForce.Temporary.Force_N + tempor2; ////\concrete_RBP.m: 2728
                        anchorForce.Temporary.Nz.Add(tempor2); ////\concrete_RBP.m: 2725 ////\concrete_RBP.m: 2729
                        anchorForce.AnchorLocations[count].Tensions_N = ConvertForceToAppropriateUnits(tempor2);
                        count++;
                    }

                    anchorForce.Temporary.Force_C = 0.0; ////\concrete_RBP.m: 2733
                    anchorForce.Temporary.ConcreteStrain = 0.0; ////\concrete_RBP.m: 2736
                    anchorForce.Temporary.ConcreteStress = 0.0; ////\concrete_RBP.m: 2737
                    anchorForce.Temporary.NeutralAxisAngle = theta * 57.29577951308232; ////\concrete_RBP.m: 2739
                    // Anchor limits come from the rotated but unshifted list, on the same axes as
                    // the concrete limits below.
                    var anchorLimits = coordinates.ComputeLimits(false); ////\concrete_RBP.m: 2741
                    coordinates = anchorForce.Temporary.BCoordinates != null
                        ? anchorForce.Temporary.BCoordinates.RotateCoordinates(theta)
                        : new List<PointXY>(); ////\concrete_RBP.m: 2742
                    var concreteLimits = coordinates.ComputeLimits(false); ////\concrete_RBP.m: 2743
                    double conc_frontlim = 0, conc_backlim = 0;
                    // An empty BCoordinates leaves both concrete edges at 0.
                    if (coordinates.Count != 0)
                    {
                        conc_frontlim = concreteLimits["Max"].Y; ////\concrete_RBP.m: 2746
                        conc_backlim = concreteLimits["Min"].Y; ////\concrete_RBP.m: 2747
                    }
                    double temp2;
                    if (anchorLimits["Max"].Y == 0.0 && anchorLimits["Min"].Y == 0.0)
                    {
                        temp2 = 0.0;
                    }
                    else
                    {
                        // Force change per unit y along the anchor line; a single-row group gives
                        // 0, so both edges just take the end values.
                        temp2 = (topDepth - bottomDepth) / (anchorLimits["Max"].Y - anchorLimits["Min"].Y);
                    } ////\concrete_RBP.m: 2750
                    // Extends the force line to the concrete edges. Example: top 6, bottom 2,
                    // anchors from y -10 to 10 (slope 0.2), concrete edges at 15 and -15: front =
                    // 2 - 0.2*5 = 1 and back = 6 + 0.2*5 = 7, both non-negative, so the result
                    // stands.
                    var aFrontDepth = bottomDepth - temp2 * (conc_frontlim - anchorLimits["Max"].Y); ////\concrete_RBP.m: 2751
                    var aBackDepth = topDepth - temp2 * (conc_backlim - anchorLimits["Min"].Y); ////\concrete_RBP.m: 2752
                    var temp3 = (aBackDepth < aFrontDepth ? aBackDepth : aFrontDepth); ////\concrete_RBP.m: 2753
                    // A negative edge value undoes the resolution; the anchor forces, Force_N and
                    // Tensions_N written above are left as they are.
                    if (temp3 < 0)
                    {
                        anchorForce.Temporary.IsResolved = false;
                        failure = true;
                        break;
                    }
                }
                else
                {
                    // Difference steps in the order theta, topDepth, bottomDepth, matching the
                    // rows and the update below; theta falls back to 0.001 for the same reason as
                    // in Case 5A.
                    var depthChange = Math.Abs(topDepth * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2615
                    var depthChange1 = Math.Abs(bottomDepth * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2760
                    var angChange = Math.Abs(theta * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2761
                    if (theta == 0)
                    {
                        angChange = 0.001;
                    }
                    var case2a1 = OnlyTension(theta + angChange, topDepth, bottomDepth, anchorForce); ////\concrete_RBP.m: 2763
                    var case2a2 = OnlyTension(theta, topDepth + depthChange, bottomDepth, anchorForce); ////\concrete_RBP.m: 2764
                    var case2a3 = OnlyTension(theta, topDepth, bottomDepth + depthChange1, anchorForce); ////\concrete_RBP.m: 2765
                    var jacobian = new[,]
                    {
                        {(case2a1[0] - nilSpace[0]) / angChange, (case2a1[1] - nilSpace[1]) / angChange, (case2a1[2] - nilSpace[2]) / angChange},
                        {(case2a2[0] - nilSpace[0]) / depthChange, (case2a2[1] - nilSpace[1]) / depthChange, (case2a2[2] - nilSpace[2]) / depthChange},
                        {(case2a3[0] - nilSpace[0]) / depthChange1, (case2a3[1] - nilSpace[1]) / depthChange1, (case2a3[2] - nilSpace[2]) / depthChange1}
                    };////\concrete_RBP.m: 2768 ////\concrete_RBP.m: 2769 ////\concrete_RBP.m: 2770
                    var matrix = new double[3, 1];
                    matrix[0, 0] = nilSpace[0];
                    matrix[1, 0] = nilSpace[1];
                    matrix[2, 0] = nilSpace[2];
                    var transpose = Matrix.Transpose(jacobian); ////\concrete_RBP.m: 2767
                    var determinant = Matrix.Determinant(transpose); ////\concrete_RBP.m: 2773
                    if (determinant == 0)
                    {
                        anchorForce.Temporary.CanResolve = false;
                        break; ////\concrete_RBP.m: 2817
                    }
                    else
                    {
                        var inverse = Matrix.Inverse(transpose);
                        if (inverse != null)
                        {
                            var rhs = Matrix.Product(inverse, matrix); ////\concrete_RBP.m: 2768 ////\concrete_RBP.m: 2776
                            theta = theta - rhs[0, 0]; ////\concrete_RBP.m: 2777
                            topDepth = topDepth - rhs[1, 0]; ////\concrete_RBP.m: 2778
                            bottomDepth = bottomDepth - rhs[2, 0]; ////\concrete_RBP.m: 2779
                            temp6 = Math.Min(topDepth, bottomDepth); ////\concrete_RBP.m: 2780
                            // Halves the step while either force is negative, capped at 100
                            // passes. If a force is still negative after that, temp6 ends the
                            // outer loop without setting CanResolve.
                            var loop = 1;
                            while (temp6 < 0)
                            {
                                if (loop >= 100)
                                {
                                    break;
                                }
                                theta = theta + rhs[0, 0] / Math.Pow(2, loop - 1) - rhs[0, 0] / Math.Pow(2, loop); ////\concrete_RBP.m: 2786
                                topDepth = topDepth + rhs[1, 0] / Math.Pow(2, loop - 1) - rhs[1, 0] / Math.Pow(2, loop); ////\concrete_RBP.m: 2787
                                bottomDepth = bottomDepth + rhs[2, 0] / Math.Pow(2, loop - 1) - rhs[2, 0] / Math.Pow(2, loop); ////\concrete_RBP.m: 2788
                                temp6 = Math.Min(topDepth, bottomDepth); ////\concrete_RBP.m: 2789
                                loop++;
                            }
                        }
                        else
                        {
                            anchorForce.Temporary.CanResolve = false;
                            break; ////\concrete_RBP.m: 2817
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaves the value unchanged in US design units; otherwise UnitsNet converts it by unit
        /// name from newtons to kilonewtons.
        /// </summary>
        private double ConvertForceToAppropriateUnits(double value)
        {
            return Globals.Default.CurrentDesignUnit == UnitValue.US ? value : UnitsNet.UnitConverter.ConvertByName(value, UnitsNet.QuantityType.Force.ToString(), ForceUnit.Newton.ToString(), ForceUnit.Kilonewton.ToString());
        }
        /// <summary>
        /// Runs the other way from ConvertForceToAppropriateUnits, kilonewtons to newtons, rounded
        /// to a whole number; US values pass through.
        /// </summary>
        private double ConvertForceToAppropriateImperialUnits(double value)
        {
            return Globals.Default.CurrentDesignUnit == UnitValue.US ? value : Math.Round(UnitsNet.UnitConverter.ConvertByName(value, UnitsNet.QuantityType.Force.ToString(), ForceUnit.Kilonewton.ToString(), ForceUnit.Newton.ToString()));
        }
        /// <summary>
        /// Outside US design units, converts kilonewton-metres to pound-force-inches and rounds to
        /// a whole number; US values pass through.
        /// </summary>
        private double ConvertMomentsToAppropriateImperialUnits(double value)
        {
            return Globals.Default.CurrentDesignUnit == UnitValue.US ? value : Math.Round(UnitsNet.UnitConverter.ConvertByName(value, UnitsNet.QuantityType.Torque.ToString(), TorqueUnit.KilonewtonMeter.ToString(), TorqueUnit.PoundForceInch.ToString()));
        }
        #endregion

        #region Case 2B
        /// <summary>
        /// Uses the same staged search as Case 3: stress raised by 2% of MemberStrength, depth
        /// stepped by 5% of L, and up to 20 Newton steps per start. Here theta starts from the
        /// moments shifted to the anchor centroid, as in Case 2A. The inner loop also stops once a
        /// step moves the depth to or past L, and no neutral-axis angle is stored.
        /// </summary>
        private void ComputeCase2B(AnchorForce anchorForce)
        {
            Log.WriteLog("INFO: In method ComputeCase2B", LogType.Info);
            var token = new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token;

            var moments = new PointXY();
            moments.X = Math.Round(anchorForce.Temporary.Mxx + anchorForce.Temporary.Nzz * anchorForce.Temporary.ACentroid.Y, 12);
            moments.Y = Math.Round(anchorForce.Temporary.Myy - anchorForce.Temporary.Nzz * anchorForce.Temporary.ACentroid.X, 12);
            var theta = ForcesUtility.ComputeTheta(moments.X, moments.Y); ////\concrete_RBP.m: 2837
            var coordinates = anchorForce.Temporary.BCoordinates != null
                ? anchorForce.Temporary.BCoordinates.RotateCoordinates(theta)
                : new List<PointXY>(); ////\concrete_RBP.m: 2836
            var limits = coordinates.ComputeLimits(false); ////\concrete_BP.m: 3867
            double concreteStress = 0;
            while (!anchorForce.Temporary.IsResolved == true && anchorForce.Temporary.CanResolve == true && !token.IsCancellationRequested)
            {
                concreteStress = concreteStress + 0.02 * anchorForce.Temporary.MemberStrength; ////\concrete_RBP.m: 2849 
                var L = limits["Max"].Y - limits["Min"].Y; ////\concrete_RBP.m: 2838
                double tempdep = 0;
                while (!anchorForce.Temporary.IsResolved == true && anchorForce.Temporary.CanResolve == true && tempdep < L && !token.IsCancellationRequested)
                {
                    // tempdep tracks the grid depth apart from concreteDepth, so Newton steps
                    // don't shift the grid; it advances by 0.05 L per pass.
                    tempdep = tempdep + 0.05 * L; ////\concrete_RBP.m: 2856
                    var concreteDepth = tempdep; ////\concrete_RBP.m: 2857
                    // Each start resets the stress to the outer loop's level, while theta keeps
                    // its last refined value.
                    var concStress = concreteStress; ////\concrete_RBP.m: 2858
                    var loop = 0;
                    while (!anchorForce.Temporary.IsResolved == true && anchorForce.Temporary.CanResolve == true && concStress > 0 && loop < 20 && concreteDepth >= 0 && concreteDepth < L && !token.IsCancellationRequested)
                    {
                        loop++;
                        var nilSpace = SumForces(theta, concStress, concreteDepth, anchorForce); ////\concrete_RBP.m: 2863
                        if (Math.Abs(nilSpace[0]) <= anchorForce.Temporary.Tolerance && Math.Abs(nilSpace[1]) <= anchorForce.Temporary.Tolerance && Math.Abs(nilSpace[2]) <= anchorForce.Temporary.Tolerance)
                        {
                            anchorForce.Temporary.IsResolved = true;
                            anchorForce.Temporary.IsNonZero = true;
                            anchorForce.Temporary.MethodID = "Case 2B";
                            // Tmax and Cmax give the anchor forces and concrete compression;
                            // Force_N is then the sum of the Tmax list.
                            anchorForce.Temporary.Nz = Tmax(theta, concStress, concreteDepth, anchorForce); ////\concrete_RBP.m: 2872
                            anchorForce.Temporary.Force_C = Cmax(theta, concStress, concreteDepth, anchorForce); ////\concrete_RBP.m: 2873
                            anchorForce.Temporary.ConcreteStrain = concStress / anchorForce.Temporary.E_Concrete * 1000; ////\concrete_RBP.m: 2874
                            anchorForce.Temporary.ConcreteStress = concStress; ////\concrete_RBP.m: 2875
                            anchorForce.Temporary.Force_N = anchorForce.Temporary.Nz.Sum(); ////\concrete_RBP.m: 2876
                        }
                        else
                        {
                            // Forward differences as in Case 3, in the order stress, angle, depth.
                            var change = Math.Abs(concStress * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2880
                            var dep = Math.Abs(concreteDepth * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2881
                            var ang = Math.Abs(theta * anchorForce.Temporary.EPS); ////\concrete_RBP.m: 2882
                            if (theta == 0)
                            {
                                ang = 0.001;
                            }
                            var case2b1 = SumForces(theta, concStress + change, concreteDepth, anchorForce); ////\concrete_RBP.m: 2884
                            var case2b2 = SumForces(theta + ang, concStress, concreteDepth, anchorForce); ////\concrete_RBP.m: 2885
                            var case2b3 = SumForces(theta, concStress, concreteDepth + dep, anchorForce); ////\concrete_RBP.m: 2886
                            var jacobian = new[,]
                            {
                                {(case2b1[0] - nilSpace[0]) / change, (case2b1[1] - nilSpace[1]) / change, (case2b1[2] - nilSpace[2]) / change},
                                {(case2b2[0] - nilSpace[0]) / ang, (case2b2[1] - nilSpace[1]) / ang, (case2b2[2] - nilSpace[2]) / ang},
                                {(case2b3[0] - nilSpace[0]) / dep, (case2b3[1] - nilSpace[1]) / dep, (case2b3[2] - nilSpace[2]) / dep}
                            };
                            var matrix = new double[3, 1];
                            matrix[0, 0] = nilSpace[0];
                            matrix[1, 0] = nilSpace[1];
                            matrix[2, 0] = nilSpace[2];
                            var transpose = Matrix.Transpose(jacobian); ////\concrete_RBP.m: 2889
                            var determinant = Matrix.Determinant(transpose); ////\concrete_RBP.m: 2891
                            if (determinant == 0)
                            {
                                // A singular step sets CanResolve false, which stops all three
                                // loops.
                                anchorForce.Temporary.CanResolve = false;
                                break; ////\concrete_RBP.m: 2933
                            }
                            else
                            {
                                var inverse = Matrix.Inverse(transpose);
                                if (inverse != null)
                                {
                                    var rhs = Matrix.Product(inverse, matrix); ////\concrete_RBP.m: 2888
                                    concStress = concStress - rhs[0, 0]; ////\concrete_RBP.m: 2894
                                    theta = theta - rhs[1, 0]; ////\concrete_RBP.m: 2895
                                    concreteDepth = concreteDepth - rhs[2, 0]; ////\concrete_RBP.m: 2896
                                    // Halves the step as in the other cases. A stress still
                                    // negative after the cap needs no flag here, because the inner
                                    // test concStress > 0 moves the search on to the next depth.
                                    var loop1 = 1;
                                    while (concStress < 0)
                                    {
                                        if (loop1 >= 1024)
                                        {
                                            break;
                                        }

                                        concStress = concStress + rhs[0, 0] / Math.Pow(2, loop1 - 1) - rhs[0, 0] / Math.Pow(2, loop1); ////\concrete_RBP.m: 2902
                                        theta = theta + rhs[1, 0] / Math.Pow(2, loop1 - 1) - rhs[1, 0] / Math.Pow(2, loop1); ////\concrete_RBP.m: 2903
                                        concreteDepth = concreteDepth + rhs[2, 0] / Math.Pow(2, loop1 - 1) - rhs[2, 0] / Math.Pow(2, loop1); ////\concrete_RBP.m: 2904
                                        loop1++;
                                    }
                                }
                                else
                                {
                                    anchorForce.Temporary.CanResolve = false;
                                    break; ////\concrete_RBP.m: 2933
                                }
                            }
                        }
                    }
                }
            }
        }


        #endregion
    }
}
