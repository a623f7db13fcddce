/*
 * Computes the pryout, shear breakout, interaction, seismic tension and CEN steel and pullout
 * checks for one anchor group, reading catalogue and design inputs from an AnchorForce and writing
 * results back onto that same object, which each public method also returns. The pryout path runs
 * in a fixed order: DCR_Shear_Pryout picks the K_CP factor, Calc_Nominal_Pryout calls
 * DCR_Tension_Breakout_ToCalculate_Pryout to refresh Breakout_NP, and then the shear demand is
 * divided by the factored capacity. The CEN methods chain through shared fields: Disp_Ratio_N
 * feeds the steel and pullout resistances, and CEN_Calc_N_Pullout reads the N_ED_Steel that a
 * steel method must already have stored.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using UnitsNet.Units;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        #region Pyrout Calcs;

        /// <summary>
        /// Nominal pryout strength is K_CP times the pryout breakout strength, or for adhesive
        /// anchors K_CP times the smaller of NagP and Breakout_NP. The breakout call runs first
        /// because it writes Breakout_NP onto anchorForce, which both branches read. Example: K_CP
        /// = 2, NagP = 8 and Breakout_NP = 10 give an adhesive result of 16.
        /// </summary>
        private double Calc_Nominal_Pryout(AnchorForce anchorForce, double K_CP, bool torsional = false)
        {

            double _tension_Breakout = DCR_Tension_Breakout_ToCalculate_Pryout(anchorForce, torsional).Breakout_NP;
            double Calc_Nominal = 0;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                double nag_p = DCR_Tension_Bond_ToCalculate_Pryout(anchorForce, torsional).NagP;

                Calc_Nominal = K_CP * Math.Min(anchorForce.NagP, anchorForce.Breakout_NP);
            }
            else
            {

                Calc_Nominal = K_CP * anchorForce.Breakout_NP;
            }
            return Calc_Nominal;
        }

        /// <summary>
        /// Projected breakout area of one anchor; when both special conditions hold, the area is
        /// clipped to the flute geometry instead of the full square.
        /// </summary>
        private double Area_Anc_Deck(AnchorForce anchorForce)
        {
            double Width = 0;
            double Depth = 0;

            // Both tests must hold: the location value must be 5 and the family ID must not be 15.
            // Any other combination falls to the full 3·heff square.
            if (anchorForce.SelectedLocation.Value == 5 && anchorForce.SelectedAnchor.AnchorFamilyID != 15)
            {
                // Example: heff = 2, FluteWidthLower = 5 and CminF = 1 give length 6, width min(3,
                // 4) = 3 and depth min(3, 1) = 1, so the area is 6 × (3 + 1) = 24.
                double length = 3 * anchorForce.A_Heff;

                Width = Math.Min(1.5 * anchorForce.A_Heff, anchorForce.SelectedBaseMaterialFormType.FluteWidthLower - anchorForce.CminF);
                Depth = Math.Min(1.5 * anchorForce.A_Heff, anchorForce.CminF);

                return length * (Width + Depth);
            }
            else
            {
                // Full square with sides of 3·heff; heff = 2 gives 36.
                return 9 * Math.Pow(anchorForce.A_Heff, 2);
            }
        }

        /// <summary>
        /// Combines the governing tension and shear DCRs into one interaction ratio. It stores that
        /// ratio rounded to six places and records whether the trilinear form was used.
        /// </summary>
        private AnchorForce DCR_Interaction_Check(AnchorForce anchorForce)
        {
            double DCR_Interaction_Trilinear = 0;
            double DCR_Interaction_Biinear = 0;
            double Result_Interaction = 0;

            // Bilinear rule: when both ratios exceed 0.2 they are summed and divided by 1.2. When
            // one ratio is at most 0.2, only the other counts. When both are at most 0.2, the
            // larger one counts. The four branches cover every combination.
            if (anchorForce.DCR_N_Max > 0.2 && anchorForce.DCR_V_Max > 0.2)
            {
                // Example: N = 0.6 and V = 0.5 give (0.6 + 0.5) / 1.2 ≈ 0.9167.
                DCR_Interaction_Biinear = (anchorForce.DCR_N_Max + anchorForce.DCR_V_Max) / 1.2;
            }
            else if (anchorForce.DCR_N_Max <= 0.2 && anchorForce.DCR_V_Max <= 0.2)
            {
                DCR_Interaction_Biinear = Math.Max(anchorForce.DCR_N_Max, anchorForce.DCR_V_Max);
            }
            else if (anchorForce.DCR_N_Max <= 0.2)
            {
                DCR_Interaction_Biinear = anchorForce.DCR_V_Max;
            }
            else if (anchorForce.DCR_V_Max <= 0.2)
            {
                DCR_Interaction_Biinear = anchorForce.DCR_N_Max;
            }

            // Trilinear form raises each ratio to the 5/3 power; with N = 0.6 and V = 0.5 this is
            // about 0.427 + 0.315 = 0.742.
            double exp = 5d / 3d;
            DCR_Interaction_Trilinear = Math.Pow(anchorForce.DCR_N_Max, exp) + Math.Pow(anchorForce.DCR_V_Max, exp);

            // The trilinear form is only a candidate when the UI flag allows it; even then it is
            // used only if it does not exceed the bilinear value. In the example, 0.742 ≤ 0.9167,
            // so the trilinear value is stored.
            if (!anchorForce.IsTrilinearInteractionUI)
            {
                Result_Interaction = DCR_Interaction_Biinear;
                anchorForce.IsTrilinearInteraction = false;
            }
            else
            {
                if (DCR_Interaction_Trilinear <= DCR_Interaction_Biinear)
                {
                    Result_Interaction = DCR_Interaction_Trilinear;
                    anchorForce.IsTrilinearInteraction = true;
                }
                else
                {
                    Result_Interaction = DCR_Interaction_Biinear;
                    anchorForce.IsTrilinearInteraction = false;
                }
            }
            anchorForce.DCR_Interaction = Math.Round(Result_Interaction, 6);
            return anchorForce;
        }

        #endregion Methods

        #region Tension

        //Breakout Max value in case Pryout
        public AnchorForce DCR_Tension_Breakout_ToCalculate_Pryout(AnchorForce anchorForce, bool torsional = false)
        {
            // Concrete breakout strength in tension using the modified embedment depth A_Heff_P,
            // for use as the pryout base strength. Every intermediate factor is saved in the
            // Pryout_* fields for reporting.
            try
            {
                double Breakout_Capacity_LbF = 0;

                double Anc_Area = 0;
                double EQ_PSI_EC_N = 1;

                double Lambda = Calc_Lambda(anchorForce);

                double calcparameter = 0;
                double Lambda_A = Calc_Lambda_A(Lambda, anchorForce, false);
                calcparameter = anchorForce.A_Heff;

                double A_Heff_P = Calc_Heff_Prime(anchorForce);
                double Area_Anco_P = Area_Anco(A_Heff_P);

                // For direct (non-torsional) shear, the group projected area and eccentricity
                // factor are computed from A_Heff_P. Under torsion, the single-anchor area is used
                // and eccentricity is ignored, so the area ratio becomes 1.
                if (!torsional)	//Vertical
                {
                    Anc_Area = Area_Anc(anchorForce, 1.5 * A_Heff_P, true);
                    EQ_PSI_EC_N = Calc_PSI_EC_N(anchorForce, A_Heff_P, true, false);
                }
                else
                {
                    Anc_Area = Area_Anco_P;
                    EQ_PSI_EC_N = 1;
                }

                double Kc = Calc_Kc(anchorForce);
                double Nb = Calc_Nb(Kc, Lambda_A, A_Heff_P, anchorForce);
                Calc_PSI_EC_N(anchorForce, A_Heff_P, true, false);
                double PSI_ED_N = Calc_PSI_EDN(A_Heff_P, anchorForce);
                double PSI_C_N = Calc_PSI_CN(anchorForce);
                double PSI_CP_N = Calc_PSI_CP_N(anchorForce);
                // The area ratio is capped at the anchor count. Example: Anc_Area 300, Area_Anco_P
                // 144 and 2 anchors give min(300, 288) / 144 = 2, which then multiplies Nb and the
                // ψ factors. A zero Area_Anco_P would make the result non-finite.
                Breakout_Capacity_LbF = Math.Min((Anc_Area), (anchorForce.AnchorLocations.Count * Area_Anco_P)) / Area_Anco_P * EQ_PSI_EC_N * PSI_ED_N * PSI_C_N * PSI_CP_N * Nb;

                anchorForce.Breakout_NP = Breakout_Capacity_LbF;
                anchorForce.Pryout_Anco = Area_Anco_P;
                anchorForce.Pryout_Anc = Anc_Area;
                anchorForce.Pryout_Nb = Nb;
                anchorForce.Pryout_Kc = Kc;
                anchorForce.Pryout_Lambda = Lambda;
                anchorForce.Pryout_Lambda_A = Lambda_A;
                anchorForce.Pryout_Psi_EC_N = EQ_PSI_EC_N;
                anchorForce.Pryout_Psi_ED_N = PSI_ED_N;
                anchorForce.Pryout_Psi_C_N = PSI_C_N;
                anchorForce.Pryout_Psi_CP_N = PSI_CP_N;
                anchorForce.Pryout_A_Heff_P = A_Heff_P;
            }
            catch (Exception ex)
            {
                // Any failure is logged and then rethrown, so callers still see the exception and
                // anchorForce may be left partly updated.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error Occoured in DCR_Tension_Breakout_ToCalculate_Pryout(): " + ex.Message , DALRONO.TORMEREX.Logging.LogType.ERROR, ex);
                throw ex;
            }
            return anchorForce;
        }

        #endregion Tension

        #region Shear

        /// <summary>
        /// Runs the shear breakout variant for the anchor family, then copies the case 1 result
        /// into the final field and labels the critical edge.
        /// </summary>
        private AnchorForce DCR_Shear_Breakout(AnchorForce anchorForce)
        {
            List<string> Critical_Edges = new List<string>();
            Critical_Edges.Add("X-");
            Critical_Edges.Add("Y-");
            Critical_Edges.Add("X+");
            Critical_Edges.Add("Y+");

            // The family-name match ignores case because the name is upper-cased first; only that
            // exact name selects V_Breakout_Case2.
            if (anchorForce.SelectedAnchor.AnchorFamilyName.ToUpperInvariant() == "WELDED STUD")
            {
                anchorForce = V_Breakout_Case2(anchorForce);
            }
            else
            {
                anchorForce = V_Breakout_Case1(anchorForce);
            }

            // The final result is taken from DCR_V_Breakout_1 whichever variant ran.
            anchorForce.DCR_V_Breakout_F = anchorForce.DCR_V_Breakout_1;
            // Critical_Edge indexes the label list in the order X-, Y-, X+, Y+. Values 0 to 3 map
            // to those labels; any other value throws ArgumentOutOfRangeException.
            anchorForce.Critical_Edge_Name = Critical_Edges[anchorForce.DCR_V_Breakout_1.Critical_Edge];
            anchorForce.Critical_Case = "Case 1 or 3";

            return anchorForce;
        }

        /// <summary>
        /// Shear pryout check: demand divided by φ times the nominal pryout strength. It also
        /// copies the tension breakout and bond values read at entry onto the result fields.
        /// </summary>
        private AnchorForce DCR_Shear_Pryout(AnchorForce anchorForce)
        {
            // Both values are read before Calc_Nominal_Pryout runs, so they reflect the state on
            // entry, not anything the pryout breakout call writes.
            double N_cb = anchorForce.Breakout_N;
            double N_cp = anchorForce.Nag;
            double K_CP = 0;
            double V_cpg = 0;

            double PHI_V_pryout = 0;

            double Capacity_Pryout = 0;
            double Demand_Pryout = 0;
            double DCR_Pryout = 0;

            bool Chk_V_Torsional = false;

            Chk_V_Torsional = Chk_Torsion(anchorForce);

            double A_heff_mm = 0;
            // The embedment threshold is 65 when the design unit setting is 2, and 2.5 otherwise,
            // in inch units per the existing note.
            if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == 2)
            {A_heff_mm = 65;}
            else
            {A_heff_mm = 2.5;}  //inch

            // K_CP is 1 for embedment below the threshold and 2 at or above it. Example: in inch
            // units, A_Heff = 3 gives K_CP = 2, and A_Heff = 2 gives 1.
            if (anchorForce.A_Heff < A_heff_mm)
            {
                K_CP = 1;
            }
            else
            {
                K_CP = 2;
            }

            V_cpg = Calc_Nominal_Pryout(anchorForce, K_CP, Chk_V_Torsional);

            int Anchor_Category = GetAnchorCategory(anchorForce);
            PHI_V_pryout = Calc_PHI_General(Anchor_Category, "V", anchorForce);

            Capacity_Pryout = PHI_V_pryout * V_cpg;

            // Without torsion, the group shear demand V_uag is checked. Under torsion, the steel
            // shear demand Demand_Steel_V is checked instead. A zero capacity makes the DCR
            // infinite or NaN because this is plain double division.
            if (!Chk_V_Torsional)
            {
                Demand_Pryout = anchorForce.V_uag;
                DCR_Pryout = Demand_Pryout / Capacity_Pryout;
            }
            else
            {
                Demand_Pryout = anchorForce.Demand_Steel_V;
                DCR_Pryout = Demand_Pryout / Capacity_Pryout;
            }

            anchorForce.Tension_Breakout = N_cb;
            anchorForce.Tension_Bond = N_cp;
            anchorForce.K_CP = K_CP;
            anchorForce.V_cpg = V_cpg;
            anchorForce.PHI_V_Pryout = PHI_V_pryout;
            anchorForce.V_Capacity_Pryout = Capacity_Pryout;
            anchorForce.V_Demand_Pryout = Demand_Pryout;
            anchorForce.DCR_V_Pryout = DCR_Pryout;
            anchorForce.R_CSA_V_Pryout = anchorForce.R_CSA;

            return anchorForce;
        }

        #endregion Shear

        #region Seismic

        /// <summary>
        /// Seismic tension ductility check: steel capacity is raised by 1.2 and compared against
        /// the worst concrete-related DCR. When the concrete ratio is larger, an error is added and
        /// calculation stops.
        /// </summary>
        public AnchorForce DCR_Tension_Seismic(AnchorForce anchorForce)
        {
            double Nsa_Mod = 0;
            double DCR_N_Steel_Mod = 0;
            double DCR_N_Max_Concrete = 0;

            // When the seismic selection is null or not one of the values 2, 7 or 23, the three
            // result fields are reset to zero and the check is skipped.
            if (anchorForce.L_SeismicN != null)
            {
                if (anchorForce.L_SeismicN.Value == 2 ||
                    anchorForce.L_SeismicN.Value == 7 ||
                    anchorForce.L_SeismicN.Value == 23)
                {
                    // Example: Capacity_Steel_N = 10 and Demand_Steel_N = 6 give Nsa_Mod = 12 and
                    // DCR_N_Steel_Mod = 0.5. A concrete maximum of 0.7 then exceeds it and halts
                    // the calculation.
                    Nsa_Mod = 1.2 * anchorForce.Capacity_Steel_N;
                    DCR_N_Steel_Mod = anchorForce.Demand_Steel_N / Nsa_Mod;
                    // Takes the largest of the breakout, pullout, blowout and bond tension DCRs.
                    DCR_N_Max_Concrete = Math.Max(Math.Max(Math.Max(anchorForce.DCR_N_Breakout, anchorForce.DCR_N_Pullout), anchorForce.DCR_N_Blowout), anchorForce.DCR_N_Bond);
                    anchorForce.Nsa_Mod = Nsa_Mod;
                    anchorForce.DCR_N_Steel_Mod = DCR_N_Steel_Mod;
                    anchorForce.DCR_N_Max_Concrete = DCR_N_Max_Concrete;

                    if (DCR_N_Max_Concrete > DCR_N_Steel_Mod)
                    {
                        // The message depends on design method value 1, 2 or 40. Any other value
                        // adds no message but still sets CanContinueCalculations to false.
                        if (anchorForce.SelectedDesignMethod.Value == 1)
                        {
                            anchorForce.Errors.Add(LocalizedText.SteelFailureDoesNotGovernErrorMessageforACI11);
                        }
                        else if (anchorForce.SelectedDesignMethod.Value == 2)
                        {
                            anchorForce.Errors.Add(LocalizedText.SteelFailureDoesNotGovernErrorMessageforACI14);
                        }
                        else if (anchorForce.SelectedDesignMethod.Value == 40)
                        {
                            anchorForce.Errors.Add(LocalizedText.SteelFailureDoesNotGovernErrorMessageforACI19);
                        }
                        anchorForce.CanContinueCalculations = false;
                        return anchorForce;
                    }
                }
                else
                {
                    anchorForce.Nsa_Mod = Nsa_Mod;
                    anchorForce.DCR_N_Steel_Mod = DCR_N_Steel_Mod;
                    anchorForce.DCR_N_Max_Concrete = DCR_N_Max_Concrete;
                }
            }
            else
            {
                anchorForce.Nsa_Mod = Nsa_Mod;
                anchorForce.DCR_N_Steel_Mod = DCR_N_Steel_Mod;
                anchorForce.DCR_N_Max_Concrete = DCR_N_Max_Concrete;
            }

            return anchorForce;
        }

        /// <summary>
        /// CEN steel tension resistance. It builds up to two candidates and keeps the one with the
        /// larger governing DCR. The first candidate uses catalogue Nsa and GammaMsN, for
        /// mechanical anchors only. The second is derived from effective area and material
        /// strength, for mechanical anchors with ConnectionStyleID 2 and for all adhesive anchors.
        /// </summary>
        public AnchorForce CEN_Calc_N_Steel(AnchorForce anchorForce)
        {
            double Alpha_EQ_N_Steel = 0;
            double N_RK_F_Steel = 0;
            double N_RD_Steel = 0;
            List<double> DCR_N_Steel_List = new List<double>();
            double N_RK_Steel = 0;
            double DCR_Tension_Steel = 0;
            double Gamma_N_Steel = 0;
            double N_ED_Steel = 0;

            double N_RK_Steel_Seismic = 0;
            double Gamma_N_Steel_Seismic = 0;
            double N_RK_F_Steel_Seismic = 0;
            double NRdTensionSeismic = 0;
            double N_ED_Steel_Seismic = 0;
            List<double> DCR_N_Steel_List_Seismic = new List<double>();
            double DCR_Tension_Steel_Seismic = 0;
            bool Chk_Seismic = false;

            double N_RK_Steel_Material = 0;
            double Gamma_N_Steel_Material = 0;
            double N_RK_F_Steel_Material = 0;
            double NRdTensionMaterial = 0;
            double N_ED_Steel_Material = 0;
            List<double> DCR_N_Steel_List_Material = new List<double>();
            double DCR_Tension_Steel_Material = 0;
            bool Chk_Material = false;

            Alpha_EQ_N_Steel = 1;

            // The seismic DCR list is pre-filled with one zero per anchor so it can be indexed in
            // the loop below. Tension_N must hold at least as many entries as AnchorLocations.
            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_N_Steel_List_Seismic.Add(0);
            }

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                Chk_Seismic = true;
                N_RK_Steel_Seismic = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Nsa;
                Gamma_N_Steel_Seismic = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaMsN;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                Chk_Seismic = false;
                N_RK_Steel_Seismic = 0;
                Gamma_N_Steel_Seismic = 0;
            }

            if (Chk_Seismic)
            {
                // The catalogue resistance is reduced with α = 1 and the displacement ratio, then
                // divided by its partial factor.
                N_RK_F_Steel_Seismic = CEN_Calc_Seismic(N_RK_Steel_Seismic, Alpha_EQ_N_Steel, anchorForce.Disp_Ratio_N, anchorForce);
                NRdTensionSeismic = N_RK_F_Steel_Seismic / Gamma_N_Steel_Seismic;

                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    // Per-anchor DCRs are rounded to six places, with halves rounded away from
                    // zero. The maximum starts at 0, so anchors with zero or negative tension
                    // never govern, and N_ED stays 0 if every anchor is in that state.
                    DCR_N_Steel_List_Seismic[i] = Math.Round(anchorForce.Tension_N[i] / NRdTensionSeismic, 6, MidpointRounding.AwayFromZero);

                    if (DCR_N_Steel_List_Seismic[i] > DCR_Tension_Steel_Seismic)
                    {
                        DCR_Tension_Steel_Seismic = DCR_N_Steel_List_Seismic[i];
                        N_ED_Steel_Seismic = anchorForce.Tension_N[i];
                    }
                }
            }

            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_N_Steel_List_Material.Add(0);
            }

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                {
                    Chk_Material = true;

                    double EffectiveSteelArea = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;
                    // Material strengths are divided by 1000 before use. The same scaling is
                    // applied to the ultimate and yield values, so their ratio in the partial
                    // factor is unchanged.
                    double Capacity_Material_Ultimate = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate / 1000;
                    double Capacity_Material_Yield = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield / 1000;

                    N_RK_Steel_Material = CEN_Calc_N_RK_Steel(EffectiveSteelArea, Capacity_Material_Ultimate);
                    Gamma_N_Steel_Material = CEN_Calc_Gamma_Ms_N(Capacity_Material_Ultimate, Capacity_Material_Yield);
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                Chk_Material = true;

                double Steel_Effective = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                double Steel_Ultimate = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate / 1000;
                double Steel_Yield = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialYield / 1000;

                N_RK_Steel_Material = CEN_Calc_N_RK_Steel(Steel_Effective, Steel_Ultimate);
                Gamma_N_Steel_Material = CEN_Calc_Gamma_Ms_N(Steel_Ultimate, Steel_Yield);
            }

            if (Chk_Material)
            {
                N_RK_F_Steel_Material = CEN_Calc_Seismic(N_RK_Steel_Material, Alpha_EQ_N_Steel, anchorForce.Disp_Ratio_N, anchorForce);
                NRdTensionMaterial = N_RK_F_Steel_Material / Gamma_N_Steel_Material;

                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    DCR_N_Steel_List_Material[i] = Math.Round(anchorForce.Tension_N[i] / NRdTensionMaterial, 6, MidpointRounding.AwayFromZero);

                    if (DCR_N_Steel_List_Material[i] > DCR_Tension_Steel_Material)
                    {
                        DCR_Tension_Steel_Material = DCR_N_Steel_List_Material[i];
                        N_ED_Steel_Material = anchorForce.Tension_N[i];
                    }
                }
            }

            // When both candidates exist, the larger DCR governs, and a tie goes to the
            // material-derived candidate. When neither group ID matches, every result stays zero
            // and the DCR list stays empty, so Gamma_N_Steel_Inv becomes positive infinity.
            if (Chk_Seismic & Chk_Material)
            {
                if (DCR_Tension_Steel_Material >= DCR_Tension_Steel_Seismic)
                {
                    Gamma_N_Steel = Gamma_N_Steel_Material;
                    N_RK_Steel = N_RK_Steel_Material;
                    N_RK_F_Steel = N_RK_F_Steel_Material;
                    N_ED_Steel = N_ED_Steel_Material;
                    N_RD_Steel = NRdTensionMaterial;
                    DCR_Tension_Steel = DCR_Tension_Steel_Material;
                    DCR_N_Steel_List = DCR_N_Steel_List_Material;
                }
                else if (DCR_Tension_Steel_Material < DCR_Tension_Steel_Seismic)
                {
                    Gamma_N_Steel = Gamma_N_Steel_Seismic;
                    N_RK_Steel = N_RK_Steel_Seismic;
                    N_RK_F_Steel = N_RK_F_Steel_Seismic;
                    N_ED_Steel = N_ED_Steel_Seismic;
                    N_RD_Steel = NRdTensionSeismic;
                    DCR_Tension_Steel = DCR_Tension_Steel_Seismic;
                    DCR_N_Steel_List = DCR_N_Steel_List_Seismic;
                }
            }
            else if (Chk_Seismic)
            {
                Gamma_N_Steel = Gamma_N_Steel_Seismic;
                N_RK_Steel = N_RK_Steel_Seismic;
                N_RK_F_Steel = N_RK_F_Steel_Seismic;
                N_ED_Steel = N_ED_Steel_Seismic;
                N_RD_Steel = NRdTensionSeismic;
                DCR_Tension_Steel = DCR_Tension_Steel_Seismic;
                DCR_N_Steel_List = DCR_N_Steel_List_Seismic;
            }
            else if (Chk_Material)
            {
                Gamma_N_Steel = Gamma_N_Steel_Material;
                N_RK_Steel = N_RK_Steel_Material;
                N_RK_F_Steel = N_RK_F_Steel_Material;
                N_ED_Steel = N_ED_Steel_Material;
                N_RD_Steel = NRdTensionMaterial;
                DCR_Tension_Steel = DCR_Tension_Steel_Material;
                DCR_N_Steel_List = DCR_N_Steel_List_Material;
            }

            anchorForce.Alpha_EQ_N_Steel = Alpha_EQ_N_Steel;
            anchorForce.Disp_Ratio_N_Steel = anchorForce.Disp_Ratio_N;

            anchorForce.Gamma_N_Steel = Gamma_N_Steel;
            anchorForce.Gamma_N_Steel_Inv = 1 / Gamma_N_Steel;

            anchorForce.N_RK_Steel = N_RK_Steel;
            anchorForce.N_RK_F_Steel = N_RK_F_Steel;

            anchorForce.N_ED_Steel = N_ED_Steel;
            anchorForce.N_RD_Steel = N_RD_Steel;
            anchorForce.DCR_Tension_Steel = DCR_Tension_Steel;
            anchorForce.DCR_N_Steel_List = DCR_N_Steel_List;

            return anchorForce;
        }

        /// <summary>
        /// Partial factor is 1.2·fu/fy with a floor of 1.4. Example: fu/fy = 800/640 gives 1.5, and
        /// 400/350 gives 1.371, which rises to 1.4.
        /// </summary>
        private double CEN_Calc_Gamma_Ms_N(double Ultimate, double Yield)
        {
            return Math.Max(1.4, 1.2 * (Ultimate / Yield));
        }

        /// <summary>
        /// Characteristic steel resistance is effective area times ultimate strength.
        /// </summary>
        private double CEN_Calc_N_RK_Steel(double Area, double Ultimate)
        {
            return Area * Ultimate;
        }

        private double CEN_Calc_DLS(double Factor, double Tau)
        {
            return Factor * Tau;
        }

        /// <summary>
        /// Ratio of required to anchor displacement at the damage-limitation state, capped at 1. It
        /// also stores the anchor's own displacement for reporting. Example: a required
        /// displacement of 2 against an anchor value of 4 gives 0.5, and a required value of 6
        /// gives 1.
        /// </summary>
        private double CEN_Calc_Disp_Ratio_N(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                anchorForce.Disp_DLS_N_Anchor = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.DispDlsN;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                // Only adhesive family 49 has its catalogue displacement scaled by the τ factor
                // chosen for the loading and concrete state. Other adhesive families use DLSNT1
                // unchanged.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == 49)
                {
                    double Tau_Factor = CEN_Select_Tau(anchorForce.L_State.Value, anchorForce.SelectedState.Value, anchorForce);
                    double DLS_N = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.DLSNT1;

                    anchorForce.Disp_DLS_N_Anchor = CEN_Calc_DLS(DLS_N, Tau_Factor);
                }
                else
                {
                    anchorForce.Disp_DLS_N_Anchor = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.DLSNT1;
                }
            }

            // If the group is neither mechanical nor adhesive, Disp_DLS_N_Anchor keeps whatever
            // value it already held.
            return Math.Min(1, anchorForce.Disp_DLS_N / anchorForce.Disp_DLS_N_Anchor);
        }

        /// <summary>
        /// Shear counterpart of CEN_Calc_Disp_Ratio_N, using DispDlsV or DLSV and the same
        /// family-49 τ scaling and cap of 1. The two separate group tests cannot both match, so the
        /// effect is the same as an else-if chain.
        /// </summary>
        private double CEN_Calc_Disp_Ratio_V(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                anchorForce.Disp_DLS_V_Anchor = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.DispDlsV;
            }

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                if (anchorForce.SelectedAnchor.AnchorFamilyID == 49)
                {
                    double Tau_Factor = CEN_Select_Tau(anchorForce.L_State.Value, anchorForce.SelectedState.Value, anchorForce);
                    double DLS_V = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.DLSV;

                    anchorForce.Disp_DLS_V_Anchor = CEN_Calc_DLS(DLS_V, Tau_Factor);
                }
                else
                {
                    anchorForce.Disp_DLS_V_Anchor = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.DLSV;
                }
            }

            return Math.Min(1, anchorForce.Disp_DLS_V / anchorForce.Disp_DLS_V_Anchor);
        }

        /// <summary>
        /// Single-candidate variant of CEN_Calc_N_Steel that writes the same result fields.
        /// Mechanical anchors start from catalogue Nsa and GammaMsN, and ConnectionStyleID 2
        /// replaces these with material-derived values. Adhesive anchors always use material
        /// values.
        /// </summary>
        public AnchorForce CEN_Calc_N_Steel_Previous(AnchorForce anchorForce)
        {
            double N_RK_F_Steel = 0;
            double N_RK_Steel = 0;
            double Alpha_EQ_N_Steel = 0;
            double Gamma_N_Steel = 0;
            List<double> DCR_N_Steel_List = new List<double>();
            double N_RD_Steel = 0;
            double N_ED_Steel = 0;
            double DCR_Tension_Steel = 0;

            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_N_Steel_List.Add(0);
            }

            Alpha_EQ_N_Steel = 1;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                N_RK_Steel = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Nsa;
                Gamma_N_Steel = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaMsN;

                if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                {
                    double EffectiveSteelArea = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;
                    double Capacity_Material_Ultimate = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate / 1000;
                    double Capacity_Material_Yield = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield / 1000;

                    N_RK_Steel = CEN_Calc_N_RK_Steel(EffectiveSteelArea, Capacity_Material_Ultimate);
                    Gamma_N_Steel = CEN_Calc_Gamma_Ms_N(Capacity_Material_Ultimate, Capacity_Material_Yield);
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                double Steel_Effective = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                double Steel_Ultimate = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate / 1000;
                double Steel_Yield = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialYield / 1000;

                N_RK_Steel = CEN_Calc_N_RK_Steel(Steel_Effective, Steel_Ultimate);
                Gamma_N_Steel = CEN_Calc_Gamma_Ms_N(Steel_Ultimate, Steel_Yield);
            }

            // Unlike CEN_Calc_N_Steel, this runs for every group. For an unmatched group,
            // Gamma_N_Steel is still 0 when the division happens.
            N_RK_F_Steel = CEN_Calc_Seismic(N_RK_Steel, Alpha_EQ_N_Steel, anchorForce.Disp_Ratio_N, anchorForce);
            N_RD_Steel = N_RK_F_Steel / Gamma_N_Steel;

            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                DCR_N_Steel_List[i] = Math.Round(anchorForce.Tension_N[i] / N_RD_Steel, 6, MidpointRounding.AwayFromZero);

                if (DCR_N_Steel_List[i] > DCR_Tension_Steel)
                {
                    DCR_Tension_Steel = DCR_N_Steel_List[i];
                    N_ED_Steel = anchorForce.Tension_N[i];
                }
            }

            anchorForce.Alpha_EQ_N_Steel = Alpha_EQ_N_Steel;
            anchorForce.Disp_Ratio_N_Steel = anchorForce.Disp_Ratio_N;
            anchorForce.Gamma_N_Steel = Gamma_N_Steel;
            anchorForce.Gamma_N_Steel_Inv = 1 / Gamma_N_Steel;
            anchorForce.N_RK_Steel = N_RK_Steel;
            anchorForce.N_RK_F_Steel = N_RK_F_Steel;
            anchorForce.N_ED_Steel = N_ED_Steel;
            anchorForce.N_RD_Steel = N_RD_Steel;
            anchorForce.DCR_Tension_Steel = DCR_Tension_Steel;
            anchorForce.DCR_N_Steel_List = DCR_N_Steel_List;

            return anchorForce;
        }

        /// <summary>
        /// CEN pullout check for mechanical anchors. The characteristic resistance is scaled to the
        /// actual concrete strength and reduced for seismic action, then divided by γc·γinst. The
        /// governing steel tension demand N_ED_Steel is then checked against it, so a steel method
        /// must run first.
        /// </summary>
        public AnchorForce CEN_Calc_N_Pullout(AnchorForce anchorForce)
        {
            double Alpha_EQ_N_Pullout = 0;
            double nExp_Pullout = 0;

            double N_RK_F_Pullout = 0;
            double N_RK_Pullout = 0;

            double Gamma_Pullout = 0;
            double Gamma_Inst_Pullout = 0;
            double Gamma_Cement = 0;

            double N_RD_Pullout = 0;
            double DCR_N_Pullout = 0;

            double Tension_Strength_Concrete_Shallow = 0;

            // Groups of more than one anchor use α = 0.85, and a single anchor uses 1.
            if (anchorForce.AnchorLocations.Count == 1)
            {
                Alpha_EQ_N_Pullout = 1;
            }
            else
            {
                Alpha_EQ_N_Pullout = 0.85;
            }

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                double Tension_Strength_Concrete_Rebar = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.TestStrength;
                nExp_Pullout = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.nExp;

                Tension_Strength_Concrete_Shallow = CEN_Select_N0_RK_Pullout(anchorForce.SelectedState.Name, anchorForce.L_State.Name, anchorForce);
                N_RK_Pullout = CEN_Calc_N_RK_Pullout(Tension_Strength_Concrete_Shallow, Tension_Strength_Concrete_Rebar, nExp_Pullout, anchorForce);
            }

            // Non-mechanical anchors reach this call with N_RK_Pullout still 0.
            N_RK_F_Pullout = CEN_Calc_Seismic(N_RK_Pullout, Alpha_EQ_N_Pullout, anchorForce.Disp_Ratio_N, anchorForce);

            // The load type is fixed as permanent, so γc is always 1.5 here.
            string L_Type = "Permanent";

            double Gamma_M_C = 0;
            double Gamma_Inst = 0;

            Gamma_M_C = CEN_Select_Gamma_C(L_Type);
            Gamma_Inst = CEN_Select_Gamma_Inst_Pullout(anchorForce.SelectedState.Name, anchorForce);

            // A zero factored resistance returns early and leaves every pullout field on
            // anchorForce unchanged.
            if (N_RK_F_Pullout == 0)
            {
                return anchorForce;
            }

            Gamma_Cement = Gamma_M_C;
            Gamma_Inst_Pullout = Gamma_Inst;
            // Example: N_RK_F_Pullout = 20 and γinst = 1.2 give γ = 1.8 and N_RD ≈ 11.11. With
            // N_ED_Steel = 5, the DCR is 0.45.
            Gamma_Pullout = Gamma_Cement * Gamma_Inst_Pullout;
            N_RD_Pullout = N_RK_F_Pullout / Gamma_Pullout;
            DCR_N_Pullout = Math.Round(anchorForce.N_ED_Steel / N_RD_Pullout, 6, MidpointRounding.AwayFromZero);

            anchorForce.Alpha_EQ_N_Pullout = Alpha_EQ_N_Pullout;
            anchorForce.Disp_Ratio_Pullout = anchorForce.Disp_Ratio_N;
            anchorForce.nExp_Pullout = nExp_Pullout;

            anchorForce.N_RK_F_Pullout = N_RK_F_Pullout;
            anchorForce.N_RK_Pullout = N_RK_Pullout;

            anchorForce.Gamma_Pullout = Gamma_Pullout;
            anchorForce.Gamma_Pullout_Inv = 1 / Gamma_Pullout;
            anchorForce.Gamma_Inst_Pullout_Inv = 1 / Gamma_Inst_Pullout;
            anchorForce.Gamma_C_Pullout_Inv = 1 / Gamma_Cement;

            anchorForce.N_ED_Pullout = anchorForce.N_ED_Steel;
            anchorForce.N_RD_Pullout = N_RD_Pullout;
            anchorForce.DCR_N_Pullout = DCR_N_Pullout;

            return anchorForce;
        }

        /// <summary>
        /// Installation safety factor for pullout. Only the exact text "Uncracked" selects the
        /// uncracked value; any other state uses the cracked value. Non-mechanical anchors get 0.
        /// </summary>
        private double CEN_Select_Gamma_Inst_Pullout(string B_State, AnchorForce anchorForce)
        {
            double Factor = 0;

            if (B_State == "Uncracked")
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    Factor = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMpUncr;
                }
            }
            else
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    Factor = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMpCr;
                }
            }

            return Factor;
        }

        /// <summary>
        /// Only the exact text "Permanent" yields 1.5; every other load type yields 1.2.
        /// </summary>
        private double CEN_Select_Gamma_C(string l_Type)
        {
            if (l_Type == "Permanent")
            {
                return 1.5;
            }
            else
            {
                return 1.2;
            }
        }

        /// <summary>
        /// Scales the catalogue resistance by the ratio of design to test concrete strength raised
        /// to nExp. Example: 10 × (30 / 25)^0.5 ≈ 10.95.
        /// </summary>
        private double CEN_Calc_N_RK_Pullout(double N_RK, double Strength, double nExp, AnchorForce anchorForce)
        {
            return N_RK * Math.Pow((anchorForce.B_Strength / Strength), nExp);
        }

        /// <summary>
        /// Picks the catalogue pullout resistance for the seismic category and cracking state. The
        /// match is by exact text, and an unmatched category or a non-mechanical anchor returns 0.
        /// </summary>
        private double CEN_Select_N0_RK_Pullout(string B_State, string L_State, AnchorForce anchorForce)
        {
            double N0_RK_Pullout_Result = 0;

            double N0_RK_Pullout_NON_SEISMIC_UNCRACKED = 0;
            double N0_RK_Pullout_NON_SEISMIC_CRACKED = 0;
            double N0_RK_Pullout_SEISMIC_C2 = 0;
            double N0_RK_Pullout_SEISMIC_C1 = 0;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                //Tension Influence of Concrete - Pullout failure N_p,uncr
                N0_RK_Pullout_NON_SEISMIC_UNCRACKED = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpUncr;
                //Tension Influence of Concrete - Pullout failure N_p,cr
                N0_RK_Pullout_NON_SEISMIC_CRACKED = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpCr;

                N0_RK_Pullout_SEISMIC_C2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpEqC2;
                N0_RK_Pullout_SEISMIC_C1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpEq;
            }


            //Tension Influence of Concrete
            switch (L_State)
            {
                // Seismic categories ignore the cracking state. Only the non-seismic case
                // distinguishes uncracked from cracked.
                case "Seismic C2":
                    N0_RK_Pullout_Result = N0_RK_Pullout_SEISMIC_C2;
                    break;
                case "Seismic C1":
                    N0_RK_Pullout_Result = N0_RK_Pullout_SEISMIC_C1;
                    break;
                case "Non-Seismic":
                    if (B_State == "Uncracked")
                    {
                        N0_RK_Pullout_Result = N0_RK_Pullout_NON_SEISMIC_UNCRACKED;
                    }
                    else
                    {
                        N0_RK_Pullout_Result = N0_RK_Pullout_NON_SEISMIC_CRACKED;
                    }
                    break;
            }

            return N0_RK_Pullout_Result;
        }

        #endregion Seismic
    }
}
