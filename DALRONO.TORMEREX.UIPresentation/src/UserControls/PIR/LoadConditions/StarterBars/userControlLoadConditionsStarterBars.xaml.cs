/*
 * Code-behind for a WPF control that loads its XAML layout and sets a view model from
 * ViewModelLocator as its binding source.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.StarterBars
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsStarterBars.xaml
    /// </summary>
    public partial class userControlLoadConditionsStarterBars : UserControl
    {
        public userControlLoadConditionsStarterBars()
        {
            InitializeComponent();
            // Read once, at construction; the XAML elements then inherit this DataContext.
            DataContext = ViewModelLocator.LoadConditionsStarterBarsViewModel;
        }
    }
}
