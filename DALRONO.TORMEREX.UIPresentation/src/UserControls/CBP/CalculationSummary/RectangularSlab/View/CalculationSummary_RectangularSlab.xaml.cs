using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationSummary.RectangularSlab.View
{
    /// <summary>
    /// Calculation summary of the slab design: the intermediate values of the last calculation,
    /// from its view model (filled on "CBPCalculationCompleted").
    /// </summary>
    public partial class CalculationSummary_RectangularSlab : UserControl
    {
        public CalculationSummary_RectangularSlab()
        {
            InitializeComponent();
        }
    }
}
