/*
 * Code-behind for the result container user control. Its constructor only calls
 * InitializeComponent to build the XAML layout and adds no behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.ResultSection.View
{
    /// <summary>
    /// Interaction logic for userControlSODMResultContainer.xaml
    /// </summary>
    public partial class userControlSODMResultContainer : UserControl
    {
        public userControlSODMResultContainer()
        {
            InitializeComponent();
        }        
    }
}
