/*
 * Turns a finished CBP rectangular-slab calculation into bindable result state: utilization
 * percentages, pass/fail flags with tooltips, a capacity-versus-demand summary for tension and
 * shear, and an overall design verdict. The constructor subscribes three messenger handlers.
 * OnCBPResultReceived does almost all the work, On3dRendered records whether the 3D view loaded,
 * and OnRandomErrorMessagesReceived tracks one base-material thickness message. The verdict reads
 * the spacing and standoff flags set earlier in the same result call, plus the Is3DRendered value
 * left by the last render message, so handler order matters. Besides its own properties, the
 * result handler reads anchor data from the RectangularSlab singleton and writes IsDesignValid
 * back to it.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.ResultSection.ViewModel
{
    #region Reference

    using BusinessObjects.Messages.ErrorMessage;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using BusinessLogic.BusinessObjects.CBP;
    using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
    using Logging;
    using Shared;
    using Shared.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using ViewModels;

    #endregion Reference

    /// <summary>
    /// Represents CBPResultContainerViewModel class.
    /// </summary>
    public class CBP_ResultContainerViewModel : PropertyChangedBase, INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CBPResultContainerViewModel class.
        /// </summary>
        public CBP_ResultContainerViewModel()
        {
            // Each Unregister uses the same token as the Register call that follows it, and the
            // same second argument where one is given. Registration therefore starts from a token
            // that has just been cleared, rather than adding a second handler beside one left
            // under that token.
            Messenger.Default.Unregister("CBPCalculationResultForResultComntainer", "CBPCalculationCompleted");
            Messenger.Default.Unregister("OnRandomErrorMessagesReceivedInResultSection");
            // Calculation results arrive as RectangularSlabBusinessObject and go to
            // OnCBPResultReceived. Keyed error messages go to OnRandomErrorMessagesReceived, which
            // acts on only one key and ignores all others.
            Messenger.Default.Register<RectangularSlabBusinessObject>("CBPCalculationResultForResultComntainer", OnCBPResultReceived, "CBPCalculationCompleted");
            Messenger.Default.Register<RandomErrorMessage>("OnRandomErrorMessagesReceivedInResultSection", OnRandomErrorMessagesReceived);
            Messenger.Default.Unregister("3DRenderCompletedForResultComntainer", "3DRenderCompleted");
            // The render outcome is a bool that is true when the 3D view loaded. Is3DRendered
            // starts false, so a true render message must arrive before a result for that result
            // to be judged valid.
            Messenger.Default.Register<bool>("3DRenderCompletedForResultComntainer", On3dRendered, "3DRenderCompleted");
        }

        #endregion Constructor

        #region Event

        /// <summary>
        /// Observe when any property update in ViewModel class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        #endregion Event

        #region Variable

        /// <summary>
        /// Represents variable for final tension string.
        /// </summary>
        private string _finalTensionString;

        /// <summary>
        /// Represents variable for final shear string.
        /// </summary>
        private string _finalShearString;

        /// <summary>
        /// Represents variable for tension Utilization Bar.
        /// </summary>
        private double _tensionUtilizationBar;

        /// <summary>
        /// Represents variable for tension Utilization Bar String.
        /// </summary>
        private string _tensionUtilizationBarString;

        /// <summary>
        /// Represents variable for shear Utilization Bar.
        /// </summary>
        private double _shearUtilizationBar;

        /// <summary>
        /// Represents variable for shear Utilization Bar String.
        /// </summary>
        private string _shearUtilizationBarString;

        /// <summary>
        /// Represents variable for interaction Utilization Bar.
        /// </summary>
        private double _interactionUtilizationBar;

        /// <summary>
        /// Represents variable for  interaction Utilization Bar String.
        /// </summary>
        private string _interactionUtilizationBarString;

        /// <summary>
        /// Represents variable for  interaction Value.
        /// </summary>
        private string _interactionValue;

        /// <summary>
        /// Represents variable of CA1.
        /// </summary>
        private bool _cA1;

        /// <summary>
        /// Represents variable of CA1 tooltip.
        /// </summary>
        private string _cA1Tooltip;

        /// <summary>
        /// Represents variable of CA2.
        /// </summary>
        private bool _cA2 = true;

        /// <summary>
        /// Represents variable of CA2 tooltip.
        /// </summary>
        private string _cA2Tooltip;

        /// <summary>
        /// Represents variable of CA3.
        /// </summary>
        private bool _cA3;

        /// <summary>
        /// Represents variable of CA3 tooltip.
        /// </summary>
        private string _cA3Tooltip;

        /// <summary>
        /// Represents variable of CA4.
        /// </summary>
        private bool _cA4;

        /// <summary>
        /// Represents variable of CA4 tooltip.
        /// </summary>
        private string _cA4Tooltip;

        /// <summary>
        /// Represents variable of SAmin.
        /// </summary>
        private bool _sAMin;

        /// <summary>
        /// Represents variable of SAmin tooltip.
        /// </summary>
        private string _sAMinTooltip;

        /// <summary>
        /// Represents variable of ha.
        /// </summary>
        private bool _hA;

        /// <summary>
        /// Represents variable of ha tooltip.
        /// </summary>
        private string _hATooltip;

        /// <summary>
        /// Represents variable of A_C.
        /// </summary>
        private bool _clearances;

        /// <summary>
        /// Represents variable for design valid.
        /// </summary>
        private bool _designValid;

        /// <summary>
        /// Represents variable design valid.
        /// </summary>
        private string _designValidTooltip;

        /// <summary>
        /// Represents variable for stand off distance validity.
        /// </summary>
        private bool _isStandOffDistanceValid;

        /// <summary>
        /// Represents variable for stand off distance tooltip.
        /// </summary>
        private string _standOffDistanceTooltip;

        /// <summary>
        /// Represents variable 3D Rendered reults.
        /// </summary>
        private bool _is3DRendered;

        /// <summary>
        /// Represents variable for Failure description.
        /// </summary>
        private string _failureDescription = "Tension Steel";

        #endregion Variable

        #region Property

        /// <summary>
        /// Gets or sets Final Tension String for adding in property Grid. 
        /// </summary>
        public string FinalTensionString
        {
            get
            {
                return _finalTensionString;
            }

            // OnCBPResultReceived assigns this as "capacity op demand" for the governing tension
            // mode, with each side rounded to a whole number. The setter stores the value and
            // raises PropertyChanged unconditionally.
            set
            {
                _finalTensionString = value;
                this.RaisePropertyChanged("FinalTensionString");
            }
        }

        /// <summary>
        /// Gets or sets Final Shear String for adding in property Grid. 
        /// </summary>
        public string FinalShearString
        {
            get
            {
                return _finalShearString;
            }

            // OnCBPResultReceived assigns this the same way for the governing shear mode. It is
            // set to an empty string when breakout governs but the breakout result object is null.
            set
            {
                _finalShearString = value;
                this.RaisePropertyChanged("FinalShearString");
            }
        }

        /// <summary>
        /// Gets or sets value tensionUtilizationBar for adding in property Grid. 
        /// </summary>
        public double TensionUtilizationBar
        {
            get
            {
                return _tensionUtilizationBar;
            }
            // Holds the tension utilization as a percentage rounded to two places, so a ratio of
            // 0.85236 gives 85.24. Like every setter in this class, it raises PropertyChanged even
            // when the value is unchanged, so re-sending an identical result still refreshes the
            // bindings.
            set
            {
                if (value != _tensionUtilizationBar)
                {
                    _tensionUtilizationBar = value;
                }

                this.RaisePropertyChanged("TensionUtilizationBar");
            }
        }

        /// <summary>
        /// Gets or sets value tensionUtilizationBar for adding String in property Grid. 
        /// </summary>
        public string TensionUtilizationBarString
        {
            get
            {
                return _tensionUtilizationBarString;
            }
            // Holds the text form of the same rounded percentage. It is produced by
            // double.ToString() with the current culture, so the decimal separator follows the
            // user's locale, for example 85,24 under a comma-decimal culture.
            set
            {
                if (value != _tensionUtilizationBarString)
                {
                    _tensionUtilizationBarString = value;
                }

                this.RaisePropertyChanged("TensionUtilizationBarString");
            }
        }

        /// <summary>
        /// Gets or sets value shearUtilizationBar for adding in property Grid. 
        /// </summary>
        public double ShearUtilizationBar
        {
            get
            {
                return _shearUtilizationBar;
            }
            // Holds the shear utilization percentage, built from DCR_V_Max in the same way the
            // tension bar is built from DCR_N_Max, rounded to two decimals.
            set
            {
                if (value != _shearUtilizationBar)
                {
                    _shearUtilizationBar = value;
                }

                this.RaisePropertyChanged("ShearUtilizationBar");
            }
        }

        /// <summary>
        /// Gets or sets value shearUtilizationBar for adding String in property Grid. 
        /// </summary>
        public string ShearUtilizationBarString
        {
            get
            {
                return _shearUtilizationBarString;
            }
            // Holds the text of the shear percentage, formatted with the current culture.
            set
            {
                if (value != _shearUtilizationBarString)
                {
                    _shearUtilizationBarString = value;
                }

                this.RaisePropertyChanged("ShearUtilizationBarString");
            }
        }

        /// <summary>
        /// Gets or sets value interactionUtilizationBar for adding in property Grid. 
        /// </summary>
        public double InteractionUtilizationBar
        {
            get
            {
                return _interactionUtilizationBar;
            }
            // Holds the interaction utilization percentage, built from DCR_Interaction times 100
            // and rounded to two places.
            set
            {
                if (value != _interactionUtilizationBar)
                {
                    _interactionUtilizationBar = value;
                }

                this.RaisePropertyChanged("InteractionUtilizationBar");
            }
        }

        /// <summary>
        /// Gets or sets value interactionUtilizationBar for adding String in property Grid. 
        /// </summary>
        public string InteractionUtilizationBarString
        {
            get
            {
                return _interactionUtilizationBarString;
            }
            // Holds the text of the interaction percentage, formatted with the current culture.
            set
            {
                if (value != _interactionUtilizationBarString)
                {
                    _interactionUtilizationBarString = value;
                }

                this.RaisePropertyChanged("InteractionUtilizationBarString");
            }
        }

        /// <summary>
        /// Gets or sets value interactionvalue for adding String in property Grid. 
        /// </summary>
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

                this.RaisePropertyChanged("InteractionValue");
            }
        }

        /// <summary>
        /// Gets or sets CA1 for adding in property Grid. 
        /// </summary>
        public bool CA1
        {
            get
            {
                return _cA1;
            }
            // True marks a failed edge-spacing check. OnCBPResultReceived sets it when any edge
            // spacing toward EdgePoints.YM has IsEdgeSpacingGreaterThanA_Cmin false, and a true
            // value makes the design verdict fail.
            set
            {
                if (value != _cA1)
                {
                    _cA1 = value;
                }

                this.RaisePropertyChanged("CA1");
            }
        }

        /// <summary>
        /// Gets or sets CA1Tooltip for adding in property Grid. 
        /// </summary>
        public string CA1Tooltip
        {
            get
            {
                return _cA1Tooltip;
            }

            // Holds the minimum-spacing message formatted with obj.A_Cmin when CA1 is true, and
            // LocalizedText.ValidText otherwise.
            set
            {
                if (value != _cA1Tooltip)
                {
                    _cA1Tooltip = value;
                }

                this.RaisePropertyChanged("CA1Tooltip");
            }
        }

        /// <summary>
        /// Gets or sets CA2 for adding in property Grid. 
        /// </summary>
        public bool CA2
        {
            get
            {
                return _cA2;
            }
            // Applies the same check for EdgePoints.XM. Its field starts true, so until the first
            // result resets it, CA2 reports a failure while CA1, CA3, CA4 and SAMin report none.
            set
            {
                if (value != _cA2)
                {
                    _cA2 = value;
                }

                this.RaisePropertyChanged("CA2");
            }
        }

        /// <summary>
        /// Gets or sets CA2Tooltip for adding in property Grid. 
        /// </summary>
        public string CA2Tooltip
        {
            get
            {
                return _cA2Tooltip;
            }

            // Holds the spacing message or ValidText for CA2, chosen in the same branch that sets
            // CA2.
            set
            {
                if (value != _cA2Tooltip)
                {
                    _cA2Tooltip = value;
                }

                this.RaisePropertyChanged("CA2Tooltip");
            }
        }

        /// <summary>
        /// Gets or sets CA3 for adding in property Grid. 
        /// </summary>
        public bool CA3
        {
            get
            {
                return _cA3;
            }
            // Applies the same edge-spacing check for EdgePoints.XP.
            set
            {
                if (value != _cA3)
                {
                    _cA3 = value;
                }

                this.RaisePropertyChanged("CA3");
            }
        }

        /// <summary>
        /// Gets or sets CA3Tooltip for adding in property Grid. 
        /// </summary>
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

                this.RaisePropertyChanged("CA3Tooltip");
            }
        }

        /// <summary>
        /// Gets or sets CA4 for adding in property Grid. 
        /// </summary>
        public bool CA4
        {
            get
            {
                return _cA4;
            }
            // Applies the same edge-spacing check for EdgePoints.YP.
            set
            {
                if (value != _cA4)
                {
                    _cA4 = value;
                }

                this.RaisePropertyChanged("CA4");
            }
        }

        /// <summary>
        /// Gets or sets CA4Tooltip for adding in property Grid. 
        /// </summary>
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

                this.RaisePropertyChanged("CA4Tooltip");
            }
        }

        /// <summary>
        /// Gets or sets SAMin for adding in property Grid. 
        /// </summary>
        public bool SAMin
        {
            get
            {
                return _sAMin;
            }
            // True when at least one anchor-to-anchor spacing in the result has
            // SpacingGreaterThanA_Smin false. An empty AnchorSpacings list leaves it false.
            set
            {
                if (value != _sAMin)
                {
                    _sAMin = value;
                }

                this.RaisePropertyChanged("SAMin");
            }
        }

        /// <summary>
        /// Gets or sets SAMinTooltip for adding in property Grid. 
        /// </summary>
        public string SAMinTooltip
        {
            get
            {
                return _sAMinTooltip;
            }

            // Holds the message formatted with obj.A_Smin. The same text is also sent out under
            // the key "SAMin" so that other listeners receive it.
            set
            {
                if (value != _sAMinTooltip)
                {
                    _sAMinTooltip = value;
                }

                this.RaisePropertyChanged("SAMinTooltip");
            }
        }

        /// <summary>
        /// Gets or sets HA for adding in property Grid. 
        /// </summary>
        public bool HA
        {
            get
            {
                return _hA;
            }
            // Driven only by the BaseMaterialThicknessErrorMessageCBP message, and true while that
            // message carries text. The design verdict in OnCBPResultReceived does not read it, so
            // it has no effect on DesignValid.
            set
            {
                if (value != _hA)
                {
                    _hA = value;
                }

                this.RaisePropertyChanged("HA");
            }
        }

        /// <summary>
        /// Gets or sets HATooltip for adding in property Grid. 
        /// </summary>
        public string HATooltip
        {
            get
            {
                return _hATooltip;
            }
            // This setter assigns without comparing first. The result is the same as in the other
            // setters, because they also store the value and always raise PropertyChanged.
            set
            {
                _hATooltip = value;
                this.RaisePropertyChanged("HATooltip");
            }
        }

        /// <summary>
        /// Gets or sets Clearances for adding in property Grid. 
        /// </summary>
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

                this.RaisePropertyChanged("Clearances");
            }
        }

        /// <summary>
        /// Gets or sets DesignValid for adding in property Grid. 
        /// </summary>
        public bool DesignValid
        {
            get
            {
                return _designValid;
            }

            // True means the design failed, the same polarity as the CA and SAMin flags.
            // OnCBPResultReceived sets it true on any failing rule and false only when every rule
            // passes.
            set
            {
                if (value != _designValid)
                {
                    _designValid = value;
                }

                this.RaisePropertyChanged("DesignValid");
            }
        }

        /// <summary>
        /// Gets or sets DesignValidTooltip for adding in property Grid. 
        /// </summary>
        public string DesignValidTooltip
        {
            get
            {
                return _designValidTooltip;
            }

            // Holds the LocalizedText.InvalidDesign text when DesignValid is true and ValidText
            // when it is false. InvalidDesign goes through string.Format with no arguments.
            set
            {
                if (value != _designValidTooltip)
                {
                    _designValidTooltip = value;
                }

                this.RaisePropertyChanged("DesignValidTooltip");
            }
        }

        /// <summary>
        /// Gets or sets FailureDescription for adding in property Grid. 
        /// </summary>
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

                this.RaisePropertyChanged("FailureDescription");
            }
        }

        /// <summary>
        /// Gets or sets IsStandOffDistanceValid for adding in property Grid. 
        /// </summary>
        public bool IsStandOffDistanceValid
        {
            get
            {
                return _isStandOffDistanceValid;
            }

            // True means the standoff distance is outside its allowed range, again with failure as
            // true. It is assigned only when standoff is permitted, the preset is RectangularSlab
            // or TopOfDeckMember, and the standoff type is 2, 4 or 5. Otherwise it keeps its
            // previous value into the next verdict.
            set
            {
                if (value != _isStandOffDistanceValid)
                {
                    _isStandOffDistanceValid = value;
                }

                this.RaisePropertyChanged("IsStandOffDistanceValid");
            }
        }

        /// <summary>
        /// Gets or sets StandOffDistanceTooltip for adding in property Grid. 
        /// </summary>
        public string StandOffDistanceTooltip
        {
            get
            {
                return _standOffDistanceTooltip;
            }

            // Holds the range message formatted with the computed lower limit, or ValidText when
            // the distance is within range.
            set
            {
                if (value != _standOffDistanceTooltip)
                {
                    _standOffDistanceTooltip = value;
                }

                this.RaisePropertyChanged("StandOffDistanceTooltip");
            }
        }

        /// <summary>
        /// Gets or sets Is3DRendered for handling errors. 
        /// </summary>
        public bool Is3DRendered
        {
            get
            {
                return _is3DRendered;
            }

            // Set only by On3dRendered and read by the verdict in OnCBPResultReceived. Because it
            // starts false, a result handled before any true render message is marked invalid.
            set
            {
                if (value != _is3DRendered)
                {
                    _is3DRendered = value;
                }

                this.RaisePropertyChanged("Is3DRendered");
            }
        }
        #endregion Property

        #region PrivateMethods

        /// <summary>
        /// Invoked when Random Error Messages Received
        /// </summary>
        /// <param name="obj">Reference of result value</param>
        private void OnRandomErrorMessagesReceived(RandomErrorMessage obj)
        {
            // Only this key is handled, and messages with any other key leave every property
            // untouched. A non-null Value is taken as the error text and marks HA as failing.
            if (obj.Key == "BaseMaterialThicknessErrorMessageCBP")
            {
                if (obj.Value != null)
                {
                    HA = true;
                    HATooltip = obj.Value;
                }
                else
                {
                    // A null Value means the thickness condition cleared, so HA is reset and the
                    // tooltip returns to the localized valid text.
                    HA = false;
                    HATooltip = LocalizedText.ValidText;
                }
            }
        }

        /// <summary>
        /// Invoked when a CBP Result is Received
        /// </summary>
        /// <param name="obj">Reference of result value</param>
        private void OnCBPResultReceived(RectangularSlabBusinessObject obj)
        {
            bool toProceed = true;

            // Everything below runs inside one try block. An exception part way through leaves the
            // properties already assigned and skips the rest. Possible causes include a null
            // CalculationResult, a null spacing list, a null SelectedAnchor, or a nullable read
            // through Value with no value.
            try
            {
                // Where(...).FirstOrDefault() != null is true when at least one spacing fails. The
                // flag and tooltip are set before the message is sent under "SAMin". The passing
                // branch sends that key with a null value, the same convention
                // OnRandomErrorMessagesReceived treats as cleared.
                if (obj.CalculationResult.AnchorSpacings.Where(i => i.SpacingGreaterThanA_Smin == false).FirstOrDefault() != null)
                {
                    SAMin = true;
                    SAMinTooltip = string.Format(LocalizedText.MinimumAnchorSpacingRequirementErrorMessage, obj.A_Smin);
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("SAMin", SAMinTooltip));
                }
                else
                {
                    SAMin = false;
                    SAMinTooltip = LocalizedText.ValidText;
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("SAMin", null));
                }

                // Edge spacings are checked per direction: YM drives CA1, XM drives CA2, XP drives
                // CA3 and YP drives CA4. Entries pointing to any other EdgePoints value affect
                // none of the four flags. Each flag turns true if any one entry for its direction
                // fails.
                if (obj.CalculationResult.EdgeSpacings.Where(i => i.To == EdgePoints.YM && i.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
                {
                    CA1 = true;
                    CA1Tooltip = string.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA1", CA1Tooltip));
                }
                else
                {
                    CA1 = false;
                    CA1Tooltip = LocalizedText.ValidText;
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA1", null));
                }

                if (obj.CalculationResult.EdgeSpacings.Where(i => i.To == EdgePoints.XM && i.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
                {
                    CA2 = true;
                    CA2Tooltip = string.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA2", CA2Tooltip));
                }
                else
                {
                    CA2 = false;
                    CA2Tooltip = LocalizedText.ValidText;
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA2", null));
                }

                if (obj.CalculationResult.EdgeSpacings.Where(i => i.To == EdgePoints.XP && i.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
                {
                    CA3 = true;
                    CA3Tooltip = string.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA3", CA3Tooltip));
                }
                else
                {
                    CA3 = false;
                    CA3Tooltip = LocalizedText.ValidText;
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA3", null));
                }

                // CA4 is the last spacing flag. All five spacing flags now hold their final values
                // for this result before the verdict below reads them.
                if (obj.CalculationResult.EdgeSpacings.Where(i => i.To == EdgePoints.YP && i.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
                {
                    CA4 = true;
                    CA4Tooltip = string.Format(LocalizedText.MinimumEdgeSpacingRequirementErrorMessage, obj.A_Cmin);
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA4", CA4Tooltip));
                }
                else
                {
                    CA4 = false;
                    CA4Tooltip = LocalizedText.ValidText;
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("CA4", null));
                }

                // Converts each ratio to a percentage rounded to two decimals, so DCR_N_Max
                // 1.23456 gives 123.46. The string is built from the same rounded number, so the
                // bar and its text always show the same figure.
                TensionUtilizationBar = Math.Round(obj.CalculationResult.DCR_N_Max * 100, 2);
                TensionUtilizationBarString = Math.Round(obj.CalculationResult.DCR_N_Max * 100, 2).ToString();

                ShearUtilizationBar = Math.Round(obj.CalculationResult.DCR_V_Max * 100, 2);
                ShearUtilizationBarString = Math.Round(obj.CalculationResult.DCR_V_Max * 100, 2).ToString();

                InteractionUtilizationBar = Math.Round(obj.CalculationResult.DCR_Interaction * 100, 2);
                InteractionUtilizationBarString = Math.Round(obj.CalculationResult.DCR_Interaction * 100, 2).ToString();

                // Starts false and is only ever set true, copied from a flag that has just been
                // checked true. The anchor group decides which data source is consulted.
                bool isStandOffPermittedValue = false;

                ////MECHANICAL
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                {
                    // For group 1, permission comes from the selected anchor size's mechanical
                    // properties object. Both references are null-checked before the flag is read,
                    // so a missing object leaves the value false.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted)
                    {
                        isStandOffPermittedValue = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted;
                    }
                }

                ////ADHESIVE
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2)
                {
                    // For group 2, the first entry of the insert size's adhesive property list
                    // decides. A null or empty list leaves the value false, and later entries are
                    // never read.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted)
                    {
                        isStandOffPermittedValue = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted;
                    }
                }

                ////CAST IN PLACE
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3)
                {
                    // For group 3, the first cast-in-place bolt entry of the insert size is tried
                    // first. The anchor size's first cast-in-place entry is consulted only when
                    // the insert path does not give true.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted)
                    {
                        isStandOffPermittedValue = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted;
                    }
                    else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted)
                    {
                        isStandOffPermittedValue = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted;
                    }
                }

                // Standoff limits are computed only when standoff is permitted. When it is not,
                // IsStandOffDistanceValid and its tooltip keep whatever an earlier result left,
                // and that value still feeds the verdict.
                if (toProceed && isStandOffPermittedValue)
                {
                    // SelectedDesignMethod is nullable and read through Value, which throws when
                    // it has no value. That exception is caught at the end of the method.
                    int designMethod = Globals.Default.SelectedDesignMethod.Value;
                    double adjusmentValue = 1;
                    // adjusmentValue is 1 for design unit 1 and 25.4 for every other unit. It
                    // scales the nut height, the washer thickness and the 0.75 floor used for
                    // standoff type 2.
                    if (Globals.Default.CurrentDesignUnit == 1)
                    {
                        adjusmentValue = 1;
                    }
                    else
                    {
                        adjusmentValue = 25.4;
                    }

                    // Nut height and washer thickness are built by successive overrides. Each
                    // later source that applies replaces both values, so the last applicable one
                    // wins. The order is: anchor size; its first mechanical entry; the first
                    // adhesive entry for group 2; then, for group 3, the insert size, its first
                    // bolt entry, and the anchor size's first cast-in-place entry.
                    double NutHeight = 0;
                    double WasherThickness = 0;

                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null)
                    {
                        // For design methods CEN and EN1992_4, the stored values are used as they
                        // are. For any other method, they are multiplied by adjusmentValue, so a
                        // nut height of 0.5 with design unit 2 becomes 12.7.
                        NutHeight = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight;
                        WasherThickness = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness;
                    }

                    // This override is not limited to group 1. It applies whenever the anchor size
                    // has a first mechanical entry with a positive nut height. Both values are
                    // replaced together, so a zero washer thickness in that entry overwrites the
                    // earlier one.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight > 0)
                    {
                        NutHeight = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight;
                        WasherThickness = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness;
                    }

                    // Adhesive and cast-in-place list entries scale differently. Outside CEN and
                    // EN1992_4, a value is multiplied only when CurrentDesignUnit is 2 and is left
                    // unscaled for any other unit. For example, unit 3 keeps 0.5 even though
                    // adjusmentValue is 25.4 there.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight > 0)
                    {
                        NutHeight = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight : Globals.Default.CurrentDesignUnit != 2 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight;
                        WasherThickness = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness : Globals.Default.CurrentDesignUnit != 2 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness;
                    }

                    // Group 3 first takes the insert size's own values. Its first bolt entry, and
                    // then the anchor size's first cast-in-place entry, replace them when their
                    // nut height is positive.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3)
                    {
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null)
                        {
                            NutHeight = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NutHeight : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NutHeight;
                            WasherThickness = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WasherThickness : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WasherThickness;
                        }

                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight > 0)
                        {
                            NutHeight = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight : Globals.Default.CurrentDesignUnit != 2 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight;
                            WasherThickness = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness : Globals.Default.CurrentDesignUnit != 2 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness;
                        }

                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight > 0)
                        {
                            NutHeight = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight : Globals.Default.CurrentDesignUnit != 2 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight;
                            WasherThickness = designMethod == BusinessObject.DesignMethod.CEN || designMethod == BusinessObject.DesignMethod.EN1992_4 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness : Globals.Default.CurrentDesignUnit != 2 ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness : adjusmentValue * RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness;
                        }
                    }

                    // Standoff range checks run only for the RectangularSlab and TopOfDeckMember
                    // presets. Other presets leave the standoff flag as it was.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        // SelectedStandoffType.Value throws if the nullable has no value. Types 5,
                        // 4 and 2 each compute a lower limit and share the upper limit
                        // Constants.StandOffValue(). Any other type leaves the standoff flag and
                        // tooltip unchanged.
                        switch (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedStandoffType.Value)
                        {
                            case 5:
                                // The type 5 lower limit is twice the nut height plus twice the
                                // washer thickness, rounded to three places; nut 0.3 and washer
                                // 0.1 give 0.8. A distance below it or above the upper limit sets
                                // the flag and sends the message under "IsStandOffDistanceValid".
                                var temp1 = Math.Round(2 * NutHeight + 2 * WasherThickness, 3);
                                if (obj.StandoffDistance < temp1 || obj.StandoffDistance > Constants.StandOffValue())
                                {
                                    IsStandOffDistanceValid = true;
                                    StandOffDistanceTooltip = string.Format(LocalizedText.StandoffConditionWithClamping, temp1);
                                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("IsStandOffDistanceValid", StandOffDistanceTooltip));
                                }
                                else
                                {
                                    IsStandOffDistanceValid = false;
                                    StandOffDistanceTooltip = LocalizedText.ValidText;
                                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("IsStandOffDistanceValid", null));
                                }

                                break;
                            case 4:
                                // The type 4 lower limit is one nut height plus one washer
                                // thickness; 0.3 + 0.1 gives 0.4. The range test and the messages
                                // match type 5.
                                var temp11 = Math.Round(NutHeight + WasherThickness, 3);
                                if (obj.StandoffDistance < temp11 || obj.StandoffDistance > Constants.StandOffValue())
                                {
                                    IsStandOffDistanceValid = true;
                                    StandOffDistanceTooltip = string.Format(LocalizedText.StandoffConditionWithClamping, temp11);
                                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("IsStandOffDistanceValid", StandOffDistanceTooltip));
                                }
                                else
                                {
                                    IsStandOffDistanceValid = false;
                                    StandOffDistanceTooltip = LocalizedText.ValidText;
                                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("IsStandOffDistanceValid", null));
                                }

                                break;
                            case 2:
                                // Type 2 also uses nut height plus washer thickness, but the limit
                                // never falls below 0.75 times adjusmentValue. With adjusmentValue
                                // 1, a sum of 0.4 becomes 0.75. With 25.4, a sum of 15.24 is
                                // raised to 19.05, while a sum of 20 stays 20.
                                var temp2 = Math.Round(NutHeight + WasherThickness, 3);
                                var temp3 = temp2 <= 0.75 * adjusmentValue ? 0.75 * adjusmentValue : temp2;
                                if (obj.StandoffDistance < temp3 || obj.StandoffDistance > Constants.StandOffValue())
                                {
                                    IsStandOffDistanceValid = true;
                                    StandOffDistanceTooltip = string.Format(LocalizedText.StandoffConditionWithClamping, temp3);
                                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("IsStandOffDistanceValid", StandOffDistanceTooltip));
                                }
                                else
                                {
                                    IsStandOffDistanceValid = false;
                                    StandOffDistanceTooltip = LocalizedText.ValidText;
                                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("IsStandOffDistanceValid", null));
                                }

                                break;
                        }
                    }
                }

                // These are the ratios times 100 without rounding, since the *2 / 2.0 leaves the
                // value unchanged. The checks below can therefore differ from the rounded bars: a
                // ratio of 1.00004 gives 100.004, which fails here while the bar shows 100.
                double dcrN = obj.CalculationResult.DCR_N_Max * 100 * 2 / 2.0;
                double dcrShear = obj.CalculationResult.DCR_V_Max * 100 * 2 / 2.0;
                double dcrInteraction = obj.CalculationResult.DCR_Interaction * 100 * 2 / 2.0;

                // The verdict comes from the first matching rule: any percentage over 100; all
                // three exactly zero; a calculation that cannot continue, any failed flag, or no
                // 3D render; then errors recorded on the singleton's result. The design is valid
                // only when no rule matches, and exactly 100 passes the first rule.
                if (dcrN > 100 || dcrShear > 100 || dcrInteraction > 100)
                {
                    DesignValid = true;
                    DesignValidTooltip = string.Format(LocalizedText.InvalidDesign);
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        // IsDesignValid is written on the singleton's CalculationResult, not on
                        // obj, and only for the RectangularSlab and TopOfDeckMember presets. For
                        // other presets, only the view-model properties change.
                        RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.IsDesignValid = false;
                    }
                }
                else if (dcrN == 0 && dcrShear == 0 && dcrInteraction == 0)
                {
                    // All three percentages at exactly zero are also treated as a failed design,
                    // so a result with no utilization at all never shows as valid.
                    DesignValid = true;
                    DesignValidTooltip = string.Format(LocalizedText.InvalidDesign);
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.IsDesignValid = false;
                    }
                }
                else if (!obj.CalculationResult.CanContinueCalculations || SAMin || CA1 || CA2 || CA3 || CA4 || IsStandOffDistanceValid || !Is3DRendered)
                {
                    // HA is not part of this test, so the base-material thickness message never
                    // changes the verdict. IsStandOffDistanceValid may still hold a value from an
                    // earlier result if its check was skipped this time.
                    DesignValid = true;
                    DesignValidTooltip = string.Format(LocalizedText.InvalidDesign);
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.IsDesignValid = false;
                    }
                }
                else
                {
                    // Reads the error list from the singleton's result rather than from obj. Any
                    // recorded error fails the design even when every ratio and flag passes, and a
                    // null Errors list would throw and be caught.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.Errors.Count > 0)
                    {
                        DesignValid = true;
                        DesignValidTooltip = string.Format(LocalizedText.InvalidDesign);
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.IsDesignValid = false;
                        }
                    }
                    else
                    {
                        DesignValid = false;
                        DesignValidTooltip = LocalizedText.ValidText;

                        // Only this passing branch sends a "DesignValid" message, with a null
                        // value. None of the failing branches sends a message under that key.
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("DesignValid", null));
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.IsDesignValid = true;
                        }
                    }
                }

                // The governing tension mode is the ratio strictly greater than both others, and
                // ties fall through to the final else. For example, steel 0.6, breakout 0.6 and
                // pullout 0.3 show the pullout capacity and demand.
                if (obj.CalculationResult.DCR_Tension_Steel > obj.CalculationResult.DCR_N_Breakout && obj.CalculationResult.DCR_Tension_Steel > obj.CalculationResult.DCR_N_Pullout)
                {
                    // The operator is chosen from the unrounded values, but both sides are printed
                    // through Math.Round to whole numbers, which rounds halves to even. So 10.4
                    // against 10.2 prints "10 > 10", and 2.5 prints as 2.
                    if (obj.CalculationResult.N_Capacity_Steel > obj.CalculationResult.N_Demand_Steel)
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Steel).ToString() + " > " + Math.Round(obj.CalculationResult.N_Demand_Steel).ToString();
                    else if (obj.CalculationResult.N_Capacity_Steel < obj.CalculationResult.N_Demand_Steel)
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Steel).ToString() + " < " + Math.Round(obj.CalculationResult.N_Demand_Steel).ToString();
                    else
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Steel).ToString() + " = " + Math.Round(obj.CalculationResult.N_Demand_Steel).ToString();
                }
                else if (obj.CalculationResult.DCR_N_Breakout > obj.CalculationResult.DCR_Tension_Steel && obj.CalculationResult.DCR_N_Breakout > obj.CalculationResult.DCR_N_Pullout)
                {
                    // Breakout governs only when its ratio strictly exceeds both steel and
                    // pullout. Its capacity and demand pair is formatted with the same three-way
                    // operator choice.
                    if (obj.CalculationResult.N_Capacity_Breakout > obj.CalculationResult.N_Demand_Breakout)
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Breakout).ToString() + " > " + Math.Round(obj.CalculationResult.N_Demand_Breakout).ToString();
                    else if (obj.CalculationResult.N_Capacity_Breakout < obj.CalculationResult.N_Demand_Breakout)
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Breakout).ToString() + " < " + Math.Round(obj.CalculationResult.N_Demand_Breakout).ToString();
                    else
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Breakout).ToString() + " = " + Math.Round(obj.CalculationResult.N_Demand_Breakout).ToString();
                }
                else
                {
                    // Pullout is the fallback for every case not caught above, including ties
                    // between the top ratios.
                    if (obj.CalculationResult.N_Capacity_Pullout > obj.CalculationResult.N_Demand_Pullout)
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Pullout).ToString() + " > " + Math.Round(obj.CalculationResult.N_Demand_Pullout).ToString();
                    else if (obj.CalculationResult.N_Capacity_Pullout < obj.CalculationResult.N_Demand_Pullout)
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Pullout).ToString() + " < " + Math.Round(obj.CalculationResult.N_Demand_Pullout).ToString();
                    else
                        FinalTensionString = Math.Round(obj.CalculationResult.N_Capacity_Pullout).ToString() + " = " + Math.Round(obj.CalculationResult.N_Demand_Pullout).ToString();
                }

                // Shear chooses between steel, steel with lever arm, and breakout. A null
                // DCR_V_Breakout_F counts as a breakout ratio of 0 in every comparison.
                if (obj.CalculationResult.DCR_V_Steel > obj.CalculationResult.DCR_V_Steel_Lever)
                {
                    if (obj.CalculationResult.DCR_V_Steel > (obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.DCR_V_Breakout))
                    {
                        if (obj.CalculationResult.V_Capacity_Steel > obj.CalculationResult.V_Demand_Steel)
                            FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Steel).ToString() + " > " + Math.Round(obj.CalculationResult.V_Demand_Steel).ToString();
                        else if (obj.CalculationResult.V_Capacity_Steel < obj.CalculationResult.V_Demand_Steel)
                            FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Steel).ToString() + " < " + Math.Round(obj.CalculationResult.V_Demand_Steel).ToString();
                        else
                            FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Steel).ToString() + " = " + Math.Round(obj.CalculationResult.V_Demand_Steel).ToString();
                    }
                    else
                    {
                        // When breakout governs, PHI_Vcbg is printed on the left and Vu on the
                        // right, the same slots used for capacity and demand elsewhere. With no
                        // breakout object, the string is empty.
                        if (obj.CalculationResult.DCR_V_Breakout_F != null)
                        {
                            if (obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg > obj.CalculationResult.DCR_V_Breakout_F.Vu)
                                FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg).ToString() + " > " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu).ToString();
                            else if (obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg < obj.CalculationResult.DCR_V_Breakout_F.Vu)
                                FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg).ToString() + " < " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu).ToString();
                            else
                                FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg).ToString() + " = " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu).ToString();
                        }
                        else
                        {
                            FinalShearString = "";
                        }
                    }
                }
                else
                {
                    // Reached when steel does not exceed lever. Lever governs only if it is
                    // strictly greater than both steel and breakout, so equal steel and lever
                    // ratios, such as both 0.4, fall to the breakout branch.
                    if (obj.CalculationResult.DCR_V_Steel_Lever > obj.CalculationResult.DCR_V_Steel && obj.CalculationResult.DCR_V_Steel_Lever > (obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.DCR_V_Breakout))
                    {
                        // The lever case prints V_Capacity_Lever against V_Demand_Steel, with the
                        // operator chosen from those two unrounded values.
                        if (obj.CalculationResult.V_Capacity_Lever > obj.CalculationResult.V_Demand_Steel)
                            FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Lever).ToString() + " > " + Math.Round(obj.CalculationResult.V_Demand_Steel).ToString();
                        else if (obj.CalculationResult.V_Capacity_Lever < obj.CalculationResult.V_Demand_Steel)
                            FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Lever).ToString() + " < " + Math.Round(obj.CalculationResult.V_Demand_Steel).ToString();
                        else
                            FinalShearString = Math.Round(obj.CalculationResult.V_Capacity_Lever).ToString() + " = " + Math.Round(obj.CalculationResult.V_Demand_Steel).ToString();
                    }
                    else
                    {
                        // Uses the same breakout formatting as the steel-first path. With a null
                        // breakout object, the shear string is set to empty instead of keeping the
                        // previous result's text.
                        if (obj.CalculationResult.DCR_V_Breakout_F != null)
                        {
                            if (obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg > obj.CalculationResult.DCR_V_Breakout_F.Vu)
                                FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg).ToString() + " > " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu).ToString();
                            else if (obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg < obj.CalculationResult.DCR_V_Breakout_F.Vu)
                                FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg).ToString() + " < " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu).ToString();
                            else
                                FinalShearString = Math.Round(obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg).ToString() + " = " + Math.Round(obj.CalculationResult.DCR_V_Breakout_F.Vu).ToString();
                        }
                        else
                        {
                            FinalShearString = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the handler is logged and reported in a message box. Properties
                // assigned before the failure keep their new values, and later ones keep the
                // previous result's values.
                Log.WriteLog("Error in function OnCBPResultRecieved", LogType.Error, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, CustomControls.WPFMessageBoxButtons.Ok, CustomControls.WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Invoked when 3D is Rendered
        /// </summary>
        /// <param name="obj">Reference of error bool value</param>
        private void On3dRendered(bool obj)
        {
            // The render outcome is stored first. DesignValid is not recomputed here, so the new
            // value takes effect only when the next result is handled.
            Is3DRendered = obj;

            // The message always goes out under the key "ErrorInLoading3D". On failure, Value
            // holds the localized error and ErrorMessages holds that text as its single entry. On
            // success, ErrorMessages is null and Value is not assigned. It is sent for both
            // outcomes.
            RandomErrorMessage rErrorMessage = new RandomErrorMessage();
            rErrorMessage.Key = "ErrorInLoading3D";
            rErrorMessage.ErrorMessages = new List<string>();

            if (!obj)
            {
                rErrorMessage.Value = LocalizedText.ErrorInLoading3D;
                rErrorMessage.ErrorMessages.Add(rErrorMessage.Value);
            }
            else
            {
                rErrorMessage.ErrorMessages = null;
            }

            Utilities.SendWarningsAndErrorMessages(rErrorMessage);
        }

        #endregion PrivateMethods

        #region PrivateMethods

        /// <summary>
        /// Raise Property Changed
        /// </summary>
        /// <param name="propertyName">Property Name</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // PropertyChanged starts as an empty delegate that subscribers cannot remove, so it is
            // never null and can be invoked without a check. Every setter passes its own property
            // name as a literal, which must match the binding path.
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion PrivateMethods
    }
}
