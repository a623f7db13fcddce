/*
 * Builds the shear-dowel report through ReportRows.AddPir, passing dowel rows for reinforcement
 * areas, spacings and edge distance between the shared PirBar and PirFactors row sets.
 */
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    /// <summary>
    /// The shear dowels design report: its project details and the values of its result (PIRResultMessage).
    /// </summary>
    public class ShearDowelsXtraReport : XtraReport
    {
        public ShearDowelsXtraReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.AddPir(detail, "Shear dowels",
                ReportRows.PirBar,
                new[]
                {
                    new[] { "Excess reinforcement", "ExcessReinforcementText" },
                    new[] { "As,required", "AsRequired" },
                    new[] { "As,provided", "AsProvided" },
                    new[] { "Spacing sx (in.)", "Sbx" },
                    new[] { "Spacing sy (in.)", "Sby" },
                    new[] { "Edge distance (in.)", "C1" }
                },
                ReportRows.PirFactors);
        }
    }
}
