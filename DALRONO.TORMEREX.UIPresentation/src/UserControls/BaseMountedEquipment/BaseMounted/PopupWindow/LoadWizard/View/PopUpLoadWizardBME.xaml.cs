using System.Windows.Controls;
using System.Windows.Data;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.PopupWindow.LoadWizard.View
{
    /// <summary>
    /// The wind and seismic load wizard of the base-mounted equipment design. It edits a copy of
    /// the design's wizard data; Apply keeps it, Cancel and Close put the copy back.
    /// </summary>
    public partial class PopUpLoadWizardBME : UserControl
    {
        public PopUpLoadWizardBME()
        {
            InitializeComponent();
        }

        private void OnBindingSourceUpdated(object sender, DataTransferEventArgs e)
        {
            SourceUpdatedTags.Forward<BMELoadWizardProperties>(e, ((PopUpLoadWizardBMEViewModel)DataContext).OnSourceUpdated);
        }
    }
}
