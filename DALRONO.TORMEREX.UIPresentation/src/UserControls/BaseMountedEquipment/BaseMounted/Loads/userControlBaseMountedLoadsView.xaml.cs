using System.Windows.Controls;
using System.Windows.Data;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Loads.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Loads
{
    /// <summary>
    /// The load case of the base-mounted equipment design. The resultant forces and moments are
    /// results of the calculation and only shown.
    /// </summary>
    public partial class userControlBaseMountedLoadsView : UserControl
    {
        public userControlBaseMountedLoadsView()
        {
            InitializeComponent();
        }

        private void OnBindingSourceUpdated(object sender, DataTransferEventArgs e)
        {
            SourceUpdatedTags.Forward<BMEProperties>(e, ((userControlBaseMountedLoadsViewModel)DataContext).OnSourceUpdated);
        }
    }
}
