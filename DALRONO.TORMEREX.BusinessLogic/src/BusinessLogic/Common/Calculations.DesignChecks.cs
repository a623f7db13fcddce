/*
 * Runs anchor-group design checks on a shared AnchorForce object, which carries anchor locations,
 * per-anchor forces, edge coordinates, base material thickness and the result fields.
 * Calculations_ACI318_11 is the entry point: it computes Lambda, routes tension and shear checks
 * by design preset, design method, anchor family and anchor group, then folds the individual
 * ratios into DCR_N_Max and DCR_V_Max before the interaction check. The other helpers return
 * numbers: a reduced shear edge distance, a projected shear area from merged anchor intervals, a
 * shear eccentricity factor and a load eccentricity. DCR_Tension_Blowout writes side-face blowout
 * results back onto AnchorForce, and some steps end the run early with CanContinueCalculations set
 * to false.
 */
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using static DALRONO.TORMEREX.Shared.Constants;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
   public partial class Calculations
    {

        #region Misc
        /// <summary>
        /// Returns a reduced edge distance for edge E_ID, or Caone_Min unchanged when fewer than
        /// three distinct constraints apply. Anchors are considered when their Col_IDB shear
        /// component has the same sign as Sign_V or their Col_IDA component is nonzero, and their
        /// Caone entry for E_ID equals Caone_Min. For these, the code flags perpendicular edges
        /// within 1.5*Caone_Min and a base thickness below 1.5*Caone_Min. With three or more
        /// flagged directions it returns min(max(edge/1.5, thickness/1.5, spacing/3), Caone_Min).
        /// Example: Caone_Min=10, largest edge 6, thickness 9, spacing 12 gives max(4, 6, 4)=6, and
        /// min(6, 10)=6.
        /// </summary>
        private double Calc_Caone_Prime_Min(double Sign_V, int Col_IDA, int Col_IDB, double[,] Caone, double Caone_Min, int E_ID, bool[,] Case_List, AnchorForce anchorForce)
        {
            // Any exception is logged and then rethrown with a bare throw, so callers still see
            // the original exception and its stack trace.
            try
            {
                int Num_Xplus_Close, Num_Xminus_Close, Num_Yplus_Close, Num_Yminus_Close;
                int Number;
                int i, j, Sum, CNT, cnt;
                Num_Xplus_Close = 0;
                Num_Xminus_Close = 0;
                Num_Yplus_Close = 0;
                Num_Yminus_Close = 0;
                i = 0;
                j = 0;

                // Five direction flags. Slots 0 and 2 are the -X and +X edges, slots 1 and 3 are
                // the -Y and +Y edges, and slot 4 is the base material thickness.
                List<int> n = new List<int>(5);

                Number = 0;
                CNT = 0;
                cnt = 0;
                double maximum, maximumY, maximumEdge, Xplus_Min, Xminus_Min, Yplus_Min, Yminus_Min, Caone_Min_Prime;
                Caone_Min_Prime = 0;
                // Per anchor, this holds the largest distance to a nearby perpendicular edge, but
                // only where that distance equals the stored B_C value for that edge. Otherwise it
                // stays 0.
                List<double> Con_Edge_Temp = new List<double>(anchorForce.AnchorLocations.Count);

                for (int k = 0; k < anchorForce.AnchorLocations.Count; k++)
                {
                    Con_Edge_Temp.Add(0);
                }

                // Row per anchor and column per flag slot. A 1 marks a direction that lies within
                // 1.5*Caone_Min of that anchor.
                int[,] N_Array = new int[anchorForce.AnchorLocations.Count, 5];
                // Per-anchor count of flagged directions. The segmentation step below only reads
                // anchors whose count is at least 1.
                List<int> Cnt_Array = new List<int>(anchorForce.AnchorLocations.Count);

                for (int k = 0; k < anchorForce.AnchorLocations.Count; k++)
                {
                    Cnt_Array.Add(0);
                }

                // Per anchor i, this will hold the smallest nonzero |SpacingX| to a later anchor
                // j. Separation_Min holds the same for |SpacingY|.
                List<double> Separation_Array = new List<double>(anchorForce.AnchorLocations.Count);
                List<double> Separation_Min = new List<double>(anchorForce.AnchorLocations.Count);

                for (int k = 0; k < anchorForce.AnchorLocations.Count; k++)
                {
                    Separation_Array.Add(0);
                    Separation_Min.Add(0);
                }

                //Common Edge Distances


                for (i = 0; i < (anchorForce.AnchorLocations.Count); i++)
                {
                    double Vx_i = 0, Vx_j = 0;

                    if (Col_IDB == 1) { Vx_i = anchorForce.AnchorLocations[i].Vx; }
                    else if (Col_IDB == 2) { Vx_i = anchorForce.AnchorLocations[i].Vy; }
 

                    if (Col_IDA == 1) { Vx_j = anchorForce.AnchorLocations[i].Vx; }
                    else if (Col_IDA == 2) { Vx_j = anchorForce.AnchorLocations[i].Vy; }


                    // Selects anchors loaded toward this edge. Either the Col_IDB shear component
                    // has the sign of Sign_V, or the Col_IDA component is nonzero.
                    if ((Sign_V * Vx_i) > 0 || Vx_j != 0)
                    {
                        // Only anchors that sit exactly at the governing minimum edge distance for
                        // E_ID take part. An anchor farther from the edge adds no flags.
                        if (Caone[i, E_ID] == Caone_Min)
                        {
                            // For E_ID 1 or 3 the perpendicular edges are the X edges, so only
                            // slots 0 and 2 are set and the Y slots are cleared. The else branch
                            // mirrors this for the Y edges.
                            if (E_ID == 1 || E_ID == 3)
                            {
                                // The -X edge is flagged when it lies inside PointX -
                                // 1.5*Caone_Min. Example: PointX=20 and Caone_Min=10 give a limit
                                // of 5, so an edge at 8 is flagged.
                                if (anchorForce.Con_Edge_XM > (anchorForce.AnchorLocations[i].PointX - (1.5 * Caone_Min)))
                                {
                                    // The distance is stored only when it equals B_Cxm exactly,
                                    // because the comparison is an exact double equality.
                                    if ((anchorForce.AnchorLocations[i].PointX - anchorForce.Con_Edge_XM) == anchorForce.B_Cxm)
                                    {
                                        Con_Edge_Temp[i] = Math.Max(Con_Edge_Temp[i], anchorForce.AnchorLocations[i].PointX - anchorForce.Con_Edge_XM);
                                    }
                                    N_Array[i, 0] = 1;
                                    Cnt_Array[i] = Cnt_Array[i] + 1;

                                }
                                // This mirrors the -X test: the +X edge is flagged when it lies
                                // inside PointX + 1.5*Caone_Min.
                                if (anchorForce.Con_Edge_XP < (anchorForce.AnchorLocations[i].PointX + (1.5 * Caone_Min)))
                                {
                                    if ((anchorForce.Con_Edge_XP - anchorForce.AnchorLocations[i].PointX) == anchorForce.B_Cxp)
                                    {
                                        Con_Edge_Temp[i] = Math.Max(Con_Edge_Temp[i], anchorForce.Con_Edge_XP - anchorForce.AnchorLocations[i].PointX);
                                    }
                                    N_Array[i, 2] = 1;
                                    Cnt_Array[i] = Cnt_Array[i] + 1;

                                }
                                N_Array[i, 1] = 0;
                                N_Array[i, 3] = 0;
                            }
                            else
                            {
                                // This is the same test on the Y axis for E_ID 0 or 2. The -Y edge
                                // goes to slot 1 and the +Y edge to slot 3.
                                if (anchorForce.Con_Edge_YM > (anchorForce.AnchorLocations[i].PointY - (1.5 * Caone_Min)))
                                {
                                    if ((anchorForce.AnchorLocations[i].PointY - anchorForce.Con_Edge_YM) == anchorForce.B_Cym)
                                    {
                                        Con_Edge_Temp[i] = Math.Max(Con_Edge_Temp[i], anchorForce.AnchorLocations[i].PointY - anchorForce.Con_Edge_YM);
                                    }
                                    N_Array[i, 1] = 1;
                                    Cnt_Array[i] = Cnt_Array[i] + 1;
                                }
                                if (anchorForce.Con_Edge_YP < (anchorForce.AnchorLocations[i].PointY + (1.5 * Caone_Min)))
                                {
                                    if ((anchorForce.Con_Edge_YP - anchorForce.AnchorLocations[i].PointY) == anchorForce.B_Cyp)
                                    {
                                        Con_Edge_Temp[i] = Math.Max(Con_Edge_Temp[i], anchorForce.Con_Edge_YP - anchorForce.AnchorLocations[i].PointY);
                                    }
                                    N_Array[i, 3] = 1;
                                    Cnt_Array[i] = Cnt_Array[i] + 1;
                                }
                                N_Array[i, 0] = 0;
                                N_Array[i, 2] = 0;
                            }

                            // A base thickness under 1.5*Caone_Min counts as a constraining
                            // direction in its own right, recorded in slot 4.
                            if (anchorForce.BaseMaterialThickness < (1.5 * Caone_Min))
                            {
                                N_Array[i, 4] = 1;
                                Cnt_Array[i] = Cnt_Array[i] + 1;
                            }
                        }
                    }
                }

                // This seeds the five direction totals so they can be indexed 0 to 4 below.
                n.Add(0);
                n.Add(0);
                n.Add(0);
                n.Add(0);
                n.Add(0);

                //Edge Distance Segmentation

                for (i = 0; i < (anchorForce.AnchorLocations.Count); i++)
                {
                    if (Cnt_Array.Count == 0) { break; }

                    // Only anchors listed in Case_List for this edge that have at least one flag
                    // add to the direction totals.
                    if (Cnt_Array.Count >= (i + 1) && Cnt_Array[i] >= 1 && Case_List[i, E_ID])
                    {
                        n[0] = N_Array[i, 0] + n[0];
                        n[1] = N_Array[i, 1] + n[1];
                        n[2] = N_Array[i, 2] + n[2];
                        n[3] = N_Array[i, 3] + n[3];
                        n[4] = N_Array[i, 4] + n[4];
                    }
                }
                Sum = 0;
                // Each total is clamped to 1, so Sum counts distinct directions rather than
                // anchors. Example: totals [2,0,0,0,1] become [1,0,0,0,1], Sum is 2, and no
                // reduction happens.
                for (j = 0; j < 5; j++)
                {
                    if (n[j] > 0)
                    {
                        n[j] = 1;
                    }
                    Sum = n[j] + Sum;
                }

                //Uses Least restriction common edge distance
                maximumEdge = 0;
                // The largest recorded edge distance among the Case_List anchors becomes the edge
                // term below, after division by 1.5.
                for (i = 0; i < (anchorForce.AnchorLocations.Count); i++)
                {
                    if (Case_List[i, E_ID])
                    {
                        maximumEdge = Math.Max(Con_Edge_Temp[i], maximumEdge);

                    }
                }



                // The spacing term is computed only when three or more directions constrain the
                // group.
                if (Sum >= 3)
                {
                    cnt = 0;
                    // AnchorSpacings is read with a running pair index cnt in (0,1), (0,2), ...,
                    // (1,2), ... order. cnt advances for every pair, including skipped ones, so
                    // the entries stay aligned with the pairs.
                    for (i = 0; i < (anchorForce.AnchorLocations.Count) - 1; i++)
                    {
                        Separation_Array[i] = 999999;
                        Separation_Min[i] = 999999;
                        j = i + 1;
                        for (j = i + 1; j < (anchorForce.AnchorLocations.Count); j++)
                        {
                            // A pair counts only when both anchors are in Case_List for this edge.
                            // Zero spacings are ignored, so anchors in line on one axis do not
                            // drive the minimum to 0.
                            if (Case_List[i, E_ID] && Case_List[j, E_ID])
                            {
                                if (Math.Abs(anchorForce.AnchorSpacings[cnt].SpacingX) > 0)
                                {
                                    Separation_Array[i] = Math.Min(Separation_Array[i], Math.Abs(anchorForce.AnchorSpacings[cnt].SpacingX));
                                }
                                if (Math.Abs(anchorForce.AnchorSpacings[cnt].SpacingY) > 0)
                                {
                                    Separation_Min[i] = Math.Min(Separation_Min[i], Math.Abs(anchorForce.AnchorSpacings[cnt].SpacingY));

                                }
                            }
                            cnt = cnt + 1;
                        }

                        // The 999999 start value means no qualifying pair was found, and it is
                        // reset to 0 so it cannot win the max below.
                        if (Separation_Array[i] == 999999)
                        {
                            Separation_Array[i] = 0;
                        }

                        if (Separation_Min[i] == 999999)
                        {
                            Separation_Min[i] = 0;
                        }
                    }
                    //Evaluates s as min spacing taking into account edge distances
                    maximum = 0;
                    maximumY = 0;
                    Xplus_Min = 0;
                    Xminus_Min = 0;
                    Yplus_Min = 0;
                    Yminus_Min = 0;
                    // The largest per-anchor minimum spacing among the Case_List anchors is taken.
                    // X spacings are used for E_ID 1 or 3 and Y spacings otherwise.
                    for (i = 0; i < (anchorForce.AnchorLocations.Count); i++)
                    {
                        if (Case_List[i, E_ID])
                        {
                            maximum = Math.Max(Separation_Array[i], maximum);
                            maximumY = Math.Max(Separation_Min[i], maximumY);

                        }
                    }
                    if (E_ID == 1 || E_ID == 3)
                    {
                        Caone_Min_Prime = maximum;
                    }
                    else
                    {
                        Caone_Min_Prime = maximumY;
                    }

                }

                if (Sum >= 3)
                {
                    //Touches edge distance
                    Xplus_Min = maximumEdge / 1.5;

                    //Thickness of Base Material

                    Yplus_Min = anchorForce.BaseMaterialThickness / 1.5;

                    //Sliding s

                    Yminus_Min = Caone_Min_Prime / 3;

                    // The result is the largest of the three terms, but never more than the
                    // incoming Caone_Min.
                    Caone_Min = Math.Min(Math.Max(Math.Max(Xplus_Min, Yplus_Min), Yminus_Min), Caone_Min);

                    return Caone_Min;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occured in Calc_Caone_Prime()", LogType.Error, ex);
                throw;
            }

            // Reached when Sum is below 3, so the edge distance passes through unchanged.
            return Caone_Min;
        }

        /// <summary>
        /// Returns a projected area: the union length of per-anchor intervals along axis Col_IDA
        /// times a height of min(thickness, 1.5*Caone_Prime). Each Case_List anchor adds the
        /// interval [coord - 1.5c, coord + 1.5c], clipped to the edges Con_Edge_Array[Col_IDA-1]
        /// and Con_Edge_Array[Col_IDC-1]. Example: c=10, thickness 12, anchors at 0 and 20 with
        /// distant edges give [-15,15] and [5,35]. The union length is 50, so the area is 600. With
        /// no Case_List anchor the result is 0.
        /// </summary>
        private double Calc_Avc(double Sign_V, int Col_IDA, int Col_IDB, int Col_IDC, double Caone_Prime, bool[,] Case_List, int E_ID, AnchorForce anchorForce)
        {
            int i, j;
            //Variables
            double[] Y = new double[1];
            int Num;
            double h_cr, Enclose_Width, AVC, PVC;
            double[] pts = new double[1];
            double[] Edge_Dist = new double[1];

            // The height is stored as a negative value. Only its absolute value is used in the
            // area sum.
            pts[0] = ((-1)) * Math.Min(anchorForce.BaseMaterialThickness, 1.5 * Caone_Prime);

            //Sort
            i = 0;
            j = 0;
            Num = 0;
            AVC = 0;
            List<double> YPrimeList = new List<double>();

            //More pts for segments
            for (i = 0; i < (anchorForce.AnchorLocations.Count); i++)
            {
                if (Case_List[i, E_ID])
                {
                    Num++;
                    Enclose_Width = 0;
                    AVC = 0;
                    PVC = 0;

                    double X_Loc_A = 0, Y_Loc_A = 0, X_Loc_B = 0, Y_Loc_B = 0;

                    if (Col_IDB == 1)
                    {
                        X_Loc_A = anchorForce.AnchorLocations[i].PointX;
                    }
                    else if (Col_IDB == 2)
                    {
                        X_Loc_A = anchorForce.AnchorLocations[i].PointY;
                    }

                    if (Col_IDA == 1)
                    {
                        X_Loc_B = anchorForce.AnchorLocations[i].PointX;
                    }
                    else if (Col_IDA == 2)
                    {
                        X_Loc_B = anchorForce.AnchorLocations[i].PointY;
                    }

                    // The lower and upper ends are appended as a pair, so interval k sits at
                    // indexes 2k and 2k+1. Col_IDA and Col_IDC are 1-based indexes into
                    // Con_Edge_Array.
                    YPrimeList.Add(Math.Max(anchorForce.Con_Edge_Array[Col_IDA - 1], X_Loc_B - (1.5 * Caone_Prime)));
                    YPrimeList.Add(Math.Min(anchorForce.Con_Edge_Array[Col_IDC - 1], X_Loc_B + (1.5 * Caone_Prime)));
                }
            }

            // The sort works on a copy, because YPrimeList must keep its pair order for the
            // containment test below.
            var PtsList = YPrimeList.ToList();

            PtsList.Sort();

            int count = PtsList.Count;

            // Each gap between consecutive sorted endpoints is counted once if its midpoint lies
            // strictly inside any interval. This measures overlaps only once. In the example,
            // [-15,5], [5,15] and [15,35] each count, giving 20+10+20.
            for (j = 0; j < count - 1; j++)
            {
                double X = 0.0;
                double DX = 0.0;

                X = PtsList[j];
                DX = PtsList[j + 1] - X;

                double XM = X + DX / 2;

                //Inside break
                for (int k = 0; k < count / 2; k++)
                {
                    int ln = 2 * k;
                    int rn = 2 * k + 1;

                    if (XM < YPrimeList[rn] && XM > YPrimeList[ln])
                    {
                        //AVC
                        AVC = AVC + Math.Abs(DX) * Math.Abs(pts[0]);
                        // The break stops a gap covered by several intervals from being added more
                        // than once.
                        break;
                    }
                }
            }

            return AVC;
        }

        /// <summary>
        /// Returns a shear eccentricity factor of 1/(1 + e/(1.5*Caone)), capped at 1. The anchors
        /// used are those whose Col_IDB shear component has the sign of Sign_V. For E_ID 0 or 2, e
        /// is the distance between the Vx-weighted mean PointY and the plain mean PointY. For other
        /// E_ID it uses Vy and PointX. Only one branch runs per call, so the other factor stays 1.
        /// Example: Caone=10 and e=3 give 1/(1+3/15), about 0.833.
        /// </summary>
        private double Calc_PSI_EC_V(int E_ID, double Sign_V, int Col_IDB, double Caone, AnchorForce anchorForce)
        {
            double SumVyx;
            double SumProdVx;
            double SumVx;
            double SumX;
            double SumVy;
            double SumProdVy;
            double SumY;
            int CntPlus;
            int CntMinus;
            int j;
            double Psi_X;
            double ey;
            double ReatX;
            double Psi_Y;
            double ExV;
            double EYV;

            SumVyx = 0;
            SumProdVx = 0;
            SumVx = 0;
            SumX = 0;
            SumVy = 0;
            SumProdVy = 0;
            SumY = 0;
            CntPlus = 0;
            CntMinus = 0;

            for (j = 0; j < anchorForce.AnchorLocations.Count; j++)
            {
                if (E_ID == 0 || E_ID == 2)
                {
                    double SpProp_x = 0, SpProp_y = 0, SigVx = 0;

                    if (Col_IDB == 1)
                    {
                        SpProp_x = anchorForce.AnchorLocations[j].PointX;
                    }
                    else if (Col_IDB == 2)
                    {
                        SpProp_y = anchorForce.AnchorLocations[j].PointY;
                    }
                    if (Col_IDB == 1)
                    {
                        SigVx = anchorForce.AnchorLocations[j].Vx;

                    }
                    else if (Col_IDB == 2)
                    {
                        SigVx = anchorForce.AnchorLocations[j].Vy;
                    }

                    // Only anchors pushed in the Sign_V direction enter the weighted and plain
                    // sums.
                    if ((Sign_V * SigVx) > 0)
                    {
                        SumVyx = SumVyx + anchorForce.AnchorLocations[j].Vx;
                        SumVx = SumVx + anchorForce.AnchorLocations[j].Vx;
                        SumProdVx = SumProdVx + (anchorForce.AnchorLocations[j].Vx * anchorForce.AnchorLocations[j].PointY);
                        SumX = SumX + anchorForce.AnchorLocations[j].PointY;
                        CntPlus = CntPlus + 1;
                    }
                }
                else
                {
                    double SpProp_x = 0, SpProp_y = 0, SigVy = 0;

                    if (Col_IDB == 1)
                    {
                        SpProp_x = anchorForce.AnchorLocations[j].PointX;
                    }
                    else if (Col_IDB == 2)
                    {
                        SpProp_y = anchorForce.AnchorLocations[j].PointY;
                    }

                    if (Col_IDB == 1)
                    {
                        SigVy = anchorForce.AnchorLocations[j].Vx;
                    }
                    else if (Col_IDB == 2)
                    {
                        SigVy = anchorForce.AnchorLocations[j].Vy;
                    }


                    if ((Sign_V * SigVy) > 0)
                    {
                        SumVyx = SumVyx + anchorForce.AnchorLocations[j].Vy;
                        SumVy = SumVy + anchorForce.AnchorLocations[j].Vy;
                        SumProdVy = SumProdVy + (anchorForce.AnchorLocations[j].Vy * anchorForce.AnchorLocations[j].PointX);
                        SumY = SumY + anchorForce.AnchorLocations[j].PointX;
                        CntMinus = CntMinus + 1;
                    }
                }
            }

            // With no qualifying anchor on this branch, the factor stays 1 and the result is not
            // reduced.
            if (CntPlus > 0)
            {
                // This is the force-weighted mean coordinate. Subtracting the plain mean gives the
                // eccentricity ey.
                ExV = SumProdVx / SumVx;
                Psi_X = SumX / CntPlus;
                ey = Math.Abs(ExV - Psi_X);
                ReatX = 1 / (1 + (ey / (Caone * 1.5)));

                if (ReatX > 1)
                {
                    ReatX = 1;
                }
            }
            else
            {
                ReatX = 1;
            }

            if (CntMinus > 0)
            {
                EYV = SumProdVy / SumVy;
                Psi_Y = SumY / CntMinus;
                ey = Math.Abs(EYV - Psi_Y);
                Psi_Y = 1 / (1 + (ey / (Caone * 1.5)));

                if (Psi_Y > 1)
                {
                    Psi_Y = 1;
                }
            }
            else
            {
                Psi_Y = 1;
            }

            // The product equals the single computed factor, because the other one stays 1.
            return Psi_Y * ReatX;
        }

        /// <summary>
        /// Runs the full check sequence on anchorForce and returns it with all ratios, maxima and
        /// interaction results filled in. The displacement and split checks can return early with
        /// CanContinueCalculations set to false. Presets RectangularSlab, TopOfDeckMember and
        /// BaseMounted run the full tension and shear sets, with CEN or EN1992_4 routed to the CEN_
        /// variants. SoffitOfDeckMember runs only steel, breakout or pullout, and shear steel.
        /// </summary>
        private AnchorForce Calculations_ACI318_11(AnchorForce anchorForce)
        {
            //Part 1: Anchor Equation Library
            anchorForce.Lambda = this.Calc_Lambda(anchorForce);
            // Calc_Lambda_A takes the Lambda just computed, so these two calls must stay in this
            // order.
            anchorForce.Lambda_A = this.Calc_Lambda_A(anchorForce.Lambda, anchorForce, false);

            // Fornt End Changes for Design Presets.....

            #region Design Preset 5  7  8

            if (anchorForce.SelectedDesignPreset == DesignPresets.RectangularSlab || anchorForce.SelectedDesignPreset == DesignPresets.TopOfDeckMember || anchorForce.SelectedDesignPreset == DesignPresets.BaseMounted)
            {
                if (anchorForce.Demand_Steel_N > 0)
                {
                    //MethodId, Code Equations
                    if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                    {
                        //Calculate new ratio with Displacement
                        anchorForce.Disp_Ratio_N = this.CEN_Calc_Disp_Ratio_N(anchorForce);
                        // When L_State is 10 and the anchor has no displacement value, the run
                        // stops with a localized error. Errorskeys is filled only when it exists.
                        if (anchorForce.Disp_DLS_N_Anchor == 0 && anchorForce.L_State.Value == 10)
                        {
                            anchorForce.CanContinueCalculations = false;
                            if (anchorForce.Errorskeys != null) { anchorForce.Errorskeys.Add("AnchorDisplacementC2ErrorMessage"); }
                            anchorForce.Errors.Add(LocalizedTexts.LocalizedText.AnchorDisplacementC2ErrorMessage);
                            return anchorForce;
                        }
                        anchorForce = this.CEN_Calc_N_Steel(anchorForce);
                    }
                    else
                    {
                        anchorForce = this.DCR_Tension_Steel(anchorForce);
                    }

                    // Because && binds tighter than ||, tension breakout runs for any family other
                    // than headed bolts, headed studs and the two J-bolt families. It also runs
                    // for those families when IsAnchorTension is false.
                    if (anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.Headed_Bolts && anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.Headed_Studs && anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.J_Bolts && anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.J_Bolt_and_J_Bar || anchorForce.IsAnchorTension == false)
                    {
                        //MethodId, Code equations
                        if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                        {
                            anchorForce = this.CEN_Calc_N_Breakout(anchorForce);
                        }
                        else
                        {
                            anchorForce = this.DCR_Tension_Breakout(anchorForce);
                        }
                    }

                    // Adhesive anchors are checked for bond. Every other group is checked for
                    // pullout.
                    if (anchorForce.SelectedAnchor.AnchorGroupId != (int)AnchorGroups.Adhesive)
                    {
                        //MethodId, Code Equations
                        if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                        {
                            anchorForce = this.CEN_Calc_N_Pullout(anchorForce);
                        }
                        else
                        {
                            anchorForce = this.DCR_Tension_Pullout(anchorForce);
                        }
                    }
                    else
                    {
                        if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                        {
                            anchorForce = this.CEN_Calc_N_Bond(anchorForce);
                        }
                        else
                        {
                            anchorForce = this.DCR_Tension_Bond(anchorForce);
                        }

                    }

                    // Side-face blowout applies only to headed bolts and studs that have at least
                    // one active edge. The flag is cleared again when the resulting ratio is 0.
                    if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs)
                    {
                        if (anchorForce.Active_Edges[0] || anchorForce.Active_Edges[1] || anchorForce.Active_Edges[2] || anchorForce.Active_Edges[3])
                        {
                            anchorForce.IsSideFaceBlowoutCalculated = true;
                            anchorForce = this.DCR_Tension_Blowout(anchorForce);
                            if (anchorForce.Final_DCR_N_Blowout == 0)
                            {
                                anchorForce.IsSideFaceBlowoutCalculated = false;
                            }
                        }
                        else
                        {
                            anchorForce.IsSideFaceBlowoutCalculated = false;
                        }
                    }

                    //MethodId, Code Equations
                    if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                    {
                        // The CEN split check can stop further calculation, and shear is then
                        // skipped.
                        anchorForce = this.CEN_Calc_N_Split(anchorForce);
                        if (anchorForce.CanContinueCalculations == false)
                        {
                            return anchorForce;
                        }
                    }
                }
                if (anchorForce.Demand_Steel_V > 0)
                {
                    //MethodId, Code Equations
                    if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                    {
                        //Calculate new ratio with Displacement
                        anchorForce.Disp_Ratio_V = this.CEN_Calc_Disp_Ratio_V(anchorForce);
                        if (anchorForce.Disp_DLS_V_Anchor == 0 && anchorForce.L_State.Value == 10)
                        {
                            anchorForce.CanContinueCalculations = false;
                            if (anchorForce.Errorskeys != null) { anchorForce.Errorskeys.Add("AnchorDisplacementC2ErrorMessage"); }
                            anchorForce.Errors.Add(LocalizedTexts.LocalizedText.AnchorDisplacementC2ErrorMessage);
                            return anchorForce;
                        }
                        anchorForce = this.CEN_Calc_V_Steel(anchorForce);
                    }
                    else
                    {
                        anchorForce = this.DCR_Shear_Steel(anchorForce);
                    }

                    // A lever-arm steel check runs only when a standoff type is set and its value
                    // is not 1.
                    if (anchorForce.SelectedStandoffType != null && anchorForce.SelectedStandoffType.Value != 1)
                    {
                        //MethodId , AcceptCriteria
                        if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                        {
                            anchorForce = this.CEN_Calc_V_Lever(anchorForce);
                        }

                        else
                        {
                            anchorForce = this.DCR_Shear_Steel_Lever(anchorForce);
                        }
                    }

                    if (anchorForce.Active_Edges[0] || anchorForce.Active_Edges[1] || anchorForce.Active_Edges[2] || anchorForce.Active_Edges[3])
                    {
                        // This uses the same precedence as the tension breakout test, with
                        // IsAnchorShear in place of IsAnchorTension.
                        if (anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.Headed_Bolts && anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.Headed_Studs && anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.J_Bolts && anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.J_Bolt_and_J_Bar || anchorForce.IsAnchorShear == false)
                        {
                            //MethodId, Code Equations
                            if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                            {
                                anchorForce = this.CEN_Calc_V_Breakout(anchorForce);
                            }
                            else
                            {
                                anchorForce = this.DCR_Shear_Breakout(anchorForce);
                            }
                        }
                    }

                    //MethodId, Code Equations
                    if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                    {
                        anchorForce = this.CEN_Calc_V_Pryout(anchorForce);
                    }
                    else
                    {
                        if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                        {
                            // For adhesive anchors under non-CEN methods, bond is computed before
                            // pryout so the pryout check can use it.
                            anchorForce = this.DCR_Tension_Bond_ToCalculate_Pryout(anchorForce, false);
                        }
                        anchorForce = this.DCR_Shear_Pryout(anchorForce);
                    }

                }
            }

            #endregion

            #region Design Preset 6

            else if (anchorForce.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
            {
                if (anchorForce.Demand_Steel_N > 0)
                {
                    anchorForce = this.DCR_Tension_Steel(anchorForce);

                    // On soffit members, cast-in-place anchors are checked for tension breakout
                    // and all others for pullout.
                    if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                    {
                        //MethodId, Code equations
                        anchorForce = this.DCR_Tension_Breakout(anchorForce);
                    }
                    else
                    {
                        anchorForce = this.DCR_Tension_Pullout(anchorForce);
                    }


                }

                if (anchorForce.Demand_Steel_V > 0)
                {
                    anchorForce = this.DCR_Shear_Steel(anchorForce);
                }
            }
            #endregion
            // The tension maximum covers steel, breakout, pullout, blowout, bond, split and
            // sustained bond. Checks that did not run contribute whatever value those fields
            // already hold.
            anchorForce.DCR_N_Max = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(anchorForce.DCR_Tension_Steel, anchorForce.DCR_N_Breakout), anchorForce.DCR_N_Pullout), anchorForce.Final_DCR_N_Blowout), anchorForce.DCR_N_Bond), anchorForce.DCR_Split), anchorForce.DCR_N_Bond_Sustained);


            if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
            {
                // CEN methods read shear breakout from DCR_V_Breakout_1 and other methods from
                // DCR_V_Breakout_F. A null entry counts as 0.
                anchorForce.DCR_V_Max = Math.Max(Math.Max(Math.Max(anchorForce.DCR_Shear_Steel, anchorForce.DCR_V_Steel_Lever), anchorForce.DCR_V_Breakout_1 == null ? 0 : anchorForce.DCR_V_Breakout_1.DCR_V_Breakout), anchorForce.DCR_V_Pryout);
            }
            else
            {
                anchorForce.DCR_V_Max = Math.Max(Math.Max(Math.Max(anchorForce.DCR_Shear_Steel, anchorForce.DCR_V_Steel_Lever), anchorForce.DCR_V_Breakout_F == null ? 0 : anchorForce.DCR_V_Breakout_F.DCR_V_Breakout), anchorForce.DCR_V_Pryout);
            }

            //MethodId , Design Presets, Acceptance Criteria and Stand off Types, code equations
            if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CEN || Globals.Default.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
            {
                anchorForce = this.CEN_DCR_Interaction_Check(anchorForce);
            }
            else
            {
                anchorForce = this.DCR_Interaction_Check(anchorForce);
            }

            return anchorForce;
        }

        /// <summary>
        /// Returns the eccentricity of the resultant force: |Σ(F·coord)/ΣF − mean coord| over
        /// anchors with positive force. Tension uses Tensions_N, (PointX, Vx) uses Vy with PointX,
        /// and (PointY, Vy) uses Vx with PointY. Example: tension 10 at x=0 and 30 at x=4 give a
        /// weighted mean of 3 and a plain mean of 2, so the result is 1. It returns -1 when no
        /// anchor qualifies or when the xy and vn pair matches none of the four cases.
        /// </summary>
        private double CALC_EN_Prime_N(AnchorForce anchorForce, Points xy, ShearTension vn)
        {
            //Variables
            double CountNumber, TensionSum, SumProductTension, SumPointer;
            double Eprime_n;
            double PointX, PointY;
            //Calc
            PointY = 0;
            PointX = 0;
            SumProductTension = 0;
            TensionSum = 0;
            CountNumber = 0;
            SumPointer = 0;

            if (xy == Points.PointX && vn == ShearTension.Tension)
            {
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    if (anchorForce.AnchorLocations[i].Tensions_N > 0)
                    {
                        TensionSum = TensionSum + anchorForce.AnchorLocations[i].Tensions_N;
                        PointX = PointX + anchorForce.AnchorLocations[i].PointX;
                        SumProductTension = SumProductTension + (anchorForce.AnchorLocations[i].Tensions_N * anchorForce.AnchorLocations[i].PointX);
                        CountNumber = CountNumber + 1;
                    }
                }

            }
            else if (xy == Points.PointY && vn == ShearTension.Tension)
            {
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    if (anchorForce.AnchorLocations[i].Tensions_N > 0)
                    {
                        TensionSum = TensionSum + anchorForce.AnchorLocations[i].Tensions_N;
                        PointY = PointY + anchorForce.AnchorLocations[i].PointY;
                        SumProductTension = SumProductTension + (anchorForce.AnchorLocations[i].Tensions_N * anchorForce.AnchorLocations[i].PointY);
                        CountNumber = CountNumber + 1;
                    }
                }
            }
            else if (xy == Points.PointX && vn == ShearTension.Vx)
            {
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    //V2X
                    if (anchorForce.AnchorLocations[i].Vy > 0)
                    {
                        TensionSum = TensionSum + anchorForce.AnchorLocations[i].Vy;
                        PointX = PointX + anchorForce.AnchorLocations[i].PointX;

                        SumProductTension = SumProductTension + (anchorForce.AnchorLocations[i].Vy * anchorForce.AnchorLocations[i].PointX);

                        CountNumber = CountNumber + 1;

                    }
                }


            }
            else if (xy == Points.PointY && vn == ShearTension.Vy)
            {
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    //V2Y
                    if (anchorForce.AnchorLocations[i].Vx > 0)
                    {
                        TensionSum = TensionSum + anchorForce.AnchorLocations[i].Vx;
                        PointY = PointY + anchorForce.AnchorLocations[i].PointY;
                        SumProductTension = SumProductTension + (anchorForce.AnchorLocations[i].Vx * anchorForce.AnchorLocations[i].PointY);

                        CountNumber = CountNumber + 1;

                    }
                }
            }

            if (CountNumber > 0 && TensionSum > 0)
            {
                double ExPrime = SumProductTension / TensionSum;
                // Only one of PointX and PointY was accumulated, so their sum divided by the count
                // is the plain mean coordinate.
                SumPointer = (PointX + PointY) / CountNumber;
                Eprime_n = Math.Abs(ExPrime - SumPointer);
                return Eprime_n;
            }

            return -1;
        }

        /// <summary>
        /// Computes side-face blowout for the governing edge and writes the ratio, capacities,
        /// distances and edge name onto anchorForce. Each of the four edges is tested when A_Heff
        /// exceeds 2.5 times the smallest anchor distance to it. Example: A_Heff=10 and an edge
        /// distance of 3 give 7.5, so that edge is tested. If no edge yields a positive result,
        /// anchorForce returns unchanged, leaving Final_DCR_N_Blowout as it was.
        /// </summary>
        private AnchorForce DCR_Tension_Blowout(AnchorForce anchorForce)
        {
            //Variables
            List<double> CBL = new List<double>(4);
            for (int k = 0; k < 4; k++) { CBL.Add(0); };
            List<double> Ca2B = new List<double>(4);
            for (int k = 0; k < 4; k++) { Ca2B.Add(0); };
            int j, i;
            List<bool> Flag;
            int[,] Indx = new int[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];
            double Sum;
            double[,] Blow_Array = new double[4, 4];
            double Ca1, Ca2, Ncbg_Temp, Abrg;
            int Count;
            double Phi_Tension_Steel, PHI_N_Seismic, Nominal_CB_1, Demand_CB_1, Capacity_CB_1, CNCTR;
            double[] EdgeList;
            string Edge_Name;
            double PHI_N_Blowout_New;
            List<double> Ca1B;
            List<double> Sum_Index;
            double SGMIN;

            Abrg = anchorForce.BearingArea;
            anchorForce.I_Abrg = Abrg;

            double[,] Temp_Array = new double[anchorForce.AnchorLocations.Count, 4];
            // One column per edge direction holds each anchor's distance to that edge. Columns 0
            // to 3 match the "+X", "-X", "+Y", "-Y" names used below.
            Temp_Array = GetEdgeDistanceArray(anchorForce);
            //Loop over four edge directions
            Count = 0;
            for (i = 0; i <= 3; i++)
            {
                CBL[i] = 9999999;
                for (j = 0; j < (anchorForce.AnchorLocations.Count); j++)
                {
                    CBL[i] = Math.Min(Temp_Array[j, i], CBL[i]);
                }
                if (anchorForce.A_Heff > (2.5 * CBL[i]))
                {
                    // The helpers build, in order, the anchors near this edge, their grouping, the
                    // group's minimum spacing and the second edge distance. Calc_DCR_N_Blowout
                    // then consumes all of these.
                    Flag = Calc_Within_Edge_Index(i, anchorForce, Temp_Array).ToList();
                    Indx = Calc_Within_Group_Index(CBL[i], Flag, i, anchorForce);
                    SGMIN = Calc_Group_Spacing_Min_Edge(Flag, Indx, i, anchorForce);
                    Ca2B[i] = Calc_Catwo_Edge(CBL[i], i, Temp_Array, anchorForce);
                    List<double> BlowoutArr = new List<double>(4);

                    Sum_Index = Calc_Within_Group_Index_Sum(Indx, anchorForce);


                    BlowoutArr = Calc_DCR_N_Blowout(CBL[i], Ca2B[i], SGMIN, Flag, Indx, Sum_Index, anchorForce);
                    // A non-positive first value means this edge does not govern and counts as
                    // skipped. Otherwise all four returned values are kept in that edge's row.
                    if (BlowoutArr[0] <= 0)
                    {
                        Count = Count + 1;
                    }
                    else
                    {
                        Blow_Array[i, 0] = BlowoutArr[0];
                        Blow_Array[i, 1] = BlowoutArr[1];
                        Blow_Array[i, 2] = BlowoutArr[2];
                        Blow_Array[i, 3] = BlowoutArr[3];
                    }
                }
                else
                {
                    Count = Count + 1;
                }
            }
            // All four edges skipped, so there is no blowout result to record.
            if (Count == 4)
            {
                return anchorForce;
            }

            Phi_Tension_Steel = Calc_PHI_General(1, "N", anchorForce);

            PHI_N_Seismic = Calc_PHI_Seismic(anchorForce);
            Nominal_CB_1 = 0;
            j = 0;
            //Pass the greatest blowout capacity
            for (i = 0; i <= 3; i++)
            {
                if (Blow_Array[i, 0] > Nominal_CB_1)
                {
                    Nominal_CB_1 = Blow_Array[i, 0];
                    j = i;
                }
            }

            Ca1 = CBL[j];
            Ca2 = Ca2B[j];
            Nominal_CB_1 = Blow_Array[j, 3];
            Demand_CB_1 = Blow_Array[j, 1];
            Ncbg_Temp = Blow_Array[j, 2];
            // Capacity is the row's third value times the general steel tension phi and the
            // seismic phi. The ratio is demand over that capacity.
            Capacity_CB_1 = Ncbg_Temp * Phi_Tension_Steel * PHI_N_Seismic;
            CNCTR = Demand_CB_1 / Capacity_CB_1;
            Edge_Name = Choose(j, new string[] { "+X", "-X", "+Y", "-Y" });


            PHI_N_Blowout_New = Phi_Tension_Steel;
            anchorForce.Final_Nominal_Capacity = Nominal_CB_1;
            anchorForce.A_Caone = Ca1;
            anchorForce.A_Catwo = Ca2;
            anchorForce.PHI_N_Blowout = PHI_N_Blowout_New;
            anchorForce.PHI_N_Seismic = PHI_N_Seismic;
            anchorForce.Final_Demand = Demand_CB_1;
            anchorForce.Final_Capacity = Capacity_CB_1;
            anchorForce.Edge_Name = Edge_Name;
            anchorForce.Final_DCR_N_Blowout = CNCTR;
            anchorForce.R_CSA_N_Blowout = anchorForce.R_CSA;

            // A zero ratio clears IsSideFaceBlowoutCalculated, the same reset the caller applies.
            if (CNCTR == 0)
            {
                anchorForce.IsSideFaceBlowoutCalculated = false;
            }

            return anchorForce;

        }

        #endregion
    }
}
