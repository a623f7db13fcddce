/*
 * Code-behind for a WPF user control. Its constructor only builds the control's XAML layout
 * through InitializeComponent and adds no other logic.
 */
using DALRONO.TORMEREX.Shared.Utility;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Installation.View
{
    /// <summary>
    /// Interaction logic for userControlSODMInstallationView.xaml
    /// </summary>
    public partial class userControlSODMInstallationView : UserControl
    {
        public userControlSODMInstallationView()
        {
            InitializeComponent();
        }        
    }
}
