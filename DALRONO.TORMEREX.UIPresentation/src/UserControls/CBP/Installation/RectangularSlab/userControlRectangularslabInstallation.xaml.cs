/*
 * Code-behind for a WPF user control that adds no behaviour beyond building its XAML-defined
 * layout.
 */
using System.Windows.Controls;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Installation.RectangularSlab
{
    /// <summary>
    /// Interaction logic for userControlRectangularslabInstallationView.xaml
    /// </summary>
    public partial class userControlRectangularslabInstallation : UserControl
    {
        public userControlRectangularslabInstallation()
        {
            // Loads the markup and assigns named elements, so any code touching those elements
            // must come after this call.
            InitializeComponent();
        }
    }
}
