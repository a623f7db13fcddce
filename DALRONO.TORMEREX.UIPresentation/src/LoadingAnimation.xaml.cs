using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation
{
    /// <summary>
    /// Interaction logic for LoadingAnimation.xaml
    /// </summary>
    public partial class LoadingAnimation : UserControl
    {
        /// <summary>
        /// Eighteen Block elements; the storyboard starts when the control loads.
        /// </summary>
        public LoadingAnimation()
        {
            InitializeComponent();
        }
    }
}
