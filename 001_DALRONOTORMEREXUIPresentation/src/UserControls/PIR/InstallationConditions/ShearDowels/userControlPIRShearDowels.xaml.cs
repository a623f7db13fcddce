using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.ShearDowels
{
    /// <summary>
    /// Interaction logic for userControlPIRShearDowels.xaml
    /// </summary>
    public partial class userControlPIRShearDowels : UserControl
    {
        /// <summary>
        /// Sets no DataContext; bindings inherit the parent's context, unlike the anchor and insert
        /// selectors.
        /// </summary>
        public userControlPIRShearDowels()
        {
            InitializeComponent();
        }
    }
}
