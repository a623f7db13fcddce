/*
 * Holds the 3D view's inputs as plain auto-properties with no validation, defaults logic or change
 * notification, so a set only stores the value and nothing here keeps related properties
 * consistent with each other.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel
{
    /// <summary>
    /// The design inputs the 3D slab view draws from: the input view models write each value here as
    /// it changes, and the whole set is sent (token "InitialValuesOnCBPLoad") when a design opens.
    /// </summary>
    public class ValuesTo3D
    {
        // Installation conditions
        public BaseMaterialType SelectedBaseMaterialType { get; set; }
        /// <summary>
        /// Stored exactly as given: zero or negative strengths are not rejected.
        /// </summary>
        public double BaseMaterialStrength { get; set; }
        public State SelectedState { get; set; }
        public bool IsSupplemental { get; set; }
        public bool IsCENSupplemental { get; set; }
        public Edge SelectedEdge { get; set; }
        public SpacingTension SelectedSpacingTension { get; set; }
        public SpacingShear SelectedSpacingShear { get; set; }
        public bool IsAnchorTension { get; set; }
        public bool IsAnchorShear { get; set; }
        public TemperatureRange SelectedTemperatureRange { get; set; }
        /// <summary>
        /// ShortTerm and LongTerm are kept as text rather than numbers, and read as null until some
        /// caller assigns them.
        /// </summary>
        public string ShortTerm { get; set; }
        public string LongTerm { get; set; }
        public Method SelectedMethod { get; set; }
        public Direction SelectedDirection { get; set; }
        public string SelectedLocation { get; set; }
        public HoleCondition SelectedHoleCondition { get; set; }
        public bool IsCloslySpaced { get; set; }

        // Geometry: slab, edges (infinity when off), plate, stand-off, profile, pattern
        public BaseMaterialForm SelectedBaseMaterialFormType { get; set; }
        public double BaseMaterialThickness { get; set; }
        /// <summary>
        /// An edge that is off holds infinity, so code that adds or subtracts with these values
        /// gets infinity back, not a finite distance.
        /// </summary>
        public double EdgeCxMinus { get; set; }
        public double EdgeCxPlus { get; set; }
        public double EdgeCyMinus { get; set; }
        public double EdgeCyPlus { get; set; }
        public PlateShape SelectedPlateShape { get; set; }
        public double BasePlateThickness { get; set; }
        public double BasePlateStrength { get; set; }
        public StandoffType SelectedStandoffType { get; set; }
        public double StandoffDistance { get; set; }
        /// <summary>
        /// An int that reads 0 until assigned, the same default as every numeric property here.
        /// </summary>
        public int DegofRestraint { get; set; }
        public double GroutStrength { get; set; }
        public ProfileType SelectedProfileType { get; set; }
        public ProfileMember SelectedProfileMember { get; set; }
        /// <summary>
        /// Rotation (double) and RotationValue (int) are separate values, and nothing in this class
        /// keeps the two in step.
        /// </summary>
        public double Rotation { get; set; }
        public double LocationX { get; set; }
        public double LocationY { get; set; }
        public PatternType SelectedPatternType { get; set; }
        public int RotationValue { get; set; }

        // Loads
        public LoadCombination SelectedLoadcombination { get; set; }
        public bool IsResultsinASD { get; set; }
        public string CombinationSet { get; set; }
        /// <summary>
        /// The load is six independent per-axis values, three forces and three moments; any axis
        /// never written reads as 0, the same as no load on that axis.
        /// </summary>
        public double ForceXAxis { get; set; }
        public double ForceYAxis { get; set; }
        public double ForceZAxis { get; set; }
        public double MomentXAxis { get; set; }
        public double MomentYAxis { get; set; }
        public double MomentZAxis { get; set; }
        public LoadState SelectedLoadState { get; set; }
        public SeismicConditionN SelectedSeismicConditionN { get; set; }
        public SeismicConditionV SelectedSeismicConditionV { get; set; }
        /// <summary>
        /// Stored with no range check, so any double, including zero or a negative value, is kept
        /// as given.
        /// </summary>
        public double LoadReversalX { get; set; }
        public double LoadReversalY { get; set; }
        public double SustainedLoadN { get; set; }
        public bool IsShorttermLoading { get; set; }
        public bool IsTorquedAnchor { get; set; }
        public BaseCondition SelectedBaseCondition { get; set; }
        /// <summary>
        /// Both cover values are plain doubles held separately, with no check that either is
        /// positive.
        /// </summary>
        public double CoverBase { get; set; }
        public double CoverEdge { get; set; }

        // Anchor
        public Hnom SelectedHnom { get; set; }
    }
}
