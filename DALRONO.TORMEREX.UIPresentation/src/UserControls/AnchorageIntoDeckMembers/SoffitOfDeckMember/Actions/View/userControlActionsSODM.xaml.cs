using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Actions.View
{
    /// <summary>
    /// Loads of the soffit-of-deck design; its view model (set in the XAML) pushes them to the 3D view and the design.
    /// </summary>
    public partial class userControlActionsSODM : UserControl
    {
        public userControlActionsSODM()
        {
            InitializeComponent();
        }
    }
}
