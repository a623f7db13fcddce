using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Project and design details of the active design (DesignSummaryViewModel).
    /// </summary>
    public partial class DesignSummary : UserControl
    {
        public DesignSummary()
        {
            InitializeComponent();
        }
    }
}
