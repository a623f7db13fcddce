/*
 * Code-behind for the filter panel control. Its constructor only loads the control's markup
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorsTree.Filters.View
{
    /// <summary>
    /// Interaction logic for AnchorFilters.xaml
    /// </summary>
    public partial class AnchorFilters : UserControl
    {
        public AnchorFilters()
        {
            InitializeComponent();
        }
    }
}
