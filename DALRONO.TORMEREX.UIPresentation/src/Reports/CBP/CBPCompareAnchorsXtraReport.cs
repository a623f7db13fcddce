using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    /// <summary>
    /// The comparison of the designed anchor with a competitor's: the comparison table the caller
    /// builds from the two results, under a title.
    /// </summary>
    public class CBPCompareAnchorsXtraReport : XtraReport
    {
        public CBPCompareAnchorsXtraReport(XRTable compareTable)
        {
            InitializeComponent(compareTable);
        }

        private void InitializeComponent(XRTable compareTable)
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.Add(detail, "Anchor comparison");
            compareTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, detail.HeightF);
            detail.Controls.Add(compareTable);
            detail.HeightF += compareTable.HeightF;
        }
    }
}
