/*
 * Subclasses Eyeshot's ViewportLayout, adding only an empty public parameterless constructor.
 */
using devDept.Eyeshot;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View
{
    public class Custom3DViewportLayout : ViewportLayout
    {
        public Custom3DViewportLayout() { }
    }
}
