using System;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// One named intermediate value of a post-installed rebar calculation, as the calculation
    /// summary and the report list it.
    /// </summary>
    [Serializable]
    public class CalculationSummary
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
