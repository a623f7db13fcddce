/*
 * Turns soffit-of-deck-member calculation results into the flags, tooltips, percentage bars and
 * capacity-versus-demand strings shown in the result section. The constructor subscribes three
 * Messenger handlers: one for finished calculations, one for warning and error messages, and one
 * for the end of 3D rendering. The render handler stores Is3DRendered, and the result handler
 * reads it when deciding validity, so the order in which those two messages arrive changes the
 * outcome. The result handler sends its own flags out through
 * Utilities.SendWarningsAndErrorMessages. When that preset is selected, it also writes the
 * validity into the shared SoffitOfDeckMemberLogic instance.
 */
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using System;
using System.ComponentModel;
using System.Linq;
using CustomControls;
using DALRONO.TORMEREX.Logging;
using System.Collections.Generic;
using System.Windows;
using SoffitOfDeckMemberLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.ResultSection.ViewModel
{
    /// <summary>
    /// In the handlers below, SAMin, HA and DesignValid are set true together with an error tooltip
    /// and false together with LocalizedText.ValidText, so true marks a failed check.
    /// </summary>
    public class userControlSODMResultContainerViewModel : PropertyChangedBase, INotifyPropertyChanged
    {
        #region Declaration

        /// <summary>
        /// Holds the capacity, a comparison sign and the demand for the governing tension mode,
        /// built in OnSODMResultReceived, e.g. "13 &gt; 8".
        /// </summary>
        private string _finalTensionString;

        /// <summary>
        /// Uses the same format for shear, and is set to an empty string when no shear mode is
        /// selected.
        /// </summary>
        private string _finalShearString;

        private bool _cA1;

        private string _cA1Tooltip;

        /// <summary>
        /// Starts true while the other flags start false; no handler in this class assigns CA2, so
        /// it keeps this value unless it is set from outside.
        /// </summary>
        private bool _cA2 = true;

        private string _cA2Tooltip;

        private bool _cA3;

        private string _cA3Tooltip;

        private bool _cA4;

        private string _cA4Tooltip;

        private bool _sAMin;

        private string _sAMinTooltip;

        private bool _hA;

        private string _hATooltip;

        private bool _clearances;

        /// <summary>
        /// This is the initial text; the handlers in this class never assign FailureDescription.
        /// </summary>
        private string _failureDescription = "Tension Steel";

        /// <summary>
        /// The utilization bars hold demand-to-capacity ratios as percentages rounded to two
        /// decimals, e.g. a ratio of 0.8567 is stored as 85.67.
        /// </summary>
        private double _tensionUtilizationBar;

        private double _shearUtilizationBar;

        private double _interactionUtilizationBar;

        private string _interactionValue;

        /// <summary>
        /// Set true when OnSODMResultReceived judges the design invalid, and false when it passes.
        /// </summary>
        private bool _designValid;

        private string _designValidTooltip;

        /// <summary>
        /// Holds the last value from the 3D render message; it stays false until that message
        /// arrives, and while it is false every result is marked invalid.
        /// </summary>
        private bool _is3DRendered;


        #endregion Declaration

        #region Property  
        /// <summary>
        /// for N calculation
        /// </summary>
        public string FinalTensionString
        {
            get { return _finalTensionString; }
            set
            {
                _finalTensionString = value;
                RaisePropertyChanged(nameof(FinalTensionString));
            }
        }
        /// <summary>
        ///for V calculation 
        /// </summary>
        public string FinalShearString
        {
            get { return _finalShearString; }
            set
            {
                _finalShearString = value;
                RaisePropertyChanged(nameof(FinalShearString));
            }
        }
        /// <summary>
        /// Gets or sets the tension utilization bar.
        /// </summary>
        /// <value>
        /// The tension utilization bar.
        /// </value>
        public double TensionUtilizationBar
        {
            get
            {
                return _tensionUtilizationBar;
            }

            set
            {
                // Every setter in this class raises PropertyChanged even when the value is
                // unchanged, so bindings refresh each time a result is applied; the equality test
                // only skips the field write.
                if (value != _tensionUtilizationBar)
                {
                    _tensionUtilizationBar = value;
                }

                RaisePropertyChanged(nameof(TensionUtilizationBar));
            }
        }

        /// <summary>
        /// Gets or sets the shear utilization bar.
        /// </summary>
        /// <value>
        /// The shear utilization bar.
        /// </value>
        public double ShearUtilizationBar
        {
            get
            {
                return _shearUtilizationBar;
            }

            set
            {
                if (value != _shearUtilizationBar)
                {
                    _shearUtilizationBar = value;
                }

                RaisePropertyChanged(nameof(ShearUtilizationBar));
            }
        }

        /// <summary>
        /// Gets or sets the interaction utilization bar.
        /// </summary>
        /// <value>
        /// The Interaction utilization bar.
        /// </value>
        public double InteractionUtilizationBar
        {
            get
            {
                return _interactionUtilizationBar;
            }

            set
            {
                if (value != _interactionUtilizationBar)
                {
                    _interactionUtilizationBar = value;
                }

                RaisePropertyChanged(nameof(InteractionUtilizationBar));
            }
        }

        /// <summary>
        /// Gets or sets the interaction value.
        /// </summary>
        /// <value>
        /// The interaction value.
        /// </value>
        public string InteractionValue
        {
            get
            {
                return _interactionValue;
            }

            set
            {
                if (value != _interactionValue)
                {
                    _interactionValue = value;
                }

                RaisePropertyChanged(nameof(InteractionValue));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="_cA1" />.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_cA1" />; otherwise, <c>false</c>.
        /// </value>
        public bool CA1
        {
            get
            {
                return _cA1;
            }

            set
            {
                if (value != _cA1)
                {
                    _cA1 = value;
                }

                RaisePropertyChanged(nameof(CA1));
            }
        }

        /// <summary>
        /// Gets or sets the CA1 tooltip.
        /// </summary>
        /// <value>
        /// The CA1 tooltip.
        /// </value>
        public string CA1Tooltip
        {
            get
            {
                return _cA1Tooltip;
            }

            set
            {
                if (value != _cA1Tooltip)
                {
                    _cA1Tooltip = value;
                }

                RaisePropertyChanged(nameof(CA1Tooltip));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="_cA2" />.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_cA2" />; otherwise, <c>false</c>.
        /// </value>
        public bool CA2
        {
            get
            {
                return _cA2;
            }

            set
            {
                if (value != _cA2)
                {
                    _cA2 = value;
                }

                RaisePropertyChanged(nameof(CA2));
            }
        }

        /// <summary>
        /// Gets or sets the CA2 tooltip.
        /// </summary>
        /// <value>
        /// The CA2 tooltip.
        /// </value>
        public string CA2Tooltip
        {
            get
            {
                return _cA2Tooltip;
            }

            set
            {
                if (value != _cA2Tooltip)
                {
                    _cA2Tooltip = value;
                }

                RaisePropertyChanged(nameof(CA2Tooltip));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="_cA3" />.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_cA3" />; otherwise, <c>false</c>.
        /// </value>
        public bool CA3
        {
            get
            {
                return _cA3;
            }

            set
            {
                if (value != _cA3)
                {
                    _cA3 = value;
                }

                RaisePropertyChanged(nameof(CA3));
            }
        }

        /// <summary>
        /// Gets or sets the  CA3 tooltip.
        /// </summary>
        /// <value>
        /// The CA3 tooltip.
        /// </value>
        public string CA3Tooltip
        {
            get
            {
                return _cA3Tooltip;
            }

            set
            {
                if (value != _cA3Tooltip)
                {
                    _cA3Tooltip = value;
                }

                RaisePropertyChanged(nameof(CA3Tooltip));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="_cA4" />.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_cA4" />; otherwise, <c>false</c>.
        /// </value>
        public bool CA4
        {
            get
            {
                return _cA4;
            }

            set
            {
                if (value != _cA4)
                {
                    _cA4 = value;
                }

                RaisePropertyChanged(nameof(CA4));
            }
        }

        /// <summary>
        /// Gets or sets the CA4 tooltip.
        /// </summary>
        /// <value>
        /// The CA4 tooltip.
        /// </value>
        public string CA4Tooltip
        {
            get
            {
                return _cA4Tooltip;
            }

            set
            {
                if (value != _cA4Tooltip)
                {
                    _cA4Tooltip = value;
                }

                RaisePropertyChanged(nameof(CA4Tooltip));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="_sAMin" />.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_sAMin" />; otherwise, <c>false</c>.
        /// </value>
        public bool SAMin
        {
            get
            {
                return _sAMin;
            }

            set
            {
                if (value != _sAMin)
                {
                    _sAMin = value;
                }

                RaisePropertyChanged(nameof(SAMin));
            }
        }

        /// <summary>
        /// Gets or sets SAMin bar tooltip
        /// </summary>
        /// <value>
        /// The SAMin tooltip.
        /// </value>
        public string SAMinTooltip
        {
            get
            {
                return _sAMinTooltip;
            }

            set
            {
                if (value != _sAMinTooltip)
                {
                    _sAMinTooltip = value;
                }

                RaisePropertyChanged(nameof(SAMinTooltip));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="_hA" />.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_hA" />; otherwise, <c>false</c>.
        /// </value>
        public bool HA
        {
            get
            {
                return _hA;
            }

            set
            {
                if (value != _hA)
                {
                    _hA = value;
                }

                RaisePropertyChanged(nameof(HA));
            }
        }

        /// <summary>
        /// Gets or sets HA tooltip 
        /// </summary>
        /// <value>
        /// The HA tooltip.
        /// </value>
        public string HATooltip
        {
            get
            {
                return _hATooltip;
            }

            set
            {
                _hATooltip = value;
                RaisePropertyChanged(nameof(HATooltip));

            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="_clearances" />.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_clearances" />; otherwise, <c>false</c>.
        /// </value>
        public bool Clearances
        {
            get
            {
                return _clearances;
            }

            set
            {
                if (value != _clearances)
                {
                    _clearances = value;
                }

                RaisePropertyChanged(nameof(Clearances));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether design is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_designValid" />; otherwise, <c>false</c>.
        /// </value>
        public bool DesignValid
        {
            get
            {
                return _designValid;
            }

            set
            {
                if (value != _designValid)
                {
                    _designValid = value;
                }

                RaisePropertyChanged(nameof(DesignValid));
            }
        }

        /// <summary>
        /// Get and Set tooltip for Design Valid.
        /// </summary>
        public string DesignValidTooltip
        {
            get
            {
                return _designValidTooltip;
            }

            set
            {
                if (value != _designValidTooltip)
                {
                    _designValidTooltip = value;
                }
                RaisePropertyChanged(nameof(DesignValidTooltip));
            }
        }

        /// <summary>
        /// Gets or sets the failure description.
        /// </summary>
        /// <value>
        /// The failure description.
        /// </value>
        public string FailureDescription
        {
            get
            {
                return _failureDescription;
            }

            set
            {
                if (value != _failureDescription)
                {
                    _failureDescription = value;
                }

                RaisePropertyChanged(nameof(FailureDescription));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Is3DRendered is true or false
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="_is3DRendered" />; otherwise, <c>false</c>.
        /// </value>
        public bool Is3DRendered
        {
            get
            {
                return _is3DRendered;
            }

            set
            {
                if (value != _is3DRendered)
                {
                    _is3DRendered = value;
                }

                RaisePropertyChanged(nameof(Is3DRendered));
            }
        }

        #endregion Property

        #region Constructor
        public userControlSODMResultContainerViewModel()
        {
            // Each handler name is unregistered under the same name and context just before it is
            // registered, so a newly built view model first removes what was registered under that
            // name.
            Messenger.Default.Unregister("SODMCalculationResultForResultComntainer", "SODMCalculationCompleted");
            Messenger.Default.Unregister("OnRandomErrorMessagesReceivedInResultSection", MessengerRegistrationContext.WarningsAndErrors);
            // The name string, spelling included, must match exactly in the Unregister and
            // Register calls for the pairing to work.
            Messenger.Default.Register<SoffitOfDeckMemberBusinessObject>("SODMCalculationResultForResultComntainer", OnSODMResultReceived, "SODMCalculationCompleted");
            // Messages in the WarningsAndErrors context arrive as RandomErrorMessage;
            // OnRandomErrorMessagesReceived decides which keys it acts on.
            Messenger.Default.Register<BusinessObjects.Messages.ErrorMessage.RandomErrorMessage>("OnRandomErrorMessagesReceivedInResultSection", OnRandomErrorMessagesReceived, MessengerRegistrationContext.WarningsAndErrors);

            Messenger.Default.Unregister("SODM3DRenderCompletedForResultComntainer", "3DRenderCompleted");
            // The bool payload is read by On3dRendered as true for a loaded 3D view and false for
            // a failed one.
            Messenger.Default.Register<bool>("SODM3DRenderCompletedForResultComntainer", On3dRendered, "3DRenderCompleted");
        }

        #endregion Constructor

        #region Events_Methods  

        /// <summary>
        /// Runs when invalid random error message receives.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnRandomErrorMessagesReceived(BusinessObjects.Messages.ErrorMessage.RandomErrorMessage obj)
        {
            // Only the base material thickness key is handled; every other key is ignored.
            if (obj.Key == "BaseMaterialThicknessErrorMessageSODM")
            {
                // A non-null Value is the error text, so HA turns true and the tooltip shows it; a
                // null Value clears the flag and restores the valid text.
                if (obj.Value != null)
                {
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
        /// After receiving the result, will represent the results in result container
        /// </summary>
        /// <param name="obj"></param>
        private void OnSODMResultReceived(SoffitOfDeckMemberBusinessObject obj)
        {
            // Any exception below, for example from a null CalculationResult, is caught, and
            // properties already set before the failure keep their new values.
            try
            {
                // When AnchorSpacings is null the spacing check is skipped and SAMin keeps
                // whatever the previous result left.
                if (obj.CalculationResult.AnchorSpacings != null)
                {
                    // Fails if any spacing entry reports SpacingGreaterThanA_Smin as false; an
                    // empty list takes the else branch and counts as passing.
                    if (obj.CalculationResult.AnchorSpacings.Where(T => T.SpacingGreaterThanA_Smin == false).FirstOrDefault() != null)
                    {
                        SAMin = true;
                        // The minimum spacing obj.A_Smin fills the format placeholder of the
                        // localized message.
                        SAMinTooltip = string.Format(LocalizedText.MinimumAnchorSpacingRequirementErrorMessage, obj.A_Smin);
                        // The key "SAMin" is sent with the message text here and with a null value
                        // in the passing branch.
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("SAMin", SAMinTooltip));
                    }
                    else
                    {
                        SAMin = false;
                        SAMinTooltip = LocalizedText.ValidText;
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("SAMin", null));
                    }
                }

                // Ratios become percentages, e.g. a DCR_N_Max of 1.234 shows as 123.4.
                TensionUtilizationBar = Math.Round(obj.CalculationResult.DCR_N_Max * 100, 2);
                ShearUtilizationBar = Math.Round(obj.CalculationResult.DCR_V_Max * 100, 2);
                InteractionUtilizationBar = Math.Round(obj.CalculationResult.DCR_Interaction * 100, 2);
                // Multiplying by 200 and halving equals multiplying by 100, so these totals are
                // the unrounded percentages, and a total above 100 means the ratio exceeds 1, e.g.
                // a DCR_V_Max of 1.05 gives 105.
                double totaltension = (obj.CalculationResult.DCR_N_Max * (200)) / 2;
                double totalshear = (obj.CalculationResult.DCR_V_Max * (200)) / 2;
                double totalinteraction = (obj.CalculationResult.DCR_Interaction * (200)) / 2;

                // The design is invalid if any ratio exceeds 100 percent, if all three are exactly
                // zero, if the calculation reports it cannot continue, or if no successful render
                // has been recorded; a result that arrives before the render message is marked
                // invalid, and On3dRendered does not repeat this check.
                if (totaltension > 100 || totalshear > 100 || totalinteraction > 100 ||
                    (totaltension == 0 && totalshear == 0 && totalinteraction == 0) ||
                    obj.CalculationResult.CanContinueCalculations == false || this.Is3DRendered == false)
                {
                    DesignValid = true;
                    DesignValidTooltip = string.Format(LocalizedText.InvalidDesign);
                    // The tooltip is sent under the key "DesignValid"; the passing branch sends
                    // the same key with null.
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("DesignValid", DesignValidTooltip));
                    // Validity is written to the business object of the shared
                    // SoffitOfDeckMemberLogic instance rather than to the received obj, and only
                    // when the selected preset is SoffitOfDeckMember.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                    {
                        SoffitOfDeckMemberLogic.Instance._soffitOfDeckMemberBusinessObject.CalculationResult.IsDesignValid = false;
                    }
                }
                else
                {
                    DesignValid = false;
                    DesignValidTooltip = LocalizedText.ValidText;
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("DesignValid", null));
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                    {
                        SoffitOfDeckMemberLogic.Instance._soffitOfDeckMemberBusinessObject.CalculationResult.IsDesignValid = true;
                    }
                }

                var result = obj.CalculationResult;

                // Tension: show capacity against demand for the governing failure mode
                double tensionCapacity;
                double tensionDemand;
                // Picks the mode with the strictly highest ratio; steel and breakout must each
                // beat both others, so any tie at the top falls through to the pullout values.
                if (result.DCR_Tension_Steel > result.DCR_N_Breakout && result.DCR_Tension_Steel > result.DCR_N_Pullout)
                {
                    tensionCapacity = result.N_Capacity_Steel;
                    tensionDemand = result.N_Demand_Steel;
                }
                else if (result.DCR_N_Breakout > result.DCR_Tension_Steel && result.DCR_N_Breakout > result.DCR_N_Pullout)
                {
                    tensionCapacity = result.N_Capacity_Breakout;
                    tensionDemand = result.N_Demand_Breakout;
                }
                else
                {
                    tensionCapacity = result.N_Capacity_Pullout;
                    tensionDemand = result.N_Demand_Pullout;
                }
                // The sign compares the unrounded values, so a capacity of 12.4 against a demand
                // of 12.3 displays as "12 > 12".
                string tensionSign = tensionCapacity > tensionDemand ? " > " : tensionCapacity < tensionDemand ? " < " : " = ";
                // Math.Round without a mode rounds halves to even, e.g. 12.5 becomes 12 and 13.5
                // becomes 14.
                FinalTensionString = Math.Round(tensionCapacity).ToString() + tensionSign + Math.Round(tensionDemand).ToString();

                // Shear: show capacity against demand for the governing failure mode
                bool hasShearResult = true;
                // These start at zero because the last branch below sets neither, and
                // hasShearResult then keeps them from being displayed.
                double shearCapacity = 0;
                double shearDemand = 0;
                // A missing breakout result counts as a breakout ratio of 0.
                double breakoutRatio = result.DCR_V_Breakout_F?.DCR_V_Breakout ?? 0;
                // Uses the same strict-maximum selection as tension over the steel, Lever and
                // breakout ratios; on a tie at the top, the third branch picks breakout whenever
                // its object exists, e.g. steel 0.5, Lever 0.5 and breakout 0.3.
                if (result.DCR_V_Steel > result.DCR_V_Steel_Lever && result.DCR_V_Steel > breakoutRatio)
                {
                    shearCapacity = result.V_Capacity_Steel;
                    shearDemand = result.V_Demand_Steel;
                }
                else if (result.DCR_V_Steel_Lever > result.DCR_V_Steel && result.DCR_V_Steel_Lever > breakoutRatio)
                {
                    shearCapacity = result.V_Capacity_Lever;
                    // This branch pairs V_Capacity_Lever with the steel demand V_Demand_Steel.
                    shearDemand = result.V_Demand_Steel;
                }
                else if (result.DCR_V_Breakout_F != null)
                {
                    // Reached only when the breakout object is non-null, so its PHI_Vcbg and Vu
                    // can be read directly.
                    shearCapacity = result.DCR_V_Breakout_F.PHI_Vcbg;
                    shearDemand = result.DCR_V_Breakout_F.Vu;
                }
                else
                {
                    // Reached when neither steel nor Lever wins outright and there is no breakout
                    // object, e.g. tied steel and Lever ratios with a null DCR_V_Breakout_F.
                    hasShearResult = false;
                }

                if (hasShearResult)
                {
                    string shearSign = shearCapacity > shearDemand ? " > " : shearCapacity < shearDemand ? " < " : " = ";
                    FinalShearString = Math.Round(shearCapacity).ToString() + shearSign + Math.Round(shearDemand).ToString();
                }
                else
                {
                    // Clears any text left by an earlier result.
                    FinalShearString = "";
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then shown in a generic loading-error box, and the
                // handler returns normally instead of rethrowing to the Messenger caller.
                Log.WriteLog("Error in function OnCBPResultRecieved", LogType.ErrorLog, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok,
                            WPFMessageBoxImage.Error);
            }

        }

        /// <summary>
        /// Runs when the 3D rendering has completed.
        /// </summary>
        /// <param name="obj">if set to <c>true</c> [object].</param>
        private void On3dRendered(bool obj)
        {
            // Stored first so the next OnSODMResultReceived sees it; results already received are
            // not checked again here.
            Is3DRendered = obj;
            var randomErrorMessage = new RandomErrorMessage();
            randomErrorMessage.Key = "ErrorInLoading3D";
            // On failure the list holds the one localized message and Value carries the same text;
            // on success the list is replaced by null and Value is left unset.
            randomErrorMessage.ErrorMessages = new List<string>();
            if (!obj)
            {
                randomErrorMessage.Value = LocalizedText.ErrorInLoading3D;
                randomErrorMessage.ErrorMessages.Add(randomErrorMessage.Value);
            }
            else
            {
                randomErrorMessage.ErrorMessages = null;
            }
            // The message is sent in both cases under the key "ErrorInLoading3D", so a later
            // success is reported under the same key as an earlier failure.
            Utilities.SendWarningsAndErrorMessages(randomErrorMessage);
        }

        #endregion Events_Methods

        #region INotifyPropertyChanged Members     
        /// <summary>
        /// Declared with new, which hides the event inherited from PropertyChangedBase; because the
        /// class lists INotifyPropertyChanged again, this event is the one the interface exposes,
        /// and the empty delegate keeps it non-null so RaisePropertyChanged needs no null check.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged = delegate { };
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion INotifyPropertyChanged Members
    }
}
