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
            ReportRows.AddPir(Detail, "Starter bars",
                ReportRows.PirBar,
                new[]
                {
                    new[] { "Excess reinforcement", "ExcessReinforcementText" },
                    new[] { "As,required", "AsRequired" },
                    new[] { "As,provided", "AsProvided" },
                    new[] { "Transverse reinforcement", "TieReinforcementText" },
                    new[] { "Spacing (in.)", "Spacing" },
                    new[] { "Edge distance (in.)", "Edge_Distance" }
                },
                ReportRows.PirFactors);
            DataSource = objectDataSource1;
        }
    }
}
