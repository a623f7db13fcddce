/*
 * Carries two boolean flags, adhesive and cast-in-place, as a plain data object.
 */
#region

using System.Collections.Concurrent;

#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    public class AnchorType
    {
        public bool IsAdhesive { get; set; }

        public bool IsCastInplace { get; set; }

    }
}
