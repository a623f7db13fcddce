/*
 * Plain class that carries a VisibilePanel value and a ButtonVisibility value, both settable.
 */
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.Messages
{
    public class ActivationProcessMessage
    {
        public VisibilePanel panelVisibility { get; set; }
        public ButtonVisibility buttonVisibility { get; set; }
    }
}
