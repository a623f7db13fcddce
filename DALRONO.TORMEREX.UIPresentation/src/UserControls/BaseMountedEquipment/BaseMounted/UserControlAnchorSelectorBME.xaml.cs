/*
 * Code-behind for a WPF user control that builds its XAML layout and binds it to a new view model.
 */
using System.Windows.Controls;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    /// <summary>
    /// Interaction logic for UserControlAnchorSelectorBME.xaml
    /// </summary>
    public partial class userControlAnchorSelectorBME : UserControl
    {
        public userControlAnchorSelectorBME()
        {

            InitializeComponent();
            // Each instance creates its own view model, so separate copies of this control never
            // share view model state.
            this.DataContext = new userControlAnchorSelectorViewModelBME();
        }
    }
}
