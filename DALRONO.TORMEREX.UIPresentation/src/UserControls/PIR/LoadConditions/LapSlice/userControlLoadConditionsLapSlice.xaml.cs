/*
 * Code-behind for a WPF control that loads its XAML layout and binds it to a view model taken from
 * ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.LapSlice
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsLapSlice.xaml
    /// </summary>
    public partial class userControlLoadConditionsLapSlice : UserControl
    {
        public userControlLoadConditionsLapSlice()
        {
            InitializeComponent();
            // The locator member is read once, at construction, and the control keeps that object.
            DataContext = ViewModelLocator.LoadConditionsPIRLapSpliceViewModel;
        }
    }
}
