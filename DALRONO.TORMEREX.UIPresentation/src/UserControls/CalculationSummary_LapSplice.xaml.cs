using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.UserControls.CalculationSummary.PIR.LapSplice.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for CalculationSummary_LapSplice.xaml
    /// </summary>
    public partial class CalculationSummary_LapSplice : UserControl
    {
        /// <summary>
        /// The summary's view model is created with it and fills from the result messages.
        /// </summary>
        public CalculationSummary_LapSplice()
        {
            // InitializeComponent must run first, since the named elements from the XAML exist
            // only after it.
            InitializeComponent();
            DataContext = new CalculationSummary_LapSpliceViewModel();
        }
    }
}
