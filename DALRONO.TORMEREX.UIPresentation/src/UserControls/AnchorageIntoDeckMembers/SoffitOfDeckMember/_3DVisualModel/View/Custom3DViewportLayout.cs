/*
 * Subclasses the Eyeshot ViewportLayout without adding members, so it behaves as the base viewport
 * under its own type name.
 */
using devDept.Eyeshot;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View
{
    public class Custom3DViewportLayout : ViewportLayout
    {
        #region Constructor
        public Custom3DViewportLayout()
        {
        }
        #endregion
    }
}
