/*
 * Code-behind for the post-installed insert selector view. After the XAML is built, each instance
 * gets a new userControlInsertSelectorPIRViewModel as DataContext, so bindings inside the view
 * resolve against that object and not an inherited DataContext.
 */
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary> <c>UserControlInsertSelectorPIR</c> class </summary>
    ///
    /// <remarks>
    /// Code-Behind of <c>UserControlInsertSelectorPIR</c> View.
    /// </remarks>

    public partial class userControlInsertSelectorPIR : UserControl
    {
        #region - Constructors -

        public userControlInsertSelectorPIR()
        {
            InitializeComponent();

            DataContext = new userControlInsertSelectorPIRViewModel();
        }
        #endregion
    }
}
