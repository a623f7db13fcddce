using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.ViewModel;
using ObservableObject = DALRONO.TORMEREX.ViewModel.ObservableObject;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for ProjectInputInformation.xaml
    /// </summary>
    public partial class ProjectInputInformation : UserControl
    {
        /// <summary>
        /// The body is empty, so a call currently leaves every field, binding and project type
        /// value unchanged.
        /// </summary>
        private void SetSingleInstanceProjectTypesToNull()
        {
            
        }
    }
}
