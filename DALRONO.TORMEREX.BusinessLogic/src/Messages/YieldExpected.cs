#region
#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    /// <summary>
    /// Whether yielding is expected in the special structural wall design.
    /// </summary>
    public class YieldExpected
    {
        public bool IsYieldExpected { get; set; }
    }
}
