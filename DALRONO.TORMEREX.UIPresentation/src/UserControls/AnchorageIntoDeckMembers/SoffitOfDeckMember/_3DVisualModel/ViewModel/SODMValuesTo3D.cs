/*
 * A set of plain auto-properties with no logic or validation. The panels write material, placement
 * and load choices into it, and the 3D view reads them back when it draws.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.ViewModel
{
    /// <summary>
    /// The SODM inputs the 3D deck view is drawn from; the installation, geometry and load panels fill it.
    /// </summary>
    public class SODMValuesTo3D
    {
        /// <summary>
        /// None of these properties raises change notification, so writing a value does not on its
        /// own signal that the drawing is out of date.
        /// </summary>
        public BusinessLogic.Models.BaseMaterialType SelectedBaseMaterialType { get; set; }
        public double Strength { get; set; }
        public BusinessLogic.Models.State SelectedState { get; set; }
        public BusinessLogic.Models.SpacingTension SelectedSpacingTension { get; set; }
        public BusinessLogic.Models.SpacingShear SelectedSpacingShear { get; set; }
        public BusinessLogic.Models.Method SelectedMethod { get; set; }
        public BusinessLogic.Models.Direction SelectedDirection { get; set; }
        public BusinessLogic.Models.Location SelectedLocation { get; set; }
        public BusinessLogic.Models.BaseMaterialForm SelectedBaseMaterialFormType { get; set; }
        public double BaseMaterialThickness { get; set; }
        public BusinessLogic.Models.LoadCombination SelectedLoadcombination { get; set; }
        public BusinessLogic.Models.LoadState SelectedLoadState { get; set; }
        public BusinessLogic.Models.SeismicConditionN SelectedSeismicConditionN { get; set; }
        public BusinessLogic.Models.SeismicConditionV SelectedSeismicConditionV { get; set; }
        /// <summary>
        /// CombinationSet is the one text value. The other selections are typed by
        /// BusinessLogic.Models types.
        /// </summary>
        public string CombinationSet { get; set; }
        public double ForceXAxis { get; set; }
        public double ForceYAxis { get; set; }
        public double ForceZAxis { get; set; }
        public double LoadReversalX { get; set; }
        public double LoadReversalY { get; set; }
    }
}
