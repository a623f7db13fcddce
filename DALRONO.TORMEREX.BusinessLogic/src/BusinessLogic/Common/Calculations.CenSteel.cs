/*
 * Computes Eurocode-style anchor resistances and demand/capacity ratios (DCRs) for steel shear,
 * lever-arm shear on stand-off fixings, and concrete cone breakout in tension, and writes every
 * intermediate value back onto the given AnchorForce. Each public or private entry method reads
 * catalogue properties from the selected anchor size (mechanical) or insert size (adhesive),
 * routes them through the small equation and selection helpers further down, applies seismic
 * reduction factors chosen by the load-state name, and divides by a partial safety factor. The
 * lever method reads N_ED_Steel, N_RD_Steel, DCR_Tension_Steel, Gamma_V_Steel and V_ED_Steel from
 * the same object. It therefore has to run after the tension steel check and after one of the
 * steel shear methods have filled those fields.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Generic;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Shared;
using UnitsNet;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using BusinessObjects;
using DALRONO.TORMEREX.DataAccess.Helper;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        /// <summary>
        /// Single-path steel shear check. Mechanical anchors start from catalogue K7, V_RK and
        /// gamma; through-utensil ones replace V_RK and gamma with values computed from steel area
        /// and strength. Adhesive anchors always compute them from the insert. The resulting design
        /// resistance is divided into each anchor's shear, and the largest ratio becomes the
        /// governing DCR. Anchor groups that are neither mechanical nor adhesive leave
        /// Gamma_Ms_V_C1 at 0, so the divisions at the end work on zero.
        /// </summary>
        private AnchorForce CEN_Calc_V_Steel_Previous(AnchorForce anchorForce)
        {
            #region Initialize Local Variables

            double Var_Alpha_Eq_V = 0;
            double Var_Alpha_Gap = 0;
            double Var_K7_V = 0;
            double Var_V_RK = 0;
            double Var_V_RK_F = 0;
            double Var_V_RD = 0;
            double DCR_V_Seismic = 0;

            bool Var_FilledHoles = anchorForce.isFilledHoles;

            bool Ductility;
            double K7_v_NCl = 0;
            double V0_RK_C1 = 0;
            double Steel_F_uk_V_Ins = 0;
            double K6_V_BI1 = 0;
            double A_S_Bolt_V_C2 = 0;
            double Steel_F_uk_V_C2, Steel_F_uk_V_BI1, Steel_F_yk_V_C2, Steel_F_yk_V_BI1;
            double Alpha_Seismic_V_C2 = 0;
            double Gamma_Ms_V_C1 = 0;
            double A_S_Bolt_V_BI1;
            double Var_V_ED = 0;

            #endregion

            // One slot per anchor location, pre-filled with 0. The loop below overwrites the slots
            // by index, and anchorForce.V must hold at least as many entries as there are
            // locations.
            List<double> DCR_V_List_Seismic = new List<double>();
            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_V_List_Seismic.Add(0);
            }

            #region Initialize Common Vars

            // Group factor: 1 for a single anchor, 0.85 otherwise. Gap factor: 1 when holes are
            // filled, 0.5 when not. Both are only applied under the seismic load states (see
            // CEN_Calc_Seismic_V).
            Var_Alpha_Eq_V = CEN_Calc_Alpha_EQ_VS(anchorForce.AnchorLocations.Count);
            Var_Alpha_Gap = CEN_Calc_Alpha_Gap(Var_FilledHoles);

            #endregion

            #region Calculate Seismic

            // For mechanical anchors the catalogue V_RK is picked by load-state name. It is 0 for
            // an unknown state, or when the catalogue seismic value is not positive.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                K7_v_NCl = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FactorK7;
                V0_RK_C1 = CEN_Select_V_RK_Steel(anchorForce.L_State.Name, anchorForce);
                Gamma_Ms_V_C1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaMsV;

                // Through-utensil mechanical anchors discard the catalogue V_RK and gamma and
                // compute them from area and strength with alpha 1. The catalogue K7 set above is
                // kept.
                if (anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyles.ThroughUtensil)
                {
                    A_S_Bolt_V_BI1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;
                    // Strengths are divided by 1000 before use. CEN_Select_K6 and
                    // CEN_Calc_Gamma_Ms_V compare against thresholds such as 0.5, 0.8 and 1 on
                    // this scaled value.
                    Steel_F_uk_V_BI1 = (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate / 1000);
                    Steel_F_yk_V_BI1 = (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield / 1000);

                    K6_V_BI1 = CEN_Select_K6(Steel_F_uk_V_BI1);
                    V0_RK_C1 = CEN_Calc_V0_RK_Steel(K6_V_BI1, A_S_Bolt_V_BI1, Steel_F_uk_V_BI1, 1);
                    Gamma_Ms_V_C1 = CEN_Calc_Gamma_Ms_V(Steel_F_uk_V_BI1, Steel_F_yk_V_BI1);
                }
            }

            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                // A non-brittle insert counts as ductile, which gives K7 = 1; a brittle insert
                // gives 0.8.
                Ductility = !(anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsBrittle);
                K7_v_NCl = CEN_Select_K7(Ductility);
                Steel_F_uk_V_Ins = (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate / 1000);
                K6_V_BI1 = CEN_Select_K6(Steel_F_uk_V_Ins);
                A_S_Bolt_V_C2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                Steel_F_uk_V_C2 = (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate / 1000);
                Steel_F_yk_V_C2 = (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialYield / 1000);
                // Seismic alpha: 1 for "Non-Seismic", the insert's AlphaSeismicV for "Seismic C1",
                // AlphaSeismicVC2 for "Seismic C2", and 0 for any other name. A zero alpha makes
                // V0_RK zero.
                Alpha_Seismic_V_C2 = CEN_Select_Alpha_V_Seis(anchorForce.L_State.Name, anchorForce);
                V0_RK_C1 = CEN_Calc_V0_RK_Steel(K6_V_BI1, A_S_Bolt_V_C2, Steel_F_uk_V_C2, Alpha_Seismic_V_C2);
                Gamma_Ms_V_C1 = CEN_Calc_Gamma_Ms_V(Steel_F_uk_V_C2, Steel_F_yk_V_C2);
            }

            #endregion

            #region Get Final Results

            // K7 is forced to 1 for a single anchor, whatever value was selected above.
            Var_K7_V = CEN_Select_K7(K7_v_NCl, anchorForce);
            Var_V_RK = CEN_Calc_735(Var_K7_V, V0_RK_C1);
            // Example: V_RK 20, two anchors (alpha_eq 0.85), unfilled holes (alpha_gap 0.5). Under
            // "Seismic C1" this gives 20 × 0.85 × 0.5 = 8.5. Under "Seismic C2" with Disp_Ratio_V
            // 0.8 it gives 6.8. Any other state returns 20 unchanged.
            Var_V_RK_F = CEN_Calc_Seismic_V(Var_V_RK, Var_Alpha_Eq_V, anchorForce.Disp_Ratio_V, anchorForce, Var_Alpha_Gap);
            Var_V_RD = Var_V_RK_F / Gamma_Ms_V_C1;
            // The running maximum starts at 0, so only a positive ratio is ever picked. Ties keep
            // the first anchor found, and V_ED stays 0 if no ratio is positive.
            for (int i = 0; i < DCR_V_List_Seismic.Count; i++)
            {
                // Ratios are rounded to 6 places with midpoint away from zero. Example: shear 12
                // over resistance 7 gives 1.714286.
                DCR_V_List_Seismic[i] = Math.Round(anchorForce.V[i] / Var_V_RD, 6, MidpointRounding.AwayFromZero);
                if (DCR_V_List_Seismic[i] > DCR_V_Seismic)
                {
                    DCR_V_Seismic = DCR_V_List_Seismic[i];
                    Var_V_ED = anchorForce.V[i];
                }
            }

            // Every intermediate value is stored on anchorForce for reporting. V_ED_Steel and
            // Gamma_V_Steel are later read back by CEN_Calc_V_Lever.
            anchorForce.Alpha_EQ_V_Steel = Var_Alpha_Eq_V;
            anchorForce.Alpha_Gap_V_Steel = Var_Alpha_Gap;
            anchorForce.Disp_Ratio_V_Steel = anchorForce.Disp_Ratio_V;
            anchorForce.K7_V_Steel = Var_K7_V;
            anchorForce.Gamma_V_Steel = Gamma_Ms_V_C1;
            anchorForce.Gamma_V_Steel_Inv = 1 / Gamma_Ms_V_C1;
            anchorForce.V_RK_F_Steel = Var_V_RK_F;
            anchorForce.V_RK_Steel = Var_V_RK;
            anchorForce.V0_RK_Steel = V0_RK_C1;
            anchorForce.V_ED_Steel = Var_V_ED;
            anchorForce.V_RD_Steel = Var_V_RD;
            anchorForce.DCR_Shear_Steel = DCR_V_Seismic;
            anchorForce.DCR_V_Steel_List = DCR_V_List_Seismic;

            #endregion

            return anchorForce;
        }

        /// <summary>
        /// Steel shear check that evaluates up to two resistance paths and keeps the one with the
        /// higher governing DCR. The "normal" path uses catalogue values and runs for every
        /// mechanical anchor. The "seismic" path computes from steel area and strength and runs for
        /// through-utensil mechanical anchors and for all adhesive anchors. Mechanical
        /// through-utensil anchors compare both paths. Other mechanical anchors get only the normal
        /// path, and adhesive anchors only the seismic path. If neither path runs, every result
        /// stays 0.
        /// </summary>
        private AnchorForce CEN_Calc_V_Steel(AnchorForce anchorForce)
        {
            #region Initialize Local Variables

            double Var_Alpha_Eq_V = 0;
            double Var_Alpha_Gap = 0;

            bool Var_FilledHoles = anchorForce.isFilledHoles;

            double Var_K7_V = 0;
            double Var_Gamma_Ms_V = 0;
            double Var_V_RD = 0;
            double Var_V_RK_F = 0;
            double Var_V_RK = 0;
            double Var_V0_RK = 0;
            double Var_V_ED = 0;
            double DCR_V_Final = 0;

            // Placeholder list. It is replaced by whichever path's list wins in the final
            // selection and is kept as zeros only when neither path runs.
            List<double> DCR_V_List_Final = new List<double>();
            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_V_List_Final.Add(0);
            }

            #endregion

            #region Initialize Common Vars

            Var_Alpha_Eq_V = CEN_Calc_Alpha_EQ_VS(anchorForce.AnchorLocations.Count);
            Var_Alpha_Gap = CEN_Calc_Alpha_Gap(Var_FilledHoles);

            #endregion

            #region Calculate Normal

            List<double> DCR_V_List_Normal = new List<double>();
            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_V_List_Normal.Add(0);
            }

            double V_ED_Normal = 0;
            double DCR_V_Normal = 0;
            bool IsMechanicalAnchor_Normal = false;
            double K7_V_Normal = 0;
            double V_RK_F_Normal = 0;
            double Gamma_Ms_V_Normal = 0;
            double Var_K7_V_Norm = 0;
            double Var_V_RK_Normal = 0;
            double Var_V_RK_Seismic_Normal = 0;
            double Var_V_RD_Normal = 0;

            // Adhesive anchors zero all normal-path inputs and leave IsMechanicalAnchor_Normal
            // false, so the normal matrix below is skipped for them.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                IsMechanicalAnchor_Normal = true;
                K7_V_Normal = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FactorK7;
                V_RK_F_Normal = CEN_Select_V_RK_Steel(anchorForce.L_State.Name, anchorForce);
                Gamma_Ms_V_Normal = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaMsV;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                IsMechanicalAnchor_Normal = false;
                K7_V_Normal = 0;
                V_RK_F_Normal = 0;
                Gamma_Ms_V_Normal = 0;
            }

            #region Initialize Normal Matrix Variables

            if (IsMechanicalAnchor_Normal)
            {
                Var_K7_V_Norm = CEN_Select_K7(K7_V_Normal, anchorForce);
                Var_V_RK_Normal = CEN_Calc_735(Var_K7_V_Norm, V_RK_F_Normal);
                Var_V_RK_Seismic_Normal = CEN_Calc_Seismic_V(Var_V_RK_Normal, Var_Alpha_Eq_V, anchorForce.Disp_Ratio_V, anchorForce, Var_Alpha_Gap);
                // Catalogue gamma is used directly. For mechanical anchors this path runs even
                // when the seismic path also runs, so both sets of ratios exist for the
                // comparison.
                Var_V_RD_Normal = Var_V_RK_Seismic_Normal / Gamma_Ms_V_Normal;
                for (int i = 0; i < DCR_V_List_Normal.Count; i++)
                {
                    DCR_V_List_Normal[i] = Math.Round(anchorForce.V[i] / Var_V_RD_Normal, 6, MidpointRounding.AwayFromZero);
                    if (DCR_V_List_Normal[i] > DCR_V_Normal)
                    {
                        DCR_V_Normal = DCR_V_List_Normal[i];
                        V_ED_Normal = anchorForce.V[i];
                    }
                }
            }

            #endregion

            #endregion

            #region Calculate Seismic

            double K7_v_C1 = 0;
            double K6_V_C1 = 0;
            double V0_RK_Seismic = 0;
            double Steel_F_uk_V_C2 = 0;
            double Gamma_Ms_V_C2 = 0;
            double Var_K7_V_C1 = 0;
            double V_RK_Seismic = 0;
            double V_RK_F_Seismic = 0;
            double V_RD_Seismic = 0;
            double DCR_V_Seismic = 0;
            double V_ED_Seismic = 0;

            List<double> DCR_V_List_Seismic = new List<double>();
            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_V_List_Seismic.Add(0);
            }

            // IsMechanicalAnchor flags that the seismic path ran. It is set for through-utensil
            // mechanical anchors and also for adhesive anchors, despite its name.
            bool IsMechanicalAnchor = false;
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                // Unlike the normal path, K7 here comes from brittleness (1 or 0.8) rather than
                // from the catalogue, and alpha is fixed at 1 for mechanical anchors.
                if (anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyles.ThroughUtensil)
                {
                    IsMechanicalAnchor = true;
                    bool Ductility = !(anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsBrittle);
                    double A_S_Bolt_V_C2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;
                    Steel_F_uk_V_C2 = (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate / 1000);
                    double Steel_F_yk_V_C2 = (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield / 1000);

                    K7_v_C1 = CEN_Select_K7(Ductility);
                    K6_V_C1 = CEN_Select_K6(Steel_F_uk_V_C2);
                    V0_RK_Seismic = CEN_Calc_V0_RK_Steel(K6_V_C1, A_S_Bolt_V_C2, Steel_F_uk_V_C2, 1);
                    Gamma_Ms_V_C2 = CEN_Calc_Gamma_Ms_V(Steel_F_uk_V_C2, Steel_F_yk_V_C2);
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                // Adhesive K6 is chosen from the insert's ultimate strength scaled by 1000. The
                // seismic alpha depends on the load-state name and is 0 for unrecognised names.
                IsMechanicalAnchor = true;
                bool Ductility = !(anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsBrittle);

                K7_v_C1 = CEN_Select_K7(Ductility);
                K6_V_C1 = CEN_Select_K6(anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate / 1000);
                double A_S_Bolt_V_C2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                Steel_F_uk_V_C2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate / 1000;
                double Steel_F_yk_V_C2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialYield / 1000;
                double Alpha_Seismic_V_C2 = CEN_Select_Alpha_V_Seis(anchorForce.L_State.Name, anchorForce);
                V0_RK_Seismic = CEN_Calc_V0_RK_Steel(K6_V_C1, A_S_Bolt_V_C2, Steel_F_uk_V_C2, Alpha_Seismic_V_C2);
                Gamma_Ms_V_C2 = CEN_Calc_Gamma_Ms_V(Steel_F_uk_V_C2, Steel_F_yk_V_C2);
            }

            // Same chain as the normal path: K7 forced to 1 for a single anchor, seismic
            // reduction, division by the computed gamma, then per-anchor ratios with a running
            // maximum.
            if (IsMechanicalAnchor)
            {
                Var_K7_V_C1 = CEN_Select_K7(K7_v_C1, anchorForce);
                V_RK_Seismic = CEN_Calc_735(Var_K7_V_C1, V0_RK_Seismic);
                V_RK_F_Seismic = CEN_Calc_Seismic_V(V_RK_Seismic, Var_Alpha_Eq_V, anchorForce.Disp_Ratio_V, anchorForce, Var_Alpha_Gap);
                V_RD_Seismic = V_RK_F_Seismic / Gamma_Ms_V_C2;
                for (int i = 0; i < DCR_V_List_Seismic.Count; i++)
                {
                    DCR_V_List_Seismic[i] = Math.Round(anchorForce.V[i] / V_RD_Seismic, 6, MidpointRounding.AwayFromZero);
                    if (DCR_V_List_Seismic[i] > DCR_V_Seismic)
                    {
                        DCR_V_Seismic = DCR_V_List_Seismic[i];
                        V_ED_Seismic = anchorForce.V[i];
                    }
                }
            }

            #endregion

            #region Get Final Results

            // When both paths ran, the higher governing DCR wins and a tie goes to the seismic
            // path. Example: seismic 0.62 vs normal 0.55 keeps the seismic values; 0.50 vs 0.55
            // keeps the normal ones.
            if (IsMechanicalAnchor_Normal && IsMechanicalAnchor)
            {
                if (DCR_V_Seismic >= DCR_V_Normal)
                {
                    Var_K7_V = Var_K7_V_C1;
                    Var_Gamma_Ms_V = Gamma_Ms_V_C2;
                    Var_V_RK_F = V_RK_F_Seismic;
                    Var_V_RK = V_RK_Seismic;
                    Var_V0_RK = V0_RK_Seismic;
                    Var_V_ED = V_ED_Seismic;
                    Var_V_RD = V_RD_Seismic;
                    DCR_V_Final = DCR_V_Seismic;
                    DCR_V_List_Final = DCR_V_List_Seismic;
                }
                else if (DCR_V_Seismic < DCR_V_Normal)
                {
                    Var_K7_V = Var_K7_V_Norm;
                    Var_Gamma_Ms_V = Gamma_Ms_V_Normal;
                    Var_V_RK_F = Var_V_RK_Seismic_Normal;
                    Var_V_RK = Var_V_RK_Normal;
                    // On the normal path the catalogue value picked by CEN_Select_V_RK_Steel is
                    // reported as V0_RK_Steel.
                    Var_V0_RK = V_RK_F_Normal;
                    Var_V_ED = V_ED_Normal;
                    Var_V_RD = Var_V_RD_Normal;
                    DCR_V_Final = DCR_V_Normal;
                    DCR_V_List_Final = DCR_V_List_Normal;
                }
            }
            else if (IsMechanicalAnchor_Normal)
            {
                Var_K7_V = Var_K7_V_Norm;
                Var_Gamma_Ms_V = Gamma_Ms_V_Normal;
                Var_V_RK_F = Var_V_RK_Seismic_Normal;
                Var_V_RK = Var_V_RK_Normal;
                Var_V0_RK = V_RK_F_Normal;
                Var_V_ED = V_ED_Normal;
                Var_V_RD = Var_V_RD_Normal;
                DCR_V_Final = DCR_V_Normal;
                DCR_V_List_Final = DCR_V_List_Normal;
            }
            else if (IsMechanicalAnchor)
            {
                Var_K7_V = Var_K7_V_C1;
                Var_Gamma_Ms_V = Gamma_Ms_V_C2;
                Var_V_RK_F = V_RK_F_Seismic;
                Var_V_RK = V_RK_Seismic;
                Var_V0_RK = V0_RK_Seismic;
                Var_V_ED = V_ED_Seismic;
                Var_V_RD = V_RD_Seismic;
                DCR_V_Final = DCR_V_Seismic;
                DCR_V_List_Final = DCR_V_List_Seismic;
            }

            // The chosen path's values are published. Gamma_V_Steel and V_ED_Steel written here
            // are the inputs CEN_Calc_V_Lever reads.
            anchorForce.Alpha_EQ_V_Steel = Var_Alpha_Eq_V;
            anchorForce.Alpha_Gap_V_Steel = Var_Alpha_Gap;
            anchorForce.Disp_Ratio_V_Steel = anchorForce.Disp_Ratio_V;
            anchorForce.K7_V_Steel = Var_K7_V;
            anchorForce.Gamma_V_Steel = Var_Gamma_Ms_V;
            anchorForce.Gamma_V_Steel_Inv = 1 / Var_Gamma_Ms_V;
            anchorForce.V_RK_F_Steel = Var_V_RK_F;
            anchorForce.V_RK_Steel = Var_V_RK;
            anchorForce.V0_RK_Steel = Var_V0_RK;
            anchorForce.V_ED_Steel = Var_V_ED;
            anchorForce.V_RD_Steel = Var_V_RD;
            anchorForce.DCR_Shear_Steel = DCR_V_Final;
            anchorForce.DCR_V_Steel_List = DCR_V_List_Final;

            #endregion

            return anchorForce;
        }

        #region Calculations

        /// <summary>
        /// Lever-arm shear check for stand-off fixings. It exits unchanged when there is no
        /// stand-off, when a qualifying grout pad is present, or when the anchor is not bending.
        /// Seismic load states are refused outright. Otherwise it builds the characteristic bending
        /// moment, reduces it by the tension steel utilisation, and converts it to a shear
        /// resistance over the lever length. It depends on tension steel and steel shear results
        /// already stored on anchorForce.
        /// </summary>
        public  AnchorForce CEN_Calc_V_Lever(AnchorForce anchorForce)
        {
            #region Calculate Variable Values

            if (!anchorForce.IsStandOff) return anchorForce;

            if (anchorForce.SelectedAnchorSize != null)
            {
                // Grout pad exemption: the stand-off must be at most half the anchor diameter, and
                // the grout strength must reach both the constant minimum and the base strength.
                // Example: diameter 16 allows a stand-off up to 8. The check is skipped when no
                // anchor size is selected.
                if (anchorForce.SelectedStandoffType.Value == (int)StandoffTypes.GroutPad
                && anchorForce.StandoffDistance <= (0.5 * anchorForce.SelectedAnchorSize.AnchorDiameter)
                && anchorForce.GroutStrength >= Constants.GroutStrengthValue()
                && anchorForce.GroutStrength >= anchorForce.B_Strength)
                {
                    return anchorForce;
                }
            }
            if (!anchorForce.SelectedAnchor.IsBending)
            {
                return anchorForce;
            }

            // Stand-off with bending is refused for the two seismic load states. The error is
            // recorded and CanContinueCalculations is cleared, so later steps can stop.
            if (anchorForce.L_State.Value == (int)Loadstates.Seismic || anchorForce.L_State.Value == (int)Loadstates.UncrackedAndSeismic)
            {
                anchorForce.CanContinueCalculations = false;
                anchorForce.Errors.Add(LocalizedText.SeismicNotPermittedStandoffErrorMessage);
                return anchorForce;
            }

            #region Anchor Group Specific
            // W_Elastic and M0_Rk_S stay 0 for anchor groups that are neither mechanical nor
            // adhesive. This makes the lever resistance 0.
            double W_Elastic = 0;
            double M0_Rk_S = 0;

            // Through-utensil mechanical anchors compute M0 as 1.2 × W_Elastic × scaled ultimate
            // strength. Other mechanical anchors use the catalogue M0Rks directly.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                if (anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyles.ThroughUtensil)
                {
                    double Var_A_S_Bolt_M = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;
                    // F_AseV is written onto anchorForce before Calc_W_Elastic is called with the
                    // same object.
                    anchorForce.F_AseV = Var_A_S_Bolt_M;
                    double Steel_F_uk_V_BI2 = (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate / 1000);
                    W_Elastic = Calc_W_Elastic(anchorForce);
                    M0_Rk_S = CEN_Calc_M0_RK_Steel(W_Elastic, Steel_F_uk_V_BI2);
                }
                else
                {
                    M0_Rk_S = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.M0Rks;
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                double Var_Ins_Ase = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                double Steel_F_uk_V_Ins = (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate / 1000);
                anchorForce.F_AseV = Var_Ins_Ase;
                // Calc_Effective_Diameter runs on anchorForce first, then Calc_W_Elastic runs on
                // it; the two calls keep this order.
                Calc_Effective_Diameter(anchorForce);
                W_Elastic = Calc_W_Elastic(anchorForce);
                M0_Rk_S = CEN_Calc_M0_RK_Steel(W_Elastic, Steel_F_uk_V_Ins);
            }
            #endregion

            double Alpha_M = anchorForce.DegofRestraint;
            double A_Spalling = Calc_Spalling_Factor(anchorForce);
            // E1 is the stand-off distance plus half the base plate thickness. Example: stand-off
            // 10 and plate 20 give E1 = 20.
            double E1 = anchorForce.StandoffDistance + (anchorForce.BasePlateThickness / 2);
            // Lever length = spalling factor × diameter + E1. Example: factor 0.5, diameter 16, E1
            // 20 gives 28. Var_A3 below stores the 8 added to E1.
            double Var_Length_A = CEN_Calc_602(A_Spalling, E1, anchorForce);
            double Var_N_Ed = anchorForce.N_ED_Steel;
            double Var_N_Rd = anchorForce.N_RD_Steel;
            double Var_M0_RK_Lever = M0_Rk_S;
            // The moment is reduced by the tension steel DCR. Example: M0 100 with DCR 0.4 leaves
            // 60. A DCR of 1 or more leaves no moment, or a negative one.
            double Var_M_RK_S = CEN_Calc_738(Var_M0_RK_Lever, anchorForce.DCR_Tension_Steel);
            // Resistance = alpha_M × M_RK / lever length. Example: alpha_M 2, M_RK 60, length 28
            // gives about 4.29.
            double Var_N_Rk_S = CEN_Calc_737(Alpha_M, Var_M_RK_S, Var_Length_A);

            // The lever check reuses the steel shear gamma and the governing steel shear V_ED,
            // both written by a steel shear method.
            double Gamma_V_Steel_Lever = anchorForce.Gamma_V_Steel;
            double V_Lever_RD = Var_N_Rk_S / Gamma_V_Steel_Lever;
            // Rounded to 6 places, midpoint away from zero, matching the other DCRs.
            double DCR_V_Steel_Lever = Math.Round(anchorForce.V_ED_Steel / V_Lever_RD, 6, MidpointRounding.AwayFromZero);
            #endregion
            #region Assign Values

            anchorForce.Alpha_M = Alpha_M;
            anchorForce.Var_A3 = Var_Length_A - E1;
            anchorForce.Var_E1 = E1;
            anchorForce.Length_A = Var_Length_A;
            anchorForce.N_ED_Lever = Var_N_Ed;
            anchorForce.N_RD_Lever = Var_N_Rd;
            anchorForce.M0_RK_Lever = Var_M0_RK_Lever;
            anchorForce.M_RK_Lever = Var_M_RK_S;
            anchorForce.V_RK_Lever = Var_N_Rk_S;
            anchorForce.Gamma_Lever = Gamma_V_Steel_Lever;
            anchorForce.Gamma_Lever_Inv = 1 / Gamma_V_Steel_Lever;
            anchorForce.V_RD_Lever = V_Lever_RD;
            anchorForce.V_ED_Lever = anchorForce.V_ED_Steel;
            anchorForce.DCR_V_Steel_Lever = DCR_V_Steel_Lever;
            #endregion
            return anchorForce;
        }

        /// <summary>
        /// Example: W_Elastic 50 and scaled ultimate 0.8 give 1.2 × 50 × 0.8 = 48.
        /// </summary>
        private double CEN_Calc_M0_RK_Steel(double W_Elastic, double FutaV)
        {
            return 1.2 * W_Elastic * FutaV;
        }

        /// <summary>
        /// The diameter comes from the anchor size for mechanical anchors and from the insert's
        /// nominal diameter for adhesive ones. It stays 0 otherwise, leaving just Var_E1. The first
        /// argument is multiplied by that diameter.
        /// </summary>
        public double CEN_Calc_602(double Var_A3, double Var_E1, AnchorForce anchorForce)
        {
            double d_i = 0;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                d_i = anchorForce.SelectedAnchorSize.AnchorDiameter;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                d_i = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
            }
            return (Var_A3 * d_i) + Var_E1;
        }

        /// <summary>
        /// Example: M0 80 with tension DCR 0.25 gives 60.
        /// </summary>
        public double CEN_Calc_738(double M0_RK_S, double DCR_N_Steel)
        {
            return M0_RK_S * (1 - (DCR_N_Steel));
        }

        /// <summary>
        /// La must be non-zero. A zero lever length gives an infinite or NaN result in double
        /// arithmetic.
        /// </summary>
        public double CEN_Calc_737(double AlphaM, double M_RK, double La)
        {
            return (AlphaM * M_RK) / La;
        }

        /// <summary>
        /// Concrete cone breakout check in tension. It derives critical edge and spacing distances,
        /// the basic cone resistance and its reduction factors, applies the seismic reduction, and
        /// divides by gamma_c × gamma_inst rounded to two places. The group tension N_uag is the
        /// demand. Any exception is logged and rethrown unchanged.
        /// </summary>
        public  AnchorForce CEN_Calc_N_Breakout(AnchorForce anchorForce)
        {
            try
            {
                #region Calculate Variable Values
                double Var_Embedment = 0;
                double Var_C_CR_N = 0;
                double Var_S_CR_N = 0;
                double Var_Gamma_inst = 0;
                double Var_Heff_P_Breakout = 0;
                double Var_K1_N_Concrete_Breakout = 0;
                double Var_N_RK_Concrete_0 = 0;
                double Var_Area_ACT = 0;
                double Var_Area_REF = 0;
                double Var_Psi_N_S = 0;
                double Var_Psi_N_RE = 0;
                double Var_Psi_N_ECx = 0;
                double Var_Psi_N_ECy = 0;
                double Var_Psi_N_EC = 0;
                double Var_Psi_N_M = 0;
                double Var_N_RK_Concrete = 0;
                double Var_N_RK_Concrete_F = 0;
                double Var_Gamma_Inst_N_Breakout = 0;
                double Var_N_Breakout_RD_CAL = 0;
                double Var_N_DCR = 0;

                double Var_Gamma_Inst_uncr = 0;
                double Var_Gamma_Inst_cr = 0;

                #endregion

                #region Initializing Vars
                double Var_Alpha_Eq_N = 0;

                // Seismic group factor for tension: 0.85 for one anchor, 0.75 for any other count,
                // including zero.
                if (anchorForce.AnchorLocations.Count == 1)
                {
                    Var_Alpha_Eq_N = 0.85;
                }
                else
                {
                    Var_Alpha_Eq_N = 0.75;
                }
                #endregion

                #region Initializing Group Specific Variables
                // Mechanical anchors take embedment and critical distances from the catalogue.
                // Adhesive anchors derive them from A_Heff: c_cr = 1.5 × h_ef and s_cr = 3 × h_ef.
                // Other groups keep zeros.
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    Var_Embedment = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentEffective;
                    Var_C_CR_N = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.CcrN;
                    Var_S_CR_N = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ScrN;

                    Var_Gamma_Inst_uncr = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMcUncr;
                    Var_Gamma_Inst_cr = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMcCr;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    Var_Embedment = anchorForce.A_Heff;
                    Var_C_CR_N = 1.5 * Var_Embedment;
                    Var_S_CR_N = 3 * Var_Embedment;
                    Var_Gamma_Inst_uncr = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNuncr;
                    Var_Gamma_Inst_cr = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNcr;
                }
                #endregion

                // The reduced embedment is computed from the unscaled critical distances. c_cr is
                // then scaled by h_ef'/h_ef and s_cr reset to twice the scaled c_cr. Example: h_ef
                // 100, c_cr 150, h_ef' 80 give c_cr 120 and s_cr 240.
                Var_Heff_P_Breakout = CEN_Calc_Heff_Prime(anchorForce, Var_C_CR_N, Var_S_CR_N);
                Var_C_CR_N = CEN_Calc_EQ710A(Var_C_CR_N, Var_Embedment, Var_Heff_P_Breakout);
                Var_S_CR_N = CEN_Calc_EQ710B(Var_C_CR_N);

                // K1 and gamma_inst follow SelectedState, while the seismic factor follows
                // L_State. The two are separate selections on anchorForce.
                Var_K1_N_Concrete_Breakout = CEN_Select_K1(anchorForce.SelectedState.Name, anchorForce);
                // The /1000 scales the result of K1 × sqrt(f_ck) × h_ef'^1.5. Example: K1 7.7,
                // f_ck 25, h_ef' 100 give 7.7 × 5 × 1000 / 1000 = 38.5.
                Var_N_RK_Concrete_0 = CEN_Calc_EQ702(Var_K1_N_Concrete_Breakout, anchorForce.B_Strength, Var_Heff_P_Breakout) / 1000;

                Var_Area_ACT = Area_Anc(anchorForce, Var_C_CR_N, false);
                // The reference area is the square of the scaled spacing. Example: s_cr 240 gives
                // 57600.
                Var_Area_REF = CEN_Calc_EQ703(Var_S_CR_N);
                // The smallest of the four edge distances governs the edge factor.
                Var_Psi_N_S = CEN_Calc_EQ704(Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))), Var_C_CR_N);
                // The shell-spalling factor uses the original catalogue or adhesive embedment, not
                // the reduced one.
                Var_Psi_N_RE = CEN_Calc_EQ705(Var_Embedment, anchorForce);

                // Eccentricity factors are computed separately for X and Y and multiplied
                // together. Example: 0.8 × 0.9 = 0.72.
                Var_Psi_N_ECx = CEN_Calc_EQ706(CALC_EN_Prime_N(anchorForce, Points.PointX, ShearTension.Tension), Var_S_CR_N);
                Var_Psi_N_ECy = CEN_Calc_EQ706(CALC_EN_Prime_N(anchorForce, Points.PointY, ShearTension.Tension), Var_S_CR_N);
                Var_Psi_N_EC = Var_Psi_N_ECx * Var_Psi_N_ECy;
                // Lever distance is passed as 0.
                Var_Psi_N_M = CEN_Calc_EQ707(Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))), Var_Embedment, 0);
                Var_N_RK_Concrete = CEN_Calc_EQ701(Var_N_RK_Concrete_0, Var_Area_ACT, Var_Area_REF, Var_Psi_N_S, Var_Psi_N_RE, Var_Psi_N_EC, Var_Psi_N_M);

                // Tension seismic reduction has no gap factor. Non-seismic states return the
                // resistance unchanged.
                Var_N_RK_Concrete_F = CEN_Calc_Seismic(Var_N_RK_Concrete, Var_Alpha_Eq_N, anchorForce.Disp_Ratio_N, anchorForce);

                #region Uncracked / Cracked
                Var_Gamma_inst = CEN_Select_Gamma_Inst(Var_Gamma_Inst_uncr, Var_Gamma_Inst_cr, anchorForce.SelectedState.Name);

                #endregion

                // The concrete partial factor is always selected with the fixed "Permanent" case,
                // whatever the load state.
                String L_Value_gamma_C = "Permanent";

                double Var_Gamma_C_Breakout = CEN_Select_Gamma_C(L_Value_gamma_C);

                double Gamma_Breakout_Combo = Var_Gamma_C_Breakout * Var_Gamma_inst;
                // The combined factor is rounded to 2 places before dividing. Example: 1.5 × 1.2 =
                // 1.8. The separate inverses stored below use the unrounded factors.
                Var_Gamma_Inst_N_Breakout = Math.Round(Gamma_Breakout_Combo, 2);
                Var_N_Breakout_RD_CAL = Var_N_RK_Concrete_F / Var_Gamma_Inst_N_Breakout;
                // Demand is the group tension N_uag. Example: 20 over a design resistance of 25
                // gives 0.8.
                Var_N_DCR = Math.Round((anchorForce.N_uag / Var_N_Breakout_RD_CAL), 6, MidpointRounding.AwayFromZero);

                anchorForce.A_Heff_P_Breakout = Var_Heff_P_Breakout;
                anchorForce.C_CR_N_Breakout = Var_C_CR_N;
                anchorForce.S_CR_N_Breakout = Var_S_CR_N;
                anchorForce.K1_Breakout = Var_K1_N_Concrete_Breakout;
                anchorForce.N_RK_0_Breakout = Var_N_RK_Concrete_0;
                anchorForce.Area_ACT_Breakout = Var_Area_ACT;
                anchorForce.Area_REF_Breakout = Var_Area_REF;
                anchorForce.PSI_N_S_Breakout = Var_Psi_N_S;
                anchorForce.PSI_N_RE_Breakout = Var_Psi_N_RE;
                anchorForce.PSI_N_ECx_Breakout = Var_Psi_N_ECx;
                anchorForce.PSI_N_ECy_Breakout = Var_Psi_N_ECy;
                anchorForce.PSI_N_EC_Breakout = Var_Psi_N_EC;
                anchorForce.PSI_N_M_Breakout = Var_Psi_N_M;
                anchorForce.N_RK_Breakout = Var_N_RK_Concrete;
                anchorForce.Alpha_EQ_N_Breakout = Var_Alpha_Eq_N;
                anchorForce.Disp_Ratio_Breakout = anchorForce.Disp_Ratio_N;
                anchorForce.N_RK_F_Breakout = Var_N_RK_Concrete_F;
                anchorForce.Gamma_N_Breakout = Var_Gamma_Inst_N_Breakout;
                anchorForce.Gamma_N_Breakout_Inv = 1 / Var_Gamma_Inst_N_Breakout;
                anchorForce.Gamma_Inst_N_Breakout_Inv = 1 / Var_Gamma_inst;
                anchorForce.Gamma_C_N_Breakout_Inv = 1 / Var_Gamma_C_Breakout;
                anchorForce.N_RD_Breakout = Var_N_Breakout_RD_CAL;
                anchorForce.N_ED_Breakout = anchorForce.N_uag;
                anchorForce.DCR_N_Breakout = Var_N_DCR;
                return anchorForce;
            }
            catch (Exception exp)
            {
                // Logs the message and exception, then rethrows with the original stack trace so
                // callers still see the failure.
                Log.WriteLog("Error Occoured in CEN_Calc_N_Breakout(): " + exp.Message, LogType.Error, exp); throw;
            }
        }

        #endregion


        #region CEN Private Methods
        /// <summary>
        /// Example: c_cr 150 scaled by 80/100 gives 120.
        /// </summary>
        private double CEN_Calc_EQ710A(double C_CR_N, double Embedment, double Embedment_P)
        {
            return (C_CR_N * (Embedment_P / Embedment));
        }
        private double CEN_Calc_EQ710B(double C_CR_N_P)
        {
            return (C_CR_N_P * 2);
        }
        /// <summary>
        /// Exact, case-sensitive match on "Uncracked". Any other name, including null, selects the
        /// cracked value.
        /// </summary>
        private double CEN_Select_Gamma_Inst(double Uncracked, double Cracked, string B_State)
        {
            if (B_State == "Uncracked")
                return Uncracked;

            return Cracked;
        }

        #region Selection Methods
        /// <summary>
        /// Both insert alpha values are read before the switch, so SelectedInsertSize must be
        /// present even for "Non-Seismic". An unmatched name falls through every case and returns
        /// 0.
        /// </summary>
        private double CEN_Select_Alpha_V_Seis(string L_State, AnchorForce anchorForce)
        {
            double Result = 0;
            double A_Seis_Non_Seis = 1;
            double A_seis_Brittle = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AlphaSeismicV;
            double A_seis_Brittle_C2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AlphaSeismicVC2;
            switch (L_State)
            {
                case "Non-Seismic":
                    {
                        Result = A_Seis_Non_Seis;
                        break;
                    }

                case var @case when @case == "Seismic C1":
                    {
                        Result = A_seis_Brittle;
                        break;
                    }

                case var case1 when case1 == "Seismic C2":
                    {
                        Result = A_seis_Brittle_C2;
                        break;
                    }
            }
            return Result;
        }

        /// <summary>
        /// Example: N_RK 30, alpha 0.75. "Seismic C2" with ratio 0.8 gives 18, "Seismic C1" gives
        /// 22.5, and any other name returns 30.
        /// </summary>
        public double CEN_Calc_Seismic(double N_RK, double Alpha_EQ, double Disp_Ratio, AnchorForce anchorForce)
        {
            double Result = 0;

            if (anchorForce.L_State.Name == "Seismic C2")
            {
                Result = (N_RK * Alpha_EQ) * Disp_Ratio;
            }
            else if (anchorForce.L_State.Name == "Seismic C1")
            {
                Result = N_RK * Alpha_EQ;
            }
            else
            {
                Result = N_RK;
            }
            return Result;
        }

        /// <summary>
        /// Same as CEN_Calc_Seismic, with the gap factor added to both seismic cases.
        /// </summary>
        public double CEN_Calc_Seismic_V(double V_RK, double Alpha_EQ, double Disp_Ratio, AnchorForce anchorForce, double Alpha_Gap)
        {
            double Result = 0;
            if (anchorForce.L_State.Name == "Seismic C2")
            {
                Result = V_RK * Alpha_EQ * Disp_Ratio * Alpha_Gap;
            }
            else if (anchorForce.L_State.Name == "Seismic C1")
            {
                Result = V_RK * Alpha_EQ * Alpha_Gap;
            }
            else
            {
                Result = V_RK;
            }

            return Result;
        }

        #endregion

        #region EQ APIs Methods
        /// <summary>
        /// Area_REF must be non-zero. Example: N0 38.5, area ratio 0.75, factors 0.85, 1, 0.72, 1
        /// give about 17.67.
        /// </summary>
        public double CEN_Calc_EQ701(double N_RK_Concrete_0, double Area_ACT, double Area_REF, double PSI_N_S, double PSI_N_RE, double PSI_N_EC, double PSI_N_M)
        {
            return N_RK_Concrete_0 * (Area_ACT / Area_REF) * PSI_N_S * PSI_N_RE * PSI_N_EC * PSI_N_M;
        }

        /// <summary>
        /// With an ordinary number, one of the first two edge-distance comparisons holds, so the
        /// result is 1. Only a NaN comparison reaches the lever-distance checks below.
        /// </summary>
        public double CEN_Calc_EQ707(double Edge_Distance, double Embedment_Effective, double Lever_Distance)
        {
            if (Edge_Distance < 1.5 * Embedment_Effective)
            {
                return (1);
            }
            if (Edge_Distance >= 1.5 * Embedment_Effective)
            {
                return (1);
            }

            if ((Lever_Distance / Embedment_Effective) >= 1.5)
            {
                return (1);
            }
            return Math.Max(1, 2 - (Lever_Distance / (1.5 * Embedment_Effective)));
        }

        /// <summary>
        /// Capped at 1, so a negative eccentricity cannot raise the resistance. Example: e_N 30 and
        /// s_cr 240 give 1 / 1.25 = 0.8.
        /// </summary>
        public double CEN_Calc_EQ706(double e_N, double Spacing_Critical)
        {
            return Math.Min(1, 1 / (1 + (2 * e_N / Spacing_Critical)));
        }

        /// <summary>
        /// Below 100 embedment, the factor applies unless the spacing requirement is
        /// Not_Applicable. Example: 60 gives min(1, 0.5 + 0.3) = 0.8. At 100 or more it is 1.
        /// </summary>
        public double CEN_Calc_EQ705(double Embedment, AnchorForce anchorForce)
        {
            if (Embedment < 100)
            {
                if (anchorForce.R_SpacingN.Value == (int)SpacingRequirementTypes.Not_Applicable)
                {
                    return 1;
                }
                return Math.Min(1, 0.5 + (Embedment / 200));
            }
            return 1;
        }

        /// <summary>
        /// Capped at 1 once the edge reaches the critical distance. Example: edge 60 over critical
        /// 120 gives 0.7 + 0.15 = 0.85.
        /// </summary>
        public double CEN_Calc_EQ704(double Edge_Min, double Edge_Critical)
        {
            return Math.Min(1, 0.7 + (0.3 * (Edge_Min / Edge_Critical)));
        }

        public double CEN_Calc_EQ703(double Spacing_Critical)
        {
            return (Spacing_Critical * Spacing_Critical);
        }

        public double CEN_Calc_EQ702(double K1, double B_Strength, double Embedment)
        {
            //N_Rk = K_1 * sqrt{f_ck} * l_{ef}^(3/2)
            return (K1 * Math.Sqrt(B_Strength) * Math.Pow(Embedment, 1.5));
        }
        #endregion
        #endregion

        #region Calculation's Private Methods
        /// <summary>
        /// The argument is isFilledHoles: true gives 1, false gives 0.5.
        /// </summary>
        private double CEN_Calc_Alpha_Gap(bool BP_Fixture_Gap)
        {
            if (!BP_Fixture_Gap)
            {
                return 0.5;
            }
            return 1;
        }
        /// <summary>
        /// One anchor gives 1. Any other count, including zero, gives 0.85.
        /// </summary>
        private double CEN_Calc_Alpha_EQ_VS(int A_Count)
        {
            if (A_Count == 1)
            {
                return 1;
            }
            return 0.85;
        }

        /// <summary>
        /// Inputs are the strengths after division by 1000. When ultimate ≤ 0.8 and yield/ultimate
        /// ≤ 0.8, gamma = max(1.25, ultimate/yield). Example: 0.6 and 0.36 give 1.667, while 0.5
        /// and 0.4 give 1.25. Otherwise gamma is 1.5, as for 1.0 and 0.9.
        /// </summary>
        private double CEN_Calc_Gamma_Ms_V(double Ultimate, double Yield)
        {
            double Result = 0;
            if ((Ultimate <= 0.8) & ((Yield / Ultimate) <= 0.8))
            {
                Result = Math.Max(1.25, 1 * (Ultimate / Yield));
            }
            else
            {
                Result = 1.5;
            }
            return Result;
        }
        private double CEN_Calc_735(double K7, double V0_RK)
        {
            return K7 * V0_RK;
        }
        /// <summary>
        /// Scaled ultimate ≤ 0.5 gives 0.6, up to 1 gives 0.5, and above 1 gives 0. A zero K6 makes
        /// V0_RK zero.
        /// </summary>
        private double CEN_Select_K6(double Ultimate)
        {
            double Result = 0;
            if (Ultimate <= 0.5)
            {
                Result = 0.6;
            }
            else if (Ultimate > 0.5 && Ultimate <= 1)
            {
                Result = 0.5;
            }
            else
            {
                Result = 0;
            }
            return Result;
        }
        /// <summary>
        /// Example: K6 0.5, area 58, ultimate 0.8 and alpha 1 give 23.2.
        /// </summary>
        private double CEN_Calc_V0_RK_Steel(double K6, double Area, double Ultimate, double Alpha)
        {
            return K6 * Area * Ultimate * Alpha;
        }

        /// <summary>
        /// Only mechanical anchors read catalogue values. For any other group all three stay 0, so
        /// every case returns 0.
        /// </summary>
        private double CEN_Select_V_RK_Steel(string L_State, AnchorForce anchorForce)
        {
            double Result = 0;
            double vsa = 0;
            double vsaEq = 0;
            double vsaEqC2 = 0;
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                vsa = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Vsa;
                vsaEq = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.VsaEq;
                vsaEqC2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.VsaEqC2;
            }
            switch (L_State)
            {
                case "Non-Seismic":
                    {
                        Result = vsa;
                        break;
                    }

                case var @case when @case == "Seismic C1":
                    {
                        // A catalogue seismic value of zero or below yields 0. A zero resistance
                        // then gives infinite or NaN ratios in the DCR loops.
                        if (vsaEq > 0)
                        {
                            Result = vsaEq;
                        }
                        else
                        {
                            Result = 0;
                        }

                        break;
                    }

                case var case1 when case1 == "Seismic C2":
                    {
                        if (vsaEqC2 > 0)
                        {
                            Result = vsaEqC2;
                        }
                        else
                        {
                            Result = 0;
                        }

                        break;
                    }

                default:
                    {
                        Result = 0;
                        break;
                    }
            }

            return Result;
        }

        /// <summary>
        /// Ductile gives 1, brittle gives 0.8.
        /// </summary>
        private double CEN_Select_K7(bool Ductility)
        {
            if (Ductility)
            {
                return 1;
            }
            else
            {
                return 0.8;
            }
        }

        /// <summary>
        /// A single anchor always gets 1, overriding any K7 passed in. For groups the given K7 is
        /// returned unchanged.
        /// </summary>
        private double CEN_Select_K7(double K7, AnchorForce anchorForce)
        {
            if (anchorForce.AnchorLocations.Count == 1)
            {
                return 1;
            }
            return K7;
        }
        #endregion
    }
}
