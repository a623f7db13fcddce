/*
 * Backs the special moment frame installation-condition form. It loads the pick lists, holds the
 * user's choices, and copies each choice into the shared business object reached through
 * SpecialMomentFrame.Instance. The setters for LambdaA, Strength, MaterialTemperature and
 * AdhesiveTemp store a validator's error list in _PropertyErrors under the property name and raise
 * ErrorsChanged, and GetErrors and HasErrors read that list back. Handlers registered in the
 * constructor react to messages: a material sets LambdaA, and an anchor or a load condition makes
 * the Strength check run again. Reading HasErrors also reports the error state to Globals and
 * sends the whole error dictionary as an ErrorMessages message.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using ErrorMessages = DALRONO.TORMEREX.BusinessLogic.Messages.ErrorMessages;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialMomentFrame
{
    using SpecialMomentFrame = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame;

    /// <summary>
    /// No setter compares the new value with the old one, so assigning the same value still
    /// notifies, validates and writes to the business object. Each notifying setter assigns its
    /// field before raising PropertyChanged and updates the business object last.
    /// </summary>
    public class userControlPIRSpecialMomentFrameViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Private Members
        /// <summary>
        /// Exposed through DefaultIndex, which raises no PropertyChanged. LoadValues sets it to 0.
        /// </summary>
        private int _defaultIndex;
        private ObservableCollection<Material> _materials;
        private Material _selectedMaterial;
        /// <summary>
        /// Comes either from the user or from OnMaterialLambdaValue, which derives it from the
        /// material name. Its check depends on SelectedMaterial.
        /// </summary>
        private double _lambdaA;
        private ObservableCollection<State> _states;
        private State _selectedState;
        /// <summary>
        /// Checked again whenever an anchor or load-condition message arrives, not only when it is
        /// set, because its check reads both of those from the business object.
        /// </summary>
        private double _strength;
        private double _materialTemperature;
        private ObservableCollection<DrillBitType> _drillBitTypes;
        private DrillBitType _selectedDrillBitType;
        private ObservableCollection<HoleCondition> _holeConditions;
        private HoleCondition _selectedHoleCondition;
        private int _adhesiveTemp;
        private bool _rpiRebarCoating;
        private ObservableCollection<LocationFactor> _rpiLocationFactors;
        private LocationFactor _locationFactor;

        #endregion

        #region Constructor
        public userControlPIRSpecialMomentFrameViewModel()
        {
            // The pick lists are filled before any message handler is registered.
            LoadValues();
            // Each of the three tokens is cleared with Unregister and then registered again with
            // this instance's handler.
            Messenger.Default.Unregister("userControlPIRSpecialMomentFrameViewModelMaterial");
            Messenger.Default.Register<Material>("userControlPIRSpecialMomentFrameViewModelMaterial", OnMaterialLambdaValue);
            Messenger.Default.Unregister("OnSelectedAnchorReceived");
            Messenger.Default.Register<AnchorModel>("OnSelectedAnchorReceived", OnSelectedAnchorReceived);
            Messenger.Default.Unregister("OnPIRLoadConditionReceivedforSMF");
            Messenger.Default.Register<PIRSelectedLoadCondition1>("OnPIRLoadConditionReceivedforSMF", OnPIRLoadConditionReceivedSMF, "SelectedLoadConditionforSMF");
            // LoadedCommand stays null until this final step of the constructor.
            InitializeCommands();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Fills the pick lists in the order written. If a loader throws, the catch logs only the
        /// exception message, the loaders after it are skipped, and their collections keep their
        /// earlier value, null on first load.
        /// </summary>
        private void LoadValues()
        {
            try
            {
                DefaultIndex = 0;
                Materials = Material.GetMaterials();
                States = State.GetStates(true);
                DrillBitTypes = DrillBitType.GetDrillBitTypes();
                // The hole conditions depend on the globally selected design method at the time
                // this runs. Nothing in this class reloads them when that method changes.
                HoleConditions = HoleCondition.GetHoleConditions(Globals.Default.SelectedDesignMethod.Value);
                RPILocationFactors = LocationFactor.GetLocationFactors();
            }
            catch (Exception e1)
            {
                Log.WriteLog("Error in method LoadValues()." + e1.Message);
            }
        }

        /// <summary>
        /// Maps a material name to the lambda factor: "Sand-Lightweight" gives 0.75 and
        /// "Normalweight" gives 1. Any other name leaves LambdaA and its error entry unchanged. The
        /// value goes through the LambdaA setter, so it is validated and pushed to the business
        /// object like a typed value.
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
        /// The anchor payload is not read. ValidateStrength takes the anchor from the business
        /// object instead, so that object must already hold the new anchor when this message
        /// arrives.
        /// </summary>
        private void OnSelectedAnchorReceived(AnchorModel obj)
        {
            ValidateStrength(Strength);
        }
        /// <summary>
        /// A new load condition can change which Strength values pass, so the current Strength is
        /// checked again using the business object's SelectedLoadCondition. The payload itself is
        /// unused.
        /// </summary>
        private void OnPIRLoadConditionReceivedSMF(PIRSelectedLoadCondition1 obj)
        {
            ValidateStrength(Strength);
        }
        #endregion

        #region ICommands
        public ICommand LoadedCommand { get; set; }
        private void InitializeCommands()
        {
            LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
        }
        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }
        private void OnUserControlLoaded(object obj)
        {

        }
        #endregion

        #region Public Members

        /// <summary>
        /// Raises no PropertyChanged, so changing this after the view has bound does not by itself
        /// update the view.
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
                // The business object receives the material before the material is broadcast
                // through the messenger.
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedMaterial = value;               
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
                // The check uses SelectedMaterial, which is still null if no material has been
                // chosen yet. The validator's Result replaces any earlier "LambdaA" entry.
                _PropertyErrors["LambdaA"] = PIRValidations.ValidateLambdaA(SelectedMaterial, LambdaA).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("LambdaA"));
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.LambdaA = value;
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
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedState = value;
            }
        }
        public double Strength
        {
            get { return _strength; }
            set
            {
                _strength = value;
                RaisePropertyChanged("Strength");
                // The field is set and notified first, then checked against the current load
                // condition and anchor. The value is written to the business object even when the
                // check records errors.
                ValidateStrength(value);

                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Strength = value;
            }
        }

        /// <summary>
        /// Reads the load type and anchor family from the business object, not from this view
        /// model. A null load-condition Value becomes 0, so with no load condition chosen, strength
        /// is checked as load type 0. Unlike the other checks, this validator's return is stored
        /// directly, without .Result.
        /// </summary>
        private void ValidateStrength(double value)
        {
            int selectedLoadType = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedLoadCondition.Value ?? 0;
            int selectedAnchorFamilyId = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor.AnchorFamilyID;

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
               // The check depends only on the value itself. Its Result replaces the
               // "MaterialTemperature" entry.
               _PropertyErrors["MaterialTemperature"] = PIRValidations.ValidateMaterialTemperature(value).Result;
               ErrorsChanged(this, new DataErrorsChangedEventArgs("MaterialTemperature"));
               SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.MaterialTemperature = value;
               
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
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedDrillBitType = value;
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
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedHoleCondition = value;
            }
        }
        public int AdhesiveTemp
        {
            get { return _adhesiveTemp; }
            set
            {
                _adhesiveTemp = value;
                RaisePropertyChanged("AdhesiveTemp");
                // Same pattern as MaterialTemperature, but on a whole-number value.
                _PropertyErrors["AdhesiveTemp"] = PIRValidations.ValidateAdhesiveTemperature(value).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("AdhesiveTemp"));
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.AdhesiveTemp = value;
            }
        }
        public bool RPIRebarCoating
        {
            get { return _rpiRebarCoating; }
            set
            {
                _rpiRebarCoating = value;
                RaisePropertyChanged("RPIRebarCoating");
                // Not validated, so this setter never adds an error entry.
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.RPIRebarCoating = value;
            }
        }
        public ObservableCollection<LocationFactor> RPILocationFactors
        {
            get { return _rpiLocationFactors; }
            set
            {
                _rpiLocationFactors = value;
                RaisePropertyChanged("RPILocationFactors");
            }
        }
        public LocationFactor LocationFactor
        {
            get { return _locationFactor; }
            set
            {
                _locationFactor = value;
                RaisePropertyChanged("LocationFactor");
                // Not validated. The property has the same name as its type, which is why
                // LoadValues can still call LocationFactor.GetLocationFactors as a static member.
                SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.LocationFactor = value;
            }
        }
        #endregion

        #region  Implementation of INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional invoke skips the call when nothing is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Implementation of INotifyDataErrorInfo
        /// <summary>
        /// Starts with an empty delegate, so the setters can invoke ErrorsChanged directly without
        /// a null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Keyed by property name. A key exists only after that property has been validated once,
        /// and its list is whatever the validator returned, possibly null or empty. A
        /// ConcurrentDictionary is used because the task started in HasErrors reads it while
        /// setters may still write it.
        /// </summary>
        readonly ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Returns null for a property that has never been validated. Otherwise it returns the
        /// stored list, which may itself be null or empty.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            return null;
        }
        /// <summary>
        /// Every read has side effects: it notifies Globals and starts a task that sends the error
        /// dictionary. Each time the framework queries HasErrors, another message goes out.
        /// </summary>
        public bool HasErrors
        {
            get
            {

                // Determine if any errors and send Message
                bool anyErrors = ErrorsPresent();

                // Globals gets the ErrorsPresent answer, which counts only non-empty lists. This
                // can differ from the value this getter returns.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.InstallationCondition, anyErrors);

                try
                {
                    // The send runs as its own task, so the getter does not wait for it. Only a
                    // failure while starting the task reaches this catch, where it is logged and
                    // rethrown.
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
                // Returns PropertyErrorsPresent, which counts any non-null list. Example: if
                // Strength is the only entry and its validator stored an empty list, Globals is
                // told false but this returns true.
                return PropertyErrorsPresent();
            }
        }
        /// <summary>
        /// True at the first stored list that is non-null and has at least one entry. Null and
        /// empty lists are skipped, and an empty dictionary gives false.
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
        /// Looks up each key again while iterating the keys. Returns true at the first non-null
        /// list, even an empty one, and false when no property has been validated yet.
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
