/*
 * Builds the licence-agreement view. The two-argument constructor gives a new EULAScreenViewModel
 * the startup flag and start file path and sets it as DataContext. It then opens LicenseE.pdf from
 * the application folder's Resources\Documents in a PDFDocumentViewer and adds that viewer to
 * PDFViewerPanel. The parameterless constructor only loads the XAML, so it has neither a view
 * model nor a document.
 */
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.UserControls.EULAScreen.ViewModel;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls.PDFViewer;
using DALRONO.TORMEREX.Shared;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.EULAScreen.View
{
    public partial class EULAScreen : UserControl
    {
        public EULAScreen()
        {
            InitializeComponent();
        }
        public EULAScreen(bool IsStartupRequired,string StartFilePath)
        {
            InitializeComponent();
            Log.WriteLog("Inside EULAScreen "+IsStartupRequired.ToString(), LogType.INFORMATION);
            EULAScreenViewModel model = new EULAScreenViewModel();
            model.IsStartupRequired = IsStartupRequired;
            model.StartFilePath = StartFilePath;
            this.DataContext = model;

            string documentPath = Shared.Utilities.GetApplicationFolder() + "\\Resources\\Documents\\LicenseE.pdf";
            PDFDocumentViewer PDFViewerDocument = new PDFDocumentViewer();
            PDFViewerDocument.pdfViewer.OpenDocument(documentPath);
            PDFViewerPanel.Children.Add(PDFViewerDocument);
        }
    }
}
