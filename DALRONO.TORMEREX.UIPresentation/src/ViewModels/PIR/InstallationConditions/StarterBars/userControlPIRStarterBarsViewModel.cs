/*
 * Backs the starter bars installation-conditions panel. Each setter stores its value and raises
 * PropertyChanged, and the setters for material, state, strength, temperatures, drill bit, hole
 * condition, tie reinforcement and the RPI values also copy the value onto the shared
 * StarterBar.Instance business object. Validated inputs run a PIRValidations check, put the
 * resulting message list into a concurrent dictionary keyed by property name, and raise
 * ErrorsChanged so a binding asks GetErrors for that name again. The constructor registers
 * messenger handlers for design class, material, load condition and anchor messages, then
 * LoadValues fills the choice lists and a default strength. Load-condition messages (under the
 * starter bars preset) and anchor messages re-run the strength check, which depends on both, and
 * HasErrors reports the error state to Globals and publishes the error dictionary from a
 * background task.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using ErrorMessages = DALRONO.TORMEREX.BusinessLogic.Messages.ErrorMessages;


namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.StarterBars
{
   public class userControlPIRStarterBarsViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
   {
        #region Fields

        /// <summary>
        /// Holds a visibility name as a string, either Visible or Collapsed, chosen by the
        /// design-class message handler.
        /// </summary>
        private string _disablechkTieReinforcement;
        /// <summary>
        /// Set to 0 in LoadValues; unlike most properties here, its setter raises no
        /// PropertyChanged.
        /// </summary>
        private int _defaultIndex;
        private DesignClass1 _designClass1;
        private ObservableCollection<Material> _materials;
        private Material _selectedMaterial;
        /// <summary>
        /// Becomes 0.75 or 1.00 when a material message names one of the two matched materials; any
        /// other name leaves the last value in place.
        /// </summary>
        private double _lambdaA;
        private ObservableCollection<State> _states;
        private State _selectedState;
        private double _strength;
        private double _materialTemperature;
        private bool _tieReinforcement;
        private bool _enbRebarCoating;
        private ObservableCollection<DrillBitType> _drillBitTypes;
        private DrillBitType _selectedDrillBitType;
        private ObservableCollection<HoleCondition> _holeConditions;
        private HoleCondition _selectedHoleCondition;
        private int _adhesiveTemp;
        private bool _rpiRebarCoating;
        private ObservableCollection<LocationFactor> _rpiLocationFactors;
        private bool _rpiExcess;
        private double _rpiAsReq;
        private double _rpiAsProv;
        private double _atr;
        private double _str;
        private double _ntr;
        private bool _rciRebarCoating;
        private ObservableCollection<LocationFactor> _rciLocationFactors;
        private LocationFactor _selectedRCILocationFactor;
        private LocationFactor _selectedRPILocationFactors;
        private bool _rciExcess = false;
        private double _rciAsReq;
        private double _rciAsProv;
        /// <summary>
        /// Cached load-condition value passed to ValidateStrength; a null Value becomes 0. Field
        /// initializers run before the constructor body, so this first read of the singleton
        /// happens before any handler is registered, and every path that calls ValidateStrength
        /// refreshes it just before the call.
        /// </summary>
        private int selectedLoadconditionValue = StarterBar.Instance._starterBarBusinessObject.SelectedLoadCondition.Value ?? default;

        /// <summary>
        /// Starts with an empty delegate, so the setters can raise the event directly without a
        /// null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Validation messages keyed by property name. Each validated setter replaces its whole
        /// entry rather than appending to it. GetErrors returns the list, and HasErrors scans it
        /// and passes this same instance to a background task; being a concurrent dictionary, it
        /// can be read there while setters keep writing.
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        #endregion //Fields

        /// <summary>
        /// Each Register call is preceded by an Unregister call with the same token. LoadValues
        /// runs last, after all handlers are registered.
        /// </summary>
        public userControlPIRStarterBarsViewModel()
        {

            Messenger.Default.Unregister("userControlPIRStarterBarsViewModelDClass");
            Messenger.Default.Register<DesignClass1>("userControlPIRStarterBarsViewModelDClass", OnCalcnDesignMessageReceived);

            Messenger.Default.Unregister("OnDesignClass1ReceivedDClass1");
            Messenger.Default.Register<DesignClass1>("OnDesignClass1ReceivedDClass1", OnDesignClass1Received);

            Messenger.Default.Unregister("userControlPIRStarterBarsViewModelMat");
            Messenger.Default.Register<Material>("userControlPIRStarterBarsViewModelMat", OnMaterialLambdaValue);

            Messenger.Default.Unregister("OnPIRLoadConditionReceivedforSB");
            Messenger.Default.Register<PIRSelectedLoadCondition1>("OnPIRLoadConditionReceivedforSB", OnPIRLoadConditionReceivedSB, "SelectedLoadConditionforStarterBars");


            Messenger.Default.Unregister("OnSelectedAnchorReceived");
            Messenger.Default.Register<AnchorModel>("OnSelectedAnchorReceived", OnSelectedAnchorReceived);



            LoadValues();
        }
      
        private void OnPIRLoadConditionReceivedSB(PIRSelectedLoadCondition1 obj)
        {

            // Load-condition changes are applied here only under the starter bars preset. Otherwise
            // the stored load condition and the strength errors stay as they were.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.StarterBars)
            {
                // The new value goes onto the business object first and the cache is then
                // refreshed from it; a null Value is written as 0.
                StarterBar.Instance._starterBarBusinessObject.SelectedLoadCondition.Value = obj.SelectedLoadCondition.Value ?? default;
                selectedLoadconditionValue = StarterBar.Instance._starterBarBusinessObject.SelectedLoadCondition.Value ?? default;

                // Re-checks the strength already stored on the business object rather than the
                // Strength property, since the strength check takes the load condition as one of
                // its inputs.
                ValidateStrength(StarterBar.Instance._starterBarBusinessObject.Base_Material_Strength);

            }
        }

        /// <summary>
        /// Receive the design class from view model
        /// </summary> 
        private void OnDesignClass1Received(DesignClass1 obj)
        {
            // Goes through the property setter, which raises PropertyChanged even when the same
            // instance arrives again.
            DesignClass1 = obj;
        }

        /// <summary>
        /// The tie reinforcement checkbox is shown and EnbRebarCoating cleared only for the design
        /// class whose name equals Const_PIRLoadDesignClass1; any other name collapses the checkbox
        /// and sets EnbRebarCoating true.
        /// </summary>
        private void OnCalcnDesignMessageReceived(DesignClass1 calcDesignClass)
         {
            if (calcDesignClass.Name == Constants.Const_PIRLoadDesignClass1)
             {
                DisablechkTieReinforcement = "Visible";
                EnbRebarCoating = false;
            }
            else
             {
                DisablechkTieReinforcement = "Collapsed";
                EnbRebarCoating = true;
            }
        }
        /// <summary>
        /// A match goes through the LambdaA setter, so the new value is validated against the
        /// current SelectedMaterial and copied to the business object.
        /// </summary>
        private void OnMaterialLambdaValue(Material materialSelected)
        {
            if (materialSelected.Name == "Sand-Lightweight")
            { LambdaA = 0.75; }
            else if (materialSelected.Name == "Normalweight")
            { LambdaA = 1.00; }
        }
        /// <summary>
        /// The anchor payload itself is not read. ValidateStrength takes the anchor family from the
        /// business object's SelectedAnchor, so the handler refreshes the cached load condition and
        /// re-checks the stored strength.
        /// </summary>
        private void OnSelectedAnchorReceived(AnchorModel obj)
        {
            selectedLoadconditionValue = StarterBar.Instance._starterBarBusinessObject.SelectedLoadCondition.Value ?? default;
            ValidateStrength(StarterBar.Instance._starterBarBusinessObject.Base_Material_Strength);
        }
        /// <summary>
        /// Method to initialize default values
        /// </summary>
        private void LoadValues()
        {
            // All steps share one try: if any step throws, the message is logged, the remaining
            // steps are skipped and no exception leaves the constructor. The Strength assignment
            // runs its setter, so it also validates against the current anchor and load condition
            // and writes the default to the business object.
            try
            {
                DefaultIndex = 0;
                Materials = Material.GetMaterials();

                States = State.GetStates(true);

                DrillBitTypes = DrillBitType.GetDrillBitTypes();

                // Hole conditions depend on the globally selected design method, read once here.
                HoleConditions = HoleCondition.GetHoleConditions(Globals.Default.SelectedDesignMethod.Value);

                RPILocationFactors = LocationFactor.GetLocationFactors();

                RCILocationFactors = LocationFactor.GetLocationFactors();

                // Default strength is 2500 when CurrentDesignUnit is 1 and 17.2 for any other unit
                // value.
                if (Globals.Default.CurrentDesignUnit == 1)
                {
                    
                        Strength = 2500d;
                }
                else
                {
                   
                        Strength = 17.2;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in method LoadValues()." + ex.Message, LogType.Error);
                return;
            }
        }

        #region Properties



        public string DisablechkTieReinforcement
        {
            get
            {
                return _disablechkTieReinforcement;
            }
            set
            {
                _disablechkTieReinforcement = value;
                RaisePropertyChanged("DisablechkTieReinforcement");
            }
        }

        public int DefaultIndex
        {
            get { return _defaultIndex; }
            set { _defaultIndex = value; }
        }

        /// <summary>
        /// Gets or sets the design class.
        /// </summary>
        public DesignClass1 DesignClass1
        {
            get
            {

                return _designClass1;
            }
            set
            {
                // The equality check only guards the store; PropertyChanged is raised on every
                // set, including a repeated one.
                if (value != _designClass1)
                {
                    _designClass1 = value;
                }
                RaisePropertyChanged("DesignClass1");
            }
        }
        /// <summary>
        /// Gets or sets the Materials.
        /// </summary>
        public ObservableCollection<Material> Materials
        {
            get { return _materials; }
            set
            {
                _materials = value;
                RaisePropertyChanged("Materials");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedMaterial.
        /// </summary>
        public Material SelectedMaterial
        {
            get { return _selectedMaterial; }
            set
            {
                _selectedMaterial = value;
                RaisePropertyChanged("SelectedMaterial");
                // The selection is copied to the business object first and then published on the
                // messenger with no token.
                StarterBar.Instance._starterBarBusinessObject.SelectedMaterial = value;
                Messenger.Default.Send<Material>(SelectedMaterial);
            }
        }


        public double LambdaA
        {
            get { return _lambdaA; }
            set
            {
                _lambdaA = value;
                RaisePropertyChanged("LambdaA");
                // The check pairs the value just stored with the current SelectedMaterial, and the
                // business object receives the value whether or not the check produces messages.
                _PropertyErrors["LambdaA"] = PIRValidations.ValidateLambdaA(SelectedMaterial, LambdaA).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("LambdaA"));
                StarterBar.Instance._starterBarBusinessObject.LambdaA = value;
            }
        }

        /// <summary>
        /// Gets or sets the States.
        /// </summary>
        public ObservableCollection<State> States
        {
            get { return _states; }
            set { _states = value; RaisePropertyChanged("States"); }
        }

        /// <summary>
        /// Gets or sets the SelectedState.
        /// </summary>
        public State SelectedState
        {
            get { return _selectedState; }
            set
            {
                _selectedState = value;
                RaisePropertyChanged("SelectedState");
                StarterBar.Instance._starterBarBusinessObject.SelectedState = value;

            }
        }

        /// <summary>
        /// Gets or sets the Strength.
        /// </summary>
        public double Strength
        {
            get { return _strength; }
            set
            {
                _strength = value;
                RaisePropertyChanged("Strength");
                // The cache is refreshed from the business object before validation, and the value
                // reaches the business object only after validation, whatever its result.
                selectedLoadconditionValue = StarterBar.Instance._starterBarBusinessObject.SelectedLoadCondition.Value ?? default;
                ValidateStrength(value);
                StarterBar.Instance._starterBarBusinessObject.Base_Material_Strength = value;

            }
        }
        /// <summary>
        /// Shared by the Strength setter and both message handlers. It checks the value passed in,
        /// not the Strength property, together with the cached load condition and the anchor family
        /// read from the business object. It then replaces the Strength entry and raises
        /// ErrorsChanged for it. A null SelectedAnchor would throw here, and during LoadValues that
        /// exception is logged.
        /// </summary>
        private void ValidateStrength(double value)
        {
            var selectedAnchorFamilyId = StarterBar.Instance._starterBarBusinessObject.SelectedAnchor.AnchorFamilyID;

            _PropertyErrors["Strength"] = PIRValidations.ValidateStrength(value, selectedLoadconditionValue, selectedAnchorFamilyId);
            ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
        }

        /// <summary>
        /// Gets or sets the MaterialTemperature.
        /// </summary>
        public double MaterialTemperature
        {
            get { return _materialTemperature; }
            set
            {
                _materialTemperature = value;
                RaisePropertyChanged("MaterialTemperature");
                StarterBar.Instance._starterBarBusinessObject.MaterialTemperature = value;
                // The value is on the business object before the check runs, so a value that
                // produces messages is still passed on; its messages stay under
                // MaterialTemperature.
                _PropertyErrors["MaterialTemperature"] = PIRValidations.ValidateMaterialTemperature(value).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("MaterialTemperature"));
            }
        }

        /// <summary>
        /// Gets or sets the TieReinforcement.
        /// </summary>
        public bool TieReinforcement
        {
            get { return _tieReinforcement; }
            set
            {
                _tieReinforcement = value;
                RaisePropertyChanged("TieReinforcement");
                StarterBar.Instance._starterBarBusinessObject.TieReinforcement = value;
            }
        }

        /// <summary>
        /// Gets or sets the EnbRebarCoating.
        /// </summary>
        public bool EnbRebarCoating
        {
            get { return _enbRebarCoating; }
            set
            {
                // Only drives the UI: the design-class handler sets it, and it is not copied to
                // the business object.
                _enbRebarCoating = value;
                RaisePropertyChanged("EnbRebarCoating");

            }
        }

        /// <summary>
        /// Gets or sets the DrillBitTypes.
        /// </summary>
        public ObservableCollection<DrillBitType> DrillBitTypes
        {
            get { return _drillBitTypes; }
            set
            {
                _drillBitTypes = value;
                RaisePropertyChanged("DrillBitTypes");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDrillBitType.
        /// </summary>
        public DrillBitType SelectedDrillBitType
        {
            get { return _selectedDrillBitType; }
            set
            {
                _selectedDrillBitType = value;
                RaisePropertyChanged("SelectedDrillBitType");
                StarterBar.Instance._starterBarBusinessObject.SelectedDrillBitType = value;
            }
        }

        /// <summary>
        /// Gets or sets the HoleConditions.
        /// </summary>
        public ObservableCollection<HoleCondition> HoleConditions
        {
            get { return _holeConditions; }
            set
            {
                _holeConditions = value;
                RaisePropertyChanged("HoleConditions");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedHoleCondition.
        /// </summary>
        public HoleCondition SelectedHoleCondition
        {
            get { return _selectedHoleCondition; }
            set
            {
                _selectedHoleCondition = value;
                RaisePropertyChanged("SelectedHoleCondition");
                StarterBar.Instance._starterBarBusinessObject.SelectedHoleCondition = value;
            }

        }

        public int AdhesiveTemp
        {
            get { return _adhesiveTemp; }
            set
            {
                _adhesiveTemp = value;
                RaisePropertyChanged("AdhesiveTemp");
                StarterBar.Instance._starterBarBusinessObject.AdhesiveTemp = value;
                // Same order as MaterialTemperature: stored on the business object, then validated
                // under its own key.
                _PropertyErrors["AdhesiveTemp"] = PIRValidations.ValidateAdhesiveTemperature(value).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("AdhesiveTemp"));
            }
        }
        public bool RPIRebarCoating
        {
            get { return _rpiRebarCoating; }
            set
            {
                _rpiRebarCoating = value;
                RaisePropertyChanged("RPIRebarCoating");
                StarterBar.Instance._starterBarBusinessObject.PI_Coated = value;
            }
        }

        /// <summary>
        /// Gets or sets the RPILocationFactors.
        /// </summary>
        public ObservableCollection<LocationFactor> RPILocationFactors
        {
            get { return _rpiLocationFactors; }
            set
            {
                _rpiLocationFactors = value;
                RaisePropertyChanged("RPILocationFactors");
            }
        }

        /// <summary>
        /// Gets or sets the RpiExcess.
        /// </summary>
        public bool RpiExcess
        {
            get
            {
                return _rpiExcess;
            }
            set
            {
                _rpiExcess = value;
                // Toggling in either direction zeroes both areas. The chained assignment sets
                // RPIAsProv first, then RPIAsReq, each through its setter. The shared error entry
                // is therefore recomputed for the previous required area paired with 0, then for 0
                // and 0, and both business-object areas end at 0.
                RPIAsReq = RPIAsProv = 0;
                RaisePropertyChanged("RpiExcess");
                StarterBar.Instance._starterBarBusinessObject.PI_Excess_Reinforcement = value;
                // Listeners get the new flag only after the areas are reset and the business
                // object holds the new value.
                Messenger.Default.Send(new IsExcessReinforcement() { IsExcess = value });
            }
        }


        public double RPIAsReq
        {
            get
            {
                return _rpiAsReq;
            }
            set
            {
                _rpiAsReq = value;
                RaisePropertyChanged("RPIAsReq");
                // Errors for the required/provided pair live under the single key RPIAsProv, so
                // both setters recompute the same entry from the current pair. For example,
                // setting RPIAsReq to 5 while RPIAsProv is 3 validates (5, 3) and reports the
                // result for RPIAsProv.
                _PropertyErrors["RPIAsProv"] = PIRValidations.ValidateReqnProv(RPIAsReq, RPIAsProv).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("RPIAsProv"));
                StarterBar.Instance._starterBarBusinessObject.PI_Area_Required = value;
            }
        }

        public double RPIAsProv
        {
            get
            {
                return _rpiAsProv;
            }
            set
            {
                _rpiAsProv = value;
                RaisePropertyChanged("RPIAsProv");
                // Validates with the new provided value and the current required value, then
                // writes the provided area to the business object.
                _PropertyErrors["RPIAsProv"] = PIRValidations.ValidateReqnProv(RPIAsReq, RPIAsProv).Result;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("RPIAsProv"));
                StarterBar.Instance._starterBarBusinessObject.PI_Area_Provided = value;
            }
        }

        public double Atr
        {
            get { return _atr; }
            set
            {
                _atr = value;
                RaisePropertyChanged("Atr");
            }
        }

        public double Str
        {
            get { return _str; }
            set
            {
                _str = value;
                RaisePropertyChanged("Str");
            }
        }

        public double Ntr
        {
            get { return _ntr; }
            set
            {
                _ntr = value;
                RaisePropertyChanged("Ntr");
            }
        }

        /// <summary>
        /// None of the RCI properties from here on writes to the business object or records
        /// validation errors; their values stay in this view model.
        /// </summary>
        public bool RCIRebarCoating
        {
            get { return _rciRebarCoating; }
            set
            {
                _rciRebarCoating = value;
                RaisePropertyChanged("RCIRebarCoating");
            }
        }

        /// <summary>
        /// Gets or sets the RCILocationFactors.
        /// </summary>
        public ObservableCollection<LocationFactor> RCILocationFactors
        {
            get { return _rciLocationFactors; }
            // Unlike RPILocationFactors, this setter raises no PropertyChanged.
            set { _rciLocationFactors = value; }
        }

        /// <summary>
        /// Gets or sets the SelectedRCILocationFactor.
        /// </summary>
        public LocationFactor SelectedRCILocationFactor
        {
            get { return _selectedRCILocationFactor; }
            set
            {
                _selectedRCILocationFactor = value;
                RaisePropertyChanged("SelectedRCILocationFactor");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedRPILocationFactors.
        /// </summary>
        public LocationFactor SelectedRPILocationFactors
        {
            get { return _selectedRPILocationFactors; }
            set
            {
                // As with DesignClass1, PropertyChanged is raised even when the same factor is set
                // again.
                if (value != _selectedRPILocationFactors)
                {
                    _selectedRPILocationFactors = value;
                }
                RaisePropertyChanged("SelectedRPILocationFactors");
                // A factor whose Value is null is stored as 0. A cleared selection leaves the
                // stored factor as it was.
                if (this.SelectedRPILocationFactors != null)
                    StarterBar.Instance._starterBarBusinessObject.PI_Psi_T =
                     this.SelectedRPILocationFactors.Value ?? default;

            }
        }
        /// <summary>
        /// Gets or sets the RCIExcess.
        /// </summary>
        public bool RCIExcess
        {
            get
            {
                return _rciExcess;
            }
            set
            {
                _rciExcess = value;
                // Zeroes both RCI areas on every toggle, RCIAsProv first. Unlike RpiExcess, no
                // validation, business-object write or message follows.
                RCIAsReq = RCIAsProv = 0;

                RaisePropertyChanged("RCIExcess");
            }
        }

        public double RCIAsReq
        {
            get
            {
                return _rciAsReq;
            }
            set
            {
                _rciAsReq = value;
                RaisePropertyChanged("RCIAsReq");

            }
        }

        public double RCIAsProv
        {
            get
            {
                return _rciAsProv;
            }
            set
            {
                _rciAsProv = value;
                RaisePropertyChanged("RCIAsProv");

            }
        }

        #endregion //Properties

        #region Interfaces
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns null for a property that has never been validated. Once it has been validated,
        /// the stored list is returned, which may be empty.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }

        /// <summary>
        /// Each read does more than report: it pushes the installation-condition state to Globals
        /// and queues a fresh ErrorMessages send.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                var blnRetValue= ErrorsPresent();

                    Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.InstallationCondition, blnRetValue);

                try
                {
                    // The message carries the _PropertyErrors instance itself and is sent from a
                    // task started here, so the getter returns without waiting for subscribers.
                    // The try around it covers only starting the task, not the send.
                    Task.Factory.StartNew(() =>
                    {
                        Messenger.Default.Send<ErrorMessages>(new ErrorMessages() { ErrorMessage = _PropertyErrors, ErrorMessageType = ErrorMessageType.InstallationCondition });
                    });
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in HasErrors()", LogType.Exception, ex);
                    throw;
                }

                // The result returned to WPF agrees with the global flag: only a non-empty list
                // counts.
                return PropertyErrorsPresent();

            }
        }

        /// <summary>
        /// Stops at the first entry that holds at least one message. Null and empty lists count as
        /// no error, and an empty dictionary gives false.
        /// </summary>
        private bool ErrorsPresent()
        {
            var blnRetValue = false;
            foreach (var item in _PropertyErrors.Values)
            {
                if (item != null && item.Count > 0)
                {
                    blnRetValue = true;
                    break;
                }
            }
            return blnRetValue;
        }
        /// <summary>
        /// Gives the same answer as ErrorsPresent, but looks each entry up by key instead of
        /// enumerating the values.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            var blnRetValue = false;
            foreach (var item in _PropertyErrors.Keys)
            {
                // Only a non-null, non-empty list counts as an error.
                if (_PropertyErrors[item] != null && _PropertyErrors[item].Count > 0)
                {
                    blnRetValue = true;
                    break;
                }
            }
            return blnRetValue;
        }
        #endregion //Interfaces
    }
}
