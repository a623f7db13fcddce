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
            var rows = new System.Collections.Generic.List<string[]>(ReportRows.PirProject)
            {
            new[] { "Bar", "RebarSize" },
            new[] { "Coating", "RebarCoating" },
            new[] { "Yield expected", "YieldExpected" },
            new[] { "Factor for yielding", "IncreasingFactorDuetoYielding" },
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
            ReportRows.Add(detail, "Special structural wall", rows.ToArray());
        }
    }
}
