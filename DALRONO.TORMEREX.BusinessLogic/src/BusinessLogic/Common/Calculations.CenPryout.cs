/*
 * Computes the concrete pryout shear capacity of an anchor group and its demand-to-capacity ratio,
 * and stores every intermediate factor on the AnchorForce it is given, then flags which tension
 * and shear checks control for the report. CEN_Calc_V_Pryout first calls CEN_Calc_V_Pryout_BR to
 * get a breakout-based tension resistance in the _BR fields. For adhesive anchors it also calls
 * CEN_Calc_V_Pryout_BO and keeps whichever factor set gives the smaller resistance; mechanical
 * anchors use the breakout set directly. The chosen N_RK_Pryout then passes through the R factor,
 * k8, the seismic reduction and the partial factors to give V_RD, which is compared with a demand
 * that depends on torsion. UtilizationForReport only reads DCR fields, so the checks that fill
 * them have to run before it.
 */
#region Namespaces

using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.Shared;

#endregion Namespaces

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        #region Public Enums

        /// <summary>
        /// Enums for the types of axis
        /// </summary>
        public enum TypesAxis
        {
            /// <summary>
            /// When serialized to XML, X is written as "X Axis" and Y as "Y Axis" instead of the
            /// bare member names.
            /// </summary>
            [XmlEnum(Name = "X Axis")]
            X,

            [XmlEnum(Name = "Y Axis")]
            Y
        };

        #endregion Public Enums

        #region Public Methods

        /// <summary>
        /// Calculate the Pryout capacity
        /// </summary>
        public AnchorForce CEN_Calc_V_Pryout(AnchorForce anchorForce)
        {
            // Remains 0 when the anchor group is neither mechanical nor adhesive, because neither
            // branch below assigns it.
            double gammaInst = 0;

            // The breakout pass runs for every anchor group, so the _BR fields are filled before
            // either branch reads them. The returned instance replaces the local reference.
            anchorForce = CEN_Calc_V_Pryout_BR(anchorForce);

            // Mechanical anchors have only the breakout resistance, so every _BR value is copied
            // unchanged into the matching pryout field.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                anchorForce.H_Eff_Prime_Pryout = anchorForce.H_Eff_Prime_Pryout_BR;
                anchorForce.K1_Pryout = anchorForce.K1_Pryout_BR;
                anchorForce.Area_ACT_Pryout = anchorForce.Area_ACT_Pryout_BR;
                anchorForce.Area_REF_Pryout = anchorForce.Area_REF_Pryout_BR;
                anchorForce.PSI_N_S_Pryout = anchorForce.PSI_N_S_Pryout_BR;
                anchorForce.PSI_N_RE_Pryout = anchorForce.PSI_N_RE_Pryout_BR;
                anchorForce.PSI_N_ECx_Pryout = anchorForce.PSI_N_ECx_Pryout_BR;
                anchorForce.PSI_N_ECy_Pryout = anchorForce.PSI_N_ECy_Pryout_BR;
                anchorForce.PSI_N_EC_Pryout = anchorForce.PSI_N_EC_Pryout_BR;
                anchorForce.PSI_N_M_Pryout = anchorForce.PSI_N_M_Pryout_BR;
                anchorForce.N_RK_0_Pryout = anchorForce.N_RK_0_Pryout_BR;
                anchorForce.N_RK_Pryout = anchorForce.N_RK_Pryout_BR;

                // For mechanical anchors the installation factor comes from the anchor size. For
                // adhesive anchors it comes from the insert size.
                gammaInst = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstVconc;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                gammaInst = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstVconc;

                // Adhesive anchors also get a second, bond-based resistance in the _BO fields, and
                // the smaller of the two resistances governs.
                anchorForce = CEN_Calc_V_Pryout_BO(anchorForce);
                // The comparison is strict, so equal resistances take the _BO set. For example, BR
                // 30 kN and BO 25 kN copy the _BO factors.
                if (anchorForce.N_RK_Pryout_BR < anchorForce.N_RK_Pryout_BO)
                {
                    anchorForce.H_Eff_Prime_Pryout = anchorForce.H_Eff_Prime_Pryout_BR;
                    anchorForce.K1_Pryout = anchorForce.K1_Pryout_BR;
                    anchorForce.Area_ACT_Pryout = anchorForce.Area_ACT_Pryout_BR;
                    anchorForce.Area_REF_Pryout = anchorForce.Area_REF_Pryout_BR;
                    anchorForce.PSI_N_S_Pryout = anchorForce.PSI_N_S_Pryout_BR;
                    anchorForce.PSI_N_RE_Pryout = anchorForce.PSI_N_RE_Pryout_BR;
                    anchorForce.PSI_N_ECx_Pryout = anchorForce.PSI_N_ECx_Pryout_BR;
                    anchorForce.PSI_N_ECy_Pryout = anchorForce.PSI_N_ECy_Pryout_BR;
                    anchorForce.PSI_N_EC_Pryout = anchorForce.PSI_N_EC_Pryout_BR;
                    anchorForce.PSI_N_M_Pryout = anchorForce.PSI_N_M_Pryout_BR;
                    anchorForce.N_RK_0_Pryout = anchorForce.N_RK_0_Pryout_BR;
                    anchorForce.N_RK_Pryout = anchorForce.N_RK_Pryout_BR;
                }
                else
                {
                    // This branch copies bond-related factors only. Breakout-only fields such as
                    // K1_Pryout, PSI_N_S_Pryout and PSI_N_M_Pryout are not assigned here and keep
                    // their earlier values.
                    anchorForce.H_Eff_Prime_Pryout = anchorForce.H_Eff_Prime_Pryout_BO;
                    anchorForce.Tau_RK_Pryout = anchorForce.Tau_RK_Pryout_BO;
                    anchorForce.Alpha_Sus_Pryout = anchorForce.Alpha_Sus_Pryout_BO;
                    anchorForce.PSI_SUS_0_pryout = anchorForce.PSI_SUS_0_pryout_BO;
                    anchorForce.PSI_SUS_Pryout = anchorForce.PSI_SUS_Pryout_BO;
                    anchorForce.N_RK_0_Pryout = anchorForce.N_RK_0_Pryout_BO;
                    anchorForce.S_CR_NP_Pryout = anchorForce.S_CR_NP_Pryout_BO;
                    anchorForce.C_CR_NP_Pryout = anchorForce.C_CR_NP_Pryout_BO;
                    anchorForce.Area_ACT_Pryout = anchorForce.Area_ACT_Pryout_BO;
                    anchorForce.Area_REF_Pryout = anchorForce.Area_REF_Pryout_BO;
                    anchorForce.K3_Pryout_BO = anchorForce.K3_Pryout_BO;
                    anchorForce.Tau_RK_C_Pryout = anchorForce.Tau_RK_C_Pryout_BO;
                    anchorForce.PSI_G_0_Pryout = anchorForce.PSI_G_0_Pryout_BO;
                    anchorForce.PSI_G_Pryout = anchorForce.PSI_G_Pryout_BO;
                    anchorForce.PSI_S_Pryout = anchorForce.PSI_S_Pryout_BO;
                    anchorForce.PSI_RE_Pryout = anchorForce.PSI_RE_Pryout_BO;
                    anchorForce.PSI_EC_Pryout = anchorForce.PSI_EC_Pryout_BO;
                    anchorForce.N_RK_Pryout = anchorForce.N_RK_Pryout_BO;
                }
            }

            // The characteristic shear resistance is built in sequence: the R factor, then k8
            // chosen from A_Heff, then EQ739 combines both with the governing N_RK_Pryout.
            var R_Factor = CEN_Calc_R_Factor(anchorForce);

            var K8 = CEN_Select_K8(anchorForce.A_Heff);

            var V_RK = CEN_Calc_EQ739(R_Factor, K8, anchorForce.N_RK_Pryout);

            // The gap factor depends only on whether the holes are filled.
            var Alpha_Gap = CEN_Calc_Alpha_Gap(anchorForce.isFilledHoles);

            var Alpha_EQ = 0.0;

            // A single-anchor layout uses 0.85. Any other count, including two or more anchors,
            // uses 0.75.
            if (anchorForce.AnchorLocations.Count == 1)
            {
                Alpha_EQ = 0.85;
            }
            else
            {
                Alpha_EQ = 0.75;
            }

            // The seismic reduction applies Alpha_EQ, the displacement ratio and the gap factor to
            // V_RK.
            var V_RK_F = CEN_Calc_Seismic_V(V_RK, Alpha_EQ, anchorForce.Disp_Ratio_V, anchorForce, Alpha_Gap);

            // The load combination is fixed, so gamma_C always comes from the permanent case.
            string loadCombination = "Permanent";

            var anchorGamma_C = CEN_Select_Gamma_C(loadCombination);

            // The total partial factor is the product of the two. For example, gammaInst 1.2 and
            // gamma_C 1.5 give 1.8, so a V_RK_F of 36 kN becomes V_RD = 20 kN.
            var Anchor_Gamma = gammaInst * anchorGamma_C;

            var V_RD = V_RK_F / Anchor_Gamma;
            double V_ED = 0;

            // Without torsion the demand is the steel shear demand. With torsion it is V_uag
            // instead.
            if (!Chk_Torsion(anchorForce))
            {
                V_ED = anchorForce.Demand_Steel_V;
            }
            else
            {
                V_ED = anchorForce.V_uag;
            }

            // The ratio is rounded to six decimals, with midpoints rounded away from zero. For
            // example, V_ED 12 and V_RD 20 give 0.6.
            var DCR_V_Pryout = Math.Round(V_ED / V_RD, 6, MidpointRounding.AwayFromZero);

            /// Update all the references

            anchorForce.R_Factor_Pryout = R_Factor;
            // Every intermediate value is written back for reporting. The _Inv fields hold the
            // reciprocals of the three gamma values.
            anchorForce.K8_Pryout = K8;
            anchorForce.V_RK_Pryout = V_RK;
            anchorForce.Alpha_EQ_Pryout = Alpha_EQ;
            anchorForce.Alpha_Gap_Pryout = Alpha_Gap;
            anchorForce.Disp_Ratio_Pryout = anchorForce.Disp_Ratio_V;
            anchorForce.V_RK_F_Pryout = V_RK_F;
            anchorForce.Gamma_Inst_Pryout = gammaInst;
            anchorForce.Gamma_C_Pryout = anchorGamma_C;
            anchorForce.Gamma_Pryout = Anchor_Gamma;
            anchorForce.Gamma_Inst_Pryout_Inv = 1 / gammaInst;
            anchorForce.Gamma_C_Pryout_Inv = 1 / anchorGamma_C;
            anchorForce.Gamma_Pryout_Inv = 1 / Anchor_Gamma;
            anchorForce.V_RD_Pryout = V_RD;
            anchorForce.V_ED_Pryout = V_ED;
            anchorForce.DCR_V_Pryout = DCR_V_Pryout;



            // The same mutated instance is returned, which is why callers reassign their
            // reference.
            return anchorForce;
        }

        /// <summary>
        /// Calculate the Pryout capacity
        /// </summary>
        public AnchorForce CEN_Calc_V_Pryout_BR(AnchorForce anchorForce)
        {
            // These stay 0 for an anchor group that is neither mechanical nor adhesive.
            double Heff = 0;
            double C_CR_N = 0;
            double S_CR_NP = 0;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                // Mechanical anchors take the effective embedment and the critical edge and
                // spacing distances from the catalogue properties of the selected size.
                Heff = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentEffective;
                C_CR_N = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.CcrN;
                S_CR_NP = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ScrN;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                // Adhesive anchors derive the critical distances from A_Heff. For example, A_Heff
                // 100 gives C_CR_N 150 and S_CR_NP 300.
                Heff = anchorForce.A_Heff;
                C_CR_N = 1.5 * Heff;
                S_CR_NP = 3 * Heff;
            }

            // H_Eff_Prime is computed from the initial critical distances. C_CR_N is then
            // recalculated from it, and S_CR_NP from the new C_CR_N, so these three steps must
            // keep this order.
            double H_Eff_Prime = CEN_Calc_Heff_Prime(anchorForce, C_CR_N, S_CR_NP);

            C_CR_N = CEN_Calc_EQ710A(C_CR_N, Heff, H_Eff_Prime);
            S_CR_NP = CEN_Calc_EQ710B(C_CR_N);

            double K1 = CEN_Select_K1(anchorForce.SelectedState.Name, anchorForce);
            double N_RK_0 = (CEN_Calc_EQ702(K1, anchorForce.B_Strength, H_Eff_Prime)) / 1000;  // 1000 is to convert from N to kN
            // KC is the reference area derived from the adjusted S_CR_NP. It is also stored as
            // Area_REF_Pryout_BR.
            double KC = CEN_Calc_EQ703(S_CR_NP);
            double Area_ACT = 0;
            double Psi_N_EC_x = 0;
            double Psi_N_EC_y = 0;
            double Psi_N_EC = 0;

            // Without torsion, the actual projected area and a per-axis eccentricity factor are
            // computed. With torsion, Area_ACT is set equal to the reference area KC and every
            // eccentricity factor to 1.
            if (!Chk_Torsion(anchorForce))
            {
                Area_ACT = Area_Anc(anchorForce, C_CR_N, true);
                Psi_N_EC_x = CEN_Calc_EQ706((CALC_EN_Prime_N(anchorForce, Points.PointX, ShearTension.Tension)), S_CR_NP);
                Psi_N_EC_y = CEN_Calc_EQ706((CALC_EN_Prime_N(anchorForce, Points.PointY, ShearTension.Tension)), S_CR_NP);
                // The combined eccentricity factor is the product of the two axes. For example,
                // 0.9 and 0.8 give 0.72.
                Psi_N_EC = Psi_N_EC_x * Psi_N_EC_y;
            }
            else
            {
                Area_ACT = KC;
                Psi_N_EC_x = 1;
                Psi_N_EC_y = 1;
                Psi_N_EC = 1;
            }

            // The edge factor uses the smallest of the four edge distances B_Cxm, B_Cxp, B_Cym and
            // B_Cyp against the adjusted C_CR_N.
            double Psi_N_S = CEN_Calc_EQ704(Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))), C_CR_N);
            double Psi_N_RE_ = CEN_Calc_EQ705(anchorForce.A_Heff, anchorForce);
            // The same smallest edge distance is used here, together with A_Heff and the output
            // Z_Distance.
            double Psi_M_N_ = CEN_Calc_EQ707((Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp)))), anchorForce.A_Heff, anchorForce.OUTPUT.Z_Distance);

            // EQ701 combines the basic resistance with the area values and all the psi factors to
            // give the breakout tension resistance in kN.
            double N_RK = CEN_Calc_EQ701((N_RK_0), (Area_ACT), (KC), (Psi_N_S), (Psi_N_RE_), (Psi_N_EC), (Psi_M_N_));

            // Return values to the anchorForce structure
            anchorForce.C_CR_N_Pryout_BR = C_CR_N;
            // Only the _BR fields are written here. CEN_Calc_V_Pryout decides which of them become
            // the pryout values.
            anchorForce.S_CR_NP_Pryout_BR = S_CR_NP;
            anchorForce.H_Eff_Prime_Pryout_BR = H_Eff_Prime;
            anchorForce.K1_Pryout_BR = K1;
            anchorForce.Area_ACT_Pryout_BR = Area_ACT;
            anchorForce.Area_REF_Pryout_BR = KC;
            anchorForce.PSI_N_S_Pryout_BR = Psi_N_S;
            anchorForce.PSI_N_RE_Pryout_BR = Psi_N_RE_;
            anchorForce.PSI_N_ECx_Pryout_BR = Psi_N_EC_x;
            anchorForce.PSI_N_ECy_Pryout_BR = Psi_N_EC_y;
            anchorForce.PSI_N_EC_Pryout_BR = Psi_N_EC;
            anchorForce.PSI_N_M_Pryout_BR = Psi_M_N_;
            anchorForce.N_RK_0_Pryout_BR = N_RK_0;
            anchorForce.N_RK_Pryout_BR = N_RK;
            return anchorForce;
        }

        public void UtilizationForReport(AnchorForce anchorForce)
        {
            // Takes the largest of the eight tension ratios. The chain below sets exactly one
            // flag, the first one in list order whose ratio equals that maximum, so ties go to the
            // earlier check.
            var highestUtilization = (new List<double>()
            {
                anchorForce.DCR_Tension_Steel, anchorForce.DCR_N_Breakout, anchorForce.DCR_N_Steel_Mod, anchorForce.DCR_N_Pullout,
                anchorForce.DCR_N_Bond, anchorForce.DCR_N_Bond_Sustained, anchorForce.Final_DCR_N_Blowout, 
                anchorForce.DCR_Split
            }).Max();

            // Flags are only ever set to true, never cleared, so a flag set by an earlier call
            // stays set.
            if (highestUtilization == anchorForce.DCR_Tension_Steel)
            {
                anchorForce.TensionSteelStrengthControlsCheckforReport = true;

            }
            else if (highestUtilization == anchorForce.DCR_N_Breakout)
            {
                anchorForce.TensionConcreteBreakoutControlsCheckforReport = true;

            }
            else if (highestUtilization == anchorForce.DCR_N_Steel_Mod)
            {
                anchorForce.TensionSteelDuctilityControlsCheckforReport = true;

            }
            else if (highestUtilization == anchorForce.DCR_N_Pullout)
            {
                anchorForce.TensionPulloutStrengthControlsCheckforReport = true;

            }
            else if (highestUtilization == anchorForce.DCR_N_Bond)
            {
                anchorForce.TensionBondStrengthControlsCheckforReport = true;

            }
            else if (highestUtilization == anchorForce.DCR_N_Bond_Sustained)
            {
                anchorForce.TensionSustainedLoadControlsCheckforReport = true;

            }
            else if (highestUtilization == anchorForce.Final_DCR_N_Blowout)
            {
                anchorForce.TensionSideFaceBlowoutControlsCheckforReport = true;

            }
            else if (highestUtilization == anchorForce.DCR_Split)
            {
                anchorForce.TensionSplitControlsCheckforReport = true;
            }

            // A null DCR_V_Breakout_1 counts as 0 both here and in the comparison below, so the
            // breakout check can only control when its ratio is positive or when every shear ratio
            // is 0 or less.
            var highestUtilization2 = (new List<double>()
            {
                anchorForce.DCR_Shear_Steel, anchorForce.DCR_V_Steel_Lever, anchorForce.DCR_V_Breakout_1?.DCR_V_Breakout ?? 0,
                anchorForce.DCR_V_Pryout, anchorForce.DCR_V_Pryout
            }).Max();

            // Same first-match rule as the tension chain: steel, then lever arm, then breakout,
            // then pryout.
            if (highestUtilization2 == anchorForce.DCR_Shear_Steel)
            {
                anchorForce.ShearSteelStrengthControlsCheckforReport = true;

            }
            else if (highestUtilization2 == anchorForce.DCR_V_Steel_Lever)
            {
                anchorForce.ShearSteelLeverArmControlsCheckforReport = true;

            }
            else if (highestUtilization2 == (anchorForce.DCR_V_Breakout_1?.DCR_V_Breakout ?? 0))
            {
                anchorForce.ShearConcreteBreakoutControlsCheckforReport = true;

            }
            else if (highestUtilization2 == anchorForce.DCR_V_Pryout)
            {
                anchorForce.ShearPrayoutControlsCheckforReport = true;
            }
        }

        #endregion Public Methods

        #region Private Structs

        // Repeat of the nested class point in Calculations.Geometry.cs (the fuller copy, kept there).
        //private struct point
        //{
        //    public double pointX;
        //    public double pointY;
        //}

        #endregion Private Structs
    }
}
