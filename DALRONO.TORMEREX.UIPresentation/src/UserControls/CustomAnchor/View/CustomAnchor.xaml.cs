using System.IO;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.CustomAnchor.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CustomAnchor.View
{
    /// <summary>
    /// The custom-anchor editor. Opened from calculate all with a catalogue anchor to start from, or
    /// from the menu with a design read from a .ddac file (or saved with the main design).
    /// </summary>
    public partial class CustomAnchor : UserControl
    {
        public CustomAnchor(BusinessObjects.BusinessObjects.AnchorData anchorData)
        {
            InitializeComponent();
            DataContext = new CustomAnchorViewModel();
            Messenger.Default.Send(anchorData, "SendValuesToCustomAnchor");
        }

        public CustomAnchor(RectangularSlabBusinessObject design, string fileCaption, bool isNewDesign)
        {
            InitializeComponent();
            DataContext = new CustomAnchorViewModel
            {
                IsNewDesign = isNewDesign,
                CustomAnchorFileName = Path.GetFileNameWithoutExtension(fileCaption)
            };
            Messenger.Default.Send(design, "ImportCustomAnchorData");
        }
    }
}
