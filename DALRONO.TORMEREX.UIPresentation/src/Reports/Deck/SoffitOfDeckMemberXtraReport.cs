/*
 * Lays out the soffit-of-deck anchor report through ReportRows: one detail band of captioned rows
 * bound to selection and result fields, with numeric rows formatted.
 */
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.Deck
{
    /// <summary>
    /// The soffit-of-deck (SoffitOfDeckMemberBusinessObject) design report: its project details, the chosen anchor and the utilizations of its result.
    /// </summary>
    public class SoffitOfDeckMemberXtraReport : XtraReport
    {
        public SoffitOfDeckMemberXtraReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.Add(detail, "Anchors in the soffit of a concrete-filled metal deck",
                new[] { "Project", "ProjectName" },
                new[] { "Design", "DesignName" },
                new[] { "Anchor", "SelectedAnchor.AnchorFamilyName" },
                new[] { "Anchor size", "SelectedAnchorSize.AnchorDisplaySize" },
                new[] { "Nominal embedment hnom", "SelectedHnom.Name" },
                new[] { "Deck profile", "SelectedBaseMaterialFormType.Name" },
                new[] { "Steel tension strength phiNsa", "CalculationResult.Capacity_Steel_N", "{0:0.#}" },
                new[] { "Pullout strength phiNp,deck", "CalculationResult.Capacity_Pullout", "{0:0.#}" },
                new[] { "Steel shear strength phiVsa,deck", "CalculationResult.Capacity_Steel_V", "{0:0.#}" },
                new[] { "Tension utilization N/phiNn", "CalculationResult.DCR_N_Max", "{0:0.000}" },
                new[] { "Shear utilization V/phiVn", "CalculationResult.DCR_V_Max", "{0:0.000}" },
                new[] { "Interaction N/phiNn + V/phiVn", "CalculationResult.DCR_Interaction", "{0:0.000}" },
                new[] { "Design valid", "CalculationResult.IsDesignValid" });
        }
    }
}
