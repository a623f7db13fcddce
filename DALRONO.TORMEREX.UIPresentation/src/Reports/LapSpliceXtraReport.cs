/*
 * Builds the lap-splice report through ReportRows.AddPir on one detail band, with rows for both
 * bars, the splice class and the computed development and splice lengths.
 */
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    /// <summary>
    /// The lap splice of a post-installed bar to a cast-in bar design report: its project details and the values of its result (PIRResultMessage).
    /// </summary>
    public class LapSpliceXtraReport : XtraReport
    {
        public LapSpliceXtraReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.AddPir(detail, "Lap splice of a post-installed bar to a cast-in bar",
                new[]
                {
                    new[] { "Post-installed bar", "PIRRebarSize" },
                    new[] { "Post-installed bar grade", "PIRMaterialGrade" },
                    new[] { "Post-installed bar coating", "PIRRebarCoating" },
                    new[] { "Cast-in bar", "CIRRebarSize" },
                    new[] { "Cast-in bar grade", "CIRMaterialGrade" },
                    new[] { "Cast-in bar coating", "CIRRebarCoating" },
                    new[] { "Splice class", "SpliceClass" },
                    new[] { "Splice class factor", "SpliceClassFactor" },
                    new[] { "cb post-installed (in.)", "PIRCb" },
                    new[] { "(cb + Ktr)/db post-installed", "PIRVarC" },
                    new[] { "ld post-installed (in.)", "PIRLdCalc", "{0:0.##}" },
                    new[] { "ls post-installed", "PIRLstCalcForReport" },
                    new[] { "cb cast-in (in.)", "CIRCb" },
                    new[] { "(cb + Ktr)/db cast-in", "CIRVarC" },
                    new[] { "ld cast-in (in.)", "CIRLdCalc", "{0:0.##}" },
                    new[] { "ls cast-in", "CIRLstCalcForReport" }
                });
        }
    }
}
