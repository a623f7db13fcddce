using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.CalculationSummary;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for CalculationSummary_SMF.xaml
    /// </summary>
    public partial class CalculationSummary_SMF : UserControl
    {
        /// <summary>
        /// The summary's view model is created with it and fills from the result messages.
        /// </summary>
        public CalculationSummary_SMF()
        {
            // InitializeComponent must run first, since the named elements from the XAML exist
            // only after it.
            InitializeComponent();
            DataContext = new SMF_CalculationSummaryViewModel();
        }
    }
}
