/*
 * Supplies the display texts for menus, headings and design-page labels as one shared instance per
 * culture, rebuilt whenever the global culture setting changes. LocalizedText is the entry point:
 * it compares the cached culture with Globals.Default.CurrentCulture, builds a new instance under
 * a lock when they differ, and announces the swap through the static change event. Construction
 * loads the texts for that culture and logs when the load starts and ends. Most text properties
 * return the loaded value, or a built-in default when that value is blank, and most setters store
 * the value and raise the instance change event. Two unit-label properties pick between an
 * imperial and a metric text by the current design unit.
 */
using System;
using DALRONO.TORMEREX.Logging;
using System.ComponentModel;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared instance handed out by LocalizedText. It is null until the first read of that
        /// property, and it is replaced, not updated in place, when the culture changes.
        /// </summary>
        private static LocalizedTexts _loadLocalizedValues;
        /// <summary>
        /// Culture the cached instance was built for. It starts as English, but the first read of
        /// LocalizedText still builds an instance because the null test on the instance comes first
        /// in both checks.
        /// </summary>
        private static Cultures _currentCulture = Cultures.English;
        /// <summary>
        /// Private monitor object used only to serialise building the shared instance, so that
        /// concurrent first reads or culture switches do not start several database loads at once.
        /// </summary>
        private static readonly object CreationLock = new object();

        // Built once: PropertyChanged in LocalizedTexts.Equipment.cs, the public GlobalPropertyChanged in LocalizedTexts.Help.cs; these repeats are left out:
        // /// <summary>
        // /// Instance change event for a single text; each property setter raises it by name, so
        // /// bindings on one label refresh without touching the others.
        // /// </summary>
        // public new event PropertyChangedEventHandler PropertyChanged;

        // /// <summary>
        // /// Static change event for the class as a whole; its sender is the type, since the change
        // /// concerns which instance LocalizedText returns.
        // /// </summary>
        // private static event PropertyChangedEventHandler GlobalPropertyChanged;

        /// <summary>
        /// Triggers notification of changed.
        /// </summary>
        public static void OnGlobalPropertyChanged(string propertyName)
        {
            // The sender is the type rather than an instance because the event announces that
            // LocalizedText now returns a different object. With no subscribers the
            // null-conditional call does nothing. Handlers run synchronously on the calling
            // thread, and when called from LocalizedText that happens while CreationLock is held.
            GlobalPropertyChanged?.Invoke(typeof(LocalizedTexts), new PropertyChangedEventArgs(propertyName));

        }

        /// <summary>
        /// Returns the shared instance for the current global culture and builds it on demand.
        /// Callers should read this property again after a culture change instead of keeping an old
        /// reference, because the old object keeps the texts of its own culture and is not
        /// reloaded.
        /// </summary>
        public static LocalizedTexts LocalizedText
        {
            get
            {
                // Fast path without locking. When an instance exists and its culture matches the
                // global setting, the getter returns from the else branch below without taking the
                // lock, which is the usual case after the first load.
                if (_loadLocalizedValues == null || _currentCulture != Globals.Default.CurrentCulture)
                {
                    // Only reached when a build looks necessary, so contention on the lock is
                    // limited to the first load and to culture switches.
                    lock (CreationLock)
                    {
                        // Second check under the lock. Suppose two threads both find the field
                        // null: the first builds the instance and leaves the lock, then the second
                        // enters, sees a non-null instance with a matching culture, and returns it
                        // from the else branch. Without this check the second thread would load
                        // from the database again and replace the first instance.
                        if (_loadLocalizedValues == null || _currentCulture != Globals.Default.CurrentCulture)
                        {
                            // The global culture is read again for the constructor on the next
                            // line. If it changes between the two reads, the stored culture and
                            // the built one differ, the next read of LocalizedText finds a
                            // mismatch, and it rebuilds for the newer culture.
                            _currentCulture = Globals.Default.CurrentCulture;

                            // The database load runs synchronously while the lock is held, so any
                            // other thread that needs a rebuild waits at the lock until it
                            // finishes. If the constructor throws, the exception leaves the getter
                            // and releases the lock, the field is not assigned, and no change
                            // event is raised.
                            _loadLocalizedValues = new LocalizedTexts(Globals.Default.CurrentCulture);
                            // Raised after the field and the stored culture are updated. A handler
                            // on the same thread that reads LocalizedText therefore passes the
                            // fast-path check and gets the new instance. C# locks are reentrant,
                            // so that read would not deadlock even if it did reach the lock.
                            OnGlobalPropertyChanged("LocalizedText");
                            return _loadLocalizedValues;
                        }
                        else
                        {
                            // Another thread built an instance for the current culture while this
                            // one waited for the lock, so that instance is reused as it is.
                            return _loadLocalizedValues;
                        }
                    }
                }
                else
                {
                    // Common case: the cached instance already matches the global culture.
                    return _loadLocalizedValues;
                }
            }
        }

        /// <summary>
        /// Private, so instances are created only from inside the class. Here the LocalizedText
        /// getter is the caller, and it keeps one live instance per culture switch.
        /// </summary>
        private LocalizedTexts(Cultures currentCulture)
        {
            // The timestamp format uses a 12-hour clock with an AM/PM marker and milliseconds, so
            // the start and end lines can be compared to time the load.
            Log.WriteLog("############ Performance - LocalizedTextsFromDatabase (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############");
            // Loads the texts for the given culture. The end line is written only if this call
            // returns normally, so a start line with no matching end line in the log marks a load
            // that threw.
            LoadLocalizedTextsFromDatabase(currentCulture);
            Log.WriteLog("############ Performance - LocalizedTextsFromDatabase (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############");
        }

        #region Profile control

        /// <summary>
        /// Pattern used by most properties here: the getter substitutes an English default when the
        /// backing field is null, empty or whitespace, and leaves the field itself unchanged. For
        /// example, a loaded value of "" or "   " makes the getter return "PROFILE INFORMATION",
        /// while "Profil" is returned as it is.
        /// </summary>
        public string ProfileInformation
        {
            get { return string.IsNullOrWhiteSpace(_profileInformation) ? "PROFILE INFORMATION" : _profileInformation; }
            set
            {
                _profileInformation = value;
                // The notification carries the property's own name, so a binding on
                // ProfileInformation refreshes without touching the other labels.
                RaisePropertyChanged("ProfileInformation");
            }
        }

        public string StartDesign
        {
            get { return string.IsNullOrWhiteSpace(_startDesign) ? "START DESIGN" : _startDesign; }
            set
            {
                _startDesign = value;
                RaisePropertyChanged("StartDesign");
            }
        }

        public string StartButton
        {
            get { return string.IsNullOrWhiteSpace(_startButton) ? "START" : _startButton; }
            set
            {
                _startButton = value;
                RaisePropertyChanged("StartButton");
            }
        }

        /// <summary>
        /// Unlike its neighbours, this getter has no fallback: it returns the field exactly as
        /// stored, so it yields null if no text was loaded or set.
        /// </summary>
        public string SelectProjectFolder
        {
            get { return _selectProjectFolder; }
            set
            {
                _selectProjectFolder = value;
                RaisePropertyChanged("SelectProjectFolder");
            }
        }

        /// <summary>
        /// The defaults in this group are in mixed case ("Name", "Date", "Method"), unlike the
        /// uppercase section titles around them. Each property uses its own field, so a blank Dname
        /// does not affect DDate.
        /// </summary>
        public string Dname
        {
            get { return string.IsNullOrWhiteSpace(_dname) ? "Name" : _dname; }
            set
            {
                _dname = value;
                RaisePropertyChanged("Dname");
            }
        }

        public string DDate
        {
            get { return string.IsNullOrWhiteSpace(_dDate) ? "Date" : _dDate; }
            set
            {
                _dDate = value;
                RaisePropertyChanged("DDate");
            }
        }

        public string DMethod
        {
            get { return string.IsNullOrWhiteSpace(_dMethod) ? "Method" : _dMethod; }
            set
            {
                _dMethod = value;
                RaisePropertyChanged("DMethod");
            }
        }

        public string DUnits
        {
            get { return string.IsNullOrWhiteSpace(_dUnits) ? "Units" : _dUnits; }
            set
            {
                _dUnits = value;
                RaisePropertyChanged("DUnits");
            }
        }

        public string DType
        {
            get { return string.IsNullOrWhiteSpace(_dType) ? "Type" : _dType; }
            set
            {
                _dType = value;
                RaisePropertyChanged("DType");
            }
        }

        public string DPresets
        {
            get { return string.IsNullOrWhiteSpace(_dPresets) ? "Preset" : _dPresets; }
            set
            {
                _dPresets = value;
                RaisePropertyChanged("DPresets");
            }
        }

        public string DNotes
        {
            get { return string.IsNullOrWhiteSpace(_dNotes) ? "Notes" : _dNotes; }
            set
            {
                _dNotes = value;
                RaisePropertyChanged("DNotes");
            }
        }

        /// <summary>
        /// News, RecentProjects, Open and Browse return uppercase defaults. Open is a separate
        /// property from OpenMenuItem further down, with its own field and its own default ("OPEN"
        /// versus "Open").
        /// </summary>
        public string News
        {
            get { return string.IsNullOrWhiteSpace(_news) ? "NEWS" : _news; }
            set
            {
                _news = value;
                RaisePropertyChanged("News");
            }
        }

        public string RecentProjects
        {
            get { return string.IsNullOrWhiteSpace(_recentProjects) ? "RECENT PROJECTS" : _recentProjects; }
            set
            {
                _recentProjects = value;
                RaisePropertyChanged("RecentProjects");
            }
        }

        public string Open
        {
            get { return string.IsNullOrWhiteSpace(_open) ? "OPEN" : _open; }
            set
            {
                _open = value;
                RaisePropertyChanged("Open");
            }
        }

        public string Browse
        {
            get { return string.IsNullOrWhiteSpace(_browse) ? "BROWSE" : _browse; }
            set
            {
                _browse = value;
                RaisePropertyChanged("Browse");
            }
        }

        #endregion

        #region AnchorChannel

        /// <summary>
        /// LoadCondition and LoadConditionHeader are independent texts with different fields and
        /// defaults ("Load Condition" versus "LOAD CONDITIONS").
        /// </summary>
        public string LoadCondition
        {
            get { return string.IsNullOrWhiteSpace(_loadCondition) ? "Load Condition" : _loadCondition; }
            set
            {
                _loadCondition = value;
                RaisePropertyChanged("LoadCondition");
            }
        }

        /// <summary>
        /// No fallback here either: a null or blank field is returned unchanged, so callers get
        /// null when nothing was loaded.
        /// </summary>
        public string PleaseSelect
        {
            get { return _pleaseSelect; }
            set
            {
                _pleaseSelect = value;
                RaisePropertyChanged("PleaseSelect");
            }
        }


        #endregion

        #region RebarConnection

        public string PostInstalledReinforcementBar
        {
            // This check is IsNullOrEmpty rather than IsNullOrWhiteSpace, so a whitespace-only
            // value such as "   " is returned as it is, and only null or "" yields the default.
            get { return string.IsNullOrEmpty(_postInstalledReinforcementBar) ? "Post Installed Reinforcement Bar" : _postInstalledReinforcementBar; }
            set
            {
                _postInstalledReinforcementBar = value;
                RaisePropertyChanged("PostInstalledReinforcementBar");
            }
        }

        public string CastInPlaceReinforcedBar
        {
            // Uses the whitespace-aware check, so "   " falls back to "Cast In Place
            // Reinforcement". Note that the default says "Reinforcement" while the property name
            // says "ReinforcedBar".
            get { return string.IsNullOrWhiteSpace(_castInPlaceReinforcedBar) ? "Cast In Place Reinforcement" : _castInPlaceReinforcedBar; }
            set
            {
                _castInPlaceReinforcedBar = value;
                RaisePropertyChanged("CastInPlaceReinforcedBar");
            }
        }

        #endregion

        #region Menu Headings

        /// <summary>
        /// Heading properties in this group guard the assignment with an equality test.
        /// </summary>
        public string AboutPDAHeading
        {
            get { return string.IsNullOrWhiteSpace(_aboutPDAHeading) ? "ABOUT PDA" : _aboutPDAHeading; }
            set
            {
                // A plain string comparison by value. Assigning the same text skips the store,
                // which has no visible effect because the field already holds that value.
                if (value != _aboutPDAHeading)
                {
                    _aboutPDAHeading = value;
                }
                // Raised whether or not the value changed. Setting "ABOUT PDA" twice in a row
                // therefore produces two notifications for AboutPDAHeading.
                RaisePropertyChanged("AboutPDAHeading");
            }
        }
        public string AnchorHoleLayoutHeading
        {
            get { return string.IsNullOrWhiteSpace(_anchorHoleLayoutHeading) ? "ANCHOR HOLE LAYOUT" : _anchorHoleLayoutHeading; }
            set
            {
                if (value != _anchorHoleLayoutHeading)
                {
                    _anchorHoleLayoutHeading = value;
                }
                RaisePropertyChanged("AnchorHoleLayoutHeading");
            }
        }
        public string BasePlateHeading
        {
            get { return string.IsNullOrWhiteSpace(_basePlateHeading) ? "BASE PLATE LAYOUT" : _basePlateHeading; }
            set
            {
                if (value != _basePlateHeading)
                {
                    _basePlateHeading = value;
                }
                RaisePropertyChanged("BasePlateHeading");
            }
        }

        /// <summary>
        /// Same guarded-store, always-notify setter as the other headings, so repeated loads of the
        /// same text still refresh bindings on this heading.
        /// </summary>
        public string AnchorFiltersHeading
        {
            get { return string.IsNullOrWhiteSpace(_anchorFiltersHeading) ? "ANCHOR FILTERS" : _anchorFiltersHeading; }
            set
            {
                if (value != _anchorFiltersHeading)
                {
                    _anchorFiltersHeading = value;
                }
                RaisePropertyChanged("AnchorFiltersHeading");
            }

        }

        public string CircularAnchorHeading
        {
            get { return string.IsNullOrWhiteSpace(_circularAnchorHeading) ? "GENERATE CIRCULAR ANCHOR PATTERN" : _circularAnchorHeading; }
            set
            {
                if (value != _circularAnchorHeading)
                {
                    _circularAnchorHeading = value;
                }
                RaisePropertyChanged("CircularAnchorHeading");
            }
        }

        public string CircularPlateHeading
        {
            get { return string.IsNullOrWhiteSpace(_circularPlateHeading) ? "GENERATE CIRCULAR PLATE" : _circularPlateHeading; }
            set
            {
                if (value != _circularPlateHeading)
                {
                    _circularPlateHeading = value;
                }
                RaisePropertyChanged("CircularPlateHeading");
            }
        }

        /// <summary>
        /// The default headings for the three pattern generators (circular anchor, circular plate,
        /// grid anchor) all begin with "GENERATE", matching the polygon plate heading below.
        /// </summary>
        public string GridAnchorHeading
        {
            get { return string.IsNullOrWhiteSpace(_gridAnchorHeading) ? "GENERATE GRID ANCHOR PATTERN" : _gridAnchorHeading; }
            set
            {
                if (value != _gridAnchorHeading)
                {
                    _gridAnchorHeading = value;
                }
                RaisePropertyChanged("GridAnchorHeading");
            }
        }

        public string LoadWizardHeading
        {
            get { return string.IsNullOrWhiteSpace(_loadWizardHeading) ? "LOAD WIZARD TOOL" : _loadWizardHeading; }
            set
            {
                if (value != _loadWizardHeading)
                {
                    _loadWizardHeading = value;
                }
                RaisePropertyChanged("LoadWizardHeading");
            }
        }

        public string PolygonPlateHeading
        {
            get { return string.IsNullOrWhiteSpace(_polygonPlateHeading) ? "GENERATE REGULAR POLYGON PLATE" : _polygonPlateHeading; }
            set
            {
                if (value != _polygonPlateHeading)
                {
                    _polygonPlateHeading = value;
                }
                RaisePropertyChanged("PolygonPlateHeading");
            }
        }

        /// <summary>
        /// RotateAnchorHeading and RotateAnchorPlateHeading are separate texts with separate fields
        /// and defaults, even though their names share a prefix.
        /// </summary>
        public string RotateAnchorHeading
        {
            get { return string.IsNullOrWhiteSpace(_rotateAnchorHeading) ? "ROTATE ANCHOR PATTERN" : _rotateAnchorHeading; }
            set
            {
                if (value != _rotateAnchorHeading)
                {
                    _rotateAnchorHeading = value;
                }
                RaisePropertyChanged("RotateAnchorHeading");
            }
        }

        public string RotateAnchorPlateHeading
        {
            get { return string.IsNullOrWhiteSpace(_rotateAnchorPlateHeading) ? "ROTATE ANCHOR PLATE" : _rotateAnchorPlateHeading; }
            set
            {
                if (value != _rotateAnchorPlateHeading)
                {
                    _rotateAnchorPlateHeading = value;
                }
                RaisePropertyChanged("RotateAnchorPlateHeading");
            }
        }

        public string SettingsHeading
        {
            get { return string.IsNullOrWhiteSpace(_settingsHeading) ? "SETTINGS" : _settingsHeading; }
            set
            {
                if (value != _settingsHeading)
                {
                    _settingsHeading = value;
                }
                RaisePropertyChanged("SettingsHeading");
            }
        }
        public string UserProfileHeading
        {
            get { return string.IsNullOrWhiteSpace(_userProfileHeading) ? "USER PROFILE" : _userProfileHeading; }
            set
            {
                if (value != _userProfileHeading)
                {
                    _userProfileHeading = value;
                }
                RaisePropertyChanged("UserProfileHeading");
            }
        }
        /// <summary>
        /// PrintDesignHeading and ReportHeading each fall back to their own uppercase default when
        /// their loaded value is blank.
        /// </summary>
        public string PrintDesignHeading
        {
            get { return string.IsNullOrWhiteSpace(_printDesignHeading) ? "PRINT DESIGN REPORT" : _printDesignHeading; }
            set
            {
                if (value != _printDesignHeading)
                {
                    _printDesignHeading = value;
                }
                RaisePropertyChanged("PrintDesignHeading");
            }
        }

        public string ReportHeading
        {
            get { return string.IsNullOrWhiteSpace(_reportHeading) ? "REPORT" : _reportHeading; }
            set
            {
                if (value != _reportHeading)
                {
                    _reportHeading = value;
                }
                RaisePropertyChanged("ReportHeading");
            }
        }

        /// <summary>
        /// The backing field is _speciTexttHeading, spelled with a doubled t. Both the getter and
        /// the setter use that same field, while the notification uses the property name.
        /// </summary>
        public string SpeciTextHeading
        {
            get { return string.IsNullOrWhiteSpace(_speciTexttHeading) ? "DRAWING SPECIFICATION" : _speciTexttHeading; }
            set
            {
                if (value != _speciTexttHeading)
                {
                    _speciTexttHeading = value;
                }
                RaisePropertyChanged("SpeciTextHeading");
            }
        }

        public string GeneralNotesHeading
        {
            get { return string.IsNullOrWhiteSpace(_generalNotesHeading) ? "GENERAL NOTES" : _generalNotesHeading; }
            set
            {
                if (value != _generalNotesHeading)
                {
                    _generalNotesHeading = value;
                }
                RaisePropertyChanged("GeneralNotesHeading");
            }
        }

        public string AnchorSpecificationHeading
        {
            get { return string.IsNullOrWhiteSpace(_anchorSpecificationHeading) ? "ANCHOR SPECIFICATION" : _anchorSpecificationHeading; }
            set
            {
                if (value != _anchorSpecificationHeading)
                {
                    _anchorSpecificationHeading = value;
                }
                RaisePropertyChanged("AnchorSpecificationHeading");
            }
        }

        /// <summary>
        /// This default uses mixed case ("Help PDF"), unlike the other headings in this group.
        /// </summary>
        public string HelpPDFHeading
        {
            get { return string.IsNullOrWhiteSpace(_helpPDFHeading) ? "Help PDF" : _helpPDFHeading; }
            set
            {
                if (value != _helpPDFHeading)
                {
                    _helpPDFHeading = value;
                }
                RaisePropertyChanged("HelpPDFHeading");
            }
        }
        public string CustomAnchorHeading
        {
            get { return string.IsNullOrWhiteSpace(_customAnchorHeading) ? "CUSTOM ANCHOR" : _customAnchorHeading; }
            set
            {
                if (value != _customAnchorHeading)
                {
                    _customAnchorHeading = value;
                }
                RaisePropertyChanged("CustomAnchorHeading");
            }
        }

        /// <summary>
        /// From here to the end of the region the setters store unconditionally, without the
        /// equality guard used above, and then notify.
        /// </summary>
        public string DesignConditions
        {
            get { return string.IsNullOrWhiteSpace(_designConditions) ? "DESIGN CONDITIONS" : _designConditions; }
            set
            {
                _designConditions = value;
                RaisePropertyChanged("DesignConditions");
            }
        }
        /// <summary>
        /// The default "Model" is returned whenever the loaded value is blank; the property name
        /// and the default text differ.
        /// </summary>
        public string VisualModel
        {
            get { return string.IsNullOrWhiteSpace(_visualModel) ? "Model" : _visualModel; }
            set
            {
                _visualModel = value;
                RaisePropertyChanged("VisualModel");
            }
        }

        public string Anchors
        {
            get { return string.IsNullOrWhiteSpace(_anchors) ? "ANCHORS" : _anchors; }
            set
            {
                _anchors = value;
                RaisePropertyChanged("Anchors");
            }
        }

        public string AnchorSelection
        {
            get { return string.IsNullOrWhiteSpace(_anchorSelection) ? "ANCHOR SELECTION" : _anchorSelection; }
            set
            {
                _anchorSelection = value;
                RaisePropertyChanged("AnchorSelection");
            }
        }

        #endregion

        #region Menu texts

        /// <summary>
        /// The fallbacks are fixed strings that do not depend on the culture this instance was
        /// built for, so a text missing from any culture's load shows this default. Several menu
        /// defaults keep a leading underscore as part of the returned string.
        /// </summary>
        public string HomeMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_homeMenuItem) ? "_HOME" : _homeMenuItem; }
            set
            {
                _homeMenuItem = value;
                RaisePropertyChanged("_HOME");
            }
        }

        public string NewMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_newMenuItem) ? "New" : _newMenuItem; }
            set
            {
                _newMenuItem = value;
                RaisePropertyChanged("New");
            }
        }

        /// <summary>
        /// OpenMenuItem falls back to "Open", while the Open property above falls back to "OPEN";
        /// the two are loaded and stored separately.
        /// </summary>
        public string OpenMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_openMenuItem) ? "Open" : _openMenuItem; }
            set
            {
                _openMenuItem = value;
                RaisePropertyChanged("Open");
            }
        }

        public string SaveMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_saveMenuItem) ? "Save" : _saveMenuItem; }
            set
            {
                _saveMenuItem = value;
                RaisePropertyChanged("Save");
            }
        }

        public string SaveAsMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_saveAsMenuItem) ? "Save As" : _saveAsMenuItem; }
            set
            {
                _saveAsMenuItem = value;
                RaisePropertyChanged("Save As");
            }
        }
        /// <summary>
        /// RecProjMenuItem and the RecentProjects property keep separate texts, with defaults
        /// "Recent Projects" and "RECENT PROJECTS".
        /// </summary>
        public string RecProjMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_recProjMenuItem) ? "Recent Projects" : _recProjMenuItem; }
            set
            {
                _recProjMenuItem = value;
                RaisePropertyChanged("Recent Projects");
            }
        }
        public string ExitMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_exitMenuItem) ? "Exit" : _exitMenuItem; }
            set
            {
                _exitMenuItem = value;
                RaisePropertyChanged("Exit");
            }
        }

        public string ToolsMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_toolsMenuItem) ? "_TOOLS" : _toolsMenuItem; }
            set
            {
                _toolsMenuItem = value;
                RaisePropertyChanged("_TOOLS");
            }
        }

        /// <summary>
        /// The default for this menu item has no leading underscore, unlike the defaults of the
        /// neighbouring tool items.
        /// </summary>
        public string DrawSpecMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_drawSpecMenuItem) ? "Drawing Specification" : _drawSpecMenuItem; }
            set
            {
                _drawSpecMenuItem = value;
                RaisePropertyChanged("_drawSpecMenuItem");
            }
        }
        public string GeneralNotesMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_generalNotesMenuItem) ? "_General Notes" : _generalNotesMenuItem; }
            set
            {
                _generalNotesMenuItem = value;
                RaisePropertyChanged("_General Notes");
            }
        }
        public string AnchorSpecificationMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_anchorSpecificationMenuItem) ? "_Anchor Specification" : _anchorSpecificationMenuItem; }
            set
            {
                _anchorSpecificationMenuItem = value;
            }
        }
        public string HelpPDFMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_helpPDFMenuItem) ? "_Help PDF" : _helpPDFMenuItem; }
            set
            {
                _helpPDFMenuItem = value;
            }
        }
        public string CustomAnchorMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_customAnchorMenuItem) ? "_Custom Anchor" : _customAnchorMenuItem; }
            set
            {
                _customAnchorMenuItem = value;
                RaisePropertyChanged("_Custom Anchor");
            }
        }
        
        public string ExportMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_exportMenuItem) ? "_Export" : _exportMenuItem; }
            set
            {
                _exportMenuItem = value;
                RaisePropertyChanged("_Export");
            }
        }

        public string ReportMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_reportMenuItem) ? "_REPORT" : _reportMenuItem; }
            set
            {
                _reportMenuItem = value;
                RaisePropertyChanged("_REPORT");
            }
        }

        public string ImportMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_importMenuItem) ? "_Import" : _importMenuItem; }
            set
            {
                _importMenuItem = value;
                RaisePropertyChanged("_Import");
            }
        }
        public string PrintMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_printMenuItem) ? "_PRINT" : _printMenuItem; }
            set
            {
                _printMenuItem = value;
                RaisePropertyChanged("_PRINT");
            }
        }
        public string PrintDesignMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_printDesignMenuItem) ? "_Print Design" : _printDesignMenuItem; }
            set
            {
                _printDesignMenuItem = value;
                RaisePropertyChanged("_Print Design");
            }
        }

        public string PrintProjectMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_printProjectMenuItem) ? "_Print Project" : _printProjectMenuItem; }
            set
            {
                _printProjectMenuItem = value;
                RaisePropertyChanged("_Print Project");
            }
        }
        public string TORMEREXHelpMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_tormeRexHelpMenuItem) ? "_TORMEREX Help" : _tormeRexHelpMenuItem; }
            set
            {
                _tormeRexHelpMenuItem = value;
                RaisePropertyChanged("_TORMEREX Help");
            }
        }

        /// <summary>
        /// AboutTORMEREXMenuItem and AboutPDAMenuItem use different backing fields but share the
        /// same default text, so both menu entries read "_About PDA" until a value is loaded for
        /// either one.
        /// </summary>
        public string AboutTORMEREXMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_aboutTORMEREXMenuItem) ? "_About PDA" : _aboutTORMEREXMenuItem; }
            set
            {
                _aboutTORMEREXMenuItem = value;
                RaisePropertyChanged("_About PDA");
            }
        }

        public string AboutPDAMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_aboutPDAMenuItem) ? "_About PDA" : _aboutPDAMenuItem; }
            set
            {
                _aboutPDAMenuItem = value;
                RaisePropertyChanged("_About PDA");
            }
        }

        public string ActivationMenuItem
        {
            // The backing field name carries "TORMEREX", unlike the property name.
            get { return string.IsNullOrWhiteSpace(_activationTORMEREXMenuItem) ? "_Activation" : _activationTORMEREXMenuItem; }
            set
            {
                _activationTORMEREXMenuItem = value;
                RaisePropertyChanged("_Activation");
            }
        }

        public string CheckUpdatesMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_checkUpdatesMenuItem) ? "_Check for Updates" : _checkUpdatesMenuItem; }
            set
            {
                _checkUpdatesMenuItem = value;
                RaisePropertyChanged("_Check for Updates");
            }
        }

        public string HelpMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_helpMenuItem) ? "_HELP" : _helpMenuItem; }
            set
            {
                _helpMenuItem = value;
                RaisePropertyChanged("_HELP");
            }
        }
        /// <summary>
        /// The label for the language menu. Choosing a language changes
        /// Globals.Default.CurrentCulture, and the next read of LocalizedText builds a new instance
        /// for that culture and raises the static event.
        /// </summary>
        public string CultureMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_cultureMenuItem) ? "Language" : _cultureMenuItem; }
            set
            {
                _cultureMenuItem = value;
                RaisePropertyChanged("Language");
            }
        }

        public string SendCrashMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_sendCrashMenuItem) ? "Send Crash Report" : _sendCrashMenuItem; }
            set
            {
                _sendCrashMenuItem = value;
                RaisePropertyChanged("SendCrashMenuItem");
            }
        }
        /// <summary>
        /// The language names themselves come from the instance for the current culture, so after a
        /// switch they are read from the newly built instance once bindings refresh on the global
        /// event.
        /// </summary>
        public string EnglishCultureMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_englishCultureMenuItem) ? "English" : _englishCultureMenuItem; }
            set
            {
                _englishCultureMenuItem = value;
                RaisePropertyChanged("English");
            }
        }
        public string ChineseCultureMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_chineseCultureMenuItem) ? "Chinese" : _chineseCultureMenuItem; }
            set
            {
                _chineseCultureMenuItem = value;
                RaisePropertyChanged("Chinese");
            }
        }
        public string UpdateAvailMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_updateAvailMenuItem) ? "_UPDATE" : _updateAvailMenuItem; }
            set
            {
                _updateAvailMenuItem = value;
                RaisePropertyChanged("_UPDATE AVAILABLE");
            }
        }
        public string ReleaseNotesMenuItem
        {
            get { return string.IsNullOrWhiteSpace(_releaseNotesMenuItem) ? "Release Notes" : _releaseNotesMenuItem; }
            set
            {
                _releaseNotesMenuItem = value;
                RaisePropertyChanged("ReleaseNotesMenuItem");
            }
        }
        #endregion

        #region Cb Flighter
        /// <summary>
        /// Header text for the "Cb Flighter" region, kept separate from the LoadCondition label of
        /// the AnchorChannel region.
        /// </summary>
        public string LoadConditionHeader
        {
            get { return string.IsNullOrWhiteSpace(_loadConditionHeader) ? "LOAD CONDITIONS" : _loadConditionHeader; }
            set
            {
                _loadConditionHeader = value;
                RaisePropertyChanged("LoadConditionHeader");
            }
        }
        #endregion

        #region Post Installed Rebar Design

        /// <summary>
        /// The uppercase default matches the heading style of the other section headers in this
        /// design page.
        /// </summary>
        public string PIRDesignTypesHeader
        {
            get { return string.IsNullOrWhiteSpace(_pIRDesignTypesHeader) ? "POST INSTALLED REBAR DESIGN TYPE" : _pIRDesignTypesHeader; }
            set
            {
                _pIRDesignTypesHeader = value;
                RaisePropertyChanged("PIRDesignTypesHeader");
            }
        }

        /// <summary>
        /// LabelDesignClass1 and LabelDesignClass2 differ only in their field and their trailing
        /// digit; each falls back on its own when blank.
        /// </summary>
        public string LabelDesignClass1
        {
            get { return string.IsNullOrWhiteSpace(_labeldesignClass1) ? "Design Class 1" : _labeldesignClass1; }
            set
            {
                _labeldesignClass1 = value;
                RaisePropertyChanged("LabelDesignClass1");
            }
        }

        public string LabelDesignClass2
        {
            get { return string.IsNullOrWhiteSpace(_labeldesignClass2) ? "Design Class 2" : _labeldesignClass2; }
            set
            {
                _labeldesignClass2 = value;
                RaisePropertyChanged("LabelDesignClass2");
            }
        }

        /// <summary>
        /// Section header with an uppercase default, while Thickness below is a field label with a
        /// mixed-case default.
        /// </summary>
        public string BaseMaterial
        {
            get { return string.IsNullOrWhiteSpace(_baseMaterial) ? "BASE MATERIAL" : _baseMaterial; }
            set
            {
                _baseMaterial = value;
                RaisePropertyChanged("BaseMaterial");
            }
        }

        public string Thickness
        {
            get { return string.IsNullOrWhiteSpace(_thickness) ? "Thickness" : _thickness; }
            set
            {
                _thickness = value;
                RaisePropertyChanged("Thickness");
            }
        }
        /// <summary>
        /// The getter reads Globals.Default.CurrentDesignUnit on every call, so the result follows
        /// the unit in force at read time, not at instance creation. Changing the unit does not
        /// rebuild this instance, and this getter raises no notification; the other text is
        /// returned on the next read.
        /// </summary>
        public string ShortInchMeasurement
        {
            get
            {
                // The enum value is cast to int because CurrentDesignUnit is compared as an
                // integer. With the imperial unit and nothing loaded, this returns "in"; with any
                // other unit it returns the metric text, which defaults to "mm".
                return (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial) ? ShortInchMeasurementImp : ShortInchMeasurementMetric;
            }
            set
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                {
                    _shortInchMeasurement = value;
                    RaisePropertyChanged("ShortInchMeasurement");
                }
                else
                {
                    _shortInchMeasurement = value;
                    RaisePropertyChanged("ShortInchMeasurement");
                }
            }
        }

        /// <summary>
        /// Imperial inch label, also reachable directly, bypassing the unit check in
        /// ShortInchMeasurement.
        /// </summary>
        public string ShortInchMeasurementImp
        {
            get { return string.IsNullOrWhiteSpace(_shortInchMeasurementImp) ? "in" : _shortInchMeasurementImp; }
            set
            {
                _shortInchMeasurementImp = value;
                RaisePropertyChanged("ShortInchMeasurementImp");
            }
        }
        /// <summary>
        /// Metric counterpart; any unit value other than imperial selects it through
        /// ShortInchMeasurement.
        /// </summary>
        public string ShortInchMeasurementMetric
        {
            get { return string.IsNullOrWhiteSpace(_shortInchMeasurementMetric) ? "mm" : _shortInchMeasurementMetric; }
            set
            {
                _shortInchMeasurementMetric = value;
                RaisePropertyChanged("ShortInchMeasurementMetric");
            }
        }
        public string ShortFeetMeasurement
        {
            get
            {
                // Same unit-based choice as ShortInchMeasurement, between the two ShortFeet texts
                // below. With nothing loaded, this returns "in" for imperial and "mm" otherwise.
                return (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial) ? ShortFeetMeasurementImp : ShortFeetMeasurementMetric;
            }
            set
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                {
                    _shortInchMeasurement = value;
                    RaisePropertyChanged("ShortFeetMeasurement");
                }
                else
                {
                    _shortInchMeasurement = value;
                    RaisePropertyChanged("ShortFeetMeasurement");
                }
            }
        }

        public string ShortFeetMeasurementImp
        {
            get { return string.IsNullOrWhiteSpace(_shortFeetMeasurementImp) ? "in" : _shortFeetMeasurementImp; }
            set
            {
                _shortFeetMeasurementImp = value;
                RaisePropertyChanged("ShortFeetMeasurementImp");
            }
        }
        /// <summary>
        /// Read through ShortFeetMeasurement whenever the design unit is not imperial.
        /// </summary>
        public string ShortFeetMeasurementMetric
        {
            get { return string.IsNullOrWhiteSpace(_shortFeetMeasurementMetric) ? "mm" : _shortFeetMeasurementMetric; }
            set
            {
                _shortFeetMeasurementMetric = value;
                RaisePropertyChanged("ShortFeetMeasurementMetric");
            }
        }
        public string EndCover
        {
            get { return string.IsNullOrWhiteSpace(_endCover) ? "End Cover" : _endCover; }
            set
            {
                _endCover = value;
                RaisePropertyChanged("EndCover");
            }
        }

        /// <summary>
        /// Unlike PostInstalledReinforcementBar, which uses IsNullOrEmpty, this getter treats a
        /// whitespace-only value as blank and returns "POST INSTALLED BAR".
        /// </summary>
        public string Postinstalledbar
        {
            get { return string.IsNullOrWhiteSpace(_postinstalledbar) ? "POST INSTALLED BAR" : _postinstalledbar; }
            set
            {
                _postinstalledbar = value;
                RaisePropertyChanged("Postinstalledbar");
            }
        }

        /// <summary>
        /// Field label with a mixed-case default, returned whenever the loaded text is null, empty
        /// or whitespace.
        /// </summary>
        public string EdgeDistance
        {
            get { return string.IsNullOrWhiteSpace(_edgeDistance) ? "Edge Distance" : _edgeDistance; }
            set
            {
                _edgeDistance = value;
                RaisePropertyChanged("EdgeDistance");
            }
        }

        #endregion

        #region CastInPlaceRebar Page
        /// <summary>
        /// Spacing, SpacingPICI and CastinPlaceBar each own a field, so loading or setting one
        /// leaves the others unchanged.
        /// </summary>
        public string Spacing
        {
            get { return string.IsNullOrWhiteSpace(_spacing) ? "Spacing" : _spacing; }
            set
            {
                _spacing = value;
                RaisePropertyChanged("Spacing");
            }
        }

        public string SpacingPICI
        {
            get { return string.IsNullOrWhiteSpace(_spacingPICI) ? "Spacing PI to CI" : _spacingPICI; }
            set
            {
                _spacingPICI = value;
                RaisePropertyChanged("SpacingPICI");
            }
        }
        /// <summary>
        /// CastinPlaceBar is a separate text from CastInPlaceReinforcedBar in the RebarConnection
        /// region, with its own default "CAST IN PLACE BAR".
        /// </summary>
        public string CastinPlaceBar
        {
            get { return string.IsNullOrWhiteSpace(_castinPlaceBar) ? "CAST IN PLACE BAR" : _castinPlaceBar; }
            set
            {
                _castinPlaceBar = value;
                RaisePropertyChanged("CastinPlaceBar");
            }
        }

        #endregion

        #region Circular Rebar

        /// <summary>
        /// A wall width label for the circular rebar page, falling back to "Wall Width" when blank.
        /// </summary>
        public string WallWidth
        {
            get { return string.IsNullOrWhiteSpace(_wallWidth) ? "Wall Width" : _wallWidth; }
            set
            {
                _wallWidth = value;
                RaisePropertyChanged("WallWidth");
            }
        }
        

        public string SpacingX
        {
            get { return string.IsNullOrWhiteSpace(_spacingX) ? "Spacing X" : _spacingX; }
            set
            {
                _spacingX = value;
                RaisePropertyChanged("SpacingX");
            }
        }
        /// <summary>
        /// Pairs with SpacingX. Each has its own field, default and notification name, so a binding
        /// on SpacingY is not refreshed when SpacingX is set.
        /// </summary>
        public string SpacingY
        {
            get { return string.IsNullOrWhiteSpace(_spacingY) ? "Spacing Y" : _spacingY; }
            set
            {
                _spacingY = value;
                RaisePropertyChanged("SpacingY");
            }
        }
        #endregion
    }
}
