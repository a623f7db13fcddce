using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary> <c>UserControlAnchorGallery</c> class </summary>
    ///
    /// <remarks>
    /// Code-Behind of <c>UserControlAnchorGallery</c> View.
    /// </remarks>

    public partial class userControlAnchorGallery : UserControl
    {
        #region - Constructors -

        /// <summary>
        /// This code-behind sets no DataContext, so the gallery binds to whatever DataContext it
        /// inherits from its parent.
        /// </summary>
        public userControlAnchorGallery()
        {
            InitializeComponent();
        }
        #endregion
    }
}
