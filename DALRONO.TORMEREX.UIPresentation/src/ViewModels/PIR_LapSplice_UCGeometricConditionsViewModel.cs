using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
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
    /// Class PIR_LapSplice_UCGeometricConditionsViewModel.
    /// Implements the <see cref="PropertyChangedBase" />
    /// Implements the <see cref="System.ComponentModel.INotifyDataErrorInfo" />
    /// </summary>
    /// <seealso cref="PropertyChangedBase" />
    /// <seealso cref="System.ComponentModel.INotifyDataErrorInfo" />
    public class PIR_LapSplice_UCGeometricConditionsViewModel : PropertyChangedBase, INotifyDataErrorInfo
    {
        /// <summary>
        /// The bm end cover
        /// </summary>
        private double _bmEndCover;
        /// <summary>
        /// The pib edge distance
        /// </summary>
        private double _pibEdgeDistance;
        /// <summary>
        /// The pib spacing
        /// </summary>
        private double _pibSpacing;
        /// <summary>
        /// The pib spacing pi to ci
        /// </summary>
        private double _pibSpacingPIToCI;
        /// <summary>
        /// The cipb edge distance
        /// </summary>
        private double _cipbEdgeDistance;
        /// <summary>
        /// The cipb spacing
        /// </summary>
        private double _cipbSpacing;

        /// <summary>
        /// Occurs when the validation errors have changed for a property or for the entire entity.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// The property errors
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PIR_LapSplice_UCGeometricConditionsViewModel" /> class.
        /// </summary>
        public PIR_LapSplice_UCGeometricConditionsViewModel()
        {
            // The token is unregistered before registering so that constructing this view model
            // again does not leave a second handler on the same token, which would apply each
            // geometric message twice.
            Messenger.Default.Unregister("PIR_LapSplice_UCGeometricConditionsViewModel");
            // Only PIRGeometric messages reach this handler; each message carries one named value,
            // and the handler routes it to the matching property setter, so messages run the same
            // validation as edits made in the view.
            Messenger.Default.Register<PIRGeometric>("PIR_LapSplice_UCGeometricConditionsViewModel", OnPIRLapSpliceMessageReceived);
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
        /// Processes the PIRLapSplice messageType.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnPIRLapSpliceMessageReceived(PIRGeometric obj)
        {
            // Every name is checked independently rather than as an else-if chain, so a name
            // matching none of the constants is ignored without error.
            if (obj.geometricName == Constants.Const_CIPBEdgeDistance)
                CIPBEdgeDistance = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_PIBEdgeDistance)
                PIBEdgeDistance = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_CIPBSpacing)
                CIPBSpacing = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_PIBSpacing)
                PIBSpacing = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_PIBSpacingPIToCI)
                PIBSpacingPIToCI = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_BMEndCover)
                BMEndCover = obj.geometricvalue;
        }

        /// <summary>
        /// Gets or sets the bm end cover.
        /// </summary>
        /// <value>The bm end cover.</value>
        public double BMEndCover
        {
            get { return _bmEndCover; }
            set
            {
                // The setter exits early when the value is unchanged, so resending the same value
                // raises no notification, runs no validation and writes nothing to the business
                // object.
                if (_bmEndCover != value)
                {
                    _bmEndCover = value;
                    // End cover is validated against the CCMin of both the selected PIR insert
                    // size and the selected CIP insert size; both selections must be non-null when
                    // this setter runs. Calling .Result blocks the UI thread until the validation
                    // task completes.
                    _PropertyErrors[nameof(BMEndCover)] = PIRValidations.ValidateEndCover(value, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin,  LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize.CCMin).Result;
                    // ErrorsChanged is raised after the new error list is stored, as in the other
                    // setters, so a binding that queries GetErrors sees the current list.
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(BMEndCover)));
                    // The business object is updated even when validation reports errors, so it
                    // can hold a value the panel is currently flagging as invalid.
                    LapSplice.Instance._lapspliceBusinessObject.BMEndCover = value;
                    RaisePropertyChanged(nameof(BMEndCover));
                }
            }
        }

        /// <summary>
        /// Gets or sets the pib edge distance.
        /// </summary>
        /// <value>The pib edge distance.</value>
        public double PIBEdgeDistance
        {
            get { return _pibEdgeDistance; }
            set
            {
                if (_pibEdgeDistance != value)
                {
                    _pibEdgeDistance = value;
                    RaisePropertyChanged(nameof(PIBEdgeDistance));
                    // Edge distance is validated together with the current PIBSpacing; the
                    // PIBSpacing setter revalidates this entry when spacing changes.
                    _PropertyErrors[nameof(PIBEdgeDistance)] = PIRValidations.ValidateEdgeDistance(PIBSpacing, value, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.NominalDiameter).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(PIBEdgeDistance)));
                    LapSplice.Instance._lapspliceBusinessObject.PIBEdgeDistance = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the pib spacing.
        /// </summary>
        /// <value>The pib spacing.</value>
        public double PIBSpacing
        {
            get { return _pibSpacing; }
            set
            {
                if (_pibSpacing != value)
                {
                    _pibSpacing = value;
                    RaisePropertyChanged(nameof(PIBSpacing));
                    // Spacing is checked against CCMin and DrillHoleSize taken from the PIR insert
                    // size only.
                    _PropertyErrors[nameof(PIBSpacing)] = PIRValidations.ValidateSpacing(value, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(PIBSpacing)));
                    if (_PropertyErrors.ContainsKey(nameof(PIBEdgeDistance)))
                    {
                        _PropertyErrors[nameof(PIBEdgeDistance)] = PIRValidations.ValidateEdgeDistance(value, _pibEdgeDistance, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.NominalDiameter).Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(PIBEdgeDistance)));
                    }
                    LapSplice.Instance._lapspliceBusinessObject.PIBSpacing = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the pib spacing pi to ci.
        /// </summary>
        /// <value>The pib spacing pi to ci.</value>
        public double PIBSpacingPIToCI
        {
            get { return _pibSpacingPIToCI; }
            set
            {
                if (_pibSpacingPIToCI != value)
                {
                    _pibSpacingPIToCI = value;
                    RaisePropertyChanged(nameof(PIBSpacingPIToCI));
                    // The spacing from PI to CI uses the same PIR-only limits as PIBSpacing, with
                    // nothing taken from the CIP insert size.
                    _PropertyErrors[nameof(PIBSpacingPIToCI)] = PIRValidations.ValidateSpacing(value, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(PIBSpacingPIToCI)));
                    LapSplice.Instance._lapspliceBusinessObject.PIBSpacingPIToCI = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the cipb edge distance.
        /// </summary>
        /// <value>The cipb edge distance.</value>
        public double CIPBEdgeDistance
        {
            get { return _cipbEdgeDistance; }
            set
            {
                if (_cipbEdgeDistance != value)
                {
                    _cipbEdgeDistance = value;
                    RaisePropertyChanged(nameof(CIPBEdgeDistance));
                    // Cast-in bar edge distance is checked with the PIR insert's NominalDiameter
                    // and both CCMin values, paired here with CIPBSpacing instead of PIBSpacing.
                    _PropertyErrors[nameof(CIPBEdgeDistance)] = PIRValidations.ValidateEdgeDistance(CIPBSpacing, value, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.NominalDiameter).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(CIPBEdgeDistance)));
                    LapSplice.Instance._lapspliceBusinessObject.CIPBEdgeDistance = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the cipb spacing.
        /// </summary>
        /// <value>The cipb spacing.</value>
        public double CIPBSpacing
        {
            get { return _cipbSpacing; }
            set
            {
                if (_cipbSpacing != value)
                {
                    _cipbSpacing = value;
                    RaisePropertyChanged(nameof(CIPBSpacing));
                    _PropertyErrors[nameof(CIPBSpacing)] = PIRValidations.ValidateSpacing(value, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(CIPBSpacing)));
                    if (_PropertyErrors.ContainsKey(nameof(CIPBEdgeDistance)))
                    {
                        _PropertyErrors[nameof(CIPBEdgeDistance)] = PIRValidations.ValidateEdgeDistance(value, _cipbEdgeDistance, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize.CCMin, LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.NominalDiameter).Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(CIPBEdgeDistance)));
                    }
                    LapSplice.Instance._lapspliceBusinessObject.CIPBSpacing = value;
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
                // ErrorsPresent counts only non-empty lists, and its result is also the value
                // returned below.
                bool bHasErrors = ErrorsPresent();
                // The global error state is updated as a side effect every time the binding engine
                // reads this getter.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, bHasErrors);

                if (bHasErrors)
                {
                    try
                    {
                        // The error message is sent from a worker thread, so receivers run off the
                        // UI thread and see the live dictionary rather than a snapshot. The catch
                        // below handles only exceptions thrown while starting the task, not
                        // exceptions thrown inside it.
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

                // The result is true only when some property has a non-empty error list.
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
            // An unknown, null or empty property name returns null here; ContainsKey throws if
            // propertyName is null.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }

            return null;
        }
    }
}
