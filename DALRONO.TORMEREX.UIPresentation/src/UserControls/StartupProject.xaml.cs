/*
 * Drives the start screen, where the user either configures a new design or reopens a recent file.
 * Choosing a method reloads the unit and type lists. Choosing a unit reloads the types, and
 * choosing a type reloads the presets. Each cascade ends by reselecting SteelConcrete and
 * RectangularSlab. Starting a design validates the name, then a background task opens a
 * preset-specific default file from the application's TestData folder through RepositoryViewModel
 * and publishes a StartUpProjectMessage through the Messenger. Opening a recent file takes the
 * same route with the file's own path. The setters also write shared state into
 * Shared.Globals.Default, which other code reads.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    #region IMPORTS
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    using BusinessLogic.Messages;
    using BusinessLogic.Models;
    using System.Timers;
    using System.Windows.Threading;
    using DALRONO.TORMEREX.UIPresentation.ViewModels;
    using DALRONO.TORMEREX.BusinessObject;
    using DALRONO.TORMEREX.Logging;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
    using DALRONO.TORMEREX.UIPresentation.Utility;
    using static DALRONO.TORMEREX.UIPresentation.Utility.RecentFileList;
    using CustomControls;
    using Shared.Utility;
    using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
    #endregion

    /// <summary>
    /// View model bound by the start screen. It exposes the selectable lists and the current
    /// choices, and reports validation errors for DesignName only, through INotifyDataErrorInfo.
    /// </summary>
    public class StartupProjectViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region CONSTRUCTOR

        public StartupProjectViewModel()
        {
            // LoadValues runs the whole selection cascade before the commands exist and before
            // _repositoryViewModel is created, so nothing reached from the setters may use either
            // of them during construction.
            LoadValues();
            // Resets SelectedIndex after the cascade, so any value touched while loading is
            // overwritten with 0.
            SelectedIndex = 0;
            InitializeCommands();

            _repositoryViewModel = new RepositoryViewModel();
        }

        #endregion constructor

        #region Private fields

        /// <summary>
        /// Title 
        /// </summary>
        BindDesignNameInTitle _setTitle;

        /// <summary>
        /// repository object
        /// </summary>
        RepositoryViewModel _repositoryViewModel;
     
        /// <summary>
        /// The field initializer bypasses the DesignName setter, so "Untitled" is neither validated
        /// nor copied into Shared.Globals.Default until the property is first assigned.
        /// </summary>
        private string _designName = "Untitled";
        /// <summary>
        /// Defaults to the moment this view model is constructed, not the moment the design is
        /// started.
        /// </summary>
        private DateTime? _designDate = DateTime.Now;
        private ObservableCollection<DesignMethod> _designMethods;
        private DesignMethod _selectedDesignMethod;
        private ObservableCollection<DesignUnit> _designUnits;
        private DesignUnit _selectedDesignUnit;
        private ObservableCollection<DesignType> _designTypes;
        private DesignType _selectedDesigntype;
        private Shared.DesignPresets _selectedDesignPreset;
        private ObservableCollection<Shared.DesignPresets> _designPresetsCollection;
        private string _designNotes;
        /// <summary>
        /// Source of RecentFileContentList; BrowseProject records opened files through the static
        /// RecentFileList.InsertFile instead.
        /// </summary>
        private RecentFileList _recentFileList = new RecentFileList();
        
        private int _selectedIndexDesignPresets;
        private bool _isOnStartUp;
        private int _selectedIndexDesignType;
        private int _selectedIndex;
        #endregion

        #region Public Properties

        public int SelectedIndexDesignPresets
        {
            get
            {
                return _selectedIndexDesignPresets;
            }
            set
            {
                // Like every setter in this class, it raises PropertyChanged even when the value
                // is unchanged, so bound views always refresh on assignment.
                if (value != _selectedIndexDesignPresets)
                {
                    _selectedIndexDesignPresets = value;
                }
                this.RaisePropertyChanged("SelectedIndexDesignPresets");
            }
        }

        public bool IsOnStartUp
        {
            get
            {
                // Derived from the global flag rather than a field: it is true once
                // OnStartDesignClick clears IsApplicationStart, and false again after OpenProject
                // or BrowseProject sets it. No PropertyChanged is ever raised for this name, so
                // bindings see the new value only when they re-read it.
                return !Shared.Globals.Default.IsApplicationStart;
            }
        }

        public int SelectedIndexDesignType
        {
            get
            {
                return _selectedIndexDesignType;
            }
            set
            {
                if (value != _selectedIndexDesignType)
                {
                    _selectedIndexDesignType = value;
                }
                this.RaisePropertyChanged("SelectedIndexDesignType");
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (value != _selectedIndex)
                {
                    _selectedIndex = value;
                }
                this.RaisePropertyChanged("SelectedIndex");
            }
        }

        /// <summary>
        /// Get/Set Design Name
        /// </summary>
        public string DesignName
        {
            get
            {
                return _designName;
            }
            set
            {
                if (value != _designName)
                {
                    _designName = value;
                }

                // Validation runs asynchronously on every assignment, even an unchanged one. The
                // continuation stores the returned list under "DesignName" and raises
                // ErrorsChanged on whatever thread runs it, which is why _PropertyErrors is a
                // ConcurrentDictionary. If the validation task faults, reading Result throws
                // inside the continuation and the stored errors stay as they were.
                PIRValidations.ValidateDesignName(value).ContinueWith((errors) =>
                {
                    _PropertyErrors["DesignName"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("DesignName"));
                });
                // Written synchronously, before validation finishes, so other code sees the new
                // name even if it will later be flagged as invalid.
                Shared.Globals.Default.DesignName = value;

                // Switches on the globally selected preset, not on this view model's
                // SelectedDesignPreset, and copies the name into that preset's business-object
                // singleton. BaseMounted has no case, so its name is kept only in the globals.
                switch (Shared.Globals.Default.SelectedDesignPreset)
                {
                    case Shared.DesignPresets.LapSplice:
                        BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignName = value;
                        break;
                    case Shared.DesignPresets.ShearDowels:
                        BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignName = value;
                        break;
                    case Shared.DesignPresets.SpecialStructuralWall:
                        BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignName = value;
                        break;
                    case Shared.DesignPresets.SpecialMomentFrame:
                        BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignName = value;
                        break;
                    case Shared.DesignPresets.StarterBars:
                        BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignName = value;
                        break;
                    case Shared.DesignPresets.RectangularSlab:
                        BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName = value;
                        break;
                    case Shared.DesignPresets.SoffitOfDeckMember:
                        BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignName = value;
                        break;
                    case Shared.DesignPresets.TopOfDeckMember:
                        BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName = value;
                        break;

                }
                this.RaisePropertyChanged("DesignName");
            }
        }

        /// <summary>
        /// Get/Set Design Date
        /// </summary>
        public DateTime? DesignDate
        {
            get
            {
                return _designDate;
            }
            set
            {
                if (value != _designDate)
                {
                    _designDate = value;
                }
                RaisePropertyChanged("DesignDate");
            }
        }

        /// <summary>
        /// Get/Set Design Methods
        /// </summary>
        public ObservableCollection<DesignMethod> DesignMethods
        {
            get
            {
                return _designMethods;
            }
            set
            {
                if (value != _designMethods)
                {
                    _designMethods = value;
                }
                this.RaisePropertyChanged("DesignMethods");
            }
        }

        /// <summary>
        /// Get/Set Selected Design Method
        /// </summary>
        public DesignMethod SelectedDesignMethod
        {
            get
            {
                return _selectedDesignMethod;
            }
            set
            {
                if (value != _selectedDesignMethod)
                {
                    _selectedDesignMethod = value;
                }
                // The method and its Value go into the globals before the cascade below. The
                // SelectedDesignUnit setter reads CurrentDesignMethodValue, so reversing the order
                // would filter the types by the previous method.
                this.RaisePropertyChanged("SelectedDesignMethod");
                Shared.Globals.Default.SelectedDesignMethod = value;
                // The value must be non-null, because Value is read here and by every branch
                // below.
                Shared.Globals.Default.CurrentDesignMethodValue = value.Value;

                // Method value 4 offers all units, defaults to Metric and offers SteelConcrete and
                // SteelMasonry. The unit setter skips its own cascade for method 4, so the types
                // set on the next lines are the ones that stand.
                if (value.Value == 4)
                {
                    DesignUnits = DesignUnit.LoadDesignUnits().ToList().ToObservableCollection();
                    // In the branches below, this assignment runs the unit setter first. That
                    // setter already reloads DesignTypes and reselects SteelConcrete and
                    // RectangularSlab, and the following lines then overwrite DesignTypes again,
                    // so each branch's own filter decides the final list.
                    SelectedDesignUnit = (DesignUnits.Where(t => t.Value == (int)DesignUnitEnums.MetricUnit)).FirstOrDefault();

                    DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry).ToList().ToObservableCollection();
                    // Assigning the type reloads DesignPresetsCollection and resets
                    // SelectedIndexDesignPresets to 0 before the preset is set to RectangularSlab.
                    SelectedDesignType = (DesignTypes.Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete)).FirstOrDefault();
                    SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;
                }
                else if (value.Value == 3 || value.Value == (int)DesignMethodEnums.ACI318TenthEdition)
                {
                    // Method value 3 and ACI318TenthEdition keep only the Metric unit and only
                    // SteelConcrete, so no other unit or type can be chosen for them.
                    DesignUnits = DesignUnit.LoadDesignUnits().Where(t => t.Value == (int)DesignUnitEnums.MetricUnit).ToList().ToObservableCollection();
                    SelectedDesignUnit = (DesignUnits.Where(t => t.Value == (int)DesignUnitEnums.MetricUnit)).FirstOrDefault();
                    DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete).ToList().ToObservableCollection();
                    SelectedDesignType = (DesignTypes.Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete)).FirstOrDefault();
                    SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;
                }
                else if (value.Value == 40)
                {
                    // Method value 40 offers every unit and defaults to English, with
                    // SteelConcrete and SteelMasonry as types.
                    DesignUnits = DesignUnit.LoadDesignUnits().ToList().ToObservableCollection();
                    SelectedDesignUnit = (DesignUnits.Where(t => t.Value == (int)DesignUnitEnums.EnglishUnit)).FirstOrDefault();

                    DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry).ToList().ToObservableCollection();
                    SelectedDesignType = (DesignTypes.Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete)).FirstOrDefault();
                    SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;
                }
                else if (value.Value == (int)DesignMethodEnums.AS5216)
                {
                    // AS5216 offers every unit and defaults to Metric, with SteelConcrete and
                    // SteelMasonry as types.
                    DesignUnits = DesignUnit.LoadDesignUnits().ToList().ToObservableCollection();
                    SelectedDesignUnit = (DesignUnits.Where(t => t.Value == (int)DesignUnitEnums.MetricUnit)).FirstOrDefault();

                    DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry).ToList().ToObservableCollection();
                    SelectedDesignType = (DesignTypes.Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete)).FirstOrDefault();
                    SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;
                }
                else
                {
                    // Every other method value defaults to English and offers four types. Example:
                    // with English selected, the unit setter loads AISC341_10, SteelConcrete,
                    // SteelMasonry and SteelSteel, and the next line assigns the same four.
                    DesignUnits = DesignUnit.LoadDesignUnits().ToList().ToObservableCollection();
                    SelectedDesignUnit = (DesignUnits.Where(t => t.Value == (int)DesignUnitEnums.EnglishUnit)).FirstOrDefault();

                    DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry || t.Value == (int)DesignTypeEnums.SteelSteel || t.Value == (int)DesignTypeEnums.AISC341_10).ToList().ToObservableCollection();
                    SelectedDesignType = (DesignTypes.Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete)).FirstOrDefault();
                    SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;
                }
            }
        }

        /// <summary>
        /// Get/Set Design Units
        /// </summary>
        public ObservableCollection<DesignUnit> DesignUnits
        {
            get
            {
                return _designUnits;
            }
            set
            {
                if (value != _designUnits)
                {
                    _designUnits = value;
                }
                this.RaisePropertyChanged("DesignUnits");
            }
        }

        /// <summary>
        /// Get/Set Selected Design Unit
        /// </summary>
        public DesignUnit SelectedDesignUnit
        {
            get
            {
                return _selectedDesignUnit;
            }
            set
            {
                if (value != _selectedDesignUnit)
                {
                    _selectedDesignUnit = value;
                }
                this.RaisePropertyChanged("SelectedDesignUnit");

                // For method value 4 a unit change only updates the selection: the types, the type
                // choice and the preset are all left as they are.
                if (Shared.Globals.Default.CurrentDesignMethodValue != 4)
                {

                    // With a null unit the type list is kept, but the SteelConcrete and
                    // RectangularSlab reselection below still runs.
                    if (SelectedDesignUnit != null)
                    {
                        
                       
                        // The English and Metric branches differ only in their final else. For
                        // methods other than 3, ACI318TenthEdition, 40 and AS5216, English also
                        // offers AISC341_10. Example: switching such a method from English to
                        // Metric drops AISC341_10 and leaves three types.
                        if (SelectedDesignUnit.Value == (int)DesignUnitEnums.EnglishUnit)
                        {
                            if (Shared.Globals.Default.CurrentDesignMethodValue == 3||Shared.Globals.Default.CurrentDesignMethodValue == (int)DesignMethodEnums.ACI318TenthEdition)
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete).ToList().ToObservableCollection();
                            else if (Shared.Globals.Default.CurrentDesignMethodValue == 40)
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry).ToList().ToObservableCollection();
                            else if (Shared.Globals.Default.CurrentDesignMethodValue == (int)DesignMethodEnums.AS5216)
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry).ToList().ToObservableCollection();
                            else
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.AISC341_10 || t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry || t.Value == (int)DesignTypeEnums.SteelSteel).ToList().ToObservableCollection();
                        }
                        else
                        {
                            if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == (int)DesignMethodEnums.ACI318TenthEdition)
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete).ToList().ToObservableCollection();
                            else if (Shared.Globals.Default.CurrentDesignMethodValue == 40)
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry).ToList().ToObservableCollection();
                            else if (Shared.Globals.Default.CurrentDesignMethodValue == (int)DesignMethodEnums.AS5216)
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry).ToList().ToObservableCollection();
                            else
                                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry || t.Value == (int)DesignTypeEnums.SteelSteel).ToList().ToObservableCollection();
                        }
                    }
                    // Reselecting SteelConcrete triggers the preset reload in the
                    // SelectedDesignType setter. If the current list lacks SteelConcrete,
                    // FirstOrDefault yields null and the presets keep their old contents.
                    SelectedDesignType = (DesignTypes.Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete)).FirstOrDefault();
                    SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;
                }
            }
        }

        /// <summary>
        /// Get/Set Design Types
        /// </summary>
        public ObservableCollection<DesignType> DesignTypes
        {
            get
            {
                return _designTypes;
            }
            set
            {
                if (value != _designTypes)
                {
                    _designTypes = value;
                }
                RaisePropertyChanged("DesignTypes");
            }
        }

        /// <summary>
        /// Get/Set Selected Design Type
        /// </summary>
        public DesignType SelectedDesignType
        {
            get
            {
                return _selectedDesigntype;
            }
            set
            {
                if (value != _selectedDesigntype)
                {
                    _selectedDesigntype = value;
                }
                RaisePropertyChanged("SelectedDesignType");
                // A null type skips the reload, so DesignPresetsCollection keeps the presets of
                // the previously selected type.
                if (value != null)
                {
                    LoadDesignPresets(SelectedDesignType);
                    // The index is reset after the collection is replaced, so the view points at
                    // the first preset of the new list.
                    SelectedIndexDesignPresets = 0;

                }
            }
        }

        /// <summary>
        /// Get/Set Selected Design Preset
        /// </summary>
        public Shared.DesignPresets SelectedDesignPreset
        {
            get
            {
                return _selectedDesignPreset;
            }
            set
            {
                if (value != _selectedDesignPreset)
                {
                    _selectedDesignPreset = value;
                }
                RaisePropertyChanged("SelectedDesignPreset");
            }
        }

        public List<RecentFileContent> RecentFileContentList
        {
            // Returns the list object held by _recentFileList. No change notification is raised
            // for it, so additions show only when the binding re-reads the property.
            get {return _recentFileList.RecentFiles;}
        }

        /// <summary>
        /// Get/Set Design Presets collection
        /// </summary>
        public ObservableCollection<Shared.DesignPresets> DesignPresetsCollection
        {
            get
            {
                return _designPresetsCollection;
            }
            set
            {
                if ((value) != _designPresetsCollection)
                {
                    _designPresetsCollection = value;
                }
                // LoadDesignPresets always passes a newly built collection, so the reference check
                // above always succeeds on reload.
                RaisePropertyChanged("DesignPresetsCollection");
            }
        }

        /// <summary>
        /// Get/Set Design Notes
        /// </summary>
        public string DesignNotes
        {
            get
            {
                return _designNotes;
            }
            set
            {
                if (value != _designNotes)
                {
                    _designNotes = value;
                }
                RaisePropertyChanged("DesignNotes");
            }
        }

        #endregion Public Properties

        #region Commands

        /// <summary>
        /// All four commands are assigned in InitializeCommands; their can-execute handlers always
        /// return true.
        /// </summary>
        public ICommand StartDesignCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand BrowseProjectCommand { get; set; }
        public ICommand OpenCommand { get; set; }

        #endregion

        #region INotifyDataErrorInfo Members

        /// <summary>
        /// Starting with an empty handler lets the validation continuations raise the event without
        /// a null check, even when nothing has subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (a, b) => { };

        /// <summary>
        /// Maps property name to its error list. The shown code writes only the "DesignName" key
        /// and never removes an entry.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            // A null propertyName makes ConcurrentDictionary.ContainsKey throw
            // ArgumentNullException. An unknown name returns null, which the binding treats as no
            // errors.
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }

        public bool HasErrors
        {
            get { return PropertyErrorsPresent(); }
        }

        /// <summary>
        /// A key counts as an error whenever its list is non-null, even an empty list. HasErrors
        /// therefore depends on the validator returning null, not an empty list, for a valid name.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool result = false;
            foreach (var key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[key] != null)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        #endregion

        #region Private Methods

        private void InitializeCommands()
        {
            // CustomCommand pairs each execute handler with its can-execute handler; it is called
            // from the constructor after LoadValues.
            StartDesignCommand = new CustomCommand(OnStartDesignClick, CanStartDesign);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            BrowseProjectCommand = new CustomCommand(OnBrowseProjectClick, CanBrowseProject);
            OpenCommand = new CustomCommand(OnOpenCommandClick, CanOpenProject);
        }

        /// <summary>
        /// Called when Close Button is clicked
        /// </summary>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Called when close button is clicked.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            // Clears IsCbpLoading and then makes the same global OnStartDesignClick call used when
            // a design starts or a project is browsed.
            Shared.Globals.Default.IsCbpLoading = false;
            Shared.Globals.OnStartDesignClick();
        }

        /// <summary>
        /// Called when Start design button is clicked
        /// </summary>
        private bool CanStartDesign(object obj)
        {
            return true;
        }

        private bool CanBrowseProject(object obj)
        {
            return true;
        }

        private bool CanOpenProject(object obj)
        {
            return true;
        }

        /// <summary>
        /// Called when Start design button is clicked
        /// </summary>
        private void OnStartDesignClick(object obj)
        {
            // The matching end entry is written inside the background task, and only when the file
            // open there does not throw.
            Log.WriteLog("**************************Execution time Starts at******************: " + DateTime.Now.ToString(), LogType.Normal);

            try
            {
                // Takes the first application window as MainWindow and dims it and its model
                // container while the design loads.
                var Form = Application.Current.Windows[0] as MainWindow;
                Form.Opacity = 0.3;
                Form.VisualModelContainer.Opacity = 0.2;

                // Set before the name check, so the flag stays true even when an empty name stops
                // the start.
                Shared.Globals.Default.IsNewDesign = true;

                

                // An empty or whitespace name re-runs the validator to publish its errors and
                // starts nothing. The globals, the start flag and the window title are left
                // untouched.
                if (string.IsNullOrWhiteSpace(DesignName))
                {
                    PIRValidations.ValidateDesignName(DesignName).ContinueWith((errors) =>
                    {
                        _PropertyErrors["DesignName"] = errors.Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("DesignName"));
                    });

                }
                else
                {
                    Shared.Globals.OnStartDesignClick();

                    // Clearing this flag makes IsOnStartUp return true from now on.
                    Shared.Globals.Default.IsApplicationStart = false;
                    // The background task reads the current selections when it runs. It picks a
                    // default file from the TestData folder under the application folder according
                    // to the preset and the unit. A unit Value of 1 opens the file without the
                    // Metric suffix; any other value opens the Metric one.
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            if (SelectedDesignPreset == Shared.DesignPresets.LapSplice)
                            {
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataLapSplice.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataLapSpliceMetric.tormerex"), SelectedDesignUnit);
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.ShearDowels)
                            {
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataShearDowels.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataShearDowelsMetric.tormerex"), SelectedDesignUnit);
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.SpecialMomentFrame)
                            {
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataSpecialMomentFrame.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataSpecialMomentFrameMetric.tormerex"), SelectedDesignUnit);
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.SpecialStructuralWall)
                            {
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataSpecialStructuralWall.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataSpecialStructuralWallMetric.tormerex"), SelectedDesignUnit);
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.StarterBars)
                            {
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataStarterBar.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "SampleDataStarterBarMetric.tormerex"), SelectedDesignUnit);
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.RectangularSlab)
                            {
                                // RectangularSlab clears the global top-of-deck flag and
                                // TopOfDeckMember sets it, while the other presets leave it as it
                                // was. For RectangularSlab, method value 3 and ACI318TenthEdition
                                // load the CEN default files and every other method loads the CBP
                                // ones.
                                Shared.Globals.Default.IsTopoftheDeckSelected = false;
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    if (Shared.Globals.Default.SelectedDesignMethod.Value == 3 || Shared.Globals.Default.SelectedDesignMethod.Value == (int)DesignMethodEnums.ACI318TenthEdition)
                                    {
                                        _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforCENRectangularSlab.tormerex"), SelectedDesignUnit);
                                    }
                                    else
                                    {
                                        _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforCBPRectangularSlab.tormerex"), SelectedDesignUnit);
                                    }
                                }
                                else
                                {
                                    if (Shared.Globals.Default.SelectedDesignMethod.Value == 3 || Shared.Globals.Default.SelectedDesignMethod.Value == (int)DesignMethodEnums.ACI318TenthEdition)
                                    {
                                        _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforCENRectangularSlabMetric.tormerex"), SelectedDesignUnit);
                                    }
                                    else
                                    {
                                        _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforCBPRectangularSlabMetric.tormerex"), SelectedDesignUnit);
                                    }
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.SoffitOfDeckMember)
                            {
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforSoffitOfDeckMember.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforSoffitOfDeckMemberMetric.tormerex"), SelectedDesignUnit);
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.TopOfDeckMember)
                            {
                                Shared.Globals.Default.IsTopoftheDeckSelected = true;
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforTopOfDeckMember.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforTopOfDeckMemberMetric.tormerex"), SelectedDesignUnit);
                                }
                            }
                            else if (SelectedDesignPreset == Shared.DesignPresets.BaseMounted)
                            {
                                if (SelectedDesignUnit.Value == 1)
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforBaseMounted.tormerex"), SelectedDesignUnit);
                                }
                                else
                                {
                                    _repositoryViewModel.FileOpen(Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "DefaultValuesforBaseMountedMetric.tormerex"), SelectedDesignUnit);
                                }
                            }

                            Log.WriteLog("**********************Execution time Ends at*******************: " + DateTime.Now.ToString(), LogType.Normal);
                        }
                        catch (Exception ex)
                        {
                            // The error is reported from the background thread and the task
                            // continues, so the messages below are still sent after a failed open.
                            WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, ex.Message, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                        }
                        // Sent on every start, whether or not the file open succeeded.
                        Messenger.Default.Send<bool>(true, "IsCustomAnchorMenu");

                        // Built from the view model's selections, not from FileOpen's result,
                        // which this method discards. Each start gets a new GUID, and the created
                        // and updated dates come from two separate DateTime.Now reads.
                        var message = new StartUpProjectMessage
                        {
                            DesignDate = DesignDate,
                            DesignName = DesignName,
                            DesignNotes = DesignNotes,
                            SelectedDesignMethod = SelectedDesignMethod,
                            SelectedDesignPreset = SelectedDesignPreset,
                            SelectedDesignType = SelectedDesignType,
                            SelectedDesignUnit = SelectedDesignUnit,
                            ProjectName = string.Empty,
                            ProjectAddress = string.Empty,
                            FileUniqueID = Guid.NewGuid().ToString(),
                            FileCreatedDate = DateTime.Now,
                            FileUpdatedDate = DateTime.Now
                        };



                        Messenger.Default.Send<StartUpProjectMessage>(message);

                        // The window is a UI element, so its opacity is restored through the
                        // dispatcher rather than from the task thread.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            Form.Opacity = 2;
                            Form.VisualModelContainer.Opacity = 2;


                        }));


                    });
                    // Runs on the calling thread right after the task is scheduled, without
                    // waiting for the default file to load.
                    _setTitle = new BindDesignNameInTitle();
                    _setTitle.start(DesignName);
                }            

            }
            catch (Exception x)
            {
                // Only failures before the task starts reach this handler, such as the first
                // window not being a MainWindow, and they are logged without being shown to the
                // user.
                Log.WriteLog("Error while start design click", LogType.Error, x);
            }
        }

        private void OnBrowseProjectClick(object obj)
        {
            Shared.Globals.Default.IsNewDesign = false;
            Shared.Globals.Default.IsNewDesign = false;
            // No file is chosen here; it only marks the design as not new and makes the shared
            // global start call.
            Shared.Globals.OnStartDesignClick();
        }

        private void OnOpenCommandClick(object obj)
        {
            try
            {
                Shared.Globals.Default.IsNewDesign = false;
                // The command parameter must be the StartupProject control itself, because
                // OpenProject reads its recent-files list. Any other parameter is ignored.
                if (obj != null && (obj is StartupProject))
                {
                    Shared.Globals.Default.IsNewDesign = false;
                    OpenProject(obj as StartupProject);
                }
            }
            catch (Exception x)
            {
                Log.WriteLog("Error while open command click", LogType.Error, x);
            }
        }

        internal void OpenProject(StartupProject project)
        {            
            try
            {
                // Set before the selection check, so the flag changes even when no recent file is
                // selected.
                Shared.Globals.Default.IsApplicationStart = true;

                // Only a selected RecentFileContent opens a project; an empty selection does
                // nothing further.
                if (project.listViewRecentFiles.SelectedItem != null && project.listViewRecentFiles.SelectedItem is RecentFileContent)
                {
                    BrowseProject(project.listViewRecentFiles.SelectedItem as RecentFileContent);                    
                }
            }
            catch (Exception x)
            {
                Log.WriteLog("Error while OpenProject in startupVM", LogType.Error, x);

                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        internal void BrowseProject(RecentFileContent fileContent, Boolean fromStartupScreen = true)
        {
            try
            {
               
                Shared.Globals.Default.IsApplicationStart = true;
                // From the start screen, the top-of-deck flag comes from the preset stored with
                // the recent file, which the insert below keeps current. Other callers pass false
                // and skip both the flag and the global start call.
                if (fromStartupScreen)
                {
                    if (fileContent.Presets == Shared.DesignPresets.TopOfDeckMember)
                    {
                        Shared.Globals.Default.IsTopoftheDeckSelected = true;
                    }
                    else
                    {
                        Shared.Globals.Default.IsTopoftheDeckSelected = false;
                    }
                    Shared.Globals.OnStartDesignClick();                    
                }
               
                var Form = Application.Current.Windows[0] as MainWindow;
                Task.Factory.StartNew(() =>
                {
                   
                    // The dimming, like the restore below, goes through the dispatcher because
                    // this code runs on a pool thread.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        Form.Opacity = 0.2;
                        Form.VisualModelContainer.Opacity = 0.2;
                        Form.ResultContainer.Opacity = 0.2;
                    }));

                    try
                    {
                        // No unit is passed, so FileOpen takes it from the file. The returned
                        // message's preset is written back into fileContent before InsertFile, so
                        // the recent list records the preset actually stored in the file.
                        StartUpProjectMessage message = _repositoryViewModel.FileOpen(fileContent.FilePath, null);
                        fileContent.Presets = message.SelectedDesignPreset;
                        RecentFileList.InsertFile(fileContent);                        
                        Messenger.Default.Send<StartUpProjectMessage>(message); 
                        // Publishes the opened path separately from the design data.
                        Messenger.Default.Send<TORMEREXMenuBarFilePath>(new TORMEREXMenuBarFilePath { FilePath = fileContent.FilePath});
                    }
                    catch (Exception ex)
                    {
                        // On failure nothing is recorded and neither message is sent, but the
                        // opacity is still restored below.
                        WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, ex.Message, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                    }
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        Form.Opacity = 2;
                        Form.VisualModelContainer.Opacity = 2;
                        Form.ResultContainer.Opacity = 2;
                    }));
                    
                });
                // The title shows the file's display path instead of a design name, and is set
                // without waiting for the load.
                _setTitle = new BindDesignNameInTitle();

                _setTitle.start(fileContent.DisplayPath);
              
            }
            catch (Exception x)
            {
                Log.WriteLog("Error while BrowseProject in startupVM", LogType.Error, x);
            }
        }


        /// <summary>
        /// Method to Load Values
        /// </summary>
        private void LoadValues()
        {
            try
            {
                // The lists are filled before any selection is made, because the selection setters
                // filter and search these collections.
                DesignMethods = BusinessLogic.GetDesignMethods.LoadDesignMethods();
                DesignUnits = DesignUnit.LoadDesignUnits();
                DesignTypes = DesignType.LoadDesignTypes().Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete || t.Value == (int)DesignTypeEnums.SteelMasonry || t.Value == (int)DesignTypeEnums.SteelSteel || t.Value == (int)DesignTypeEnums.AISC341_10).ToList().ToObservableCollection();

                // Selecting ACI318 runs the whole method cascade through units, types and presets.
                // If no ACI318 entry exists, FirstOrDefault returns null, the setter throws on
                // Value, and the catch below logs the error and shows it.
                SelectedDesignMethod = DesignMethods.Where(t => t.Value == (int)DesignMethodEnums.ACI318).FirstOrDefault();
                // Re-selects SteelConcrete and RectangularSlab after the cascade, which reloads
                // the presets once more.
                SelectedDesignType = DesignTypes.Where(t => t.Value == (int)DesignTypeEnums.SteelConcrete).FirstOrDefault();
                SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading values in startupVM - LoadValues()", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Load DesignPresets Based on DesignTypeSelected
        /// </summary>
        private void LoadDesignPresets(DesignType selectedDesignType)
        {
            try
            {
                // Collects the enum names to hide for the given type. A type value none of the
                // branches match leaves the list empty, so every preset is offered.
                List<string> removalList = new List<string>();

                // Of the nine presets, SteelSteel keeps StarterBars, LapSplice, ShearDowels,
                // SpecialMomentFrame and SpecialStructuralWall.
                if (selectedDesignType.Value == (int)DesignTypeEnums.SteelSteel)
                {
                    removalList.Add(Shared.DesignPresets.RectangularSlab.ToString());
                    removalList.Add(Shared.DesignPresets.SoffitOfDeckMember.ToString());
                    removalList.Add(Shared.DesignPresets.TopOfDeckMember.ToString());
                    removalList.Add(Shared.DesignPresets.BaseMounted.ToString());
                }
                else if (selectedDesignType.Value == (int)DesignTypeEnums.SteelConcrete)
                {
                    removalList.Add(Shared.DesignPresets.StarterBars.ToString());
                    removalList.Add(Shared.DesignPresets.LapSplice.ToString());
                    removalList.Add(Shared.DesignPresets.ShearDowels.ToString());
                    removalList.Add(Shared.DesignPresets.SpecialMomentFrame.ToString());
                    removalList.Add(Shared.DesignPresets.SpecialStructuralWall.ToString());
                    removalList.Add(Shared.DesignPresets.SoffitOfDeckMember.ToString());
                    removalList.Add(Shared.DesignPresets.TopOfDeckMember.ToString());
                    removalList.Add(Shared.DesignPresets.BaseMounted.ToString());
                }
                else if(selectedDesignType.Value == (int)DesignTypeEnums.SteelMasonry)
                {
                    removalList.Add(Shared.DesignPresets.StarterBars.ToString());
                    removalList.Add(Shared.DesignPresets.LapSplice.ToString());
                    removalList.Add(Shared.DesignPresets.ShearDowels.ToString());
                    removalList.Add(Shared.DesignPresets.SpecialMomentFrame.ToString());
                    removalList.Add(Shared.DesignPresets.SpecialStructuralWall.ToString());
                    removalList.Add(Shared.DesignPresets.RectangularSlab.ToString());
                    removalList.Add(Shared.DesignPresets.BaseMounted.ToString());
                }
                else if (selectedDesignType.Value == (int)DesignTypeEnums.AISC341_10)
                {
                    removalList.Add(Shared.DesignPresets.StarterBars.ToString());
                    removalList.Add(Shared.DesignPresets.LapSplice.ToString());
                    removalList.Add(Shared.DesignPresets.ShearDowels.ToString());
                    removalList.Add(Shared.DesignPresets.SpecialMomentFrame.ToString());
                    removalList.Add(Shared.DesignPresets.SpecialStructuralWall.ToString());
                    removalList.Add(Shared.DesignPresets.SoffitOfDeckMember.ToString());
                    removalList.Add(Shared.DesignPresets.TopOfDeckMember.ToString());
                    removalList.Add(Shared.DesignPresets.RectangularSlab.ToString());
                }

                ObservableCollection<Shared.DesignPresets> collections = new ObservableCollection<Shared.DesignPresets>();
                Array enumValues = Enum.GetValues(typeof(Shared.DesignPresets));
                Type enumType = typeof(Shared.DesignPresets);
                try
                {

                    // Only the nine design presets are offered; the members added after BaseMounted
                    // are not designs. Matching is by enum name, so renaming a DesignPresets member
                    // without updating the removal lists would let it show up again.
                    List<object> lstItems = (from object enumVal in enumValues.Cast<object>()
                                             where (int)enumVal <= (int)Shared.DesignPresets.BaseMounted && !removalList.Contains((Enum.GetName(enumType, enumVal)))
                                             select enumVal).ToList<object>();
                    foreach (object item in lstItems)
                    {
                        // The items are boxed enum values, so each is cast back to the enum before
                        // being added.
                        collections.Add((Shared.DesignPresets)item);
                    }
                    // Replacing the whole collection, rather than editing it in place, raises a
                    // single DesignPresetsCollection change.
                    DesignPresetsCollection = collections;
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error while load design preset", LogType.Error, ex);
                    WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                // Reached only by failures outside the inner try, such as a null
                // selectedDesignType; the SelectedDesignType setter guards against that case.
                Log.WriteLog("Error while load design preset", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            // Raised on the calling thread, which can be a pool thread when a setter runs from a
            // task.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged Members
    }

    /// <summary>
    /// Start screen: a new design from method, unit, type and preset, or a recent project.
    /// </summary>
    public partial class StartupProject : System.Windows.Controls.UserControl
    {
        public StartupProject()
        {
            // Loads the XAML only. The view model reads this control's listViewRecentFiles
            // selection when it arrives as the command parameter in OnOpenCommandClick.
            InitializeComponent();
        }
    }
}
