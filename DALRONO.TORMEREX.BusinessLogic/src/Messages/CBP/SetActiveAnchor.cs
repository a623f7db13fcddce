#region
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorTree;
#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages.CBP
{
    /// <summary>
    /// The option picked in the context menu of an anchor-tree size, with that size.
    /// </summary>
    public class SetActiveAnchor
    {
        public ContextMenuOption ContextMenuOption { get; set; }

        public AnchorSize AnchorSize { get; set; }
    }
}
