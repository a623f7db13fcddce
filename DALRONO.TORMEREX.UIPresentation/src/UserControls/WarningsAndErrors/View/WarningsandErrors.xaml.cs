using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// The numbered list of the current design's errors and warnings.
    /// </summary>
    public partial class WarningsandErrors : UserControl
    {
        public WarningsandErrors()
        {
            InitializeComponent();
        }
    }
}
