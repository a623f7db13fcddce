/*
 * Builds the control from its XAML and binds it to a view model provided by ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for PIR_SSW_UCGeometricConditions.xaml
    /// </summary>
    public partial class PIR_SSW_UCGeometricConditions : UserControl
    {
        public PIR_SSW_UCGeometricConditions()
        {
            InitializeComponent();
            // Bindings in the markup resolve against whatever object this property returns.
            DataContext = ViewModelLocator.PIRSSWGeometricConditionsViewModel;
        }
    }
}
