namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    public partial class StarterBarsXtraReport
    {
        /// <summary>
        /// The report's layout: the bands and the values of the starter-bar result (PIRResultMessage).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            objectDataSource1.DataSource = typeof(DALRONO.TORMEREX.BusinessLogic.Messages.PIRResultMessage);
            Detail = ReportRows.Bands(this);
            var rows = new System.Collections.Generic.List<string[]>(ReportRows.PirProject)
            {
            new[] { "Bar", "RebarSize" },
            new[] { "Coating", "RebarCoating" },
            new[] { "Excess reinforcement", "ExcessReinforcementText" },
            new[] { "As,required", "AsRequired" },
            new[] { "As,provided", "AsProvided" },
            new[] { "Transverse reinforcement", "TieReinforcementText" },
            new[] { "Spacing (in.)", "Spacing" },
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
            ReportRows.Add(Detail, "Starter bars", rows.ToArray());
            DataSource = objectDataSource1;
        }
    }
}
