using System.Collections.Generic;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// The anchors of one comparison (two or three), each with its results, as the compare report lists them.
    /// </summary>
    public class CompareAnchorResult
    {
        public List<AnchorCompareResultObject> AnchorCompareResultObj { get; set; }
    }
}
