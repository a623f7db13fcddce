/*
 * Plain data holder that pairs a property name with a numeric value and a callback flag.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public class BMEValues3DToActionControl
    {
        public string PropertyName { get; set; }
        public double PropertyValue { get; set; }
        public bool IsCallBackRequired { get; set; }

    }
}
