/*
 * Code-behind that loads the control's XAML layout and binds it to its own new view model.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor
{
    /// <summary>
    /// Interaction logic for UserControlAnchorSelectorCBP.xaml
    /// </summary>
    public partial class userControlAnchorSelectorCBP : UserControl
    {
        public userControlAnchorSelectorCBP()
        {
            InitializeComponent();
            // Setting this locally overrides any data context inherited from a parent element.
            DataContext = new userControlAnchorSelectorViewModelCBP();
        }
    }
}
