/*
 * Backs the installation-conditions panel of a rectangular slab design. It fills the combo box
 * lists, holds the user's selections and pushes each change to two places: the shared 3D layout
 * values and, when the rectangular slab or top-of-deck preset is active, the slab business object.
 * The constructor builds the commands and lists and sets the visibility strings by design method.
 * Message handlers are registered only when the view's Loaded command runs, which also sets
 * _IsUserControlLoaded, and that flag decides whether a change of drilling method or hole
 * condition needs confirmation. Most setters notify the view on the calling thread and then write
 * the model in a Task.Factory.StartNew task. Validation results for strength, state and
 * temperatures go into _PropertyErrors, which GetErrors and HasErrors read.
 */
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
using System.Windows.Threading;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab;
using DALRONO.TORMEREX.UIPresentation.Utility;
using BusinessObjects.Messages.ErrorMessage;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Installation.RectangularSlab
{
    using RectangularSlab = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;

    //rectangular slab installation view model
    public class userControlRectangularSlabInstallationViewModel : INotifyPropertyChanged, INotifyDataErrorInfo, IuserControlRectangularSlabInstallationViewModel
    {
        //check is usercontrol loaded
        public bool _IsUserControlLoaded { get; set; }

        //PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        //INotifyDataErrorInfo - ErrorsChanged
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        //ConcurrentDictionary private member variable for User Interface Control properties errors
        //check out http://www.codeproject.com/Tips/492021/Task-Parallel-Library-TPL-in-Thread-Safe-Dictionar
        readonly ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        //constructor
        public userControlRectangularSlabInstallationViewModel()
        {
            // Creates LoadedCommand and OnSourceUpdated before anything else, so the view has
            // commands to bind to. Message registration is not done here; it waits for
            // LoadedCommand to run.
            InitializeCommands();
            // LoadValues fills every combo box list and enables the temperature, method, tension,
            // shear and reduced-torque controls. It selects no item, so the Selected* properties
            // stay null until the view or another caller sets them.
            LoadValues();

            // CEN and ETA share one layout. The spacing-shear, anchor tension, anchor shear,
            // closely spaced, help-hover and reduced-torque controls are collapsed, and the CEN
            // supplemental option is shown instead. Every other design method gets the reverse.
            if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethods.CEN ||
                Globals.Default.SelectedDesignMethod.Value == (int)DesignMethods.ETA)
            {
                // Visibility is held as the enum name string, for example Enum.GetName gives
                // "Collapsed" here. The view therefore binds to text rather than to a Visibility
                // value.
                IsSpacingShearVisible = Enum.GetName(typeof(Visibility), Visibility.Collapsed);
                IsAnchorTensionVisible = Enum.GetName(typeof(Visibility), Visibility.Collapsed);
                IsAnchorShearVisible = Enum.GetName(typeof(Visibility), Visibility.Collapsed);
                IsCENSupplementalVisible = Enum.GetName(typeof(Visibility), Visibility.Visible);
                // Setting IsCENSupplemental to false also starts its background task, which writes
                // false to the 3D values and, under the slab presets, to the business object, so
                // the model starts with the CEN flag cleared too.
                IsCENSupplemental = false;
                IsCloslySpacedVisible = Enum.GetName(typeof(Visibility), Visibility.Collapsed);

                IsHelpHoverTextVisible = Enum.GetName(typeof(Visibility), Visibility.Collapsed);

                IsReducedTorqueVisible = Enum.GetName(typeof(Visibility), Visibility.Collapsed);
            }
            else
            {
                // This branch leaves IsCENSupplemental at its field default of false. Unlike the
                // CEN branch, it never calls that setter, so no write to the model happens for it
                // here.
                IsSpacingShearVisible = Enum.GetName(typeof(Visibility), Visibility.Visible);
                IsAnchorTensionVisible = Enum.GetName(typeof(Visibility), Visibility.Visible);
                IsAnchorShearVisible = Enum.GetName(typeof(Visibility), Visibility.Visible);
                IsCENSupplementalVisible = Enum.GetName(typeof(Visibility), Visibility.Collapsed);
                IsCloslySpacedVisible = Enum.GetName(typeof(Visibility), Visibility.Visible);

                IsHelpHoverTextVisible = Enum.GetName(typeof(Visibility), Visibility.Visible);

                IsReducedTorqueVisible = Enum.GetName(typeof(Visibility), Visibility.Visible);
            }
        }

        //register for messeges
        void RegisterMessages()
        {
            //Unregister any older messages if registered for
            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Unregister("userControlRectangularSlabInstallationViewModel");

            //load state
            Messenger.Default.Register<LoadStateRectangularSlab>("userControlRectangularSlabInstallationViewModel",
                OnSelectedLoadStateReceived);

            //anchor type
            Messenger.Default.Register<DALRONO.TORMEREX.BusinessLogic.Messages.AnchorType>("userControlRectangularSlabInstallationViewModel",
               OnAnchorTypeReceived);

            //Unregister any older messages if registered for
            DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Unregister("userControlSelectedAnchorForCBPInstallationConditions", "SelectedAnchorForCBPInstallationConditions");
            //anchor group
            Messenger.Default.Register<AnchorFamily>("userControlSelectedAnchorForCBPInstallationConditions", OnSelectedAnchorForCBPInstallationConditions, "SelectedAnchorForCBPInstallationConditions");
        }

        //OnSelectedAnchorForCBPInstallationConditions
        void OnSelectedAnchorForCBPInstallationConditions(AnchorFamily obj)
        {
            //if anchor is adhesive then  enable state and  closelyspaced in usercontrol
            if (obj.AnchorGroupId == (int)AnchorFamilies.Adhesive)
            {
                // Adhesive anchors, whose AnchorGroupId equals AnchorFamilies.Adhesive, unlock the
                // state and closely spaced controls. OnAnchorTypeReceived sets the same two flags
                // from its own message, so whichever message arrives last decides them.
                IsStateEnabled = true;
                IsCloslyspacedEnabled = true;
            }
            else
            {
                // Any other anchor group disables both controls. The selected state and the
                // closely spaced value are left as they were; only the enable flags change.
                IsStateEnabled = false;
                IsCloslyspacedEnabled = false;
            }
        }

        //OnAnchorTypeReceived
        void OnAnchorTypeReceived(DALRONO.TORMEREX.BusinessLogic.Messages.AnchorType obj)
        {
            // The temperature service range group follows the adhesive flag. The anchor tension
            // and anchor shear checkboxes are enabled only for cast-in-place anchors; for any
            // other anchor they are disabled but keep their values.
            IsTemperatureServiceRangeGroupEnabled = obj.IsAdhesive;
            IsAnchorTensionEnabled = obj.IsCastInplace;
            IsAnchorShearEnabled = obj.IsCastInplace;
            // The method box is the inverse of IsCastInplace: a cast-in-place anchor hides it and
            // any other anchor type shows it.
            if (obj.IsCastInplace == true)
            {
                IsMethodVisible = false;
            }
            else
            {
                IsMethodVisible = true;
            }
            // These overwrite what OnSelectedAnchorForCBPInstallationConditions set from the
            // anchor group whenever this message arrives after that one.
            IsStateEnabled = obj.IsAdhesive;
            IsCloslyspacedEnabled = obj.IsAdhesive;
        }

        //OnSelectedLoadStateReceived
        void OnSelectedLoadStateReceived(LoadStateRectangularSlab loadState)
        {
            // The load state is stored first because the validation below reads SelectedLoadState.
            // SelectedState's background task also validates against this stored value, so the
            // pair is checked whichever of the two changes last.
            SelectedLoadState = loadState.SelectedLoadState;
            // Every load state, the four listed cases and the default alike, runs the same
            // validation body. A new case only changes behaviour if its body differs from these.
            switch (Convert.ToInt32(loadState.SelectedLoadState.Value))
            {
                case (int)LoadStates.Tension:
                case (int)LoadStates.Shear:
                case (int)LoadStates.Eccentric_Axial:
                case (int)LoadStates.Eccentric_Shear:
                    //check if cracked is selected in state spinner, then validations
                    if (SelectedLoadState != null)
                    {
                        // Result blocks this handler until the validation task finishes. The check
                        // pairs the current SelectedState with the newly received load state.
                        Task<RandomErrorMessage> tState = RectangularSlabValidations.ValidateSelectedLoadState(SelectedState, SelectedLoadState);
                        //error for state
                        _PropertyErrors["SelectedState"] = tState.Result.ErrorMessages;
                        // Raising ErrorsChanged for SelectedState makes a bound view call
                        // GetErrors("SelectedState") and redraw that control's error state from
                        // the list just stored.
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("SelectedState"));

                        // The validator's key is sent with SelectedLoadState appended, the same
                        // suffix SelectedState's setter uses, so both paths publish the
                        // state/load-state warning under one key.
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tState.Result.Key + "SelectedLoadState", tState.Result.Value));
                    }
                    break;
                default:
                    if (SelectedLoadState != null)
                    {
                        Task<RandomErrorMessage> tState = RectangularSlabValidations.ValidateSelectedLoadState(SelectedState, SelectedLoadState);
                        //error for state
                        _PropertyErrors["SelectedState"] = tState.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("SelectedState"));

                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tState.Result.Key + "SelectedLoadState", tState.Result.Value));
                    }
                    break;
            }
        }

        #region GenericMethods

        //LoadedCommand  
        public ICommand LoadedCommand { get; set; }

        //OnSourceUpdated
        public ICommand OnSourceUpdated { get; set; }

        //InitializeCommands
        private void InitializeCommands()
        {
            // Both commands use CustomCommand, and their can-execute callbacks return true.
            // LoadedCommand registers for messages. OnSourceUpdated receives a CBPProperties value
            // naming the property the view just updated.
            LoadedCommand = new CustomCommand(obj => OnUserControlLoaded(obj), obj => CanUserControlLoadedExecute(obj));
            OnSourceUpdated = new CustomCommand(obj => OnSourceUpdate(obj), obj => CanSourceUpdateExecute(obj));
        }

        //CanSourceUpdateExecute
        private bool CanSourceUpdateExecute(object obj)
        {
            return true;
        }

        //OnSourceUpdated
        private void OnSourceUpdate(object obj)
        {
            try
            {
                // The parameter is cast to CBPProperties, so any other object type throws here and
                // the catch logs it. Only IsReducedTorque leads to a recalculation; every other
                // property name passes through with no effect.
                if ((CBPProperties)obj == CBPProperties.IsReducedTorque)
                {
                    //trigger result again
                    TriggerCminCalculation();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occured in OnSourceUpdate():" + ex.Message, LogType.ERROR);
            }
        }

        //CanUserControlLoadedExecute
        bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }
        //OnUserControlLoaded
        void OnUserControlLoaded(object obj)
        {
            // Registration happens on Loaded rather than in the constructor. RegisterMessages
            // calls Unregister with the same keys before each Register, so a repeated Loaded does
            // not pile up handlers.
            RegisterMessages();
            // Set after registration. From here on, SelectedMethod and SelectedHoleCondition ask
            // the user to confirm a change before applying it.
            _IsUserControlLoaded = true;
        }

        #endregion

        #region Properties
        //DefaultIndex
        public int DefaultIndex { get; set; }
        //Types
        ObservableCollection<BaseMaterialType> _types;

        //Types ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<BaseMaterialType> Types
        {
            get
            {
                return _types;
            }

            set
            {
                // The field is replaced only for a different reference, but PropertyChanged is
                // raised either way. Assigning the same collection again still refreshes bindings,
                // and most setters below follow this pattern.
                if (value != _types)
                {
                    _types = value;
                }
                RaisePropertyChanged("Types");
            }
        }

        //_selectedType private member variable for the selected concrete types
        BaseMaterialType _selectedType;

        /// <summary>
        /// Selecting a material type writes it to the 3D values, and under the slab presets to the
        /// business object, on the calling thread. It then resets Strength to the type's
        /// StrengthMinimum and notifies. A null value reaches value.StrengthMinimum and throws
        /// there.
        /// </summary>
        public BaseMaterialType SelectedType
        {
            get
            {
                return _selectedType;
            }

            set
            {
                if (value != _selectedType)
                {
                    _selectedType = value;
                }
                // Unlike most setters here, this model write runs synchronously before Strength
                // changes. Anything reading the selected type from the 3D values while strength is
                // being validated already sees the new type.
                _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedBaseMaterialType = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedBaseMaterialType = value;
                }

                // Order matters: _selectedType is already set, so the Strength setter's
                // ValidateStrength(value, SelectedType) checks against the new type. For example,
                // choosing a type whose StrengthMinimum is 2500 sets Strength to 2500. That
                // validates the strength, stores its errors, notifies the view and sends its own
                // warning message.
                Strength = value.StrengthMinimum;


                RaisePropertyChanged("SelectedType");

                // The background task writes the business object again after the synchronous write
                // above. It catches and logs its own exceptions because nothing awaits the task.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedBaseMaterialType = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedType():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //Strength private member variable for the strength property
        private double _strength;

        /// <summary>
        /// Validation runs synchronously on the setter's thread by blocking on Result. Its error
        /// list is stored and ErrorsChanged raised before PropertyChanged, so the view sees the new
        /// errors when it re-reads the value.
        /// </summary>
        public double Strength
        {
            get
            {
                return _strength;
            }

            set
            {
                if (value != _strength)
                {
                    _strength = value;
                }

                // ValidateStrength receives the current SelectedType. When this setter is reached
                // from SelectedType's setter, that type is already the new one.
                Task<RandomErrorMessage> t = CommonValidations.ValidateStrength(value, SelectedType);

                //error for Strength
                _PropertyErrors["Strength"] = t.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));

                RaisePropertyChanged("Strength");
                // The 3D values and, under the slab presets, the business object receive the
                // strength off the UI thread. The warning sent below is not ordered against this
                // task; it may go out before or after the model write.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.BaseMaterialStrength = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialStrength = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured Strength():" + ex.Message, LogType.ERROR);
                    }
                });

                // The validator's key and value are forwarded to the shared warning and error
                // channel on every set, even when the strength did not change.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(t.Result.Key, t.Result.Value));
            }
        }
        //States
        ObservableCollection<State> _states;

        //States ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<State> States
        {
            get
            {
                return _states;
            }

            set
            {
                // Unlike the other lists, States is assigned with no reference check. The visible
                // effect is the same, since PropertyChanged is raised in both patterns.
                _states = value;
                RaisePropertyChanged("States");
            }
        }

        //SelectedState private member variable for the selected State
        State _selectedState;

        /// <summary>
        /// Only the field and the notification happen on the caller's thread. The 3D values, the
        /// business object, the load-state validation and the supplemental and edge visibility all
        /// change inside the background task. The view therefore sees those flags change after
        /// SelectedState itself.
        /// </summary>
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

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedState = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedState = value;
                        }

                        // The load-state check is skipped until a load state has arrived through
                        // OnSelectedLoadStateReceived. That handler reruns the same check, so the
                        // state and load state are validated together whichever comes second.
                        if (SelectedLoadState != null)
                        {
                            // The new state is paired with the stored load state, and the task
                            // blocks on Result. The error list is written into the concurrent
                            // dictionary, and ErrorsChanged raised, from this worker thread.
                            Task<RandomErrorMessage> tState = RectangularSlabValidations.ValidateSelectedLoadState(value, SelectedLoadState);
                            //error for state
                            _PropertyErrors["SelectedState"] = tState.Result.ErrorMessages;
                            ErrorsChanged(this, new DataErrorsChangedEventArgs("SelectedState"));

                            Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tState.Result.Key + "SelectedLoadState", tState.Result.Value));
                        }


                        // State values are compared as integers. Value 2 shows the supplemental
                        // option. Any other value hides it and clears IsSupplemental, which starts
                        // its own background write of false. Traced: 1 shows the edge option and
                        // hides and clears supplemental; 2 shows supplemental and hides edge; any
                        // other value hides both.
                        if (Convert.ToInt32(value.Value) == 2) // Uncracked concrete then supplemental should be available
                        {
                            IsSupplementalVisible = true;
                        }
                        else
                        {
                            IsSupplementalVisible = false;
                            IsSupplemental = false;
                        }

                        if (Convert.ToInt32(value.Value) == 1) // Cracked concrete then Edge should be available
                        {
                            IsEdgeVisible = true;
                        }
                        else
                        {
                            IsEdgeVisible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedState():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //SelectedLoadState
        public LoadState SelectedLoadState { get; set; }

        //IsSupplemental private member variable for the Is Supplemental property
        bool _isSupplemental;

        /// <summary>
        /// Pushed to the 3D values and, under the slab presets, to the business object in the
        /// background. SelectedState's task sets this to false whenever the state value is not 2,
        /// so a checked supplemental box is dropped when the state moves away from that value.
        /// </summary>
        public bool IsSupplemental
        {
            get
            {
                return _isSupplemental;
            }
            set
            {
                if (value != _isSupplemental)
                {
                    _isSupplemental = value;
                }
                RaisePropertyChanged("IsSupplemental");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.IsSupplemental =
                                value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.IsSupplemental = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsSupplemental():" + ex.Message, LogType.ERROR);
                    }
                });

            }
        }

        //IsCENSupplemental private member variable for the Is CEN Supplemental property
        bool _isCENSupplemental = false;

        /// <summary>
        /// The CEN counterpart of IsSupplemental, shown only under CEN and ETA. It is written to
        /// the model the same way, but nothing in this class clears it when the state changes.
        /// </summary>
        public bool IsCENSupplemental
        {
            get
            {
                return _isCENSupplemental;
            }
            set
            {
                if (value != _isCENSupplemental)
                {
                    _isCENSupplemental = value;
                }
                RaisePropertyChanged("IsCENSupplemental");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.IsCENSupplemental =
                                                    value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.IsCENSupplemental = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsCENSupplemental():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //IsSupplementalVisible private member variable for the visibility of item
        bool _issupplementalVisible;

        /// <summary>
        /// Set only from SelectedState's background task. Like IsEdgeVisible, it notifies the view
        /// and writes nothing to the 3D values or the business object.
        /// </summary>
        public bool IsSupplementalVisible
        {
            get
            {
                return _issupplementalVisible;
            }
            set
            {
                if (value != _issupplementalVisible)
                {
                    _issupplementalVisible = value;
                }
                RaisePropertyChanged("IsSupplementalVisible");
            }
        }

        //IsEdgeVisible private member variable for the visibility of item
        bool _isEdgeVisible;

        /// <summary>
        /// True only while the selected state's value is 1. It is recomputed each time
        /// SelectedState is set.
        /// </summary>
        public bool IsEdgeVisible
        {
            get
            {
                return _isEdgeVisible;
            }
            set
            {
                if (value != _isEdgeVisible)
                {
                    _isEdgeVisible = value;
                }
                RaisePropertyChanged("IsEdgeVisible");
            }
        }

        //Edges
        ObservableCollection<Edge> _edges;

        //Edges ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<Edge> Edges
        {
            get
            {
                return _edges;
            }

            set
            {
                if (value != _edges)
                {
                    _edges = value;
                }
                RaisePropertyChanged("Edges");
            }
        }

        //_selectedEdge private member variable for the selected Edge
        Edge _selectedEdge;

        /// <summary>
        /// The Edges list it picks from comes from Edge.GetEdges with the design method in
        /// LoadValues. The selected item passes unchanged to the 3D values and, under the slab
        /// presets, to the business object in the background.
        /// </summary>
        public Edge SelectedEdge
        {
            get
            {
                return _selectedEdge;
            }

            set
            {
                if (value != _selectedEdge)
                {
                    _selectedEdge = value;
                }
                RaisePropertyChanged("SelectedEdge");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedEdge = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedEdge = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedEdge():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //SpacingTensions
        ObservableCollection<SpacingTension> _spacingTensions;

        //SpacingTensions ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<SpacingTension> SpacingTensions
        {
            get
            {
                return _spacingTensions;
            }

            set
            {
                if (value != _spacingTensions)
                {
                    _spacingTensions = value;
                }
                RaisePropertyChanged("SpacingTensions");
            }
        }

        //_selectedSpacingTension private member variable for the selected SpacingTension
        SpacingTension _selectedSpacingTension;

        /// <summary>
        /// Its list is also keyed by the design method. The selection is forwarded in a logged
        /// background task exactly like SelectedEdge.
        /// </summary>
        public SpacingTension SelectedSpacingTension
        {
            get
            {
                return _selectedSpacingTension;
            }

            set
            {
                if (value != _selectedSpacingTension)
                {
                    _selectedSpacingTension = value;
                }
                RaisePropertyChanged("SelectedSpacingTension");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedSpacingTension = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedSpacingTension = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedSpacingTension():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //SpacingShears
        ObservableCollection<SpacingShear> _spacingShears;

        //SpacingShears ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<SpacingShear> SpacingShears
        {
            get
            {
                return _spacingShears;
            }

            set
            {
                if (value != _spacingShears)
                {
                    _spacingShears = value;
                }
                RaisePropertyChanged("SpacingShears");
            }
        }

        //_selectedSpacingShear private member variable for the selected SpacingShear
        SpacingShear _selectedSpacingShear;

        /// <summary>
        /// The constructor collapses this control under CEN and ETA, but the property still writes
        /// whatever value is set to the 3D values and the business object.
        /// </summary>
        public SpacingShear SelectedSpacingShear
        {
            get
            {
                return _selectedSpacingShear;
            }

            set
            {
                if (value != _selectedSpacingShear)
                {
                    _selectedSpacingShear = value;
                }
                RaisePropertyChanged("SelectedSpacingShear");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedSpacingShear = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedSpacingShear = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedSpacingShear():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //IsAnchorTension private member variable for the Anchor Tension property
        bool _isAnchorTension;

        /// <summary>
        /// Its checkbox is enabled only when OnAnchorTypeReceived reports a cast-in-place anchor.
        /// Disabling the checkbox does not reset this value, so a value set earlier stays in the
        /// model.
        /// </summary>
        public bool IsAnchorTension
        {
            get
            {
                return _isAnchorTension;
            }

            set
            {
                if (value != _isAnchorTension)
                {
                    _isAnchorTension = value;
                }
                RaisePropertyChanged("IsAnchorTension");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.IsAnchorTension = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.IsAnchorTension = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsAnchorTension():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //IsAnchorTensionEnabled private member variable for the Anchor Tension property
        bool _isAnchorTensionEnabled;

        /// <summary>
        /// Starts true from LoadValues and then follows IsCastInplace on each anchor type message.
        /// It governs only the checkbox and is never sent to the model.
        /// </summary>
        public bool IsAnchorTensionEnabled
        {
            get
            {
                return _isAnchorTensionEnabled;
            }

            set
            {
                if (value != _isAnchorTensionEnabled)
                {
                    _isAnchorTensionEnabled = value;
                }
                RaisePropertyChanged("IsAnchorTensionEnabled");
            }
        }

        //IsAnchorShear private member variable for the Anchor Tension property
        bool _isAnchorShear;

        /// <summary>
        /// Mirrors IsAnchorTension for shear, with the same enable rule through
        /// IsAnchorShearEnabled and the same background writes to the 3D values and business
        /// object.
        /// </summary>
        public bool IsAnchorShear
        {
            get
            {
                return _isAnchorShear;
            }

            set
            {
                if (value != _isAnchorShear)
                {
                    _isAnchorShear = value;
                }
                RaisePropertyChanged("IsAnchorShear");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.IsAnchorShear = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.IsAnchorShear = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsAnchorShear():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //IsAnchorShearEnabled private member variable for the Anchor Tension property
        bool _isAnchorShearEnabled;

        public bool IsAnchorShearEnabled
        {
            get
            {
                return _isAnchorShearEnabled;
            }

            set
            {
                if (value != _isAnchorShearEnabled)
                {
                    _isAnchorShearEnabled = value;
                }
                RaisePropertyChanged("IsAnchorShearEnabled");
            }
        }

        //IsTemperatureServiceRangeGroupEnabled private member variable for the TemperatureServiceRange property
        bool _isTemperatureServiceRangeGroupEnabled;
        /// <summary>
        /// Starts true from LoadValues and then follows the adhesive flag of each anchor type
        /// message. SelectedTemperatureRange reads it only when a range is chosen, so changing it
        /// later does not by itself recompute IsShortTermLongTermEnabled.
        /// </summary>
        public bool IsTemperatureServiceRangeGroupEnabled
        {
            get
            {
                return _isTemperatureServiceRangeGroupEnabled;
            }

            set
            {
                if (value != _isTemperatureServiceRangeGroupEnabled)
                {
                    _isTemperatureServiceRangeGroupEnabled = value;
                }
                RaisePropertyChanged("IsTemperatureServiceRangeGroupEnabled");
            }
        }

        //TemperatureServiceRanges
        ObservableCollection<TemperatureRange> _temperatureRanges;

        //TemperatureServiceRanges ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<TemperatureRange> TemperatureRanges
        {
            get
            {
                return _temperatureRanges;
            }

            set
            {
                if (value != _temperatureRanges)
                {
                    _temperatureRanges = value;
                }
                RaisePropertyChanged("TemperatureRanges");
            }
        }

        //_selectedTemperatureRange private member variable for the selected SelectedTemperatureRange
        TemperatureRange _selectedTemperatureRange;

        public TemperatureRange SelectedTemperatureRange
        {
            get
            {
                return _selectedTemperatureRange;
            }

            set
            {
                if (value != _selectedTemperatureRange)
                {
                    _selectedTemperatureRange = value;
                }
                RaisePropertyChanged("SelectedTemperatureRange");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedTemperatureRange = value;


                        // The short-term and long-term inputs open only when both conditions hold:
                        // the range ID equals Cold_Installation and the group is enabled. For
                        // example, Cold_Installation with a non-adhesive anchor leaves them
                        // disabled, and any other range disables them even for adhesive anchors.
                        // The check reads the field, which this setter has already updated.
                        if (_selectedTemperatureRange != null && _selectedTemperatureRange.ID == (int)DALRONO.TORMEREX.Shared.TemperatureRanges.Cold_Installation && IsTemperatureServiceRangeGroupEnabled == true)
                        {
                            IsShortTermLongTermEnabled = true;
                        }
                        else
                        {
                            IsShortTermLongTermEnabled = false;
                        }

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedTemperatureRange = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedTemperatureRange():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //_shortTerm private member variable for the ShortTerm text property
        string _shortTerm;
        /// <summary>
        /// The getter strips trailing degree signs and F characters, so a stored "70°F" reads as
        /// "70". A null or empty field reads as an empty string.
        /// </summary>
        public string ShortTerm
        {
            get
            {
                if (!string.IsNullOrEmpty(_shortTerm))
                {
                    return _shortTerm.TrimEnd('°', 'F');
                }
                return string.Empty;
            }

            set
            {
                try
                {
                    // Rounding applies only once a previous value exists. The first new value is
                    // stored exactly as given. A later one has trailing degree signs and F removed
                    // and is rounded to two decimals. Traced: "85.456°F" after "70" is trimmed to
                    // "85.456" and stored as "85.46".
                    if (value != _shortTerm)
                    {
                        if (!String.IsNullOrEmpty(_shortTerm))
                        {
                            // The parameter itself is reassigned here, so the background task
                            // below sees the trimmed but unrounded text, "85.456" in the example,
                            // while _shortTerm holds the rounded one. On the first set the task
                            // sees the raw text, including any "°F".
                            value = value.TrimEnd('°', 'F');
                            // Text that is not a number throws here. The catch logs it and
                            // _shortTerm keeps its previous value, but the notification and the
                            // background task still run with the trimmed text.
                            _shortTerm = Math.Round(Convert.ToDouble(value), 2).ToString();
                        }
                        else
                        {
                            _shortTerm = value;
                        }
                    }
                }
                catch(Exception ex)
                {
                    Log.WriteLog("Exception occured ShortTerm():" + ex.Message, LogType.ERROR);
                }
                
                RaisePropertyChanged("ShortTerm");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.ShortTerm = (value);

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.ShortTerm = value;
                        }

                        // The temperature text is validated in the background under its own
                        // message key, after the 3D and business-object writes. Its error list is
                        // stored and ErrorsChanged raised from that worker thread.
                        Task<RandomErrorMessage> t = RectangularSlabValidations.ValidateTemperature(value, "ShortTermTemperatureErrorMessage");

                        //error for short term
                        _PropertyErrors["ShortTerm"] = t.Result.ErrorMessages;

                        ErrorsChanged(this, new DataErrorsChangedEventArgs("ShortTerm"));

                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(t.Result.Key, t.Result.Value));

                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured ShortTerm():" + ex.Message, LogType.ERROR);
                    }
                });

            }
        }

        //_longTerm private member variable for the LongTerm text property
        string _longTerm;
        /// <summary>
        /// Handled the same way as ShortTerm. Trailing degree signs and F are trimmed on read,
        /// rounding to two decimals starts only once a value exists, and validation runs in the
        /// background under the long-term message key.
        /// </summary>
        public string LongTerm
        {
            get
            {
                if (!string.IsNullOrEmpty(_longTerm))
                {
                    return _longTerm.TrimEnd('°', 'F');
                }
                return string.Empty;
            }

            set
            {
                try
                {
                    if (value != _longTerm)
                    {
                        if (!String.IsNullOrEmpty(_longTerm))
                        {
                            value = value.TrimEnd('°', 'F');
                            _longTerm = Math.Round(Convert.ToDouble(value), 2).ToString();
                        }
                        else
                        {
                            _longTerm = value;
                        }
                    }
                }
                catch(Exception ex)
                {
                    Log.WriteLog("Exception occured LongTerm():" + ex.Message, LogType.ERROR);
                }
                RaisePropertyChanged("LongTerm");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.LongTerm= value;
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.LongTerm = value;
                        }

                        Task<RandomErrorMessage> t = RectangularSlabValidations.ValidateTemperature(value, "LongTermTemperatureErrorMessage");

                        //error for long term
                        _PropertyErrors["LongTerm"] = t.Result.ErrorMessages;

                        ErrorsChanged(this, new DataErrorsChangedEventArgs("LongTerm"));

                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(t.Result.Key, t.Result.Value));
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured LongTerm():" + ex.Message, LogType.ERROR);
                    }
                });


            }
        }

        //Methods
        ObservableCollection<Method> _methods;

        //Methods ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<Method> Methods
        {
            get
            {
                return _methods;
            }

            set
            {
                if (value != _methods)
                {
                    _methods = value;
                }
                RaisePropertyChanged("Methods");
            }
        }

        //_previousSelectedMethod
        Method _previousSelectedMethod;

        //_selectedMethod private member variable for the selected Method - Stores the selected combo item
        Method _selectedMethod;

        //PreviousSelectedMethod
        public Method PreviousSelectedMethod
        {
            get
            {
                return _previousSelectedMethod;
            }

            set
            {
                if (value != _previousSelectedMethod)
                {
                    _previousSelectedMethod = value;
                }
                RaisePropertyChanged("PreviousSelectedMethod");
            }
        }
        /// <summary>
        /// Two paths. Once the control has loaded, a change asks the user to confirm with a Yes/No
        /// box. Before that, the value is applied without asking and written to the 3D values and
        /// business object in the background.
        /// </summary>
        public Method SelectedMethod
        {
            set
            {
                //check if usercontrol loaded
                if (_IsUserControlLoaded)
                {
                    //store previous selected method in this variable
                    Method PreviosuSelectedMethod = _selectedMethod;

                    //compare new value and old value
                    if (value != _selectedMethod)
                    {
                        //new value stored
                        _selectedMethod = value;

                        //message box for warning
                        var result = WPFMessageBox.Show(LocalizedText.BraterioDesignAssist,
                           LocalizedText.DrillWarning, WPFMessageBoxButtons.YesNo);

                        // The field already holds the new method while the dialog is open, so
                        // getters called meanwhile return it. The switch then either commits that
                        // value or restores the local copy taken before the change.
                        switch (result)
                        {
                            // On Yes, the view is notified, the business object is updated under
                            // the slab presets on the calling thread, and the Method is broadcast
                            // through the messenger. This path does not write the 3D values
                            // object.
                            case WPFMessageBoxResult.Yes:
                                //trigger notify
                                RaisePropertyChanged("SelectedMethod");
                                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                                    Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                                {
                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod = value;
                                }
                                // Sent with no token, so the Method goes to whatever is registered
                                // on the messenger for that message type.
                                Messenger.Default.Send(value);
                                break;
                            // On No, the restore is posted with BeginInvoke, so it runs after this
                            // setter has returned and the binding has finished pushing the new
                            // item. Raising SelectedMethod then makes the combo box read the old
                            // item back.
                            case WPFMessageBoxResult.No:
                                //..revert back to older value
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // PreviosuSelectedMethod is the local captured before
                                    // _selectedMethod was overwritten, so the closure restores the
                                    // method that was selected before the dialog appeared.
                                    _selectedMethod = PreviosuSelectedMethod;
                                    RaisePropertyChanged("SelectedMethod");
                                }), DispatcherPriority.Send);
                                break;
                            // OK is handled like No. A result matched by none of the cases falls
                            // to default, which leaves the new method in the field with no
                            // notification and no model write.
                            case WPFMessageBoxResult.OK:
                                //..revert back to older value
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    _selectedMethod = PreviosuSelectedMethod;
                                    RaisePropertyChanged("SelectedMethod");
                                }), DispatcherPriority.Send);
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    //Scenario:when method box wil be shown
                    if (value != _selectedMethod)
                    {
                        // Before the Loaded command runs, for example while the view first binds,
                        // the new method is applied without asking. An equal value skips both the
                        // notification and the background write.
                        _selectedMethod = value;
                        RaisePropertyChanged("SelectedMethod");

                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedMethod = value;

                                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                                {
                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod = value;
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.WriteLog("Exception occured SelectedMethod():" + ex.Message, LogType.ERROR);
                            }
                        });
                    }
                }
            }

            get { return _selectedMethod; }
        }

        //Directions
        ObservableCollection<Direction> _directions;

        //Directions ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<Direction> Directions
        {
            get
            {
                return _directions;
            }

            set
            {
                if (value != _directions)
                {
                    _directions = value;
                }
                RaisePropertyChanged("Directions");
            }
        }

        //_selectedDirection private member variable for the selected Direction
        Direction _selectedDirection;

        //SelectedDirection
        public Direction SelectedDirection
        {
            get
            {
                return _selectedDirection;
            }

            // Under the top-of-deck preset, Directions holds only the tension-only item (see
            // LoadValues), so the selection there can only be that item or null.
            set
            {
                if (value != _selectedDirection)
                {
                    _selectedDirection = value;
                }
                RaisePropertyChanged("SelectedDirection");
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedDirection = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedDirection = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedDirection():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //Locations
        ObservableCollection<Location> _locations;

        //Locations ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<Location> Locations
        {
            get
            {
                return _locations;
            }

            set
            {
                if (value != _locations)
                {
                    _locations = value;
                }
                RaisePropertyChanged("Locations");
            }
        }

        //_selectedLocation private member variable for the selected Location
        string _selectedLocation;

        //SelectedLocation
        public string SelectedLocation
        {
            get
            {
                return _selectedLocation;
            }

            // This selection is held as a string while the Locations list holds Location objects.
            // The string passes unchanged to the 3D values and, under the slab presets, to the
            // business object.
            set
            {
                if (value != _selectedLocation)
                {
                    _selectedLocation = value;
                }
                RaisePropertyChanged("SelectedLocation");
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedLocation = value;
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedLocation = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedLocation():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //HoleConditions
        ObservableCollection<HoleCondition> _holeConditions;

        //HoleConditions ObservableCollection of the combo box list - Governs the list
        public ObservableCollection<HoleCondition> HoleConditions
        {
            get
            {
                return _holeConditions;
            }

            set
            {
                if (value != _holeConditions)
                {
                    _holeConditions = value;
                }
                RaisePropertyChanged("HoleConditions");
            }
        }

        //_selectedHoleCondition private member variable for the selected HoleCondition - Stores the selected combo item
        HoleCondition _selectedHoleCondition;

        //SelectedHoleCondition
        public HoleCondition SelectedHoleCondition
        {
            // Follows SelectedMethod's confirm-or-revert flow with its own warning text. Yes
            // commits the value and broadcasts the HoleCondition; No and OK restore the condition
            // captured before the dialog in a BeginInvoke posted at Send priority. This switch has
            // no default case.
            set
            {
                //check if usercontrol loaded
                if (_IsUserControlLoaded)
                {
                    //store previous selected HoleCondition in this variable
                    HoleCondition PreviosuSelectedHoleCondition = _selectedHoleCondition;

                    //compare new value and old value
                    if (value != _selectedHoleCondition)
                    {
                        //new value stored
                        _selectedHoleCondition = value;

                        //message box for warning
                        var result = WPFMessageBox.Show(LocalizedText.BraterioDesignAssist,
                           LocalizedText.SelectedHoleConditionWarning, WPFMessageBoxButtons.YesNo);

                        switch (result)
                        {
                            case WPFMessageBoxResult.Yes:
                                //trigger notify
                                RaisePropertyChanged("SelectedHoleCondition");
                                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                                    Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                                {
                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition = value;
                                }
                                Messenger.Default.Send(value);
                                break;
                            case WPFMessageBoxResult.No:
                                //..revert back to older value
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    _selectedHoleCondition = PreviosuSelectedHoleCondition;
                                    RaisePropertyChanged("SelectedHoleCondition");
                                }), DispatcherPriority.Send);
                                break;
                            case WPFMessageBoxResult.OK:
                                //..revert back to older value
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    _selectedHoleCondition = PreviosuSelectedHoleCondition;
                                    RaisePropertyChanged("SelectedHoleCondition");
                                }), DispatcherPriority.Send);
                                break;
                        }
                    }
                }
                else
                {
                    //Scenario:when method box wil be shown
                    if (value != _selectedHoleCondition)
                    {
                        _selectedHoleCondition = value;
                    }
                    // Outside the loaded state, the notification and the background write run on
                    // every set, even when the value equals the current one. SelectedMethod skips
                    // both in that case.
                    RaisePropertyChanged("SelectedHoleCondition");
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.SelectedHoleCondition = value;

                            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                            {
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition = value;
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.WriteLog("Exception occured SelectedHoleCondition():" + ex.Message, LogType.ERROR);
                        }
                    });
                }
            }

            get { return _selectedHoleCondition; }
        }

        //IsCloslySpaced private member variable for the IsCloslySpaced property
        bool _isCloslySpaced;

        //IsCloslySpaced
        public bool IsCloslySpaced
        {
            get
            {
                return _isCloslySpaced;
            }

            // The two anchor message handlers enable its checkbox only for adhesive anchors.
            // Disabling the checkbox does not clear this value or remove it from the model.
            set
            {
                if (value != _isCloslySpaced)
                {
                    _isCloslySpaced = value;
                }
                RaisePropertyChanged("IsCloslySpaced");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        _3DVisualModel.RectangularSlab.View.CBP_Layout.Instance._valuesTo3D.IsCloslySpaced = value;
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.IsCloslySpaced = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsCloslySpaced():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //private member variable IsShortTermLongTermEnabled
        //if Cold_Installation is selected in Temperature Servie range and adhesive is checked int he Installation type
        //then this property will control to show and hide short term long term temperature controls
        bool _isShortTermLongTermEnabled;
        /// <summary>
        /// Set only from SelectedTemperatureRange's background task, so it changes shortly after
        /// the range is selected. The setter assigns and notifies on every call, with no equality
        /// check.
        /// </summary>
        public bool IsShortTermLongTermEnabled
        {
            get
            {
                return _isShortTermLongTermEnabled;

            }
            set
            {
                _isShortTermLongTermEnabled = value;
                RaisePropertyChanged("IsShortTermLongTermEnabled");

            }
        }

        //IsMethodVisible private member variable for the visibility of property
        bool _isMethodVisible;

        /// <summary>
        /// Starts true from LoadValues. It is false only while the latest anchor type message
        /// reports a cast-in-place anchor.
        /// </summary>
        public bool IsMethodVisible
        {
            get
            {
                return _isMethodVisible;
            }
            set
            {
                if (value != _isMethodVisible)
                {
                    _isMethodVisible = value;
                }
                RaisePropertyChanged("IsMethodVisible");
            }
        }

        //IsStateEnabled private member variable for the enable property
        bool _isStateEnabled;
        /// <summary>
        /// Controlled by both anchor messages. It starts false because neither LoadValues nor the
        /// constructor sets it, so the state control stays disabled until an adhesive anchor is
        /// reported.
        /// </summary>
        public bool IsStateEnabled
        {
            get
            {
                return _isStateEnabled;
            }
            set
            {
                if (value != _isStateEnabled)
                {
                    _isStateEnabled = value;
                }
                RaisePropertyChanged("IsStateEnabled");
            }
        }

        //IsCloslyspacedEnabled private member variable for the enable property
        bool _isCloslyspacedEnabled;
        public bool IsCloslyspacedEnabled
        {
            get
            {
                return _isCloslyspacedEnabled;
            }
            set
            {
                if (value != _isCloslyspacedEnabled)
                {
                    _isCloslyspacedEnabled = value;
                }
                RaisePropertyChanged("IsCloslyspacedEnabled");
            }
        }

        #region UI LOCALIZATION
        //IsSpacingShearVisible private member variable for the visibility of property
        string _isSpacingShearVisible;
        /// <summary>
        /// Holds a Visibility enum name as a string. Like the other visibility strings in this
        /// region, it is set once in the constructor from the design method and not changed
        /// anywhere else in this class.
        /// </summary>
        public string IsSpacingShearVisible
        {
            get
            {
                return _isSpacingShearVisible;
            }
            set
            {
                if (value != _isSpacingShearVisible)
                {
                    _isSpacingShearVisible = value;
                }
                RaisePropertyChanged("IsSpacingShearVisible");
            }
        }

        //IsAnchorTensionVisible private member variable for the visibility of property
        string _isAnchorTensionVisible;
        public string IsAnchorTensionVisible
        {
            get
            {
                return _isAnchorTensionVisible;
            }
            set
            {
                if (value != _isAnchorTensionVisible)
                {
                    _isAnchorTensionVisible = value;
                }
                RaisePropertyChanged("IsAnchorTensionVisible");
            }
        }

        //IsAnchorShearVisible private member variable for the visibility of property
        string _isAnchorShearVisible;
        public string IsAnchorShearVisible
        {
            get
            {
                return _isAnchorShearVisible;
            }
            set
            {
                if (value != _isAnchorShearVisible)
                {
                    _isAnchorShearVisible = value;
                }
                RaisePropertyChanged("IsAnchorShearVisible");
            }
        }

        //IsCENSupplementalVisible private member variable for the visibility of property
        string _isCENSupplementalVisible;
        public string IsCENSupplementalVisible
        {
            get
            {
                return _isCENSupplementalVisible;
            }
            set
            {
                if (value != _isCENSupplementalVisible)
                {
                    _isCENSupplementalVisible = value;
                }
                RaisePropertyChanged("IsCENSupplementalVisible");
            }
        }

        //IsCloslySpacedVisible private member variable for the visibility of property
        string _isCloslySpacedVisible;
        public string IsCloslySpacedVisible
        {
            get
            {
                return _isCloslySpacedVisible;
            }
            set
            {
                if (value != _isCloslySpacedVisible)
                {
                    _isCloslySpacedVisible = value;
                }
                RaisePropertyChanged("IsCloslySpacedVisible");
            }
        }

        //IsReducedTorqueVisible private member variable for the visibility of property
        string _isReducedTorqueVisible;
        public string IsReducedTorqueVisible
        {
            get
            {
                return _isReducedTorqueVisible;
            }
            set
            {
                if (value != _isReducedTorqueVisible)
                {
                    _isReducedTorqueVisible = value;
                }
                RaisePropertyChanged("IsReducedTorqueVisible");
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the reduced-torque checkbox. The constructor collapses that control
        /// under CEN and ETA.
        /// </summary>
        bool _isReducedTorque;

        //IsReducedTorque
        public bool IsReducedTorque
        {
            get
            {
                return _isReducedTorque;
            }

            // Only the business object receives this flag, in the background; the 3D values are
            // not written. This setter does not trigger a recalculation. That happens through the
            // OnSourceUpdated command when it receives CBPProperties.IsReducedTorque.
            set
            {
                if (value != _isReducedTorque)
                {
                    _isReducedTorque = value;
                }
                RaisePropertyChanged("IsReducedTorque");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            //set the value
                            RectangularSlab.Instance._rectangularSlabBusinessObject.IsReducedTorque = value;
                        }
                    }
                    catch(Exception ex)
                    {
                        Log.WriteLog("Error occured in IsReducedTorque():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        //IsReducedTorqueEnable private member variable for the visibility of IsReducedTorqueEnable
        bool _isReducedTorqueEnable;

        /// <summary>
        /// Starts true from LoadValues, and nothing else in this class changes it.
        /// </summary>
        public bool IsReducedTorqueEnable
        {
            get
            {
                return _isReducedTorqueEnable;
            }
            set
            {
                if (value != _isReducedTorqueEnable)
                {
                    _isReducedTorqueEnable = value;
                }
                RaisePropertyChanged("IsReducedTorqueEnable");
            }
        }

        //TriggerCminCalculation
        private void TriggerCminCalculation()
        {
            // Sends true under the ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked token, then
            // recalculates the slab on the calling thread. An exception in either step is logged
            // and goes no further.
            try
            {
                //SET the IsReducedTorqueChanged flag to true
                DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Send(true, "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");

                //When reduced torque box is checked then Trigger the calculations        
                RectangularSlab.Instance.CalculateRectangularSlab();
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error occured in TriggerCminCalculation():" + ex.Message, LogType.ERROR);
            }
        }

        #region HELP_HOVER
        //IsHelpHoverTextVisible private member variable for the visibility of property
        string _isHelpHoverTextVisible;
        /// <summary>
        /// Set once in the constructor: collapsed under CEN and ETA, visible for every other design
        /// method.
        /// </summary>
        public string IsHelpHoverTextVisible
        {
            get
            {
                return _isHelpHoverTextVisible;
            }
            set
            {
                if (value != _isHelpHoverTextVisible)
                {
                    _isHelpHoverTextVisible = value;
                }
                RaisePropertyChanged("IsHelpHoverTextVisible");
            }
        }

        //HelpMaterialType
        public string HelpMaterialType
        {
            // Each Help property here returns its localized text fresh on every read and never
            // raises PropertyChanged.
            get
            {
                return LocalizedText.HelpMaterialType;
            }
        }

        //HelpMaterialStrength
        public string HelpMaterialStrength
        {
            get
            {
                return LocalizedText.HelpMaterialStrength;
            }
        }

        //HelpMaterialState
        public string HelpMaterialState
        {
            get
            {
                return LocalizedText.HelpMaterialState;
            }
        }

        //HelpReinforcementSplittingToggle
        public string HelpReinforcementSplittingToggle
        {
            get
            {
                return LocalizedText.HelpReinforcementSplittingToggle;
            }
        }

        //HelpReinforcementEdge
        public string HelpReinforcementEdge
        {
            get
            {
                return LocalizedText.HelpReinforcementEdge;
            }
        }

        //HelpReinforcementAnchorTensionToggle
        public string HelpReinforcementAnchorTensionToggle
        {
            get
            {
                return LocalizedText.HelpReinforcementAnchorTensionToggle;
            }
        }

        //HelpReinforcementBreakout_N_Toggle
        public string HelpReinforcementBreakout_N_Toggle
        {
            get
            {
                return LocalizedText.HelpReinforcementBreakout_N_Toggle;
            }
        }

        //HelpReinforcementAnchorShearToggle
        public string HelpReinforcementAnchorShearToggle
        {
            get
            {
                return LocalizedText.HelpReinforcementAnchorShearToggle;
            }
        }

        //HelpReinforcementBreakout_V_Toggle
        public string HelpReinforcementBreakout_V_Toggle
        {
            get
            {
                return LocalizedText.HelpReinforcementBreakout_V_Toggle;
            }
        }

        //HelpEnvironmentalShortTerm
        public string HelpEnvironmentalShortTerm
        {
            get
            {
                return LocalizedText.HelpEnvironmentalShortTerm;
            }
        }

        //HelpEnvironmentalLongTerm
        public string HelpEnvironmentalLongTerm
        {
            get
            {
                return LocalizedText.HelpEnvironmentalLongTerm;
            }
        }

        //HelpHoleConditionsMethod
        public string HelpHoleConditionsMethod
        {
            get
            {
                return LocalizedText.HelpHoleConditionsMethod;
            }
        }

        //HelpHoleConditionsDirection
        public string HelpHoleConditionsDirection
        {
            get
            {
                return LocalizedText.HelpHoleConditionsDirection;
            }
        }

        //HelpHoleConditionsState
        public string HelpHoleConditionsState
        {
            get
            {
                return LocalizedText.HelpHoleConditionsState;
            }
        }

        //HelpHoleConditionsCloselySpacedToggle
        public string HelpHoleConditionsCloselySpacedToggle
        {
            get
            {
                return LocalizedText.HelpHoleConditionsCloselySpacedToggle;
            }
        }

        //HelpReducedTorque
        public string HelpReducedTorque
        {
            get
            {
                return LocalizedText.HelpReducedTorque;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Fills each combo box list from its static factory, keyed by the selected design method
        /// or preset. Under CEN and ETA the material types are filtered down to concrete only.
        /// PropertyChanged starts as an empty delegate, so the notifications these setters raise
        /// during construction have no subscribers and do not throw.
        /// </summary>
        void LoadValues()
        {
            //Load comboboxes           

            //difference between CEN and other design methods
            if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethods.CEN ||
                Globals.Default.SelectedDesignMethod.Value == (int)DesignMethods.ETA)
            {
                //BaseMaterialType
                Types = BaseMaterialType.GetTypes();

                //only concrete base material is available for CEN
                Types = Types.Where(x => x.Value == (int)BaseMaterial.Concrete).ToObservableCollection();
            }
            else
            {
                //BaseMaterialType
                Types = BaseMaterialType.GetTypes();
            }

            //State
            States = State.GetStates(false);

            //Edge
            Edges = Edge.GetEdges(Globals.Default.SelectedDesignMethod.Value);

            //SpacingTension
            SpacingTensions = SpacingTension.GetSpacingTensions(Globals.Default.SelectedDesignMethod.Value);

            //SpacingShear
            SpacingShears = SpacingShear.GetSpacingShears(Globals.Default.SelectedDesignMethod.Value);

            //TemperatureServiceRange
            TemperatureRanges = TemperatureRange.GetTemperatureRanges();

            //Method
            Methods = Method.GetMethods(DesignPresets.RectangularSlab);

            //Direction
            ObservableCollection<Direction> directions= Direction.GetDirections();
            // The top-of-deck preset narrows directions to the tension-only item; every other
            // preset keeps the full list. Methods and Locations are always fetched for the
            // rectangular slab preset, whichever preset is active.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
            {
                Directions = directions.Where(x => x.Value == (int)Directions_ASDEdge.TensionOnly).ToObservableCollection();
            }
            else
            {
                Directions = directions;
            }

            //Location
            Locations = Location.GetLocations(DesignPresets.RectangularSlab);

            //Condition
            HoleConditions = HoleCondition.GetHoleConditions(Globals.Default.SelectedDesignMethod.Value);

            //set this so that it will stay enable on app load
            IsTemperatureServiceRangeGroupEnabled = true;

            //method box will be visible on app load
            IsMethodVisible = true;

            //on app load anchor tension check will be enable
            IsAnchorTensionEnabled = true;

            //on app load anchor shear check will be enable
            IsAnchorShearEnabled = true;

            //on app load reduced torque check will be enable
            IsReducedTorqueEnable = true;
        }

        #region SetDefaults

        //Set different default values for the comboboxes
        private void SetDefaultValues()
        {
            // Order matters. SelectedType is set first, which sets Strength to the concrete type's
            // minimum; Strength = 3000 then overrides it and validates again against concrete. The
            // state is matched by the exact Name "Uncracked" and the range by the
            // Cold_Installation ID. FirstOrDefault yields null when nothing matches.
            try
            {
                // If no concrete entry exists, SelectedType receives null and its setter throws.
                // The empty catch below then ends the sequence silently and leaves the strength,
                // state and range defaults unset.
                SelectedType = Types.Where(
                          t => t.Value == (int)(BaseMaterial.Concrete)).FirstOrDefault();

                Strength = 3000;

                // A null state does not reach the catch here. Its failure happens inside
                // SelectedState's background task, where it is logged.
                SelectedState = States.Where(
                    t => t.Name == "Uncracked").FirstOrDefault();

                SelectedTemperatureRange = TemperatureRanges.Where(t => t.ID == (Int32)(DALRONO.TORMEREX.Shared.TemperatureRanges.Cold_Installation)).FirstOrDefault();
            }
            catch (Exception)
            {
            }

        }

        #endregion

        //NotifyPropertyChanged
        void RaisePropertyChanged(string propertyName)
        {

            // Runs on whichever thread the caller is on, including the background tasks of
            // SelectedState, SelectedTemperatureRange and IsSupplemental when it is cleared. The
            // empty default delegate means no null check is needed.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region IDataErrorInfo
        //INotifyDataErrorInfo

        //GetErrors
        public IEnumerable GetErrors(string propertyName)
        {
            //Gets a dictionary of errors with key as propertyName and applying concurrency         

            if (_PropertyErrors.ContainsKey(propertyName))
            {
                //returns the strings in the list
                return _PropertyErrors[propertyName];
            }
            // A property that has never been validated has no key and gets null. A validated one
            // returns whatever list its last validation stored.
            return null;
        }

        /// <summary>
        /// Each read reports ErrorsPresent to Globals.OnErrorsAndWarningsChanged for the
        /// installation condition group, but returns PropertyErrorsPresent. The two tests differ:
        /// ErrorsPresent needs at least one non-empty list, while PropertyErrorsPresent needs only
        /// a non-null list.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                bool errorsPresent = ErrorsPresent();

                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.InstallationCondition, errorsPresent);

                if (errorsPresent)
                {
                    try
                    {
                        Task.Factory.StartNew(() =>
                        {
                        });
                    }
                    catch(Exception ex)
                    {
                        Log.WriteLog("Error in HasErrors()" + ex.StackTrace, LogType.ERROR);
                    }
                }


                return PropertyErrorsPresent();
            }
        }

        //ErrorsPresent
        private bool ErrorsPresent()
        {

            bool errorPresent = false;
            // Stops at the first list with at least one message. Null and empty lists count as no
            // error, so an empty dictionary gives false.
            foreach (List<string> errorMessages in _PropertyErrors.Values)
            {
                if (errorMessages != null && errorMessages.Count > 0)
                {
                    errorPresent = true;
                    break;
                }
            }
            return errorPresent;
        }

        //PropertyErrorsPresent
        private bool PropertyErrorsPresent()
        {

            bool propertyErrorsPresent = false;
            // Counts any property whose stored list is not null, empty lists included. It returns
            // false only when nothing has been validated yet or every stored list is null.
            foreach (string property in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[property] != null)
                {
                    propertyErrorsPresent = true;
                    break;
                }
            }
            return propertyErrorsPresent;
        }
        #endregion
    }
}
