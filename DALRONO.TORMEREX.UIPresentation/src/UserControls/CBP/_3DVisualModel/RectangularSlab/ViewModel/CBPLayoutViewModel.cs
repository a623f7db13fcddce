using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel
{
    /// <summary>
    /// The values the 3D slab view builds its model from (slab, edges, plate, profile, pattern,
    /// embedment, loads); sent by the design start and built by the view itself after a rebuild.
    /// </summary>
    public class CBPLayoutViewModel
    {
        public double BaseMaterialThickness { get; set; }
        public double EdgeCxMinus { get; set; }
        public double EdgeCxPlus { get; set; }
        public double EdgeCyMinus { get; set; }
        public double EdgeCyPlus { get; set; }
        public string Component_BasePlate { get; set; }
        public PlateShape SelectedPlateShape { get; set; }
        public double BasePlateThickness { get; set; }
        public double StandoffDistance { get; set; }
        public string Component_Profile { get; set; }
        public ProfileType SelectedProfileType { get; set; }
        public ProfileMember SelectedProfileMember { get; set; }
        public double ProfileRotation { get; set; }
        public double ProfileEccentrictyX { get; set; }
        public double ProfileEccentrictyY { get; set; }
        public PatternType SelectedPatternType { get; set; }
        public Hnom SelectedHnom { get; set; }
        public double ForceXAxis { get; set; }
        public double ForceYAxis { get; set; }
        public double ForceZAxis { get; set; }
        public double MomentXAxis { get; set; }
        public double MomentYAxis { get; set; }
        public double MomentZAxis { get; set; }
    }
}
