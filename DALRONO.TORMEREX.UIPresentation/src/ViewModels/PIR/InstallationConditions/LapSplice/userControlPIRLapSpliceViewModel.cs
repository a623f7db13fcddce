/*
 * Holds the lap splice installation-condition inputs for a WPF-style form. Each property setter
 * stores its field, raises PropertyChanged, validates the value where a rule applies, and writes
 * the value into the shared LapSplice.Instance business object, so that object always holds the
 * last value the user entered. Messenger handlers registered in the constructor react to other
 * view models: they update Str, LambdaA and the enable flags, and they re-run the strength check.
 * Validation results are collected per property in _PropertyErrors, which GetErrors and HasErrors
 * read and which HasErrors also broadcasts as an ErrorMessages message.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.LapSplice
{
    /// <summary>
    /// Implements INotifyDataErrorInfo over _PropertyErrors. A property counts as invalid while its
    /// entry holds a list, and ErrorsChanged is raised by hand after every validator call.
    /// </summary>
    public class userControlPIRLapSpliceViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region "Private members"

        /// <summary>
        /// Backing value for DefaultIndex. LoadValues sets it to 0, and nothing raises a change
        /// notification for it.
        /// </summary>
        private int _defaultIndex;
        private ObservableCollection<BusinessLogic.Models.Material> _materials;
        private BusinessLogic.Models.Material _selectedMaterial;
        private double _lambdaA;
        private ObservableCollection<State> _states;

        private State _selectedState;
        private double _strength;
        private double _materialTemperature;
        private bool _tieReinforcement;


        private ObservableCollection<DrillBitType> _drillBitTypes;
        private DrillBitType _selectedDrillBitType;

        private ObservableCollection<HoleCondition> _holeConditions;
        private HoleCondition _selectedHoleCondition;
        private int _adhesiveTemp;


        private bool _rpiRebarCoating;
        private ObservableCollection<LocationFactor> _rpiLocationFactors;
        private LocationFactor _selectedRPILocationFactor;

        private bool _rpiExcess;

        private double _rpiAsReq;


        private double _rpiAsProv;


        /// <summary>
        /// Enables the transverse-reinforcement option. It is cleared when the Class 1 design
        /// message arrives and set on any other design class.
        /// </summary>
        private bool _enableCalcTrans;


        /// <summary>
        /// While this is toggled, the setter zeroes Atr, Str and Ntr.
        /// </summary>
        private bool _calculateTraverseReinforcement;

        /// <summary>
        /// The Transverse area_(Atr)
        /// </summary> 
        private double _atr;

        /// <summary>
        /// The Transverse spacing_(str)
        /// </summary>  
        private double _str;

        /// <summary>
        /// The Number of transverse reinforcing bars
        /// </summary>   
        private double _ntr;

        /// <summary>
        /// Enables the excess-reinforcement inputs. It is driven only by
        /// OnExcessnDesignMessageReceived.
        /// </summary>
        private bool _enableExcess;
        #region Cast-in-place


        private bool _rciRebarCoating;

        private ObservableCollection<LocationFactor> _rciLocationFactors;
        private LocationFactor _selectedRCILocationFactor;


        private bool _rciExcess;

        private double _rciAsReq;
        private double _rciAsProv;
        #endregion Cast-in-place

        #region "ErrorNotification EventHandler"

        /// <summary>
        /// Load condition used by ValidateStrength. It is read once when the instance is created,
        /// with null becoming 0, and must be re-read from the business object before every strength
        /// check, which every caller does.
        /// </summary>
        int selectedLoadconditionValue = BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedLoadCondition.Value.GetValueOrDefault();

        /// <summary>
        /// Starts with an empty handler, so the property setters can invoke ErrorsChanged without a
        /// null check, even when no view is listening.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        #endregion

        /// <summary>
        /// Maps a property name to the list of error texts its validator returned. The cross-field
        /// area checks store their result under the "…AsProv" key, so the error appears on the
        /// provided-area field whichever of the two changed.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();


        #endregion "Private members"

        #region Constructor

        /// <summary>
        /// LoadValues runs before any messenger registration. The lists are therefore filled before
        /// a message can set a selection or a value.
        /// </summary>
        public userControlPIRLapSpliceViewModel()
        {
            LoadValues();


            // Each token is passed to Unregister before the Register call that uses the same
            // token.
            Messenger.Default.Unregister("userControlPIRLapSpliceViewModelPIRGeometric");
            Messenger.Default.Unregister("userControlPIRLapSpliceViewModelDesignClass1");
            Messenger.Default.Unregister("userControlPIRLapSpliceViewModelDesignClass1Chk");
            Messenger.Default.Unregister("userControlPIRLapSpliceViewModelMaterial");

            //Register to Receive message for PIRGeometric         
            Messenger.Default.Register<UserControls.Modeling.PIRGeometric>("userControlPIRLapSpliceViewModelPIRGeometric", OnPIRLapSpliceMessageReceived);
            //Register to Receive message for DesignClass1 condition for transverse reinforcement calculation
            Messenger.Default.Register<DesignClass1>("userControlPIRLapSpliceViewModelDesignClass1", OnCalcnDesignMessageReceived);

            //Register to Receive message for Excess Design condition 
            Messenger.Default.Register<DesignClass1>("userControlPIRLapSpliceViewModelDesignClass1Chk", OnExcessnDesignMessageReceived);

            //Register to Receive message for Material LambdaValue 
            Messenger.Default.Register<Material>("userControlPIRLapSpliceViewModelMaterial", OnMaterialLambdaValue);

            // The load-condition registration also passes "SelectedLoadConditionforLapSplice" as a
            // third argument, which the other registrations do not.
            Messenger.Default.Unregister("OnPIRLoadConditionReceivedforLS");

            //Register to Receive message for PIRLoadCondition *---- Registering same message received from services with different token ---*
            Messenger.Default.Register<DALRONO.TORMEREX.BusinessLogic.Messages.PIRSelectedLoadCondition1>("OnPIRLoadConditionReceivedforLS", OnPIRLoadConditionReceivedLS, "SelectedLoadConditionforLapSplice");

            // Only the anchor's arrival matters here. The handler ignores the AnchorModel it
            // receives and reads everything from the business object.
            Messenger.Default.Unregister("OnSelectedAnchorReceived");             //Register to Receive message for Selected Anchor
            Messenger.Default.Register<AnchorModel>("OnSelectedAnchorReceived", OnSelectedAnchorReceived);
        }

        #region Message Subscribers       
        /// <summary>
        /// Accepts geometric values of every kind but keeps only the one named by Const_RPIRStr.
        /// </summary>
        private void OnPIRLapSpliceMessageReceived(UIPresentation.UserControls.Modeling.PIRGeometric obj)
        {
            if (obj.geometricName == Shared.Constants.Const_RPIRStr)
            {
                // Goes through the Str property, so the value also reaches the business object.
                Str = obj.geometricvalue;
            }
        }

        /// <summary>
        /// Keeps the transverse-reinforcement option in step with the chosen design class.
        /// </summary>
        private void OnCalcnDesignMessageReceived(DesignClass1 calcDesignClass)
        {
            // For Class 1 the checkbox is both disabled and unchecked. Unchecking it zeroes Atr,
            // Str and Ntr through the setter, so no stale transverse values stay in the business
            // object.
            if (calcDesignClass.Name == Shared.Constants.Const_PIRLoadDesignClass1)
            {
                EnableCalcTrans = false;
                CalculateTraverseReinforcement = false;
            }
            else
                EnableCalcTrans = true;
        }

        /// <summary>
        /// Sets the λa factor from the material name. "Sand-Lightweight" gives 0.75 and
        /// "Normalweight" gives 1; any other name leaves LambdaA and its validation untouched.
        /// </summary>
        private void OnMaterialLambdaValue(Material materialSelected)
        {
            if (materialSelected.Name == "Sand-Lightweight")
            {
                // Assigning through LambdaA re-runs ValidateLambdaA against the current
                // SelectedMaterial and pushes the factor to the business object.
                LambdaA = 0.75;
            }

            else if (materialSelected.Name == "Normalweight")
            {
                LambdaA = 1;
            }
        }

        /// <summary>
        /// For the excess-design Class 1 the excess inputs are disabled; for any other class they
        /// are enabled. The RpiExcess and RCIExcess values are not changed either way.
        /// </summary>
        private void OnExcessnDesignMessageReceived(DesignClass1 excessDesignClass)
        {
            if (excessDesignClass.Name == Shared.Constants.Const_PIRExcessDesignClass1)
            {
                EnableExcess = false;
            }
            else
                EnableExcess = true;
        }

        private void OnPIRLoadConditionReceivedLS(DALRONO.TORMEREX.BusinessLogic.Messages.PIRSelectedLoadCondition1 obj)
        {
            // Load-condition changes are applied only under the lap splice preset. Under any other
            // preset the cached value and the strength error stay as they were.
            if (Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.LapSplice)
            {
                // Writes the incoming condition into the shared object first and then reads it
                // back. A null condition therefore becomes 0 on both sides.
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedLoadCondition.Value = obj.SelectedLoadCondition.Value.GetValueOrDefault();
                selectedLoadconditionValue = BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedLoadCondition.Value.GetValueOrDefault();
                // Validates the Strength stored in the business object, not this instance's
                // _strength. The check then uses the value last sent to the shared object.
                ValidateStrength(BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Strength);
            }
        }


        /// <summary>
        /// Re-validates strength when a different anchor is selected, because ValidateStrength
        /// takes the anchor family ID from the business object's SelectedAnchor.
        /// </summary>
        private void OnSelectedAnchorReceived(AnchorModel obj)
        {
            // Refreshed before the check, since the cached load condition may be older than the
            // one now held by the business object.
            selectedLoadconditionValue = BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedLoadCondition.Value.GetValueOrDefault();
            this.ValidateStrength(BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Strength);
        }

        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// Fills every selection list once. If any call throws, the error is logged and the
        /// remaining lists keep their previous value, which is null on first load.
        /// </summary>
        private void LoadValues()
        {
            try
            {
                DefaultIndex = 0;

                Materials = Material.GetMaterials();
                States = State.GetStates(true);
                DrillBitTypes = DrillBitType.GetDrillBitTypes();
                // Hole conditions depend on the design method selected at construction time. A
                // later change of method does not reload this list.
                HoleConditions = HoleCondition.GetHoleConditions(Shared.Globals.Default.SelectedDesignMethod.Value);
                RPILocationFactors = LocationFactor.GetLocationFactors();
                RCILocationFactors = LocationFactor.GetLocationFactors();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so construction carries on even when
                // no list could be loaded.
                Logging.Log.WriteLog("Error in method LoadValues()." + ex.Message, Logging.LogType.ERROR);
            }
        }

        #endregion

        #region "Properties"

        public int DefaultIndex
        {
            get { return _defaultIndex; }
            set { _defaultIndex = value; }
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

        /// <summary>
        /// Setting a material stores it in the business object and then broadcasts it as a Material
        /// message.
        /// </summary>
        public Material SelectedMaterial
        {
            get { return _selectedMaterial; }
            set
            {
                _selectedMaterial = value;
                RaisePropertyChanged("SelectedMaterial");
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedMaterial = value;
                // Sent after the field and business object are updated, so receivers that read
                // SelectedMaterial see the new value.
                Messenger.Default.Send<Material>(SelectedMaterial);
            }
        }

        /// <summary>
        /// λa factor for the concrete. It is set by OnMaterialLambdaValue or by the user, and
        /// validated together with SelectedMaterial.
        /// </summary>
        public double LambdaA
        {
            get { return _lambdaA; }
            set
            {
                _lambdaA = value;
                RaisePropertyChanged("LambdaA");
                // Result blocks until the validator's task completes, so the error list is in
                // place before ErrorsChanged is raised.
                _PropertyErrors["LambdaA"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateLambdaA(SelectedMaterial, LambdaA).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("LambdaA"));
                // The value reaches the business object even when validation reports errors.
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.LambdaA = value;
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
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedState = value;
            }
        }

        /// <summary>
        /// Compressive strength input. Its valid range depends on the current load condition and
        /// anchor family, so both are read again on each change.
        /// </summary>
        public double Strength
        {
            get { return _strength; }
            set
            {
                _strength = value;
                RaisePropertyChanged("Strength");

                // Re-read here because another view model may have changed the load condition
                // without this instance receiving the message.
                selectedLoadconditionValue = BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedLoadCondition.Value.GetValueOrDefault();

                this.ValidateStrength(value);

                // Pushed after validation, so the business object also holds values that failed
                // the check.
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Strength = value;
            }
        }

        /// <summary>
        /// Shared by the Strength setter and both message handlers. The caller must refresh
        /// selectedLoadconditionValue first, and this method does no refreshing of its own.
        /// </summary>
        private void ValidateStrength(double value)
        {
            // Requires SelectedAnchor to be set in the business object, because its AnchorFamilyID
            // is read with no null check.
            int _anchorFamilyID = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor.AnchorFamilyID;
            // This validator returns its list directly, while the others return a task whose
            // Result is read.
            _PropertyErrors["Strength"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateStrength(value, selectedLoadconditionValue, _anchorFamilyID);
            this.ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
        }

        public double MaterialTemperature
        {
            get { return _materialTemperature; }
            set
            {
                _materialTemperature = value;
                RaisePropertyChanged("MaterialTemperature");
                // Same sequence as the other validated inputs: store, notify, validate, raise
                // ErrorsChanged, then push to the business object.
                _PropertyErrors["MaterialTemperature"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateMaterialTemperature(value).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("MaterialTemperature"));
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.MaterialTemperature = value;
            }
        }

        public bool TieReinforcement
        {
            get { return _tieReinforcement; }
            set
            {
                _tieReinforcement = value;
                RaisePropertyChanged("TieReinforcement");
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.TieReinforcement = value;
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
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedDrillBitType = value;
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
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedHoleCondition = value;
            }
        }

        public int AdhesiveTemp
        {
            get { return _adhesiveTemp; }
            set
            {
                _adhesiveTemp = value;
                RaisePropertyChanged("AdhesiveTemp");
                // Adhesive temperature is an int and has a validator of its own, separate from
                // MaterialTemperature.
                _PropertyErrors["AdhesiveTemp"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateAdhesiveTemperature(value).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("AdhesiveTemp"));
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.AdhesiveTemp = value;
            }
        }

        public bool RPIRebarCoating
        {
            get { return _rpiRebarCoating; }
            set
            {
                _rpiRebarCoating = value;
                RaisePropertyChanged("RPIRebarCoating");
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RPIRebarCoating = value;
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

        public LocationFactor SelectedRPILocationFactor
        {
            get { return _selectedRPILocationFactor; }
            set
            {
                _selectedRPILocationFactor = value;
                RaisePropertyChanged("SelectedRPILocationFactor");
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedRPILocationFactor = value;
            }
        }

        /// <summary>
        /// Toggling excess reinforcement clears both areas and then tells other view models through
        /// an IsExcessReinforcement message.
        /// </summary>
        public bool RpiExcess
        {
            get { return _rpiExcess; }
            set
            {
                _rpiExcess = value;
                // The assignment runs right to left. RPIAsProv = 0 validates (current AsReq, 0),
                // then RPIAsReq = 0 validates (0, 0). For example, with AsReq 2.5 the first check
                // runs on (2.5, 0) and the final stored error comes from (0, 0).
                RPIAsReq = RPIAsProv = 0;
                RaisePropertyChanged("RpiExcess");
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RpiExcess = value;
                // Sent after the business object holds the new flag and the zeroed areas.
                Messenger.Default.Send<DALRONO.TORMEREX.BusinessLogic.Messages.IsExcessReinforcement>(new DALRONO.TORMEREX.BusinessLogic.Messages.IsExcessReinforcement() { IsExcess = value });
            }
        }

        /// <summary>
        /// Required area. Its check runs on the required/provided pair and is recorded under
        /// "RPIAsProv", not under this property's own name.
        /// </summary>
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
                // Uses the getters, so the pair includes the value just assigned above.
                _PropertyErrors["RPIAsProv"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateReqnProv(this.RPIAsReq, this.RPIAsProv).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("RPIAsProv"));
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RPIAsReq = value;
            }
        }

        /// <summary>
        /// Provided area. The check on the required/provided pair replaces whatever the last
        /// RPIAsReq change stored for the same key.
        /// </summary>
        public double RPIAsProv
        {
            get { return _rpiAsProv; }
            set
            {
                _rpiAsProv = value;
                RaisePropertyChanged("RPIAsProv");
                _PropertyErrors["RPIAsProv"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateReqnProv(this.RPIAsReq, this.RPIAsProv).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("RPIAsProv"));
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RPIAsProv = value;
            }
        }

        /// <summary>
        /// Only notifies the view; the business object does not receive this flag.
        /// </summary>
        public bool EnableCalcTrans
        {
            get { return _enableCalcTrans; }
            set
            {
                _enableCalcTrans = value;
                RaisePropertyChanged("EnableCalcTrans");
            }
        }

        /// <summary>
        /// Any change, even to the same value, zeroes the three transverse inputs. The user must
        /// re-enter them after toggling.
        /// </summary>
        public bool CalculateTraverseReinforcement
        {
            get { return _calculateTraverseReinforcement; }
            set
            {
                _calculateTraverseReinforcement = value;
                // Assigned right to left: Ntr, then Str, then Atr. Each one also writes 0 into the
                // business object.
                Atr = Str = Ntr = 0;
                RaisePropertyChanged("CalculateTraverseReinforcement");
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.CalculateTraverseReinforcement = value;
                // Broadcast as a plain bool with no token or wrapper type.
                Messenger.Default.Send<bool>(_calculateTraverseReinforcement);
            }
        }

        public double Atr
        {
            get { return _atr; }
            set
            {
                _atr = value;
                RaisePropertyChanged("Atr");
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Atr = value;
            }
        }

        public double Str
        {
            get { return _str; }
            set
            {
                _str = value;
                RaisePropertyChanged("Str");
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Str = value;
            }
        }

        public double Ntr
        {
            get { return _ntr; }
            set
            {
                _ntr = value;
                RaisePropertyChanged("Ntr");
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Ntr = value;
            }
        }

        /// <summary>
        /// Controls whether the excess inputs are editable. It is not copied to the business
        /// object.
        /// </summary>
        public bool EnableExcess
        {
            get { return _enableExcess; }
            set
            {
                _enableExcess = value;
                RaisePropertyChanged("EnableExcess");
            }
        }

        #region Cast-in-place

        public bool RCIRebarCoating
        {
            get { return _rciRebarCoating; }
            set
            {
                _rciRebarCoating = value;
                RaisePropertyChanged("RCIRebarCoating");
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RCIRebarCoating = value;
            }
        }

        /// <summary>
        /// Unlike RPILocationFactors, the setter raises no PropertyChanged. Replacing the list
        /// after the view has bound to it would not refresh the view.
        /// </summary>
        public ObservableCollection<LocationFactor> RCILocationFactors
        {
            get { return _rciLocationFactors; }
            set
            {
                _rciLocationFactors = value;
            }
        }

        public LocationFactor SelectedRCILocationFactor
        {
            get { return _selectedRCILocationFactor; }
            set
            {
                _selectedRCILocationFactor = value;
                RaisePropertyChanged("SelectedRCILocationFactor");
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedRCILocationFactor = value;
            }
        }

        /// <summary>
        /// Cast-in-place counterpart of RpiExcess. It uses the same zeroing order and sends
        /// IsExcessReinforcementCastIn instead.
        /// </summary>
        public bool RCIExcess
        {
            get { return _rciExcess; }
            set
            {
                _rciExcess = value;
                // RCIAsProv is set before RCIAsReq, so the last stored check is on (0, 0).
                RCIAsReq = RCIAsProv = 0;
                RaisePropertyChanged("RCIExcess");
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RCIExcess = value;
                Messenger.Default.Send<DALRONO.TORMEREX.BusinessLogic.Messages.IsExcessReinforcementCastIn>(new DALRONO.TORMEREX.BusinessLogic.Messages.IsExcessReinforcementCastIn() { ExcessReinforcementCastIn = value });
            }
        }

        /// <summary>
        /// The check on the required/provided pair is recorded under "RCIAsProv", as on the
        /// post-installed side.
        /// </summary>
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
                // Shares its error key with the RCIAsProv setter, so only the most recent pair
                // check is kept.
                _PropertyErrors["RCIAsProv"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateReqnProv(this.RCIAsReq, this.RCIAsProv).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("RCIAsProv"));
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RCIAsReq = value;
            }
        }

        public double RCIAsProv
        {
            get { return _rciAsProv; }
            set
            {
                _rciAsProv = value;
                RaisePropertyChanged("RCIAsProv");
                _PropertyErrors["RCIAsProv"] = BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations.ValidateReqnProv(this.RCIAsReq, this.RCIAsProv).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("RCIAsProv"));
                BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.RCIAsProv = value;
            }
        }
        #endregion Cast-in-place

        #endregion "Properties"

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised by every public property except DefaultIndex and RCILocationFactors.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // take a copy to prevent thread issues
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #region Error Handling

        /// <summary>
        /// Get error for a property
        /// </summary>
        /// <returns>Error</returns>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            // Names that were never validated return null rather than an empty list.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            return null;
        }

        /// <summary>
        /// Check Errors
        /// </summary>
        public bool HasErrors
        {

            // Reading HasErrors has side effects. It reports the error state globally and
            // broadcasts the whole error dictionary each time the binding engine asks.
            get
            {
                // True only when some property's list has at least one entry; an empty list does
                // not count.
                bool flag = ErrorsPresent();
                Shared.Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.InstallationCondition, flag);
                try
                {
                    // The message is sent on a worker task, so the getter returns without waiting
                    // for receivers.
                    Task.Factory.StartNew(() =>
                    {

                        // Sends the live dictionary, not a copy. Receivers see later edits, which
                        // the concurrent dictionary allows while a setter is writing.
                        Messenger.Default.Send<BusinessLogic.Messages.ErrorMessages>(new BusinessLogic.Messages.ErrorMessages() { ErrorMessage = _PropertyErrors, ErrorMessageType = Shared.ErrorMessageType.InstallationCondition });

                    });

                }
                catch (Exception ex)
                {
                    Logging.Log.WriteLog("Error in HasErrors()", Logging.LogType.FATAL, ex);
                    throw;
                }
                // The returned value comes from PropertyErrorsPresent, not from the flag reported
                // above.
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// Stops at the first non-null, non-empty list. With entries {"Strength": [], "LambdaA":
        /// ["…"]} it returns true on "LambdaA".
        /// </summary>
        private bool ErrorsPresent()
        {
            bool flag = false;
            foreach (List<String> l in _PropertyErrors.Values)
            {
                if (l != null && l.Count > 0)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Returns true as soon as any key holds a non-null list, including an empty one. An entry
        /// like {"Strength": []} therefore yields true here but false in ErrorsPresent.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool flag = false;
            foreach (String currentPropertyName in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[currentPropertyName] != null)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }
        #endregion

    }
}
