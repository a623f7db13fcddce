/*
 * Runs an anchor design check on one AnchorForce object. Calculate first works out
 * anchor-to-anchor spacings, edge distances and the minimum spacing and edge values, then runs the
 * pre-checks. If those pass, StartCalculations resolves the applied axial force and moments into
 * per-anchor tensions and concrete compression, and the reversal and seismic steps and the final
 * validation follow. ResolveN picks a solution case from the sign of the axial force and whether
 * moments are present, and some cases fall back on others when they stay unresolved. The cases
 * share working values through anchorForce.Temporary, which ResolveN creates fresh on each call.
 */
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Unit = UnitsNet.Area;
using UnitLength = UnitsNet.Length;
using UnitForce = UnitsNet.Force;
using UnitPressure = UnitsNet.Pressure;
using UnitMoment = UnitsNet.Torque;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        public BusinessObjects.CBP.RectangularSlabBusinessObject _rectangularSlabBusinessObject;
        public Calculations()
        {
            // Sends the field's current value over the default messenger under the token
            // "ResetCalculations", so receivers registered for that type and token run each time a
            // Calculations instance is built.
            Messenger.Default.Send<BusinessObjects.CBP.RectangularSlabBusinessObject>(_rectangularSlabBusinessObject, "ResetCalculations");
        }


        /// <summary>
        /// Main entry point. Any exception thrown anywhere below is logged rather than rethrown.
        /// The object is then returned with CanContinueCalculations set to false, so callers must
        /// check that flag instead of catching.
        /// </summary>
        public BusinessObjects.CBP.AnchorForce Calculate(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            try
            {
                anchorForce = CalculateSpacingsAndEdges(anchorForce);
                // The snapshot is taken after the spacing step but before the pre-checks and
                // StartCalculations run. Only the Tau values and the flag set below are carried
                // onto it from the calculated object.
                BusinessObjects.CBP.AnchorForce basic_result = ObjectCopier.Clone<BusinessObjects.CBP.AnchorForce>(anchorForce);

                //Pre-Checks  
                if (Globals.Default.CurrentDesignMethodValue != DesignMethod.CEN && Globals.Default.CurrentDesignMethodValue != DesignMethod.EN1992_4)
                    //Pre-Checks
                    BusinessLogic.GeneralValidations.CommonValidations.DoPreCalculationChecks(anchorForce);
                else
                    BusinessLogic.GeneralValidations.CommonValidations.CEN_DoPreCalculationChecks(anchorForce);


                // The design calculation runs only when the flag is still set after the
                // pre-checks. The validation below runs in both cases.
                if (anchorForce.CanContinueCalculations)
                {
                    anchorForce = StartCalculations(anchorForce);

                    // Carries the bond-stress results onto the snapshot so that
                    // StartReversalCalculations receives them together with the fully calculated
                    // object.
                    basic_result.Tau_Final = anchorForce.Tau_Final;
                    basic_result.Tau_Limit = anchorForce.Tau_Limit;
                    basic_result.Tau_Uncr = anchorForce.Tau_Uncr;
                    basic_result.Tau_Cr = anchorForce.Tau_Cr;
                    basic_result.CanContinueCalculations = true;

                    // From here on both variables refer to the object returned by the reversal
                    // step, and the seismic step works on that object.
                    anchorForce = basic_result = StartReversalCalculations(basic_result, anchorForce);

                    // The CEN and EN1992_4 methods take the steel seismic path, and every other
                    // method takes the seismic tension path. This test reads the method stored on
                    // anchorForce, while the pre-check choice above reads the global setting.
                    if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN || anchorForce.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                        anchorForce = CEN_Calc_Steel_Seismic(anchorForce);
                    else
                        anchorForce = DCR_Tension_Seismic(anchorForce);

                    // Its return value is not used, so it acts through the anchorForce it is
                    // given.
                    UtilizationForReport(anchorForce);
                }


                //Validation and Error check
                BusinessLogic.GeneralValidations.CommonValidations.DoValidationAndErrorChecks(anchorForce);
                Logging.Log.WriteLog("SENDING RESULT AFTER FINAL CALCULATION - DCR_N_Max: " + anchorForce.DCR_N_Max + "DCR_V_Max: " + anchorForce.DCR_V_Max + "DCR_Interaction: " + anchorForce.DCR_Interaction, Logging.LogType.DEBUG);
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error" + ex, Logging.LogType.ERROR);
                // anchorForce can be null here only if it was null on entry or a called method
                // returned null. The flag marks the returned result as unusable.
                if (anchorForce != null)
                    anchorForce.CanContinueCalculations = false;
            }
            return anchorForce;
        }
        /// <summary>
        /// Under the NEQ preset, forces come from Anchor_Forces_NEQ and are marked resolved without
        /// a check. Every other preset goes through ResolveN, which sets IsResolved itself.
        /// Everything after the branch runs only for a resolved state.
        /// </summary>
        public BusinessObjects.CBP.AnchorForce StartCalculations(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            if (Globals.Default.SelectedDesignPreset.Equals(DesignPresets.NEQ))
            {
                anchorForce = Anchor_Forces_NEQ(anchorForce);
                // Temporary is not created on this path, so it must already exist on anchorForce
                // or be set by Anchor_Forces_NEQ. Otherwise the exception ends in Calculate's
                // catch.
                anchorForce.Temporary.IsResolved = true;
            }
            else
            {
                //Calculations actual start here
                anchorForce = ResolveN(anchorForce);
            }

            if (anchorForce.Temporary.IsResolved)
            {
                // Only anchors in tension count. For example, tensions of 3, -1 and 2 give N_uag =
                // 5.
                anchorForce.N_uag = anchorForce.AnchorLocations.Where(T => T.Tensions_N > 0).Sum(X => X.Tensions_N);
                anchorForce = Anchor_Forces_V(anchorForce);

                ///Calculate Force maximums
                anchorForce = Calc_Force_Maximums(anchorForce);

                ///Special cases
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    anchorForce = Calc_Tau_Final(anchorForce);
                }
                // Runs for every anchor group. Its return value is not assigned.
                Calc_Cac(anchorForce);


                // Only the design method values listed here run the ACI 318-11 calculation. The
                // others stop after the steps above.
                if (anchorForce.SelectedDesignMethod.Value == 1 || anchorForce.SelectedDesignMethod.Value == 2 || anchorForce.SelectedDesignMethod.Value == 4 || anchorForce.SelectedDesignMethod.Value == 40 || anchorForce.SelectedDesignMethod.Value == 3 || anchorForce.SelectedDesignMethod.Value == 38 || anchorForce.SelectedDesignMethod.Value == 57)
                {
                    anchorForce = Calculations_ACI318_11(anchorForce);
                }
            }
            return anchorForce;
        }
        /// <summary>
        /// Builds the pairwise spacing list and the edge spacing list, then takes Camin as the
        /// smallest edge distance. It then sets the minimum spacing and edge values by anchor group
        /// or family, and finally flags each spacing and edge against A_Smin and A_Cmin.
        /// </summary>
        public BusinessObjects.CBP.AnchorForce CalculateSpacingsAndEdges(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            anchorForce.AnchorSpacings = Anchor_Spacings(anchorForce);
            anchorForce.EdgeSpacings = CalculateEdgeSpacing(anchorForce);
            // An empty EdgeSpacings makes Min throw. Calculate catches that and clears
            // CanContinueCalculations.
            anchorForce.Camin = anchorForce.EdgeSpacings.Min(T => T.Spacing);
            // For soffit-of-deck members, the geometric minimum is replaced by A_Cmin at location
            // values 4 and 6, and by CminF at location value 5. Other locations keep the smallest
            // edge distance.
            if (anchorForce.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
            {
                if (anchorForce.SelectedLocation.Value == 4 || anchorForce.SelectedLocation.Value == 6)
                {
                    anchorForce.Camin = Convert.ToDouble(anchorForce.A_Cmin);
                }
                else if (anchorForce.SelectedLocation.Value == 5)
                {
                    anchorForce.Camin = anchorForce.CminF;
                }
            }

            // Mechanical anchors pass the catalogue values CminS, SminC, Smin and Cmin, together
            // with the actual Camin and Samin, to Calc_Point. The returned pair becomes A_Smin and
            // A_Cmin. Samin is not set in this method, so it holds whatever an earlier step left.
            if (anchorForce.SelectedAnchor != null && anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                {
                    (double Cmin, double Smin) ReqPoints;
                    ReqPoints = Calc_Point(
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.CminS,
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.SminC,
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Smin,
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cmin,
                        anchorForce.Camin,
                        anchorForce.Samin,
                        anchorForce
                        );
                    anchorForce.A_Smin = ReqPoints.Smin;
                    anchorForce.A_Cmin = ReqPoints.Cmin;
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorFamilyID == 13 || anchorForce.SelectedAnchor.AnchorFamilyID == 63 || anchorForce.SelectedAnchor.AnchorFamilyID == 14)
            {
                // The returned pair is not assigned here. Any effect of this call comes through
                // the anchorForce argument.
                if (anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
                {
                    Calc_Point(
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.CminS,
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.SminC,
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Smin,
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Cmin,
                        anchorForce.Camin,
                        anchorForce.Samin,
                        anchorForce
                        );
                }
            }
            else if (anchorForce.SelectedAnchor != null && anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                // For adhesive anchors, torqued and reduced-torque installs use EdgeMinReduced and
                // all others use EdgeMin. When the insert size or its properties are missing, the
                // _Active values keep their previous contents.
                if (anchorForce.IsTorquedAnchor || anchorForce.IsReducedTorque)
                {
                    if (anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                    {
                        anchorForce.A_Cmin_Active = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EdgeMinReduced;
                    }
                }
                else
                {
                    if (anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                    {
                        anchorForce.A_Cmin_Active = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EdgeMin;
                    }
                }
                if (anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                {
                    anchorForce.A_Smin_Active = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.SpacingMin;
                }

                // The _Disp pair receives the same values as the _Active pair.
                anchorForce.A_Cmin_Disp = anchorForce.A_Cmin_Active;
                anchorForce.A_Smin_Disp = anchorForce.A_Smin_Active;
            }
            else
            {
                // For any other anchor, the active spacing minimum is A_Smin, or 0 when A_Smin has
                // no value. A_Cmin_Active is left as it was.
                anchorForce.A_Smin_Active = anchorForce.A_Smin ?? 0;

            }
            // This runs after the branches above and overrides their _Active values for these
            // families. Torqued anchors with a diameter of 0.5 get 3.0 for both values. Untorqued
            // anchors get 2.0 for spacing, and with CoverEdge 1.5 and DistanceC 2, an edge value
            // of 1.5 + 1 = 2.5.
            if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.Headed_Studs
                || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolts || anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilies.J_Bolt_and_J_Bar)

            {
                if (anchorForce.IsTorquedAnchor)
                {
                    anchorForce.A_Smin_Active = 6 * anchorForce.A_Diameter;
                    anchorForce.A_Cmin_Active = 6 * anchorForce.A_Diameter;
                }
                else
                {
                    anchorForce.A_Smin_Active = 4 * anchorForce.A_Diameter;
                    anchorForce.A_Cmin_Active = anchorForce.CoverEdge + 0.5 * anchorForce.DistanceC;
                }
                anchorForce.A_Cmin_Disp = anchorForce.A_Cmin_Active;
                anchorForce.A_Smin_Disp = anchorForce.A_Smin_Active;
            }
            // The flags compare against A_Smin and A_Cmin, not the _Active values. A spacing
            // exactly equal to the minimum counts as meeting it.
            foreach (BusinessObjects.CBP.AnchorSpacing T in anchorForce.AnchorSpacings)
            {
                T.SpacingGreaterThanA_Smin = T.Spacing >= anchorForce.A_Smin;
            }

            foreach (BusinessObjects.CBP.EdgeSpacing T in anchorForce.EdgeSpacings)
            {
                T.IsEdgeSpacingGreaterThanA_Cmin = T.Spacing >= anchorForce.A_Cmin;
            }
            return anchorForce;
        }

        /// <summary>
        /// Lists every unordered anchor pair once, with 1-based From and To numbers. n anchors give
        /// n(n-1)/2 entries, so 3 anchors give (1,2), (1,3) and (2,3). An error is logged and the
        /// list built so far is returned. Anchor_SpacingsArray then runs under its own try, so its
        /// failure does not affect the returned list.
        /// </summary>
        public ObservableCollection<BusinessObjects.CBP.AnchorSpacing> Anchor_Spacings(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            ObservableCollection<BusinessObjects.CBP.AnchorSpacing> AnchorSpacings = new ObservableCollection<BusinessObjects.CBP.AnchorSpacing>();
            try
            {
                double anchorDistance;
                double spacingXDisplacement = 0.0;
                double spacingYDisplacement = 0.0;
                if (anchorForce.AnchorLocations != null)
                {
                    if (anchorForce.AnchorLocations.Count > 0)
                    {
                        // The outer bound stops one short because the inner loop starts at i + 1.
                        // A single anchor yields an empty list.
                        for (int i = 0; i < anchorForce.AnchorLocations.Count - 1; i++)
                        {
                            for (int j = i + 1; j < anchorForce.AnchorLocations.Count; j++)
                            {

                                // SpacingX and SpacingY are absolute axis differences, and Spacing
                                // is the straight-line distance. For anchors at (0,0) and (3,4),
                                // SpacingX is 3, SpacingY is 4 and Spacing comes from
                                // Point_Distance.
                                spacingXDisplacement = Math.Abs(anchorForce.AnchorLocations[i].PointX - anchorForce.AnchorLocations[j].PointX);
                                spacingYDisplacement = Math.Abs(anchorForce.AnchorLocations[i].PointY - anchorForce.AnchorLocations[j].PointY);
                                anchorDistance = Point_Distance(anchorForce.AnchorLocations[i].PointX, anchorForce.AnchorLocations[i].PointY, anchorForce.AnchorLocations[j].PointX, anchorForce.AnchorLocations[j].PointY);
                                BusinessObjects.CBP.AnchorSpacing anchorSpacing = new BusinessObjects.CBP.AnchorSpacing()
                                {
                                    From = i + 1,
                                    To = j + 1,
                                    Spacing = anchorDistance,
                                    SpacingX = spacingXDisplacement,
                                    SpacingY = spacingYDisplacement,

                                };
                                AnchorSpacings.Add(anchorSpacing);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error in function CalculateAnchorSpacing", Logging.LogType.ERROR, ex);
            }

            try
            {
                Anchor_SpacingsArray(anchorForce);
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error in function Anchor_SpacingsArray", Logging.LogType.ERROR, ex);
            }
            return AnchorSpacings;
        }

        /// <summary>
        /// Sets up a fresh Temporary, fixes the material constants and converts the loads to
        /// internal imperial units. It then moves the moments to the local origin using the axial
        /// force times its eccentricity, and dispatches to a case by the signs of the resulting
        /// values.
        /// </summary>
        public BusinessObjects.CBP.AnchorForce ResolveN(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            anchorForce.Temporary = new BusinessObjects.CBP.Temporary();
            ComputeAProperties(anchorForce); // compute properties
            ComputeBPProperties(anchorForce); // compute properties
            anchorForce.Temporary.E_Steel = 29.0E06; // steel Young's modulus                          
            anchorForce.Temporary.E_Concrete = 4.3512E+06; // concrete Young's modulus                          
            // With the two moduli above, the ratio is about 29.0 / 4.3512 ≈ 6.665.
            anchorForce.Temporary.ModularRatio = anchorForce.Temporary.E_Steel / anchorForce.Temporary.E_Concrete;
            anchorForce.Temporary.IsResolved = false; // resolved or not?
            anchorForce.Temporary.Force_N = 0.0; // tension
            anchorForce.Temporary.Force_C = 0.0; // compression, that is there are no uplift forces   
            anchorForce.Temporary.Nz = new List<double>(); //create empty array
            //Forces and moments at origin of local coordinate system


            anchorForce.Temporary.Nzz = -(ConvertForceToAppropriateImperialUnits(anchorForce.Nuz)); // axial force
            // Nzz has the opposite sign to Nuz, so a positive Nuz leads to the Nzz < 0 cases
            // below. Each moment picks up Nuz times its eccentricity, added for Mxx and subtracted
            // for Myy. For example, Mux 0, Nuz 10 and Prof_e_Y 2 give Mxx 20 in converted units.
            // Rounding to 12 decimals lets tiny floating residue compare equal to zero in the case
            // tests.
            anchorForce.Temporary.Mxx = Math.Round((ConvertMomentsToAppropriateImperialUnits(anchorForce.Mux) + (ConvertForceToAppropriateImperialUnits(anchorForce.Nuz) * ConvertLengthToAppropriateUnits(anchorForce.Prof_e_Y))), 12); // moment about x-axis converting moments from metric to imperial
            anchorForce.Temporary.Myy = Math.Round((ConvertMomentsToAppropriateImperialUnits(anchorForce.Muy) - (ConvertForceToAppropriateImperialUnits(anchorForce.Nuz) * ConvertLengthToAppropriateUnits(anchorForce.Prof_e_X))), 12); // moment about y-axis, converting moments from metric to imperial


            anchorForce.OUTPUT = new BusinessObjects.CBP.Output(); // create new Output class
            // When CheckComputable returns false, no case runs, IsResolved stays false and the log
            // entry below is written.
            anchorForce.Temporary.CanResolve = CheckComputable(anchorForce); // check if can compute
            if (anchorForce.Temporary.CanResolve)
            {
                // With no load at all, the state is marked resolved but not non-zero, and Nz stays
                // empty, so Tension_N comes out empty.
                if (anchorForce.Temporary.Nzz == 0 && anchorForce.Temporary.Mxx == 0 && anchorForce.Temporary.Myy == 0)
                {
                    PointXY P = new PointXY(anchorForce.BP_Centroid_X, anchorForce.BP_Centroid_Y);
                    PointXY O = new PointXY(anchorForce.BP_Centroid_X, anchorForce.BP_Centroid_Y);
                    anchorForce.Temporary.IsResolved = true;
                    anchorForce.Temporary.IsNonZero = false;
                    anchorForce.Temporary.MethodID = "Case 0";
                }
                else if (anchorForce.IsStandOff)
                {
                    ComputeCase1(anchorForce);
                }
                else if (anchorForce.Temporary.Nzz < 0)
                {
                    ComputeCase2A(anchorForce);
                    if (!anchorForce.Temporary.IsResolved)
                    {
                        ComputeCase2B(anchorForce);
                        if (!anchorForce.Temporary.IsResolved)
                        {
                            ComputeCase2C(anchorForce);
                        }
                    }
                }
                else if (anchorForce.Temporary.Nzz == 0 && (anchorForce.Temporary.Mxx != 0 || anchorForce.Temporary.Myy != 0))
                {
                    ComputeCase3(anchorForce);
                    if (!anchorForce.Temporary.IsResolved)
                    {
                        ComputeCase2C(anchorForce);
                        anchorForce.Temporary.MethodID = "Case3B (2C)";
                    }
                }
                else if (anchorForce.Temporary.Nzz > 0 && anchorForce.Temporary.Mxx == 0 && anchorForce.Temporary.Myy == 0)
                {
                    ComputeCase4(anchorForce);
                }
                else if (anchorForce.Temporary.Nzz > 0 && (anchorForce.Temporary.Mxx != 0 || anchorForce.Temporary.Myy != 0))
                {
                    ComputeCase5(anchorForce);
                }
                else throw new Exception("ERROR: Unspecified Force Combination");// for unspecified cases
            }
            // The case label tried last is appended so the log shows where resolution stopped.
            if (!anchorForce.Temporary.IsResolved)
            {
                Logging.Log.WriteLog("ERROR: Can not resolve forces for provided design." + anchorForce.Temporary.MethodID, Logging.LogType.INFO);
            }

            anchorForce.Econc = anchorForce.Temporary.E_Concrete;
            anchorForce.Youngs = anchorForce.Temporary.ModularRatio;
            anchorForce.EPS = anchorForce.Temporary.EPS;

            // Rebuilt on every call from Nz, converted back from the internal units.
            anchorForce.Tension_N = new List<double>();
            for (int i = 0; i < anchorForce.Temporary.Nz.Count; i++)
            {
                anchorForce.Tension_N.Add(ConvertForceToAppropriateUnits(anchorForce.Temporary.Nz[i]));
            }

            // clear anchorForce.Temporary variables
            anchorForce.Temporary.ACoordinates = null;
            // Only geometry and intermediate totals are reset. IsResolved, Nz and MethodID stay on
            // Temporary for StartCalculations to read.
            anchorForce.Temporary.BCoordinates = null;
            anchorForce.Temporary.Force_N = 0.0;
            anchorForce.Temporary.Force_C = 0.0;
            anchorForce.Temporary.ConcreteStrain = 0.0;
            anchorForce.Temporary.ConcreteStress = 0.0;


            return anchorForce;
        }



        /// <summary>
        /// Handles a positive Nzz with moments. It rotates the shape by an angle derived from the
        /// moments, then finds the combined stress at the extreme top and bottom fibres of B. When
        /// the smaller of the two is not negative, Case 5A runs with Case 2C as fallback. Otherwise
        /// Case 5B searches numerically.
        /// </summary>
        private void ComputeCase5(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            Logging.Log.WriteLog("INFO: In method ComputeCase5", Logging.LogType.INFO);
            // Turning B by a quarter turn lets the same moment-of-inertia routine give the value
            // used as BMomentOfInertiaYCoords.
            List<PointXY> BCoordinatesXFlip = (anchorForce.Temporary.BCoordinates == null ? new List<PointXY>() : ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, (Math.PI) / 2.0));
            double BMomentOfInertiaXCoords = ForcesUtility.ComputeMomentOfInertia(anchorForce.Temporary.BCoordinates);
            double BMomentOfInertiaYCoords = ForcesUtility.ComputeMomentOfInertia(BCoordinatesXFlip);

            double Mxxconcrete_ByArea = anchorForce.Temporary.Myy / BMomentOfInertiaYCoords;
            double Myyconcrete_ByArea = -anchorForce.Temporary.Mxx / BMomentOfInertiaXCoords;
            double thetaB = ForcesUtility.ComputeThetaB(anchorForce.Temporary.Mxx, anchorForce.Temporary.Myy, Mxxconcrete_ByArea, Myyconcrete_ByArea);
            double Nzconcrete_ByArea = anchorForce.Temporary.Nzz / anchorForce.Temporary.BArea;
            List<PointXY> ACoordinatesRotated = (anchorForce.Temporary.ACoordinates == null ? new List<PointXY>() : ForcesUtility.RotateCoordinates(anchorForce.Temporary.ACoordinates, thetaB));
            List<PointXY> BCoordinatesRotated = (anchorForce.Temporary.BCoordinates == null ? new List<PointXY>() : ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, thetaB));
            ForcesUtility.ComputeLimits(ACoordinatesRotated, false);
            Dictionary<string, PointXY> boundaryB = ForcesUtility.ComputeLimits(BCoordinatesRotated, false);
            double BMomentOfInertia = ForcesUtility.ComputeMomentOfInertia(BCoordinatesRotated);
            PointXY Oprime = ForcesUtility.RotateMoments(anchorForce.Temporary.Mxx, anchorForce.Temporary.Myy, thetaB);
            // Each fibre value is Nzz/area plus |M'|·y/I, with M' taken from the rotated moments.
            // For example, Nzz/area 2, |M'| 100, y max 5, y min -5 and I 1000 give top 2.5 and
            // bottom 1.5, so potentialMaxC is 1.5 and Case 5A runs. A bottom value below zero
            // would send it to Case 5B.
            double eTopFiber = Nzconcrete_ByArea + Math.Abs(Oprime.X) * boundaryB["Max"].Y / BMomentOfInertia;
            double eBottomFiber = Nzconcrete_ByArea + Math.Abs(Oprime.X) * boundaryB["Min"].Y / BMomentOfInertia;
            double potentialMaxC = Math.Round(Math.Min(eTopFiber, eBottomFiber), 12);
            double BeTop = eTopFiber;
            // With the example values: 2.5 × (5 - (-5)) / (2.5 - 1.5) = 25.
            double BeBottom = eTopFiber * (boundaryB["Max"].Y - boundaryB["Min"].Y) / (eTopFiber - eBottomFiber);
            if (potentialMaxC >= 0)
            {
                ComputeCase5A(thetaB, Nzconcrete_ByArea, BeTop, BeBottom, anchorForce);
                if (!anchorForce.Temporary.IsResolved)
                {
                    ComputeCase2C(anchorForce);
                }
            }
            else ComputeCase5B(anchorForce);
        }

        /// <summary>
        /// Nested search. The outer loop raises the trial stress Ec by 2% of MemberStrength per
        /// pass. The middle loop steps the start depth eTop by 5% of the rotated depth. The inner
        /// loop runs up to 20 Newton steps on Ec, the angle and eTop until all three SumForces
        /// residuals fall below Tolerance.
        /// </summary>
        private void ComputeCase5B(BusinessObjects.CBP.AnchorForce anchorForce)
        {
            Logging.Log.WriteLog("INFO: In method ComputeCase5B", Logging.LogType.INFO);
            // Every loop condition checks this token, so the whole search stops after 10 seconds
            // even if unresolved.
            var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(10));
            var token = cts.Token;
            double Ec = 0.0;
            double thetaB = ForcesUtility.ComputeTheta(anchorForce.Temporary.Mxx, anchorForce.Temporary.Myy);
            Dictionary<string, PointXY> boundaryB = ForcesUtility.ComputeLimits(anchorForce.Temporary.BCoordinates == null ? new List<PointXY>() : ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, thetaB), false);
            double BdimensionY = boundaryB["Max"].Y - boundaryB["Min"].Y;
            // Apart from the timeout, this loop ends only on resolution.
            while (!anchorForce.Temporary.IsResolved && !token.IsCancellationRequested)
            {
                // With a MemberStrength of 4000, the trial stresses are 80, 160, 240 and so on.
                Ec = Ec + 0.02 * anchorForce.Temporary.MemberStrength;
                double eBottom = 0.0;

                while (!anchorForce.Temporary.IsResolved && eBottom < BdimensionY && !token.IsCancellationRequested)
                {
                    // With a depth of 20, the starts are 1, 2, … 20. The start of 20 fails the
                    // inner guard eTop < BdimensionY, so 19 starts are tried per Ec.
                    eBottom = eBottom + 0.05 * BdimensionY;
                    double eTop = eBottom;
                    double EcCopy = Ec;
                    double thetaBCopy = thetaB;
                    int numOfRuns = 0;
                    // The guards keep Ec above 0.1 and eTop strictly inside the depth, and allow
                    // at most 20 steps per start.
                    while (!anchorForce.Temporary.IsResolved && EcCopy > 0.1 && numOfRuns < 20 && eTop > 0 && eTop < BdimensionY && !token.IsCancellationRequested)
                    {
                        numOfRuns = numOfRuns + 1;
                        // BdimensionY is refreshed here, which also changes the bound the middle
                        // loop tests.
                        boundaryB = ForcesUtility.ComputeLimits(anchorForce.Temporary.BCoordinates == null ? new List<PointXY>() : ForcesUtility.RotateCoordinates(anchorForce.Temporary.BCoordinates, thetaB), false);
                        BdimensionY = boundaryB["Max"].Y - boundaryB["Min"].Y;
                        double[] forces = SumForces(thetaBCopy, EcCopy, eTop, anchorForce);
                        if (Math.Abs(forces[0]) < anchorForce.Temporary.Tolerance && Math.Abs(forces[1]) < anchorForce.Temporary.Tolerance && Math.Abs(forces[2]) < anchorForce.Temporary.Tolerance)
                        {
                            anchorForce.Temporary.IsResolved = true;
                            anchorForce.Temporary.IsNonZero = true;
                            anchorForce.Temporary.MethodID = "Case 5B";
                            // The tensions come from Tmax and Force_N is their sum. Strain is
                            // Ec/E_Concrete × 1000, so Ec 870.24 gives 0.2. The angle is converted
                            // to degrees, so 0.5236 rad gives 30. The break leaves the inner loop,
                            // and the outer loops stop because IsResolved is now true.
                            anchorForce.Temporary.Nz = Tmax(thetaBCopy, EcCopy, eTop, anchorForce);
                            anchorForce.Temporary.Force_N = anchorForce.Temporary.Nz.Sum();
                            anchorForce.Temporary.Force_C = Cmax(thetaBCopy, EcCopy, eTop, anchorForce);
                            anchorForce.Temporary.ConcreteStrain = EcCopy / anchorForce.Temporary.E_Concrete * 1000;
                            anchorForce.Temporary.ConcreteStress = EcCopy;
                            anchorForce.Temporary.NeutralAxisAngle = thetaBCopy * (180 / Math.PI);
                            break;
                        }
                        else
                        {
                            // The finite-difference steps are relative to the current values. Ec
                            // and eTop are positive by the loop guard. An angle of exactly zero
                            // would give a zero step, so a fixed 1e-3 is used instead.
                            double deltaEc = Math.Abs(EcCopy * anchorForce.Temporary.EPS);
                            double deltaeTop = Math.Abs(eTop * anchorForce.Temporary.EPS);
                            double deltathetaB = Math.Abs(thetaBCopy * anchorForce.Temporary.EPS);
                            if (thetaBCopy == 0)
                            {
                                deltathetaB = 1.0E-03;
                            }

                            double[] forcesWRTEc = SumForces(thetaBCopy, EcCopy + deltaEc, eTop, anchorForce);
                            double[] forcesWRTthetaB = SumForces(thetaBCopy + deltathetaB, EcCopy, eTop, anchorForce);
                            double[] forcesWRTeTop = SumForces(thetaBCopy, EcCopy, eTop + deltaeTop, anchorForce);

                            // Each row holds the derivatives of the three residuals for one
                            // variable, in the order Ec, angle, eTop. The transpose puts residuals
                            // in rows and variables in columns for the Newton step x - J⁻¹F.
                            double[,] J = { { (forcesWRTEc[0] - forces[0]) / deltaEc, (forcesWRTEc[1] - forces[1]) / deltaEc, (forcesWRTEc[2] - forces[2]) / deltaEc },
                                                    { (forcesWRTthetaB[0] - forces[0]) / deltathetaB, (forcesWRTthetaB[1] - forces[1]) / deltathetaB, (forcesWRTthetaB[2] - forces[2]) / deltathetaB },
                                                    {(forcesWRTeTop[0] - forces[0]) / deltaeTop, (forcesWRTeTop[1] - forces[1]) / deltaeTop, (forcesWRTeTop[2] - forces[2]) / deltaeTop }
                                                };
                            double[,] jMatrix = new double[3, 1];
                            jMatrix[0, 0] = forces[0];
                            jMatrix[1, 0] = forces[1];
                            jMatrix[2, 0] = forces[2];

                            double[,] jMatrixTranspose = Shared.Matrix.Transpose(J);
                            // A singular Jacobian marks CanResolve false, and the variables are
                            // not updated on this pass.
                            if (Shared.Matrix.Determinant(jMatrixTranspose) == 0)
                            {
                                anchorForce.Temporary.CanResolve = false;
                            }
                            else
                            {
                                double[,] invJacobian = Shared.Matrix.Inverse(jMatrixTranspose);
                                if (invJacobian != null)
                                {
                                    double[,] searchAmount = Shared.Matrix.Product(invJacobian, jMatrix);
                                    EcCopy = EcCopy - searchAmount[0, 0];
                                    thetaBCopy = thetaBCopy - searchAmount[1, 0];
                                    eTop = eTop - searchAmount[2, 0];
                                    int numberOfRuns = 1;
                                    // While Ec is negative, each pass gives back half of the
                                    // remaining step, so after k passes the applied step is the
                                    // full step divided by 2^k. For example, Ec 100 with a step of
                                    // 300 goes to -200, then -50, then 25, where the loop stops.
                                    while (EcCopy < 0 & numberOfRuns < 1024)
                                    {
                                        EcCopy = EcCopy + searchAmount[0, 0] / Math.Pow(2, numberOfRuns - 1) - searchAmount[0, 0] / Math.Pow(2, numberOfRuns);
                                        thetaBCopy = thetaBCopy + searchAmount[1, 0] / Math.Pow(2, numberOfRuns - 1) - searchAmount[1, 0] / Math.Pow(2, numberOfRuns);
                                        eTop = eTop + searchAmount[2, 0] / Math.Pow(2, numberOfRuns - 1) - searchAmount[2, 0] / Math.Pow(2, numberOfRuns);
                                        numberOfRuns = numberOfRuns + 1;
                                    }

                                    // The count reaches 1024 only if Ec stayed negative through
                                    // every halving. CanResolve is then marked false.
                                    if (numberOfRuns == 1024)
                                    {
                                        anchorForce.Temporary.CanResolve = false;
                                    }
                                }
                                else
                                {
                                    anchorForce.Temporary.CanResolve = false;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
