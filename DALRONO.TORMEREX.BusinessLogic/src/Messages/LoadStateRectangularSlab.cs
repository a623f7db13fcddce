/*
 * Wraps one selected Models.LoadState value so it can be passed as an object.
 */
#region


#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    public class LoadStateRectangularSlab
    {
        public Models.LoadState SelectedLoadState { get; set; }
    }
}
