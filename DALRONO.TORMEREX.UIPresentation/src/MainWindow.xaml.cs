/*
 * Hosts the application's main window. At construction it sets the culture and theme, prepares
 * per-user folders and the SDF file, loads or creates the stored application profile, and places
 * the menu bar, project panel, visual model and result panels in their containers. When Globals
 * raises a design preset change, the window swaps those panels for the controls of that preset's
 * family on the UI thread and shows a splash screen while it does. Messenger subscriptions close
 * report tabs, show the splash when calculations start, and add or remove the selected-anchor
 * panel. Keyboard shortcuts and the save prompt on closing go through the menu bar held in
 * _topMenu, and closing checks the dirty state of the singleton for the selected preset.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.UserControls;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.ResultSection.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.SelectedAnchor.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.ResultSection.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using DALRONO.TORMEREX.Logging;
using DevExpress.Xpf.Core;
using DALRONO.TORMEREX.Services;
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using DALRONO.TORMEREX.Services.Request;
using DevExpress.Xpf.Docking;
using System.Threading;
using System.Globalization;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.AutoUpdate;
using DALRONO.TORMEREX.UIPresentation.Messages;
using DALRONO.TORMEREX.UIPresentation.Utility;
using static DALRONO.TORMEREX.UIPresentation.Utility.RecentFileList;
using CustomControls;

namespace DALRONO.TORMEREX.UIPresentation
{
    using DevExpress.Mvvm.UI.Interactivity;
    using System.Configuration;
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Fields

        /// <summary>
        /// Holds the menu bar created in LoadConditinalUserControl. Window_KeyDown and
        /// Window_Closing cast it to TORMEREXMenuBar, so it must hold that type before shortcuts or
        /// closing run.
        /// </summary>
        public Control _topMenu;
        /// <summary>
        /// Project input panel. The preset handler casts it to ProjectInputInformation and forwards
        /// each preset change to it before rebuilding the other panels.
        /// </summary>
        private Control _projectCondition;
        /// <summary>
        /// _resultControl and _visualModel hold the controls that currently fill ResultContainer
        /// and VisualModelContainer, and each preset change replaces them.
        /// </summary>
        private Control _resultControl;
        private Control _visualModel;
        private Control _anchorPlateLayout;
        private Control _anchorTree;
        /// <summary>
        /// Current selected-anchor control in PIRSelectedAnchorElement. When told to hide the
        /// panel, SetEnableSelectedAnchor removes exactly this instance, so it must be the control
        /// that was added last.
        /// </summary>
        public Control _selectedAnchor;
        private Control _tabControl;
        private Control _anchorPlateLayoutControls;
        /// <summary>
        /// Backing field of StartFile. The constructor sets it to an empty string, which
        /// Window_Loaded treats as nothing to open.
        /// </summary>
        private string _startFileName;
        /// <summary>
        /// These two flags are passed to the menu bar's FileSaveOnexit when the user chooses to
        /// save while closing.
        /// </summary>
        private bool _IsFileLoaded;
        private bool _IsFileNamed;
        /// <summary>
        /// Local data folder that receives the SDF file. It is set in SetupApplicationDataLocation
        /// and mirrored to Globals.Default.SdfFilePath.
        /// </summary>
        private string _sdfFilePath;
        private DesignPresets _designPreset;
        /// <summary>
        /// Subfolder name used both under the program's startup folder, as the copy source, and
        /// under the local data folder, as the copy target.
        /// </summary>
        private string _sdfFolderName = "SDF";

        #endregion Fields

        #region Properties

        /// <summary>
        /// Path the design is saved to on exit. Window_Closing fills it just before calling
        /// FileSaveOnexit.
        /// </summary>
        public string Filepath { get; set; }

        public string StartFile
        {
            get
            {
                return _startFileName;
            }
            set
            {
                _startFileName = value;
            }
        }
        #endregion Properties

        /// <summary>
        /// Setup order matters. Folders must exist before the SDF copy, the profile is read before
        /// the panels are built, and the panels exist before the preset and start-design events are
        /// subscribed, because the preset handler casts _projectCondition. An exception not caught
        /// by an inner block is logged, and the remaining steps are skipped.
        /// </summary>
        public MainWindow()
        {
            Messenger.Default.Register<OpenExternalFile>("ShowMainWindowAfterFileLoad", OnExternalFileLoad);
            // OnReportPreviewClose is registered under two message names, so both a finished
            // calculation and a saved profile can close the report tab.
            Messenger.Default.Register<bool>("ClosePreviewReportwhenCalculationsTriggers", OnReportPreviewClose, "CalculationsCompleted");
            Messenger.Default.Register<bool>("ClosePreviewReportwhenSaveProfileTriggers", OnReportPreviewClose, "OnSaveProfileCompleted");
            Messenger.Default.Register<bool>("CalculationStartedTrigger", OnCalculationsStarted, "CalculationsStarted");
            Messenger.Default.Unregister("SelectedAnchor", "SetEnableSelectedAnchor");
            Messenger.Default.Register<bool>("SelectedAnchor", SetEnableSelectedAnchor, "SetEnableSelectedAnchor");
            Messenger.Default.Unregister("CampareReportPreviewTriggerClose", "CampareReportPreviewClose");
            Messenger.Default.Register<bool>("CampareReportPreviewTriggerClose", OnCampareReportPreviewClose, "CampareReportPreviewClose");
            try
            {
                // Only the first window captures the culture. Clone gives a writable copy, so
                // later edits to Globals.CurrentCultureInfo do not touch the thread's
                // CultureInfo.CurrentCulture object.
                if (Globals.CurrentCultureInfo == null)
                {
                    Globals.CurrentCultureInfo = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                }

                ApplicationThemeHelper.UseLegacyDefaultTheme = true;

                // The theme object is registered with the DevExpress theme list before it is
                // applied to this window, and both steps happen before InitializeComponent builds
                // the XAML content.
                var BrateRioTheme = new Theme("BrateRioTheme",
                "DevExpress.Xpf.Themes.BrateRioTheme.v16.2",
                "Standard Themes", null, null)
                {
                    AssemblyName = "DevExpress.Xpf.Themes.BrateRioTheme.v16.2"
                };

                Theme.RegisterTheme(BrateRioTheme);
                ThemeManager.SetTheme(this, BrateRioTheme);

                InitializeComponent();

                // This call must run before the copy below. It deletes and recreates the SDF
                // folder when this is the only running instance, and File.Copy without overwrite
                // would throw if the destination file were still there.
                SetupApplicationDataLocation();
                try
                {
                    // Counts the processes named after the entry assembly's file, so a count of 1
                    // means only this instance is running. With a second instance open, the copy
                    // is skipped and the file the first instance uses stays in place. A failed
                    // copy is only logged.
                    if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Length <= 1)
                    {
                        string sourceUrl = Path.Combine(System.Windows.Forms.Application.StartupPath, _sdfFolderName, Globals.Default.SdfFileName);
                        string destinationFilePath = Path.Combine(Globals.Default.SdfFilePath, Globals.Default.SdfFileName);
                        File.Copy(sourceUrl, destinationFilePath);
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error copying SDF file to LocalApplicationData: " + ex.Message, LogType.Error);
                }

                StartFile = string.Empty;

                // RegisterClassHandler applies to every TextBox in the application, not only to
                // this window. The preview handler makes the first click only focus the box, and
                // gaining focus or a double click selects all of its text.
                EventManager.RegisterClassHandler(typeof(TextBox), UIElement.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(SelectivelyIgnoreMouseButton));
                EventManager.RegisterClassHandler(typeof(TextBox), GotKeyboardFocusEvent, new RoutedEventHandler(SelectAllText));
                EventManager.RegisterClassHandler(typeof(TextBox), MouseDoubleClickEvent, new RoutedEventHandler(SelectAllText));

                try
                {
                    // The settings folders are placed under the user's Personal (Documents)
                    // folder. A missing config key makes Path.Combine throw; the catch below
                    // handles it and only logs.
                    Globals.Default.UserSettingsFileName = ConfigurationManager.AppSettings["UserSettingsFileName"];
                    string appSettingsFolderName = System.Configuration.ConfigurationManager.AppSettings["AppSettingsFolder"];
                    string CAAppsettingsFolderName = System.Configuration.ConfigurationManager.AppSettings["CAAppSettingsFolder"];

                    Globals.Default.AppSettingsFolderPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), appSettingsFolderName);
                    Globals.Default.CAAppSettingsFolderPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), appSettingsFolderName, CAAppsettingsFolderName);

                    // CreateDirectory also creates any missing parent folders and does nothing for
                    // a folder that already exists.
                    System.IO.Directory.CreateDirectory(Globals.Default.AppSettingsFolderPath);
                    System.IO.Directory.CreateDirectory(Globals.Default.CAAppSettingsFolderPath);

                    Globals.Default.AppSettingsFolder = System.Configuration.ConfigurationManager.AppSettings["AppSettingsFolder"];
                }

                catch (Exception expFolder)
                {
                    Log.WriteLog("Failed to create PDA Folder in MyDocuments", LogType.Error, expFolder);
                }

                try
                {
                    // Only the saved culture is taken from the stored Globals, and any load
                    // failure falls back to English. IsApplicationStart ends up true either way,
                    // and Window_Closing reads it to choose the save-on-exit naming.
                    var repository = new Repository();
                    var globals = repository.Load<Globals>();
                    Globals.Default.CurrentCulture = globals.CurrentCulture;
                    Globals.Default.IsApplicationStart = true;
                }
                catch (Exception)
                {
                    Globals.Default.CurrentCulture = Cultures.English;
                    Globals.Default.IsApplicationStart = true;
                }

                // Profile work runs synchronously in the constructor. Its failure path can sleep
                // for three seconds before the window appears.
                GetProfileInformation();

                LoadConditinalUserControl();

                // The whole window binds to the localized text object, and
                // LocalizedTexts_GlobalPropertyChanged reassigns it on every global text change.
                DataContext = LocalizedTexts.LocalizedText;
                LocalizedTexts.GlobalPropertyChanged += LocalizedTexts_GlobalPropertyChanged;

                // Starting a design unlocks resizing, and a preset change rebuilds the panels.
                Globals.StartDesignClick += Globals_StartDesignClick;
                Globals.DesignPresetChanged += Globals_DesignPresetChanged;
            }

            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during MainWindow()", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Shortcuts are ignored while the startup screen is shown. Each one runs the command on
        /// the menu bar the window shows, so it acts on that bar's file path.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (!Globals.Default.StartupScreenLoaded)
            {
                // Modifiers must equal Control exactly, so Ctrl+Shift+S or Ctrl+Alt+O do nothing
                // here.
                if (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.S) //ctrl + s -> Save
                {
                    ((TORMEREXMenuBar)_topMenu).FileSave(3);
                }
                else if (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.N) // ctrl + n -> New File
                {
                    ((TORMEREXMenuBar)_topMenu).FileNew();
                }
                else if (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.O) // ctrl + O-> Open File
                {
                    ((TORMEREXMenuBar)_topMenu).FileOpen();
                }
            }
        }

        /// <summary>
        /// The bool carried by the message is not read. The splash is shown only if none is active,
        /// and the call is handed to InvokeOnUIThreadIfRequired at Background priority.
        /// </summary>
        private void OnCalculationsStarted(bool obj)
        {
            try
            {
                this.InvokeOnUIThreadIfRequired(() =>
                {
                    if (!DXSplashScreen.IsActive)
                    {
                        ((DevExpress.Mvvm.ISplashScreenService)splashService).ShowSplashScreen("");
                    }
                }, DispatcherPriority.Background);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in OnCalculationsStarted() - MainWindow.Xaml.cs", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Every mouse-up anywhere in the window sends true on this message name, whatever was
        /// clicked.
        /// </summary>
        private void Window_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Messenger.Default.Send(true, "ShowOrHidePopupOnCBPLoaded");
        }

        /// <summary>
        /// A non-empty path from the message is kept in StartFile and opened as a project. The
        /// request always carries DesignType "Project" and preset StarterBars, with false as the
        /// second BrowseProject argument.
        /// </summary>
        public void OnExternalFileLoad(OpenExternalFile ObjMessage)
        {
            StartFile = ObjMessage.ExternalFilePath;

            if (StartFile != string.Empty)
            {
                //Load File
                StartupProjectViewModel startupProject = new StartupProjectViewModel();
                startupProject.BrowseProject(new RecentFileContent() { DesignType = "Project", FilePath = _startFileName, Presets = DesignPresets.StarterBars },
                    false);
            }
        }

        /// <summary>
        /// The incoming bool is overwritten by Globals.Default.CloseReport, which is then reset to
        /// true. A false set elsewhere therefore suppresses exactly one close, and the next message
        /// closes again. The handler closes the first document tab whose caption contains "Report"
        /// (case-sensitive), and only when the container holds more than one item, so a lone tab
        /// stays open.
        /// </summary>
        public void OnReportPreviewClose(bool canReportPreviewClose)
        {
            canReportPreviewClose = Globals.Default.CloseReport;
            Globals.Default.CloseReport = true;

            try
            {
                this.InvokeOnUIThreadIfRequired(() =>
                {
                    if (canReportPreviewClose)
                    {
                        var LayoutItems = DocumentConatainer.Items;
                        if (LayoutItems.Count > 1)
                        {
                            var ReportClosetoFalse = LayoutItems.Where(t => t.ActualTabCaption.Contains("Report")).FirstOrDefault();
                            if (ReportClosetoFalse != null)
                                ReportClosetoFalse.Closed = true;
                        }
                    }
                }, DispatcherPriority.Background);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in OnReportPreviewClose() - MainWindow.Xaml.cs", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Uses Globals.Default.CloseReport once, the same way OnReportPreviewClose does. The tab
        /// is matched by comparing its upper-cased caption with the upper-cased localized Compare
        /// text, so case does not matter: a caption "compare" and the text "Compare" both become
        /// "COMPARE" and match.
        /// </summary>
        public void OnCampareReportPreviewClose(bool canCampareReportPreviewClose)
        {
            canCampareReportPreviewClose = Globals.Default.CloseReport;
            Globals.Default.CloseReport = true;

            try
            {
                this.InvokeOnUIThreadIfRequired(() =>
                {
                    if (canCampareReportPreviewClose)
                    {
                        var LayoutItems = DocumentConatainer.Items;
                        if (LayoutItems.Count > 1)
                        {
                            var ReportClosetoFalse = LayoutItems.Where(t => t.ActualTabCaption.ToUpper() == LocalizedTexts.LocalizedText.Compare.ToUpper()).FirstOrDefault();
                            if (ReportClosetoFalse != null)
                                ReportClosetoFalse.Closed = true;
                        }
                    }
                }, DispatcherPriority.Background);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in OnReportPreviewClose() - MainWindow.Xaml.cs", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Sizes the warnings list to fill the height of the visual model and result rows, minus
        /// the anchor-selection group. For example, a model row of 400 and a result row of 300 give
        /// 700. With the anchor group at 250, the warnings group gets 450, and with a description
        /// label 20 high the list gets 450 − 20 − 14.62 = 415.38.
        /// </summary>
        private void ResizeValidationWindow(DesignPresets designPreset)
        {
            try
            {
                #region setHeightWarningsGroup
                // Fixed gap subtracted along with the description label when the list height is
                // worked out.
                double _rowSpacing = 14.62;
                double _rowActualHeight1 = Convert.ToDouble(VisualModelContainer.ActualHeight);
                double _rowActualHeight2 = Convert.ToDouble(ResultContainer.ActualHeight);
                double _groupAvailableHeight = _rowActualHeight1 + _rowActualHeight2;
                double _rowGuideHeight;
                double _rowHeightWrngErr = 0.0;

                AnchorSelectionLayoutGroup.Refresh();
                WarningErrorsGroup.Refresh();
                _rowGuideHeight = Convert.ToDouble(AnchorSelectionLayoutGroup.ActualHeight);
                _rowHeightWrngErr = _groupAvailableHeight - _rowGuideHeight;

                // The code takes the first child of WarningErrorsGroup to be the WarningsandErrors
                // control the preset handler just added. If there is no child or it is another
                // type, the cast or index throws and the catch leaves the sizes unchanged.
                UIElement WarningsandErrors = WarningErrorsGroup.Children[0] as UIElement;
                double _rowActualHeight3 = Convert.ToDouble(ValidationLayoutGroup.ActualHeight);
                double _descrptionHeight = ((WarningsandErrors)WarningsandErrors).lblDescription.ActualHeight;
                double _listviewHeight = _rowHeightWrngErr - _descrptionHeight - _rowSpacing;
                ((WarningsandErrors)WarningsandErrors).lstvew.Height = _listviewHeight;
                WarningErrorsGroup.Height = _rowHeightWrngErr;

                #endregion
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Preset Changes - event returns args of DesignPresets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eargs"></param>
        private void Globals_DesignPresetChanged(object sender, EventArgs eargs)
        {
            // The args must be Globals.args. The preset is copied into a local so the queued UI
            // work uses the value from this event.
            var designPreset = ((Globals.args)eargs).DesignPresets;
            this._designPreset = ((Globals.args)eargs).DesignPresets;

            this.InvokeOnUIThreadIfRequired(() =>
            {
                try
                {
                    // The splash is shown only if none is active. The separate dispatcher call at
                    // the end of the method hides it.
                    if (!DXSplashScreen.IsActive)
                    {
                        ((DevExpress.Mvvm.ISplashScreenService)splashService).ShowSplashScreen("");
                    }
                    // WaitCursor is disposed at the end of the using block, after the panels are
                    // rebuilt.
                    using (new WaitCursor())
                    {
                        WarningsandErrors _warningsandErrors = null;

                        if (designPreset == DesignPresets.StarterBars
                          || designPreset == DesignPresets.LapSplice
                          || designPreset == DesignPresets.ShearDowels
                          || designPreset == DesignPresets.SpecialMomentFrame
                          || designPreset == DesignPresets.SpecialStructuralWall)
                        {
                            _selectedAnchor = null;
                            _selectedAnchor = new userControlSelectedAnchor();
                        }

                        switch (designPreset)
                        {
                            #region PIR
                            // All five of these presets share one layout. The anchor tree is
                            // collapsed, the selection group stacks vertically, a fresh
                            // selected-anchor control is placed, the visual model is the shared
                            // PIR_Layout instance, and the result control is newly built.
                            case DesignPresets.StarterBars:
                            case DesignPresets.LapSplice:
                            case DesignPresets.ShearDowels:
                            case DesignPresets.SpecialMomentFrame:
                            case DesignPresets.SpecialStructuralWall:

                                ((ProjectInputInformation)_projectCondition).Globals_DesignPresetChanged(sender, eargs);
                                PIRSelectedAnchorElement.Children.Clear();
                                _selectedAnchor = null;
                                _selectedAnchor = new userControlSelectedAnchor();
                                PIRSelectedAnchorElement.Children.Add(_selectedAnchor);
                                VisualModelContainer.Children.Clear();
                                // Instance is a shared object, so the same visual model control is
                                // reused across preset changes. The container is cleared first
                                // because a WPF element can have only one parent, and adding it
                                // while it is still attached would throw.
                                _visualModel = PIR_Layout.Instance;
                                VisualModelContainer.Children.Add(_visualModel);
                                VisualModelContainer.VerticalAlignment = VerticalAlignment.Stretch;
                                VisualModelContainer.HorizontalAlignment = HorizontalAlignment.Stretch;
                                ResultContainer.Children.Clear();
                                _resultControl = new PIR_ResultContainer();
                                ResultContainer.Children.Add(_resultControl);

                                AnchorTreeLayoutGroup.Visibility = Visibility.Collapsed;
                                AnchorSelectionLayoutGroup.Orientation = Orientation.Vertical;
                                WarningErrorsGroup.Children.Clear();
                                _warningsandErrors = null;
                                _warningsandErrors = new WarningsandErrors();
                                WarningErrorsGroup.Children.Add(_warningsandErrors);
                                break;

                            #endregion PIR

                            #region CBP
                            // Rectangular slab and top-of-deck share the slab business object. It
                            // is replaced with the clone of the stored copy before the project
                            // panel hears about the change, so that panel reads the restored data.
                            case DesignPresets.RectangularSlab:
                            case DesignPresets.TopOfDeckMember:

                                RectangularSlab.Instance._rectangularSlabBusinessObject = ObjectCopier.Clone<RectangularSlabBusinessObject>(RectangularSlab.Instance._rectangularSlabBusinessObjectCopy);
                                ((ProjectInputInformation)_projectCondition).Globals_DesignPresetChanged(sender, eargs);

                                 AnchorTreeLayoutGroup.Visibility = Visibility.Visible;
                                AnchorSelectionLayoutGroup.Orientation = Orientation.Horizontal;
                                PIRSelectedAnchorElement.Children.Clear();
                                // The selected-anchor panel is added only for a non-custom anchor.
                                // For a custom anchor, PIRSelectedAnchorElement stays empty.
                                if (!RectangularSlab.Instance._rectangularSlabBusinessObject.IsCustomAnchor)//Governing or custom
                                {
                                    _selectedAnchor = null;
                                    _selectedAnchor = new userControlSelectedAnchorCBP();
                                    PIRSelectedAnchorElement.Children.Add(_selectedAnchor);
                                }
                                VisualModelContainer.Children.Clear();
                                _visualModel = CBP_Layout.Instance;
                                VisualModelContainer.Children.Add(_visualModel);
                                VisualModelContainer.VerticalAlignment = VerticalAlignment.Stretch;
                                VisualModelContainer.HorizontalAlignment = HorizontalAlignment.Stretch;
                                ResultContainer.Children.Clear();
                                _resultControl = new CBP_ResultContainer();
                                ResultContainer.Children.Add(_resultControl);
                                // The completion flag is set before calculating. Both branches
                                // below calculate, and the custom-anchor branch also sends the
                                // calculated object on SetCustomAnchorForm.
                                RectangularSlab.Instance._rectangularSlabBusinessObject.IsDataPopulationComplete = true;

                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsCustomAnchor)
                                {
                                    RectangularSlab.Instance.CalculateRectangularSlab();
                                    Messenger.Default.Send(RectangularSlab.Instance._rectangularSlabBusinessObject, "SetCustomAnchorForm");
                                }
                                else if (!RectangularSlab.Instance._rectangularSlabBusinessObject.IsCustomAnchor)
                                {
                                    RectangularSlab.Instance.CalculateRectangularSlab();

                                }

                                WarningErrorsGroup.Children.Clear();
                                _warningsandErrors = null;
                                _warningsandErrors = new WarningsandErrors();
                                WarningErrorsGroup.Children.Add(_warningsandErrors);
                                break;

                            // The soffit and base-mounted presets each build a new AnchorTree for
                            // their preset and their own selected-anchor, 3D and result controls.
                            // They then set their business object's IsDataPopulationComplete
                            // without calculating here.
                            case DesignPresets.SoffitOfDeckMember:

                                ((ProjectInputInformation)_projectCondition).Globals_DesignPresetChanged(sender, eargs);
                                AnchorTreeLayoutGroup.Visibility = Visibility.Visible;
                                AnchorSelectionLayoutGroup.Orientation = Orientation.Horizontal;
                                _anchorTree = new AnchorTree(DesignPresets.SoffitOfDeckMember);
                                AnchorTreeElement.Children.Clear();
                                AnchorTreeElement.Children.Add(_anchorTree);
                                PIRSelectedAnchorElement.Children.Clear();
                                _selectedAnchor = null;
                                _selectedAnchor = new userControlSelectedAnchorSODM();
                                PIRSelectedAnchorElement.Children.Add(_selectedAnchor);
                                VisualModelContainer.Children.Clear();
                                _visualModel = userControl3DSODM.Instance;
                                VisualModelContainer.Children.Add(_visualModel);
                                VisualModelContainer.VerticalAlignment = VerticalAlignment.Stretch;
                                VisualModelContainer.HorizontalAlignment = HorizontalAlignment.Stretch;
                                ResultContainer.Children.Clear();
                                _resultControl = new userControlSODMResultContainer();
                                ResultContainer.Children.Add(_resultControl);
                                SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.IsDataPopulationComplete = true;
                                WarningErrorsGroup.Children.Clear();
                                _warningsandErrors = null;
                                _warningsandErrors = new WarningsandErrors();
                                WarningErrorsGroup.Children.Add(_warningsandErrors);
                                break;
                            #endregion CBP

                            #region BME
                            case DesignPresets.BaseMounted:
                                ((ProjectInputInformation)_projectCondition).Globals_DesignPresetChanged(sender, eargs);
                                AnchorTreeLayoutGroup.Visibility = Visibility.Visible;
                                AnchorSelectionLayoutGroup.Orientation = Orientation.Horizontal;
                                _anchorTree = new AnchorTree(DesignPresets.BaseMounted);
                                AnchorTreeElement.Children.Clear();
                                AnchorTreeElement.Children.Add(_anchorTree);
                                PIRSelectedAnchorElement.Children.Clear();
                                _selectedAnchor = null;
                                _selectedAnchor = new userControlSelectedAnchorBME();
                                PIRSelectedAnchorElement.Children.Add(_selectedAnchor);
                                VisualModelContainer.Children.Clear();
                                _visualModel = userControl3DBME.Instance;
                                VisualModelContainer.Children.Add(_visualModel);
                                VisualModelContainer.VerticalAlignment = VerticalAlignment.Stretch;
                                VisualModelContainer.HorizontalAlignment = HorizontalAlignment.Stretch;
                                ResultContainer.Children.Clear();
                                _resultControl = new BME_ResultContainer();
                                ResultContainer.Children.Add(_resultControl);
                                BaseMounted.Instance._baseMountedBusinessObject.IsDataPopulationComplete = true;
                                WarningErrorsGroup.Children.Clear();
                                _warningsandErrors = null;
                                _warningsandErrors = new WarningsandErrors();
                                WarningErrorsGroup.Children.Add(_warningsandErrors);
                                break;

                                #endregion BME
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured Globals_DesignPresetChanged():" + ex.Message, LogType.Error);
                }

                // This call sits after the try, so resizing is attempted even when the rebuild
                // failed. Its own errors are caught inside it.
                ResizeValidationWindow(designPreset);
            }, DispatcherPriority.Background);

            // The hide is queued on the application dispatcher at Background priority. Work queued
            // earlier at the same priority runs first, so when the rebuild above has been queued,
            // the splash stays up until that rebuild finishes.
            Application.Current.Dispatcher.BeginInvoke(
    DispatcherPriority.Background,
  new Action(() => { ((DevExpress.Mvvm.ISplashScreenService)splashService).HideSplashScreen(); })
  );
        }

        /// <summary>
        /// Walks up the visual tree from the clicked element to the enclosing TextBox. A first
        /// click on an unfocused, editable box only focuses it and is marked handled, so the click
        /// cannot move the caret and undo the select-all done by the focus handler. Later clicks
        /// pass through normally, and read-only boxes are never intercepted.
        /// </summary>
        private void SelectivelyIgnoreMouseButton(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Find the TextBox
                DependencyObject parent = e.OriginalSource as UIElement;
                while (parent != null && !(parent is TextBox))
                    parent = VisualTreeHelper.GetParent(parent);

                if (parent != null)
                {
                    var textBox = (TextBox)parent;
                    if (!textBox.IsKeyboardFocusWithin && !textBox.IsReadOnly)
                    {
                        // If the text box is not yet focused, give it the focus and
                        // stop further processing of this click event.
                        textBox.Focus();
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during SelectivelyIgnoreMouseButton", LogType.Error, ex);
            }
        }

        private void SelectAllText(object sender, RoutedEventArgs e)
        {
            // Acts only when the event's original source is a TextBox; any other source is
            // ignored.
            var textBox = e.OriginalSource as TextBox;
            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        private void Globals_StartDesignClick(object sender, EventArgs e)
        {
            //When Design Started ResizeMode changed to CanResize.
            //Earlier inorder to maintain a size for Startup Window/Project Settings window - it was locked.
            ResizeMode = ResizeMode.CanResize;
        }

        private void LocalizedTexts_GlobalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reassigned on every global text change, so the window binds to whatever
            // LocalizedTexts.LocalizedText holds after the change.
            DataContext = LocalizedTexts.LocalizedText;
        }

        /// <summary>
        /// Loading Controls - Menu and Project
        /// </summary>
        public void LoadConditinalUserControl()
        {
            // Builds the initial layout. The menu and project panel are created once here and are
            // not replaced by preset changes. The visual model starts as the shared CBP layout and
            // the result area as a PIR result container, until the first preset change replaces
            // both.
            try
            {
                _topMenu = new TORMEREXMenuBar();
                MenuUIContainer.Children.Add(_topMenu);

                _projectCondition = new ProjectInputInformation();
                ProjectConditionContainer.Children.Add(_projectCondition);

                _visualModel = DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View.CBP_Layout.Instance;
                VisualModelContainer.Children.Add(_visualModel);

                _resultControl = new PIR_ResultContainer();
                ResultContainer.Children.Add(_resultControl);
            }

            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during LoadConditinalUserControl", LogType.Error, ex);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty StartFile means there is nothing to open. Otherwise the file is opened
                // as a project, with preset StarterBars in the request.
                if (StartFile != string.Empty)
                {
                    //Load File
                    StartupProjectViewModel startupProject = new StartupProjectViewModel();
                    startupProject.BrowseProject(new RecentFileContent() { DesignType = "Project", FilePath = _startFileName, Presets = DesignPresets.StarterBars },
                        false);
                }
            }

            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during Window_Loaded", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Closing first stores the update location for the next run: AutoUpdater.UpdateLocation
        /// when an update is pending, otherwise an empty string. With closeAnyway set, the app
        /// shuts down at once. Otherwise the startup screen or an unmodified design lets the window
        /// close without a prompt.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (AutoUpdater.UpdateDuringNextLaunch)
                {
                    //last update location is stored as setting for use in the installer;
                    Properties.Settings.Default.LAST_UPDATE_LOCATION = AutoUpdater.UpdateLocation;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    Properties.Settings.Default.LAST_UPDATE_LOCATION = "";
                    Properties.Settings.Default.Save();
                }

                if (!Globals.Default.closeAnyway)
                {
                    if (Globals.Default.StartupScreenLoaded)
                    {
                        return;
                    }

                    Boolean isModified = false;

                    // Only the singleton for the selected preset is asked whether it is dirty. A
                    // preset not in this chain leaves isModified false, and the window closes
                    // without a prompt.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.LapSplice)
                    {
                        isModified = LapSplice.Instance.IsDirty();
                    }
                    else if (Globals.Default.SelectedDesignPreset == DesignPresets.ShearDowels)
                    {
                        isModified = ShearDowels.Instance.IsDirty();
                    }
                    else if (Globals.Default.SelectedDesignPreset == DesignPresets.SpecialMomentFrame)
                    {
                        isModified = SpecialMomentFrame.Instance.IsDirty();
                    }
                    else if (Globals.Default.SelectedDesignPreset == DesignPresets.SpecialStructuralWall)
                    {
                        isModified = SpecialStructuralWall.Instance.IsDirty();
                    }
                    else if (Globals.Default.SelectedDesignPreset == DesignPresets.StarterBars)
                    {
                        isModified = StarterBar.Instance.IsDirty();
                    }
                    else if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                        Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        isModified = RectangularSlab.Instance.IsDirty();
                    }
                    else if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                    {
                        isModified = SoffitOfDeckMember.Instance.IsDirty();
                    }
                    else if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        isModified = BaseMounted.Instance.IsDirty();
                    }

                    if (!isModified) { return; }

                    WPFMessageBoxResult result = CustomControls.WPFMessageBox.Show(LocalizedTexts.LocalizedText.BraterioDesignAssist, LocalizedTexts.LocalizedText.SaveError,
                        WPFMessageBoxButtons.YesNo);

                    // Yes saves and shuts down, and No shuts down without saving. OK or Cancel
                    // keep the window open by cancelling the close.
                    switch (result)
                    {
                        case WPFMessageBoxResult.Yes:
                            // file save
                            TORMEREXMenuBar tormerexMenuBar = (TORMEREXMenuBar)_topMenu;
                            SerializedContent.Instance.DesignName = Globals.Default.DesignName;
                            // A named design is saved to the menu bar's file; an unnamed one as
                            // "<DesignName>.pda" in the app settings folder ("Beam1": "...\\Beam1.pda").
                            Filepath = !string.IsNullOrEmpty(tormerexMenuBar.Filepath) ? tormerexMenuBar.Filepath : Path.Combine(new string[] { (Path.Combine(Globals.Default.AppSettingsFolderPath, SerializedContent.Instance.DesignName + ".pda")) });
                            _IsFileLoaded = true;
                            // IsApplicationStart picks the naming flag and is then flipped. When
                            // it is false, _IsFileNamed false is passed and the flag is set to
                            // true; when it is true, true is passed and the flag is set to false.
                            // The constructor sets it to true, so closing in a session where
                            // nothing else changed it passes true.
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
                            tormerexMenuBar.FileSaveOnexit(_IsFileLoaded, _IsFileNamed, Filepath);
                            Application.Current.Shutdown();
                            break;

                        case WPFMessageBoxResult.No:
                            e.Cancel = false;
                            Application.Current.Shutdown();
                            break;

                        case WPFMessageBoxResult.OK:
                            e.Cancel = true;
                            break;

                        case WPFMessageBoxResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    e.Cancel = false;
                    Application.Current.Shutdown();
                }
            }

            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during Window_Closing", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Reports whether the file cannot be opened exclusively. Opening with FileShare.None
        /// throws IOException while another handle holds the file, and the method then returns
        /// true. A missing file also gives true, because FileNotFoundException derives from
        /// IOException. Other exceptions, such as UnauthorizedAccessException, are not caught and
        /// reach the caller.
        /// </summary>
        public bool restcallercheck(string path)
        {
            string FilePath = path;

            //checking file access
            FileInfo fileInfo = new FileInfo(FilePath);

            try
            {
                using (FileStream stream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    if (stream != null)
                        stream.Close();
                }
            }
            catch (IOException ioExp)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get/Update Profile Information
        /// </summary>
        private void GetProfileInformation()
        {
            try
            {
                var serializeXml = new Repository();

                // Profiles are looked up in this order: the per-user local file first. If it is
                // missing, a file next to the program and then one under common application data
                // are tried, and either one is moved into the local path. If none exists, a new
                // profile is written there.
                var enumarateRootFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                var enumarateRootFolderPath = Path.Combine(enumarateRootFolder, "Northwind Fasteners", "PDA", "RestCaller.xml");

                if (File.Exists(enumarateRootFolderPath))
                {
                    // A locked profile is not read. A new profile is created only if none is
                    // loaded yet, and it is written to the same PDA path checked above.
                    if (!restcallercheck(enumarateRootFolderPath))
                    {
                        //file is not locked

                        var applicationProfile = serializeXml.DecryptProfile<ApplicationProfile>(enumarateRootFolderPath);

                        //increment login number

                        applicationProfile.NoOfLaunches = applicationProfile.NoOfLaunches + 1;
                        applicationProfile.LastDateOfUse = DateTime.Now;
                        applicationProfile.LastUpdateInstalled = DateTime.Now;
                        applicationProfile.CurrentApplicationVersion = Globals.Default.ApplicationVersion;

                        var serviceRequest = new DALRONO.TORMEREX.Services.RequestHandler();
                        // The second argument is null here. The profile goes to RequestHandler
                        // before it is kept in Globals.Default.ProfileInformation, so a throw
                        // there skips storing it and falls into the catch, which recreates the
                        // local file.
                        serviceRequest.SetApplicationProfileInformation(applicationProfile, null);

                        Globals.Default.ProfileInformation = applicationProfile;

                        Log.WriteLog("Mainwindow 1st try " + Globals.Default.ProfileInformation.FirstName + " " + Globals.Default.ProfileInformation.LastName, LogType.Info);
                        Log.WriteLog("Mainwindow 1st try Profile info" + Globals.Default.ProfileInformation.ProfileInitails + " " + Globals.Default.ProfileInformation.ProfileName, LogType.Info);
                    }
                    else if (Globals.Default.ProfileInformation == null)
                    {
                        // This path is the same local file that was just found locked. If deleting
                        // it throws, the catch below waits three seconds and tries once more to
                        // delete and recreate it. When the file is locked and a profile is already
                        // in Globals, nothing changes.
                        var folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "RestCaller.xml");
                        if (File.Exists(folderPath))
                        {
                            File.Delete(folderPath);
                        }

                        var serializeXml1 = new Repository();

                        // A fresh profile starts with one launch, a new id from Utilities.NewGuid
                        // and the CPU id from Utilities.GetCpuId.
                        var applicationProfile1 = new ApplicationProfile();
                        applicationProfile1.AppInstallDate = DateTime.Now;

                        applicationProfile1.MachineCPUId = Utilities.GetCpuId();

                        applicationProfile1.ApplicationId = Utilities.NewGuid().ToString();
                        applicationProfile1.NoOfLaunches = 1;

                        applicationProfile1.LastDateOfUse = DateTime.Now;
                        applicationProfile1.LastUpdateInstalled = DateTime.Now;
                        applicationProfile1.CurrentApplicationVersion = Globals.Default.ApplicationVersion;

                        serializeXml1.EncryptProfile<ApplicationProfile>(applicationProfile1, folderPath, "ApplicationProfile");
                        Globals.Default.ProfileInformation = applicationProfile1;
                    }
                }
                else
                {
                    var sourceUrl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RestCaller.xml");

                    var rootFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    var rootFolderPath = Path.Combine(rootFolder, "Northwind Fasteners", "PDA", "RestCaller.xml");

                    // When the profile is moved, it keeps its content but its launch count
                    // restarts at 1. It is written to the local path first, and the source is
                    // deleted only after that write returns. If the write throws, the source stays
                    // in place and the catch builds a new local profile.
                    if (File.Exists(sourceUrl))
                    {
                        var applicationProfile = new ApplicationProfile();
                        Globals.Default.ProfileInformation = serializeXml.DecryptProfile<ApplicationProfile>(sourceUrl);
                        applicationProfile = Globals.Default.ProfileInformation;
                        applicationProfile.NoOfLaunches = 1;
                        applicationProfile.LastDateOfUse = DateTime.Now;
                        applicationProfile.LastUpdateInstalled = DateTime.Now;
                        applicationProfile.CurrentApplicationVersion = Globals.Default.ApplicationVersion;

                        serializeXml.EncryptProfile<ApplicationProfile>(applicationProfile, enumarateRootFolderPath, "ApplicationProfile");
                        File.Delete(sourceUrl);
                        Log.WriteLog("Main window(old instances- part 1): 787 else" + Globals.Default.ProfileInformation.ProfileInitails + " " + Globals.Default.ProfileInformation.ProfileName, LogType.Info);
                    }
                    else if (File.Exists(rootFolderPath))
                    {
                        var applicationProfile = new ApplicationProfile();
                        Globals.Default.ProfileInformation = serializeXml.DecryptProfile<ApplicationProfile>(rootFolderPath);
                        applicationProfile = Globals.Default.ProfileInformation;
                        applicationProfile.NoOfLaunches = 1;
                        applicationProfile.LastDateOfUse = DateTime.Now;
                        applicationProfile.LastUpdateInstalled = DateTime.Now;
                        applicationProfile.CurrentApplicationVersion = Globals.Default.ApplicationVersion;

                        serializeXml.EncryptProfile<ApplicationProfile>(applicationProfile, enumarateRootFolderPath, "ApplicationProfile");
                        File.Delete(rootFolderPath);
                        Log.WriteLog("Main window(old instances- part 2):799 elseif " + Globals.Default.ProfileInformation.ProfileInitails + " " + Globals.Default.ProfileInformation.ProfileName, LogType.Info);
                    }
                    else
                    {
                        // When no profile exists anywhere, a new one is written to the local path
                        // and kept in Globals.
                        var applicationProfile = new ApplicationProfile();
                        applicationProfile.AppInstallDate = DateTime.Now;

                        applicationProfile.MachineCPUId = Utilities.GetCpuId();

                        applicationProfile.ApplicationId = Utilities.NewGuid().ToString();
                        applicationProfile.NoOfLaunches = 1;

                        applicationProfile.LastDateOfUse = DateTime.Now;
                        applicationProfile.LastUpdateInstalled = DateTime.Now;
                        applicationProfile.CurrentApplicationVersion = Globals.Default.ApplicationVersion;

                        serializeXml.EncryptProfile<ApplicationProfile>(applicationProfile, enumarateRootFolderPath, "ApplicationProfile");
                        Globals.Default.ProfileInformation = applicationProfile;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure above is logged. After a three-second pause, the local file is
                // deleted and a new profile with a launch count of 1 replaces it. A failure in
                // this second attempt is only logged and leaves ProfileInformation as it was.
                Log.WriteLog("Error occurred during GetProfileInformation", LogType.Error, ex);
                System.Threading.Thread.Sleep(3000);
                try
                {
                    var folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "RestCaller.xml");
                    if (File.Exists(folderPath))
                    {
                        File.Delete(folderPath);
                    }

                    var serializeXml = new Repository();

                    var applicationProfile = new ApplicationProfile();
                    applicationProfile.AppInstallDate = DateTime.Now;

                    applicationProfile.MachineCPUId = Utilities.GetCpuId();

                    applicationProfile.ApplicationId = Utilities.NewGuid().ToString();
                    applicationProfile.NoOfLaunches = 1;

                    applicationProfile.LastDateOfUse = DateTime.Now;
                    applicationProfile.LastUpdateInstalled = DateTime.Now;
                    applicationProfile.CurrentApplicationVersion = Globals.Default.ApplicationVersion;

                    serializeXml.EncryptProfile<ApplicationProfile>(applicationProfile, folderPath, "ApplicationProfile");
                    Globals.Default.ProfileInformation = applicationProfile;
                }
                catch (Exception ex1)
                {
                    Log.WriteLog("Error occurred during GetProfileInformation 2nd attempt ", LogType.Error, ex1);
                }
            }
        }

        /// <summary>
        /// ShowCrashReportInfo
        /// </summary>
        private void ShowCrashReportInfo()
        {
            try
            {
                string currentAppDataFolder = Utilities.GetApplicationFolder();
                // Builds a borderless, non-resizable dialog sized to a CrashReport control, owned
                // by the main window and centred on screen. The icon is loaded from
                // Images/Icon.jpg under Utilities.GetApplicationFolder, which has to form an
                // absolute URI. ShowDialog blocks until the dialog closes.
                var newWindow = new Window()
                {
                    Content = new CrashReport(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentAppDataFolder + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Activation Process",
                };

                newWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during ShowCrashReportInfo", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Creates the per-user folder tree under LocalApplicationData: a base folder, its PDA
        /// subfolder, and the CrashReports, Logs and SDF folders inside PDA. The SDF path is stored
        /// in Globals before any folder is touched, so it is set even if creating a folder fails.
        /// </summary>
        private void SetupApplicationDataLocation()
        {
            try
            {
                string RensaRaFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners");
                string PdaDirectoryPath = Path.Combine(RensaRaFolderPath, "PDA");
                string PdaCrashReportPath = Path.Combine(PdaDirectoryPath, "CrashReports");
                string PdaLogsPath = Path.Combine(PdaDirectoryPath, "Logs");
                Globals.Default.SdfFilePath = _sdfFilePath = Path.Combine(PdaDirectoryPath, _sdfFolderName);

                if (!Directory.Exists(RensaRaFolderPath))
                {
                    Directory.CreateDirectory(RensaRaFolderPath);
                }

                if (!Directory.Exists(PdaDirectoryPath))
                {
                    Directory.CreateDirectory(PdaDirectoryPath);
                }

                if (!Directory.Exists(PdaCrashReportPath))
                {
                    Directory.CreateDirectory(PdaCrashReportPath);
                }

                if (!Directory.Exists(PdaLogsPath))
                {
                    Directory.CreateDirectory(PdaLogsPath);
                }

                // Only the sole running instance empties the SDF folder, with a recursive delete.
                // When another instance is running, its file is left alone. CreateDirectory then
                // makes sure the folder exists in both cases.
                if (Directory.Exists(_sdfFilePath) && Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Length <= 1)
                {
                    Directory.Delete(_sdfFilePath, true);
                }

                Directory.CreateDirectory(_sdfFilePath);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during SetupApplicationDataLocation", LogType.Error, ex);
            }
        }

        /// <summary>
        /// With true, the field gets a new CBP selected-anchor control, which is added without
        /// clearing the panel. With false, only the control the field refers to is removed, so a
        /// preset handler that placed a different control since then causes that control to be
        /// removed instead.
        /// </summary>
        private void SetEnableSelectedAnchor(bool obj)
        {
            if (obj)
            {
                _selectedAnchor = null;
                _selectedAnchor = new userControlSelectedAnchorCBP();
                PIRSelectedAnchorElement.Children.Add(_selectedAnchor);
            }
            else
                PIRSelectedAnchorElement.Children.Remove(_selectedAnchor);
        }

        /// <summary>
        /// A single click on an auto-hidden panel docks it. Any click on such a panel, double
        /// clicks included, is marked handled in the preview phase, so handlers later on the route
        /// do not see it.
        /// </summary>
        private void DockLayoutManager_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var item = DevExpress.Xpf.Docking.DockLayoutManager.GetLayoutItem(e.OriginalSource as DependencyObject);
            if (item != null && item.IsAutoHidden)
            {
                if (e.ClickCount == 1)
                    item.GetDockLayoutManager().DockController.Dock(item);

                e.Handled = true;
            }
        }
    }
}
