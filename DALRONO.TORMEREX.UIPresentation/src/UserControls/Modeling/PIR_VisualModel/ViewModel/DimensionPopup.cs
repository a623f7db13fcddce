using System.Windows.Controls.Primitives;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel
{
    /// <summary>
    /// The popup that holds the value editor of a picked dimension in the 2D and 3D views. It
    /// opens at the mouse point and stays open until the view closes it.
    /// </summary>
    public class DimensionPopup : Popup
    {
        public DimensionPopup()
        {
            Placement = PlacementMode.MousePoint;
            StaysOpen = true;
            AllowsTransparency = true;
        }
    }
}
