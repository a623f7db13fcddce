using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View
{
    /// <summary>
    /// Interaction logic for CalcAllUserControl.xaml
    /// </summary>
    public partial class CalcAllUserControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CalcAllUserControl()
        {
            // This panel only hosts the calculate-all button and adds no behavior of its own.
            InitializeComponent();
        }
    }
}
