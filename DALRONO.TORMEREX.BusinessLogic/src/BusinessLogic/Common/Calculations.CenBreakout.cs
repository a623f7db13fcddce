/*
 * Computes the concrete edge shear breakout check for an anchor group, together with a
 * tension–shear interaction check and a seismic steel-ductility check, all on one shared
 * AnchorForce object. CEN_Calc_V_Breakout calls CEN_V_Breakout_Case1. That method walks the four
 * slab edges, selects the anchors that load each edge and combines the EQ74x factor helpers into a
 * demand/capacity ratio per edge, then records the governing edge in DCR_V_Breakout_1.
 * CEN_DCR_Interaction_Check reads that result and the tension ratios, so it must run after them.
 * CEN_Calc_Heff_Prime uses CEN_Calc_Edge_Count to scale A_Heff down for anchors near several
 * edges, and CEN_Calc_Steel_Seismic compares steel capacity with the concrete and pullout
 * capacities.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
     
        /// <summary>
        /// Evaluates shear breakout toward each active edge (index 0..3, named X-, Y-, X+, Y+ by
        /// CEN_Calc_V_Breakout) and keeps the edge with the largest demand/capacity ratio. It
        /// mutates anchorForce and returns the same object.
        /// </summary>
        private BusinessObjects.CBP.AnchorForce CEN_V_Breakout_Case1(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            try
            {
                int a = 0;
                int i = 0;
                bool p = false;
                double t = 0;
                int v = 0, x = 0, y = 0;
                // s stays -1 until some edge yields a ratio above zero, and it then holds the
                // index of the governing edge.
                int s = -1;
                List<double> Caone_Min_Case1 = new List<double>(4);
                List<double> Caone_Min_Case2 = new List<double>(4);
                List<double> AVCO = new List<double>(4);
                List<double> AVCO2 = new List<double>(4);
                List<double> Alpha_V_Breakout = new List<double>(4);
                List<double> Beta_V_Breakout = new List<double>(4);
                List<double> PSI_S_Breakout = new List<double>(4);
                List<double> PSI_H_Breakout = new List<double>(4);
                List<double> PSI_E_Breakout = new List<double>(4);
                List<double> PSI_Angle_Factor = new List<double>(4);
                List<double> PSI_RE_V = new List<double>(4);
                List<double> V_RK_Cracked = new List<double>(4);
                List<double> V_RK_Individual = new List<double>(4);
                List<double> V_RK_Group_Cracked = new List<double>(4);
                List<double> V_RD_Individual = new List<double>(4);
                List<double> V_ED = new List<double>(4);
                double DCR_V_Breakout = 0;
                List<double> DCR_Vcb = new List<double>();
             
                // Each list is filled with four zeros so it can be indexed by edge. A skipped edge
                // keeps zeros, and its ratio of 0 can never beat the running maximum.
                for (int De = 0; De < 4; De++)
                {
                    Caone_Min_Case1.Add(0);
                    Caone_Min_Case2.Add(0);
                    AVCO.Add(0);
                    AVCO2.Add(0);
                    Alpha_V_Breakout.Add(0);
                    Beta_V_Breakout.Add(0);
                    PSI_S_Breakout.Add(0);
                    PSI_H_Breakout.Add(0);
                    PSI_E_Breakout.Add(0);
                    PSI_Angle_Factor.Add(0);
                    PSI_RE_V.Add(0);
                    V_RK_Cracked.Add(0);
                    V_RK_Individual.Add(0);
                    V_RK_Group_Cracked.Add(0);
                    V_RD_Individual.Add(0);
                    V_ED.Add(0);
                    DCR_Vcb.Add(0);
                }

                // The 2D arrays are indexed [anchor, edge]. They hold each anchor's distance to
                // the edge, whether its shear loads that edge, and whether it counts as critical
                // for that edge.
                double[,] Caone_Value_List = new double[anchorForce.AnchorLocations.Count, 4];
                bool[,] Caone_Determine_Critical_List = new bool[anchorForce.AnchorLocations.Count, 4];
                bool[,] Caone_Loads_Edge_List = new bool[anchorForce.AnchorLocations.Count, 4];

                double Gamma_Installation_Vtype = 0;
                double Diameter = 0;
                // The installation factor and diameter come from the insert size for adhesive
                // anchors and from the anchor size for mechanical anchors. Any other group leaves
                // both at 0.
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    Gamma_Installation_Vtype = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstVconc;
                    Diameter = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    Gamma_Installation_Vtype = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstVconc;
                    Diameter = anchorForce.SelectedAnchorSize.AnchorDiameter;
                }
                // This must be stored before the edge loop, because CEN_Calc_EQ741 and
                // CEN_Calc_EQ743 read Diameter_V_Breakout from anchorForce rather than taking a
                // parameter.
                anchorForce.Diameter_V_Breakout = Diameter;
                double Alpha_V = 0;
                // The group factor passed to CEN_Calc_Seismic_V is 1.0 for a single anchor and
                // 0.85 for any group.
                if (anchorForce.AnchorLocations.Count == 1)
                {
                    Alpha_V = 1.0;
                }
                else
                {
                    Alpha_V = 0.85;
                }
                double Alpha_Gap_Factor = CEN_Calc_Alpha_Gap(anchorForce.isFilledHoles);
                // The load duration is fixed, so the concrete partial factor always comes from the
                // "Permanent" case.
                string Load_Duration = "Permanent";
                double Gamma_Conrete_Value = CEN_Select_Gamma_C(Load_Duration);
                double Gamma = Gamma_Installation_Vtype * Gamma_Conrete_Value;
                // Every branch of the loop adds 1 to this counter, so at edge i it equals i + 1.
                // Its parity picks the coordinate columns below.
                int Active_Edge_Count = 1;
                for (i = 0; i < 4; i++)
                {
                    if (anchorForce.Active_Edges[i] == false)
                    {
                        Active_Edge_Count += 1;
                        continue;
                    }
                    // A large sentinel, so the first anchor that loads the edge sets the minimum.
                    Caone_Min_Case1[i] = 999999;
                    p = false;
                    // t is the edge sign. For i = 0 it is (-1)^(0+1) = -1, for i = 1 it is -1, for
                    // i = 2 it is (-1)^(1+1) = +1, and for i = 3 it is +1. Shear times t is
                    // positive when it points toward that edge.
                    t = Math.Pow(-1, Math.Floor((i + 1.0) / 3.0) + 1);
                    // For even i (count odd) this gives v = 2, x = 1, y = 4, so Vx and PointX are
                    // perpendicular to the edge and Vy is parallel. For odd i it gives v = 1, x =
                    // 2, y = 3, which swaps the roles.
                    v = 1 + Active_Edge_Count % 2;
                    x = 2 - Active_Edge_Count % 2;
                    y = 3 + Active_Edge_Count % 2;
                    for (a = 0; a < anchorForce.AnchorLocations.Count; a++)
                    {

                        double xx = 0, yy = 0, vv = 0;
                        if (x == 1)
                        {
                            xx = anchorForce.AnchorLocations[a].Vx;
                            yy = anchorForce.AnchorLocations[a].PointX;
                        }
                        else if (x == 2)
                        {
                            xx = anchorForce.AnchorLocations[a].Vy;
                            yy = anchorForce.AnchorLocations[a].PointY;
                        }
                        if (v == 1)
                        {
                            vv = anchorForce.AnchorLocations[a].Vx;
                        }
                        else if (v == 2)
                        {
                            vv = anchorForce.AnchorLocations[a].Vy;
                        }
                        // An anchor loads the edge if its perpendicular shear points toward the
                        // edge or it has any parallel shear. Example on edge 0 (t = -1): Vx = -2,
                        // Vy = 0 gives t*xx = 2 > 0, so the anchor is included.
                        if (t * xx > 0 || vv != 0)
                        {
                            Caone_Value_List[a, i] = Math.Abs(anchorForce.Con_Edge_Array[i] - yy);
                            Caone_Min_Case1[i] = Math.Min(Caone_Min_Case1[i], Caone_Value_List[a, i]);
                            Caone_Loads_Edge_List[a, i] = true;
                            p = true;
                        }
                    }
                    // No anchor loads this edge, so the edge is skipped and its ratio stays 0.
                    if (p == false)
                    {
                        Active_Edge_Count += 1;
                        continue;
                    }
                    // Loaded anchors within 5 of the nearest loaded distance count as critical.
                    // With a minimum of 100, an anchor at 104 is critical and one at 106 is not.
                    // Only critical anchors feed the shear sum and the area cap.
                    double Caone_Determine_Critical_Count = 0;
                    for (a = 0; a < anchorForce.AnchorLocations.Count; a++)
                    {
                        if (Caone_Loads_Edge_List[a, i] && Caone_Value_List[a, i] <= (Caone_Min_Case1[i] + 5))
                        {
                            Caone_Determine_Critical_List[a, i] = true;
                            Caone_Determine_Critical_Count += 1;
                        }
                        else
                        {
                            Caone_Determine_Critical_List[a, i] = false;
                        }
                    }

                    // Total_Shear_X here holds the component perpendicular to the edge, counting
                    // only shear that points toward it. Total_Shear_Y holds the absolute parallel
                    // component, whichever edge is being checked.
                    double Total_Shear_X = 0;
                    double Total_Shear_Y = 0;
                    for (a = 0; a < anchorForce.AnchorLocations.Count; a++)
                    {
                        if (i == 1 || i == 3)
                        {
                            if (Caone_Determine_Critical_List[a, i])
                            {
                                if (t * anchorForce.AnchorLocations[a].Vy > 0)
                                {
                                    Total_Shear_X += t * anchorForce.AnchorLocations[a].Vy;
                                }
                                Total_Shear_Y += Math.Abs(anchorForce.AnchorLocations[a].Vx);
                            }
                        }
                        else if (i == 0 || i == 2)
                        {
                            if (Caone_Determine_Critical_List[a, i])
                            {
                                if (t * anchorForce.AnchorLocations[a].Vx > 0)
                                {
                                    Total_Shear_X += t * anchorForce.AnchorLocations[a].Vx;
                                }
                                Total_Shear_Y += Math.Abs(anchorForce.AnchorLocations[a].Vy);
                            }
                        }
                    }

                    // Example on edge 0: critical anchors with Vx = -3 and -1 and Vy = 0 give a
                    // perpendicular sum of 3 + 1 = 4, so V_ED = 4.
                    V_ED[i] = Math.Sqrt(Math.Pow(Total_Shear_X, 2) + Math.Pow(Total_Shear_Y, 2));
                    // Case1 keeps the raw minimum edge distance. The value from
                    // Calc_Caone_Prime_Min is the distance that every later factor and area uses.
                    Caone_Min_Case2[i] = Calc_Caone_Prime_Min(t, v, x, Caone_Value_List, Caone_Min_Case1[i], i, Caone_Determine_Critical_List, anchorForce);
                    AVCO[i] = Calc_Avc(t, v, x, y, Caone_Min_Case2[i], Caone_Determine_Critical_List, i, anchorForce);
                    // An edge with zero projected area is skipped like an unloaded edge and keeps
                    // a ratio of 0.
                    if (AVCO[i] == 0)
                    {
                        Active_Edge_Count += 1;
                        continue;
                    }

                    // AVCO2 is the single-anchor reference area, 4.5 c². The actual area is capped
                    // at that area times the critical anchor count. With c = 100, AVCO2 = 45000,
                    // and two critical anchors cap AVCO at 90000.
                    AVCO2[i] = 4.5 * Math.Pow(Caone_Min_Case2[i], 2.0);
                    AVCO[i] = Math.Min(AVCO[i], Caone_Determine_Critical_Count * AVCO2[i]);
                    double CTWO = 999999;
                    // CTWO is the smallest distance from a loading anchor to the two edges
                    // perpendicular to the one being checked. It feeds PSI_S_Breakout.
                    CTWO = CEN_Calc_Catwo(i, t, v, x, Caone_Min_Case2[i], anchorForce);
                    double K9 = 0;
                    // The factor is 2.4 only when the state name is exactly "Uncracked". Every
                    // other state gets 1.7.
                    if (anchorForce.SelectedState.Name == "Uncracked")
                    {
                        K9 = 2.4;
                    }
                    else
                    {
                        K9 = 1.7;
                    }

                    Alpha_V_Breakout[i] = CEN_Calc_EQ742(anchorForce, Caone_Min_Case2[i]);
                    Beta_V_Breakout[i] = CEN_Calc_EQ743(anchorForce, Caone_Min_Case2[i]);
                    // The basic resistance from CEN_Calc_EQ741 is divided by 1000 before use, so
                    // every later resistance carries that scaling.
                    V_RK_Cracked[i] = CEN_Calc_EQ741(K9, anchorForce, Alpha_V_Breakout[i], Beta_V_Breakout[i], Caone_Min_Case2[i]) / 1000;
                    // anchorForce.K9 is overwritten on each processed edge, so it ends up holding
                    // the last processed edge's value.
                    anchorForce.K9 = K9;
                    PSI_S_Breakout[i] = CEN_Calc_EQ745(Caone_Min_Case2[i], CTWO);
                    PSI_H_Breakout[i] = CEN_Calc_EQ746(Caone_Min_Case2[i], anchorForce);
                    PSI_E_Breakout[i] = Calc_PSI_EC_V(i, t, x, Caone_Min_Case2[i], anchorForce);
                    // This is the angle of the combined shear measured from the perpendicular
                    // direction. 0 means pure perpendicular shear and π/2 means pure parallel
                    // shear. CEN_Calc_EQ748 turns it into a factor of at least 1.
                    double Angle_V = Math.Atan2(Total_Shear_Y, Total_Shear_X);
                    PSI_Angle_Factor[i] = CEN_Calc_EQ748(Angle_V);
                    PSI_RE_V[i] = CEN_Select_PSI_RE_V(anchorForce);
                    // The characteristic resistance is the basic value scaled by the area ratio
                    // AVCO/AVCO2 (at most the critical count) and by the spacing, thickness,
                    // eccentricity, angle and reinforcement factors.
                    V_RK_Individual[i] = V_RK_Cracked[i] * ((AVCO[i]) / (AVCO2[i])) * PSI_S_Breakout[i] * PSI_H_Breakout[i] * PSI_E_Breakout[i] * PSI_Angle_Factor[i] * PSI_RE_V[i];
                    V_RK_Group_Cracked[i] = CEN_Calc_Seismic_V(V_RK_Individual[i], Alpha_V, anchorForce.Disp_Ratio_V, anchorForce, Alpha_Gap_Factor);
                    // Gamma is the installation factor times the concrete factor, so the design
                    // resistance is V_RK_F / (γinst · γc).
                    V_RD_Individual[i] = V_RK_Group_Cracked[i] / Gamma;
                    // The ratio is rounded to 6 places before the comparison. Because the test is
                    // strict, a tie keeps the earlier edge index.
                    DCR_Vcb[i] = Math.Round((V_ED[i] / V_RD_Individual[i]), 6, MidpointRounding.AwayFromZero);
                    if (DCR_Vcb[i] > DCR_V_Breakout)
                    {
                        s = i;
                        DCR_V_Breakout = DCR_Vcb[i];
                    }
                    Active_Edge_Count+=1;
                    continue;
                }
                // No edge produced a positive ratio, so an empty Breakout is stored and none of
                // the per-edge values are copied.
                if (s < 0)
                {
                    anchorForce.DCR_V_Breakout_1 = new BusinessObjects.CBP.Breakout();
                    return anchorForce;
                }
                // Only the governing edge's intermediate values are copied into the result, so the
                // values of all other edges are discarded.
                anchorForce.DCR_V_Breakout_1 = new BusinessObjects.CBP.Breakout();
                anchorForce.DCR_V_Breakout_1.Avco = AVCO2[s];
                anchorForce.DCR_V_Breakout_1.Avc = AVCO[s];
                anchorForce.DCR_V_Breakout_1.Caone_Min_Prime = Caone_Min_Case2[s];
                anchorForce.DCR_V_Breakout_1.Caone_Min = Caone_Min_Case1[s];
                anchorForce.DCR_V_Breakout_1.Gamma = Gamma;
                // The inverse factors are reported alongside Gamma. These divisions take place
                // only on this path, after a governing edge was found.
                anchorForce.DCR_V_Breakout_1.Gamma_Inv = 1 / Gamma;
                anchorForce.DCR_V_Breakout_1.Gamma_Inst_Inv = 1 / Gamma_Installation_Vtype;
                anchorForce.DCR_V_Breakout_1.Gamma_C_Inv = 1 / Gamma_Conrete_Value;
                anchorForce.DCR_V_Breakout_1.Alpha_EQ = Alpha_V;
                anchorForce.DCR_V_Breakout_1.Alpha_Gap = Alpha_Gap_Factor;
                anchorForce.DCR_V_Breakout_1.Disp_DLS_V = anchorForce.Disp_DLS_V;
                anchorForce.DCR_V_Breakout_1.Disp_DLS_V_Anc = anchorForce.Disp_DLS_V_Anchor;
                anchorForce.DCR_V_Breakout_1.PSI_S_V = PSI_S_Breakout[s];
                anchorForce.DCR_V_Breakout_1.PSI_EC_V = PSI_E_Breakout[s];
                anchorForce.DCR_V_Breakout_1.PSI_H_V = PSI_H_Breakout[s];
                anchorForce.DCR_V_Breakout_1.PSI_Alpha_V = PSI_Angle_Factor[s];
                anchorForce.DCR_V_Breakout_1.PSI_RE_Breakout = PSI_RE_V[s];
                anchorForce.DCR_V_Breakout_1.V_RK = V_RK_Individual[s];
                anchorForce.DCR_V_Breakout_1.V_RK_F = V_RK_Group_Cracked[s];
                anchorForce.DCR_V_Breakout_1.V_RK_0 = V_RK_Cracked[s];
                anchorForce.DCR_V_Breakout_1.V_RD = V_RD_Individual[s];
                anchorForce.DCR_V_Breakout_1.V_ED = V_ED[s];
                anchorForce.DCR_V_Breakout_1.Critical_Edge = s;
                // Alpha and Beta are rounded to 2 places only in the reported result. The
                // resistance above used the unrounded exponents.
                anchorForce.DCR_V_Breakout_1.Alpha_V_Breakout = Math.Round(Alpha_V_Breakout[s], 2);
                anchorForce.DCR_V_Breakout_1.Beta_V_Breakout = Math.Round(Beta_V_Breakout[s], 2);
                anchorForce.DCR_V_Breakout_1.DCR_V_Breakout = DCR_V_Breakout;
            }
            catch (Exception ex)
            {
                // The error is logged and the same exception is rethrown, so callers still see the
                // failure.
                Logging.Log.WriteLog("Error Occoured in V_Breakout_Case1", Logging.LogType.Error, ex);
                throw;
            }
            return anchorForce;
        }
        /// <summary>
        /// The reinforcement factor is 1.4 only when SelectedState.Value is "1" and R_Edge.Value is
        /// 5. Otherwise it is 1.0.
        /// </summary>
        private double CEN_Select_PSI_RE_V(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            if (anchorForce.SelectedState.Value == "1" && anchorForce.R_Edge.Value == 5)
            {
                return 1.4;
            }
            else
            {
                return 1.0;
            }
        }
        /// <summary>
        /// Load-angle factor, never below 1. At angle 0 it is 1. At π/4 it is sqrt(1/(0.5 + 0.125))
        /// ≈ 1.265. At π/2 it is sqrt(1/0.25) = 2.
        /// </summary>
        private double CEN_Calc_EQ748(double Alpha_V)
        {
            return Math.Max(1.0, Math.Sqrt(1 / (Math.Pow((Math.Cos(Alpha_V)), 2) + Math.Pow(0.5 * (Math.Sin(Alpha_V)), 2))));
        }
        private double CEN_Calc_EQ747()
        {
            return 0;
        }
        /// <summary>
        /// Thickness factor sqrt(1.5c/h), floored at 1. With c = 100 and h = 100 it is ≈ 1.225.
        /// With h = 200 it is sqrt(0.75) &lt; 1, so it returns 1.
        /// </summary>
        private double CEN_Calc_EQ746(double Cone, BusinessObjects.CBP.AnchorForce anchorForce)
        {
            return Math.Max(1.0, Math.Pow((1.5 * Cone) / (anchorForce.BaseMaterialThickness), 0.5));
        }
        /// <summary>
        /// Spacing/edge factor 0.7 + 0.3·c2/(1.5c), capped at 1. With c = 100 and c2 = 75 it is
        /// 0.85. When c2 is at least 1.5c, including the 999999 sentinel from CEN_Calc_Catwo, it is
        /// 1.
        /// </summary>
        private double CEN_Calc_EQ745(double Cone, double Ctwo)
        {
            return Math.Min(1.0, 0.7 + 0.3 * (Ctwo / (1.5 * Cone)));
        }

        /// <summary>
        /// Basic shear breakout resistance K9 · d^α · lf^β · sqrt(B_Strength) · c^1.5. Mechanical
        /// anchors use AnchorLengthEffective, adhesive anchors use Calc_Length_Effective, and any
        /// other group returns 0.
        /// </summary>
        private double CEN_Calc_EQ741(double K9, BusinessObjects.CBP.AnchorForce anchorForce, double Alpha, double Beta, double Cone)
        {
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                return K9 * Math.Pow(anchorForce.Diameter_V_Breakout, Alpha) * Math.Pow(anchorForce.AnchorLengthEffective, Beta) * Math.Sqrt(anchorForce.B_Strength) * Math.Pow(Cone, 1.5);
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                return K9 * Math.Pow(anchorForce.Diameter_V_Breakout, Alpha) * Math.Pow(Calc_Length_Effective(anchorForce), Beta) * Math.Sqrt(anchorForce.B_Strength) * Math.Pow(Cone, 1.5);
            }
            return 0;
        }
        /// <summary>
        /// Exponent α = 0.1·sqrt(lf/c), with the length chosen by anchor group as in
        /// CEN_Calc_EQ741. Example: lf = 80 and c = 320 give 0.1·0.5 = 0.05.
        /// </summary>
        private double CEN_Calc_EQ742(BusinessObjects.CBP.AnchorForce anchorForce, double Cone)
        {
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                return 0.1 * Math.Pow((anchorForce.AnchorLengthEffective / Cone), 0.5);
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                return 0.1 * Math.Pow((Calc_Length_Effective(anchorForce) / Cone), 0.5);
            }
            return 0;
        }
        /// <summary>
        /// Exponent β = 0.1·(d/c)^0.2 using the stored breakout diameter. Example: d = 10 and c =
        /// 320 give (1/32)^0.2 = 0.5, so β = 0.05.
        /// </summary>
        private double CEN_Calc_EQ743(BusinessObjects.CBP.AnchorForce anchorForce, double Cone)
        {
            return 0.1 * Math.Pow(anchorForce.Diameter_V_Breakout / Cone, 0.2);
        }
        /// <summary>
        /// Returns A_Heff unchanged for the soffit-of-deck preset or when the group is not
        /// multi-edge. Otherwise it scales A_Heff by the edge ratio C_Maximum/C_CR or by the
        /// spacing ratio SMax/S_CR, and never goes above A_Heff.
        /// </summary>
        private double CEN_Calc_Heff_Prime(BusinessObjects.CBP.AnchorForce anchorForce, double C_CR, double S_CR)
        {
            if (anchorForce.SelectedDesignPreset == Shared.DesignPresets.SoffitOfDeckMember)
            {
                return anchorForce.A_Heff;
            }
            // Edge proximity is measured with C_CR as the offset, so an edge counts as near when
            // an anchor lies closer than C_CR to it.
            double[,] Edge_Counts = CEN_Calc_Edge_Count(anchorForce, C_CR);
            bool[,] isWithinG;
            // A single anchor is treated as its own group, so the 1×1 matrix marks it as within
            // the group.
            if (anchorForce.AnchorLocations.Count == 1)
            {
                isWithinG = new bool[1, 1] ;
                isWithinG[0, 0] = true;
            }
            else
            {
                isWithinG = Calc_Within_G(Edge_Counts, S_CR, anchorForce);
            }
            if (Check_IsMultiEdge(isWithinG, Edge_Counts, anchorForce) != true)
            {
                return anchorForce.A_Heff;
            }
            double C_Maximum = Calc_Group_Cmaximum(Edge_Counts, anchorForce);
            double[,] Spacings = Calc_Group_Spacings(isWithinG, anchorForce);
            double SMax = Calc_Group_Spacing_Max(Spacings, anchorForce);
            // The spacing ratio is considered only when SMax < S_CR. Example: A_Heff = 100, C_CR =
            // 150, S_CR = 300, C_Maximum = 90, SMax = 240 give max(60, 80) = 80.
            if (SMax < S_CR)
            {
                return Math.Min(Math.Max(C_Maximum / C_CR * anchorForce.A_Heff, SMax / S_CR * anchorForce.A_Heff), anchorForce.A_Heff);
            }
            return Math.Min(C_Maximum / C_CR * anchorForce.A_Heff, anchorForce.A_Heff);
        }

        /// <summary>
        /// Builds one row of six columns per anchor. Columns 0–3 flag the X-, Y-, X+ and Y+ edges
        /// as nearer than Offset, column 5 counts those flags, and column 4 holds the largest
        /// near-edge distance that exactly equals its matching B_C* value. Anchors without positive
        /// tension keep an all-zero row.
        /// </summary>
        private double[,] CEN_Calc_Edge_Count(BusinessObjects.CBP.AnchorForce anchorForce, double Offset)
        {
            int a = 0;
            double[,] EdgeCount = new double[anchorForce.AnchorLocations.Count, 6];
            List<double> conEdges = new List<double>(4);
            conEdges.Add(anchorForce.Con_Edge_XM);
            conEdges.Add(anchorForce.Con_Edge_XP);
            conEdges.Add(anchorForce.Con_Edge_YM);
            conEdges.Add(anchorForce.Con_Edge_YP);
            // This list is ordered X-, Y-, X+, Y+, while conEdges is ordered XM, XP, YM, YP. That
            // is why the checks below pair conEdges[1] with Caone_List[2].
            List<double> Caone_List = new List<double>(4);
            Caone_List.Add(anchorForce.B_Cxm);
            Caone_List.Add(anchorForce.B_Cym);
            Caone_List.Add(anchorForce.B_Cxp);
            Caone_List.Add(anchorForce.B_Cyp);
            for (a = 0; a < anchorForce.AnchorLocations.Count; a++)
            {
                if (anchorForce.AnchorLocations[a].Tensions_N > 0)
                {
                    EdgeCount[a, 4] = 0;
                    EdgeCount[a, 5] = 0;
                    // The X- edge is near when PointX - XM < Offset. Example: PointX = 100, XM = 0
                    // and Offset = 150 give 0 > -50, so the edge is flagged.
                    if (conEdges[0] > (anchorForce.AnchorLocations[a].PointX - Offset))
                    {
                        // Column 4 is updated only on exact floating-point equality with the
                        // stored edge distance. Any other distance flags the edge without changing
                        // column 4.
                        if ((anchorForce.AnchorLocations[a].PointX - conEdges[0]) == Caone_List[0])
                        {
                            EdgeCount[a, 4] = Math.Max(EdgeCount[a, 4], (anchorForce.AnchorLocations[a].PointX - conEdges[0]));
                        }
                        EdgeCount[a, 0] = 1.0;
                        EdgeCount[a, 5] = EdgeCount[a, 5] + 1;
                    }
                    if (conEdges[2] > (anchorForce.AnchorLocations[a].PointY - Offset))
                    {
                        if ((anchorForce.AnchorLocations[a].PointY - conEdges[2]) == Caone_List[1])
                        {
                            EdgeCount[a, 4] = Math.Max(EdgeCount[a, 4], (anchorForce.AnchorLocations[a].PointY - conEdges[2]));
                        }
                        EdgeCount[a, 1] = 1.0;
                        EdgeCount[a, 5] = EdgeCount[a, 5] + 1;
                    }
                    if (conEdges[1] < (anchorForce.AnchorLocations[a].PointX + Offset))
                    {
                        if ((conEdges[1] - anchorForce.AnchorLocations[a].PointX) == Caone_List[2])
                        {
                            EdgeCount[a, 4] = Math.Max(EdgeCount[a, 4], (conEdges[1] - anchorForce.AnchorLocations[a].PointX));
                        }
                        EdgeCount[a, 2] = 1.0;
                        EdgeCount[a, 5] = EdgeCount[a, 5] + 1;
                    }
                    if (conEdges[3] < (anchorForce.AnchorLocations[a].PointY + Offset))
                    {
                        if ((conEdges[3] - anchorForce.AnchorLocations[a].PointY) == Caone_List[3])
                        {
                            EdgeCount[a, 4] = Math.Max(EdgeCount[a, 4], (conEdges[3] - anchorForce.AnchorLocations[a].PointY));
                        }
                        EdgeCount[a, 3] = 1.0;
                        EdgeCount[a, 5] = EdgeCount[a, 5] + 1;
                    }
                }
            }
            return EdgeCount;

        }

        /// <summary>
        /// Runs the per-edge breakout and turns the governing edge index into its name. Index 0..3
        /// maps to X-, Y-, X+, Y+.
        /// </summary>
        private BusinessObjects.CBP.AnchorForce CEN_Calc_V_Breakout(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            List<string> CONCEDGE = new List<string>();
            CONCEDGE.Add("X-");
            CONCEDGE.Add("Y-");
            CONCEDGE.Add("X+");
            CONCEDGE.Add("Y+");
            anchorForce = CEN_V_Breakout_Case1(anchorForce);
            anchorForce.Critical_Edge_Name = CONCEDGE[anchorForce.DCR_V_Breakout_1.Critical_Edge];
            return anchorForce;
        }
        /// <summary>
        /// Callers pass v as Col_IDA and x as Col_IDB, so yy is the perpendicular shear and zz is
        /// the parallel shear. Anchors are selected with the same test that CEN_V_Breakout_Case1
        /// uses. The method returns 999999 when no anchor is selected.
        /// </summary>
        private double CEN_Calc_Catwo(int E_ID, double Sign_V, int Col_IDA, int Col_IDB, double Caone, BusinessObjects.CBP.AnchorForce anchorForce)
        {
            double SMin = 0;
            int indx = 0;
            double[,] minCaone = new double[anchorForce.AnchorLocations.Count, 2];
            SMin = 999999;
            for (indx = 0; indx < anchorForce.AnchorLocations.Count; indx++)
            {
                double yy = 0;
                if (Col_IDB == 1)
                {
                    yy = anchorForce.AnchorLocations[indx].Vx;
                }
                else if (Col_IDB == 2)
                {
                    yy = anchorForce.AnchorLocations[indx].Vy;
                }
                double zz = 0;
                if (Col_IDA == 1)
                {
                    zz = anchorForce.AnchorLocations[indx].Vx;
                }
                else if (Col_IDA == 2)
                {
                    zz = anchorForce.AnchorLocations[indx].Vy;
                }
                // For the Y edges (1, 3) the distances are measured to the X- and X+ edges. For
                // the X edges they are measured to the Y- and Y+ edges, which are the edges
                // perpendicular to the one being checked.
                if (E_ID == 1 || E_ID == 3)
                {
                    if (Sign_V * yy > 0 || zz != 0)
                    {
                        minCaone[indx, 0] = anchorForce.AnchorLocations[indx].PointX - anchorForce.Con_Edge_XM;
                        minCaone[indx, 1] = anchorForce.Con_Edge_XP - anchorForce.AnchorLocations[indx].PointX;
                        SMin = Math.Min(Math.Min(minCaone[indx, 0], minCaone[indx, 1]), SMin);
                    }
                }
                else
                {
                    if (Sign_V * yy > 0 || zz != 0)
                    {
                        minCaone[indx, 0] = anchorForce.AnchorLocations[indx].PointY - anchorForce.Con_Edge_YM;
                        minCaone[indx, 1] = anchorForce.Con_Edge_YP - anchorForce.AnchorLocations[indx].PointY;
                        SMin = Math.Min(Math.Min(minCaone[indx, 0], minCaone[indx, 1]), SMin);
                    }
                }
            }
            return SMin;
        }

        /// <summary>
        /// Combines the largest concrete-tension ratio and the largest concrete-shear ratio into
        /// DCR_Interaction. When no steel lever-arm ratio is present, it also finds the anchor with
        /// the largest steel interaction.
        /// </summary>
        private BusinessObjects.CBP.AnchorForce CEN_DCR_Interaction_Check(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            double DCR_I_S = 0;
            double DCR_Interaction = 0;
            double DCR_V_Max = 0;
            double DCR_N_Max = 0;
            double DCR_I = 0;
            double DCR_N_S = 0;
            double DCR_V_S = 0;
            double DCR_i1 = 0;
            double DCR_i2 = 0;
            // For these states the shear exponent is 1. The tension exponent is 0 with
            // supplemental reinforcement (Math.Pow gives 1 for any base) and 1 without. All other
            // states use tension^1.5 + shear^1.5 for the concrete modes (Eqn. 7.55) and squares
            // for steel (Eqn. 7.54).
            if (anchorForce.L_State.Value == 9 || anchorForce.L_State.Value == 10)
            {
                DCR_i1 = 1;
                if (anchorForce.R_Supplemental == true)
                {
                    DCR_i2 = 0;
                }
                else
                {
                    DCR_i2 = 1;
                }
            }
            else
            {
                DCR_i1 = 2;
                DCR_i2 = 1.5;
            }
            // The tension maximum is taken over breakout, pullout, bond and splitting. All four
            // must already be set on anchorForce.
            DCR_N_Max = Math.Max(anchorForce.DCR_N_Breakout, Math.Max(anchorForce.DCR_N_Pullout, Math.Max(anchorForce.DCR_N_Bond, anchorForce.DCR_Split)));
            // When no breakout result exists, the shear maximum stays 0 and DCR_V_Pryout is not
            // considered either.
            if (anchorForce.DCR_V_Breakout_1 != null)
            {
                DCR_V_Max = Math.Max(anchorForce.DCR_V_Breakout_1.DCR_V_Breakout, anchorForce.DCR_V_Pryout);
            }
            // The shear exponent is capped at 1.5. Example with the default exponents: N = 0.6 and
            // V = 0.5 give 0.6^1.5 + 0.5^1.5 ≈ 0.465 + 0.354 = 0.818.
            DCR_Interaction = Math.Pow(DCR_N_Max, DCR_i2) + Math.Pow(DCR_V_Max, Math.Min(DCR_i1, 1.5));
            anchorForce.DCR_Interaction = DCR_Interaction;
            anchorForce.DCR_N_Max_Interaction = DCR_N_Max;
            anchorForce.DCR_V_Max_Interaction = DCR_V_Max;
            // The steel check runs only when DCR_V_Steel_Lever is zero or negative. In that case
            // the three steel outputs are always overwritten, with zeros when the lists are null.
            if (anchorForce.DCR_V_Steel_Lever <= 0)
            {
                for (int I = 0; I < anchorForce.AnchorLocations.Count; I++)
                {
                    // Both lists are indexed by anchor position, so each needs at least
                    // AnchorLocations.Count entries. Only the anchor with the strictly largest sum
                    // is kept.
                    if (anchorForce.DCR_N_Steel_List != null && anchorForce.DCR_V_Steel_List != null)
                    {
                        DCR_I = Math.Pow(anchorForce.DCR_N_Steel_List[I], DCR_i1) + Math.Pow(anchorForce.DCR_V_Steel_List[I], DCR_i1);
                        if (DCR_I > DCR_I_S)
                        {
                            DCR_I_S = DCR_I;
                            DCR_N_S = anchorForce.DCR_N_Steel_List[I];
                            DCR_V_S = anchorForce.DCR_V_Steel_List[I];
                        }
                    }
                }
                anchorForce.DCR_N_S = DCR_N_S;
                anchorForce.DCR_V_S = DCR_V_S;
                anchorForce.DCR_I_S = DCR_I_S;
            }
            return anchorForce;
        }

        /// <summary>
        /// Acts only for L_State 10 with L_SeismicN 18 or 21. It checks whether steel tension
        /// capacity N_RK_F_Steel stays at or below 0.7 of the concrete and pullout capacities
        /// divided by the installation factor. If not, it records an error and stops further
        /// calculation.
        /// </summary>
        public BusinessObjects.CBP.AnchorForce CEN_Calc_Steel_Seismic(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            double N_RK = 0;
            double DCR_SSTSxx = 0;
            double DCR_SSTSyy = 0;
            double DCR_SSTS = 0;
            double Gamma_Installation_Ncrack = 0;
            double Gamma_Installation_Nuncrack = 0;
            double Gamma_Installation_Ntype = 0;
            bool ductility = false;
            bool ductilityA = false;
            bool ductilityB = false;
            if (anchorForce.L_State.Value == 10 && (anchorForce.L_SeismicN.Value == 18 || anchorForce.L_SeismicN.Value == 21))
            {
                N_RK = anchorForce.N_RK_F_Steel;
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    Gamma_Installation_Nuncrack = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMcUncr;
                    Gamma_Installation_Ncrack = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMcCr;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    Gamma_Installation_Nuncrack = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNuncr;
                    Gamma_Installation_Ncrack = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNcr;
                }
                // The tension installation factor is picked between the uncracked and cracked
                // values using the state name.
                Gamma_Installation_Ntype = CEN_Select_Gamma_Inst(Gamma_Installation_Nuncrack, Gamma_Installation_Ncrack, anchorForce.SelectedState.Name);
                List<double> NRK = new List<double>();
                NRK.Add(anchorForce.N_RK_F_Breakout);
                NRK.Add(anchorForce.N_RK_F_Bond);
                NRK.Add(anchorForce.N_RK_F_Split);
                NRK.Add(anchorForce.N_RK_F_Pullout);
                // A single anchor compares steel with 0.7 times the smallest positive of all four
                // capacities. At least one of them must be positive, since LINQ Min throws on an
                // empty sequence. Example: {30, 25, 0, 40} with γ = 1.2 gives 0.7·25/1.2 ≈ 14.58.
                if (anchorForce.AnchorLocations.Count == 1)
                {
                    DCR_SSTS = 0.7 * NRK.Where(x => x > 0).Min() / Gamma_Installation_Ntype;
                    if (N_RK <= DCR_SSTS)
                    {
                        ductilityA = true;

                    }
                    else
                    {
                        ductilityA = false;
                    }
                    // For a single anchor the pullout comparison is folded into the check above,
                    // so ductilityB is set directly and N_RK_CA and N_RK_CB stay 0.
                    ductilityB = true;
                    
                }
                else
                {
                    // For a group, breakout, bond and splitting are compared with the divisor
                    // γ·N_ED_Breakout. When none of the three is positive the limit becomes 0, and
                    // ductilityA then holds only if N_RK ≤ 0.
                    if (NRK.Take(3).Where(x => x > 0 && x != 0).Any())
                    {
                        DCR_SSTSxx = 0.7 * NRK.Take(3).Where(x => x > 0 && x != 0).Min() / (Gamma_Installation_Ntype * anchorForce.N_ED_Breakout);
                    }
                    else
                    {
                        DCR_SSTSxx = 0;
                    }
                    if (N_RK <= DCR_SSTSxx)
                    {
                        ductilityA = true;
                    }
                    else
                    {
                        ductilityA = false;
                    }
                    // Pullout is checked separately without the N_ED_Breakout divisor. N_RK_C
                    // records the smaller of the two limits.
                    DCR_SSTSyy = 0.7 * anchorForce.N_RK_F_Pullout / Gamma_Installation_Ntype;
                    if (N_RK <= DCR_SSTSyy)
                    {
                        ductilityB = true;
                    }
                    else
                    {
                        ductilityB = false;
                    }
                    DCR_SSTS = Math.Min(DCR_SSTSxx, DCR_SSTSyy);

                }
                // Seismic_Ductility is first written as false here and then overwritten below once
                // both conditions are known.
                anchorForce.Seismic_Ductility = ductility;
                anchorForce.N_RK_S = N_RK;
                anchorForce.N_RK_C = DCR_SSTS;
                anchorForce.N_RK_CA = DCR_SSTSxx;
                anchorForce.N_RK_CB = DCR_SSTSyy;

                // Both comparisons must pass. Otherwise the localized error is added and
                // CanContinueCalculations is set to false.
                if (ductilityA == true && ductilityB != false)
                {
                    ductility = true;
                    anchorForce.Seismic_Ductility = ductility;
                }
                else
                {
                    ductility = false;
                    anchorForce.Seismic_Ductility = ductility;
                    anchorForce.Errors.Add(DataAccess.Helper.LocalizedTexts.LocalizedText.SteelFailureDoesNotGovernErrorMessageforCENandAS);
                    anchorForce.CanContinueCalculations= false;
                    return anchorForce;
                }


            }
            return anchorForce;
        }

    }

   
}
