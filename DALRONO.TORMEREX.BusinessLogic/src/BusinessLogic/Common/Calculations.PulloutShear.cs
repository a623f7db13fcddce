/*
 * Computes the per-anchor pullout check, the steel shear check and the concrete shear breakout
 * check for an AnchorForce, and writes every intermediate factor and demand/capacity ratio back
 * onto that same object. Each check follows the same pattern. It picks catalogue properties by
 * anchor group (mechanical, adhesive, cast-in-place) and family, builds a nominal strength, and
 * scales it by strength-reduction factors from other Calculations members such as Calc_PHI_General
 * and Calc_PHI_Steel. It then divides the stored demand by the result. The AnchorForce is mutated
 * in place and also returned, so callers can chain the checks.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Generic;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        /// <summary>
        /// Returns the basic pullout strength, or 0 when no branch matches. Callers treat 0 as
        /// "pullout not applicable". The mechanical branch returns before Pull_Factor is used, so
        /// only the cast-in-place formulas are divided by 1000 in metric.
        /// </summary>
        private double Calc_Basic_Pullout(AnchorForce anchorForce)
        {
            double Pull_Strength = 0;
            double Pull_Effectiveness = 0;
            double Pull_Factor = 1.0;
            // Design unit 2 divides the cast-in-place results by 1000; any other unit value leaves
            // the factor at 1.
            if (anchorForce.CurrentDesignUnit == 2) //Metric
            {
                Pull_Factor = 1000;
            }

            int Test_Strength = anchorForce.A_Test_Strength;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)    // Mechanical Expansion
            {
                // The mechanical base value is also stored as A_Np, before the concrete-strength
                // adjustment, so the unadjusted figure stays available.
                anchorForce.A_Np = Pull_Strength = Calc_Basic_Pullout_Mech(anchorForce);
                // Scales by (concrete strength / test strength) raised to the catalogue exponent.
                // Example: 4000 / 2500 = 1.6, and with nExp 0.5 this gives 1.6^0.5 ≈ 1.265.
                Pull_Effectiveness = Math.Pow((anchorForce.B_Strength / Test_Strength), anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.nExp);
                anchorForce.nExp = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.nExp;
                return (Pull_Strength * Pull_Effectiveness);
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)   // Cast-in-Place
            {
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                {
                    // Only the four bolt and stud families reach these formulas. Other
                    // cast-in-place families, and insert family ids other than 7, 1, 2 or 3, fall
                    // through to the final return of 0.
                    if (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.InsertFamilyID == 7)
                    {
                        // Family 7 uses 0.9 × concrete strength × DistanceCMin × diameter. Example
                        // in imperial units: 0.9 × 4000 × 1.5 × 0.5 = 2700.
                        return (0.9 * anchorForce.B_Strength * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.DistanceCMin * anchorForce.A_Diameter) / Pull_Factor;
                    }
                    else if (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.InsertFamilyID == 1 || anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.InsertFamilyID == 2 || anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.InsertFamilyID == 3)
                    {
                        // Families 1 to 3 use 8 × bearing area × concrete strength. Example: 8 ×
                        // 0.5 × 4000 = 16000, or 16 after the metric divide.
                        return 8 * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.BearingArea * anchorForce.B_Strength / Pull_Factor;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Cracking factor for pullout. Mechanical anchors take PsiCP straight from the anchor-size
        /// catalogue; all other groups depend only on the selected state string.
        /// </summary>
        private double Calc_PSI_CP(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)    // Mechanical Expansion
            {
                return anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.PsiCP;
            }
            else 
            {
                // State "2" gives 1.4; any other state value gives 1.0.
                if (anchorForce.SelectedState.Value == "2")
                {
                    return 1.4;
                }
                else
                {
                    return 1.0;
                }
            }
        }
        /// <summary>
        /// Grout reduction applied to steel shear capacity. Standoff type value 2 gives 0.8; a null
        /// standoff type or any other value gives 1.
        /// </summary>
        private double Calculate_PHI_Grout(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedStandoffType != null && anchorForce.SelectedStandoffType.Value == 2)
            {
                return 0.8;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// Reports true as soon as any anchor after the first has both its Vx sign and its Vy sign
        /// different from the first anchor's. Example: first (+2, +1) against (-1, -3) gives true,
        /// but against (-1, +3) gives false because the Vy signs match. A zero component has sign
        /// 0, which also counts as different.
        /// </summary>
        private bool Chk_Torsion(AnchorForce anchorForce)
        {
            bool Ret_Val = false;
            try
            {
                // The loop runs Count - 1 times and compares index 0 with index i + 1, so with
                // fewer than two anchors it never runs and the result stays false.
                for (int i = 0; i < anchorForce.AnchorLocations.Count - 1; i++)
                {
                    if (Math.Sign(anchorForce.AnchorLocations[0].Vx) != Math.Sign(anchorForce.AnchorLocations[i + 1].Vx) && Math.Sign(anchorForce.AnchorLocations[0].Vy) != Math.Sign(anchorForce.AnchorLocations[i + 1].Vy))
                    {
                        Ret_Val = true;
                        break;
                    }
                }
            }
            catch (Exception Error)
            {
                // Errors are only logged; the method then returns whatever Ret_Val holds at that
                // point, which is false unless a match was already found.
                Log.WriteLog("Error in Chk_Torsion(): " + Error.Message, LogType.ERROR);
            }
            return Ret_Val;
        }
        /// <summary>
        /// Fills the pullout fields on anchorForce. Nominal strength is basic pullout × PSI_CP.
        /// Capacity is general phi × seismic phi × nominal, and the ratio is Demand_Steel_N /
        /// capacity. Example: basic 10 and PSI_CP 1.4 give nominal 14; phi 0.65 and seismic factor
        /// 0.75 give capacity 6.825; a demand of 5 gives a ratio of about 0.73.
        /// </summary>
        public AnchorForce DCR_Tension_Pullout(AnchorForce anchorForce)
        {
            double Pull_Strength = 0;
            double psi_cp = 0;
            double nominal_strength = 0;
            double PHI_N = 0;
            double PHI_SeismicFactor = 0;
            double Capacity = 0;
            double DCR_N_Pullout = 0;

            Pull_Strength = Calc_Basic_Pullout(anchorForce);
            // A zero basic strength returns the object without touching any pullout field, so
            // values from an earlier run stay in place.
            if (Pull_Strength == 0)
            {
                return anchorForce;
            }
            psi_cp = Calc_PSI_CP(anchorForce);

            nominal_strength = Pull_Strength * psi_cp;

            int iAnchorCategory = GetAnchorCategory(anchorForce);
            // Calc_PHI_General depends on the anchor category and the "N" (tension) selector, so
            // GetAnchorCategory must run first.
            PHI_N = Calc_PHI_General(iAnchorCategory, "N", anchorForce);

            PHI_SeismicFactor = Calc_PHI_Seismic(anchorForce);

            Capacity = PHI_N * PHI_SeismicFactor * nominal_strength;
            DCR_N_Pullout = anchorForce.Demand_Steel_N / Capacity;


            anchorForce.Basic_Pullout = Pull_Strength;
            anchorForce.PSI_CP = psi_cp;
            anchorForce.Nominal_Pullout = nominal_strength;
            anchorForce.PHI_N_Pullout = PHI_N;
            // Pullout reuses the steel tension demand, so Demand_Pullout is simply a copy of
            // Demand_Steel_N.
            anchorForce.Demand_Pullout = anchorForce.Demand_Steel_N;
            anchorForce.Capacity_Pullout = Capacity;
            anchorForce.DCR_N_Pullout = DCR_N_Pullout;
            anchorForce.R_CSA_N_Pullout = anchorForce.R_CSA;

            // The bearing area is copied only for cast-in-place anchors that have an insert size
            // selected; otherwise I_Abrg is left as it was.
            if (anchorForce.SelectedInsertSize != null && anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                anchorForce.I_Abrg = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.BearingArea;

            return anchorForce;
        }
        /// <summary>
        /// Builds up to two candidate steel shear strengths and keeps the weaker one. Path 1 uses
        /// the catalogue shear properties of mechanical anchors and of non-bolt cast-in-place
        /// anchors. Path 2 treats the anchor as a threaded rod with material yield, ultimate
        /// strength and threads per inch. The chosen capacity is then reduced by the grout factor
        /// and divided into Demand_Steel_V.
        /// </summary>
        private AnchorForce DCR_Shear_Steel(AnchorForce anchorForce)
        {
            double Vsteel_Nominal_1 = 0d;
            double PHI_SteelV_1 = 0d;
            double Vsteel_DesignStrength_1 = 0d;
            double Vsteel_Nominal_2 = 0d;
            double PHI_SteelV_2 = 0d;
            double Vsteel_DesignStrength_2 = 0d;

            bool d_Ductile = anchorForce.SelectedAnchor.IsDuctile;

            double m_Vsa_V1 = 0d;
            double m_Ase_V1 = 0f;
            double m_Fya_V1 = 0f;
            double m_Futa_V1 = 0f;
            double m_ad_V1 = 0f;
            bool b_Is_Strength_Needed = false;
            // 0.6 multiplies every path-2 nominal strength and is never applied to path 1.
            double NonThreadReductionFactor = 0.6;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)  //Anchor Group Id 1
            {
                b_Is_Strength_Needed = true;
                // Load states S2, S4, S6 and S8 select the seismic catalogue value VsaEq; every
                // other state uses Vsa. The same set of states triggers alphaSeismic in path 2.
                if (anchorForce.L_State.Value == (int)Loads.S2 || anchorForce.L_State.Value == (int)Loads.S4 || anchorForce.L_State.Value == (int)Loads.S6 || anchorForce.L_State.Value == (int)Loads.S8)
                    m_Vsa_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.VsaEq;
                else
                    m_Vsa_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Vsa;
                m_Ase_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseV;
                m_Fya_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FyaV;
                m_Futa_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FutaV;
                m_ad_V1 = anchorForce.SelectedAnchorSize.AnchorDiameter;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive) //Anchor Group Id 2
            {
                // Adhesive anchors never use path 1; only the diameter is set here, and
                // b_Is_Strength_Needed stays false.
                m_Vsa_V1 = 0;
                m_Ase_V1 = 0;
                m_Fya_V1 = 0;
                m_Futa_V1 = 0;
                m_ad_V1 = anchorForce.SelectedInsertSize.NominalDiameter;
                b_Is_Strength_Needed = false;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace) //Anchor Group Id 3
            {
                //Cast-in-Place bolt family
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                {
                    // The cast-in-place bolt and stud families also skip path 1 and rely only on
                    // the threaded-rod path below.
                    m_Vsa_V1 = 0;
                    m_Ase_V1 = 0;
                    m_Fya_V1 = 0;
                    m_Futa_V1 = 0;
                    m_ad_V1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                    b_Is_Strength_Needed = false;
                }
                else //Cast-In-Place anchor
                {
                    b_Is_Strength_Needed = true;
                    if (anchorForce.L_State.Value == (int)Loads.S2 || anchorForce.L_State.Value == (int)Loads.S4 || anchorForce.L_State.Value == (int)Loads.S6 || anchorForce.L_State.Value == (int)Loads.S8)
                        m_Vsa_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.VsaEq;
                    else
                        m_Vsa_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Vsa;
                    m_Ase_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AseV;
                    m_Fya_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FyaV;
                    m_Futa_V1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FutaV;
                    m_ad_V1 = anchorForce.SelectedAnchorSize.AnchorDiameter;
                }
            }

            if (b_Is_Strength_Needed)
            {
                // Zero threads per inch is passed to both the area and the nominal-strength
                // calculation for path 1.
                m_Ase_V1 = Calc_Effective_Area(m_Ase_V1, m_ad_V1, 0); //pass 0 threads per inch because the bolt is smooth
                m_Futa_V1 = Calc_Ultimate_Strength(m_Futa_V1, m_Fya_V1);
                // Calc_Nominal_Steel receives the catalogue Vsa together with the area and
                // strength values, and takes the same thread count as the area call.
                Vsteel_Nominal_1 = Calc_Nominal_Steel(m_Vsa_V1, m_Ase_V1, m_Fya_V1, m_Futa_V1, m_ad_V1, 0);
                PHI_SteelV_1 = Calc_PHI_Steel(d_Ductile, "V", anchorForce);
                Vsteel_DesignStrength_1 = Vsteel_Nominal_1 * PHI_SteelV_1;
            }

            double m_Vsa_V2 = 0d;
            double m_Ase_V2 = 0f;
            double m_Fya_V2 = 0f;
            double m_Futa_V2 = 0f;
            double m_ad_V2 = 0f;
            int m_Threads_V2 = 0;
            bool IS_BOLT = false;
            bool b_Is_Threaded_Anchor = false;
            // Stays 1 unless the catalogue branch below supplies a seismic shear factor. The
            // cast-in-place bolt branch never sets it, so seismic states leave those bolts
            // unscaled.
            double alphaSeismic = 1d;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)  //Anchor Group Id 1
            {
                // Mechanical anchors enter path 2 only when ConnectionStyleID is 2; other
                // connection styles keep b_Is_Threaded_Anchor false and are checked by path 1
                // alone.
                if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2) //Threaded Rod
                {
                    b_Is_Threaded_Anchor = true;
                    // The phi selection later receives IS_BOLT, which is the negation of the
                    // catalogue IsBrittle flag.
                    IS_BOLT = !anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsBrittle;
                    m_Vsa_V2 = 0;
                    m_Ase_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;
                    m_Fya_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield;
                    m_Futa_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate;
                    m_Threads_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ThreadsPerInch;
                    m_ad_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NominalDiameter;
                    alphaSeismic = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AlphaSeismicV;
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive) //Anchor Group Id 2
            {
                //Threaded Rod
                b_Is_Threaded_Anchor = true;
                // Every adhesive anchor goes through path 2, using the insert-size catalogue
                // rather than the anchor-size one.
                IS_BOLT = !anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsBrittle;
                m_Vsa_V2 = 0;
                m_Ase_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                m_Fya_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialYield;
                m_Futa_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate;
                m_Threads_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ThreadsPerInch;
                m_ad_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
                alphaSeismic = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AlphaSeismicV;

            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace) //Anchor Group Id 3
            {
                //Cast-in-Place bolt family
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                {
                    b_Is_Threaded_Anchor = true;
                    IS_BOLT = !anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsBrittle;
                    m_Vsa_V2 = 0;
                    m_Ase_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.EffectiveSteelArea;
                    m_Fya_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialYield;
                    m_Futa_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialUltimate;
                    m_Threads_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.ThreadsPerInch;
                    m_ad_V2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                }
                //Cast-in-place anchor Headed anchor
                else if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                {
                    b_Is_Threaded_Anchor = true;
                    IS_BOLT = !anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsBrittle;
                    m_Vsa_V2 = 0;
                    m_Ase_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EffectiveSteelArea;
                    m_Fya_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialYield;
                    m_Futa_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialUltimate;
                    m_Threads_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.ThreadsPerInch;
                    m_ad_V2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NominalDiameter;
                    alphaSeismic = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AlphaSeismicV;
                }
            }

            if (b_Is_Threaded_Anchor)
            {
                double SP_IgnoreASTM_F1554_90_With_E = NonThreadReductionFactor;
                m_Ase_V2 = Calc_Effective_Area(m_Ase_V2, m_ad_V2, m_Threads_V2);
                m_Futa_V2 = Calc_Ultimate_Strength(m_Futa_V2, m_Fya_V2);
                // Nominal threaded strength × 0.6. Example: a nominal of 10 becomes 6; under an
                // S2/S4/S6/S8 load with alphaSeismic 0.7 it becomes 4.2 before phi.
                Vsteel_Nominal_2 = Calc_Nominal_Steel(m_Vsa_V2, m_Ase_V2, m_Fya_V2, m_Futa_V2, m_ad_V2, m_Threads_V2) * SP_IgnoreASTM_F1554_90_With_E;
                if (anchorForce.L_State.Value == (int)Loads.S2 || anchorForce.L_State.Value == (int)Loads.S4 || anchorForce.L_State.Value == (int)Loads.S6 || anchorForce.L_State.Value == (int)Loads.S8)
                    Vsteel_Nominal_2 *= alphaSeismic;
                PHI_SteelV_2 = Calc_PHI_Steel(IS_BOLT, "V", anchorForce);
                Vsteel_DesignStrength_2 = Vsteel_Nominal_2 * PHI_SteelV_2;
            }

            if (b_Is_Strength_Needed && b_Is_Threaded_Anchor)
            {
                // When both paths exist, the smaller design strength governs and equal strengths
                // choose path 2. Example: path 1 at 5.0 and path 2 at 3.2 stores the path-2
                // values.
                if (Vsteel_DesignStrength_1 >= Vsteel_DesignStrength_2)
                {
                    anchorForce.Nominal_Steel_V = Vsteel_Nominal_2;
                    anchorForce.PHI_Steel_V = PHI_SteelV_2;
                    anchorForce.Capacity_Steel_V = Vsteel_DesignStrength_2;
                    anchorForce.F_AseV = m_Ase_V2;
                    anchorForce.F_FyaV = m_Fya_V2;
                    anchorForce.F_FutaV = m_Futa_V2;
                }
                else if (Vsteel_DesignStrength_1 < Vsteel_DesignStrength_2)
                {
                    anchorForce.Nominal_Steel_V = Vsteel_Nominal_1;
                    anchorForce.PHI_Steel_V = PHI_SteelV_1;
                    anchorForce.Capacity_Steel_V = Vsteel_DesignStrength_1;
                    anchorForce.F_AseV = m_Ase_V1;
                    anchorForce.F_FyaV = m_Fya_V1;
                    anchorForce.F_FutaV = m_Futa_V1;
                }
            }
            else if (b_Is_Strength_Needed)
            {
                anchorForce.Nominal_Steel_V = Vsteel_Nominal_1;
                anchorForce.PHI_Steel_V = PHI_SteelV_1;
                anchorForce.Capacity_Steel_V = Vsteel_DesignStrength_1;
                anchorForce.F_AseV = m_Ase_V1;
                anchorForce.F_FyaV = m_Fya_V1;
                anchorForce.F_FutaV = m_Futa_V1;
            }
            else if (b_Is_Threaded_Anchor)
            {
                anchorForce.Nominal_Steel_V = Vsteel_Nominal_2;
                anchorForce.PHI_Steel_V = PHI_SteelV_2;
                anchorForce.Capacity_Steel_V = Vsteel_DesignStrength_2;
                anchorForce.F_AseV = m_Ase_V2;
                anchorForce.F_FyaV = m_Fya_V2;
                anchorForce.F_FutaV = m_Futa_V2;
            }
            else
            {
                // With neither path active, every shear steel field is zeroed, so the division
                // below then runs against a zero capacity.
                anchorForce.Nominal_Steel_V = 0;
                anchorForce.PHI_Steel_V = 0;
                anchorForce.Capacity_Steel_V = 0;
                anchorForce.F_AseV = 0;
                anchorForce.F_FyaV = 0;
                anchorForce.F_FutaV = 0;
            }

            double PHI_Grout = Calculate_PHI_Grout(anchorForce);
            // The grout factor multiplies only the stored capacity, not Nominal_Steel_V. Example:
            // 3.2 × 0.8 = 2.56.
            anchorForce.Capacity_Steel_V = anchorForce.Capacity_Steel_V * PHI_Grout;
            anchorForce.DCR_Shear_Steel = anchorForce.Demand_Steel_V / anchorForce.Capacity_Steel_V;
            anchorForce.PHI_Grout = PHI_Grout;
            anchorForce.R_CSA_V_Steel = anchorForce.R_CSA;
            return anchorForce;
        }        

        /// <summary>
        /// Concrete shear breakout for the anchor group, evaluated separately for each of the four
        /// concrete edges flagged in Active_Edges. For each edge it finds the anchors loaded toward
        /// that edge, their nearest distance, the projected areas, the modification factors and the
        /// basic strength. It stores the edge with the highest demand/capacity ratio in a new
        /// Breakout on DCR_V_Breakout_1.
        /// </summary>
        private AnchorForce V_Breakout_Case1(AnchorForce anchorForce)
        {
            try
            {

                int i = 0;
                int j = 0;
                bool Is_Active_Edge = false;

                double Sign_V = 0d;

                int A_ID = 0;
                int C_ID = 0;
                int E_ID = 0;
                int Z_ID = 0;
                int Active_Edge_Counter = 0;

                // Index of the governing edge; -1 means no edge produced a ratio.
                int i_Capacity_Factor = -1;

                double Le = 0d;
                double PHI_V_General_9 = 0d;

                List<double> Active_Edge_Dist = new List<double>(4);
                List<double> Caone_Min_Prime = new List<double>(4);
                List<double> Avc = new List<double>(4);
                List<double> Avco = new List<double>(4);
                List<double> Vb_Strength_2 = new List<double>(4);
                List<double> Vb_Strength_1 = new List<double>(4);

                List<double> PSI_EC_V_List = new List<double>(4);
                List<double> PSI_ED_V_List = new List<double>(4);
                List<double> PSI_C_V_List = new List<double>(4);
                List<double> PSI_H_V_List = new List<double>(4);
                List<double> Vcbg_List = new List<double>(4);
                List<double> DCR_V_Breakout_1 = new List<double>(4);
                List<double> Phi_Vcbg = new List<double>();
                List<int> Capacity_Factor_List = new List<int>();
                // Each per-edge list is pre-filled with four entries so it can be indexed by E_ID.
                // The capacity factor defaults to 1 and is raised to 2 only for edges with no
                // shear toward them.
                for (int i1 = 0; i1 < 4; i1++)
                {
                    Active_Edge_Dist.Add(0d);
                    Caone_Min_Prime.Add(0d);
                    Avc.Add(0d);
                    Avco.Add(0d);
                    Vb_Strength_2.Add(0d);
                    Vb_Strength_1.Add(0d);

                    PSI_EC_V_List.Add(0d);
                    PSI_ED_V_List.Add(0d);
                    PSI_C_V_List.Add(0d);
                    PSI_H_V_List.Add(0d);
                    Vcbg_List.Add(0d);
                    DCR_V_Breakout_1.Add(0d);
                    Phi_Vcbg.Add(0d);

                    Capacity_Factor_List.Add(1);
                }

                double Temp_DCR = 0d;

                List<double> Caone = new List<double>(2);

                Caone.Add(0d);
                Caone.Add(0d);

                // These arrays are indexed [anchor, edge]; cells for edges that are skipped stay 0
                // or false.
                double[,] Diff_Value = new double[anchorForce.AnchorLocations.Count, 4];
                bool[,] m_Count = new bool[anchorForce.AnchorLocations.Count, 4];
                bool[,] m_Count2 = new bool[anchorForce.AnchorLocations.Count, 4];

                // Holds the anchor diameter chosen by group and family. It is used as the
                // alignment tolerance for anchor rows, in the 8 × d cap on Le, and in the basic
                // strength formula. It stays 0 for any other group id.
                double m_Value_Check = 0d;
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    m_Value_Check = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                    {
                        m_Value_Check = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                    }
                    else
                    {
                        m_Value_Check = anchorForce.SelectedAnchorSize.AnchorDiameter;
                    }
                }
                else if(anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    m_Value_Check = anchorForce.SelectedAnchorSize.AnchorDiameter;
                }

                // Every path through the loop body increments this once, so at the top of each
                // pass it equals E_ID + 1 and drives the A/C/Z selection.
                Active_Edge_Counter = 1;

                for (E_ID = 0; E_ID < 4; E_ID++)
                {
                    if (anchorForce.Active_Edges[E_ID] == false)
                    {
                        Active_Edge_Counter++;
                        continue;
                    }
                    // 999999 is a sentinel so the first qualifying anchor always sets the minimum.
                    Active_Edge_Dist[E_ID] = 999999d;
                    Is_Active_Edge = false;
                    // Gives -1 for edges 0 and 1 and +1 for edges 2 and 3. Example E_ID 2: floor(3
                    // / 3) + 1 = 2, and (-1)^2 = +1.
                    Sign_V = Math.Pow(-1, Math.Floor((E_ID + 1) / 3d) + 1);        //'Sign factor for load
                    // Tracing the counter: edges 0 and 2 get A_ID 2, C_ID 1 and Z_ID 4; edges 1
                    // and 3 get A_ID 1, C_ID 2 and Z_ID 3. So even edges measure along X and odd
                    // edges along Y.
                    A_ID = 1 + Active_Edge_Counter % 2;      //'A flips between 1 (V-X) and 2 (V-Y)
                    C_ID = 2 - Active_Edge_Counter % 2;      //'C flips between 2 (Y-Axis) (V-X) and 1 (X-Axis) (V-Y)
                    Z_ID = 3 + Active_Edge_Counter % 2;      //'Z flips between 3 (V-X) and 4 (V-Y)

                    for (i = 0; i < anchorForce.AnchorLocations.Count; i++)
                    {
                        double value_check = 0;
                        double point_check = 0;

                        if (C_ID == 1)
                        {
                            value_check = anchorForce.AnchorLocations[i].Vx;
                            point_check = anchorForce.AnchorLocations[i].PointX;
                        }
                        else if (C_ID == 2)
                        {
                            value_check = anchorForce.AnchorLocations[i].Vy;
                            point_check = anchorForce.AnchorLocations[i].PointY;
                        }
                        double B_ID = 0;

                        if (A_ID == 1)
                        {
                            B_ID = anchorForce.AnchorLocations[i].Vx;
                        }
                        else if (A_ID == 2)
                        {
                            B_ID = anchorForce.AnchorLocations[i].Vy;
                        }
                        // An anchor counts for this edge when its shear component along the
                        // measuring axis points toward the edge after applying Sign_V, or when its
                        // other shear component is nonzero. Only counted anchors get a distance to
                        // the edge.
                        if ((Sign_V * value_check > 0) || (B_ID != 0))
                        {
                            Is_Active_Edge = true;
                            Diff_Value[i, E_ID] = Math.Abs(anchorForce.Con_Edge_Array[E_ID] - point_check);

                            Active_Edge_Dist[E_ID] = Math.Min(Active_Edge_Dist[E_ID], Diff_Value[i, E_ID]);
                        }
                    }

                    // No counted anchor means no breakout toward this edge, so it is skipped with
                    // the counter advanced.
                    if (Is_Active_Edge == false)
                    {
                        Active_Edge_Counter++;
                        continue;
                    }

                    for (i = 0; i < anchorForce.AnchorLocations.Count; i++)
                    {

                        // Anchors within 0.125 of the nearest distance form the front row.
                        // Example: nearest 4.0 means an anchor at 4.1 is flagged and one at 4.2 is
                        // not.
                        if (Diff_Value[i, E_ID] <= Active_Edge_Dist[E_ID] + 0.125d)
                        {
                            m_Count[i, E_ID] = true;
                        }
                        else
                        {
                            m_Count[i, E_ID] = false;
                        }

                    }

                    // m_Count2 flags anchor j when another anchor lies within one diameter of it
                    // across the edge, and j sits strictly between the nearest distance and twice
                    // that distance. The inner test depends only on j, so repeated writes for
                    // different i agree.
                    for (i = 0; i < anchorForce.AnchorLocations.Count; i++)
                    {
                        for (j = 0; j < anchorForce.AnchorLocations.Count; j++)
                        {
                            // Odd edges compare X positions because distances to them are measured
                            // in Y; even edges compare Y positions.
                            if (E_ID == 1 || E_ID == 3)
                            {
                                if (i != j)
                                {
                                    if (Math.Abs(anchorForce.AnchorLocations[i].PointX - anchorForce.AnchorLocations[j].PointX) < m_Value_Check)
                                    {
                                        if (Diff_Value[j, E_ID] > Active_Edge_Dist[E_ID] && Diff_Value[j, E_ID] < (2 * Active_Edge_Dist[E_ID]))
                                        {
                                            m_Count2[j, E_ID] = true;
                                        }
                                        else
                                        {
                                            m_Count2[j, E_ID] = false;
                                        }
                                    }

                                }
                            }
                            else
                            {
                                if (i != j)
                                {
                                    if (Math.Abs(anchorForce.AnchorLocations[i].PointY - anchorForce.AnchorLocations[j].PointY) < m_Value_Check)
                                    {
                                        if (Diff_Value[j, E_ID] > Active_Edge_Dist[E_ID] && Diff_Value[j, E_ID] < (2 * Active_Edge_Dist[E_ID]))
                                        {
                                            m_Count2[j, E_ID] = true;
                                        }
                                        else
                                        {
                                            m_Count2[j, E_ID] = false;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // The adjusted edge distance is computed before Avc because the projected area
                    // and every later factor use it.
                    Caone_Min_Prime[E_ID] = Calc_Caone_Prime_Min(Sign_V, A_ID, C_ID, Diff_Value, Active_Edge_Dist[E_ID], E_ID, m_Count, anchorForce);
                    Avc[E_ID] = Calc_Avc(Sign_V, A_ID, C_ID, Z_ID, Caone_Min_Prime[E_ID], m_Count, E_ID, anchorForce);

                    // A zero projected area skips the edge entirely, leaving its ratio at 0.
                    if (Avc[E_ID] == 0d)
                    {
                        Active_Edge_Counter++;
                        continue;
                    }

                    // Avco = 4.5 × ca1'^2. Example: ca1' 4 gives 72, and with two anchors Avc is
                    // capped at 2 × 72 = 144.
                    Avco[E_ID] = 4.5 * Math.Pow(Caone_Min_Prime[E_ID], 2d);
                    Avc[E_ID] = Math.Min(Avc[E_ID], anchorForce.AnchorLocations.Count * Avco[E_ID]);


                    Caone[0] = 0;
                    Caone[1] = 0;
                    // Caone[0] sums only shear components pointing toward the edge, with the sign
                    // applied. Caone[1] sums the absolute perpendicular components of all anchors.
                    for (i = 0; i < anchorForce.AnchorLocations.Count; i++)
                    {
                        if (E_ID == 1 || E_ID == 3)
                        {
                            if (Sign_V * anchorForce.AnchorLocations[i].Vy > 0)
                            {
                                Caone[0] += anchorForce.AnchorLocations[i].Vy * Sign_V;
                            }
                            Caone[1] += Math.Abs(anchorForce.AnchorLocations[i].Vx);
                        }
                        else
                        {
                            if (Sign_V * anchorForce.AnchorLocations[i].Vx > 0)
                            {
                                Caone[0] += anchorForce.AnchorLocations[i].Vx * Sign_V;
                            }
                            Caone[1] += Math.Abs(anchorForce.AnchorLocations[i].Vy);
                        }

                    }
                    // If no shear points toward this edge, the capacity factor becomes 2, which
                    // doubles phi × Vcbg for this edge below.
                    if (Caone[0] <= 0)
                    {
                        Capacity_Factor_List[E_ID] = 2;
                    }

                    // The demand is the resultant of the two sums. Example: 3 toward the edge and
                    // 4 across gives 5.
                    Vb_Strength_1[E_ID] = Math.Sqrt(Math.Pow(Caone[0], 2) + Math.Pow(Caone[1], 2));   //'Combined X&Y-Shear.

                    //Basic Breakout Values.
                    double Lmbda = Calc_Lambda(anchorForce);
                    double Lmbda_A = Calc_Lambda_A(Lmbda, anchorForce, IsBond: false);	//'Lmbda_A with variable as Nna


                    double CeqK1 = 0d;
                    double CeqK2 = 0d;
                    // Design unit 1 uses the constants 7 and 9; any other unit uses 0.58 and 3.75.
                    if (anchorForce.CurrentDesignUnit == 1)
                    {
                        CeqK1 = 7d;
                        CeqK2 = 9d;
                    }
                    else
                    {
                        CeqK1 = 0.58d;
                        CeqK2 = 3.75d;
                    }
                    //'Basic Strength is Minimum of
                    //'Eqn. 17.7.2.1b with Le increment added
                    //'Eqn. 17.7.2.1a	

                    if (anchorForce.AnchorLengthEffective > 0)
                    {
                        // A positive AnchorLengthEffective is used as given; otherwise Le is
                        // min(A_Heff, 8 × d). Example: heff 6 and d 0.5 give min(6, 4) = 4.
                        Le = anchorForce.AnchorLengthEffective;
                    }
                    else
                    {
                        Le = Math.Min(anchorForce.A_Heff, 8d * m_Value_Check);
                    }
                    double CeqA = CeqK1 * Math.Pow(Le / m_Value_Check, 0.2d) * Math.Sqrt(m_Value_Check) * Lmbda_A * Math.Sqrt(anchorForce.B_Strength) * Math.Pow(Caone_Min_Prime[E_ID], 1.5d);
                    double CeqB = CeqK2 * Lmbda_A * Math.Sqrt(anchorForce.B_Strength) * Math.Pow(Caone_Min_Prime[E_ID], 1.5d);

                    // The smaller of the two strength expressions is kept; both scale with
                    // ca1'^1.5 and the square root of B_Strength.
                    double Basic_Strength = Math.Min(CeqA, CeqB);

                    // The unit check here reads Globals.Default rather than anchorForce, then
                    // divides by 1000 in the same way as Pull_Factor.
                    if (Globals.Default.CurrentDesignUnit == 2)
                    {
                        Vb_Strength_2[E_ID] = Basic_Strength / 1000;
                    }
                    else
                    {
                        Vb_Strength_2[E_ID] = Basic_Strength;
                    }

                    PSI_EC_V_List[E_ID] = Calc_PSI_EC_V(E_ID, Sign_V, C_ID, Caone_Min_Prime[E_ID], anchorForce);
                    PSI_ED_V_List[E_ID] = Calc_PSI_ED_V(E_ID, Sign_V, A_ID, C_ID, Caone_Min_Prime[E_ID], anchorForce);
                    PSI_C_V_List[E_ID] = Calc_PSI_C_V(anchorForce);
                    PSI_H_V_List[E_ID] = Calc_PSI_H_V(Caone_Min_Prime[E_ID], anchorForce);

                    // Vcbg = (Avc / Avco) × eccentricity × edge × cracking × thickness factors ×
                    // basic strength.
                    Vcbg_List[E_ID] = Avc[E_ID] / Avco[E_ID]
                        * PSI_EC_V_List[E_ID] * PSI_ED_V_List[E_ID]
                        * PSI_C_V_List[E_ID] * PSI_H_V_List[E_ID]
                        * Vb_Strength_2[E_ID];

                    int iAnchorCategory = GetAnchorCategory(anchorForce);
                    PHI_V_General_9 = Calc_PHI_General(iAnchorCategory, "V", anchorForce);

                    Phi_Vcbg[E_ID] = PHI_V_General_9 * Vcbg_List[E_ID] * Capacity_Factor_List[E_ID];

                    // Ratio = resultant demand / (phi × Vcbg × capacity factor) for this edge.
                    DCR_V_Breakout_1[E_ID] = Vb_Strength_1[E_ID] / Phi_Vcbg[E_ID];
                    Temp_DCR = Math.Max(DCR_V_Breakout_1[E_ID], Temp_DCR);
                    // Because the test uses equality after Max, a later edge with an equal ratio
                    // replaces an earlier one. Since Temp_DCR starts at 0, the first edge with a
                    // non-negative ratio is always recorded.
                    if (Temp_DCR == DCR_V_Breakout_1[E_ID])
                    {
                        i_Capacity_Factor = E_ID;
                    }
                    Active_Edge_Counter++;
                }

                // If every edge was skipped, an empty Breakout replaces any earlier result and
                // R_CSA_V_Breakout is left untouched.
                if (i_Capacity_Factor < 0)
                {
                    anchorForce.DCR_V_Breakout_1 = new Breakout();
                    return anchorForce;
                }

                anchorForce.DCR_V_Breakout_1 = new Breakout();
                anchorForce.DCR_V_Breakout_1.Vcbg = Vcbg_List[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.Avco = Avco[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.Avc = Avc[i_Capacity_Factor];
                // The Vb_Strength_1 field receives the basic strength from the Vb_Strength_2 list,
                // while Vu below receives the resultant demand.
                anchorForce.DCR_V_Breakout_1.Vb_Strength_1 = Vb_Strength_2[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.Caone_Min_Prime = Caone_Min_Prime[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.Caone_Min = Active_Edge_Dist[i_Capacity_Factor];
                // Le and PHI_V_General_9 do not change between edges, so the values from the last
                // pass match the governing edge.
                anchorForce.DCR_V_Breakout_1.A_Length_B = Le;
                anchorForce.DCR_V_Breakout_1.PSI_EC_V = PSI_EC_V_List[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.PSI_ED_V = PSI_ED_V_List[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.PSI_C_V = PSI_C_V_List[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.PSI_H_V = PSI_H_V_List[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.PHI_V_Breakout = PHI_V_General_9;
                anchorForce.DCR_V_Breakout_1.PHI_Vcbg = Phi_Vcbg[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.Vu = Vb_Strength_1[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.Critical_Edge = i_Capacity_Factor;
                anchorForce.DCR_V_Breakout_1.DCR_V_Breakout = DCR_V_Breakout_1[i_Capacity_Factor];
                anchorForce.DCR_V_Breakout_1.Capacity_Factor = Capacity_Factor_List[i_Capacity_Factor];
                anchorForce.R_CSA_V_Breakout = anchorForce.R_CSA;
            }
            catch (Exception Err)
            {
                // The error is logged and rethrown, so the caller still sees the failure.
                Log.WriteLog("Error Occoured in V_Breakout_Case1", LogType.ERROR, Err);
                throw;
            }
            return anchorForce;
        }

        /// <summary>
        /// Side-edge factor. For anchors counted by the same rule as the breakout loop, it takes
        /// the smallest distance to the two perpendicular edges: X edges for edges 1 and 3, Y edges
        /// otherwise. When that distance c is below 1.5 × Caone it returns 0.7 + 0.3 × c / (1.5 ×
        /// Caone). Example: c 3 and Caone 4 give 0.7 + 0.3 × 3 / 6 = 0.85.
        /// </summary>
        private double Calc_PSI_ED_V(int E_ID, double Sign_V, int Col_IDA, int Col_IDB, double Caone, AnchorForce anchorForce)
        {
            double Ret_Val = 0d;
            int i = 0;

            double[,] Check_Val = new double[anchorForce.AnchorLocations.Count, 2];
            // If no anchor qualifies, the 999999 sentinel remains and the factor resolves to 1 for
            // any ordinary Caone.
            Ret_Val = 999999;

            for (i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                double value_check_2 = 0;
                double value_check_1 = 0;
                if (Col_IDB == 1)
                {
                    value_check_2 = anchorForce.AnchorLocations[i].Vx;
                }
                else if (Col_IDB == 2)
                {
                    value_check_2 = anchorForce.AnchorLocations[i].Vy;
                }

                if (Col_IDA == 1)
                {
                    value_check_1 = anchorForce.AnchorLocations[i].Vx;
                }
                else if (Col_IDA == 2)
                {
                    value_check_1 = anchorForce.AnchorLocations[i].Vy;
                }

                if (E_ID == 1 || E_ID == 3)
                {
                    if (Sign_V * value_check_2 > 0 || value_check_1 != 0)
                    {
                        Check_Val[i, 0] = (anchorForce.AnchorLocations[i].PointX - anchorForce.Con_Edge_XM);
                        Check_Val[i, 1] = anchorForce.Con_Edge_XP - (anchorForce.AnchorLocations[i].PointX);
                        Ret_Val = Math.Min(Math.Min(Check_Val[i, 0], Check_Val[i, 1]), Ret_Val);
                    }
                }
                else
                {
                    if (Sign_V * value_check_2 > 0 || value_check_1 != 0)
                    {
                        Check_Val[i, 0] = anchorForce.AnchorLocations[i].PointY - anchorForce.Con_Edge_YM;
                        Check_Val[i, 1] = anchorForce.Con_Edge_YP - anchorForce.AnchorLocations[i].PointY;
                        Ret_Val = Math.Min(Math.Min(Check_Val[i, 0], Check_Val[i, 1]), Ret_Val);
                    }
                }
            }

            if (Ret_Val < 1.5 * Caone)
            {
                return 0.7d + 0.3d * Ret_Val / (1.5 * Caone);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// State "1" picks the factor from R_Edge: 1 gives 1, 2 gives 1.2 and any other value gives
        /// 1.4. Every other state returns 1.4.
        /// </summary>
        private double Calc_PSI_C_V(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedState.Value == "1") //Crack
            {
                if (anchorForce.R_Edge.Value == 1)
                {
                    return 1;
                }
                else if (anchorForce.R_Edge.Value == 2)
                {
                    return 1.2;
                }
                else
                {
                    return 1.4;
                }
            }
            else
            {
                return 1.4;
            }
        }

        /// <summary>
        /// Thickness factor. When BaseMaterialThickness is below 1.5 × edge distance it returns
        /// sqrt(1.5 × edge / thickness), floored at 1. Example: edge 4 and thickness 4 give sqrt(6
        /// / 4) ≈ 1.22.
        /// </summary>
        private double Calc_PSI_H_V(double Edge_Distance, AnchorForce anchorForce)
        {
            if (anchorForce.BaseMaterialThickness < 1.5 * Edge_Distance)
            {
                return Math.Max(Math.Sqrt((1.5 * Edge_Distance) / (anchorForce.BaseMaterialThickness)), 1.0);
            }
            else
            {
                return 1.0;
            }
        }

        /// <summary>
        /// Maps R_SpacingV 2 to 0.75 and 1 to 0.70; any other value throws ArgumentException
        /// instead of returning a default.
        /// </summary>
        private double Calc_PHI_V_General_9(AnchorForce anchorForce)
        {
            if (anchorForce.R_SpacingV.Value == 2)
            {
                return 0.75d;
            }
            else if (anchorForce.R_SpacingV.Value == 1)
            {
                return 0.70d;
            }
            else
            {
                throw new ArgumentException("Invalid Operation In Calc_PHI_V_General_9()");
            }
        }

    }
}
