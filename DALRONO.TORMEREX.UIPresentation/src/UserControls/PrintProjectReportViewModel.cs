/*
 * Lets the user pick saved design files, step through summary, cover page and design panels, and
 * produce one merged PDF of their reports. The constructor reads every *.pda file in the settings
 * folder into a row of ProjectSummaryDetails, and the Next and Prev commands only change which of
 * three panel Visibility properties is Visible. On generation, each ticked row is deserialized by
 * its preset, its LZMA images are decompressed, and a DevExpress report is bound and exported to a
 * temporary PDF using a page range built from the shared option flags. Supporting documents for
 * each new approval number and anchor family are appended after that design's report. A project
 * summary report bound to this view model is then exported and placed first, the list is merged,
 * the active window is closed and the merged file is started. Cover page properties return user
 * input when present and otherwise fall back to the singleton business object of
 * Globals.Default.SelectedDesignPreset or to the user profile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Xpf.LayoutControl;
using DevExpress.XtraReports.UI;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialMomentFrames;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.Reports;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Windows.Input;
using DALRONO.TORMEREX.UIPresentation.Utility;
using CustomControls;

using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using DALRONO.TORMEREX.UIPresentation.Reports.Deck;
using DALRONO.TORMEREX.UIPresentation.Reports.BME;
using BusinessObjects;
using SevenZip;


namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// This is the view model for the print project dialog. It lists saved designs, moves between
    /// the summary, cover page and design panels, and builds and opens the merged PDF.
    /// </summary>
    public class PrintProjectReportViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised through RaisePropertyChanged by most property setters. DesignDate,
        /// ProjectSummaryDetails, VisualImage, IsButtonNextEnabled and the command properties raise
        /// nothing, so a binding to them is not refreshed when they are assigned from code.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// These are the backing fields for the four panel states. Each navigation command sets the
        /// summary, cover page and design panels together and leaves exactly one of them Visible.
        /// The processing panel is switched separately by OnGenerateReportClick, and during
        /// generation none of the three navigation panels is visible.
        /// </summary>
        Visibility _projectDesignPanelVisibility;
        Visibility _processingPanelVisibility;
        Visibility _projectSummaryPanelVisibility;
        Visibility _coverPagePanelVisibility;
        /// <summary>
        /// These are the rows for the design and product grids. The constructor fills each with
        /// five generated rows, and nothing else in this class adds to them.
        /// </summary>
        ObservableCollection<AnchorDesign> _anchorDesigns;
        ObservableCollection<ProductSpecification> _productSpecifications;
        /// <summary>
        /// These are the user-entered cover page values. A null or whitespace value means nothing
        /// was entered. Most of the matching getters then fall back to the current preset's
        /// business object or to the user profile, and ProjectName and ProjectNotes copy that
        /// fallback into the field. RefNumber and DesignerTitle have no such fallback.
        /// </summary>
        string _addrress;
        string _refNumber;
        bool _isHeaderCheckBoxChecked;
        string _labelHeader;
        bool _isButtonNextEnabled;
        string _projectName;
        string _projectCountry;
        string _projectState;
        string _projectAreaCode;
        string _projectStreetAddress;
        string _designerName;
        string _designerTitle;
        string _designercompany;
        string _contactEmail;
        string _contactPhone;
        string _projectNotes;
        /// <summary>
        /// Null means no date was set in this dialog. That lets the DesignDate getter read the
        /// preset's business object instead.
        /// </summary>
        DateTime? _designDate;
        /// <summary>
        /// These are the report content choices. The short and full flags, together with the three
        /// IsChk section flags below them, pick the page range in GetPageNumbersBasedOnUserChoice
        /// for every design of a run.
        /// </summary>
        bool _isShortSummaryReport;
        bool _isChkProjectDataSummary;
        bool _isChkGeometryAndLoadInformation;
        bool _isChkDetailedResults;
        bool _isFullSummaryReport;
        bool _isProjectDataAndSummary;
        bool _isGeometryAndLoadInformation;
        bool _isDetailedResults;
        /// <summary>
        /// These are the supporting-document switches read by AddDocumentsToMerge. They start false
        /// because the constructor does not set them, so by default no approval report, literature
        /// or instruction card is merged.
        /// </summary>
        bool _isApprovalReport;
        bool _isTechnicalLiterature;
        bool _isInstructionCard;


        /// <summary>
        /// Holds one row per saved design file, in the order the constructor read them. It is a
        /// plain List behind an auto-property, so replacing it or adding rows after construction
        /// does not notify a bound grid. After construction only each row's IsSelected changes,
        /// through the header checkbox, the checkbox command or the grid. The Next check and
        /// generation both filter on that flag.
        /// </summary>
        public List<PrintProject> ProjectSummaryDetails { get; set; }

        /// <summary>
        /// Builds the initial dialog state in a fixed order: panel visibilities and commands first,
        /// then the reports folder and the default options, and finally the rows read from disk.
        /// Nothing here is inside a try block. An exception from creating the folder, enumerating
        /// the settings folder or loading a file propagates out of the constructor, and no view
        /// model is created.
        /// </summary>
        public PrintProjectReportViewModel()
        {           
            // The dialog opens on the project summary panel. The other three panels start
            // collapsed, so only the selection grid is shown first.
            ProjectSummaryPanelVisibility = Visibility.Visible;
            ProjectDesignPanelVisibility = Visibility.Collapsed;
            CoverPagePanelVisibility = Visibility.Collapsed;
            ProcessingPanelVisibility = Visibility.Collapsed;
            // Commands are created here, so they exist before any binding reads them. Each one
            // pairs an execute handler with a can-execute check defined further down in this
            // class.
            InitializeCommands();

            // The reports folder is created up front because temporary PDF paths point into it
            // without checking.
            string baseLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            // These three path parts must stay identical to the ones GetTemporaryReportPath
            // combines. Otherwise exports target a folder that nothing has created, each export
            // throws, and every design report is left out of the merge.
            string tempPath = Path.Combine(baseLocation, "Northwind Tools", "Reports");
            if (!Directory.Exists(tempPath))
            {
                // CreateDirectory builds every missing level of the path, so the intermediate
                // folder under the local application data folder is created too when it is absent.
                Directory.CreateDirectory(tempPath);
            }

            /* Report Options */
            IsFullSummaryReport = true;
            // With these defaults the full report option is on and all three sections are ticked.
            // Printing without touching the options therefore yields "1,2,3,4" for the rebar
            // presets and every page from 1 through 12 for the slab, deck and base-mounted
            // presets.
            IsChkProjectDataSummary = true;
            IsChkGeometryAndLoadInformation = true;
            IsChkDetailedResults = true;

            /* settings for Print project. etc */
            LabelHeader = "PRINT PROJECT";

            // The list must exist before the loop below and before the header checkbox setter
            // iterates it.
            ProjectSummaryDetails = new List<PrintProject>();
            AnchorDesigns = new ObservableCollection<AnchorDesign>();
            ProductSpecifications = new ObservableCollection<ProductSpecification>();
            /* Project summary sample data grid */
            var di = new DirectoryInfo(Globals.Default.AppSettingsFolderPath);
            // Each *.pda file in the settings folder is one saved design and becomes one
            // selectable row.
            var rgFiles = di.GetFiles("*.pda");
            // A single repository instance loads every file in the loop below.
            var repo = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
            int count = 1;
            foreach (FileInfo fi in rgFiles)
            {
                PrintProject p = new PrintProject();

                // Load returns the file's content object. Its Presets value is read just below,
                // and its XML is deserialized only if the row is later printed. A null result
                // would throw on the Presets read below and abort the constructor.
                p.FileContent = repo.Load(fi.FullName);

                // Serial numbers start at 1 and follow file system enumeration order.
                p.SerialNumber = count++;
                // The display name drops only the last extension. For example, "Wall A.pda" shows
                // as "Wall A".
                p.FileName = Path.GetFileNameWithoutExtension(fi.Name);
                // The date is the file's creation time, formatted with the current culture's short
                // date pattern and stored as text.
                p.Date = fi.CreationTime.ToShortDateString();
                // The preset stored in the file picks the report type later, in the generation
                // switch.
                p.Preset = p.FileContent.Presets;
                // Type is the enum name of the preset as text; for example,
                // DesignPresets.LapSplice shows as "LapSplice". Preset itself, not this text, is
                // what the generation switch reads.
                p.Type = p.Preset.ToString();
                ProjectSummaryDetails.Add(p);
            }

            /* Design report sample data grid */
            for (int i = 0; i < 5; i++)
            {
                // Index i runs from 0 to 4. For i = 2 the row reads "Design Name 2 / Design Type",
                // with count "3" and pages "2 - 5", because the page text spans i to i + 3 and the
                // count is i + 1.
                AnchorDesign a = new AnchorDesign()
                {
                    Design = $"Design Name { i } / Design Type",
                    DesignCount = $"{i + 1}",
                    PageNumber = $"{i} - {i + 3}"
                };

                AnchorDesigns.Add(a);
            }

            /* Product Data sample data grid */
            for (int i = 0; i < 5; i++)
            {
                // All five product rows share one SKU and the same quantity texts. Only the
                // specification text is numbered, 1 to 5, from i + 1.
                ProductSpecification p = new ProductSpecification()
                {
                    SKU = "PFM123456",
                    Specification = $"Product {i + 1} Specification Text",
                    Description = $"QTY D1",
                    ProjectTotal = $"QTY D1"
                };

                ProductSpecifications.Add(p);
            }
        }

        #region Commands

        /// <summary>
        /// Print Project report button Command
        /// </summary>
        public ICommand GenerateReportCommand { get; set; }

        /// <summary>
        /// Print project Close Button command.
        /// </summary>
        public ICommand CloseButtonCommand { get; set; }

        /// <summary>
        /// Checkbox selection and un-selection of table cells event
        /// </summary>
        public ICommand CheckBoxStateChanged { get; set; }

        /// <summary>
        /// Print Project next button click event
        /// </summary>
        public ICommand ButtonNextClick { get; set; }

        /// <summary>
        /// Moves from the cover page panel to the design panel.
        /// </summary>
        public ICommand ButtonDesignNextClick { get; set; }

        /// <summary>
        /// Moves from the cover page panel back to the project summary panel.
        /// </summary>
        public ICommand ButtonCoverPrevClick { get; set; }

        /// <summary>
        /// Moves from the design panel back to the cover page panel.
        /// </summary>
        public ICommand ButtonDesignPrevClick { get; set; }

        /// <summary>
        /// To drag the wpf control windows
        /// </summary>
        public ICommand DragCommand { get; set; }

        
        #endregion
        #region Methods For Onclick eventhandler

        /// <summary>
        /// Wires every command to its handler. Each can-execute method in this class returns true,
        /// so none of them gates its command. Checks such as the selection count happen inside the
        /// execute handlers instead.
        /// </summary>
        private void InitializeCommands()
        {
            this.CloseButtonCommand = new CustomCommand(this.OnCloseButtonClick, this.CanClose);
            this.GenerateReportCommand = new CustomCommand(this.OnGenerateReportClick, this.CanGenerate);
            this.CheckBoxStateChanged = new CustomCommand(this.OnCheckBoxStateChanged, this.CanCheckBoxStateChangedExecute);
            this.ButtonNextClick = new CustomCommand(this.OnButtonNextClick, this.CanButtonNextClickExecute);
            this.ButtonDesignNextClick = new CustomCommand(this.OnButtonDesignNextClick, this.CanButtonDesignNextClickExecute);
            this.ButtonCoverPrevClick = new CustomCommand(this.OnButtonCoverPrevClick, this.CanButtonCoverPrevClickExecute);
            this.ButtonDesignPrevClick = new CustomCommand(this.OnButtonDesignPrevClick, this.CanButtonDesignPrevClickExecute);
            this.DragCommand = new CustomCommand(this.OnDragClick, this.CanDrag);
        }

        #region Button Pre/Next
        /// <summary>
        /// Gets or sets the boolean value, which validates the Next button click event. - UIP
        /// </summary>
        public bool IsButtonNextEnabled
        {
            get
            {
                // The getter always returns true, so the Next button is never disabled by this
                // property.
                return true;
            }
            set
            {
                _isButtonNextEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the project design panel
        /// </summary>
        public Visibility ProjectDesignPanelVisibility
        {
            get { return _projectDesignPanelVisibility; }
            set
            {
                // The change notification is raised even when the value is unchanged.
                if (value != _projectDesignPanelVisibility)
                {
                    _projectDesignPanelVisibility = value;
                }
                this.RaisePropertyChanged(nameof(ProjectDesignPanelVisibility));
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the processing panel
        /// </summary>
        public Visibility ProcessingPanelVisibility
        {
            get { return _processingPanelVisibility; }
            set
            {
                if (value != _processingPanelVisibility)
                {
                    _processingPanelVisibility = value;
                }
                this.RaisePropertyChanged(nameof(ProcessingPanelVisibility));
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the project summary panel
        /// </summary>
        public Visibility ProjectSummaryPanelVisibility
        {
            get { return _projectSummaryPanelVisibility; }
            set
            {
                if (value != _projectSummaryPanelVisibility)
                {
                    _projectSummaryPanelVisibility = value;
                }
                this.RaisePropertyChanged(nameof(ProjectSummaryPanelVisibility));
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the cover page panel
        /// </summary>
        public Visibility CoverPagePanelVisibility
        {
            get { return _coverPagePanelVisibility; }
            set
            {
                if (value != _coverPagePanelVisibility)
                {
                    _coverPagePanelVisibility = value;
                }
                this.RaisePropertyChanged(nameof(CoverPagePanelVisibility));
            }
        }

        /// <summary>
        /// Always true, because the design panel's Prev button has no precondition.
        /// </summary>
        private bool CanButtonDesignPrevClickExecute(object obj)
        {
            return true;
        }

        private void OnButtonDesignPrevClick(object obj)
        {
            // This navigates from the design panel back to the cover page panel.
            ProjectSummaryPanelVisibility = Visibility.Collapsed;
            ProjectDesignPanelVisibility = Visibility.Collapsed;
            CoverPagePanelVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Always true, so the cover page can always go back to the selection grid. The selection
        /// made there is kept because rows are not reloaded.
        /// </summary>
        private bool CanButtonCoverPrevClickExecute(object obj)
        {
            return true;
        }

        private void OnButtonCoverPrevClick(object obj)
        {
            // This navigates from the cover page back to the project summary panel.
            ProjectDesignPanelVisibility = Visibility.Collapsed;
            ProjectSummaryPanelVisibility = Visibility.Visible;
            CoverPagePanelVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Always true. No cover page field is validated before moving on, and empty fields simply
        /// use their fallbacks when the summary report reads them.
        /// </summary>
        private bool CanButtonDesignNextClickExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Shows the design panel and hides the other two. This is the only command that makes the
        /// design panel visible, and the generate button is reached from there.
        /// </summary>
        private void OnButtonDesignNextClick(object obj)
        {
            CoverPagePanelVisibility = Visibility.Collapsed;
            ProjectSummaryPanelVisibility = Visibility.Collapsed;
            ProjectDesignPanelVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Always true. The rule that at least one row must be selected is enforced inside
        /// OnButtonNextClick by showing a warning instead.
        /// </summary>
        private bool CanButtonNextClickExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Moves from the summary panel to the cover page once at least one design row is ticked.
        /// The selection is counted on the view model passed as the command parameter, not on this
        /// instance, while the visibility changes apply to this instance.
        /// </summary>
        private void OnButtonNextClick(object obj)
        {
            try
            {
                // The command parameter must be this view model. Another type throws, and the
                // error is only logged.
                PrintProjectReportViewModel printprojectVM = (PrintProjectReportViewModel)obj;
                // For example, with four rows of which two are ticked, the count is 2 and the
                // dialog advances. With none ticked the count is 0 and the warning below appears.
                // Only rows whose IsSelected compares equal to true are counted.
                var selectedProjects = printprojectVM.ProjectSummaryDetails.Where(t => t.IsSelected == true).ToList().Count;
                // Moving forward requires at least one selected design. Otherwise a warning is
                // shown and the panel stays put.
                if (selectedProjects < 1)
                {
                    // The warning uses localized title and message texts and offers only OK. After
                    // it closes, the user is still on the summary panel with the same selection.
                    CustomControls.WPFMessageBox.Show(DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.PrintWarning, CustomControls.WPFMessageBoxButtons.Ok);
                    return;
                }
                ProjectDesignPanelVisibility = Visibility.Collapsed;
                ProjectSummaryPanelVisibility = Visibility.Collapsed;
                CoverPagePanelVisibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                // A failure, such as a parameter of the wrong type, is only logged. No message is
                // shown and the panels stay as they were, because the visibility changes come
                // after the cast and the count.
                Log.WriteLog("Error while printprojectVM Next button click", LogType.Error, ex);
            }
        }
        #endregion
        #region Header checkbox
        /// <summary>
        /// Gets or sets the IsHeaderChecBoxChecked property  - UIP
        /// </summary>
        public bool IsHeaderCheckBoxChecked
        {
            get { return _isHeaderCheckBoxChecked; }
            set
            {
                _isHeaderCheckBoxChecked = value;
                RaisePropertyChanged(nameof(IsHeaderCheckBoxChecked));

                // The header checkbox selects or clears every row. Rows are updated after the
                // notification, so per-row UI depends on PrintProject raising its own change.
                foreach (var item in ProjectSummaryDetails)
                {
                    // Each row's IsSelected is overwritten. Ticking the header after picking rows
                    // by hand therefore selects every row, and unticking it clears even the rows
                    // picked by hand.
                    item.IsSelected = value;
                }
            }
        }

        private bool CanCheckBoxStateChangedExecute(object obj)
        {
            return true;
        }

        private void OnCheckBoxStateChanged(object obj)
        {
            // The parameter must be a CheckBox. A null IsChecked throws on the cast to bool.
            bool IsChecked = (bool)((System.Windows.Controls.CheckBox)obj).IsChecked;
            // Unlike the IsHeaderCheckBoxChecked setter, this leaves the header property's stored
            // value unchanged and raises no notification for it. Only the rows change.
            foreach (var item in ProjectSummaryDetails)
            {
                item.IsSelected = IsChecked;
            }
        }

        #endregion
        #region Report Generation

        /// <summary>
        /// Always true, so generation is not blocked even when no row is ticked. In that case the
        /// loop adds nothing and only the project summary is merged and opened.
        /// </summary>
        private bool CanGenerate(object obj)
        {
            return true;
        }
        /// <summary>
        /// Builds every selected design's PDF, then a project summary PDF, merges them and opens
        /// the result. All work happens inside one try block. An exception escaping any step stops
        /// the whole run, is logged and shows the localized generation error. A failure inside a
        /// single PDF export is handled by GeneratePDFReportandReturnPath and only drops that one
        /// file.
        /// </summary>
        private void OnGenerateReportClick(object obj)
        {
            // The design panel is hidden and the processing panel shown before any file is
            // touched. The lines after the catch hide the processing panel again but do not bring
            // the design panel back.
            ProjectDesignPanelVisibility = Visibility.Collapsed;
            ProcessingPanelVisibility = Visibility.Visible;
            try
            {
                // One repository deserializes each selected design's stored XML into the business
                // object type chosen by its preset.
                DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository repo = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
                // Holds the PDF paths for the merge, in order. For each design in selection order,
                // its report comes first, followed by any supporting documents added for it. The
                // summary is put in front after the loop.
                List<string> reportsToMerge = new List<string>();

                // These values live outside the loop, so each iteration starts with what the
                // previous one left. pageRange is recomputed for each design and finally set to
                // "1" for the summary.
                string pageRange = string.Empty;
                string approvalReportNumber = string.Empty;
                string brandName = string.Empty;
                int anchorFamilyId = 0;
                var uniqueConditionValues = new Dictionary<string, int>();

                // The selection is copied with ToList before the loop, so changes to IsSelected
                // during generation do not affect which designs are printed.
                foreach (PrintProject printProject in ProjectSummaryDetails.Where(t => t.IsSelected == true).ToList())
                {
                    // The TempDA folder is created on each pass when missing. Nothing in this
                    // method writes into it.
                    string tempAnalyticsPath = Globals.Default.AppSettingsFolderPath + "\\TempDA";
                    if (!Directory.Exists(tempAnalyticsPath)) //check if folder not found then create new folder
                    {
                        Directory.CreateDirectory(tempAnalyticsPath);
                    }
                    // The switch has no default branch. A row whose preset is not one of the nine
                    // listed contributes no report and no supporting documents, and the run
                    // continues with the next row.
                    switch (printProject.Preset)
                    {
                        case DesignPresets.StarterBars:
                            {
                                // The five rebar cases share one sequence. Each loads the typed
                                // business object from the row's stored XML, unpacks its images
                                // into PirResultMessage, binds the report to that message, exports
                                // the chosen pages, records the anchor data, and finally
                                // recompresses the image fields on the in-memory object.
                                StarterBarBusinessObject result = repo.Load<StarterBarBusinessObject>(printProject.FileContent.XML);
                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.StarterBarsXtraReport();
                                // Each design gets a fresh data source. Its DataSource is assigned
                                // only after the images are unpacked, so the report sees the
                                // decompressed bytes when it is exported.
                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {
                                    // Images are stored LZMA-compressed in the saved design. They
                                    // are decompressed into the result message that the report
                                    // binds to, so the report receives raw image bytes.
                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    // Decompress writes into this second stream. The cast back to
                                    // MemoryStream in the next step works because the stream was
                                    // created as one, and ToArray copies out every byte written,
                                    // whatever the stream position is.
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    // The rebar presets bind the report to PirResultMessage, so
                                    // the decompressed images go there and the stored compressed
                                    // fields remain unchanged.
                                    result.PirResultMessage.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                // The anchor image goes to PirResultMessage.AnchorImage. When no
                                // compressed anchor image is stored, that field keeps whatever the
                                // deserialized message already contained.
                                if (result.SelectedAnchorImage != null)
                                {
                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    result.PirResultMessage.AnchorImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                // Only the five rebar cases unpack an insert image. The slab, deck
                                // and base-mounted cases have no such step.
                                if (result.SelectedInsertImage != null)
                                {
                                    var unCopressedImgeage = new MemoryStream(result.SelectedInsertImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImgeage, Resultimage);
                                    result.PirResultMessage.InsertImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                // The report is bound to the result message only, not the whole
                                // business object.
                                ds.DataSource = result.PirResultMessage;
                                report.DataSource = ds;

                                // The page range depends only on the preset and the shared option
                                // flags, so every design of one preset gets the same pages.
                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.StarterBars);
                                // A failed export returns an empty path and that design is left
                                // out rather than stopping the whole print.
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                // When a design has no selected anchor, the values from the
                                // previous design carry over. The de-duplication check below then
                                // usually finds them already recorded.
                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                // Supporting documents are added once per approval number and once
                                // per anchor family across all selected designs. A design whose
                                // approval number or family already appeared adds only its own
                                // report. The dictionary records the pair, keyed by approval
                                // number, so both lookups see every earlier design.
                                if ((uniqueConditionValues != null && approvalReportNumber != null) && 
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) && 
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    // The reports list is passed by ref and appended to, so
                                    // supporting documents for this design follow its design
                                    // report in the merged PDF.
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);

                                    // Example: design A records approval "X" with family 5 and
                                    // adds its documents. Design B with "X" and family 7 adds none
                                    // because the key exists, and design C with "Y" and family 5
                                    // adds none because the value exists. The ContainsKey check
                                    // also means Add never meets a duplicate key, and a null
                                    // approval number never reaches Add.
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                // This compresses the image field back. In the rebar presets the
                                // field was never decompressed, so the result is compressed twice.
                                // The object is not saved in this method.
                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                // For the rebar presets, SelectedAnchor.Image holds whatever was
                                // deserialized, because the decompressed anchor image went to
                                // PirResultMessage instead. Its compressed form replaces
                                // SelectedAnchorImage on the in-memory object.
                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }
                        // Lap splice designs follow the same steps as the starter bar case, with
                        // their own business object and report. Their page range comes from the
                        // same rebar group.
                        case DesignPresets.LapSplice:
                            {
                                LapSpliceBusinessObject result = repo.Load<LapSpliceBusinessObject>(printProject.FileContent.XML);
                                // Each case creates a new report instance, because the export
                                // disposes the report it receives.
                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.LapSpliceXtraReport();
                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {
                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    result.PirResultMessage.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedAnchorImage != null)
                                {
                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    result.PirResultMessage.AnchorImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedInsertImage != null)
                                {
                                    var unCopressedImgeage = new MemoryStream(result.SelectedInsertImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImgeage, Resultimage);
                                    result.PirResultMessage.InsertImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                ds.DataSource = result.PirResultMessage;
                                report.DataSource = ds;

                                // The rebar group gives "1-2" for the short summary, or up to
                                // "1,2,3,4" for the full report.
                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.LapSplice);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }
                        // Shear dowel designs follow the same flow as the other rebar presets,
                        // with their own types and report.
                        case DesignPresets.ShearDowels:
                            {
                                ShearDowelsBusinessObject result = repo.Load<ShearDowelsBusinessObject>(printProject.FileContent.XML);
                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.ShearDowelsXtraReport();
                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {
                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    result.PirResultMessage.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                if (result.SelectedAnchorImage != null)
                                {
                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    result.PirResultMessage.AnchorImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                if (result.SelectedInsertImage != null)
                                {
                                    var unCopressedImgeage = new MemoryStream(result.SelectedInsertImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImgeage, Resultimage);
                                    result.PirResultMessage.InsertImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                ds.DataSource = result.PirResultMessage;
                                report.DataSource = ds;

                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.ShearDowels);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }
                        case DesignPresets.SpecialMomentFrame:
                            {
                                // This case creates a new repository before loading. The other
                                // cases reuse the one created above.
                                repo = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
                                // Apart from the fresh repository, this follows the starter bar
                                // steps with the moment frame types and report.
                                SpecialMomentFrameBusinessObject result = repo.Load<SpecialMomentFrameBusinessObject>(printProject.FileContent.XML);
                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.SpecialMomentFrameXtraReport();
                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {
                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    result.PirResultMessage.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedAnchorImage != null)
                                {
                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    result.PirResultMessage.AnchorImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedInsertImage != null)
                                {
                                    var unCopressedImgeage = new MemoryStream(result.SelectedInsertImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImgeage, Resultimage);
                                    result.PirResultMessage.InsertImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                ds.DataSource = result.PirResultMessage;
                                report.DataSource = ds;

                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.SpecialMomentFrame);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }
                        case DesignPresets.SpecialStructuralWall:
                            {

                                // Structural wall designs repeat the rebar flow with their own
                                // business object and report.
                                SpecialStructuralWallBusinessObject result = repo.Load<SpecialStructuralWallBusinessObject>(printProject.FileContent.XML);

                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.SpecialStructuralWallXtraReport();
                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {
                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    result.PirResultMessage.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedAnchorImage != null)
                                {
                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    result.PirResultMessage.AnchorImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedInsertImage != null)
                                {
                                    var unCopressedImgeage = new MemoryStream(result.SelectedInsertImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImgeage, Resultimage);
                                    result.PirResultMessage.InsertImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                ds.DataSource = result.PirResultMessage;
                                report.DataSource = ds;

                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.SpecialStructuralWall);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }

                        case DesignPresets.RectangularSlab:
                            {
                                // The slab, deck and base-mounted cases differ from the rebar
                                // cases in three ways. Images are unpacked back into the business
                                // object's own fields, the report binds to the whole object, and
                                // no insert image is handled.
                                RectangularSlabBusinessObject result = repo.Load<RectangularSlabBusinessObject>(printProject.FileContent.XML);
                                // This placeholder is replaced in both branches below.
                                XtraReport report = new XtraReport();
                                // Design methods 3 and 38 use the CEN layout of the rectangular
                                // slab report. Every other value uses the default layout. The
                                // Value access throws if no design method is stored.
                                if (result.SelectedDesignMethod.Value == BusinessObject.DesignMethod.CEN || result.SelectedDesignMethod.Value == BusinessObject.DesignMethod.EN1992_4)
                                {
                                    // The CEN layout serves both the CEN and the EN1992_4 design
                                    // methods. Every other stored method gets the default slab
                                    // layout in the else branch.
                                    report = new DALRONO.TORMEREX.UIPresentation.Reports.CBP.CBPRectangularSlabforCENXtraReport();
                                }
                                else
                                {
                                    report = new DALRONO.TORMEREX.UIPresentation.Reports.CBP.CBPRectangularSlabXtraReport();
                                }

                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {

                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    // In the slab, deck and base-mounted presets, the decompressed
                                    // image overwrites the stored field itself, because the report
                                    // binds to the whole business object.
                                    result.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedAnchorImage != null)
                                {

                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    // This assumes SelectedAnchor is set whenever an anchor image
                                    // is stored. The image is written onto the anchor object that
                                    // the report reads.
                                    result.SelectedAnchor.Image = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                // The report binds to the whole business object here, unlike the
                                // rebar presets.
                                ds.DataSource = result;
                                report.DataSource = ds;

                                // Slab designs use the "1-3" short layout or the longer full page
                                // list. With all sections ticked, the range runs through every
                                // page from 1 to 12.
                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.RectangularSlab);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                // This restores the compressed form of the image that was
                                // decompressed above, in place on the business object.
                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                // The anchor image is compressed into SelectedAnchorImage,
                                // mirroring how it was read.
                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }

                        case DesignPresets.SoffitOfDeckMember:
                            {
                                // Soffit designs follow the slab steps with their own business
                                // object and a single deck report, with no choice by design
                                // method.
                                SoffitOfDeckMemberBusinessObject result = repo.Load<SoffitOfDeckMemberBusinessObject>(printProject.FileContent.XML);
                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.Deck.SoffitOfDeckMemberXtraReport();
                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {
                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    result.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                if (result.SelectedAnchorImage != null)
                                {
                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    // As in the slab case, this writes to SelectedAnchor. A stored
                                    // anchor image without a selected anchor makes this throw,
                                    // which ends the whole run through the outer catch.
                                    result.SelectedAnchor.Image = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                ds.DataSource = result;
                                report.DataSource = ds;

                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.SoffitOfDeckMember);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }

                        case DesignPresets.TopOfDeckMember:
                            {
                                // Top-of-deck designs are read as RectangularSlabBusinessObject
                                // and rendered with the default slab report, whatever design
                                // method they store. Their page range is the slab and deck layout.
                                RectangularSlabBusinessObject result = repo.Load<RectangularSlabBusinessObject>(printProject.FileContent.XML);
                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.CBP.CBPRectangularSlabXtraReport();


                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {

                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    result.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedAnchorImage != null)
                                {

                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    result.SelectedAnchor.Image = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                ds.DataSource = result;
                                report.DataSource = ds;

                                // This shares the slab and deck page layout, so the short summary
                                // is "1-3" as for rectangular slabs.
                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.TopOfDeckMember);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }
                        case DesignPresets.BaseMounted:
                            {
                                // Base-mounted designs follow the slab pattern with their own
                                // object and report. Only their page layout differs, with "1-4"
                                // for the short summary.
                                BaseMountedBusinessObject result = repo.Load<BaseMountedBusinessObject>(printProject.FileContent.XML);
                                XtraReport report = new DALRONO.TORMEREX.UIPresentation.Reports.BME.BaseMountedXtraReport();


                                ObjectDataSource ds = new ObjectDataSource
                                {
                                    Constructor = new ObjectConstructorInfo(
                                    )
                                };
                                if (result.VisualImage != null)
                                {

                                    var unCopressedImger = new MemoryStream(result.VisualImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImger, Resultimage);
                                    result.VisualImage = ((MemoryStream)Resultimage).ToArray(); ;
                                }

                                if (result.SelectedAnchorImage != null)
                                {

                                    var unCopressedImge = new MemoryStream(result.SelectedAnchorImage);
                                    Stream Resultimage = new MemoryStream();
                                    SevenZip.Helper.Decompress(unCopressedImge, Resultimage);
                                    result.SelectedAnchor.Image = ((MemoryStream)Resultimage).ToArray(); ;
                                }
                                ds.DataSource = result;
                                report.DataSource = ds;

                                // With all sections ticked this yields every page from 1 through
                                // 12, with geometry on pages 2 to 4 and results on pages 5 to 12.
                                pageRange = GetPageNumbersBasedOnUserChoice(DesignPresets.BaseMounted);
                                var pdfDesignReportPath = GeneratePDFReportandReturnPath(pageRange, report);
                                if (!string.IsNullOrWhiteSpace(pdfDesignReportPath))
                                {
                                    reportsToMerge.Add(pdfDesignReportPath);
                                }

                                if (result.SelectedAnchor != null)
                                {
                                    approvalReportNumber = result.SelectedAnchor.ApprovalReportNumber;
                                    brandName = result.SelectedAnchor.AnchorBrandName;
                                    anchorFamilyId = result.SelectedAnchor.AnchorFamilyID;
                                }
                                if ((uniqueConditionValues != null && approvalReportNumber != null) &&
                                    !uniqueConditionValues.ContainsKey(approvalReportNumber) &&
                                    !uniqueConditionValues.ContainsValue(anchorFamilyId))
                                {
                                    this.AddDocumentsToMerge(ref reportsToMerge, approvalReportNumber, brandName, anchorFamilyId);
                                    uniqueConditionValues.Add(approvalReportNumber, anchorFamilyId);
                                }

                                if (result.VisualImage != null)
                                {
                                    var CopressedImger = new MemoryStream(result.VisualImage);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImger, image);
                                    result.VisualImage = ((MemoryStream)image).ToArray();
                                }

                                if (result.SelectedAnchor != null && result.SelectedAnchor.Image != null)
                                {
                                    var CopressedImge = new MemoryStream(result.SelectedAnchor.Image);
                                    Stream image = new MemoryStream();
                                    SevenZip.Helper.Compress(CopressedImge, image);
                                    result.SelectedAnchorImage = ((MemoryStream)image).ToArray();
                                }
                                break;
                            }
                    }
                }

                //Build project summary report
                XtraReport projectSummaryReport = new DALRONO.TORMEREX.UIPresentation.Reports.ProjectSummaryXtraReport();
                // The summary gets its own data source, bound to this view model rather than to a
                // design object.
                ObjectDataSource objectODSPS = new ObjectDataSource();
                objectODSPS.Constructor = new ObjectConstructorInfo();
                // The summary report binds to this view model, so it reads the cover page
                // properties and their fallbacks at export time.
                objectODSPS.DataSource = this;

                projectSummaryReport.DataSource = objectODSPS;

                // Only the first page of the summary report is exported.
                pageRange = "1";
                // This export uses the same temporary folder and PDF options as the design
                // reports. Its page range is fixed and ignores the user's section choices.
                var projectsummaryDesignPdfPath = GeneratePDFReportandReturnPath(pageRange, projectSummaryReport);
                // The project summary is inserted at index 0 after all design reports are built,
                // so it always opens the merged PDF. It is exported last because it binds to this
                // view model rather than to a design.
                reportsToMerge.Insert(0, projectsummaryDesignPdfPath);
                // The summary path was just inserted, so the count is at least one here and the
                // else branch is not reached through this path.
                if (reportsToMerge.Count > 0)
                {
                    // The output name joins the project name and a timestamp to 1-second
                    // resolution, for example "Bridge_20240105031522.pdf". "hh" is the 12-hour
                    // clock, so 3 AM and 3 PM share the same hour digits.
                    string sourceReport = DALRONO.TORMEREX.Shared.Utilities.MergePDFs(reportsToMerge, this.ProjectName + "_" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".pdf");

                    // The window closes before the viewer starts. The active window is looked up
                    // at the time of the call, so this must run while the dialog still has focus.
                    CloseWindow();
                    // A failure in the merge or in starting the viewer is caught below with the
                    // same error message. If starting the viewer fails, CloseWindow has already
                    // run.
                    Process.Start(sourceReport);
                }
                else
                {
                    throw new Exception("Reports not available");
                }
            }
            catch (Exception ex)
            {
                // Exceptions that reach here come from code outside the per-export try, such as
                // deserialization, image decompression, a case's anchor handling or the merge. The
                // run stops at that point, and no merged file is opened.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while genarating report PrintProjectVM", LogType.Error, ex);
                CustomControls.WPFMessageBox.Show(DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.ReportGenerationError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
            // This runs on both success and failure, so the processing panel never stays visible
            // after an error.
            ProcessingPanelVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Closes whichever application window reports IsActive, which is the dialog only while it
        /// has focus. OnGenerateReportClick calls this after the merge.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                // SingleOrDefault throws if more than one window reports IsActive. That case is
                // caught and logged, and the window stays open.
                Window CurrentActiveWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                // When no window is active, for example because another application has focus,
                // nothing is closed and nothing is logged.
                if (CurrentActiveWindow == null)
                    return;

                CurrentActiveWindow.Close();
            }
            catch (Exception e)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while close window PrintProjectVM", LogType.Error, e);
            }
        }

        #endregion
        #region Drag methods
        /// <summary>
        /// Always true, so dragging is allowed on every panel.
        /// </summary>
        private bool CanDrag(object obj)
        {
            return true;
        }

        /// <summary>
        /// Moves the active window with the mouse. It looks the window up the same way CloseWindow
        /// does, so it moves whichever application window is active, normally the dialog being
        /// dragged.
        /// </summary>
        private void OnDragClick(object obj)
        {
            try
            {
                Window CurrentActiveWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (CurrentActiveWindow == null)
                    return;

                // DragMove works only while a mouse button is pressed. Otherwise it throws, and
                // the error is logged.
                CurrentActiveWindow.DragMove();
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while drag in PrintProjectVM", LogType.Error, ex);
            }
        }
        #endregion

        #region Close Button
        /// <summary>
        /// Uses the same lookup and close as CloseWindow, with its own log text. Closing this way
        /// generates nothing and keeps no state, because the next dialog builds a new view model.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                Window CurrentActiveWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (CurrentActiveWindow == null)
                    return;

                CurrentActiveWindow.Close();
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while close click PrintProjectVM", LogType.Error, ex);
            }

        }
        #endregion

        #region AEC 

        /// <summary>
        /// This appends approval reports, technical literature and instruction cards for one anchor
        /// to the merge list, in that fixed order, according to the three document options. The
        /// return value reflects only the last enabled option and is not read by the callers.
        /// </summary>
        private bool AddDocumentsToMerge(ref List<string> reportsToMerge, string approvalNumber, string brandName, int anchorFamilyId)
        {
            // Each of the three option blocks runs independently. A block whose option is off adds
            // nothing and leaves result as it was.
            try
            {
                bool result = false;

                string localSampleReportsPath = string.Empty;
                // Every document path is this folder followed by a fixed relative path that starts
                // with a backslash, joined by plain string concatenation.
                localSampleReportsPath = DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder();
                string path = string.Empty;

                // Example: with all three options on for the matching brand and a listed approval
                // number that maps to a single literature file, three paths are appended: the
                // approval report, the literature and the instruction card.
                if (IsApprovalReport)
                {
                    // Supporting documents exist only for the BRATERIO brand. The comparison is
                    // exact and case-sensitive, and other brands add nothing.
                    if (brandName == "BRATERIO")
                    {
                        //Get the ESR based on the approval number.
                        if (approvalNumber != null)
                        {
                            // Each listed approval number maps to the file of the same name with
                            // an _EN suffix in the ApprovalReport folder. The match is exact, so a
                            // number that differs in case or spacing falls to the default.
                            switch (approvalNumber)
                            {
                                case "ESR-4027":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-4027_EN.pdf";
                                    break;
                                case "ESR-2583":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-2583_EN.pdf";
                                    break;
                                case "ESR-3298":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3298_EN.pdf";
                                    break;
                                case "ESR-3576":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3576_EN.pdf";
                                    break;
                                case "ESR-2582":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-2582_EN.pdf";
                                    break;
                                case "ESR-3958":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3958_EN.pdf";
                                    break;
                                case "ESR-3657":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3657_EN.pdf";
                                    break;
                                case "ESR-2502":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-2502_EN.pdf";
                                    break;
                                case "ESR-2818":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-2818_EN.pdf";
                                    break;
                                case "ESR-3889":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3889_EN.pdf";
                                    break;
                                case "ESR-3912":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3912_EN.pdf";
                                    break;
                                case "ESR-3260":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3260_EN.pdf";
                                    break;
                                case "ESR-2272":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-2272_EN.pdf";
                                    break;
                                case "ESR-3067":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3067_EN.pdf";
                                    break;
                                case "ESR-3068":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3068_EN.pdf";
                                    break;
                                case "ESR-4810":
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-4810_EN.pdf";
                                    break;
                                // Any approval number not listed falls back to a generic approval
                                // report file.
                                default:
                                    path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport.pdf";
                                    break;
                            }
                            // The path is added without checking that the file exists. A missing
                            // file surfaces only when the merge runs.
                            reportsToMerge.Add(path);
                            result = true;
                        }
                        else if(anchorFamilyId == 15)
                        {
                            // With no approval number, family 15 still gets an approval document,
                            // namely the same file that one of the listed numbers maps to.
                            path = localSampleReportsPath + @"\Resources\Documents\ApprovalReport\ESR-3958_EN.pdf";
                            reportsToMerge.Add(path);
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }                   
                }
                if (IsTechnicalLiterature)
                {
                    if (brandName == "BRATERIO")
                    {
                        //Get the ESR based on the approval number.
                        if (approvalNumber != null)
                        {
                            // Some approval numbers cover several anchor families, so the
                            // literature file also depends on the family id.
                            path = string.Empty;
                            // The path was reset just above, so a family matched by no nested
                            // branch leaves it empty instead of still holding the approval report
                            // path from the first block. The IsNullOrEmpty check after the switch
                            // then adds nothing.
                            switch (approvalNumber)
                            {
                                case "ESR-4027":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\AC200__h_EN.pdf";
                                    break;
                                case "ESR-2583":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\PE1000__f_EN.pdf";
                                    break;
                                case "ESR-3298":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Pure110__f_EN.pdf";
                                    break;
                                case "ESR-3576":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Pure50__f_EN.pdf";
                                    break;
                                case "ESR-2582":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\AC100_gold_f_EN.pdf";
                                    break;
                                case "ESR-3958":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\DDI__d_EN.pdf";
                                    break;
                                case "ESR-3657":
                                    // Under ESR-3657, families 14 and 67 share one brochure and
                                    // families 13, 57, 63, 64 and 66 share another.
                                    if (anchorFamilyId == 14 || anchorFamilyId == 67 )
                                    {
                                        path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Bang-it+_E_EN.pdf";
                                    }
                                    else
                                    {
                                        // A family outside these lists leaves the path empty,
                                        // and nothing is added below.
                                        switch(anchorFamilyId)
                                        {
                                                case 13:
                                                case 57:
                                                case 63:
                                                case 64:
                                                case 66:
                                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Wood-Knocker II+_H_EN.pdf";
                                                    break;
                                        }
                                    }
                                    break;
                                case "ESR-3068":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\UltraCon__c_EN.pdf";
                                    break;
                                case "ESR-2502":
                                    // Under ESR-2502, family 2 and families 3 or 4 map to
                                    // different brochures.
                                    if (anchorFamilyId == 2)
                                    {
                                        path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Power-Stud__SD2_c_EN.pdf";
                                    }
                                    else if (anchorFamilyId == 3 || anchorFamilyId == 4)
                                    {
                                        path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Power-Stud__SD4_SD6_e_EN.pdf";
                                    }
                                    // Families other than 2, 3 and 4 leave the path empty here, so
                                    // no literature is added for them.
                                    break;
                                case "ESR-2818":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Power-Stud__SD1_c_EN.pdf";
                                    break;
                                case "ESR-3889":
                                    // Under ESR-3889, families 9 and 65 and families 21 and 35 map
                                    // to different brochures.
                                    if (anchorFamilyId == 9 || anchorFamilyId == 65)
                                    {
                                        path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Screw-Bolt__e_EN.pdf";
                                    }
                                    else if (anchorFamilyId == 21 || anchorFamilyId == 35)
                                    {
                                        path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Hangermate+_G_EN.pdf";
                                    }
                                    // Any other family under this number leaves the path empty and
                                    // adds nothing.
                                    break;
                                case "ESR-3912":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Mini-Undercut__f_EN.pdf";
                                    break;
                                case "ESR-3260":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Power-Bolt__c_EN.pdf";
                                    break;
                                case "ESR-2272":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Snake__c_EN.pdf";
                                    break;
                                case "ESR-3067":
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\Atomic__Undercut_d_EN.pdf";
                                    break;
                                case "ESR-4810":
                                    // Under ESR-4810, only families 68 and 69 have a brochure.
                                    if(anchorFamilyId == 68 || anchorFamilyId == 69)
                                    {
                                        path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\CCU+_A_EN.pdf";
                                    }
                                    break;
                                // An unlisted approval number falls back to a generic literature
                                // file.
                                default:
                                    path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature.pdf";
                                    break;
                            }
                            // Only a non-empty path is added. This covers the family-dependent
                            // cases that matched nothing, and result stays as the approval block
                            // left it.
                            if (!string.IsNullOrEmpty(path))
                            {
                                reportsToMerge.Add(path);
                                result = true;
                            }
                        }
                        else if(anchorFamilyId == 15)
                        {
                            // Mirrors the approval block: with no approval number, family 15 still
                            // gets a literature file.
                            path = localSampleReportsPath + @"\Resources\Documents\TechnicalLiterature\DDI__d_EN.pdf";
                            reportsToMerge.Add(path);
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                // One instruction card file is shared by every BRATERIO anchor, so it is added
                // each time this method runs for a new approval number.
                if (IsInstructionCard)
                {
                    if (brandName == "BRATERIO")
                    {
                        // The card path depends neither on the approval number nor on the family.
                        // Two designs with different new approval numbers therefore add the same
                        // card twice to the merge.
                        path = localSampleReportsPath + @"\Resources\Documents\InstructionCard.pdf";
                        reportsToMerge.Add(path);
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                
                return result;
            }
            catch(Exception ex)
            {
                // The list is changed in place, so paths added before the failure stay in it and
                // are still merged by the caller.
                Log.WriteLog("Error while adding docs to merge", LogType.Error, ex);
                return false;
            }
        }

        /// <summary>
        /// Exports one report to a new temporary PDF and returns its path, or an empty string when
        /// the export threw. The page range string goes straight into the export options, for
        /// example "1,2,3,4" or "1-3".
        /// </summary>
        private string GeneratePDFReportandReturnPath(string pages, DevExpress.XtraReports.UI.XtraReport xtraReport)
        {
            // Every call gets a new file name, so concurrent or repeated exports never overwrite
            // each other within the folder.
            string path = GetTemporaryReportPath();
            try
            {
                // The using block disposes the report once it is exported. Each report instance is
                // therefore good for a single call and must not be reused by the caller.
                using (xtraReport)
                {
                    // These options belong to the report being exported, so the settings below
                    // apply only to this export.
                    DevExpress.XtraPrinting.PdfExportOptions pdfoptions = xtraReport.ExportOptions.Pdf;
                    // Images keep their original encoding instead of being converted to JPEG.
                    pdfoptions.ConvertImagesToJpeg = false;
                    pdfoptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
                    // An empty range exports all pages. A full report with no section ticked
                    // therefore yields the whole report rather than nothing.
                    pdfoptions.PageRange = pages;
                    pdfoptions.DocumentOptions.Application = "TORMEREX";
                    pdfoptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfoptions.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    // The PDF producer field carries the user name of the current process. The
                    // other metadata fields are fixed text.
                    pdfoptions.DocumentOptions.Producer = System.Environment.UserName.ToString();
                    pdfoptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfoptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";

                    // DevExpress validates the options, including the page range string, before
                    // export. On errors the export is skipped and the unwritten path is still
                    // returned, so the caller's empty-path check does not catch this case.
                    IList<string> DX_errors = pdfoptions.Validate();
                    if (DX_errors.Count > 0)
                    {
                        string strErrors = string.Join(Environment.NewLine, DX_errors);
                        Log.WriteLog("Error in OnGenerateReportClick: " + strErrors, LogType.Error);
                        return path;
                    }
                    // The file is written under the GUID name chosen above. A missing reports
                    // folder makes this throw, and the catch turns that into an empty path.
                    xtraReport.ExportToPdf(path, pdfoptions);
                }
            }
            catch (Exception ex)
            {
                // An empty path tells the caller to leave this report out of the merge.
                path = string.Empty;
                Log.WriteLog("Error while genarating design pdf & returning path PrintProjectVM", LogType.Error, ex);
            }
            return path;
        }

        /// <summary>
        /// This is the same folder the constructor creates. Exports fail if that folder is missing,
        /// since only the constructor creates it.
        /// </summary>
        private string GetTemporaryReportPath()
        {
            // The GUID name makes every temporary report unique. Nothing here removes the files
            // afterward.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Northwind Tools", "Reports", System.Guid.NewGuid().ToString() + ".pdf");
        }

        /// <summary>
        /// Builds the page range of the design report for the selected preset
        /// </summary>
        /// <param name="selectedpreset">The design preset of the report</param>
        /// <returns>The page range, or null on error</returns>
        private string GetPageNumbersBasedOnUserChoice(DesignPresets selectedpreset)
        {
            // The range is assembled from five flags. The short summary gives one fixed span per
            // preset group, the full report joins the ticked sections, and when neither flag is
            // set the range stays empty.
            try
            {
                // Starting empty lets each append below work whether or not earlier sections were
                // added. For example, only results ticked for a rebar preset gives "3,4," before
                // trimming.
                string pageNumbers = string.Empty;
                switch (selectedpreset)
                {
                    case DesignPresets.StarterBars:
                    case DesignPresets.LapSplice:
                    case DesignPresets.ShearDowels:
                    case DesignPresets.SpecialMomentFrame:
                    case DesignPresets.SpecialStructuralWall:

                        // Short summary takes precedence over the full-report flags when both are
                        // set.
                        if (IsShortSummaryReport)
                        {
                            // This hyphen range covers pages 1 and 2 of the rebar report.
                            pageNumbers = "1-2";
                        }
                        else if (IsFullSummaryReport)
                        {

                            if (IsChkProjectDataSummary)
                            {
                                // This is assigned rather than appended, because page 1 is always
                                // the first part of the list when it is present.
                                pageNumbers = "1,";
                            }

                            if (IsChkGeometryAndLoadInformation)
                            {
                                pageNumbers += "2,";
                            }

                            if (IsChkDetailedResults)
                            {
                                // Results take two pages in the rebar layout, so with all sections
                                // ticked the text is "1,2,3,4," before trimming.
                                pageNumbers += "3,4,";
                            }

                        }
                        break;

                    case DesignPresets.RectangularSlab:
                    case DesignPresets.SoffitOfDeckMember:
                    case DesignPresets.TopOfDeckMember:

                        // Slab, deck and rock presets spread geometry over pages 2 and 3 and
                        // results over pages 4 to 12. The short summary is 1-3.
                        if (IsShortSummaryReport)
                        {
                            pageNumbers = "1-3";
                        }
                        else if (IsFullSummaryReport)
                        {
                            if (IsChkProjectDataSummary)
                            {
                                pageNumbers = "1,";
                            }

                            if (IsChkGeometryAndLoadInformation)
                            {
                                pageNumbers += "2,3,";
                            }

                            if (IsChkDetailedResults)
                            {
                                // Example: project data and results ticked without geometry gives
                                // "1,4,5,6,7,8,9,10,11,12" after trimming, skipping pages 2 and 3.
                                pageNumbers += "4,5,6,7,8,9,10,11,12,";
                            }
                        }
                        break;

                    // Base-mounted designs spread geometry over pages 2 to 4 and results over
                    // pages 5 to 12. The short summary is 1-4.
                    case DesignPresets.BaseMounted:
                        if (IsShortSummaryReport)
                        {
                            pageNumbers = "1-4";
                        }
                        else if (IsFullSummaryReport)
                        {
                            if (IsChkProjectDataSummary)
                            {
                                pageNumbers = "1,";
                            }

                            if (IsChkGeometryAndLoadInformation)
                            {
                                pageNumbers += "2,3,4,";
                            }

                            if (IsChkDetailedResults)
                            {
                                // Example: only geometry ticked gives "2,3,4" after trimming.
                                pageNumbers += "5,6,7,8,9,10,11,12,";
                            }
                        }
                        // A preset that matches no case leaves the range empty.
                        break;
                }
                // The section flags append with a trailing comma, which is trimmed here. With all
                // three sections ticked in a rebar preset, "1,2,3,4," becomes "1,2,3,4"; with only
                // geometry ticked it becomes "2". With no section ticked, or with neither radio
                // set, the range stays an empty string.
                pageNumbers = pageNumbers.TrimEnd(',');
                return pageNumbers;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating page numbers on user choice", LogType.Error, ex);
                // A null range reaches GeneratePDFReportandReturnPath, which assigns it to the
                // export options.
                return null;
            }
        }

        #endregion  // AEC 

        #region Properties For Onclick eventhandler
        #region Close button access
        /// <summary>
        /// Always true, so the close button works on every panel.
        /// </summary>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the ShortSummaryReport Radio button
        /// </summary>
        public bool IsShortSummaryReport
        {
            // Read by GetPageNumbersBasedOnUserChoice. Setting it does not clear
            // IsFullSummaryReport, because the two are separate fields.
            get { return _isShortSummaryReport; }
            set
            {
                if (value != _isShortSummaryReport)
                {
                    _isShortSummaryReport = value;
                }
                this.RaisePropertyChanged(nameof(IsShortSummaryReport));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the chk_ProjectDataSummary check box
        /// </summary>
        public bool IsChkProjectDataSummary
        {
            // When the full report is chosen, this adds page 1.
            get { return _isChkProjectDataSummary; }
            set
            {
                if (value != _isChkProjectDataSummary)
                {
                    _isChkProjectDataSummary = value;
                }
                this.RaisePropertyChanged(nameof(IsChkProjectDataSummary));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the chk_GeometryAndLoadInformation checkbox
        /// </summary>
        public bool IsChkGeometryAndLoadInformation
        {
            // Adds the geometry pages: page 2 for the rebar presets, pages 2 and 3 for the slab
            // and deck presets, and pages 2 to 4 for base-mounted designs.
            get { return _isChkGeometryAndLoadInformation; }
            set
            {
                if (value != _isChkGeometryAndLoadInformation)
                {
                    _isChkGeometryAndLoadInformation = value;
                }
                this.RaisePropertyChanged(nameof(IsChkGeometryAndLoadInformation));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the chk_DetailedResults check box
        /// </summary>
        public bool IsChkDetailedResults
        {
            // Adds the result pages: pages 3 and 4 for the rebar presets, 4 to 12 for the slab and
            // deck presets, and 5 to 12 for base-mounted designs.
            get { return _isChkDetailedResults; }
            set
            {
                if (value != _isChkDetailedResults)
                {
                    _isChkDetailedResults = value;
                }
                this.RaisePropertyChanged(nameof(IsChkDetailedResults));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the FullSummaryReport Radio button
        /// </summary>
        public bool IsFullSummaryReport
        {
            get { return _isFullSummaryReport; }
            set
            {
                if (value != _isFullSummaryReport)
                {
                    _isFullSummaryReport = value;
                }
                this.RaisePropertyChanged(nameof(IsFullSummaryReport));

                // Setting the full-report radio also sets or clears all three section flags.
                // IsChkProjectDataSummary and the related fields that drive the page range are not
                // touched.
                if (value == true)
                {
                    IsProjectDataAndSummary = true;
                    IsGeometryAndLoadInformation = true;
                    IsDetailedResults = true;
                }
                else
                {
                    IsProjectDataAndSummary = false;
                    IsGeometryAndLoadInformation = false;
                    IsDetailedResults = false;
                }
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the chk_ProjectDataAndSummary checkbox
        /// </summary>
        public bool IsProjectDataAndSummary
        {
            get { return _isProjectDataAndSummary; }
            set
            {
                if (value != _isProjectDataAndSummary)
                {
                    _isProjectDataAndSummary = value;
                }
                this.RaisePropertyChanged(nameof(IsProjectDataAndSummary));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the chk_GeometryAndLoadInformation checkbox
        /// </summary>
        public bool IsGeometryAndLoadInformation
        {
            get { return _isGeometryAndLoadInformation; }
            set
            {
                if (value != _isGeometryAndLoadInformation)
                {
                    _isGeometryAndLoadInformation = value;
                }
                this.RaisePropertyChanged(nameof(IsGeometryAndLoadInformation));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the chk_DetailedResults checkbox
        /// </summary>
        public bool IsDetailedResults
        {
            get { return _isDetailedResults; }
            set
            {
                if (value != _isDetailedResults)
                {
                    _isDetailedResults = value;
                }
                this.RaisePropertyChanged(nameof(IsDetailedResults));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the IsApprovalReport Radio button
        /// </summary>
        public bool IsApprovalReport
        {
            get { return _isApprovalReport; }
            set
            {
                if (value != _isApprovalReport)
                {
                    _isApprovalReport = value;
                }
                this.RaisePropertyChanged(nameof(IsApprovalReport));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the IsTechnicalLiterature Radio button
        /// </summary>
        public bool IsTechnicalLiterature
        {
            get { return _isTechnicalLiterature; }
            set
            {
                if (value != _isTechnicalLiterature)
                {
                    _isTechnicalLiterature = value;
                }
                this.RaisePropertyChanged(nameof(IsTechnicalLiterature));
            }
        }

        /// <summary>
        /// Gets or sets the boolean value, which validates the IsInstructionCard Radio button
        /// </summary>
        public bool IsInstructionCard
        {
            get { return _isInstructionCard; }
            set
            {
                if (value != _isInstructionCard)
                {
                    _isInstructionCard = value;
                }
                this.RaisePropertyChanged(nameof(IsInstructionCard));
            }
        }
        #endregion

        #region Design Page tab
        /// <summary>
        /// Gets or sets the ObservableCollection
        /// </summary>
        public ObservableCollection<AnchorDesign> AnchorDesigns
        {
            // Replacing the whole collection raises a notification. Adding or removing items is
            // reported by the ObservableCollection itself.
            get { return _anchorDesigns; }
            set
            {
                _anchorDesigns = value;
                RaisePropertyChanged(nameof(AnchorDesigns));
            }
        }
        #endregion

        #region Product Data Page tab
        /// <summary>
        /// Gets or sets the ObservableCollection
        /// </summary>
        public ObservableCollection<ProductSpecification> ProductSpecifications
        {
            get { return _productSpecifications; }
            set
            {
                _productSpecifications = value;
                RaisePropertyChanged(nameof(ProductSpecifications));
            }
        }
        #endregion

        #region Cover Page tab
        /// <summary>
        /// Gets or sets the Address of the Project-UIP
        /// </summary>
        public string Address
        {
            get
            {
                // When nothing was entered, the address comes from the singleton business object
                // of the currently selected preset. It is not cached, so it tracks that object
                // until the user types a value.
                if (string.IsNullOrWhiteSpace(_addrress))
                {
                    // The preset is read on every get, so a change of the selected preset
                    // elsewhere changes the fallback shown here.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Address;
                        case DesignPresets.LapSplice:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Address;
                        case DesignPresets.ShearDowels:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Address;
                        case DesignPresets.SpecialStructuralWall:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Address;
                        case DesignPresets.StarterBars:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.Address;
                        case DesignPresets.RectangularSlab:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Address;
                        case DesignPresets.SoffitOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Address;
                        case DesignPresets.TopOfDeckMember:
                            // Top-of-deck reads the rectangular slab singleton, matching the
                            // generation code that loads this preset as a slab object.
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Address;
                        case DesignPresets.BaseMounted:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Address;
                        default:
                            // Any other preset returns the stored value as is, which on this path
                            // is null or whitespace.
                            return _addrress;

                    }
                }
                else
                {
                    return _addrress;
                }
            }
            set
            {
                // Assigning empty or whitespace text turns the fallback back on for the next read.
                if (value != _addrress)
                {
                    _addrress = value;
                }
                this.RaisePropertyChanged(nameof(Address));
            }
        }

        /// <summary>
        /// Gets or sets the RefNumber of the Project -UIP
        /// </summary>
        public string RefNumber
        {
            get
            {
                // Null or whitespace reads back as an empty string, so bindings and the report
                // never see null.
                if (!string.IsNullOrWhiteSpace(_refNumber))
                {
                    return _refNumber;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (value != _refNumber)
                {
                    _refNumber = value;
                }
                this.RaisePropertyChanged(nameof(RefNumber));
            }
        }

        /// <summary>
        /// Gets the application Version
        /// </summary>
        public string ProductVersion
        {
            get
            {
                // This is the fallback when no application version is set.
                var productversion = "1.0.0.0";
                if (!string.IsNullOrWhiteSpace(DALRONO.TORMEREX.Shared.Globals.Default.ApplicationVersion))
                {
                    var version = DALRONO.TORMEREX.Shared.Globals.Default.ApplicationVersion.Split('.');
                    productversion = version[0] + "." + version[1] + "." + version[2] + "." + version[3];
                }
                return productversion;
            }
        }

        /// <summary>
        /// Gets or sets the label header text.
        /// </summary>
        public string LabelHeader
        {
            get { return _labelHeader; }
            set
            {
                _labelHeader = value;
                RaisePropertyChanged(nameof(LabelHeader));
            }
        }
    
        /// <summary>
        /// Gets or sets the Project Name -UIP
        /// </summary>
        public string ProjectName
        {
            get
            {
                // Unlike the address, the project name is cached on the first read. Later changes
                // to the business object are not picked up until the field is cleared.
                if (string.IsNullOrWhiteSpace(_projectName))
                {
                    // Each branch fills _projectName, so after the first non-empty read the getter
                    // returns the cached text even if the selected preset changes.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectName;
                            break;
                        case DesignPresets.LapSplice:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectName;
                            break;
                        case DesignPresets.ShearDowels:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectName;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectName;
                            break;
                        case DesignPresets.StarterBars:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectName;
                            break;
                        case DesignPresets.RectangularSlab:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectName;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectName;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectName;
                            break;
                        case DesignPresets.BaseMounted:
                            _projectName = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectName;
                            break;
                        default:
                            // Unlike the other branches, this one caches nothing. A blank name
                            // leaves the field blank, and the next read tries again.
                            return _projectName;

                    }
                }
                // This value starts the merged PDF's file name. A null name yields a file name
                // that starts with the underscore, because null concatenates as empty text.
                return _projectName;
            }
            set
            {
                if (value != _projectName)
                {
                    _projectName = value;
                }
                this.RaisePropertyChanged(nameof(ProjectName));
            }
        }

        /// <summary>
        /// Gets or sets the Project Country -UIP
        /// </summary>
        public string ProjectCountry
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_projectCountry))
                {
                    // Country, state and area code fall back to the user's profile instead of the
                    // design.
                    return Globals.Default.ProfileInformation.Country;
                }
                return _projectCountry;
            }
            set
            {
                if (value != _projectCountry)
                {
                    _projectCountry = value;
                }
                this.RaisePropertyChanged(nameof(ProjectCountry));
            }
        }

        /// <summary>
        /// Gets or sets the Project State -UIP
        /// </summary>
        public string ProjectState
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_projectState))
                {
                    // ProfileInformation must be set, because the fallback reads it without a null
                    // check. The same holds for the country and area code fallbacks.
                    return Globals.Default.ProfileInformation.State;
                }
                return _projectState;
            }
            set
            {
                if (value != _projectState)
                {
                    _projectState = value;
                }
                this.RaisePropertyChanged(nameof(ProjectState));
            }
        }

        /// <summary>
        /// Gets or sets the Project Area Code -UIP
        /// </summary>
        public string ProjectAreaCode
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_projectAreaCode))
                {
                    return Globals.Default.ProfileInformation.Zip;
                }
                return _projectAreaCode;
            }
            set
            {
                if (value != _projectAreaCode)
                {
                    _projectAreaCode = value;
                }
                this.RaisePropertyChanged(nameof(ProjectAreaCode));
            }
        }

        /// <summary>
        /// Gets or sets the Project Street Address -UIP
        /// </summary>
        public string ProjectStreetAddress
        {
            get
            {
                // Falls back to ProjectAddress, which is a different business object field from
                // the one Address uses.
                if (string.IsNullOrWhiteSpace(_projectStreetAddress))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectAddress;
                        case DesignPresets.LapSplice:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectAddress;
                        case DesignPresets.ShearDowels:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectAddress;
                        case DesignPresets.SpecialStructuralWall:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectAddress;
                        case DesignPresets.StarterBars:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectAddress;
                        case DesignPresets.RectangularSlab:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectAddress;
                        case DesignPresets.SoffitOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectAddress;
                        case DesignPresets.TopOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectAddress;
                        case DesignPresets.BaseMounted:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectAddress;
                        default:
                            return _projectStreetAddress;

                    }
                }
                else
                {
                    return _projectStreetAddress;
                }
            }
            set
            {
                if (value != _projectStreetAddress)
                {
                    _projectStreetAddress = value;
                }
                this.RaisePropertyChanged(nameof(ProjectStreetAddress));
            }
        }

        /// <summary>
        /// Gets or sets the Designer Name - UIP
        /// </summary>
        public string DesignerName
        {
            get
            {
                // The designer name falls back to the preset's ProjectEngineer field.
                if (string.IsNullOrWhiteSpace(_designerName))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectEngineer;
                        case DesignPresets.LapSplice:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectEngineer;
                        case DesignPresets.ShearDowels:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectEngineer;
                        case DesignPresets.SpecialStructuralWall:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectEngineer;
                        case DesignPresets.StarterBars:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectEngineer;
                        case DesignPresets.RectangularSlab:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer;
                        case DesignPresets.SoffitOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectEngineer;
                        case DesignPresets.TopOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer;
                        case DesignPresets.BaseMounted:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectEngineer;
                        default:
                            return _designerName;

                    }
                }
                else
                {
                    return _designerName;
                }
            }
            set
            {
                if (value != _designerName)
                {
                    _designerName = value;
                }
                this.RaisePropertyChanged(nameof(DesignerName));
            }
        }

        /// <summary>
        /// Gets or sets the Designer Title -UIP
        /// </summary>
        public string DesignerTitle
        {
            get
            {
                // No fallback applies here: the title is whatever was entered, and it stays null
                // until then.
                return _designerTitle;
            }
            set
            {
                if (value != _designerTitle)
                {
                    _designerTitle = value;
                }
                this.RaisePropertyChanged(nameof(DesignerTitle));
            }
        }

        /// <summary>
        /// Gets or sets the Designer Company -UIP
        /// </summary>
        public string DesignerCompany
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_designercompany))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Company;
                        case DesignPresets.LapSplice:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Company;
                        case DesignPresets.ShearDowels:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Company;
                        case DesignPresets.SpecialStructuralWall:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Company;
                        case DesignPresets.StarterBars:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.Company;
                        case DesignPresets.RectangularSlab:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Company;
                        case DesignPresets.SoffitOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Company;
                        case DesignPresets.TopOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Company;
                        case DesignPresets.BaseMounted:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Company;
                        default:
                            return _designercompany;
                    }
                }
                else
                {
                    return _designercompany;
                }
            }
            set
            {
                if (value != _designercompany)
                {
                    _designercompany = value;
                }
                this.RaisePropertyChanged(nameof(DesignerCompany));
            }
        }

        /// <summary>
        /// Gets or sets the Contact Email -UIP
        /// </summary>
        public string ContactEmail
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_contactEmail))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Email;
                        case DesignPresets.LapSplice:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Email;
                        case DesignPresets.ShearDowels:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Email;
                        case DesignPresets.SpecialStructuralWall:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Email;
                        case DesignPresets.StarterBars:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.Email;
                        case DesignPresets.RectangularSlab:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Email;
                        case DesignPresets.SoffitOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Email;
                        case DesignPresets.TopOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Email;
                        case DesignPresets.BaseMounted:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Email;
                        default:
                            return _contactEmail;
                    }
                }
                else
                {
                    return _contactEmail;
                }
            }
            set
            {
                if (value != _contactEmail)
                {
                    _contactEmail = value;
                }
                this.RaisePropertyChanged(nameof(ContactEmail));
            }
        }

        /// <summary>
        /// Gets or sets the Contact Phone -UIP
        /// </summary>
        public string ContactPhone
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_contactPhone))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Phone;
                        case DesignPresets.LapSplice:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Phone;
                        case DesignPresets.ShearDowels:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Phone;
                        case DesignPresets.SpecialStructuralWall:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Phone;
                        case DesignPresets.StarterBars:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.Phone;
                        case DesignPresets.RectangularSlab:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Phone;
                        case DesignPresets.SoffitOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Phone;
                        case DesignPresets.TopOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Phone;
                        case DesignPresets.BaseMounted:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Phone;
                        default:
                            return _contactPhone;
                    }
                }
                else
                {
                    return _contactPhone;
                }
            }
            set
            {
                if (value != _contactPhone)
                {
                    _contactPhone = value;
                }
                this.RaisePropertyChanged(nameof(ContactPhone));
            }
        }

        /// <summary>
        /// Gets or sets the Project Notes -UIP
        /// </summary>
        public string ProjectNotes
        {
            get
            {
                // Notes are cached like the project name, so the first read fixes them for this
                // dialog.
                if (string.IsNullOrWhiteSpace(_projectNotes))
                {
                    // The notes fallback covers the same nine presets as the other cover fields.
                    // The case order differs, but each preset reads its own business object, and
                    // top-of-deck again uses the slab singleton.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.LapSplice:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.ShearDowels:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.RectangularSlab:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes;
                            break;
                        case DesignPresets.BaseMounted:
                            _projectNotes = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignNotes;
                            break;
                        default:
                            return _projectNotes;

                    }
                }
                return _projectNotes;
            }
            set
            {
                if (value != _projectNotes)
                {
                    _projectNotes = value;
                }
                this.RaisePropertyChanged(nameof(ProjectNotes));
            }
        }
        #endregion

        #region Processing Page tab
        /// <summary>
        /// Gets or sets the Design Date -UIP
        /// </summary>
        public DateTime? DesignDate
        {
            get
            {
                // The design date falls back to the preset's business object only while nothing
                // has been set. An explicit date always wins.
                if (_designDate == null)
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignDate;
                        case DesignPresets.LapSplice:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignDate;
                        case DesignPresets.ShearDowels:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignDate;
                        case DesignPresets.SpecialStructuralWall:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignDate;
                        case DesignPresets.StarterBars:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignDate;
                        case DesignPresets.RectangularSlab:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate;
                        case DesignPresets.SoffitOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignDate;
                        case DesignPresets.TopOfDeckMember:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate;
                        case DesignPresets.BaseMounted:
                            return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignDate;
                        default:
                            return _designDate;

                    }
                }
                else
                {
                    return _designDate;
                }
            }
            set
            {
                // This setter raises no change notification, so bound controls do not refresh when
                // it is set from code.
                if (value != _designDate)
                {
                    _designDate = value;
                }
            }
        }
        #endregion
        #endregion
        #endregion
        public byte[] VisualImage { get; set; }

        
        #region PropertyChangeRelated Methods

        private void RaisePropertyChanged(string propertyName)
        {
            // PropertyChanged is read once through the null-conditional operator, so an
            // unsubscribe between the check and the call cannot cause a null reference.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
