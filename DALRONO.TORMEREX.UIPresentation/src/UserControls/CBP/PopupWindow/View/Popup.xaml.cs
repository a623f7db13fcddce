/*
 * Code-behind for a popup user control; it only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.View
{
    /// <summary>
    /// Interaction logic for Popup.xaml
    /// </summary>
    public partial class Popup : UserControl
    {
        public Popup()
        {
            InitializeComponent();
        }
    }
}
