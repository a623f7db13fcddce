/*
 * Computes the forces in a group of anchors under a factored load and checks whether a load and
 * anchor layout can be computed at all. CheckComputable rejects unsupported combinations of
 * baseplate, anchor count, stand-off and moments. Anchor_Forces_NEQ turns the axial load and the
 * two bending moments into one tension per anchor: it rotates the centroid-based coordinates into
 * the direction of the resulting moment and interpolates linearly across that axis.
 * Anchor_Forces_V splits the two shear components and the torsion over the anchors flagged for
 * each shear direction. StartReversalCalculations reruns both steps with the shear reversed and
 * returns whichever case gives the higher combined demand ratio. Every method writes its results
 * into the AnchorForce it is given, both as whole-group lists and on each AnchorLocation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using static System.Math;
using Log = DALRONO.TORMEREX.Logging.Log;
using LocalizedTexts = DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        #region FS3.35.01.04: Checks for valid combinations of loads, anchor config, and baseplate presence. 

        /// <summary>
        /// Tests the rules in a fixed order and stops at the first one that fails, so at most one
        /// localized error is added and one warning logged per call. Mxx, Myy, BHasFixture and the
        /// IsMultiRow flags are read from Temporary, so they must be filled in before this is
        /// called.
        /// </summary>
        private bool CheckComputable(AnchorForce anchorForce)
        {
            // Without a fixture only a single anchor can be computed, and that anchor cannot take
            // a moment about either axis; the next two checks reject the moments.
            if (anchorForce.Temporary.BHasFixture == false && anchorForce.NumberOfAnchors > 1)
            {
                anchorForce.Errors.Add(LocalizedTexts.LocalizedText.ForceResErrorMessageNoBPMultiAnchors);
                Log.WriteLog("INVALID: No Baseplate and multiple anchors", LogType.Warning);
                return false;
            }
            if (anchorForce.Temporary.BHasFixture == false && anchorForce.Temporary.Mxx != 0)
            {
                anchorForce.Errors.Add(LocalizedTexts.LocalizedText.ForceResErrorMessageNoBPMomentsX);
                Log.WriteLog("INVALID: No Baseplate and Moments X", LogType.Warning);
                return false;
            }
            if (anchorForce.Temporary.BHasFixture == false && anchorForce.Temporary.Myy != 0)
            {
                anchorForce.Errors.Add(LocalizedTexts.LocalizedText.ForceResErrorMessageNoBPMomentsY);
                Log.WriteLog("INVALID: No Baseplate and Moments Y", LogType.Warning);
                return false;
            }
            // A stand-off baseplate with every anchor on one Y coordinate has no lever arm along
            // Y, so any moment about X is rejected; the next check mirrors this for X and moments
            // about Y.
            if (anchorForce.IsStandOff == true && anchorForce.Temporary.IsMultiRowY == false && anchorForce.Temporary.Mxx != 0)
            {
                anchorForce.Errors.Add(LocalizedTexts.LocalizedText.ForceResErrorMessageBPSOSingleRowMomentsX);
                Log.WriteLog("INVALID: Baseplate Standoff with Single Row and Moments X", LogType.Warning);
                return false;
            }
            if (anchorForce.IsStandOff == true && anchorForce.Temporary.IsMultiRowX == false && anchorForce.Temporary.Myy != 0)
            {
                anchorForce.Errors.Add(LocalizedTexts.LocalizedText.ForceResErrorMessageBPSOSingleRowMomentsY);
                Log.WriteLog("INVALID: Baseplate Standoff with Single Row and Moments Y", LogType.Warning);
                return false;
            }
            return true;
        }

        #endregion FS3.35.01.04: Checks for valid combinations of loads, anchor config, and baseplate presence. 

        #region
        /// <summary>
        /// Returns true as soon as any point's coordinate on the chosen axis differs from the first
        /// point's. For example, (0,0) and (100,0) give true for X and false for Y. An empty list,
        /// or an axis value other than X or Y, gives false.
        /// </summary>
        public bool IsMultiRow(List<PointXY> Coords, TypesAxis XY)
        {
            if (Coords.Count > 0)
            {
                double X_Intercept = Coords[0].X;
                double Y_Intercept = Coords[0].Y;
                foreach (PointXY aLocation in Coords)
                {
                    if (XY == TypesAxis.X)
                    {
                        // Exact floating-point comparison, so coordinates that differ only by
                        // rounding count as separate rows.
                        if ((X_Intercept != aLocation.X))                    	
                            return true;
                    }
                    else if (XY == TypesAxis.Y)
                    {
                        if ((Y_Intercept != aLocation.Y))                    	
                            return true;
                    }
                }
            }
            return false;
        }
        #endregion FS3.35.01.05: Is Multi - Row in Axis

        #region FS3.35.04.02.01: Calculate Theta from Product of Inertia =Theta(principal axis)
        /// <summary>
        /// Gives the polar angle of the vector (-mxxInitial, -myyInitial) in the range (-π, π],
        /// with both inputs zero giving 0. For example, mxx = 1 and myy = 1 give Atan(1) - π =
        /// -3π/4, and mxx = -1 and myy = -1 give π/4. If an input is NaN, no branch matches and the
        /// result stays 0.
        /// </summary>
        private double Calc_Theta(double mxxInitial, double myyInitial)
        {
            double Theta = 0;
            if (mxxInitial == 0 && myyInitial == 0)
            {
                Theta = 0;
            }
            else if ((myyInitial < 0 && mxxInitial < 0))
            {
                //' Case 1
                Theta = Atan((myyInitial) / (mxxInitial));
            }
            else if ((myyInitial > 0 && mxxInitial > 0))
            {
                //' Case 2
                Theta = (Atan((myyInitial) / mxxInitial) - PI);
            }
            else if ((myyInitial < 0 && mxxInitial > 0))
            {
                //' Case 3
                Theta = (Atan((myyInitial) / mxxInitial) + PI);
            }
            else if ((myyInitial > 0 && mxxInitial < 0))
            {
                //' Case 4
                Theta = (Atan((myyInitial) / mxxInitial));
            }
            else if (mxxInitial == 0 && myyInitial > 0)
            {
                //' Case 5
                Theta = (-PI / 2);
            }
            else if (mxxInitial == 0 && myyInitial < 0)
            {
                Theta = (PI / 2);
            }
            else if (myyInitial == 0 && mxxInitial > 0)
            {
                // The vector (-mxx, 0) with mxx positive points along negative X, hence π; the
                // next branch is the opposite direction, hence 0.
                Theta = PI; //'Case 8
            }
            else if (myyInitial == 0 && mxxInitial < 0)
            {
                Theta = 0; //'Case 7
            }
            return Theta;
        }
        #endregion FS3.35.04.02.01: Calculate Theta from Product of Inertia

        #region FS3.35.05.02.00: Calculate I_xx', I_yy' and I_xy'
        /// <summary>
        /// Treats every anchor as a unit area. Ixx is the sum of squared Y distances and Iyy the
        /// sum of squared X distances from (xbar, ybar). The pair is returned as the single
        /// AnchorLocation in a new collection, with PointX holding Ixx and PointY holding Iyy. For
        /// example, (-50,0) and (50,0) about (0,0) give Ixx = 0 and Iyy = 5000. An empty input
        /// gives (0,0).
        /// </summary>
        private ObservableCollection<AnchorLocation> Calc_Inertias(ObservableCollection<AnchorLocation> a_Coordinates_R, double xbar, double ybar)
        {
            double Lever_ArmX, Lever_ArmY, LeverArmX_Power2, LeverArmY_Power2, Sum_Ixx, Sum_Iyy;
            ObservableCollection<AnchorLocation> Arr_Ixy = new ObservableCollection<AnchorLocation>();
            Sum_Ixx = 0;
            Sum_Iyy = 0;
            foreach (AnchorLocation ac in a_Coordinates_R)
            {
                Lever_ArmX = ac.PointX - xbar;
                Lever_ArmY = ac.PointY - ybar;
                LeverArmX_Power2 = Pow(Lever_ArmX, 2);
                LeverArmY_Power2 = Pow(Lever_ArmY, 2);
                // The swap is deliberate: bending about X depends on the Y lever arm, and bending
                // about Y on the X lever arm.
                Sum_Ixx = Sum_Ixx + LeverArmY_Power2;
                Sum_Iyy = Sum_Iyy + LeverArmX_Power2;
            }
            Arr_Ixy.Add(new AnchorLocation { PointX = Sum_Ixx, PointY = Sum_Iyy });
            return Arr_Ixy;
        }
        #endregion FS3.35.05.02.00: Calculate I_xx', I_yy' and I_xy'

        #region

        /// <summary>
        /// Fills Xbar, Ybar, Ix, Iy, Arr_Ixy, Moments, A_Coordinates_R, Moments_R, T_Max, T_Min and
        /// Tension_N, and sets Tensions_N on each AnchorLocation. Returns the same object it was
        /// given.
        /// </summary>
        public AnchorForce Anchor_Forces_NEQ(AnchorForce anchorForce)
        {
            try
            {
                double Fv, Mxp, Myp, xbar, ybar;
                List<double> Dist_Num = new List<double>();
                ObservableCollection<AnchorLocation> A_Coordinates_X = new ObservableCollection<AnchorLocation>();
                double T_Max_Arr, T_Min_Arr, OverTurningNum;
                // The sign of Nuz is flipped, so -Fv below equals Nuz. The moments are scaled by
                // the metric factor so they match the coordinate units.
                Fv = (-anchorForce.Nuz);
                Mxp = anchorForce.Mux * Constants.MetricKiloFactor();
                Myp = anchorForce.Muy * Constants.MetricKiloFactor();

                //'Center of Gravity FS3.35.04.01.02
                anchorForce.Xbar = Convert.ToDouble(anchorForce.AnchorLocations.Sum(a => a.PointX)) / Convert.ToDouble(anchorForce.AnchorLocations.Count());
                // Plain average of the anchor coordinates, stored on the object as the group
                // centroid.
                anchorForce.Ybar = Convert.ToDouble(anchorForce.AnchorLocations.Sum(a => a.PointY)) / Convert.ToDouble(anchorForce.AnchorLocations.Count());

                //'FS3.35.04.01.03: Calculate Center of Gravity
                foreach (AnchorLocation PointXY in anchorForce.AnchorLocations)
                {
                    // Shifts every anchor so that the centroid becomes the origin; all later lever
                    // arms are measured in this shifted frame.
                    AnchorLocation PointCoordinate = new AnchorLocation { PointX = PointXY.PointX - anchorForce.Xbar, PointY = PointXY.PointY - anchorForce.Ybar };
                    A_Coordinates_X.Add(PointCoordinate);
                }
                // Because the coordinates are already centred, these averages are zero up to
                // floating-point rounding. The Fv * ybar and Fv * xbar terms below therefore add
                // almost nothing.
                xbar = Convert.ToDouble(A_Coordinates_X.Sum(a => a.PointX)) / Convert.ToDouble(A_Coordinates_X.Count());
                ybar = Convert.ToDouble(A_Coordinates_X.Sum(a => a.PointY)) / Convert.ToDouble(A_Coordinates_X.Count());

                ////'Calculate Ixx and Iyy
                ////FS3.35.05.02.00: Calculate Inertias
                anchorForce.Arr_Ixy = Calc_Inertias(A_Coordinates_X, xbar, ybar);

                anchorForce.Ix = anchorForce.Arr_Ixy[0].PointX;
                anchorForce.Iy = anchorForce.Arr_Ixy[0].PointY;

                ////'FS3.35.06.02.00: Anchor_Forces_NEQ
                anchorForce.Moments = new AnchorLocation { PointX = (Mxp) + (Fv * ybar), PointY = (Myp) - (Fv * xbar) };
                double Theta = Calc_Theta((anchorForce.Moments.PointX / anchorForce.Ix), (anchorForce.Moments.PointY / anchorForce.Iy));
                // Rotate_Coords turns the centred anchors by Theta. The tension distribution below
                // varies only along the rotated Y axis.
                anchorForce.A_Coordinates_R = Rotate_Coords(A_Coordinates_X, Theta);

                ////'FS 3.35.06.03.00: Extreme Tension
                double YMax = anchorForce.A_Coordinates_R.Max(T => T.PointY);
                double YMin = anchorForce.A_Coordinates_R.Min(T => T.PointY);

                double R_Xbar1 = Convert.ToDouble(anchorForce.A_Coordinates_R.Sum(a => a.PointX)) / Convert.ToDouble(anchorForce.A_Coordinates_R.Count());
                double R_Ybar1 = Convert.ToDouble(anchorForce.A_Coordinates_R.Sum(a => a.PointY)) / Convert.ToDouble(anchorForce.A_Coordinates_R.Count());

                // Inertias are recomputed on the rotated pattern, so Ix is the second moment about
                // the rotated X axis used in the bending term.
                anchorForce.Arr_Ixy = Calc_Inertias(anchorForce.A_Coordinates_R, R_Xbar1, R_Ybar1);

                anchorForce.Ix = anchorForce.Arr_Ixy[0].PointX;
                anchorForce.Iy = anchorForce.Arr_Ixy[0].PointY;

                // Moments is overwritten with the unrotated input moments and then rotated by the
                // same Theta, so Moments_R is expressed in the same frame as A_Coordinates_R.
                anchorForce.Moments = new AnchorLocation { PointX = Mxp, PointY = Myp }; //FS3.35.06.02.00
                ObservableCollection<AnchorLocation> temp_joints = new ObservableCollection<AnchorLocation>();
                temp_joints.Add(anchorForce.Moments);
                anchorForce.Moments_R = Rotate_Coords(temp_joints, Theta).FirstOrDefault();

                //FS3.35.06.03.00: Extreme Tension
                double bendingNum = (anchorForce.Moments_R.PointX) + ((Fv) * ybar);
                // The zero test skips the division when there is no bending. This way an Ix of
                // zero, when all rotated anchors share one Y, does not produce NaN in that case.
                double bendingPerY = bendingNum == 0 ? 0 : bendingNum / (anchorForce.Ix);
                // Uniform share minus the bending stress times the lever arm. For example, 4
                // anchors with Nuz = 40, bendingPerY = 0.1, YMax = 100 and YMin = -100 give T_Max
                // = 10 - 10 = 0 and T_Min = 10 + 10 = 20.
                anchorForce.T_Max = ((-Fv) / Convert.ToDouble(anchorForce.AnchorLocations.Count)) - (bendingPerY * YMax);
                anchorForce.T_Min = ((-Fv) / Convert.ToDouble(anchorForce.AnchorLocations.Count)) - (bendingPerY * YMin);

                T_Max_Arr = 0;
                T_Min_Arr = 0;
                OverTurningNum = 0;
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                    Dist_Num.Add(0.00);
                //***************************************************
                //'FS3.35.07.02.00: Find the Induced Tension at individual anchor by interpolation
                //'iterate through each anchor location
                for (int Anchor = 0; Anchor < anchorForce.AnchorLocations.Count; Anchor++)
                {
                    // When every rotated anchor lies on Y = 0, there is no spread to interpolate
                    // over, so each anchor gets T_Max.
                    if (YMax == 0 && YMin == 0)
                        Dist_Num[Anchor] = (anchorForce.T_Max);
                    else
                        Dist_Num[Anchor] = (((anchorForce.A_Coordinates_R[Anchor].PointY - (YMin)) / (YMax - (YMin))) * (anchorForce.T_Min - anchorForce.T_Max )) + anchorForce.T_Max;

                    T_Max_Arr = T_Max_Arr + Dist_Num[Anchor];
                    if (Dist_Num[Anchor] > 0)
                        T_Min_Arr = T_Min_Arr + Dist_Num[Anchor];
                    if (Dist_Num[Anchor] < 0)
                        OverTurningNum = OverTurningNum - Dist_Num[Anchor];
                }
                // A new list is built on every call, so tensions from an earlier run are replaced
                // and not appended to. Its order matches AnchorLocations.
                anchorForce.Tension_N = new List<double>();
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    anchorForce.Tension_N.Add(0);
                }
                for (int Anchor = 0; Anchor < anchorForce.AnchorLocations.Count; Anchor++)
                {
                    anchorForce.Tension_N[Anchor] = (Dist_Num[Anchor]);
                    anchorForce.AnchorLocations[Anchor].Tensions_N = Dist_Num[Anchor];
                }
                return anchorForce;
            }
            catch (Exception ex)
            {
                // Any exception is logged, and the object is returned with whatever fields were
                // already set before the failure.
                Log.WriteLog("Error While Calculating Anchor_Forces_NEQ()", LogType.Error, ex);
                return anchorForce;
            }
        }
        #endregion FS3.35.06.02.00: Anchor_Forces_Non-Eccentric Bolt Pattern
        #region FS3.3.0.06.03.00: Anchor_Forces_Non-Eccentric Bolt Pattern
        /// <summary>
        /// Distributes the shears Nux and Nuy and the torsion Muz over the anchors. Only anchors
        /// with AC_ShearX carry X shear, and only those with AC_ShearY carry Y shear. Writes V, Vx,
        /// Vy, Idx, Idy and Ip to the object and to each AnchorLocation, and returns the same
        /// object.
        /// </summary>
        public AnchorForce Anchor_Forces_V(AnchorForce anchorForce)
        {
            try
            {
                int Num_AX, Num_AY;
                double xbar_AY = 0, ybar_AX = 0, xbar, ybar, Sum_PointX_Y, Sum_PointY_Y, Sum_PointX_X, Sum_PointY_X;
                List<double> Idx_AL = new List<double>();
                List<double> Idy_AL = new List<double>();
                List<double> Ip_AL = new List<double>();
                List<double> r_dx_AL = new List<double>();
                List<double> r_dy_AL = new List<double>();
                List<double> RsdX1 = new List<double>();
                List<double> RsdX = new List<double>();
                List<double> RsdY = new List<double>();
                List<double> Vx_ = new List<double>();
                List<double> Vy_ = new List<double>();
                List<double> V_ = new List<double>();
                List<double> Rdy_AL_Abs = new List<double>();
                List<double> Rdx_AL_Abs = new List<double>();

                double Fvx = anchorForce.Nux;
                double Fvy = anchorForce.Nuy;
                // The torsion is scaled to coordinate units. Prof_e_X and Prof_e_Y act as the
                // offsets of the shear force, and their moment is added to the torsion below.
                double Mxp = anchorForce.Muz * Constants.MetricKiloFactor();
                double Mzp_X = anchorForce.Prof_e_X;
                double Mzp_Y = anchorForce.Prof_e_Y;
                double Zg1 = 0;
                double Zg2 = 0;
                double RVXX_XX = 0;
                double RVYY_YY = 0;
                double Vx1 = 0;
                double Vy1 = 0;

                //' 3.35.07.02.00
                //' 1. Check for the Single Anchor case.
                if (anchorForce.AnchorLocations.Count == 1)
                {
                    // A single anchor takes the whole shear, with V as the vector magnitude; for
                    // example, Nux = 3 and Nuy = 4 give V = 5.
                    anchorForce.AnchorLocations[0].Vy = anchorForce.Nuy;
                    anchorForce.AnchorLocations[0].Vx = anchorForce.Nux;
                    anchorForce.AnchorLocations[0].V = Sqrt(Pow(anchorForce.Nuy, 2) + Pow(anchorForce.Nux, 2));
                    anchorForce.Vx = new List<double>();
                    anchorForce.Vy = new List<double>();
                    anchorForce.V = new List<double>();
                    anchorForce.Vx.Add(anchorForce.AnchorLocations[0].Vx);
                    anchorForce.Vy.Add(anchorForce.AnchorLocations[0].Vy);
                    anchorForce.V.Add(anchorForce.AnchorLocations[0].V);

                    return anchorForce;
                }

                double sumAxisX = 0;
                double sumAxisY = 0;
                Num_AX = 0;
                Num_AY = 0;
                // Averages X over the anchors that carry Y shear and Y over those that carry X
                // shear. Together these give the shear centroid (xbar_AY, ybar_AX) that the
                // torsion acts about. Only the values from the last iteration are used.
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    if (anchorForce.AnchorLocations[i].AC_ShearY)
                    {
                        sumAxisX = sumAxisX + anchorForce.AnchorLocations[i].PointX;
                        Num_AY++;
                    }
                    if (anchorForce.AnchorLocations[i].AC_ShearX)
                    {
                        sumAxisY = sumAxisY + anchorForce.AnchorLocations[i].PointY;
                        Num_AX++;
                    }
                    xbar_AY = sumAxisX / Num_AY;
                    ybar_AX = sumAxisY / Num_AX;
                }

                sumAxisX = 0;
                sumAxisY = 0;
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    sumAxisX += anchorForce.AnchorLocations[i].PointX;
                    sumAxisY += anchorForce.AnchorLocations[i].PointY;
                }
                // The centroid of all anchors, used only for the per-anchor Idx, Idy and Ip values
                // stored below.
                xbar = sumAxisX / anchorForce.AnchorLocations.Count;
                ybar = sumAxisY / anchorForce.AnchorLocations.Count;

                Sum_PointX_Y = 0;
                Sum_PointX_X = 0;
                Sum_PointY_Y = 0;
                Sum_PointY_X = 0;

                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    r_dx_AL.Add(anchorForce.AnchorLocations[i].PointX - xbar);
                    r_dy_AL.Add(anchorForce.AnchorLocations[i].PointY - ybar);
                    RsdX1.Add(Pow(r_dx_AL[i], 2));
                    RsdY.Add(Pow(r_dy_AL[i], 2));

                    Sum_PointX_Y = Sum_PointX_Y + RsdY[i];
                    Sum_PointX_X = Sum_PointX_X + RsdX1[i];
                    Ip_AL.Add((RsdX1[i] + RsdY[i]));

                    // Signed distances from the shear centroid. Rdy_AL_Abs is the X offset and
                    // Rdx_AL_Abs the Y offset, despite the names.
                    Rdy_AL_Abs.Add(anchorForce.AnchorLocations[i].PointX - xbar_AY);
                    Rdx_AL_Abs.Add(anchorForce.AnchorLocations[i].PointY - ybar_AX);

                    Idx_AL.Add(Pow(Rdy_AL_Abs[i], 2));
                    Idy_AL.Add(Pow(Rdx_AL_Abs[i], 2));
                    // The polar moment J = Sum_PointY_Y + Sum_PointY_X counts the squared Y
                    // offsets of X-shear anchors plus the squared X offsets of Y-shear anchors. It
                    // is the denominator of every torsion share.
                    if (anchorForce.AnchorLocations[i].AC_ShearX)
                        Sum_PointY_Y = Sum_PointY_Y + Idy_AL[i];
                    if (anchorForce.AnchorLocations[i].AC_ShearY)
                        Sum_PointY_X = Sum_PointY_X + Idx_AL[i];
                    RsdX.Add(Idx_AL[i] + Idy_AL[i]);

                    anchorForce.AnchorLocations[i].Idx = RsdX1[i];
                    anchorForce.AnchorLocations[i].Idy = RsdY[i];
                    anchorForce.AnchorLocations[i].Ip = Ip_AL[i];
                }
                anchorForce.Idx = RsdX1;
                anchorForce.Idy = RsdY;
                anchorForce.Ip = Ip_AL;
                //'Moment Caluclation FS3.35.07.04.00
                Mxp = Mxp + (Mzp_X * Fvy) - ((Mzp_Y) * (Fvx));
                // R4 in the loop moves that torsion to the shear centroid (Zg1, Zg2). Example:
                // anchors at (0,0) and (100,0), both flagged, Nuy = 10 and no other load, give Zg1
                // = 50, J = 5000 and R4 = -500.
                Zg1 = xbar_AY;
                Zg2 = ybar_AX;

                List<double> ABS_Rdx_AL = new List<double>();
                List<double> ABS_Rdy_AL = new List<double>();
                //'Axial Force Calculation FS3.35.07.04.01
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    // From FS 1.2.8.1.4
                    double R4 = (Fvx * Zg2) - (Fvy * Zg1) + Mxp;

                    if (Rdy_AL_Abs[i] < 0)
                        ABS_Rdx_AL.Add(Rdy_AL_Abs[i] * -1);
                    else
                        ABS_Rdx_AL.Add(Rdy_AL_Abs[i]);

                    if (Rdx_AL_Abs[i] < 0)
                        ABS_Rdy_AL.Add(Rdx_AL_Abs[i] * -1);
                    else
                        ABS_Rdy_AL.Add(Rdx_AL_Abs[i]);

                    if (anchorForce.AnchorLocations[i].AC_ShearX == true)
                    {
                        // R4 is the same for every anchor. When it is zero, the torsion share
                        // keeps its initial 0.
                        if (R4 != 0)
                        {
                            RVXX_XX = R4 * ABS_Rdy_AL[i] / (Sum_PointY_Y + Sum_PointY_X);
                        }
                        // The direct shear is split equally among the anchors flagged for that
                        // direction; anchors without the flag get no shear in that direction.
                        Vx1 = Fvx / Num_AX;
                    }
                    else
                    {
                        RVXX_XX = 0;
                        Vx1 = 0;
                    }

                    if (anchorForce.AnchorLocations[i].AC_ShearY == true)
                    {
                        if (R4 != 0)
                        {
                            RVYY_YY = R4 * ABS_Rdx_AL[i] / (Sum_PointY_Y + Sum_PointY_X);
                        }
                        Vy1 = Fvy / Num_AY;
                    }
                    else
                    {
                        RVYY_YY = 0;
                        Vy1 = 0;
                    }

                    // The sign flips make the torsion components -R4 * dy / J in X and +R4 * dx /
                    // J in Y, using signed offsets. In the example, the anchor at (0,0) gets Vy =
                    // 5 + 5 = 10, and the anchor at (100,0) gets 5 - 5 = 0.
                    if (Rdy_AL_Abs[i] < 0)
                        RVYY_YY = RVYY_YY * -1;
                    if (Rdx_AL_Abs[i] > 0)
                        RVXX_XX = RVXX_XX * -1;

                    Vx_.Add(Vx1 + RVXX_XX);
                    Vy_.Add(Vy1 + RVYY_YY);
                    V_.Add(Sqrt(Pow(Vx_[i], 2) + Pow(Vy_[i], 2)));
                }
                // The lists keep the order of AnchorLocations and are also copied onto each
                // location below.
                anchorForce.V = V_;
                anchorForce.Vx = Vx_;
                anchorForce.Vy = Vy_;
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    anchorForce.AnchorLocations[i].V = V_[i];
                    anchorForce.AnchorLocations[i].Vx = Vx_[i];
                    anchorForce.AnchorLocations[i].Vy = Vy_[i];
                }

                return anchorForce;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While Calculating BoltProperties. BoltProperties()", LogType.Error, ex);
                return anchorForce;
            }
        }
        #endregion FS3.3.0.06.03.00: Anchor_Forces_Non-Eccentric Bolt Pattern

        #region

        /// <summary>
        /// Runs the load case with reversed shear only when at least one reversal factor is
        /// positive. Otherwise, or when the design method is not in the list below, or when the
        /// tension is not resolved, the original result is returned unchanged.
        /// </summary>
        public AnchorForce StartReversalCalculations(AnchorForce anchorForceReversal, AnchorForce anchorForceOriginal)
        { 
            double Nux1, Nuy1;
            // A positive factor reverses that shear component and scales it; for example, Nux = 2
            // with L_ReversalX = 0.5 gives Nux1 = -1. A factor of zero or less keeps the shear as
            // it is.
            if (anchorForceReversal.L_ReversalX > 0 || anchorForceReversal.L_ReversalY > 0)
            {
            if (anchorForceReversal.L_ReversalX > 0)
                Nux1 = -anchorForceReversal.Nux * anchorForceReversal.L_ReversalX;
            else
                Nux1 = anchorForceReversal.Nux;
            if (anchorForceReversal.L_ReversalY > 0)
                Nuy1 = -anchorForceReversal.Nuy * anchorForceReversal.L_ReversalY;
            else
                Nuy1 = anchorForceReversal.Nuy;
            // Under the EN preset the tensions come from Anchor_Forces_NEQ, which is treated as
            // always resolving; other presets use ResolveN and rely on the IsResolved flag it
            // leaves.
            if (Globals.Default.SelectedDesignPreset.Equals(DesignPresets.EN))
            {
                anchorForceReversal = Anchor_Forces_NEQ(anchorForceReversal);
                anchorForceReversal.Temporary.IsResolved = true;
            }
            else
            {
                anchorForceReversal = ResolveN(anchorForceReversal);
            }
            if (anchorForceReversal.Temporary.IsResolved)
            {
                // The group tension is the sum of the anchor tensions that are positive; anchors
                // in compression are left out.
                anchorForceReversal.N_uag = anchorForceReversal.AnchorLocations.Where(T => T.Tensions_N > 0).Sum(X => X.Tensions_N);
                // The reversed shears are written only after the tension step, so that step still
                // sees the original Nux and Nuy.
                anchorForceReversal.Nux = Nux1;
                anchorForceReversal.Nuy = Nuy1;
                anchorForceReversal = Anchor_Forces_V(anchorForceReversal);
                anchorForceReversal = Calc_Force_Maximums(anchorForceReversal);
                //Remove last Base Plate Point
                if (anchorForceReversal.BasePlatePoints.Count > 0)
                    anchorForceReversal.BasePlatePoints.RemoveAt(anchorForceReversal.BasePlatePoints.Count - 1);
                // The design check and the comparison run only for the listed design method
                // values.
                if ((anchorForceReversal.SelectedDesignMethod.Value == 1) 
                    || (anchorForceReversal.SelectedDesignMethod.Value == 2) 
                    || (anchorForceReversal.SelectedDesignMethod.Value == 4)
                    || (anchorForceReversal.SelectedDesignMethod.Value == 40)
                    || (anchorForceReversal.SelectedDesignMethod.Value == 3)
                    || (anchorForceReversal.SelectedDesignMethod.Value == 38)
                    || anchorForceReversal.SelectedDesignMethod.Value == 57)
                {
                    anchorForceReversal = Calculations_ACI318_11(anchorForceReversal);
                    // The case with the larger N plus V demand ratio wins, and a tie goes to the
                    // original. For example, original 0.6 + 0.3 = 0.9 against reversal 0.5 + 0.5 =
                    // 1.0 returns the reversal.
                    if (anchorForceOriginal.DCR_N_Max + anchorForceOriginal.DCR_V_Max >= anchorForceReversal.DCR_N_Max + anchorForceReversal.DCR_V_Max)
                        return anchorForceOriginal;
                    return anchorForceReversal;
                }
            }
        }
            return anchorForceOriginal;
        }
        #endregion
    }
}
