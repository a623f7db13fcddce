/*
 * Collects the base-mounted equipment inputs from a shared singleton business object into an
 * AnchorForce, runs the anchor design over a sweep of load angles for wind and seismic loading,
 * and keeps the case with the highest DCR_Interaction. CalculateBaseMounted is the entry point. It
 * blocks on CalculateEquipmentLoadingAsync, which calls AssignVariablesForCalculation and then
 * CalculateBaseMountedFinalResult. That method runs the seismic and wind sweeps as two parallel
 * tasks. Each sweep clones the AnchorForce per angle, splits the load into six components, runs
 * CalculateBME, and adds the clone to one shared list under a lock. The winning case becomes
 * CalculationResult, which is then broadcast through the Messenger, and state is shared through
 * Instance and Globals.Default.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using devDept.Geometry;
using MoreLinq;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted
{
    /// <summary>
    /// Holds the base-mounted calculation state and its pipeline. Most members reach that state
    /// through the static Instance rather than through this, so calling them on another BaseMounted
    /// still reads and writes the singleton's business object. Members that use the fields directly
    /// act on whichever object they are called on.
    /// </summary>
    public class BaseMounted
    {
        #region Private members
        /// <summary>
        /// Guards the first creation of the singleton in the Instance getter. It is static, so all
        /// threads share this one lock.
        /// </summary>
        private static readonly object _lockObject = new object();
        /// <summary>
        /// Cached singleton, null until the first read of Instance and again after any assignment
        /// to Instance.
        /// </summary>
        private static BaseMounted _baseMounted;
        #endregion

        #region Public members
        /// <summary>
        /// Working copy of the user's inputs and, after a run, of CalculationResult and SpecText.
        /// Nearly every step of the pipeline reads or writes it.
        /// </summary>
        public BaseMountedBusinessObject _baseMountedBusinessObject;
        /// <summary>
        /// Baseline that IsDirty compares against. The Instance getter creates it empty, and
        /// nothing else in this class assigns it.
        /// </summary>
        public BaseMountedBusinessObject _baseMountedBusinessObjectCopy;
        /// <summary>
        /// Shared engine used by every angle case on both sweep tasks. It does geometry helpers,
        /// load generation and the design checks.
        /// </summary>
        public Calculations CalculationEngine;

        public BaseMounted()
        {
        }
        /// <summary>
        /// Lazily created singleton using double-checked locking. The outer null test avoids taking
        /// the lock on every read, and the inner test stops two threads that both saw null from
        /// each building an instance.
        /// </summary>
        public static BaseMounted Instance
        {
            get
            {
                if (_baseMounted == null)
                {
                    lock (_lockObject)
                    {
                        if (_baseMounted == null)
                        {
                            // A new singleton starts with two empty business objects and a fresh
                            // engine, so any state held by a cleared instance is gone.
                            _baseMounted = new
                                BaseMounted()
                            {
                                _baseMountedBusinessObject =
                                    new BaseMountedBusinessObject(),
                                _baseMountedBusinessObjectCopy =
                                    new BaseMountedBusinessObject(),
                                CalculationEngine = new Calculations(),
                            };
                        }
                    }
                }

                // This can be reached without taking the lock once the instance exists. Callers on
                // any thread share the same object.
                return _baseMounted;
            }
            set
            {
                // The assigned value is ignored, and any assignment just drops the cached
                // instance. The next read of Instance then builds a fresh one with empty business
                // objects and a new engine.
                _baseMounted = null;
            }
        }

        /// <summary>
        /// Reports unsaved changes by handing the working object and its baseline to
        /// Utilities.IsBusinessObjectDirty. The result is only as current as the baseline, which is
        /// never refreshed here.
        /// </summary>
        public bool IsDirty()
        {
            return Utilities.IsBusinessObjectDirty(_baseMountedBusinessObject, _baseMountedBusinessObjectCopy);
        }


        /// <summary>
        /// Calculate Base Mounted Equipment Loading
        /// </summary>
        public void CalculateBaseMounted()
        {
            // Both guards return before the try block, so the finally does not run for them.
            // CanCalculate and the engine notification stay as they were, and no messages are
            // sent.
            if (!Instance._baseMountedBusinessObject.CanCalculate) return;
            // Incomplete input data skips the run silently. Callers get no indication beyond the
            // missing result messages.
            if (!Instance._baseMountedBusinessObject.IsDataPopulationComplete) return;
            try
            {
                // Held false for the whole run, so a call that arrives while this one is busy
                // stops at the first guard. The finally block restores it in every outcome past
                // this point.
                Instance._baseMountedBusinessObject.CanCalculate = false;
                // The calling thread blocks until the whole wind and seismic sweep is done,
                // including the parallel tasks inside. An exception rethrown by
                // CalculateEquipmentLoadingAsync surfaces from Wait wrapped in an
                // AggregateException. The catch block below logs only its outer message.
                Task.Factory.StartNew(() => { Task<bool> resultantForces = CalculateEquipmentLoadingAsync();
                                                var results = resultantForces.Result; }).Wait();
               System.Console.WriteLine("Wait!");
                // With wind and seismic loading both off there is no result to send.
                if (_baseMountedBusinessObject.CalculationResult == null) return;

                // Reset before the messages go out, so a receiver that starts a new calculation
                // while handling them passes the CanCalculate guard.
                Instance._baseMountedBusinessObject.CanCalculate = true;

                //Send Warning and error List to UI
                WarningsAndErrorsMessage Message = new WarningsAndErrorsMessage();
                // Only the governing case's error list is sent. Errors raised in the other angle
                // cases stay on their discarded clones.
                Message.WarningsAndErrors = _baseMountedBusinessObject.CalculationResult.Errors;
                Shared.Utility.Messenger.Default.Send(Message);
                
                // Logs the three governing ratios of the final case before it is published.
                Log.WriteLog("SENDING RESULT AFTER FINAL CALCULATION - DCR_N_Max: " + _baseMountedBusinessObject.CalculationResult.DCR_N_Max.ToString() + "DCR_V_Max: " + _baseMountedBusinessObject.CalculationResult.DCR_V_Max.ToString() + "DCR_Interaction: " + _baseMountedBusinessObject.CalculationResult.DCR_Interaction.ToString(), LogType.Info);
                // The same business object goes out under two tokens. Receivers registered for
                // either token get the whole object, including the new CalculationResult and
                // SpecText.
                Shared.Utility.Messenger.Default.Send(_baseMountedBusinessObject, (object)"CBPCalculationCompleted");
                Shared.Utility.Messenger.Default.Send(_baseMountedBusinessObject, (object)"BMECheckedAnchorChanged");
            }
            catch (Exception e)
            {
                // The failure is logged and swallowed, so the caller sees a normal return and any
                // earlier CalculationResult may remain. The finally block below still runs.
                Log.WriteLog("Exception occured CalculateBaseMounted():" + e.Message, LogType.Error, e);
                return;
            }
            finally
            {
                // Runs after success, after the early return on a null result, and after a caught
                // exception. The engine is told that a calculation was triggered every time the
                // run got past the two guards.
                Instance.CalculationEngine.CalculationsTriggered(true);
                Instance._baseMountedBusinessObject.CanCalculate = true;
            }
        }

        /// <summary>
        /// Assigns calculation variables for anchor and base force
        /// </summary>
        /// <param name="anchorForce"></param>
        /// <returns></returns>
        public AnchorForce AssignVariablesForCalculation(AnchorForce anchorForce)
        {
            // Builds the input of one design case in three stages: loads and geometry, then edge
            // data, then anchor catalogue and load-wizard values. Fresh Temporary, Errors and
            // ErrorMessage containers keep results of an earlier run off a reused AnchorForce. If
            // A_Smin or A_Cmin is null the method returns after the edge stage, and the later
            // fields keep their defaults.
            anchorForce.Temporary = new Temporary();
            anchorForce.Errors = new List<string>();
            anchorForce.ErrorMessage = new ErrorMessages() { ErrorMessageType = ErrorMessageType.BaseMounted };
            // Set variable values
            // Base Axial Force
            anchorForce.Nuz = Instance._baseMountedBusinessObject.ForceZAxis;
            // These six values are the user's base forces and moments. In the wind and seismic
            // sweeps, each angle case replaces them with its own components.
            anchorForce.Nux = Instance._baseMountedBusinessObject.ForceXAxis;
            anchorForce.Nuy = Instance._baseMountedBusinessObject.ForceYAxis;
            anchorForce.Muz = Instance._baseMountedBusinessObject.MomentZAxis;
            anchorForce.Mux = Instance._baseMountedBusinessObject.MomentXAxis;
            anchorForce.Muy = Instance._baseMountedBusinessObject.MomentYAxis;
            anchorForce.IsTrilinearInteractionUI = Instance._baseMountedBusinessObject.IsTrilinearInteraction;
            // Any standoff type other than 1 counts as a standoff.
            anchorForce.IsStandOff = Instance._baseMountedBusinessObject.SelectedStandoffType.Value != 1;
            anchorForce.Prof_e_X = Instance._baseMountedBusinessObject.LocationX;
            anchorForce.Prof_e_Y = Instance._baseMountedBusinessObject.LocationY;

            // Missing global plate data is fatal. The exception reaches
            // CalculateEquipmentLoadingAsync, which logs and rethrows it, and the top-level catch
            // in CalculateBaseMounted then ends the run.
            if (Globals.Default.PlateAndAnchorData == null)
            {
                Log.WriteLog("Globals.Default.PlateAndAnchorData is null!", LogType.Info);
                throw (new Exception("Globals.Default.PlateAndAnchorData is null!"));
            }

            // Fills BasePlatePoints with a closed, anticlockwise, de-duplicated outline, and fills
            // AnchorLocations when hole data exists. Both are still in the source coordinates at
            // this point.
            AssignPlateAndAnchorCoordinates(anchorForce);

            if (anchorForce.BasePlatePoints != null && anchorForce.BasePlatePoints.Count > 0)
            {
                //UI Calculations
                anchorForce.BasePlateWidth = (Math.Round(Math.Abs(anchorForce.BasePlatePoints[0].PointX * 2), 2));
                anchorForce.BasePlateLength = (Math.Round(Math.Abs(anchorForce.BasePlatePoints[0].PointY * 2), 2));
            }
            anchorForce.AnchorEccentricityX =
                Globals.Default.PlateAndAnchorData.holeData.dEccentricInX;
            anchorForce.AnchorEccentricityY =
                Globals.Default.PlateAndAnchorData.holeData.dEccentricInY;
            // With no anchors the count is 0, which later also leaves A_GROUPING false and the
            // edge limits at 0.
            anchorForce.NumberOfAnchors = anchorForce.AnchorLocations == null ? 0 : anchorForce.AnchorLocations.Count;
            // Counted after AssignPlateAndAnchorCoordinates has already appended its closing
            // point, but before the extra point added below. A square with four distinct corners
            // reports 5 here and then holds 6 points.
            anchorForce.NumberOfBasePlatePoints = anchorForce.BasePlatePoints == null ? 0 : anchorForce.BasePlatePoints.Count;
            // An empty outline skips the append and goes straight to the centroid calculation with
            // no points.
            if (anchorForce.BasePlatePoints.Count > 0)
            {
                // Ensure that the first and last points are identical
                anchorForce.BasePlatePoints.Add(new BasePlatePoint()
                {
                    PointX = anchorForce.BasePlatePoints[0].PointX,
                    PointY = anchorForce.BasePlatePoints[0].PointY
                });


            }
            // The engine returns the plate's centroid, with X at index 0 and Y at index 1. These
            // values drive the coordinate shift below.
            anchorForce.BP_Centroids = Instance.CalculationEngine.Calc_Area_Centroids(anchorForce);
            anchorForce.BP_Centroid_X = anchorForce.BP_Centroids[0];
            anchorForce.BP_Centroid_Y = anchorForce.BP_Centroids[1];

            // Moves every outline point so the plate centroid becomes the origin. Anchors get the
            // same shift below, so distances between plate and anchors are unchanged. For example,
            // with a centroid at (1, 0.5), a corner at (4, 3) becomes (3, 2.5).
            foreach (BasePlatePoint point in anchorForce.BasePlatePoints)
            {
                point.PointX = point.PointX -
                    anchorForce.BP_Centroid_X;
                point.PointY = point.PointY -
                    anchorForce.BP_Centroid_Y;
            }

            // The anchor shift must happen before AssignCon_Edges and the edge-limit array. Both
            // take minima and maxima of these shifted anchor coordinates.
            if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 0)
            {
                foreach (AnchorLocation point in anchorForce.AnchorLocations)
                {
                    point.PointX =
                   point.PointX -
                    anchorForce.BP_Centroid_X;
                    point.PointY =
                    point.PointY -
                    anchorForce.BP_Centroid_Y;
                }
            }
            anchorForce.B_Strength = Instance._baseMountedBusinessObject.BaseMaterialStrength;
            anchorForce.SelectedDesignMethod = Globals.Default.SelectedDesignMethod;
            anchorForce.SelectedAnchor = Instance._baseMountedBusinessObject.SelectedAnchor;
            anchorForce.SelectedAnchorMaterial =
                Instance._baseMountedBusinessObject.SelectedAnchorMaterial;
            anchorForce.SelectedInsertFamilyType = Instance._baseMountedBusinessObject.SelectedInsertFamilyType;
            anchorForce.SelectedAnchorSize =
                Instance._baseMountedBusinessObject.SelectedAnchorSize;
            anchorForce.L_Combination =
                Instance._baseMountedBusinessObject.SelectedLoadcombination;

            anchorForce.A_Heff = Instance._baseMountedBusinessObject.Hef;

            anchorForce.CoverBase = Instance._baseMountedBusinessObject.CoverBase;
            anchorForce.CoverEdge = Instance._baseMountedBusinessObject.CoverEdge;

            // Fills B_Cxp, B_Cxm, B_Cyp and B_Cym from the edge text. Empty or unparsable text
            // becomes positive infinity, which the checks below treat as no edge on that side.
            AssignCon_Edges(anchorForce);

            // True only when all four edge distances are infinite, meaning no edge was entered on
            // any side.
            if (anchorForce.B_Cxp == double.PositiveInfinity &&
                anchorForce.B_Cxm == double.PositiveInfinity &&
                anchorForce.B_Cyp == double.PositiveInfinity &&
                anchorForce.B_Cym == double.PositiveInfinity)
            {
                anchorForce.InfinityCheckforReport = true;
            }
            else
            {
                anchorForce.InfinityCheckforReport = false;
            }

            // The four alternatives together mean exactly one edge distance is finite. For
            // example, Cxm = 6 with the other three blank sets the flag, while two finite edges
            // clear it.
            if ((anchorForce.B_Cxm == double.PositiveInfinity &&
                anchorForce.B_Cxp == double.PositiveInfinity &&
                anchorForce.B_Cyp == double.PositiveInfinity &&
                anchorForce.B_Cym != double.PositiveInfinity) ||
                 (anchorForce.B_Cxm == double.PositiveInfinity &&
                anchorForce.B_Cxp == double.PositiveInfinity &&
                anchorForce.B_Cyp != double.PositiveInfinity &&
                anchorForce.B_Cym == double.PositiveInfinity) ||
                 (anchorForce.B_Cxm == double.PositiveInfinity &&
                anchorForce.B_Cxp != double.PositiveInfinity &&
                anchorForce.B_Cyp == double.PositiveInfinity &&
                anchorForce.B_Cym == double.PositiveInfinity) ||
                 (anchorForce.B_Cxm !=
                double.PositiveInfinity &&
                anchorForce.B_Cxp == double.PositiveInfinity &&
                anchorForce.B_Cyp == double.PositiveInfinity &&
                anchorForce.B_Cym == double.PositiveInfinity))
            {
                anchorForce.CaTwofromBlowoutCheckforReport = true;
            }
            else
            {
                anchorForce.CaTwofromBlowoutCheckforReport = false;
            }
            anchorForce.A_Smin = Instance._baseMountedBusinessObject.A_Smin;
            anchorForce.A_Cmin = Instance._baseMountedBusinessObject.A_Cmin;
            // Returning here hands a partly filled case to CalculateBaseMountedFinalResult. Anchor
            // properties, load-wizard data and Angle_Increment keep their defaults.
            if (anchorForce.A_Smin == null || anchorForce.A_Cmin == null)
            {
                Log.WriteLog("A_Smin or A_Cmin is NULL!", LogType.Info);
                return anchorForce;
            }
            anchorForce.SelectedBaseMaterialType =
                Instance._baseMountedBusinessObject.SelectedBaseMaterialType;
            anchorForce.SelectedState = Instance._baseMountedBusinessObject.SelectedState;
            anchorForce.B_Strength = Instance._baseMountedBusinessObject.BaseMaterialStrength;
            anchorForce.R_Supplemental = Instance._baseMountedBusinessObject.IsSupplemental;
            anchorForce.L_State = Instance._baseMountedBusinessObject.SelectedLoadState;
            anchorForce.L_SeismicN = Instance._baseMountedBusinessObject.SelectedSeismicConditionN;
            anchorForce.L_SeismicV = Instance._baseMountedBusinessObject.SelectedSeismicConditionV;
            anchorForce.R_SpacingN = Instance._baseMountedBusinessObject.SelectedSpacingTension;
            anchorForce.R_SpacingV = Instance._baseMountedBusinessObject.SelectedSpacingShear;
            anchorForce.SelectedStandoffType =
                Instance._baseMountedBusinessObject.SelectedStandoffType;
            anchorForce.R_SpacingV = Instance._baseMountedBusinessObject.SelectedSpacingShear;
            anchorForce.SelectedInsertSize = Instance._baseMountedBusinessObject.SelectedInsertSize;
            anchorForce.StandoffDistance = Instance._baseMountedBusinessObject.StandoffDistance;
            anchorForce.BasePlateThickness =
                Instance._baseMountedBusinessObject.BasePlateThickness;
            anchorForce.DegofRestraint = Instance._baseMountedBusinessObject.DegofRestraint;
            anchorForce.BaseMaterialThickness =
                Instance._baseMountedBusinessObject.BaseMaterialThickness;
            anchorForce.SelectedEdge = anchorForce.R_Edge =
                Instance._baseMountedBusinessObject.SelectedEdge;
            anchorForce.SelectedTemperatureRange =
                Instance._baseMountedBusinessObject.SelectedTemperatureRange;
            anchorForce.ShortTerm = Instance._baseMountedBusinessObject.ShortTerm;
            anchorForce.LongTerm = Instance._baseMountedBusinessObject.LongTerm;
            // Percentages from the UI become fractions for the design, so 40 becomes 0.4. The
            // report fields below keep the raw percent.
            anchorForce.L_Sustained =
                Instance._baseMountedBusinessObject.SustainedLoadN / 100;
            anchorForce.L_ReversalX = Instance._baseMountedBusinessObject.LoadReversalX / 100;
            anchorForce.L_ReversalY = Instance._baseMountedBusinessObject.LoadReversalY / 100;
            anchorForce.L_ReversalX_Report =
                Instance._baseMountedBusinessObject.LoadReversalX;
            anchorForce.L_ReversalY_Report =
                Instance._baseMountedBusinessObject.LoadReversalY;
            anchorForce.IsCloslySpaced =
                Instance._baseMountedBusinessObject.IsCloslySpaced;
            anchorForce.P_TYPE = Instance._baseMountedBusinessObject.SelectedProfileType;
            // Grouping applies only with two or more anchors. A null list counts as no grouping.
            anchorForce.A_GROUPING = anchorForce.AnchorLocations != null ? anchorForce.AnchorLocations.Count > 1 :  false;
            anchorForce.SelectedMethod =
                Instance._baseMountedBusinessObject.SelectedMethod;
            anchorForce.SelectedHoleCondition =
                Instance._baseMountedBusinessObject.SelectedHoleCondition;
            anchorForce.SelectedInsertMaterialType =
                Instance._baseMountedBusinessObject.SelectedInsertMaterialType;
            anchorForce.SelectedPlateShape =
                Instance._baseMountedBusinessObject.SelectedPlateShape;
            anchorForce.CurrentDesignUnit = Globals.Default.CurrentDesignUnit;
            anchorForce.SelectedDesignPreset =
                Globals.Default.SelectedDesignPreset;
            anchorForce.IsTorquedAnchor =
                Instance._baseMountedBusinessObject.IsTorquedAnchor;
            anchorForce.IsReducedTorque =
                Instance._baseMountedBusinessObject.IsReducedTorque;
            // The engine derives the diameter from fields already set on anchorForce, so the
            // anchor, size and material must be assigned before this line.
            anchorForce.A_Diameter =
            Instance.CalculationEngine.GetAnchorDiameter(anchorForce);
            anchorForce.A_Hmin = Instance._baseMountedBusinessObject.Hmin;
            anchorForce.SelectedHnom = Instance._baseMountedBusinessObject.SelectedHnom.Value;
            anchorForce.SelectedHnomforReport = Instance._baseMountedBusinessObject.SelectedHnom.Value;
            anchorForce.SelectedAhefforReport = Instance._baseMountedBusinessObject.Hef;
            anchorForce.IsShorttermLoading = Instance._baseMountedBusinessObject.IsShorttermLoading;
            anchorForce.IsAnchorTension =
                Instance._baseMountedBusinessObject.IsAnchorTension;
            anchorForce.IsAnchorShear = Instance._baseMountedBusinessObject.IsAnchorShear;

            // The anchor group picks which catalogue property set fills the steel, bearing and
            // approval fields. Groups 1, 2 and 3 are handled, and any other group throws
            // ArgumentException. In group 1, a size with no mechanical properties leaves these
            // fields at their defaults.
            if (anchorForce.SelectedAnchor.AnchorGroupId == 1)
            {
                if (anchorForce.SelectedAnchorSize
                    .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors !=
                    null)
                {
                    anchorForce.A_Nsa = new double?(anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Nsa);
                    anchorForce.BearingArea = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.BearingArea;
                    anchorForce.SelectedAnchor.IsDuctile =
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .IsDuctile;
                    anchorForce.A_Test_Strength = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.TestStrength;
                    anchorForce.AnchorLengthEffective = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorLengthEffective;
                    anchorForce.IsStandoffPermitted = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted;
                    anchorForce.IsClampingRequired = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsAnchorCrackApproved;
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 2)
            {
                // Group 2 reads from the insert size instead of the anchor size. A_Cmin is
                // overwritten from the catalogue, replacing the value copied from the business
                // object earlier.
                anchorForce.A_Nsa = new double?(0);
                anchorForce.BearingArea = anchorForce.SelectedInsertSize
                    .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.BearingArea;
                anchorForce.HefMin = anchorForce.SelectedInsertSize
                    .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMin;
                anchorForce.HefMax = anchorForce.SelectedInsertSize
                    .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMax;
                anchorForce.IsStandoffPermitted = anchorForce.SelectedInsertSize
                    .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsStandoffPermitted;
                anchorForce.IsClampingRequired = anchorForce.SelectedInsertSize
                    .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsClampingRequired;
                anchorForce.IsAnchorCrackApproved = anchorForce.SelectedInsertSize
                    .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsAnchorCrackApproved;
                // The reduced edge minimum applies only when reduced torque is selected, and
                // otherwise the standard edge minimum is used.
                if (Instance._baseMountedBusinessObject.IsReducedTorque)
                {
                    anchorForce.A_Cmin = new double?(anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EdgeMinReduced);
                }
                else
                {
                    anchorForce.A_Cmin = new double?(anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EdgeMin);
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 3)
            {
                // Families 20, 36, 38 and 37 in group 3 take their properties from the insert
                // size's cast-in-place bolt data. Other group 3 families use the anchor size's
                // cast-in-place anchor data.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == 20 || anchorForce.SelectedAnchor.AnchorFamilyID == 36 ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == 38 || anchorForce.SelectedAnchor.AnchorFamilyID == 37)
                {
                    anchorForce.A_Nsa = new double?(0);
                    anchorForce.BearingArea = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.BearingArea;
                    anchorForce.DistanceC =
                        anchorForce.SelectedInsertSize
                            .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                            .DistanceC;
                    anchorForce.HefMin = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMin;
                    anchorForce.HefMax = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMax;
                    anchorForce.IsStandoffPermitted = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsStandoffPermitted;
                    anchorForce.IsClampingRequired = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsAnchorCrackApproved;
                }
                else
                {
                    // The non-bolt branch needs an anchor size, and a missing one aborts the whole
                    // run through the exception path.
                    if (anchorForce.SelectedAnchorSize == null)
                    {
                        Log.WriteLog("anchorForce.SelectedAnchorSize is null for CastInPlace Anchor. Returning without Calculation.", LogType.Info);
                        throw (new Exception("anchorForce.SelectedAnchorSize is null for CastInPlace Anchor. Returning without Calculation."));
                    }
                    anchorForce.A_Nsa = new double?(anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Nsa);
                    anchorForce.BearingArea = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.BearingArea;
                    anchorForce.A_Test_Strength = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.TestStrength;
                    anchorForce.IsStandoffPermitted = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsStandoffPermitted;
                    anchorForce.IsClampingRequired = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsAnchorCrackApproved;
                }
            }
            else
            {
                throw new ArgumentException($"Case not defined for AnchorTypeID {anchorForce.SelectedAnchor.AnchorGroupId} ");
            }

            // Sets the effective steel area Ase_N in a second pass over the same group split.
            // Connection style 2 copies brittleness, steel area, yield, ultimate strength, threads
            // per inch and nominal diameter from the insert material onto the selected size's
            // property object. That overwrites the catalogue values there.
            if (anchorForce.SelectedAnchor.AnchorGroupId == 1)
            {
                if (anchorForce.SelectedAnchorSize
                    .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors !=
                    null)
                {
                    anchorForce.Ase_N = anchorForce.SelectedAnchorSize
                        .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseN;
                    if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                    {
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .IsBrittle =
                            anchorForce.SelectedInsertMaterialType.IsBrittle;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .EffectiveSteelArea =
                            anchorForce.SelectedInsertMaterialType
                                .EffectiveSteelArea;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .MaterialYield = anchorForce.SelectedInsertMaterialType
                                .MaterialYield;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .MaterialUltimate =
                            anchorForce.SelectedInsertMaterialType.MaterialUltimate;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .ThreadsPerInch =
                            anchorForce.SelectedInsertMaterialType.ThreadsPerInch;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
                            .NominalDiameter =
                            anchorForce.SelectedInsertMaterialType.NominalDiameter;
                    }
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 2)
            {
                // With no adhesive properties on the insert size, Ase_N keeps whatever value it
                // already had.
                if (anchorForce.SelectedInsertSize
                    .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                    anchorForce.Ase_N = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
                        .EffectiveSteelArea;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == 3)
            {
                if (anchorForce.SelectedAnchor.AnchorFamilyID == 20 || anchorForce.SelectedAnchor.AnchorFamilyID == 36 ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == 38 || anchorForce.SelectedAnchor.AnchorFamilyID == 37)
                {
                    anchorForce.Ase_N = anchorForce.SelectedInsertSize
                        .SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
                        .EffectiveSteelArea;
                }
                else
                {
                    // Non-bolt cast-in-place anchors start from zero steel area here. With
                    // connection style 2, the material values are copied onto the size's property
                    // object instead.
                    anchorForce.Ase_N = 0;
                    if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                    {
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .IsBrittle =
                            anchorForce.SelectedInsertMaterialType.IsBrittle;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .EffectiveSteelArea =
                            anchorForce.SelectedInsertMaterialType
                                .EffectiveSteelArea;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .MaterialYield =
                            anchorForce.SelectedInsertMaterialType.MaterialYield;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .MaterialUltimate =
                            anchorForce.SelectedInsertMaterialType
                                .MaterialUltimate;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .ThreadsPerInch =
                            anchorForce.SelectedInsertMaterialType.ThreadsPerInch;
                        anchorForce.SelectedAnchorSize
                            .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
                            .NominalDiameter =
                            anchorForce.SelectedInsertMaterialType.NominalDiameter;
                    }
                }
            }

            // These four limits default to 0, so without anchors the edge array is four zeros.
            double StemLimitPlus = 0;
            double StemLimitMinus = 0;
            double AnchorLimitPlus = 0;
            double AnchorLimitMinus = 0;
            var _edges = new List<double>();

            if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 0)
            {
                // Each limit is an outer anchor coordinate pushed out by that side's edge
                // distance. For example, anchors spanning X from -3 to 3 with Cxm = 6 give -9. A
                // blank edge gives an infinite limit.
                StemLimitPlus = anchorForce.AnchorLocations.Min(T => T.PointX) - (double)anchorForce.B_Cxm;
                AnchorLimitPlus = anchorForce.AnchorLocations.Max(T => T.PointX) + (double)anchorForce.B_Cxp;
                StemLimitMinus = anchorForce.AnchorLocations.Min(T => T.PointY) - (double)anchorForce.B_Cym;
                AnchorLimitMinus = anchorForce.AnchorLocations.Max(T => T.PointY) + (double)anchorForce.B_Cyp;
            }
            // The array order is X minus, Y minus, X plus, Y plus. The later Active_Edges list
            // uses the same order, so the two are read index by index.
            _edges.Add(StemLimitPlus);
            _edges.Add(StemLimitMinus);
            _edges.Add(AnchorLimitPlus);
            _edges.Add(AnchorLimitMinus);
            anchorForce.Con_Edge_Array = _edges;
            // Marks which of the four sides the user flagged as an edge, in the same order as
            // Con_Edge_Array.
            var _edgesActive = new List<bool>(4);
            _edgesActive.Add(Instance._baseMountedBusinessObject.IsEdgeCxMinus);
            _edgesActive.Add(Instance._baseMountedBusinessObject.IsEdgeCyMinus);
            _edgesActive.Add(Instance._baseMountedBusinessObject.IsEdgeCxPlus);
            _edgesActive.Add(Instance._baseMountedBusinessObject.IsEdgeCyPlus);
            anchorForce.Active_Edges = _edgesActive;


            //For Seismic//



            anchorForce.ActiveSeismic = Instance._baseMountedBusinessObject.BMELoadWizard.Active_Seismic;
            anchorForce.LSSpectralAcc =
                   Instance._baseMountedBusinessObject.BMELoadWizard.LS_Spectral_Acc;
            anchorForce.LSResponse = Instance._baseMountedBusinessObject.BMELoadWizard.LS_Response;
            anchorForce.LSAmplification =
                Instance._baseMountedBusinessObject.BMELoadWizard.LS_Amplification;
            anchorForce.LSImportance = Instance._baseMountedBusinessObject.BMELoadWizard.LS_Importance;
            anchorForce.EQElevation = Instance._baseMountedBusinessObject.EquipmentElevation;
            anchorForce.EQWeight = Instance._baseMountedBusinessObject.EquipmentWeight;
            anchorForce.EQHeight = Instance._baseMountedBusinessObject.EquipmentHeight;
            anchorForce.BuildingRoof = Instance._baseMountedBusinessObject.MeanRoofHeight;
            anchorForce.ActiveRooftop = Instance._baseMountedBusinessObject.Is_EQ_Location_Rooftop;
            anchorForce.LSOmega = Instance._baseMountedBusinessObject.BMELoadWizard.LS_Omega;

            //For Wind//
            anchorForce.WindExposure =
                Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Exposure.Value;
            // Wind inputs come from the load wizard, and BMEWindLoads uses them for each angle
            // case to produce the wind pressures and forces.
            anchorForce.UserKd = Instance._baseMountedBusinessObject.BMELoadWizard.User_Kd;
            anchorForce.KdWind = Instance._baseMountedBusinessObject.BMELoadWizard.L_Kd;
            anchorForce.EQShape = Instance._baseMountedBusinessObject.SelectedEquipmentShape;
            anchorForce.ActiveTopo = Instance._baseMountedBusinessObject.BMELoadWizard.Active_Topo;
            anchorForce.UserKzt = Instance._baseMountedBusinessObject.BMELoadWizard.User_Kzt;
            anchorForce.TType = Instance._baseMountedBusinessObject.BMELoadWizard.T_Type;
            anchorForce.T_Distance = Instance._baseMountedBusinessObject.BMELoadWizard.T_Distance;
            anchorForce.T_Height = Instance._baseMountedBusinessObject.BMELoadWizard.T_Height;
            anchorForce.T_Lh = Instance._baseMountedBusinessObject.BMELoadWizard.T_Lh;
            anchorForce.Wind_Velocity = Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Velocity;


            //For both//
            anchorForce.EQ_Length = Instance._baseMountedBusinessObject.EquipmentLength;
            anchorForce.EQ_Width = Instance._baseMountedBusinessObject.EquipmentWidth;
            anchorForce.EQ_Diameter = Instance._baseMountedBusinessObject.EquipmentDiameter;
            anchorForce.Building_Width = Instance._baseMountedBusinessObject.BuildingWidth;
            anchorForce.Building_Length = Instance._baseMountedBusinessObject.BuildingLength;
            anchorForce.L_Gust = Instance._baseMountedBusinessObject.BMELoadWizard.L_Gust;
            anchorForce.User_Gust = Instance._baseMountedBusinessObject.BMELoadWizard.User_Gust;
            anchorForce.EQ_Surface = Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Surface;
            anchorForce.Topo_Factor=Instance._baseMountedBusinessObject.BMELoadWizard.L_Kzt;
            anchorForce.EQ_Wind_Loading = Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Wind_Loading;
            // The sweep step in degrees. CalculateBaseMountedFinalResult truncates it to an int.
            anchorForce.Angle_Increment = Instance._baseMountedBusinessObject.BMELoadWizard.Angle_Increment;
            // The centre of gravity offsets are the lever arms that both component-load methods
            // use to build moments.
            anchorForce.CGx = Instance._baseMountedBusinessObject.CGx;
            anchorForce.CGy = Instance._baseMountedBusinessObject.CGy;
            anchorForce.CGz = Instance._baseMountedBusinessObject.CGz;

            return anchorForce;
        }
        /// <summary>
        /// Builds plate points and anchor locations from Globals.Default.TemporaryPoints instead of
        /// the plate and hole data. Each point is copied into a new object. The slotted flags pass
        /// straight into AC_ShearX and AC_ShearY without being inverted.
        /// </summary>
        private static AnchorForce AssignAnchorAndBasePlatePoints(AnchorForce anchorForce)
        {
            anchorForce.BasePlatePoints = (from points in Globals.Default.TemporaryPoints.BasePlatePoints
                                           select new BasePlatePoint()
                                           {
                                               PointX = points.PointX,
                                               PointY = points.PointY,
                                           })
                .ToList()
                .ToObservableCollection<BasePlatePoint>();
            anchorForce.AnchorLocations = (from points in Globals.Default.TemporaryPoints.AnchorLocations
                                              select new AnchorLocation()
                                           {
                                               PointX = points.PointX,
                                               PointY = points.PointY,
                                               AC_ShearX = points.SlottedX,
                                               AC_ShearY = points.SlottedY,
                                           })
                .ToList()
                .ToObservableCollection<AnchorLocation>();
            return anchorForce;
        }
        /// <summary>
        /// Parses the four edge-distance strings and derives the outer concrete-edge coordinates
        /// around the anchor group. It reads AnchorLocations as they are at call time, which in the
        /// main flow is after the centroid shift.
        /// </summary>
        public void AssignCon_Edges(AnchorForce anchorForce)
        {
            double con_edge_double_check = 0.00;
            // Text that parses, such as "12", gives 12. Empty, null or non-numeric text gives
            // positive infinity, meaning no edge on that side.
            anchorForce.B_Cxp =
                double.TryParse(Instance._baseMountedBusinessObject.EdgeCxPlus, out con_edge_double_check)
                ? Convert.ToDouble(Instance._baseMountedBusinessObject.EdgeCxPlus) : double.PositiveInfinity;
            anchorForce.B_Cxm =
                double.TryParse(Instance._baseMountedBusinessObject.EdgeCxMinus, out con_edge_double_check)
                ? Convert.ToDouble(Instance._baseMountedBusinessObject.EdgeCxMinus)
                : double.PositiveInfinity;
            anchorForce.B_Cyp =
                double.TryParse(Instance._baseMountedBusinessObject.EdgeCyPlus, out con_edge_double_check)
                ? Convert.ToDouble(Instance._baseMountedBusinessObject.EdgeCyPlus) : double.PositiveInfinity;
            anchorForce.B_Cym =
                double.TryParse(Instance._baseMountedBusinessObject.EdgeCyMinus, out con_edge_double_check)
                ? Convert.ToDouble(Instance._baseMountedBusinessObject.EdgeCyMinus)
                : double.PositiveInfinity;

            // With no anchors the four Con_Edge values are left unchanged.
            if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 0)
            {
                anchorForce.Con_Edge_XM =
                    anchorForce.AnchorLocations.Min(T => T.PointX) - (double)anchorForce.B_Cxm;
                anchorForce.Con_Edge_XP =
                    anchorForce.AnchorLocations.Max(T => T.PointX) + (double)anchorForce.B_Cxp;
                anchorForce.Con_Edge_YM =
                    anchorForce.AnchorLocations.Min(T => T.PointY) - (double)anchorForce.B_Cym;
                anchorForce.Con_Edge_YP =
                    anchorForce.AnchorLocations.Max(T => T.PointY) + (double)anchorForce.B_Cyp;
            }
        }
        /// <summary>
        /// Produces the plate outline and the anchor points for one AnchorForce. Any exception is
        /// logged and swallowed, so fields not reached keep their previous values.
        /// </summary>
        public void AssignPlateAndAnchorCoordinates(AnchorForce anchorForce)
        {
            try
            {
                List<Point3D> plateCoordinates;

                // A circle is used for a custom standard plate with a radius, or for a circular plate.
                // Shape 8 also needs a radius greater than 0.
                if ((Instance._baseMountedBusinessObject.PlateAndAnchorData.CustomStandardAnchorPlate && Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius > 0) || (Instance._baseMountedBusinessObject.SelectedPlateShape != null && Instance._baseMountedBusinessObject.SelectedPlateShape.Value == (int)PlateShapes.Circular || Instance._baseMountedBusinessObject.SelectedPlateShape != null && Instance._baseMountedBusinessObject.SelectedPlateShape.Value == 8 && Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius > 0))
                {
                    // Generates a circle centred at the origin from the engine using the given
                    // radius.
                    plateCoordinates = Instance.CalculationEngine.GenerateCirclePoints(Instance._baseMountedBusinessObject.PlateAndAnchorData.Radius, 0, 0, 75, 0);
                }
                else
                {
                    plateCoordinates = Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes;
                }
                List<Point3D> closedBasePlatePoints = new List<Point3D>();
                if (plateCoordinates != null && plateCoordinates.Count > 0)
                {
                    closedBasePlatePoints = new List<Point3D>();
                    // Removes points that repeat the same X and Y, keeping the first of each pair.
                    // Sorting anticlockwise then appending the first point gives a closed ring.
                    // For example, four distinct corners become five points.
                    closedBasePlatePoints = plateCoordinates.DistinctBy(p => new { p.X, p.Y }).ToList();

                    closedBasePlatePoints.Sort(Instance.CalculationEngine.SortNodesAntiClockwise);
                    closedBasePlatePoints.Add(closedBasePlatePoints[0]);
                }
                // A null or empty coordinate list yields an empty BasePlatePoints collection
                // rather than null.
                anchorForce.BasePlatePoints = (from points in closedBasePlatePoints
                                               select new BasePlatePoint()
                                               {
                                                   PointX = points.X,
                                                   PointY = points.Y,
                                               })
                    .ToList()
                    .ToObservableCollection<BasePlatePoint>();

                // Without hole points, AnchorLocations is not assigned, and a new AnchorForce
                // keeps it null.
                if (Globals.Default.PlateAndAnchorData.holeData != null &&
                    Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null &&
                    Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count > 0)
                {
                    anchorForce.AnchorLocations = (from points in Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints
                                                   select new AnchorLocation()
                                                   {
                                                       // A hole slotted along an axis cannot take shear
                                                       // along that axis, so each AC_Shear flag is the
                                                       // inverse of that axis's slot flag.
                                                       PointX = points.X,
                                                       PointY = points.Y,
                                                       PointZ = points.Z,
                                                       AC_ShearX = points.m_bIsSlottAlongX ? false : true,
                                                       AC_ShearY = points.m_bIsSlottAlongY ? false : true
                                                   })
                        .ToList()
                        .ToObservableCollection<AnchorLocation>();
                }
            }
            catch (Exception e)
            {
                Log.WriteLog("Error" + e, LogType.Error);
            }
        }

        /// <summary>
        /// Builds the specification line shown for the active anchor and stores it on the business
        /// object and in Globals.Default.SpecificationText. For example, four anchors of size S
        /// with grade G, thread T, family F and a nominal embedment of 3.25 give "(4) S ⌀ G T  F
        /// W/3.25 MIN.EMB". The double space comes from the empty anchorCategory.
        /// </summary>
        public void GenerateSpecTextForActiveAnchor(
           AnchorForce anchorForce)
        {
            try
            {
                string materialGrade = "";
                string threadDescription = "";
                string anchorCategory = "";
                // The embedment printed after "W/" is the nominal value SelectedHnom, not Hef.
                double hefValue = anchorForce.SelectedHnom;
                string anchorSize = string.Empty;
                // The first three inner branches are tried in order: group 2 first, then the four
                // bolt families, then group 1 with connection style 2. A later group 3 branch
                // handles connection style 2 as well. A case that passes this outer test but
                // matches no inner branch prints empty grade, thread and size.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == 20 ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == 36 ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == 38 ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == 37 ||
                    anchorForce.SelectedAnchor.AnchorGroupId == 2 ||
                    ((anchorForce.SelectedAnchorSize != null) &&
                     (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)))
                {
                    if (anchorForce.SelectedAnchor.AnchorGroupId == 2)
                    {
                        materialGrade =
                            (anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null) ?
                        anchorForce.SelectedInsertSize.
                        SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.
                        MaterialGrade : "";
                        threadDescription = (anchorForce.SelectedInsertFamilyType != null) ?
                         anchorForce.SelectedInsertFamilyType.InsertFamilyName : "";
                        anchorSize = anchorForce.SelectedInsertSize != null ?
                        anchorForce.SelectedInsertSize.DisplayNominalDiameter : "";
                    }
                    else if (anchorForce.SelectedAnchor.AnchorFamilyID == 20 ||
                        anchorForce.SelectedAnchor.AnchorFamilyID == 36 ||
                        anchorForce.SelectedAnchor.AnchorFamilyID == 38 ||
                        anchorForce.SelectedAnchor.AnchorFamilyID == 37)
                    {
                        materialGrade =
                            (anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt != null) ?
                        anchorForce.SelectedInsertSize.
                        SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.
                        MaterialGrade :
                        "";
                        threadDescription =
                    (anchorForce.SelectedInsertFamilyType != null) ?
                         anchorForce.SelectedInsertFamilyType.InsertFamilyName : "";

                        anchorSize =
                            anchorForce.SelectedInsertSize != null ?
                        anchorForce.SelectedInsertSize.DisplayNominalDiameter : "";

                    }

                    else if (anchorForce.SelectedAnchor.AnchorGroupId == 1 &&
                        anchorForce.SelectedAnchorSize != null &&
                        anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                    {
                        materialGrade = anchorForce.SelectedInsertMaterialType != null ?
                        anchorForce.SelectedInsertMaterialType.MaterialGrade : "";
                        threadDescription =
                    (anchorForce.SelectedInsertFamilyType != null) ?
                         anchorForce.SelectedInsertFamilyType.InsertFamilyName : "";
                        anchorSize = anchorForce.SelectedAnchorSize != null ?
                        anchorForce.SelectedAnchorSize.AnchorDisplaySize : "";

                    }

                    else if (anchorForce.SelectedAnchor.AnchorGroupId == 3 && anchorForce.SelectedAnchorSize != null&&
                        anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                    {
                        materialGrade =
                  (anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchorSize.
                  SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null) ?
                        anchorForce.SelectedAnchorSize.
                        SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.
                        MaterialGrade : "";
                        threadDescription =
                    (anchorForce.SelectedInsertFamilyType != null) ?
                         anchorForce.SelectedInsertFamilyType.InsertFamilyName : "";
                        anchorSize = anchorForce.SelectedAnchorSize != null ?
                        anchorForce.SelectedAnchorSize.AnchorDisplaySize : "";

                    }

                }
                else
                {
                    // Everything else is treated as a mechanical anchor. A null size or property
                    // object throws here, which the catch block turns into an empty SpecText.
                    anchorSize = anchorForce.SelectedAnchorSize.AnchorDisplaySize;
                    materialGrade =
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialGrade ?? "";
                }

                // Some catalogue grades can be null, and this keeps the interpolated text from
                // depending on that.
                materialGrade = materialGrade == null ? "" : materialGrade;

                // Held as a double, so four anchors still prints as "4".
                double holesCount = anchorForce.AnchorLocations != null ? anchorForce.AnchorLocations.Count : 0;

                _baseMountedBusinessObject.SpecText = $"({holesCount}) {anchorSize}" +
                                                      $" ⌀ {materialGrade} {threadDescription} {anchorCategory} {anchorForce.SelectedAnchor.AnchorFamilyName} W/{hefValue} MIN.EMB";
                Globals.Default.SpecificationText = _baseMountedBusinessObject.SpecText;
            }
            catch (Exception e)
            {
                // A failure clears the business object's text but leaves the global
                // SpecificationText as it was.
                _baseMountedBusinessObject.SpecText = string.Empty;
                Log.WriteLog("Error while building Specification text for BME. " + e.Message + e.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Runs one full calculation: builds the input case, finds the governing result and stores
        /// it on the business object. Exceptions are logged and rethrown to the blocking wait in
        /// CalculateBaseMounted.
        /// </summary>
        public async Task<bool> CalculateEquipmentLoadingAsync()
        {
            try
            {
                var anchorForce = new AnchorForce();

                // Flags the case as the active anchor before its fields are assigned.
                anchorForce.IsActiveAnchor = true;
                anchorForce = AssignVariablesForCalculation(anchorForce);
                AnchorForce result = await CalculateBaseMountedFinalResult(anchorForce);
                // Stored even when null, so a run with both load types off replaces any earlier
                // result with null.
                _baseMountedBusinessObject.CalculationResult = result;
                if (result == null) return false;
                // Attaches the governing case's error list under the key used by CalculateBME,
                // replacing whatever dictionary CalculateBME built on that case.
                result.ErrorMessage.ErrorMessage = new ConcurrentDictionary<string, List<string>>();
                result.ErrorMessage.ErrorMessage.TryAdd("BMECalculationErrorMessages", result.Errors);
                // The awaited task is already complete, so the method returns true at once.
                return await Task.FromResult(true);
            }
            catch (Exception e)
            {
                Log.WriteLog(@"Error while calculating Equipment Loading : " + e, LogType.Error);
                throw;
            }
        }

        /// <summary>
        /// Computes seismic loads once, runs the seismic and wind angle sweeps in parallel into one
        /// list, and returns the case with the largest DCR_Interaction.
        /// </summary>
        public async Task<AnchorForce> CalculateBaseMountedFinalResult(AnchorForce anchorForce)
        {
            try
            {
                List<AnchorForce> resultantForces = new List<AnchorForce>();
                // Truncated to an int, and the sweeps need at least 1 to advance. For example,
                // 30.7 becomes 30, giving angles 0, 30, through 330, which is 12 cases per load
                // type.
                int angleIncrement = (int)anchorForce.Angle_Increment;

                // The seismic forces are computed once on the shared input, before the tasks
                // start. Every seismic angle case then reads the same values.
                if (Instance._baseMountedBusinessObject.BMELoadWizard.Active_Seismic)
                {
                    Instance.CalculationEngine.BMESeismicLoads(anchorForce);
                }

                // The async sweep methods contain no incomplete awaits, so each one runs to the
                // end inside its StartNew delegate. Awaiting the outer tasks therefore waits for
                // the real work.
                var seismicTask = Task.Factory.StartNew(() =>
                {
                    return CalculateResultantForcesForSeismic(anchorForce, resultantForces, angleIncrement);
                });
                // Runs at the same time as the seismic sweep and appends to the same list, which
                // is why both sweeps lock it when adding.
                var windTask = Task.Factory.StartNew(() =>
                {
                    return CalculateResultantForcesForWind(anchorForce, resultantForces, angleIncrement);
                });
                await Task.WhenAll(seismicTask, windTask);
                // The wizard shows the wind loads of the governing wind angle.
                AnchorForce wind = MoreEnumerable.MaxBy(resultantForces.Where(x => x.CriticalLoading == "Wind"), x => x.DCR_Interaction).FirstOrDefault();
                // Repeats the wind load generation for the governing wind angle on a fresh clone
                // of the input, so the wizard shows those loads. The clone is not kept here.
                if (wind != null) Instance.CalculationEngine.BMEWindLoads((int)wind.CriticalAngle, ObjectCopier.Clone(anchorForce));
                //Find which is greatest
                return MoreEnumerable.MaxBy(resultantForces, x => x.DCR_Interaction).FirstOrDefault();
            }
            catch (Exception e)
            {
                Log.WriteLog(@"Error while calculating BaseMounted FinalResult : " + e, LogType.Error);
                throw;
            }
        }

        /// <summary>
        /// With wind loading on, clones the input for each angle from 0 up to, but not including,
        /// 360. Each clone gets that angle's wind forces, component loads and a full design check.
        /// For example, an increment of 45 gives 8 cases.
        /// </summary>
        private async Task<bool> CalculateResultantForcesForWind(AnchorForce anchorForce, List<AnchorForce> resultantForces, int angleIncrement)
        {
            if (Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Wind_Loading)
            {
                for (int theta = 0; theta < 360; theta += angleIncrement)
                {
                    // Each angle works on its own clone, so the design results of one angle do not
                    // leak into another or into the shared input.
                    AnchorForce anchorForceCopy = ObjectCopier.Clone(anchorForce);
                    anchorForceCopy.CriticalAngle = theta;
                    anchorForceCopy.CriticalLoading = "Wind";

                    // Fills the clone's wind pressures and forces for this angle, and the
                    // component split below reads them.
                    Instance.CalculationEngine.BMEWindLoads(theta, anchorForceCopy);

                    (double Nux,
                        double Nuy,
                        double Nuz,
                        double Mux,
                        double Muy,
                        double Muz) 
                        = Component_Loads_Wind(theta,
                            anchorForceCopy.Wind_Pressure_V, anchorForceCopy.Wind_Pressure_N,
                            anchorForceCopy.Wind_Force_V, anchorForceCopy.Wind_Force_N, anchorForceCopy);
                    anchorForceCopy.Nux = Nux;
                    anchorForceCopy.Nuy = Nuy;
                    anchorForceCopy.Nuz = Nuz;
                    anchorForceCopy.Mux = Mux;
                    anchorForceCopy.Muy = Muy;
                    anchorForceCopy.Muz = Muz;

                    CalculateBME(anchorForceCopy);

                    // The seismic task adds to the same List at the same time, and List is not
                    // thread-safe for concurrent Add.
                    lock (resultantForces)
                    {
                        resultantForces.Add(anchorForceCopy);
                    }
                }
            }

            return await Task.FromResult(true);
        }

        /// <summary>
        /// With seismic loading on, builds one design case per angle. The seismic forces were
        /// computed once on the shared input, so only the direction changes between angles.
        /// </summary>
        private async Task<bool> CalculateResultantForcesForSeismic(AnchorForce anchorForce, List<AnchorForce> resultantForces, int angleIncrement)
        {
            if (Instance._baseMountedBusinessObject.BMELoadWizard.Active_Seismic)
            {
                for (int theta = 0; theta < 360; theta += angleIncrement)
                {
                    AnchorForce anchorForceCopy = ObjectCopier.Clone(anchorForce);
                    anchorForceCopy.CriticalAngle = theta;
                    anchorForceCopy.CriticalLoading = "Seismic";

                    (double Nux,
                        double Nuy,
                        double Nuz,
                        double Mux,
                        double Muy,
                        double Muz) 
                        =
                        Component_Loads_Seismic(theta, anchorForce.Seismic_Force_V,
                            anchorForce.Acceleration_V, anchorForce.Seismic_Force_N, anchorForce.Acceleration_N, anchorForceCopy);

                    anchorForceCopy.Nux = Nux;
                    anchorForceCopy.Nuy = Nuy;
                    anchorForceCopy.Nuz = Nuz;
                    anchorForceCopy.Mux = Mux;
                    anchorForceCopy.Muy = Muy;
                    anchorForceCopy.Muz = Muz;


                    // Runs the spacing, validation and design steps on this angle's clone. The
                    // clone is added below even if CalculateBME logged an exception.
                    CalculateBME(anchorForceCopy);

                    lock (resultantForces)
                    {
                        resultantForces.Add(anchorForceCopy);
                    }
                }
            }

            return await Task.FromResult(true);
        }


        /// <summary>
        /// Runs the design for one case in a fixed order: spacings and edges, pre-checks, then the
        /// main calculation, seismic tension ratios, report utilisation and final validation. The
        /// last three run only while CanContinueCalculations holds. Exceptions are logged and
        /// swallowed, so the case keeps its earlier validity flag.
        /// </summary>
        public void CalculateBME(AnchorForce anchorForce)
        {
            try
            {
                // Spec text is written to the shared business object, so with several angle cases
                // the last one to run sets the stored text.
                if (Globals.Default.SetSpecValue)
                {
                    GenerateSpecTextForActiveAnchor(anchorForce);
                }
                anchorForce = Instance.CalculationEngine.CalculateSpacingsAndEdges(anchorForce);
                CommonValidations.DoPreCalculationChecks(anchorForce);
                if (anchorForce.CanContinueCalculations)
                {
                    anchorForce = Instance.CalculationEngine.StartCalculations(anchorForce);

                    anchorForce = Instance.CalculationEngine.DCR_Tension_Seismic(anchorForce);
                    Instance.CalculationEngine.UtilizationForReport(anchorForce);
                    CommonValidations.DoValidationAndErrorChecks(anchorForce);
                }

                // Every case gets a new dictionary holding its own error list, keyed for the UI.
                anchorForce.ErrorMessage.ErrorMessage =
                    new ConcurrentDictionary<string, List<string>>();

                anchorForce.ErrorMessage.ErrorMessage.TryAdd("BMECalculationErrorMessages", anchorForce.Errors);
                // A design counts as valid only when no errors were collected, including the
                // pre-check errors that stopped the main calculation.
                anchorForce.IsDesignValid = anchorForce.Errors.Count == 0;
            }
            catch (Exception e)
            {
                Log.WriteLog("Error occured in CalculateBME() : " + e, LogType.Error);
            }
        }

        /// <summary>
        /// Splits the horizontal seismic force by the angle in degrees and derives the six
        /// components about the CG offsets. Gravity relief of 0.9 times EQWeight is subtracted from
        /// the vertical force. Values are returned by position, so the fourth element, Muey, lands
        /// in the caller's Mux and the fifth, Muex, in Muy.
        /// </summary>
        public (double, double, double, double, double, double) Component_Loads_Seismic(int Theta,
            double Seismic_Force_V, double Acceleration_V, double Seismic_Force_N, double Acceleration_N, AnchorForce anchorForce)
        {
            // Converts degrees to radians, so 90 becomes π/2.
            double theta = Convert.ToDouble(Theta) / 180 * Math.PI, Seismic_V = 0, Seismic_N = 0;
            // Rounding to six decimals clears floating-point residue. At 90 degrees with a force
            // of 10, cos gives about 6e-17, which becomes 0, and sin gives 10.
            Seismic_V = Math.Round(Seismic_Force_V *
                                   Math.Cos(theta), 6);
            Seismic_N = Math.Round(Seismic_Force_V *
                                   Math.Sin(theta), 6);
            double Nufz, Nufx, Nufy, Muex, Muey, Muez;
            // For example, Seismic_Force_N = 2 with EQWeight = 10 gives 2 - 9 = -7.
            Nufz = Seismic_Force_N - 0.9 * anchorForce.EQWeight;
            Nufx = Seismic_V;
            Nufy = Seismic_N;
            Muez = Seismic_N * anchorForce.CGx -
                   Seismic_V * anchorForce.CGy;
            Muey = (Seismic_Force_N - 0.9 * anchorForce.EQWeight) * anchorForce.CGy -
                   Seismic_N * anchorForce.CGz;
            Muex = Seismic_V * anchorForce.CGz -
                   (Seismic_Force_N - 0.9 * anchorForce.EQWeight) * anchorForce.CGx;
            return (Nufx, Nufy, Nufz, Muey, Muex, Muez);
        }


        /// <summary>
        /// Splits the horizontal wind force by the angle and treats it as acting at half the
        /// equipment height, with 0.9 times EQWeight as gravity relief. The result is returned in
        /// the same positional order as the seismic method. For example, angle 0, force 4, EQHeight
        /// 6, EQWeight 10, CGx 1 and CGy 0 give Muex = 4*3 + 9*1 = 21 and Muey = 0.
        /// </summary>
        public (double, double, double, double, double, double) Component_Loads_Wind(int Theta, double Wind_Pressure_V,
            double Wind_Pressure_N, double Wind_Force_V, double Wind_Force_N, AnchorForce anchorForce)
        {
            double theta = Convert.ToDouble(Theta) / 180 * Math.PI;
            double Wind_V = Math.Round(Wind_Force_V * Math.Cos(theta), 6);
            double Wind_N = Math.Round(Wind_Force_V * Math.Sin(theta), 6);

            double Nufz, Nufx, Nufy, Muex, Muey, Muez;
            // The vertical wind force minus 0.9 times EQWeight is the net vertical load.
            Nufz = Wind_Force_N - 0.9 * anchorForce.EQWeight;
            Nufx = Wind_V;
            Nufy = Wind_N;
            // Wind produces no torsion about the vertical axis here.
            Muez = 0;
            Muey = -Wind_N * anchorForce.EQHeight / 2 - 0.9 * anchorForce.EQWeight * anchorForce.CGy;
            Muex = Wind_V * anchorForce.EQHeight / 2 + 0.9 * anchorForce.EQWeight * anchorForce.CGx;

            return (Nufx, Nufy, Nufz, Muey, Muex, Muez);
        }

        #endregion
    }
}
