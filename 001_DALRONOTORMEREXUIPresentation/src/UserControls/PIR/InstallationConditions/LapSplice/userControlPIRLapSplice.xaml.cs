using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.LapSplice
{
    /// <summary>
    /// Interaction logic for userControlPIRLapSplice.xaml
    /// </summary>
    public partial class userControlPIRLapSplice : UserControl
    {
        /// <summary>
        /// No DataContext is set here; this panel relies on the context inherited from its parent.
        /// </summary>
        public userControlPIRLapSplice()
        {
            InitializeComponent();
        }
    }
}
