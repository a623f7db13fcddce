/*
 * Code-behind for the newer insert selector view. It uses the same
 * userControlInsertSelectorPIRViewModel type as the older insert selector, with one new instance
 * per control, set as DataContext after InitializeComponent.
 */
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary> <c>UserControlNewInsertSelectorPIR</c> class </summary>
    ///
    /// <remarks>
    /// Code-Behind of <c>UserControlNewInsertSelectorPIR</c> View.
    /// </remarks>

    public partial class userControlNewInsertSelectorPIR : UserControl
    {
        #region - Constructors -

        public userControlNewInsertSelectorPIR()
        {
            InitializeComponent();

            DataContext = new userControlInsertSelectorPIRViewModel();
        }
        #endregion
    }
}
