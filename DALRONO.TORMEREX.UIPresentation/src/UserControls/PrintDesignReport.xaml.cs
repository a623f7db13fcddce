using CustomControls;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraCharts;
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
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using BusinessObjects.BusinessObjects;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Reports;
using DALRONO.TORMEREX.UIPresentation.Reports.BME;
using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using DALRONO.TORMEREX.UIPresentation.Reports.Deck;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for PrintDesignReport.xaml
    /// </summary>
    public partial class PrintDesignReport : UserControl
    {
        #region Private/Public members
        public RectangularSlabBusinessObject _rectangularSlabBusinessObject;
        private List<GraphData> _tensionGraphdataProperties;
        private List<GraphData> _competitorTensionGraphdataProperties;
        private List<GraphData> _shearGraphdataProperties;
        private List<GraphData> _competitorShearGraphdataProperties;
        public bool IncludeCompetitorReport { get; set; }
        public int CompetitorACIMechanicalEmbedmentID { get; set; }
        public bool CompetitorProductExists { get; set; }
        public int ACIChemicalId { get; set; }
        public List<GraphData> TensionGraphdataProperties { get => _tensionGraphdataProperties; set => _tensionGraphdataProperties = value; }
        public List<GraphData> CompetitorTensionGraphdataProperties { get => _competitorTensionGraphdataProperties; set => _competitorTensionGraphdataProperties = value; }
        public List<GraphData> ShearGraphdataProperties { get => _shearGraphdataProperties; set => _shearGraphdataProperties = value; }
        public List<GraphData> CompetitorShearGraphdataProperties { get => _competitorShearGraphdataProperties; set => _competitorShearGraphdataProperties = value; }
        RectangularSlab rectangularSlab = new RectangularSlab();
        public string ReportPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Contoso Tools",
            "Reports");
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintDesignReport()
        {
            InitializeComponent();
            // The reports folder under local application data must exist before any export writes
            // into it. CreateDirectory is skipped when the folder is already there.
            if (!Directory.Exists(ReportPath))
            {
                Directory.CreateDirectory(ReportPath);
            }
            // FullSummaryRadio is ticked in XAML, so this block always runs at construction. The
            // three section boxes start ticked, and the competitor options are set up from the
            // current design.
            if (FullSummaryRadio.IsChecked == true)
            {
                ChkProjectdataandSummary.IsChecked = true;
                ChkGeometryandLoadinformation.IsChecked = true;
                ChkDetailedResults.IsChecked = true;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab)
                {
                    (bool Exists, int ID, int ACIChemicalId) = CheckIfCompetitorProductExists();
                    CompetitorACIMechanicalEmbedmentID = ID;
                    CompetitorProductExists = Exists;
                    this.ACIChemicalId = ACIChemicalId;
                    // When a competitor product exists and the brand ID is anything other than 1,
                    // the comparison is forced on. The box is ticked and disabled, so the user
                    // cannot leave it out.
                    if (CompetitorProductExists)
                    {
                        infoRow.Visibility = Visibility.Collapsed;
                        // Setting IsChecked here raises ChkIncludeCompetitorReport_Checked, which
                        // is what sets IncludeCompetitorReport. The generate path reads that flag,
                        // not the checkbox.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandId != 1)
                        {
                            ChkIncludeCompetitorReport.IsChecked = true;
                            ChkIncludeCompetitorReport.IsEnabled = false;
                            gridCompetitorReport.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            // For brand ID 1 the whole competitor row is hidden. Even though
                            // IsEnabled is true, the user cannot reach the box, so the comparison
                            // is never included.
                            ChkIncludeCompetitorReport.IsChecked = false;
                            ChkIncludeCompetitorReport.IsEnabled = true;
                            gridCompetitorReport.Visibility = Visibility.Collapsed;
                        }
                    }
                    else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandId == 3)
                    {
                        gridCompetitorReport.Visibility = Visibility.Visible;
                        ChkIncludeCompetitorReport.IsChecked = false;
                        ChkIncludeCompetitorReport.IsEnabled = false;
                        infoRow.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        gridCompetitorReport.Visibility = Visibility.Collapsed;
                        ChkIncludeCompetitorReport.IsChecked = false;
                        ChkIncludeCompetitorReport.IsEnabled = false;
                        infoRow.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    // Presets other than the rectangular slab never offer the comparison.
                    // IsEnabled is left at its default here.
                    gridCompetitorReport.Visibility = Visibility.Collapsed;
                    ChkIncludeCompetitorReport.IsChecked = false;
                    infoRow.Visibility = Visibility.Collapsed;
                }
            }
            // Technical literature is hidden for design method 3, but its checkbox value is still
            // read in AddDocumentsToMerge. If it had been ticked before hiding, it would still add
            // documents.
            if (Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.CEN)
            {
                ChkTechnicalLiterature.Visibility = Visibility.Collapsed;
                TextBlockTechnicalLiterature.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// CheckIfCompetitorProductExists
        /// </summary>
        /// <returns></returns>
        private static (bool Exists, int ID, int ACIChemicalId) CheckIfCompetitorProductExists()
        {
            // The competitor lookup depends on the anchor group. Group 1 uses the mechanical
            // embedment ID, group 2 uses the adhesive insert and chemical IDs, and every other
            // group reports that no competitor exists.
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1)
            {
                int ACIMechanicalEmbedmentID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ACIMechanicalEmbedmentID;
                int id = DataAccess.LoadLookupValues.GetACIMechanicalEmbedmentIdForCompetitor(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandId, ACIMechanicalEmbedmentID);

                // The tuple is (exists, mechanical ID, chemical ID). Only the slot for the current
                // group is filled; the other is 0. Callers must pick the slot that matches the
                // group.
                return (id > 0, id, 0);
            }
            else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2)
            {
                int anchorBrandId = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandId;
                // The hole condition is converted to an int before the lookup. Convert.ToInt32
                // throws if Value is not numeric, and no catch is present here.
                int condition = Convert.ToInt32(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition.Value);
                int InsertID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.InsertId;

                // An insert ID of 0 means no insert is selected, so the lookup is skipped and no
                // competitor is reported.
                if (InsertID == 0) return (false, 0, 0);

                int tensionChemID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ACIChemicalID;

                int ACIChemicalId = DataAccess.LoadLookupValues.GetACIChemicalIdForCompetitor(anchorBrandId, InsertID, condition, tensionChemID);

                if (ACIChemicalId > 0)
                {
                    // A chemical ID greater than 0 is treated as a match. The mechanical slot
                    // stays 0, which keeps the group 1 path in the generate method from running a
                    // calculation.
                    return (true, 0, ACIChemicalId);
                }
                else
                {
                    return (false, 0, 0);
                }
            }
            return (false, 0, 0);
        }

        #endregion


        #region Event
        /// <summary>
        /// ShortSummaryRadio_Checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortSummaryRadio_Checked(object sender, RoutedEventArgs e)
        {
            // Short summary clears every section and attachment box and locks the three section
            // boxes. The short page range is then fixed per preset, and Generate is enabled even
            // though every box is unticked.
            FullSummaryRadio.IsChecked = false;
            ChkProjectdataandSummary.IsChecked = false;
            ChkGeometryandLoadinformation.IsChecked = false;
            ChkDetailedResults.IsChecked = false;
            // Attachments are cleared but left enabled, so the user can still add approval,
            // literature or instruction documents to a short summary.
            ChkApprovalReport.IsChecked = false;
            ChkTechnicalLiterature.IsChecked = false;
            ChkInstructionCard.IsChecked = false;
            ChkProjectdataandSummary.IsEnabled = false;
            ChkGeometryandLoadinformation.IsEnabled = false;
            ChkDetailedResults.IsEnabled = false;
            btnGenerate.IsEnabled = true;
        }

        /// <summary>
        /// ShortSummaryRadio_Unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortSummaryRadio_Unchecked(object sender, RoutedEventArgs e)
        {
            // Leaving short summary restores the full default of all three sections ticked.
            // Attachment boxes stay as the user last left them.
            FullSummaryRadio.IsChecked = true;
            ChkProjectdataandSummary.IsChecked = true;
            ChkGeometryandLoadinformation.IsChecked = true;
            ChkDetailedResults.IsChecked = true;
            ChkProjectdataandSummary.IsEnabled = true;
            ChkGeometryandLoadinformation.IsEnabled = true;
            ChkDetailedResults.IsEnabled = true;
        }

        /// <summary>
        /// btnGenerate_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selection panel is swapped for the "please wait" panel before generation
                // starts. Generation runs on the UI thread, though, so the swap may not be painted
                // until the work finishes.
                PrintDesignPanelBorder.Visibility = Visibility.Collapsed;
                PrintDesignPanel.Visibility = Visibility.Collapsed;
                ProcessingPanelBorder.Visibility = Visibility.Visible;
                ProcessingPanel.Visibility = Visibility.Visible;
                GenerateReports();
                // Resetting the radio runs ShortSummaryRadio_Unchecked whenever short summary was
                // selected. By this point the generate methods have already closed the window.
                FullSummaryRadio.IsChecked = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while designreport genration click", LogType.Error, ex);
            }
        }

        /// <summary>
        /// GenerateReports
        /// </summary>
        private void GenerateReports()
        {
            try
            {
                // Each preset first captures its 3D view into the business object's VisualImage,
                // and only then builds the report. The report reads that image, so this order must
                // be kept.
                switch (Globals.Default.SelectedDesignPreset)
                {
                    case DesignPresets.StarterBars:
                        GetVisualModel();
                        GeneratePDFforStarterBars();
                        break;
                    case DesignPresets.LapSplice:
                        GetVisualModel();
                        GeneratePDFforLapSplice();
                        break;

                    case DesignPresets.ShearDowels:
                        GetVisualModel();
                        GeneratePDFforShearDowels();
                        break;

                    case DesignPresets.SpecialMomentFrame:
                        GetVisualModel();
                        GeneratePDFforSpecialMomentFrame();
                        break;
                    case DesignPresets.SpecialStructuralWall:
                        GetVisualModel();
                        GeneratePDFforSpecialStructuralWall();
                        break;
                    case DesignPresets.RectangularSlab:
                        Get3DModel();
                        GeneratePDFforRectangularSlab();
                        break;
                    case DesignPresets.SoffitOfDeckMember:
                        GetDeck3DModel();
                        // Warnings are computed right before the report so they match the current
                        // business object. The rectangular-slab preset does this inside its
                        // generate method instead, because the competitor run has to come first.
                        WarningsandRemarksforReport.WarningsandRemarksforSODM(SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject);
                        GeneratePDFforSoffitOfDeckMember();
                        break;
                    case DesignPresets.TopOfDeckMember:
                        Get3DModel();
                        // The top-of-deck-member preset reuses the rectangular-slab business
                        // object, layout and report type.
                        WarningsandRemarksforReport.WarningsandRemarksforCBP(RectangularSlab.Instance._rectangularSlabBusinessObject);
                        GeneratePDFforTopOfDeckMember();
                        break;
                    case DesignPresets.BaseMounted:
                        GetBMEModel();
                        WarningsandRemarksforReport.WarningsandRemarksforBME(BaseMounted.Instance._baseMountedBusinessObject);
                        GeneratePDFforBaseMounted();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while generating printDesign reports", LogType.Error, ex);
            }
        }

        /// <summary>
        /// ConvertData
        /// </summary>
        /// <param name="datetimeInfo"></param>
        /// <returns></returns>
        public string ConvertData(DateTime datetimeInfo)
        {
            DateTime value = datetimeInfo;
            // The result is month/day/year, a 24-hour time and the UTC offset. For example, 5
            // March 2024 at 14:07:09 with a +01:00 offset gives "03/05/2024 14:07:09 +01:00".
            return String.Format("{0}/{1}/{2} {3}:{4}:{5} {6}",
            value.ToString("MM"),
            value.ToString("dd"),
            value.ToString("yyyy"),
            value.ToString("HH"),
            value.ToString("mm"),
            value.ToString("ss"),
            value.ToString("zzz"));
        }
        #endregion

        #region GetVisualModel

        /// <summary>
        /// GetVisualModel
        /// </summary>
        public void GetVisualModel()
        {
            // temp is never read; the assignment only touches the Instance property. The same
            // pattern appears in the other capture methods.
            var temp = PIR_Layout.Instance;
            // The viewport is assumed to be the second child of the layout's root Grid. A change
            // to that XAML layout would break this cast. The image is fixed at 800 by 800 pixels
            // and saved as PNG, unlike the BMP captures below.
            Bitmap viewportBitmap = ((devDept.Eyeshot.ViewportLayout)((Grid)PIR_Layout.Instance.Content).Children[1]).RenderToBitmap(new System.Drawing.Size(800, 800));
            if (viewportBitmap != null)
            {
                var memoryStream = new MemoryStream();
                viewportBitmap.Save(memoryStream, ImageFormat.Png);
                byte[] bytes = memoryStream.ToArray();
                // ToArray never returns null, so this check always passes. An empty stream gives
                // an empty array.
                if (bytes != null)
                {
                    // Only the five PIR presets receive the image. For any other preset the bitmap
                    // is rendered and then discarded.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.LapSplice:
                            LapSplice.Instance._lapspliceBusinessObject.VisualImage = bytes;
                            break;
                        case DesignPresets.ShearDowels:
                            BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.VisualImage = bytes;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.VisualImage = bytes;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.VisualImage = bytes;
                            break;
                        case DesignPresets.StarterBars:
                            StarterBar.Instance._starterBarBusinessObject.VisualImage = bytes;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Get3DModel
        /// </summary>
        public void Get3DModel()
        {
            var temp = CBP_Layout.Instance;
            devDept.Eyeshot.ViewportLayout viewport1 = (devDept.Eyeshot.ViewportLayout)((Grid)CBP_Layout.Instance.Content).Children[1];

            // The user's camera is cloned before the view is changed for the snapshot. It is
            // restored right after rendering, so the on-screen model does not keep the report
            // angle.
            var cameraReport1 = (devDept.Eyeshot.Camera)viewport1.Camera.Clone();
            // The report image uses a dimetric view tilted up by 10 and zoomed to fit all
            // entities. It is rendered at the viewport's current on-screen size, so a very small
            // window gives a small image.
            viewport1.SetView(devDept.Eyeshot.viewType.Dimetric);
            viewport1.RotateUp(10);
            viewport1.ZoomFit(viewport1.Entities);
            viewport1.Invalidate();
            // ActualWidth and ActualHeight are truncated to int. A viewport that is not laid out
            // has size 0, which would make the bitmap invalid.
            Bitmap viewportBitmap = viewport1.RenderToBitmap(new System.Drawing.Size((int)viewport1.ActualWidth, (int)viewport1.ActualHeight));

            viewport1.Camera = cameraReport1;
            viewport1.Invalidate();

            if (viewportBitmap != null)
            {
                var memoryStream = new MemoryStream();
                // The 3D presets store BMP bytes, while the PIR capture stores PNG. Consumers of
                // VisualImage must accept both.
                viewportBitmap.Save(memoryStream, ImageFormat.Bmp);
                RectangularSlab.Instance._rectangularSlabBusinessObject.VisualImage = memoryStream.ToArray();
            }
        }

        public void GetDeck3DModel()
        {
            var temp = userControl3DSODM.Instance;
            devDept.Eyeshot.ViewportLayout viewport1 = (devDept.Eyeshot.ViewportLayout)((Grid)userControl3DSODM.Instance.Content).Children[2];

            var cameraReport1 = (devDept.Eyeshot.Camera)viewport1.Camera.Clone();
            // The deck view uses a fixed direction vector rather than a named view. The second
            // argument differs from the base-mounted capture, which passes false.
            viewport1.SetView(new devDept.Geometry.Vector3D(7.5, -7, -4), true);
            viewport1.RotateUp(10);
            viewport1.ZoomFit(viewport1.Entities);
            viewport1.Invalidate();
            Bitmap viewportBitmap = viewport1.RenderToBitmap(new System.Drawing.Size((int)viewport1.ActualWidth, (int)viewport1.ActualHeight));

            viewport1.Camera = cameraReport1;
            viewport1.Invalidate();

            if (viewportBitmap != null)
            {
                var memoryStream = new MemoryStream();
                viewportBitmap.Save(memoryStream, ImageFormat.Bmp);
                SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.VisualImage = memoryStream.ToArray();
            }
        }
        private void GetBMEModel()
        {
            var temp = userControl3DBME.Instance;
            devDept.Eyeshot.ViewportLayout viewport1 = (devDept.Eyeshot.ViewportLayout)((Grid)userControl3DBME.Instance.Content).Children[1];

            var cameraReport1 = (devDept.Eyeshot.Camera)viewport1.Camera.Clone();
            // This is a fixed view direction for base-mounted equipment, then the same tilt, fit
            // and restore steps as the other captures.
            viewport1.SetView(new devDept.Geometry.Vector3D(2.81, -4.88, 2.55), false);
            viewport1.RotateUp(10);
            viewport1.ZoomFit(viewport1.Entities);
            viewport1.Invalidate();
            Bitmap viewportBitmap = viewport1.RenderToBitmap(new System.Drawing.Size((int)viewport1.ActualWidth, (int)viewport1.ActualHeight));

            viewport1.Camera = cameraReport1;
            viewport1.Invalidate();

            if (viewportBitmap != null)
            {
                var memoryStream = new MemoryStream();
                viewportBitmap.Save(memoryStream, ImageFormat.Bmp);
                BaseMounted.Instance._baseMountedBusinessObject.VisualImage = memoryStream.ToArray();
            }
        }
        #endregion

        #region GeneratePDFforStarterBars
        /// <summary>
        /// GeneratePDFforStarterBars
        /// </summary>
        private void GeneratePDFforStarterBars()
        {
            // selectedPages stays empty when full summary has no section ticked. An empty range
            // exports every page.
            string selectedPages = string.Empty;
            try
            {
                StarterBarsXtraReport starterBarsXtraReport = new StarterBarsXtraReport();

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = StarterBar.Instance._starterBarBusinessObject.PirResultMessage;

                starterBarsXtraReport.DataSource = objectDataSource;
                // The file name is the design name plus a timestamp to the millisecond. Hours use
                // "hh", a 12-hour clock with no AM/PM, so morning and evening runs at the same
                // clock time differ only by the rest of the stamp.
                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                // For this preset, the short summary is pages 1-2. Full summary maps project data
                // to page 1, geometry to page 2, and detailed results to pages 3 and 4. For
                // example, geometry plus results gives "2,3,4". The inline comment on the numbers
                // describes a different layout from the one used here.
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-2";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "3,4,";
                    }
                }
                // The trailing comma left by the last added section is removed, for example "1,2,"
                // becomes "1,2".
                selectedPages = selectedPages.TrimEnd(',');

                // The using block disposes the report after export, including when an exception
                // escapes to the catch below.
                using (starterBarsXtraReport)
                {
                    PdfExportOptions pdfOptions = starterBarsXtraReport.ExportOptions.Pdf;
                    // Images are kept lossless. ImageQuality only matters if JPEG conversion is
                    // turned back on.
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BrateRio, Reporting, PDF";
                    // The PDF Producer field is filled with the signed-in Windows user name, so
                    // that name ends up in every exported file.
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";

                    // Validate returns a list of option errors, for example a malformed page
                    // range. When it is not empty, nothing is exported or opened, but the window
                    // still closes after the using block without a message to the user.
                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        starterBarsXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = StarterBar.Instance._starterBarBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = StarterBar.Instance._starterBarBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = StarterBar.Instance._starterBarBusinessObject.SelectedAnchor.AnchorFamilyID;
                        // reportsToMerge is passed by ref and extended in place with attachment
                        // paths. The return value says whether any attachment was added.
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            // The merged file replaces pdfFile only when attachments were added.
                            // Otherwise the single exported report is opened as it is.
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        // This opens the PDF with whatever application the shell associates with
                        // .pdf.
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                // The dialog closes on every path through the try, including the
                // validation-failure path that exported nothing.
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for starterbars", LogType.Error, ex);
                // The window is closed before the message box is shown, so the message appears
                // without this dialog as its owner.
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }
        #endregion

        #region GeneratePDFforLapSplice
        /// <summary>
        /// GenerateLapSplicePDF
        /// </summary>
        private void GeneratePDFforLapSplice()
        {
            // Same flow as the starter-bar report: bind the result messages, pick pages, export,
            // attach documents, merge and open.
            string selectedPages = string.Empty;
            try
            {
                LapSpliceXtraReport lapSpliceXtraReport = new LapSpliceXtraReport();

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = LapSplice.Instance._lapspliceBusinessObject.PirResultMessage;

                lapSpliceXtraReport.DataSource = objectDataSource;

                // Named from the design name and a millisecond timestamp, as in the other PIR
                // reports.
                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                // Same page mapping as the starter-bar report: short is 1-2, and full selects 1, 2
                // and 3-4 from the three checkboxes.
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-2";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "3,4,";
                    }
                }
                selectedPages = selectedPages.TrimEnd(',');

                using (lapSpliceXtraReport)
                {
                    PdfExportOptions pdfOptions = lapSpliceXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    // Document metadata here uses a mixed-case brand spelling, unlike most other
                    // presets.
                    pdfOptions.DocumentOptions.Author = "BrateRio DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BrateRio, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BrateRio DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BrateRio DESIGN ASSIST";

                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        // The export must finish before the file is added to the merge list, since
                        // merging reads it from disk.
                        lapSpliceXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor.AnchorFamilyID;
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for lapslice", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }
        #endregion

        #region GeneratePDFforShearDowels
        /// <summary>
        /// GeneratePDFforShearDowels
        /// </summary>
        private void GeneratePDFforShearDowels()
        {
            string selectedPages = string.Empty;
            try
            {
                ShearDowelsXtraReport shearDowelsXtraReport = new ShearDowelsXtraReport();

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = ShearDowels.Instance._shearDowelsBusinessObject.PirResultMessage;

                shearDowelsXtraReport.DataSource = objectDataSource;

                // This preset names its first export with a GUID, not the design name. Only the
                // merged file, made when attachments are added, carries the design name.
                string pdfFile = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");

                // Same page mapping as the other PIR reports: short is 1-2, and full uses pages 1,
                // 2 and 3-4.
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-2";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "3,4,";
                    }
                }
                selectedPages = selectedPages.TrimEnd(',');

                using (shearDowelsXtraReport)
                {
                    PdfExportOptions pdfOptions = shearDowelsXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";

                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        shearDowelsXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor.AnchorFamilyID;
                        // Attachments are looked up from the shear-dowels business object's
                        // selected anchor.
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for shearDowels", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }
        #endregion

        #region GeneratePDFforSpecialMomentFrame
        /// <summary>
        /// GeneratePDFforSpecialMomentFrame
        /// </summary>
        private void GeneratePDFforSpecialMomentFrame()
        {
            // Same flow as the other PIR reports, bound to the special-moment-frame result
            // messages.
            string selectedPages = string.Empty;
            try
            {
                SpecialMomentFrameXtraReport specialMomentFrameXtraReport = new SpecialMomentFrameXtraReport();

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.PirResultMessage;

                specialMomentFrameXtraReport.DataSource = objectDataSource;

                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                // Short is pages 1-2, and full maps the checkboxes to 1, 2 and 3-4.
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-2";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "3,4,";
                    }
                }
                selectedPages = selectedPages.TrimEnd(',');

                using (specialMomentFrameXtraReport)
                {
                    PdfExportOptions pdfOptions = specialMomentFrameXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";

                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        specialMomentFrameXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor.AnchorFamilyID;
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for SpecialMomentFrame", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }
        #endregion

        #region GeneratePDFforSpecialStructuralWall
        /// <summary>
        /// GeneratePDFforSpecialStructuralWall
        /// </summary>
        private void GeneratePDFforSpecialStructuralWall()
        {
            // Same flow as the other PIR reports, bound to the special-structural-wall result
            // messages.
            string selectedPages = string.Empty;
            try
            {
                SpecialStructuralWallXtraReport specialStructuralWallXtraReport = new SpecialStructuralWallXtraReport();

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PirResultMessage;

                specialStructuralWallXtraReport.DataSource = objectDataSource;

                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                // Short is pages 1-2, and full maps the checkboxes to 1, 2 and 3-4.
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-2";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "3,4,";
                    }
                }
                selectedPages = selectedPages.TrimEnd(',');

                using (specialStructuralWallXtraReport)
                {
                    PdfExportOptions pdfOptions = specialStructuralWallXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";

                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        specialStructuralWallXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor.AnchorFamilyID;
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for specialStructuralWall", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }
        #endregion

        #region GeneratePDFforRectangularSlab
        /// <summary>
        /// GeneratePDFforRectangularSlab
        /// </summary>
        private void GeneratePDFforRectangularSlab()
        {
            try
            {
                // The rectangular slab is the only preset that can prepend a comparison report and
                // append the competitor's full report before the attachments.
                Log.WriteLog("Generate report for RectangularSlab has started", LogType.Information);
                string selectedPages = string.Empty;
                // CompetitorResult stays null unless a competitor calculation succeeds. Every
                // later competitor step checks for that.
                CompetitorCalculationResult CompetitorResult = null;
                CompetitorResultObject CompetitorObject = new CompetitorResultObject();
                // The competitor comparison is attempted only for the rectangular-slab preset with
                // the checkbox flag set. For any other anchor group, CompetitorResult stays null
                // and the main report is produced alone.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab && IncludeCompetitorReport)
                {
                    try
                    {
                        Log.WriteLog("Include Competitor Report checkbox has checked", LogType.Information);
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                        {
                            // An ID of 0 or less means the constructor found no competitor, so no
                            // calculation runs. AssignValuestoCompetitorObject is still called
                            // with null on the next line; it catches the resulting exception, logs
                            // it and returns null.
                            if (CompetitorACIMechanicalEmbedmentID > 0)
                            {
                                CompetitorResult = RectangularSlab.Instance.DoCalculationForCompetitorAnchor(CompetitorACIMechanicalEmbedmentID);
                            }
                            // This replaces the CompetitorObject created above. When the
                            // assignment fails it becomes null, and the property writes that
                            // follow would throw into the surrounding catch.
                            CompetitorObject = AssignValuestoCompetitorObject(CompetitorResult);
                            if (CompetitorResult != null)
                            {
                                GetCompetitorTensionGraphdata(CompetitorResult);
                                GetCompetitorShearGraphdata(CompetitorResult);
                                // Max throws on an empty list. The graph lists are empty when the
                                // calculation result is null or the anchor group is not 1, 2 or 3.
                                // In that case the surrounding catch reports a competitor error.
                                double maxCompetitorT = CompetitorTensionGraphdataProperties.Max(t => t.Utilization);
                                double maxCompetitorS = CompetitorShearGraphdataProperties.Max(t => t.Utilization);

                                // When several proofs share the maximum utilization, the last one
                                // in list order wins. This is because the loop keeps overwriting
                                // and does not stop at the first match. For example, if steel and
                                // breakout both have utilization 0.82, the breakout proof is used,
                                // because it is added after steel.
                                foreach (GraphData item in CompetitorTensionGraphdataProperties)
                                {
                                    if (item.Utilization == maxCompetitorT)
                                    {
                                        CompetitorObject.CompetitorTensionCapacity = item.Capacity;
                                        CompetitorObject.CompetitorTensionDesignProof = item.DesignProof;
                                    }
                                }

                                foreach (GraphData item in CompetitorShearGraphdataProperties)
                                {
                                    if (item.Utilization == maxCompetitorS)
                                    {
                                        CompetitorObject.CompetitorShearCapacity = item.Capacity;
                                        CompetitorObject.CompetitorShearDesignProof = item.DesignProof;
                                    }
                                }
                            }
                            // The main anchor's graph data is rebuilt here, not in the
                            // constructor, so it reflects the calculation result at the moment
                            // Generate is pressed.
                            GetTensionGraphdata(RectangularSlab.Instance._rectangularSlabBusinessObject);
                            GetShearGraphdata(RectangularSlab.Instance._rectangularSlabBusinessObject);
                            double maxTension = TensionGraphdataProperties.Max(t => t.Utilization);
                            double maxShear = ShearGraphdataProperties.Max(t => t.Utilization);
                            foreach (GraphData item in TensionGraphdataProperties)
                            {
                                if (item.Utilization == maxTension)
                                {
                                    CompetitorObject.TensionCapacity = item.Capacity;
                                    CompetitorObject.TensionDesignProof = item.DesignProof;

                                }
                            }
                            foreach (GraphData item in ShearGraphdataProperties)
                            {
                                if (item.Utilization == maxShear)
                                {
                                    CompetitorObject.ShearCapacity = item.Capacity;
                                    CompetitorObject.ShearDesignProof = item.DesignProof;

                                }
                            }
                        }
                        else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2)
                        {
                            // The adhesive (group 2) branch uses the chemical ID found in the
                            // constructor, not the mechanical embedment ID. Otherwise the steps
                            // mirror the group 1 branch.
                            if (ACIChemicalId > 0)
                            {
                                CompetitorResult = RectangularSlab.Instance.DoCalculationForCompetitorAnchor(ACIChemicalId);
                            }
                            CompetitorObject = AssignValuestoCompetitorObject(CompetitorResult);
                            if (CompetitorResult != null)
                            {
                                GetCompetitorTensionGraphdata(CompetitorResult);
                                GetCompetitorShearGraphdata(CompetitorResult);
                                double maxCompetitorT = CompetitorTensionGraphdataProperties.Max(t => t.Utilization);
                                double maxCompetitorS = CompetitorShearGraphdataProperties.Max(t => t.Utilization);

                                foreach (GraphData item in CompetitorTensionGraphdataProperties)
                                {
                                    if (item.Utilization == maxCompetitorT)
                                    {
                                        CompetitorObject.CompetitorTensionCapacity = item.Capacity;
                                        CompetitorObject.CompetitorTensionDesignProof = item.DesignProof;
                                    }
                                }

                                foreach (GraphData item in CompetitorShearGraphdataProperties)
                                {
                                    if (item.Utilization == maxCompetitorS)
                                    {
                                        CompetitorObject.CompetitorShearCapacity = item.Capacity;
                                        CompetitorObject.CompetitorShearDesignProof = item.DesignProof;
                                    }
                                }
                            }
                            GetTensionGraphdata(RectangularSlab.Instance._rectangularSlabBusinessObject);
                            GetShearGraphdata(RectangularSlab.Instance._rectangularSlabBusinessObject);
                            double maxTension = TensionGraphdataProperties.Max(t => t.Utilization);
                            double maxShear = ShearGraphdataProperties.Max(t => t.Utilization);
                            foreach (GraphData item in TensionGraphdataProperties)
                            {
                                if (item.Utilization == maxTension)
                                {
                                    CompetitorObject.TensionCapacity = item.Capacity;
                                    CompetitorObject.TensionDesignProof = item.DesignProof;

                                }
                            }
                            foreach (GraphData item in ShearGraphdataProperties)
                            {
                                if (item.Utilization == maxShear)
                                {
                                    CompetitorObject.ShearCapacity = item.Capacity;
                                    CompetitorObject.ShearDesignProof = item.DesignProof;

                                }
                            }
                        }

                        // This line runs after both anchor-group branches, so it reads
                        // CompetitorResult.RectangularSlabBusinessObject even when no competitor
                        // calculation ran. When CompetitorResult is still null here, the exception
                        // is caught below. The user then sees the competitor error box, and the
                        // main report is still generated without the comparison.
                        WarningsandRemarksforReport.WarningsandRemarksforCBP(CompetitorResult.RectangularSlabBusinessObject);
                    }
                    catch (Exception ex)
                    {
                        // Only ex.Message is logged here, not the exception object, so the stack
                        // trace is not kept. The handler does not rethrow, so the main report
                        // further down is always attempted after a competitor failure.
                        Log.WriteLog("Error while calculating for Competitor Anchor in PrintDesignReport. " + ex.Message, LogType.Error);
                        WPFMessageBox.Show(LocalizedText.Error, LocalizedText.CompetitorReportError, "Competitor Report", WPFMessageBoxButtons.Close);
                    }
                }

                // Warnings for the main design are produced after the competitor block. The
                // competitor call above fills the same report helper with the competitor's
                // warnings first; this call then sets them for the main object before its report
                // is bound.
                WarningsandRemarksforReport.WarningsandRemarksforCBP(RectangularSlab.Instance._rectangularSlabBusinessObject);
                // This XtraReport instance is immediately replaced by one of the two branches
                // below, so only the branch choice matters.
                XtraReport rectangularSlabXtraReport = new XtraReport();
                // Design methods 3 and 38 select the CEN report layout. The same pair also selects
                // the CEN-AS approval documents in AddDocumentsToMerge.
                if (Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.CEN || Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.EN1992_4)
                {
                    rectangularSlabXtraReport = new CBPRectangularSlabforCENXtraReport();
                }
                else
                {
                    rectangularSlabXtraReport = new CBPRectangularSlabXtraReport();
                }

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = RectangularSlab.Instance._rectangularSlabBusinessObject;

                rectangularSlabXtraReport.DataSource = objectDataSource;

                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                // pdfFileCompetitor is built from the same timestamp pattern as pdfFile, just one
                // statement later. Two names made within the same millisecond would be identical,
                // because "FFF" drops trailing zeros but does not add any uniqueness. pdfFile is
                // reassigned before the main report is exported, which gives it a new timestamp before it is written.
                var pdfFileCompetitor = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                List<string> reportsToMerge = new List<string>();
                if (CompetitorResult != null)
                {
                    Log.WriteLog("Competitor Calculation Result has data to create Competitor report", LogType.Information);
                    // The comparison report receives a prebuilt table of charts from
                    // BuildGraphData, as well as a data source bound to the same CompetitorObject.
                    // Both must describe the same anchors.
                    CBPCompareAnchorsXtraReport CBPCompareAnchorsXtraReport = new CBPCompareAnchorsXtraReport(BuildGraphData(CompetitorObject));

                    ObjectDataSource CompareAnchorObjectDataSource = new ObjectDataSource();
                    CompareAnchorObjectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                    CompareAnchorObjectDataSource.DataSource = CompetitorObject;

                    CBPCompareAnchorsXtraReport.DataSource = CompareAnchorObjectDataSource;


                    CBPRectangularSlabXtraReport rectangularSlabXtraReportCompetitor = new CBPRectangularSlabXtraReport();

                    ObjectDataSource objectDataSource1 = new ObjectDataSource();
                    objectDataSource1.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                    objectDataSource1.DataSource = CompetitorResult.RectangularSlabBusinessObject;

                    rectangularSlabXtraReportCompetitor.DataSource = objectDataSource1;

                    // These values are written to shared Globals rather than kept locally. The
                    // fallback branch after the first merge reads them back, so they must be set before the
                    // attachment lookup. They also stay set after this dialog closes.
                    Globals.Default.ApprovalReportNumber = CompetitorResult.RectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber;
                    Globals.Default.AnchorBrandName = CompetitorResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorBrandName;
                    Globals.Default.AnchorFamilyId = CompetitorResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID;
                    // Page numbers here refer to the competitor rectangular-slab report. Short
                    // summary keeps pages 1-3. Full summary builds a list from the checkboxes; for
                    // example, all three ticked gives "1,2,3,4,5,6,7,8,9,10,11,12" once the
                    // trailing comma is trimmed.
                    if (ShortSummaryRadio.IsChecked == true)
                    {
                        //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                        selectedPages = "1-3";
                    }
                    else if (FullSummaryRadio.IsChecked == true)
                    {
                        if (ChkProjectdataandSummary.IsChecked == true)
                        {
                            selectedPages = "1,";
                        }
                        if (ChkGeometryandLoadinformation.IsChecked == true)
                        {
                            selectedPages += "2,3,";
                        }
                        if (ChkDetailedResults.IsChecked == true)
                        {
                            selectedPages += "4,5,6,7,8,9,10,11,12,";
                        }
                    }
                    // If full summary is chosen with none of the three boxes ticked, selectedPages
                    // ends up as an empty string. DevExpress treats an empty PageRange as "all
                    // pages".
                    selectedPages = selectedPages.TrimEnd(',');
                    var pdfFileComparison = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                    // The comparison report gets no page range and no document metadata, so every
                    // page it produces is exported. It is added to the merge list first, which
                    // places it at the front of the combined PDF.
                    using (CBPCompareAnchorsXtraReport)
                    {
                        PdfExportOptions pdfOptions = CBPCompareAnchorsXtraReport.ExportOptions.Pdf;
                        pdfOptions.ConvertImagesToJpeg = false;
                        pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;

                        IList<string> resultOptions = pdfOptions.Validate();

                        // When the options fail validation, the messages go only to the console
                        // and the comparison report is silently left out of the merge.
                        if (resultOptions.Count > 0)
                        {
                            Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                        }
                        else
                        {
                            CBPCompareAnchorsXtraReport.ExportToPdf(pdfFileComparison, pdfOptions);
                            reportsToMerge.Add(pdfFileComparison);
                            Log.WriteLog("Comparision report has created", LogType.Information);
                        }
                    }
                    // The competitor report always uses CBPRectangularSlabXtraReport. The CEN
                    // variant that the main report may use is never chosen here.
                    using (rectangularSlabXtraReportCompetitor)
                    {
                        PdfExportOptions pdfOptions = rectangularSlabXtraReportCompetitor.ExportOptions.Pdf;
                        pdfOptions.ConvertImagesToJpeg = false;
                        pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                        pdfOptions.PageRange = selectedPages;
                        pdfOptions.DocumentOptions.Application = "TORMEREX";
                        pdfOptions.DocumentOptions.Author = "BrateRio DESIGN TOOLS";
                        pdfOptions.DocumentOptions.Keywords = "BrateRio, Reporting, PDF";
                        pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                        pdfOptions.DocumentOptions.Subject = "BrateRio DESIGN ASSIST";
                        pdfOptions.DocumentOptions.Title = "BrateRio DESIGN ASSIST";

                        IList<string> resultOptions = pdfOptions.Validate();

                        if (resultOptions.Count > 0)
                        {
                            Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                        }
                        else
                        {
                            // The exported competitor file is not added to reportsToMerge here. It
                            // is added later, after the main report's file, so it ends up after the main report in
                            // the merged file.
                            rectangularSlabXtraReportCompetitor.ExportToPdf(pdfFileCompetitor, pdfOptions);
                        }
                    }
                }

                // This recomputes the page range for the main report, overwriting the value built
                // for the competitor block. Both blocks use the same checkbox-to-page mapping, so
                // the two reports export matching sections.
                selectedPages = string.Empty;
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-3";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,3,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "4,5,6,7,8,9,10,11,12,";
                    }
                }

                selectedPages = selectedPages.TrimEnd(',');
                // The output name is regenerated here so the main report gets a timestamp later
                // than the comparison and competitor files written above. This keeps it from
                // overwriting them.
                pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                using (rectangularSlabXtraReport)
                {
                    PdfExportOptions pdfOptions = rectangularSlabXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BrateRio, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    IList<string> resultOptions = pdfOptions.Validate();
                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        rectangularSlabXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        reportsToMerge.Add(pdfFile);
                        if (IncludeCompetitorReport)
                        {
                            // The competitor path is added whenever the checkbox flag is set, even
                            // if the competitor export above never ran. That happens when
                            // CompetitorResult was null or the export options failed to validate.
                            // Because of this, MergePDFs can receive a path that may not exist on
                            // disk.
                            reportsToMerge.Add(pdfFileCompetitor);
                            Log.WriteLog("Competitor report is ready to Print", LogType.Information);
                        }
                        // This is the first merge, and it always runs for the rectangular slab.
                        // The list order sets the page order: the comparison report (if exported),
                        // then the main report, then the competitor report. Attachments are
                        // appended afterwards and merged a second time below, so the
                        // returned file is overwritten by a new merged name.
                        pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        var ApprovalReportNumber = string.Empty;
                        var AnchorBrandName = string.Empty;
                        int AnchorFamilyId = 0;
                        // Approval and literature documents are looked up for the selected anchor
                        // only when its brand name is one of these two strings. Otherwise the
                        // competitor anchor's values, stored in Globals in the competitor block, are
                        // used instead, but only when a competitor report was built in this run.
                        // With no competitor report, no brand-specific documents are looked up.
                        if ((RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandName == "BRATERIO" || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandName == "Powers"))
                        {
                            ApprovalReportNumber = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber;
                            AnchorBrandName = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandName;
                            AnchorFamilyId = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID;
                        }
                        else if (CompetitorResult != null)
                        {
                            ApprovalReportNumber = Globals.Default.ApprovalReportNumber;
                            AnchorBrandName = Globals.Default.AnchorBrandName;
                            AnchorFamilyId = Globals.Default.AnchorFamilyId;
                        }
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                        Log.WriteLog("Report generated successfully", LogType.Information);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for RectangularSlab", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }

        #endregion

        #region GeneratePDFforSoffitOfDeckMember
        /// <summary>
        /// GeneratePDFforSoffitOfDeckMember
        /// </summary>
        private void GeneratePDFforSoffitOfDeckMember()
        {
            // Soffit-of-deck reports bind the whole business object rather than a result-message
            // list.
            string selectedPages = string.Empty;
            try
            {
                SoffitOfDeckMemberXtraReport soffitOfDeckMemberXtraReport = new SoffitOfDeckMemberXtraReport();

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
                soffitOfDeckMemberXtraReport.DataSource = objectDataSource;

                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                // Short is pages 1-3. Full maps project data to 1, geometry to 2-3, and detailed
                // results to 4-12. For example, all three ticked gives pages 1 to 12.
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-3";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,3,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "4,5,6,7,8,9,10,11,12,";
                    }
                }
                selectedPages = selectedPages.TrimEnd(',');

                using (soffitOfDeckMemberXtraReport)
                {
                    PdfExportOptions pdfOptions = soffitOfDeckMemberXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        soffitOfDeckMemberXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorFamilyID;
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for SoffitOfDeckMember", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }

        #endregion

        #region GeneratePDFforTopOfDeckMember
        /// <summary>
        /// GeneratePDFforTopOfDeckMember
        /// </summary>
        private void GeneratePDFforTopOfDeckMember()
        {
            string selectedPages = string.Empty;
            try
            {
                // The top-of-deck member uses the rectangular-slab report and business object. Its
                // detailed results stop at page 10 rather than 12.
                CBPRectangularSlabXtraReport topOfDeckMemberXtraReport = new CBPRectangularSlabXtraReport();
                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = RectangularSlab.Instance._rectangularSlabBusinessObject;
                topOfDeckMemberXtraReport.DataSource = objectDataSource;

                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                // Short is pages 1-3. Full maps the sections to 1, 2-3 and 4-10.
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-3";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,3,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "4,5,6,7,8,9,10,";
                    }
                }
                selectedPages = selectedPages.TrimEnd(',');

                using (topOfDeckMemberXtraReport)
                {
                    PdfExportOptions pdfOptions = topOfDeckMemberXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";
                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        topOfDeckMemberXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID;
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for TopOfDeckMember", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }

        #endregion

        #region GeneratePDFforBaseMounted

        /// <summary>
        /// GeneratePDFforBaseMounted
        /// </summary>
        private void GeneratePDFforBaseMounted()
        {
            string selectedPages = string.Empty;
            try
            {
                // Base-mounted equipment has a longer geometry section. Short is 1-4, and full
                // maps the sections to 1, 2-4 and 5-13.
                BaseMountedXtraReport baseMountedXtraReport = new BaseMountedXtraReport();

                ObjectDataSource objectDataSource = new ObjectDataSource();
                objectDataSource.Constructor = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
                objectDataSource.DataSource = BaseMounted.Instance._baseMountedBusinessObject;

                baseMountedXtraReport.DataSource = objectDataSource;

                string pdfFile = Path.Combine(ReportPath, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");

                // With all three boxes ticked, the range is "1,2,3,4,5,6,7,8,9,10,11,12,13".
                if (ShortSummaryRadio.IsChecked == true)
                {
                    //1   Cover Page, 2 Project data and Design Summary,3 Geometry and Load Information
                    selectedPages = "1-4";
                }
                else if (FullSummaryRadio.IsChecked == true)
                {
                    if (ChkProjectdataandSummary.IsChecked == true)
                    {
                        selectedPages = "1,";
                    }
                    if (ChkGeometryandLoadinformation.IsChecked == true)
                    {
                        selectedPages += "2,3,4,";
                    }
                    if (ChkDetailedResults.IsChecked == true)
                    {
                        selectedPages += "5,6,7,8,9,10,11,12,13,";
                    }
                }
                selectedPages = selectedPages.TrimEnd(',');

                using (baseMountedXtraReport)
                {
                    PdfExportOptions pdfOptions = baseMountedXtraReport.ExportOptions.Pdf;
                    pdfOptions.ConvertImagesToJpeg = false;
                    pdfOptions.ImageQuality = PdfJpegImageQuality.Highest;
                    pdfOptions.PageRange = selectedPages;
                    pdfOptions.DocumentOptions.Application = "TORMEREX";
                    pdfOptions.DocumentOptions.Author = "BRATERIO DESIGN TOOLS";
                    pdfOptions.DocumentOptions.Keywords = "BRATERIO, Reporting, PDF";
                    pdfOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                    pdfOptions.DocumentOptions.Subject = "BRATERIO DESIGN ASSIST";
                    pdfOptions.DocumentOptions.Title = "BRATERIO DESIGN ASSIST";

                    IList<string> resultOptions = pdfOptions.Validate();

                    if (resultOptions.Count > 0)
                    {
                        Console.WriteLine(String.Join(Environment.NewLine, resultOptions));
                    }
                    else
                    {
                        baseMountedXtraReport.ExportToPdf(pdfFile, pdfOptions);
                        List<string> reportsToMerge = new List<string>();
                        reportsToMerge.Add(pdfFile);
                        var ApprovalReportNumber = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        var AnchorBrandName = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorBrandName;
                        var AnchorFamilyId = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID;
                        var addedDocuments = AddDocumentsToMerge(ref reportsToMerge, ApprovalReportNumber, AnchorBrandName, AnchorFamilyId);
                        if (addedDocuments)
                        {
                            pdfFile = Utilities.MergePDFs(reportsToMerge, Globals.Default.DesignName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssFFF") + ".pdf");
                        }
                        System.Diagnostics.Process.Start(pdfFile);
                    }
                }
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while genarating design pdf for BaseMounted", LogType.Error, ex);
                Window.GetWindow(this).Close();
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Close);
            }
        }
        #endregion

        #region GetTensionGraphdata
        /// <summary>
        /// GetTensionGraphdata
        /// </summary>
        /// <param name="rectangularSlabBusinessObject"></param>
        private void GetTensionGraphdata(RectangularSlabBusinessObject rectangularSlabBusinessObject)
        {
            try
            {
                List<GraphData> graphdataProperties = new List<GraphData>();
                // The calculation result is cloned before building chart rows, so the report data
                // cannot change the live business object.
                AnchorForce calculationResult = ObjectCopier.Clone(rectangularSlabBusinessObject.CalculationResult);

                // With no calculation result, the property is still set to an empty list. Callers
                // that take Max over it would then throw.
                if (calculationResult != null)
                {
                    //Steel Capacity for Tension
                    GraphData graphSteelData = new GraphData()
                    {
                        DesignProof = "Steel Strength",
                        Demand = calculationResult.Demand_Steel_N,
                        Capacity = calculationResult.Capacity_Steel_N,
                        Utilization = calculationResult.DCR_Tension_Steel
                    };
                    //ConcreteBreakout Tension
                    GraphData graphConcreteBreakoutNData = new GraphData()
                    {
                        DesignProof = "Concrete Breakout Strength",
                        Demand = calculationResult.N_Demand_Breakout,
                        Capacity = calculationResult.N_Capacity_Breakout,
                        Utilization = calculationResult.DCR_N_Breakout
                    };
                    // Pullout Strength
                    GraphData graphPulloutStrengthData = new GraphData()
                    {
                        DesignProof = "Pullout Strength",
                        Demand = calculationResult.N_Demand_Pullout,
                        Capacity = calculationResult.Capacity_Pullout,
                        Utilization = calculationResult.DCR_N_Pullout
                    };
                    // The ductility row compares the steel tension demand with a modified steel
                    // capacity. It is added only when the state value is 2 and the seismic tension
                    // option has exactly this name; any other text leaves it out.
                    GraphData graphSteelDuctibilityData = new GraphData()
                    {
                        DesignProof = "Steel Ductility Requirement",
                        Demand = calculationResult.Demand_Steel_N,
                        Capacity = calculationResult.Nsa_Mod,
                        Utilization = calculationResult.DCR_N_Steel_Mod
                    };
                    //Bond Strength
                    GraphData graphbondStrengthData = new GraphData()
                    {
                        DesignProof = "Bond Strength",
                        Demand = calculationResult.Tension_Demand,
                        Capacity = calculationResult.Tension_Capacity,
                        Utilization = calculationResult.DCR_N_Bond
                    };
                    // Sustained
                    GraphData graphbondSustainedLoadStrengthData = new GraphData()
                    {
                        DesignProof = "Sustained Load Bond Strength",
                        Demand = calculationResult.Tension_Demand_Sustained,
                        Capacity = calculationResult.Tension_Capacity_Sustained,
                        Utilization = calculationResult.DCR_N_Bond_Sustained
                    };
                    // blowout
                    GraphData graphblowoutStrengthData = new GraphData()
                    {
                        DesignProof = "Side-Face Blowout",
                        Demand = 0,
                        Capacity = 0,
                        Utilization = calculationResult.DCR_N_Blowout
                    };

                    // The row set depends on the anchor group. Group 1 adds pullout, group 2 adds
                    // bond and sustained bond, and group 3 adds side-face blowout. Any other group
                    // gives an empty list.
                    if (calculationResult.SelectedAnchor.AnchorGroupId == 1)
                    {
                        graphdataProperties.Add(graphSteelData);
                        graphdataProperties.Add(graphConcreteBreakoutNData);
                        graphdataProperties.Add(graphPulloutStrengthData);
                        if (calculationResult.L_State.Value == 2 && calculationResult.L_SeismicN.Name == "17.2.3.4.3 (a)")
                        {
                            graphdataProperties.Add(graphSteelDuctibilityData);
                        }
                    }
                    else if (calculationResult.SelectedAnchor.AnchorGroupId == 2)
                    {
                        graphdataProperties.Add(graphSteelData);
                        graphdataProperties.Add(graphConcreteBreakoutNData);
                        if (calculationResult.L_State.Value == 2 && calculationResult.L_SeismicN.Name == "17.2.3.4.3 (a)")
                        {
                            graphdataProperties.Add(graphSteelDuctibilityData);
                        }
                        graphdataProperties.Add(graphbondStrengthData);
                        graphdataProperties.Add(graphbondSustainedLoadStrengthData);
                    }
                    else if (calculationResult.SelectedAnchor.AnchorGroupId == 3)
                    {
                        graphdataProperties.Add(graphSteelData);
                        graphdataProperties.Add(graphConcreteBreakoutNData);
                        if (calculationResult.L_State.Value == 2 && calculationResult.L_SeismicN.Name == "17.2.3.4.3 (a)")
                        {
                            graphdataProperties.Add(graphSteelDuctibilityData);
                        }
                        // The blowout row has demand and capacity fixed at 0, so if it has the
                        // highest utilization, a capacity of 0 is reported for it.
                        graphdataProperties.Add(graphblowoutStrengthData);
                    }
                }
                // This is set only on success. If an exception is logged, the property keeps its
                // previous value, which may be from an earlier run or null.
                TensionGraphdataProperties = graphdataProperties;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetTensionGraphdata:", LogType.Error, ex);
            }

        }
        #endregion

        #region GetShearGraphdata
        /// <summary>
        /// GetShearGraphdata
        /// </summary>
        /// <param name="rectangularSlabBusinessObject"></param>
        private void GetShearGraphdata(RectangularSlabBusinessObject rectangularSlabBusinessObject)
        {
            try
            {

                List<GraphData> graphdataProperties = new List<GraphData>();
                AnchorForce calculationResult = ObjectCopier.Clone(rectangularSlabBusinessObject.CalculationResult);

                if (calculationResult != null)
                {
                    //Steel Capacity for shear
                    GraphData graphShearSteelData = new GraphData()
                    {
                        DesignProof = "Steel Strength",
                        Demand = calculationResult.Demand_Steel_V,
                        Capacity = calculationResult.Capacity_Steel_V,
                        Utilization = calculationResult.DCR_Shear_Steel
                    };
                    // Steel shear is always the first shear row, so it wins ties only if no later
                    // row matches the maximum.
                    graphdataProperties.Add(graphShearSteelData);

                    //ConcreteBreakout_1 Shear
                    if (calculationResult.DCR_V_Breakout_1 != null)
                    {
                        GraphData graphConcreteBreakoutVData = new GraphData()
                        {
                            DesignProof = "Concrete Breakout Strength",
                            Demand = calculationResult.DCR_V_Breakout_1.Vu,
                            Capacity = calculationResult.DCR_V_Breakout_1.PHI_Vcbg,
                            Utilization = calculationResult.DCR_V_Breakout_1.DCR_V_Breakout
                        };
                        graphdataProperties.Add(graphConcreteBreakoutVData);
                    }

                    // Pryout
                    GraphData graphPryoutData = new GraphData()
                    {
                        DesignProof = "Pryout Strength",
                        Demand = calculationResult.V_Demand_Pryout,
                        Capacity = calculationResult.V_Capacity_Pryout,
                        Utilization = calculationResult.DCR_V_Pryout
                    };
                    // Steel Strength (Lever Arm)
                    GraphData graphSteelStrengthLeverData = new GraphData()
                    {
                        DesignProof = "Steel Strength (Lever Arm)",
                        Demand = calculationResult.Demand_Lever,
                        Capacity = calculationResult.Capacity_Lever,
                        Utilization = calculationResult.DCR_V_Steel_Lever
                    };
                    graphdataProperties.Add(graphPryoutData);
                    // The lever-arm row is added only when a standoff type other than "None" is
                    // selected. The comparison is by exact name.
                    if (calculationResult.SelectedStandoffType.Name != "None")
                    {
                        graphdataProperties.Add(graphSteelStrengthLeverData);
                    }
                }
                // As for tension, a failure keeps the previous list.
                ShearGraphdataProperties = graphdataProperties;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetShearGraphdata:", LogType.Error, ex);
            }
        }
        #endregion

        #region GetCompetitorTensionGraphdata
        /// <summary>
        /// GetCompetitorTensionGraphdata
        /// </summary>
        /// <param name="CompetitorResult"></param>
        private void GetCompetitorTensionGraphdata(CompetitorCalculationResult CompetitorResult)
        {
            try
            {
                List<GraphData> graphdataProperties = new List<GraphData>();
                // The competitor result's calculation is cloned, in the same way as the main
                // anchor's.
                AnchorForce calculationResult = ObjectCopier.Clone(CompetitorResult.RectangularSlabBusinessObject.CalculationResult);

                if (calculationResult != null)
                {
                    //Steel Capacity for Tension
                    GraphData graphSteelData = new GraphData()
                    {
                        DesignProof = "Steel Strength",
                        Demand = calculationResult.Demand_Steel_N,
                        Capacity = calculationResult.Capacity_Steel_N,
                        Utilization = calculationResult.DCR_Tension_Steel
                    };
                    //ConcreteBreakout Tension
                    GraphData graphConcreteBreakoutNData = new GraphData()
                    {
                        DesignProof = "Concrete Breakout Strength",
                        Demand = calculationResult.N_Demand_Breakout,
                        Capacity = calculationResult.N_Capacity_Breakout,
                        Utilization = calculationResult.DCR_N_Breakout
                    };
                    // Pullout Strength
                    GraphData graphPulloutStrengthData = new GraphData()
                    {
                        DesignProof = "Pullout Strength",
                        Demand = calculationResult.N_Demand_Pullout,
                        Capacity = calculationResult.Capacity_Pullout,
                        Utilization = calculationResult.DCR_N_Pullout
                    };
                    GraphData graphSteelDuctibilityData = new GraphData()
                    {
                        DesignProof = "Steel Ductility Requirement",
                        Demand = calculationResult.Demand_Steel_N,
                        Capacity = calculationResult.Nsa_Mod,
                        Utilization = calculationResult.DCR_N_Steel_Mod
                    };
                    //Bond Strength
                    GraphData graphbondStrengthData = new GraphData()
                    {
                        DesignProof = "Bond Strength",
                        Demand = calculationResult.Tension_Demand,
                        Capacity = calculationResult.Tension_Capacity,
                        Utilization = calculationResult.DCR_N_Bond
                    };
                    // Sustained
                    GraphData graphbondSustainedLoadStrengthData = new GraphData()
                    {
                        DesignProof = "Sustained Load Bond Strength",
                        Demand = calculationResult.Tension_Demand_Sustained,
                        Capacity = calculationResult.Tension_Capacity_Sustained,
                        Utilization = calculationResult.DCR_N_Bond_Sustained
                    };
                    // blowout
                    GraphData graphblowoutStrengthData = new GraphData()
                    {
                        DesignProof = "Side-Face Blowout",
                        Demand = 0,
                        Capacity = 0,
                        Utilization = calculationResult.DCR_N_Blowout
                    };

                    // The competitor rows follow the same group rules as GetTensionGraphdata,
                    // using the competitor's own anchor group.
                    if (calculationResult.SelectedAnchor.AnchorGroupId == 1)
                    {
                        graphdataProperties.Add(graphSteelData);
                        graphdataProperties.Add(graphConcreteBreakoutNData);
                        graphdataProperties.Add(graphPulloutStrengthData);
                        if (calculationResult.L_State.Value == 2 && calculationResult.L_SeismicN.Name == "17.2.3.4.3 (a)")
                        {
                            graphdataProperties.Add(graphSteelDuctibilityData);
                        }
                    }
                    else if (calculationResult.SelectedAnchor.AnchorGroupId == 2)
                    {
                        graphdataProperties.Add(graphSteelData);
                        graphdataProperties.Add(graphConcreteBreakoutNData);
                        if (calculationResult.L_State.Value == 2 && calculationResult.L_SeismicN.Name == "17.2.3.4.3 (a)")
                        {
                            graphdataProperties.Add(graphSteelDuctibilityData);
                        }
                        graphdataProperties.Add(graphbondStrengthData);
                        graphdataProperties.Add(graphbondSustainedLoadStrengthData);
                    }
                    else if (calculationResult.SelectedAnchor.AnchorGroupId == 3)
                    {
                        graphdataProperties.Add(graphSteelData);
                        graphdataProperties.Add(graphConcreteBreakoutNData);
                        if (calculationResult.L_State.Value == 2 && calculationResult.L_SeismicN.Name == "17.2.3.4.3 (a)")
                        {
                            graphdataProperties.Add(graphSteelDuctibilityData);
                        }
                        graphdataProperties.Add(graphblowoutStrengthData);
                    }
                }
                // The list is stored separately from the main anchor's list, so both can be
                // compared in the same report.
                CompetitorTensionGraphdataProperties = graphdataProperties;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetCompetitorTensionGraphdata:", LogType.Error, ex);
            }
        }
        #endregion
        #region GetCompetitorShearGraphdata
        /// <summary>
        /// GetCompetitorShearGraphdata
        /// </summary>
        /// <param name="CompetitorResult"></param>
        private void GetCompetitorShearGraphdata(CompetitorCalculationResult CompetitorResult)
        {
            try
            {
                List<GraphData> graphdataProperties = new List<GraphData>();
                // Same rules as GetShearGraphdata, applied to the competitor calculation.
                AnchorForce calculationResult = ObjectCopier.Clone(CompetitorResult.RectangularSlabBusinessObject.CalculationResult);

                if (calculationResult != null)
                {
                    //Steel Capacity for shear
                    GraphData graphShearSteelData = new GraphData()
                    {
                        DesignProof = "Steel Strength",
                        Demand = calculationResult.Demand_Steel_V,
                        Capacity = calculationResult.Capacity_Steel_V,
                        Utilization = calculationResult.DCR_Shear_Steel
                    };
                    graphdataProperties.Add(graphShearSteelData);

                    //ConcreteBreakout_1 Shear
                    if (calculationResult.DCR_V_Breakout_1 != null)
                    {
                        GraphData graphConcreteBreakoutVData = new GraphData()
                        {
                            DesignProof = "Concrete Breakout Strength",
                            Demand = calculationResult.DCR_V_Breakout_1.Vu,
                            Capacity = calculationResult.DCR_V_Breakout_1.PHI_Vcbg,
                            Utilization = calculationResult.DCR_V_Breakout_1.DCR_V_Breakout
                        };
                        graphdataProperties.Add(graphConcreteBreakoutVData);
                    }

                    // Pryout
                    GraphData graphPryoutData = new GraphData()
                    {
                        DesignProof = "Pryout Strength",
                        Demand = calculationResult.V_Demand_Pryout,
                        Capacity = calculationResult.V_Capacity_Pryout,
                        Utilization = calculationResult.DCR_V_Pryout
                    };
                    // Steel Strength (Lever Arm)
                    GraphData graphSteelStrengthLeverData = new GraphData()
                    {
                        DesignProof = "Steel Strength (Lever Arm)",
                        Demand = calculationResult.Demand_Lever,
                        Capacity = calculationResult.Capacity_Lever,
                        Utilization = calculationResult.DCR_V_Steel_Lever
                    };
                    graphdataProperties.Add(graphPryoutData);
                    if (calculationResult.SelectedStandoffType.Name != "None")
                    {
                        graphdataProperties.Add(graphSteelStrengthLeverData);
                    }
                }
                // Stored apart from the main anchor's shear list.
                CompetitorShearGraphdataProperties = graphdataProperties;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetCompetitorShearGraphdata:", LogType.Error, ex);
            }
        }
        #endregion

        #region AssignValuestoCompetitorObject
        /// <summary>
        /// AssignValuestoCompetitorObject
        /// </summary>
        /// <param name="competitorCalculationResult"></param>
        /// <returns></returns>
        private CompetitorResultObject AssignValuestoCompetitorObject(CompetitorCalculationResult competitorCalculationResult)
        {
            try
            {
                // This fills the side-by-side fields of the comparison report. Any exception,
                // including a null competitor result, is logged and turned into a null return.
                CompetitorResultObject competitorResultObject = new CompetitorResultObject();

                competitorResultObject.DesignName = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName;
                competitorResultObject.DesignDate = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDateforReport;
                competitorResultObject.AnchorImage = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.Image;
                competitorResultObject.CompetitorAnchorImage = competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchor.Image;
                competitorResultObject.AnchorName = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyName;
                competitorResultObject.CompetitorAnchorName = competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyName;
                competitorResultObject.AnchorMaterial = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorMaterial.AnchorTypeName;
                competitorResultObject.CompetitorAnchorMaterial = competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchorMaterial.AnchorTypeName;
                // Where the diameter comes from depends on the group. Group 2 uses the adhesive
                // insert, group 3 with families 20, 36, 37 or 38 uses the cast-in bolt insert,
                // group 1 uses the connection-style rule, and the remaining group 3 families use
                // the anchor size. Any other group leaves Diameter at its default.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2)
                {
                    competitorResultObject.Diameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
                }
                else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3 && (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 20 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 36 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 37 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 38
                    ))
                {
                    competitorResultObject.Diameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                }
                else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                {
                    // Connection style 2 takes the nominal diameter from the mechanical-anchor
                    // properties. Every other style uses the size's own anchor diameter.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.ConnectionStyleID == 2)
                    {
                        competitorResultObject.Diameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NominalDiameter;
                    }
                    else
                    {
                        competitorResultObject.Diameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameter;
                    }
                }
                else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3 &&
                    (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 20 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 36 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 37 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 38
                    )
                    )
                {
                    competitorResultObject.Diameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameter;
                }

                if (competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2)
                {
                    competitorResultObject.CompetitorDiameter = competitorCalculationResult.RectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
                }
                else if (competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3 && (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 20 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 36 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 37 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 38
                    ))
                {
                    competitorResultObject.CompetitorDiameter = competitorCalculationResult.RectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                }
                else if (competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                {
                    if (competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchorSize.ConnectionStyleID == 2)
                    {
                        competitorResultObject.CompetitorDiameter = competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NominalDiameter;
                    }
                    else
                    {
                        competitorResultObject.CompetitorDiameter = competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameter;
                    }
                }
                else if (competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3 && (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 20 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 36 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 37 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 38
                    ))
                {
                    competitorResultObject.CompetitorDiameter = competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameter;
                }

                competitorResultObject.Embedment = RectangularSlab.Instance._rectangularSlabBusinessObject.Hef;
                competitorResultObject.CompetitorEmbedment = competitorCalculationResult.RectangularSlabBusinessObject.Hef;
                competitorResultObject.Approval = RectangularSlab.Instance._rectangularSlabBusinessObject.Approval;
                competitorResultObject.CompetitorApproval = competitorCalculationResult.RectangularSlabBusinessObject.Approval;
                competitorResultObject.Issued = RectangularSlab.Instance._rectangularSlabBusinessObject.ValidFromDate;
                competitorResultObject.CompetitorIssued = competitorCalculationResult.RectangularSlabBusinessObject.ValidFromDate;
                competitorResultObject.Hmin = RectangularSlab.Instance._rectangularSlabBusinessObject.Hmin;
                competitorResultObject.CompetitorHmin = competitorCalculationResult.RectangularSlabBusinessObject.Hmin;
                competitorResultObject.Cmin = RectangularSlab.Instance._rectangularSlabBusinessObject.A_Cmin;
                competitorResultObject.CompetitorCmin = competitorCalculationResult.RectangularSlabBusinessObject.A_Cmin;
                competitorResultObject.Smin = RectangularSlab.Instance._rectangularSlabBusinessObject.A_Smin;
                competitorResultObject.CompetitorSmin = competitorCalculationResult.RectangularSlabBusinessObject.A_Smin;
                // Utilizations come straight from the calculation results, so a null
                // CalculationResult on either side ends in the catch.
                competitorResultObject.TensionUtilizitaion = RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.DCR_N_Max;
                competitorResultObject.CompetitorTensionUtilizitaion = competitorCalculationResult.RectangularSlabBusinessObject.CalculationResult.DCR_N_Max;
                competitorResultObject.ShearUtilizitaion = RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.DCR_V_Max;
                competitorResultObject.CompetitorShearUtilizitaion = competitorCalculationResult.RectangularSlabBusinessObject.CalculationResult.DCR_V_Max;
                competitorResultObject.CombinationUtilizitaion = RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.DCR_Interaction;
                competitorResultObject.CompetitorCombinationUtilizitaion = competitorCalculationResult.RectangularSlabBusinessObject.CalculationResult.DCR_Interaction;

                // The flag is true when either side has brand ID 3.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandId == 3 || competitorCalculationResult.RectangularSlabBusinessObject.SelectedAnchor.AnchorBrandId == 3)
                {
                    competitorResultObject.IsHiltiAnchorSelected = true;
                }
                else
                {
                    competitorResultObject.IsHiltiAnchorSelected = false;
                }
                return competitorResultObject;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while Assigning Values to Competitor Object", LogType.Error, ex);
                return null;
            }
        }
        #endregion
        #region AddDocumentsToMerge
        /// <summary>
        /// AddDocumentsToMerge
        /// </summary>
        /// <param name="reportsToMerge"></param>
        /// <param name="approvalNumber"></param>
        /// <param name="brandName"></param>
        /// <param name="anchorFamilyId"></param>
        /// <returns></returns>
        private bool AddDocumentsToMerge(ref List<string> reportsToMerge, string approvalNumber, string brandName, int anchorFamilyId)
        {
            try
            {
                bool added = false;
                int initialCount = reportsToMerge.Count;
                string attachementFileName = string.Empty;
                var path = string.Empty;
                // All attachment paths are built from the application folder plus a fixed
                // Resources\Documents subpath. Missing files are not checked here.
                path = Utilities.GetApplicationFolder();

                string approvalPath = string.Empty;
                // .Value throws if the checkbox is in the indeterminate state. These boxes only
                // set true or false.
                if (ChkApprovalReport.IsChecked.Value)
                {
                    // Approval reports are attached only for these two exact brand-name strings.
                    // Other brands add nothing.
                    if (brandName == "BRATERIO" || brandName == "Powers")
                    {
                        // A null approval number skips the lookup. Family 15 then still gets its
                        // fixed document, and any other family gets none.
                        if (approvalNumber != null)
                        {
                            // Design methods 3 and 38 select the CEN-AS folder, and every other
                            // method uses the ESR list. An unlisted number falls back to a general
                            // approval document rather than adding nothing.
                            if (Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.CEN || Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.EN1992_4)
                            {
                                switch (approvalNumber)
                                {
                                    case "ETA-13/0258":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\AC_100_Pro-Option_1_ETA13-0258_EN.pdf";
                                        break;
                                    case "ETA-13/0397":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\PURE_110-Pro_Option_1_ETA-13-0397_EN.pdf";
                                        break;
                                    case "ETA-12/0605":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\Pure150-Pro_Option_1_ETA-12_0605_EN.pdf";
                                        break;
                                    case "ETA-13/0061":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\PV_45-PRO_Option_7_ETA_13-0061_EN.pdf";
                                        break;
                                    case "ETA-16/0905":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\AC200+_ETA 16-0905_EN.pdf";
                                        break;
                                    case "ETA-11/0473":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\SC-PRO_Option_7_ETA_11-0473_EN.pdf";
                                        break;
                                    case "ETA-13/0036":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\PTB-PRO___PTB-G-PRO_ETA_13-0036_EN.pdf";
                                        break;
                                    case "ETA-13/0058":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\PTB-SS-ETA1-Pro_ETA-13-0058__EN.pdf";
                                        break;
                                    case "ETA-13/0060":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\PB-PRO_Option_1_ETA__13-0060_EN_2017-09-15.pdf";
                                        break;
                                    case "ETA-13/0054":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\Snake-PRO_Option_1_ETA_13-0054_EN_2018_19_11.pdf";
                                        break;
                                    case "ETA-16/0867":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\ETA_16_0867_EN_2020_01_02.pdf";
                                        break;
                                    case "ETA-12/0607":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\BT_Screwbolt_Option_1_ETA12-0607_EN.pdf";
                                        break;
                                    // This case matches only the exact combined string, including
                                    // the spaces and slash.
                                    case "ETA-13/0057 / ETA-19/0070":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\DM-PRO_Option_7_ETA_13-0057_EN.pdf";
                                        break;
                                    case "ETA-08/0290":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\AC100-PRO_ETA 08-0290_EN.pdf";
                                        break;
                                    case "ETA-08/0376":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\Pure150-PRO_ETA 08-0376_EN.pdf";
                                        break;
                                    case "ETA-16/0389":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\EA70_PRO_ETA 16-0389_EN.pdf";
                                        break;
                                    case "ETA-20/1287":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\CEN-AS\\PURE500+_ETA 20-1287_EN.pdf";
                                        break;
                                    default:
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport.pdf";
                                        break;
                                }
                            }
                            else
                            {
                                switch (approvalNumber)
                                {
                                    case "ESR-4027":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-4027_EN.pdf";
                                        break;
                                    case "ESR-2583":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-2583_EN.pdf";
                                        break;
                                    case "ESR-3298":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3298_EN.pdf";
                                        break;
                                    case "ESR-3576":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3576_EN.pdf";
                                        break;
                                    case "ESR-2582":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-2582_EN.pdf";
                                        break;
                                    case "ESR-3958":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3958_EN.pdf";
                                        break;
                                    case "ESR-3657":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3657_EN.pdf";
                                        break;
                                    case "ESR-2502":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-2502_EN.pdf";
                                        break;
                                    case "ESR-2818":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-2818_EN.pdf";
                                        break;
                                    case "ESR-3889":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3889_EN.pdf";
                                        break;
                                    case "ESR-3912":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3912_EN.pdf";
                                        break;
                                    case "ESR-3260":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3260_EN.pdf";
                                        break;
                                    case "ESR-2272":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-2272_EN.pdf";
                                        break;
                                    case "ESR-3067":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3067_EN.pdf";
                                        break;
                                    case "ESR-3068":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3068_EN.pdf";
                                        break;
                                    case "ESR-4810":
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-4810_EN.pdf";
                                        break;
                                    default:
                                        approvalPath = path + "\\Resources\\Documents\\ApprovalReport.pdf";
                                        break;
                                }
                            }
                            // Added after the lookup, so any matched or default path is appended.
                            reportsToMerge.Add(approvalPath);
                            added = true;
                        }
                        else if (anchorFamilyId == 15)//Special option for DDI
                        {
                            approvalPath = path + "\\Resources\\Documents\\ApprovalReport\\ESR-3958_EN.pdf";
                            reportsToMerge.Add(approvalPath);
                            added = true;
                        }
                        else
                        {
                            // Setting added to false here discards a true value from nothing
                            // earlier, since this is the first group. In the later groups the same
                            // pattern does overwrite earlier results.
                            added = false;
                        }
                    }
                    else
                    {
                        added = false;
                    }
                }
                // Literature is checked after approvals, so its paths follow the approval document
                // in the merge order.
                if (ChkTechnicalLiterature.IsChecked.Value)
                {
                    if (brandName == "BRATERIO" || brandName == "Powers")
                    {
                        if (approvalNumber != null)
                        {
                            approvalPath = string.Empty;
                            // Only method 38 selects the AS literature folder. Method 3 falls to
                            // the ESR list, although its box is hidden by the constructor.
                            if (Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.EN1992_4)
                            {
                                switch (approvalNumber)
                                {
                                    case "ETA-11/0473":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\SC-PRO_MANUAL.pdf";
                                        break;
                                    case "ETA-13/0258":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\AC100-PRO_MANUAL.pdf";
                                        break;
                                    case "ETA-12/0605":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\Pure150-PRO_MANUAL.pdf";
                                        break;
                                    case "ETA-13/0061":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\PV45-PRO_MANUAL.pdf";
                                        break;
                                    case "ETA-14/0155":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\AC100e_MANUAL.pdf";
                                        break;
                                    case "ETA-16/0905":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\AC200-MANUAL May2019.pdf";
                                        break;
                                    case "ETA-13/0054":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\SNAKE-PRO_MANUAL.pdf";
                                        break;
                                    case "ETA-13/0058":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\PTB-SS-ETA1-PRO_MANUAL.pdf";
                                        break;
                                    case "ETA-13/0060":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\PB-PRO-S_MANUAL.pdf";
                                        break;
                                    case "ETA-13/0036":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\PTB-ETA1-PRO_MANUAL.pdf";
                                        break;
                                    case "ETA-16/0867":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\BT2_Oct2019_EN.pdf";
                                        break;
                                    case "ETA-12/0607":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\BT_(BLUE-TIP)_SCREWBOLT_MANUAL.pdf";
                                        break;
                                    case "ETA-13/0057":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AS\\DM-PRO_MANUAL.pdf";
                                        break;
                                    default:
                                        approvalPath = path + "\\Resources\\Documents\\DefaultTechnicalLiterature.pdf";
                                        break;
                                }
                            }
                            else
                            {
                                switch (approvalNumber)
                                {
                                    case "ESR-4027":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AC200__h_EN.pdf";
                                        break;
                                    case "ESR-2583":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\PE1000__f_EN.pdf";
                                        break;
                                    case "ESR-3298":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Pure110__f_EN.pdf";
                                        break;
                                    case "ESR-3576":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Pure50__f_EN.pdf";
                                        break;
                                    case "ESR-2582":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\AC100_gold_f_EN.pdf";
                                        break;
                                    case "ESR-3958":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\DDI__d_EN.pdf";
                                        break;
                                    case "ESR-3657":
                                        // Cases with a family check set a path only for the listed
                                        // families. For any other family, approvalPath stays empty
                                        // and nothing is appended.
                                        if (anchorFamilyId == 14 || anchorFamilyId == 67)
                                        {
                                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Bang-it+_E_EN.pdf";
                                        }
                                        else if (anchorFamilyId == 13 || anchorFamilyId == 57 || anchorFamilyId == 63 || anchorFamilyId == 64 || anchorFamilyId == 66)
                                        {
                                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Wood-Knocker II+_H_EN.pdf";
                                        }
                                        break;
                                    case "ESR-3068":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\UltraCon__c_EN.pdf";
                                        break;
                                    case "ESR-2502":
                                        if (anchorFamilyId == 2)
                                        {
                                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Power-Stud__SD2_c_EN.pdf";
                                        }
                                        else if (anchorFamilyId == 3 || anchorFamilyId == 4)
                                        {
                                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Power-Stud__SD4_SD6_e_EN.pdf";
                                        }
                                        break;
                                    case "ESR-2818":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Power-Stud__SD1_c_EN.pdf";
                                        break;
                                    case "ESR-3889":
                                        if (anchorFamilyId == 9 || anchorFamilyId == 65)
                                        {
                                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Screw-Bolt__e_EN.pdf";
                                        }
                                        else if (anchorFamilyId == 21 || anchorFamilyId == 35)
                                        {
                                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Hangermate+_G_EN.pdf";
                                        }
                                        break;
                                    case "ESR-3912":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Mini-Undercut__f_EN.pdf";
                                        break;
                                    case "ESR-3260":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Power-Bolt__c_EN.pdf";
                                        break;
                                    case "ESR-2272":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Snake__c_EN.pdf";
                                        break;
                                    case "ESR-3067":
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\Atomic__Undercut_d_EN.pdf";
                                        break;
                                    case "ESR-4810":
                                        if (anchorFamilyId == 68 || anchorFamilyId == 69)
                                        {
                                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\CCU+_A_EN.pdf";
                                        }
                                        break;
                                    default:
                                        approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature.pdf";
                                        break;
                                }
                            }
                            if (!string.IsNullOrEmpty(approvalPath))
                            {
                                reportsToMerge.Add(approvalPath);
                                added = true;
                            }
                        }
                        else if (anchorFamilyId == 15)//Special option for DDI
                        {
                            approvalPath = path + "\\Resources\\Documents\\TechnicalLiterature\\DDI__d_EN.pdf";
                            reportsToMerge.Add(approvalPath);
                            added = true;
                        }
                        else
                        {
                            // This overwrites added from the approval block. A document already
                            // appended there stays in the list and still counts toward the return
                            // value.
                            added = false;
                        }
                    }
                    else
                    {
                        added = false;
                    }
                }
                // The instruction card is checked last and applies to one brand name only. Its
                // result decides the return value whenever the box is ticked.
                if (ChkInstructionCard.IsChecked.Value)
                {
                    if (brandName == "BRATERIO")
                    {
                        attachementFileName = path + "\\Resources\\Documents\\InstructionCard.pdf";
                        reportsToMerge.Add(attachementFileName);
                        added = true;
                    }
                    else
                    {
                        // For other brands, this false replaces any earlier true; attachments
                        // already appended still count toward the return value.
                        added = false;
                    }
                }
                // The result is true when any ticked group appended a document.
                return added || reportsToMerge.Count > initialCount;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while adding docs to merge", LogType.Error, ex);
                return false;
            }


        }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// btnCancel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The active window is closed rather than this control's own window.
                // SingleOrDefault throws if more than one window reports as active, which is
                // caught and logged.
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window != null)
                {
                    window.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while closing window", LogType.Error, ex);
            }
        }
        #endregion

        #region chk_Checked
        /// <summary>
        /// ChkProjectdataandSummary_Checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkProjectdataandSummary_Checked(object sender, RoutedEventArgs e)
        {
            // Validation runs first and can disable Generate. In short-summary mode it is then
            // re-enabled, so short summaries can be generated with every box unticked.
            checkValidation();
            if (ShortSummaryRadio.IsChecked == true)
            {
                btnGenerate.IsEnabled = true;
            }
        }

        /// <summary>
        /// checkValidation
        /// </summary>
        private void checkValidation()
        {
            // Generate is enabled exactly when at least one section or attachment box is ticked.
            // The second test is the exact opposite of the first, so one branch always runs.
            if (ChkProjectdataandSummary.IsChecked == false && ChkDetailedResults.IsChecked == false && ChkGeometryandLoadinformation.IsChecked == false &&
                ChkApprovalReport.IsChecked == false && ChkTechnicalLiterature.IsChecked == false && ChkInstructionCard.IsChecked == false)
            {
                btnGenerate.IsEnabled = false;
            }
            else if (ChkProjectdataandSummary.IsChecked == true || ChkDetailedResults.IsChecked == true || ChkGeometryandLoadinformation.IsChecked == true ||
                ChkApprovalReport.IsChecked == true || ChkTechnicalLiterature.IsChecked == true || ChkInstructionCard.IsChecked == true)
            {
                btnGenerate.IsEnabled = true;
            }
        }
        #endregion
        /// <summary>
        /// ChkIncludeCompetitorReport_Checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkIncludeCompetitorReport_Checked(object sender, RoutedEventArgs e)
        {
            // The generate path reads this flag, not the checkbox, so it must follow every change
            // to IsChecked, including the ones made in code by the constructor.
            IncludeCompetitorReport = true;
        }

        /// <summary>
        /// ChkIncludeCompetitorReport_Unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkIncludeCompetitorReport_Unchecked(object sender, RoutedEventArgs e)
        {
            IncludeCompetitorReport = false;
        }
        #region CompetitorReport
        /// <summary>
        /// This builds a two-row table. The first row holds the tension and shear charts side by
        /// side, and the second holds the capacity captions. If anything fails it returns null,
        /// which is then passed on to the comparison report's constructor.
        /// </summary>
        public XRTable BuildGraphData(CompetitorResultObject CompetitorObject)
        {

            try
            {
                PaddingInfo padding = new PaddingInfo(5, 5, 5, 5);
                XRTable xrTable1 = new XRTable
                {
                    Borders = BorderSide.None
                };

                // Rows are added between BeginInit and EndInit, so the layout is computed once
                // after all cells exist.
                xrTable1.BeginInit();

                XRTableRow xrTableRow1 = new XRTableRow();

                //Tension
                XRTableCell xrTableCell1 = new XRTableCell
                {
                    CanGrow = true,
                    Padding = padding
                };
                XRChart xrChart4 = new XRChart();
                // The new XRChart made on the line above is thrown away and replaced. A null from
                // the chart builder would be added to the cell as it is.
                xrChart4 = CreateTensionChart(CompetitorObject);
                xrTableCell1.Controls.Add(xrChart4);

                xrTableRow1.Cells.Add(xrTableCell1);

                //Shear
                XRTableCell xrTableCell11 = new XRTableCell
                {
                    CanGrow = true,
                    Padding = padding
                };
                XRChart xrChart5 = new XRChart();
                xrChart5 = CreateShearChart(CompetitorObject);
                xrTableCell11.Controls.Add(xrChart5);

                xrTableRow1.Cells.Add(xrTableCell11);

                xrTable1.Rows.Add(xrTableRow1);

                XRTableRow xrTableRow3 = new XRTableRow();
                XRTableCell xrTableCell21 = new XRTableCell
                {
                    CanGrow = true,
                    Padding = padding
                };
                // The caption table lines up its columns with the charts above: tension main,
                // tension competitor, shear main, shear competitor.
                XRTable xTable1 = BuildCapacityIndicator(CompetitorObject);
                xrTableCell21.Controls.Add(xTable1);

                xrTableRow3.Cells.Add(xrTableCell21);

                xrTable1.Rows.Add(xrTableRow3);


                // AdjustSize runs before EndInit, so the size is based on the cells added.
                xrTable1.AdjustSize();
                xrTable1.EndInit();
                return xrTable1;

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CreateCompareDataTable", LogType.Error, ex);
                return null;
            }
        }
        public XRChart CreateTensionChart(CompetitorResultObject CompetitorObject)
        {
            try
            {
                XRChart xrChart1 = new XRChart();
                List<Series> _seriesList = new List<Series>();
                ChartTitle tensionTitle = new ChartTitle();
                xrChart1.BeginInit();

                // Each anchor is its own series, with one bar bound to a single property of the
                // result object. Both series use the same grey, so only the argument labels tell
                // the two anchors apart.
                Series tensionSeries = new Series();
                tensionSeries.DataSource = CompetitorObject;
                tensionSeries.ArgumentDataMember = "AnchorName";
                tensionSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                // The bar height is TensionCapacity. This is the capacity of the governing proof,
                // chosen by the highest utilization in the generate method.
                tensionSeries.ValueDataMembersSerializable = "TensionCapacity";
                SideBySideBarSeriesView TensionBarseriesView = new SideBySideBarSeriesView();
                TensionBarseriesView.BarWidth = 0.5;
                TensionBarseriesView.Color = System.Drawing.Color.FromArgb(165, 165, 165);
                TensionBarseriesView.FillStyle.FillMode = FillMode.Solid;
                tensionSeries.View = TensionBarseriesView;

                _seriesList.Add(tensionSeries);

                Series competitorTensionSeries = new Series();
                competitorTensionSeries.DataSource = CompetitorObject;
                competitorTensionSeries.ArgumentDataMember = "CompetitorAnchorName";
                competitorTensionSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                // The competitor bar uses the competitor's governing capacity, which stays at its
                // default if the competitor calculation gave no rows.
                competitorTensionSeries.ValueDataMembersSerializable = "CompetitorTensionCapacity";
                SideBySideBarSeriesView competitorTensionBarseriesView = new SideBySideBarSeriesView();
                competitorTensionBarseriesView.BarWidth = 0.5;
                competitorTensionBarseriesView.Color = System.Drawing.Color.FromArgb(165, 165, 165);
                competitorTensionBarseriesView.FillStyle.FillMode = FillMode.Solid;
                competitorTensionSeries.View = competitorTensionBarseriesView;

                _seriesList.Add(competitorTensionSeries);

                xrChart1.SeriesSerializable = _seriesList.ToArray();
                tensionTitle.Dock = ChartTitleDockStyle.Bottom;
                tensionTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
                tensionTitle.Text = "Factored Tension Loads";
                xrChart1.Titles.AddRange(new ChartTitle[] { tensionTitle });
                xrChart1.EndInit();
                return xrChart1;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CreateTensionChart", LogType.Error, ex);
                return null;
            }
        }
        /// <summary>
        /// CreateShearChart
        /// </summary>
        /// <returns></returns>

        public XRChart CreateShearChart(CompetitorResultObject CompetitorObject)
        {
            try
            {
                XRChart xrChart1 = new XRChart();
                List<Series> _seriesList = new List<Series>();
                ChartTitle shearTitle = new ChartTitle();
                xrChart1.BeginInit();

                Series shearseries = new Series();
                shearseries.DataSource = CompetitorObject;
                shearseries.ArgumentDataMember = "AnchorName";
                shearseries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                // The bar height is the main anchor's governing shear capacity.
                shearseries.ValueDataMembersSerializable = "ShearCapacity";
                SideBySideBarSeriesView shearseriesView = new SideBySideBarSeriesView();
                shearseriesView.BarWidth = 0.5;
                shearseriesView.Color = System.Drawing.Color.FromArgb(165, 165, 165);
                shearseriesView.FillStyle.FillMode = FillMode.Solid;
                shearseries.View = shearseriesView;

                _seriesList.Add(shearseries);

                Series competitorShearSeries = new Series();
                competitorShearSeries.DataSource = CompetitorObject;
                competitorShearSeries.ArgumentDataMember = "CompetitorAnchorName";
                competitorShearSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                // The competitor shear bar uses the competitor's governing shear capacity.
                competitorShearSeries.ValueDataMembersSerializable = "CompetitorShearCapacity";
                SideBySideBarSeriesView competitorShearBarseriesView = new SideBySideBarSeriesView();
                competitorShearBarseriesView.BarWidth = 0.5;
                competitorShearBarseriesView.Color = System.Drawing.Color.FromArgb(165, 165, 165);
                competitorShearBarseriesView.FillStyle.FillMode = FillMode.Solid;
                competitorShearSeries.View = competitorShearBarseriesView;

                _seriesList.Add(competitorShearSeries);

                xrChart1.SeriesSerializable = _seriesList.ToArray();
                shearTitle.Dock = ChartTitleDockStyle.Bottom;
                shearTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
                shearTitle.Text = "Factored Shear Loads";
                xrChart1.Titles.AddRange(new ChartTitle[] { shearTitle });
                xrChart1.EndInit();
                return xrChart1;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CreateShearChart", LogType.Error, ex);
                return null;
            }

        }
        /// <summary>
        /// BuildCapacityIndicator
        /// </summary>
        /// <returns></returns>
        public XRTable BuildCapacityIndicator(CompetitorResultObject CompetitorObject)
        {
            try
            {
                var tableColumnsCount = 2;
                PaddingInfo cellPadding = new PaddingInfo(5, 5, 0, 0);
                XRTable graphIndicatorTable = new XRTable();
                graphIndicatorTable.Borders = BorderSide.None;
                graphIndicatorTable.Font = new System.Drawing.Font("Times New Roman", 8.5F);
                graphIndicatorTable.LocationF = new System.Drawing.PointF(0, 20);
                graphIndicatorTable.BeginInit();
                // Row 0 holds the governing-proof names, row 1 holds separator lines, and row 2
                // holds capacity values. Each row has four cells in the order tension main,
                // tension competitor, shear main, shear competitor.
                for (int i = 0; i < 3; i++)
                {
                    XRTableRow indicatorRow = new XRTableRow();
                    if (i == 0)
                    {
                        indicatorRow.HeightF = 5;
                        //Tension
                        XRTableCell graphIndicatorLabelCell1 = new XRTableCell
                        {
                            Padding = cellPadding
                        };
                        XRLabel indicatorLabel1 = new XRLabel
                        {
                            Text = CompetitorObject.TensionDesignProof,
                            BorderWidth = 0,
                            Padding = new PaddingInfo(5, 5, 15, 0)
                        };
                        graphIndicatorLabelCell1.Controls.Add(indicatorLabel1);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell1);

                        XRTableCell graphIndicatorLabelCell11 = new XRTableCell
                        {
                            Padding = cellPadding
                        };
                        XRLabel indicatorLabel11 = new XRLabel
                        {
                            Text = CompetitorObject.CompetitorTensionDesignProof,
                            BorderWidth = 0,
                            Padding = new PaddingInfo(5, 5, 15, 0)
                        };
                        graphIndicatorLabelCell11.Controls.Add(indicatorLabel11);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell11);

                        //Shear
                        XRTableCell graphIndicatorLabelCell2 = new XRTableCell
                        {
                            Padding = cellPadding
                        };
                        XRLabel indicatorLabel2 = new XRLabel
                        {
                            Text = CompetitorObject.ShearDesignProof,
                            BorderWidth = 0,
                            Padding = new PaddingInfo(5, 5, 15, 0)
                        };
                        graphIndicatorLabelCell2.Controls.Add(indicatorLabel2);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell2);

                        XRTableCell graphIndicatorLabelCell21 = new XRTableCell
                        {
                            Padding = cellPadding
                        };
                        XRLabel indicatorLabel21 = new XRLabel
                        {
                            Text = CompetitorObject.CompetitorShearDesignProof,
                            BorderWidth = 0,
                            Padding = new PaddingInfo(5, 5, 15, 0)
                        };
                        graphIndicatorLabelCell21.Controls.Add(indicatorLabel21);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell21);
                    }
                    else if (i == 1)
                    {
                        indicatorRow.HeightF = 8;
                        // Two loops of two cells each give the same four columns as the label
                        // rows.
                        for (int j = 0; j < tableColumnsCount; j++)
                        {
                            XRTableCell graphIndicatorRange = new XRTableCell
                            {
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter,
                                HeightF = 5,
                                CanGrow = false
                            };
                            XRLine tlRange = new XRLine
                            {
                                Padding = new PaddingInfo(5, 5, 0, 12)
                            };
                            graphIndicatorRange.Controls.Add(tlRange);
                            indicatorRow.Cells.Add(graphIndicatorRange);
                        }
                        for (int j = 0; j < tableColumnsCount; j++)
                        {
                            XRTableCell graphIndicatorRange = new XRTableCell
                            {
                                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter,
                                HeightF = 5,
                                CanGrow = false
                            };
                            XRLine tlRange = new XRLine
                            {
                                Padding = new PaddingInfo(5, 5, 0, 12)
                            };
                            graphIndicatorRange.Controls.Add(tlRange);
                            indicatorRow.Cells.Add(graphIndicatorRange);
                        }
                    }
                    else if (i == 2)
                    {
                        // Capacity N
                        XRTableCell graphIndicatorLabelCell3 = new XRTableCell
                        {
                            Padding = cellPadding,
                        };
                        XRLabel indicatorLabel3 = new XRLabel
                        {
                            Text = $"{CompetitorObject.TensionCapacity.ToString("#0.000")} {(Globals.Default.CurrentDesignUnit == 1 ? "lb" : "kN")}",
                            BorderWidth = 0
                        };
                        graphIndicatorLabelCell3.Controls.Add(indicatorLabel3);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell3);

                        XRTableCell graphIndicatorLabelCell31 = new XRTableCell
                        {
                            Padding = cellPadding,
                        };
                        XRLabel indicatorLabel31 = new XRLabel
                        {
                            Text = $"{CompetitorObject.CompetitorTensionCapacity.ToString("#0.000")} {(Globals.Default.CurrentDesignUnit == 1 ? "lb" : "kN")}",
                            BorderWidth = 0
                        };
                        graphIndicatorLabelCell31.Controls.Add(indicatorLabel31);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell31);

                        // Capacity V
                        XRTableCell graphIndicatorLabelCell4 = new XRTableCell
                        {
                            Padding = cellPadding,
                        };
                        XRLabel indicatorLabel4 = new XRLabel
                        {
                            Text = $"{CompetitorObject.ShearCapacity.ToString("#0.000")} {(Globals.Default.CurrentDesignUnit == 1 ? "lb" : "kN")}",
                            BorderWidth = 0
                        };
                        graphIndicatorLabelCell4.Controls.Add(indicatorLabel4);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell4);

                        XRTableCell graphIndicatorLabelCell41 = new XRTableCell
                        {
                            Padding = cellPadding,
                        };
                        XRLabel indicatorLabel41 = new XRLabel
                        {
                            Text = $"{CompetitorObject.CompetitorShearCapacity.ToString("#0.000")} {(Globals.Default.CurrentDesignUnit == 1 ? "lb" : "kN")}",
                            BorderWidth = 0
                        };
                        graphIndicatorLabelCell41.Controls.Add(indicatorLabel41);
                        indicatorRow.Cells.Add(graphIndicatorLabelCell41);
                    }

                    graphIndicatorTable.Rows.Add(indicatorRow);
                }
                graphIndicatorTable.AdjustSize();
                graphIndicatorTable.EndInit();
                // Width and position are set after EndInit, so they replace what AdjustSize worked
                // out.
                graphIndicatorTable.WidthF = 610;
                graphIndicatorTable.LocationF = new System.Drawing.PointF(35, 10);
                return graphIndicatorTable;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CreateCompareDataTable", LogType.Error, ex);
                return null;
            }
        }
        #endregion
    }
}
