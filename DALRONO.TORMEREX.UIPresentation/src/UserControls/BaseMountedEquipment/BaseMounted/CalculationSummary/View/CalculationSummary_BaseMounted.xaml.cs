/*
 * Code-behind for a WPF user control; its only logic loads the XAML-defined content on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.CalculationSummary.View
{
    /// <summary>
    /// Interaction logic for CalculationSummary_BaseMounted.xaml
    /// </summary>
    public partial class CalculationSummary_BaseMounted : UserControl
    {
        public CalculationSummary_BaseMounted()
        {
            // Loads the compiled XAML markup; the control's named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
