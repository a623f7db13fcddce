/*
 * Code-behind that loads the CalculateAll layout and binds it to its own view model.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.View
{
    using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.ViewModel;
    /// <summary>
    /// Interaction logic for CalculateAll.xaml
    /// </summary>
    public partial class CalculateAll : UserControl
    {
        public CalculateAll()
        {
            InitializeComponent();
            // Each new control gets a fresh view model instance, and the bindings in its XAML
            // resolve against it.
            this.DataContext = new CalculateAllViewModel();
        }
    }
}
