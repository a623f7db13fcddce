using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialMomentFrame
{
    /// <summary>
    /// Interaction logic for userControlPIRSpecialMomentFrame.xaml
    /// </summary>
    public partial class userControlPIRSpecialMomentFrame : UserControl
    {
        /// <summary>
        /// Sets no DataContext here, so any bindings in this panel depend on whatever context the
        /// parent supplies.
        /// </summary>
        public userControlPIRSpecialMomentFrame()
        {
            InitializeComponent();
        }
    }
}
