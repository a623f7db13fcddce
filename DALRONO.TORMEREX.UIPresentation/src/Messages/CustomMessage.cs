/*
 * Plain class that carries one AnchorModel in SelectedAnchor, which is null until set.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.Messages
{
    public class CustomMessage
    {

        public AnchorModel SelectedAnchor { get; set; }

    }
}
