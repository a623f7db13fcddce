using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    /// <summary>
    /// The special moment frame design report: its project details and the values of its result (PIRResultMessage).
    /// </summary>
    public class SpecialMomentFrameXtraReport : XtraReport
    {
        public SpecialMomentFrameXtraReport()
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
            new[] { "Concrete strength f'c", "ConcreteCompressiveStrength" },
            new[] { "Lambda", "Lambda" },
            new[] { "psi e", "PsiE" },
            new[] { "ld", "Ld" },
            new[] { "Development length ld (in.)", "DevelopmentLength" },
            new[] { "Development length", "DevelopmentLengthForReport" },
            new[] { "Drilling length (in.)", "DrillingLength" },
            new[] { "Drilling length", "DrillingLengthForReport" },
            };
            ReportRows.Add(detail, "Special moment frame", rows.ToArray());
        }
    }
}
