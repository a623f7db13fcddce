/*
 * Drives a popup that turns per-component force and moment inputs into factored load-combination
 * rows for the combination held in _selectedLoadCombination, and hands one chosen row to the rest
 * of the application. LoadedCommand calls LoadValues, which restores a saved collection from the
 * business-object copy or from the RectangularSlab dictionary, or else builds zeroed component
 * rows with CreateComponentLoads and formula rows with CreateLoadDefinitions. Update recomputes
 * every formula row in place from the component rows and the CLOmega, CLf1 and CLf2 factors, then
 * stores the result in the dictionary and the live business object. Apply sends the selected row
 * through the Messenger and closes the active window. The factor setters validate each value, keep
 * the messages in _PropertyErrors for INotifyDataErrorInfo and report them through Utilities.
 */
using BusinessObjects.Messages.ErrorMessage;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BO = DALRONO.TORMEREX.BusinessLogic.Models;
using BOCBP = DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using BOCBP_LoadWizardDataCollection = DALRONO.TORMEREX.BusinessLogic.Models.CBP.LoadWizard.LoadWizardDataCollection;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP.LoadWizard;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.LoadWizard
{
    using TORMEREX = DALRONO.TORMEREX.BusinessLogic.BusinessLogic;

    /// <summary>
    /// Implements INotifyPropertyChanged for the bound properties and INotifyDataErrorInfo for the
    /// four factor inputs. Only the CLOmega, CLf1, CLf2 and RdroFactor setters write to
    /// _PropertyErrors, so those are the only names for which GetErrors can return a list; every
    /// other property reads as error-free to the binding engine.
    /// </summary>
    public class popUpLoadWizardViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Fields
        /// <summary>
        /// The combination being edited. Its Value chooses the component columns in
        /// CreateComponentLoads, the formula list in CreateLoadDefinitions, the branch in
        /// OnUpdateButtonClick, and the key in both the RectangularSlab dictionary and the copy
        /// list. This class never assigns it, so it must hold a combination before LoadedCommand
        /// runs. If it is null, each method that reads Value throws and only logs the error.
        /// </summary>
        public LoadCombination _selectedLoadCombination;
        public bool _isEnableMUZ = false;
        public bool _isEnableMUY = false;
        public bool _isEnableMUX = false;

        private int maxLoadLength;

        /// <summary>
        /// Per-combination state that is cached between openings: the component rows, the formula
        /// rows and the CLOmega, CLf1 and CLf2 values. LoadValues restores or creates it.
        /// OnUpdateButtonClick refreshes its rows and factors and stores it in the dictionary. Both
        /// Update and Apply add it to the live business object's list under the combination Id.
        /// </summary>
        private LoadWizardCollection _loadwizardDataCollection;

        /// <summary>
        /// Formula rows bound to the grid. Row 0 is the editable user row and each later row holds
        /// one formula, so position matters: OnUpdateButtonClick writes the results for index i
        /// using the formula that CreateLoadDefinitions placed at index i.
        /// </summary>
        private ObservableCollection<LoadWizardModel> _loadWizardLoadCombinations;

        /// <summary>
        /// The grid selection is kept here, but Apply does not read it. Apply sends the first row
        /// whose own IsSelected flag is true, so this property and the row flag can point at
        /// different rows.
        /// </summary>
        private LoadWizardModel _selectedLoadWizardLoadCombination;


        /// <summary>
        /// Six rows, one per force or moment type, each holding the component loads (D, L, W and so
        /// on) for that type. OnUpdateButtonClick finds them by their Type string, not by position,
        /// so their order does not matter but their Type values do.
        /// </summary>
        private ObservableCollection<LoadWizardComponentLoadsModel> _loadWizardComponentLoads;

        private LoadWizardComponentLoadsModel _loadWizardComponentLoad;
        private LoadCombination _loadcombination;

        /// <summary>
        /// System.Windows.Visibility has Visible as its zero member, so this field reads Visible
        /// until the constructor sets Collapsed.
        /// </summary>
        private Visibility _componentLoadsGridVisibility;
        /// <summary>
        /// The starting value 1.3 is placed in the field directly, so the validator for RdroFactor
        /// does not run until the user edits the factor.
        /// </summary>
        private double _rdroFactor = 1.3;

        /// <summary>
        /// Factor applied to the E component in every formula row whose label shows {CLOmega}. The
        /// constructor seeds 1.3 for design method 4 and 2.5 otherwise. LoadValues replaces it with
        /// the cached value when it restores a collection.
        /// </summary>
        private double _cLOmega;

        /// <summary>
        /// Factor on L in the value 3, 5 and 8 formulas, rows 5 to 7 and 11 to 14. It starts at the
        /// double default of 0, so until it is set those rows drop L entirely.
        /// </summary>
        private double _cLf1;

        /// <summary>
        /// Factor on S, used only in row 14 of the value 3, 5 and 8 formulas. Like CLf1, it starts
        /// at 0.
        /// </summary>
        private double _cLf2;

        private bool _isSelected;

        /// <summary>
        /// Starts true from the constructor. CreateLoadDefinitions sets it false when the
        /// combination value has no formula list, and nothing in this class sets it true again.
        /// </summary>
        private bool _isApplyButtonEnable;

        /// <summary>
        /// Follows the same rule as _isApplyButtonEnable: true from the constructor, and turned off
        /// only by CreateLoadDefinitions for a value it has no formulas for.
        /// </summary>
        private bool _isComponentLoadsButtonEnable;
        private ObservableCollection<string> _maxValues;
        private string _maxNuz;
        private string _maxNux;
        private string _maxNuy;
        private string _maxMuz;
        private string _maxMUX;
        private string _maxMuy;
        private string _lbsUnit;
        private string _inLbsUnit;
        #endregion Fields


        #region Events
        /// <summary>
        /// Both events start with an empty delegate, so they can be raised without a null check
        /// even before the view subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Maps a factor property's name to the message list its validator last returned. A key
        /// appears only after that setter has run once. Each later set overwrites the entry, and no
        /// entry is ever removed. GetErrors, ErrorsPresent and PropertyErrorsPresent all read from
        /// this map.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors =
       new ConcurrentDictionary<string, List<string>>();
        #endregion Events

        /// <summary>
        /// The constructor sets up the commands and then works out, from the global design method
        /// and combination value, which factor inputs and column sets are shown. Combination data
        /// is loaded later, by LoadedCommand.
        /// </summary>
        public popUpLoadWizardViewModel()
        {
            // Both buttons start enabled. The only code here that turns them off is the
            // unsupported-value branch of CreateLoadDefinitions, which runs later through
            // LoadedCommand.
            IsApplyButtonEnable = true;

            IsComponentLoadsButtonEnable = true;
            // InitializeCommands only builds the command objects; none of them runs here. The
            // grids stay empty until LoadedCommand calls LoadValues.
            InitializeCommands();
            // The component grid starts hidden. EnterComponents toggles it, and both the
            // component-loads button and Apply hide it again.
            ComponentLoadsGridVisibility = Visibility.Collapsed;
            // For design unit 1, loads may be up to 7 characters long; for any other unit the
            // limit is 4.
            if (Globals.Default.CurrentDesignUnit == 1)
            {
                MaxLoadLength = 7;
            }
            else
            {
                MaxLoadLength = 4;
            }
            // For design method 4, the CSA columns and the Rdro factor are shown and CLOmega
            // defaults to 1.3. Every other method shows the ACI columns and the Omega factor, with
            // CLOmega defaulting to 2.5.
            if (Globals.Default.SelectedDesignMethod.Value == 4)
            {
                // These visibility flags are plain auto-properties with no change notification, so
                // the view picks up only the values set here, before it binds.
                ISVisibleforACI = false;
                ISVisibleforCSA = true;
                // When the combination value is neither 7 nor 6, neither crane flag is set here,
                // so both stay false.
                if (Globals.Default.SelectedLoadCombinationValue == 7)
                {
                    ISVisibleforCSAnoCrane = false;
                    ISVisibleforCSACrane = true;
                }
                else if (Globals.Default.SelectedLoadCombinationValue == 6)
                {
                    ISVisibleforCSAnoCrane = true;
                    ISVisibleforCSACrane = false;
                }
                // Exactly one of the Omega and Rdro inputs is shown: Rdro for design method 4,
                // Omega for every other method.
                ISOmegaFactorVisible = false;
                ISRdroFactorVisible = true;
                // Setting CLOmega in the constructor runs its validation and sends a message
                // before the view is bound.
                CLOmega = 1.3;
            }
            else
            {
                ISVisibleforACI = true;
                ISVisibleforCSA = false;
                // On this path the no-crane flag is true and the crane flag is false, even though
                // the CSA columns themselves are hidden.
                ISVisibleforCSAnoCrane = true;
                ISVisibleforCSACrane = false;
                ISOmegaFactorVisible = true;
                ISRdroFactorVisible = false;
                // Like the 1.3 above, this goes through the validating setter. The ACI default is
                // therefore checked and reported at construction, and for the slab and top-of-deck
                // presets it is also written to the business object as text.
                CLOmega = 2.5;
            }
            // This unregisters the slab actions view model's recipient key when the wizard is
            // constructed.
            Messenger.Default.Unregister("userControlRectangularSlabActionsViewModel");

        }
        private void OnSelectedLoadValueReceived(DALRONO.TORMEREX.BusinessLogic.Messages.LoadStateRectangularSlab obj)
        {
        }

        #region Properties
        public int MaxLoadLength
        {
            get
            {
                return maxLoadLength;
            }

            set
            {
                // The equality check only decides whether the field is written; PropertyChanged is
                // raised either way, including for an unchanged value.
                if (value != maxLoadLength)
                {
                    maxLoadLength = value;

                }
                RaisePropertyChanged("MaxLoadLength");

            }
        }

        /// <summary>
        /// There is no equality check, so every assignment notifies. LoadValues may assign this
        /// twice in one call: first from a cache lookup, then with a new collection when that
        /// lookup found nothing.
        /// </summary>
        public LoadWizardCollection LoadwizardDataCollection
        {
            get
            {
                return _loadwizardDataCollection;
            }
            set
            {


                _loadwizardDataCollection = value;
                RaisePropertyChanged("LoadwizardDataCollection");
            }
        }
        /// <summary>
        /// Notifies on every assignment, even of the same collection. OnUpdateButtonClick depends
        /// on this: it changes rows in place, then assigns the list to itself so that bindings and
        /// the Max getters read it again.
        /// </summary>
        public ObservableCollection<LoadWizardModel> LoadWizardLoadCombinations
        {
            get
            {
                return _loadWizardLoadCombinations;
            }
            set
            {


                _loadWizardLoadCombinations = value;
                RaisePropertyChanged("LoadWizardLoadCombinations");
            }
        }
        public LoadWizardModel SelectedLoadWizardLoadCombination
        {
            get
            {
                return _selectedLoadWizardLoadCombination;
            }
            set
            {


                _selectedLoadWizardLoadCombination = value;
                RaisePropertyChanged("SelectedLoadWizardLoadCombination");
            }
        }

        /// <summary>
        /// Notifies even when the same collection is assigned again. CreateComponentLoads always
        /// assigns a new collection, and LoadValues assigns the cached one.
        /// </summary>
        public ObservableCollection<LoadWizardComponentLoadsModel> LoadWizardComponentLoads
        {
            get
            {
                return _loadWizardComponentLoads;
            }
            set
            {
                if (value != _loadWizardComponentLoads)
                {
                    _loadWizardComponentLoads = value;

                }
                RaisePropertyChanged("LoadWizardComponentLoads");
            }
        }
        public LoadWizardComponentLoadsModel LoadWizardComponentLoad
        {
            get
            {
                return _loadWizardComponentLoad;
            }
            set
            {


                _loadWizardComponentLoad = value;
                RaisePropertyChanged("LoadWizardComponentLoad");
            }
        }

        public LoadCombination Loadcombination
        {
            get
            {
                return _loadcombination;
            }
            set
            {


                if (value != _loadcombination)
                {
                    _loadcombination = value;
                }
                RaisePropertyChanged("Loadcombination");
            }
        }

        /// <summary>
        /// The setter notifies even for an unchanged value, so Apply checks the current state
        /// before it collapses the grid.
        /// </summary>
        public Visibility ComponentLoadsGridVisibility
        {
            get
            {
                return _componentLoadsGridVisibility;
            }
            set
            {


                if (value != _componentLoadsGridVisibility)
                {
                    _componentLoadsGridVisibility = value;
                }
                RaisePropertyChanged("ComponentLoadsGridVisibility");
            }
        }

        /// <summary>
        /// The new value is stored and announced before it is validated. The view therefore keeps a
        /// value the validator rejects and shows it with the returned errors, instead of refusing
        /// it. Every set runs the whole sequence again, including the restores made by LoadValues.
        /// </summary>
        public double CLOmega
        {
            get { return _cLOmega; }
            set
            {

                _cLOmega = value;

                RaisePropertyChanged("CLOmega");

                // Validation blocks on .Result inside the setter, so the UI thread waits for the
                // task. Any failure in the task surfaces here as an AggregateException raised by
                // the setter.
                Task<RandomErrorMessage> validate = TORMEREX.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateLoadWizardOmega(value);
                // The errors are stored before ErrorsChanged is raised, because the binding engine
                // calls GetErrors from inside that event.
                _PropertyErrors["CLOmega"] = validate.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("CLOmega"));
                // The message key is the validator's key with the property name appended, so
                // messages for the four factors do not replace one another.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(validate.Result.Key + "CLOmega", validate.Result.Value));
                // The business object's CLOmega is written on every edit only for these two
                // presets; for all others it is written only on Apply.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.CLOmega = value.ToString();
                }
            }
        }
        /// <summary>
        /// Follows the same store, notify, validate and report order as CLOmega, but never writes
        /// to the business object. Its value is read by the value 3, 5 and 8 formulas and labels,
        /// and OnUpdateButtonClick saves it with the collection.
        /// </summary>
        public double CLf1
        {
            get { return _cLf1; }
            set
            {
                _cLf1 = value;
                RaisePropertyChanged("CLf1");
                Task<RandomErrorMessage> validate = TORMEREX.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateLoadWizardCLf1(value);
                // CLf1 has no default, so it starts at 0 until LoadValues restores a stored value;
                // new definitions made before then show 0 in their labels.
                _PropertyErrors["CLf1"] = validate.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("CLf1"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(validate.Result.Key + "CLf1", validate.Result.Value));

            }
        }
        /// <summary>
        /// Same sequence as CLf1, with its own validator and a message key ending in "CLf2". Its
        /// value reaches the results only through row 14 of the value 3, 5 and 8 formulas.
        /// </summary>
        public double CLf2
        {
            get { return _cLf2; }
            set
            {
                _cLf2 = value;
                RaisePropertyChanged("CLf2");
                Task<RandomErrorMessage> validate = TORMEREX.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateLoadWizardCLf2(value);
                _PropertyErrors["CLf2"] = validate.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("CLf2"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(validate.Result.Key + "CLf2", validate.Result.Value));
            }
        }

        /// <summary>
        /// Notifies on every set. This is the view model's own flag and is separate from the
        /// IsSelected flag on each formula row, which is the one Apply uses.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;

                }
                RaisePropertyChanged("IsSelected");
            }
        }
        /// <summary>
        /// CanApply returns true regardless, so the command itself never reports Apply as
        /// unavailable. This flag is the only state here that reflects a combination value with no
        /// formulas.
        /// </summary>
        public bool IsApplyButtonEnable
        {
            get
            {
                return _isApplyButtonEnable;
            }
            set
            {
                if (value != _isApplyButtonEnable)
                {
                    _isApplyButtonEnable = value;

                }
                RaisePropertyChanged("IsApplyButtonEnable");
            }
        }

        public bool IsComponentLoadsButtonEnable
        {
            get
            {
                return _isComponentLoadsButtonEnable;
            }
            set
            {
                if (value != _isComponentLoadsButtonEnable)
                {
                    _isComponentLoadsButtonEnable = value;

                }
                RaisePropertyChanged("IsComponentLoadsButtonEnable");
            }
        }
        /// <summary>
        /// Each read builds a new collection from the six maximum values, so the setter's value is
        /// not kept past the next read.
        /// </summary>
        public ObservableCollection<string> MaxValues
        {
            // Each entry is the maximum as a string, followed by ';' and its tag, in the order
            // Nuz, Nux, Nuy, Muz, Mux, Muy. For example, a highest Nuz of 22.5 yields "22.5;Nuz".
            // Reading this property evaluates all six Max getters over every formula row.
            get
            {
                _maxValues = new ObservableCollection<string> {
            MaxNuz, MaxNux,MaxNuy,MaxMuz,MaxMux,MaxMuy                };
                return _maxValues;
            }
            set
            {

                if (value != _maxValues)
                {
                    _maxValues = value;
                }
                RaisePropertyChanged("MaxValues");
            }
        }
        public string MaxNuz
        {
            // Each of these getters throws when LoadWizardLoadCombinations is null, and Max throws
            // on an empty list. The result is the number followed by ";Nuz", and the setters'
            // fields are never read.
            get => LoadWizardLoadCombinations.Max(t => t.Nuz) + ";Nuz"; set => _maxNuz = value;
        }

        public string MaxNux
        {
            // Like MaxNuz, this takes the maximum over every formula row, row 0 included, so a
            // value typed into the user-defined row counts.
            get => LoadWizardLoadCombinations.Max(t => t.Nux) + ";Nux"; set => _maxNux = value;
        }

        public string MaxNuy
        {
            get => LoadWizardLoadCombinations.Max(t => t.Nuy) + ";Nuy"; set => _maxNuy = value;
        }

        public string MaxMuz
        {
            // Max compares signed values, so with rows at 0 and -50 the result is "0;Muz". The
            // value reported is the largest signed value, not the largest magnitude.
            get => LoadWizardLoadCombinations.Max(t => t.Muz) + ";Muz"; set => _maxMuz = value;
        }

        public string MaxMux
        {
            get => LoadWizardLoadCombinations.Max(t => t.Mux) + ";Mux"; set => _maxMUX = value;
        }

        public string MaxMuy
        {
            get => LoadWizardLoadCombinations.Max(t => t.Muy) + ";Muy"; set => _maxMuy = value;
        }
        public bool ISVisibleforCSA { get; set; }
        public bool ISVisibleforACI { get; set; }
        public bool ISVisibleforCSACrane { get; set; }
        public bool ISVisibleforCSAnoCrane { get; set; }
        /// <summary>
        /// The unit label always follows the current design unit; the setter stores a value that
        /// the getter ignores.
        /// </summary>
        public string LbsUnit
        {
            get
            {
                // Reads Globals on every call, so the label follows a unit change only when the
                // view reads it again. Neither setter raises PropertyChanged.
                if (Globals.Default.CurrentDesignUnit == 1)
                {
                    return "lbs";
                }
                else
                {
                    return "kN";
                }
            }
            set
            {

                if (value != _lbsUnit)
                {
                    _lbsUnit = value;
                }
            }
        }

        public string InLbsUnit
        {
            get
            {
                // The moment unit that pairs with LbsUnit: "in-lbs" for design unit 1 and "kNm"
                // for any other unit.
                if (Globals.Default.CurrentDesignUnit == 1)
                {
                    return "in-lbs";
                }
                else
                {
                    return "kNm";
                }
            }
            set
            {

                if (value != _inLbsUnit)
                {
                    _inLbsUnit = value;
                }
            }
        }

        /// <summary>
        /// Shown only for design method 4. It follows the same store, notify, validate and report
        /// order as the other factors, under its own key.
        /// </summary>
        public double RdroFactor
        {
            get { return _rdroFactor; }
            set
            {
                _rdroFactor = value;
                RaisePropertyChanged("RdroFactor");
                Task<RandomErrorMessage> validate = TORMEREX.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateLoadWizardRdro(value);
                // RdroFactor is validated and shown, but it is not used in any combination formula
                // here or saved with the collection.
                _PropertyErrors["RdroFactor"] = validate.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("RdroFactor"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(validate.Result.Key + "RdroFactor", validate.Result.Value));

            }
        }

        /// <summary>
        /// Set once by the constructor from the design method. Like the other visibility flags,
        /// these raise no change notification.
        /// </summary>
        public bool ISOmegaFactorVisible { get; set; }
        public bool ISRdroFactorVisible { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// This restores state for the selected combination. The saved business object copy takes
        /// priority; after that comes the in-memory dictionary; if neither has data, fresh
        /// component rows and formula rows are built. _selectedLoadCombination must already be set,
        /// or this throws and only logs the error.
        /// </summary>
        private void LoadValues()
        {
            // The lookups, the build and the restore share one try block. An exception at any step
            // is logged, and the properties keep whatever had been assigned before it.
            try
            {
                // When the copy list has no entry for this Id, the in-memory dictionary is
                // consulted instead.
                if (TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ListLoadwizardDataCollectionfromBO.Count > 0 && TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ListLoadwizardDataCollectionfromBO.Any(lw => lw.Id == _selectedLoadCombination.Value))
                {
                    // The loop does not stop at the first match. When the copy holds several
                    // entries with this Id, the collection from the last one is kept.
                    foreach (BOCBP.LoadWizard.LoadWizardDataCollection item in TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ListLoadwizardDataCollectionfromBO)
                    {
                        if (item.Id == _selectedLoadCombination.Value)
                        {
                            // Only the collection is taken here; the else branch further down
                            // moves its lists and factors into the bound properties. If the
                            // matched entry's collection is null, control falls through to the
                            // build branch instead.
                            LoadwizardDataCollection = item.LoadwizardDataCollection;
                        }
                    }
                }
                else
                {
                    // Loadcombination is assigned only on this dictionary path, not when the data
                    // comes from the copy.
                    Loadcombination = _selectedLoadCombination;
                    // TryGetValue leaves b null when the key is missing, and that null is what
                    // sends control into the build branch below.
                    TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._loadWizardDataDictionary.TryGetValue(_selectedLoadCombination.Value, out LoadWizardCollection b);
                    LoadwizardDataCollection = b;

                }
                if (LoadwizardDataCollection == null)
                {
                    // CreateComponentLoads must run before CreateLoadDefinitions: the definitions
                    // read CLOmega, CLf1 and CLf2 into their labels, and the two lists are stored
                    // below.
                    LoadwizardDataCollection = new BOCBP.LoadWizard.LoadWizardCollection();
                    CreateComponentLoads();
                    CreateLoadDefinitions();
                    if (Globals.Default.SelectedDesignMethod.Value == 4)
                    {
                        // These values set only the stored CLOmega; the view model's CLOmega keeps
                        // the value the constructor gave it.
                        LoadwizardDataCollection.CLOmega = 1.3;
                    }
                    else
                    {
                        LoadwizardDataCollection.CLOmega = 2.5;
                    }

                    // ObservableCollection is a reference type, so the cached collection and the
                    // grid hold the same lists. Row edits made in the grid therefore reach the
                    // cached object without any further assignment.
                    LoadwizardDataCollection.LoadWizardComponentLoadsCollection = LoadWizardComponentLoads;
                    LoadwizardDataCollection.LoadWizardLoadCombinationsCollection = LoadWizardLoadCombinations;
                    // Empty lists mean the combination value is not supported; they are not
                    // cached, so the next open tries again.
                    if (LoadwizardDataCollection.LoadWizardComponentLoadsCollection.Count > 0 && LoadwizardDataCollection.LoadWizardLoadCombinationsCollection.Count > 0)
                    {
                        // Add throws if the key is already present; the catch then logs it, and
                        // the lists built above still stay bound.
                        TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._loadWizardDataDictionary.Add(_selectedLoadCombination.Value, LoadwizardDataCollection);

                    }
                }
                else
                {
                    // The cached lists are bound as they are, not rebuilt, so grid edits go
                    // straight into the cached rows.
                    LoadWizardComponentLoads = LoadwizardDataCollection.LoadWizardComponentLoadsCollection;
                    LoadWizardLoadCombinations = LoadwizardDataCollection.LoadWizardLoadCombinationsCollection;
                    // Restoring the factors through their setters runs validation again and sends
                    // the messages again for the stored values.
                    CLf1 = LoadwizardDataCollection.CLf1;
                    CLf2 = LoadwizardDataCollection.CLf2;
                    // CLOmega is restored last. For the slab and top-of-deck presets, its setter
                    // also writes the restored value back to the live business object.
                    CLOmega = LoadwizardDataCollection.CLOmega;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in LoadValues() method from LoadWizard", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// This builds one row per force or moment type (Nuz, Nux, Nuy, Muz, Mux, Muy) with every
        /// component at 0. OnUpdateButtonClick finds these rows by Type, so the Type strings must
        /// match exactly. Value 7 adds crane components, value 6 uses the short set, and every
        /// other value uses the full set.
        /// </summary>
        public void CreateComponentLoads()
        {
            try
            {
                // The empty list is assigned before Value is read. If _selectedLoadCombination is
                // null, the catch therefore leaves an empty list bound rather than the previous
                // one.
                LoadWizardComponentLoads = new ObservableCollection<LoadWizardComponentLoadsModel>();
                if (_selectedLoadCombination.Value == 7)
                {
                    // Value 7 rows carry D, LXC, C, C7, S, W and E, which are the components the
                    // value 7 branch of OnUpdateButtonClick reads.
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nuz", D = 0, LXC = 0, C = 0, C7 = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nux", D = 0, LXC = 0, C = 0, C7 = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nuy", D = 0, LXC = 0, C = 0, C7 = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Muz", D = 0, LXC = 0, C = 0, C7 = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Mux", D = 0, LXC = 0, C = 0, C7 = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Muy", D = 0, LXC = 0, C = 0, C7 = 0, S = 0, W = 0, E = 0 });
                }
                else if (_selectedLoadCombination.Value == 6)
                {
                    // Value 6 rows carry D, L, S, W and E, matching the terms in the value 6
                    // formulas.
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nuz", D = 0, L = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nux", D = 0, L = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nuy", D = 0, L = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Muz", D = 0, L = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Mux", D = 0, L = 0, S = 0, W = 0, E = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Muy", D = 0, L = 0, S = 0, W = 0, E = 0 });
                }
                else
                {
                    // The full set carries D, E, F, H, L, Lr, R, S, T and W, the terms used by the
                    // formulas for values 1 to 5 and 8. Any value other than 6 or 7 gets these
                    // rows, including values for which CreateLoadDefinitions builds no formulas.
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nuz", D = 0, E = 0, F = 0, H = 0, L = 0, Lr = 0, R = 0, S = 0, T = 0, W = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nux", D = 0, E = 0, F = 0, H = 0, L = 0, Lr = 0, R = 0, S = 0, T = 0, W = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Nuy", D = 0, E = 0, F = 0, H = 0, L = 0, Lr = 0, R = 0, S = 0, T = 0, W = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Muz", D = 0, E = 0, F = 0, H = 0, L = 0, Lr = 0, R = 0, S = 0, T = 0, W = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Mux", D = 0, E = 0, F = 0, H = 0, L = 0, Lr = 0, R = 0, S = 0, T = 0, W = 0 });
                    LoadWizardComponentLoads.Add(new LoadWizardComponentLoadsModel { Type = "Muy", D = 0, E = 0, F = 0, H = 0, L = 0, Lr = 0, R = 0, S = 0, T = 0, W = 0 });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CreateComponentLoads() method from LoadWizard", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// This builds the formula rows for the selected combination. Row 0 is always the
        /// user-defined row and is selected. For values outside 1 to 8 the list stays empty, and
        /// the Apply and component-load buttons are disabled.
        /// </summary>
        public void CreateLoadDefinitions()
        {
            try
            {
                // As in CreateComponentLoads, the new empty list is assigned before Value is read,
                // so a null combination leaves an empty grid.
                LoadWizardLoadCombinations = new ObservableCollection<LoadWizardModel>();

                // Values 1 and 4 share one list of 17 rows: the user row plus 16 formulas. Rows 14
                // and 16 put the current CLOmega into their labels.
                if (_selectedLoadCombination.Value == 1 || _selectedLoadCombination.Value == 4)
                {
                    // Row 0 is the only row created with IsSelected set, so Apply sends it unless
                    // the user selects another row. It is also the only editable row.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsSelected = true, IsReadonly = false, LoadDefinition = "User Defined Load" });
                    // These labels are display text only. OnUpdateButtonClick does not parse them;
                    // it computes by row index and writes its own label text.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.4 ( D + F )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F + T ) + 1.6 ( L + H ) + 0.5 ( Lr )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F + T ) + 1.6 ( L + H ) + 0.5 ( S )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F + T ) + 1.6 ( L + H ) + 0.5 ( R )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + L + 1.6 ( Lr )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + L + 1.6 ( S )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + L + 1.6 ( R )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + 0.5 ( W ) + 1.6 ( Lr )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + 0.5 ( W ) + 1.6 ( S )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + 0.5 ( W ) + 1.6 ( R )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + ( W ) + ( L ) + 0.5 ( Lr )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + ( W ) + ( L ) + 0.5 ( S )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D ) + ( W ) + ( L ) + 0.5 ( R )" });
                    // The CLOmega, CLf1 and CLf2 values are put into the labels as they are when
                    // the list is built; Update rewrites the labels with the current values.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D ) + {CLOmega} ( E ) + ( L ) + 0.2 ( S )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 ( D ) + ( W ) + 1.6 ( H )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 0.9 ( D ) + {CLOmega} ( E ) + 1.6 ( H )" });
                }
                else if (_selectedLoadCombination.Value == 2)
                {
                    // Value 2 has 9 rows and no factor in its labels, so its labels do not depend
                    // on CLOmega, CLf1 or CLf2.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsSelected = true, IsReadonly = false, LoadDefinition = "User Defined Load" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.4 ( D ) + 1.7 ( L )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + ( W )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + ( E )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + 1.6 ( W )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + 1.4 ( E )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.4 ( D ) + 1.7 ( L ) + 1.7 ( H )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + 1.7 ( T )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.4 ( D ) + 1.4 ( T )" });
                }
                else if (_selectedLoadCombination.Value == 3 || _selectedLoadCombination.Value == 5 || _selectedLoadCombination.Value == 8)
                {
                    // Values 3, 5 and 8 share 17 rows. CLf1 appears in rows 5 to 7 and 11 to 14,
                    // CLf2 only in row 14, and CLOmega in rows 14 and 16.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsSelected = true, IsReadonly = false, LoadDefinition = "User Defined Load" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.4 ( D ) + 1.4 ( F )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( L + H ) + 0.5 ( Lr )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( L + H ) + 0.5 ( S )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( L + H ) + 0.5 ( R )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( Lr ) + {CLf1} ( L )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( S ) + {CLf1} ( L )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( R ) +  {CLf1} ( L )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( Lr ) + 0.5 ( W )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( S ) + 0.5 ( W )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( R ) + 0.5 ( W )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 0.5 ( Lr ) + ( W ) + {CLf1} ( L )" });
                    // This label has a "&" before "( L )" that the string rebuilt by Update does
                    // not have, so the label changes after the first update.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 0.5 ( S ) + ( W ) + {CLf1} ( L )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 0.5 ( R ) + ( W ) + {CLf1} ( L )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) +  {CLf2} ( S ) + {CLOmega} ( E ) + {CLf1} ( L )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 ( D ) + ( W ) + 1.6 ( H )" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 0.9 ( D + F ) + {CLOmega} ( E ) + 1.6 ( H )" });
                }
                else if (_selectedLoadCombination.Value == 7)
                {
                    // Value 7 has 16 rows. Rows 13 and 14 use C7, and row 15 is the only one that
                    // embeds CLOmega.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsSelected = true, IsReadonly = false, LoadDefinition = "User Defined Load" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (C) + 1.0 (LXC) + 1.0 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (C) + 1.0 (LXC) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (C) + 1.0 (LXC) + 1.0 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (C) + 1.0 (LXC) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (LXC) + 1.0 (C) + 1.0 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (LXC) + 1.0 (C) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (LXC) + 1.0 (C) + 1.0 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (LXC) + 1.0 (C) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5(S) + 1.0 (C) + 1.0 (LXC)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (S) + 1.0 (C) + 1.0 (LXC)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.4 (W) + 1.0 (C) + 0.5 (LXC)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.4 (W) + 1.0 (C) + 0.5 (LXC)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + C7" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + C7" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.0 (D) + {CLOmega} (E)" });
                }
                else if (_selectedLoadCombination.Value == 6)
                {
                    // Value 6 has 16 rows, and CLOmega appears only in the last two.
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsSelected = true, IsReadonly = false, LoadDefinition = "User Defined Load" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.4 (D)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (L) + 1.0 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (L) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (L) + 1.0 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (L) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (S) + 1.0 (L)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.5 (S) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (S) + 1.0 (L)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.5 (S) + 0.4 (W)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.4 (W) + 0.5 (L)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 1.25 (D) + 1.4 (W) + 0.5 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.4 (W) + 0.5 (L)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = "U = 0.9 (D) + 1.4 (W) + 0.5 (S)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.0 (D) + {CLOmega} (E) + 0.5 (L)" });
                    LoadWizardLoadCombinations.Add(new LoadWizardModel { IsReadonly = true, LoadDefinition = $"U = 1.0 (D) + {CLOmega} (E) + 0.25 (S)" });
                }
                else
                {
                    // These are the only assignments in this class that turn the two flags off.
                    // Nothing sets them back to true, so they stay off for the lifetime of this
                    // view model.
                    IsComponentLoadsButtonEnable = false;
                    IsApplyButtonEnable = false;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CreateLoadDefinitions() method from LoadWizard", LogType.ERROR, ex);
            }
        }
        #endregion
        #region Commands

        /// <summary>
        /// LoadedCommand has to run first. The Update and Apply handlers read lists that only
        /// LoadValues fills; if those lists are still null, the handlers throw and only log it.
        /// </summary>
        public ICommand LoadedCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand DragCommand { get; set; }

        public ICommand UpdateButtonCommand { get; set; }

        public ICommand CancelButtonCommand { get; set; }
        public ICommand ComponentLoadsButtonCommand { get; set; }

        public ICommand ApplyButtonCommand { get; set; }
        public ICommand EnterComponents { get; set; }
        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitializeCommands()
        {
            try
            {
                // Each CustomCommand pairs a handler with a can-execute check. Every check in this
                // class returns true, so none of these commands ever reports itself disabled.
                LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
                DragCommand = new CustomCommand(OnDragClick, CanDrag);

                UpdateButtonCommand = new CustomCommand(OnUpdateButtonClick, CanUpdate);

                CancelButtonCommand = new CustomCommand(OnCancelButtonClick, CanCancel);

                ComponentLoadsButtonCommand = new CustomCommand(OnComponentLoadsClick, CanComponentLoadsVisible);

                ApplyButtonCommand = new CustomCommand(OnApplyButtonClick, CanApply);
                EnterComponents = new CustomCommand(OnClickEnterComponents, CanOpen);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in InitializeCommands() method from LoadWizard", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// This toggles the component-load grid on and off.
        /// </summary>
        private void OnClickEnterComponents(object obj)
        {
            // Only Visible goes to Collapsed; any other state, Hidden included, goes to Visible.
            if (ComponentLoadsGridVisibility == Visibility.Visible)
            {
                ComponentLoadsGridVisibility = Visibility.Collapsed;
            }
            else
            {
                ComponentLoadsGridVisibility = Visibility.Visible;
            }
        }

        private bool CanOpen(object obj)
        {
            return true;
        }

        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Each call reruns LoadValues. Once the dictionary or the copy holds this Id, a later call
        /// restores the cached collection instead of building fresh rows.
        /// </summary>
        public void OnUserControlLoaded(object obj)
        {
            LoadValues();
        }

        private bool CanDrag(object obj)
        {
            return true;
        }
        private void OnDragClick(object obj)
        {
            try
            {
                // SingleOrDefault throws if more than one window reports IsActive; the catch only
                // logs that.
                Window win = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                // With no active window there is nothing to move, so the command returns without
                // doing anything.
                if (win == null)
                    return;
                // Window.DragMove throws InvalidOperationException unless the left mouse button is
                // pressed, so a drag command fired without a held button ends in the catch below.
                win.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error whle drag popupLoadWizardVM", LogType.ERROR, ex);
            }
        }
        private bool CanUpdate(object obj)
        {
            return true;
        }
        /// <summary>
        /// Called when [update button click].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnUpdateButtonClick(object obj)
        {
            // All steps share one try block. A failure partway, such as a missing component row,
            // leaves the copy-list removal done and any rows already recomputed changed, while the
            // later rows and the storing steps are skipped.
            try
            {
                // Each lookup can return null when the component-load list has no row of that
                // Type; the formulas below then throw, and the catch only logs it, so none of the
                // results get stored.
                LoadWizardComponentLoadsModel _nuz = LoadWizardComponentLoads.Where(t => t.Type == "Nuz").FirstOrDefault();
                LoadWizardComponentLoadsModel _nux = LoadWizardComponentLoads.Where(t => t.Type == "Nux").FirstOrDefault();
                LoadWizardComponentLoadsModel _nuy = LoadWizardComponentLoads.Where(t => t.Type == "Nuy").FirstOrDefault();
                LoadWizardComponentLoadsModel _muz = LoadWizardComponentLoads.Where(t => t.Type == "Muz").FirstOrDefault();
                LoadWizardComponentLoadsModel _mux = LoadWizardComponentLoads.Where(t => t.Type == "Mux").FirstOrDefault();
                LoadWizardComponentLoadsModel _muy = LoadWizardComponentLoads.Where(t => t.Type == "Muy").FirstOrDefault();
                // Removing the entry for this combination from the copy's list before any results
                // are rebuilt keeps LoadValues from picking up the stale stored results the next
                // time the wizard opens for this combination.
                List<BOCBP_LoadWizardDataCollection> data = TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ListLoadwizardDataCollectionfromBO;
                if (data.Count > 0 && data.Any(lw => lw.Id == _selectedLoadCombination.Value))
                {
                    // Only the first entry with this Id is removed. If the copy held this Id
                    // twice, one entry remains for LoadValues to find.
                    data.Remove(data.Where(x => x.Id == _selectedLoadCombination.Value).First());
                }
                // The branch must be the same one CreateLoadDefinitions took for this value, since
                // both key rows by index. For a value with no branch here, nothing is recomputed,
                // yet the list is still reassigned to itself and the business object still gets a
                // new entry.
                if (_selectedLoadCombination.Value == 1 || _selectedLoadCombination.Value == 4)
                {
                    // The rebuilt list receives the same row objects in their original order. Rows
                    // past the last index a branch handles are not added, so the stored list can
                    // be shorter than the grid list.
                    ObservableCollection<LoadWizardModel> loadwizardmodelController = new ObservableCollection<LoadWizardModel>();
                    int i = 0;
                    // Results are written by position: index i of LoadWizardLoadCombinations must
                    // be the same formula that CreateLoadDefinitions added at that index, so the
                    // two lists must be kept in the same order when a row is added or moved.
                    foreach (LoadWizardModel item in LoadWizardLoadCombinations)
                    {
                        if (i == 0)
                        {
                            // Row 0 is the user's own load row: it is kept editable and its Nuz to
                            // Muy are never recomputed, so values typed into it survive an update.
                            item.IsReadonly = false;
                            item.LoadDefinition = "User Defined Loads";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 1)
                        {
                            // Every formula row is set read-only again on each pass, so any change
                            // to a row's IsReadonly is undone by Update.
                            item.IsReadonly = true;
                            // Row 1 is 1.4 times D plus F. For example, D = 10 and F = 2 give 14 +
                            // 2.8 = 16.8.
                            item.Nuz = Convert.ToDouble(1.4 * _nuz.D + 1.4 * _nuz.F);
                            item.Nux = Convert.ToDouble(1.4 * _nux.D + 1.4 * _nux.F);
                            item.Nuy = Convert.ToDouble(1.4 * _nuy.D + 1.4 * _nuy.F);
                            item.Muz = Convert.ToDouble(1.4 * _muz.D + 1.4 * _muz.F);
                            item.Mux = Convert.ToDouble(1.4 * _mux.D + 1.4 * _mux.F);
                            item.Muy = Convert.ToDouble(1.4 * _muy.D + 1.4 * _muy.F);
                            item.LoadDefinition = "U = 1.4 ( D + F )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 2)
                        {
                            item.IsReadonly = true;
                            // Rows 2 to 4 differ only in the last term, 0.5 times Lr, S or R. For
                            // example, D = 10, L = 5, Lr = 2 and the rest 0 give 12 + 8 + 1 = 21.
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F + _nuz.T) + 1.6 * (_nuz.L + _nuz.H) + 0.5 * (_nuz.Lr));
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F + _nux.T) + 1.6 * (_nux.L + _nux.H) + 0.5 * (_nux.Lr));
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F + _nuy.T) + 1.6 * (_nuy.L + _nuy.H) + 0.5 * (_nuy.Lr));
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F + _muz.T) + 1.6 * (_muz.L + _muz.H) + 0.5 * (_muz.Lr));
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F + _mux.T) + 1.6 * (_mux.L + _mux.H) + 0.5 * (_mux.Lr));
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F + _muy.T) + 1.6 * (_muy.L + _muy.H) + 0.5 * (_muy.Lr));
                            item.LoadDefinition = "U = 1.2 ( D + F + T ) + 1.6 ( L + H ) + 0.5 ( Lr )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 3)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F + _nuz.T) + 1.6 * (_nuz.L + _nuz.H) + 0.5 * (_nuz.S));
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F + _nux.T) + 1.6 * (_nux.L + _nux.H) + 0.5 * (_nux.S));
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F + _nuy.T) + 1.6 * (_nuy.L + _nuy.H) + 0.5 * (_nuy.S));
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F + _muz.T) + 1.6 * (_muz.L + _muz.H) + 0.5 * (_muz.S));
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F + _mux.T) + 1.6 * (_mux.L + _mux.H) + 0.5 * (_mux.S));
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F + _muy.T) + 1.6 * (_muy.L + _muy.H) + 0.5 * (_muy.S));
                            item.LoadDefinition = "U = 1.2 ( D + F + T ) + 1.6 ( L + H ) + 0.5 ( S )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 4)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F + _nuz.T) + 1.6 * (_nuz.L + _nuz.H) + 0.5 * (_nuz.R));
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F + _nux.T) + 1.6 * (_nux.L + _nux.H) + 0.5 * (_nux.R));
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F + _nuy.T) + 1.6 * (_nuy.L + _nuy.H) + 0.5 * (_nuy.R));
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F + _muz.T) + 1.6 * (_muz.L + _muz.H) + 0.5 * (_muz.R));
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F + _mux.T) + 1.6 * (_mux.L + _mux.H) + 0.5 * (_mux.R));
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F + _muy.T) + 1.6 * (_muy.L + _muy.H) + 0.5 * (_muy.R));
                            item.LoadDefinition = "U = 1.2 ( D + F + T ) + 1.6 ( L + H ) + 0.5 ( R )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 5)
                        {
                            item.IsReadonly = true;
                            // Rows 5 to 7 take L at full value and 1.6 times Lr, S or R. D = 10, L
                            // = 5 and Lr = 2 give 12 + 5 + 3.2 = 20.2.
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 1.0 * _nuz.L + 1.6 * (_nuz.Lr));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 1.0 * (_nux.L) + 1.6 * (_nux.Lr));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 1.0 * (_nuy.L) + 1.6 * (_nuy.Lr));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 1.0 * (_muz.L) + 1.6 * (_muz.Lr));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 1.0 * (_mux.L) + 1.6 * (_mux.Lr));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 1.0 * (_muy.L) + 1.6 * (_muy.Lr));
                            item.LoadDefinition = "U = 1.2 ( D ) + L + 1.6 ( Lr )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 6)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 1.0 * _nuz.L + 1.6 * (_nuz.S));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 1.0 * (_nux.L) + 1.6 * (_nux.S));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 1.0 * (_nuy.L) + 1.6 * (_nuy.S));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 1.0 * (_muz.L) + 1.6 * (_muz.S));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 1.0 * (_mux.L) + 1.6 * (_mux.S));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 1.0 * (_muy.L) + 1.6 * (_muy.S));
                            item.LoadDefinition = "U = 1.2 ( D ) + L + 1.6 ( S )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 7)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 1.0 * _nuz.L + 1.6 * (_nuz.R));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 1.0 * (_nux.L) + 1.6 * (_nux.R));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 1.0 * (_nuy.L) + 1.6 * (_nuy.R));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 1.0 * (_muz.L) + 1.6 * (_muz.R));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 1.0 * (_mux.L) + 1.6 * (_mux.R));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 1.0 * (_muy.L) + 1.6 * (_muy.R));
                            item.LoadDefinition = "U = 1.2 ( D ) + L + 1.6 ( R )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 8)
                        {
                            item.IsReadonly = true;
                            // Rows 8 to 10 add half of W and 1.6 times Lr, S or R. D = 10, W = 4
                            // and Lr = 2 give 12 + 2 + 3.2 = 17.2.
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 0.5 * _nuz.W + 1.6 * (_nuz.Lr));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 0.5 * (_nux.W) + 1.6 * (_nux.Lr));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 0.5 * (_nuy.W) + 1.6 * (_nuy.Lr));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 0.5 * (_muz.W) + 1.6 * (_muz.Lr));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 0.5 * (_mux.W) + 1.6 * (_mux.Lr));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 0.5 * (_muy.W) + 1.6 * (_muy.Lr));
                            item.LoadDefinition = "U = 1.2 ( D ) + 0.5 ( W ) + 1.6 ( Lr )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 9)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 0.5 * _nuz.W + 1.6 * (_nuz.S));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 0.5 * (_nux.W) + 1.6 * (_nux.S));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 0.5 * (_nuy.W) + 1.6 * (_nuy.S));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 0.5 * (_muz.W) + 1.6 * (_muz.S));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 0.5 * (_mux.W) + 1.6 * (_mux.S));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 0.5 * (_muy.W) + 1.6 * (_muy.S));
                            item.LoadDefinition = "U = 1.2 ( D ) + 0.5 ( W ) + 1.6 ( S )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 10)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 0.5 * _nuz.W + 1.6 * (_nuz.R));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 0.5 * (_nux.W) + 1.6 * (_nux.R));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 0.5 * (_nuy.W) + 1.6 * (_nuy.R));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 0.5 * (_muz.W) + 1.6 * (_muz.R));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 0.5 * (_mux.W) + 1.6 * (_mux.R));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 0.5 * (_muy.W) + 1.6 * (_muy.R));
                            item.LoadDefinition = "U = 1.2 ( D ) + 0.5 ( W ) + 1.6 ( R )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 11)
                        {
                            item.IsReadonly = true;
                            // Rows 11 to 13 take W and L at full value and half of Lr, S or R. D =
                            // 10, W = 4, L = 5 and Lr = 2 give 12 + 4 + 5 + 1 = 22.
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 1.0 * _nuz.W + 1.0 * _nuz.L + 0.5 * (_nuz.Lr));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 1.0 * (_nux.W) + 1.0 * _nux.L + 0.5 * (_nux.Lr));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 1.0 * (_nuy.W) + 1.0 * _nuy.L + 0.5 * (_nuy.Lr));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 1.0 * (_muz.W) + 1.0 * _muz.L + 0.5 * (_muz.Lr));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 1.0 * (_mux.W) + 1.0 * _mux.L + 0.5 * (_mux.Lr));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 1.0 * (_muy.W) + 1.0 * _muy.L + 0.5 * (_muy.Lr));
                            item.LoadDefinition = "U = 1.2 ( D ) + ( W ) + ( L ) + 0.5 ( Lr )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 12)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 1.0 * _nuz.W + 1.0 * _nuz.L + 0.5 * (_nuz.S));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 1.0 * (_nux.W) + 1.0 * _nux.L + 0.5 * (_nux.S));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 1.0 * (_nuy.W) + 1.0 * _nuy.L + 0.5 * (_nuy.S));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 1.0 * (_muz.W) + 1.0 * _muz.L + 0.5 * (_muz.S));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 1.0 * (_mux.W) + 1.0 * _mux.L + 0.5 * (_mux.S));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 1.0 * (_muy.W) + 1.0 * _muy.L + 0.5 * (_muy.S));
                            item.LoadDefinition = "U = 1.2 ( D ) + ( W ) + ( L ) + 0.5 ( S )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 13)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + 1.0 * _nuz.W + 1.0 * _nuz.L + 0.5 * (_nuz.R));
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + 1.0 * (_nux.W) + 1.0 * _nux.L + 0.5 * (_nux.R));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + 1.0 * (_nuy.W) + 1.0 * _nuy.L + 0.5 * (_nuy.R));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + 1.0 * (_muz.W) + 1.0 * _muz.L + 0.5 * (_muz.R));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + 1.0 * (_mux.W) + 1.0 * _mux.L + 0.5 * (_mux.R));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + 1.0 * (_muy.W) + 1.0 * _muy.L + 0.5 * (_muy.R));
                            item.LoadDefinition = "U = 1.2 ( D ) + ( W ) + ( L ) + 0.5 ( R )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 14)
                        {
                            item.IsReadonly = true;
                            // The seismic factor is whatever CLOmega holds at the moment of the
                            // click. For example, with CLOmega 2.5, D = 10, E = 4, L = 5 and S =
                            // 0, Nuz is 1.2·10 + 2.5·4 + 5 = 27.
                            item.Nuz = Convert.ToDouble(1.2 * _nuz.D + CLOmega * _nuz.E + _nuz.L + 0.2 * _nuz.S);
                            item.Nux = Convert.ToDouble(1.2 * _nux.D + CLOmega * _nux.E + _nux.L + 0.2 * (_nux.S));
                            item.Nuy = Convert.ToDouble(1.2 * _nuy.D + CLOmega * _nuy.E + _nuy.L + 0.2 * (_nuy.S));
                            item.Muz = Convert.ToDouble(1.2 * _muz.D + CLOmega * _muz.E + _muz.L + 0.2 * (_muz.S));
                            item.Mux = Convert.ToDouble(1.2 * _mux.D + CLOmega * _mux.E + _mux.L + 0.2 * (_mux.S));
                            item.Muy = Convert.ToDouble(1.2 * _muy.D + CLOmega * _muy.E + _muy.L + 0.2 * (_muy.S));
                            // The label is rebuilt from the current CLOmega so that it matches the
                            // factor used in the sums above, even after the user has changed the
                            // factor since the list was created.
                            item.LoadDefinition = $"U = 1.2 ( D ) + {CLOmega} ( E ) + ( L ) + 0.2 ( S )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 15)
                        {
                            item.IsReadonly = true;
                            // Row 15 lowers D to 0.9 and takes W at full value. D = 10, W = 4 and
                            // H = 1 give 9 + 4 + 1.6 = 14.6.
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.0 * _nuz.W + 1.6 * _nuz.H);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.0 * _nux.W + 1.6 * _nux.H);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.0 * _nuy.W + 1.6 * _nuy.H);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.0 * _muz.W + 1.6 * _muz.H);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.0 * _mux.W + 1.6 * _mux.H);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.0 * _muy.W + 1.6 * _muy.H);
                            item.LoadDefinition = "U = 0.9 ( D ) + ( W ) + 1.6 ( H )";
                            loadwizardmodelController.Add(item);
                        }
                        else if (i == 16)
                        {
                            item.IsReadonly = true;
                            // Row 16 pairs 0.9 D with CLOmega on E. With CLOmega 2.5, D = 10, E =
                            // 4 and H = 0, the result is 9 + 10 = 19. For values 1 and 4, F is not
                            // in this sum, while the value 3, 5 and 8 version includes it.
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + CLOmega * _nuz.E + 1.6 * _nuz.H);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + CLOmega * _nux.E + 1.6 * _nux.H);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + CLOmega * _nuy.E + 1.6 * _nuy.H);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + CLOmega * _muz.E + 1.6 * _muz.H);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + CLOmega * _mux.E + 1.6 * _mux.H);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + CLOmega * _muy.E + 1.6 * _muy.H);
                            item.LoadDefinition = $"U = 0.9 ( D ) + {CLOmega} ( E ) + 1.6 ( H )";
                            loadwizardmodelController.Add(item);
                        }
                        // i advances for every row, handled or not, so it always equals the row's
                        // position in the list.
                        i++;
                    }
                    // The rebuilt list holds the same row objects as LoadWizardLoadCombinations,
                    // so the stored collection and the grid share the instances.
                    LoadwizardDataCollection.LoadWizardLoadCombinationsCollection = loadwizardmodelController;
                    // The factors used for this pass are saved with the results, so a later
                    // LoadValues restores matching factors and rows together.
                    LoadwizardDataCollection.CLf1 = CLf1;
                    LoadwizardDataCollection.CLf2 = CLf2;
                    LoadwizardDataCollection.CLOmega = CLOmega;
                    // The dictionary is indexed by the combination value; the indexer assignment
                    // overwrites any entry, unlike the Add in LoadValues, which throws on a
                    // duplicate key.
                    TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._loadWizardDataDictionary[_selectedLoadCombination.Value] = LoadwizardDataCollection;
                }
                else if (_selectedLoadCombination.Value == 2)
                {
                    // Value 2 follows the same pattern as values 1 and 4, but over 9 rows, indices
                    // 0 to 8.
                    ObservableCollection<LoadWizardModel> loadwizardmodelController = new ObservableCollection<LoadWizardModel>();
                    int i = 0;
                    foreach (LoadWizardModel item in LoadWizardLoadCombinations)
                    {
                        if (i == 0)
                        {
                            item.IsReadonly = false;
                            item.LoadDefinition = "User Defined Loads";
                            loadwizardmodelController.Add(item);
                        }
                        // In this branch and the ones below, the index checks are separate ifs
                        // instead of else-ifs; this gives the same result because i matches
                        // exactly one value per pass.
                        if (i == 1)
                        {
                            item.IsReadonly = true;
                            // Row 1 is 1.4 D plus 1.7 L: D = 10 and L = 5 give 14 + 8.5 = 22.5.
                            // Rows 2 to 5 and row 7 scale that same sum by 0.75 before adding
                            // their own term.
                            item.Nuz = Convert.ToDouble(1.4 * _nuz.D + 1.7 * (_nuz.L));
                            item.Nux = Convert.ToDouble(1.4 * _nux.D + 1.7 * (_nux.L));
                            item.Nuy = Convert.ToDouble(1.4 * _nuy.D + 1.7 * (_nuy.L));
                            item.Muz = Convert.ToDouble(1.4 * _muz.D + 1.7 * (_muz.L));
                            item.Mux = Convert.ToDouble(1.4 * _mux.D + 1.7 * (_mux.L));
                            item.Muy = Convert.ToDouble(1.4 * _muy.D + 1.7 * (_muy.L));
                            item.LoadDefinition = "U = 1.4 ( D ) + 1.7 ( L )";
                            // Each handled row is added to the rebuilt list in the order it is
                            // visited, which keeps the stored order the same as the grid's.
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 2)
                        {
                            item.IsReadonly = true;
                            // For example, with D = 10, L = 5 and W = 2, this gives 0.75·(14 +
                            // 8.5) + 2 = 18.875.
                            item.Nuz = Convert.ToDouble(0.75 * (1.4 * _nuz.D + 1.7 * (_nuz.L)) + 1.0 * (_nuz.W));
                            item.Nux = Convert.ToDouble(0.75 * (1.4 * _nux.D + 1.7 * (_nux.L)) + 1.0 * (_nux.W));
                            item.Nuy = Convert.ToDouble(0.75 * (1.4 * _nuy.D + 1.7 * (_nuy.L)) + 1.0 * (_nuy.W));
                            item.Muz = Convert.ToDouble(0.75 * (1.4 * _muz.D + 1.7 * (_muz.L)) + 1.0 * (_muz.W));
                            item.Mux = Convert.ToDouble(0.75 * (1.4 * _mux.D + 1.7 * (_mux.L)) + 1.0 * (_mux.W));
                            item.Muy = Convert.ToDouble(0.75 * (1.4 * _muy.D + 1.7 * (_muy.L)) + 1.0 * (_muy.W));
                            item.LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + ( W )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 3)
                        {
                            item.IsReadonly = true;
                            // Row 3 adds E at full value to the scaled sum. With D = 10, L = 5 and
                            // E = 2, that is 16.875 + 2 = 18.875.
                            item.Nuz = Convert.ToDouble(0.75 * (1.4 * _nuz.D + 1.7 * (_nuz.L)) + 1.0 * (_nuz.E));
                            item.Nux = Convert.ToDouble(0.75 * (1.4 * _nux.D + 1.7 * (_nux.L)) + 1.0 * (_nux.E));
                            item.Nuy = Convert.ToDouble(0.75 * (1.4 * _nuy.D + 1.7 * (_nuy.L)) + 1.0 * (_nuy.E));
                            item.Muz = Convert.ToDouble(0.75 * (1.4 * _muz.D + 1.7 * (_muz.L)) + 1.0 * (_muz.E));
                            item.Mux = Convert.ToDouble(0.75 * (1.4 * _mux.D + 1.7 * (_mux.L)) + 1.0 * (_mux.E));
                            item.Muy = Convert.ToDouble(0.75 * (1.4 * _muy.D + 1.7 * (_muy.L)) + 1.0 * (_muy.E));
                            item.LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + ( E )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 4)
                        {
                            item.IsReadonly = true;
                            // Row 4 puts 1.6 on W: W = 2 gives 16.875 + 3.2 = 20.075.
                            item.Nuz = Convert.ToDouble(0.75 * (1.4 * _nuz.D + 1.7 * (_nuz.L)) + 1.6 * (_nuz.W));
                            item.Nux = Convert.ToDouble(0.75 * (1.4 * _nux.D + 1.7 * (_nux.L)) + 1.6 * (_nux.W));
                            item.Nuy = Convert.ToDouble(0.75 * (1.4 * _nuy.D + 1.7 * (_nuy.L)) + 1.6 * (_nuy.W));
                            item.Muz = Convert.ToDouble(0.75 * (1.4 * _muz.D + 1.7 * (_muz.L)) + 1.6 * (_muz.W));
                            item.Mux = Convert.ToDouble(0.75 * (1.4 * _mux.D + 1.7 * (_mux.L)) + 1.6 * (_mux.W));
                            item.Muy = Convert.ToDouble(0.75 * (1.4 * _muy.D + 1.7 * (_muy.L)) + 1.6 * (_muy.W));
                            item.LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + 1.6 ( W )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 5)
                        {
                            item.IsReadonly = true;
                            // Row 5 puts 1.4 on E: E = 2 gives 16.875 + 2.8 = 19.675.
                            item.Nuz = Convert.ToDouble(0.75 * (1.4 * _nuz.D + 1.7 * (_nuz.L)) + 1.4 * (_nuz.E));
                            item.Nux = Convert.ToDouble(0.75 * (1.4 * _nux.D + 1.7 * (_nux.L)) + 1.4 * (_nux.E));
                            item.Nuy = Convert.ToDouble(0.75 * (1.4 * _nuy.D + 1.7 * (_nuy.L)) + 1.4 * (_nuy.E));
                            item.Muz = Convert.ToDouble(0.75 * (1.4 * _muz.D + 1.7 * (_muz.L)) + 1.4 * (_muz.E));
                            item.Mux = Convert.ToDouble(0.75 * (1.4 * _mux.D + 1.7 * (_mux.L)) + 1.4 * (_mux.E));
                            item.Muy = Convert.ToDouble(0.75 * (1.4 * _muy.D + 1.7 * (_muy.L)) + 1.4 * (_muy.E));
                            item.LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + 1.4 ( E )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 6)
                        {
                            item.IsReadonly = true;
                            // Row 6 adds 1.7 H to the unscaled sum: H = 2 gives 22.5 + 3.4 = 25.9.
                            item.Nuz = Convert.ToDouble(1.4 * _nuz.D + 1.7 * (_nuz.L) + 1.7 * (_nuz.H));
                            item.Nux = Convert.ToDouble(1.4 * _nux.D + 1.7 * (_nux.L) + 1.7 * (_nux.H));
                            item.Nuy = Convert.ToDouble(1.4 * _nuy.D + 1.7 * (_nuy.L) + 1.7 * (_nuy.H));
                            item.Muz = Convert.ToDouble(1.4 * _muz.D + 1.7 * (_muz.L) + 1.7 * (_muz.H));
                            item.Mux = Convert.ToDouble(1.4 * _mux.D + 1.7 * (_mux.L) + 1.7 * (_mux.H));
                            item.Muy = Convert.ToDouble(1.4 * _muy.D + 1.7 * (_muy.L) + 1.7 * (_muy.H));
                            item.LoadDefinition = "U =  1.4 ( D ) + 1.7 ( L ) + 1.7 ( H )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 7)
                        {
                            item.IsReadonly = true;
                            // Row 7 adds 1.7 T to the scaled sum: T = 2 gives 16.875 + 3.4 =
                            // 20.275.
                            item.Nuz = Convert.ToDouble(0.75 * (1.4 * _nuz.D + 1.7 * (_nuz.L)) + 1.7 * (_nuz.T));
                            item.Nux = Convert.ToDouble(0.75 * (1.4 * _nux.D + 1.7 * (_nux.L)) + 1.7 * (_nux.T));
                            item.Nuy = Convert.ToDouble(0.75 * (1.4 * _nuy.D + 1.7 * (_nuy.L)) + 1.7 * (_nuy.T));
                            item.Muz = Convert.ToDouble(0.75 * (1.4 * _muz.D + 1.7 * (_muz.L)) + 1.7 * (_muz.T));
                            item.Mux = Convert.ToDouble(0.75 * (1.4 * _mux.D + 1.7 * (_mux.L)) + 1.7 * (_mux.T));
                            item.Muy = Convert.ToDouble(0.75 * (1.4 * _muy.D + 1.7 * (_muy.L)) + 1.7 * (_muy.T));
                            item.LoadDefinition = "U = 0.75 ( 1.4 ( D ) + 1.7 ( L ) ) + 1.7 ( T )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 8)
                        {
                            item.IsReadonly = true;
                            // Row 8 uses only D and T: D = 10 and T = 2 give 14 + 2.8 = 16.8.
                            item.Nuz = Convert.ToDouble(1.4 * _nuz.D + 1.4 * (_nuz.T));
                            item.Nux = Convert.ToDouble(1.4 * _nux.D + 1.4 * (_nux.T));
                            item.Nuy = Convert.ToDouble(1.4 * _nuy.D + 1.4 * (_nuy.T));
                            item.Muz = Convert.ToDouble(1.4 * _muz.D + 1.4 * (_muz.T));
                            item.Mux = Convert.ToDouble(1.4 * _mux.D + 1.4 * (_mux.T));
                            item.Muy = Convert.ToDouble(1.4 * _muy.D + 1.4 * (_muy.T));
                            item.LoadDefinition = "U =  1.4 ( D ) + 1.4 ( T )";
                            loadwizardmodelController.Add(item);
                        }
                        i++;
                    }
                    // CLf1 and CLf2 are stored with the value 2 collection even though no value 2
                    // formula uses them.
                    LoadwizardDataCollection.LoadWizardLoadCombinationsCollection = loadwizardmodelController;
                    LoadwizardDataCollection.CLf1 = CLf1;
                    LoadwizardDataCollection.CLf2 = CLf2;
                    LoadwizardDataCollection.CLOmega = CLOmega;
                    TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._loadWizardDataDictionary[_selectedLoadCombination.Value] = LoadwizardDataCollection;
                }
                else if (_selectedLoadCombination.Value == 3 || _selectedLoadCombination.Value == 5 || _selectedLoadCombination.Value == 8)
                {
                    // Values 3, 5 and 8 run over 17 rows, indices 0 to 16, with the same ordering
                    // rule as the other branches.
                    ObservableCollection<LoadWizardModel> loadwizardmodelController = new ObservableCollection<LoadWizardModel>();
                    int i = 0;
                    foreach (LoadWizardModel item in LoadWizardLoadCombinations)
                    {
                        if (i == 0)
                        {
                            item.IsReadonly = false;
                            item.LoadDefinition = "User Defined Loads";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 1)
                        {
                            item.IsReadonly = true;
                            // Row 1 is 1.4 D plus 1.4 F, the same sum as row 1 for values 1 and 4.
                            // D = 10 and F = 2 give 16.8.
                            item.Nuz = Convert.ToDouble(1.4 * _nuz.D + 1.4 * _nuz.F);
                            item.Nux = Convert.ToDouble(1.4 * _nux.D + 1.4 * _nux.F);
                            item.Nuy = Convert.ToDouble(1.4 * _nuy.D + 1.4 * _nuy.F);
                            item.Muz = Convert.ToDouble(1.4 * _muz.D + 1.4 * _muz.F);
                            item.Mux = Convert.ToDouble(1.4 * _mux.D + 1.4 * _mux.F);
                            item.Muy = Convert.ToDouble(1.4 * _muy.D + 1.4 * _muy.F);
                            item.LoadDefinition = "U = 1.4 ( D ) + 1.4 ( F )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 2)
                        {
                            item.IsReadonly = true;
                            // Rows 2 to 4 match the value 1 and 4 rows, except that T is left out.
                            // D = 10, L = 5 and Lr = 2 give 12 + 8 + 1 = 21.
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * (_nuz.L + _nuz.H) + 0.5 * (_nuz.Lr));
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * (_nux.L + _nux.H) + 0.5 * (_nux.Lr));
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * (_nuy.L + _nuy.H) + 0.5 * (_nuy.Lr));
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * (_muz.L + _muz.H) + 0.5 * (_muz.Lr));
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * (_mux.L + _mux.H) + 0.5 * (_mux.Lr));
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * (_muy.L + _muy.H) + 0.5 * (_muy.Lr));
                            item.LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( L + H ) + 0.5 ( Lr )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 3)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * (_nuz.L + _nuz.H) + 0.5 * (_nuz.S));
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * (_nux.L + _nux.H) + 0.5 * (_nux.S));
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * (_nuy.L + _nuy.H) + 0.5 * (_nuy.S));
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * (_muz.L + _muz.H) + 0.5 * (_muz.S));
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * (_mux.L + _mux.H) + 0.5 * (_mux.S));
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * (_muy.L + _muy.H) + 0.5 * (_muy.S));
                            item.LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( L + H ) + 0.5 ( S )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 4)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * (_nuz.L + _nuz.H) + 0.5 * (_nuz.R));
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * (_nux.L + _nux.H) + 0.5 * (_nux.R));
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * (_nuy.L + _nuy.H) + 0.5 * (_nuy.R));
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * (_muz.L + _muz.H) + 0.5 * (_muz.R));
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * (_mux.L + _mux.H) + 0.5 * (_mux.R));
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * (_muy.L + _muy.H) + 0.5 * (_muy.R));
                            item.LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( L + H ) + 0.5 ( R )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 5)
                        {
                            item.IsReadonly = true;
                            // CLf1 scales the live load L here and in rows 6, 7 and 11 to 14, so a
                            // change to CLf1 only reaches the stored results after Update is
                            // clicked again.
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 1.6 * _nuz.Lr + CLf1 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 1.6 * _nux.Lr + CLf1 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 1.6 * _nuy.Lr + CLf1 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 1.6 * _muz.Lr + CLf1 * _muz.L);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 1.6 * _mux.Lr + CLf1 * _mux.L);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 1.6 * _muy.Lr + CLf1 * _muy.L);
                            // The label shows the CLf1 used in the sums. With CLf1 0.5, D = 10, Lr
                            // = 2 and L = 5, Nuz is 12 + 3.2 + 2.5 = 17.7; with CLf1 still 0, it
                            // is 15.2.
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( Lr ) + {CLf1} ( L )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 6)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 1.6 * _nuz.S + CLf1 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 1.6 * _nux.S + CLf1 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 1.6 * _nuy.S + CLf1 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 1.6 * _muz.S + CLf1 * _muz.L);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 1.6 * _mux.S + CLf1 * _mux.L);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 1.6 * _muy.S + CLf1 * _muy.L);
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( S ) +  {CLf1} ( L )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 7)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 1.6 * _nuz.R + CLf1 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 1.6 * _nux.R + CLf1 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 1.6 * _nuy.R + CLf1 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 1.6 * _muz.R + CLf1 * _muz.L);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 1.6 * _mux.R + CLf1 * _mux.L);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 1.6 * _muy.R + CLf1 * _muy.L);
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( R ) + {CLf1} ( L )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 8)
                        {
                            item.IsReadonly = true;
                            // Rows 8 to 10 keep 1.6 on Lr, S or R, add half of W and leave L out.
                            // D = 10, Lr = 2 and W = 4 give 12 + 3.2 + 2 = 17.2.
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 1.6 * _nuz.Lr + 0.5 * _nuz.W);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 1.6 * _nux.Lr + 0.5 * _nux.W);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 1.6 * _nuy.Lr + 0.5 * _nuy.W);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 1.6 * _muz.Lr + 0.5 * _muz.W);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 1.6 * _mux.Lr + 0.5 * _mux.W);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 1.6 * _muy.Lr + 0.5 * _muy.W);
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( Lr ) + 0.5 ( W )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 9)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 1.6 * _nuz.S + 0.5 * _nuz.W);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 1.6 * _nux.S + 0.5 * _nux.W);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 1.6 * _nuy.S + 0.5 * _nuy.W);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 1.6 * _muz.S + 0.5 * _muz.W);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 1.6 * _mux.S + 0.5 * _mux.W);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 1.6 * _muy.S + 0.5 * _muy.W);
                            item.LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( S ) + 0.5 ( W )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 10)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 1.6 * _nuz.R + 0.5 * _nuz.W);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 1.6 * _nux.R + 0.5 * _nux.W);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 1.6 * _nuy.R + 0.5 * _nuy.W);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 1.6 * _muz.R + 0.5 * _muz.W);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 1.6 * _mux.R + 0.5 * _mux.W);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 1.6 * _muy.R + 0.5 * _muy.W);
                            item.LoadDefinition = "U = 1.2 ( D + F ) + 1.6 ( H ) + 1.6 ( R ) + 0.5 ( W )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 11)
                        {
                            item.IsReadonly = true;
                            // Rows 11 to 13 take W at full value and half of Lr, S or R. With CLf1
                            // 0.5, D = 10, Lr = 2, W = 4 and L = 5, Nuz is 12 + 1 + 4 + 2.5 =
                            // 19.5.
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 0.5 * _nuz.Lr + _nuz.W + CLf1 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 0.5 * _nux.Lr + _nux.W + CLf1 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 0.5 * _nuy.Lr + _nuy.W + CLf1 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 0.5 * _muz.Lr + _muz.W + CLf1 * _muz.L);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 0.5 * _mux.Lr + _mux.W + CLf1 * _mux.L);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 0.5 * _muy.Lr + _muy.W + CLf1 * _muy.L);
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 0.5 ( Lr ) + ( W ) + {CLf1} ( L )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 12)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 0.5 * _nuz.S + _nuz.W + CLf1 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 0.5 * _nux.S + _nux.W + CLf1 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 0.5 * _nuy.S + _nuy.W + CLf1 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 0.5 * _muz.S + _muz.W + CLf1 * _muz.L);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 0.5 * _mux.S + _mux.W + CLf1 * _mux.L);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 0.5 * _muy.S + _muy.W + CLf1 * _muy.L);
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 0.5 ( S ) + ( W ) + {CLf1} ( L )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 13)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + 0.5 * _nuz.R + _nuz.W + CLf1 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + 0.5 * _nux.R + _nux.W + CLf1 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + 0.5 * _nuy.R + _nuy.W + CLf1 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + 0.5 * _muz.R + _muz.W + CLf1 * _muz.L);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + 0.5 * _mux.R + _mux.W + CLf1 * _mux.L);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + 0.5 * _muy.R + _muy.W + CLf1 * _muy.L);
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + 0.5 ( R ) + ( W ) + {CLf1} ( L )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 14)
                        {
                            item.IsReadonly = true;
                            // This row uses all three user factors: CLf2 on snow, CLOmega on E and
                            // CLf1 on L. For example, with CLf1 0.5, CLf2 0.2 and CLOmega 2.5, and
                            // D = 10, S = 5, E = 4, L = 6, the result is 12 + 1 + 10 + 3 = 26.
                            item.Nuz = Convert.ToDouble(1.2 * (_nuz.D + _nuz.F) + 1.6 * _nuz.H + CLf2 * _nuz.S + (CLOmega) * _nuz.E + CLf1 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.2 * (_nux.D + _nux.F) + 1.6 * _nux.H + CLf2 * _nux.S + (CLOmega) * _nux.E + CLf1 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.2 * (_nuy.D + _nuy.F) + 1.6 * _nuy.H + CLf2 * _nuy.S + (CLOmega) * _nuy.E + CLf1 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.2 * (_muz.D + _muz.F) + 1.6 * _muz.H + CLf2 * _muz.S + (CLOmega) * _muz.E + CLf1 * _muz.L);
                            item.Mux = Convert.ToDouble(1.2 * (_mux.D + _mux.F) + 1.6 * _mux.H + CLf2 * _mux.S + (CLOmega) * _mux.E + CLf1 * _mux.L);
                            item.Muy = Convert.ToDouble(1.2 * (_muy.D + _muy.F) + 1.6 * _muy.H + CLf2 * _muy.S + (CLOmega) * _muy.E + CLf1 * _muy.L);
                            item.LoadDefinition = $"U = 1.2 ( D + F ) + 1.6 ( H ) + {CLf2} ( S ) +  {CLOmega} ( E ) + {CLf1} ( L )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 15)
                        {
                            item.IsReadonly = true;
                            // Row 15 is the same sum as row 15 for values 1 and 4.
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.0 * _nuz.W + 1.6 * _nuz.H);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.0 * _nux.W + 1.6 * _nux.H);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.0 * _nuy.W + 1.6 * _nuy.H);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.0 * _muz.W + 1.6 * _muz.H);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.0 * _mux.W + 1.6 * _mux.H);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.0 * _muy.W + 1.6 * _muy.H);
                            item.LoadDefinition = "U = 0.9 ( D ) + ( W ) + 1.6 ( H )";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 16)
                        {
                            item.IsReadonly = true;
                            // Row 16 includes F in the 0.9 term. D = 10, F = 2, E = 4 and CLOmega
                            // 2.5 give 10.8 + 10 = 20.8.
                            item.Nuz = Convert.ToDouble(0.9 * (_nuz.D + _nuz.F) + (CLOmega) * _nuz.E + 1.6 * _nuz.H);
                            item.Nux = Convert.ToDouble(0.9 * (_nux.D + _nux.F) + (CLOmega) * _nux.E + 1.6 * _nux.H);
                            item.Nuy = Convert.ToDouble(0.9 * (_nuy.D + _nuy.F) + (CLOmega) * _nuy.E + 1.6 * _nuy.H);
                            item.Muz = Convert.ToDouble(0.9 * (_muz.D + _muz.F) + (CLOmega) * _muz.E + 1.6 * _muz.H);
                            item.Mux = Convert.ToDouble(0.9 * (_mux.D + _mux.F) + (CLOmega) * _mux.E + 1.6 * _mux.H);
                            item.Muy = Convert.ToDouble(0.9 * (_muy.D + _muy.F) + (CLOmega) * _muy.E + 1.6 * _muy.H);
                            item.LoadDefinition = $"U = 0.9 ( D + F ) + {CLOmega} ( E ) + 1.6 ( H )";
                            loadwizardmodelController.Add(item);
                        }
                        i++;
                    }
                    LoadwizardDataCollection.LoadWizardLoadCombinationsCollection = loadwizardmodelController;
                    LoadwizardDataCollection.CLf1 = CLf1;
                    LoadwizardDataCollection.CLf2 = CLf2;
                    LoadwizardDataCollection.CLOmega = CLOmega;
                    TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._loadWizardDataDictionary[_selectedLoadCombination.Value] = LoadwizardDataCollection;
                }
                else if (_selectedLoadCombination.Value == 7)
                {
                    // Value 7 runs over 16 rows, indices 0 to 15, and reads the components C, LXC
                    // and C7 that only value 7 rows carry.
                    ObservableCollection<LoadWizardModel> loadwizardmodelController = new ObservableCollection<LoadWizardModel>();
                    int i = 0;
                    foreach (LoadWizardModel item in LoadWizardLoadCombinations)
                    {
                        if (i == 0)
                        {
                            item.IsReadonly = false;
                            item.LoadDefinition = "User Defined Loads";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 1)
                        {
                            item.IsReadonly = true;
                            // Rows 1 and 2 put 1.5 on C and take LXC at 1.0. D = 10, C = 2, LXC =
                            // 3 and S = 4 give 12.5 + 3 + 3 + 4 = 22.5.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.C + 1.0 * _nuz.LXC + 1.0 * _nuz.S);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.C + 1.0 * _nux.LXC + 1.0 * _nux.S);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.C + 1.0 * _nuy.LXC + 1.0 * _nuy.S);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.C + 1.0 * _muz.LXC + 1.0 * _muz.S);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.C + 1.0 * _mux.LXC + 1.0 * _mux.S);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.C + 1.0 * _muy.LXC + 1.0 * _muy.S);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (C) + 1.0 (LXC) + 1.0 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 2)
                        {
                            item.IsReadonly = true;
                            // Row 2 replaces S with 0.4 W. W = 5, with the same D, C and LXC,
                            // gives 12.5 + 3 + 3 + 2 = 20.5.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.C + 1.0 * _nuz.LXC + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.C + 1.0 * _nux.LXC + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.C + 1.0 * _nuy.LXC + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.C + 1.0 * _muz.LXC + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.C + 1.0 * _mux.LXC + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.C + 1.0 * _muy.LXC + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (C) + 1.0 (LXC) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 3)
                        {
                            item.IsReadonly = true;
                            // Rows 3 and 4 repeat rows 1 and 2 with 0.9 D. The row 1 inputs give 9
                            // + 3 + 3 + 4 = 19.
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.C + 1.0 * _nuz.LXC + 1.0 * _nuz.S);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.C + 1.0 * _nux.LXC + 1.0 * _nux.S);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.C + 1.0 * _nuy.LXC + 1.0 * _nuy.S);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.C + 1.0 * _muz.LXC + 1.0 * _muz.S);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.C + 1.0 * _mux.LXC + 1.0 * _mux.S);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.C + 1.0 * _muy.LXC + 1.0 * _muy.S);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (C) + 1.0 (LXC) + 1.0 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 4)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.C + 1.0 * _nuz.LXC + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.C + 1.0 * _nux.LXC + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.C + 1.0 * _nuy.LXC + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.C + 1.0 * _muz.LXC + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.C + 1.0 * _mux.LXC + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.C + 1.0 * _muy.LXC + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (C) + 1.0 (LXC) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 5)
                        {
                            item.IsReadonly = true;
                            // Rows 5 to 8 move the 1.5 factor onto LXC and take C at 1.0. D = 10,
                            // LXC = 3, C = 2 and S = 4 give 12.5 + 4.5 + 2 + 4 = 23.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.LXC + 1.0 * _nuz.C + 1.0 * _nuz.S);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.LXC + 1.0 * _nux.C + 1.0 * _nux.S);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.LXC + 1.0 * _nuy.C + 1.0 * _nuy.S);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.LXC + 1.0 * _muz.C + 1.0 * _muz.S);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.LXC + 1.0 * _mux.C + 1.0 * _mux.S);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.LXC + 1.0 * _muy.C + 1.0 * _muy.S);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (LXC) + 1.0 (C) + 1.0 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 6)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.LXC + 1.0 * _nuz.C + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.LXC + 1.0 * _nux.C + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.LXC + 1.0 * _nuy.C + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.LXC + 1.0 * _muz.C + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.LXC + 1.0 * _mux.C + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.LXC + 1.0 * _muy.C + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (LXC) + 1.0 (C) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 7)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.LXC + 1.0 * _nuz.C + 1.0 * _nuz.S);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.LXC + 1.0 * _nux.C + 1.0 * _nux.S);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.LXC + 1.0 * _nuy.C + 1.0 * _nuy.S);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.LXC + 1.0 * _muz.C + 1.0 * _muz.S);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.LXC + 1.0 * _mux.C + 1.0 * _mux.S);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.LXC + 1.0 * _muy.C + 1.0 * _muy.S);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (LXC) + 1.0 (C) + 1.0 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 8)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.LXC + 1.0 * _nuz.C + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.LXC + 1.0 * _nux.C + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.LXC + 1.0 * _nuy.C + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.LXC + 1.0 * _muz.C + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.LXC + 1.0 * _mux.C + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.LXC + 1.0 * _muy.C + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (LXC) + 1.0 (C) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 9)
                        {
                            item.IsReadonly = true;
                            // Rows 9 and 10 put 1.5 on S. D = 10, S = 4, C = 2 and LXC = 3 give
                            // 12.5 + 6 + 2 + 3 = 23.5.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.S + 1.0 * _nuz.C + 1.0 * _nuz.LXC);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.S + 1.0 * _nux.C + 1.0 * _nux.LXC);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.S + 1.0 * _nuy.C + 1.0 * _nuy.LXC);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.S + 1.0 * _muz.C + 1.0 * _muz.LXC);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.S + 1.0 * _mux.C + 1.0 * _mux.LXC);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.S + 1.0 * _muy.C + 1.0 * _muy.LXC);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (S) + 1.0 (C) + 1.0 (LXC)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 10)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.S + 1.0 * _nuz.C + 1.0 * _nuz.LXC);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.S + 1.0 * _nux.C + 1.0 * _nux.LXC);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.S + 1.0 * _nuy.C + 1.0 * _nuy.LXC);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.S + 1.0 * _muz.C + 1.0 * _muz.LXC);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.S + 1.0 * _mux.C + 1.0 * _mux.LXC);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.S + 1.0 * _muy.C + 1.0 * _muy.LXC);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (S) + 1.0 (C) + 1.0 (LXC)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 11)
                        {
                            item.IsReadonly = true;
                            // Rows 11 and 12 use 1.4 W and half of LXC. D = 10, W = 5, C = 2 and
                            // LXC = 3 give 12.5 + 7 + 2 + 1.5 = 23.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.4 * _nuz.W + 1.0 * _nuz.C + 0.5 * _nuz.LXC);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.4 * _nux.W + 1.0 * _nux.C + 0.5 * _nux.LXC);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.4 * _nuy.W + 1.0 * _nuy.C + 0.5 * _nuy.LXC);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.4 * _muz.W + 1.0 * _muz.C + 0.5 * _muz.LXC);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.4 * _mux.W + 1.0 * _mux.C + 0.5 * _mux.LXC);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.4 * _muy.W + 1.0 * _muy.C + 0.5 * _muy.LXC);
                            item.LoadDefinition = "U = 1.25 (D) + 1.4 (W) + 1.0 (C) + 0.5 (LXC)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 12)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.4 * _nuz.W + 1.0 * _nuz.C + 0.5 * _nuz.LXC);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.4 * _nux.W + 1.0 * _nux.C + 0.5 * _nux.LXC);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.4 * _nuy.W + 1.0 * _nuy.C + 0.5 * _nuy.LXC);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.4 * _muz.W + 1.0 * _muz.C + 0.5 * _muz.LXC);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.4 * _mux.W + 1.0 * _mux.C + 0.5 * _mux.LXC);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.4 * _muy.W + 1.0 * _muy.C + 0.5 * _muy.LXC);
                            item.LoadDefinition = "U = 0.9 (D) + 1.4 (W) + 1.0 (C) + 0.5 (LXC)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 13)
                        {
                            item.IsReadonly = true;
                            // C7 is added without a factor, so it is taken as already factored.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + _nuz.C7);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + _nux.C7);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + _nuy.C7);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + _muz.C7);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + _mux.C7);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + _muy.C7);
                            // With D = 10 and C7 = 6, the sums above give 12.5 + 6 = 18.5; row 14
                            // gives 9 + 6 = 15 for the same inputs.
                            item.LoadDefinition = "U = 1.25 (D) + C7";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 14)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + _nuz.C7);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + _nux.C7);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + _nuy.C7);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + _muz.C7);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + _mux.C7);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + _muy.C7);
                            item.LoadDefinition = "U = 0.9 (D) + C7";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 15)
                        {
                            item.IsReadonly = true;
                            // Row 15 is D plus CLOmega times E. With the design method 4 default
                            // of 1.3, D = 10 and E = 4 give 10 + 5.2 = 15.2.
                            item.Nuz = Convert.ToDouble(1.0 * _nuz.D + (CLOmega) * _nuz.E);
                            item.Nux = Convert.ToDouble(1.0 * _nux.D + (CLOmega) * _nux.E);
                            item.Nuy = Convert.ToDouble(1.0 * _nuy.D + (CLOmega) * _nuy.E);
                            item.Muz = Convert.ToDouble(1.0 * _muz.D + (CLOmega) * _muz.E);
                            item.Mux = Convert.ToDouble(1.0 * _mux.D + (CLOmega) * _mux.E);
                            item.Muy = Convert.ToDouble(1.0 * _muy.D + (CLOmega) * _muy.E);
                            item.LoadDefinition = $"U = 1.0 (D) + {CLOmega} (E)";
                            loadwizardmodelController.Add(item);
                        }
                        i++;
                    }
                    LoadwizardDataCollection.LoadWizardLoadCombinationsCollection = loadwizardmodelController;
                    LoadwizardDataCollection.CLf1 = CLf1;
                    LoadwizardDataCollection.CLf2 = CLf2;
                    LoadwizardDataCollection.CLOmega = CLOmega;
                    TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._loadWizardDataDictionary[_selectedLoadCombination.Value] = LoadwizardDataCollection;
                }
                else if (_selectedLoadCombination.Value == 6)
                {
                    // Value 6 runs over 16 rows, indices 0 to 15, using only D, L, S, W and E.
                    ObservableCollection<LoadWizardModel> loadwizardmodelController = new ObservableCollection<LoadWizardModel>();
                    int i = 0;
                    foreach (LoadWizardModel item in LoadWizardLoadCombinations)
                    {
                        if (i == 0)
                        {
                            item.IsReadonly = false;
                            item.LoadDefinition = "User Defined Loads";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 1)
                        {
                            item.IsReadonly = true;
                            // Row 1 is dead load only: D = 10 gives 14.
                            item.Nuz = Convert.ToDouble(1.4 * _nuz.D);
                            item.Nux = Convert.ToDouble(1.4 * _nux.D);
                            item.Nuy = Convert.ToDouble(1.4 * _nuy.D);
                            item.Muz = Convert.ToDouble(1.4 * _muz.D);
                            item.Mux = Convert.ToDouble(1.4 * _mux.D);
                            item.Muy = Convert.ToDouble(1.4 * _muy.D);
                            item.LoadDefinition = "U = 1.4 (D)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 2)
                        {
                            item.IsReadonly = true;
                            // Rows 2 to 5 put 1.5 on L together with either S or 0.4 W. D = 10, L
                            // = 4 and S = 2 give 12.5 + 6 + 2 = 20.5.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.L + 1.0 * _nuz.S);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.L + 1.0 * _nux.S);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.L + 1.0 * _nuy.S);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.L + 1.0 * _muz.S);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.L + 1.0 * _mux.S);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.L + 1.0 * _muy.S);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (L) + 1.0 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 3)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.L + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.L + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.L + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.L + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.L + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.L + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (L) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 4)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.L + 1.0 * _nuz.S);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.L + 1.0 * _nux.S);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.L + 1.0 * _nuy.S);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.L + 1.0 * _muz.S);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.L + 1.0 * _mux.S);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.L + 1.0 * _muy.S);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (L) + 1.0 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 5)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.L + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.L + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.L + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.L + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.L + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.L + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (L) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 6)
                        {
                            item.IsReadonly = true;
                            // Rows 6 to 9 move the 1.5 factor to S. D = 10, S = 2 and L = 4 give
                            // 12.5 + 3 + 4 = 19.5.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.S + 1.0 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.S + 1.0 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.S + 1.0 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.S + 1.0 * _muz.L);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.S + 1.0 * _mux.L);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.S + 1.0 * _muy.L);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (S) + 1.0 (L)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 7)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.50 * _nuz.S + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.50 * _nux.S + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.50 * _nuy.S + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.50 * _muz.S + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.50 * _mux.S + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.50 * _muy.S + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 1.25 (D) + 1.5 (S) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 8)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.S + 1.0 * _nuz.L);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.S + 1.0 * _nux.L);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.S + 1.0 * _nuy.L);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.S + 1.0 * _muz.L);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.S + 1.0 * _mux.L);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.S + 1.0 * _muy.L);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (S) + 1.0 (L)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 9)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.50 * _nuz.S + 0.4 * _nuz.W);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.50 * _nux.S + 0.4 * _nux.W);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.50 * _nuy.S + 0.4 * _nuy.W);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.50 * _muz.S + 0.4 * _muz.W);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.50 * _mux.S + 0.4 * _mux.W);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.50 * _muy.S + 0.4 * _muy.W);
                            item.LoadDefinition = "U = 0.9 (D) + 1.5 (S) + 0.4 (W)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 10)
                        {
                            item.IsReadonly = true;
                            // Rows 10 to 13 use 1.4 W with half of L or S. D = 10, W = 5 and L = 4
                            // give 12.5 + 7 + 2 = 21.5.
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.4 * _nuz.W + 0.5 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.4 * _nux.W + 0.5 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.4 * _nuy.W + 0.5 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.4 * _muz.W + 0.5 * _muz.L);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.4 * _mux.W + 0.5 * _mux.L);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.4 * _muy.W + 0.5 * _muy.L);
                            item.LoadDefinition = "U = 1.25 (D) + 1.4 (W) + 0.5 (L)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 11)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(1.25 * _nuz.D + 1.4 * _nuz.W + 0.5 * _nuz.S);
                            item.Nux = Convert.ToDouble(1.25 * _nux.D + 1.4 * _nux.W + 0.5 * _nux.S);
                            item.Nuy = Convert.ToDouble(1.25 * _nuy.D + 1.4 * _nuy.W + 0.5 * _nuy.S);
                            item.Muz = Convert.ToDouble(1.25 * _muz.D + 1.4 * _muz.W + 0.5 * _muz.S);
                            item.Mux = Convert.ToDouble(1.25 * _mux.D + 1.4 * _mux.W + 0.5 * _mux.S);
                            item.Muy = Convert.ToDouble(1.25 * _muy.D + 1.4 * _muy.W + 0.5 * _muy.S);
                            item.LoadDefinition = "U = 1.25 (D) + 1.4 (W) + 0.5 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 12)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.4 * _nuz.W + 0.5 * _nuz.L);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.4 * _nux.W + 0.5 * _nux.L);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.4 * _nuy.W + 0.5 * _nuy.L);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.4 * _muz.W + 0.5 * _muz.L);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.4 * _mux.W + 0.5 * _mux.L);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.4 * _muy.W + 0.5 * _muy.L);
                            item.LoadDefinition = "U = 0.9 (D) + 1.4 (W) + 0.5 (L)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 13)
                        {
                            item.IsReadonly = true;
                            item.Nuz = Convert.ToDouble(0.9 * _nuz.D + 1.4 * _nuz.W + 0.5 * _nuz.S);
                            item.Nux = Convert.ToDouble(0.9 * _nux.D + 1.4 * _nux.W + 0.5 * _nux.S);
                            item.Nuy = Convert.ToDouble(0.9 * _nuy.D + 1.4 * _nuy.W + 0.5 * _nuy.S);
                            item.Muz = Convert.ToDouble(0.9 * _muz.D + 1.4 * _muz.W + 0.5 * _muz.S);
                            item.Mux = Convert.ToDouble(0.9 * _mux.D + 1.4 * _mux.W + 0.5 * _mux.S);
                            item.Muy = Convert.ToDouble(0.9 * _muy.D + 1.4 * _muy.W + 0.5 * _muy.S);
                            item.LoadDefinition = "U = 0.9 (D) + 1.4 (W) + 0.5 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 14)
                        {
                            item.IsReadonly = true;
                            // Rows 14 and 15 take D at 1.0 and E times CLOmega. With CLOmega 1.3,
                            // D = 10, E = 4 and L = 4, row 14 gives 10 + 5.2 + 2 = 17.2.
                            item.Nuz = Convert.ToDouble(1.0 * _nuz.D + (CLOmega) * _nuz.E + 0.5 * _nuz.L);
                            item.Nux = Convert.ToDouble(1.0 * _nux.D + (CLOmega) * _nux.E + 0.5 * _nux.L);
                            item.Nuy = Convert.ToDouble(1.0 * _nuy.D + (CLOmega) * _nuy.E + 0.5 * _nuy.L);
                            item.Muz = Convert.ToDouble(1.0 * _muz.D + (CLOmega) * _muz.E + 0.5 * _muz.L);
                            item.Mux = Convert.ToDouble(1.0 * _mux.D + (CLOmega) * _mux.E + 0.5 * _mux.L);
                            item.Muy = Convert.ToDouble(1.0 * _muy.D + (CLOmega) * _muy.E + 0.5 * _muy.L);
                            item.LoadDefinition = $"U = 1.0 (D) + {CLOmega} (E) + 0.5 (L)";
                            loadwizardmodelController.Add(item);
                        }
                        if (i == 15)
                        {
                            item.IsReadonly = true;
                            // Row 15 uses a quarter of S instead of half of L. S = 2, with the
                            // same D and E, gives 10 + 5.2 + 0.5 = 15.7.
                            item.Nuz = Convert.ToDouble(1.0 * _nuz.D + (CLOmega) * _nuz.E + 0.25 * _nuz.S);
                            item.Nux = Convert.ToDouble(1.0 * _nux.D + (CLOmega) * _nux.E + 0.25 * _nux.S);
                            item.Nuy = Convert.ToDouble(1.0 * _nuy.D + (CLOmega) * _nuy.E + 0.25 * _nuy.S);
                            item.Muz = Convert.ToDouble(1.0 * _muz.D + (CLOmega) * _muz.E + 0.25 * _muz.S);
                            item.Mux = Convert.ToDouble(1.0 * _mux.D + (CLOmega) * _mux.E + 0.25 * _mux.S);
                            item.Muy = Convert.ToDouble(1.0 * _muy.D + (CLOmega) * _muy.E + 0.25 * _muy.S);
                            item.LoadDefinition = $"U = 1.0 (D) + {CLOmega} (E) + 0.25 (S)";
                            loadwizardmodelController.Add(item);
                        }
                        i++;
                    }
                    LoadwizardDataCollection.LoadWizardLoadCombinationsCollection = loadwizardmodelController;
                    LoadwizardDataCollection.CLf1 = CLf1;
                    LoadwizardDataCollection.CLf2 = CLf2;
                    LoadwizardDataCollection.CLOmega = CLOmega;
                    TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._loadWizardDataDictionary[_selectedLoadCombination.Value] = LoadwizardDataCollection;
                }
                // Assigning the property to itself raises PropertyChanged so that the grid and the
                // MaxValues getters read the recomputed rows; the row objects were changed in
                // place and the collection itself never changed.
                LoadWizardLoadCombinations = LoadWizardLoadCombinations;
                // This adds a new entry to the live business object each time Update is clicked,
                // with no removal first, so one combination Id can appear more than once in that
                // list.
                TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ListLoadwizardDataCollectionfromBO.Add(new BOCBP_LoadWizardDataCollection
                {
                    Id = _selectedLoadCombination.Value,
                    LoadwizardDataCollection = LoadwizardDataCollection
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function OnUpdateButtonClick", LogType.ERROR, ex);
            }
        }

        private bool CanCancel(object obj)
        {
            return true;
        }

        /// <summary>
        /// Called when [cancel button click].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnCancelButtonClick(object obj)
        {
            try
            {
                // The active window is closed, whichever it is. If focus has moved to another
                // window of the application, that window closes instead of the wizard.
                Window win = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (win == null)
                    return;
                // Cancel saves nothing itself. The grid rows are the cached rows, though, so
                // component values typed before Cancel remain in the cached collection.
                win.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error whle cancel popupLoadWizardVM", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Determines whether the component loads command can execute.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanComponentLoadsVisible(object obj)
        {
            return true;
        }
        /// <summary>
        /// Called when [component loads button click].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnComponentLoadsClick(object obj)
        {
            // This button only hides the grid; it does not open it.
            ComponentLoadsGridVisibility = Visibility.Collapsed;
        }
        private bool CanApply(object obj)
        {
            return true;
        }
        /// <summary>
        /// Called when [apply button click].
        /// </summary>
        /// <param name="obj">The object.</param>
        public void OnApplyButtonClick(object obj)
        {
            // Apply recomputes nothing. It stores whatever LoadwizardDataCollection holds from the
            // last Update, or from LoadValues if Update was never clicked.
            try
            {
                // Like Update, Apply first removes this combination's entry from the copy's list,
                // so the copy no longer holds it after the window closes.
                List<BOCBP_LoadWizardDataCollection> data = TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ListLoadwizardDataCollectionfromBO;
                if (data.Count > 0 && data.Any(lw => lw.Id == _selectedLoadCombination.Value))
                {
                    data.Remove(data.Where(x => x.Id == _selectedLoadCombination.Value).First());
                }
                // CLOmega is stored on the business object as text using the current culture's
                // number format.
                TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.CLOmega = CLOmega.ToString();
                // This is null when no row is selected; the null is still sent as the message.
                LoadWizardModel selectedLoadValues = LoadWizardLoadCombinations.Where(i => i.IsSelected).FirstOrDefault();
                // No earlier entry is removed from the live list, so an Update followed by Apply
                // leaves two entries with this Id there.
                TORMEREX.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ListLoadwizardDataCollectionfromBO.Add(new BOCBP_LoadWizardDataCollection
                {
                    Id = _selectedLoadCombination.Value,
                    LoadwizardDataCollection = LoadwizardDataCollection
                });
                // The message is sent on a worker thread. Task.WhenAll on the next line only
                // builds a task and is not awaited, so the window can close before receivers have
                // handled the selection, and receivers run off the UI thread.
                var list = Task.Factory.StartNew(() =>
                {
                    Messenger.Default.Send(selectedLoadValues);
                });
                Task.WhenAll(list);
                // The grid is collapsed only when it is open, because the setter would otherwise
                // notify for an unchanged value.
                if (ComponentLoadsGridVisibility == Visibility.Visible)
                {
                    ComponentLoadsGridVisibility = Visibility.Collapsed;
                }
                // Closing goes through the cancel handler, which closes whichever window is
                // active; Apply therefore relies on the wizard still being the active window.
                OnCancelButtonClick(null);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in OnApplyButtonClick() method from LoadWizard", LogType.ERROR, ex);
            }
        }
        #endregion
        /// <summary>
        /// Property names are passed as strings, so renaming a property also needs the matching
        /// string changed for the view to update.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #region IData Error Info

        /// <summary>
        /// For a name that is not one of the four factor properties, this always returns null.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            // This returns null for properties that were never validated. WPF treats null as no
            // errors.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            return null;
        }


        public bool HasErrors
        {
            get
            {
                // Reading HasErrors reports the error state to Globals under
                // DesignConditionTypes.LoadCondition every time, so each binding query has this side
                // effect.
                bool errorsPresent = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.LoadCondition, errorsPresent);
                if (errorsPresent)
                {
                    try
                    {
                        // This starts an empty task; it does no work.
                        Task.Factory.StartNew(() =>
                        {
                        });
                    }
                    catch (Exception ex)
                    {

                        Log.WriteLog("Error in function HasErrors", LogType.ERROR, ex);
                        // The rethrow makes the HasErrors getter itself throw if starting the task
                        // fails.
                        throw;
                    }
                }
                // The value returned differs from errorsPresent. Any key with a non-null list
                // counts here, even an empty one, so once a factor has been validated HasErrors
                // can stay true after its errors clear, as long as the validator returns an empty
                // list rather than null.
                return PropertyErrorsPresent();
            }

        }

        /// <summary>
        /// Stops at the first property with at least one message. With no keys, or only null or
        /// empty lists, it returns false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool errors = false;
            foreach (var err in _PropertyErrors.Values)
            {
                // A property has errors only when its list is non-null and non-empty.
                if (err != null && err.Count > 0)
                {
                    errors = true;
                    break;
                }
            }

            return errors;
        }
        /// <summary>
        /// With no keys yet, as before any factor setter has run, this returns false.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool errors = false;
            foreach (var item in _PropertyErrors.Keys)
            {
                // The value is read back by key, and a key whose list is null is passed over, so a
                // validator that returned null does not count.
                if (_PropertyErrors[item] != null)
                {
                    errors = true;
                    break;
                }
            }

            return errors;
        }
        #endregion IData Error Info
    }
}
