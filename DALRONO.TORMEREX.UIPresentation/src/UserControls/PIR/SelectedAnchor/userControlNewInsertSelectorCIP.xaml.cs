/*
 * Backs an insert selector panel that uses the same view model type as
 * userControlInsertSelectorCIP, with each control creating its own instance.
 */
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary>
    /// Interaction logic for userControlNewInsertSelectorCIP.xaml
    /// </summary>
    public partial class userControlNewInsertSelectorCIP : UserControl
    {
        public userControlNewInsertSelectorCIP()
        {
            InitializeComponent();
            // Because this is a separate instance, state held on it is not shared with a
            // userControlInsertSelectorCIP shown at the same time.
            DataContext = new userControlInsertSelectorCIPViewModel();
        }
    }
}
