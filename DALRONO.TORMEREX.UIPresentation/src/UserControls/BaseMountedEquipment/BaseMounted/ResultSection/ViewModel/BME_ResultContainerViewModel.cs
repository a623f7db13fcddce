/*
 * Keeps a result panel for the base-mounted design in step with calculation output that arrives
 * through Messenger.Default. The constructor subscribes to three tokens: calculation results,
 * keyed error messages and 3D render status. From each calculation result it sets the anchor and
 * edge spacing flags, the three utilization bars, an overall validity flag, and two strings that
 * pair the governing capacity with its demand. The validity decision also reads Is3DRendered,
 * which only On3dRendered writes, so a render message changes validity only when the next
 * calculation result arrives. Validity and 3D-load status go out through
 * Utilities.SendWarningsAndErrorMessages, and under the base-mounted preset validity is also
 * written into the shared BaseMounted business object. Every property setter raises this class's
 * own PropertyChanged event, even when the value is unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects.Messages.ErrorMessage;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using BME_CBP = DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.ResultSection.ViewModel
{
    /// <summary>
    /// Listing INotifyPropertyChanged again after PropertyChangedBase maps the interface to the
    /// PropertyChanged event declared below. That is the event RaisePropertyChanged raises, so
    /// bindings that subscribe through the interface receive these notifications.
    /// </summary>
    public class BME_ResultContainerViewModel : PropertyChangedBase, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The empty delegate keeps the event non-null, so RaisePropertyChanged can invoke it
        /// without a null check.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Nothing elsewhere in this class unregisters, so the subscriptions stay in place until
        /// another construction replaces them.
        /// </summary>
        public BME_ResultContainerViewModel()
        {
            // Each registration is preceded by an unregister of the same token and name. This
            // keeps a single handler when the view model is constructed again.
            Messenger.Default.Unregister("BMECalculationResultForResultComntainer", "CBPCalculationCompleted");
            // The error-message subscription has no message name, so it is unregistered by its
            // token alone, matching how it is registered below.
            Messenger.Default.Unregister("OnRandomErrorMessagesReceivedInResultSection");

            Messenger.Default.Register<BaseMountedBusinessObject>("BMECalculationResultForResultComntainer", OnCBPResultReceived, "CBPCalculationCompleted");
            Messenger.Default.Register<RandomErrorMessage>("OnRandomErrorMessagesReceivedInResultSection", OnRandomErrorMessagesReceived);

            Messenger.Default.Unregister("BME3DRenderCompletedForResultComntainer", "3DRenderCompleted");
            // The render status arrives as a bool, with true for a completed render. On3dRendered
            // stores it for the next validity check.
            Messenger.Default.Register<bool>("BME3DRenderCompletedForResultComntainer", On3dRendered, "3DRenderCompleted");
        }

        /// <summary>
        /// Only the base thickness message is handled here. A null Value means the thickness check
        /// passed, and the warning is cleared.
        /// </summary>
        private void OnRandomErrorMessagesReceived(RandomErrorMessage obj)
        {
            // Messages with any other key are ignored, and HA keeps its last value. Calculation
            // results never touch HA, so the thickness warning stays as it is until the next
            // message with this key.
            if (obj.Key == "BaseMaterialThicknessErrorMessageCBP")
            {
                if (obj.Value != null)
                {
                    // HA true means the thickness requirement is not met, and the tooltip shows
                    // the received message text unchanged.
                    HA = true;
                    HATooltip = obj.Value;
                }
                else
                {
                    HA = false;
                    HATooltip = LocalizedText.ValidText;
                }
            }
        }

        /// <summary>
        /// Refreshes every flag, bar and governing string from one calculation result. Each flag is
        /// set in both branches, so nothing from a previous result survives a successful pass.
        /// </summary>
        private void OnCBPResultReceived(BaseMountedBusinessObject obj)
        {
            // Any exception, for example from a null CalculationResult or a null spacing list
            // passed to Where, lands in the catch below. Properties set before the throw keep
            // their new values and the rest keep the previous result's values, so the panel can
            // show a mix of both.
            try
            {
                // A single pair below the minimum spacing is enough to set the flag. An empty
                // spacing list leaves the flag cleared.
                var anchorSpacing = obj.CalculationResult.AnchorSpacings
                    .Where(T => !T.SpacingGreaterThanA_Smin)
                    .FirstOrDefault();
                // FirstOrDefault returns null only when no pair violates the spacing, and that is
                // the only case that clears SAMin.
                if (anchorSpacing != null)
                {
                    SAMin = true;
                    // The message reports the required minimum A_Smin from the business object,
                    // not the measured spacing of the offending pair.
                    SAMinTooltip = String.Format(LocalizedText.MinimumAnchorSpacingRequirementErrorMessage, obj.A_Smin);
                    RandomErrorMessage SAMinRandomErrorMessage = new RandomErrorMessage("SAMin", SAMinTooltip);
                }
                else
                {
                    SAMin = false;
                    SAMinTooltip = LocalizedText.ValidText;
                    RandomErrorMessage SAMinRandomErrorMessage = new RandomErrorMessage("SAMin", null);
                }

                // The edge flags map as CA1 = YM (bottom), CA2 = XM (left), CA3 = XP (right) and
                // CA4 = YP (top), the edge names the calculation writes. Each one is set by the
                // first edge spacing on that side that is not above A_Cmin.
                var edgeSpacing1 = obj.CalculationResult.EdgeSpacings.Where(T => T.To == BME_CBP.EdgePoints.YM && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                // Only the first violating spacing on a side is looked at. Two violations on the
                // bottom edge give the same single flag and message as one.
                if (edgeSpacing1 != null)
                {
                    CA1 = true;
                    // All four edge messages carry only A_Cmin, so the tooltips of every flagged
                    // edge read the same.
                    CA1Tooltip = String.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    RandomErrorMessage CA1RandomErrorMessage = new RandomErrorMessage("CA1", CA1Tooltip);
                }
                else
                {
                    CA1 = false;
                    CA1Tooltip = LocalizedText.ValidText;
                    RandomErrorMessage CA1RandomErrorMessage = new RandomErrorMessage("CA1", null);
                }

                // This assignment replaces CA2's initial true, so after the first successful
                // result the left edge shows its real state like the other three.
                var edgeSpacing2 = obj.CalculationResult.EdgeSpacings.Where(T => T.To == BME_CBP.EdgePoints.XM && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                if (edgeSpacing2 != null)
                {
                    CA2 = true;
                    CA2Tooltip = String.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    RandomErrorMessage CA2RandomErrorMessage = new RandomErrorMessage("CA2", CA2Tooltip);
                }
                else
                {
                    CA2 = false;
                    CA2Tooltip = LocalizedText.ValidText;
                    RandomErrorMessage CA2RandomErrorMessage = new RandomErrorMessage("CA2", null);
                }

                // CA3 follows the same rule for XP. Each of the four edge queries scans the full
                // EdgeSpacings list again.
                var edgeSpacing3 = obj.CalculationResult.EdgeSpacings.Where(T => T.To == BME_CBP.EdgePoints.XP && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                if (edgeSpacing3 != null)
                {
                    CA3 = true;
                    CA3Tooltip = String.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    RandomErrorMessage CA3RandomErrorMessage = new RandomErrorMessage("CA3", CA3Tooltip);
                }
                else
                {
                    CA3 = false;
                    CA3Tooltip = LocalizedText.ValidText;
                    RandomErrorMessage CA3RandomErrorMessage = new RandomErrorMessage("CA3", null);
                }

                var edgeSpacing4 = obj.CalculationResult.EdgeSpacings.Where(T => T.To == BME_CBP.EdgePoints.YP && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                if (edgeSpacing4 != null)
                {
                    CA4 = true;
                    CA4Tooltip = String.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    RandomErrorMessage CA4RandomErrorMessage = new RandomErrorMessage("CA4", CA4Tooltip);
                }
                else
                {
                    CA4 = false;
                    CA4Tooltip = LocalizedText.ValidText;
                    RandomErrorMessage CA4RandomErrorMessage = new RandomErrorMessage("CA4", null);
                }

                // Ratios become percentages rounded to two decimals, e.g. DCR 0.87345 -> 87.35.
                TensionUtilizationBar = Math.Round((obj.CalculationResult.DCR_N_Max * 100), 2);
                // Values above 100 pass through unchanged, for example a DCR of 1.25 gives a bar
                // value of 125.
                ShearUtilizationBar = Math.Round((obj.CalculationResult.DCR_V_Max * 100), 2);
                InteractionUtilizationBar = Math.Round((obj.CalculationResult.DCR_Interaction * 100), 2);

                // DCR * 200 / 2 equals DCR * 100 but is not rounded, unlike the bars above. So
                // DCR_N_Max = 1.00004 shows a bar of 100.0 (Math.Round(100.004, 2)), yet 100.004 >
                // 100 still fails the check.
                var tensionCheck = obj.CalculationResult.DCR_N_Max * 200 / 2;
                var shearCheck = obj.CalculationResult.DCR_V_Max * 200 / 2;
                // The check below reads SAMin and CA1 to CA4 through the properties just set, so
                // it has to stay after the spacing blocks. Placed before them, it would judge this
                // result by the previous result's flags.
                var interactionCheck = obj.CalculationResult.DCR_Interaction * 200 / 2;
                // Any one condition marks the design invalid. All three ratios being exactly zero
                // is treated as no usable result. Is3DRendered starts false, so the design stays
                // invalid until a successful render message arrives.
                if (tensionCheck > 100 || shearCheck > 100 || interactionCheck > 100 || (tensionCheck == 0 && shearCheck == 0 && interactionCheck == 0) ||
                    (tensionCheck == 0 && shearCheck == 0 && interactionCheck == 0) || !obj.CalculationResult.CanContinueCalculations || SAMin || this.CA1 || this.CA2 || this.CA3 || this.CA4 || !Is3DRendered)
                {
                    // In this class true means a violation, as with SAMin and CA1 to CA4. So
                    // DesignValid = true flags an invalid design, and the shared result object
                    // gets IsDesignValid = false.
                    DesignValid = true;
                    // Every cause of an invalid design shares this one tooltip text. The spacing
                    // flags and their own tooltips show which spacing rule failed.
                    DesignValidTooltip = String.Format(LocalizedText.InvalidDesign);
                    // The valid branch sends the same "DesignValid" key with a null value, so both
                    // outcomes go out under one key.
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("DesignValid", this.DesignValidTooltip));

                    // The shared business object is only written when the base-mounted preset is
                    // active. Under other presets only this panel and the message sent above
                    // change.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        // The write goes to the object reached through BaseMounted.Instance, not
                        // through obj, the message payload.
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.CalculationResult.IsDesignValid = false;
                    }
                }

                else
                {
                    // Reached only when all three checks are at most 100 with at least one above
                    // zero, CanContinueCalculations is true, no spacing flag is set and the last
                    // render status was true. For example, DCRs 0.95, 0.40 and 0.80 give 95, 40
                    // and 80, so with clear flags and a rendered model the design counts as valid.
                    DesignValid = false;
                    DesignValidTooltip = LocalizedText.ValidText;
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("DesignValid", null));

                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.CalculationResult.IsDesignValid = true;
                    }
                }

                // The governing tension mode is the one whose DCR is strictly the largest. Ties
                // fall to the pullout branch. For example, steel 0.5, breakout 0.5 and pullout 0.3
                // show the pullout capacity and demand.
                if (obj.CalculationResult.DCR_Tension_Steel > obj.CalculationResult.DCR_N_Breakout && obj.CalculationResult.DCR_Tension_Steel > obj.CalculationResult.DCR_N_Pullout)
                {
                    // Capacity and demand are rounded to whole numbers with Math.Round's default
                    // half-to-even rule, so 2.5 shows as 2 and 3.5 as 4, and no unit is appended.
                    if (obj.CalculationResult.N_Capacity_Steel > obj.CalculationResult.N_Demand_Steel)
                    {
                        // The relation sign comes from the unrounded values, while both sides are
                        // shown rounded. Capacity 4.6 against demand 5.4 therefore shows "5 < 5".
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Steel) + " > " + Math.Round(obj.CalculationResult.N_Demand_Steel);
                    }
                    else if (obj.CalculationResult.N_Capacity_Steel < obj.CalculationResult.N_Demand_Steel)
                    {
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Steel) + " < " + Math.Round(obj.CalculationResult.N_Demand_Steel);
                    }
                    else
                    {
                        // Reached only when capacity and demand are exactly equal before rounding.
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Steel) + " = " + Math.Round(obj.CalculationResult.N_Demand_Steel);
                    }
                }
                else if (obj.CalculationResult.DCR_N_Breakout > obj.CalculationResult.DCR_Tension_Steel && obj.CalculationResult.DCR_N_Breakout > obj.CalculationResult.DCR_N_Pullout)
                {
                    // Breakout governs only when its ratio is strictly above both steel and
                    // pullout. With breakout 0.6, pullout 0.6 and steel 0.2 this test fails, and
                    // the pullout values are shown.
                    if (obj.CalculationResult.N_Capacity_Breakout > obj.CalculationResult.N_Demand_Breakout)
                    {
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Breakout) + " > " + Math.Round(obj.CalculationResult.N_Demand_Breakout);
                    }
                    else if (obj.CalculationResult.N_Capacity_Breakout < obj.CalculationResult.N_Demand_Breakout)
                    {
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Breakout) + " < " + Math.Round(obj.CalculationResult.N_Demand_Breakout);
                    }
                    else
                    {
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Breakout) + " = " + Math.Round(obj.CalculationResult.N_Demand_Breakout);
                    }
                }
                else
                {
                    // Pullout is the fallback for every case the two tests above reject, including
                    // all three ratios being zero.
                    if (obj.CalculationResult.N_Capacity_Pullout > obj.CalculationResult.N_Demand_Pullout)
                    {
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Pullout) + " > " + Math.Round(obj.CalculationResult.N_Demand_Pullout);
                    }
                    else if (obj.CalculationResult.N_Capacity_Pullout < obj.CalculationResult.N_Demand_Pullout)
                    {
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Pullout) + " < " + Math.Round(obj.CalculationResult.N_Demand_Pullout);
                    }
                    else
                    {
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Pullout) + " = " + Math.Round(obj.CalculationResult.N_Demand_Pullout);
                    }
                }

                // A missing DCR_V_Breakout_F counts as a breakout ratio of 0 here. Steel or lever
                // can then govern on any positive ratio.
                if (obj.CalculationResult.DCR_V_Steel > obj.CalculationResult.DCR_V_Steel_Lever && obj.CalculationResult.DCR_V_Steel > (obj.CalculationResult.DCR_V_Breakout_F != null ? obj.CalculationResult.DCR_V_Breakout_F.DCR_V_Breakout : 0))
                {
                    // Shear follows the same pattern as tension. The breakout comparison, however,
                    // reads its ratio from the DCR_V_Breakout_F object rather than from a flat
                    // field.
                    if (obj.CalculationResult.V_Capacity_Steel > obj.CalculationResult.V_Demand_Steel)
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Steel) + " > " + Math.Round(obj.CalculationResult.V_Demand_Steel);
                    }
                    else if (obj.CalculationResult.V_Capacity_Steel < obj.CalculationResult.V_Demand_Steel)
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Steel) + " < " + Math.Round(obj.CalculationResult.V_Demand_Steel);
                    }
                    else
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Steel) + " = " + Math.Round(obj.CalculationResult.V_Demand_Steel);
                    }
                }
                else if (obj.CalculationResult.DCR_V_Steel_Lever > obj.CalculationResult.DCR_V_Steel && obj.CalculationResult.DCR_V_Steel_Lever > (obj.CalculationResult.DCR_V_Breakout_F != null ? obj.CalculationResult.DCR_V_Breakout_F.DCR_V_Breakout : 0))
                {
                    // The lever case shows V_Capacity_Lever against V_Demand_Steel. No separate
                    // lever demand is read here.
                    if (obj.CalculationResult.V_Capacity_Lever > obj.CalculationResult.V_Demand_Steel)
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Lever) + " > " + Math.Round(obj.CalculationResult.V_Demand_Steel);
                    }
                    else if (obj.CalculationResult.V_Capacity_Lever < obj.CalculationResult.V_Demand_Steel)
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Lever) + " < " + Math.Round(obj.CalculationResult.V_Demand_Steel);
                    }
                    else
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Lever) + " = " + Math.Round(obj.CalculationResult.V_Demand_Steel);
                    }
                }
                else if (obj.CalculationResult.DCR_V_Breakout_F != null)
                {
                    // This branch also takes ties. Steel 0.4, lever 0.4 and breakout 0.1 fail both
                    // strict tests above, so the breakout object's PHI_Vcbg and Vu are shown even
                    // though breakout has the smallest ratio.
                    if (obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg > obj.CalculationResult.DCR_V_Breakout_F.Vu)
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg) + " > " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu);
                    }
                    else if (obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg < obj.CalculationResult.DCR_V_Breakout_F.Vu)
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg) + " < " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu);
                    }
                    else
                    {
                        FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg) + " = " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu);
                    }
                }
                else
                {
                    // Reached when DCR_V_Breakout_F is null and neither steel nor lever is
                    // strictly largest, for example both at 0.3 or both at 0. The shear text is
                    // then blank instead of keeping the previous result's string.
                    FinalShearString = "";
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as fatal with its details, and the handler then returns
                // normally, so the subscription still receives the next result.
                Log.WriteLog("Error in function OnCBPResultRecieved",LogType.Fatal, ex);
                // The box shows only localized texts, not ex.Message, so the cause can be found
                // only in the log.
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Also publishes the 3D loading status. On success ErrorMessages is null, which carries no
        /// error list; on failure it holds the one localized message.
        /// </summary>
        private void On3dRendered(bool obj)
        {
            // Stored before the message is sent. OnCBPResultReceived reads this value on its next
            // run, and a render message alone does not re-evaluate DesignValid.
            Is3DRendered = obj;
            // A fresh message object is built on every call, so nothing is carried over from an
            // earlier render.
            RandomErrorMessage errorInLoading3D = new RandomErrorMessage();
            // Success and failure both use this fixed key, so both outcomes go out under the same
            // identity.
            errorInLoading3D.Key = "ErrorInLoading3D";
            errorInLoading3D.ErrorMessages = new System.Collections.Generic.List<string>();
            if (!Is3DRendered)
            {
                // Value is set only on failure. On success it stays as the parameterless
                // constructor leaves it.
                errorInLoading3D.Value = LocalizedText.ErrorInLoading3D;
                errorInLoading3D.ErrorMessages.Add(errorInLoading3D.Value);
            }
            else
                errorInLoading3D.ErrorMessages = null;
            // The message is sent for success as well as for failure.
            Utilities.SendWarningsAndErrorMessages(errorInLoading3D);
        }

        #region Properties

        private string _finalTensionString;
        /// <summary>
        /// Holds text of the form "capacity relation demand", such as "12 &gt; 9", written only by
        /// OnCBPResultReceived for the governing tension mode.
        /// </summary>
        public string FinalTensionString
        {
            get { return _finalTensionString; }
            set
            {
                // Unlike most setters, this one has no equality test. The effect is the same,
                // since the guarded setters also raise the event every time.
                _finalTensionString = value;
                RaisePropertyChanged("FinalTensionString");
            }
        }

        private string _finalShearString;
        /// <summary>
        /// Same format as FinalTensionString, for the governing shear mode. It can be the empty
        /// string when no shear mode is chosen.
        /// </summary>
        public string FinalShearString
        {
            get { return _finalShearString; }
            set
            {
                _finalShearString = value;
                RaisePropertyChanged("FinalShearString");
            }
        }

        private double _tensionUtilizationBar;
        public double TensionUtilizationBar
        {
            get { return _tensionUtilizationBar; }
            set
            {
                // The event is raised even when the value is unchanged. Bindings therefore refresh
                // on every result, including a repeated identical one.
                if (value != _tensionUtilizationBar)
                {
                    _tensionUtilizationBar = value;

                }
                RaisePropertyChanged("TensionUtilizationBar");
            }
        }

        private double _shearUtilizationBar;
        /// <summary>
        /// Holds the shear DCR as a percentage rounded to two decimals, set once per calculation
        /// result.
        /// </summary>
        public double ShearUtilizationBar
        {
            get { return _shearUtilizationBar; }
            set
            {
                if (value != _shearUtilizationBar)
                {
                    _shearUtilizationBar = value;

                }
                RaisePropertyChanged("ShearUtilizationBar");
            }
        }

        private double _interactionUtilizationBar;
        public double InteractionUtilizationBar
        {
            get { return _interactionUtilizationBar; }
            set
            {
                if (value != _interactionUtilizationBar)
                {
                    _interactionUtilizationBar = value;
                }
                RaisePropertyChanged("InteractionUtilizationBar");
            }
        }

        private string _interactionValue;
        /// <summary>
        /// The shown code never assigns InteractionValue, so it stays null unless it is set from
        /// outside this class.
        /// </summary>
        public string InteractionValue
        {
            get { return _interactionValue; }
            set
            {
                if (value != _interactionValue)
                {
                    _interactionValue = value;
                }
                RaisePropertyChanged("InteractionValue");
            }
        }

        private bool _cA1;
        /// <summary>
        /// CA1 true marks a bottom-edge spacing that is not above A_Cmin. It starts false.
        /// </summary>
        public bool CA1
        {
            get { return _cA1; }
            set
            {
                if (value != _cA1)
                {
                    _cA1 = value;
                }
                RaisePropertyChanged("CA1");
            }
        }

        private string _cA1Tooltip;
        public string CA1Tooltip
        {
            get { return _cA1Tooltip; }
            set
            {
                // String != compares content, so an identical tooltip leaves the field as it is,
                // while the event still fires.
                if (value != _cA1Tooltip)
                {
                    _cA1Tooltip = value;
                }
                RaisePropertyChanged("CA1Tooltip");
            }
        }

        /// <summary>
        /// CA2 starts true, unlike the other edge flags. The left edge shows as flagged until the
        /// first result arrives.
        /// </summary>
        private bool _cA2 = true;
        public bool CA2
        {
            get { return _cA2; }
            set
            {
                if (value != _cA2)
                {
                    _cA2 = value;
                }
                RaisePropertyChanged("CA2");
            }
        }

        private string _cA2Tooltip;
        public string CA2Tooltip
        {
            get { return _cA2Tooltip; }
            set
            {
                if (value != _cA2Tooltip)
                {
                    _cA2Tooltip = value;
                }
                RaisePropertyChanged("CA2Tooltip");
            }
        }

        private bool _cA3;
        public bool CA3
        {
            get { return _cA3; }
            set
            {
                if (value != _cA3)
                {
                    _cA3 = value;
                }
                RaisePropertyChanged("CA3");
            }
        }

        private string _cA3Tooltip;
        public string CA3Tooltip
        {
            get { return _cA3Tooltip; }
            set
            {
                if (value != _cA3Tooltip)
                {
                    _cA3Tooltip = value;
                }
                RaisePropertyChanged("CA3Tooltip");
            }
        }

        private bool _cA4;
        public bool CA4
        {
            get { return _cA4; }
            set
            {
                if (value != _cA4)
                {
                    _cA4 = value;
                }
                RaisePropertyChanged("CA4");
            }
        }

        private string _cA4Tooltip;
        public string CA4Tooltip
        {
            get { return _cA4Tooltip; }
            set
            {
                if (value != _cA4Tooltip)
                {
                    _cA4Tooltip = value;
                }
                RaisePropertyChanged("CA4Tooltip");
            }
        }

        private bool _sAMin;
        /// <summary>
        /// SAMin true marks at least one anchor pair whose spacing is not greater than A_Smin.
        /// </summary>
        public bool SAMin
        {
            get { return _sAMin; }
            set
            {
                if (value != _sAMin)
                {
                    _sAMin = value;
                }
                RaisePropertyChanged("SAMin");
            }
        }

        private string _sAMinTooltip;
        public string SAMinTooltip
        {
            get { return _sAMinTooltip; }
            set
            {
                if (value != _sAMinTooltip)
                {
                    _sAMinTooltip = value;
                }
                RaisePropertyChanged("SAMinTooltip");
            }
        }

        private bool _hA;
        /// <summary>
        /// HA is changed only by the thickness message handler, never by a calculation result, and
        /// it is not part of the DesignValid condition.
        /// </summary>
        public bool HA
        {
            get { return _hA; }
            set
            {
                if (value != _hA)
                {
                    _hA = value;
                }
                RaisePropertyChanged("HA");
            }
        }

        private string _hATooltip;
        /// <summary>
        /// Starts null and stays null until the first thickness message arrives.
        /// </summary>
        public string HATooltip
        {
            get { return _hATooltip; }
            set
            {
                _hATooltip = value;
                RaisePropertyChanged("HATooltip");
            }
        }

        private bool _clearances;
        /// <summary>
        /// Nothing in the shown code assigns Clearances, so it keeps its initial false.
        /// </summary>
        public bool Clearances
        {
            get { return _clearances; }
            set
            {
                if (value != _clearances)
                {
                    _clearances = value;
                }
                RaisePropertyChanged("Clearances");
            }
        }

        private bool _designValid;
        /// <summary>
        /// Starts false, so before the first result the panel shows no invalid-design flag, even
        /// though Is3DRendered also starts false.
        /// </summary>
        public bool DesignValid
        {
            get { return _designValid; }
            set
            {
                if (value != _designValid)
                {
                    _designValid = value;
                }
                RaisePropertyChanged("DesignValid");
            }
        }

        private string _designValidTooltip;
        /// <summary>
        /// Holds either the shared invalid-design text or ValidText. The cause-specific texts are
        /// in the spacing flag tooltips.
        /// </summary>
        public string DesignValidTooltip
        {
            get { return _designValidTooltip; }
            set
            {
                if (value != _designValidTooltip)
                {
                    _designValidTooltip = value;
                }
                RaisePropertyChanged("DesignValidTooltip");
            }
        }

        /// <summary>
        /// Initial text shown before any result. The shown code never changes it.
        /// </summary>
        private string _failureDescription = "Tension Steel";
        public string FailureDescription
        {
            get { return _failureDescription; }
            set
            {
                if (value != _failureDescription)
                {
                    _failureDescription = value;
                }
                RaisePropertyChanged("FailureDescription");
            }
        }

        private bool _is3DRendered;
        /// <summary>
        /// Written only by On3dRendered. A later false render status makes the next result invalid
        /// even if the one before passed.
        /// </summary>
        public bool Is3DRendered
        {
            get { return _is3DRendered; }
            set
            {
                if (value != _is3DRendered)
                {
                    _is3DRendered = value;
                }
                RaisePropertyChanged("Is3DRendered");
            }
        }
        #endregion

        /// <summary>
        /// Raises this class's own PropertyChanged event, not one from PropertyChangedBase.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // Handlers run synchronously on the calling thread before the setter returns, and each
            // call passes a new PropertyChangedEventArgs carrying the given name.
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
