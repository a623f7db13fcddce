/*
 * Plain snapshot of design inputs handed to the 3D view: material, anchor, load, geometry and edge
 * settings, held as auto-properties with no logic or validation. Only the first three properties
 * have public setters; the rest have internal setters, so other assemblies can read them but not
 * fill them.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public class BMEValuesTo3D
    {

        public BusinessLogic.Models.BaseMaterialType SelectedBaseMaterialType { get; set; }
        public double BaseMaterialStrength { get; set; }
        public BusinessLogic.Models.State SelectedState { get; set; }
        public BusinessLogic.Models.SpacingTension SelectedSpacingTension { get; set; }
        public BusinessLogic.Models.SpacingShear SelectedSpacingShear { get; internal set; }
        public BusinessLogic.Models.Method SelectedMethod { get; internal set; }
        public BusinessLogic.Models.Direction SelectedDirection { get; internal set; }
        public BusinessLogic.Models.Edge SelectedEdge { get; internal set; }
        public BusinessLogic.Models.TemperatureRange SelectedTemperatureRange { get; internal set; }
        public BusinessLogic.Models.HoleCondition SelectedHoleCondition { get; internal set; }
        /// <summary>
        /// ShortTerm and LongTerm are strings, so any numeric meaning has to be parsed by whoever
        /// reads them.
        /// </summary>
        public string ShortTerm { get; internal set; }
        public string LongTerm { get; internal set; }
        /// <summary>
        /// Building sizes and equipment elevation are plain doubles; no unit or range is enforced
        /// here.
        /// </summary>
        public double BuildingLength { get; internal set; }
        public double BuildingWidth { get; internal set; }
        public double MeanRoofHeight { get; internal set; }
        public double EquipmentElevation { get; internal set; }
        public string SelectedLocation { get; internal set; }
        public bool IsAnchorTension { get; internal set; }
        public bool IsAnchorShear { get; internal set; }
        public bool IsCloslySpaced { get; internal set; }
        public bool Is_EQ_Location_Rooftop { get; internal set; }
        /// <summary>
        /// SelectedBaseMaterialFormType and SelectedType share the BaseMaterialForm type but are
        /// stored independently, so nothing keeps them in step.
        /// </summary>
        public BusinessLogic.Models.BaseMaterialForm SelectedBaseMaterialFormType { get; internal set; }
        public double BaseMaterialThickness { get; internal set; }
        public int BasePlateStrength { get; internal set; }
        public BusinessLogic.Models.BaseMaterialForm SelectedType { get; internal set; }
        /// <summary>
        /// Each Edge string pairs by name with an IsEdge flag at the end of the class; the two are
        /// set separately, so a string can be present while its flag is false.
        /// </summary>
        public string EdgeCxMinus { get; internal set; }
        public string EdgeCxPlus { get; internal set; }
        public string EdgeCyMinus { get; internal set; }
        public string EdgeCyPlus { get; internal set; }
        public double BasePlateThickness { get; internal set; }
        public double EquipmentWeight { get; internal set; }
        /// <summary>
        /// These are BusinessObject.EquipmentShape, a different type from the EquipmentShape enum
        /// nested in BME3DGraphics, so values cannot be assigned between them without a conversion.
        /// </summary>
        public BusinessObject.EquipmentShape SelectedEquipmentShape { get; internal set; }
        public BusinessObject.EquipmentShape SelectedCustomEquipmentShape { get; internal set; }
        public double EquipmentHeight { get; internal set; }
        public double EquipmentLength { get; internal set; }
        public double EquipmentWidth { get; internal set; }
        public double EquipmentDiameter { get; internal set; }
        /// <summary>
        /// CGx, CGy and CGz form a coordinate triple stored as separate doubles.
        /// </summary>
        public double CGx { get; internal set; }
        public double CGy { get; internal set; }
        public double CGz { get; internal set; }
        /// <summary>
        /// RotationValue is an int, so it cannot hold a fractional rotation.
        /// </summary>
        public int RotationValue { get; internal set; }
        public BusinessLogic.Models.PatternType SelectedPatternType { get; internal set; }
        public BusinessLogic.Models.PatternType SelectedCustomPatternType { get; internal set; }
        /// <summary>
        /// SelectedBPNumberOfSides is an int kept beside the custom radius, length and width;
        /// nothing here ties it to the selected pattern type.
        /// </summary>
        public int SelectedBPNumberOfSides { get; internal set; }
        public double SelectedCustomRadius { get; internal set; }
        public double SelectedCustomLength { get; internal set; }
        public double SelectedCustomWidth { get; internal set; }
        public BusinessLogic.Models.LoadCombination SelectedLoadcombination { get; internal set; }
        /// <summary>
        /// Forces and the moments further down are per-axis doubles listed in Z, X, Y order;
        /// nothing here combines them.
        /// </summary>
        public double ForceZAxis { get; internal set; }
        public double ForceXAxis { get; internal set; }
        public double ForceYAxis { get; internal set; }
        /// <summary>
        /// CombinationSet is free text stored next to the selected load combination, with no link
        /// enforced between the two.
        /// </summary>
        public string CombinationSet { get; internal set; }
        public BusinessLogic.Models.LoadState SelectedLoadState { get; internal set; }
        public BusinessLogic.Models.SeismicConditionN SelectedSeismicConditionN { get; internal set; }
        public BusinessLogic.Models.SeismicConditionV SelectedSeismicConditionV { get; internal set; }
        public double LoadReversalX { get; internal set; }
        public double LoadReversalY { get; internal set; }
        public bool IsTorquedAnchor { get; internal set; }
        public double CoverEdge { get; internal set; }
        public BusinessLogic.Models.BaseCondition SelectedBaseCondition { get; internal set; }
        public double CoverBase { get; internal set; }
        public double MomentZAxis { get; internal set; }
        public double MomentXAxis { get; internal set; }
        public double MomentYAxis { get; internal set; }
        public BusinessLogic.Models.PlateShape SelectedPlateShape { get; internal set; }
        public string CriticalLoading { get; internal set; }
        public double CriticalAngle { get; internal set; }
        public double SustainedLoadN { get; internal set; }
        public bool IsShorttermLoading { get; internal set; }
        public bool IsSupplemental { get; internal set; }
        /// <summary>
        /// SelectedHnom comes from the CBP business objects, while the other selections use
        /// BusinessLogic.Models types.
        /// </summary>
        public BusinessLogic.BusinessObjects.CBP.Hnom SelectedHnom { get; internal set; }
        public bool IsEdgeCxMinus { get; internal set; }
        public bool IsEdgeCxPlus { get; internal set; }
        public bool IsEdgeCyMinus { get; internal set; }
        public bool IsEdgeCyPlus { get; internal set; }
    }
}
