using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialMomentFrame;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialMomentFrame
{
    /// <summary>
    /// Interaction logic for userControlPIRSpecialMomentFrame.xaml
    /// </summary>
    public partial class userControlPIRSpecialMomentFrame : UserControl
    {
        /// <summary>
        /// The panel's view model is created with it.
        /// </summary>
        public userControlPIRSpecialMomentFrame()
        {
            InitializeComponent();
            DataContext = new userControlPIRSpecialMomentFrameViewModel();
        }
    }
}
