/*
 * Code-behind for a WPF control whose constructor loads the XAML layout and then gives it a newly
 * created view model.
 */
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.StarterBars;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.StarterBars
{
    /// <summary>
    /// Interaction logic for userControlPIRStarterBars.xaml
    /// </summary>
    public partial class userControlPIRStarterBars : UserControl
    {

        #region CONSTRUCTOR

        public userControlPIRStarterBars()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the loaded elements can take this object through
            // the inherited DataContext.
            DataContext = new userControlPIRStarterBarsViewModel();
        }


        #endregion


    }
}
