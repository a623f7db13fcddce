/*
 * Code-behind for a WPF control: the constructor loads the XAML layout, then binds it to a view
 * model that the control creates itself.
 */
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialStructuralWall;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialStructuralWall
{
    /// <summary>
    /// Interaction logic for userControlPIRSpecialStructuralWall.xaml
    /// </summary>
    public partial class userControlPIRSpecialStructuralWall : UserControl
    {
        public userControlPIRSpecialStructuralWall()
        {
            InitializeComponent();
            // A new object is built for each control instance, so each instance binds to its own
            // view model.
            DataContext = new userControlPIRSpecialstructuralWallViewModel();
        }

    }
}
