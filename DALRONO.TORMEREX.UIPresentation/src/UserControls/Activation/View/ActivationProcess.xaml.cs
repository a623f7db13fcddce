using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.Activation.View
{
    /// <summary>
    /// Sign in, registration and licence-key activation, shown at start until a licence key is stored.
    /// </summary>
    public partial class ActivationProcess : UserControl
    {
        public ActivationProcess()
        {
            InitializeComponent();
        }
    }
}
