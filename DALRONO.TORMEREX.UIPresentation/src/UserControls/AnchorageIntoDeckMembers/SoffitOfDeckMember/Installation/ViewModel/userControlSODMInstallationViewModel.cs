/*
 * Backs the installation-conditions panel for soffit-of-deck-member anchorage by exposing option
 * lists and selected values for data binding. Every selection and the strength value are copied
 * into userControl3DSODM.Instance._sODMValuesTo3D, and are also written to the SoffitOfDeckMember
 * business-object singleton when that design preset is active. Most setters then call
 * OnVauesReceived with the matching SODMProperties member, so the 3D view learns which field
 * changed. The constructor creates the commands and fills the lists, preselecting the method whose
 * Value is 1. Only Strength is validated; its messages are stored in _PropertyErrors, which feeds
 * GetErrors, HasErrors and a global errors-and-warnings flag.
 */
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Installation.ViewModel
{
    public class userControlSODMInstallationViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        
    #region Variables

        private ObservableCollection<BaseMaterialType> _types;
        private BaseMaterialType _selectedBaseMaterialType;
        private double _strength;
        private ObservableCollection<State> _states;
        private State _selectedState;
        private ObservableCollection<SpacingTension> _spacingTensions;
        private SpacingTension _selectedSpacingTension;
        private ObservableCollection<SpacingShear> _spacingShears;
        private SpacingShear _selectedSpacingShear;
        private ObservableCollection<Method> _methods;
        private Method _selectedMethod;
        private bool _isMethodEnabled;
        private ObservableCollection<Direction> _directions;
        private Direction _selectedDirection;
        private ObservableCollection<Location> _locations;
        private Location _selectedLocation;
        /// <summary>
        /// Becomes true once the loaded command has run and is never reset in this class.
        /// </summary>
        public bool _IsUserControlLoaded { get; set; }

    #endregion

    #region --Event handlers--

        /// <summary>
        /// Starting each event with an empty delegate lets RaisePropertyChanged and the Strength
        /// setter invoke it without checking for null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// Holds validation messages keyed by property name; only "Strength" is written here, and
        /// each write replaces the earlier list rather than appending to it.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
    #endregion

    #region --Public properties--
        
        /// <summary>
        /// Commands are created before LoadValues runs. The SelectedMethod assignment inside
        /// LoadValues already pushes to userControl3DSODM.Instance, so that instance must be
        /// reachable when this view model is constructed.
        /// </summary>
        public userControlSODMInstallationViewModel()
        {
            InitializeCommands();
           

            LoadValues();
        }

        private void RegisterMessages()
        {
           
        }

        private void OnSelectedAnchorForCBPInstallationConditions(AnchorFamily obj)
        {
            
        }

        private void OnAnchorTypeReceived(DALRONO.TORMEREX.BusinessLogic.Messages.AnchorType obj)
        {
            
        }

        private void OnSelectedLoadStateReceived(LoadStateRectangularSlab loadState)
        {
           

        }

        public ICommand SODMInstallationLoadedCommand { get; set; }
        public ICommand OnSourceUpdated { get; set; }

        /// <summary>
        /// Both commands report that they can always execute, so bound controls never disable them.
        /// </summary>
        private void InitializeCommands()
        {
            SODMInstallationLoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
            OnSourceUpdated = new CustomCommand(OnSourceUpdate, CanSourceUpdateExecute);

        }

        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// RegisterMessages runs before the loaded flag is set, so it runs again on each execution
        /// of the command.
        /// </summary>
        private void OnUserControlLoaded(object obj)
        {
            RegisterMessages();
            _IsUserControlLoaded = true;
        }

        private bool CanSourceUpdateExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// The argument is cast to SODMProperties, so any other argument type throws inside the try
        /// and is only logged. Only SelectedHnom sends anything: the value true, under the token
        /// "TriggerDummySelectedHNom".
        /// </summary>
        private void OnSourceUpdate(object obj)
        {
            try
            {
                if ((SODMProperties)obj == SODMProperties.SelectedHnom)
                {
                    Messenger.Default.Send(true, "TriggerDummySelectedHNom");
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception occured OnSourceUpdate():" + ex.Message, LogType.ERROR);
            }
        }
        
        public int DefaultIndex { get; set; }

        public ObservableCollection<BaseMaterialType> Types
        {
            get { return _types; }
            set
            {
                // The equality check guards only the assignment. The notification below fires even
                // when the same value is set again, and in the Selected* setters that follow this
                // pattern, the pushes to the 3D view and the business object fire as well.
                if (value != _types)
                {
                    _types = value;
                }
                RaisePropertyChanged("Types");
            }
        }

        /// <summary>
        /// The value must not be null because its StrengthMinimum is read. Assigning this property
        /// therefore also resets Strength, which runs that property's full validation and push
        /// sequence.
        /// </summary>
        public BaseMaterialType SelectedBaseMaterialType
        {
            get { return _selectedBaseMaterialType; }
            set
            {
                if (value != _selectedBaseMaterialType)
                {
                    _selectedBaseMaterialType = value;
                }
                // Strength is assigned before the 3D copy of the type is updated. The type field
                // itself is already set, so ValidateStrength sees the new type, but the Strength
                // notification to the 3D view runs while its copy still holds the previous type.
                Strength = value.StrengthMinimum;
                RaisePropertyChanged("SelectedBaseMaterialType");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedBaseMaterialType = value;

                // The 3D view is updated for any preset, but the business object only while the
                // soffit-of-deck-member preset is selected.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialType =
                        value;
                }
            }
        }

        /// <summary>
        /// Each assignment validates the value against the current base material type, records the
        /// messages for INotifyDataErrorInfo, notifies bindings, pushes the value to the 3D view
        /// and the business object, and then forwards the validation key and value as a
        /// warning-or-error message.
        /// </summary>
        public double Strength
        {
            get { return _strength; }
            set
            {
                if (value != _strength)
                {
                    _strength = value;
                }
                // Reading Result blocks the UI thread until the validation task completes; if the
                // task faults, the exception surfaces from this setter.
                Task<RandomErrorMessage> validationErrorMessage = BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations.ValidateStrength(value , SelectedBaseMaterialType);
                _PropertyErrors["Strength"] = validationErrorMessage.Result.ErrorMessages;
                // Raising ErrorsChanged makes bound validation query GetErrors and HasErrors
                // again, which also refreshes the global errors flag.
                ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
                RaisePropertyChanged("Strength");
                userControl3DSODM.Instance._sODMValuesTo3D.Strength = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.Strength);
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.BaseMaterialStrength = value;
                }

                // The message is sent on every assignment, including ones that pass validation, so
                // listeners receive that result too.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(validationErrorMessage.Result.Key , validationErrorMessage.Result.Value));
            }
        }



        public ObservableCollection<State> States
        {
            get { return _states; }
            set
            {
                // Unlike the other list setters, this one assigns without comparing.
                _states = value;
                RaisePropertyChanged("States");
            }
        }

        public State SelectedState
        {
            get { return _selectedState; }
            set
            {
                // Assigned without comparison. A null state, for example from a FirstOrDefault
                // that finds no match, is pushed downstream unchanged.
                _selectedState = value;
                RaisePropertyChanged("SelectedState");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedState = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedState);

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedState =
                        value;
                }
            }
        }

        public ObservableCollection<SpacingTension> SpacingTensions
        {
            get { return _spacingTensions; }
            set
            {
                if (value != _spacingTensions)
                {
                    _spacingTensions = value;
                }
                RaisePropertyChanged("SpacingTensions");
            }
        }

        public SpacingTension SelectedSpacingTension
        {
            get { return _selectedSpacingTension; }
            set
            {
                if (value != _selectedSpacingTension)
                {
                    _selectedSpacingTension = value;
                }
                RaisePropertyChanged("SelectedSpacingTension");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedSpacingTension = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedSpacingTension);

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedSpacingTension =
                        value;
                }
            }
        }

        public ObservableCollection<SpacingShear> SpacingShears
        {
            get { return _spacingShears; }
            set
            {
                if (value != _spacingShears)
                {
                    _spacingShears = value;
                }
                RaisePropertyChanged("SpacingShears");
            }
        }

        public SpacingShear SelectedSpacingShear
        {
            get { return _selectedSpacingShear; }
            set
            {
                if (value != _selectedSpacingShear)
                {
                    _selectedSpacingShear = value;
                }
                RaisePropertyChanged("SelectedSpacingShear");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedSpacingShear = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedSpacingShear);

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedSpacingShear =
                        value;
                }
            }
        }

        public ObservableCollection<Method> Methods
        {
            get { return _methods; }
            set
            {
                if (value != _methods)
                {
                    _methods = value;
                }
                RaisePropertyChanged("Methods");
            }
        }

        public Method SelectedMethod
        {
            get { return _selectedMethod; }
            set
            {
                // Unlike the other selection setters, this one returns early when the value is
                // unchanged. Re-selecting the same method, or assigning null while the field is
                // still null, therefore sends nothing to the 3D view or the business object.
                if (value == _selectedMethod)
                {
                    return;
                }
                _selectedMethod = value;
                RaisePropertyChanged("SelectedMethod");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedMethod = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedMethod);

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedMethod =
                        value;
                }
            }
        }

        /// <summary>
        /// A plain flag with change notification; LoadValues sets it to false after the default
        /// method has been chosen.
        /// </summary>
        public bool IsMethodEnabled
        {
            get { return _isMethodEnabled; }
            set
            {
                _isMethodEnabled = value;
                RaisePropertyChanged("IsMethodEnabled");
            }
        }

        public ObservableCollection<Direction> Directions
        {
            get { return _directions; }
            set
            {
                if (value != _directions)
                {
                    _directions = value;
                }
                RaisePropertyChanged("Directions");
            }
        }

        public Direction SelectedDirection
        {
            get { return _selectedDirection; }
            set
            {
                if (value != _selectedDirection)
                {
                    _selectedDirection = value;
                }
                RaisePropertyChanged("SelectedDirection");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedDirection = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedDirection);

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedDirection =
                        value;
                }
            }
        }

        public ObservableCollection<Location> Locations
        {
            get { return _locations; }
            set
            {
                if (value != _locations)
                {
                    _locations = value;
                }
                RaisePropertyChanged("Locations");
            }
        }

        public Location SelectedLocation
        {
            get { return _selectedLocation; }
            set
            {
                if (value != _selectedLocation)
                {
                    _selectedLocation = value;
                }
                RaisePropertyChanged("SelectedLocation");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedLocation = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedLocation);

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation =
                        value;
                }
            }
        }

    #endregion

        /// <summary>
        /// Methods must be filled before SelectedMethod is chosen from it. The spacing lists depend
        /// on Globals.Default.SelectedDesignMethod and the locations and methods on the soffit
        /// preset. No base material type, state, spacing, direction or location is selected here.
        /// </summary>
        private void LoadValues()
        {
            Types = BaseMaterialType.GetTypes();
            States = State.GetStates(false);
            SpacingTensions = SpacingTension.GetSpacingTensions(Globals.Default.SelectedDesignMethod.Value);
            SpacingShears = SpacingShear.GetSpacingShears((Globals.Default.SelectedDesignMethod.Value));
            Locations = Location.GetLocations(DesignPresets.SoffitOfDeckMember);
            Methods = Method.GetMethods(DesignPresets.SoffitOfDeckMember);
            // If no method has Value 1, FirstOrDefault yields null, which equals the initial null
            // field, so the setter returns without any push.
            SelectedMethod = Methods.Where(x => x.Value == 1).FirstOrDefault();
            IsMethodEnabled = false;
            Directions = Direction.GetDirections();
        }

        /// <summary>
        /// Order matters: the base material type is set first so that Strength is validated against
        /// it. Setting the type writes its StrengthMinimum into Strength, and the next line then
        /// overwrites it with 3000. Validation, 3D pushes and messages therefore run twice: once
        /// with the minimum, once with 3000.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                // If no type has Value 1, the setter throws on null.StrengthMinimum. The catch
                // below logs it, and Strength and the state are left unset.
                SelectedBaseMaterialType = Types.Where(t => t.Value == 1).FirstOrDefault();
                Strength = 3000;
                // Matches on the literal name "Uncracked"; if no state has that name, null is
                // assigned.
                SelectedState = States.Where(t => t.Name == "Uncracked").FirstOrDefault();
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error setting default values in SODMInstallation Conditions. " + exception.Message, Logging.LogType.ERROR);
            }
        }
        /// <summary>
        /// Every change notification in this class passes through here, using the property name as
        /// a literal string.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the stored list for the property, or null for any property that was never
        /// validated.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];

            return null;
        }

        /// <summary>
        /// Each read has a side effect: it reports to Globals, under InstallationCondition, whether
        /// any stored list is non-empty. The value it returns comes from PropertyErrorsPresent,
        /// which is true for any non-null list, even an empty one. So after a Strength check with
        /// no messages, the global flag is false while this property can still return true.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                var errorsPresent = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.InstallationCondition , errorsPresent);
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// Stops at the first list that is non-null and has at least one message; returns false for
        /// an empty dictionary.
        /// </summary>
        private bool ErrorsPresent()
        {
            var errorPresent = false;
            foreach (var error in _PropertyErrors.Values)
            {
                if (error != null && error.Count > 0)
                {
                    errorPresent = true;
                    break;
                }
            }
            return errorPresent;
        }

        /// <summary>
        /// Counts an entry as an error as soon as its list is non-null, without checking the list's
        /// length.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            var propErrors = false;
            foreach (var propError in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[propError] != null)
                {
                    propErrors = true;
                    break;
                }
            }
            return propErrors;
        }
    }
}
