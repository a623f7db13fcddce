using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    /// <summary>
    /// The comparison of several anchors calculated for one slab (calculate all): the design it
    /// belongs to, then the comparison table, the graph table and the footer notes the caller builds.
    /// </summary>
    public class CBPMultipleAnchorsCompareXtraReport : XtraReport
    {
        public CBPMultipleAnchorsCompareXtraReport(XRTable compareTable, XRTable graphTable, XRTable footerNotes)
        {
            InitializeComponent(compareTable, graphTable, footerNotes);
        }

        private void InitializeComponent(params XRTable[] tables)
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.Add(detail, "Anchor comparison",
                new[] { "Design", "DesignName" },
                new[] { "Design date", "DesignDate", "{0:d}" },
                new[] { "Program version", "ProductVersion" });
            foreach (XRTable table in tables)
            {
                if (table == null)
                {
                    continue;
                }
                table.LocationFloat = new DevExpress.Utils.PointFloat(0F, detail.HeightF + 10F);
                detail.Controls.Add(table);
                detail.HeightF += table.HeightF + 10F;
            }
        }
    }
}
