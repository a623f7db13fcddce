/*
 * Loads the user-details layout from XAML in its constructor; the Button_Click handler does
 * nothing when it is raised.
 */
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.TORMEREXUserDetails.View
{
    /// <summary>
    /// Interaction logic for TORMEREXUserDetails.xaml
    /// </summary>
    public partial class TORMEREXUserDetails : UserControl
    {
        public TORMEREXUserDetails()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
