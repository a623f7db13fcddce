/*
 * Plain data holder that pairs a property name with a numeric or string value, plus
 * centroid-inside and callback flags, none of them validated.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public class BMEValues3DToGeometricControl
    {
        public string PropertyName { get; set; }
        public double PropertyValue { get; set; }

        public bool IsCentroidInside { get; set; }

        public string StringPropertyValue { get; set; }

        public bool IsCallBackRequired { get; set; }

    }
}
