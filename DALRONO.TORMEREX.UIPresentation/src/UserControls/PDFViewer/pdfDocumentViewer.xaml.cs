/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.PdfViewer;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PDFViewer
{
	/// <summary>
	/// Interaction logic for pdfDocumentViewer.xaml
	/// </summary>
	public partial class PDFDocumentViewer : UserControl
	{
		public PDFDocumentViewer()
		{
			this.InitializeComponent();
		}
	}
}
