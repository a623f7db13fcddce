/*
 * Loads the control's markup and supplies its data context from ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for PIR_SMF_UCGeometricConditions.xaml
    /// </summary>
    public partial class PIR_SMF_UCGeometricConditions : UserControl
    {
        public PIR_SMF_UCGeometricConditions()
        {
            // InitializeComponent creates the elements declared in the matching XAML file before
            // any data context is assigned.
            InitializeComponent();
            DataContext = ViewModelLocator.PIRSMFGeometricConditionsViewModel;
        }
    }
}
