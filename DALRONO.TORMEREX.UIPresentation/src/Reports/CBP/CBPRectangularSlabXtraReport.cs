/*
 * Builds a DevExpress report for a slab design by passing titled label and data-member pairs to
 * ReportRows for one detail band.
 */
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    /// <summary>
    /// The slab (RectangularSlabBusinessObject) design report: its project details, the chosen anchor and the utilizations of its result.
    /// </summary>
    public class CBPRectangularSlabXtraReport : XtraReport
    {
        public CBPRectangularSlabXtraReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the three utilization rows pass a format, so 0.8456 prints as 0.846.
        /// </summary>
        private void InitializeComponent()
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.Add(detail, "Anchors in a concrete slab",
                new[] { "Project", "ProjectName" },
                new[] { "Design", "DesignName" },
                new[] { "Anchor", "SelectedAnchor.AnchorFamilyName" },
                new[] { "Anchor size", "SelectedAnchorSize.AnchorDisplaySize" },
                new[] { "Nominal embedment hnom", "SelectedHnom.Name" },
                new[] { "Tension utilization N/phiNn", "CalculationResult.DCR_N_Max", "{0:0.000}" },
                new[] { "Shear utilization V/phiVn", "CalculationResult.DCR_V_Max", "{0:0.000}" },
                new[] { "Interaction N/phiNn + V/phiVn", "CalculationResult.DCR_Interaction", "{0:0.000}" },
                new[] { "Design valid", "CalculationResult.IsDesignValid" });
        }
    }
}
