/*
 * Code-behind for a WPF control: after its XAML layout loads, its bindings point at an object
 * supplied by ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.ShearDowels
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsShearDowels.xaml
    /// </summary>
    public partial class userControlLoadConditionsShearDowels : UserControl
    {
        public userControlLoadConditionsShearDowels()
        {
            InitializeComponent();
            // This object is taken from the locator, not constructed here, so any sharing between
            // instances is decided by ViewModelLocator.
            DataContext = ViewModelLocator.LoadConditionsPIRShearDowels;
        }
    }
}
