using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using ErrorMessages = DALRONO.TORMEREX.BusinessLogic.Messages.ErrorMessages;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels
{
    /// <summary>
    /// Class PIR_SMF_UCGeometricConditionsViewModel.
    /// Implements the <see cref="PropertyChangedBase" />
    /// Implements the <see cref="System.ComponentModel.INotifyDataErrorInfo" />
    /// </summary>
    /// <seealso cref="PropertyChangedBase" />
    /// <seealso cref="System.ComponentModel.INotifyDataErrorInfo" />
    public class PIR_SMF_UCGeometricConditionsViewModel : PropertyChangedBase, INotifyDataErrorInfo
    {
        /// <summary>
        /// The wall thickness
        /// </summary>
        private double _wallThickness;
        /// <summary>
        /// The edge distance
        /// </summary>
        private double _edgeDistance;
        /// <summary>
        /// The spacing
        /// </summary>
        private double _spacing;

        /// <summary>
        /// Occurs when the validation errors have changed for a property or for the entire entity.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// The property errors
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PIR_SMF_UCGeometricConditionsViewModel" /> class.
        /// </summary>
        public PIR_SMF_UCGeometricConditionsViewModel()
        {
            // The "1" suffix keeps this registration token separate from any token without the
            // suffix.
            Messenger.Default.Unregister("PIR_SMF_UCGeometricConditionsViewModel1");
            Messenger.Default.Register<PIRGeometric>("PIR_SMF_UCGeometricConditionsViewModel1", OnPIRLapSpliceMessageReceived);
            InitializeCommands();
        }

        #region Command properties and methodss

        /// <summary>
        /// Gets or sets the user control loaded.
        /// </summary>
        /// <value>The user control loaded.</value>
        public ICommand UserControlLoaded { get; set; }

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitializeCommands()
        {
            UserControlLoaded = new UIPresentation.Utility.CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
        }

        /// <summary>
        /// Called when [user control loaded] gets called in the ViewModel because of the binding to the ViewModel in the xaml.
        /// </summary>
        /// <param name="obj">The object sent from the view.</param>
        private void OnUserControlLoaded(object obj)
        {
        }

        /// <summary>
        /// Determines whether [user control loaded execute] [the specified object].
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns><c>true</c> if this instance [user control loaded execute] the specified object; otherwise, <c>false</c>.</returns>
        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        #endregion Command properties and methodss

        /// <summary>
        /// Processes the PIRGeometric messageType.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnPIRLapSpliceMessageReceived(PIRGeometric obj)
        {
            // Only three names are handled here; Const_BMEndCover, and the X and Y spacing names,
            // are ignored by this panel.
            if (obj.geometricName == Constants.Const_PIBEdgeDistance)
                EdgeDistance = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_PIBSpacing)
                Spacing = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_Thickness)
                WallThickness = obj.geometricvalue;
        }

        /// <summary>
        /// Gets or sets the thickness of the wall.
        /// </summary>
        /// <value>The thickness of the wall.</value>
        public double WallThickness
        {
            // Wall thickness is passed to the business object unvalidated and never produces an
            // entry in the error dictionary.
            get { return _wallThickness; }
            set
            {
                if (_wallThickness != value)
                {
                    _wallThickness = value;
                    RaisePropertyChanged(nameof(WallThickness));
                    SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.WallThickness = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the edge distance.
        /// </summary>
        /// <value>The edge distance.</value>
        public double EdgeDistance
        {
            get { return _edgeDistance; }
            set
            {
                if (_edgeDistance != value)
                {
                    _edgeDistance = value;
                    RaisePropertyChanged(nameof(EdgeDistance));
                    // Edge distance is checked against the current Spacing, and the single
                    // insert's CCMin fills both clearance arguments; a later change to Spacing
                    // rechecks it.
                    _PropertyErrors[nameof(EdgeDistance)] = PIRValidations.ValidateEdgeDistance(Spacing, value, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.CCMin, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.CCMin, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(EdgeDistance)));
                    SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.EdgeDistance = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the spacing.
        /// </summary>
        /// <value>The spacing.</value>
        public double Spacing
        {
            get { return _spacing; }
            set
            {
                if (_spacing != value)
                {
                    _spacing = value;
                    RaisePropertyChanged(nameof(Spacing));
                    // Spacing is checked against the selected insert's CCMin and DrillHoleSize.
                    // SelectedInsertSize must be set before any value arrives here.
                    _PropertyErrors[nameof(Spacing)] = PIRValidations.ValidateSpacing(value, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.CCMin, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(Spacing)));
                    if (_PropertyErrors.ContainsKey(nameof(EdgeDistance)))
                    {
                        _PropertyErrors[nameof(EdgeDistance)] = PIRValidations.ValidateEdgeDistance(value, _edgeDistance, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.CCMin, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.CCMin, SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(EdgeDistance)));
                    }
                    SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Spacing = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has errors.
        /// This is where the error message is triggered if any values are not valid.
        /// </summary>
        /// <value><c>true</c> if this instance has errors; otherwise, <c>false</c>.</value>
        public bool HasErrors
        {
            get
            {
                // A list that is present but empty counts as no error here, and the value
                // returned below agrees.
                bool bHasErrors = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, bHasErrors);

                if (bHasErrors)
                {
                    try
                    {
                        // The message is sent off the UI thread with the live dictionary, so
                        // receivers must tolerate reading it while the setters keep replacing its
                        // lists.
                        Task.Factory.StartNew(() =>
                        {
                            Messenger.Default.Send(new ErrorMessages
                            {
                                ErrorMessage = _PropertyErrors,
                                ErrorMessageType = ErrorMessageType.GeometricCondition
                            });
                        });
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error in HasErrors()", LogType.Exception, ex);
                        throw;
                    }
                }

                return bHasErrors;
            }
        }

        /// <summary>
        /// Determines whether any property has error messages.
        /// </summary>
        /// <returns><c>true</c> if [has errors present], <c>false</c> otherwise.</returns>
        private bool ErrorsPresent()
        {
            bool bHasErrors = false;

            foreach (var item in _PropertyErrors.Values)
            {
                if (item != null && item.Count > 0)
                {
                    bHasErrors = true;
                    break;
                }
            }
            return bHasErrors;
        }

        /// <summary>
        /// Determines whether any property has an error list assigned.
        /// </summary>
        /// <returns><c>true</c> if any property has an error list; otherwise, <c>false</c>.</returns>
        private bool PropertyErrorsPresent()
        {
            bool bHasErrors = false;
            foreach (var item in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[item] != null)
                {
                    bHasErrors = true;
                    break;
                }
            }

            return bHasErrors;
        }

        /// <summary>
        /// Gets the errors.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>IEnumerable.</returns>
        public IEnumerable GetErrors(string propertyName)
        {
            // Names that have never been validated, such as WallThickness, return null, which
            // binding treats as having no errors.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }

            return null;
        }
    }
}
