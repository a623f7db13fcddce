/*
 * Code-behind for the anchor selector view. Once InitializeComponent has built the XAML, the
 * control gets its own new userControlAnchorSelectorViewModel as DataContext. The selected-anchor
 * control later reads that DataContext back and casts it.
 */
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary> <c>userControlAnchorSelector</c> class </summary>
    ///
    /// <remarks>
    /// Code-Behind of <c>UserControlAnchorSelector</c> View.
    /// </remarks>

    public partial class userControlAnchorSelector : UserControl
    {
        #region - Constructors -

        public userControlAnchorSelector()
        {
            InitializeComponent();

            DataContext = new userControlAnchorSelectorViewModel();
        }
        #endregion
    }
}
