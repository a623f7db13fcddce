/*
 * Backs an anchor selector panel: the constructor builds its XAML layout, then gives it a newly
 * created anchor selector view model.
 */
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary>
    /// Interaction logic for userControlNewAnchorSelector.xaml
    /// </summary>
    public partial class userControlNewAnchorSelector : UserControl
    {
        public userControlNewAnchorSelector()
        {
            InitializeComponent();
            // Elements built from the XAML inherit this DataContext, so their bindings resolve
            // against this control's own view model instance.
            DataContext = new userControlAnchorSelectorViewModel();
        }
    }
}
