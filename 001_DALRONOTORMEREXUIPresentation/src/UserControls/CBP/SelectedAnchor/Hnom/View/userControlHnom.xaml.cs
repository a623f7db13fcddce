using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom
{
    /// <summary>
    /// Embedment of the slab design: hnom to choose, and the hef, hmin, cmin and smin it gives.
    /// </summary>
    public partial class userControlHnom : UserControl
    {
        public userControlHnom()
        {
            InitializeComponent();
            DataContext = new userControlHnomViewModel();
        }
    }
}
