using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// The business object calculated for a competitor anchor, and whether that anchor exists in the catalogue.
    /// </summary>
    [Serializable]
    public class CompetitorCalculationResult
    {
        public bool IsCompetitorAnchorExists { get; set; }
        public RectangularSlabBusinessObject RectangularSlabBusinessObject { get; set; }
    }
}
