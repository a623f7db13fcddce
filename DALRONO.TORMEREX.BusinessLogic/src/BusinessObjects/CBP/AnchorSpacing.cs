using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// Spacing between two anchors (by index) and whether it is at least the minimum spacing.
    /// </summary>
    [Serializable]
    public class AnchorSpacing
    {
        public int From { get; set; }
        public double Spacing { get; set; }
        public bool SpacingGreaterThanA_Smin { get; set; }
        public double SpacingX { get; set; }
        public double SpacingY { get; set; }
        public int To { get; set; }
    }
}
