/*
 * Code-behind for a WPF user control. Apart from loading its XAML, it supplies two text-input
 * handlers that cancel any typed text containing characters outside an allowed set.
 */
using DALRONO.TORMEREX.BusinessLogic.Messages;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Actions.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for userControlRectangularslabActionsView.xaml
    /// </summary>
    public partial class userControlRectangularslabActions : UserControl
    {
        #region constructor
        public userControlRectangularslabActions()
        {
            InitializeComponent();
        }
        #endregion constructor

        #region private methods
        private void ValidationCheckforNumberTextBox(object sender, TextCompositionEventArgs e)
        {
            // Setting Handled to true drops the typed text. So "7" passes, while "-" or "." is
            // rejected because it matches a run of non-digits.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        private void ValidationCheckforNumberTextBoxBetween0and1(object sender, TextCompositionEventArgs e)
        {
            // The dot is allowed as well as digits. Only the newly typed text is checked, not what
            // the box already holds.
            Regex regex = new Regex("[^0-9.]+");
            e.Handled = regex.IsMatch(e.Text);
        } 
        #endregion private methods
    }
}
