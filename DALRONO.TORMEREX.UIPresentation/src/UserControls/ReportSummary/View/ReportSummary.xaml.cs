/*
 * Builds a PDF design report for the design preset that Globals.Default currently names, shows it
 * as a tab in the main window, and then closes the window that hosts this control. Construction
 * starts a two-second DispatcherTimer. Its first tick stops the timer and calls GetReportSummary,
 * which renders the preset's 3D viewport into the VisualImage bytes of that preset's singleton
 * business object and then calls the matching ReportSummaryfor method. Each of those binds a
 * report class to the singleton, or to its PirResultMessage, exports a new GUID-named PDF under
 * ReportPath and opens it in a DocumentPanel. Image capture comes first, so the export reads the
 * singleton after it has been updated.
 */
#region USING DIRECTIVES

using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Xpf.Docking;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.UIPresentation.Reports;
using DALRONO.TORMEREX.UIPresentation.Reports.BME;
using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using DALRONO.TORMEREX.UIPresentation.Reports.Deck;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;
using DALRONO.TORMEREX.UIPresentation.UserControls.PDFViewer;
using DALRONO.TORMEREX.Logging;
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using CustomControls;
using DALRONO.TORMEREX.Shared;
using devDept.Eyeshot;
using RestSharp;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography;


#endregion USING DIRECTIVES

namespace DALRONO.TORMEREX.UIPresentation.UserControls.ReportSummary.View
{
    /// <summary>
    /// Interaction logic for ReportSummary.xaml
    /// </summary>
    public partial class ReportSummary : UserControl
    {
        #region Private Declarations

        private Control _visualModel;
        /// <summary>
        /// In practice this timer fires once. The constructor starts it and the first tick stops
        /// it, so the tick calls GetReportSummary once per instance. A DispatcherTimer raises Tick
        /// on the thread that owns the dispatcher, which lets the handler touch viewports, windows
        /// and the document container directly.
        /// </summary>
        private DispatcherTimer timer;
        #endregion

        #region Protected Members


        #endregion

        #region Public Members
        /// <summary>
        /// Folder that receives every exported report: the current user's local application data
        /// folder, then a vendor folder, then a Reports subfolder. Path.Combine inserts the
        /// separators, so on a usual Windows profile this resolves under AppData\Local. The export
        /// methods read this public field each time. Only the default folder is created by the
        /// constructor, so a caller that points it elsewhere must make sure that folder exists.
        /// </summary>
        public string ReportPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pelratec Black and Mileno", "Reports");
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportSummary()
        {
            // Loads the XAML-defined content. It must run before anything in this control uses its
            // named elements.
            InitializeComponent();

            // ExportToPdf writes into this folder, so the folder is created up front.
            // Directory.CreateDirectory also builds any missing parent folders, such as the vendor
            // folder on a first run.
            if (!Directory.Exists(ReportPath))
            {
                Directory.CreateDirectory(ReportPath);
            }

            // No report work happens in the constructor. The build waits for the first tick, two
            // seconds later. By then this control must be inside a Window, because the tick
            // handler and the error paths close it through Window.GetWindow(this). Without a
            // window that call returns null and Close throws.
            StartTimer();

        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Creates a new timer on every call and stores it in the field. The tick handler stops the
        /// same timer through that field, so the field must hold the timer that raised the tick.
        /// </summary>
        private void StartTimer()
        {

            timer = new DispatcherTimer();
            // The report is built two seconds after construction. Because the handler stops the
            // timer at once, this is the only interval that ever elapses.
            timer.Interval = TimeSpan.FromSeconds(2);
            timer.Tick += timer_Elapsed;
            // The timer is started on the thread that created the control, so it is tied to that
            // thread's Dispatcher. The tick runs only when that dispatcher is free to process it,
            // never in parallel with other UI work.
            timer.Start();

        }
        /// <summary>
        /// Tick handler. It stops the timer, has GetReportSummary build and show the report, and
        /// then closes the hosting window. GetReportSummary handles its own failures, so the catch
        /// below sees mostly errors raised outside it, such as the NullReferenceException thrown
        /// when the control has no window to close.
        /// </summary>
        void timer_Elapsed(object sender, EventArgs e) 
        {
            try
            {
                timer.Stop();
                GetReportSummary();
                // GetReportSummary catches its own exceptions, so this line is reached even when
                // report generation fails. The timer is stopped before the report is built so the
                // two-second tick cannot fire a second time, even while an error box is open,
                // and rebuild the report.
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown. A rethrow from a DispatcherTimer tick
                // propagates through the Dispatcher to Application.DispatcherUnhandledException.
                // If nothing marks it handled there, the application ends.
                Log.WriteLog("Error while timer elapsed", LogType.Error, ex);
                throw;
            }
        }
        /// <summary>
        /// Dispatches on the selected design preset. Each branch runs the image capture first. The
        /// slab, deck and base mounted branches then fill the warnings and remarks on the business
        /// object. Only after that is the report exported, so the PDF is built from the updated
        /// object. A preset that is not listed matches no branch and builds nothing, and the tick
        /// handler still closes the window.
        /// </summary>
        public void GetReportSummary()
        {
            try
            {
                // The five PIR presets, from lap splice through starter bars, share the plain
                // viewport snapshot from GetVisualModel. That method stores the image on the
                // business object that belongs to the same preset.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.LapSplice)
                {
                    GetVisualModel();
                    ReportSummaryforLapSplice();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.ShearDowels)
                {
                    GetVisualModel();
                    ReportSummaryforShearDowels();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.SpecialMomentFrame)
                {
                    GetVisualModel();
                    ReportSummaryforSpecialMomentFrame();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.SpecialStructuralWall)
                {
                    GetVisualModel();
                    ReportSummaryforSpecialStructuralWall();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.StarterBars)
                {
                    GetVisualModel();
                    ReportSummaryforStarterBars();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab)
                {
                    // The rectangular slab uses a reoriented camera capture and its own warnings
                    // step before the report. If either one throws, the report is skipped, because
                    // the exception jumps straight to the catch at the end of this method.
                    Get3DModel();
                    WarningsandRemarksforReport.WarningsandRemarksforCBP(RectangularSlab.Instance._rectangularSlabBusinessObject);
                    ReportSummaryforRectangularSlab();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    // Soffit of deck member captures from a different 3D control and viewport
                    // index (see GetDeck3DModel). It passes the soffit business object to its own
                    // warnings routine.
                    GetDeck3DModel();
                    WarningsandRemarksforReport.WarningsandRemarksforSODM(SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject);
                    ReportSummaryforSoffitOfDeckMember();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // Top of deck member follows the rectangular slab path for both capture and
                    // warnings. It reuses the rectangular slab singleton, and its report method
                    // below binds to that same object.
                    Get3DModel();
                    WarningsandRemarksforReport.WarningsandRemarksforCBP(RectangularSlab.Instance._rectangularSlabBusinessObject);
                    ReportSummaryforTopOfDeckMember();
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    // Base mounted equipment has its own viewport capture and warnings routine.
                    // All three calls in this branch work on the BaseMounted singleton.
                    GetBMEModel();
                    WarningsandRemarksforReport.WarningsandRemarksforBME(BaseMounted.Instance._baseMountedBusinessObject);
                    ReportSummaryforBaseMounted();
                }
            }
            catch (Exception ex)
            {
                // This catch only logs. A failure in capture or warnings ends here with no message
                // box and no report. Failures inside a ReportSummaryfor method are handled there
                // instead, where the user is shown a message and the window is closed.
                Log.WriteLog("Error while getting summary report", LogType.Error, ex);
            }
            
        }
        /// <summary>
        /// Renders the PIR layout's viewport exactly as the user left it, with no camera change,
        /// into an 800 by 800 pixel PNG. The bytes are stored on the business object of the
        /// selected PIR preset.
        /// </summary>
        public void GetVisualModel()
        {
            var plModel = PIR_Layout.Instance;
            // Expects the layout's Content to be a Grid whose second child is the ViewportLayout.
            // If the XAML order changes, the cast throws InvalidCastException, which
            // GetReportSummary logs before any report is built.
            var viewPort = (ViewportLayout)((Grid)PIR_Layout.Instance.Content).Children[1];
            // The bitmap size is fixed at 800 by 800 pixels, whatever the on-screen size of the
            // viewport, so every PIR report gets a picture of the same dimensions.
            var image = viewPort.RenderToBitmap(new System.Drawing.Size(800, 800));

            if (image != null)
            {
                // PNG keeps the render lossless. ToArray copies the stream contents into a new
                // array, so the stored bytes do not depend on the stream after this method
                // returns.
                var imagestream = new System.IO.MemoryStream();
                image.Save(imagestream, ImageFormat.Png);
                var byts = imagestream.ToArray();
                if (byts != null)
                {
                    // Picks the target singleton using the same preset that led here. For any
                    // other preset the default case drops the image, and that object's previous
                    // VisualImage stays in place.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.LapSplice:
                            BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.VisualImage = byts;
                            break;
                        case DesignPresets.ShearDowels:
                            BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.VisualImage = byts;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.VisualImage = byts;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.VisualImage = byts;
                            break;
                        case DesignPresets.StarterBars:
                            BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.VisualImage = byts;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Captures the rectangular slab viewport from a fixed view fitted to all entities, then
        /// restores the user's camera so the on-screen view is the same after the report is built.
        /// The bitmap is stored BMP-encoded on the rectangular slab business object, which both the
        /// rectangular slab report and the top of deck member report read.
        /// </summary>
        public void Get3DModel()
        {
            var _3dModel = CBP_Layout.Instance;
            var _3dViewPort = (ViewportLayout)((Grid)CBP_Layout.Instance.Content).Children[1];
            // A clone is kept instead of the reference. This keeps the saved camera state separate
            // from the changes that SetView, RotateUp and ZoomFit are about to make to the
            // viewport's camera.
            var camera = (Camera)_3dViewPort.Camera.Clone();
            // Switches to a fixed standard view given by this enum value, so every slab report
            // shows the model from the same side however the user had turned it.
            _3dViewPort.SetView((viewType)36);
            // Tilts the standard view up by 10 before fitting. ZoomFit then frames the model as
            // seen from the tilted angle.
            _3dViewPort.RotateUp(10);
            // Fits the camera to every entity in the viewport so that the whole model fills the
            // picture.
            _3dViewPort.ZoomFit(_3dViewPort.Entities);
            // Marks the viewport for a redraw after the camera changes and before the bitmap is
            // taken.
            _3dViewPort.Invalidate();
            // The bitmap follows the viewport's current layout size. ActualWidth and ActualHeight
            // are doubles, and the int casts drop the fraction. For example, a layout of 812.7 by
            // 540.4 renders at 812 by 540 pixels.
            var _3dimage = _3dViewPort.RenderToBitmap(new System.Drawing.Size((int)_3dViewPort.ActualWidth, (int)_3dViewPort.ActualHeight));
            // Assigning the saved clone back restores the user's viewpoint. The Invalidate that
            // follows redraws the screen with it.
            _3dViewPort.Camera = camera;
            _3dViewPort.Invalidate();
            if (_3dimage != null)
            {
                var imagestream = new System.IO.MemoryStream();
                // Encoded as BMP here, unlike the PNG used for PIR images. These bytes go to the
                // singleton that both slab-based reports bind to.
                _3dimage.Save(imagestream, ImageFormat.Bmp);
                var byts = imagestream.ToArray();
                BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.VisualImage = byts;
            }
        }
        /// <summary>
        /// Follows the same sequence as Get3DModel, but on the soffit-of-deck 3D control: save the
        /// camera, view along a fixed direction vector, tilt, fit, render at layout size, then
        /// restore the camera. The BMP bytes go to the soffit business object's VisualImage, which
        /// ReportSummaryforSoffitOfDeckMember then binds as a whole.
        /// </summary>
        public void GetDeck3DModel()
        {
            var _3dModel = userControl3DSODM.Instance;
            // In this control the ViewportLayout is the third child of the Grid, not the second as
            // in the other layouts. The index must match this control's XAML, or the cast throws
            // and the report is skipped.
            var _3dViewPort = (ViewportLayout)((Grid)userControl3DSODM.Instance.Content).Children[2];
            var camera = (Camera)_3dViewPort.Camera.Clone();
            // Views the model along the fixed direction (7.5, -7, -4) and passes true as the
            // second argument. The base mounted capture passes false with its own vector.
            _3dViewPort.SetView(new devDept.Geometry.Vector3D(7.5, -7, -4), true);
            _3dViewPort.RotateUp(10);
            _3dViewPort.ZoomFit(_3dViewPort.Entities);
            _3dViewPort.Invalidate();
            // As in the slab capture, the size comes from the truncated layout size of the
            // viewport, not from a fixed pixel count.
            var _3dimage = _3dViewPort.RenderToBitmap(new System.Drawing.Size((int)_3dViewPort.ActualWidth, (int)_3dViewPort.ActualHeight));
            _3dViewPort.Camera = camera;
            _3dViewPort.Invalidate();
            if (_3dimage != null)
            {
                var imagestream = new System.IO.MemoryStream();
                // Encoded as BMP, the same format as the slab capture, before it is stored on the
                // soffit singleton.
                _3dimage.Save(imagestream, ImageFormat.Bmp);
                var byts = imagestream.ToArray();
                BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.VisualImage = byts;


            }
        }
        /// <summary>
        /// Base mounted equipment capture. It follows the same save, reorient, render and restore
        /// sequence, viewing along the fixed direction (2.81, -4.88, 2.55), and stores the BMP
        /// bytes on the BaseMounted business object that ReportSummaryforBaseMounted binds
        /// afterwards.
        /// </summary>
        private void GetBMEModel()
        {
            var _3dModel = DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View.userControl3DBME.Instance;
            // In this 3D control the ViewportLayout is the second child of its Grid, the same
            // position as in the PIR and slab layouts.
            var _3dViewPort = (ViewportLayout)((Grid)userControl3DBME.Instance.Content).Children[1];
            var camera = (Camera)_3dViewPort.Camera.Clone();
            _3dViewPort.SetView(new devDept.Geometry.Vector3D(2.81, -4.88, 2.55), false);
            _3dViewPort.RotateUp(10);
            _3dViewPort.ZoomFit(_3dViewPort.Entities);
            _3dViewPort.Invalidate();
            var _3dimage = _3dViewPort.RenderToBitmap(new System.Drawing.Size((int)_3dViewPort.ActualWidth, (int)_3dViewPort.ActualHeight));
            // Puts the user's camera back after rendering, so the base mounted view on screen
            // looks as it did before the report.
            _3dViewPort.Camera = camera;
            _3dViewPort.Invalidate();
            if (_3dimage != null)
            {
                var imagestream = new System.IO.MemoryStream();
                _3dimage.Save(imagestream, ImageFormat.Bmp);
                var byts = imagestream.ToArray();
                BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.VisualImage = byts;
            }
        }
        /// <summary>
        /// Exports the lap splice report to a new PDF and shows it in a tab named LapSpliceReport,
        /// replacing an existing tab of that name. The report reads PirResultMessage from the lap
        /// splice singleton through an ObjectDataSource. Any exception from export, main window
        /// lookup or tab handling reaches the final catch. There it is logged, the host window is
        /// closed and a message box shows the exception text.
        /// </summary>
        private void ReportSummaryforLapSplice()
        {
            try
            {
                string path = string.Empty;
                LapSpliceXtraReport report = new LapSpliceXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // The report is bound to the result messages the lap splice singleton holds at
                // this moment, not to the whole business object.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.PirResultMessage;
               
                report.DataSource = objDataSourceInfo;
                // Each export gets a new GUID, so every report has its own file, for example
                // ReportPath\3f2504e0-4f89-11d3-9a0c-0305e82c3301.pdf. A new run therefore never
                // writes over a PDF that an earlier tab still has open.
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                // The using block disposes the report once the export is done. pathReport is still
                // valid afterwards, and the viewer code below needs only that path.
                using (report)
                {
                    // opts is the report's own PdfExportOptions instance. The settings made on it
                    // are handed to ExportToPdf explicitly further down.
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    // Images are not converted to JPEG. ImageQuality still selects the highest
                    // JPEG level for any image that ends up JPEG-compressed.
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BrateRio, Reporting, PDF";
                    // Writes the Windows account name of the person running the application into
                    // the PDF's Producer property. Environment.UserName is already a string.
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    // Validate checks the option combination and returns a collection of error
                    // messages. An empty collection means the export can go ahead.
                    var exportErrors = opts.Validate();

                    // With validation errors, the messages go to console output and ExportToPdf is
                    // not called for this path.
                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                // Application.Current.Windows[0] must be the MainWindow. If the first window in
                // that collection is another type, the as cast returns null and the next line
                // throws NullReferenceException, which the outer catch handles.
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // Looks for an earlier report tab by its FrameworkElement Name. Every item in the
                // container is cast, so an item that is not a FrameworkElement would throw
                // InvalidCastException here.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "LapSpliceReport").ToList().Count > 0)
                {
                    // This closes the existing lap splice report tab, found by the same Name as
                    // the check above.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "LapSpliceReport").Closed = true;
                    // The replacement panel is built only after the old one has been closed. The
                    // Name it receives is the key that the next report run searches for.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name =  "LapSpliceReport";
                    // The new tab is marked as the active one, and its close button lets the user
                    // dismiss it.
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    // Floating is switched off both directly and on tab double-click, so the
                    // report stays docked in the document container.
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    // Tab colours: black when inactive and RGB 28, 63, 148 when active.
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    // The Frame draws a 2-unit black border and hosts whichever viewer succeeds,
                    // the PDF viewer or the browser fallback.
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        // Opens the exported file in the embedded PDF viewer control. If creating
                        // the viewer or opening the file throws, the catch below uses a WebBrowser
                        // instead, and the tab still opens.
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while updating LapSpliceReport.pdf", LogType.Error, ex);
                        // Fallback viewer: a WebBrowser navigating to the same file. new Uri on an
                        // absolute Windows path produces a file URI, so the path needs no extra
                        // conversion.
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    // Both branches build the panel the same way. The only difference is that the
                    // branch above first closes the existing lap splice report tab.
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // No earlier tab was found, so only a new one is made. Its Name must match the
                    // string the check above searches for. Otherwise a later run would add a
                    // second tab instead of replacing this one.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "LapSpliceReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying LapSpliceReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    // Adding the panel puts the report tab into the main window's document area.
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside the inner viewer try blocks, such as export, the
                // main window lookup or closing the old tab. Viewer failures are handled inside
                // and never get here.
                Log.WriteLog("Error while genarating summary report lapslice", LogType.Error, ex);
                Window.GetWindow(this).Close();
                // Shows the localized Reports title and ReportGenerationError heading, with the
                // raw exception message as detail, using the OKSpecial button set.
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Same export-and-display sequence as the lap splice method. It binds PirResultMessage
        /// from the shear dowels singleton and uses the tab name ShearDowelsReport for both the
        /// lookup and the new panel.
        /// </summary>
        private void ReportSummaryforShearDowels()
        {
            try
            {
                string path = string.Empty;
                ShearDowelsXtraReport report = new ShearDowelsXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // Only the result message property is bound, not the business object itself, as
                // with the other PIR presets.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.PirResultMessage;
                
                report.DataSource = objDataSourceInfo;
                // Each run writes a new GUID-named file, so the PDF shown in a tab that is closed
                // below stays on disk under ReportPath.
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    // These document properties go into the PDF's metadata only and do not change
                    // any page content.
                    opts.DocumentOptions.Author = "BrateRio DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BrateRio, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BrateRio DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BrateRio DESIGN ASSIST";
                    // A non-empty result from Validate skips the export. The rest of the method
                    // still runs with the same path.
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // Existence is tested by Name. The Closed assignment that follows targets the
                // first tab with that Name, so at most one earlier shear dowels tab is closed per
                // run.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "ShearDowelsReport").ToList().Count > 0)
                {
                    // The tab closed here is matched by the ShearDowelsReport name the check
                    // above used.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "ShearDowelsReport").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "ShearDowelsReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        // A viewer failure is logged with this message, and the tab still opens,
                        // showing the file through a WebBrowser.
                        Log.WriteLog("Error while updating ShearDowelsReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // First-time path: builds the ShearDowelsReport panel with the same settings,
                    // with no tab to close beforehand.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "ShearDowelsReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying ShearDowelsReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Handles export and tab-handling failures for shear dowels. The log text names
                // the preset so entries can be told apart.
                Log.WriteLog("Error while genarating report summary shearDowels", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Export-and-display for special structural walls. It binds PirResultMessage from that
        /// singleton, writes a GUID-named PDF and manages the tab named SpecialStructuralWallReport
        /// in the same way as the other PIR reports.
        /// </summary>
        private void ReportSummaryforSpecialStructuralWall()
        {
            try
            {
                string path = string.Empty;
                SpecialStructuralWallXtraReport report = new SpecialStructuralWallXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();

                // Reads the special structural wall result messages as they stand after
                // GetVisualModel has stored the viewport image on the same singleton.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PirResultMessage;
                report.DataSource = objDataSourceInfo;
                // The file name comes from a fresh GUID, so this path is unique for each call and
                // is reused below by the viewer.
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // Any tab named SpecialStructuralWallReport counts as an earlier report. The first
                // such tab is closed before the new one is added.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "SpecialStructuralWallReport").ToList().Count > 0)
                {
                    // The tab closed here is matched by the same name as the check above.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "SpecialStructuralWallReport").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "SpecialStructuralWallReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        // Logs the viewer failure and switches to the WebBrowser fallback, so the
                        // user still gets a tab showing the file.
                        Log.WriteLog("Error while updating SpecialStructuralWallReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // No earlier wall report tab exists, so the panel is created and added
                    // directly under the same Name.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "SpecialStructuralWallReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying SpecialStructuralWallReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Handles failures in export or tab handling. The host window is closed and the
                // user sees the localized report error with the exception text.
                Log.WriteLog("Error while getting reportSummary SSW", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Export-and-display for special moment frames. It binds PirResultMessage from the special
        /// moment frame singleton and uses the tab name SpecialMomentFrameReport for both the
        /// lookup and the new panel.
        /// </summary>
        private void ReportSummaryforSpecialMomentFrame()
        {
            try
            {
                string path = string.Empty;
                SpecialMomentFrameXtraReport report = new SpecialMomentFrameXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // The data comes from the special moment frame singleton that GetVisualModel wrote
                // the image to just before.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.PirResultMessage;
                report.DataSource = objDataSourceInfo;
                // A new GUID file name under ReportPath. Earlier moment frame PDFs stay in the
                // folder.
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // An existing SpecialMomentFrameReport tab triggers the replace path. Otherwise
                // the else branch only adds a new one.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "SpecialMomentFrameReport").ToList().Count > 0)
                {
                    // The tab closed here is matched by the same name as the check above.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "SpecialMomentFrameReport").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "SpecialMomentFrameReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        // A failure while opening the PDF viewer is logged here, and the frame
                        // gets a WebBrowser pointed at the same file.
                        Log.WriteLog("Error while updating SpecialMomentFrameReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // First moment frame report in this session of the main window. The panel is
                    // created under the Name the check above looks for.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "SpecialMomentFrameReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying SpecialMomentFrameReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Export and tab failures for the moment frame end here: logged, host window
                // closed, message box shown.
                Log.WriteLog("Error while getting reportSummary SMF", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Export-and-display for starter bars. It binds PirResultMessage from the starter bar
        /// singleton and keeps one tab named StarterBarsReport, replacing it on each run.
        /// </summary>
        private void ReportSummaryforStarterBars()
        {
            try
            {
                string path = string.Empty;
                StarterBarsXtraReport report = new StarterBarsXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // Reads the starter bar result messages after GetVisualModel has stored the image
                // on the same starter bar singleton.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PirResultMessage;
                report.DataSource = objDataSourceInfo;
                // The GUID-based name keeps each starter bar export separate on disk.
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // Starter bar tabs are recognised by Name alone. The caption Report is shared by
                // most report tabs, so it cannot tell them apart.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "StarterBarsReport").ToList().Count > 0)
                {
                    // The tab closed here is matched by the same name as the check above.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "StarterBarsReport").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "StarterBarsReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    // Unlike the lap splice, shear dowel, structural wall and moment frame tabs,
                    // this tab uses RGB 28, 63, 148 both when inactive and when active. The slab,
                    // deck and base mounted tabs do the same.
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);

                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        // Viewer failures are logged and the WebBrowser fallback opens the same
                        // file.
                        Log.WriteLog("Error while updating StarterBarsReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;

                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // No StarterBarsReport tab was found, so a new one is built with the same
                    // colours and flags as in the replace path.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "StarterBarsReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                        frame.Content = pdfDocumentViewer;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying StarterBarsReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;

                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Handles starter bar export or tab failures by logging, closing the host window
                // and showing the error to the user.
                Log.WriteLog("Error while getting reportSummary starterbars", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Exports the concrete slab report, choosing between two report classes by the selected
        /// design method. It binds the whole rectangular slab business object, not a message list,
        /// and shows the PDF in the RectangularSlabReport tab. Before using the embedded viewer, it
        /// checks that the viewer's pdfViewer part exists.
        /// </summary>
        private void ReportSummaryforRectangularSlab()
        {
            try
            {
                string path = string.Empty;
                  // The variable is typed as the base XtraReport so that either report class
                  // chosen below fits in it.
                  XtraReport report = new XtraReport();
                // CEN and EN1992_4 share the CEN report layout. Every other design method gets
                // CBPRectangularSlabXtraReport. SelectedDesignMethod is read through Value, and an
                // exception from that read goes to the outer catch.
                if(Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.CEN || Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.EN1992_4)
                {
                    report = new CBPRectangularSlabforCENXtraReport();
                }
                else
                {
                    report = new CBPRectangularSlabXtraReport();
                }

                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // The data source is the business object itself: the same object that Get3DModel
                // and the CBP warnings step updated just before this method was called.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject;


                report.DataSource = objDataSourceInfo;
                // Fresh GUID file name, as in the other presets, so the slab PDF never replaces
                // one open in another tab.
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // A tab named RectangularSlabReport is replaced, not duplicated. Top of deck
                // member reports use a different Name, so the two kinds can be open side by side.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "RectangularSlabReport").ToList().Count > 0)
                {
                    // The tab closed here is matched by the same name as the check above.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "RectangularSlabReport").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "RectangularSlabReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        // When the viewer's inner pdfViewer element is null, the WebBrowser
                        // fallback is used without a log entry. Only a thrown exception is logged,
                        // by the catch below.
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception from the viewer, including one from OpenDocument, is
                        // logged, and the browser fallback is shown.
                        Log.WriteLog("Error while updating RectangularSlabReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // First slab report: the panel is built and added under the Name the check
                    // above searches for.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "RectangularSlabReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        // Same guard as in the replace path. A null pdfViewer quietly leads to the
                        // browser fallback.
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying RectangularSlabReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Handles slab export or tab failures, including an unsupported design method
                // read. The host window is closed and the user sees the error.
                Log.WriteLog("Error while getting reportSummary RectangularSlab", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Export-and-display for the soffit of deck member. It binds the whole soffit business
        /// object, which GetDeck3DModel and the SODM warnings step updated, and keeps one tab named
        /// SoffitOfDeckMemberReport, checking for the pdfViewer part as the slab method does.
        /// </summary>
        private void ReportSummaryforSoffitOfDeckMember()
        {
            try
            {
                string path = string.Empty;
                SoffitOfDeckMemberXtraReport report = new SoffitOfDeckMemberXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // The whole soffit business object is the data source, so the report reads the
                // VisualImage and warnings stored on it moments earlier.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;


                report.DataSource = objDataSourceInfo;
                // Each soffit export gets its own GUID-named file under ReportPath.
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(System.Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // An existing SoffitOfDeckMemberReport tab is closed and replaced. If there is
                // none, the else branch just adds the new one.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "SoffitOfDeckMemberReport").ToList().Count > 0)
                {
                    // The tab closed here is matched by the same name as the check above.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "SoffitOfDeckMemberReport").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "SoffitOfDeckMemberReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        // If pdfViewer is null, the browser fallback is used without logging.
                        // Exceptions are logged by the catch below.
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Logs a soffit viewer failure and shows the file through a WebBrowser
                        // instead.
                        Log.WriteLog("Error while updating SoffitOfDeckMemberReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // First soffit report: the panel is created under the Name that later runs
                    // look up.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "SoffitOfDeckMemberReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying SoffitOfDeckMemberReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Handles soffit export or tab failures by logging, closing the host window and
                // showing the localized error box.
                Log.WriteLog("Error while getting reportSummary of SoffitOfDeckMember", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Export-and-display for top of deck member. It always uses CBPRectangularSlabXtraReport,
        /// with no design-method switch, bound to the rectangular slab singleton that Get3DModel
        /// and the CBP warnings step updated. Its tab has its own Name, TopOfDeckMemberReport,
        /// though the caption Report is the same as the slab tab's.
        /// </summary>
        private void ReportSummaryforTopOfDeckMember()
        {
            try
            {
                string path = string.Empty;
                // The report class is fixed here, whereas the rectangular slab method picks a CEN
                // layout for CEN and EN1992_4.
                CBPRectangularSlabXtraReport report = new CBPRectangularSlabXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // Binds the same rectangular slab business object as the slab report, so both
                // reports show whatever that singleton currently holds.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject;


                report.DataSource = objDataSourceInfo;
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // Only tabs named TopOfDeckMemberReport are replaced. An open
                // RectangularSlabReport tab is left alone even though it shows the same business
                // object.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "TopOfDeckMemberReport").ToList().Count > 0)
                {
                    // The tab closed here is matched by the same name as the check above.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => ((FrameworkElement)p).Name == "TopOfDeckMemberReport").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "TopOfDeckMemberReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Logs the viewer failure for this tab and falls back to a WebBrowser on
                        // the same file.
                        Log.WriteLog("Error while updating TopOfDeckMemberReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // First top of deck report: builds and adds the panel under the Name the
                    // lookup uses.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Report";
                    ((FrameworkElement)documentPanel).Name = "TopOfDeckMemberReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }

                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying TopOfDeckMemberReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Handles export or tab failures for top of deck member: logs, closes the host
                // window and shows the error box.
                Log.WriteLog("Error while getting reportSummary of TopOfDeckMember", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }

        /// <summary>
        /// Export-and-display for base mounted equipment. It binds the whole BaseMounted business
        /// object, which GetBMEModel and the BME warnings step updated, writes a GUID-named PDF and
        /// shows it under the caption Base Mounted Report instead of the plain Report used by the
        /// other presets.
        /// </summary>
        private void ReportSummaryforBaseMounted()
        {
            try
            {
                string path = string.Empty;
                BaseMountedXtraReport report = new BaseMountedXtraReport();
                ObjectDataSource objDataSourceInfo = new ObjectDataSource();
                objDataSourceInfo.Constructor = new ObjectConstructorInfo();
                // The whole base mounted business object is the data source, including the
                // VisualImage that GetBMEModel stored on it.
                objDataSourceInfo.DataSource = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject;
                report.DataSource = objDataSourceInfo;
                string pathReport = System.IO.Path.Combine(ReportPath, Guid.NewGuid() + ".pdf");
                using (report)
                {
                    PdfExportOptions opts = report.ExportOptions.Pdf;
                    opts.ConvertImagesToJpeg = false;
                    opts.ImageQuality = PdfJpegImageQuality.Highest;
                    opts.PageRange = path;
                    opts.DocumentOptions.Application = "TORMEREX";
                    opts.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    opts.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    opts.DocumentOptions.Producer = Environment.UserName.ToString();
                    opts.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    opts.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    var exportErrors = opts.Validate();

                    if (exportErrors.Count > 0)
                    {
                        Console.WriteLine(string.Join(Environment.NewLine, exportErrors));
                    }
                    else
                    {
                        report.ExportToPdf(pathReport, opts);
                    }
                }
                var mainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // Existence is checked by the Name BaseMountedReport, the same as the other
                // presets.
                if (mainWindow.DocumentConatainer.Items.Where(x => ((FrameworkElement)x).Name == "BaseMountedReport").ToList().Count > 0)
                {
                    // Unlike the other methods, the tab to close is found by its caption text, not
                    // its Name. New panels below get that same Caption. The two strings must stay
                    // equal, or FirstOrDefault returns null and setting Closed throws into the
                    // outer catch.
                    mainWindow.DocumentConatainer.Items.FirstOrDefault(p => p.TabCaption.ToString() == "Base Mounted Report").Closed = true;
                    DocumentPanel documentPanel = new DocumentPanel();
                    // This caption is also the text the close lookup above matches on a later run.
                    documentPanel.Caption = "Base Mounted Report";
                    ((FrameworkElement)documentPanel).Name = "BaseMountedReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        // A null pdfViewer leads to the browser fallback without a log entry.
                        // Exceptions are logged by the catch below.
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }

                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while updating BaseMountedReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
                else
                {
                    // First base mounted report: created with the caption and Name that later runs
                    // use to find and replace it.
                    DocumentPanel documentPanel = new DocumentPanel();
                    documentPanel.Caption = "Base Mounted Report";
                    ((FrameworkElement)documentPanel).Name = "BaseMountedReport";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    try
                    {
                        PDFDocumentViewer pdfDocumentViewer = new PDFDocumentViewer();
                        if (pdfDocumentViewer != null && pdfDocumentViewer.pdfViewer != null)
                        {
                            pdfDocumentViewer.pdfViewer.OpenDocument(pathReport);
                            frame.Content = pdfDocumentViewer;
                        }
                        else
                        {
                            WebBrowser webBrowser = new WebBrowser();
                            webBrowser.Navigate(new Uri(pathReport));
                            frame.Content = webBrowser;
                        }

                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying BaseMountedReport.pdf", LogType.Error, ex);
                        WebBrowser webBrowser = new WebBrowser();
                        webBrowser.Navigate(new Uri(pathReport));
                        frame.Content = webBrowser;
                    }
                    documentPanel.Content = frame;
                    mainWindow.DocumentConatainer.Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                // Handles base mounted export or tab failures: logs, closes the host window and
                // shows the localized error box with the exception message.
                Log.WriteLog("Error while getting reportSummary of BaseMounted", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.OKSpecial);
            }
        }
        #endregion

    }
}
