using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.ShearDowels;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.ShearDowels
{
    /// <summary>
    /// Interaction logic for userControlPIRShearDowels.xaml
    /// </summary>
    public partial class userControlPIRShearDowels : UserControl
    {
        /// <summary>
        /// The panel's view model is created with it, as for the anchor and insert selectors.
        /// </summary>
        public userControlPIRShearDowels()
        {
            InitializeComponent();
            DataContext = new userControlPIRShearDowelsViewModel();
        }
    }
}
