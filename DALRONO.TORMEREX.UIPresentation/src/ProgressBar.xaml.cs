using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation
{
    /// <summary>
    /// Interaction logic for ProgressBar.xaml
    /// </summary>
    public partial class ProgressBar : UserControl
    {
        /// <summary>
        /// Progress bar control; its markup comes from ProgressBar.xaml.
        /// </summary>
        public ProgressBar()
        {
            InitializeComponent();
        }
    }
}
