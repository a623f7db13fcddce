// Stand-in for DevExpress.Xpf.PdfViewer / DevExpress.Xpf.DocumentViewer (not served): a PDF viewer with no
// renderer of its own; it shows the document opened and a link that opens it in the system's PDF viewer.
using System.Diagnostics;
using System.IO;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DevExpress.Xpf.DocumentViewer
{
    public enum CommandBarStyle
    {
        None,
        Bars,
        Ribbon
    }
}

namespace DevExpress.Xpf.PdfViewer
{
    using DevExpress.Xpf.DocumentViewer;

    public class PdfViewerControl : ContentControl
    {
        public CommandBarStyle CommandBarStyle { get; set; } = CommandBarStyle.Bars;

        public void OpenDocument(string path)
        {
            var link = new Hyperlink(new Run(Path.GetFileName(path)));
            link.Click += (s, e) => Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            Content = new TextBlock(link) { Margin = new System.Windows.Thickness(10) };
        }
    }
}
