/*
 * Code-behind for the calculation summary user control; its constructor only loads the
 * XAML-defined layout through InitializeComponent.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.CalculationSummary.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Calculation Summary User Control
    /// </summary>
    public partial class userControlCalculationSummarySODM : UserControl
    {
        public userControlCalculationSummarySODM()
        {
            InitializeComponent();
        }
    }
}
