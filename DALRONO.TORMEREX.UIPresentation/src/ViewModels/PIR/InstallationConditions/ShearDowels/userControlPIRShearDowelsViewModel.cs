/*
 * Backs the shear-dowel installation-conditions view. It loads the option lists, holds the user's
 * choices and their validation errors, and copies each chosen value into the shared ShearDowels
 * business-object singleton. Most setters follow one order: store the field, raise
 * PropertyChanged, run the matching PIRValidations check if there is one and raise ErrorsChanged,
 * then write the value to the business object. All errors live in one dictionary keyed by property
 * name; GetErrors serves it to bindings and HasErrors reports it to Globals and by message.
 * Incoming material messages set LambdaA, and anchor and load-condition messages re-run the
 * strength check.
 */
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using BLModels = DALRONO.TORMEREX.BusinessLogic.Models;
using BLShearDowels = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.ShearDowels
{
    /// <summary>
    /// Implements both change interfaces so a bound view gets value updates and per-property error
    /// lists from the same object.
    /// </summary>
    public class userControlPIRShearDowelsViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Constructors
        /// <summary>
        /// LoadValues runs first so the lists are filled before the message handlers below are
        /// attached.
        /// </summary>
        public userControlPIRShearDowelsViewModel()
        {
            LoadValues();
            // Each token is passed to Unregister right before Register is called with the same
            // token.
            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Unregister("userControlPIRShearDowelsViewModelMaterial");
            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Register<Material>("userControlPIRShearDowelsViewModelMaterial", OnMaterialLambdaValue);

            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Unregister("OnSelectedAnchorReceived");
            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Register<BLModels.AnchorModel>("OnSelectedAnchorReceived", OnSelectedAnchorReceived);

            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Unregister("OnPIRLoadConditionReceivedforSD");
            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Register<BusinessLogic.Messages.PIRSelectedLoadCondition1>("OnPIRLoadConditionReceivedforSD", OnPIRLoadConditionReceivedSD, "SelectedLoadConditionforSD");
        }
        #endregion

        #region LoadValues
        /// <summary>
        /// Fills the selectable lists for the view and sets DefaultIndex to 0; the selected values
        /// themselves stay unset here.
        /// </summary>
        private void LoadValues()
        {
            try
            {
                DefaultIndex = 0;
                Materials = Material.GetMaterials();

                States = State.GetStates(true);

                DrillBitTypes = DrillBitType.GetDrillBitTypes();
                
                // Hole conditions are the only list that depends on outside state: the design
                // method currently selected in Globals.
                HoleConditions = BusinessLogic.Models.HoleCondition.GetHoleConditions(DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignMethod.Value);

                RPILocationFactors = LocationFactor.GetLocationFactors();
            }
            catch (Exception ex)
            {
                // A failure is only logged, so any list after the failing step stays null, and the
                // constructor still goes on to register its handlers.
                Log.WriteLog("Error in method LoadValues()." + ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// Maps the material name to the lambda factor: "Sand-Lightweight" gives 0.75,
        /// "Normalweight" gives 1, and any other name leaves LambdaA as it was. Setting LambdaA
        /// also validates it and copies it to the business object.
        /// </summary>
        private void OnMaterialLambdaValue(Material materialSelected)
        {
            if (materialSelected.Name == "Sand-Lightweight")
            {
                this.LambdaA = 0.75;
            }
            else if (materialSelected.Name == "Normalweight")
            {
                this.LambdaA = 1;
            }
        }

        /// <summary>
        /// The anchor itself is not used; a new anchor can change the anchor family that the
        /// strength check reads, so the stored Strength is checked again.
        /// </summary>
        private void OnSelectedAnchorReceived(BLModels.AnchorModel obj)
        {
            this.ValidateStrength(this.Strength);
        }

        /// <summary>
        /// The load condition feeds the strength check, so the current Strength is validated again
        /// against it.
        /// </summary>
        private void OnPIRLoadConditionReceivedSD(BusinessLogic.Messages.PIRSelectedLoadCondition1 obj)
        {
            this.ValidateStrength(this.Strength);
        }

        #endregion

        #region Properties
        public int DefaultIndex
        {
            get
            {
                return _defaultIndex;
            }
            set
            {
                _defaultIndex = value;
            }
        }

        private int _defaultIndex;

        public ObservableCollection<Material> Materials
        {
            get
            {
                return _materials;
            }
            set
            {
                _materials = value;
                this.RaisePropertyChanged("Materials");
            }
        }
        private ObservableCollection<Material> _materials;
        /// <summary>
        /// The business object is updated before the message is sent, so it already holds the new
        /// material when receivers run.
        /// </summary>
        public Material SelectedMaterial
        {
            get
            {
                return _selectedMaterial;
            }
            set
            {
                _selectedMaterial = value;

                RaisePropertyChanged("SelectedMaterial");

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedMaterial = value;
                Messenger.Default.Send<Material>(this.SelectedMaterial);

            }
        }
        private Material _selectedMaterial;

        /// <summary>
        /// Validated together with SelectedMaterial, so the result depends on which material is
        /// chosen when the value is set.
        /// </summary>
        public double LambdaA
        {
            get
            {
                return _lambdaA;
            }
            set
            {
                _lambdaA = value;

                RaisePropertyChanged("LambdaA");
                _PropertyErrors["LambdaA"] = PIRValidations.ValidateLambdaA(this.SelectedMaterial, this.LambdaA).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("LambdaA"));

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.LambdaA = value;
            }
        }
        private double _lambdaA;
        public ObservableCollection<State> States
        {
            get
            {
                return _states;
            }
            set
            {
                _states = value;

                RaisePropertyChanged("States");
            }
        }
        private ObservableCollection<State> _states;

        public State SelectedState
        {
            get
            {
                return _selectedState;
            }
            set
            {
                _selectedState = value;

                RaisePropertyChanged("SelectedState");

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedState = value;
            }
        }
        private State _selectedState;

        /// <summary>
        /// After the field is stored and the change raised, the value is checked against the
        /// current load condition and anchor family, then written to the business object, even if
        /// the check reported errors.
        /// </summary>
        public double Strength
        {
            get
            {
                return _strength;
            }
            set
            {
                _strength = value;

                RaisePropertyChanged("Strength");

                ValidateStrength(value);

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Strength = value;
            }
        }
        private double _strength;

        /// <summary>
        /// Shared by the Strength setter and both message handlers, so the Strength error always
        /// reflects the latest load condition and anchor. Both inputs are read from the
        /// business-object singleton, not from this view model.
        /// </summary>
        private void ValidateStrength(double value)
        {
            // GetValueOrDefault turns an unset load condition into 0, which is then passed to the
            // check.
            int loadCondition = BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedLoadCondition.Value.GetValueOrDefault();

            // SelectedAnchor is dereferenced without a check, so it must be set on the business
            // object before this runs.
            var anchorFamilyID = BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor.AnchorFamilyID;

            // The result is stored as is, with no .Result, unlike the other checks in this class.
            _PropertyErrors["Strength"] = PIRValidations.ValidateStrength(value, loadCondition, anchorFamilyID);
            this.ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
        }


        /// <summary>
        /// Stored, then checked on its own value alone, then written to the business object.
        /// </summary>
        public double MaterialTemperature
        {
            get
            {
                return _materialTemperature;
            }
            set
            {
                _materialTemperature = value;
                RaisePropertyChanged("MaterialTemperature");
                _PropertyErrors["MaterialTemperature"] = PIRValidations.ValidateMaterialTemperature(value).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("MaterialTemperature"));

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.MaterialTemperature = value;
            }
        }
        private double _materialTemperature;

        public ObservableCollection<DrillBitType> DrillBitTypes
        {
            get
            {
                return _drillBitTypes;
            }
            set
            {
                _drillBitTypes = value;
                RaisePropertyChanged("DrillBitTypes");
            }
        }
        private ObservableCollection<DrillBitType> _drillBitTypes;

        public DrillBitType SelectedDrillBitType
        {
            get
            {
                return _selectedDrillBitType;
            }
            set
            {
                _selectedDrillBitType = value;
                RaisePropertyChanged("SelectedDrillBitType");

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedDrillBitType = value;
            }
        }
        private DrillBitType _selectedDrillBitType;

        public ObservableCollection<HoleCondition> HoleConditions
        {
            get
            {
                return _holeConditions;
            }
            set
            {
                _holeConditions = value;

                RaisePropertyChanged("HoleConditions");
            }
        }
        private ObservableCollection<HoleCondition> _holeConditions;

        public HoleCondition SelectedHoleCondition
        {
            get
            {
                return _selectedHoleCondition;
            }
            set
            {
                _selectedHoleCondition = value;

                RaisePropertyChanged("SelectedHoleCondition");

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedHoleCondition = value;
            }
        }
        private HoleCondition _selectedHoleCondition;


        /// <summary>
        /// A whole-number temperature, checked on its own value like MaterialTemperature.
        /// </summary>
        public int AdhesiveTemp
        {
            get
            {
                return _adhesiveTemp;
            }
            set
            {
                _adhesiveTemp = value;

                RaisePropertyChanged("AdhesiveTemp");
                _PropertyErrors["AdhesiveTemp"] = PIRValidations.ValidateAdhesiveTemperature(value).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("AdhesiveTemp"));

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.AdhesiveTemp = value;
            }
        }
        private int _adhesiveTemp;

        public bool RPIRebarCoating
        {
            get
            {
                return _rpiRebarCoating;
            }
            set
            {
                _rpiRebarCoating = value;

                RaisePropertyChanged("RPIRebarCoating");

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.RPIRebarCoating = value;
            }
        }
        private bool _rpiRebarCoating;

        public ObservableCollection<LocationFactor> RPILocationFactors
        {
            get
            {
                return _rpiLocationFactors;
            }
            set
            {
                _rpiLocationFactors = value;
                this.RaisePropertyChanged("RPILocationFactors");
            }
        }
        private ObservableCollection<LocationFactor> _rpiLocationFactors;

        public LocationFactor LocationFactor
        {
            get
            {
                return _locationFactor;
            }
            set
            {
                _locationFactor = value;
                this.RaisePropertyChanged("LocationFactor");

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.LocationFactor = value;
            }
        }
        private LocationFactor _locationFactor;

        /// <summary>
        /// Switching excess reinforcement clears both area fields through their setters, so each
        /// one re-runs the required-versus-provided check and writes 0 to the business object
        /// before the new flag is stored there.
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
                // The assignment runs right to left: RPIAsProv is set to 0 first, then RPIAsReq,
                // so the last check runs with both values at 0.
                RPIAsReq = RPIAsProv = 0;
                RaisePropertyChanged("RpiExcess");

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.RpiExcess = value;

                // Other listeners get the new flag by message after the business object has been
                // updated.
                Messenger.Default.Send<IsExcessReinforcement>(new IsExcessReinforcement { IsExcess = value });
            }
        }
        private bool _rpiExcess;
        
        /// <summary>
        /// The check compares required against provided area, and its result is stored under the
        /// "RPIAsProv" key, so the error shows on the provided field. Example: setting RPIAsReq to
        /// 2 while RPIAsProv is 0 checks the pair (2, 0).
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
                _PropertyErrors["RPIAsProv"] = PIRValidations.ValidateReqnProv(this.RPIAsReq, this.RPIAsProv).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("RPIAsProv"));

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.RPIAsReq = value;
            }
        }
        private double _rpiAsReq;

        /// <summary>
        /// Runs the same pair check as RPIAsReq, so whichever of the two changes last sets the
        /// error on this field.
        /// </summary>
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
                _PropertyErrors["RPIAsProv"] = PIRValidations.ValidateReqnProv(this.RPIAsReq, this.RPIAsProv).Result;
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs("RPIAsProv"));

                BLShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.RPIAsProv = value;
            }
        }
        private double _rpiAsProv;
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call skips raising when no view is subscribed.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region INotifyDataErrorInfo

        /// <summary>
        /// Starts with an empty handler, so the setters can raise ErrorsChanged without a null
        /// check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (a, b) => { };

        /// <summary>
        /// Returns the stored error list for a property, or null when that property has never been
        /// validated.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            return null;
        }
        /// <summary>
        /// Maps property names to error lists. RPIAsReq and RPIAsProv share the "RPIAsProv" entry.
        /// It is a concurrent dictionary because HasErrors passes this same instance to a
        /// background task.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Each read has side effects: it reports to Globals whether any non-empty error list
        /// exists, then sends the error dictionary on a background task. The value it returns comes
        /// from PropertyErrorsPresent.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                bool hasErrors = this.ErrorsPresent();
                DALRONO.TORMEREX.Shared.Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.InstallationCondition, hasErrors);

                try
                {
                    // The message carries the dictionary object itself, not a copy, so the
                    // receiver sees later changes the setters make to it.
                    Task.Factory.StartNew(() =>
                    {
                        Messenger.Default.Send<BusinessLogic.Messages.ErrorMessages>(new BusinessLogic.Messages.ErrorMessages() { ErrorMessage = this._PropertyErrors, ErrorMessageType = ErrorMessageType.InstallationCondition });
                    });
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in HasErrors()", LogType.Critical, ex);
                    throw;
                }

                // Counts any key that holds a non-null list, empty or not.
                return this.PropertyErrorsPresent();
            }
        }
        /// <summary>
        /// True as soon as one list is non-null and has at least one entry; false for an empty
        /// dictionary.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool errorsPresent = false;

            foreach (var item in _PropertyErrors.Values)
            {
                if (item != null && item.Count > 0)
                {
                    errorsPresent = true;
                    break;
                }
            }

            return errorsPresent;
        }

        /// <summary>
        /// True as soon as one key maps to a non-null list, so a validated property whose list is
        /// empty still counts. False for an empty dictionary.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool errorsPresent = false;

            foreach (var item in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[item] != null)
                {
                    errorsPresent = true;
                    break;
                }
            }

            return errorsPresent;
        }

        #endregion
    }
}
