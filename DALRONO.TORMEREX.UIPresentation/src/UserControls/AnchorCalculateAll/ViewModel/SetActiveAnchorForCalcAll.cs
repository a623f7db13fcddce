using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorTree;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    /// <summary>
    /// The option chosen in the calculate-all grid's context menu and the row it was chosen on.
    /// </summary>
    public class SetActiveAnchorForCalcAll
    {
        public ContextMenuOption ContextMenuOption { get; set; }

        public AnchorData AnchorData { get; set; }
    }
}
