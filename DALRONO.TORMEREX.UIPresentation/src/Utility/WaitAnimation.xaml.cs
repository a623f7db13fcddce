using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.Utility {
    /// <summary>
    /// Interaction logic for WaitAnimation.xaml
    /// </summary>
    public partial class WaitAnimation : UserControl {
        /// <summary>
        /// Loads the XAML, creating the grid and its centered rotation transform.
        /// </summary>
        public WaitAnimation() {
            InitializeComponent();
        }
    }
}
