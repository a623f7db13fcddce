/*
 * Two single-flag classes: one for excess reinforcement and one for the cast-in case.
 */
#region


#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    public class IsExcessReinforcement
    {
        public bool IsExcess { get; set; }
    }

    public class IsExcessReinforcementCastIn
    {
        public bool ExcessReinforcementCastIn { get; set; }
    }
}
