/*
 * Holds the special structural wall geometry inputs BMThickness, BMEndCover, PIBEdgeDistanceYE and
 * PIBSpacingYE. Values arrive as PIRGeometric messages registered under this class's own name as
 * token, and they are routed by geometricName to the matching property. Each setter ignores an
 * unchanged value. Otherwise it notifies the binding and copies the value to the shared
 * SpecialStructuralWall business object. For edge distance and spacing it also records a
 * PIRValidations result in _PropertyErrors and raises ErrorsChanged. HasErrors reports the error
 * state to Globals and broadcasts the error dictionary, while GetErrors returns the list for one
 * property.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Shared;

using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;
using ErrorMessages = DALRONO.TORMEREX.BusinessLogic.Messages.ErrorMessages;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels
{
    public class PIR_SSW_UCGeometricConditionsViewModel : PropertyChangedBase, INotifyDataErrorInfo
    {

        #region Constructor

        public PIR_SSW_UCGeometricConditionsViewModel()
        {
            Messenger.Default.Unregister("PIR_SSW_UCGeometricConditionsViewModel");
            // Incoming geometry is handled by OnPIRLapSpliceMessageReceived, which assigns through
            // the public setters, so messages and user edits follow the same validation path.
            Messenger.Default.Register<PIRGeometric>("PIR_SSW_UCGeometricConditionsViewModel", OnPIRLapSpliceMessageReceived);
            InitializeCommands();
        }
        #endregion

        #region Commands

        public System.Windows.Input.ICommand UserControlLoaded { get; set; }
        #endregion

        #region Events

        /// <summary>
        /// Starts with an empty handler, so the setters can raise it without a null check even when
        /// nothing has subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (a, b) => { };

        #endregion

        #region Fields
        /// <summary>
        /// The backing fields start at 0.0. A setter given the value it already holds skips
        /// notification, validation and the business object update. For example, a first assignment
        /// of 0 to PIBSpacingYE leaves _PropertyErrors without a "PIBSpacingYE" entry.
        /// </summary>
        private double _bmThickness;
        private double _bmEndCover;
        private double _pibEdgeDistanceYE;
        private double _pibSpacingYE;
        #endregion

        #region Properties
        /// <summary>
        /// Error lists are keyed by "PIBEdgeDistanceYE" and "PIBSpacingYE". The edge-distance key
        /// exists only after its setter has changed the value at least once, and the PIBSpacingYE
        /// setter relies on this to decide whether to revalidate edge distance.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors =
        new ConcurrentDictionary<string, List<string>>();

        #endregion

        #region Methods

        void InitializeCommands()
        {
            // CustomCommand pairs the execute handler with its can-execute check, and the check
            // returns true in every case.
            UserControlLoaded = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
        }

        bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        void OnUserControlLoaded(object obj)
        {
        }

        /// <summary>
        /// Each of the four names is compared in turn, and a name that matches no constant is
        /// ignored. Because values go through the setters, a message that carries the current value
        /// changes nothing and triggers no validation.
        /// </summary>
        void OnPIRLapSpliceMessageReceived(PIRGeometric obj)
        {
            if (obj.geometricName == Constants.Const_PIBEdgeDistance)
            {
                PIBEdgeDistanceYE = obj.geometricvalue;
            }
            if (obj.geometricName == Constants.Const_PIBSpacing)
            {
                PIBSpacingYE = obj.geometricvalue;
            }
            if (obj.geometricName == Constants.Const_Thickness)
            {
                BMThickness = obj.geometricvalue;
            }
            if (obj.geometricName == Constants.Const_BMEndCover)
            {
                BMEndCover = obj.geometricvalue;
            }

        }
        /// <summary>
        /// Thickness and end cover are not validated here. They reach the business object only when
        /// the new value differs from the stored one.
        /// </summary>
        public double BMThickness
        {
            get
            {
                return _bmThickness;
            }
            set
            {
                if (_bmThickness != value)
                {
                    _bmThickness = value;
                    RaisePropertyChanged("BMThickness");

                    SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.BMThickness = value;
                }
            }
        }
        public double BMEndCover
        {
            get
            {
                return _bmEndCover;
            }
            set
            {
                if (_bmEndCover != value)
                {
                    _bmEndCover = value;
                    RaisePropertyChanged("BMEndCover");
                    SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.BMEndCover = value;
                }
            }
        }


        /// <summary>
        /// Validation uses the current PIBSpacingYE together with CCMin and NominalDiameter of the
        /// business object's SelectedInsertSize, so that insert size must be set before an edge
        /// distance is entered. The field is written before validation, and the business object
        /// receives the value last, after ErrorsChanged.
        /// </summary>
        public double PIBEdgeDistanceYE
        {
            get
            {
                return _pibEdgeDistanceYE;
            }
            set
            {
                if (_pibEdgeDistanceYE != value)
                {
                    _pibEdgeDistanceYE = value;
                    RaisePropertyChanged("PIBEdgeDistanceYE");
                    _PropertyErrors["PIBEdgeDistanceYE"] = PIRValidations.ValidateEdgeDistance(PIBSpacingYE, value,
                        SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.CCMin,
                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.CCMin,
                                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("PIBEdgeDistanceYE"));
                    SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PIBEdgeDistanceYE = value;
                }
            }
        }
        public double PIBSpacingYE
        {
            get
            {
                return _pibSpacingYE;
            }
            set
            {
                if (_pibSpacingYE != value)
                {
                    _pibSpacingYE = value;
                    RaisePropertyChanged("PIBSpacingYE");
                    // Spacing is validated alone; an edge distance already entered is then
                    // revalidated against the new spacing.
                    _PropertyErrors["PIBSpacingYE"] = PIRValidations.ValidateSpacing(value, SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.CCMin,
                                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("PIBSpacingYE"));
                    // For example, when spacing is entered first, no edge-distance key exists yet,
                    // so this block is skipped; the edge-distance setter later validates against
                    // that spacing. Once an edge distance has been entered, every spacing change
                    // rewrites its list as well, with the new spacing passed directly.
                    if (_PropertyErrors.ContainsKey("PIBEdgeDistanceYE"))
                    {
                        _PropertyErrors["PIBEdgeDistanceYE"] = PIRValidations.ValidateEdgeDistance(value, PIBEdgeDistanceYE,
                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.CCMin,
                                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.CCMin,
                                    SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("PIBEdgeDistanceYE"));
                    }
                    // The business object receives the new spacing only after both validations
                    // have run and raised their ErrorsChanged events.
                    SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PIBSpacingYE = value;
                }
            }
        }
        #endregion

        #region INotifyDataErrorInfo Implementation

        /// <summary>
        /// Reading this updates the geometric-condition state in Globals on every call. Only when
        /// errors exist does it post the error dictionary as a GeometricCondition ErrorMessages on
        /// a new task. The catch sees only a failure to start that task, not an exception thrown
        /// inside the send.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                bool errorsPresent = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.GeometricCondition, errorsPresent);
                if (errorsPresent)
                {
                    try
                    {
                        Task.Factory.StartNew(() =>
                        {
                            Messenger.Default.Send<ErrorMessages>(new ErrorMessages() { ErrorMessage = _PropertyErrors, ErrorMessageType = Shared.ErrorMessageType.GeometricCondition });
                        });

                    }
                    catch (Exception ex)
                    {
                        Logging.Log.WriteLog("Error in HasErrors()", Logging.LogType.ERROR, ex);
                        throw;
                    }
                }
                return PropertyErrorsPresent();
            }
        }
        /// <summary>
        /// Returns true as soon as any entry holds a non-empty list; a null list or an empty list
        /// counts as no error.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool result = false;
            foreach (List<string> propertErrors in _PropertyErrors.Values)
            {
                if (propertErrors != null && propertErrors.Count > 0)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        private bool PropertyErrorsPresent()
        {
            bool result = false;
            foreach (var item in _PropertyErrors.Keys)
            {
                // Only a non-null, non-empty list counts as an error.
                if (_PropertyErrors[item] != null && _PropertyErrors[item].Count > 0)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null for a name with no entry, which the binding reads as no errors. Otherwise
        /// it returns the stored list itself.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return (_PropertyErrors[propertyName]);
            }
            return null;
        }
        #endregion
    }
}
