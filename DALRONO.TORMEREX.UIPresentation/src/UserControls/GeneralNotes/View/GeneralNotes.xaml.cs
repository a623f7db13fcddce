/*
 * Opens a Word package found in the application folder under the given name, reads its main
 * document part and shows each paragraph's text, with no formatting, in the viewer. Any failure
 * while opening or parsing is only logged. The viewer still gets the document, holding the
 * paragraphs added before the failure or none at all.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml.Linq;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.GeneralNotes.View
{
    /// <summary>
    /// Shows a Word document shipped beside the program (general notes, specification text): its
    /// paragraphs as plain text.
    /// </summary>
    public partial class GeneralNotes : UserControl
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        public GeneralNotes(string documentName)
        {
            InitializeComponent();
            var document = new FlowDocument();
            try
            {
                string path = Path.Combine(Utilities.GetApplicationFolder(), documentName);
                using (Package package = Package.Open(path, FileMode.Open, FileAccess.Read))
                using (Stream body = package.GetPart(new Uri("/word/document.xml", UriKind.Relative)).GetStream())
                {
                    foreach (XElement paragraph in XDocument.Load(body).Descendants(W + "p"))
                    {
                        // Each w:p becomes one Paragraph made of its w:t texts joined with nothing
                        // between them. Tabs and breaks are dropped, and an empty paragraph still
                        // adds an empty block.
                        document.Blocks.Add(new Paragraph(new Run(string.Concat(paragraph.Descendants(W + "t").Select(t => t.Value)))));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while reading " + documentName, LogType.Error, ex);
            }
            documentViewer.Document = document;
        }
    }
}
