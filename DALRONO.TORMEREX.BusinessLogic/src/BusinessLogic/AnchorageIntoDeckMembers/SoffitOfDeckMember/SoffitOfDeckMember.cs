/*
 * Runs the soffit-of-deck-member anchor calculation and publishes its result to the UI. A lazily
 * created singleton holds three things: the business object the UI edits, a second business object
 * that IsDirty compares it with, and a calculation engine. CalculateSODM is the entry point. It
 * checks two gates, and for anchor groups 1 and 3 it picks the property row that matches the hole
 * location and the deck flute width. It then copies inputs and plate and anchor geometry into a
 * new AnchorForce, builds the spec text, and runs the spacing, pre-check, main, reversal and
 * seismic steps. Finally it validates and hands the result to SendCalculationResult, which stores
 * it and broadcasts messages. State is shared through Instance and Globals.Default, and
 * CanCalculate is cleared while the steps run.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using BusinessObjects.Messages.ErrorMessage;
 using BusinessObjects.BusinessObjects;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember
{
    /// <summary>
    /// Most members reach the business object and engine through the static Instance rather than
    /// through this. GenerateSpecTextForActiveAnchor instead reads and writes the field of the
    /// object it is called on.
    /// </summary>
    public class SoffitOfDeckMember
    {
        /// <summary>
        /// Guards only the first creation inside the Instance getter. Reads after creation take no
        /// lock.
        /// </summary>
        private static readonly object _lockObject = new object();
        /// <summary>
        /// Working business object that holds every UI input the calculation reads. The finished
        /// AnchorForce is stored on it as CalculationResult.
        /// </summary>
        public SoffitOfDeckMemberBusinessObject _soffitOfDeckMemberBusinessObject;
        /// <summary>
        /// Comparison partner for IsDirty. In this file it is only ever created empty, in the
        /// Instance getter.
        /// </summary>
        public SoffitOfDeckMemberBusinessObject _soffitOfDeckMemberBusinessObjectCopy;

        /// <summary>
        /// Null until the first read of Instance, and null again after any assignment to Instance.
        /// </summary>
        private static SoffitOfDeckMember _soffitOfDeckMember = null;

        /// <summary>
        /// Double-checked creation: the outer null test skips the lock once the object exists, and
        /// the inner test stops a second thread that passed the outer test from building another
        /// instance. The business objects and the engine are created together with the instance.
        /// </summary>
        public static SoffitOfDeckMember Instance
        {
            get
            {
                if (_soffitOfDeckMember == null)
                {
                    lock (_lockObject)
                    {
                        if (_soffitOfDeckMember == null)
                        {
                            _soffitOfDeckMember = new SoffitOfDeckMember();
                            _soffitOfDeckMember._soffitOfDeckMemberBusinessObject = new SoffitOfDeckMemberBusinessObject();
                            _soffitOfDeckMember._soffitOfDeckMemberBusinessObjectCopy = new SoffitOfDeckMemberBusinessObject();
                            _soffitOfDeckMember.CalculationEngine = new BusinessLogic.Common.Calculations();
                        }
                    }
                }
                return _soffitOfDeckMember;
            }
            // The assigned value is ignored, so any assignment, even of an object, clears the
            // singleton. The next read then builds a new instance with empty business objects and
            // a new engine.
            set
            {
                _soffitOfDeckMember = null;
            }
        }

        /// <summary>
        /// Set by the Instance getter. Every calculation step and geometry helper below is reached
        /// through this field.
        /// </summary>
        public BusinessLogic.Common.Calculations CalculationEngine;

        #region Methods

        /// <summary>
        /// checks whether the business object differs from its copy
        /// </summary>
        public bool IsDirty()
        {
            // Returns whatever Utilities.IsBusinessObjectDirty decides for the working object and
            // its comparison copy.
            return Utilities.IsBusinessObjectDirty(_soffitOfDeckMemberBusinessObject
                                                    , _soffitOfDeckMemberBusinessObjectCopy);
        }

        /// <summary>
        /// Calcuates all the APIs needts for Soffit of DeckMembers
        /// </summary>
        /// <param name="name">Name of the Variable on which property change has been done from UI</param>
        /// <param name="v">value of the changed property</param>
        public void CalculateSODM(string name, object v)
        {
            // CanCalculate is false while a run is in progress, which blocks re-entry from
            // property changes. A change to LoadReversalY is the one name let through regardless.
            // Both gates return before the try, so the finally block does not run for them.
            if (Instance._soffitOfDeckMemberBusinessObject.CanCalculate == false && name != nameof(SoffitOfDeckMemberBusinessObject.LoadReversalY))
            {
                return; //  returning without calculation
            }
            // Even a LoadReversalY change stops here if the business object is only partly filled.
            if (Instance._soffitOfDeckMemberBusinessObject.IsDataPopulationComplete == false)
            {
                return; // returning as the data is partially populated and cannot calculate
            }
            // Every exception below, including those thrown on purpose by
            // AssignVariablesForCalculation for missing data, lands in the catch. The finally then
            // reopens calculation.
            try
            {
                #region Fix: 573938: After selecting a torqued anchor, the states and loads in TORMEREX do not update correctly.
                // Group 1 and group 3 must find a property row that matches the hole location and
                // the deck flute width, or the calculation stops here; the row found is the one
                // the calculation then reads. These returns are inside
                // the try, so the finally block still resets CanCalculate and calls
                // CalculationsTriggered.
                if (Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                {
                    // Keeps the mechanical rows whose nominal embedment equals SelectedHnom and
                    // orders them by Hmin from high to low. SelectedHnom.Value throws when
                    // SelectedHnom is null, which ends the run through the catch.
                    var NearestAnchorSizeProperties = Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.ToList().Where(t => t.EmbedmentNominal == Instance._soffitOfDeckMemberBusinessObject.SelectedHnom.Value).OrderByDescending(X => X.Hmin).ToList();
                    AnchorSizeAdditionalPropertiesForMechanicalAnchors matchingAnchorSizeProperties = null;
                    if (Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                    {
                        //get the Hmin for the selecetedHole and selecteddeck
                        matchingAnchorSizeProperties = GetAdditionalPropertyForMechanicalAnchorOnHoleLoacationAndBaseMaterialFormType(NearestAnchorSizeProperties);
                    }

                    // A null result means no row fit the hole location or the deck size. The
                    // helper has already sent an error result in that case, so returning keeps
                    // that result on screen.
                    if (matchingAnchorSizeProperties == null)
                    {
                        return;
                    }
                    // Stores the chosen row on the selected size. AssignVariablesForCalculation
                    // later reads Nsa, BearingArea, IsDuctile, TestStrength, AnchorLengthEffective
                    // and AseN from this row.
                    Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = matchingAnchorSizeProperties;
                }
                else if (Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == 3)
                {
                    // Same filter and ordering as group 1, applied to the cast-in-place property
                    // rows of the selected size.
                    var NearestAnchorSizeProperties = Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.ToList().Where(t => t.EmbedmentNominal == Instance._soffitOfDeckMemberBusinessObject.SelectedHnom.Value).OrderByDescending(X => X.Hmin).ToList();

                    AnchorSizeAdditionalPropertiesForCastInPlaceAnchors matchingAnchorSizeProperties = null;
                    if (Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == 3)
                    {
                        //get the Hmin for the selecetedHole and selecteddeck
                        matchingAnchorSizeProperties = GetAdditionalPropertyForCastInPlaceAnchorOnHoleLoacationAndBaseMaterialFormType(NearestAnchorSizeProperties);
                    }

                    if (matchingAnchorSizeProperties == null)
                    {
                        return;
                    }
                    // Stores the chosen row; the cast-in-place branches of
                    // AssignVariablesForCalculation read it when the family is not one of the four
                    // insert-based families.
                    Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = matchingAnchorSizeProperties;
                }
                #endregion

                // Set only after the row lookups, so a lookup that fails returns while
                // CanCalculate is still true. The finally block sets it to true again in every
                // case that reaches the try.
                Instance._soffitOfDeckMemberBusinessObject.CanCalculate = false; // so that calculation is not triggered within the calculations due to property changes

                // A new AnchorForce on every run keeps values from a previous run out of this one.
                // IsActiveAnchor is set before inputs are assigned.
                AnchorForce activeAnchorForce = new AnchorForce();
                activeAnchorForce.IsActiveAnchor = true;
                // Must come first: spec text, spacing and pre-checks all read the geometry, anchor
                // count and selections it fills in.
                activeAnchorForce = AssignVariablesForCalculation(activeAnchorForce);
                // Reads AnchorLocations.Count and SelectedHnom, so it depends on
                // AssignVariablesForCalculation having run. It does not change any calculated
                // value.
                GenerateSpecTextForActiveAnchor(activeAnchorForce);
                activeAnchorForce = Instance.CalculationEngine.CalculateSpacingsAndEdges(activeAnchorForce);
                // CanContinueCalculations, tested below, decides whether the main and reversal
                // steps run; validation and result sending run either way.
                CommonValidations.DoPreCalculationChecks(activeAnchorForce);

                // The clone is taken before StartCalculations, so the reversal run starts from the
                // pre-check state, not from the main results.
                AnchorForce ReversalCopy = ObjectCopier.Clone(activeAnchorForce);
                if (activeAnchorForce.CanContinueCalculations)
                {
                    activeAnchorForce = Instance.CalculationEngine.StartCalculations(activeAnchorForce);


                    // Only these four Tau values pass from the main result into the reversal
                    // input; all other main results reach the reversal step only through the
                    // second argument.
                    ReversalCopy.Tau_Final = activeAnchorForce.Tau_Final;
                    ReversalCopy.Tau_Limit = activeAnchorForce.Tau_Limit;
                    ReversalCopy.Tau_Uncr = activeAnchorForce.Tau_Uncr;
                    ReversalCopy.Tau_Cr = activeAnchorForce.Tau_Cr;

                    // The reversal result replaces both variables. The seismic tension DCR and the
                    // report utilization are then applied to that reversal result.
                    activeAnchorForce = ReversalCopy = Instance.CalculationEngine.StartReversalCalculations(ReversalCopy, activeAnchorForce);
                    activeAnchorForce = Instance.CalculationEngine.DCR_Tension_Seismic(activeAnchorForce);
                    // Its return value is not used, so any effect it has comes through changes to
                    // the object passed in.
                    Instance.CalculationEngine.UtilizationForReport(activeAnchorForce);
                }

                // Runs even when CanContinueCalculations is false, so pre-check errors still reach
                // the UI.
                CommonValidations.DoValidationAndErrorChecks(activeAnchorForce);
                SendCalculationResult(activeAnchorForce);
            }
            catch (Exception ex)
            {
                // Errors are only logged. SendCalculationResult is not called here, so the UI
                // keeps the previous CalculationResult.
                Log.WriteLog($"Error while Calculating for SODM :{Environment.NewLine}{ex.Message} :: {ex.StackTrace}", LogType.CalculationLogCollection, ex); // logging the Exception
            }
            finally
            {
                // Runs after a normal end, after the early returns inside the try, and after an
                // exception.
                Instance.CalculationEngine.CalculationsTriggered(true);
                Instance._soffitOfDeckMemberBusinessObject.CanCalculate = true;  // now the calculation can be done by calucationengine
            }
        }

        /// <summary>
        /// sends the message to UI and takes care of the binding behaviour of the UIs
        /// </summary>
        public void SendCalculationResult(AnchorForce anchorForce)
        {
            // A new dictionary replaces any earlier one. Its single key holds the Errors list
            // itself, so both refer to the same list.
            anchorForce.ErrorMessage.ErrorMessage = new ConcurrentDictionary<string, List<string>>(); // no need to add Current Error Messages, as it should be overidden
            anchorForce.ErrorMessage.ErrorMessage.TryAdd("SODMCalculationErrorMessages", anchorForce.Errors);
            // Valid exactly when Errors is empty. Errors must not be null, and every caller in
            // this file sets it before calling.
            anchorForce.IsDesignValid = anchorForce.Errors.Count == 0;

            // Stored before the messages go out, so receivers of SODMCalculationCompleted find the
            // new result on the business object.
            Instance._soffitOfDeckMemberBusinessObject.CalculationResult = anchorForce;

            // The plain warnings message carries the same Errors list as the result.
            WarningsAndErrorsMessage message = new WarningsAndErrorsMessage();
            message.WarningsAndErrors = anchorForce.Errors;

            // One untokened message, then the business object sent twice under two tokens;
            // receivers subscribe by token.
            Messenger.Default.Send(message);
            Messenger.Default.Send(Instance._soffitOfDeckMemberBusinessObject, "SODMCalculationCompleted");


            Messenger.Default.Send(Instance._soffitOfDeckMemberBusinessObject, "SoffitCheckedAnchorChanged"); // refresh the anchorcheckbox in the Plate Canvas

        }

        /// <summary>
        /// assigns all the values for the calcualtion enginge
        /// </summary>
        public AnchorForce AssignVariablesForCalculation(AnchorForce anchorForce)
        {
            // Errors and ErrorMessage are always replaced, so this call starts with no messages.
            // SendCalculationResult relies on Errors being non-null.
            anchorForce.Errors = new List<string>();
            anchorForce.ErrorMessage = new ErrorMessages();
            anchorForce.ErrorMessage.ErrorMessageType = ErrorMessageType.SODM;

            #region Inputs

            // Copies the three force components straight from the business object without
            // conversion.
            anchorForce.Nuz = Instance._soffitOfDeckMemberBusinessObject.ForceZAxis;
            anchorForce.Nux = Instance._soffitOfDeckMemberBusinessObject.ForceXAxis;
            anchorForce.Nuy = Instance._soffitOfDeckMemberBusinessObject.ForceYAxis;
            anchorForce.IsTrilinearInteractionUI = Instance._soffitOfDeckMemberBusinessObject.IsTrilinearInteraction;


            // Thrown on purpose; CalculateSODM catches it, logs it and sends no result.
            if (Globals.Default.PlateAndAnchorData == null)
            {
                //if there are no plates and anchors defined, return
                Log.WriteLog("Globals.Default.PlateAndAnchorData is null!", LogType.ApplicationLogCollection);
                throw new Exception("Globals.Default.PlateAndAnchorData is null!");
            }

            if (Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Count > 0)
            {
                int NoOfAnchors = Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count;
            }
            double ScalingFactor = Globals.Default.PlateAndAnchorData.scalingFactor;


            // Fills BasePlatePoints and AnchorLocations. That method logs and swallows its own
            // errors, so either can be left unassigned and the loops below would then throw.
            AssignPlateAndAnchorCoordinates(anchorForce);

            // Width and length come from the first plate point only, and are taken before
            // re-centring. Example: a first point at (-6, 4.5) gives width 12 and length 9.
            if (anchorForce.BasePlatePoints != null && anchorForce.BasePlatePoints.Count > 0)
            {
                //To diplay in Plate Canvas
                anchorForce.BasePlateWidth = Math.Round(Math.Abs(anchorForce.BasePlatePoints[0].PointX * 2), 2);
                anchorForce.BasePlateLength = Math.Round(Math.Abs(anchorForce.BasePlatePoints[0].PointY * 2), 2);
            }

            anchorForce.AnchorEccentricityX = Globals.Default.PlateAndAnchorData.holeData.dEccentricInX; // ecc in x
            anchorForce.AnchorEccentricityY = Globals.Default.PlateAndAnchorData.holeData.dEccentricInY; // ecc in y

            // A null list counts as zero.
            anchorForce.NumberOfAnchors = anchorForce.AnchorLocations == null ? 0 : anchorForce.AnchorLocations.Count;
            anchorForce.NumberOfBasePlatePoints = anchorForce.BasePlatePoints == null ? 0 : anchorForce.BasePlatePoints.Count;
            // Calc_Area_Centroids returns X at index 0 and Y at index 1.
            anchorForce.BP_Centroids = Instance.CalculationEngine.Calc_Area_Centroids(anchorForce);
            anchorForce.BP_Centroid_X = anchorForce.BP_Centroids[0];
            anchorForce.BP_Centroid_Y = anchorForce.BP_Centroids[1];
            // Moves every plate point and anchor by the same amount so that the centroid becomes
            // the origin, keeping their relative positions. Example: with the centroid at (1, 2),
            // an anchor at (3, 5) becomes (2, 3).
            foreach (BasePlatePoint BasePlatePoint in anchorForce.BasePlatePoints)
            {
                BasePlatePoint.PointX = BasePlatePoint.PointX - anchorForce.BP_Centroid_X;
                BasePlatePoint.PointY = BasePlatePoint.PointY - anchorForce.BP_Centroid_Y;
            }

            foreach (AnchorLocation AnchorLocation in anchorForce.AnchorLocations)
            {
                AnchorLocation.PointX = AnchorLocation.PointX - anchorForce.BP_Centroid_X;
                AnchorLocation.PointY = AnchorLocation.PointY - anchorForce.BP_Centroid_Y;
            }

            anchorForce.B_Strength = Instance._soffitOfDeckMemberBusinessObject.BaseMaterialStrength;//A.1.3.3 for C_12_x CBP fcm = 4350
            anchorForce.SelectedDesignMethod = Globals.Default.SelectedDesignMethod;
            // The anchor, material, insert and size selections are taken from the business object
            // as they stand; the additional-property row picked in CalculateSODM travels inside
            // SelectedAnchorSize.
            anchorForce.SelectedAnchor = Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor;
            anchorForce.SelectedAnchorMaterial = Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorMaterial;
            anchorForce.SelectedInsertFamilyType = Instance._soffitOfDeckMemberBusinessObject.SelectedInsertFamilyType;
            anchorForce.SelectedAnchorSize = Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize;
            anchorForce.L_Combination = Instance._soffitOfDeckMemberBusinessObject.SelectedLoadcombination;//D.2.4.2
            anchorForce.A_Heff = Instance._soffitOfDeckMemberBusinessObject.Hef;
            anchorForce.CoverBase = Instance._soffitOfDeckMemberBusinessObject.CoverBase;
            anchorForce.CoverEdge = Instance._soffitOfDeckMemberBusinessObject.CoverEdge;
            AssignCon_Edges(anchorForce);

            //if there are no anchors near the BasePlate edge Cxp,Cxm,Cyp,Cym will be INF , so flag it to display the value 'INF' in BasePlate solution Report
            if (anchorForce.B_Cxp == double.PositiveInfinity && anchorForce.B_Cxm == double.PositiveInfinity && anchorForce.B_Cyp == double.PositiveInfinity && anchorForce.B_Cym == double.PositiveInfinity)
            {
                // True only when all four plate edge distances are positive infinity; one finite
                // distance makes it false.
                anchorForce.InfinityCheckforReport = true;
            }
            else
            {
                anchorForce.InfinityCheckforReport = false;
            }

            // True when exactly one of the four edge distances is finite and the other three are
            // infinite. Example: Cxm = 3 with the rest infinite gives true; two finite distances
            // or none give false.
            if ((anchorForce.B_Cxm != double.PositiveInfinity && anchorForce.B_Cxp == double.PositiveInfinity && anchorForce.B_Cyp == double.PositiveInfinity && anchorForce.B_Cym == double.PositiveInfinity) ||
                (anchorForce.B_Cxm == double.PositiveInfinity && anchorForce.B_Cxp != double.PositiveInfinity && anchorForce.B_Cyp == double.PositiveInfinity && anchorForce.B_Cym == double.PositiveInfinity) ||
                   (anchorForce.B_Cxm == double.PositiveInfinity && anchorForce.B_Cxp == double.PositiveInfinity && anchorForce.B_Cyp != double.PositiveInfinity && anchorForce.B_Cym == double.PositiveInfinity) ||
                   (anchorForce.B_Cxm == double.PositiveInfinity && anchorForce.B_Cxp == double.PositiveInfinity && anchorForce.B_Cyp == double.PositiveInfinity && anchorForce.B_Cym != double.PositiveInfinity))
            {
                anchorForce.CaTwofromBlowoutCheckforReport = true;
            }
            else
            {
                anchorForce.CaTwofromBlowoutCheckforReport = false;
            }

            // Both values are nullable, and both are required.
            anchorForce.A_Smin = Instance._soffitOfDeckMemberBusinessObject.A_Smin;
            anchorForce.A_Cmin = Instance._soffitOfDeckMemberBusinessObject.A_Cmin;

            if (!anchorForce.A_Smin.HasValue || !anchorForce.A_Cmin.HasValue)
            {
                //Cannot calculate if A_Smin or A_Cmin is NULL
                Log.WriteLog("A_Smin or A_Cmin is NULL!", LogType.ApplicationLogCollection);
                // Thrown on purpose when either value is missing; CalculateSODM only logs it.
                throw new Exception("A_Smin or A_Cmin is NULL!");
            }

            anchorForce.SelectedBaseMaterialType = Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialType;
            anchorForce.SelectedState = Instance._soffitOfDeckMemberBusinessObject.SelectedState;
            anchorForce.B_Strength = Instance._soffitOfDeckMemberBusinessObject.BaseMaterialStrength;
            anchorForce.L_State = Instance._soffitOfDeckMemberBusinessObject.SelectedLoadState;
            anchorForce.L_SeismicN = Instance._soffitOfDeckMemberBusinessObject.SelectedSeismicConditionN;
            anchorForce.L_SeismicV = Instance._soffitOfDeckMemberBusinessObject.SelectedSeismicConditionV;
            anchorForce.R_SpacingN = Instance._soffitOfDeckMemberBusinessObject.SelectedSpacingTension;
            anchorForce.R_SpacingV = Instance._soffitOfDeckMemberBusinessObject.SelectedSpacingShear;
            anchorForce.R_SpacingV = Instance._soffitOfDeckMemberBusinessObject.SelectedSpacingShear;
            anchorForce.SelectedInsertSize = Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize;
            anchorForce.BaseMaterialThickness = Instance._soffitOfDeckMemberBusinessObject.BaseMaterialThickness;
            // convert % f/(25-m) to % 
            anchorForce.L_ReversalX = Instance._soffitOfDeckMemberBusinessObject.LoadReversalX / 100;
            // Calculation values are fractions and report values keep the UI number. Example: 25
            // becomes 0.25 for L_ReversalY, while L_ReversalY_Report stays 25.
            anchorForce.L_ReversalY = Instance._soffitOfDeckMemberBusinessObject.LoadReversalY / 100;
            anchorForce.L_ReversalX_Report = Instance._soffitOfDeckMemberBusinessObject.LoadReversalX;
            anchorForce.L_ReversalY_Report = Instance._soffitOfDeckMemberBusinessObject.LoadReversalY;
            // Grouping is on only with two or more anchors; one anchor or none gives false.
            anchorForce.A_GROUPING = (anchorForce.AnchorLocations.Count > 1) ? true : false;
            anchorForce.SelectedHoleCondition = Instance._soffitOfDeckMemberBusinessObject.SelectedHoleCondition;
            anchorForce.SelectedInsertMaterialType = Instance._soffitOfDeckMemberBusinessObject.SelectedInsertMaterialType;
            // The preset is fixed here and does not come from the business object.
            anchorForce.SelectedDesignPreset = DesignPresets.SoffitOfDeckMember;
            anchorForce.SelectedBaseMaterialFormType = Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType;
            anchorForce.SelectedLocation = Instance._soffitOfDeckMemberBusinessObject.SelectedLocation;
            anchorForce.CurrentDesignUnit = Globals.Default.CurrentDesignUnit;
            anchorForce.IsTorquedAnchor = Instance._soffitOfDeckMemberBusinessObject.IsTorquedAnchor;
            // The engine derives the diameter from the fields already set on anchorForce, so this
            // line must follow the selection assignments.
            anchorForce.A_Diameter = Instance.CalculationEngine.GetAnchorDiameter(anchorForce);
            anchorForce.A_Hmin = Instance._soffitOfDeckMemberBusinessObject.Hmin;
            // When SelectedHnom is null both Hnom fields keep their defaults.
            // GenerateSpecTextForActiveAnchor still reads SelectedHnom.Value and fails in that
            // case.
            if (Instance._soffitOfDeckMemberBusinessObject.SelectedHnom != null)
            {
                anchorForce.SelectedHnom = Instance._soffitOfDeckMemberBusinessObject.SelectedHnom.Value;
                anchorForce.SelectedHnomforReport = Instance._soffitOfDeckMemberBusinessObject.SelectedHnom.Value;
            }

            // Branches on anchor group. Mechanical reads the row chosen in CalculateSODM, adhesive
            // reads the selected insert size, and cast-in-place splits by family. Any other group
            // throws ArgumentException.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                // Without a chosen row these five fields keep their defaults and no error is
                // raised.
                if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                {
                    anchorForce.A_Nsa = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Nsa;// Horizontal Projection of Slope or Taper On Either 
                    anchorForce.BearingArea = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.BearingArea;
                    anchorForce.SelectedAnchor.IsDuctile = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsDuctile;
                    anchorForce.A_Test_Strength = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.TestStrength;
                    anchorForce.AnchorLengthEffective = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorLengthEffective;
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.AdhesiveAnchors)
            {
                //for adhesive the tension and pullout and shear is independent of steel area (of the anchor), so is set to zero
                //for C_13_22_x, we get - Anchor Tension Force = 4.32kip , Steel Tension Force = 11.4kip, to avoid displaying these 2 values, we want to set it ZERO
                anchorForce.A_Nsa = 0;
                // For adhesive anchors, bearing area and both effective-depth bounds come from the
                // insert size, not the anchor size.
                anchorForce.BearingArea = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.BearingArea;
                anchorForce.HefMin = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMin;
                anchorForce.HefMax = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMax;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CPIAnchors)
            {
                //Anchor FamilyNames CONBOLT (Standard ,Short) and  Wedge Bolt,Shallow Embedment Wedge Bolt and  KB3 Concrete Screw doesn't have any family size properties!
                if ((anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.HILTIK_MAXCBmainTemplate ||
                anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.WedgeBolt ||
                anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.ShallowEmbedmentWedgeBolt ||
                anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.Kb3ConcreteScrew))
                {
                    //for CPIs the tension and shear and pullout  is independent of steel area (of the anchor), so is set to zero
                    //for C_13_11 ,it shows Anchor Tension Force as 2.9kip , but the steel tension force node is 675kip , this is misleading for the user, we want to set it ZERO
                    anchorForce.A_Nsa = 0;
                    // For the four insert-based families, bearing area, DistanceC and the depth
                    // bounds come from the cast-in-place bolt properties of the insert size.
                    anchorForce.BearingArea = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.BearingArea;
                    anchorForce.DistanceC = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.DistanceC;
                    anchorForce.HefMin = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMin;
                    anchorForce.HefMax = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMax;
                }
                else
                {
                    // Thrown on purpose, because every other cast-in-place family reads its
                    // properties from the anchor size.
                    if (anchorForce.SelectedAnchorSize == null)
                    {
                        Log.WriteLog("anchorForce.SelectedAnchorSize is null for CastInPlace Anchor. Returning without Calculation.",
                            LogType.ApplicationLogCollection);
                        throw new Exception("anchorForce.SelectedAnchorSize is null for CastInPlace Anchor. Returning without Calculation.");
                    }
                    // A missing row leaves Nsa, bearing area, test strength, CminF and ductility
                    // at their defaults.
                    if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
                    {
                        anchorForce.A_Nsa = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Nsa;// Horizontal Projection of Slope or Taper On Either 
                        anchorForce.BearingArea = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.BearingArea;
                        anchorForce.A_Test_Strength = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.TestStrength;
                        anchorForce.CminF = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.CminF;
                        anchorForce.SelectedAnchor.IsDuctile = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsDuctile;
                    }
                }
            }
            else
            {
                //Case not defined for the Anchor type
                throw new ArgumentException(string.Format("Case not defined for AnchorTypeID {0} ", anchorForce.SelectedAnchor.AnchorGroupId));
            }
            // Second pass over the same groups, this time setting the steel area Ase_N. Unlike the
            // first pass, it has no branch that throws for other groups.
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                {
                    anchorForce.Ase_N = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseN; // Minimum Cross Sectional Area of Bolt
                    // With MechVaryBySel and an insert material chosen, the material data of the
                    // insert is written onto the selected mechanical row. Later steps that read
                    // that row then see the insert's grade, strengths, area, threads and diameter
                    // instead of the catalogue values.
                    if(anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyle.MechVaryBySel && anchorForce.SelectedInsertMaterialType != null)
                    {
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsBrittle = anchorForce.SelectedInsertMaterialType.IsBrittle;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea = anchorForce.SelectedInsertMaterialType.EffectiveSteelArea;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield = anchorForce.SelectedInsertMaterialType.MaterialYield;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate = anchorForce.SelectedInsertMaterialType.MaterialUltimate;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ThreadsPerInch = anchorForce.SelectedInsertMaterialType.ThreadsPerInch;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NominalDiameter = anchorForce.SelectedInsertMaterialType.NominalDiameter;
                        anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialGrade = anchorForce.SelectedInsertMaterialType.MaterialGrade;
                    }
                }
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.AdhesiveAnchors)
            {
                // For adhesive anchors, Ase_N is the effective steel area of the insert.
                anchorForce.Ase_N = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CPIAnchors) // if CPIAnchors => FamilyID : CONBOLT_2A, WedgeBolt, ShallowEmbedmentWedgeBolt, Kb3ConcreteScrew
            {
                //Anchor FamilyNames CONBOLT (Standard ,Short) and  Wedge Bolt,Shallow Embedment Wedge Bolt and  KB3 Concrete Screw doesn't have any family size properties!
                if ((anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.HILTIK_MAXCBmainTemplate ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.WedgeBolt ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.ShallowEmbedmentWedgeBolt ||
                    anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.Kb3ConcreteScrew))
                {
                    // For the four insert-based families, Ase_N comes from the insert's
                    // cast-in-place bolt properties.
                    anchorForce.Ase_N = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.EffectiveSteelArea;
                }
                else
                {
                    // Zero by default. Only MechVaryBySel with an insert material replaces it with
                    // the insert's steel area, and in that case the material data is also copied
                    // onto the cast-in-place row when that row exists.
                    anchorForce.Ase_N = 0;
                    if (anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyle.MechVaryBySel && anchorForce.SelectedInsertMaterialType != null)
                    {
                        anchorForce.Ase_N = anchorForce.SelectedInsertMaterialType.EffectiveSteelArea;
                        if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
                        {
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsBrittle = anchorForce.SelectedInsertMaterialType.IsBrittle;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EffectiveSteelArea = anchorForce.SelectedInsertMaterialType.EffectiveSteelArea;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialYield = anchorForce.SelectedInsertMaterialType.MaterialYield;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialUltimate = anchorForce.SelectedInsertMaterialType.MaterialUltimate;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.ThreadsPerInch = anchorForce.SelectedInsertMaterialType.ThreadsPerInch;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NominalDiameter = anchorForce.SelectedInsertMaterialType.NominalDiameter;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialSteelID = anchorForce.SelectedInsertMaterialType.MaterialSteelID;
                            anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialGrade = anchorForce.SelectedInsertMaterialType.MaterialGrade;
                        }
                    }
                }
            }
            #endregion

            #region Assigning Con_Edge_Array  

            // These four values describe the concrete outline as the outermost anchor coordinates
            // pushed out by the plate edge distances.
            double innerMosEdge = 0.0, outerPLTEdge = 0.0, innerPLTEdge = 0.0, outerMosEdge = 0.0;
            List<double> incrementalEdgeArray = new List<double>();

            // Min and Max throw on an empty AnchorLocations. Example: anchors at X = -4 and 4 with
            // Cxm = 10 give an inner X edge of -14; an infinite Cxp makes the outer X edge
            // infinite.
            innerMosEdge = (from T in anchorForce.AnchorLocations select T.PointX).Min() - anchorForce.B_Cxm; //Maximum Distance in the Negative X Direction
            outerMosEdge = (from T in anchorForce.AnchorLocations select T.PointX).Max() + anchorForce.B_Cxp; //Maximum Distance in the Positive X Direction
            innerPLTEdge = (from T in anchorForce.AnchorLocations select T.PointY).Min() - anchorForce.B_Cym; //Maximum Distance in the Negative Y Direction
            outerPLTEdge = (from T in anchorForce.AnchorLocations select T.PointY).Max() + anchorForce.B_Cyp; //Maximum Distance in the Positive Y Direction

            // Order matters to readers of Con_Edge_Array: index 0 is negative X, 1 negative Y, 2
            // positive X and 3 positive Y.
            incrementalEdgeArray.Add(innerMosEdge);
            incrementalEdgeArray.Add(innerPLTEdge);
            incrementalEdgeArray.Add(outerMosEdge);
            incrementalEdgeArray.Add(outerPLTEdge);
            anchorForce.Con_Edge_Array = incrementalEdgeArray;
            #endregion


            #region Determining Active Edges On base-material Member

            // One flag per edge in the same four-slot layout; all four stay false here, so no edge
            // is marked active.
            List<bool> activeEdges = new List<bool>(4) { false, false, false, false };

            anchorForce.Active_Edges = activeEdges;
            #endregion

            // Returns the same object it received, now filled.
            return anchorForce;
        }

        /// <summary>
        /// Fills the plate outline and the anchor list on anchorForce from
        /// Globals.Default.PlateAndAnchorData, or from a generated circle. Errors are logged, not
        /// rethrown.
        /// </summary>
        public void AssignPlateAndAnchorCoordinates(AnchorForce anchorForce)
        {
            // Convert the plate points to BasePlatePoints and add them to the List
            try
            {
                List<Point3D> listPlateCoordiantes;
                // A custom standard plate with a positive radius becomes a 75-point circle about
                // the origin; otherwise the plate coordinates from Globals are used.
                if (Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData.CustomStandardAnchorPlate && Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData.Radius > 0)
                {
                    var radius = Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData.Radius;
                    listPlateCoordiantes = Instance.CalculationEngine.GenerateCirclePoints(radius, 0, 0, 75);
                }
                else
                {
                    listPlateCoordiantes = Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes;
                }

                // sort the plate points anticlockwise, keeping the last point at the end
                if (listPlateCoordiantes != null && listPlateCoordiantes.Count > 0)
                {
                    // The last point is taken out, the rest are sorted with the engine's
                    // anticlockwise comparison, and the last point is put back at the end. The
                    // Globals list is the same list object, so it is reordered in place.
                    var masterPoint = listPlateCoordiantes[listPlateCoordiantes.Count - 1];
                    listPlateCoordiantes.RemoveAt(listPlateCoordiantes.Count - 1);
                    listPlateCoordiantes.Sort(Instance.CalculationEngine.SortNodesAntiClockwise);
                    listPlateCoordiantes.Add(masterPoint);
                }

                // A null plate list makes Select throw; the catch then logs and BasePlatePoints
                // stays unassigned. The anchor list that follows sets AC_ShearX to true when the
                // hole is not slotted along X, and AC_ShearY to true when it is not slotted along
                // Y.
                anchorForce.BasePlatePoints = listPlateCoordiantes.Select(points => new BasePlatePoint()
                {
                    PointX = points.X,
                    PointY = points.Y
                }).ToList().ToObservableCollection();
                //converting List to ObservableCollection


                // Convert form AnchorPoint to AnchorLocation and add it to the List
                anchorForce.AnchorLocations = Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Select(points => new AnchorLocation()
                {
                    PointX = points.X,
                    PointY = points.Y,
                    PointZ = points.Z,
                    AC_ShearX = points.m_bIsSlottAlongX == false ? true : false,
                    AC_ShearY = points.m_bIsSlottAlongY == false ? true : false
                }).ToList().ToObservableCollection();

                //converting List to ObservableCollection

            }
            catch (Exception ex)
            {
                // The run continues after this; an unassigned AnchorLocations later makes
                // AssignVariablesForCalculation throw.
                Log.WriteLog("Error in SoffitOfDeck: " + ex.Message, LogType.CalculationLogCollection);
            }
        }

        public void AssignCon_Edges(AnchorForce anchorForce)
        {
        }
        /// <summary>
        /// Builds the text "(count) size ⌀ grade family length anchorFamily W/hnom MIN.EMB" and
        /// stores it on the business object and in Globals. Example: 4 anchors, size 1/2, grade A,
        /// insert family F, anchor family X and hnom 3.25 give "(4) 1/2 ⌀ A F  X W/3.25 MIN.EMB";
        /// the double space comes from the empty bolt length.
        /// </summary>
        private void GenerateSpecTextForActiveAnchor(AnchorForce anchorForce)
        {
            try
            {
                // Throws when SelectedHnom is null, which ends in the catch with an empty
                // SpecText.
                anchorForce.SelectedHnom = _soffitOfDeckMemberBusinessObject.SelectedHnom.Value;
                string strMaterialGarde = "";
                string strFamilyName = "";
                string strBoltLength = "";
                // Holds the nominal embedment, which is printed after "W/".
                double strHefMin = anchorForce.SelectedHnom;
                string strNominalDiameterName = "";

                // The insert path covers the four insert-based families, adhesive anchors, and any
                // size with MechVaryBySel. A case inside it that none of the four sub-branches
                // matches leaves grade, family and size empty.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.HILTIK_MAXCBmainTemplate ||
                                              anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.WedgeBolt ||
                                               anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.ShallowEmbedmentWedgeBolt ||
                                                anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.Kb3ConcreteScrew ||
                                                anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.AdhesiveAnchors ||
                                                (anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyle.MechVaryBySel) // HK-M
                    )
                { // CPI and HK-M have both size and insert.
                    if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.AdhesiveAnchors)
                    {
                        //These 3 propertyes are taken from insert
                        strMaterialGarde = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialGrade;
                        strFamilyName = anchorForce.SelectedInsertFamilyType.InsertFamilyName;
                        strNominalDiameterName = anchorForce.SelectedInsertSize.DisplayNominalDiameter;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.HILTIK_MAXCBmainTemplate ||
                                              anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.WedgeBolt ||
                                               anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.ShallowEmbedmentWedgeBolt ||
                                                anchorForce.SelectedAnchor.AnchorFamilyID == (int)AnchorFamilyIDs.Kb3ConcreteScrew)
                    {
                        //These 3 propertyes are taken from insert
                        strMaterialGarde = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialGrade;
                        strFamilyName = anchorForce.SelectedInsertFamilyType.InsertFamilyName;
                        strNominalDiameterName = anchorForce.SelectedInsertSize.DisplayNominalDiameter;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical && anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyle.MechVaryBySel)
                    {
                        //These 3 propertyes are taken from insert
                        strMaterialGarde = anchorForce.SelectedInsertMaterialType.MaterialGrade;
                        strFamilyName = anchorForce.SelectedInsertFamilyType.InsertFamilyName;
                        strNominalDiameterName = anchorForce.SelectedAnchorSize.AnchorDisplaySize;
                    }
                    else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CPIAnchors && anchorForce.SelectedAnchorSize != null && anchorForce.SelectedAnchorSize.ConnectionStyleID == (int)ConnectionStyle.MechVaryBySel)
                    {
                        //These 3 propertyes are taken from insert
                        strMaterialGarde = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialGrade;
                        strFamilyName = anchorForce.SelectedInsertFamilyType.InsertFamilyName;
                        strNominalDiameterName = anchorForce.SelectedAnchorSize.AnchorDisplaySize;
                    }
                }
                else
                {
                    //all the mechanical's size and CPI size properties has these 2 propertyes
                    strNominalDiameterName = anchorForce.SelectedAnchorSize.AnchorDisplaySize;
                    if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                    {
                        strMaterialGarde = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialGrade ?? "";
                    }
                    else
                    {
                        strMaterialGarde = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialGrade ?? "";
                    }
                }

                strMaterialGarde = strMaterialGarde == null ? "" : strMaterialGarde;
                // The anchor count is the number of anchor locations, after re-centring.
                _soffitOfDeckMemberBusinessObject.SpecText = string.Format("({0}) {1}", anchorForce.AnchorLocations.Count, strNominalDiameterName)
                                                                                + string.Format(" ⌀ {0} {1} {2} {3} W/{4} MIN.EMB", strMaterialGarde, strFamilyName, strBoltLength, anchorForce.SelectedAnchor.AnchorFamilyName, strHefMin);
                // The same text is copied to Globals for readers outside this class.
                Globals.Default.SpecificationText = _soffitOfDeckMemberBusinessObject.SpecText;

            }
            catch (Exception ex)
            {
                // On failure the business object's text is cleared, but
                // Globals.Default.SpecificationText keeps its previous value.
                _soffitOfDeckMemberBusinessObject.SpecText = string.Empty;
                Log.WriteLog("Error while building Specification text for SODM. " + ex.Message + ex.StackTrace, LogType.CalculationLogCollection);
            }
        }

        /// <summary>
        /// Picks the mechanical row for the selected hole location and deck. A null or empty input
        /// returns null without sending anything. Otherwise it sends the two messages below first,
        /// then either returns the row or sends an error result and returns null.
        /// </summary>
        public AnchorSizeAdditionalPropertiesForMechanicalAnchors GetAdditionalPropertyForMechanicalAnchorOnHoleLoacationAndBaseMaterialFormType(List<AnchorSizeAdditionalPropertiesForMechanicalAnchors> nearestMinHmins)
        {
            if (nearestMinHmins == null || nearestMinHmins.Count == 0)
            {
                return null;
            }
            // Both messages are sent before any match is tried, so they go out whether or not the
            // lookup succeeds.
            RandomErrorMessage locationMessage = new RandomErrorMessage("DeckLocationErrorMessageForSODM");
            RandomErrorMessage deckSizeMessage = new RandomErrorMessage("DeckSizeErrorMessageForSODM");
            Utilities.SendWarningsAndErrorMessages(locationMessage);
            Utilities.SendWarningsAndErrorMessages(deckSizeMessage);
            // A separate AnchorForce carries only the error. When the lookup fails,
            // SendCalculationResult stores it as CalculationResult with IsDesignValid false.
            AnchorForce anchorForce = new AnchorForce();
            anchorForce.Errors = new List<string>();
            anchorForce.ErrorMessage = new ErrorMessages();
            anchorForce.ErrorMessage.ErrorMessageType = ErrorMessageType.SODM;
            //--------For Fixing Hole Location in Base Materials
            var matchingHoleLocation = nearestMinHmins.Where(t =>
                                    t.HoleLocationID == Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value).ToList();
            if (matchingHoleLocation == null || matchingHoleLocation.Count == 0)
            {
                anchorForce.Errors.Add(LocalizedText.DeckLocationErrorMessageForSODM);
                // This failure result replaces the current CalculationResult and reaches the UI
                // through the usual messages.
                Instance.SendCalculationResult(anchorForce);
                return null;
            }
            else
            {
                //for mechanical the hmin is decreasing considering deck width , so get nearest deck width and it's hmin
                var matchDeckSizeHmin = matchingHoleLocation.Where(t => t.DeckSize <= Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType.FluteWidthLower)
                                                            .OrderByDescending(x => x.DeckSize).FirstOrDefault();
                if (matchDeckSizeHmin == null)
                {
                    // Reached when every matching row's DeckSize exceeds the lower flute width.
                    anchorForce.Errors.Add(LocalizedText.DeckSizeErrorMessageForSODM);
                    Instance.SendCalculationResult(anchorForce);
                    return null;
                }
                else
                {
                    return matchDeckSizeHmin;
                }
            }
        }
        /// <summary>
        /// Cast-in-place counterpart of the mechanical lookup, with the same empty-input return,
        /// messages, hole-location filter, deck-size rule and error results.
        /// </summary>
        public AnchorSizeAdditionalPropertiesForCastInPlaceAnchors GetAdditionalPropertyForCastInPlaceAnchorOnHoleLoacationAndBaseMaterialFormType(List<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> nearestMinHmins)
        {
            if (nearestMinHmins == null || nearestMinHmins.Count == 0)
            {
                return null;
            }
            // As in the mechanical lookup, both messages are sent before any matching is done.
            RandomErrorMessage locationMessage = new RandomErrorMessage("DeckLocationErrorMessageForSODM");
            RandomErrorMessage deckSizeMessage = new RandomErrorMessage("DeckSizeErrorMessageForSODM");
            Utilities.SendWarningsAndErrorMessages(locationMessage);
            Utilities.SendWarningsAndErrorMessages(deckSizeMessage);
            AnchorForce anchorForce = new AnchorForce();
            anchorForce.Errors = new List<string>();
            anchorForce.ErrorMessage = new ErrorMessages();
            anchorForce.ErrorMessage.ErrorMessageType = ErrorMessageType.SODM;
            //--------For Fixing Hole Location in Base Materials
            var matchingHoleLocation = nearestMinHmins.Where(t =>
                                    t.HoleLocationID == Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value).ToList();
            if (matchingHoleLocation == null || matchingHoleLocation.Count == 0)
            {
                anchorForce.Errors.Add(LocalizedText.DeckLocationErrorMessageForSODM);
                Instance.SendCalculationResult(anchorForce);
                return null;
            }
            else
            {
                //get the nearest deck width not above the flute width and it's hmin
                var matchDeckSizeHmin = matchingHoleLocation.Where(t => t.DeckSize <= Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType.FluteWidthLower)
                                                            .OrderByDescending(x => x.DeckSize).FirstOrDefault();
                if (matchDeckSizeHmin == null)
                {
                    anchorForce.Errors.Add(LocalizedText.DeckSizeErrorMessageForSODM);
                    // The error-only AnchorForce becomes CalculationResult, so the UI shows the
                    // deck size message in place of any earlier result.
                    Instance.SendCalculationResult(anchorForce);
                    return null;
                }
                else
                {
                    return matchDeckSizeHmin;
                }
            }
        }
        #endregion
    }
}
