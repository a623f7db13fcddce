using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// Distance from an anchor (by index) to one concrete edge and whether it is at least the minimum edge distance.
    /// </summary>
    [Serializable]
    public class EdgeSpacing
    {
        public int From { get; set; }
        public bool IsEdgeSpacingGreaterThanA_Cmin { get; set; }
        public double Spacing { get; set; }
        public EdgePoints To { get; set; }
    }
}
