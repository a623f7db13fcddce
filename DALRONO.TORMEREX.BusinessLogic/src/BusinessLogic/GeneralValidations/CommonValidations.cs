/*
 * Validates anchor-design input and results, and reports problems in three ways: returned
 * RandomErrorMessage objects, the Errors list and flags on an AnchorForce, and string keys in the
 * shared Globals.Default.ErrorList3D. The Validate* and LoadReversal* methods each check one input
 * on a thread-pool task and return a message whose ErrorMessages is null or empty when the input
 * is valid. CEN_DoPreCalculationChecks and DoPreCalculationChecks run before calculation: they set
 * CanContinueCalculations to true and clear it on any failed rule. DoValidationAndErrorChecks
 * checks spacing, strength, embedment and demand ratios and sets DesignInvalid. Both
 * pre-calculation passes call BoundryCheck, which uses GetDistinctBasePlatePoints, to test whether
 * anchors lie inside the base plate polygon and how far they are from its edges. Several methods
 * finish by sending an AnchorForce through Messenger with a "ValidationForUiComplete" or
 * "BME_ValidationForUiComplete" token.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UnitsNet;
using UnitsNet.Units;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations
{
    /// <summary>
    /// Holds no state of its own. Everything shared lives in Globals.Default (ErrorList3D,
    /// AnchorForceObj, SelectedDesignPreset, CurrentDesignUnit) or on the AnchorForce passed in, so
    /// results depend on what other code last stored there.
    /// </summary>
    public static class CommonValidations
    {
        /// <summary>
        /// Checks that a design name is present. The work runs through Task.Factory.StartNew, so
        /// callers await the returned task. A null, empty or whitespace-only name yields one
        /// formatted message; any other name yields ErrorMessages set to null.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateDesignName(string value)
        {
            return Task.Factory.StartNew<RandomErrorMessage>(() =>
            {
                RandomErrorMessage strMessage = new RandomErrorMessage();
                // Key is set before the check, so valid and invalid results for this field carry
                // the same key.
                strMessage.Key = "ValidateDesignNameErrorMessage";
                if (string.IsNullOrWhiteSpace(value))
                {
                    strMessage.ErrorMessages = new List<string>();
                    // The format argument 0 is passed into the localized template. Value keeps the
                    // formatted text, and the same string becomes the single list entry.
                    strMessage.Value = string.Format(LocalizedText.ValidateDesignNameErrorMessage, 0);
                    strMessage.ErrorMessages.Add(strMessage.Value);
                }
                else
                {
                    strMessage.ErrorMessages = null;
                }
                return strMessage;
            });
        }

        /// <summary>
        /// Checks that a strength lies within the range of the selected base material. Both bounds
        /// are inclusive: with StrengthMinimum 17 and StrengthMaximum 50, the values 17 and 50 pass
        /// while 16.9 fails. When baseMaterialType is null no range is known, and the result is
        /// valid with ErrorMessages null.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateStrength(double strength, BaseMaterialType baseMaterialType)
        {
            return Task.Factory.StartNew<RandomErrorMessage>(() =>
            {
                RandomErrorMessage strMessage = new RandomErrorMessage();
                strMessage.Key = "ValidateStrengthMessageForRectangularSlab";

                if (baseMaterialType != null &&
                    (strength < baseMaterialType.StrengthMinimum || strength > baseMaterialType.StrengthMaximum))
                {
                    strMessage.ErrorMessages = new List<string>();
                    // The template receives the material's minimum and maximum, so the message
                    // shows the allowed range rather than the entered value.
                    strMessage.Value = string.Format(LocalizedText.ValidateStrengthMessageForRectangularSlab,
                        baseMaterialType.StrengthMinimum,
                        baseMaterialType.StrengthMaximum);
                    strMessage.ErrorMessages.Add(strMessage.Value);
                }
                else
                {
                    strMessage.ErrorMessages = null;
                }

                return strMessage;
            });
        }

        /// <summary>
        /// Validates base plate thickness and keeps the "BasePlateThickness" key in
        /// Globals.Default.ErrorList3D in step with the outcome. For rectangular-slab and
        /// top-of-deck presets it also notifies listeners. A value of zero or less is an error
        /// unless isForBlankMessage is true. Unlike the other validators, a valid result carries an
        /// empty ErrorMessages list instead of null.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateBasePlateThickness(double value, bool isForBlankMessage = false)
        {
            return Task.Factory.StartNew<RandomErrorMessage>(() =>
            {
                RandomErrorMessage strMessage = new RandomErrorMessage();
                strMessage.Key = "BasePlateThicknessErrorMessage";
                // The key is removed first so the list reflects only this call's outcome. Each
                // later Add is guarded by Contains, so this method never stores the key twice.
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("BasePlateThickness"))
                {
                    Globals.Default.ErrorList3D.Remove("BasePlateThickness");
                }

                // With isForBlankMessage set, a value of 0 takes the else branch: the key is
                // removed and an empty list is returned, so a blank field shows no error.
                if (value <= 0 && !isForBlankMessage)
                {
                    strMessage.ErrorMessages = new List<string>();
                    strMessage.Value = LocalizedText.BasePlateThicknessErrorMessage;
                    strMessage.ErrorMessages.Add(strMessage.Value);
                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("BasePlateThickness"))
                    {
                        Globals.Default.ErrorList3D.Add("BasePlateThickness");
                    }
                }
                else
                {
                    if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("BasePlateThickness"))
                    {
                        Globals.Default.ErrorList3D.Remove("BasePlateThickness");
                    }
                    strMessage.ErrorMessages = new List<string>();
                }

                // The payload is whatever Globals.Default.AnchorForceObj holds, cast to
                // AnchorForce; DoPreCalculationChecks and DoValidationAndErrorChecks store their
                // argument there. The token string tells receivers that UI validation has
                // finished.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                }

                return strMessage;
            });
        }

        /// <summary>
        /// Compares base material thickness with a minimum hmin and records the outcome both in the
        /// returned message and in ErrorList3D under "BaseMaterialThickness". Only a strictly
        /// smaller thickness fails: with hmin 4, a thickness of 4 passes, while 3.5 fails and
        /// produces a message formatted with 3.5 and then 4.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateBaseMaterialThickness(double hmin, double baseMaterialThickness)
        {
            return Task.Factory.StartNew<RandomErrorMessage>(() =>
            {
                RandomErrorMessage strMessage = new RandomErrorMessage();
                strMessage.Key = "BaseMaterialThicknessErrorMessageCBP";
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("BaseMaterialThickness"))
                {
                    Globals.Default.ErrorList3D.Remove("BaseMaterialThickness");
                }

                if (baseMaterialThickness < hmin)
                {
                    strMessage.ErrorMessages = new List<string>();
                    strMessage.Value = string.Format(LocalizedText.BaseMaterialThicknessErrorMessageCBP, baseMaterialThickness, hmin);
                    strMessage.ErrorMessages.Add(strMessage.Value);
                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("BaseMaterialThickness"))
                    {
                        Globals.Default.ErrorList3D.Add("BaseMaterialThickness");
                    }
                }
                else
                {
                    if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("BaseMaterialThickness"))
                    {
                        Globals.Default.ErrorList3D.Remove("BaseMaterialThickness");
                    }
                    strMessage.ErrorMessages = null;
                }
                // Two separate tokens are used. Slab and top-of-deck presets publish
                // "ValidationForUiComplete", the base-mounted preset publishes
                // "BME_ValidationForUiComplete", and any other preset sends nothing.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                }
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "BME_ValidationForUiComplete");
                }
                return strMessage;
            });
        }

        /// <summary>
        /// Accepts a load reversal percentage in the closed range 0 to 100: 0 and 100 pass, while
        /// -1 and 100.5 fail. The limits 0 and 100 are also passed to the message template so it
        /// can name the range.
        /// </summary>
        public static Task<RandomErrorMessage> LoadReversalX(double value)
        {
            return Task.Factory.StartNew<RandomErrorMessage>(() =>
            {
                RandomErrorMessage strMessage = new RandomErrorMessage();
                strMessage.Key = "LoadReversalXErrorMessage";
                if (value < 0 || value > 100)
                {
                    strMessage.ErrorMessages = new List<string>();
                    strMessage.Value = string.Format(LocalizedText.LoadReversalXErrorMessage, 0, 100);
                    strMessage.ErrorMessages.Add(strMessage.Value);
                }
                else
                {
                    strMessage.ErrorMessages = null;
                }
                return strMessage;
            });
        }

        /// <summary>
        /// Applies the same 0 to 100 inclusive rule as LoadReversalX, reported under the Y key and
        /// text so the two fields can be shown separately.
        /// </summary>
        public static Task<RandomErrorMessage> LoadReversalY(double value)
        {
            return Task.Factory.StartNew<RandomErrorMessage>(() =>
            {
                RandomErrorMessage strMessage = new RandomErrorMessage();
                strMessage.Key = "LoadReversalYErrorMessage";
                if (value < 0 || value > 100)
                {
                    strMessage.ErrorMessages = new List<string>();
                    strMessage.Value = string.Format(LocalizedText.LoadReversalYErrorMessage, 0, 100);
                    strMessage.ErrorMessages.Add(strMessage.Value);
                }
                else
                {
                    strMessage.ErrorMessages = null;
                }
                return strMessage;
            });
        }

        /// <summary>
        /// Pre-calculation gate for the CEN path. It first sets CanContinueCalculations to true,
        /// and every failed rule sets it back to false; no rule sets it true again, so one failure
        /// is enough to block. Messages are appended to anchorForce.Errors, which this method does
        /// not clear, and some rules clear the flag without any message. It also maintains the
        /// "Result-NA-*" and "Anchors-ToClose-BasePlate" keys in ErrorList3D. An exception is
        /// logged and swallowed, so the rules after the failing line are skipped and the flag keeps
        /// the value it had reached.
        /// </summary>
        internal static void CEN_DoPreCalculationChecks(AnchorForce anchorForce)
        {
            anchorForce.CanContinueCalculations = true;
            try
            {
                // A counter above 100 stops calculation; 100 itself is still allowed.
                if (anchorForce.Looper_346LoopExitCounter > 100)
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.ForceMaximumError);
                }

                // The minimum comes from Constants.GetMaterialStrength, which is called again to
                // put the limit into the message.
                if (anchorForce.B_Strength < Constants.GetMaterialStrength())
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(string.Format(LocalizedText.ConcreteCompressiveStrengthErrorMessage, Constants.GetMaterialStrength()));
                }

                // Both "Result-NA" keys are removed before their checks, so a key remains only
                // while the current input still fails; the checks below add them back.
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Result-NA-AnchoSpacing"))
                    Globals.Default.ErrorList3D.Remove("Result-NA-AnchoSpacing");
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Result-NA-EdgeDistance"))
                    Globals.Default.ErrorList3D.Remove("Result-NA-EdgeDistance");
                // Edge distance must be at least four anchor diameters, except on the soffit
                // preset. For A_Diameter 0.5 the limit is 2.0, so Camin 1.9 fails and 2.0 passes.
                if (anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember &&
                    anchorForce.Camin < (4 * anchorForce.A_Diameter))
                {
                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Result-NA-EdgeDistance"))
                        Globals.Default.ErrorList3D.Add("Result-NA-EdgeDistance");
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(string.Format(LocalizedText.CAMinErrorMessage, anchorForce.Camin, LocalizedText.ShortInchMeasurement));
                }
                // The same four-diameter rule applies to spacing on every preset, including
                // soffit.
                if (anchorForce.Samin < (4 * anchorForce.A_Diameter))
                {
                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Result-NA-AnchoSpacing"))
                        Globals.Default.ErrorList3D.Add("Result-NA-AnchoSpacing");
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(string.Format(LocalizedText.SAminErrorMessage, anchorForce.Samin, LocalizedText.ShortInchMeasurement));
                }

                // A base material thinner than A_Hmin blocks calculation without adding a message
                // here.
                if (anchorForce.BaseMaterialThickness < anchorForce.A_Hmin)
                    anchorForce.CanContinueCalculations = false;

                // With a single anchor, outside the soffit and base-mounted presets, a shear load
                // must act through the anchor. The check is crossed: shear Nuy requires the
                // anchor's X, rounded to six decimals, to equal Prof_e_X, and shear Nux requires
                // its Y to equal Prof_e_Y. Rounding removes floating noise below 1e-6 before the
                // exact comparison.
                if (anchorForce.AnchorLocations.Count == 1 &&
                    anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember &&
                    anchorForce.SelectedDesignPreset != DesignPresets.BaseMounted)
                {
                    if (Math.Round(anchorForce.AnchorLocations[0].PointX, 6) != anchorForce.Prof_e_X && anchorForce.Nuy != 0)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AppliedShearLoadEccentricityXAxisErrorMessage);
                    }

                    if (Math.Round(anchorForce.AnchorLocations[0].PointY, 6) != anchorForce.Prof_e_Y && anchorForce.Nux != 0)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AppliedShearLoadEccentricityYAxisErrorMessage);
                    }
                }

                // Several anchors with plate shape value 1 stop calculation silently. The two
                // shape rules below apply only when the shape value is not 1.
                if (anchorForce.AnchorLocations.Count > 1 && anchorForce.SelectedPlateShape.Value == 1)
                    anchorForce.CanContinueCalculations = false;

                if (anchorForce.SelectedPlateShape != null && anchorForce.SelectedPlateShape.Value != 1 &&
                    anchorForce.B_Strength <= 0)
                    anchorForce.CanContinueCalculations = false;
                if (anchorForce.SelectedPlateShape != null && anchorForce.SelectedPlateShape.Value != 1 &&
                    anchorForce.BasePlateThickness <= 0)
                    anchorForce.CanContinueCalculations = false;


                // When all six load components are zero there is nothing to design for, so
                // calculation stops with the no-loads message.
                if (anchorForce.Nuz == 0 && anchorForce.Nux == 0 && anchorForce.Nuy == 0 && anchorForce.Muz == 0 && anchorForce.Mux == 0 && anchorForce.Muy == 0)
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.NoLoadsEnteredErrorMessage);
                }

                // L_State value 9 or 10 combined with SelectedState value 2 is rejected with the
                // CEN-specific seismic message. DoPreCalculationChecks applies the same kind of
                // rule to a different set of L_State values.
                int state = Convert.ToInt32(anchorForce.L_State.Value);
                if ((state == 9 || state == 10) && Convert.ToInt32(anchorForce.SelectedState.Value) == 2)
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.SeismicLoadsWithUnCrackedConcreteErrorMessageforCEN);
                }
                // Torsion Muz on a single anchor is blocked silently for presets other than soffit
                // and base-mounted.
                if (anchorForce.AnchorLocations.Count == 1 && anchorForce.Muz != 0 && anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.SelectedDesignPreset != DesignPresets.BaseMounted)
                    anchorForce.CanContinueCalculations = false;

                // The embedment check applies to anchor group 2 and to the families listed.
                // SelectedHnom must lie in the closed range HefMin to HefMax.
                if (anchorForce.SelectedAnchor.AnchorGroupId == 2 || anchorForce.SelectedAnchor.AnchorFamilyID == 20 || anchorForce.SelectedAnchor.AnchorFamilyID == 36 || anchorForce.SelectedAnchor.AnchorFamilyID == 37 || anchorForce.SelectedAnchor.AnchorFamilyID == 38)
                {
                    if (anchorForce.SelectedHnom < anchorForce.HefMin || anchorForce.SelectedHnom > anchorForce.HefMax)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.EmbedmentBelowMinimumLimitErrorMessage, anchorForce.SelectedHnom));
                    }
                }

                //Boundry Checks
                if (anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.BasePlatePoints != null && anchorForce.BasePlatePoints.Count > 0 && anchorForce.SelectedPlateShape != null && anchorForce.SelectedPlateShape.Value != 1)
                {
                    // This block runs only for presets other than soffit, with base plate points
                    // present and a plate shape other than 1. Each flag starts true and turns
                    // false as soon as any anchor lacks AC_ShearX or AC_ShearY. So each flag means
                    // every anchor has that property, and with no anchors both stay true.
                    bool pointXInLine = true;
                    bool pointYInLine = true;
                    foreach (AnchorLocation anchorLocation in anchorForce.AnchorLocations)
                    {
                        if (!anchorLocation.AC_ShearX)
                            pointXInLine = false;
                        if (!anchorLocation.AC_ShearY)
                            pointYInLine = false;
                    }

                    // Shear along X needs every anchor to carry AC_ShearY, and shear along Y needs
                    // AC_ShearX. Both failures add the same message, so it can appear twice.
                    if (anchorForce.Nux != 0 && !pointYInLine)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.PerpendicularShearForceErrorMessage);
                    }

                    if (anchorForce.Nuy != 0 && !pointXInLine)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.PerpendicularShearForceErrorMessage);
                    }

                    // Torsion needs both properties on every anchor.
                    if (anchorForce.Muz != 0)
                    {
                        if (!pointXInLine || !pointYInLine)
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(LocalizedText.TorsionLoadingErrorMessage);
                        }
                    }

                    // boundryErrorExists stays true only when every anchor lies inside the plate
                    // polygon (column 0 equal to 1); the first anchor outside sets it false.
                    // cminError likewise stays true until some anchor's distance in column 1 falls
                    // below the clearance limit.
                    bool boundryErrorExists = true, cminError = true;
                    double[,] boundryResult = null;
                    boundryResult = CommonValidations.BoundryCheck(anchorForce);
                    for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                    {
                        if (boundryResult[i, 0] == 0)
                        {
                            boundryErrorExists = false;
                            break;
                        }
                    }
                    // The on-plate message is skipped for the base-mounted preset. That test reads
                    // Globals.Default.SelectedDesignPreset, not the preset on anchorForce.
                    if (Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted &&
                     !boundryErrorExists)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AnchorOnBasePlateErrorMessage);
                    }
                    // The edge-clearance test runs only when all anchors are inside. The limit is
                    // 1.2 diameters: for A_Diameter 0.5, an anchor 0.55 from the nearest edge line
                    // fails and one at 0.6 passes. The "Anchors-ToClose-BasePlate" key is added on
                    // failure and removed on success, and listeners are notified either way.
                    if (boundryErrorExists)
                    {
                        for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                        {
                            if (boundryResult[i, 1] < (1.2 * anchorForce.A_Diameter))
                            {
                                cminError = false;
                                break;
                            }
                        }
                        if (!cminError)
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(LocalizedText.AnchorTooCloseToBasePlateEdgeErrorMessage);
                            if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Anchors-ToClose-BasePlate"))
                            {
                                Globals.Default.ErrorList3D.Add("Anchors-ToClose-BasePlate");
                            }
                        }
                        else if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Anchors-ToClose-BasePlate"))
                        {
                            Globals.Default.ErrorList3D.Remove("Anchors-ToClose-BasePlate");
                        }

                        Messenger.Default.Send(anchorForce, "ValidationForUiComplete");
                    }
                }

                // Product-approval rules for the slab, top-of-deck and base-mounted presets. With
                // SelectedMethod value 3, anchor group 1 is rejected. Group 2 is allowed only for
                // families 49 and 71, and then only when SelectedState is not 1. Other groups pass
                // this test.
                if (anchorForce.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                    anchorForce.SelectedDesignPreset == DesignPresets.TopOfDeckMember ||
                    anchorForce.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    if (anchorForce.SelectedMethod.Value == 3) {
                        if (anchorForce.SelectedAnchor.AnchorGroupId == 1)
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(LocalizedText.SetActiveError);
                        }
                        else if (
                            anchorForce.SelectedAnchor.AnchorGroupId == 2)
                        {
                            if (anchorForce.SelectedAnchor.AnchorFamilyID == 49 || anchorForce.SelectedAnchor.AnchorFamilyID == 71)
                            {
                                if (Convert.ToInt32(anchorForce.SelectedState.Value) == 1)
                                {
                                    anchorForce.CanContinueCalculations = false;
                                    anchorForce.Errors.Add(LocalizedText.CrackedConcreteStateError);
                                }
                            }
                            else
                            {
                                anchorForce.CanContinueCalculations = false;
                                anchorForce.Errors.Add(LocalizedText.SetActiveError);
                            }
                        }
                    }

                    // Anchors without crack approval cannot be used with SelectedState 1. Any copy
                    // of the cracked-state message added just above is removed before it is added
                    // again, so this path leaves one copy instead of two.
                    if (!anchorForce.IsAnchorCrackApproved && Convert.ToInt32(anchorForce.SelectedState.Value) == 1)
                    {
                        anchorForce.CanContinueCalculations = false;
                        if (anchorForce.Errors.Contains(LocalizedText.CrackedConcreteStateError))
                        {
                            anchorForce.Errors.RemoveAt(anchorForce.Errors.IndexOf(LocalizedText.CrackedConcreteStateError));
                        }
                        anchorForce.Errors.Add(LocalizedText.CrackedConcreteStateError);
                    }

                    // Standoff type 4 is rejected when clamping is required. When standoff is not
                    // permitted, any standoff type other than 1 is rejected.
                    if (anchorForce.SelectedStandoffType.Value == 4 && anchorForce.IsClampingRequired)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.ClampingRequiredError);
                    }

                    if (!anchorForce.IsStandoffPermitted &&
                        anchorForce.SelectedStandoffType.Value != 1)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.BasePlateStandOffError);
                    }
                }

                // The sustained-load fraction must lie between 0 and 1 inclusive; outside that
                // range calculation stops without a message.
                if (anchorForce.Alpha_Sus < 0.0 || anchorForce.Alpha_Sus > 1.0)
                    anchorForce.CanContinueCalculations = false;

                // These rules compare the load-state name with the exact strings "Seismic C2" and
                // "Seismic C1", so a name spelled differently skips them. For C2, a design
                // displacement of zero or less is rejected. For C1, a mechanical anchor size whose
                // VsaEq is 0 is rejected.
                if (anchorForce.Disp_DLS_N <= 0 && anchorForce.L_State.Name == "Seismic C2")
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.DesignDisplacementNErrorMessage);
                }

                if (anchorForce.Disp_DLS_V <= 0 && anchorForce.L_State.Name == "Seismic C2")
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.DesignDisplacementVErrorMessage);
                }

                if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.VsaEq == 0 &&
                    anchorForce.L_State.Name == "Seismic C1")
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.AnchorDisplacementC1ErrorMessage);
                }

                // The same L_State value is read again as an index; values 9 and 10 select the two
                // adhesive alpha checks below.
                int indexOfLState = Convert.ToInt32(anchorForce.L_State.Value);

                // These checks run only when an insert size with adhesive properties is present. A
                // zero seismic alpha factor for the chosen state blocks calculation.
                if (anchorForce.SelectedInsertSize != null && anchorForce.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                {
                    if (indexOfLState == 9 && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AlphaSeismicV == 0)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AlphaSeismicVforSeismicC1);
                    }

                    if (indexOfLState == 10 && anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AlphaSeismicVC2 == 0)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AlphaSeismicVC2forSeismicC2);
                    }
                }

                // For adhesive group 2, the entered service temperatures are compared with the
                // largest of four ratings. With long-term ratings 110, 130, 0 and 0 the maximum is
                // 130, so a long-term value converting to 140 fails and 130 passes. The short-term
                // value is checked the same way against its own four ratings.
                if (anchorForce.SelectedAnchor.AnchorGroupId == 2)
                {
                    int maxTempLongTerm = new int[] {
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong1,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong2,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong3,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong4}.Max();
                    if (Convert.ToInt32(anchorForce.LongTerm) > maxTempLongTerm)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.LongTermTempValidation, maxTempLongTerm));
                    }

                    int maxTempShortTerm = new int[]
                    {anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort1,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort2,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort3,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort4}.Max();
                    if (Convert.ToInt32(anchorForce.ShortTerm) > maxTempShortTerm)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.ShortTermTempValidation, maxTempShortTerm));
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, without the exception object.
                Log.WriteLog("Error in CEN DoPreCalculationChecks() : " + ex.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// Returns the value unchanged unless the design unit is Metric. In metric it converts inches
        /// to millimetres, so 0.5 becomes 12.7.
        /// </summary>
        internal static double ConvertInchToMM(double value)
        {
            // CurrentDesignUnit is read at call time, so the same inch constant gives different
            // thresholds in imperial and metric designs.
            if (Globals.Default.CurrentDesignUnit != UnitMeasures.Metric)
            {
                return value;
            }
            else
            {
                // UnitsNet converts by quantity and unit names, here a Length from Inch to
                // Millimeter.
                return UnitConverter.ConvertByName(value, QuantityType.Length.ToString(), LengthUnit.Inch.ToString(), LengthUnit.Millimeter.ToString());
            }
        }

        /// <summary>
        /// Standard pre-calculation gate. It first stores anchorForce in
        /// Globals.Default.AnchorForceObj, the object the thickness validators later send to
        /// listeners. It then follows the same pattern as CEN_DoPreCalculationChecks: the flag
        /// starts true, each failed rule clears it, messages are appended to Errors, and exceptions
        /// are logged and swallowed. It differs in the edge-distance rules, which depend on anchor
        /// group, in the seismic states it rejects, in an added sustained-load rule and in extra
        /// null checks on AnchorLocations and the boundary result.
        /// </summary>
        internal static void DoPreCalculationChecks(AnchorForce anchorForce)
        {
            Globals.Default.AnchorForceObj = anchorForce;
            anchorForce.CanContinueCalculations = true;
            try
            {
                // The "Result-NA" keys are only removed here; this method never adds them back.
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Result-NA-AnchoSpacing"))
                    Globals.Default.ErrorList3D.Remove("Result-NA-AnchoSpacing");
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Result-NA-EdgeDistance"))
                    Globals.Default.ErrorList3D.Remove("Result-NA-EdgeDistance");

                if (anchorForce.Looper_346LoopExitCounter > 100)
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.ForceMaximumError);
                }

                if (anchorForce.B_Strength < Constants.GetMaterialStrength())
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(string.Format(LocalizedText.ConcreteCompressiveStrengthErrorMessage, Constants.GetMaterialStrength()));
                }
                // Edge-distance minimums by anchor group, with the soffit preset excluded. Group 1
                // allows Camin down to A_Cmin_Disp minus half an inch, converted for metric
                // designs. With an imperial A_Cmin_Disp of 3.0 the limit is 2.5; in metric the
                // half inch becomes 12.7 mm.
                if (anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.SelectedAnchor.AnchorGroupId == 1)
                {
                    if (anchorForce.Camin < (anchorForce.A_Cmin_Disp - CommonValidations.ConvertInchToMM(0.5)))
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.CAMinErrorMessage, anchorForce.Camin, LocalizedText.ShortInchMeasurement));
                    }
                }

                // Group 2 uses the adhesive property EdgeMinReduced directly as the limit.
                if (anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.SelectedAnchor.AnchorGroupId == 2)
                {
                    if (anchorForce.Camin < (anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EdgeMinReduced))
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.CAMinErrorMessage, anchorForce.Camin, LocalizedText.ShortInchMeasurement));
                    }
                }

                // Group 3 anchors of type 8 or 12 need half of DistanceC plus three quarters of an
                // inch, so DistanceC 1.5 gives 0.75 + 0.75 = 1.5. Other types use the radius of a
                // circle whose area is Abrg, rounded to one decimal, plus one inch. For example,
                // Abrg 0.785 gives sqrt(0.785/π) ≈ 0.4999, which rounds to 0.5, so the limit is
                // 1.5. When the cast-in-place size properties are missing this rule is skipped.
                if (anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.SelectedAnchor.AnchorGroupId == 3)
                {
                    if (anchorForce.SelectedAnchor.AnchorTypeID == 8 || anchorForce.SelectedAnchor.AnchorTypeID == 12)
                    {
                        if (anchorForce.Camin < ((anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.DistanceC / 2) + CommonValidations.ConvertInchToMM(0.75)))
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(string.Format(LocalizedText.CAMinErrorMessage, anchorForce.Camin, LocalizedText.ShortInchMeasurement));
                        }
                    }
                    else
                    {
                        if (anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null && anchorForce.Camin < Math.Round(
                            Math.Sqrt(anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Abrg / Math.PI), 1) + CommonValidations.ConvertInchToMM(1))
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(string.Format(LocalizedText.CAMinErrorMessage, anchorForce.Camin, LocalizedText.ShortInchMeasurement));
                        }
                    }
                }

                // Spacing must be at least four diameters. Unlike the CEN path, there is no
                // four-diameter edge rule here and no ErrorList3D key is set.
                if (anchorForce.Samin < (4 * anchorForce.A_Diameter))
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(string.Format(LocalizedText.SAminErrorMessage, anchorForce.Samin, LocalizedText.ShortInchMeasurement));
                }

                if (anchorForce.BaseMaterialThickness < anchorForce.A_Hmin)
                    anchorForce.CanContinueCalculations = false;

                // Same single-anchor eccentricity rule as the CEN path, with a guard against a
                // null anchor list.
                if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count == 1 &&
                    anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember &&
                    anchorForce.SelectedDesignPreset != DesignPresets.BaseMounted)
                {
                    if (Math.Round(anchorForce.AnchorLocations[0].PointX, 6) != anchorForce.Prof_e_X && anchorForce.Nuy != 0)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AppliedShearLoadEccentricityXAxisErrorMessage);
                    }

                    if (Math.Round(anchorForce.AnchorLocations[0].PointY, 6) != anchorForce.Prof_e_Y && anchorForce.Nux != 0)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AppliedShearLoadEccentricityYAxisErrorMessage);
                    }
                }

                if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 1 && anchorForce.SelectedPlateShape.Value == 1)
                    anchorForce.CanContinueCalculations = false;

                if (anchorForce.SelectedPlateShape != null && anchorForce.SelectedPlateShape.Value != 1 && anchorForce.B_Strength <= 0)
                    anchorForce.CanContinueCalculations = false;
                if (anchorForce.SelectedPlateShape != null && anchorForce.SelectedPlateShape.Value != 1 &&
                    anchorForce.BasePlateThickness <= 0)
                    anchorForce.CanContinueCalculations = false;

                if (anchorForce.Nuz == 0 && anchorForce.Nux == 0 && anchorForce.Nuy == 0 && anchorForce.Muz == 0 && anchorForce.Mux == 0 && anchorForce.Muy == 0)
                {
                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(LocalizedText.NoLoadsEnteredErrorMessage);
                }

                // SelectedState value 2 is rejected when L_State is 2, 4, 6 or 8. Other states
                // fall through the switch unchanged.
                switch (Convert.ToInt32(anchorForce.L_State.Value))
                {
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        if (Convert.ToInt32(anchorForce.SelectedState.Value) == 2)
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(LocalizedText.SeismicLoadsWithUnCrackedConcreteErrorMessage);
                        }

                        break;
                }

                if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count == 1 && anchorForce.Muz != 0 &&
                    anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.SelectedDesignPreset != DesignPresets.BaseMounted)
                    anchorForce.CanContinueCalculations = false;

                // Embedment must lie within HefMin to HefMax inclusive for group 2 and the listed
                // families.
                if (anchorForce.SelectedAnchor.AnchorGroupId == 2 || anchorForce.SelectedAnchor.AnchorFamilyID == 20 || anchorForce.SelectedAnchor.AnchorFamilyID == 36 || anchorForce.SelectedAnchor.AnchorFamilyID == 37 || anchorForce.SelectedAnchor.AnchorFamilyID == 38)
                {
                    if (anchorForce.SelectedHnom < anchorForce.HefMin || anchorForce.SelectedHnom > anchorForce.HefMax)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.EmbedmentBelowMinimumLimitErrorMessage, anchorForce.SelectedHnom));
                    }
                }

                //Boundry Checks
                if (anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.BasePlatePoints != null && anchorForce.BasePlatePoints.Count > 0 && anchorForce.SelectedPlateShape != null && anchorForce.SelectedPlateShape.Value != 1)
                {
                    // Same shear-direction and torsion rules as the CEN path: each flag means
                    // every anchor has the matching AC_Shear property.
                    bool pointXInLine = true;
                    bool pointYInLine = true;
                    foreach (AnchorLocation anchorLocation in anchorForce.AnchorLocations)
                    {
                        if (!anchorLocation.AC_ShearX)
                            pointXInLine = false;
                        if (!anchorLocation.AC_ShearY)
                            pointYInLine = false;
                    }

                    if (anchorForce.Nux != 0 && !pointYInLine)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.PerpendicularShearForceErrorMessage);
                    }

                    if (anchorForce.Nuy != 0 && !pointXInLine)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.PerpendicularShearForceErrorMessage);
                    }

                    if (anchorForce.Muz != 0)
                    {
                        if (!pointXInLine || !pointYInLine)
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(LocalizedText.TorsionLoadingErrorMessage);
                        }
                    }
                    // Rows of boundryResult follow the order of AnchorLocations. The same
                    // inside-polygon rule and 1.2-diameter clearance rule apply as in
                    // CEN_DoPreCalculationChecks.
                    bool boundryErrorExists = true, cminError = true;
                    double[,] boundryResult = null;
                    boundryResult = CommonValidations.BoundryCheck(anchorForce);
                    if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 0)
                    {
                        for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                        {
                            if (boundryResult != null && boundryResult[i, 0] == 0)
                            {
                                boundryErrorExists = false;
                                break;
                            }
                        }
                    }
                    if (Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted && !boundryErrorExists)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.AnchorOnBasePlateErrorMessage);
                    }
                    if (boundryErrorExists)
                    {
                        if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 0)
                        {
                            for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                            {
                                if (boundryResult != null && boundryResult[i, 1] < (1.2 * anchorForce.A_Diameter))
                                {
                                    cminError = false;
                                    break;
                                }
                            }
                        }
                        if (!cminError)
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(LocalizedText.AnchorTooCloseToBasePlateEdgeErrorMessage);
                            if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Anchors-ToClose-BasePlate"))
                            {
                                Globals.Default.ErrorList3D.Add("Anchors-ToClose-BasePlate");
                            }
                        }
                        else if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Anchors-ToClose-BasePlate"))
                        {
                            Globals.Default.ErrorList3D.Remove("Anchors-ToClose-BasePlate");
                        }
                        Messenger.Default.Send(anchorForce, "ValidationForUiComplete");
                    }
                }

                // Short-term loading combined with a sustained fraction above zero is rejected for
                // the slab and top-of-deck presets. The message shows the fraction as a
                // percentage, so 0.3 appears as 30.
                if (anchorForce.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                    anchorForce.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    if (anchorForce.IsShorttermLoading && anchorForce.L_Sustained > 0)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.SustainedTensionAndShortTermLoadingErrorMessage,
                                              (anchorForce.L_Sustained * 100)));
                    }
                }

                // Same approval rules as the CEN path, except that method 3 with group 2 accepts
                // only family 19. Here the cracked-state message is added without removing an
                // earlier copy, so with family 19 and state 1 it appears twice.
                if (anchorForce.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                    anchorForce.SelectedDesignPreset == DesignPresets.TopOfDeckMember ||
                    anchorForce.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    if (anchorForce.SelectedMethod.Value == 3)
                    {
                        if (anchorForce.SelectedAnchor.AnchorGroupId == 1)
                        {
                            anchorForce.CanContinueCalculations = false;
                            anchorForce.Errors.Add(LocalizedText.SetActiveError);
                        }
                        else if (
                            anchorForce.SelectedAnchor.AnchorGroupId == 2)
                        {
                            if (anchorForce.SelectedAnchor.AnchorFamilyID == 19)
                            {
                                if (Convert.ToInt32(anchorForce.SelectedState.Value) == 1)
                                {
                                    anchorForce.CanContinueCalculations = false;
                                    anchorForce.Errors.Add(LocalizedText.CrackedConcreteStateError);
                                }
                            }
                            else
                            {
                                anchorForce.CanContinueCalculations = false;
                                anchorForce.Errors.Add(LocalizedText.SetActiveError);
                            }
                        }
                    }

                    if (!anchorForce.IsAnchorCrackApproved && Convert.ToInt32(anchorForce.SelectedState.Value) == 1)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.CrackedConcreteStateError);
                    }

                    if (anchorForce.SelectedStandoffType.Value == 4 && anchorForce.IsClampingRequired)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.ClampingRequiredError);
                    }

                    if (!anchorForce.IsStandoffPermitted &&
                        anchorForce.SelectedStandoffType.Value != 1)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(LocalizedText.BasePlateStandOffError);
                    }
                }

                // Same temperature-rating check as the CEN path: each entered value must not
                // exceed the largest of its four ratings.
                if (anchorForce.SelectedAnchor.AnchorGroupId == 2)
                {
                    int maxTempLongTerm = new int[] {
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong1,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong2,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong3,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong4}.Max();
                    if (Convert.ToInt32(anchorForce.LongTerm) > maxTempLongTerm)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.LongTermTempValidation, maxTempLongTerm));
                    }

                    int maxTempShortTerm = new int[]
                    {anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort1,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort2,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort3,
                        anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort4}.Max();
                    if (Convert.ToInt32(anchorForce.ShortTerm) > maxTempShortTerm)
                    {
                        anchorForce.CanContinueCalculations = false;
                        anchorForce.Errors.Add(string.Format(LocalizedText.ShortTermTempValidation, maxTempShortTerm));
                    }
                }

                // Base-mounted designs publish "BME_ValidationForUiComplete" at the end. The other
                // token is sent only from inside the boundary block.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    Messenger.Default.Send(anchorForce, "BME_ValidationForUiComplete");
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DoPreCalculationChecks() : " + ex.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// Post-calculation checks that mark the design invalid instead of blocking calculation.
        /// Every failure sets DesignInvalid to true and appends a message, and nothing here sets it
        /// back to false. The method also refreshes the "Minimum-Anchor-Spacing" and
        /// "Minimum-Edge-Distance" keys and notifies listeners according to the preset. Exceptions
        /// are logged together with the exception object and swallowed.
        /// </summary>
        internal static void DoValidationAndErrorChecks(AnchorForce anchorForce)
        {
            try
            {
                Globals.Default.AnchorForceObj = anchorForce;

                // Creating the list here means the later null tests in this method always pass.
                if (Globals.Default.ErrorList3D == null)
                {
                    Globals.Default.ErrorList3D = new List<string>();
                }

                // Both keys are cleared first so they reflect only this run; the branches below
                // add them back behind Contains guards.
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Minimum-Anchor-Spacing"))
                {
                    Globals.Default.ErrorList3D.Remove("Minimum-Anchor-Spacing");
                }
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("Minimum-Edge-Distance"))
                {
                    Globals.Default.ErrorList3D.Remove("Minimum-Edge-Distance");
                }

                // The first branch runs when several anchors are below both active minimums.
                // Inside it, the values are compared with A_Smin and A_Cmin, and the four
                // conditions cover every combination of the two comparisons, so exactly one fires.
                // For example, with A_Smin_Active 3, A_Cmin_Active 4, A_Smin 2.5, A_Cmin 3.5,
                // Samin 2.8 and Camin 3.0, spacing passes A_Smin but edge distance fails A_Cmin,
                // so only the edge message is added.
                if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 1 && anchorForce.Samin < anchorForce.A_Smin_Active && anchorForce.Camin < anchorForce.A_Cmin_Active)
                {
                    if (anchorForce.Camin >= anchorForce.A_Cmin && anchorForce.Samin < anchorForce.A_Smin)
                    {
                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Anchor-Spacing"))
                        {
                            Globals.Default.ErrorList3D.Add("Minimum-Anchor-Spacing");
                        }

                        // Values are formatted as the number, a space and the localized short inch
                        // text, so Samin 2.8 appears as "2.8" followed by that text.
                        anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageSmin1, anchorForce.Samin + " " + LocalizedText.ShortInchMeasurement, anchorForce.A_Smin_Active + " " + LocalizedText.ShortInchMeasurement));
                        anchorForce.DesignInvalid = true;
                    }

                    if (anchorForce.Samin >= anchorForce.A_Smin && anchorForce.Camin < anchorForce.A_Cmin)
                    {
                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Edge-Distance"))
                        {
                            Globals.Default.ErrorList3D.Add("Minimum-Edge-Distance");
                        }

                        anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageCmin1, anchorForce.Camin + " " + LocalizedText.ShortInchMeasurement, anchorForce.A_Cmin_Active + " " + LocalizedText.ShortInchMeasurement));
                        anchorForce.DesignInvalid = true;
                    }

                    // When both values meet A_Smin and A_Cmin but still fall below the active
                    // minimums, both keys are set and the second-form messages are used, each also
                    // naming the other dimension.
                    if (anchorForce.Camin >= anchorForce.A_Cmin && anchorForce.Samin >= anchorForce.A_Smin)
                    {
                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Anchor-Spacing"))
                        {
                            Globals.Default.ErrorList3D.Add("Minimum-Anchor-Spacing");
                        }

                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Edge-Distance"))
                        {
                            Globals.Default.ErrorList3D.Add("Minimum-Edge-Distance");
                        }

                        anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageSmin2, anchorForce.Samin + " " + LocalizedText.ShortInchMeasurement, anchorForce.A_Smin_Active + " " + LocalizedText.ShortInchMeasurement,
                                               anchorForce.Camin + " " + LocalizedText.ShortInchMeasurement));

                        anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageCmin2, anchorForce.Camin + " " + LocalizedText.ShortInchMeasurement,
                                               anchorForce.A_Cmin_Active + " " + LocalizedText.ShortInchMeasurement, anchorForce.Samin + " " + LocalizedText.ShortInchMeasurement));
                        anchorForce.DesignInvalid = true;
                    }

                    if (anchorForce.Samin < anchorForce.A_Smin && anchorForce.Camin < anchorForce.A_Cmin)
                    {
                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Anchor-Spacing"))
                        {
                            Globals.Default.ErrorList3D.Add("Minimum-Anchor-Spacing");
                        }

                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Edge-Distance"))
                        {
                            Globals.Default.ErrorList3D.Add("Minimum-Edge-Distance");
                        }

                        anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageSmin1, anchorForce.Samin + " " + LocalizedText.ShortInchMeasurement, anchorForce.A_Smin_Active + " " + LocalizedText.ShortInchMeasurement));
                        anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageCmin1, anchorForce.Camin + " " + LocalizedText.ShortInchMeasurement, anchorForce.A_Cmin_Active + " " + LocalizedText.ShortInchMeasurement));
                        anchorForce.DesignInvalid = true;
                    }
                }
                else if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 1 && anchorForce.Samin < anchorForce.A_Smin_Active)
                {
                    // Reached when several anchors are below only the active spacing minimum,
                    // because edge distance meets its active minimum.
                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Anchor-Spacing"))
                    {
                        Globals.Default.ErrorList3D.Add("Minimum-Anchor-Spacing");
                    }

                    anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageSmin1, anchorForce.Samin + " " + LocalizedText.ShortInchMeasurement, anchorForce.A_Smin_Active + " " + LocalizedText.ShortInchMeasurement));
                    anchorForce.DesignInvalid = true;
                }
                else if (anchorForce.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember && anchorForce.Camin < anchorForce.A_Cmin_Active)
                {
                    // Reached for a single anchor, or when spacing meets its active minimum, with
                    // edge distance below the active minimum; the soffit preset skips it. A single
                    // anchor never receives a spacing message.
                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("Minimum-Edge-Distance"))
                    {
                        Globals.Default.ErrorList3D.Add("Minimum-Edge-Distance");
                    }

                    anchorForce.Errors.Add(string.Format(LocalizedText.SpacingAndEdgeErrorMessageCmin1, anchorForce.Camin + " " + LocalizedText.ShortInchMeasurement, anchorForce.A_Cmin_Active + " " + LocalizedText.ShortInchMeasurement));
                    anchorForce.DesignInvalid = true;
                }

                // Trailing degree signs and F letters are trimmed before conversion, so "140°F"
                // becomes 140. The short-term value must exceed the long-term value by at least
                // Constants.LongTermShortTermTemperature(). With a margin of 20, long-term 110 and
                // short-term 120 add the message because 120 < 130. This rule does not set
                // DesignInvalid.
                if (anchorForce.SelectedAnchor.AnchorGroupId == 2 &&
                    Convert.ToDouble(anchorForce.ShortTerm.TrimEnd(new char[] { '°', 'F' })) <
                    Convert.ToDouble(anchorForce.LongTerm.TrimEnd(new char[] { '°', 'F' })) + Constants.LongTermShortTermTemperature())
                {
                    anchorForce.Errors.Add(string.Format(LocalizedText.LongTermShortTermTemperatureComparisionErrorMessage, Constants.LongTermShortTermTemperature()));
                }
                // The reference strength is fixed for imperial soffit and top-of-deck designs and
                // otherwise comes from A_Test_Strength. A base material strength below it marks
                // the design invalid.
                double testStrength;
                if (Globals.Default.CurrentDesignUnit == UnitMeasures.Imperial)
                {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember ||
                        Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        testStrength = 20.68;//fc= 3,000 psi
                    }
                    else
                    {
                        testStrength = anchorForce.A_Test_Strength;
                    }
                }
                else
                {
                    testStrength = anchorForce.A_Test_Strength;
                }

                if (anchorForce.B_Strength < testStrength)
                {
                    anchorForce.DesignInvalid = true;
                    anchorForce.Errors.Add(string.Format(LocalizedText.BaseMaterialStrengthLessThanTestStrengthErrorMessage, anchorForce.B_Strength, testStrength));
                }

                // Cast-in-place group 3 and all other groups have different upper strength limits.
                // Because of the else-if, at most one of the two messages is added.
                if (anchorForce.B_Strength > Constants.BaseMaterialStrengthCheckForCIP() && anchorForce.SelectedAnchor.AnchorGroupId == 3)
                {
                    anchorForce.DesignInvalid = true;
                    anchorForce.Errors.Add(string.Format(LocalizedText.BaseMaterialStrenghtForCastInPlaceAnchorsErrorMessage, anchorForce.B_Strength, Constants.BaseMaterialStrengthCheckForCIP()));
                }
                else if (anchorForce.B_Strength > Constants.BaseMaterialStrengthCheckForNotCIP() && anchorForce.SelectedAnchor.AnchorGroupId != 3)
                {
                    anchorForce.DesignInvalid = true;
                    anchorForce.Errors.Add(string.Format(LocalizedText.BaseMaterialStrenghtForNonCastInPlaceAnchorsErrorMessage, anchorForce.B_Strength, Constants.BaseMaterialStrengthCheckForNotCIP()));
                }
                // Only the upper embedment limit is checked here; the lower limit is enforced by
                // the pre-calculation gates.
                if (anchorForce.SelectedAnchor.AnchorGroupId == 2 || anchorForce.SelectedAnchor.AnchorFamilyID == 20 || anchorForce.SelectedAnchor.AnchorFamilyID == 36 || anchorForce.SelectedAnchor.AnchorFamilyID == 37 || anchorForce.SelectedAnchor.AnchorFamilyID == 38)
                {
                    if (anchorForce.SelectedHnom > anchorForce.HefMax)
                    {
                        anchorForce.DesignInvalid = true;
                        anchorForce.Errors.Add(string.Format(LocalizedText.EmbedmentAboveMaximumLimitErrorMessage, anchorForce.SelectedHnom));
                    }
                }

                // (x * 200) / 2 equals x * 100, so a ratio is flagged when it exceeds 1.0: 1.02
                // gives 102 and marks the design over-utilized, while exactly 1.0 passes. A NaN
                // ratio makes its > 100 comparison false, so it does not trigger. At most one
                // message is added, even when several ratios exceed 1.0.
                if (anchorForce.DCR_N_Max != double.NaN && ((anchorForce.DCR_N_Max * 200) / 2) > 100
                    || anchorForce.DCR_V_Max != double.NaN && ((anchorForce.DCR_V_Max * 200) / 2) > 100
                    || anchorForce.DCR_Interaction != double.NaN && ((anchorForce.DCR_Interaction * 200) / 2) > 100)
                {
                    anchorForce.DesignInvalid = true;
                    anchorForce.Errors.Add(LocalizedText.DesignOverUtilized);
                }

                // The notification token depends on the preset; other presets send nothing.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    Messenger.Default.Send(anchorForce, "ValidationForUiComplete");
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    Messenger.Default.Send(anchorForce, "BME_ValidationForUiComplete");
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DoValidationAndErrorChecks()", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Tests each anchor against the base plate outline and returns one row per anchor. Column
        /// 0 is 1 when the anchor is inside the polygon and 0 otherwise. Column 1 is the smallest
        /// perpendicular distance from the anchor to the lines through the plate edges. Edges join
        /// each distinct point to the next, and the last point joins back to the first. For square
        /// corners (0,0), (10,0), (10,10), (0,10) and anchor (3,4) the row is [1, 3], the nearest
        /// edge line being x = 0.
        /// </summary>
        internal static double[,] BoundryCheck(AnchorForce anchorForce)
        {
            bool allowCheck = false;
            double minDist = 0, growthCheck;
            int pointsCount = 0;
            // The array is sized before the try block. If a later loop throws, rows not yet filled
            // stay [0, 0], and the callers treat those anchors as outside.
            double[,] returnValue = new double[anchorForce.AnchorLocations.Count, 2];  //fallInPoly, anchorMinDist min dist to all polygon points
            int indexCounter = 0;
            List<double> intercepts = new List<double>();
            List<double> slopes = new List<double>();
            List<double> invertedSlopes = new List<double>();
            List<double> invertedIntercepts = new List<double>();
            // Points are deduplicated at six decimals so repeated corners do not form zero-length
            // edges.
            List<BasePlatePoint> distinctBasePlatePoints = GetDistinctBasePlatePoints(anchorForce);
            if (distinctBasePlatePoints != null && distinctBasePlatePoints.Count > 0)
            {
                pointsCount = distinctBasePlatePoints.Count;
                int anchorPointCount = anchorForce.AnchorLocations.Count;
                // The four per-edge lists are pre-filled with zeros so the edge loop can assign by
                // index.
                for (int i = 0; i < distinctBasePlatePoints.Count; i++)
                {
                    intercepts.Add(0);
                }
                for (int i = 0; i < distinctBasePlatePoints.Count; i++)
                {
                    slopes.Add(0);
                }
                for (int i = 0; i < distinctBasePlatePoints.Count; i++)
                {
                    invertedSlopes.Add(0);
                }
                for (int i = 0; i < distinctBasePlatePoints.Count; i++)
                {
                    invertedIntercepts.Add(0);
                }
            }
            try
            {
                if (distinctBasePlatePoints != null && distinctBasePlatePoints.Count > 0)
                {
                    for (int i = 0; i < distinctBasePlatePoints.Count; i++)
                    {
                        // indexCounter is the next vertex, wrapping from the last point back to
                        // the first.
                        if (i == pointsCount - 1)
                        {
                            indexCounter = 0;
                        }
                        else
                        {
                            indexCounter = i + 1;
                        }

                        // Each edge stores two line forms. intercepts and invertedSlopes give x as
                        // a function of y (x = y * invertedSlope + intercept) and feed the
                        // crossing test. A horizontal edge keeps intercept x_i and inverse slope
                        // 0; it never counts as a crossing because it cannot straddle the anchor's
                        // y.
                        if (distinctBasePlatePoints[indexCounter].PointY == distinctBasePlatePoints[i].PointY)
                        {
                            intercepts[i] = distinctBasePlatePoints[i].PointX;
                            invertedSlopes[i] = 0;
                        }
                        else
                        {
                            // This equals x_i - y_i * (x_next - x_i) / (y_next - y_i), the x where
                            // the edge's line meets y = 0. For the edge (0,10) to (0,0) it gives 0
                            // - 10 * 0 / -10 = 0.
                            intercepts[i] = distinctBasePlatePoints[i].PointX - ((distinctBasePlatePoints[i].PointY * distinctBasePlatePoints[indexCounter].PointX) / (distinctBasePlatePoints[indexCounter].PointY - distinctBasePlatePoints[i].PointY)) + ((distinctBasePlatePoints[i].PointY * distinctBasePlatePoints[i].PointX) / (distinctBasePlatePoints[indexCounter].PointY - distinctBasePlatePoints[i].PointY));
                            invertedSlopes[i] = (distinctBasePlatePoints[indexCounter].PointX - distinctBasePlatePoints[i].PointX) / (distinctBasePlatePoints[indexCounter].PointY - distinctBasePlatePoints[i].PointY);
                        }

                        // slopes and invertedIntercepts give y = slope * x + invertedIntercept and
                        // feed the distance test. A vertical edge stores +infinity as a marker and
                        // keeps its x in invertedIntercepts, so edge (10,0) to (10,10) stores
                        // infinity and 10.
                        if (distinctBasePlatePoints[indexCounter].PointX == distinctBasePlatePoints[i].PointX)
                        {
                            invertedIntercepts[i] = distinctBasePlatePoints[i].PointX;
                            slopes[i] = Double.PositiveInfinity;
                        }
                        else
                        {
                            slopes[i] = (distinctBasePlatePoints[indexCounter].PointY - distinctBasePlatePoints[i].PointY) / (distinctBasePlatePoints[indexCounter].PointX - distinctBasePlatePoints[i].PointX);
                            invertedIntercepts[i] = distinctBasePlatePoints[indexCounter].PointY - (slopes[i] * distinctBasePlatePoints[indexCounter].PointX);
                        }

                        indexCounter = i;
                    }
                }
                // Anchors are visited in AnchorLocations order, so row i belongs to
                // AnchorLocations[i].
                for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
                {
                    // Each anchor starts outside with a large sentinel distance, so with no plate
                    // points its row stays [0, 99999999].
                    allowCheck = false;
                    minDist = 99999999.0;
                    if (distinctBasePlatePoints != null && distinctBasePlatePoints.Count > 0)
                    {
                        for (int j = 0; j < distinctBasePlatePoints.Count; j++)
                        {
                            if (j == pointsCount - 1)
                            {
                                indexCounter = 0;
                            }
                            else
                            {
                                indexCounter = j + 1;
                            }
                            // Ray-casting test. An edge counts when it straddles the anchor's y,
                            // with one end strictly below and the other at or above, and its x at
                            // that y lies left of the anchor. Each such edge toggles the state, so
                            // an odd count means inside. For anchor (3,4) in the square, only edge
                            // (0,10) to (0,0) qualifies, at x 0 < 3, so the anchor is inside.
                            if (((distinctBasePlatePoints[j].PointY < anchorForce.AnchorLocations[i].PointY && distinctBasePlatePoints[indexCounter].PointY >= anchorForce.AnchorLocations[i].PointY) ||
                                (distinctBasePlatePoints[indexCounter].PointY < anchorForce.AnchorLocations[i].PointY && distinctBasePlatePoints[j].PointY >= anchorForce.AnchorLocations[i].PointY)) &&
                                ((anchorForce.AnchorLocations[i].PointY) * (invertedSlopes[j]) + intercepts[j]) < anchorForce.AnchorLocations[i].PointX)
                            {
                                allowCheck = !allowCheck;
                            }
                            // The distance is to the infinite line through the edge, not to the
                            // segment: |x - x0| for a vertical line, otherwise |b + m x - y| /
                            // sqrt(m² + 1). For anchor (3,4) the square's four lines give 4, 7, 6
                            // and 3, so the minimum is 3.
                            growthCheck = 0;
                            if (slopes[j] == Double.PositiveInfinity)
                            {
                                growthCheck = (Math.Abs(anchorForce.AnchorLocations[i].PointX - invertedIntercepts[j]));
                            }
                            else
                            {
                                growthCheck = (Math.Abs((invertedIntercepts[j] + (slopes[j]) * anchorForce.AnchorLocations[i].PointX) - anchorForce.AnchorLocations[i].PointY) / Math.Sqrt(Math.Pow(slopes[j], 2) + 1));
                            }

                            minDist = Math.Min(minDist, growthCheck);
                        }
                    }
                    returnValue[i, 0] = allowCheck ? 1 : 0;
                    returnValue[i, 1] = minDist;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occured in GenerateCirclePoints():" + ex.Message, LogType.ERROR);
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the plate points with X, Y and Z rounded to six decimals, keeping the first
        /// occurrence of each rounded position in the original order. New BasePlatePoint objects
        /// are created rather than reusing those in anchorForce.BasePlatePoints. Points that differ
        /// only in Z stay separate entries, although BoundryCheck uses only X and Y. Each lookup
        /// scans the list built so far, so cost grows with the square of the point count.
        /// </summary>
        private static List<BasePlatePoint> GetDistinctBasePlatePoints(AnchorForce anchorForce)
        {
            List<BasePlatePoint> types = new List<BasePlatePoint>();
            foreach (BasePlatePoint point in anchorForce.BasePlatePoints)
            {
                if (types.Where(x => Math.Round(x.PointX, 6) == Math.Round(point.PointX, 6)
                                        && Math.Round(x.PointY, 6) == Math.Round(point.PointY, 6)
                                        && Math.Round(x.PointZ, 6) == Math.Round(point.PointZ, 6)).FirstOrDefault() == null)
                {
                    BasePlatePoint basePlatePoint = new BasePlatePoint()
                    {
                        PointX = Math.Round(point.PointX, 6),
                        PointY = Math.Round(point.PointY, 6),
                        PointZ = Math.Round(point.PointZ, 6)
                    };
                    types.Add(basePlatePoint);
                }
            }

            return types;
        }
    }
}
