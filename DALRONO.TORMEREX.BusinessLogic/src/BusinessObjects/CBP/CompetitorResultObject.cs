using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// The designed anchor's comparison values beside those of the competitor anchor calculated for
    /// the same slab: what the design report's competitor comparison prints.
    /// </summary>
    public class CompetitorResultObject : AnchorCompareResultObject
    {
        public byte[] CompetitorAnchorImage { get; set; }
        public string CompetitorAnchorName { get; set; }
        public string CompetitorAnchorMaterial { get; set; }
        public double CompetitorDiameter { get; set; }
        public double CompetitorEmbedment { get; set; }
        public string CompetitorApproval { get; set; }
        public DateTime CompetitorIssued { get; set; }
        public double CompetitorHmin { get; set; }
        public double? CompetitorCmin { get; set; }
        public double? CompetitorSmin { get; set; }
        public double CompetitorTensionUtilizitaion { get; set; }
        public double CompetitorShearUtilizitaion { get; set; }
        public double CompetitorCombinationUtilizitaion { get; set; }
        public string CompetitorTensionDesignProof { get; set; }
        public double CompetitorTensionCapacity { get; set; }
        public string CompetitorShearDesignProof { get; set; }
        public double CompetitorShearCapacity { get; set; }
    }
}
