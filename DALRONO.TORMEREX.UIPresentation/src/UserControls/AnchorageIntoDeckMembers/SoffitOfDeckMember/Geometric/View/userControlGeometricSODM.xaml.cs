/*
 * Code-behind for a WPF user control whose only work is building its XAML-defined visual tree when
 * constructed.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Geometric.View
{
    public partial class userControlGeometricSODM : UserControl
    {
        public userControlGeometricSODM()
        {
           InitializeComponent();
        }
    }

}
