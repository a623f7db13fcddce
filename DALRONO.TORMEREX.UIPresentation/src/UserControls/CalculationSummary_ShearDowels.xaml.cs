using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.CalculationSummary;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for CalculationSummary_ShearDowels.xaml
    /// </summary>
    public partial class CalculationSummary_ShearDowels : UserControl
    {
        /// <summary>
        /// The summary's view model is created with it and fills from the result messages.
        /// </summary>
        public CalculationSummary_ShearDowels()
        {
            // InitializeComponent must run first, since the named elements from the XAML exist
            // only after it.
            InitializeComponent();
            DataContext = new ShearDowels_CalculationSummaryViewModel();
        }
    }
}
