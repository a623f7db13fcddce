/*
 * Code-behind for a WPF control whose constructor loads the XAML layout and binds it to a view
 * model from ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialStructuralWall
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsSpecialStructuralWall.xaml
    /// </summary>
    public partial class userControlLoadConditionsSpecialStructuralWall : UserControl
    {
        public userControlLoadConditionsSpecialStructuralWall()
        {
            InitializeComponent();
            // The locator supplies the object instead of the control creating one, so what this
            // instance shares with others depends on that member.
            DataContext = ViewModelLocator.LoadConditionsPIRSpecialstructuralWall;
        }

    }
}
