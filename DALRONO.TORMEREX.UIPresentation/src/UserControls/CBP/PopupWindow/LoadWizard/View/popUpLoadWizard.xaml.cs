using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.LoadWizard.View
{
    /// <summary>
    /// Interaction logic for popUpLoadWizard.xaml
    /// </summary>
    public partial class popUpLoadWizard : UserControl
    {
        /// <summary>
        /// constructor of pop up window 
        /// </summary>
        public popUpLoadWizard(LoadCombination selectedLoadCombination)
        {
            // The value is stored globally before InitializeComponent, so it is already set when
            // the XAML-created view model and bindings are built.
            Globals.Default.SelectedLoadCombinationValue = selectedLoadCombination.Value;
            // InitializeComponent creates the view model declared in XAML as DataContext, so the
            // cast on the next line only works after this call.
            InitializeComponent();
           ((popUpLoadWizardViewModel)this.DataContext)._selectedLoadCombination  =selectedLoadCombination;
        }        

        /// <summary>
        /// on load of user control
        /// </summary>
        private void LoadwizardPopUp_Loaded(object sender, RoutedEventArgs e)
        {
            ((popUpLoadWizardViewModel)this.DataContext).OnUserControlLoaded(sender);
        }
    }
}
