using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.LapSplice;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.LapSplice
{
    /// <summary>
    /// Interaction logic for userControlPIRLapSplice.xaml
    /// </summary>
    public partial class userControlPIRLapSplice : UserControl
    {
        /// <summary>
        /// The panel's view model is created with it.
        /// </summary>
        public userControlPIRLapSplice()
        {
            InitializeComponent();
            DataContext = new userControlPIRLapSpliceViewModel();
        }
    }
}
