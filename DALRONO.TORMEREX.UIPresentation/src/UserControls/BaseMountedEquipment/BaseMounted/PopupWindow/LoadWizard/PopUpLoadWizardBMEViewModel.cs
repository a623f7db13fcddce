/*
 * Backs a popup that edits the wind and seismic load inputs of the shared base-mounted design
 * object, and shows the forces and pressures computed from them. The constructor takes a snapshot
 * of the design's load data. The load command then fills the lookup lists and copies the stored
 * values into the bound properties, while a loading flag stops the setters from writing back.
 * After that, each setter validates its value, records errors for WPF binding and writes straight
 * into the live design object; source-update notifications trigger a recalculation whose results
 * flow back into the result properties. Cancel and close put the snapshot back in place of the
 * live data, while apply only closes the window and so keeps the edits.
 */
using BusinessObjects.BusinessObjects;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.Validations;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BusinessLogicBaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.PopupWindow.LoadWizard
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound controls refresh, and INotifyDataErrorInfo so
    /// bindings can read per-property validation messages through GetErrors. State lives in two
    /// places: the backing fields below, and
    /// BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard, which most
    /// setters update whenever loading is not in progress.
    /// </summary>
    public class PopUpLoadWizardBMEViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Private Variables

        /// <summary>
        /// True only while SetControlValues runs. Every setter that mirrors a value into the live
        /// BMELoadWizard checks it first, so copying stored values into the view neither writes
        /// them back nor lets the cascading toggle setters overwrite stored flags. Validation,
        /// PropertyChanged and the seismic message still run while it is true.
        /// </summary>
        bool _isLoading = false;
        /// <summary>
        /// Snapshot of the design's load data, taken in the constructor before anything else in the
        /// popup runs. RestorePreviousValues puts this object back as the live BMELoadWizard, so
        /// cancel and close discard every change made since construction. That includes the rounded
        /// results that OnUpdateButtonClick writes back through the result setters.
        /// </summary>
        BMELoadWizard _bMELoadWizard;
        bool _isApplyEnabled;
        int _defaultIndex = 0;
        bool _isEnableWindLoadingActive;
        bool _isConsiderTopographyEnabled;
        bool _isWindLoadingActivate;
        bool _isWindLoadingActivateEnabled;
        private bool _readOnlyProperty;
        private bool _seismicReadOnlyProperty;
        private ObservableCollection<WindExposure> windExposures;
        private WindExposure _selectedExposureClass;
        double _wind_Velocity;
        private ObservableCollection<SurfaceType> _surfaceType;
        private SurfaceType _selectedEquipmentSurface;
        bool _isUserDefinedWindDirectionality;
        private double _kd;
        private bool _isEnabledKd;
        bool _isConsiderTopography;
        bool _isUserDefinedTopography;
        bool _isEnabledTopographyType;
        bool _isUserDefinedTopographyEnabled;
        double _kzt;
        private bool _isEnabledKzt;
        private ObservableCollection<TType> _tTypes;
        private TType _selectedTopographyType;
        private double _topography_Lh;
        private bool _isEnabledLh;
        private double _topography_Height;
        private bool _isEnabledTopography_Height;
        private bool _isEnabledTopography_Distance;
        private double _topography_Distance;
        private bool _isGustFactorsUserdefined;
        private bool _isEnabledGustEffect;
        private double _gustEffect;
        bool _isSeismicLoadingActivate;
        bool _isSeismicEnabled;
        bool _isSeismicLoadingActivateEnabled;
        private double _spectral_Acceleration;
        private double _response_Factor;
        private double _importance_Factor;
        private double _amplification_Factor;
        private double _overStrength_Factor;
        private double _wind_Fh;
        private double _wind_Ph;
        private double _wind_Fv;
        private double _wind_Pv;
        private double _seismic_Fh;
        private double _seismic_Acch;
        private double _seismic_Fv;
        private double _seismic_Accv;
        private double _angle_Increment;
        #endregion

        #region PropertyChanged

        /// <summary>
        /// Initialised with an empty delegate, so RaisePropertyChanged can invoke the event without
        /// a null check even when nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Every setter in this class calls this on each assignment, even when the value is
        /// unchanged, because the equality checks in the setters only guard the field write.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Errors and Validation

        /// <summary>
        /// Also starts with an empty delegate, so each validating setter can raise it directly
        /// without checking for subscribers.
        /// </summary>
        public event EventHandler<System.ComponentModel.DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// Maps a property name to the message list its validator returned. Keys come from the
        /// setters of ten validated properties, and nothing here removes them; a later validation
        /// overwrites the list for its key. Topography_Lh, Topography_Height and
        /// Topography_Distance also write under the Kzt key, because they revalidate Kzt.
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Returns the stored list for a property that has been validated at least once, and null
        /// for any other name. A stored list is exactly what the validator returned, so it may
        /// itself be null.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            return null;
        }

        /// <summary>
        /// Each read has a side effect: it republishes this popup's error state to Globals for the
        /// load condition, so anything that polls HasErrors also refreshes that global state.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // Two checks with different rules. ErrorsPresent counts a property only when its
                // list holds at least one message, and that result goes to Globals. The returned
                // value comes from PropertyErrorsPresent, which counts any key whose list is not
                // null. Example: after Kd validates with an empty list, Globals is told false but
                // HasErrors returns true; with a null list both are false.
                bool errors = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.LoadCondition, errors);
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// Stops at the first property whose message list is non-null and has one or more entries;
        /// an empty dictionary yields false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool errorsPresent = false;
            foreach (List<string> errorList in _PropertyErrors.Values)
            {
                if (errorList != null && errorList.Count > 0)
                {
                    errorsPresent = true;
                    break;
                }
            }
            return errorsPresent;
        }

        /// <summary>
        /// Stops at the first key whose list is not null, however many messages that list holds; an
        /// empty dictionary yields false. Reading by key inside the loop over Keys relies on keys
        /// staying present, which holds because no shown code removes them.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool propPresent = false;
            foreach (string s in _PropertyErrors.Keys)
            {

                if (_PropertyErrors[s] != null)
                {
                    propPresent = true;
                    break;
                }
            }
            return propPresent;
        }

        #endregion

        /// <summary>
        /// Commands are created first, then the live load data is snapshotted. The snapshot is
        /// taken before OnUserControlLoaded, so it still holds any null selections that
        /// SetControlValues later replaces with list defaults in the live object; cancelling puts
        /// those nulls back.
        /// </summary>
        public PopUpLoadWizardBMEViewModel()
        {
            InitializeCommands();//Command Functions
            this._bMELoadWizard = ObjectCopier.Clone<BMELoadWizard>(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard);    //keep copy in case cancel     
        }

        #region ICommands

        public ICommand LoadedCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand DragCommand { get; set; }
        public ICommand CancelButtonCommand { get; set; }
        public ICommand UpdateButtonCommand { get; set; }
        public ICommand ApplyButtonCommand { get; set; }

        public ICommand OnSourceUpdated { get; set; }
        #endregion

        /// <summary>
        /// Initialize required Icommand functions
        /// </summary>
        private void InitializeCommands()
        {
            // An exception while creating a command is logged and swallowed, and any command
            // properties not yet assigned stay null.
            try
            {
                LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
                CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
                DragCommand = new CustomCommand(OnDragClick, CanDrag);
                CancelButtonCommand = new CustomCommand(OnCancelButtonClick, CanCancel);
                UpdateButtonCommand = new CustomCommand(OnUpdateButtonClick, CanUpdate);
                ApplyButtonCommand = new CustomCommand(OnApplyButtonClick, CanApply);
                OnSourceUpdated = new CustomCommand(OnSourceUpdate, CanSourceUpdateExecute);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in InitializeCommands() method from LoadWizard BME", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Like every other Can predicate in this class it always returns true, so no command is
        /// ever disabled through CanExecute.
        /// </summary>
        private bool CanSourceUpdateExecute(object obj)
        {
            return true;
        }
        /// <summary>
        /// Get values from UI
        /// </summary>
        /// <param name="obj"></param>
        private void OnSourceUpdate(object obj)
        {
            try
            {
                bool isEnableUpdate = true;
                // The parameter must be a boxed BMELoadWizardProperties value. Null or any other
                // type makes the unboxing cast throw, and the catch below logs it without
                // recalculating.
                BMELoadWizardProperties property = (BMELoadWizardProperties)obj;
                // Decides whether the edit triggers a recalculation. The two activation toggles
                // first refresh the Apply button and then recalculate. Kd, Kzt, Topography_Lh and
                // GustEffect clear the flag, so they skip recalculation. The Paynter cases and any
                // enum value not listed keep the flag true. Example: IsSeismicLoadingActivate
                // updates IsApplyEnabled and reaches OnUpdateButtonClick, while Kd leaves only the
                // value its setter already wrote to the design.
                switch (property)
                {
                    case BMELoadWizardProperties.IsWindLoadingActivate:
                        EnableDisableApplyButton();
                        break;
                    case BMELoadWizardProperties.IsSeismicLoadingActivate:
                        EnableDisableApplyButton();
                        break;
                    case BMELoadWizardProperties.Kd:
                        isEnableUpdate = false;
                        break;
                    case BMELoadWizardProperties.Kzt:
                        isEnableUpdate = false;
                        break;
                    case BMELoadWizardProperties.Topography_Lh:
                        isEnableUpdate = false;
                        break;
                    case BMELoadWizardProperties.GustEffect:
                        isEnableUpdate = false;
                        break;
                    case BMELoadWizardProperties.Paynter_Yes:
                        break;
                    case BMELoadWizardProperties.Paynter_No:
                        break;
                }

                // Calls the Update handler directly with a null argument, which that handler
                // ignores. The recalculation therefore uses whatever the setters have already
                // pushed into the live design object.
                if (isEnableUpdate)
                {
                    this.OnUpdateButtonClick(null);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception occured CanSourceUpdateExecute():" + ex.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// Apply is enabled when at least one load type is active. Example: wind on and seismic off
        /// gives true, both off gives false. Called from OnSourceUpdate for the two toggles and at
        /// the end of SetControlValues; the toggle setters do not call it themselves.
        /// </summary>
        private void EnableDisableApplyButton()
        {
            if (IsWindLoadingActivate || IsSeismicLoadingActivate)
            {
                IsApplyEnabled = true;
            }
            else
            {
                IsApplyEnabled = false;
            }
        }

        private bool CanApply(object obj)
        {
            return true;
        }
        /// <summary>
        /// Close load wizard once values are saved.
        /// </summary>
        /// <param name="obj"></param>
        private void OnApplyButtonClick(object obj)
        {
            // No data is copied here. Every setter has already written to the live design object,
            // so closing without RestorePreviousValues is what keeps the edits.
            try
            {
                // Looks for the single active window. If none is active nothing closes; if more
                // than one is active SingleOrDefault throws and the catch only logs it. Cancel,
                // close and drag use the same lookup.
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                {
                    return;
                }

                window.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while cancel popupLoadWizardBMEViewModel", LogType.ERROR, ex);
            }
        }

        private bool CanUpdate(object obj)
        {
            return true;
        }
        /// <summary>
        /// Calculated FE, FV and End reactions for given Load data
        /// </summary>
        /// <param name="obj"></param>
        private void OnUpdateButtonClick(object obj)
        {
            try
            {
                // Recalculates from the live design data, then copies eight results into the
                // result properties, rounded to two decimals. The update runs outside loading, so
                // each result setter writes the rounded number back to the same design field it
                // was read from. Example: a Wind_Force_V of 12.3456 becomes 12.35 in both the view
                // and the design.
                BusinessLogicBaseMounted.Instance.CalculateBaseMounted();

                // The horizontal view properties (Fh, Acch, Ph) read the _V fields and the
                // vertical ones (Fv, Accv, Pv) read the _N fields. SetControlValues and the result
                // setters use the same pairing, so a change to it here must be matched in both
                // places.
                Seismic_Fh = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_V, 2);
                Seismic_Acch = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_V, 2);
                Seismic_Fv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_N, 2);
                Seismic_Accv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_N, 2);

                // If CalculateBaseMounted or any read throws, the catch logs the error and every
                // result not yet assigned keeps its previous value. Seismic results are assigned
                // before wind results, so a failure here leaves the seismic side already updated.
                Wind_Fh = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_V, 2);
                Wind_Ph = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_V, 2);
                Wind_Fv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_N, 2);
                Wind_Pv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_N, 2);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error when Calculating Equipment Loading: " + ex, LogType.ERROR);
            }
        }

        /// <summary>
        /// Runs through LoadedCommand. LoadValues must come first, because SetControlValues matches
        /// stored selections against the lists it fills; with a list missing, that matching throws
        /// and loading stops partway.
        /// </summary>
        public void OnUserControlLoaded(object obj)
        {
            LoadValues();

            SetControlValues();

        }
        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }
        private bool CanCancel(object obj)
        {
            return true;
        }
        /// <summary>
        /// Restore windows to current window and close wizard
        /// </summary>
        /// <param name="obj"></param>
        private void OnCancelButtonClick(object obj)
        {
            try
            {
                // The design is reverted before the window lookup, so it is restored even when no
                // active window is found or the lookup throws.
                RestorePreviousValues();
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                {
                    return;
                }

                window.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while cancel popupLoadWizardBMEViewModel", LogType.ERROR, ex);
            }

        }
        private bool CanClose(object obj)
        {
            return true;
        }
        /// <summary>
        /// Close Loading wizard
        /// </summary>
        /// <param name="obj"></param>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Close behaves like cancel: it reverts the design to the snapshot and then closes
                // the active window.
                RestorePreviousValues();
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive == true);
                if (window == null)
                {
                    return;
                }

                window.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close popupLoadWizardBME", LogType.ERROR, ex);
            }
        }

        private void RestorePreviousValues()
        {
            // Replaces the reference held by the business object with the constructor's snapshot.
            // After this the snapshot object itself is the live data, so any later edit through
            // this view model changes it too.
            BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard = this._bMELoadWizard;
        }

        private bool CanDrag(object obj)
        {
            return true;
        }
        /// <summary>
        /// continue to hold Window with Mouse move
        /// </summary>
        /// <param name="obj"></param>
        private void OnDragClick(object obj)
        {
            try
            {
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive == true);
                if (window == null)
                {
                    return;
                }
                // DragMove works only while the left mouse button is pressed; otherwise WPF throws
                // InvalidOperationException, which the catch logs.
                window.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error whle drag popupLoadWizardBME", LogType.ERROR, ex);
            }
        }

        #region Public Properties

        /// <summary>
        /// Set only by EnableDisableApplyButton. CanApply always returns true, so this flag is the
        /// only shown state that tracks whether Apply should be active.
        /// </summary>
        public bool IsApplyEnabled
        {
            get
            {
                return _isApplyEnabled;
            }
            set
            {
                _isApplyEnabled = value;
                RaisePropertyChanged("IsApplyEnabled");                
            }
        }
        /// <summary>
        /// Wind Loading Parameters Tab
        /// </summary>
        public int DefaultIndex
        {
            get
            {
                return _defaultIndex;
            }
            set
            {
                _defaultIndex = value;
                RaisePropertyChanged("DefaultIndex");
            }
        }
        public bool IsEnableWindLoadingActive
        {
            get
            {
                return _isEnableWindLoadingActive;
            }
            set
            {
                if (value != _isEnableWindLoadingActive)
                {
                    _isEnableWindLoadingActive = value;
                }
                RaisePropertyChanged("IsEnableWindLoadingActive");

                // The wind toggle drives both the Kd toggle and the gust toggle to the same value,
                // and those in turn enable or disable their input boxes. Outside loading this also
                // overwrites User_Kd and User_Gust in the design, so turning wind off clears any
                // user-defined Kd or gust choice.
                if (value)
                {
                    this.IsUserDefinedWindDirectionality = true;
                    this.IsGustFactorsUserdefined = true;
                }
                else
                {
                    this.IsUserDefinedWindDirectionality = false;
                    this.IsGustFactorsUserdefined = false;
                }
            }
        }
        public bool IsConsiderTopographyEnabled
        {
            get
            {
                return _isConsiderTopographyEnabled;
            }
            set
            {
                if (value != _isConsiderTopographyEnabled)
                {
                    _isConsiderTopographyEnabled = value;
                }
                RaisePropertyChanged("IsConsiderTopographyEnabled");
            }
        }
        public bool IsWindLoadingActivate
        {
            get
            {
                return _isWindLoadingActivate;
            }
            set
            {
                if (value != _isWindLoadingActivate)
                {
                    _isWindLoadingActivate = value;
                }
                RaisePropertyChanged("IsWindLoadingActivate");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Wind_Loading = value;
                }
                // Example, wind turned off: IsEnableWindLoadingActive becomes false and clears the
                // Kd and gust toggles. IsUserDefinedTopographyEnabled becomes false and clears the
                // user-defined topography toggle. Topography becomes unselectable and
                // ReadOnlyProperty becomes false. IsConsiderTopography itself keeps its value.
                // Turning wind on enables those controls and sets ReadOnlyProperty to true.
                if (this._isWindLoadingActivate)
                {
                    this.IsEnableWindLoadingActive = true;
                    this.IsConsiderTopographyEnabled = true;
                    ReadOnlyProperty = true;
                }
                else
                {
                    this.IsEnableWindLoadingActive = false;
                    this.IsUserDefinedTopographyEnabled = false;
                    this.IsConsiderTopographyEnabled = false;
                    ReadOnlyProperty = false;
                }

                // Runs in both branches. With wind on and topography considered, this leaves Kzt
                // disabled and the type, Lh, height and distance boxes enabled; outside loading it
                // also writes User_Kzt as false. During loading, SetControlValues later reapplies
                // the stored User_Kzt.
                this.IsUserDefinedTopography = false;
            }

        }
        /// <summary>
        /// Set to true in SetControlValues; no other shown code changes it.
        /// </summary>
        public bool IsWindLoadingActivateEnabled
        {
            get
            {
                return _isWindLoadingActivateEnabled;
            }
            set
            {
                if (value != _isWindLoadingActivateEnabled)
                {
                    _isWindLoadingActivateEnabled = value;
                }
                RaisePropertyChanged("IsWindLoadingActivateEnabled");
            }
        }
        /// <summary>
        /// Follows the wind toggle: it is true while wind loading is active and false otherwise. No
        /// other shown code sets it.
        /// </summary>
        public bool ReadOnlyProperty
        {
            get { return _readOnlyProperty; }
            set
            {
                if (value != _readOnlyProperty)
                {
                    _readOnlyProperty = value;
                }
                RaisePropertyChanged("ReadOnlyProperty");
            }
        }

        /// <summary>
        /// Disabling Seismic Loading Info 
        /// </summary>
        public bool SeismicReadOnlyProperty
        {
            get { return _seismicReadOnlyProperty; }
            set
            {
                if (value != _seismicReadOnlyProperty)
                {
                    _seismicReadOnlyProperty = value;
                }
                RaisePropertyChanged("SeismicReadOnlyProperty");
            }
        }
        /// <summary>
        /// Binding the UI with respective properties
        /// </summary>
        public ObservableCollection<WindExposure> WindExposures
        {
            get
            {
                return windExposures;
            }

            set
            {
                windExposures = value;
                RaisePropertyChanged("WindExposures");
            }
        }
        public WindExposure SelectedExposureClass
        {
            get
            {
                return _selectedExposureClass;
            }
            set
            {
                if (value != _selectedExposureClass)
                {
                    _selectedExposureClass = value;
                }
                RaisePropertyChanged("SelectedExposureClass");
                // Outside loading, the selected list item itself is stored in the design. During
                // loading, SetControlValues assigns the design field directly in the same
                // statement, because this guard blocks the write.
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Exposure = value;
                }
            }
        }
        /// <summary>
        /// Validating Wind_Velocity with respective properties
        /// </summary>
        public double Wind_Velocity
        {
            get
            {
                return _wind_Velocity;
            }
            set
            {
                if (value != _wind_Velocity)
                {
                    _wind_Velocity = value;
                }
                RaisePropertyChanged("Wind_Velocity");

                // Validation runs on every set, loading included, so values that were stored out
                // of range are flagged as soon as the popup opens. Reading Result waits
                // synchronously on the calling thread until the validator's task completes.
                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateWindVolecity(value);
                // The returned list replaces any earlier one for this key. ErrorsChanged then
                // tells bindings to ask GetErrors again for this property.
                this._PropertyErrors["Wind_Velocity"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Wind_Velocity"));
                // The validator's Key is prefixed to the property name, so each property posts its
                // warnings and errors through Utilities under its own distinct key.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Wind_Velocity",
                    destinationTask.Result.Value));

                // The design receives the value even when validation reported errors. Of all the
                // inputs, only Angle_Increment holds back a value that fails validation.
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Velocity = value;
                }
            }
        }
        public ObservableCollection<SurfaceType> SurfaceTypes
        {
            get
            {
                return _surfaceType;
            }
            set
            {
                _surfaceType = value;
                RaisePropertyChanged("SurfaceTypes");
            }
        }
        public SurfaceType SelectedEquipmentSurface
        {
            get
            {
                return _selectedEquipmentSurface;
            }
            set
            {
                if (value != _selectedEquipmentSurface)
                {
                    _selectedEquipmentSurface = value;
                }
                RaisePropertyChanged("SelectedEquipmentSurface");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Surface = value;
                }
            }
        }
        public bool IsUserDefinedWindDirectionality
        {
            get
            {
                return _isUserDefinedWindDirectionality;
            }
            set
            {
                if (value != _isUserDefinedWindDirectionality)
                {
                    _isUserDefinedWindDirectionality = value;
                }
                RaisePropertyChanged("IsUserDefinedWindDirectionality");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.User_Kd = value;
                }
                // The Kd box is editable exactly when this toggle is on. The toggle is first set
                // by IsEnableWindLoadingActive and, during loading, then overwritten by the stored
                // User_Kd.
                if (value)
                {
                    this.IsEnabledKd = true;
                }
                else
                {
                    this.IsEnabledKd = false;
                }
            }
        }
        public double Kd
        {
            get
            {
                return _kd;
            }
            set
            {
                if (value != _kd)
                {
                    _kd = value;
                }
                RaisePropertyChanged("Kd");

                // Kd is validated and stored whether or not its input box is currently enabled.
                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateKdValue(value);
                this._PropertyErrors["Kd"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Kd"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Kd",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.L_Kd = value;
                }
            }
        }
        public bool IsEnabledKd
        {
            get
            {
                return _isEnabledKd;
            }
            set
            {
                if (value != _isEnabledKd)
                {
                    _isEnabledKd = value;
                }
                RaisePropertyChanged("IsEnabledKd");
            }
        }
        public bool IsConsiderTopography
        {
            get
            {
                return _isConsiderTopography;
            }
            set
            {
                if (value != _isConsiderTopography)
                {
                    _isConsiderTopography = value;
                }
                RaisePropertyChanged("IsConsiderTopography");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Active_Topo = value;
                }
                // Turning topography on sets IsUserDefinedTopographyEnabled, whose setter already
                // sets IsUserDefinedTopography to match; the next assignment sets it again. So
                // consider-topography on starts with Kzt editable and the type and geometry boxes
                // locked, and outside loading User_Kzt becomes true.
                if (this._isConsiderTopography)
                {
                    this.IsUserDefinedTopographyEnabled = true;
                    this.IsUserDefinedTopography = true;
                }
                else
                {
                    this.IsUserDefinedTopographyEnabled = false;
                    this.IsUserDefinedTopography = false;
                }
            }
        }
        public bool IsUserDefinedTopography
        {
            get
            {
                return _isUserDefinedTopography;
            }
            set
            {
                if (value != _isUserDefinedTopography)
                {
                    _isUserDefinedTopography = value;
                }
                RaisePropertyChanged("IsUserDefinedTopography");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.User_Kzt = value;
                }
                // Decides which of the five topography inputs are editable. When user-defined,
                // only Kzt is editable. When not user-defined, the type, Lh, distance and height
                // boxes open only if topography is both considered and selectable; otherwise all
                // five are locked. Example: IsConsiderTopography true, IsConsiderTopographyEnabled
                // false and this false gives all five disabled.
                if (this._isUserDefinedTopography)
                {
                    this.IsEnabledKzt = true;
                    this.IsEnabledTopographyType = false;
                    this.IsEnabledLh = false;
                    this.IsEnabledTopography_Distance = false;
                    this.IsEnabledTopography_Height = false;
                }
                else
                {
                    if (this.IsConsiderTopography)
                    {
                        if (this.IsConsiderTopographyEnabled)
                        {
                            this.IsEnabledKzt = false;
                            this.IsEnabledTopographyType = true;
                            this.IsEnabledLh = true;
                            this.IsEnabledTopography_Distance = true;
                            this.IsEnabledTopography_Height = true;
                        }
                        else
                        {
                            this.IsEnabledKzt = false;
                            this.IsEnabledTopographyType = false;
                            this.IsEnabledLh = false;
                            this.IsEnabledTopography_Distance = false;
                            this.IsEnabledTopography_Height = false;
                        }
                    }
                    else
                    {
                        this.IsEnabledKzt = false;
                        this.IsEnabledTopographyType = false;
                        this.IsEnabledLh = false;
                        this.IsEnabledTopography_Distance = false;
                        this.IsEnabledTopography_Height = false;
                    }
                }
            }
        }
        public bool IsEnabledTopographyType
        {
            get
            {
                return _isEnabledTopographyType;
            }
            set
            {
                if (value != _isEnabledTopographyType)
                {
                    _isEnabledTopographyType = value;
                }
                RaisePropertyChanged("IsEnabledTopographyType");
            }
        }
        public bool IsUserDefinedTopographyEnabled
        {
            get
            {
                return _isUserDefinedTopographyEnabled;
            }
            set
            {
                if (value != _isUserDefinedTopographyEnabled)
                {
                    _isUserDefinedTopographyEnabled = value;
                }
                RaisePropertyChanged("IsUserDefinedTopographyEnabled");
                // Forces the user-defined topography toggle to match this flag. That re-runs the
                // enable logic above and, outside loading, writes User_Kzt, so disabling this flag
                // also clears the design's user-defined Kzt choice.
                if (this.IsUserDefinedTopographyEnabled)
                {
                    this.IsUserDefinedTopography = true;
                }
                else
                {
                    this.IsUserDefinedTopography = false;
                }
            }
        }
        public double Kzt
        {
            get
            {
                return _kzt;
            }
            set
            {
                if (value != _kzt)
                {
                    _kzt = value;
                }
                RaisePropertyChanged("Kzt");

                // Validated on every set, like Wind_Velocity. The Lh, height and distance setters
                // also refresh this same Kzt error entry.
                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateKztValue(value);
                this._PropertyErrors["Kzt"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Kzt"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Kzt",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.L_Kzt = value;
                }
            }
        }
        public bool IsEnabledKzt
        {
            get
            {
                return _isEnabledKzt;
            }
            set
            {
                if (value != _isEnabledKzt)
                {
                    _isEnabledKzt = value;
                }
                RaisePropertyChanged("IsEnabledKzt");
            }
        }
        public ObservableCollection<TType> TTypes
        {
            get
            {
                return _tTypes;
            }
            set
            {
                _tTypes = value;
                RaisePropertyChanged("TTypes");
            }
        }
        public TType SelectedTopographyType
        {
            get
            {
                return _selectedTopographyType;
            }
            set
            {
                if (value != _selectedTopographyType)
                {
                    _selectedTopographyType = value;
                }
                RaisePropertyChanged("SelectedTopographyType");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Type = value;
                }
            }
        }
        public double Topography_Lh
        {
            get
            {
                return _topography_Lh;
            }
            set
            {
                if (value != _topography_Lh)
                {
                    _topography_Lh = value;
                }
                RaisePropertyChanged("Topography_Lh");

                // Revalidates the current Kzt, not the new Lh, and stores the result under the Kzt
                // key, so the Kzt field's error display refreshes when Lh changes.
                // Topography_Height and Topography_Distance do the same before storing their own
                // values.
                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateKztValue(Kzt);
                this._PropertyErrors["Kzt"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Kzt"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Kzt",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Lh = value;
                }
            }
        }
        public bool IsEnabledLh
        {
            get
            {
                return _isEnabledLh;
            }
            set
            {
                if (value != _isEnabledLh)
                {
                    _isEnabledLh = value;
                }
                RaisePropertyChanged("IsEnabledLh");
            }
        }
        public double Topography_Height
        {
            get
            {
                return _topography_Height;
            }
            set
            {
                if (value != _topography_Height)
                {
                    _topography_Height = value;
                }
                RaisePropertyChanged("Topography_Height");

                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateKztValue(Kzt);
                this._PropertyErrors["Kzt"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Kzt"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Kzt",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Height = value;
                }
            }
        }
        public bool IsEnabledTopography_Height
        {
            get
            {
                return _isEnabledTopography_Height;
            }
            set
            {
                if (value != _isEnabledTopography_Height)
                {
                    _isEnabledTopography_Height = value;
                }
                RaisePropertyChanged("IsEnabledTopography_Height");
            }
        }
        public bool IsEnabledTopography_Distance
        {
            get
            {
                return _isEnabledTopography_Distance;
            }
            set
            {
                if (value != _isEnabledTopography_Distance)
                {
                    _isEnabledTopography_Distance = value;
                }
                RaisePropertyChanged("IsEnabledTopography_Distance");
            }
        }
        public double Topography_Distance
        {
            get
            {
                return _topography_Distance;
            }
            set
            {
                if (value != _topography_Distance)
                {
                    _topography_Distance = value;
                }
                RaisePropertyChanged("Topography_Distance");

                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateKztValue(Kzt);
                this._PropertyErrors["Kzt"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Kzt"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Kzt",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Distance = value;
                }
            }
        }
        public bool IsGustFactorsUserdefined
        {
            get
            {
                return _isGustFactorsUserdefined;
            }
            set
            {
                if (value != _isGustFactorsUserdefined)
                {
                    _isGustFactorsUserdefined = value;
                }
                RaisePropertyChanged("IsGustFactorsUserdefined");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.User_Gust = value;
                }
                // The gust-effect box is editable exactly when this toggle is on. Like the Kd
                // toggle, it is preset by IsEnableWindLoadingActive and then overwritten by the
                // stored User_Gust during loading.
                if (value)
                {
                    this.IsEnabledGustEffect = true;
                }
                else
                {
                    this.IsEnabledGustEffect = false;
                }
            }
        }
        public bool IsEnabledGustEffect
        {
            get
            {
                return _isEnabledGustEffect;
            }
            set
            {
                if (value != _isEnabledGustEffect)
                {
                    _isEnabledGustEffect = value;
                }
                RaisePropertyChanged("IsEnabledGustEffect");
            }
        }
        public double GustEffect
        {
            get
            {
                return _gustEffect;
            }
            set
            {
                if (value != _gustEffect)
                {
                    _gustEffect = value;
                }
                RaisePropertyChanged("GustEffect");

                // Reads the property rather than value, but the field has just been assigned, so
                // both give the new number.
                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateGustEffectValue(GustEffect);
                this._PropertyErrors["GustEffect"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("GustEffect"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "GustEffect",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.L_Gust = value;
                }
            }
        }
        /// <summary>
        /// Seismic Validations function  Activated
        /// </summary>
        public bool IsSeismicLoadingActivate
        {
            get
            {
                return _isSeismicLoadingActivate;
            }
            set
            {
                if (value != _isSeismicLoadingActivate)
                {
                    _isSeismicLoadingActivate = value;
                }
                RaisePropertyChanged("IsSeismicLoadingActivate");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Active_Seismic = value;
                }
                // The seismic inputs become editable through IsSeismicEnabled exactly when seismic
                // loading is active.
                if (this._isSeismicLoadingActivate)
                {
                    this.IsSeismicEnabled = true;
                }
                else
                {
                    this.IsSeismicEnabled = false;
                }
                // The new value is sent under the BME_LW_SeismicLoading token on every set,
                // loading included, so listeners receive the stored state when the popup opens.
                Messenger.Default.Send(value, "BME_LW_SeismicLoading");
            }
        }
        public bool IsSeismicEnabled
        {
            get
            {
                return _isSeismicEnabled;
            }
            set
            {
                if (value != _isSeismicEnabled)
                {
                    _isSeismicEnabled = value;
                }
                RaisePropertyChanged("IsSeismicEnabled");
            }
        }
        public bool IsSeismicLoadingActivateEnabled
        {
            get
            {
                return _isSeismicLoadingActivateEnabled;
            }
            set
            {
                if (value != _isSeismicLoadingActivateEnabled)
                {
                    _isSeismicLoadingActivateEnabled = value;
                }
                RaisePropertyChanged("IsSeismicLoadingActivateEnabled");
            }
        }
        public double Spectral_Acceleration
        {
            get
            {
                return _spectral_Acceleration;
            }
            set
            {
                if (value != _spectral_Acceleration)
                {
                    _spectral_Acceleration = value;
                }
                RaisePropertyChanged("Spectral_Acceleration");

                // Same validate-then-store sequence as Wind_Velocity. Each of the five seismic
                // inputs reports under its own property name and writes to its own LS_ field.
                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateSpectralAccelerationValue(value);
                this._PropertyErrors["Spectral_Acceleration"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Spectral_Acceleration"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Spectral_Acceleration",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Spectral_Acc = value;
                }
            }
        }
        public double Response_Factor
        {
            get
            {
                return _response_Factor;
            }
            set
            {
                if (value != _response_Factor)
                {
                    _response_Factor = value;
                }
                RaisePropertyChanged("Response_Factor");

                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateResponseFactorValue(value);
                this._PropertyErrors["Response_Factor"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Response_Factor"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Response_Factor",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Response = value;
                }
            }
        }
        public double Importance_Factor
        {
            get
            {
                return _importance_Factor;
            }
            set
            {
                if (value != _importance_Factor)
                {
                    _importance_Factor = value;
                }
                RaisePropertyChanged("Importance_Factor");

                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateImportanceFactorValue(value);
                this._PropertyErrors["Importance_Factor"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Importance_Factor"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Importance_Factor",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Importance = value;
                }              
            }
        }
        public double Amplification_Factor
        {
            get
            {
                return _amplification_Factor;
            }
            set
            {
                if (value != _amplification_Factor)
                {
                    _amplification_Factor = value;
                }
                RaisePropertyChanged("Amplification_Factor");

                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateAmplicationFactorValue(value);
                this._PropertyErrors["Amplification_Factor"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Amplification_Factor"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Amplification_Factor",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Amplification = value;
                }
            }
        }
        public double OverStrength_Factor
        {
            get
            {
                return _overStrength_Factor;
            }
            set
            {
                if (value != _overStrength_Factor)
                {
                    _overStrength_Factor = value;
                }
                RaisePropertyChanged("OverStrength_Factor");

                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateOverStrengthValue(value);
                this._PropertyErrors["OverStrength_Factor"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("OverStrength_Factor"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "OverStrength_Factor",
                    destinationTask.Result.Value));
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Omega = value;
                }             
            }
        }

        
        /// <summary>
        /// Wind Reaction Fx, Calculated from Wind Properties
        /// </summary>
        public double Wind_Fh
        {
            get
            {
                return _wind_Fh;
            }
            set
            {
                if (value != _wind_Fh)
                {
                    _wind_Fh = value;
                }
                RaisePropertyChanged("Wind_Fh");

                // Result properties are assigned by OnUpdateButtonClick and SetControlValues.
                // Outside loading, each assignment also writes back to the design field it was
                // read from, so the design keeps the rounded number.
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_V = value;
                }
            }
        }
        public double Wind_Ph
        {
            get
            {
                return _wind_Ph;
            }
            set
            {
                if (value != _wind_Ph)
                {
                    _wind_Ph = value;
                }
                RaisePropertyChanged("Wind_Ph");

                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_V = value;
                }
            }
        }
        public double Wind_Fv
        {
            get
            {
                return _wind_Fv;
            }
            set
            {
                if (value != _wind_Fv)
                {
                    _wind_Fv = value;
                }
                RaisePropertyChanged("Wind_Fv");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_N = value;
                }
            }
        }
        public double Wind_Pv
        {
            get
            {
                return _wind_Pv;
            }
            set
            {
                if (value != _wind_Pv)
                {
                    _wind_Pv = value;
                }
                RaisePropertyChanged("Wind_Pv");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_N = value;
                }
            }
        }
        public double Seismic_Fh
        {
            get
            {
                return _seismic_Fh;
            }
            set
            {
                if (value != _seismic_Fh)
                {
                    _seismic_Fh = value;
                }
                RaisePropertyChanged("Seismic_Fh");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_V = value;
                }
            }
        }
        public double Seismic_Acch
        {
            get
            {
                return _seismic_Acch;
            }
            set
            {
                if (value != _seismic_Acch)
                {
                    _seismic_Acch = value;
                }
                RaisePropertyChanged("Seismic_Acch");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_V = value;
                }
            }
        }
        public double Seismic_Fv
        {
            get
            {
                return _seismic_Fv;
            }
            set
            {
                if (value != _seismic_Fv)
                {
                    _seismic_Fv = value;
                }
                RaisePropertyChanged("Seismic_Fv");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_N = value;
                }
            }
        }
        public double Seismic_Accv
        {
            get
            {
                return _seismic_Accv;
            }
            set
            {
                if (value != _seismic_Accv)
                {
                    _seismic_Accv = value;
                }
                RaisePropertyChanged("Seismic_Accv");
                if (!this._isLoading)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_N = value;
                }
            }
        }
        public double Angle_Increment
        {
            get
            {
                return _angle_Increment;
            }
            set
            {
                if (value != _angle_Increment)
                {
                    _angle_Increment = value;
                }
                RaisePropertyChanged("Angle_Increment");

                Task<RandomErrorMessage> destinationTask = BaseMountedValidations.ValidateAngleIncrementValue(value);
                this._PropertyErrors["Angle_Increment"] = destinationTask.Result.ErrorMessages;
                ErrorsChanged(this, new System.ComponentModel.DataErrorsChangedEventArgs("Angle_Increment"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(destinationTask.Result.Key + "Angle_Increment",
                    destinationTask.Result.Value));
                // This is the only input whose design write depends on validation. A non-null
                // message list keeps the previous Angle_Increment in the design while the view
                // shows the rejected number. Example: with 15 stored, a value the validator
                // rejects appears in the box, but the design still holds 15.
                if (!this._isLoading && destinationTask.Result.ErrorMessages == null)
                {
                    BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Angle_Increment = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Load all Properties values with current data
        /// </summary>
        private void LoadValues()
        {
            // The lists are fetched from the business-logic lookups each time the popup loads. A
            // failure is logged, and any list not yet assigned keeps its earlier value, possibly
            // null, which makes the matching in SetControlValues throw.
            try
            {
                //load all the wind properties
                WindExposures = BusinessLogic.GetWindExposure.GetWindExposures();
                TTypes = BusinessLogic.GetTType.LoadTTypes();
                SurfaceTypes = BusinessLogic.GetSurfaceTypes.LoadSurfaceTypes();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in LoadValues(): " + ex, LogType.ERROR);
            }
        }
        /// <summary>
        /// Current BME Load data is set to Give window parameters
        /// </summary>
        private void SetControlValues()
        {
            // Any exception is logged and loading stops at that step, so properties after the
            // failing one keep their previous values in the view.
            try
            {
                // Set before any assignment, so none of the setters below write back to the design
                // or clear stored flags through their cascades.
                this._isLoading = true;
                // Both activation toggles are made selectable before their values are loaded.
                IsWindLoadingActivateEnabled = true;
                IsSeismicLoadingActivateEnabled = true;
                // Order matters. Wind activation runs its cascade here, which presets the Kd, gust
                // and topography toggles. The stored User_Kd, Active_Topo, User_Kzt and User_Gust
                // are applied afterwards, so the stored choices decide what the view shows. Moving
                // this assignment below them would reset those toggles in the view.
                IsWindLoadingActivate = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Wind_Loading;

                // A null stored selection falls back to the first list entry. A stored value with
                // no match in the list leaves the selection null. The design holds what is shown.
                SelectedExposureClass = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Exposure = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Exposure == null ?
                    WindExposures.FirstOrDefault() : WindExposures.Where(x => x.Value == BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Exposure.Value).FirstOrDefault();

                Wind_Velocity = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Velocity;

                // Surface type and topography type use the same match-by-Value lookup as the
                // exposure class. The design therefore ends up holding the list's own instance
                // rather than the object it had stored.
                SelectedEquipmentSurface = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Surface = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Surface == null ?
                    SurfaceTypes.FirstOrDefault() : SurfaceTypes.Where(x => x.Value == BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Surface.Value).FirstOrDefault();

                SelectedTopographyType = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Type = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Type == null ?
                    TTypes.FirstOrDefault() : TTypes.Where(x => x.Value == BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Type.Value).FirstOrDefault();

                IsUserDefinedWindDirectionality = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.User_Kd;
                Kd = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.L_Kd;
                // Active_Topo sets the user-defined topography toggle through its cascade. The
                // next assignment then applies the stored User_Kzt, which recomputes which
                // topography inputs are editable.
                IsConsiderTopography = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Active_Topo;
                IsUserDefinedTopography = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.User_Kzt;
                Kzt = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.L_Kzt;
                Topography_Lh = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Lh;
                Topography_Height = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Height;
                Topography_Distance = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.T_Distance;
                IsGustFactorsUserdefined = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.User_Gust;
                GustEffect = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.L_Gust;
                // Seismic activation is loaded before the seismic factors, and its message is sent
                // with the stored value while loading is still in progress.
                IsSeismicLoadingActivate = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Active_Seismic;
                Spectral_Acceleration = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Spectral_Acc;
                Response_Factor = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Response;
                Importance_Factor = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Importance;
                Amplification_Factor = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Amplification;
                OverStrength_Factor = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.LS_Omega;
                // Results are shown rounded to three decimals here, but to two after
                // OnUpdateButtonClick, and with loading in progress this rounding is not written
                // back. Example: a stored Wind_Force_V of 12.3456 shows as 12.346 on open, and as
                // 12.35 if a recalculation yields the same number.
                Wind_Fh = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_V, 3);
                Wind_Ph = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_V, 3);
                Wind_Fv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_N, 3);
                Wind_Pv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_N, 3);
                Seismic_Fh = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_V, 3);
                Seismic_Acch = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_V, 3);
                Seismic_Fv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_N, 3);
                Seismic_Accv = Math.Round(BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_N, 3);
                // Validated on load like the other inputs. With loading in progress, its write to
                // the design is skipped whatever the validation result.
                Angle_Increment = BusinessLogicBaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Angle_Increment;

                // Apply is refreshed explicitly here, because the activation setters do not call
                // EnableDisableApplyButton; only OnSourceUpdate does.
                EnableDisableApplyButton();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in SetControlValues: " + ex, LogType.ERROR);
            }
            finally
            {

                // Cleared in finally, so even when loading fails partway the setters resume
                // writing user edits to the design.
                this._isLoading = false;
            }
        }
    }
}
