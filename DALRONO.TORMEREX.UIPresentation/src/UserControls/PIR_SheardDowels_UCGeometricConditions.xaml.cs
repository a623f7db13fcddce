/*
 * Creates the control from markup, then assigns its data context from ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for PIR_SheardDowels_UCGeometricConditions.xaml
    /// </summary>
    public partial class PIR_ShearDowels_UCGeometricConditions : UserControl
    {
        public PIR_ShearDowels_UCGeometricConditions()
        {
            InitializeComponent();
            // Each binding in the markup that names no source of its own reads from this object.
            DataContext = ViewModelLocator.PIRShearDowelsGeometricConditionsViewModel;
        }
    }
}
