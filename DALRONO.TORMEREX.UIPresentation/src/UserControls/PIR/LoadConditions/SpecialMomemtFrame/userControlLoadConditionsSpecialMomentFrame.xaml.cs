/*
 * Code-behind for a WPF control that loads its XAML layout and then binds it to the view model
 * exposed by ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialMomemtFrame
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsSpecialMomentFrame.xaml
    /// </summary>
    public partial class userControlLoadConditionsSpecialMomentFrame : UserControl
    {
        public userControlLoadConditionsSpecialMomentFrame()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so the elements it created inherit this
            // DataContext for their bindings.
            DataContext = ViewModelLocator.LoadConditionsPIRSpecialMomentFrame;
        }
    }
}
