/*
 * Code-behind for a WPF user control whose only work is loading its XAML-defined layout in the
 * constructor.
 */
using CustomControls;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.Testing.View
{
    /// <summary>
    /// Interaction logic for CBPTesting.xaml
    /// </summary>
    public partial class CBPTesting : UserControl
    {
        public CBPTesting()
        {
            InitializeComponent();
        }
    }
}
