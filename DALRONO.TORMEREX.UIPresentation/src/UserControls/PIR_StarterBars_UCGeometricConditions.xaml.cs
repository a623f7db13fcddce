/*
 * Loads the control's XAML-defined elements and sets their data context from ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for PIR_StarterBars_UCGeometricConditions.xaml
    /// </summary>
    public partial class PIR_StarterBars_UCGeometricConditions : UserControl
    {
        public PIR_StarterBars_UCGeometricConditions()
        {
            InitializeComponent();
            // Descendant elements inherit this context, so their bindings read from the view model
            // the locator returns.
            DataContext = ViewModelLocator.PIRStarterBarsGeometricConditionsViewModel;
        }
    }
}
