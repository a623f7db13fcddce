using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    /// <summary>
    /// The special structural wall design report: its project details and the values of its result (PIRResultMessage).
    /// </summary>
    public class SpecialStructuralWallXtraReport : XtraReport
    {
        public SpecialStructuralWallXtraReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.AddPir(detail, "Special structural wall",
                ReportRows.PirBar,
                new[]
                {
                    new[] { "Yield expected", "YieldExpected" },
                    new[] { "Factor for yielding", "IncreasingFactorDuetoYielding" }
                },
                ReportRows.PirFactors);
        }
    }
}
