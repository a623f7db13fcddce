using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for ProjectInputInformation.xaml
    /// </summary>
    public partial class ProjectInputInformation : UserControl
    {
        /// <summary>The preset whose sections the nav bar shows.</summary>
        private Shared.DesignPresets designPreset;

        public ProjectInputInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties every nav-bar group, so a new preset's sections replace the previous ones.
        /// </summary>
        private void ClearNavBarGroupItems()
        {
            foreach (DevExpress.Xpf.NavBar.NavBarGroup group in navBarControl1.Groups)
            {
                group.Items.Clear();
            }
        }

        /// <summary>
        /// The body is empty, so a call currently leaves every field, binding and project type
        /// value unchanged.
        /// </summary>
        private void SetSingleInstanceProjectTypesToNull()
        {
            
        }
    }
}
