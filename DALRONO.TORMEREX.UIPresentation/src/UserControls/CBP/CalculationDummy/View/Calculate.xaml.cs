/*
 * Code-behind for the Calculate user control; its constructor loads the layout declared in XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.View
{
    using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.ViewModel;
    /// <summary>
    /// Interaction logic for Calculate.xaml
    /// </summary>
    public partial class Calculate : UserControl
    {
        public Calculate()
        {
            InitializeComponent();
        }
    }
}
