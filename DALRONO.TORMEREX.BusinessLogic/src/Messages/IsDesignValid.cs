/*
 * Wraps one boolean flag telling whether a design is valid.
 */
#region


#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    public class IsDesignValid
    {
        public bool IsValidDesign { get; set; }
    }
}
