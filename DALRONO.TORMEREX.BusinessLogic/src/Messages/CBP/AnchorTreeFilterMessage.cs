/*
 * Carries the anchor tree filter choices as a plain property bag with no logic of its own. Until a
 * sender sets them, each Selected lookup reference is null, IsShowValidOnly is false and every
 * numeric bound is 0.
 */
#region
using DALRONO.TORMEREX.BusinessLogic.Models;
#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages.CBP
{
    /// <summary>
    /// The filters chosen for the anchor tree.
    /// </summary>
    public class AnchorTreeFilterMessage
    {
        public bool IsShowValidOnly { get; set; }

        public Usage SelectedApplication { get; set; }

        public AnchorGroup SelectedAnchorGroup { get; set; }

        public Models.AnchorType SelectedAnchorType { get; set; }

        public Approval SelectedApproval1 { get; set; }

        public Approval SelectedApproval2 { get; set; }

        public ApprovalCondition SelectedApprovalCondition { get; set; }

        public Style SelectedAnchorStyle { get; set; }

        /// <summary>
        /// Diameter and embedment are each given as a Min and Max pair of doubles. Nothing here
        /// checks that a minimum stays at or below its maximum, so a receiver that relies on that
        /// order must check it.
        /// </summary>
        public double DiameterMinValue { get; set; }

        public double DiameterMaxValue { get; set; }

        public double EmbedmentMinValue { get; set; }

        public double EmbedmentMaxValue { get; set; }
    }
}
