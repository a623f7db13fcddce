/*
 * A WPF menu bar that runs File New, Open, Save and Save As through command bindings. Before a
 * design is replaced, it asks the user to save any unsaved work in the selected design preset. The
 * Filepath property, the _IsFileNamed and _IsFileLoaded flags and the shared
 * Globals.IsApplicationStart flag together decide whether Save writes to a known path or falls
 * back to Save As. Both the Open dialog and recent-file clicks load through FileOpenCore, which
 * records the file in the recent list and retitles the window. A dispatcher timer started in the
 * constructor periodically refreshes the update indicator and, when online, uploads locally stored
 * design-analytics rows.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using CustomControls;
using Microsoft.Win32;
using static DALRONO.TORMEREX.UIPresentation.Utility.RecentFileList;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

using TormerexGlobals = DALRONO.TORMEREX.Shared.Globals;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for TORMEREXMenuBar.xaml
    /// </summary>
    public partial class TORMEREXMenuBar : System.Windows.Controls.UserControl
    {
        #region [Members]

        private System.Windows.Controls.Control _visualModel;
        private System.Windows.Controls.Control _reportSummary;
        private const string NoFile = "No file";
        private const string NewFile = "Project1";
        /// <summary>
        /// Set true when a path arrives by messenger or after a file is opened. FileSave and
        /// DirtyDataValidation recompute it from Globals.IsApplicationStart before they use it.
        /// </summary>
        private bool _IsFileNamed;
        /// <summary>
        /// Set true in the constructor and on every path update. The Save and Save As commands can
        /// execute only while it is true.
        /// </summary>
        private bool _IsFileLoaded;
        /// <summary>
        /// The application's first window, taken at construction. FileOpen dims and restores it and
        /// its two containers around the open dialog.
        /// </summary>
        private MainWindow Form = System.Windows.Application.Current.Windows[0] as MainWindow;

        /// <summary>
        /// Holds the startup-project dialog shown by FileNew, so Globals_StartDesignClick can close
        /// it later.
        /// </summary>
        ICustomContentDialog dialog = null;

        // member variables for the application update check
        public Version CurrentVersion;

        public Version LatestVersion;
        public const int UpdateCheckDealyinSec = 10;
        /// <summary>
        /// Performs the actual file load in FileOpenCore and returns the preset read from the file.
        /// </summary>
        private TORMEREXMenuBarViewModel _viewModel;
        /// <summary>
        /// Passed as the minutes component of the timer's TimeSpan in the constructor, so the timer
        /// ticks every 15 minutes.
        /// </summary>
        public const int LicCheckIntervalinDays = 15;
        /// <summary>
        /// Static and read on every tick. While it is false, each tick calls
        /// ShowAppUpdateIndicator.
        /// </summary>
        private static bool _isUpdateAvailable = false;
        public RectangularSlabBusinessObject _rectangularSlabBusinessObject;

        #endregion [Members]

        #region [Constructor]

        /// <summary>
        /// Wires the commands, messenger handlers and recent-file clicks, copies user resources,
        /// records the version and starts the periodic timer. Any exception is only logged, so the
        /// control stays usable with whatever setup finished before the failure.
        /// </summary>
        public TORMEREXMenuBar()
        {
            try
            {
                InitializeComponent();
                _viewModel = new TORMEREXMenuBarViewModel();
                _IsFileLoaded = true;
                AddCommandBindings();
                // Other views send the current design path on this token, which marks the design
                // as named and loaded here.
                Shared.Utility.Messenger.Default.Register<TORMEREXMenuBarFilePath>("TORMEREXMenuBarFilePath", TORMEREXMenuBarFilePath);
                // A RectangularSlabBusinessObject sent on the "TORMEREXMenuBar" token is handled
                // by SetCustomAnchorForm.
                Shared.Utility.Messenger.Default.Register<RectangularSlabBusinessObject>("TORMEREXMenuBar", SetCustomAnchorForm, "SetCustomAnchorForm");
                // A recent-file click goes through the same unsaved-changes prompt as File > Open.
                // Cancel, or Yes with a save that failed or was cancelled, stops the open.
                RecentFileList.MenuClick += (s, e) =>
                {
                    bool isFileSaved;
                    if (DirtyDataValidation(out isFileSaved))
                        return;
                    if (!isFileSaved)
                        return;
                    // Loads through the same path as File > Open. The bool result is ignored here.
                    FileOpenCore(e.FileContent);
                };

                //To Access resource
                Resources["userName"] = Application.Current.Resources["userName"];
                Resources["userEmailID"] = Application.Current.Resources["userEmailID"];
                Resources["userToolTip"] = Application.Current.Resources["userToolTip"];


                // The version comes from the executing assembly's metadata and is rebuilt from its
                // string form.
                CurrentVersion = new Version(Assembly.GetExecutingAssembly().GetName().Version.ToString());

                ApplicationGetKeeper();

                SetMenuVisibility();

                // A DispatcherTimer runs on the dispatcher of the thread that creates it, so Tick
                // runs on this UI thread. The initializer also marks that thread as a background
                // thread.
                DispatcherTimer timer = new DispatcherTimer() { Dispatcher = { Thread = { IsBackground = true } } };
                timer.Tick += new System.EventHandler(this.dispatcherTimer_Tick);

                // TimeSpan(hours, minutes, seconds) with 0, 15, 0 gives an interval of 15 minutes.
                timer.Interval = new System.TimeSpan(0, LicCheckIntervalinDays, 0);
                timer.Start();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in TORMEREXMenuBar(): " + ex.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// Each tick first refreshes the update indicator if no update is flagged, then pushes
        /// cached analytics rows to the service. The inner try keeps upload failures under their
        /// own log message, separate from failures in the update check.
        /// </summary>
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!_isUpdateAvailable)
                {
                    ShowAppUpdateIndicator();
                }
                // Rows are uploaded only when the connection check passes. Otherwise they stay in
                // the local store for a later tick.
                if (Shared.Utilities.IsActiveInternetConnection())
                {

                    try
                    {
                    //Call sp and take dataset object
                    DataSet designAnalyticsSet = LoadLookupValues.GetDesignAnalyticsData();
                    if (designAnalyticsSet != null)
                    {
                        // One request object serves every row. Each field assigned below is
                        // overwritten per row, so those values never carry over from the previous
                        // row.
                        DesignAnalyticsRequest dReq = new DesignAnalyticsRequest();
                        foreach (DataTable dt in designAnalyticsSet.Tables)
                        {

                            foreach (DataRow dr in dt.Rows)
                            {
                                // DBNull columns map to null, an empty string or false.
                                // TriggerPoint defaults to 1.
                                dReq.DesignFile = dr["DesignFile"] != DBNull.Value ? (byte[])dr["DesignFile"] : null;
                                dReq.DesignFileId = dr["DesignFileId"] != DBNull.Value ? (dr["DesignFileId"].ToString()) : string.Empty;
                                dReq.DesignFileName = dr["DesignFileName"] != DBNull.Value ? (dr["DesignFileName"].ToString()) : string.Empty;
                                // CreatedOn and UpdatedOn are parsed here when present. A value
                                // that cannot be parsed throws here and ends the whole upload
                                // loop for this tick.
                                DateTime dtCreatedOn = dr["CreatedOn"] != DBNull.Value ? DateTime.Parse(dr["CreatedOn"].ToString()) : DateTime.MinValue;
                                DateTime dtUpdatedOn = dr["UpdatedOn"] != DBNull.Value ? DateTime.Parse(dr["UpdatedOn"].ToString()) : DateTime.MinValue;

                                // ConvertData is applied only when the column has a value. A
                                // missing column gives an empty string, so the MinValue fallback
                                // above is never formatted.
                                dReq.CreatedOn = dr["CreatedOn"] != DBNull.Value ? ConvertData(dtCreatedOn) : string.Empty;
                                dReq.UpdatedOn = dr["UpdatedOn"] != DBNull.Value ? ConvertData(dtUpdatedOn) : string.Empty;
                                dReq.IsRead = null;
                                dReq.IsTesting = dr["IsTesting"] != DBNull.Value ? (bool)dr["IsTesting"] : false;
                                dReq.FileAnalyticsID = null;
                                dReq.ApplicationName = dr["ApplicationName"] != DBNull.Value ? (dr["ApplicationName"]).ToString() : string.Empty;
                                dReq.TriggerPoint = dr["TriggerPoint"] != DBNull.Value ? Convert.ToInt32(dr["TriggerPoint"]) : 01;
                                string isUpdate = null;

                                // A result of "1" sends a PUT update and "0" sends a POST. Any
                                // other value, null included, sends nothing and keeps the row.
                                isUpdate = GetDesignFileDetails(dReq);

                                bool isPost = false;
                                bool isPut = false;

                                if (isUpdate == "1")
                                {
                                    isPut = UpdateDesignAnalyticsData(dReq);
                                }
                                else if (isUpdate == "0")
                                {
                                    isPost = SendDesignAnalyticsData(dReq);
                                }
                                // The local row is deleted only after a send reports success, so a
                                // failed send leaves it for the next tick.
                                if (isPost || isPut)
                                {
                                    LoadLookupValues.DeleteFromDesignAnalytics(dReq.DesignFileId);
                                }
                            }
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                       // An exception in any row ends the loop for this tick. Rows not yet
                       // processed stay stored and are retried on a later tick.
                       Log.WriteLog("Error in Saving the data from Local SDF to database :" + ex.Message, LogType.ERROR);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in Update Timer. :" + ex.Message, LogType.ERROR);
            }
        }

        /// <summary>
        /// The TestCBP menu item is visible only when the upper-cased machine name equals one fixed
        /// name, and collapsed everywhere else. The empty catch leaves the XAML default visibility
        /// if anything here throws.
        /// </summary>
        private void SetMenuVisibility()
        {
            try
            {
                if (Environment.MachineName.ToUpperInvariant() == "DEV-LAPTOP.EXAMPLE")
                {
                    TestCBP.Visibility = Visibility.Visible;
                }
                else
                {
                    TestCBP.Visibility = Visibility.Collapsed;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Serves both as the messenger handler and as a direct call from FileOpenCore after a
        /// successful load. Either way, the design is marked named and loaded with the new path.
        /// </summary>
        private void TORMEREXMenuBarFilePath(TORMEREXMenuBarFilePath filePath)
        {
            Filepath = filePath.FilePath;
            _IsFileNamed = true;
            _IsFileLoaded = true;
        }

        #endregion [Constructor]

        #region [Public Methods]

        /// <summary>
        /// The current design file path. FileNew sets it to empty. FileSave handles null by looking
        /// up the recent-file list.
        /// </summary>
        public string Filepath { get; set; }

        /// <summary>
        /// Binds the standard application commands, so their default gestures (Ctrl+N, Ctrl+O,
        /// Ctrl+S) reach these handlers when routed through this control. Save and Save As query
        /// _IsFileLoaded, so their menu items disable while it is false.
        /// </summary>
        private void AddCommandBindings()
        {
            CommandBindings.Add(new CommandBinding(ApplicationCommands.New, (target, e) => FileNew()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Open, (target, e) => FileOpen()));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Save, (target, e) => FileSave(), (s, e) => e.CanExecute = _IsFileLoaded));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.SaveAs, (target, e) => FileSaveAs(), (s, e) => e.CanExecute = _IsFileLoaded));
        }

        public void FileNew()
        {
            try
            {
                Shared.Globals.Default.IsNewOrSavedDesignLoad = true;
                bool isFileSaved;
                // Returns true only when the user chose Cancel. isFileSaved is false when the user
                // chose Yes and that save did not complete.
                if (DirtyDataValidation(out isFileSaved))
                    return;

                if (!isFileSaved)
                {
                    return;
                }
                closePanel();
                _IsFileNamed = false;
                Filepath = String.Empty;
                // The static StartDesignClick event closes whatever startup dialog the field holds
                // when a design is started from it.
                Shared.Globals.StartDesignClick += Globals_StartDesignClick;
                StartupProject startUpProject = new StartupProject();
                IDialogManager startUpDialog = new DialogManager(Application.Current.Windows[0], this.Dispatcher);
                // The dialog is owned by the application's first window and offers only a Cancel
                // button.
                dialog = startUpDialog.CreateCustomContentDialog(startUpProject, DialogMode.Cancel);
                dialog.Show();
                // These messenger channels are cleared after the startup dialog is shown, so
                // handlers from the previous design's view models do not receive messages meant
                // for the new one. The design summary keeps its start-up channel: with the same
                // preset it takes the new name and notes; a new preset's summary replaces it.
                Messenger.Default.Unregister("PIR_LapSplice_UCGeometricConditionsViewModel");
                Messenger.Default.Unregister("PIR_ShearDowels_UCGeometricConditionsViewModel1");
                Messenger.Default.Unregister("PIR_SMF_UCGeometricConditionsViewModel1");
                Messenger.Default.Unregister("PIR_SSW_UCGeometricConditionsViewModel");
                Messenger.Default.Unregister("PIR_StarterBars_UCGeometricConditionsViewModel1");
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while creating new project", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// The null check covers a StartDesignClick raised before any FileNew has created the
        /// dialog.
        /// </summary>
        private void Globals_StartDesignClick(object sender, EventArgs e)
        {
            if (dialog != null)
            {
                dialog.Close();
            }
        }

        /// <summary>
        /// Returns true only when the user cancels the save prompt. isFileSaved starts true and
        /// turns false only if a Yes-save fails or its Save As dialog is cancelled. A clean design,
        /// or No, leaves it true. After an exception the method shows an error and returns false,
        /// so callers continue unless isFileSaved was already false.
        /// </summary>
        private bool DirtyDataValidation(out bool isFileSaved)
        {
            isFileSaved = true;
            try
            {
                bool isCancelSelected = false;
                var isDirty = false;
                // The dirty check goes to the singleton business logic of the selected preset.
                // RectangularSlab and TopOfDeckMember share one instance. Any other preset counts
                // as clean.
                if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.LapSplice)
                {
                    isDirty = LapSplice.Instance.IsDirty();
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.ShearDowels)
                {
                    isDirty = ShearDowels.Instance.IsDirty();
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.SpecialMomentFrame)
                {
                    isDirty = SpecialMomentFrame.Instance.IsDirty();
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.SpecialStructuralWall)
                {
                    isDirty = SpecialStructuralWall.Instance.IsDirty();
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.StarterBars)
                {
                    isDirty = StarterBar.Instance.IsDirty();
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    isDirty = RectangularSlab.Instance.IsDirty();
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    isDirty = SoffitOfDeckMember.Instance.IsDirty();
                }
                else if (Shared.Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    isDirty = BaseMounted.Instance.IsDirty();
                }

                if (isDirty)
                {
                    // A three-way Yes/No/Cancel prompt. The result is cast to int so the switch
                    // can compare it against the enum values.
                    int messageBoxResult = (int)WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SaveError);
                    switch (messageBoxResult)
                    {
                        case (int)WPFMessageBoxResult.Yes:
                            SerializedContent.Instance.DesignName = Globals.Default.DesignName;
                            // An unnamed design falls back to a default path in the settings
                            // folder. For example, a design named Wall1 gives
                            // AppSettingsFolderPath\Wall1.pda.
                            Filepath = (_IsFileNamed) ? Filepath : Path.Combine(Path.Combine(Globals.Default.AppSettingsFolderPath, SerializedContent.Instance.DesignName + ".pda"));
                            // This branch flips the flag both ways. If IsApplicationStart was
                            // false, the design is treated as unnamed, so FileSaveOnexit opens
                            // Save As, and the flag becomes true. If it was true, the design is
                            // saved straight to Filepath and the flag becomes false.
                            if (!Globals.Default.IsApplicationStart)
                            {
                                _IsFileNamed = false;
                                Globals.Default.IsApplicationStart = true;
                            }
                            else
                            {
                                _IsFileNamed = true;
                                Globals.Default.IsApplicationStart = false;
                            }
                            Globals.Default.IsCbpLoading = true;
                            // Returns false when Save As is cancelled or the write fails. The
                            // caller then stops.
                            isFileSaved = FileSaveOnexit(_IsFileLoaded, _IsFileNamed, Filepath);
                            closePanel();
                            break;
                        case (int)WPFMessageBoxResult.No:
                            // No discards the changes. isFileSaved stays true, so the caller goes
                            // on to replace the design.
                            Globals.Default.IsCbpLoading = true;
                            closePanel();
                            break;
                        case (int)WPFMessageBoxResult.Cancel:
                            isCancelSelected = true;
                            break;
                    }
                    return isCancelSelected;
                }
                return isCancelSelected;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while dirtyDataValidation process-MenuBar", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.DocValidationError, button: WPFMessageBoxButtons.Ok, image: WPFMessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// saveType is stored in Globals.SaveTriggerType. It is 2 by default, and FileSave passes
        /// its own value. The dialog starts at the current path, or the default settings-folder
        /// path when the design is unnamed. On OK, the design takes its name from the chosen file,
        /// that name is pushed into the preset's business object and broadcast, and FileSaveCore
        /// writes the file.
        /// </summary>
        private bool FileSaveAs(int saveType = 2)
        {
            try
            {
                if (!_IsFileLoaded)
                    return false;

                DALRONO.TORMEREX.Shared.Globals.Default.SaveTriggerType = saveType;
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.RestoreDirectory = true;
                dlg.Title = "Save Project As";
                dlg.CheckPathExists = true;
                dlg.DefaultExt = "pda";
                dlg.Filter = "PDA files(.pda) | *.pda";
                dlg.FilterIndex = 2;
                SerializedContent.Instance.DesignName = Globals.Default.DesignName;
                dlg.FileName = (_IsFileNamed) ? Filepath : Path.Combine(Path.Combine(Globals.Default.AppSettingsFolderPath, SerializedContent.Instance.DesignName + ".pda"));

                // ShowDialog returns bool?. Cancel and null both count as no file. Resetting
                // IsApplicationStart makes the next FileSave open this dialog again.
                if (dlg.ShowDialog(Window.GetWindow(this)) != true)
                {
                    Globals.Default.IsApplicationStart = false;
                    return false;
                }
                else
                {
                    // DirectoryInfo.Name gives the last path segment. For example, C:\x\Wall1.pda
                    // gives Wall1.pda, which setTitleWithNewName reduces to Wall1.
                    setTitleWithNewName(new DirectoryInfo(dlg.FileName).Name);
                    SerializedContent.Instance.DesignName = Globals.Default.DesignName;
                    // Marks the design as named, so later FileSave calls write without showing a
                    // dialog.
                    Globals.Default.IsApplicationStart = true;
                    // Keeps the preset's business object name in step with the new file name.
                    // Presets not listed here keep their old name.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.LapSplice:
                            LapSplice.Instance._lapspliceBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.Instance._shearDowelsBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                        case DesignPresets.StarterBars:
                            StarterBar.Instance._starterBarBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                        case DesignPresets.RectangularSlab:
                        case DesignPresets.TopOfDeckMember:
                            RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMounted.Instance._baseMountedBusinessObject.DesignName = Globals.Default.DesignName;
                            break;
                    }
                    Messenger.Default.Send<string>(Globals.Default.DesignName, "OnGetUpdatedDesignName");
                    return FileSaveCore(dlg.FileName, true);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while FileSaveAs click", LogType.ERROR, ex);
                return false;
            }
        }

        /// <summary>
        /// Strips everything from the last dot onward. For example, Wall1.v2.pda gives Wall1.v2. A
        /// name without a dot makes Substring throw, and the catch logs it and leaves the design
        /// name and title unchanged.
        /// </summary>
        public void setTitleWithNewName(string FileName)
        {
            try
            {
                var newName = FileName.Substring(0, FileName.LastIndexOf("."));
                BindDesignNameInTitle bindDesignNameInTitle = new BindDesignNameInTitle();
                // The global design name is set before the title is rebuilt from it.
                Globals.Default.DesignName = newName;
                bindDesignNameInTitle.start(newName);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while settingup the new title fro project", LogType.ERROR, ex);
                return;
            }
        }

        /// <summary>
        /// saveType is 3 by default and goes to Globals.SaveTriggerType. If the design has no name
        /// yet, the call is handed to FileSaveAs with the same type.
        /// </summary>
        public bool FileSave(int saveType = 3)
        {
            try
            {
                DALRONO.TORMEREX.Shared.Globals.Default.SaveTriggerType = saveType;
                Filepath = (Filepath);
                if (!_IsFileLoaded)
                    return false;
                // _IsFileNamed is derived here from IsApplicationStart, overriding the value set
                // by the messenger or by an earlier open.
                if (!Globals.Default.IsApplicationStart)
                {
                    _IsFileNamed = false;
                }
                else
                {
                    _IsFileNamed = true;
                }

                if (!_IsFileNamed)
                    return FileSaveAs(saveType);

                // A named design without a path is saved to the recent-list entry whose
                // DisplayPath equals the design name. With no match, FileSaveCore receives the
                // null path.
                if (Filepath == null)
                {
                    if (_IsFileNamed)
                    {
                        var designName = SerializedContent.Instance.DesignName;
                        RecentFileList recentFileList = new RecentFileList();

                        var iRecentFiles = new List<RecentFileContent>();
                        iRecentFiles = recentFileList.RecentFiles;
                        if (iRecentFiles.Count() > 0)
                        {
                            foreach (var item in iRecentFiles)
                            {
                                if (item.DisplayPath == designName)
                                {
                                    Filepath = item.FilePath;
                                    return FileSaveCore(Filepath, false);
                                }
                            }
                        }
                    }
                }
                return FileSaveCore(Filepath, false);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while file saving process", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SavingError, button: WPFMessageBoxButtons.Ok, image: WPFMessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// The parameters shadow the fields of the same names, so only the passed values are used
        /// and the fields are not changed. Unlike FileSave, this method does not consult
        /// IsApplicationStart. Save As is called without a type, so it uses 2.
        /// </summary>
        public bool FileSaveOnexit(bool _IsFileLoaded, bool _IsFileNamed, string Filepath)
        {
            try
            {

                if (!_IsFileLoaded)
                    return false;

                if (!_IsFileNamed)
                    return FileSaveAs();

                return FileSaveCore(Filepath, false);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while file saving on exit", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SavingError, button: WPFMessageBoxButtons.Ok, image: WPFMessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// Asks about unsaved work, then shows an open dialog rooted at the settings folder's PDA
        /// subfolder. The main window is dimmed while the dialog is open. The finally block runs on
        /// every exit, including the early returns before the window was dimmed.
        /// </summary>
        public bool FileOpen()
        {
            try
            {
                Shared.Globals.Default.IsNewOrSavedDesignLoad = true;
                bool isFileSaved;
                if (DirtyDataValidation(out isFileSaved))
                    return false;

                if (!isFileSaved)
                    return false;

                OpenFileDialog dlg = new OpenFileDialog
                {
                    InitialDirectory = System.IO.Path.Combine(Globals.Default.AppSettingsFolderPath, "PDA"),
                    Filter = "PDA files(.pda) | *.pda"
                };

                // Invoke runs the delegate synchronously, so the window is dimmed before the
                // dialog appears.
                System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(() =>
                {
                    Form.Opacity = 0.2;
                    Form.VisualModelContainer.Opacity = 0.2;
                    Form.ResultContainer.Opacity = 0.2;
                }));
                if (dlg.ShowDialog(Window.GetWindow(this)) != true)
                    return false;

                // The StarterBars preset given here only sets the deck flag to false before
                // loading. FileOpenCore then overwrites Presets with the preset read from the
                // file, and that value is what the recent list stores.
                return FileOpenCore(new RecentFileContent
                {
                    FilePath = dlg.FileName,
                    Presets = DesignPresets.StarterBars,
                    DesignType = "Project"
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while file opening", LogType.ERROR, ex);
                return false;
            }
            finally
            {
                System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(() =>
              {
                  Form.Opacity = 2;
                  Form.VisualModelContainer.Opacity = 2;
                  Form.ResultContainer.Opacity = 2;
              }));
            }
        }

        /// <summary>
        /// Returns true after a successful load. On any failure it offers to save the current
        /// design and returns true only if the user chooses Cancel.
        /// </summary>
        private bool FileOpenCore(RecentFileContent fileContent)
        {
            try
            {
                DALRONO.TORMEREX.Shared.Globals.Default.IsNewDesign = false;
                // Stale geometry channels are cleared before loading, as in FileNew, so the loaded
                // design's view models start without old handlers.
                Messenger.Default.Unregister("PIR_LapSplice_UCGeometricConditionsViewModel");
                Messenger.Default.Unregister("PIR_ShearDowels_UCGeometricConditionsViewModel1");
                Messenger.Default.Unregister("PIR_SMF_UCGeometricConditionsViewModel1");
                Messenger.Default.Unregister("PIR_SSW_UCGeometricConditionsViewModel");
                Messenger.Default.Unregister("PIR_StarterBars_UCGeometricConditionsViewModel1");
                closePanel();
                // Marks the design as named, so a later FileSave writes straight to the opened
                // path.
                Globals.Default.IsApplicationStart = true;
                // The deck flag is first based on the preset passed in. Loading the file then sets
                // it from the file's own preset for slab and top-of-deck designs.
                if (fileContent.Presets == DesignPresets.TopOfDeckMember)
                {
                    Globals.Default.IsTopoftheDeckSelected = true;
                }
                else
                {
                    Globals.Default.IsTopoftheDeckSelected = false;
                }

                fileContent.Presets = _viewModel.FileOpen(fileContent.FilePath);
                // The custom anchor menu is enabled only for RectangularSlab designs, judged by
                // the preset the load returned.
                if (fileContent.Presets != DesignPresets.RectangularSlab)
                    Messenger.Default.Send<bool>(false, "IsCustomAnchorMenu");
                else
                    Messenger.Default.Send<bool>(true, "IsCustomAnchorMenu");

                // The file reaches the recent list only after a successful load, and with the
                // preset read from the file.
                RecentFileList.InsertFile(fileContent);
                TORMEREXMenuBarFilePath(new TORMEREXMenuBarFilePath() { FilePath = fileContent.FilePath });
                setTitleWithNewName(new DirectoryInfo(fileContent.FilePath).Name);
                return true;
            }
            catch (Exception)
            {
                // Any exception during the load ends up here. Yes saves the current design through
                // a separate new menu bar instance, using a path computed from this instance's
                // state.
                bool IsApplicationShutDown = false;
                int messageBoxResult = (int)WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SaveError);
                switch (messageBoxResult)
                {
                    case (int)WPFMessageBoxResult.Yes:
                        TORMEREXMenuBar FileSaveOnExit = new TORMEREXMenuBar();
                        Filepath = (_IsFileNamed) ? Filepath : Path.Combine(Path.Combine(Globals.Default.AppSettingsFolderPath, SerializedContent.Instance.DesignName + ".pda"));
                        _IsFileNamed = true;
                        _IsFileLoaded = true;
                        FileSaveOnExit.FileSaveOnexit(_IsFileLoaded, _IsFileNamed, Filepath);
                        break;
                    case (int)WPFMessageBoxResult.No:
                        break;
                    case (int)WPFMessageBoxResult.Cancel:
                        IsApplicationShutDown = true;
                        break;
                    case (int)WPFMessageBoxResult.OK:
                        break;
                    case (int)WPFMessageBoxResult.None:
                        break;
                }
                // Only Cancel returns true. Yes, No, OK and None all return false, which FileOpen
                // passes on and a recent-file click ignores.
                return IsApplicationShutDown;
            }

        }

        #endregion [Public Methods]
    }
}
