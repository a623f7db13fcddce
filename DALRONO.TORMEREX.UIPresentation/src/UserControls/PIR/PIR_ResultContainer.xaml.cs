using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.ResultSection.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR
{
    /// <summary>
    /// Interaction logic for PIR_ResultContainer.xaml
    /// </summary>
    public partial class PIR_ResultContainer : UserControl
    {

        #region CONSTRUCTOR
        /// <summary>
        /// The two result rows show the lengths of the latest PIR result, through the view model
        /// created here.
        /// </summary>
        public PIR_ResultContainer()
        {
            // InitializeComponent must run first; until it does, fields such as txtLdBarLength are
            // null.
            InitializeComponent();
            DataContext = new PIR_ResultContainerViewModel();
        }
        #endregion

    }
}
