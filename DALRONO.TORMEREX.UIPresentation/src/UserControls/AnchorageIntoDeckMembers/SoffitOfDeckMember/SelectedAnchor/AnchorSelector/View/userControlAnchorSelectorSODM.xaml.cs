/*
 * Code-behind for a WPF user control that loads its XAML layout, then binds it to its own new
 * userControlAnchorSelectorSODMViewModel.
 */
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.AnchorSelector.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.AnchorSelector.View
{
    /// <summary>
    /// Interaction logic for userControlAnchorSelectorSODM.xaml
    /// </summary>
    public partial class userControlAnchorSelectorSODM : UserControl
    {
        public userControlAnchorSelectorSODM()
        {
            InitializeComponent();

            // Set after InitializeComponent, so this replaces any DataContext from markup or a
            // parent, and each control instance gets a separate view model.
            this.DataContext = new  userControlAnchorSelectorSODMViewModel();
        }
    }
}
