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
            var rows = new System.Collections.Generic.List<string[]>(ReportRows.PirProject)
            {
            new[] { "Bar", "RebarSize" },
            new[] { "Coating", "RebarCoating" },
            new[] { "Excess reinforcement", "ExcessReinforcementText" },
            new[] { "As,required", "AsRequired" },
            new[] { "As,provided", "AsProvided" },
            new[] { "Spacing sx (in.)", "Sbx" },
            new[] { "Spacing sy (in.)", "Sby" },
            new[] { "Edge distance (in.)", "Edge_Distance" },
            new[] { "cb (in.)", "Cb" },
            new[] { "(cb + Ktr)/db", "VarC" },
            new[] { "psi t", "PsiT" },
            new[] { "psi e", "PsiE" },
            new[] { "psi s", "PsiS" },
            new[] { "ld,calc", "LdCalcForReport" },
            new[] { "Development length ld (in.)", "DevelopmentLength" },
            new[] { "Development length", "DevelopmentLengthForReport" },
            new[] { "Drilling length (in.)", "DrillingLength" },
            new[] { "Drilling length", "DrillingLengthForReport" },
            };
            ReportRows.Add(detail, "Shear dowels", rows.ToArray());
        }
    }
}
