/*
 * Computes two tension checks for an anchor and returns each as a demand-to-capacity ratio: steel
 * strength and concrete breakout. Both public entry points pick catalogue properties by anchor
 * group (mechanical, adhesive or cast-in-place) and family, pass them through private factor
 * helpers, and write every intermediate value back onto the AnchorForce they receive and return.
 * Calc_PHI_General also writes the shared R_CSA field as a side effect, and both entry points copy
 * R_CSA after their own strength-reduction call, so that call has to come first. Unit-dependent
 * constants come from anchorForce.CurrentDesignUnit in one place and from the global
 * Globals.Default setting in another.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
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
        #region Tension Equations

        #region Tension Steel

        /// <summary>
        /// Works out steel tension capacity along two possible paths and keeps the smaller one. The
        /// "base material" path uses the Nsa, AseN and FutaN values of the anchor size. The
        /// "standard" path uses the effective area, yield, ultimate, thread count and diameter of
        /// the rod or insert. The demand Demand_Steel_N is divided by the governing capacity, and
        /// the parts of the result are copied onto anchorForce.
        /// </summary>
        public AnchorForce DCR_Tension_Steel(AnchorForce anchorForce)
        {
            try
            {
                // Every working value starts at zero, so a path that is not taken adds nothing,
                // and its capacity stays 0 for the comparison further down.
                double Nominal_Mech_Steel = 0;
                double PHI_Mech_Steel = 0;
                double Capacity_Mech_Steel = 0;
                double Nominal_Steel = 0;
                double PHI_Steel = 0;
                double Capacity_Steel = 0;
                double f_Steel = 0;
                double effectiveSteelArea = 0;
                double materialYield = 0;
                double materialUltimate = 0;
                double nominalDiameter = 0;
                double Nsa = 0;
                double f_AseN = 0;
                double Fya = 0;
                double f_FutaN = 0;
                double f_Diameter = 0;

                // Only the base-material path uses this flag. The standard path works out its own
                // flag from the insert or anchor-size properties.
                bool isDuctile = anchorForce.SelectedAnchor.IsDuctile;

                bool isBrittle = false;

                bool isStandard = false;

                // Set when the anchor-size record has its own Nsa/AseN/FutaN data: mechanical
                // anchors, and cast-in-place anchors outside the bolt and J-bar families.
                bool anchorBaseMaterial = false;

                int threadsPerInch = 0;

                // The first pass only gathers the inputs for the base-material path. Adhesive
                // anchors and cast-in-place bolts set just the diameter, taken from their insert
                // record, and leave the flag false.
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    //user options selected
                    Nsa = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Nsa;
                    f_AseN = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseN;
                    f_FutaN = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FutaN;
                    f_Diameter = anchorForce.SelectedAnchorSize.AnchorDiameter;
                    anchorBaseMaterial = true;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    //user options selected
                    Nsa = 0;
                    f_AseN = 0;
                    Fya = 0;
                    f_FutaN = 0;
                    f_Diameter = anchorForce.SelectedInsertSize.NominalDiameter;
                    anchorBaseMaterial = false;

                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    // Headed bolts, headed studs, J-bolts and J-bolt/J-bar all take their
                    // dimensions from the cast-in-place bolt insert record and not from the
                    // anchor-size record. The same four-family test appears again below and in
                    // GetAnchorCategory, and all three copies have to stay in step.
                    if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs ||
                            anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                    {

                        //user options selected
                        Nsa = 0;
                        f_AseN = 0;
                        Fya = 0;
                        f_FutaN = 0;
                        f_Diameter = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                        anchorBaseMaterial = false;

                    }
                    else
                    {
                        //user options selected
                        Nsa = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Nsa;
                        f_AseN = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AseN;
                        f_FutaN = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FutaN;
                        f_Diameter = anchorForce.SelectedAnchorSize.AnchorDiameter;
                        anchorBaseMaterial = true;

                    }
                }

                // The effective area and ultimate strength are first passed through their helpers,
                // each given its own catalogue value as the starting point. Then nominal strength
                // times phi gives the design capacity for this path. The thread count is passed as
                // 0 here.
                if (anchorBaseMaterial)
                {

                    //f_Nominal = f_AseN
                    f_AseN = Calc_Effective_Area(f_AseN, f_Diameter, 0);

                    //f_Nominal_PHI = f_FutaN
                    f_FutaN = Calc_Ultimate_Strength(f_FutaN, Fya);

                    Nominal_Mech_Steel = Calc_Nominal_Steel(Nsa, f_AseN, Fya, f_FutaN, f_Diameter, 0);

                    PHI_Mech_Steel = Calc_PHI_Steel(isDuctile, "N", anchorForce);

                    // This is design capacity, nominal strength multiplied by the
                    // strength-reduction factor.
                    Capacity_Mech_Steel = Nominal_Mech_Steel * PHI_Mech_Steel;
                }



                // The second pass gathers the inputs for the standard path. Mechanical anchors and
                // non-bolt cast-in-place anchors qualify only when the connection style is Male.
                // Adhesive anchors and cast-in-place bolts always qualify.
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    if (anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyles.Male)
                    {

                        isStandard = true;

                        // The flag holds the negation of the catalogue IsBrittle value. It is what
                        // gets passed to Calc_PHI_Steel as its first argument further down.
                        isBrittle = !anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsBrittle;

                        //f_Nominal_SA
                        effectiveSteelArea = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;

                        //f_Actual_FY and f_Actual_FU
                        materialYield = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield;

                        //f_Actual_FU
                        materialUltimate = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate;

                        threadsPerInch = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ThreadsPerInch;

                        nominalDiameter = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NominalDiameter;
                    }
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {


                    isStandard = true;

                    // Adhesive anchors read every standard-path property from the adhesive insert
                    // record, with no connection-style test.
                    isBrittle = !anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsBrittle;

                    //f_Nominal_SA
                    effectiveSteelArea = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;

                    //f_Actual_FY and f_Actual_FU
                    materialYield = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialYield;

                    //f_Actual_FU
                    materialUltimate = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate;

                    threadsPerInch = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ThreadsPerInch;

                    nominalDiameter = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;

                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    // These are the same four bolt families as in the first pass. Here they read
                    // from the bolt insert record, and the other cast-in-place families fall
                    // through to the Male-connection test.
                    if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs ||
                        anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)
                    {
                        isStandard = true;

                        isBrittle = !anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsBrittle;

                        //f_Nominal_SA
                        effectiveSteelArea = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.EffectiveSteelArea;

                        //f_Actual_FY and f_Actual_FU
                        materialYield = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialYield;

                        //f_Actual_FU
                        materialUltimate = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialUltimate;

                        threadsPerInch = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.ThreadsPerInch;

                        nominalDiameter = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;


                    }
                    else if (anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyles.Male)
                    {
                        // Non-bolt cast-in-place anchors with a Male connection use both paths, so
                        // the smaller-capacity selection below decides between them.
                        isStandard = true;

                        isBrittle = !anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsBrittle;

                        //f_Nominal_SA
                        effectiveSteelArea = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EffectiveSteelArea;

                        //f_Actual_FY and f_Actual_FU
                        materialYield = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialYield;

                        //f_Actual_FU
                        materialUltimate = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialUltimate;

                        threadsPerInch = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.ThreadsPerInch;

                        nominalDiameter = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NominalDiameter;
                    }
                }

                // The standard path runs the same helpers as the base-material path, but with the
                // rod's own area, strengths and thread count. Its first argument to
                // Calc_Nominal_Steel is f_Steel, which is still 0.
                if (isStandard)
                {
                    //f_Nominal_SA
                    effectiveSteelArea = Calc_Effective_Area(effectiveSteelArea, nominalDiameter, threadsPerInch);

                    //f_Nominal_FUTA and f_Actual_FU
                    materialUltimate = Calc_Ultimate_Strength(materialUltimate, materialYield);

                    //f_Nominal_Steel
                    Nominal_Steel = Calc_Nominal_Steel(f_Steel, effectiveSteelArea, materialYield, materialUltimate, nominalDiameter, threadsPerInch);

                    //f_PHI_Steel
                    PHI_Steel = Calc_PHI_Steel(isBrittle, "N", anchorForce);

                    //f_Capacity_Steel
                    Capacity_Steel = Nominal_Steel * PHI_Steel;
                }

                //Determine Governing " D N S"
                double N_Nominal = 0;
                // These hold whichever path governs. If neither flag is set they stay 0.
                double N_PHI = 0;
                double N_Capacity = 0;
                double N_Demand = 0;
                double AseN = 0;
                double FutaN = 0;

                // When both paths exist, the smaller design capacity governs, and a tie goes to
                // the standard path. Example: base-material capacity 10 and standard capacity 8
                // gives 10 >= 8, so the standard values are kept.
                if ((anchorBaseMaterial && isStandard))
                {
                    if (Capacity_Mech_Steel >= Capacity_Steel)
                    {
                        N_Nominal = Nominal_Steel;
                        N_PHI = PHI_Steel;
                        N_Capacity = Capacity_Steel;
                        AseN = effectiveSteelArea;
                        FutaN = materialYield;
                    }
                    else if (Capacity_Mech_Steel < Capacity_Steel)
                    {
                        N_Nominal = Nominal_Mech_Steel;
                        N_PHI = PHI_Mech_Steel;
                        N_Capacity = Capacity_Mech_Steel;
                        AseN = f_AseN;
                        FutaN = Fya;
                    }
                }
                else if (anchorBaseMaterial)
                {
                    // Only the base-material path exists, for example a mechanical anchor whose
                    // connection style is not Male.
                    N_Nominal = Nominal_Mech_Steel;
                    N_PHI = PHI_Mech_Steel;
                    N_Capacity = Capacity_Mech_Steel;
                    AseN = f_AseN;
                    FutaN = Fya;
                }
                else if (isStandard)
                {
                    // Only the standard path exists: adhesive anchors and cast-in-place bolt
                    // families.
                    N_Nominal = Nominal_Steel;
                    N_PHI = PHI_Steel;
                    N_Capacity = Capacity_Steel;
                    AseN = effectiveSteelArea;
                    FutaN = materialYield;
                }

                //Calc and Set DCR
                N_Demand = anchorForce.Demand_Steel_N;

                // This is double division. If no path applied, N_Capacity is 0 and the ratio
                // becomes infinity (or NaN for a zero demand), with no exception thrown.
                anchorForce.DCR_Tension_Steel = (N_Demand / N_Capacity);

                //Copy Results to Anchor Force
                anchorForce.Nominal_Steel_N = N_Nominal;

                anchorForce.PHI_Steel_N = N_PHI;

                anchorForce.Capacity_Steel_N = N_Capacity;

                // The governing area and material strength are stored here. The same FutaN local
                // goes into both the Fya and the Futa output fields.
                anchorForce.F_AseN = AseN;

                anchorForce.F_FyaN = FutaN;

                anchorForce.F_FutaN = FutaN;

                // Copies the shared R_CSA value as it stands after the phi calls above, because
                // strength-reduction helpers such as Calc_PHI_General overwrite that field.
                anchorForce.R_CSA_N_Steel = anchorForce.R_CSA;

            }
            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception with its stack trace kept, so callers
                // see the original failure.
                throw;
            }
            // The same instance that came in is returned, now filled in with the results.
            return anchorForce;
        }


        #endregion

        #region Tension Breakout 

        /// <summary>
        /// Maps the base-material type to the concrete density factor: 1 for normal weight, 0.85
        /// for lightweight aggregate, 0.75 for the lightweight FAC type.
        /// </summary>
        private double Calc_Lambda(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedBaseMaterialType.Value == (int)BaseMaterialTypes.Normal)
            {
                return 1;
            }
            else if (anchorForce.SelectedBaseMaterialType.Value == (int)BaseMaterialTypes.Lightweight_Aggregate)
            {
                return 0.85;
            }
            else if (anchorForce.SelectedBaseMaterialType.Value == (int)BaseMaterialTypes.Lightweight_FAC)
            {
                return 0.75;
            }
            // Any other material type gives 0. Because this factor multiplies into Nb, the
            // breakout strength then becomes 0 as well.
            return 0;
        }

        /// <summary>
        /// Scales lambda by an anchor-specific multiplier. It stays at 1 for normal concrete, any
        /// cast-in-place anchor, or a post-installed screw, and becomes 0.6 for adhesive bond
        /// checks and 0.8 otherwise. Example: lightweight aggregate (0.85) with a mechanical anchor
        /// gives 0.85 * 0.8 = 0.68.
        /// </summary>
        private double Calc_Lambda_A(double lambda, AnchorForce anchorForce, bool IsBond = false)
        {

            // The first matching rule wins. A cast-in-place anchor in lightweight concrete
            // therefore keeps the multiplier of 1.
            if (anchorForce.SelectedBaseMaterialType.Value == (int)BaseMaterialTypes.Normal || anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace ||
                anchorForce.SelectedAnchor.AnchorTypeID == (int)AnchorTypes.Post_Installed_Screw)
            {
                return (1 * lambda);
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive && IsBond)
            {
                // Reached only when the caller passes IsBond true. The breakout calculation in
                // this file passes false.
                return (0.6 * lambda);
            }
            else
            {
                return (0.8 * lambda);
            }

        }

        /// <summary>
        /// Returns the effective embedment depth used for breakout. It reduces A_Heff only when the
        /// tensioned anchors near each other sit close to several edges, and the result is never
        /// greater than A_Heff.
        /// </summary>
        private double Calc_Heff_Prime(AnchorForce anchorForce)
        {
            // Soffit-of-deck designs skip the edge analysis and keep the full embedment.
            if (anchorForce.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
            {
                return anchorForce.A_Heff;
            }


            double Heff_Prime = 0;

            bool[,] G;
            double[,] Spacings;
            double Spacings_Max = 0;
            double Cmax = 0;

            double[,] Edge_Count = Calc_Edge_Count(anchorForce);

            // A single anchor forms its own one-member group. Groups of two or more are built by
            // Calc_Within_G, using a reach of 3 * A_Heff.
            if (anchorForce.AnchorLocations.Count == 1)
            {
                G = new bool[1, 1];
                G[0, 0] = true;
            }
            else
            {
                G = Calc_Within_G(Edge_Count, (3 * anchorForce.A_Heff), anchorForce);
            }

            // The reduction applies only when Check_IsMultiEdge reports that the group is near
            // several edges.
            if (Check_IsMultiEdge(G, Edge_Count, anchorForce))
            {
                Cmax = Calc_Group_Cmaximum(Edge_Count, anchorForce);

                Spacings = Calc_Group_Spacings(G, anchorForce);

                Spacings_Max = Calc_Group_Spacing_Max(Spacings, anchorForce);

                // The reduced depth is the larger of Cmax / 1.5 and the largest spacing / 3,
                // capped at A_Heff. Example: A_Heff 6, Cmax 4.5, largest spacing 9: 9 < 18, max(3,
                // 3) = 3, min(3, 6) = 3.
                if (Spacings_Max < 3 * anchorForce.A_Heff)
                {
                    Heff_Prime = Math.Min(Math.Max(Cmax / 1.5, Spacings_Max / 3), anchorForce.A_Heff);
                }
                else
                {
                    // When the spacing reaches 3 * A_Heff, only the edge distance limits the
                    // depth.
                    Heff_Prime = Math.Min(Cmax / 1.5, anchorForce.A_Heff);
                }

                return Heff_Prime;
            }
            else
            {
                // With no multi-edge condition the embedment stays unchanged.
                Heff_Prime = anchorForce.A_Heff;
                return Heff_Prime;
            }
        }

        /// <summary>
        /// Gives the breakout effectiveness coefficient. For cast-in-place anchors it is a fixed
        /// constant chosen by unit system, and for post-installed anchors it comes from the
        /// catalogue for cracked or uncracked concrete.
        /// </summary>
        private double Calc_Kc(AnchorForce anchorForce)
        {
            double Kc = 0;

            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
            {
                // The unit test here reads the global design-unit setting, not
                // anchorForce.CurrentDesignUnit as Calc_Nb does. The two settings have to agree
                // for the constant and the formula to match.
                if (Globals.Default.CurrentDesignUnit == (int)ConversionUnits.ENGLISH)
                {
                    Kc = 24;
                }
                else
                {
                    Kc = 10;
                }
            }
            else
            {
                // The concrete state is stored as a string, so the enum is converted to its
                // integer text before comparing. Any other state value counts as cracked.
                if (anchorForce.SelectedState.Value == ((int)ConcreteStates.UnCracked).ToString())
                {
                    if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                    {
                        Kc = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kuncr;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                    {
                        Kc = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcUncracked;
                    }
                }
                else
                {
                    if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                    {
                        Kc = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                    {
                        Kc = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcCracked;
                    }
                }
            }

            // Groups other than mechanical and adhesive reach this point with Kc still 0 when they
            // are not cast-in-place.
            return Kc;
        }

        /// <summary>
        /// Computes the basic single-anchor breakout strength. Cast-in-place anchors whose h'ef
        /// lies within the headed-bolt bounds use coefficient * λa * √f'c * h'ef^(5/3). Every other
        /// case uses kc * λa * √f'c * h'ef^1.5.
        /// </summary>
        private double Calc_Nb(double Kc, double Lambda_A, double Hef_Prime, AnchorForce anchorForce)
        {
            double ResultN = 0;
            double HeadedCoefficient = 0;

            if (anchorForce.CurrentDesignUnit == (int)ConversionUnits.ENGLISH)
            {
                HeadedCoefficient = 16;
            }
            else
            {
                HeadedCoefficient = 3.9;
            }

            // Both bounds are inclusive. A cast-in-place anchor outside them falls back to the
            // 1.5-power form, using the Kc from Calc_Kc.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace && (Hef_Prime >= Constants.CIPHeadedBoltHefLowerBound()) && (Hef_Prime <= Constants.CIPHeadedBoltHefUpperBound()))
            {
                // The exponent is 5/3. With English units and λa = 1, f'c = 4000 and h'ef = 12: 16
                // * 63.25 * 12^(5/3) ≈ 16 * 63.25 * 63.0 ≈ 63,700.
                ResultN = HeadedCoefficient * Lambda_A * Math.Sqrt(anchorForce.B_Strength) * Math.Pow(Hef_Prime, 1.6666666666666666666666666666667);
            }
            else
            {
                // Example with Kc = 24, λa = 1, f'c = 4000 and h'ef = 4: 24 * 63.25 * 8 ≈ 12,140,
                // in pounds for English units.
                ResultN = Kc * Lambda_A * Math.Sqrt(anchorForce.B_Strength) * Math.Pow(Hef_Prime, 1.5);
            }

            // Metric results are divided by 1000 (N to kN, as the shear breakout and bond strengths);
            // ENGLISH results stay in pounds, the unit of the loads.
            if (anchorForce.CurrentDesignUnit != (int)ConversionUnits.ENGLISH)
            {
                return ResultN / 1000;
            }
            else
            {
                return ResultN;
            }
        }

        /// <summary>
        /// Returns the eccentricity factor for one axis: 1 / (1 + 2e' / 3h), capped at 1. Example:
        /// e' = 3, h = 6 gives 1 / (1 + 6 / 18) = 0.75.
        /// </summary>
        private double Calc_PSI_EC_NC(double en_prime, double embedment)
        {
            // An eccentricity of -1 is treated as "none" and gives the factor 1 without evaluating
            // the formula.
            if (en_prime == -1)
            {
                return 1;
            }
            else
            {
                // A negative e' other than -1 pushes the raw formula above 1, so the cap keeps the
                // factor at 1.
                return Math.Min(1, 1 / (1 + (2 * en_prime) / (3 * embedment)));
            }
        }

        /// <summary>
        /// Multiplies the eccentricity factors for the X and Y axes, both taken from tension
        /// eccentricities. The bond flag chooses Calc_PSI_EC_NAC in place of Calc_PSI_EC_NC, and
        /// offset is the depth that goes into the formula.
        /// </summary>
        private double Calc_PSI_EC_N(AnchorForce anchorForce, double offset, bool pryout, bool bond)
        {
            double EN_Prime_Max = 0;
            double EN_Prime_Min = 0;
            double PSI_EC_Top = 0;
            double PSI_EC_Bott = 0;

            try
            {
                // Both branches make the same calls, so the pryout flag does not change the result
                // at present.
                if (!pryout)
                {

                    EN_Prime_Max = CALC_EN_Prime_N(anchorForce, Points.PointX, ShearTension.Tension);
                    EN_Prime_Min = CALC_EN_Prime_N(anchorForce, Points.PointY, ShearTension.Tension);
                }
                else
                {
                    EN_Prime_Max = CALC_EN_Prime_N(anchorForce, Points.PointX, ShearTension.Tension);
                    EN_Prime_Min = CALC_EN_Prime_N(anchorForce, Points.PointY, ShearTension.Tension);
                }

                // The same eccentricities feed both formulas. Only the per-axis factor function
                // differs.
                if (bond)
                {
                    PSI_EC_Top = Calc_PSI_EC_NAC(EN_Prime_Max, offset);
                    PSI_EC_Bott = Calc_PSI_EC_NAC(EN_Prime_Min, offset);
                }
                else
                {
                    PSI_EC_Top = Calc_PSI_EC_NC(EN_Prime_Max, offset);
                    PSI_EC_Bott = Calc_PSI_EC_NC(EN_Prime_Min, offset);
                }
            }
            catch (Exception ex)
            {

                // The exception is logged and not rethrown. A failure before both factors are set
                // therefore returns 0, because the product includes at least one factor still at
                // its initial 0.
                Log.WriteLog("Error occured in Calc_PSI_EC_N(): " + ex.Message, LogType.ERROR);
            }

            // Example: 0.75 on X and 1 on Y gives 0.75.
            return PSI_EC_Top * PSI_EC_Bott;
        }

        /// <summary>
        /// Returns the edge-distance factor for breakout, based on the smallest edge distance
        /// Camin. It is 1 once Camin reaches 1.5 h'ef, and falls linearly to 0.7 as Camin
        /// approaches 0.
        /// </summary>
        private double Calc_PSI_EDN(double A_Heff_Prime, AnchorForce anchorForce)
        {
            double min_offset = anchorForce.Camin;


            if (min_offset < (1.5) * A_Heff_Prime)
            {
                // Example: Camin 4.5 and h'ef 6 give 1.5 * 6 = 9, so 0.7 + 0.3 * 4.5 / 9 = 0.85.
                return 0.7 + 0.3 * min_offset / (1.5 * A_Heff_Prime);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Shear steel strength-reduction factor: 0.65 when ductile, 0.60 otherwise.
        /// </summary>
        private double Calc_PHI_V_Steel_9(bool isDuctile)
        {
            if (isDuctile)
            {
                return 0.65;
            }
            else
            {
                return 0.60;
            }
        }

        /// <summary>
        /// Reads the anchor category from whichever catalogue record matches the group.
        /// Cast-in-place bolt families and unknown groups return 0. Callers that map categories to
        /// phi values treat 0 as "no category".
        /// </summary>
        private static int GetAnchorCategory(AnchorForce anchorForce)
        {
            int category = 0;
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                category = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Category;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                category = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Category;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
            {
                // These are the same four bolt families tested in DCR_Tension_Steel, but negated
                // here. Only the other cast-in-place families have an anchor-size category.
                if (anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.Headed_Bolts &&
                    anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.Headed_Studs &&
                    anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.J_Bolts &&
                    anchorForce.SelectedAnchor.AnchorFamilyID != (int)AnchorFamilies.J_Bolt_and_J_Bar)
                {
                    category = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Category;
                }
            }
            return category;
        }

        /// <summary>
        /// Returns an extra seismic reduction of 0.75, or 1 when it does not apply.
        /// </summary>
        private double Calc_PHI_Seismic(AnchorForce anchorForce)
        {
            // Applies only to the S2, S4, S6 and S8 load states.
            if ((anchorForce.L_State.Value == (int)Loads.S2) || (anchorForce.L_State.Value == (int)Loads.S4) || (anchorForce.L_State.Value == (int)Loads.S6) || (anchorForce.L_State.Value == (int)Loads.S8))
            {
                // Any of the three tested-edge settings cancels the reduction, even under a
                // seismic load state.
                if ((anchorForce.L_SeismicN.Value != (int)TESTED_EDGE_SETTINGS.TESTED_IN_CONFIGURATION_INCLUDING_EDGES_SUCH_AS_BAR) && (anchorForce.L_SeismicN.Value != (int)TESTED_EDGE_SETTINGS.IC_EDGE) && (anchorForce.L_SeismicN.Value != (int)TESTED_EDGE_SETTINGS.TIC_EDGE))
                {
                    return 0.75;
                }
            }
            return 1;
        }

        /// <summary>
        /// Edge_Count[i, 0] = Whether the Anchor in the i-th row has Anchor to -x edge distance
        /// Edge_Count[i, 1] = Whether the Anchor in the i-th row has Anchor to -y edge distance
        /// Edge_Count[i, 2] = Whether the Anchor in the i-th row has Anchor to +x edge distance
        /// Edge_Count[i, 3] = Whether the Anchor in the i-th row has Anchor to +y edge distance
        /// Edge_Count[i, 4] = Greatest conspicuous Anchor to concrete edge distance of Anchor in the i-th row
        /// Edge_Count[i, 5] = Total Edges
        /// </summary>
        /// <param name="anchorForce"></param>
        private double[,] Calc_Edge_Count(AnchorForce anchorForce)
        {
            // An edge counts as near an anchor when it lies closer than 1.5 * A_Heff to it.
            // Example: boundary 9, anchor at X = 5 and the -X edge at 0: 0 > 5 - 9 = -4, so the -X
            // edge counts.
            double boundary = 1.5 * anchorForce.A_Heff;
            int i = 0;
            // New double arrays start at zero, so the rows of anchors that are skipped below stay
            // at all zeros.
            double[,] Edge_Count = new double[anchorForce.AnchorLocations.Count, 6];
            List<double> Con_Edge_var = new List<double>(4);
            Con_Edge_var.Add(anchorForce.Con_Edge_XM);
            Con_Edge_var.Add(anchorForce.Con_Edge_XP);
            Con_Edge_var.Add(anchorForce.Con_Edge_YM);
            Con_Edge_var.Add(anchorForce.Con_Edge_YP);

            // This list is ordered -X, -Y, +X, +Y, while the edge list above is ordered -X, +X,
            // -Y, +Y. That is why each test below pairs its indices differently.
            List<double> Con_Val_CV = new List<double>(4);
            Con_Val_CV.Add(anchorForce.B_Cxm);
            Con_Val_CV.Add(anchorForce.B_Cym);
            Con_Val_CV.Add(anchorForce.B_Cxp);
            Con_Val_CV.Add(anchorForce.B_Cyp);

            // Each row matches the anchor at the same index in AnchorLocations.
            for (i = 0; i < anchorForce.AnchorLocations.Count; i++)
            {
                // Only anchors with positive tension are evaluated. Compressed or unloaded anchors
                // count no edges.
                if (anchorForce.AnchorLocations[i].Tensions_N > 0)
                {
                    Edge_Count[i, 4] = 0;
                    Edge_Count[i, 5] = 0;

                    // Tests the -X edge: the edge coordinate lies within one boundary to the left
                    // of the anchor.
                    if (Con_Edge_var[0] > anchorForce.AnchorLocations[i].PointX - boundary)
                    {
                        // Column 4 is raised only when the measured distance equals the stored
                        // edge distance exactly (a floating-point equality). Otherwise it stays 0
                        // even if the edge is counted.
                        if ((anchorForce.AnchorLocations[i].PointX - Con_Edge_var[0]) == Con_Val_CV[0])
                        {
                            Edge_Count[i, 4] = Math.Max(Edge_Count[i, 4], anchorForce.AnchorLocations[i].PointX - Con_Edge_var[0]);
                        }
                        Edge_Count[i, 0] = 1;
                        Edge_Count[i, 5] = Edge_Count[i, 5] + 1;
                    }
                    // Tests the -Y edge. It pairs the -Y coordinate at index 2 with the stored -Y
                    // distance at index 1.
                    if (Con_Edge_var[2] > anchorForce.AnchorLocations[i].PointY - boundary)
                    {
                        if ((anchorForce.AnchorLocations[i].PointY - Con_Edge_var[2]) == Con_Val_CV[1])
                        {
                            Edge_Count[i, 4] = Math.Max(Edge_Count[i, 4], anchorForce.AnchorLocations[i].PointY - Con_Edge_var[2]);
                        }
                        Edge_Count[i, 1] = 1;
                        Edge_Count[i, 5] = Edge_Count[i, 5] + 1;
                    }
                    // The +X and +Y tests mirror the minus sides: the edge lies within one
                    // boundary to the right of the anchor, or above it.
                    if (Con_Edge_var[1] < anchorForce.AnchorLocations[i].PointX + boundary)
                    {
                        if ((Con_Edge_var[1] - anchorForce.AnchorLocations[i].PointX) == Con_Val_CV[2])
                        {
                            Edge_Count[i, 4] = Math.Max(Edge_Count[i, 4], Con_Edge_var[1] - anchorForce.AnchorLocations[i].PointX);
                        }
                        Edge_Count[i, 2] = 1;
                        Edge_Count[i, 5] = Edge_Count[i, 5] + 1;
                    }
                    if (Con_Edge_var[3] < anchorForce.AnchorLocations[i].PointY + boundary)
                    {
                        if ((Con_Edge_var[3] - anchorForce.AnchorLocations[i].PointY) == Con_Val_CV[3])
                        {
                            Edge_Count[i, 4] = Math.Max(Edge_Count[i, 4], Con_Edge_var[3] - anchorForce.AnchorLocations[i].PointY);
                        }
                        Edge_Count[i, 3] = 1;
                        Edge_Count[i, 5] = Edge_Count[i, 5] + 1;
                    }


                }
            }
            // The flag columns hold 0 or 1, and column 5 holds their sum, from 0 to 4.
            return Edge_Count;
        }

        /// <summary>
        /// This is the projected breakout area of a single anchor clear of all edges: the square of
        /// side 3 h'ef. Example: h'ef 6 gives 324.
        /// </summary>
        private double Area_Anco(double Heff_Prime)
        {
            return 9 * Math.Pow(Heff_Prime, 2);
        }

        /// <summary>
        /// Cracking factor. In uncracked concrete it is the catalogue PsiCN for mechanical anchors,
        /// 1 for adhesive and 1.25 for cast-in-place. In any other state it is 1.
        /// </summary>
        private double Calc_PSI_CN(AnchorForce anchorForce)
        {
            // The state string is compared with the integer text of the UnCracked enum value.
            if (anchorForce.SelectedState.Value == Convert.ToInt32(ConcreteStates.UnCracked).ToString())
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    return anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.PsiCN;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    return 1;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    return 1.25;
                }
            }
            else
            {
                return 1;
            }

            // Reached only for uncracked concrete with an anchor group none of the branches above
            // recognise.
            throw new InvalidOperationException("No Case matches.");
        }

        /// <summary>
        /// Splitting factor for post-installed anchors without supplemental reinforcement. When
        /// Camin is below the critical distance Cac it becomes max(Camin / Cac, 1.5 A_Heff / Cac).
        /// Otherwise it is 1.
        /// </summary>
        private double Calc_PSI_CP_N(AnchorForce anchorForce)
        {
            double CAC = 0;

            // Cac comes from the catalogue for mechanical and adhesive anchors. Other groups keep
            // 0, and the cast-in-place exclusion below keeps that 0 out of the division.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                CAC = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cac;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                CAC = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Cac;
            }



            // When supplemental reinforcement is present the factor is always 1.
            if (anchorForce.R_Supplemental == false)
            {
                // Applies only when SelectedState.Value is the string "2". This method uses the
                // unreduced A_Heff, not h'ef.
                if ((anchorForce.Camin < CAC && anchorForce.SelectedState.Value == "2") && (anchorForce.SelectedAnchor.AnchorGroupId != (int)AnchorGroups.CastInPlace))
                {
                    double temp;

                    // Example: Camin 4, Cac 10 and A_Heff 4 give 0.4 and 0.6, so the factor is
                    // 0.6.
                    double A = (anchorForce.Camin / CAC);
                    double B = (((1.5 * anchorForce.A_Heff) / CAC));

                    temp = Math.Max(A, B);

                    return temp;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }


        }

        /// <summary>
        /// Breakout phi factors used outside the ACI_318_08_9_2_1 load combination. The table is
        /// chosen by the R_SpacingN setting, and the value by cast-in-place group or category:
        /// 0.75/0.75/0.65/0.55 for regular, 0.7/0.65/0.55/0.45 for SES.
        /// </summary>
        private double Calc_PHI_N_General_9(AnchorForce anchorForce)
        {

            int spacing = (int)anchorForce.R_SpacingN.Value;

            int category = GetAnchorCategory(anchorForce);

            // Cast-in-place is checked before category, so cast-in-place bolts that carry category
            // 0 still get a value.
            if (anchorForce.R_SpacingN.Value == (int)ReductionForSeismicShearStrengthOnly.REGULAR_OR_INDETERMINATE)
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    return 0.75;
                }
                else if (category == 1)
                {
                    return 0.75;
                }
                else if (category == 2)
                {
                    return 0.65;
                }
                else if (category == 3)
                {
                    return 0.55;
                }
            }
            else if (anchorForce.R_SpacingN.Value == (int)ReductionForSeismicShearStrengthOnly.SES)
            {

                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    return 0.7;
                }
                else if (category == 1)
                {
                    return 0.65;
                }
                else if (category == 2)
                {
                    return 0.55;
                }
                else if (category == 3)
                {
                    return 0.45;
                }
            }

            // Thrown for a post-installed anchor with a category other than 1 to 3, or for an
            // R_SpacingN value that is neither option.
            throw new ArgumentException("Invalid Operation In Calc_PHI_N_General_9()");
        }

        /// <summary>
        /// Picks the strength-reduction factor by design method and direction ("N" or "V"). It
        /// dispatches to the _C tables for the ACI_318_08_9_2_1 combination and to the _9 tables
        /// for every other ACI combination. CSA methods use R times 0.65, and power-driven pins use
        /// fixed values.
        /// </summary>
        private double Calc_PHI_General(int Category, string Direction, AnchorForce anchorForce)
        {

            // The pin family is checked first, so it overrides the design method.
            if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Power_Driven_Pin)
            {

                if (Direction == "N")
                {
                    return 0.4;
                }
                if (Direction == "V")
                {
                    return 0.45;
                }
            }
            else
            {

                // The five ACI methods listed here share one path. Any other non-CSA method falls
                // through to the exception.
                if ((anchorForce.SelectedDesignMethod.Value == (int)DesignMethods.ACI_318_11) || (anchorForce.SelectedDesignMethod.Value == (int)DesignMethods.ACI_318_14) ||
                     (anchorForce.SelectedDesignMethod.Value == (int)DesignMethods.ACI_318_14_S) || (anchorForce.SelectedDesignMethod.Value == (int)DesignMethods.ACI_318_08) ||
                     (anchorForce.SelectedDesignMethod.Value == (int)DesignMethods.ACI_318_05_PSD))
                {
                    // This load combination uses the higher phi values of Calc_PHI_N_General_C and
                    // Calc_PHI_V_General_C.
                    if (anchorForce.L_Combination.Value == (int)LoadCombinations.ACI_318_08_9_2_1)
                    {
                        if (Direction == "N")
                        {
                            return Calc_PHI_N_General_C(anchorForce);
                        }
                        else if (Direction == "V")
                        {
                            return Calc_PHI_V_General_C(anchorForce);
                        }
                    }
                    else
                    {
                        if (Direction == "N")
                        {
                            return Calc_PHI_N_General_9(anchorForce);
                        }
                        else if (Direction == "V")
                        {
                            return Calc_PHI_V_General_9(anchorForce);
                        }
                    }
                }
                else if (anchorForce.SelectedDesignMethod.Value == (int)DesignMethods.CSA_A233_94 || anchorForce.SelectedDesignMethod.Value == (int)DesignMethods.CSA_A23_3_14)
                {
                    // For CSA methods the returned phi is R multiplied by this fixed 0.65.
                    double PHI_F = 0.65;

                    if (Direction == "N")
                    {
                        // R is stored on anchorForce as well as used here. The calling checks copy
                        // R_CSA into their own result fields after this call returns.
                        anchorForce.R_CSA = Calc_PHI_N_General_R(anchorForce);
                        return anchorForce.R_CSA * PHI_F;
                    }
                    else if (Direction == "V")
                    {
                        anchorForce.R_CSA = Calc_PHI_V_General_R(anchorForce);
                        return anchorForce.R_CSA * PHI_F;
                    }
                }
            }

            // Reached for a direction other than "N" or "V", or for a design method none of the
            // branches above handle.
            throw new Exception("Invalid Operation.");
        }

        /// <summary>
        /// Breakout phi values for the ACI_318_08_9_2_1 combination: 0.85/0.85/0.75/0.65 for
        /// regular spacing and 0.75/0.75/0.65/0.55 for SES, each ordered cast-in-place, then
        /// category 1, 2 and 3.
        /// </summary>
        private double Calc_PHI_N_General_C(AnchorForce anchorForce)
        {
            int spacing = (int)anchorForce.R_SpacingN.Value;

            int category = GetAnchorCategory(anchorForce);

            // Unlike Calc_PHI_N_General_9, this version compares the integer copy of R_SpacingN.
            // The outcome is the same.
            if (spacing == (int)ReductionForSeismicShearStrengthOnly.REGULAR_OR_INDETERMINATE)
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    return 0.85;
                }
                else if (category == 1)
                {
                    return 0.85;
                }
                else if (category == 2)
                {
                    return 0.75;
                }
                else if (category == 3)
                {
                    return 0.65;
                }
            }
            else if (spacing == (int)ReductionForSeismicShearStrengthOnly.SES)
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    return 0.75;
                }
                else if (category == 1)
                {
                    return 0.75;
                }
                else if (category == 2)
                {
                    return 0.65;
                }
                else if (category == 3)
                {
                    return 0.55;
                }
            }

            // Thrown for a category outside 1 to 3 on a post-installed anchor, or for an unknown
            // spacing setting.
            throw new ArgumentException("Invalid Operation In Calc_PHI_N_General_C()");

        }

        /// <summary>
        /// Computes the concrete breakout check in tension. It derives λ, λa, h'ef, the projected
        /// areas, Nb and the ψ factors, multiplies them into the nominal breakout strength, applies
        /// phi and the seismic reduction, and divides the group tension N_uag by that design
        /// strength.
        /// </summary>
        public AnchorForce DCR_Tension_Breakout(AnchorForce anchorForce)
        {
            try
            {

                double Anc;
                double Anco;
                double Lambda;
                double Lambda_A;
                double A_HeffActual = anchorForce.A_Heff;
                double A_Heff_Prime;
                double Kc = 0;
                double Nb = 0;
                double Psi_ED_N;
                double Psi_EC_N = 0;
                double Psi_C_N;
                double Psi_CP_N;
                double Breakout;
                double Category;
                double PHI_N_Breakout;
                double Seismic_PHI;
                double PHI_Breakout;
                double Demand_Breakout;
                double DCR_Breakout;

                // Lambda has to be computed first, because Lambda_A scales it.
                Lambda = Calc_Lambda(anchorForce);
                Lambda_A = Calc_Lambda_A(Lambda, anchorForce, false); //The third parameter should be false at this point, because Calculation for Bond Strength Breakout has not been implemented.
                // h'ef feeds the projected area, Anco, Nb, the eccentricity and the edge factor,
                // so it has to be known before any of them.
                A_Heff_Prime = Calc_Heff_Prime(anchorForce);
                // For soffit-of-deck designs the area comes from the deck-specific calculation.
                // Everywhere else Area_Anc works at a distance of 1.5 h'ef.
                if (anchorForce.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    Anc = Area_Anc_Deck(anchorForce);
                }
                else
                {
                    Anc = Area_Anc(anchorForce, (1.5 * A_Heff_Prime), false);
                }

                // Anco is the area of one anchor clear of edges, 9 h'ef².
                Anco = Area_Anco(A_Heff_Prime);

                Kc = Calc_Kc(anchorForce);

                // Nb depends on Kc, which is why Calc_Kc is called just before it.
                Nb = Calc_Nb(Kc, Lambda_A, A_Heff_Prime, anchorForce);

                // The eccentricity factors use h'ef as their depth and take the non-pryout,
                // non-bond path.
                Psi_EC_N = Calc_PSI_EC_N(anchorForce, (A_Heff_Prime), false, false);

                // Power-actuated fasteners skip the edge-distance reduction.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Power_Actuated_Fastener)
                {
                    Psi_ED_N = 1;
                }
                else
                {
                    Psi_ED_N = Calc_PSI_EDN(A_Heff_Prime, anchorForce);
                }

                Psi_C_N = Calc_PSI_CN(anchorForce);

                Psi_CP_N = Calc_PSI_CP_N(anchorForce);

                // The area ratio is capped at the number of anchors, because Anc cannot exceed n *
                // Anco. Example: 2 anchors, Anco 324, Anc 500 gives min(500, 648) / 324 ≈ 1.54,
                // which then multiplies the ψ factors and Nb.
                Breakout = Math.Min(Anc, anchorForce.AnchorLocations.Count * Anco) / Anco * Psi_EC_N * Psi_ED_N * Psi_C_N * Psi_CP_N * Nb;

                Category = GetAnchorCategory(anchorForce);

                // For CSA methods this call also updates anchorForce.R_CSA, which is copied at the
                // end.
                PHI_N_Breakout = Calc_PHI_General((int)Category, "N", anchorForce);

                Seismic_PHI = Calc_PHI_Seismic(anchorForce);

                // This value is the design strength, phi * seismic phi * nominal breakout. It is
                // stored as N_Capacity_Breakout.
                PHI_Breakout = PHI_N_Breakout * Seismic_PHI * Breakout;

                Demand_Breakout = anchorForce.N_uag;

                // Double division: a zero design strength (for example from Lambda 0) gives
                // infinity, or NaN for zero demand, rather than an exception.
                DCR_Breakout = (Demand_Breakout / PHI_Breakout);

                //Copy Results To Anchor Force
                anchorForce.Breakout_N = Breakout;
                anchorForce.Anco = Anco;
                anchorForce.Anc = Anc;
                anchorForce.Nb = Nb;
                anchorForce.Kc = Kc;
                anchorForce.Lambda = Lambda;
                anchorForce.Lambda_A = Lambda_A;
                anchorForce.Psi_EC_N = Psi_EC_N;
                anchorForce.Psi_ED_N = Psi_ED_N;
                anchorForce.Psi_C_N = Psi_C_N;
                anchorForce.Psi_CP_N = Psi_CP_N;
                anchorForce.PHI_N_Breakout = PHI_N_Breakout;
                anchorForce.Phi_Seismic = Seismic_PHI;
                anchorForce.N_Capacity_Breakout = PHI_Breakout;
                anchorForce.N_Demand_Breakout = Demand_Breakout;
                anchorForce.DCR_N_Breakout = DCR_Breakout;
                anchorForce.A_Heff_P = A_Heff_Prime;
                // Copies the R_CSA value left by Calc_PHI_General above.
                anchorForce.R_CSA_N_Breakout = anchorForce.R_CSA;
            }
            catch (Exception ex)
            {
                // The exception is logged with its details and then thrown again, so the caller
                // still sees the failure.
                Log.WriteLog("Error Occoured in DCR_Tension_Breakout(): " + ex.Message, LogType.ERROR, ex);
                throw ex;
            }
            return anchorForce;
        }

        #endregion

        #region Tension Mechanical Bond

        /// <summary>
        /// Chooses the catalogue pullout strength of a mechanical anchor. Seismic load states take
        /// NpEq, uncracked concrete takes NpUncr, and any other state takes NpCr. It always reads
        /// the mechanical-anchor properties.
        /// </summary>
        private double Calc_Basic_Pullout_Mech(AnchorForce anchorForce)
        {
            // The seismic check comes first, so a seismic state uses NpEq whatever the concrete
            // state is.
            if ((anchorForce.L_State.Value == (int)Loads.S2) || (anchorForce.L_State.Value == (int)Loads.S4) ||
                (anchorForce.L_State.Value == (int)Loads.S6) || (anchorForce.L_State.Value == (int)Loads.S8))
            {
                //Equation 104
                return anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpEq;
            }
            else if (anchorForce.SelectedState.Value == Convert.ToInt32(ConcreteStates.UnCracked).ToString())
            {

                //Equation 104
                return anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpUncr;

            }
            else
            {
                //Equation 104
                return anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpCr;
            }

        }


        #endregion


        #endregion
    }
}
