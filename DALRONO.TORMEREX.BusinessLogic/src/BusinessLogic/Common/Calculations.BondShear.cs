/*
 * Computes anchor design checks on one AnchorForce: adhesive bond tension, the bond values reused
 * for pryout, lever-arm steel shear for standoff anchors, concrete shear breakout toward each of
 * four edges, the nominal diameter used by the breakout formulas, temperature-banded bond stress,
 * the Cac distance and a concrete-strength scaling factor. Each method reads inputs and selected
 * product data from the AnchorForce, combines the results of the Calc_ helpers, and writes both
 * the intermediate terms and the final ratios back onto that same object, so later steps and
 * reports read them from there. Some calls depend on order. Calc_Tau_Final sets Tau_Uncr and
 * Tau_Limit, which Calc_Cac reads. Calc_Cac stores the adhesive Cac that both bond methods read
 * back as cac. Calc_Length_Effective sets the AnchorLengthEffective that V_Breakout_Case2 prefers
 * for its embedment term.
 */
namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using BusinessObjects;
    using global::BusinessObjects.Messages.ErrorMessage;
    using BusinessObjects.CBP;
    using DataAccess;
    using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;


    using Logging;
    using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
    using MoreLinq;
    using Shared;

    using UnitsNet;
    using UnitsNet.Units;


    /// <summary>
    /// To expose methods to calculate CBP Calcs, Summary and Detail designs
    /// </summary>
    public partial class Calculations
    {
        /// <summary>
        /// A.4.4.5 Bond Strength
        /// </summary>
        /// <param name="anchorForce"></param>
        /// <returns></returns>
        private AnchorForce DCR_Tension_Bond(AnchorForce anchorForce)
        {
            // Any exception is written to the log and then rethrown, so the caller still sees the
            // failure and no partial result is returned.
            try
            {
                // Dereferences SelectedInsertSize and its adhesive property block, so this method
                // applies only to adhesive inserts. The value read is the one Calc_Cac stores in
                // that block, which means Calc_Cac must run first for the computed Cac to be used
                // here.
                var cac = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Cac;
                var cNa                   = 0.0;
                var anao                  = 0.0;
                var ana                   = 0.0;
                var psi_ec_na             = 0.0;
                var psi_ed_na             = 0.0;
                var psi_g_na              = 0.0;
                var psi_cp_na             = 0.0;
                var nba                   = 0.0;
                var nag                   = 0.0;
                var nagP                  = 0.0;
                var phi_bond              = 0.0;
                var phi_seismic           = 0.0;
                var tensionCapacity       = 0.0;
                var tensionDemand         = 0.0;
                var dcr_N_Bond            = 0.0;
                var tensionDemandSustained   = 0.0;
                var tensionCapacitySustained = 0.0;
                var dcr_n_bond_sustained     = 0.0;

                //Step 4: Determine the best available bond strength, τ K , for the anchor at the effective embedment depth. For Hilti
                //adhesive anchor systems, adjust the characteristic bond strength, τuncr(or τ k ,uncr , as used in ACI 318-14),
                //according to ETA section 4.2.1 Table 4.

                cNa = this.Calc_C_NA(anchorForce);
                // C_Na is put on anchorForce before the area and factor helpers below are called,
                // because they receive the whole object. It is assigned again with the rest of the
                // results further down.
                anchorForce.C_Na = cNa;
                anao = this.Calc_Anao(anchorForce);
                // The third argument is false here, while the pryout variant below passes true for
                // the same area call. That flag is the only difference between the two area
                // computations.
                ana = this.Area_Anc(anchorForce, cNa, false);
                // The adjusted lambda feeds both Nba and, through Lambda_AB, the stored results.
                // The same call, with the same true flag, appears in the pryout variant.
                var lambda = Calc_Lambda_A(anchorForce.Lambda, anchorForce, true);
                nba = this.Calc_Nba(anchorForce, lambda);
                psi_ec_na = this.Calc_PSI_EC_N(anchorForce, cNa, false, true);
                psi_ed_na = this.Calc_PSI_ED_NA(anchorForce.Camin, cNa, anchorForce);
                psi_g_na = this.Calc_PSI_G_NA(anchorForce);
                psi_cp_na = this.Calc_PSI_CP_NA(cNa, cac, anchorForce.Camin, anchorForce);
                // Nag combines the projected area pair (ana, anao), the four modification factors
                // and the basic bond strength nba into the group bond strength.
                nag = this.Calc_Nag(ana, anao, psi_ec_na, psi_ed_na, psi_cp_na, psi_g_na, nba, anchorForce);

                phi_bond = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Phi;
                phi_seismic = this.Calc_PHI_Seismic(anchorForce);
                // The design capacity is the product of the two strength factors and Nag. For
                // example, phi_bond 0.65, phi_seismic 0.75 and nag 10000 give 0.65 × 0.75 × 10000
                // = 4875.
                tensionCapacity = phi_bond * phi_seismic * nag;
                tensionDemand = anchorForce.N_uag;
                // This is a plain double division, so a capacity of 0 gives Infinity or NaN rather
                // than an exception. The demand is the N_uag value already on anchorForce.
                dcr_N_Bond = tensionDemand / tensionCapacity;

                //Step 5: Determine the pullout strength in tension, Np, according to ETA-XXXX/XXXX, using the value τ K / τ k ,uncr
                //from Step 4 for τuncr.
                //for Demand Sustained enter N-Maximum*Load Duration 0.55*Nba * phi
                if (anchorForce.L_Sustained > 0)
                {
                    // The sustained demand scales Demand_Steel_N by the sustained-load fraction.
                    // Its capacity uses 0.55 × nba, not nag. Example: demand 2000 and L_Sustained
                    // 0.5 give 1000; nba 3000, phi_bond 0.65 and phi_seismic 1 give 0.55 × 3000 ×
                    // 0.65 = 1072.5, so the ratio is about 0.93 and no error is added.
                    tensionDemandSustained = anchorForce.Demand_Steel_N * anchorForce.L_Sustained;
                    tensionCapacitySustained = 0.55 * nba * phi_bond * phi_seismic;
                    dcr_n_bond_sustained = tensionDemandSustained / tensionCapacitySustained;
                    if (dcr_n_bond_sustained > 1)
                    {
                        new RandomErrorMessage("SustainedLoadErrorMessageForCBP",
                            LocalizedText.SustainedLoadErrorMessageForCBP);

                        // The localized text goes into anchorForce.Errors and the calculation
                        // carries on. The ratio above 1 is still stored in DCR_N_Bond_Sustained
                        // below.
                        anchorForce.Errors.Add(LocalizedText.SustainedLoadErrorMessageForCBP);
                    }
                }
                else
                {
                    // With no sustained fraction (zero or negative L_Sustained), all three
                    // sustained values are stored as 0, not left over from an earlier run.
                    tensionDemandSustained = 0;
                    tensionCapacitySustained = 0;
                    dcr_n_bond_sustained = 0;
                }



                // Every intermediate term is written back so that reports can show the full
                // derivation. C_Na was already set earlier and is set again to the same value.
                anchorForce.Nag   = nag;
                anchorForce.NagP  = nagP;
                anchorForce.C_Na  = cNa;
                anchorForce.Anao  = anao;
                anchorForce.Ana   = ana;
                anchorForce.Nba   = nba;
                anchorForce.PSI_EC_NA  = psi_ec_na;
                anchorForce.PSI_ED_NA  = psi_ed_na;
                anchorForce.PSI_CP_NA  = psi_cp_na;
                anchorForce.PSI_G_NA   = psi_g_na;
                anchorForce.PHI_Bond      = phi_bond;
                anchorForce.Phi_Seismic = phi_seismic;
                anchorForce.Tension_Capacity            = tensionCapacity;
                anchorForce.Tension_Demand              = tensionDemand;
                anchorForce.DCR_N_Bond                  = dcr_N_Bond;
                anchorForce.Tension_Demand_Sustained   = tensionDemandSustained;
                anchorForce.Tension_Capacity_Sustained = tensionCapacitySustained;
                anchorForce.DCR_N_Bond_Sustained = dcr_n_bond_sustained;
                // The CSA resistance factor for bond is fixed at 1.0 on this path.
                anchorForce.R_CSA_N_Bond = 1.0;
                anchorForce.Lambda_AB = lambda;
                return anchorForce;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occored in DCR_Tension_Bond(): ", LogType.Error, ex);
                throw ex;
            }
        }

        /// <summary>
        /// A.4.4.8.2.1 Condition B Anchor Capacity
        /// </summary>
        /// <param name="anchorForce">
        /// AnchorForce
        /// </param>
        /// <returns>
        /// A.4.4.8.2.1 Condition B Anchor Capacity
        /// </returns>
        private AnchorForce DCR_Shear_Steel_Lever(AnchorForce anchorForce)
        {
            // These locals track the per-anchor lever-arm results. criticalLocation ends up as the
            // index of the anchor with the largest demand-to-characteristic ratio.
            int criticalLocation          = 0;
            double w_elastic              = 0.0;
            double lengthArm              = 0.0;
            List<double> m_0rks = new List<double>();
            double vRks            = 0.0;
            double Shear_Demand           = 0.0;
            double Shear_Capacity         = 0.0;
            List<double> M_RKS;
            List<double> v_rks  = new List<double>();
            double max                    = 0.0;
            // The three lists are filled with one zero per anchor location so that the loop
            // further down can assign by index. An empty AnchorLocations leaves them empty.
            for (int index = 0; index < anchorForce.AnchorLocations.Count; index++)
            {
                m_0rks.Add(0);
            }

            M_RKS = new List<double>();
            for (int index = 0; index < anchorForce.AnchorLocations.Count; index++)
            {
                M_RKS.Add(0);
            }
            v_rks = new List<double>();
            for (int index = 0; index < anchorForce.AnchorLocations.Count; index++)
            {
                v_rks.Add(0);
            }

            // Anchors without standoff return unchanged, and none of the lever-arm fields are
            // written.
            if (!anchorForce.IsStandOff)
            {
                return anchorForce;

            }
            if(anchorForce.SelectedAnchorSize !=null)
            { 
                // Standoff type 2 is skipped when the standoff is at most half the anchor diameter
                // and the grout strength reaches both the configured minimum and B_Strength. For
                // example, with a 0.75 diameter a standoff of 0.375 or less can qualify.
                if (anchorForce.SelectedStandoffType.Value == 2 && anchorForce.StandoffDistance <= 0.5 * anchorForce.SelectedAnchorSize.AnchorDiameter && anchorForce.GroutStrength >= Constants.GroutStrengthValue() && anchorForce.GroutStrength >= anchorForce.B_Strength)
                {
                    return anchorForce;
                }
            }
            else if (anchorForce.SelectedAnchorSize == null)
            {
                // When no anchor size is selected, the same grout test uses the cast-in-place bolt
                // nominal diameter. This requires SelectedInsertSize and its cast-in-place block
                // to be non-null.
                if (anchorForce.SelectedStandoffType.Value == 2 && anchorForce.StandoffDistance <= 0.5 * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter && anchorForce.GroutStrength >= Constants.GroutStrengthValue() && anchorForce.GroutStrength >= anchorForce.B_Strength)
                {
                    return anchorForce;
                }
            }
            // Only anchors whose selected product is marked as bending get the lever-arm check.
            // All others return before any field is set.
            if (!anchorForce.SelectedAnchor.IsBending)
            {
            return anchorForce;
            }

            

            var phiSteel        = anchorForce.PHI_Steel_V;
            w_elastic       = this.Calc_W_Elastic(anchorForce);
            lengthArm       = this.Calc_Length_Arm(anchorForce);
            criticalLocation       = 0;

            for (int index = 0; index < anchorForce.AnchorLocations.Count; index++)
            {
                // The characteristic moment is 1.2 × W_Elastic × F_FutaV. It does not depend on
                // the anchor, so every index gets the same value.
                m_0rks[index] = 1.2 * w_elastic * anchorForce.F_FutaV;
                if (anchorForce.Capacity_Steel_N == 0)
                {
                    M_RKS[index] = m_0rks[index];
                }
                else
                {
                    // The moment is reduced by the share of steel tension used at this anchor. For
                    // example, Tensions_N 2000 against Capacity_Steel_N 8000 gives a factor of 1 −
                    // 0.25 = 0.75. A tension above capacity makes the moment negative. The
                    // zero-capacity branch above avoids dividing by zero.
                    M_RKS[index] = m_0rks[index] * (1 - (anchorForce.AnchorLocations[index].Tensions_N / anchorForce.Capacity_Steel_N));
                }

                // The characteristic shear is DegofRestraint × M_RKS divided by the lever arm. A
                // lengthArm of 0 gives an infinite or NaN value here.
                v_rks[index] = anchorForce.DegofRestraint * M_RKS[index] / lengthArm;
                vRks = anchorForce.AnchorLocations[index].V / v_rks[index];
                // The running maximum picks the critical anchor. An infinite ratio, which comes
                // from a zero v_rks, resets the maximum to 0. When two ratios are equal, the later
                // index wins.
                max = System.Math.Max(max, vRks);
                if (double.IsInfinity(max))
                {
                    max = 0;
                }
                if (max == vRks)
                {
                    criticalLocation = index;
                }
            }
            // Demand and capacity are taken only at the critical anchor. The design capacity
            // applies PHI_Steel_V to its characteristic shear.
            Shear_Demand = anchorForce.AnchorLocations[criticalLocation].V;
            Shear_Capacity = v_rks[criticalLocation]*phiSteel;
            var dcr_v_steel_lever =  Shear_Demand/ Shear_Capacity;
            // An infinite ratio, which comes from a zero capacity, is stored as 0.
            if (double.IsInfinity(dcr_v_steel_lever))
            {
                dcr_v_steel_lever = 0;
            }
            anchorForce.W_Elastic         = w_elastic;
            anchorForce.BP_Restraint = anchorForce.DegofRestraint;
            anchorForce.Length_Arm        = lengthArm;
            anchorForce.M_0RKS            = m_0rks[criticalLocation];
            anchorForce.M_RKS             = M_RKS[criticalLocation];
            anchorForce.V_RKS             = v_rks[criticalLocation];
            anchorForce.PHI_V_Steel_Lever = phiSteel;

            anchorForce.Demand_Lever       = Shear_Demand;
            anchorForce.Capacity_Lever     = Shear_Capacity;
            anchorForce.DCR_V_Steel_Lever = dcr_v_steel_lever;
            // The CSA lever factor is set to the same steel shear phi used above.
            anchorForce.R_CSA_V_Lever = phiSteel;
            return anchorForce;
        }

        /// <summary>
        /// Caps the effective length by the nominal diameter. For diameters up to 24 it is
        /// min(SelectedHnom, 12d), for example d 20 with Hnom 300 gives 240. For larger diameters
        /// it is min(SelectedHnom, max(8d, 300)), for example d 30 gives max(240, 300) = 300 before
        /// the Hnom cap. The result is stored on anchorForce and also returned.
        /// </summary>
        private double Calc_Length_Effective(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter <= 24)
            {
                anchorForce.AnchorLengthEffective = Math.Min(anchorForce.SelectedHnom, 12 * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter);
            }
            else
            {
                anchorForce.AnchorLengthEffective = Math.Min(anchorForce.SelectedHnom, Math.Max(8 * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter, 300));

            }

            return anchorForce.AnchorLengthEffective;
        }

        /// <summary>
        /// Evaluates concrete shear breakout toward each of the four edges in Active_Edges and
        /// keeps the edge with the largest demand-to-capacity ratio. The per-edge lists have four
        /// slots, filled with zeros so that skipped edges read as 0.
        /// </summary>
        private AnchorForce V_Breakout_Case2(AnchorForce anchorForce)
        {
            int i                              = 0;
            List<double> s_case2                = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                s_case2.Add(0);
            }

            bool anyAnchorLoaded                = false;
            int First_Left_True_N              = 0;
            int First_Left_True_V              = 0;
            int First_Left_True_Other          = 0;
            double A_Heff                       = 0.0;
            double Phi                          = 0.0;
            double Max_Ratio                    = 0.0;
            int CE                             = -1;
            List<double> Caone_Max_Prime        = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                Caone_Max_Prime.Add(0);
            }

            List<double> Avco                   = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                Avco.Add(0);
            }

            List<double> Avc_V                  = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                Avc_V.Add(0);
            }

            List<double> Vu                     = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                Vu.Add(0);
            }

            List<double> Vb                     = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                Vb.Add(0);
            }

            List<double> PSI_EC_V               = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                PSI_EC_V.Add(0);
            }

            List<double> PSI_ED_V               = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                PSI_ED_V.Add(0);
            }

            List<double> PSI_C_V                = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                PSI_C_V.Add(0);
            }

            List<double> PSI_H_V                = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                PSI_H_V.Add(0);
            }

            List<double> Vcbg                   = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                Vcbg.Add(0);
            }

            List<double> PHI_Vcbg               = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                PHI_Vcbg.Add(0);
            }

            List<double> DCR_V_Case2            = new List<double>(4);
            for (int s_index = 0; s_index < 4; s_index++)
            {
                DCR_V_Case2.Add(0);
            }

            // These arrays are indexed by [anchor, edge]. Distances stay 0 for anchors that carry
            // no shear relevant to an edge.
            double[,] Distances_Left_and_Top    = new double[anchorForce.AnchorLocations.Count, 4];
            bool[,] to_be_considered_left      = new bool[anchorForce.AnchorLocations.Count, 4];
            // Holds the value returned by GetAnchorDiameter, which is used below as the diameter
            // term in the embedment cap and both Vb formulas.
            double DegOfRestraint               = GetAnchorDiameter(anchorForce);

            // Every path through the edge loop increments this exactly once, so it equals i + 1 at
            // the top of each pass. Its parity then decides which axis each edge uses.
            int DegOfRestraintValue             = 1;

            for (i = 0; i < 4; i++)
            {
                if (!anchorForce.Active_Edges[i])
                {
                    DegOfRestraintValue++;
                    continue;
                }
                s_case2[i]                          = double.MaxValue;
                anyAnchorLoaded                   = false;
                // Sign is −1 for edges 0 and 1 and +1 for edges 2 and 3, because floor((i+1)/3) is
                // 0, 0, 1, 1.
                var Sign                          = System.Math.Pow(-1, System.Math.Floor((i + 1) / 3.0) + 1.0);
                // With the parity of i + 1, edges 0 and 2 take the shear toward the edge from Vx
                // and PointX and use Vy as the parallel component. Edges 1 and 3 take Vy and
                // PointY and use Vx.
                First_Left_True_N                 = 1 + (DegOfRestraintValue % 2);
                First_Left_True_V                 = 2 - (DegOfRestraintValue % 2);
                First_Left_True_Other             = 3 + (DegOfRestraintValue % 2);
                for (var a = 0; a < anchorForce.AnchorLocations.Count; a++)
                {
                    double Left_V_SidesValue        = 0;
                    double Top_V_SidesValue         = 0;
                    if (First_Left_True_V == 1)
                    {
                        Left_V_SidesValue = anchorForce.AnchorLocations[a].Vx;
                        Top_V_SidesValue  = anchorForce.AnchorLocations[a].PointX;
                    }
                    else if (First_Left_True_V == 2)
                    {
                        Left_V_SidesValue = anchorForce.AnchorLocations[a].Vy;
                        Top_V_SidesValue  = anchorForce.AnchorLocations[a].PointY;
                    }

                    double Left_N_SidesValue = 0;
                    if (First_Left_True_N == 1)
                    {
                        Left_N_SidesValue = anchorForce.AnchorLocations[a].Vx;
                    }
                    else if (First_Left_True_N == 2)
                    {
                        Left_N_SidesValue = anchorForce.AnchorLocations[a].Vy;
                    }
                    // An anchor counts for this edge if its shear points toward the edge (Sign
                    // times the component is positive) or if it has any shear along the edge. Its
                    // distance is measured from Con_Edge_Array[i] along the chosen axis.
                    if (Sign * Left_V_SidesValue > 0 || Left_N_SidesValue != 0)
                    {
                        Distances_Left_and_Top[a, i]     = System.Math.Abs(anchorForce.Con_Edge_Array[i] - Top_V_SidesValue);
                        // s_case2 keeps the smallest distance of the loaded anchors. Only anchors
                        // at that distance are then selected below.
                        s_case2[i]                        = System.Math.Min(s_case2[i], Distances_Left_and_Top[a, i]);
                        anyAnchorLoaded                   = true;
                    }
                }

                // An edge with no loaded anchor is skipped, and its list entries stay 0.
                if (!anyAnchorLoaded)
                {
                    DegOfRestraintValue++;
                    continue;
                }

                for (var a = 0; a < anchorForce.AnchorLocations.Count; a++)
                {
                    // Anchors are selected when their distance equals the minimum. Unloaded
                    // anchors keep a distance of 0, so they are selected only when that minimum is
                    // itself 0.
                    if (Distances_Left_and_Top[a, i] == s_case2[i])
                    {
                        to_be_considered_left[a, i] = true;
                    }
                    else
                    {
                        to_be_considered_left[a, i] = false;
                    }
                }

                Caone_Max_Prime[i] = this.Calc_Caone_Prime_Max(anchorForce, Sign, First_Left_True_N, First_Left_True_V, Distances_Left_and_Top, s_case2, i, to_be_considered_left);
                Avc_V[i] = this.Calc_Avc(Sign, First_Left_True_N, First_Left_True_V, First_Left_True_Other, Caone_Max_Prime[i], to_be_considered_left, i, anchorForce);

                // The full single-anchor area is 4.5c'². Avc is capped at the anchor count times
                // that. For example, c' 10 gives 450, and with three anchors the cap is 1350.
                Avco[i] = 4.5 * System.Math.Pow(Caone_Max_Prime[i], 2.0);
                Avc_V[i] = System.Math.Min(Avc_V[i], anchorForce.AnchorLocations.Count * Avco[i]);
                Vu[i] = 0;



                double sum_vx_breakout = 0, sum_vy_breakout = 0;
                // The absolute Vx and Vy are summed over all anchors, not only the selected ones.
                // Vu is the magnitude of the two sums, for example sums of 3 and 4 give Vu 5.
                for (var a = 0; a < anchorForce.AnchorLocations.Count; a++)
                {
                    if (i == 2 || i == 4)
                    {
                        sum_vx_breakout += System.Math.Abs(anchorForce.AnchorLocations[a].Vy);
                        sum_vy_breakout += System.Math.Abs(anchorForce.AnchorLocations[a].Vx);
                    }
                    else
                    {
                        sum_vx_breakout += System.Math.Abs(anchorForce.AnchorLocations[a].Vx);
                        sum_vy_breakout += System.Math.Abs(anchorForce.AnchorLocations[a].Vy);
                    }
                }

                Vu[i] = System.Math.Sqrt(System.Math.Pow(sum_vx_breakout, 2.0) + System.Math.Pow(sum_vy_breakout, 2.0));


                var lambda  = Calc_Lambda(anchorForce);
                var lambdaA = Calc_Lambda_A(lambda, anchorForce, false);


                double constantUSCustomary=0,constantMetric=0, constantTimes;

                // The three constants switch with the design unit on anchorForce. They feed the
                // two basic-strength formulas and the capped formula below.
                if (anchorForce.CurrentDesignUnit == Unit.English)
                {
                    constantUSCustomary = 8.0;
                    constantTimes = 7.0;
                    constantMetric = 9.0;
                }
                else
                {
                    constantUSCustomary = 0.66;
                    constantTimes = 0.6;
                    constantMetric = 3.7;
                }

                // A positive AnchorLengthEffective, as set by Calc_Length_Effective, takes
                // priority. Otherwise the embedment is A_Heff capped at 8 times the diameter term,
                // for example min(8, 8 × 0.75) = 6. This value does not depend on the edge.
                if (anchorForce.AnchorLengthEffective > 0)
                {
                    A_Heff = anchorForce.AnchorLengthEffective;
                }
                else
                {
                    A_Heff = Math.Min(anchorForce.A_Heff, 8 * DegOfRestraint);
                }

                double vbBasic;
                // Welded studs use the first constant when the plate is thicker than the larger of
                // 0.375 and half the diameter term. All other anchors use the second constant.
                // Both formulas are const × (heff/d)^0.2 × √d × λa × √B_Strength × c'^1.5.
                if (anchorForce.SelectedAnchor.AnchorFamilyName == "WELDED STUD" && anchorForce.BasePlateThickness > Math.Max(0.375, DegOfRestraint / 2.0))
                {
                        vbBasic = constantUSCustomary * (System.Math.Pow(A_Heff / DegOfRestraint, 0.2) * System.Math.Sqrt(DegOfRestraint) * lambdaA * System.Math.Sqrt(anchorForce.B_Strength) * System.Math.Pow(Caone_Max_Prime[i], 1.5));
                }
                else
                {
                        vbBasic = constantTimes * (System.Math.Pow(A_Heff / DegOfRestraint, 0.2) * System.Math.Sqrt(DegOfRestraint) * lambdaA * System.Math.Sqrt(anchorForce.B_Strength) * System.Math.Pow(Caone_Max_Prime[i], 1.5));
                }


                //Added new version of V_b

                var vbPrime = constantMetric * lambdaA * System.Math.Sqrt(anchorForce.B_Strength) * System.Math.Pow(Caone_Max_Prime[i], 1.5);
                // The basic breakout strength is the smaller of the embedment-dependent value and
                // the capped form, which has no embedment term.
                Vb[i] = System.Math.Min(vbBasic, vbPrime);

                PSI_EC_V[i] = this.Calc_PSI_EC_V(i, Sign, First_Left_True_V, Caone_Max_Prime[i], anchorForce);

                PSI_ED_V[i] = this.Calc_PSI_ED_V(i, Sign, First_Left_True_N, First_Left_True_V, Caone_Max_Prime[i], anchorForce);

                PSI_C_V[i] = this.Calc_PSI_C_V(anchorForce);

                PSI_H_V[i] = this.Calc_PSI_H_V(Caone_Max_Prime[i], anchorForce);

                // Vcbg scales Vb by the area ratio Avc/Avco and by the four modification factors
                // for this edge.
                Vcbg[i] = ((Avc_V[i] / Avco[i]) * PSI_EC_V[i] * PSI_ED_V[i] * PSI_C_V[i] * PSI_H_V[i] * Vb[i]);
                var category = GetAnchorCategory(anchorForce);
                // The phi factor is recomputed for each edge with the same inputs. The one stored
                // below comes from the last evaluated edge.
                Phi = this.Calc_PHI_General(category, "V", anchorForce);

                PHI_Vcbg[i] = Phi * Vcbg[i];

                DCR_V_Case2[i] = Vu[i] / PHI_Vcbg[i];
                // CE tracks the edge with the largest ratio. Because the comparison uses equality
                // after Math.Max, a later edge with an equal ratio replaces an earlier one.
                Max_Ratio = System.Math.Max(DCR_V_Case2[i], Max_Ratio);
                if (Max_Ratio == DCR_V_Case2[i])
                {
                    CE = i;
                }
                DegOfRestraintValue++;
            }

            // CE stays −1 when no edge reaches the ratio step, for example when all edges are
            // inactive or unloaded. An empty Breakout is then stored so that readers never see
            // null.
            if (CE < 0)
            {
                anchorForce.DCR_V_Breakout_2 = new Breakout();

                return anchorForce; //No Active Edges
            }

            // Only the critical edge's values are copied into the new Breakout. Critical_Edge
            // holds its index, 0 to 3.
            anchorForce.DCR_V_Breakout_2 = new Breakout();
            anchorForce.DCR_V_Breakout_2.Caone_Max_Prime   = Caone_Max_Prime[CE];
            anchorForce.DCR_V_Breakout_2.Avco              = Avco[CE];
            anchorForce.DCR_V_Breakout_2.Avc               = Avc_V[CE];
            anchorForce.DCR_V_Breakout_2.Vu                = Vu[CE];
            anchorForce.DCR_V_Breakout_2.Vb                = Vb[CE];
            anchorForce.DCR_V_Breakout_2.PSI_EC_V          = PSI_EC_V[CE];
            anchorForce.DCR_V_Breakout_2.PSI_ED_V          = PSI_ED_V[CE];
            anchorForce.DCR_V_Breakout_2.PSI_C_V           = PSI_C_V[CE];
            anchorForce.DCR_V_Breakout_2.PSI_H_V           = PSI_H_V[CE];
            anchorForce.DCR_V_Breakout_2.Vcbg              = Vcbg[CE];
            anchorForce.DCR_V_Breakout_2.PHI_V_Breakout    = Phi;
            anchorForce.DCR_V_Breakout_2.PHI_Vcbg          = PHI_Vcbg[CE];
            anchorForce.DCR_V_Breakout_2.DCR_V_Breakout    = DCR_V_Case2[CE];
            anchorForce.DCR_V_Breakout_2.Critical_Edge     = CE;
            anchorForce.DCR_V_Breakout_2.A_Length_B          = A_Heff;

            return anchorForce;
        }

        /// <summary>
        /// Returns the nominal diameter for the selected anchor group. Adhesive anchors use the
        /// adhesive insert value. Headed or J cast-in-place families use the cast-in-place bolt
        /// value when present. Other cast-in-place anchors use AnchorDiameter or 0. Mechanical
        /// anchors with ConnectionStyleID 2 prefer the mechanical nominal diameter. Any other case,
        /// including adhesive without insert data, returns 0.
        /// </summary>
        public double GetAnchorDiameter(AnchorForce anchorForce)//For Calculating Nominal Diameter to find the Heff and Breakouts
        {
            double nominalDiameterValue = 0;
            try
            { 
                // SelectedAnchor is dereferenced without a null test. An exception here is logged
                // by the catch below and rethrown.
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive && anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                {

                    nominalDiameterValue = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;

                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                    {
                        if (anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt != null)
                        {
                            nominalDiameterValue = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                        }
                    }
                    else
                    {
                        nominalDiameterValue = anchorForce.SelectedAnchorSize == null ? 0 : anchorForce.SelectedAnchorSize.AnchorDiameter;
                    }

                }
                else if (anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                    {
                        if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                        { 
                            nominalDiameterValue = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NominalDiameter;
                        }
                        else
                        {
                            nominalDiameterValue = anchorForce.SelectedAnchorSize.AnchorDiameter;
                        }
                    }
                    else
                    {
                        nominalDiameterValue = anchorForce.SelectedAnchorSize.AnchorDiameter;
                    }
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog(@"Error when calculating Anchor diameter in : GetAnchorDiameter() " + ex, LogType.Error);
                throw ex;
            }

            return nominalDiameterValue;
        }

        /// <summary>
        /// Repeats the bond strength chain of DCR_Tension_Bond but passes true to the area and
        /// eccentricity calls and stores the results in the Pryout_ fields and NagP. No capacity or
        /// ratio is computed here.
        /// </summary>
        private AnchorForce DCR_Tension_Bond_ToCalculate_Pryout(AnchorForce anchorForce, bool torsional = false)
        {
            try
            {
                var cac = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Cac;

                var cNa = this.Calc_C_NA(anchorForce);
                anchorForce.C_Na = cNa;
                var anao = this.Calc_Anao(anchorForce);

                var ana = 0.0;
                var psiEcNa = 0.0;
                // In the torsional case Ana is set equal to Anao and the eccentricity factor is 1,
                // so the area ratio in Nag becomes 1.
                if (!torsional)
                {
                    ana = this.Area_Anc(anchorForce, cNa, true);
                    psiEcNa = this.Calc_PSI_EC_N(anchorForce, cNa, true, true);
                }
                else
                {
                    ana = anao;
                    psiEcNa = 1;
                }
                
                var lambda = Calc_Lambda_A(anchorForce.Lambda, anchorForce, true);
                var nba = this.Calc_Nba(anchorForce, lambda);
                var psiEdNa = this.Calc_PSI_ED_NA(anchorForce.Camin, cNa, anchorForce);
                var psiGNa = this.Calc_PSI_G_NA(anchorForce);
                var psiCpNa = this.Calc_PSI_CP_NA(cNa, cac, anchorForce.Camin, anchorForce);
                var nag = this.Calc_Nag(ana, anao, psiEcNa, psiEdNa, psiCpNa, psiGNa, nba, anchorForce);

                anchorForce.NagP = nag;
                anchorForce.Pryout_NagP = nag;
                anchorForce.Pryout_C_Na = cNa;
                anchorForce.Pryout_Anao = anao;
                anchorForce.Pryout_Ana = ana;
                anchorForce.Pryout_Nba = nba;
                anchorForce.Pryout_PSI_EC_NA = psiEcNa;
                anchorForce.Pryout_PSI_ED_NA = psiEdNa;
                anchorForce.Pryout_PSI_CP_NA = psiCpNa;
                anchorForce.Pryout_PSI_G_NA = psiGNa;
                anchorForce.Lambda_AB = lambda;
                return anchorForce;
            }

            catch (Exception ex)
            {
                Log.WriteLog("Error occored in DCR_Tension_Bond_ToCalculate_Pryout(): ", LogType.Error, ex);
                throw ex;
            }
        }

        /// <summary>
        /// 9.5.4.3 Values τCracked and τUncracked
        /// </summary>
        /// <param name="anchorForce"></param>
        /// <returns></returns>
        private AnchorForce Calc_Tau_Final(AnchorForce anchorForce)
        {
            // Chooses τ for the service temperature band, scales it by concrete strength, and
            // records the limiting τ. Tau_Uncr and Tau_Limit written here are the inputs to
            // Calc_Cac.
            var ksiTauUncr = 0.0;
            var ksiTauCr = 0.0;
            var ksiTauLimt = 0.0;
            var ksiTau = 0.0;

            // Trailing '°' and 'F' characters are trimmed, for example "110°F" becomes "110". Text
            // that still fails to parse leaves 0, which then passes any band whose limits are
            // non-negative.
            var first = anchorForce.ShortTerm.TrimEnd(new[] { '°', 'F' });
            var second = anchorForce.LongTerm.TrimEnd(new[] { '°', 'F' });
            double shortTerm = 0;
            double longTerm = 0;

            double.TryParse(first, out shortTerm);
            double.TryParse(second, out longTerm);

            var a1ShortParameter = shortTerm;
            var a2LongParameter = longTerm;

            var insertSizeAdditionalProperties = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
            // Bands are tried in the order 1, 2, 3, and both the short-term and the long-term
            // temperature must fit the same band. If none fits, both τ values stay 0.
            if (a1ShortParameter <= insertSizeAdditionalProperties.A_TempShort1 && a2LongParameter <= insertSizeAdditionalProperties.A_TempLong1)
            {
                ksiTauUncr = insertSizeAdditionalProperties.TauUnCrackedT1;
                ksiTauCr = insertSizeAdditionalProperties.TauCrackedT1;
            }
            else if (a1ShortParameter <= insertSizeAdditionalProperties.A_TempShort2 && a2LongParameter <= insertSizeAdditionalProperties.A_TempLong2)
            {
                ksiTauUncr = insertSizeAdditionalProperties.TauUnCrackedT2;
                ksiTauCr = insertSizeAdditionalProperties.TauCrackedT2;
            }
            else if (a1ShortParameter <= insertSizeAdditionalProperties.A_TempShort3 && a2LongParameter <= insertSizeAdditionalProperties.A_TempLong3)
            {
                ksiTauUncr = insertSizeAdditionalProperties.TauUnCrackedT3;
                ksiTauCr = insertSizeAdditionalProperties.TauCrackedT3;
            }

            //9.5.4.3
            var increasingFactorUncr = this.Calc_Increasing_Factor(anchorForce, insertSizeAdditionalProperties.nExpUncr);
            var increasingFactorCr = this.Calc_Increasing_Factor(anchorForce, insertSizeAdditionalProperties.nExpCr);
            // Each τ is multiplied by the strength factor with its own exponent. For example,
            // B_Strength 4000 in English units with exponent 0.1 gives 1.6^0.1, about 1.048.
            anchorForce.Tau_Uncr = ksiTauUncr * increasingFactorUncr;
            anchorForce.Tau_Cr = ksiTauCr * increasingFactorCr;

            //9.5.4.8
            ksiTauLimt = insertSizeAdditionalProperties.KcUncracked * System.Math.Sqrt((anchorForce.A_Heff * anchorForce.B_Strength)) / (System.Math.PI * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter);

            //9.5.4.6
            if (anchorForce.SelectedState.Value == "2")
            {
                ksiTau = anchorForce.Tau_Uncr;
            }
            else if (anchorForce.L_State.Value == (int)Loads.S2 || anchorForce.L_State.Value == (int)Loads.S4 || anchorForce.L_State.Value == (int)Loads.S6 || anchorForce.L_State.Value == (int)Loads.S8)
            {
                ksiTau = insertSizeAdditionalProperties.AlphaSeismic * anchorForce.Tau_Cr;
            }
            else
            {
                ksiTau = anchorForce.Tau_Cr;
            }

            anchorForce.Tau_Final = ksiTau;
            anchorForce.Tau_Limit = ksiTauLimt;
            return anchorForce;
        }

        /// <summary>
        /// 9.5.4.7 Tension Cac Value
        /// </summary>
        /// <param name="anchorForce"></param>
        private void Calc_Cac(AnchorForce anchorForce)
        {
            // Uses Shared.Globals.Default for the unit, not anchorForce.CurrentDesignUnit as
            // V_Breakout_Case2 does. Groups that match no branch leave Cac at 0.
            var modification_factor_power = 0.0;
            var h_Heff_Ratio = 0.0;
            var cac = 0.0;

            // Thickness over embedment. It is capped at 2.4 below, so the last factor never drops
            // below 3.1 − 1.68 = 1.42.
            h_Heff_Ratio = anchorForce.BaseMaterialThickness / anchorForce.A_Heff;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                if (Shared.Globals.Default.CurrentDesignUnit == Unit.English)
                {
                    // The smaller of Tau_Uncr and Tau_Limit is normalized by 1160 (English) or 8
                    // (metric), then raised to 0.4. Example: τ 1160, ratio 2 and A_Heff 6 give 6 ×
                    // 1 × (3.1 − 1.4) = 10.2.
                    modification_factor_power = System.Math.Min(anchorForce.Tau_Uncr, anchorForce.Tau_Limit) / 1160;
                    cac = anchorForce.A_Heff * (System.Math.Pow(modification_factor_power, 0.4) * (3.1 - (0.7 * (System.Math.Min(h_Heff_Ratio, 2.4)))));
                }
                else
                {
                    modification_factor_power = System.Math.Min(anchorForce.Tau_Uncr, anchorForce.Tau_Limit) / 8;
                    cac = anchorForce.A_Heff * (System.Math.Pow(modification_factor_power, 0.4) * (3.1 - (0.7 * (System.Math.Min(h_Heff_Ratio, 2.4)))));
                }

                // Storing Cac in the adhesive insert block is what lets DCR_Tension_Bond and the
                // pryout variant read it back as cac.
                anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Cac = cac;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                // Mechanical anchors take Cac straight from the product data, with no computation.
                cac = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cac;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
            {
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                {
                    // Cast-in-place anchors use 1.5 × A_Heff. The value is written into the
                    // matching property block as well as the local variable.
                    cac = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.Cac = (1.5 * anchorForce.A_Heff);
                }
                else
                {
                    cac = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Cac = (1.5 * anchorForce.A_Heff);
                }
            }

            anchorForce.Cac = cac;
        }

        /// <summary>
        /// 9.5.4.3 sustained loads - Tensile Strength
        /// </summary>
        /// <param name="anchorForce"></param>
        /// <param name="nExpUncr"></param>
        /// <returns></returns>
        private double Calc_Increasing_Factor(AnchorForce anchorForce, double nExpUncr)
        {
            // Returns (B_Strength / 2500)^n in English units or (B_Strength / 17.24)^n otherwise,
            // so concrete at that reference strength gives a factor of 1.
            if (Shared.Globals.Default.CurrentDesignUnit == Unit.English)
            {
                return System.Math.Pow(anchorForce.B_Strength / 2500, nExpUncr);
            }

            return System.Math.Pow(anchorForce.B_Strength / 17.24, nExpUncr);
        }
    }
}
