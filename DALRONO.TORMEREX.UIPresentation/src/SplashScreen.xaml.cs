using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation
{
    /// <summary>
    /// Interaction logic for SplashScreen.xaml
    /// </summary>
    public partial class TORMEREXSplashScreen : UserControl
    {
        /// <summary>
        /// Splash screen holding the image and progress bar defined in the XAML.
        /// </summary>
        public TORMEREXSplashScreen()
        {
            InitializeComponent();
        }
    }
}
