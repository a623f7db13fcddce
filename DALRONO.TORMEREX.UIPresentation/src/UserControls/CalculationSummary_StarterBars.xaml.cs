using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.UserControls.CalculationSummary.PIR.StarterBar.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for CalculationSummary_StarterBars.xaml
    /// </summary>
    public partial class CalculationSummary_StarterBars : UserControl
    {
        /// <summary>
        /// The summary's view model is created with it and fills from the result messages.
        /// </summary>
        public CalculationSummary_StarterBars()
        {
            // InitializeComponent must run first, since the named elements from the XAML exist
            // only after it.
            InitializeComponent();
            DataContext = new CalculationSummary_StarterBarsViewModel();
        }
    }
}
