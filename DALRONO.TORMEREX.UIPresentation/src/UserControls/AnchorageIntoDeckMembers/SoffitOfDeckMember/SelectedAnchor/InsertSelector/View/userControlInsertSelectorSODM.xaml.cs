using System.Windows;
using System.Windows.Controls;

using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.InsertSelector.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.InsertSelector.View
{
    /// <summary>
    /// Interaction logic for userControlInsertSelectorSODM.xaml
    /// </summary>
    public partial class userControlInsertSelectorSODM : UserControl
    {
        /*** Constructor ***/
        public userControlInsertSelectorSODM()
        {
            // Set up control
            InitializeComponent();

            // Name:        DataContext
            // Description: instance of the User Control View Model
            // Assignment:  Newly created instance of the User Control View Model
            this.DataContext = new userControlInsertSelectorSODMViewModel();
        }
    }
}
