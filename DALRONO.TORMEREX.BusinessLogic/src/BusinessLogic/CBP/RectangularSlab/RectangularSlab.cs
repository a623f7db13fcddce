/*
 * Runs the anchor design calculation for a rectangular slab and builds the anchor specification
 * text, using one shared instance of this class that holds the user's inputs.
 * CalculateRectangularSlab copies those inputs and the plate and anchor geometry into an
 * AnchorForce through AssignVariablesForCalculation, which in turn calls
 * AssignPlateAndAnchorCoordinates and AssignCon_Edges. It then drives the Calculations engine
 * through spacing, pre-check, main, reversal and seismic steps, stores the result on the business
 * object and announces it through Messenger. The two comparison methods build the same AnchorForce
 * but swap in other anchor data from lookup tables. They run a single Calculate pass and return
 * the result inside a cloned business object, not on the live one. Globals.Default supplies the
 * design method, units and plate data, and the CanCalculate flag keeps calculations from
 * overlapping.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using static DALRONO.TORMEREX.Shared.Constants;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP.LoadWizard;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.DataAccess;
using MoreLinq;
using Utility = DALRONO.TORMEREX.DataAccess.Helper.Utility;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab
{
    /// <summary>
    /// Process-wide singleton for the rectangular slab design. The Guid attribute gives the class a
    /// fixed COM identity. Every calculation reads its inputs through Instance, not through the
    /// object it was called on.
    /// </summary>
    [Guid("7313F6DC-26E7-4EB3-B839-DECB6D5540AC")]
    public class RectangularSlab
    {
        //--------------------------------------------------
        // Singleton
        //-------------------------------------------------- 
        private static readonly object _lockObject = new object();
        /// <summary>
        /// _lockObject serialises the lazy creation in the Instance getter. _rectangularSlab holds
        /// the one instance, or null until the first get and again after any set.
        /// </summary>
        private static RectangularSlab _rectangularSlab = null;

        /// <summary>
        /// Live inputs edited by the user. AssignVariablesForCalculation reads it, and
        /// CalculateRectangularSlab writes CalculationResult and SpecText back into it.
        /// </summary>
        public RectangularSlabBusinessObject _rectangularSlabBusinessObject;
        /// <summary>
        /// Baseline that IsDirty compares the live business object against. Here it is only
        /// created, empty, together with the instance.
        /// </summary>
        public RectangularSlabBusinessObject _rectangularSlabBusinessObjectCopy;
        /// <summary>
        /// Created empty with the instance and keyed by an int.
        /// </summary>
        public Dictionary<int, LoadWizardCollection> _loadWizardDataDictionary;
        /// <summary>
        /// Engine shared by every calculation path here. It provides the geometry helpers
        /// (centroids, circle points, node sorting) as well as the staged calculation steps.
        /// </summary>
        public Calculations CalculationEngine;

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static RectangularSlab Instance
        {
            // Lazy creation happens under the lock, so two threads that reach a null
            // _rectangularSlab at the same moment still end up with a single instance.
            get
            {
                lock (_lockObject)
                {
                    if (_rectangularSlab == null)
                    {
                        // The object initializer fills all four members before the new object is
                        // assigned to _rectangularSlab. A caller that reads Instance therefore
                        // never sees an instance with null business objects or a null engine.
                        _rectangularSlab = new RectangularSlab
                        {
                            _rectangularSlabBusinessObject = new RectangularSlabBusinessObject(),
                            _rectangularSlabBusinessObjectCopy = new RectangularSlabBusinessObject(),
                            _loadWizardDataDictionary = new Dictionary<int, LoadWizardCollection>(),
                            CalculationEngine = new Calculations()
                        };
                    }
                }
                return _rectangularSlab;
            }
            // Any assignment, whatever value it passes, discards the current instance. The next
            // get then builds a fresh one with empty business objects and a new engine.
            set => _rectangularSlab = null;
        }

        /// <summary>
        /// Dirty means the live business object differs from the copy held in
        /// _rectangularSlabBusinessObjectCopy, as judged by Utilities.IsBusinessObjectDirty.
        /// </summary>
        public bool IsDirty()
        {
            return Utilities.IsBusinessObjectDirty(_rectangularSlabBusinessObject,
                _rectangularSlabBusinessObjectCopy);
        }

        //--------------------------------------------------
        // Calculations
        //-------------------------------------------------- 

        public void CalculateRectangularSlab()
        {
            // Do nothing if we cannot calculate
            if (!Instance._rectangularSlabBusinessObject.CanCalculate ||
                !Instance._rectangularSlabBusinessObject.IsDataPopulationComplete)
            {
                // Leaves quietly when a calculation is already running (CanCalculate is false) or
                // the inputs are not fully loaded. Nothing is stored and no message is sent.
                return;
            }
            // CanCalculate is cleared for the whole run so that a second call made while this one
            // runs returns at the guard above. The finally block sets it back even when a step
            // throws.
            try
            {
                // Disable calculations
                Instance._rectangularSlabBusinessObject.CanCalculate = false;

                //For Active Anchor
                var anchorForce = new AnchorForce();
                // The flag is set before the inputs are assigned. AssignVariablesForCalculation
                // does not overwrite it, so every later step sees the anchor as active.
                anchorForce.IsActiveAnchor = true;
                // Replaces Temporary, Errors and ErrorMessage with fresh objects and copies all
                // the inputs in. Its exceptions (missing plate data, a null anchor size for
                // cast-in studs, an unknown anchor group) end up in the catch below.
                anchorForce = AssignVariablesForCalculation(anchorForce);


                // Runs after the inputs are assigned because the spec text reads the selected
                // anchor, its sizes and the AnchorLocations count from anchorForce.
                if (Globals.Default.SetSpecValue)
                    GenerateSpecTextForActiveAnchor(anchorForce);

                // Spacings and edges are worked out before the pre-checks, so the checks see the
                // values this step returns.
                anchorForce = Instance.CalculationEngine.CalculateSpacingsAndEdges(anchorForce);

                // Any design method other than CEN and ASTM gets the general pre-checks. CEN and
                // ASTM get their own set. Either check can clear CanContinueCalculations.
                if (Globals.Default.CurrentDesignMethodValue != DesignMethod.CEN
                    && Globals.Default.CurrentDesignMethodValue != DesignMethod.ASTM)
                {
                    CommonValidations.DoPreCalculationChecks(anchorForce);
                }
                else
                {
                    CommonValidations.CEN_DoPreCalculationChecks(anchorForce);
                }


                //Creating repetitive load data
                var anchorForceCopy =
                    ObjectCopier.Clone(anchorForce); //Deep Cloning
                // After cloning, the clone is given the original's A_Spacings_X and A_Spacings_Y.
                // The reversal run therefore starts from the spacings computed above.
                anchorForceCopy.A_Spacings_X = anchorForce.A_Spacings_X;
                anchorForceCopy.A_Spacings_Y = anchorForce.A_Spacings_Y;

                // When a pre-check has stopped the calculation, all engine steps are skipped. The
                // validation, result storage and messages below still run.
                if (anchorForce.CanContinueCalculations)
                {
                    // The main pass returns the anchorForce that every later step works on.
                    // Whether the force distribution resolved is read from Temporary.IsResolved.
                    anchorForce = Instance.CalculationEngine.StartCalculations(anchorForce);

                    if (anchorForce.Temporary.IsResolved)
                    {
                        //----------------------------------------------
                        //SAVING THESE VALUES FOR REVERSAL CALCULATIONS
                        //----------------------------------------------
                        anchorForceCopy.Tau_Final = anchorForce.Tau_Final;
                        anchorForceCopy.Tau_Limit = anchorForce.Tau_Limit;
                        anchorForceCopy.Tau_Uncr = anchorForce.Tau_Uncr;
                        anchorForceCopy.Tau_Cr = anchorForce.Tau_Cr;

                        // The clone, carrying the four bond stress values from the main pass, is
                        // handed to the reversal step together with the main result. Its return
                        // value becomes both anchorForce and anchorForceCopy.
                        anchorForce = anchorForceCopy = Instance.CalculationEngine.StartReversalCalculations(anchorForceCopy, anchorForce);


                        // The seismic step is chosen from anchorForce.SelectedDesignMethod, which
                        // AssignVariablesForCalculation copied from
                        // Globals.Default.SelectedDesignMethod. The pre-check choice above used
                        // CurrentDesignMethodValue instead.
                        if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CEN ||
                            anchorForce.SelectedDesignMethod.Value == DesignMethod.ASTM)
                        {
                            anchorForce = Instance.CalculationEngine.CEN_Calc_Steel_Seismic(anchorForce);
                        }
                        else
                        {
                            anchorForce = Instance.CalculationEngine.DCR_Tension_Seismic(anchorForce);
                        }

                        // Runs last on the resolved path, after the seismic step has produced the
                        // final anchorForce.
                        Instance.CalculationEngine.UtilizationForReport(anchorForce);
                    }
                    else
                    {
                        // An unresolved force distribution skips the reversal and seismic steps.
                        // The user is told only through this localized error.
                        anchorForce.Errors.Add(LocalizedText.ForceResErrorMessage);
                    }
                }

                // Runs on every path that gets past AssignVariablesForCalculation, including runs
                // stopped by the pre-checks or left unresolved, so its checks can add to Errors.
                CommonValidations.DoValidationAndErrorChecks(anchorForce);

                // The dictionary is rebuilt on each run and holds one entry under a fixed key. The
                // value is the List object held in anchorForce.Errors at this point.
                anchorForce.ErrorMessage.ErrorMessage = new ConcurrentDictionary<string, List<string>>();
                anchorForce.ErrorMessage.ErrorMessage.TryAdd("RectangularSlabCalculationErrorMessages",
                    anchorForce.Errors);
                // The result is stored before the messages go out, so subscribers that read the
                // business object see this run's AnchorForce.
                _rectangularSlabBusinessObject.CalculationResult = anchorForce;

                // Subscribers get the current error list through a WarningsAndErrorsMessage. It is
                // sent on every run that reaches here, even when the list is empty.
                WarningsAndErrorsMessage warningsAndErrorsMessage = new WarningsAndErrorsMessage();
                warningsAndErrorsMessage.WarningsAndErrors = anchorForce.Errors;
                Messenger.Default.Send<WarningsAndErrorsMessage>(warningsAndErrorsMessage);


                // Completion is signalled with the CBPCalculationCompleted token and carries the
                // whole business object.
                Messenger.Default.Send(_rectangularSlabBusinessObject, MessengerTokens.CBPCalculationCompleted);
            }
            catch (Exception e)
            {
                // A failure is only logged. CalculationResult keeps the previous run's value and
                // no message is sent.
                Log.WriteLog("Error while Calculating for Rectungalar Slab :" + Environment.NewLine
                             + e.Message + " :: " + e.StackTrace, LogType.Error, e);
            }
            finally
            {
                // The engine is told a calculation was triggered, and CanCalculate is restored
                // whether the run succeeded, threw, or stopped at a check.
                Instance.CalculationEngine.CalculationsTriggered(true);
                // Re-enable calculations
                Instance._rectangularSlabBusinessObject.CanCalculate = true;
            }
        }

        /// <summary>
        /// Assigns the input values of the rectangular slab to the anchor force.
        /// </summary>
        /// <returns></returns>
        public AnchorForce AssignVariablesForCalculation(AnchorForce anchorForce)
        {
            // Fresh Temporary, Errors and ErrorMessage objects mean nothing left from an earlier
            // run carries over into this AnchorForce.
            anchorForce.Temporary = new Temporary();
            anchorForce.Errors = new List<string>();

            anchorForce.ErrorMessage = new ErrorMessages();
            anchorForce.ErrorMessage.ErrorMessageType = ErrorMessageType.RectangularSlabCalculations;

            // Forces and moments come straight from the user's inputs about the three axes. They
            // are not scaled here.
            anchorForce.Nuz = Instance._rectangularSlabBusinessObject.ForceZAxis;
            anchorForce.Nux = Instance._rectangularSlabBusinessObject.ForceXAxis;
            anchorForce.Nuy = Instance._rectangularSlabBusinessObject.ForceYAxis;

            anchorForce.Muz = Instance._rectangularSlabBusinessObject.MomentZAxis;
            anchorForce.Mux = Instance._rectangularSlabBusinessObject.MomentXAxis;
            anchorForce.Muy = Instance._rectangularSlabBusinessObject.MomentYAxis;

            //Check if the Design method is CBP that is Post Installed
            //For Post Installed Anchors Stand-Off is only true for Mechanical Type anchors.
            // StandOff=true, Short Stand-Off. StandOff=false, Cast-in-Place
            anchorForce.IsStandOff = Instance._rectangularSlabBusinessObject.SelectedStandoffType.Value != 1;

            // IsStandOff is true for every standoff type value except 1. Grout strength is taken
            // only for the short grout type, and every other case uses 0.
            if (anchorForce.IsStandOff &&
                Instance._rectangularSlabBusinessObject.SelectedStandoffType.Value == (int)StandOffType.ShortGrout)
            {
                anchorForce.GroutStrength = Instance._rectangularSlabBusinessObject.GroutStrength;
            }
            else
            {
                anchorForce.GroutStrength = 0;
            }

            // Copies the user's trilinear interaction choice. Together with the load reversal
            // fractions below it goes into the AnchorForce that the engine steps receive.
            anchorForce.IsTrilinearInteractionUI = Instance._rectangularSlabBusinessObject.IsTrilinearInteraction;

            //ExtendedBasePlateLocation
            anchorForce.Prof_e_X = Instance._rectangularSlabBusinessObject.LocationX;
            anchorForce.Prof_e_Y = Instance._rectangularSlabBusinessObject.LocationY;

            //Getting the PLate and Anchor data
            if (Globals.Default.PlateAndAnchorData == null)
            {
                // Missing plate data stops the assignment with an exception.
                // CalculateRectangularSlab catches and logs it, and no result is produced.
                Log.WriteLog("Globals.Default.PlateAndAnchorData is null!", LogType.Warning);
                throw new Exception("Globals.Default.PlateAndAnchorData is null!");
            }

            if (Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Count != 0)
            {
                var cnt = Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count;
            }

            var plate_Scaling = Globals.Default.PlateAndAnchorData.scalingFactor;

            //Get the Plate And Anchor Points
            AssignPlateAndAnchorCoordinates(anchorForce);

            // Width and length are twice the absolute coordinates of the first plate point,
            // rounded to 2 decimals. A first point of (-3.125, 4.5) gives a width of 6.25 and a
            // length of 9.0. This happens before the points are moved to the centroid below.
            if (anchorForce.BasePlatePoints != null && anchorForce.BasePlatePoints.Count > 0)
            {
                anchorForce.BasePlateWidth =
                    Math.Round(Math.Abs(anchorForce.BasePlatePoints[0].PointX * 2), 2);
                anchorForce.BasePlateLength =
                    Math.Round(Math.Abs(anchorForce.BasePlatePoints[0].PointY * 2), 2);
            }

            // Eccentricities are read from the global hole data, not from the business object.
            anchorForce.AnchorEccentricityX = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX;
            anchorForce.AnchorEccentricityY = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY;

            // A null collection counts as 0 here, but the centroid shift and edge code below walk
            // the collections directly.
            anchorForce.NumberOfAnchors =
                anchorForce.AnchorLocations == null ? 0 : anchorForce.AnchorLocations.Count;
            anchorForce.NumberOfBasePlatePoints =
                anchorForce.BasePlatePoints == null ? 0 : anchorForce.BasePlatePoints.Count;

            //Calculate the center of anchors 
            anchorForce.BP_Centroids = Instance.CalculationEngine.Calc_Area_Centroids(anchorForce);
            // Calc_Area_Centroids returns X at index 0 and Y at index 1.
            anchorForce.BP_Centroid_X = anchorForce.BP_Centroids[0];
            anchorForce.BP_Centroid_Y = anchorForce.BP_Centroids[1];


            //------------------------- 
            // Update Points by Moving Points to Anchor Centroid
            //-------------------------
            foreach (var bpp in anchorForce.BasePlatePoints)
            {
                // Moves every plate point so the centroid becomes the origin. With a centroid of
                // (1, 2), a point at (4, 5) becomes (3, 3). The points are the BasePlatePoint
                // objects built in AssignPlateAndAnchorCoordinates, so the global plate data is
                // not shifted.
                bpp.PointX = bpp.PointX - anchorForce.BP_Centroid_X;
                bpp.PointY = bpp.PointY - anchorForce.BP_Centroid_Y;
            }

            // Anchors are shifted by the same centroid, so plate and anchors keep their relative
            // positions. The edge distances computed next are measured from these shifted anchor
            // coordinates.
            foreach (var al in anchorForce.AnchorLocations)
            {
                al.PointX = al.PointX - anchorForce.BP_Centroid_X;
                al.PointY = al.PointY - anchorForce.BP_Centroid_Y;
            }

            //Assigning Base material Constant Parameters
            anchorForce.B_Strength = Instance._rectangularSlabBusinessObject.BaseMaterialStrength;
            //Assigning Anchor Constant Parameters
            anchorForce.SelectedDesignMethod = Globals.Default.SelectedDesignMethod;
            // Copies the selected anchor and its material, insert family, size, load combination
            // and covers by reference. The later per-group checks read properties from these same
            // objects.
            anchorForce.SelectedAnchor = Instance._rectangularSlabBusinessObject.SelectedAnchor;
            anchorForce.SelectedAnchorMaterial = Instance._rectangularSlabBusinessObject.SelectedAnchorMaterial;
            anchorForce.SelectedInsertFamilyType = Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType;
            anchorForce.SelectedAnchorSize = Instance._rectangularSlabBusinessObject.SelectedAnchorSize;
            anchorForce.L_Combination = Instance._rectangularSlabBusinessObject.SelectedLoadcombination;
            // A_Heff takes the Hef entered for the active anchor. The comparison methods replace
            // it with the looked-up embedment.
            anchorForce.A_Heff = Instance._rectangularSlabBusinessObject.Hef;
            anchorForce.CoverBase = Instance._rectangularSlabBusinessObject.CoverBase;
            anchorForce.CoverEdge = Instance._rectangularSlabBusinessObject.CoverEdge;

            //Assigning EDGE
            AssignCon_Edges(anchorForce);
            // Flags the report case where all four edge distances are infinite, meaning no edge
            // text parsed as a number.
            if (anchorForce.B_Cxp == Double.PositiveInfinity && anchorForce.B_Cxm == Double.PositiveInfinity &&
                anchorForce.B_Cyp == Double.PositiveInfinity && anchorForce.B_Cym == Double.PositiveInfinity)
            {
                anchorForce.InfinityCheckforReport = true;
            }
            else
            {
                anchorForce.InfinityCheckforReport = false;
            }
            // True only when exactly one of the four edge distances is finite. Each clause lets a
            // different single edge be finite and requires the other three to be infinite. For
            // example, Cym = 8 with the other three blank sets the flag.
            if ((anchorForce.B_Cxm == Double.PositiveInfinity && anchorForce.B_Cxp == Double.PositiveInfinity &&
                 anchorForce.B_Cyp == Double.PositiveInfinity && anchorForce.B_Cym != Double.PositiveInfinity)
            || (anchorForce.B_Cxm == Double.PositiveInfinity && anchorForce.B_Cxp == Double.PositiveInfinity &&
                anchorForce.B_Cyp != Double.PositiveInfinity && anchorForce.B_Cym == Double.PositiveInfinity)
            || (anchorForce.B_Cxm == Double.PositiveInfinity && anchorForce.B_Cxp != Double.PositiveInfinity &&
                anchorForce.B_Cyp == Double.PositiveInfinity && anchorForce.B_Cym == Double.PositiveInfinity)
            || (anchorForce.B_Cxm != Double.PositiveInfinity && anchorForce.B_Cxp == Double.PositiveInfinity &&
                anchorForce.B_Cyp == Double.PositiveInfinity && anchorForce.B_Cym == Double.PositiveInfinity))
            {
                anchorForce.CaTwofromBlowoutCheckforReport = true;
            }
            else
            {
                anchorForce.CaTwofromBlowoutCheckforReport = false;
            }
            // A_Cmin from the business object may be replaced further down for adhesive anchors,
            // where EdgeMin or EdgeMinReduced is used.
            anchorForce.A_Smin = Instance._rectangularSlabBusinessObject.A_Smin;
            anchorForce.A_Cmin = Instance._rectangularSlabBusinessObject.A_Cmin;
            if (!anchorForce.A_Smin.HasValue || !anchorForce.A_Cmin.HasValue)
            {
                // Without both minimums the remaining inputs are not copied. The partly filled
                // anchorForce goes back to the caller, which carries on with it.
                Log.WriteLog("A_Smin or A_Cmin is NULL!", LogType.Warning);
                return anchorForce;
            }


            //Assign Base Material Parameters
            anchorForce.SelectedBaseMaterialType = Instance._rectangularSlabBusinessObject.SelectedBaseMaterialType;
            // Base material type and cracked or uncracked state are copied here.
            anchorForce.SelectedState = Instance._rectangularSlabBusinessObject.SelectedState;
            anchorForce.B_Strength = Instance._rectangularSlabBusinessObject.BaseMaterialStrength;

            // CEN and ASTM read their own supplemental reinforcement flag. All other methods use
            // IsSupplemental.
            if (Globals.Default.CurrentDesignMethodValue == DesignMethod.CEN ||
                Globals.Default.CurrentDesignMethodValue == DesignMethod.ASTM)
            {
                anchorForce.R_Supplemental = Instance._rectangularSlabBusinessObject.IsCENSupplemental;
            }
            else
            {
                anchorForce.R_Supplemental = Instance._rectangularSlabBusinessObject.IsSupplemental;
            }

            // Load state and the tension and shear seismic categories decide the seismic phi
            // factors at the end of this method.
            anchorForce.L_State = Instance._rectangularSlabBusinessObject.SelectedLoadState;
            anchorForce.L_SeismicN = Instance._rectangularSlabBusinessObject.SelectedSeismicConditionN;
            anchorForce.L_SeismicV = Instance._rectangularSlabBusinessObject.SelectedSeismicConditionV;

            //Assign Spacings and Edges
            anchorForce.R_SpacingN = Instance._rectangularSlabBusinessObject.SelectedSpacingTension;
            anchorForce.R_SpacingV = Instance._rectangularSlabBusinessObject.SelectedSpacingShear;

            //Assign Standoff
            anchorForce.SelectedStandoffType = Instance._rectangularSlabBusinessObject.SelectedStandoffType;

            //Assign Reinforcement
            anchorForce.R_SpacingV = Instance._rectangularSlabBusinessObject.SelectedSpacingShear;
            // Insert size, standoff distance, plate thickness and degree of restraint are copied
            // as entered.
            anchorForce.SelectedInsertSize = Instance._rectangularSlabBusinessObject.SelectedInsertSize;
            anchorForce.StandoffDistance = Instance._rectangularSlabBusinessObject.StandoffDistance;
            anchorForce.BasePlateThickness = Instance._rectangularSlabBusinessObject.BasePlateThickness;
            anchorForce.DegofRestraint = Instance._rectangularSlabBusinessObject.DegofRestraint;

            anchorForce.BaseMaterialThickness = Instance._rectangularSlabBusinessObject.BaseMaterialThickness;
            // One assignment sets both SelectedEdge and R_Edge to the same selected edge.
            anchorForce.SelectedEdge =
                anchorForce.R_Edge = Instance._rectangularSlabBusinessObject.SelectedEdge; //UPDATE R_EDGE

            anchorForce.SelectedTemperatureRange = Instance._rectangularSlabBusinessObject.SelectedTemperatureRange;

            // Initial value selection. Irrelevant as it would be calculted below.
            anchorForce.ShortTerm = Instance._rectangularSlabBusinessObject.ShortTerm.TrimEnd(new char[] { '°', 'F' });
            // TrimEnd strips any trailing '°' and 'F' characters, so "150°F" becomes "150". Values
            // given in another unit keep their trailing text.
            anchorForce.LongTerm = Instance._rectangularSlabBusinessObject.LongTerm.TrimEnd(new char[] { '°', 'F' });

            //------------------------- 
            //Assign Remaining Optional Variables
            //------------------------- 
            //VARIABLE ASSIGNMENTS TO CALCULATE THE % OF SUSTAINED LOADING TO BE APPLIED (USUALLY MENTIONED IN INDIVIDUAL ANALYSIES ABOVE)
            //IN EXCEL THIS CORRESPONDS TO 'COMBINATIONS', C155:C156 IF STATEMENTS...
            anchorForce.L_Sustained = Instance._rectangularSlabBusinessObject.SustainedLoadN / 100;
            //CALCULATIONS REQUIRED FOR QUADRALINEAR REVERSAL, THIS SHOULD BE CALCULATED REGARDLESS OF WHTHER THE USER CHOOSES TO 'SHOW REVERSED LOADING IN CALCULATIONS' OR NOT
            anchorForce.L_ReversalX = Instance._rectangularSlabBusinessObject.LoadReversalX / 100;
            // The reversal percentages go to the engine as fractions (percent divided by 100). The
            // _Report copies below keep the percentages as entered for display.
            anchorForce.L_ReversalY = Instance._rectangularSlabBusinessObject.LoadReversalY / 100;

            anchorForce.L_ReversalX_Report = Instance._rectangularSlabBusinessObject.LoadReversalX;
            anchorForce.L_ReversalY_Report = Instance._rectangularSlabBusinessObject.LoadReversalY;


            anchorForce.IsCloslySpaced = Instance._rectangularSlabBusinessObject.IsCloslySpaced;

            anchorForce.P_TYPE = Instance._rectangularSlabBusinessObject.SelectedProfileType;

            // Anchors count as a group when there is more than one location. A single anchor gives
            // false.
            anchorForce.A_GROUPING = anchorForce.AnchorLocations.Count > 1;

            //Check if Method is set
            anchorForce.SelectedMethod = Instance._rectangularSlabBusinessObject.SelectedMethod;
            anchorForce.SelectedHoleCondition = Instance._rectangularSlabBusinessObject.SelectedHoleCondition;

            anchorForce.SelectedInsertMaterialType = Instance._rectangularSlabBusinessObject.SelectedInsertMaterialType;
            anchorForce.SelectedPlateShape = Instance._rectangularSlabBusinessObject.SelectedPlateShape;

            // Design unit and preset come from Globals.Default, like the design method, so a later
            // change to the globals only shows on the next assignment.
            anchorForce.CurrentDesignUnit = Globals.Default.CurrentDesignUnit;
            anchorForce.SelectedDesignPreset = Globals.Default.SelectedDesignPreset;
            anchorForce.IsTorquedAnchor = Instance._rectangularSlabBusinessObject.IsTorquedAnchor;
            anchorForce.IsReducedTorque = Instance._rectangularSlabBusinessObject.IsReducedTorque;


            //### 
            // Anchor diameter is used in determining basic steel strength
            //### 
            anchorForce.A_Diameter = Instance.CalculationEngine.GetAnchorDiameter(anchorForce);
            // A_Diameter, from the engine's GetAnchorDiameter, is computed from this anchorForce
            // as filled so far. Hmin, Hnom and the report copies of Hnom and Hef are then taken
            // from the business object.
            anchorForce.A_Hmin = Instance._rectangularSlabBusinessObject.Hmin;
            anchorForce.SelectedHnom = Instance._rectangularSlabBusinessObject.SelectedHnom.Value;
            anchorForce.SelectedHnomforReport = Instance._rectangularSlabBusinessObject.SelectedHnom.Value;
            anchorForce.SelectedAhefforReport = Instance._rectangularSlabBusinessObject.Hef;
            anchorForce.IsShorttermLoading = Instance._rectangularSlabBusinessObject.IsShorttermLoading;
            anchorForce.IsAnchorTension = Instance._rectangularSlabBusinessObject.IsAnchorTension;
            anchorForce.IsAnchorShear = Instance._rectangularSlabBusinessObject.IsAnchorShear;


            if (Globals.Default.CurrentDesignMethodValue == DesignMethod.CEN ||
                Globals.Default.CurrentDesignMethodValue == DesignMethod.ASTM)
            {
                // Only CEN and ASTM take the displacement limits, the sustained load (as the
                // percentage, not divided by 100) and the filled-hole flag. For other methods
                // Alpha_Sus keeps whatever the AnchorForce already held.
                anchorForce.Disp_DLS_N = Instance._rectangularSlabBusinessObject.DisplacementN;
                anchorForce.Disp_DLS_V = Instance._rectangularSlabBusinessObject.DisplacementV;
                anchorForce.Alpha_Sus = Instance._rectangularSlabBusinessObject.SustainedLoadN;
                anchorForce.isFilledHoles = Instance._rectangularSlabBusinessObject.IsFilledHoles;
            }

            //-------------------------
            // CHECKS
            //-------------------------
            if (anchorForce.SelectedAnchor.AnchorGroupId == 1) //Mechanical
            {
                // Mechanical anchors take their steel strength, bearing area, ductility, test
                // strength, effective length and approval flags from the selected size's
                // mechanical properties. When those properties are missing, the fields are left as
                // they were.
                if (anchorForce.SelectedAnchorSize != null &&
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                {
                    anchorForce.A_Nsa = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .Nsa;
                    anchorForce.BearingArea = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .BearingArea;
                    // Ductility is written onto the SelectedAnchor object itself, so the selected
                    // anchor shared with the business object carries the size's value afterwards.
                    anchorForce.SelectedAnchor.IsDuctile = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .IsDuctile;
                    anchorForce.A_Test_Strength = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .TestStrength;
                    anchorForce.AnchorLengthEffective = anchorForce
                        .SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .AnchorLengthEffective;
                    anchorForce.IsStandoffPermitted = anchorForce
                        .SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .IsStandoffPermitted;
                    anchorForce.IsClampingRequired =
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .IsAnchorCrackApproved;
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 2) //Adhesive
            {
                // Adhesive anchors always get A_Nsa = 0. Their other properties come from the
                // selected insert size's adhesive properties when present.
                anchorForce.A_Nsa = 0;
                if (anchorForce.SelectedInsertSize != null &&
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors !=
                    null)
                {
                    anchorForce.BearingArea = anchorForce
                        .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                        .BearingArea;
                    anchorForce.HefMin = anchorForce
                        .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                        .HefMin;
                    anchorForce.HefMax = anchorForce
                        .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                        .HefMax;
                    anchorForce.IsStandoffPermitted = anchorForce
                        .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                        .IsStandoffPermitted;
                    anchorForce.IsClampingRequired =
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                            .IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = anchorForce
                        .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                        .IsAnchorCrackApproved;
                }

                // The test strength depends on method and unit. For methods other than CEN and
                // ASTM, US units use 2500 and any other unit the value on the next branch.
                if (Globals.Default.CurrentDesignMethodValue != DesignMethod.CEN &&
                    Globals.Default.CurrentDesignMethodValue != DesignMethod.ASTM)
                {
                    if (Globals.Default.CurrentDesignUnit == Unit.US)
                    {
                        anchorForce.A_Test_Strength = 2500; //FROM ICC REPORT
                    }
                    else
                    {
                        anchorForce.A_Test_Strength = Convert.ToInt32(17.2);
                    }
                }
                else
                {
                    // CEN or ASTM with metric units sets 20. CEN or ASTM with US units leaves
                    // A_Test_Strength as it already was.
                    if (Globals.Default.CurrentDesignUnit == Unit.Metric)
                    {
                        if (Globals.Default.CurrentDesignMethodValue == DesignMethod.CEN ||
                            Globals.Default.CurrentDesignMethodValue == DesignMethod.ASTM)
                        {
                            anchorForce.A_Test_Strength = 20; //Already converted in metric units
                        }
                    }
                }

                // For adhesive anchors, A_Cmin is replaced by the insert's reduced-torque or
                // standard minimum edge distance, overriding the value taken from the business
                // object above.
                if (Instance._rectangularSlabBusinessObject.IsReducedTorque)
                {
                    if (anchorForce.SelectedInsertSize != null &&
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors !=
                        null)
                    {
                        anchorForce.A_Cmin = anchorForce
                            .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                            .EdgeMinReduced;
                    }
                }
                else
                {
                    //A_Cmin = EdgeMin
                    if (anchorForce.SelectedInsertSize != null &&
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors !=
                        null)
                    {
                        anchorForce.A_Cmin = anchorForce
                            .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                            .EdgeMin;
                    }
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 3) //CAST-IN-PLACE
            {
                // Cast-in anchors of the headed, threaded, deformed or undeformed families are
                // treated as bolts and read the insert size's cast-in bolt properties. All other
                // cast-in families use the anchor size, as studs.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Headed ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Threaded ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Deformed ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Undeformed
                   ) //Bolts
                {
                    anchorForce.A_Nsa = 0;
                    if (anchorForce.SelectedInsertSize != null &&
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt !=
                        null)
                    {
                        anchorForce.BearingArea =
                            anchorForce.SelectedInsertSize
                                .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.BearingArea;
                        anchorForce.DistanceC =
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                                .DistanceC;
                        anchorForce.HefMin =
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                                .HefMin;
                        anchorForce.HefMax =
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                                .HefMax;
                        anchorForce.IsStandoffPermitted =
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                                .IsStandoffPermitted;
                        anchorForce.IsClampingRequired =
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                                .IsClampingRequired;
                        anchorForce.IsAnchorCrackApproved =
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                                .IsAnchorCrackApproved;
                        // Bolts follow the same test-strength rule as adhesive anchors, applied
                        // only when the bolt properties are present.
                        if (Globals.Default.CurrentDesignMethodValue != DesignMethod.CEN &&
                            Globals.Default.CurrentDesignMethodValue != DesignMethod.ASTM)
                        {
                            if (Globals.Default.CurrentDesignUnit == Unit.US)
                            {
                                anchorForce.A_Test_Strength = 2500; //FROM ICC REPORT
                            }
                            else
                            {
                                anchorForce.A_Test_Strength = Convert.ToInt32(17.2);
                            }
                        }
                        else
                        {
                            if (Globals.Default.CurrentDesignUnit == Unit.Metric)
                            {
                                if (Globals.Default.CurrentDesignMethodValue == DesignMethod.CEN ||
                                    Globals.Default.CurrentDesignMethodValue == DesignMethod.ASTM)
                                {
                                    anchorForce.A_Test_Strength = 20; //Already converted in metric units
                                }
                            }
                        }
                    }
                }
                else //Headed Studs
                {
                    // A stud needs a selected anchor size. Without one the assignment throws, and
                    // CalculateRectangularSlab logs it and produces no result.
                    if (anchorForce.SelectedAnchorSize == null)
                    {
                        Log.WriteLog("anchorForce.SelectedAnchorSize is null for CastInPlace Anchor. Returning without Calculation.", LogType.Warning);
                        throw new Exception("anchorForce.SelectedAnchorSize is null for CastInPlace Anchor. Returning without Calculation.");
                    }
                    if (anchorForce.SelectedAnchorSize != null &&
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors !=
                        null)
                    {
                        // Stud properties, including its own test strength, come from the anchor
                        // size's cast-in properties. When those are missing, the fields stay
                        // unchanged.
                        anchorForce.A_Nsa = anchorForce
                            .SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .Nsa;
                        anchorForce.BearingArea = anchorForce
                            .SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .BearingArea;
                        anchorForce.A_Test_Strength = anchorForce
                            .SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .TestStrength;
                        anchorForce.IsStandoffPermitted =
                            anchorForce.SelectedAnchorSize
                                .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsStandoffPermitted;
                        anchorForce.IsClampingRequired =
                            anchorForce.SelectedAnchorSize
                                .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsClampingRequired;
                        anchorForce.IsAnchorCrackApproved = anchorForce
                            .SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .IsAnchorCrackApproved;
                    }
                }
            }
            else
            {
                // Groups other than 1, 2 and 3 are rejected, so every later step sees only
                // mechanical, adhesive or cast-in anchors.
                throw new ArgumentException(string.Format("Case not defined for AnchorTypeID {0} ",
                    anchorForce.SelectedAnchor.AnchorGroupId));
            }

            // Second pass over the same anchor groups to set the effective tension steel area
            // Ase_N. It runs after the first pass, whose branches may have thrown already.
            if (anchorForce.SelectedAnchor.AnchorGroupId == 1) //Mechanical
            {
                if (anchorForce.SelectedAnchorSize != null &&
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                {
                    anchorForce.Ase_N = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseN;
                    // A threaded mechanical anchor with an insert material selected takes its
                    // brittleness, steel area, yield, ultimate strength, thread pitch and diameter
                    // from that material. These values are written into the size's mechanical
                    // property object.
                    if ((anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)AnchorConnectionStyle.Threads)
                        && (anchorForce.SelectedInsertMaterialType != null))
                    {
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .IsBrittle = anchorForce.SelectedInsertMaterialType.IsBrittle;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .EffectiveSteelArea = anchorForce.SelectedInsertMaterialType.EffectiveSteelArea;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .MaterialYield = anchorForce.SelectedInsertMaterialType.MaterialYield;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .MaterialUltimate = anchorForce.SelectedInsertMaterialType.MaterialUltimate;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .ThreadsPerInch = anchorForce.SelectedInsertMaterialType.ThreadsPerInch;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .NominalDiameter = anchorForce.SelectedInsertMaterialType.NominalDiameter;
                    }
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 2) //Adhesive
            {
                // Adhesive Ase_N comes from the insert size's effective steel area.
                if (anchorForce.SelectedInsertSize != null &&
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                {
                    anchorForce.Ase_N = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 3) //CAST-IN-PLACE
            {
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Headed ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Threaded ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Deformed ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Undeformed
                   ) //Bolts
                {
                    if (anchorForce.SelectedInsertSize != null &&
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt !=
                        null)
                    {
                        // Bolt Ase_N comes from the insert size's cast-in bolt effective steel
                        // area. When those properties are missing, Ase_N keeps its earlier value.
                        anchorForce.Ase_N = anchorForce.SelectedInsertSize.
                            SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                            .EffectiveSteelArea;
                    }
                }
                else //Headed Studs
                {
                    // Studs start with Ase_N = 0. Only a threaded stud with cast-in properties
                    // takes the insert material's steel area and copies the material values into
                    // the size's cast-in properties.
                    anchorForce.Ase_N = 0; //NOT IMPLEMENTED IN EXCEL
                    if (anchorForce.SelectedAnchorSize != null &&
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors !=
                        null)
                    {
                        if (anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)AnchorConnectionStyle.Threads)
                        {
                            anchorForce.Ase_N = anchorForce.SelectedInsertMaterialType.EffectiveSteelArea;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                                .IsBrittle = anchorForce.SelectedInsertMaterialType.IsBrittle;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                                .EffectiveSteelArea = anchorForce.SelectedInsertMaterialType.EffectiveSteelArea;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                                .MaterialYield = anchorForce.SelectedInsertMaterialType.MaterialYield;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                                .MaterialUltimate = anchorForce.SelectedInsertMaterialType.MaterialUltimate;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                                .ThreadsPerInch = anchorForce.SelectedInsertMaterialType.ThreadsPerInch;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                                .NominalDiameter = anchorForce.SelectedInsertMaterialType.NominalDiameter;
                        }
                    }
                }
            }

            // #####################
            // Load Repetitive Data
            // #####################

            //CONSTANT PARAMETERS AS RECTANGLE AND ANCHORS DO NOT CHANGE........

            //PROFILE, PLATE, ANCHORS AND CONCRETE GEOMETRY (IN Imperial UNITS)
            double A_maxX = 0;
            double A_minX = 0;
            double A_maxY = 0;
            double A_minY = 0;
            // The concrete edges are the extreme anchor coordinates pushed out by the edge
            // distances. With anchors at x = -3 and 3 and B_Cxp = 6, the +X edge is at 9. An
            // unparsed B_Cxm of +Infinity puts the -X edge at -Infinity.
            List<double> Con_Edge_Array = new List<double>();


            //MATERIAL, GEOMETIC AND RESTRAINT CONDITIONS

            A_maxX = anchorForce.AnchorLocations.Max(T => (double)T.PointX) + anchorForce.B_Cxp;
            A_minX = anchorForce.AnchorLocations.Min(T => (double)T.PointX) - anchorForce.B_Cxm;
            A_maxY = anchorForce.AnchorLocations.Max(T => (double)T.PointY) + anchorForce.B_Cyp;
            A_minY = anchorForce.AnchorLocations.Min(T => (double)T.PointY) - anchorForce.B_Cym;

            // Edge order is minX, minY, maxX, maxY, and Active_Edges below uses the same order
            // (X-, Y-, X+, Y+).
            Con_Edge_Array.Add(A_minX);
            Con_Edge_Array.Add(A_minY);
            Con_Edge_Array.Add(A_maxX);
            Con_Edge_Array.Add(A_maxY);

            anchorForce.Con_Edge_Array = Con_Edge_Array;

            //OTHER IMPLNET SELECTIONS FOR CALCULATION
            List<bool> activeEdges = new List<bool>(4);
            // Each flag records whether the user switched on the edge at the same position in
            // Con_Edge_Array.
            activeEdges.Add(Instance._rectangularSlabBusinessObject.IsEdgeCxMinus);
            activeEdges.Add(Instance._rectangularSlabBusinessObject.IsEdgeCyMinus);
            activeEdges.Add(Instance._rectangularSlabBusinessObject.IsEdgeCxPlus);
            activeEdges.Add(Instance._rectangularSlabBusinessObject.IsEdgeCyPlus);
            anchorForce.Active_Edges = activeEdges;

            // Alpha_Sus_Bond takes Alpha_Sus, which is set from the sustained load only for CEN
            // and ASTM.
            anchorForce.Alpha_Sus_Bond = anchorForce.Alpha_Sus;


            //FINAL STEP:  LOAD COMBINATION FACTORS
            if ((anchorForce.L_State.Value == (int)LoadStates.SeismicFullExtendShortTerm ||
                anchorForce.L_State.Value == (int)LoadStates.SeismicFullExtendLongTerm ||
                anchorForce.L_State.Value == (int)LoadStates.SeismicFactoredExtendShortTerm ||
                anchorForce.L_State.Value == (int)LoadStates.SeismicFactoredExtendLongTerm
                )
                && anchorForce.L_SeismicN.Value != (int)AnchorForceSeismicDc.B
                && anchorForce.L_SeismicN.Value != (int)AnchorForceSeismicDc.E2
                && anchorForce.L_SeismicN.Value != (int)AnchorForceSeismicDc.F2)
            {
                // A seismic load state (short or long term, full or factored) with a tension
                // seismic category other than B, E2 or F2 gives seismic phi factors of 0.75.
                anchorForce.Phi_Seismic = 0.75;
                anchorForce.PHI_N_Seismic = 0.75;
            }
            else
            {
                // Every other combination of load state and seismic category leaves both seismic
                // phi factors at 1.00.
                anchorForce.Phi_Seismic = 1.00;
                anchorForce.PHI_N_Seismic = 1.00;
            }

            return anchorForce;
        }

        /// <summary>
        /// Turns the four edge distance texts into numbers and works out the concrete edge
        /// coordinates. It must run after the anchors are moved to the centroid, because the edges
        /// are measured from the shifted coordinates.
        /// </summary>
        public void AssignCon_Edges(AnchorForce anchorForce)
        {
            double Con_Edge;
            // Text that parses as a double (current culture), such as "12.5", gives 12.5. Empty,
            // null or non-numeric text gives +Infinity, which stands for no edge on that side.
            anchorForce.B_Cxp = Double.TryParse(Instance._rectangularSlabBusinessObject.EdgeCxPlus, out Con_Edge)
                ? Convert.ToDouble(Instance._rectangularSlabBusinessObject.EdgeCxPlus)
                : Double.PositiveInfinity;
            anchorForce.B_Cxm = Double.TryParse(Instance._rectangularSlabBusinessObject.EdgeCxMinus, out Con_Edge)
                ? Convert.ToDouble(Instance._rectangularSlabBusinessObject.EdgeCxMinus)
                : Double.PositiveInfinity;
            anchorForce.B_Cyp = Double.TryParse(Instance._rectangularSlabBusinessObject.EdgeCyPlus, out Con_Edge)
                ? Convert.ToDouble(Instance._rectangularSlabBusinessObject.EdgeCyPlus)
                : Double.PositiveInfinity;
            anchorForce.B_Cym = Double.TryParse(Instance._rectangularSlabBusinessObject.EdgeCyMinus, out Con_Edge)
                ? Convert.ToDouble(Instance._rectangularSlabBusinessObject.EdgeCyMinus)
                : Double.PositiveInfinity;
            // Needs at least one anchor location: Min and Max on an empty sequence throw
            // InvalidOperationException. An infinite distance gives an infinite edge coordinate.
            anchorForce.Con_Edge_XM = anchorForce
                .AnchorLocations.Min(T => (double)T.PointX) - anchorForce.B_Cxm; //Infinity Case is set in above code
            anchorForce.Con_Edge_XP = anchorForce.AnchorLocations.Max(T => (double)T.PointX) + anchorForce.B_Cxp;
            anchorForce.Con_Edge_YM = anchorForce.AnchorLocations.Min(T => (double)T.PointY) - anchorForce.B_Cym;
            anchorForce.Con_Edge_YP = anchorForce.AnchorLocations.Max(T => (double)T.PointY) + anchorForce.B_Cyp;
        }

        #region Controls.

        private static AnchorForce AssignAnchorAndBasePlatePoints(AnchorForce anchorForce)
        {
            anchorForce.BasePlatePoints = Utilities.ToObservableCollection(
                Globals.Default.TemporaryPoints.BasePlatePoints.Select(points => new BasePlatePoint
                    { PointX = points.PointX, PointY = points.PointY }).ToList());
            anchorForce.AnchorLocations = Utilities.ToObservableCollection(
                Globals.Default.TemporaryPoints.AnchorLocations.Select(points => new AnchorLocation
                {
                    PointX = points.PointX, PointY = points.PointY, AC_ShearX = points.SlottedX,
                    AC_ShearY = points.SlottedY
                }).ToList());

            return anchorForce;
        }

        /// <summary>
        /// Fills BasePlatePoints and AnchorLocations with new objects built from the plate and hole
        /// data. Because they are new objects, the later centroid shift does not move the source
        /// coordinates.
        /// </summary>
        public void AssignPlateAndAnchorCoordinates(AnchorForce anchorForce)
        {
            try
            {
                // Starts with an empty list, so when no plate coordinates are available the plate
                // ends up as an empty collection.
                var basePlateCoordinates =
                    new List<Point3D>(); ////Using List<Point3D> as we directly get this type from Plate Creator. To convert to list of AnchorLocation it has high complexity  
                // A circle is generated in three cases: a custom standard plate with a radius
                // above 0, a plate of circular shape, or a custom-shape plate with a radius above
                // 0. The radius comes from the business object's plate data. Every other plate
                // uses the global coordinate list.
                if (Instance._rectangularSlabBusinessObject.PlateAndAnchorData.CustomStandardAnchorPlate &&
                    Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius > 0 ||
                    Instance._rectangularSlabBusinessObject.SelectedPlateShape != null &&
                    Instance._rectangularSlabBusinessObject.SelectedPlateShape.Value ==
                    (int)PlateShapes.Circular
                    || Instance._rectangularSlabBusinessObject.SelectedPlateShape != null &&
                    Instance._rectangularSlabBusinessObject.SelectedPlateShape.Value == (int)PlateShapes.Custom &&
                    Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius > 0)
                    basePlateCoordinates =
                        Instance.CalculationEngine.GenerateCirclePoints(
                            Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius, 0, 0, 75, 0);
                else
                    basePlateCoordinates = Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes;


                var nodesPlate = new List<Point3D>();
                //Removing duplicates and sorting
                if (basePlateCoordinates != null && basePlateCoordinates.Count > 0)
                {
                    nodesPlate = new List<Point3D>();
                    // DistinctBy keeps the first point for each (X, Y) pair, so repeated vertices,
                    // including a closing copy of the first vertex, are dropped before sorting.
                    nodesPlate = basePlateCoordinates
                        .DistinctBy<Point3D, Tuple<double, double>>(p => new Tuple<double, double>(p.X, p.Y)).ToList();
                    // The engine's comparer orders the vertices anticlockwise, which the area and
                    // centroid calculation then relies on.
                    nodesPlate.Sort(Instance.CalculationEngine.SortNodesAntiClockwise);
                    // Appending the first vertex closes the polygon. A square with 4 distinct
                    // corners becomes 5 points, with the last equal to the first.
                    nodesPlate.Add(nodesPlate[0]);
                }

                // Each vertex becomes its own BasePlatePoint. The first and closing points are
                // separate objects with equal coordinates, so the centroid shift moves both.
                anchorForce.BasePlatePoints = Utilities.ToObservableCollection(nodesPlate.Select(points =>
                    new BasePlatePoint
                    {
                        PointX = points.X, PointY = points.Y
                    }).ToList());

                // Anchors are replaced only when the hole data has at least one point. Otherwise
                // AnchorLocations keeps whatever the AnchorForce already held.
                if (Globals.Default.PlateAndAnchorData.holeData != null &&
                    Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null &&
                    Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count > 0)
                {
                    // A slot along an axis clears that axis' shear flag: AC_ShearX is false for a
                    // hole slotted along X and true otherwise.
                    anchorForce.AnchorLocations = Utilities.ToObservableCollection(
                        Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Select(points =>
                            new AnchorLocation
                            {
                                PointX = points.X,
                                PointY = points.Y,
                                PointZ = points.Z,
                                AC_ShearX = !points.m_bIsSlottAlongX,
                                AC_ShearY = !points.m_bIsSlottAlongY
                            }).ToList());
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, leaving anchorForce with whatever points were
                // set before the failure.
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }

        #endregion


        /// <summary>
        /// Generates a spec for active anchor.
        /// </summary>
        /// <param name="anchorForce"></param>
        public void GenerateSpecTextForActiveAnchor(AnchorForce anchorForce)
        {
            try
            {
                // Hnom is read again from the business object because it also appears in the text
                // as the minimum embedment (the W/ value).
                anchorForce.SelectedHnom = _rectangularSlabBusinessObject.SelectedHnom.Value;
                string anchorMaterialAdditionalProperties = "";
                string anchorInsertMaterial = "";
                string anchorLengthAdditionalProperties = "";
                double embMeasuredFromFiltered = anchorForce.SelectedHnom;
                string diameterDisplay = string.Empty;

                // Adhesive anchors, cast-in bolt families and threaded sizes build their text from
                // insert or material data. Other anchors use the size's display size and
                // mechanical material grade.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Headed ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Threaded ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Deformed ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Undeformed
                    || anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive
                    || (anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchorSize.ConnectionStyleID ==
                        (int)AnchorConnectionStyle.Threads)
                    )
                {
                    // Adhesive is tested first, so an adhesive anchor takes this branch whatever
                    // its family ID.
                    if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                    {
                        if (anchorForce.SelectedInsertSize != null &&
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors !=
                            null)
                        {
                            anchorMaterialAdditionalProperties = anchorForce
                                .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                                .MaterialGrade;
                        }

                        anchorInsertMaterial = anchorForce.SelectedInsertFamilyType != null
                            ? anchorForce.SelectedInsertFamilyType.InsertFamilyName
                            : "";
                        // The diameter shown for adhesive anchors and bolts comes from the insert
                        // size, not the anchor size.
                        diameterDisplay = anchorForce.SelectedInsertSize.DisplayNominalDiameter;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Headed ||
                             anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Threaded ||
                             anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Deformed ||
                             anchorForce.SelectedAnchor.AnchorFamilyID == (int)ACIFamilyID.Undeformed
                            ) //Bolts
                    {
                        // Bolts take their grade from the cast-in bolt properties and the insert
                        // family name when one is selected.
                        if (anchorForce.SelectedInsertSize != null &&
                            anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt !=
                            null)
                        {
                            anchorMaterialAdditionalProperties =
                                anchorForce
                                    .SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                                    .MaterialGrade;
                        }

                        anchorInsertMaterial = anchorForce.SelectedInsertFamilyType != null
                            ? anchorForce.SelectedInsertFamilyType.InsertFamilyName
                            : "";
                        diameterDisplay = anchorForce.SelectedInsertSize.DisplayNominalDiameter;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical
                             && anchorForce.SelectedAnchorSize != null &&
                             anchorForce.SelectedAnchorSize.ConnectionStyleID ==
                             (int)AnchorConnectionStyle.Threads
                            )
                    {
                        // Threaded mechanical anchors take their grade from the selected insert
                        // material, using an empty grade when there is no material or its grade is
                        // "".
                        anchorMaterialAdditionalProperties = anchorForce.SelectedInsertMaterialType != null &&
                                               anchorForce.SelectedInsertMaterialType.MaterialGrade != ""
                            ? anchorForce.SelectedInsertMaterialType.MaterialGrade
                            : "";
                        anchorInsertMaterial = anchorForce.SelectedInsertFamilyType != null
                            ? anchorForce.SelectedInsertFamilyType.InsertFamilyName
                            : "";
                        diameterDisplay = anchorForce.SelectedAnchorSize.AnchorDisplaySize;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace
                             && anchorForce.SelectedAnchorSize != null &&
                             anchorForce.SelectedAnchorSize.ConnectionStyleID ==
                             (int)AnchorConnectionStyle.Threads
                            )
                    {
                        // Threaded cast-in anchors take their grade from the size's cast-in
                        // properties when present.
                        if (anchorForce.SelectedAnchorSize
                                .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
                        {
                            anchorMaterialAdditionalProperties =
                                anchorForce
                                    .SelectedAnchorSize
                                    .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                                    .MaterialGrade;
                        }

                        anchorInsertMaterial = anchorForce.SelectedInsertFamilyType != null
                            ? anchorForce.SelectedInsertFamilyType.InsertFamilyName
                            : "";
                        diameterDisplay = anchorForce.SelectedAnchorSize.AnchorDisplaySize;
                    }
                }
                else
                {
                    //Headed Stud or Headed Bolt
                    diameterDisplay = anchorForce.SelectedAnchorSize.AnchorDisplaySize;
                    // For plain mechanical anchors and non-bolt cast-in anchors, the grade comes
                    // from the mechanical properties, and a null grade becomes "".
                    if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors !=
                        null)
                    {
                        anchorMaterialAdditionalProperties =
                            anchorForce
                                .SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                                .MaterialGrade ?? "";
                    }
                }

                // Any branch may leave the grade null, so it is normalised to "" before
                // formatting.
                anchorMaterialAdditionalProperties = anchorMaterialAdditionalProperties == null
                    ? string.Empty
                    : anchorMaterialAdditionalProperties;
                // With 4 anchors, diameter "0.5", grade "G", insert family "I", family name "F"
                // and Hnom 3, the text is "(4) 0.5 ⌀ G I  F W/3 MIN.EMB".
                // anchorLengthAdditionalProperties stays "", which leaves the double space.
                _rectangularSlabBusinessObject.SpecText = string.Format("({0}) {1}",
                        anchorForce.AnchorLocations.Count, diameterDisplay)
                    + string.Format(" ⌀ {0} {1} {2} {3} W/{4} MIN.EMB", anchorMaterialAdditionalProperties,
                        anchorInsertMaterial, anchorLengthAdditionalProperties, anchorForce.SelectedAnchor.AnchorFamilyName, embMeasuredFromFiltered);
                // The same text is published to Globals.Default.SpecificationText for use outside
                // this class.
                Globals.Default.SpecificationText = _rectangularSlabBusinessObject.SpecText;
            }
            catch (Exception e)
            {
                // On failure SpecText is cleared and the error logged.
                // Globals.Default.SpecificationText keeps its previous value.
                _rectangularSlabBusinessObject.SpecText = string.Empty;
                Log.WriteLog(
                    "Error while building Specification text for Rectangular Slab. " + e.Message + e.StackTrace,
                    LogType.Error);
            }
        }

        /// <summary>
        /// Returns Calculated result for selected Competitor Brand Anchor.
        /// </summary>
        /// <param name="competitorId"></param>
        /// <returns></returns>
        public CompetitorCalculationResult DoCalculationForCompetitorAnchor(int competitorId)
        {
            // The default result has an empty business object. It is what callers get back for id
            // 0, for a missing lookup, or for a cast-in anchor.
            var competitorCalculationResult = new CompetitorCalculationResult();
            competitorCalculationResult.RectangularSlabBusinessObject = new RectangularSlabBusinessObject();
            // Id 0 means no competitor was chosen, so nothing is calculated.
            if (competitorId == 0)
            {
                return competitorCalculationResult;
            }

            //##### 
            // Copy current rectangle
            //##### 
            var rectangularSlabBO = ObjectCopier.Clone(_rectangularSlabBusinessObject);
            // Works on a clone of the live business object, so the competitor's Hef, Hmin and
            // minimums below do not change the user's inputs. The clone starts with an empty
            // result.
            rectangularSlabBO.CalculationResult = new AnchorForce();

            //##### 
            // Create an anchorforce object and populate with competitor details
            //##### 
            var anchorForce = new AnchorForce();
            // Fills anchorForce from the live singleton's inputs, exactly as the active-anchor
            // calculation does. Its exceptions are not caught here and reach the caller.
            AssignVariablesForCalculation(anchorForce);

            //##### 
            // Clear out values that are probably stale from the original
            //##### 
            anchorForce = ObjectCopier.Clone(anchorForce);
            // Every demand-to-capacity ratio and interaction value is reset before the competitor
            // calculation, so the result contains only values the Calculate pass writes.
            anchorForce.DCR_N_Max = 0;
            anchorForce.DCR_Tension_Steel = 0;
            anchorForce.DCR_N_Breakout = 0;
            anchorForce.DCR_N_Pullout = 0;
            anchorForce.DCR_N_Blowout = 0;
            anchorForce.DCR_N_Bond = 0;
            anchorForce.DCR_V_Steel = 0;
            anchorForce.DCR_V_Steel_Lever = 0;
            anchorForce.DCR_V_Breakout_F = null;
            anchorForce.DCR_V_Pryout = 0;
            anchorForce.EQ_Interaction_Exp = 0;
            anchorForce.DCR_Interaction = 0;

            // Check anchorGroupId to load data
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                // Looks up the competitor's mechanical size properties by competitor id and the
                // active anchor's brand. The lookup returns an empty collection when nothing is
                // found or loading fails.
                var anchorSizeAdditionalPropertiesForMechanicalAnchors =
                    LoadAdditionalPropertiesForMechanicalAnchorsOnACIMechanicalEmbedmentID(competitorId,
                        anchorForce.SelectedAnchor.AnchorBrandId);
                // No property rows means the competitor has no data. The default result goes back
                // with IsCompetitorAnchorExists still false.
                if (anchorSizeAdditionalPropertiesForMechanicalAnchors.Count == 0)
                    return competitorCalculationResult;
                competitorCalculationResult.IsCompetitorAnchorExists = true;
                AnchorFamily aCIMechanicalAnchor = null;
                ObservableCollection<AnchorMaterial> aCIMechanicalAnchorMaterials = null;
                var aCIMechanicalAnchorSizes = new ObservableCollection<AnchorSize>();

                // Family, materials and sizes are all looked up by the same competitor id.
                aCIMechanicalAnchor = GetACIMechanicalAnchorOnACIMechanicalEmbedmentID(competitorId);
                aCIMechanicalAnchorMaterials = GetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID(competitorId);
                aCIMechanicalAnchorSizes = GetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID(competitorId);

                anchorForce.SelectedAnchor = aCIMechanicalAnchor != null
                    ? aCIMechanicalAnchor
                    : anchorForce.SelectedAnchor;
                // The first material and the first size are used. Each keeps the active anchor's
                // selection when its lookup returned nothing.
                anchorForce.SelectedAnchorMaterial = aCIMechanicalAnchorMaterials.Count > 0
                    ? aCIMechanicalAnchorMaterials[0]
                    : anchorForce.SelectedAnchorMaterial;
                anchorForce.SelectedAnchorSize =
                    aCIMechanicalAnchorSizes.Count > 0
                        ? aCIMechanicalAnchorSizes[0]
                        : anchorForce.SelectedAnchorSize;
                anchorForce.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors =
                    anchorSizeAdditionalPropertiesForMechanicalAnchors;
                // The first property row becomes the selected one, and the whole list is kept on
                // the size as the available rows.
                anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors =
                    anchorSizeAdditionalPropertiesForMechanicalAnchors[0];
                // The competitor's embedment goes into both the calculation and the cloned
                // business object. Its Hmin, A_Cmin and A_Smin are written to the clone only.
                anchorForce.A_Heff = rectangularSlabBO.Hef =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .EmbedmentEffective;
                anchorForce.AnchorLengthEffective =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .AnchorLengthEffective;
                rectangularSlabBO.Hmin =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Hmin;
                rectangularSlabBO.A_Cmin =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cmin;
                rectangularSlabBO.A_Smin =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.SminC;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                // The insert id comes from the active anchor's adhesive properties, so the active
                // anchor must have an insert size with adhesive properties selected.
                var insertId = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                    .InsertId;
                // The hole condition value is converted to an int and becomes part of the adhesive
                // lookup key.
                var holeConditionId = Convert.ToInt32(anchorForce.SelectedHoleCondition.Value);
                var insertSizeAdditionalPropertiesForAdhesiveAnchors =
                    LoadAdditionalPropertiesForChemicalAnchorsOnACIChemicalIdID(competitorId, insertId,
                        holeConditionId);
                // As in the mechanical branch, no rows means the default result with
                // IsCompetitorAnchorExists false.
                if (insertSizeAdditionalPropertiesForAdhesiveAnchors.Count == 0)
                    return competitorCalculationResult;
                competitorCalculationResult.IsCompetitorAnchorExists = true;
                AnchorFamily aCIChemicalAnchor = null;
                ObservableCollection<AnchorMaterial> aCIChemicalAnchorMaterial = null;
                var aCIChemicalAnchorSize = new ObservableCollection<AnchorSize>();
                aCIChemicalAnchor =
                    GetACIChemicalAnchorOnACIChemicalIdInsertId(competitorId, insertId);
                aCIChemicalAnchorMaterial = GetACIChemicalAnchorMaterialOnACIChemicalIdInsertId(competitorId,
                    insertId);
                aCIChemicalAnchorSize = GetACIChemicalAnchorSizeOnACIChemicalIdInsertId(competitorId,
                    insertId);
                anchorForce.SelectedAnchor = aCIChemicalAnchor != null ? aCIChemicalAnchor : anchorForce.SelectedAnchor;
                anchorForce.SelectedAnchorMaterial = aCIChemicalAnchorMaterial.Count > 0
                    ? aCIChemicalAnchorMaterial[0]
                    : anchorForce.SelectedAnchorMaterial;
                anchorForce.SelectedAnchorSize = aCIChemicalAnchorSize.Count > 0
                    ? aCIChemicalAnchorSize[0]
                    : anchorForce.SelectedAnchorSize;
                anchorForce.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors =
                    insertSizeAdditionalPropertiesForAdhesiveAnchors;
                anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors =
                    insertSizeAdditionalPropertiesForAdhesiveAnchors[0];
                var insertSizeAdditionalPropertiesForAdhesiveAnchorsTemp =
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
                // Adhesive competitors are calculated at their minimum embedment HefMin, which
                // also becomes the clone's Hef.
                anchorForce.A_Heff = rectangularSlabBO.Hef =
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMin;
                // The minimum member thickness is derived from the competitor's drill bit, the
                // embedment just set and the insert's nominal diameter, so this must follow the
                // A_Heff assignment.
                rectangularSlabBO.Hmin = Utility.Calc_Hmins_ADH(
                    insertSizeAdditionalPropertiesForAdhesiveAnchorsTemp
                        .DrillBitID,
                    anchorForce.A_Heff,
                    anchorForce.SelectedInsertSize.NominalDiameter);
                // The reduced-torque choice is read from the live singleton. It picks between the
                // competitor's reduced and standard minimum edge distance.
                if (Instance._rectangularSlabBusinessObject.IsReducedTorque)
                {
                    rectangularSlabBO.A_Cmin =
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                            .EdgeMinReduced;
                }
                else
                {
                    rectangularSlabBO.A_Cmin =
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                            .EdgeMin;
                }

                // The competitor's minimum spacing is written to the cloned business object.
                rectangularSlabBO.A_Smin =
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.SpacingMin;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
            {
                // Cast-in anchors have no competitor data here. The default result is returned
                // with IsCompetitorAnchorExists still false.
                return competitorCalculationResult;
            }

            // A single Calculate pass is used here, unlike the staged main, reversal and seismic
            // steps of the active-anchor calculation.
            anchorForce = Instance.CalculationEngine.Calculate(anchorForce);

            // Errors are filed under the same fixed key as in the active calculation.
            anchorForce.ErrorMessage.ErrorMessage = new ConcurrentDictionary<string, List<string>>();
            anchorForce.ErrorMessage.ErrorMessage.TryAdd("RectangularSlabCalculationErrorMessages", anchorForce.Errors);

            anchorForce.ErrorsAndWarnings = new ObservableCollection<Warnings>();
            // Each error becomes a numbered warning starting at 1. Errors ["a", "b"] give warnings
            // 1: "a" and 2: "b".
            for (var i = 0; i < anchorForce.Errors.Count(); i++)
            {
                anchorForce.ErrorsAndWarnings.Add(new Warnings
                {
                    Number = i + 1,
                    Value = anchorForce.Errors[i]
                });
            }

            // The design counts as valid only when Calculate left no errors.
            if (anchorForce.Errors.Count() > 0)
            {
                anchorForce.IsDesignValid = false;
            }
            else
            {
                anchorForce.IsDesignValid = true;
            }

            //#####
            // Copy back in modified base rectangle
            //#####
            rectangularSlabBO.CalculationResult = anchorForce;
            // The competitor's anchor, material and sizes replace the active selections in the
            // clone, so the returned business object describes the competitor.
            rectangularSlabBO.SelectedAnchor = anchorForce.SelectedAnchor;
            rectangularSlabBO.SelectedAnchorMaterial = anchorForce.SelectedAnchorMaterial;
            rectangularSlabBO.SelectedAnchorSize = anchorForce.SelectedAnchorSize;
            rectangularSlabBO.SelectedInsertSize = anchorForce.SelectedInsertSize;
            //#####
            // Send back to the caller
            //#####
            anchorForce.SelectedAhefforReport = anchorForce.A_Heff;
            // The embedment for the report is set from A_Heff before the clone goes back in the
            // result.
            competitorCalculationResult.RectangularSlabBusinessObject = rectangularSlabBO;
            return competitorCalculationResult;
        }

        #region AnchorOption

        /// <summary>
        /// Loads Additional Properties For Mechanical Anchors On ACIMechanicalEmbedmentID
        /// </summary>
        /// <param name="aCIMechanicalEmbedmentID"></param>
        /// <param name="anchorBrandId"></param>
        /// <returns></returns>
        private ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>
            LoadAdditionalPropertiesForMechanicalAnchorsOnACIMechanicalEmbedmentID(int aCIMechanicalEmbedmentID,
                int anchorBrandId)
        {
            // Starts from an empty collection, which is what the caller gets when the query
            // returns no DataSet or throws.
            var anchorSizeAdditionalPropertiesForMechanicalAnchors =
                new ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
            try
            {
                // The query is keyed by embedment id, brand and the current design unit, so the
                // values come in the active unit system.
                var dtGetAdditionalPropertiesForMechanicalAnchors =
                    LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchorsOnACIMechanicalEmbedmentID(
                        aCIMechanicalEmbedmentID, anchorBrandId, Globals.Default.CurrentDesignUnit);
                if (dtGetAdditionalPropertiesForMechanicalAnchors != null)
                {
                    anchorSizeAdditionalPropertiesForMechanicalAnchors =
                        dtGetAdditionalPropertiesForMechanicalAnchors.Tables[0]
                            .ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
                    // An empty first table is raised as an exception, which the catch below only
                    // logs. The empty collection is still returned and the callers check its
                    // Count.
                    if (anchorSizeAdditionalPropertiesForMechanicalAnchors == null ||
                        anchorSizeAdditionalPropertiesForMechanicalAnchors.Count == 0)
                    {
                        throw new Exception("No data found for AdditionalPropertiesForMechanicalAnchors!");
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures are logged and not rethrown, so the caller sees an empty collection.
                Log.WriteLog("Error while getting the data LoadAdditionalPropertiesForMechanicalAnchors()",
                    LogType.Error, exception);
            }

            return anchorSizeAdditionalPropertiesForMechanicalAnchors;
        }

        /// <summary>
        /// Loads Additional Properties For Chemical Anchors On ACIChemicalIdInsertID
        /// </summary>
        /// <param name="aciChemicalId"></param>
        /// <param name="insertId"></param>
        /// <param name="holeConditionId"></param>
        /// <returns></returns>
        private ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>
            LoadAdditionalPropertiesForChemicalAnchorsOnACIChemicalIdID(int aciChemicalId, int insertId,
                int holeConditionId)
        {
            // Same pattern as the mechanical loader: an empty result is logged through a thrown
            // and caught exception and returned as an empty collection.
            var insertSizeAdditionalPropertiesForAdhesiveAnchors =
                new ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
            try
            {
                // Keyed by chemical id, insert id, hole condition and the current design unit.
                var dtUniversalBondedAnchor_AdditionalProperties =
                    LoadLookupValues.LoadAdditionalPropertiesForChemicalAnchorsOnACIChemicalIdID(aciChemicalId,
                        insertId, holeConditionId, Globals.Default.CurrentDesignUnit);
                if (dtUniversalBondedAnchor_AdditionalProperties != null)
                {
                    insertSizeAdditionalPropertiesForAdhesiveAnchors =
                        dtUniversalBondedAnchor_AdditionalProperties.Tables[0]
                            .ToObservableCollection<
                                InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
                    if (insertSizeAdditionalPropertiesForAdhesiveAnchors == null ||
                        insertSizeAdditionalPropertiesForAdhesiveAnchors.Count == 0)
                    {
                        throw new Exception(
                            "No data found for LoadAdditionalPropertiesForChemicalAnchorsOnACIChemicalIdID!");
                    }
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog(
                    "Error while getting the data LoadAdditionalPropertiesForChemicalAnchorsOnACIChemicalIdID()",
                    LogType.Error, exception);
            }

            return insertSizeAdditionalPropertiesForAdhesiveAnchors;
        }

        /// <summary>
        /// Gets Anchor List from ACIMechanicalAnchor table on ACIMechanicalEmbedmentID.
        /// </summary>
        /// <param name="aCIMechanicalEmbedmentID"></param>
        /// <returns></returns>
        private AnchorFamily GetACIMechanicalAnchorOnACIMechanicalEmbedmentID(int aCIMechanicalEmbedmentID)
        {
            // Returns the first anchor family row with its image loaded, or a new blank
            // AnchorFamily when there are no rows or the lookup fails.
            var lstAnchor = new ObservableCollection<AnchorFamily>();
            try
            {
                var dtGetACIMechanicalAnchorOnACIMechanicalEmbedmentID =
                    LoadLookupValues.GetACIMechanicalAnchorOnACIMechanicalEmbedmentID(aCIMechanicalEmbedmentID);
                if (dtGetACIMechanicalAnchorOnACIMechanicalEmbedmentID != null)
                {
                    lstAnchor = dtGetACIMechanicalAnchorOnACIMechanicalEmbedmentID.Tables[0]
                        .ToObservableCollection<AnchorFamily>();
                    // Only the first row gets its image. On an empty table the index throws after
                    // lstAnchor has already become empty, and the blank family is returned.
                    lstAnchor[0].Image = LoadLookupValues.LoadImage(lstAnchor[0].ImageID, "Image");
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error:: GetACIMechanicalAnchorOnACIMechanicalEmbedmentID: ",
                    LogType.Error, exception);
            }

            return lstAnchor.Count > 0 ? lstAnchor[0] : new AnchorFamily();
        }

        /// <summary>
        /// Gets List from ACIMechanicalAnchorMaterial on ACIMechanicalEmbedmentID.
        /// </summary>
        /// <param name="competitorId"></param>
        /// <returns></returns>
        private ObservableCollection<AnchorMaterial> GetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID(
            int competitorId)
        {
            // Returns every material row for the embedment id, or an empty collection on a null
            // result or failure. Callers use only the first row.
            var ACIMechanicalAnchorMaterial = new ObservableCollection<AnchorMaterial>();
            try
            {
                var dtGetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID =
                    LoadLookupValues.GetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID(competitorId);
                if (dtGetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID != null)
                {
                    ACIMechanicalAnchorMaterial =
                        dtGetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID.Tables[0]
                            .ToObservableCollection<AnchorMaterial>();
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in GetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID(): " +
                             exception.Message, LogType.Error, exception);
            }

            return ACIMechanicalAnchorMaterial;
        }

        /// <summary>
        /// Gets List from ACIMechanicalAnchorSize on ACIMechanicalEmbedmentID.
        /// </summary>
        /// <param name="competitorId"></param>
        /// <returns></returns>
        private ObservableCollection<AnchorSize> GetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID(
            int competitorId)
        {
            // Returns every size row for the embedment id, or an empty collection on a null result
            // or failure. Callers use only the first row.
            var ACIMechanicalAnchorSize = new ObservableCollection<AnchorSize>();
            try
            {
                var dtGetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID =
                    LoadLookupValues.GetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID(competitorId);
                if (dtGetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID != null)
                {
                    ACIMechanicalAnchorSize =
                        dtGetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID.Tables[0]
                            .ToObservableCollection<AnchorSize>();
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in GetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID: " +
                             exception.Message, LogType.Error, exception);
            }

            return ACIMechanicalAnchorSize;
        }

        /// <summary>
        /// Gets Anchor List from ACIChemicalAnchor table on ACIChemicalId and InsertID.
        /// </summary>
        /// <param name="competitorId"></param>
        /// <param name="insertId"></param>
        /// <returns></returns>
        private AnchorFamily GetACIChemicalAnchorOnACIChemicalIdInsertId(int competitorId,
            int insertId)
        {
            // Same as the mechanical family lookup but keyed by chemical id and insert id: first
            // row with its image, or a blank family.
            var lstAnchor = new ObservableCollection<AnchorFamily>();
            try
            {
                var dtGetACIChemicalAnchorOnACIChemicalIdInsertId =
                    LoadLookupValues.GetACIChemicalAnchorOnACIChemicalIdInsertId(competitorId, insertId);
                if (dtGetACIChemicalAnchorOnACIChemicalIdInsertId != null)
                {
                    lstAnchor = dtGetACIChemicalAnchorOnACIChemicalIdInsertId.Tables[0]
                        .ToObservableCollection<AnchorFamily>();
                    lstAnchor[0].Image = LoadLookupValues.LoadImage(lstAnchor[0].ImageID, "Image");
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error:: GetACIChemicalAnchorOnACIChemicalIdInsertId: ",
                    LogType.Error, exception);
            }

            return lstAnchor.Count > 0 ? lstAnchor[0] : new AnchorFamily();
        }

        /// <summary>
        /// Gets List from ACIChemicalAnchorMaterial on on ACIChemicalId and InsertID.
        /// </summary>
        /// <param name="competitorId"></param>
        /// <param name="insertId"></param>
        /// <returns></returns>
        private ObservableCollection<AnchorMaterial> GetACIChemicalAnchorMaterialOnACIChemicalIdInsertId(
            int competitorId, int insertId)
        {
            // Material rows for the chemical id and insert id. An empty collection comes back on a
            // null result or failure.
            var lstAnchorMaterial = new ObservableCollection<AnchorMaterial>();
            try
            {
                var dtACIChemicalAnchorMaterial =
                    LoadLookupValues.GetACIChemicalAnchorMaterialOnACIChemicalIdInsertId(competitorId,
                        insertId);
                if (dtACIChemicalAnchorMaterial != null)
                {
                    lstAnchorMaterial = dtACIChemicalAnchorMaterial.Tables[0]
                        .ToObservableCollection<AnchorMaterial>();
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in GetACIChemicalAnchorMaterialOnACIChemicalIdInsertId(): " +
                             exception.Message, LogType.Error, exception);
            }

            return lstAnchorMaterial;
        }

        /// <summary>
        /// Gets List from ACIChemicalAnchorSize on ACIChemicalId and InsertID.
        /// </summary>
        /// <param name="competitorId"></param>
        /// <param name="insertId"></param>
        /// <returns></returns>
        private ObservableCollection<AnchorSize> GetACIChemicalAnchorSizeOnACIChemicalIdInsertId(int competitorId,
            int insertId)
        {
            // Size rows for the chemical id and insert id. An empty collection comes back on a
            // null result or failure.
            var lstAnchorSize = new ObservableCollection<AnchorSize>();
            try
            {
                var dtACIChemicalAnchorSize =
                    LoadLookupValues.GetACIChemicalAnchorSizeOnACIChemicalIdInsertId(competitorId, insertId);
                if (dtACIChemicalAnchorSize != null)
                {
                    lstAnchorSize = dtACIChemicalAnchorSize.Tables[0].ToObservableCollection<AnchorSize>();
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in GetACIChemicalAnchorSizeOnACIChemicalIdInsertId: " +
                             exception.Message, LogType.Error, exception);
            }

            return lstAnchorSize;
        }

        #endregion

        #region

        private double Calc_Pullout_N_M(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                if (anchorForce.L_State.Value == (int)LoadStates.SeismicFullExtendShortTerm ||
                    anchorForce.L_State.Value == (int)LoadStates.SeismicFullExtendLongTerm ||
                    anchorForce.L_State.Value == (int)LoadStates.SeismicFactoredExtendShortTerm ||
                    anchorForce.L_State.Value == (int)LoadStates.SeismicFactoredExtendLongTerm)
                {
                    return anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpEq;
                }

                if (anchorForce.SelectedState.Value == ((int)BaseMaterialState.Uncracked).ToString())
                {
                    return anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpUncr;
                }

                return anchorForce.SelectedAnchorSize
                    .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpCr;
            }
            else
            {
                throw new Exception("Invalid Operation");
            }
        }

        private double Calc_Vsa(AnchorForce anchorForce)
        {
            return 0;

        }

        private double Calc_PHI_N_Breakout(AnchorForce anchorForce)
        {
            if (anchorForce.L_Combination.Value == (int)LoadCombinations.Service ||
                anchorForce.L_Combination.Value == (int)LoadCombinations.Seismic ||
                anchorForce.L_Combination.Value == (int)LoadCombinations.Impact)
            {
                if (anchorForce.R_SpacingN.Value == (int)AnchorForceReliabilityToConditionalMin.S75p)
                {
                    var category = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Category;
                    if (category == 1)
                        return 0.75;
                    if (category == 2)
                        return 0.65;
                    if (category == 3)
                        return 0.55;
                    return 0.75;
                }
                else if (anchorForce.R_SpacingN.Value == (int)AnchorForceReliabilityToConditionalMin.Strn3Sigma)
                {
                    var category = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Category;
                    if (category == 1)
                        return 0.65;
                    if (category == 2)
                        return 0.55;
                    if (category == 3)
                        return 0.45;
                    return 0.70;
                }
            }
            else if (anchorForce.L_Combination.Value == (int)LoadCombinations.ServiceAndSeismic)
            {
                if (anchorForce.R_SpacingN.Value == (int)AnchorForceReliabilityToConditionalMin.S75p)
                {
                    var category = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Category;
                    if (category == 1)
                        return 0.85;
                    if (category == 2)
                        return 0.75;
                    if (category == 3)
                        return 0.65;
                    return 0.85;
                }
                else if (anchorForce.R_SpacingN.Value == (int)AnchorForceReliabilityToConditionalMin.Strn3Sigma)
                {
                    var category = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Category;
                    if (category == 1)
                        return 0.75;
                    if (category == 2)
                        return 0.65;
                    if (category == 3)
                        return 0.55;
                    return 0.75;
                }
            }

            throw new ArgumentException("No Case Matches.");
        }

        private double Calc_PHI_N_Steel(AnchorForce anchorForce)
        {
            if ((anchorForce.L_Combination.Value == (int)LoadCombinations.Service) ||
                (anchorForce.L_Combination.Value == (int)LoadCombinations.Impact) ||
                (anchorForce.L_Combination.Value == (int)LoadCombinations.Seismic))
            {
                if (anchorForce.SelectedAnchor
                    .IsDuctile
                )
                {
                    return 0.75;
                }
                else
                {
                    return 0.65;
                }
            }
            else if (anchorForce.L_Combination.Value == (int)LoadCombinations.ServiceAndSeismic)
            {
                if (anchorForce.SelectedAnchor
                    .IsDuctile)
                {
                    return 0.8;
                }
                else
                {
                    return 0.7;
                }
            }
            else
            {
                throw new ArgumentException(string.Format("No Case Defined for SelectedDesignMethod: {0}",
                    anchorForce.SelectedDesignMethod.Value));
            }
        }



        private List<double> InitializeList(int v)
        {
            var tempList = new List<double>();

            for (var i = 0; i < v; i++)
            {
                tempList.Add(0);
            }

            return tempList;
        }

        #endregion


        /// <summary>
        /// Returns Calculated result for selected Anchor for Comparison.
        /// </summary>
        /// <param name="selectedAnchorId"></param>
        /// <returns></returns>
        public CompetitorCalculationResult DoCalculationForAnchorComparison(int selectedAnchorId)
        {
            // Works like DoCalculationForCompetitorAnchor, but it does not build the numbered
            // warnings or IsDesignValid. It copies only the anchor family back into the clone.
            CompetitorCalculationResult competitorCalculationResult = new CompetitorCalculationResult();

            competitorCalculationResult.RectangularSlabBusinessObject = new RectangularSlabBusinessObject();

            // Id 0 returns the empty default result without any calculation.
            if (selectedAnchorId == 0)
            {
                return competitorCalculationResult;
            }

            //##### 
            // Copy current rectangle
            //##### 
            var rectangularSlabBO =
                ObjectCopier.Clone(_rectangularSlabBusinessObject);
            rectangularSlabBO.CalculationResult = new AnchorForce();

            //##### 
            // Create an anchorforce object and populate with competitor details
            //##### 
            var anchorForce = new AnchorForce();
            // Inputs come from the live singleton. The comparison anchor's data replaces only the
            // anchor-specific parts below.
            AssignVariablesForCalculation(anchorForce);

            //##### 
            // Clear out values that are probably stale from the original
            //##### 
            anchorForce =
                ObjectCopier.Clone(anchorForce);
            // The ratios are reset so the comparison result shows only what Calculate writes for
            // the chosen anchor.
            anchorForce.DCR_N_Max = 0;
            anchorForce.DCR_Tension_Steel = 0;
            anchorForce.DCR_N_Breakout = 0;
            anchorForce.DCR_N_Pullout = 0;
            anchorForce.DCR_N_Blowout = 0;
            anchorForce.DCR_N_Bond = 0;
            anchorForce.DCR_V_Steel = 0;
            anchorForce.DCR_V_Steel_Lever = 0;
            anchorForce.DCR_V_Breakout_F = null;
            anchorForce.DCR_V_Pryout = 0;
            anchorForce.EQ_Interaction_Exp = 0;
            anchorForce.DCR_Interaction = 0;

            // Check anchorGroupId to load data
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> anchorSizeAdditionalPropertiesForMechanicalAnchors =
                    LoadAdditionalPropertiesForMechanicalAnchorsOnACIMechanicalEmbedmentID(selectedAnchorId,
                        anchorForce.SelectedAnchor.AnchorBrandId);
                // No mechanical property rows for the chosen anchor ends the comparison with
                // IsCompetitorAnchorExists false.
                if (anchorSizeAdditionalPropertiesForMechanicalAnchors.Count == 0)
                        return competitorCalculationResult;
                competitorCalculationResult.IsCompetitorAnchorExists = true;
                AnchorFamily aCIMechanicalAnchor = null;
                ObservableCollection<AnchorMaterial> aCIMechanicalAnchorMaterials = null;
                ObservableCollection<AnchorSize> aCIMechanicalAnchorSizes = new ObservableCollection<AnchorSize>();

                aCIMechanicalAnchor = GetACIMechanicalAnchorOnACIMechanicalEmbedmentID(selectedAnchorId);
                aCIMechanicalAnchorMaterials =
                    GetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID(selectedAnchorId);
                aCIMechanicalAnchorSizes = GetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID(selectedAnchorId);

                // The first family, material and size rows replace the active selections, and the
                // first property row becomes the selected one.
                anchorForce.SelectedAnchor = aCIMechanicalAnchor != null ? aCIMechanicalAnchor : anchorForce.SelectedAnchor;
                anchorForce.SelectedAnchorMaterial = aCIMechanicalAnchorMaterials.Count > 0
                    ? aCIMechanicalAnchorMaterials[0]
                    : anchorForce.SelectedAnchorMaterial;
                anchorForce.SelectedAnchorSize =
                    aCIMechanicalAnchorSizes.Count > 0
                        ? aCIMechanicalAnchorSizes[0]
                        : anchorForce.SelectedAnchorSize;
                anchorForce.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors =
                    anchorSizeAdditionalPropertiesForMechanicalAnchors;
                anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors =
                    anchorSizeAdditionalPropertiesForMechanicalAnchors[0];
                // Unlike the competitor path, AnchorLengthEffective is not replaced here, so it
                // keeps the active anchor's value.
                anchorForce.A_Heff = rectangularSlabBO.Hef =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                        .EmbedmentEffective;
                rectangularSlabBO.Hmin =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Hmin;
                rectangularSlabBO.A_Cmin =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cmin;
                rectangularSlabBO.A_Smin =
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.SminC;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                // The adhesive lookup needs the active anchor's insert id and hole condition, as
                // in the competitor path.
                int insertId = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                    .InsertId;
                int holeConditionId = Convert.ToInt32(anchorForce.SelectedHoleCondition.Value);
                ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>
                    insertSizeAdditionalPropertiesForAdhesiveAnchors =
                        LoadAdditionalPropertiesForChemicalAnchorsOnACIChemicalIdID(selectedAnchorId, insertId,
                            holeConditionId);
                if (insertSizeAdditionalPropertiesForAdhesiveAnchors.Count == 0)
                    return competitorCalculationResult;
                competitorCalculationResult.IsCompetitorAnchorExists = true;
                AnchorFamily aCIChemicalAnchor = null;
                ObservableCollection<AnchorMaterial> aCIChemicalAnchorMaterial = null;
                ObservableCollection<AnchorSize> aCIChemicalAnchorSize = new ObservableCollection<AnchorSize>();
                aCIChemicalAnchor =
                    GetACIChemicalAnchorOnACIChemicalIdInsertId(selectedAnchorId, insertId);
                aCIChemicalAnchorMaterial =
                    GetACIChemicalAnchorMaterialOnACIChemicalIdInsertId(selectedAnchorId, insertId);
                aCIChemicalAnchorSize = GetACIChemicalAnchorSizeOnACIChemicalIdInsertId(selectedAnchorId, insertId);
                anchorForce.SelectedAnchor = aCIChemicalAnchor != null ? aCIChemicalAnchor : anchorForce.SelectedAnchor;
                anchorForce.SelectedAnchorMaterial = aCIChemicalAnchorMaterial.Count > 0
                    ? aCIChemicalAnchorMaterial[0]
                    : anchorForce.SelectedAnchorMaterial;
                anchorForce.SelectedAnchorSize = aCIChemicalAnchorSize.Count > 0
                    ? aCIChemicalAnchorSize[0]
                    : anchorForce.SelectedAnchorSize;
                anchorForce.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors =
                    insertSizeAdditionalPropertiesForAdhesiveAnchors;
                anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors =
                    insertSizeAdditionalPropertiesForAdhesiveAnchors[0];
                var insertSizeAdditionalPropertiesForAdhesiveAnchorsTemp =
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
                // The comparison anchor is calculated at its HefMin. Hmin then follows from that
                // embedment, the drill bit and the nominal diameter.
                anchorForce.A_Heff = rectangularSlabBO.Hef =
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMin;
                rectangularSlabBO.Hmin = Utility.Calc_Hmins_ADH(
                    insertSizeAdditionalPropertiesForAdhesiveAnchorsTemp
                        .DrillBitID,
                    anchorForce.A_Heff,
                    anchorForce.SelectedInsertSize.NominalDiameter);
                // The reduced-torque choice is read from the live singleton and picks which
                // minimum edge distance goes into the clone.
                if (Instance._rectangularSlabBusinessObject.IsReducedTorque)
                {
                    rectangularSlabBO.A_Cmin =
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                            .EdgeMinReduced;
                }
                else
                {
                    rectangularSlabBO.A_Cmin =
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                            .EdgeMin;
                }

                rectangularSlabBO.A_Smin =
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.SpacingMin;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
            {
                return competitorCalculationResult;
            }

            // One Calculate pass produces the comparison result.
            anchorForce = Instance.CalculationEngine.Calculate(anchorForce);

            // Errors are stored under the same fixed key, but no numbered warnings or validity
            // flag are built.
            anchorForce.ErrorMessage.ErrorMessage = new ConcurrentDictionary<string, List<string>>();
            anchorForce.ErrorMessage.ErrorMessage.TryAdd("RectangularSlabCalculationErrorMessages", anchorForce.Errors);
            //#####
            // Copy back in modified base rectangle
            //#####
            rectangularSlabBO.CalculationResult = anchorForce;
            // Only the anchor family is copied back. The clone keeps the active anchor's material
            // and sizes, while the result itself holds the comparison selections.
            rectangularSlabBO.SelectedAnchor = anchorForce.SelectedAnchor;
            //#####
            // Send back to the caller
            //#####

            competitorCalculationResult.RectangularSlabBusinessObject = rectangularSlabBO;
            // The cloned business object with the comparison result goes back to the caller, and
            // the live business object is not given this result.
            return competitorCalculationResult;
        }
    }
}
