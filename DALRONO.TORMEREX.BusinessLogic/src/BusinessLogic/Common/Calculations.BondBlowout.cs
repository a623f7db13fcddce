/*
 * Computes anchor-group strength terms near concrete edges: a limited edge distance for anchors
 * reached by several edges, the bond-strength factors and their product, the lever arm and elastic
 * section modulus, and the side-face blowout check. Every method works on the same AnchorForce
 * object, reading geometry, loads and material values from it. Several also write results back
 * into it: E_Length, Spalling_Factor, Group_Index, Group_Spacing, A_Spacings_Max and
 * IsSideFaceBlowoutEquation. The blowout path runs from Calc_Within_Edge_Index to
 * Calc_Within_Group_Index, whose matrix feeds the row sums, the group span and the tension sums,
 * and Calc_DCR_N_Blowout combines these into a demand/capacity ratio. The bond path builds C_Na,
 * the projected area and the PSI factors, which Calc_Nag multiplies with the basic bond strength.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using MoreLinq;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {


        #region Calc Functions


        //' Computes the edge-limited Caone for anchors influenced by three or more edges
        private double Calc_Caone_Prime_Max(AnchorForce anchorForce, double Sign_V, int Col_IDA, int Col_IDB, double[,] Caone, List<double> Caone_Max, int E_ID, bool[,] Case_List)
        {
            try
            {
                int j = 0;
                int i = 0;
                int n = 0;
                int n_Prime = 0;
                int N = 0;
                int A = 0;
                double NP = 0;
                double NX = 0;
                double NY = 0;
                double N_Max = 0;

                // Five tally slots for the sides a group can reach: slots 0 to 4 sum Edge_Index
                // columns 1 to 5, that is the minus-X, minus-Y, plus-X and plus-Y edges and the
                // member thickness.
                var Edge_Min_Flag = new List<int>(5);
                for (int i_ = 0; i_ < 5; i_++)
                {
                    Edge_Min_Flag.Add(0);
                }

                // Spacing_Min holds, per anchor, the largest edge distance that exactly matches
                // the stored B_C edge value; it feeds NP below.
                var Spacing_Min = new List<double>(anchorForce.AnchorLocations.Count);
                for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
                {
                    Spacing_Min.Add(0);
                }

                var Edge_Count = new List<int>(anchorForce.AnchorLocations.Count);
                for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
                {
                    Edge_Count.Add(0);
                }

                // Per-anchor edge flags in columns 1 to 5; column 0 is never written here, and
                // rows of anchors skipped by the first loop stay all zero, so they add nothing to
                // the tallies.
                var Edge_Index = new int[anchorForce.AnchorLocations.Count, 6];

                var Spacing_X = new List<double>(anchorForce.AnchorLocations.Count);
                for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
                {
                    Spacing_X.Add(0);
                }

                var Spacing_Y = new List<double>(anchorForce.AnchorLocations.Count);
                for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
                {
                    Spacing_Y.Add(0);
                }



                i = 0;
                while (i < anchorForce.AnchorLocations.Count)
                {
                    // VB is the shear component chosen by Col_IDB (1 for Vx, 2 for Vy) and VA the
                    // one chosen by Col_IDA; any other column id leaves the value at 0.
                    double VB = 0;
                    if (Col_IDB == 1)
                    {
                        VB = anchorForce.AnchorLocations[i].Vx;
                    }
                    else if (Col_IDB == 2)
                    {
                        VB = anchorForce.AnchorLocations[i].Vy;
                    }

                    double VA = 0;
                    if (Col_IDA == 1)
                    {
                        VA = anchorForce.AnchorLocations[i].Vx;
                    }
                    else if (Col_IDA == 2)
                    {
                        VA = anchorForce.AnchorLocations[i].Vy;
                    }

                    // An anchor counts when its VB shear has the same sign as Sign_V, or when it
                    // carries any VA shear, and then only if Case_List marks it for this edge case
                    // E_ID.
                    if (Sign_V * VB > 0 || VA != 0)
                    {
                        if (Case_List[i, E_ID])
                        {
                            Edge_Count[i] = 0;
                            Spacing_Min[i] = 0;

                            // For E_ID 2 or 4 only the two X edges are tested and the Y flags are
                            // cleared; otherwise only the Y edges are tested and the X flags are
                            // cleared.
                            if (E_ID == 2 | E_ID == 4)
                            {
                                // An edge counts when it lies closer than 1.5 times the anchor's
                                // Caone; e.g. PointX 10 and Caone 4 reach out to 10 - 6 = 4, so an
                                // edge at X 5 is flagged.
                                if (anchorForce.Con_Edge_XM > anchorForce.AnchorLocations[i].PointX - 1.5 * Caone[i, E_ID])
                                {
                                    // Spacing_Min only takes the distance when it equals B_Cxm
                                    // exactly, a floating-point equality, so a distance that
                                    // differs by rounding is not recorded.
                                    if (anchorForce.AnchorLocations[i].PointX - anchorForce.Con_Edge_XM == anchorForce.B_Cxm)
                                    {
                                        Spacing_Min[i] = Math.Max(Spacing_Min[i], anchorForce.AnchorLocations[i].PointX - anchorForce.Con_Edge_XM);
                                    }

                                    Edge_Index[i, 1] = 1;
                                    Edge_Count[i] = Edge_Count[i] + 1;
                                }

                                if (anchorForce.Con_Edge_XP < anchorForce.AnchorLocations[i].PointX + 1.5 * Caone[i, E_ID])
                                {
                                    if (anchorForce.Con_Edge_XP - anchorForce.AnchorLocations[i].PointX == anchorForce.B_Cxp)
                                    {
                                        Spacing_Min[i] = Math.Max(Spacing_Min[i], anchorForce.Con_Edge_XP - anchorForce.AnchorLocations[i].PointX);
                                    }

                                    Edge_Index[i, 3] = 1;
                                    Edge_Count[i] = Edge_Count[i] + 1;
                                }

                                Edge_Index[i, 2] = 0;
                                Edge_Index[i, 4] = 0;
                            }
                            else
                            {
                                if (anchorForce.Con_Edge_YM > anchorForce.AnchorLocations[i].PointY - 1.5 * Caone[i, E_ID])
                                {
                                    if (anchorForce.AnchorLocations[i].PointY - anchorForce.Con_Edge_YM == anchorForce.B_Cym)
                                    {
                                        Spacing_Min[i] = Math.Max(Spacing_Min[i], anchorForce.AnchorLocations[i].PointY - anchorForce.Con_Edge_YM);
                                    }

                                    Edge_Index[i, 2] = 1;
                                    Edge_Count[i] = Edge_Count[i] + 1;
                                }

                                if (anchorForce.Con_Edge_YP < anchorForce.AnchorLocations[i].PointY + 1.5 * Caone[i, E_ID])
                                {
                                    if (anchorForce.Con_Edge_YP - anchorForce.AnchorLocations[i].PointY == anchorForce.B_Cyp)
                                    {
                                        Spacing_Min[i] = Math.Max(Spacing_Min[i], anchorForce.Con_Edge_YP - anchorForce.AnchorLocations[i].PointY);
                                    }

                                    Edge_Index[i, 4] = 1;
                                    Edge_Count[i] = Edge_Count[i] + 1;
                                }

                                Edge_Index[i, 1] = 0;
                                Edge_Index[i, 3] = 0;
                            }
 
                            // The member thickness counts as a fifth edge when it is below 1.5
                            // Caone, and it is tested whichever axis E_ID selects.
                            if (anchorForce.BaseMaterialThickness < 1.5 * Caone[i, E_ID])
                            {
                                Edge_Index[i, 5] = 1;
                                Edge_Count[i] = Edge_Count[i] + 1;
                            }
                        }
                    }

                    i += 1;
                }

                // Edge_Min_Flag is cleared again before tallying, so the earlier fill loop only
                // sizes it.
                Edge_Min_Flag[0] = 0;
                Edge_Min_Flag[1] = 0;
                Edge_Min_Flag[2] = 0;
                Edge_Min_Flag[3] = 0;
                Edge_Min_Flag[4] = 0;
                i = 0;

                while (i < anchorForce.AnchorLocations.Count)
                {
                    // Sums each flagged side over every anchor of the case; only anchors with at
                    // least one flagged side contribute.
                    if (Edge_Count[i] >= 1)
                    {
                        if (Case_List[i, E_ID])
                        {
                            Edge_Min_Flag[0] = Edge_Index[i, 1] + Edge_Min_Flag[0];
                            Edge_Min_Flag[1] = Edge_Index[i, 2] + Edge_Min_Flag[1];
                            Edge_Min_Flag[2] = Edge_Index[i, 3] + Edge_Min_Flag[2];
                            Edge_Min_Flag[3] = Edge_Index[i, 4] + Edge_Min_Flag[3];
                            Edge_Min_Flag[4] = Edge_Index[i, 5] + Edge_Min_Flag[4];
                        }
                    }

                    i += 1;
                }

                // Each tally is reduced to 0 or 1, and n counts the distinct sides reached by any
                // anchor, from 0 to 5; e.g. flags on minus-X, plus-X and thickness give n = 3.
                n = 0;
                n_Prime = 0;
                while (n_Prime < 5)
                {
                    if (Edge_Min_Flag[n_Prime] > 0)
                    {
                        Edge_Min_Flag[n_Prime] = 1;
                    }
                    else
                    {
                        Edge_Min_Flag[n_Prime] = 0;
                    }

                    n = Edge_Min_Flag[n_Prime] + n;
                    n_Prime += 1;
                }

                // NP is the largest recorded Spacing_Min among anchors of this case; anchors with
                // no exact match keep 0 and cannot raise it.
                NP = 0;
                j = 0;
                while (j < anchorForce.AnchorLocations.Count)
                {
                    if (Case_List[j, E_ID])
                    {
                        NP = Math.Max(Spacing_Min[j], NP);
                    }

                    j += 1;
                }

                // Only with three or more sides is the largest pairwise spacing gathered; with
                // fewer, the method returns Caone_Max[E_ID] unchanged.
                if (n >= 3)
                {
                    N = 0;
                    NX = 0;
                    NY = 0;
                    N_Max = 0;

                    i = 0;

                    // Pairs are visited as (0,1), (0,2) ... (1,2) ..., and N walks AnchorSpacings
                    // in that same order, so that list must hold one entry per pair in this order,
                    // Count*(Count-1)/2 entries in all.
                    while (i < anchorForce.AnchorLocations.Count - 1)
                    {
                        Spacing_X[i] = 0;
                        Spacing_Y[i] = 0;

                        A = i + 1;
                        while (A < anchorForce.AnchorLocations.Count)
                        {
                            if (Case_List[i, E_ID] && Case_List[A, E_ID])
                            {
                                if (Math.Abs(anchorForce.AnchorSpacings[N].SpacingX) > 0)
                                {
                                    Spacing_X[i] = Math.Max(Spacing_X[i], Math.Abs(anchorForce.AnchorSpacings[N].SpacingX));
                                }

                                if (Math.Abs(anchorForce.AnchorSpacings[N].SpacingY) > 0)
                                {
                                    Spacing_Y[i] = Math.Max(Spacing_Y[i], Math.Abs(anchorForce.AnchorSpacings[N].SpacingY));
                                }
                            }

                            // N advances for every pair, including pairs outside the case, which
                            // keeps it aligned with AnchorSpacings.
                            N += 1;
                            A += 1;
                        }

                        NX = Math.Max(Spacing_X[i], NX);
                        NY = Math.Max(Spacing_Y[i], NY);

                        i += 1;
                    }

                    N_Max = Math.Max(NX, NY);
                }

                // The result is the largest of NP/1.5, thickness/1.5 and N_Max/3, capped at
                // Caone_Max[E_ID]; e.g. NP 6, thickness 9 and N_Max 12 give 4, 6 and 4, so 6, or
                // Caone_Max if that is smaller.
                if (n >= 3)
                {
                    double a = NP / 1.5;
                    double b = anchorForce.BaseMaterialThickness / 1.5;
                    double c = N_Max / 3;

                    return Math.Min(Math.Max(Math.Max(a, b), c), Caone_Max[E_ID]);
                }

                return Caone_Max[E_ID];
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown unchanged, so callers still see the original
                // exception.
                Log.WriteLog("Error occoured in Calc_Caone_Prime_Max(): " + ex.Message, LogType.ERROR, ex);
                throw;
            }
        }


        //' Computes Single Anchor Length of the Anchor lever arm
        private double Calc_Length_Arm(AnchorForce anchorForce)
        {
            double l_Spalling = 0;
            double lp2 = 0;

            l_Spalling = Calc_Spalling_Factor(anchorForce); //  'Computes spalling factor
            // E_Length is written back to anchorForce on every call as the standoff plus half the
            // plate thickness, without the spalling term.
            anchorForce.E_Length = anchorForce.StandoffDistance + anchorForce.BasePlateThickness / 2;

            // The diameter used for the spalling term depends on which size object is set:
            // SelectedAnchorSize when present, otherwise the cast-in-place bolt properties of
            // SelectedInsertSize.
            if (anchorForce.SelectedAnchorSize != null)
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                /* 'Calculate for all cast in anchors*/
                {
                    anchorForce.Spalling_Factor = l_Spalling * anchorForce.SelectedAnchorSize.AnchorDiameter;
                    // Lever arm = standoff + plate/2 + spalling factor × diameter; e.g. standoff
                    // 2, plate 1, factor 0.5 and diameter 0.75 give 2 + 0.5 + 0.375 = 2.875.
                    lp2 = anchorForce.StandoffDistance + anchorForce.BasePlateThickness / 2 + anchorForce.Spalling_Factor;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive || anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    // Adhesive and CastInPlace groups take the diameter from SelectedInsertSize
                    // rather than from the anchor size.
                    anchorForce.Spalling_Factor = l_Spalling * anchorForce.SelectedInsertSize.NominalDiameter;
                    lp2 = anchorForce.StandoffDistance + anchorForce.BasePlateThickness / 2 + anchorForce.Spalling_Factor;
                }

                // For any other AnchorGroupId neither branch runs, so lp2 stays 0 and
                // Spalling_Factor keeps its previous value.
                return lp2;
            }
            else
            {
                anchorForce.Spalling_Factor = l_Spalling * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                return anchorForce.StandoffDistance + anchorForce.BasePlateThickness / 2 + anchorForce.Spalling_Factor;
            }
        }

        //' Factor used to account for additional bending forces in anchors due to anchor pullout tendency
        private double Calc_Spalling_Factor(AnchorForce anchorForce)
        {
            // 'Designates standoff type as fixed shear plate connection
            if (anchorForce.SelectedStandoffType.Value == 5)
            {
                // The returned value multiplies the anchor diameter in Calc_Length_Arm, so 0 drops
                // the spalling term from the lever arm.
                return 0;
            }
            else /* 'All other configurations*/
            {
                return .5;
            }
        }

        //' Computes the elastic section modulus from the effective diameter
        private double Calc_W_Elastic(AnchorForce anchorForce)
        {
            // Section modulus of a solid circle, πd³/32; e.g. d = 1 gives about 0.0982.
            double d_Elastic = 0;
            d_Elastic = Calc_Effective_Diameter(anchorForce);
            return Math.PI * Math.Pow(d_Elastic, 3) / 32;
        }

        //' Computes the effective diameter from the effective shear area
        private double Calc_Effective_Diameter(AnchorForce anchorForce)
        {
            // Diameter of a circle whose area is F_AseV, from A = πd²/4 solved for d; e.g. F_AseV
            // 0.7854 gives d = 1.
            return 2 * Math.Sqrt(anchorForce.F_AseV / Math.PI);
        }


        ///' Calculates Bond Strength of Adhesive Anchor
        private double Calc_Nag(double Ana, double Anao, double PSI_EC_NA, double PSI_ED_NA, double PSI_CP_NA, double PSI_G_NA, double Nba, AnchorForce anchorForce)
        {
            // Straight product of the area ratio, the four PSI modifiers and the basic bond
            // strength Nba; any factor of 0 gives 0.
            return (Ana / Anao) * PSI_EC_NA * PSI_ED_NA * PSI_CP_NA * PSI_G_NA * Nba;
        }

        //' Computes the Concrete Splitting Factor for adhesive anchors
        private double Calc_PSI_CP_NA(double C_Na, double A_Cac, double A_Camin, AnchorForce anchorForce)
        {
            // The factor drops below 1 only when the minimum edge distance is under A_Cac,
            // SelectedState is "2" and there is no supplemental reinforcement; e.g. A_Camin 4,
            // C_Na 6 and A_Cac 10 give max(0.4, 0.6) = 0.6.
            if (A_Camin < A_Cac && anchorForce.SelectedState.Value == "2" && !anchorForce.R_Supplemental)
            {
                return Math.Max(A_Camin / A_Cac, C_Na / A_Cac);
            }
            else
            {
                return 1;
            }
        }

        //' Computes the Group Adjustment Factor
        private double Calc_PSI_G_NA(AnchorForce anchorForce)
        {
            double S_CRIT = 0;
            var ngdata = new List<double>();
            double N_G = 0;
            double N_Gao1 = 0;
            double N_Gao2 = 0;

            double PSI_G_NA = 0;
            // Only closely spaced groups get a computed factor; all others use 1.
            if (anchorForce.IsCloslySpaced)
            {
                S_CRIT = Calc_Critical_Spacing(anchorForce);
                // Calc_Anchor_Group_Data also rewrites Group_Index, Group_Spacing and
                // A_Spacings_Max on anchorForce; its first entry is the largest group count and
                // its second the largest grouped spacing.
                ngdata = Calc_Anchor_Group_Data(anchorForce);
                N_G = ngdata[0];
                double s_Max = ngdata[1];
                N_Gao1 = Calc_PSI_G_Nao(anchorForce.Kc, N_G, anchorForce.A_Heff, anchorForce);
                // Blends from N_Gao1 toward 1 as s_Max approaches S_CRIT; e.g. N_Gao1 1.5 and
                // s_Max/S_CRIT 0.25 give 1.5 + 0.5 × (1 − 1.5) = 1.25, and the Max keeps the
                // result at least 1.
                N_Gao2 = N_Gao1 + Math.Pow((s_Max / S_CRIT), 0.5) * (1 - N_Gao1);
                PSI_G_NA = Math.Max(1, N_Gao2);
            }
            else
            {
                PSI_G_NA = 1;
            }

            return PSI_G_NA;
        }

        //' Calculates PSI_G_Nao
        private double Calc_PSI_G_Nao(double kc, double group_Count, double embedment, AnchorForce anchorForce)
        {
            // tempNao is kc/(π d) × √(embedment × B_Strength), with d the adhesive-anchor nominal
            // diameter.
            double tempNao = kc / (Math.PI * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter) * Math.Sqrt(embedment * anchorForce.B_Strength);
            double upper_Nao = 1;
            // With n anchors the value is √n − (√n − 1)(Tau_Final/tempNao)^1.5; e.g. n 4 and a
            // ratio of 0.25 give 2 − 1 × 0.125 = 1.875, while a ratio of 1 gives 1, and the Max
            // keeps it at least 1.
            double lower_Nao = Math.Sqrt(group_Count) - (Math.Sqrt(group_Count) - 1) * Math.Pow((anchorForce.Tau_Final / tempNao), 1.5);

            return Math.Max(upper_Nao, lower_Nao);
        }

        //' Determine anchor groupings to evaluate anchor relief
        private List<double> Calc_Anchor_Group_Data(AnchorForce anchorForce)
        {
            int n = 0;
            int i = 0;
            var output = new List<double>(2);
            output.Add(0);
            output.Add(0);

            var Max_Spacings = new List<double>();
            for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
            {
                Max_Spacings.Add(0);
            }

            var G_Count = new List<int>();
            for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
            {
                G_Count.Add(0);
            }

            // Group_Index and Group_Spacing are replaced on anchorForce on each call;
            // Group_Spacing is only filled with zeros here.
            anchorForce.Group_Index = new double[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];
            anchorForce.Group_Spacing = new List<double>(anchorForce.AnchorLocations.Count);
            for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
            {
                anchorForce.Group_Spacing.Add(0);
            }

            double Max_G_Count = 0;
            double Max_Spacing = 0;
            n = 0;
            // n stops before the last anchor, so the last anchor is only reached as a partner i;
            // anchors with Tension_N of 0 or less form no pairs and keep a zero row.
            while (n < anchorForce.AnchorLocations.Count - 1)
            {
               
                if (anchorForce.Tension_N[n] > 0)
                {
                    anchorForce.Group_Index[n, n] = 1;
                    anchorForce.Group_Spacing[n] = 0;
                    i = n + 1;
                    while (i < anchorForce.AnchorLocations.Count)
                    {
                        if (anchorForce.Tension_N[i] > 0)
                        {
                            anchorForce.Group_Index[i, i] = 1;
                            double SpacingX = anchorForce.A_Spacings_X[n, i];
                            double SpacingY = anchorForce.A_Spacings_Y[n, i];
                            anchorForce.A_Spacings_Max[n, i] = Math.Max(SpacingX, SpacingY);
                            // Two tensioned anchors are grouped when the larger of their X and Y
                            // spacings is under 3 × A_Heff; e.g. A_Heff 2 gives a limit of 6, so a
                            // spacing of 4 groups and 8 does not.
                            if (anchorForce.A_Spacings_Max[n, i] < 3 * anchorForce.A_Heff)
                            {
                                double tempSpacingMax = anchorForce.A_Spacings_Max[n, i];
                                double tempSpacingN = Max_Spacings[n];
                                Max_Spacings[n] = Math.Max(tempSpacingMax, tempSpacingN);
                                anchorForce.Group_Index[n, i] = 1;
                            }
                            else
                            {
                                anchorForce.Group_Index[n, i] = 0;
                            }
                        }

                        // Mirroring the link lets a later row n see links set from earlier anchors
                        // when it is counted.
                        if (anchorForce.Group_Index[n, i] == 1)
                        {
                            anchorForce.Group_Index[i, n] = 1;
                        }

                        i += 1;
                    }

                    // G_Count[n] counts the anchor itself plus every tensioned anchor directly
                    // within the limit, earlier or later, without chaining; for anchors at 0, 4
                    // and 8 with limit 6, rows 0 and 1 count 2 and 3, so Max_G_Count is 3.
                    i = 0;
                    while (i < anchorForce.AnchorLocations.Count)
                    {
                        if (anchorForce.Group_Index[n, i] == 1)
                        {
                            G_Count[n] = G_Count[n] + 1;
                        }



                        i += 1;
                    }
                    Max_G_Count = Math.Max(Max_G_Count, G_Count[n]);
                    Max_Spacing = Math.Max(Max_Spacing, Max_Spacings[n]);
                }

             

                n += 1;
            }

           

            // Max_Spacing is the largest spacing among grouped pairs only; with fewer than two
            // anchors both outputs stay 0.
            output[0] = Max_G_Count;
            output[1] = Max_Spacing;

            return output;
        }

        //' Computes the Critical Spacing S_CRIT 
        private double Calc_Critical_Spacing(AnchorForce anchorForce)
        {
            double S_CRIT_1 = 0;
            double S_CRIT_2 = 0;
            // Group 1 takes its diameter from SelectedAnchorSize, while groups 2 and 3 take it
            // from SelectedInsertSize.
            switch (anchorForce.SelectedAnchor.AnchorGroupId)
            {
                case 1 /* Cast in */:
                    {
                        S_CRIT_1 = 20 * anchorForce.SelectedAnchorSize.AnchorDiameter * Math.Sqrt(anchorForce.Tau_Uncr / 1450);
                        break;
                    }

                case 2 /* Expansion/Wedge */:
                case 3 /* Screw */:
                    {
                        S_CRIT_1 = 20 * anchorForce.SelectedInsertSize.NominalDiameter * Math.Sqrt(anchorForce.Tau_Uncr / 1450);
                        break;
                    }
            }

            // S_CRIT is the smaller of the two limits; e.g. diameter 0.5 and Tau_Uncr 1450 give 20
            // × 0.5 × 1 = 10, and with A_Heff 4 the cap 3 × A_Heff is 12, so S_CRIT is 10.
            S_CRIT_2 = 3 * anchorForce.A_Heff;
            return Math.Min(S_CRIT_1, S_CRIT_2);
        }

        //' Computes the Affects of Edge Distance on Bond Strength of Adhesive Anchors
        private double Calc_PSI_ED_NA(double Ca_Min, double C_Na, AnchorForce anchorForce)
        {
            // Linear from 0.7 at zero edge distance to 1 at C_Na; e.g. Ca_Min 3 and C_Na 6 give
            // 0.7 + 0.15 = 0.85.
            if (Ca_Min < C_Na)
            {
                return 0.7 + 0.3 * Ca_Min / C_Na;
            }
            else
            {
                return 1;
            }
        }


        ///' Computes If Anchors are within the edge groups,
        ///' returns true/false boolean matrix for all possible anchors to determine if they are within said edge groups.
        private bool[,] Calc_Within_G(double[,] Edge_Index, double Spacing_Max, AnchorForce anchorForce)
        {
            int n = 0;
            int i = 0;
            int h = 0;

            // Each anchor is in its own group, so the diagonal is set before any spacing test.
            var ret = new bool[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];

            n = 0;
            while (n < anchorForce.AnchorLocations.Count)
            {
                ret[n, n] = true;
                n += 1;
            }

            n = 0;
            // Only pairs n < i are linked, when both anchors have Edge_Index column 5 at 1 or more
            // and their larger X/Y spacing is under Spacing_Max, so entries below the diagonal are
            // never set and the matrix stays upper-triangular.
            while (n < anchorForce.AnchorLocations.Count - 1)
            {
                if (Edge_Index[n, 5] >= 1)
                {
                    i = n + 1;
                    while (i < anchorForce.AnchorLocations.Count)
                    {
                        if (Edge_Index[i, 5] >= 1 && Math.Max(anchorForce.A_Spacings_X[n, i], anchorForce.A_Spacings_Y[n, i]) < Spacing_Max)
                        {
                            ret[n, i] = true;
                        }
                        else
                        {
                            ret[n, i] = false;
                        }

                        i += 1;
                    }
                }

                n += 1;
            }

            // Rows are merged in place: when n links to i, everything i links to is added to n,
            // and since i keeps rising within the same pass those new links are followed too; e.g.
            // links 0–1 and 1–2 give row 0 the entries 1 and 2.
            n = 0;
            while (n < anchorForce.AnchorLocations.Count - 1)
            {
                i = 0;
                while (i < anchorForce.AnchorLocations.Count)
                {
                    if (ret[n, i])
                    {
                        h = 0;
                        while (h < anchorForce.AnchorLocations.Count)
                        {
                            if (ret[i, h])
                            {
                                ret[n, h] = true;
                            }

                            h += 1;
                        }
                    }

                    i += 1;
                }

                n += 1;
            }

            return ret;
        }


        //' Computes If Anchors are within the edge groups determined by the  Calc_Within_G function,
        //' returns true/false boolean 
        private bool Check_IsMultiEdge(bool[,] Within_G, double[,] Edge_Index, AnchorForce anchorForce)
        {
            // Four flags, one per side edge column 0 to 3 of Edge_Index, rebuilt for each group
            // head n.
            var List = new List<double>(4);
            List.Add(0);
            List.Add(0);
            List.Add(0);
            List.Add(0);

            int n = 0;
            int i = 0;
            n = 0;
            while (n < anchorForce.AnchorLocations.Count)
            {
                if (Edge_Index[n, 5] >= 1)
                {
                    List[0] = 0;
                    List[1] = 0;
                    List[2] = 0;
                    List[3] = 0;
                    // Only columns i ≥ n are read, matching the upper-triangular matrix that
                    // Calc_Within_G returns.
                    i = n;
                    while (i < anchorForce.AnchorLocations.Count) /* 'For Within_Group...*/
                    {
                        if (Within_G[n, i])
                        {
                            List[0] = List[0] + Edge_Index[i, 0];
                            List[1] = List[1] + Edge_Index[i, 1];
                            List[2] = List[2] + Edge_Index[i, 2];
                            List[3] = List[3] + Edge_Index[i, 3];
                        }
                        i += 1;
                    }

                    // Each sum is clamped to 1, so the total below counts distinct sides rather
                    // than anchors; e.g. three anchors all near edge 0 still count once.
                    if (List[0] > 1)
                    {
                        List[0] = 1;
                    }

                    if (List[1] > 1)
                    {
                        List[1] = 1;
                    }

                    if (List[2] > 1)
                    {
                        List[2] = 1;
                    }

                    if (List[3] > 1)
                    {
                        List[3] = 1;
                    }

                    if (List[0] > 1)
                    {
                        List[0] = 1;
                    }

                    if (List[1] > 1)
                    {
                        List[1] = 1;
                    }

                    if (List[2] > 1)
                    {
                        List[2] = 1;
                    }

                    if (List[3] > 1)
                    {
                        List[3] = 1;
                    }

                    // A group touching at least three of the four sides makes the check true at
                    // once; if no group does, the method returns false.
                    if (List[0] + List[1] + List[2] + List[3] >= 3)
                    {
                        return true;
                    }
                }

                n += 1;
            }

            return false;
        }


        ///' Computes the Edge Distance Affects on PSI_EC_NA
        private double Calc_PSI_EC_NAC(double en_prime, double Cna)
        {
            // -1 marks no eccentricity and gives exactly 1.
            if (en_prime == -1)
            {
                return 1;
            }
            else
            {
                // Otherwise the factor is 1/(1 + e/Cna), capped at 1; e.g. e 2 and Cna 6 give
                // 1/1.333 = 0.75, and e 0 gives 1.
                return Math.Min(1 / (1 + en_prime / Cna), 1);
            }
        }


        ///' Calculation for basic Bond Strength of Adhesive Anchor
        private double Calc_Nba(AnchorForce anchorForce, double Lambda_A)
        {
            // Product λ·π·d·h_ef·τ; e.g. λ 1, d 0.5, h_ef 4 and τ 1000 give about 6283, which
            // becomes about 6.28 when the unit is 2.
            double temp1 = Lambda_A * Math.PI * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter * anchorForce.A_Heff * anchorForce.Tau_Final;
            // The unit test here reads the global Globals.Default setting, while the other unit
            // checks in these methods read anchorForce.CurrentDesignUnit.
            if (Globals.Default.CurrentDesignUnit == 2)
            {
                return temp1 / 1000;
            }
            else
            {
                return temp1;
            }
        }


        ///' Calculation for Projected concrete failrue of tension loaded single anchor or group anchors
        private double Calc_Anao(AnchorForce anchorForce)
        {
            // Square with side 2 × C_Na; e.g. C_Na 6 gives 144.
            return Math.Pow((2 * anchorForce.C_Na), 2);
        }

        ///' Calculation for SinglecAnchor or group of anchors, where all tension forces are within compresion zone 
        ///' OR without tension cracks, in uncracked concrete
        private double Calc_C_NA(AnchorForce anchorForce)
        {
            double tempVar = 0;
            // Unit 1 divides Tau_Uncr by 1100 and any other unit by 7.6; e.g. diameter 0.5 and
            // Tau_Uncr 1100 under unit 1 give 10 × 0.5 × 1 = 5.
            if (anchorForce.CurrentDesignUnit == 1)
            {
                tempVar = 1100;
            }
            else
            {
                tempVar = 7.6;
            }

            return 10 * anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter * Math.Pow((anchorForce.Tau_Uncr / tempVar), 0.5);
        }

        private string Choose(int edge_Critical, params string[] args)
        {
            // Zero-based pick from args; an index outside args throws IndexOutOfRangeException.
            return args[edge_Critical];
        }


        ///  Computes the side-face blowout demand/capacity ratio and its totals
        private List<double> Calc_DCR_N_Blowout(double Caone, double Catwo, double Group_Spacing_Min_Edge, List<bool> Within_Edge_Index, int[,] Within_Group_Index, List<double> Within_Group_Index_Sum, AnchorForce anchorForce)

        {
            int i = 0;
            int j = 0;
            bool g_idx = false;
            double tempV_Group = 0;
            double tempV_Blowout = 0;
            double Group_V_Blowout = 0;
            double Indexed_V_Blowout = 0;
            double Ind_V_Blowout = 0;
            var Final_DCR_Results = new List<double>(4);
            for (int i_ = 0; i_ < 4; i_++)
            {
                Final_DCR_Results.Add(0);
            }

            // Each group is counted once, at the first anchor within the edge whose row links to
            // no lower-index anchor.
            i = 0;
            while (i < anchorForce.AnchorLocations.Count)
            {
                if (Within_Edge_Index[i])
                {
                    g_idx = false;
                    j = 0;
                    // g_idx turns true when row i links to any earlier anchor, which marks the
                    // group as already summed.
                    while (j < i)
                    {
                        if (Within_Group_Index[i, j] == 1)
                        {
                            g_idx = true;
                        }

                        j += 1;
                    }

                    if (!g_idx)
                    {
                        // The group's demand sums tensions from this anchor forward along its row,
                        // and its capacity uses a nominal blowout with Lambda 1 and the row sum as
                        // the group size.
                        tempV_Group = Calc_Group_Tension_Blowout(i, Within_Group_Index, anchorForce);
                        tempV_Blowout = Calc_Nominal_Blowout(Caone, 1, anchorForce);
                        int tempc2 = (int)Within_Group_Index_Sum[i];
                        var Is_SFBar = Calc_Blowout_Strength(Caone, Catwo, tempV_Blowout, tempc2, Group_Spacing_Min_Edge, anchorForce);
                        Ind_V_Blowout = Is_SFBar.Item1;
                        bool tempSFBar = Is_SFBar.Item2;

                        // IsSideFaceBlowoutEquation is overwritten for each counted group, so it
                        // ends as the flag of the last one.
                        anchorForce.IsSideFaceBlowoutEquation = tempSFBar;
                        Indexed_V_Blowout = Indexed_V_Blowout + Ind_V_Blowout;
                        Group_V_Blowout = Group_V_Blowout + tempV_Group;
                    }
                }

                i += 1;
            }

            // Results are [total demand / total capacity, total demand, total capacity,
            // single-anchor nominal blowout]; when no group is counted both totals and the last
            // entry are 0, and the ratio is NaN.
            Final_DCR_Results[0] = Group_V_Blowout / Indexed_V_Blowout;
            Final_DCR_Results[1] = Group_V_Blowout;
            Final_DCR_Results[2] = Indexed_V_Blowout;
            Final_DCR_Results[3] = tempV_Blowout;
            return Final_DCR_Results;
        }


        ///' Computes the blowout strength for a group and whether the side-face equation applies
        private (double, bool) Calc_Blowout_Strength(double Caone, double Catwo, double Nominal_Blowout, int Within_Group_Index_Sum, double Group_Spacing_Min, AnchorForce anchorForce)
        {
            double outputStrength = 0;

            bool SF = false;
            // More than one anchor gives Nominal_Blowout × (1 + s/(6 Caone)); e.g. s 6 and Caone 2
            // give 1.5 × Nominal_Blowout.
            if (Within_Group_Index_Sum > 1)
            {
                outputStrength = Nominal_Blowout * (1 + Group_Spacing_Min / (6 * Caone));
                SF = true;
            }
            else if (Within_Group_Index_Sum == 1)
            {
                // A single anchor is reduced only when Catwo is under 3 Caone; e.g. Caone 2 and
                // Catwo 4 give (1 + 2)/4 = 0.75 × Nominal_Blowout, which reaches 1 × at Catwo = 3
                // Caone.
                if (Catwo < 3 * Caone)
                {
                    outputStrength = Nominal_Blowout * (1 + Catwo / Caone) / 4;
                    SF = true;
                }
                else
                {
                    outputStrength = Nominal_Blowout;
                }
            }

            // A group size of 0 or less returns strength 0 and flag false.
            return (outputStrength, SF);
        }

        ///' Computes the Nominal side-face Blowout Strength
        private double Calc_Nominal_Blowout(double Caone, double Lambda, AnchorForce anchorForce)
        {
            double temp1 = 0;
            // U_Conv stays 1 for unit 1; any other unit uses the constant 13.3 and a division by
            // 1000.
            double U_Conv = 1;
            if (anchorForce.CurrentDesignUnit == 1)
            {
                temp1 = 160;
            }
            else
            {
                temp1 = 13.3;
                U_Conv = 1000;
            }
            // temp1 × Caone × √BearingArea × Lambda × √B_Strength / U_Conv; e.g. unit 1, Caone 2,
            // BearingArea 0.25, Lambda 1 and B_Strength 4000 give 160 × 2 × 0.5 × 63.25 ≈ 10119.
            return temp1 * Caone * Math.Pow(anchorForce.BearingArea, 0.5) * Lambda * Math.Pow(anchorForce.B_Strength, 0.5) / U_Conv;
        }

        private double Calc_Group_Tension_Blowout(int Anchor_ID1, int[,] Within_Group_Index, AnchorForce anchorForce)
        {
            int tempn = 0;
            double tempV_Group_Tension = 0;
            // Only anchors from Anchor_ID1 onward are summed, using each location's Tensions_N;
            // Calc_DCR_N_Blowout calls this for the lowest-index anchor of a group.
            tempn = Anchor_ID1;
            while (tempn < anchorForce.AnchorLocations.Count)
            {
                if (Within_Group_Index[Anchor_ID1, tempn] == 1)
                {
                    tempV_Group_Tension = tempV_Group_Tension + anchorForce.AnchorLocations[tempn].Tensions_N;
                }

                tempn += 1;
            }

            return tempV_Group_Tension;
        }

        ///' Computes the number of anchors indexes connected to each anchor, including itself
        private List<double> Calc_Within_Group_Index_Sum(int[,] Within_Group_Index, AnchorForce anchorForce)
        {
            int n2 = 0;
            int i = 0;
            var ret = new List<double>(anchorForce.AnchorLocations.Count);
            for (int i_ = 0; i_ < anchorForce.AnchorLocations.Count; i_++)
            {
                ret.Add(0);
            }

            // Each row sum counts the anchor itself plus its linked anchors; rows of anchors
            // outside the edge were never filled and sum to 0.
            n2 = 0;
            while (n2 < anchorForce.AnchorLocations.Count)
            {
                ret[n2] = 0;
                i = 0;
                while (i < anchorForce.AnchorLocations.Count)
                {
                    ret[n2] = ret[n2] + Within_Group_Index[n2, i];
                    i += 1;
                }

                n2 += 1;
            }

            return ret;
        }

        ///' Computes Catwo to be used for Checking Blowout Strength based on Edge
        private double Calc_Catwo_Edge(double Caone, int Edge_ID, double[,] A_Edges, AnchorForce anchorForce)
        {
            int n = 0;
            double tempCatwo = 0;
            double Catwo = 0;
            // 999999 is the no-match value, returned when no anchor sits exactly at Caone from
            // edge Edge_ID.
            Catwo = 999999;
            n = 0;
            while (n < anchorForce.AnchorLocations.Count)
            {
                tempCatwo = 999999;

                // Exact floating-point equality selects the anchors whose distance to this edge is
                // Caone.
                if (A_Edges[n, Edge_ID] == Caone)
                {
                    // Edge 2 or 3 takes the nearer of edges 0 and 1, and edge 0 or 1 the nearer of
                    // 2 and 3; e.g. row [5, 8, 2, 20] with Edge_ID 2 and Caone 2 gives min(5, 8) =
                    // 5.
                    if (Edge_ID >= 2)
                    {
                        tempCatwo = Math.Min(Math.Min(A_Edges[n, 0], A_Edges[n, 1]), tempCatwo);
                    }
                    else
                    {
                        tempCatwo = Math.Min(Math.Min(A_Edges[n, 2], A_Edges[n, 3]), tempCatwo);
                    }

                    Catwo = Math.Min(Catwo, tempCatwo);
                }

                n += 1;
            }

            return Catwo;
        }

        ///' Computes the Group Spacing Min based on Edge Index 
        private double Calc_Group_Spacing_Min_Edge(List<bool> Within_Edge_Index, int[,] Within_Group_Index, int Edge_ID, AnchorForce anchorForce)
        {
            int i = 0;
            int j = 0;
            double Group_Spacing_Min_Edge = 0;
            double Tmin = 0;
            double Tmax = 0;

            i = 0;
            while (i < anchorForce.AnchorLocations.Count)
            {
                if (Within_Edge_Index[i])
                {
                    // Tmin and Tmax restart for each anchor within the edge and track X for
                    // Edge_ID 2 or more, else Y, over the edge anchors in its group.
                    Tmin = 999999;
                    Tmax = -999999;
                    j = 0;
                    while (j < anchorForce.AnchorLocations.Count)
                    {
                        if (Within_Edge_Index[j] && Within_Group_Index[i, j] == 1)
                        {
                            if (Edge_ID >= 2)
                            {
                                Tmin = Math.Min(anchorForce.AnchorLocations[j].PointX, Tmin);
                                Tmax = Math.Max(anchorForce.AnchorLocations[j].PointX, Tmax);
                            }
                            else
                            {
                                Tmin = Math.Min(anchorForce.AnchorLocations[j].PointY, Tmin);
                                Tmax = Math.Max(anchorForce.AnchorLocations[j].PointY, Tmax);
                            }
                        }

                        j += 1;
                    }
                }

                // This runs for every i, so the returned span is that of the highest-index anchor
                // within the edge, e.g. X values 1, 4 and 9 give 8; with no such anchor Tmax and
                // Tmin are still 0 and 0 is returned.
                Group_Spacing_Min_Edge = Tmax - Tmin;
                i += 1;
            }

            return Group_Spacing_Min_Edge;
        }

        ///' Computes for each anchor the association between it and each anchor in its edge group
        private int[,] Calc_Within_Group_Index(double Caone, List<bool> Within_Edge_Index, int Edge_ID, AnchorForce anchorForce)
        {
            int j = 0;
            int i = 0;
            int h = 0;

            double tempc1;
            var ret = new int[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];

            // Anchors along the edge link when their spacing along it is under 6 Caone; e.g. Caone
            // 2 gives a limit of 12.
            tempc1 = 6 * Caone;

            j = 0;
            while (j < anchorForce.AnchorLocations.Count)
            {
                // Rows of anchors outside the edge stay all zero, including their diagonal.
                if (Within_Edge_Index[j])
                {
                    i = 0;
                    while (i < anchorForce.AnchorLocations.Count)
                    {
                        if (j == i)
                        {
                            ret[j, i] = 1;
                        }
                        else if (Edge_ID >= 2)
                        {
                            // Edge_ID 2 or more compares the X spacing and other edges the Y
                            // spacing, both as absolute values.
                            if (Within_Edge_Index[j] && Within_Edge_Index[i] && Math.Abs(anchorForce.A_Spacings_X[j, i]) < tempc1)
                            {
                                ret[j, i] = 1;
                            }
                            else
                            {
                                ret[j, i] = 0;
                            }
                        }
                        else if (Within_Edge_Index[j] && Within_Edge_Index[i] && Math.Abs(anchorForce.A_Spacings_Y[j, i]) < tempc1)
                        {
                            ret[j, i] = 1;
                        }
                        else
                        {
                            ret[j, i] = 0;
                        }

                        i += 1;
                    }
                }

                j += 1;
            }

            // Rows are merged forward: row j absorbs the rows of linked anchors i ≥ j, and entries
            // added during the pass are visited later in it; e.g. X at 0, 10 and 20 with limit 12
            // link 0–10 and 10–20, and row 0 then gains 20.
            j = 0;
            while (j < anchorForce.AnchorLocations.Count)
            {
                i = j;
                while (i < anchorForce.AnchorLocations.Count)
                {
                    if (ret[j, i] == 1)
                    {
                        h = 0;
                        while (h < anchorForce.AnchorLocations.Count)
                        {
                            if (ret[i, h] == 1)
                            {
                                ret[j, h] = 1;
                            }

                            h += 1;
                        }
                    }

                    i += 1;
                }

                j += 1;
            }

            return ret;
        }




        ///' Computes the boolean result if a certain anchor is within the edge group  
        private IEnumerable<bool> Calc_Within_Edge_Index(int Edge_ID, AnchorForce anchorForce, double[,] A_Edges)
        {
            var ret = new List<bool>();

            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                ret.Add(false);
            }

            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                // An anchor is within the edge when A_Heff exceeds 2.5 times its distance to edge
                // Edge_ID; e.g. A_Heff 6 with distance 2 gives 6 > 5, so true, while distance 2.4
                // gives 6 > 6, so false.
                if (anchorForce.A_Heff > 2.5 * A_Edges[i, Edge_ID])
                {
                    ret[i] = true;
                }
                else
                {
                    ret[i] = false;
                }

            }

            return ret;
        }




        #endregion
    }
}
