/*
 * Plain data holder for one named layout input value with edge-enable and callback flags; the
 * underscore-prefixed names are public properties, not fields.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public class BaseMounterEquipment_LayoutInput
    {
        public string _BME_LayoutInputName { get; set; }
        public double _BME_LayoutInputValue { get; set; }
        public bool IsEdgeEnable { get; set; }
        public bool IsCallBackRequired { get; set; }
    }
}
