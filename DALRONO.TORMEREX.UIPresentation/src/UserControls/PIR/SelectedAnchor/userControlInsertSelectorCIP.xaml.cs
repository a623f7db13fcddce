/*
 * Backs an insert selector panel: the constructor builds the layout defined in XAML, then binds it
 * to a newly created insert selector view model.
 */
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary>
    /// Interaction logic for userControlInsertSelectorCIP.xaml
    /// </summary>
    public partial class userControlInsertSelectorCIP : UserControl
    {
        public userControlInsertSelectorCIP()
        {
            InitializeComponent();
            // Elements built from the XAML inherit this DataContext, so their bindings resolve
            // against this control's own view model instance.
            DataContext = new userControlInsertSelectorCIPViewModel();
        }
    }
}
