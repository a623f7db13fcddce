// Stand-in for DevExpress.XtraReports.UI (not served): bands and the report. A report keeps its bands,
// controls, bindings and rules; ExportToPdf lays them out over its data and writes a PDF of the texts,
// lines, boxes and pictures they hold (see PdfReportWriter).
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand
    }

    public class Band : XRControl
    {
        public Band()
        {
            SubBands = new SubBandCollection(this);
            HeightF = 100F;
        }

        public SubBandCollection SubBands { get; }

        public PageBreak PageBreak { get; set; } = PageBreak.None;

        public bool KeepTogether { get; set; }

        /// <summary>Whether the band is shown expanded in a designer; printing ignores it.</summary>
        public bool Expanded { get; set; } = true;
    }

    public class SubBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    /// <summary>A report part with its own bands over a data source and a member path of it (a list).</summary>
    public abstract class XtraReportBase : Band
    {
        protected XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }

        public object DataSource { get; set; }

        public string DataMember { get; set; } = string.Empty;
    }

    /// <summary>Prints its bands once for each item of DataMember (once, if DataMember is empty).</summary>
    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public XtraReport()
        {
            Font = new System.Drawing.Font("Times New Roman", 9.75F);
        }

        public string Version { get; set; }

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public ComponentStorageCollection ComponentStorage { get; } = new ComponentStorageCollection();

        public XRCrossBandControlCollection CrossBandControls { get; } = new XRCrossBandControlCollection();

        public FormattingRuleCollection FormattingRuleSheet { get; } = new FormattingRuleCollection();

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        /// <summary>Writes the report, over its data source, to a PDF file.</summary>
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                new PdfReportWriter(this, options ?? ExportOptions.Pdf).Write(stream);
        }
    }

    public class BandCollection : OwnedCollection<Band>
    {
        public BandCollection(XRControl owner) : base(owner) { }
    }

    public class SubBandCollection : OwnedCollection<SubBand>
    {
        public SubBandCollection(XRControl owner) : base(owner) { }
    }
}
