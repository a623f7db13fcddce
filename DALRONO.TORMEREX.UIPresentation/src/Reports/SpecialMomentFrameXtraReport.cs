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
            ReportRows.AddPir(detail, "Special moment frame",
                ReportRows.PirBar,
                new[]
                {
                    new[] { "Concrete strength f'c", "ConcreteCompressiveStrength" },
                    new[] { "Lambda", "Lambda" },
                    new[] { "psi e", "PsiE" },
                    new[] { "ld", "Ld" }
                });
        }
    }
}
