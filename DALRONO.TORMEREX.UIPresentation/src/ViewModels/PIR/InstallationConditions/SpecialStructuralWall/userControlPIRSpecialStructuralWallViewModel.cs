/*
 * Backs the special structural wall installation-condition form. It loads the pick lists, keeps
 * the user's choices, and writes each choice into the shared business object behind
 * SpecialStructuralWall.Instance. The setters for LambdaA, Strength, MaterialTemperature and
 * AdhesiveTemp put the validator's error list into _PropertyErrors and raise ErrorsChanged, and
 * the INotifyDataErrorInfo members read from there. Constructor-registered handlers turn a
 * material message into a LambdaA value and rerun the Strength check when an anchor or load
 * condition arrives. YieldExpected is also broadcast as a message, and reading HasErrors reports
 * the error state to Globals and sends the error dictionary.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using ErrorMessages = DALRONO.TORMEREX.BusinessLogic.Messages.ErrorMessages;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialStructuralWall
{
    using SpecialStructuralWall = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall;

    /// <summary>
    /// Setters store their field, notify, optionally validate, and push to the business object in
    /// that order. Only YieldExpected compares against the old value, and even there the later
    /// steps always run.
    /// </summary>
    public class userControlPIRSpecialstructuralWallViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Private Members
        /// <summary>
        /// Exposed through DefaultIndex, which raises no PropertyChanged. LoadValues sets it to 0.
        /// </summary>
        private int _defaultIndex;
        private ObservableCollection<Material> _materials;
        private Material _selectedMaterial;
        /// <summary>
        /// Comes either from the user or from OnMaterialLambdaValue, and is checked against
        /// SelectedMaterial.
        /// </summary>
        private double _lambdaA;
        private ObservableCollection<State> _states;
        private State _selectedState;
        /// <summary>
        /// Checked again on anchor and load-condition messages as well as on set, because its check
        /// reads both of those from the business object.
        /// </summary>
        private double _strength;
        private double _materialTemperature;
        private ObservableCollection<DrillBitType> _drillBitTypes;
        private DrillBitType _selectedDrillBitType;
        private ObservableCollection<HoleCondition> _holeConditions;
        private HoleCondition _selectedHoleCondition;
        private int _adhesiveTemp;
        /// <summary>
        /// The backing field can be left as it was, but the setter still notifies, writes and
        /// broadcasts.
        /// </summary>
        private bool _yieldExpected;
        private bool _rpiRebarCoatingYE;
        private ObservableCollection<LocationFactor> _rpiLocationFactorsYE;
        private LocationFactor _locationFactorYE;

        #endregion

        #region Constructor
        public userControlPIRSpecialstructuralWallViewModel()
        {
            // The pick lists are filled before the handlers below are registered.
            LoadValues();
            // Each token is cleared with Unregister and then registered again with this instance's
            // handler. The load-condition token and its extra argument are specific to this wall
            // form.
            Messenger.Default.Unregister("userControlPIRSpecialstructuralWallViewModelMaterial");
            Messenger.Default.Register<Material>("userControlPIRSpecialstructuralWallViewModelMaterial", OnMaterialLambdaValue);
            Messenger.Default.Unregister("OnSelectedAnchorReceived");
            Messenger.Default.Register<AnchorModel>("OnSelectedAnchorReceived", OnSelectedAnchorReceived);
            Messenger.Default.Unregister("OnPIRLoadConditionReceivedforSSW");
            Messenger.Default.Register<PIRSelectedLoadCondition1>("OnPIRLoadConditionReceivedforSSW", OnPIRLoadConditionReceivedSSW, "SelectedLoadConditionforSSW");
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loads the lists in the order written. An exception logs only its message, stops the
        /// remaining loaders, and leaves their collections null on first load.
        /// </summary>
        private void LoadValues()
        {
            try
            {
                DefaultIndex = 0;
                Materials = Material.GetMaterials();
                States = State.GetStates(true);
                DrillBitTypes = DrillBitType.GetDrillBitTypes();
                // Uses the design method selected globally when this runs. Nothing here reloads
                // the hole conditions when that method changes.
                HoleConditions = HoleCondition.GetHoleConditions(Globals.Default.SelectedDesignMethod.Value);
                RPILocationFactorsYE = LocationFactor.GetLocationFactors();
            }
            catch (Exception e1)
            {
                Log.WriteLog("Error in method LoadValues()." + e1.Message);
            }
        }

        /// <summary>
        /// A material named "Sand-Lightweight" sets LambdaA to 0.75 and "Normalweight" sets it to
        /// 1. Any other name leaves LambdaA and its error entry unchanged. The assignment goes
        /// through the setter, so it is validated and forwarded.
        /// </summary>
        private void OnMaterialLambdaValue(Material materialSelected)
        {
            if (materialSelected.Name == "Sand-Lightweight")
            {
                LambdaA = 0.75;
            }
            else if (materialSelected.Name == "Normalweight")
            {
                LambdaA = 1;
            }
        }
        /// <summary>
        /// The anchor itself is not read. ValidateStrength reads the selected anchor from the
        /// business object, which must already hold it when this message is handled.
        /// </summary>
        private void OnSelectedAnchorReceived(AnchorModel obj)
        {
            ValidateStrength(Strength);
        }
        /// <summary>
        /// The payload is unused. The current Strength is checked again against the business
        /// object's load condition, which can change what passes.
        /// </summary>
        private void OnPIRLoadConditionReceivedSSW(PIRSelectedLoadCondition1 obj)
        {
            ValidateStrength(Strength);
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Raises no PropertyChanged, so later changes are not pushed to the view by this property.
        /// </summary>
        public int DefaultIndex
        {
            get { return _defaultIndex; }
            set
            {
                _defaultIndex = value;
            }
        }
        public ObservableCollection<Material> Materials
        {
            get { return _materials; }
            set
            {
                _materials = value;
                RaisePropertyChanged("Materials");
            }
        }
        public Material SelectedMaterial
        {
            get { return _selectedMaterial; }
            set
            {
                _selectedMaterial = value;
                RaisePropertyChanged("SelectedMaterial");
                // The business object is updated before the material is broadcast through the
                // messenger.
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedMaterial = value;
                Messenger.Default.Send(SelectedMaterial);
            }
        }
        public double LambdaA
        {
            get { return _lambdaA; }
            set
            {
                _lambdaA = value;
                RaisePropertyChanged("LambdaA");
               // The check uses SelectedMaterial, which is null until a material is chosen. Its
               // Result overwrites the previous "LambdaA" entry.
               _PropertyErrors["LambdaA"] = PIRValidations.ValidateLambdaA(SelectedMaterial, LambdaA).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("LambdaA"));
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.LambdaA = value;
            }
        }
        public ObservableCollection<State> States
        {
            get { return _states; }
            set
            {
                _states = value;
                RaisePropertyChanged("States");
            }
        }
        public State SelectedState
        {
            get { return _selectedState; }
            set
            {
                _selectedState = value;
                RaisePropertyChanged("SelectedState");
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedState = value;
            }
        }
        public double Strength
        {
            get { return _strength; }
            set
            {
                _strength = value;
                RaisePropertyChanged("Strength");
                // The value is checked against the current load condition and anchor, then written
                // to the business object even if errors were recorded.
                ValidateStrength(value);
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Strength = value;
            }
        }
        /// <summary>
        /// Takes the load type and anchor family from the business object. A null load-condition
        /// Value counts as 0; for example, with no load condition chosen, strength is validated as
        /// load type 0. This validator's return is stored as is, without .Result.
        /// </summary>
        private void ValidateStrength(double value)
        {
            int selectedLoadType = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedLoadCondition.Value ?? 0;
            int selectedAnchorFamilyId = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor.AnchorFamilyID;
            _PropertyErrors["Strength"] = PIRValidations.ValidateStrength(value, selectedLoadType, selectedAnchorFamilyId);
            ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
        }
        public double MaterialTemperature
        {
            get { return _materialTemperature; }
            set
            {
               _materialTemperature = value;
               RaisePropertyChanged("MaterialTemperature");
               // The check uses only the value. Its Result replaces the "MaterialTemperature"
               // entry.
               _PropertyErrors["MaterialTemperature"] = PIRValidations.ValidateMaterialTemperature(value).Result;
               ErrorsChanged(this, new DataErrorsChangedEventArgs("MaterialTemperature"));
               SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.MaterialTemperature = value;
            }
        }
        public ObservableCollection<DrillBitType> DrillBitTypes
        {
            get { return _drillBitTypes; }
            set
            {
                _drillBitTypes = value;
                RaisePropertyChanged("DrillBitTypes");
            }
        }
        public DrillBitType SelectedDrillBitType
        {
            get { return _selectedDrillBitType; }
            set
            {
                _selectedDrillBitType = value;
                RaisePropertyChanged("SelectedDrillBitType");
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedDrillBitType = value;
            }
        }
        public ObservableCollection<HoleCondition> HoleConditions
        {
            get { return _holeConditions; }
            set
            {
                _holeConditions = value;
                RaisePropertyChanged("HoleConditions");
            }
        }
        public HoleCondition SelectedHoleCondition
        {
            get { return _selectedHoleCondition; }
            set
            {
                _selectedHoleCondition = value;
                RaisePropertyChanged("SelectedHoleCondition");
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedHoleCondition = value;
            }
        }
        public int AdhesiveTemp
        {
            get { return _adhesiveTemp; }
            set
            {
                _adhesiveTemp = value;
                RaisePropertyChanged("AdhesiveTemp");
                // Same pattern as MaterialTemperature, on a whole-number value.
                _PropertyErrors["AdhesiveTemp"] = PIRValidations.ValidateAdhesiveTemperature(value).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("AdhesiveTemp"));
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.AdhesiveTemp = value;
            }
        }
        /// <summary>
        /// The only setter here that compares with the stored value.
        /// </summary>
        public bool YieldExpected
        {
            get { return _yieldExpected; }
            set
            {
                if (value != _yieldExpected)
                {
                    _yieldExpected = value;
                }
                // These steps run whether or not the value changed, so setting the same value
                // again still notifies, writes and sends a YieldExpected message carrying it.
                RaisePropertyChanged("YieldExpected");
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.YieldExpected = value;
                Messenger.Default.Send(new YieldExpected { IsYieldExpected = value });
            }
        }
        public bool RPIRebarCoatingYE
        {
            get { return _rpiRebarCoatingYE; }
            set
            {
                _rpiRebarCoatingYE = value;
                RaisePropertyChanged("RPIRebarCoatingYE");
                // Not validated, so no error entry is ever added for it.
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.RPIRebarCoatingYE = value;
            }
        }
        public ObservableCollection<LocationFactor> RPILocationFactorsYE
        {
            get { return _rpiLocationFactorsYE; }
            set
            {
                _rpiLocationFactorsYE = value;
                RaisePropertyChanged("RPILocationFactorsYE");
            }
        }
        public LocationFactor LocationFactorYE
        {
            get { return _locationFactorYE; }
            set
            {
                _locationFactorYE = value;
                RaisePropertyChanged("LocationFactorYE");
                // Not validated. It is copied to the business object's LocationFactorYE.
                SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.LocationFactorYE = value;
            }
        }

        #endregion

        #region  Implementation of INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional invoke skips the call when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Implementation of INotifyDataErrorInfo
        /// <summary>
        /// Starts with an empty delegate, so setters invoke ErrorsChanged without checking for
        /// null.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Keyed by property name. A key exists only once that property has been validated, and its
        /// list may be null or empty. It is a ConcurrentDictionary because the task started in
        /// HasErrors reads it while setters may write it.
        /// </summary>
        readonly ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Returns null for a property never validated. Otherwise it returns the stored list as is,
        /// which may be null or empty.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            return null;
        }
        /// <summary>
        /// Each read notifies Globals and starts a task that sends the error dictionary, so every
        /// framework query of HasErrors sends another message.
        /// </summary>
        public bool HasErrors
        {
            get
            {

                // Determine if any errors and send Message
                bool anyErrors = ErrorsPresent();

                // Globals receives the ErrorsPresent result, which ignores empty lists and so can
                // differ from the value returned below.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.InstallationCondition, anyErrors);

                try
                {
                    // The getter does not wait for this task. Only a failure while starting it is
                    // caught here, logged and rethrown.
                    Task.Factory.StartNew(() =>
                    {
                        Messenger.Default.Send(new ErrorMessages
                        {
                            ErrorMessage = _PropertyErrors,
                            ErrorMessageType = ErrorMessageType.InstallationCondition
                        });
                    });
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in HasErrors()", LogType.Error, ex);
                    throw;
                }
                // Any non-null list counts here. Example: if Strength is the only entry and its
                // validator stored an empty list, Globals is told false while this returns true.
                return PropertyErrorsPresent();
            }
        }
        /// <summary>
        /// Stops at the first non-null list with at least one entry. Null and empty lists do not
        /// count, and an empty dictionary gives false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool anyErrors = false;

            foreach (List<string> ss in _PropertyErrors.Values)
            {
                if (ss != null && ss.Count > 0)
                {
                    anyErrors = true;
                    break;
                }
            }
            return anyErrors;
        }
        /// <summary>
        /// Iterates the keys and indexes each one again. Returns true at the first non-null list,
        /// even an empty one, and false before any property has been validated.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool anyErrors = false;
            foreach (string err in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[err] != null)
                {
                    anyErrors = true;
                    break;
                }
            }

            return anyErrors;
        }

        #endregion
    }
}
