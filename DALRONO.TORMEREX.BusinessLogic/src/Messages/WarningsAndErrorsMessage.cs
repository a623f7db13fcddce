#region
using System.Collections.Generic;
#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    /// <summary>
    /// The warnings and errors a calculation found, sent before its result.
    /// </summary>
    public class WarningsAndErrorsMessage
    {
        public List<string> WarningsAndErrors { get; set; }
    }
}
