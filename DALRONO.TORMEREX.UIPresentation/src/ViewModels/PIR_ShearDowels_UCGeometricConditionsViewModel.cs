using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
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
    /// Class PIR_ShearDowels_UCGeometricConditionsViewModel.
    /// Implements the <see cref="PropertyChangedBase" />
    /// Implements the <see cref="System.ComponentModel.INotifyDataErrorInfo" />
    /// </summary>
    /// <seealso cref="PropertyChangedBase" />
    /// <seealso cref="System.ComponentModel.INotifyDataErrorInfo" />
    public class PIR_ShearDowels_UCGeometricConditionsViewModel : PropertyChangedBase, INotifyDataErrorInfo
    {
        /// <summary>
        /// The wall width
        /// </summary>
        private double _wallWidth;
        /// <summary>
        /// The end cover
        /// </summary>
        private double _endCover;
        /// <summary>
        /// The edge distance
        /// </summary>
        private double _edgeDistance;
        /// <summary>
        /// The spacing x
        /// </summary>
        private double _spacingX;
        /// <summary>
        /// The spacing y
        /// </summary>
        private double _spacingY;

        /// <summary>
        /// Occurs when the validation errors have changed for a property or for the entire entity.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// The property errors
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PIR_ShearDowels_UCGeometricConditionsViewModel" /> class.
        /// </summary>
        public PIR_ShearDowels_UCGeometricConditionsViewModel()
        {
            // The token carries a "1" suffix, so it is unregistered and registered separately from
            // a token without the suffix.
            Messenger.Default.Unregister("PIR_ShearDowels_UCGeometricConditionsViewModel1");
            Messenger.Default.Register<PIRGeometric>("PIR_ShearDowels_UCGeometricConditionsViewModel1", OnPIRLapSpliceMessageReceived);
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
        /// <param name="obj">The object of type PIRGeometric.</param>
        private void OnPIRLapSpliceMessageReceived(PIRGeometric obj)
        {
            // The handler keeps the LapSplice name, but here it maps the PIB* constants onto the
            // plain properties, and Const_BMEndCover onto EndCover.
            if (obj.geometricName == Constants.Const_PIBEdgeDistance)
                EdgeDistance = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_PIBSpacingX)
                SpacingX = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_PIBSpacingY)
                SpacingY = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_WallWidth)
                WallWidth = obj.geometricvalue;
            if (obj.geometricName == Constants.Const_BMEndCover)
                EndCover = obj.geometricvalue;
        }

        /// <summary>
        /// Gets or sets the width of the wall.
        /// </summary>
        /// <value>The width of the wall.</value>
        public double WallWidth
        {
            // Wall width has no validation, so it never adds an entry to the error dictionary.
            get { return _wallWidth; }
            set
            {
                if (_wallWidth != value)
                {
                    _wallWidth = value;
                    RaisePropertyChanged(nameof(WallWidth));
                    ShearDowels.Instance._shearDowelsBusinessObject.WallWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the end cover.
        /// </summary>
        /// <value>The end cover.</value>
        public double EndCover
        {
            get { return _endCover; }
            set
            {
                if (_endCover != value)
                {
                    _endCover = value;
                    RaisePropertyChanged(nameof(EndCover));
                    // This panel has a single selected insert size, so its CCMin is passed for
                    // both clearance arguments.
                    _PropertyErrors[nameof(EndCover)] = PIRValidations.ValidateEndCover(value, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(EndCover)));
                    ShearDowels.Instance._shearDowelsBusinessObject.EndCover = value;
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
                    // Edge distance is checked against the larger of SpacingX and SpacingY, the
                    // stricter of the two checks; the spacing setters revalidate it.
                    _PropertyErrors[nameof(EdgeDistance)] = PIRValidations.ValidateEdgeDistance(Math.Max(SpacingX, SpacingY), value, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(EdgeDistance)));
                    ShearDowels.Instance._shearDowelsBusinessObject.EdgeDistance = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the spacing x.
        /// </summary>
        /// <value>The spacing x.</value>
        public double SpacingX
        {
            get { return _spacingX; }
            set
            {
                if (_spacingX != value)
                {
                    _spacingX = value;
                    RaisePropertyChanged(nameof(SpacingX));
                    // SpacingX and SpacingY are each validated on their own, against the same
                    // insert CCMin and DrillHoleSize.
                    _PropertyErrors[nameof(SpacingX)] = PIRValidations.ValidateSpacing(value, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(SpacingX)));
                    if (_PropertyErrors.ContainsKey(nameof(EdgeDistance)))
                    {
                        _PropertyErrors[nameof(EdgeDistance)] = PIRValidations.ValidateEdgeDistance(Math.Max(SpacingX, SpacingY), _edgeDistance, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(EdgeDistance)));
                    }
                    ShearDowels.Instance._shearDowelsBusinessObject.SpacingX = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the spacing y.
        /// </summary>
        /// <value>The spacing y.</value>
        public double SpacingY
        {
            get { return _spacingY; }
            set
            {
                if (_spacingY != value)
                {
                    _spacingY = value;
                    RaisePropertyChanged(nameof(SpacingY));
                    _PropertyErrors[nameof(SpacingY)] = PIRValidations.ValidateSpacing(value, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(SpacingY)));
                    if (_PropertyErrors.ContainsKey(nameof(EdgeDistance)))
                    {
                        _PropertyErrors[nameof(EdgeDistance)] = PIRValidations.ValidateEdgeDistance(Math.Max(SpacingX, SpacingY), _edgeDistance, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.CCMin, ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(EdgeDistance)));
                    }
                    ShearDowels.Instance._shearDowelsBusinessObject.SpacingY = value;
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
                // HasErrors behaves the same as in the lap splice panel: it updates global state
                // and may post an error message on a background thread.
                bool bHasErrors = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, bHasErrors);

                if (bHasErrors)
                {
                    try
                    {
                        // The live _PropertyErrors dictionary is handed to the receiver; being a
                        // ConcurrentDictionary lets it be enumerated while setters keep writing,
                        // but each List inside it is replaced rather than changed in place.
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
            // A null propertyName throws from ContainsKey.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }

            return null;
        }
    }
}
