#region
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages.CBP
{
    /// <summary>
    /// The anchor size chosen in an anchor selector, for the insert selectors to decide whether an
    /// insert applies; carries the anchor-tree size when the choice came from the tree.
    /// </summary>
    public class ConnectionStyle
    {
        public int AnchorGroupID { get; set; }

        public int ConnectionStyleId { get; set; }

        public AnchorSize SelectedAnchorSize { get; set; }

        public bool IsSetActiveAnchorFromAnchorTree { get; set; }

        public BusinessObjects.AnchorTree.AnchorSize ActiveAnchorFromAnchorTree { get; set; }
    }
}
