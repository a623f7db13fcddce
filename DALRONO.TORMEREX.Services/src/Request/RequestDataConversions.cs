/*
 * Gives each partial part class from RequestData.cs its implicit conversion from the business
 * logic type it mirrors, reached through the BL alias. Every operator is a single call to
 * RequestData.From, so all share its rules. Null in gives null out, and only plain public values
 * are copied. A value lands in a declared property only on an exact name and type match; otherwise
 * it goes to Values. To add a part, declare the partial class, add an operator here and, where a
 * value should be typed, add a property of the same name and type.
 */
using BL = DALRONO.TORMEREX.BusinessLogic;

namespace DALRONO.TORMEREX.Services.Request
{
    // The design parts taken from the business logic's objects (see RequestData).

    public partial class AnchorForceData
    {
        /// <summary>
        /// The only part here with a declared property: NumberOfAnchors is set when its type
        /// matches, and every other force value goes to Values. The same part serves
        /// AnchorForceData on the CBP and SODM requests and CalculationResult on the BME request.
        /// </summary>
        public static implicit operator AnchorForceData(BL.BusinessObjects.CBP.AnchorForce source) => From<AnchorForceData>(source);
    }

    public partial class AnchorLocationData
    {
        /// <summary>
        /// One source location becomes one part. The location lists are built by converting each
        /// element, and Moments and Moments_R use this operator on a single object.
        /// </summary>
        public static implicit operator AnchorLocationData(BL.BusinessObjects.CBP.AnchorLocation source) => From<AnchorLocationData>(source);
    }

    public partial class AnchorSpacingData
    {
        /// <summary>
        /// Applied element by element to fill AnchorPlateRequest.AnchorSpacings.
        /// </summary>
        public static implicit operator AnchorSpacingData(BL.BusinessObjects.CBP.AnchorSpacing source) => From<AnchorSpacingData>(source);
    }

    public partial class EdgeSpacingData
    {
        public static implicit operator EdgeSpacingData(BL.BusinessObjects.CBP.EdgeSpacing source) => From<EdgeSpacingData>(source);
    }

    public partial class BasePlatePointData
    {
        /// <summary>
        /// Feeds the four point lists of AnchorForceRequest. Each conversion makes a new part, so a
        /// point placed in two lists yields two separate copies.
        /// </summary>
        public static implicit operator BasePlatePointData(BL.BusinessObjects.CBP.BasePlatePoint source) => From<BasePlatePointData>(source);
    }

    public partial class BreakoutData
    {
        /// <summary>
        /// Each call creates a fresh part, so the three DCR_V_Breakout results never share a Values
        /// dictionary, even when converted from the same source object.
        /// </summary>
        public static implicit operator BreakoutData(BL.BusinessObjects.CBP.Breakout source) => From<BreakoutData>(source);
    }

    public partial class OutputData
    {
        /// <summary>
        /// Serves OUTPUT on both the CBP and SODM requests.
        /// </summary>
        public static implicit operator OutputData(BL.BusinessObjects.CBP.Output source) => From<OutputData>(source);
    }

    public partial class HnomData
    {
        public static implicit operator HnomData(BL.BusinessObjects.CBP.Hnom source) => From<HnomData>(source);
    }

    public partial class WarningsData
    {
        /// <summary>
        /// Both request hierarchies fill their ErrorsAndWarnings lists through this one operator.
        /// </summary>
        public static implicit operator WarningsData(BL.Models.Warnings source) => From<WarningsData>(source);
    }

    public partial class CalculationSummaryData
    {
        /// <summary>
        /// Only a summary row's plain values are kept; its nested objects and lists are dropped.
        /// </summary>
        public static implicit operator CalculationSummaryData(BL.Models.CalculationSummary source) => From<CalculationSummaryData>(source);
    }

    public partial class AnchorFamilyData
    {
        public static implicit operator AnchorFamilyData(BL.Models.CBP.AnchorFamily source) => From<AnchorFamilyData>(source);
    }

    public partial class AnchorMaterialData
    {
        public static implicit operator AnchorMaterialData(BL.Models.CBP.AnchorMaterial source) => From<AnchorMaterialData>(source);
    }

    public partial class AnchorSizeData
    {
        public static implicit operator AnchorSizeData(BL.Models.CBP.AnchorSize source) => From<AnchorSizeData>(source);
    }

    public partial class InsertFamilyTypeData
    {
        public static implicit operator InsertFamilyTypeData(BL.Models.CBP.InsertFamilyType source) => From<InsertFamilyTypeData>(source);
    }

    public partial class InsertMaterialTypeData
    {
        public static implicit operator InsertMaterialTypeData(BL.Models.CBP.InsertMaterialType source) => From<InsertMaterialTypeData>(source);
    }

    public partial class InsertSizeData
    {
        /// <summary>
        /// Two operators feed one part. The keys in Values depend on which insert size type was
        /// given, since each contributes its own property names.
        /// </summary>
        public static implicit operator InsertSizeData(BL.Models.CBP.InsertSize source) => From<InsertSizeData>(source);
        public static implicit operator InsertSizeData(BL.Models.InsertSize source) => From<InsertSizeData>(source);
    }

    public partial class InsertSizeAdditionalPropertiesForAdhesiveAnchorsData
    {
        public static implicit operator InsertSizeAdditionalPropertiesForAdhesiveAnchorsData(BL.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors source) => From<InsertSizeAdditionalPropertiesForAdhesiveAnchorsData>(source);
    }

    public partial class AnchorSizeAdditionalPropertiesForMechanicalAnchorsData
    {
        public static implicit operator AnchorSizeAdditionalPropertiesForMechanicalAnchorsData(BL.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors source) => From<AnchorSizeAdditionalPropertiesForMechanicalAnchorsData>(source);
    }

    public partial class BaseMaterialFormData
    {
        /// <summary>
        /// The base material form and type become separate parts, so nothing in the request links
        /// one to the other.
        /// </summary>
        public static implicit operator BaseMaterialFormData(BL.Models.BaseMaterialForm source) => From<BaseMaterialFormData>(source);
    }

    public partial class BaseMaterialTypeData
    {
        public static implicit operator BaseMaterialTypeData(BL.Models.BaseMaterialType source) => From<BaseMaterialTypeData>(source);
    }

    public partial class BaseConditionData
    {
        public static implicit operator BaseConditionData(BL.Models.BaseCondition source) => From<BaseConditionData>(source);
    }

    public partial class PlateShapeData
    {
        public static implicit operator PlateShapeData(BL.Models.PlateShape source) => From<PlateShapeData>(source);
    }

    public partial class LoadStateData
    {
        /// <summary>
        /// LoadStateData serves both SelectedLoadState and AnchorForceRequest.L_State.
        /// </summary>
        public static implicit operator LoadStateData(BL.Models.LoadState source) => From<LoadStateData>(source);
    }

    public partial class LoadCombinationData
    {
        public static implicit operator LoadCombinationData(BL.Models.LoadCombination source) => From<LoadCombinationData>(source);
    }

    public partial class StandoffTypeData
    {
        public static implicit operator StandoffTypeData(BL.Models.StandoffType source) => From<StandoffTypeData>(source);
    }

    public partial class ProfileTypeData
    {
        public static implicit operator ProfileTypeData(BL.Models.ProfileType source) => From<ProfileTypeData>(source);
    }

    public partial class ProfileMemberData
    {
        public static implicit operator ProfileMemberData(BL.Models.ProfileMember source) => From<ProfileMemberData>(source);
    }

    public partial class HoleConditionData
    {
        public static implicit operator HoleConditionData(BL.Models.HoleCondition source) => From<HoleConditionData>(source);
    }

    public partial class SpacingShearData
    {
        public static implicit operator SpacingShearData(BL.Models.SpacingShear source) => From<SpacingShearData>(source);
    }

    public partial class SpacingTensionData
    {
        public static implicit operator SpacingTensionData(BL.Models.SpacingTension source) => From<SpacingTensionData>(source);
    }

    public partial class SeismicConditionNData
    {
        /// <summary>
        /// The tension and shear seismic parts are converted apart. They are sent as L_SeismicN and
        /// L_SeismicV, or as SelectedSeismicConditionN and SelectedSeismicConditionV on the BME
        /// request.
        /// </summary>
        public static implicit operator SeismicConditionNData(BL.Models.SeismicConditionN source) => From<SeismicConditionNData>(source);
    }

    public partial class SeismicConditionVData
    {
        public static implicit operator SeismicConditionVData(BL.Models.SeismicConditionV source) => From<SeismicConditionVData>(source);
    }

    public partial class StateData
    {
        public static implicit operator StateData(BL.Models.State source) => From<StateData>(source);
    }

    public partial class EdgeData
    {
        public static implicit operator EdgeData(BL.Models.Edge source) => From<EdgeData>(source);
    }

    public partial class TemperatureRangeData
    {
        public static implicit operator TemperatureRangeData(BL.Models.TemperatureRange source) => From<TemperatureRangeData>(source);
    }

    public partial class DirectionData
    {
        public static implicit operator DirectionData(BL.Models.Direction source) => From<DirectionData>(source);
    }

    public partial class PatternTypeData
    {
        public static implicit operator PatternTypeData(BL.Models.PatternType source) => From<PatternTypeData>(source);
    }

    public partial class MethodData
    {
        public static implicit operator MethodData(BL.Models.Method source) => From<MethodData>(source);
    }

    public partial class LocationData
    {
        public static implicit operator LocationData(BL.Models.Location source) => From<LocationData>(source);
    }

    public partial class AnchorModelData
    {
        /// <summary>
        /// PIR requests send the anchor selection as this part, while the anchor requests use
        /// AnchorFamilyData under the same SelectedAnchor name.
        /// </summary>
        public static implicit operator AnchorModelData(BL.Models.AnchorModel source) => From<AnchorModelData>(source);
    }

    public partial class DrillBitTypeData
    {
        public static implicit operator DrillBitTypeData(BL.Models.DrillBitType source) => From<DrillBitTypeData>(source);
    }

    public partial class InsertMaterialData
    {
        public static implicit operator InsertMaterialData(BL.Models.InsertMaterial source) => From<InsertMaterialData>(source);
    }

    public partial class MaterialData
    {
        public static implicit operator MaterialData(BL.Models.Material source) => From<MaterialData>(source);
    }

    public partial class LocationFactorData
    {
        /// <summary>
        /// One operator serves every location factor member of the PIR requests.
        /// </summary>
        public static implicit operator LocationFactorData(BL.Models.LocationFactor source) => From<LocationFactorData>(source);
    }

    public partial class PIRResultMessageData
    {
        /// <summary>
        /// The result message is reduced to its plain values; anything it holds as a nested object
        /// or list is not sent.
        /// </summary>
        public static implicit operator PIRResultMessageData(BL.Messages.PIRResultMessage source) => From<PIRResultMessageData>(source);
    }

    public partial class RectangularSlabBusinessObjectData
    {
        /// <summary>
        /// Only the slab object's own plain values are taken. Its nested objects are not followed,
        /// so their data reaches the request only through the request's other properties.
        /// </summary>
        public static implicit operator RectangularSlabBusinessObjectData(BL.BusinessObjects.CBP.RectangularSlabBusinessObject source) => From<RectangularSlabBusinessObjectData>(source);
    }

    public partial class SoffitOfDeckBusinessObjectData
    {
        /// <summary>
        /// The part's name differs from its source type's name, but the conversion is the same From
        /// call.
        /// </summary>
        public static implicit operator SoffitOfDeckBusinessObjectData(BL.BusinessObjects.AnchorageIntoDeckMembers.SoffitOfDeckMemberBusinessObject source) => From<SoffitOfDeckBusinessObjectData>(source);
    }

    public partial class BaseMountedBusinessObjectData
    {
        public static implicit operator BaseMountedBusinessObjectData(BL.BusinessObjects.BaseMountedBusinessObject source) => From<BaseMountedBusinessObjectData>(source);
    }

    public partial class StarterBarBusinessObjectData
    {
        /// <summary>
        /// Each of the five PIR business object operators feeds the one business object member of
        /// its request. The object is copied once, at assignment, so later edits need a new
        /// conversion.
        /// </summary>
        public static implicit operator StarterBarBusinessObjectData(BL.BusinessObjects.PIR.StarterBars.StarterBarBusinessObject source) => From<StarterBarBusinessObjectData>(source);
    }

    public partial class ShearDowelsBusinessObjectData
    {
        public static implicit operator ShearDowelsBusinessObjectData(BL.BusinessObjects.PIR.ShearDowelsBusinessObject source) => From<ShearDowelsBusinessObjectData>(source);
    }

    public partial class SpecialMomentFrameBusinessObjectData
    {
        public static implicit operator SpecialMomentFrameBusinessObjectData(BL.BusinessObjects.PIR.SpecialMomentFrames.SpecialMomentFrameBusinessObject source) => From<SpecialMomentFrameBusinessObjectData>(source);
    }

    public partial class SpecialStructuralWallBusinessObjectData
    {
        public static implicit operator SpecialStructuralWallBusinessObjectData(BL.BusinessObjects.PIR.SpecialStructuralWalls.SpecialStructuralWallBusinessObject source) => From<SpecialStructuralWallBusinessObjectData>(source);
    }

    public partial class LapSpliceBusinessObjectData
    {
        public static implicit operator LapSpliceBusinessObjectData(BL.BusinessObjects.PIR.LapSplice.LapSpliceBusinessObject source) => From<LapSpliceBusinessObjectData>(source);
    }
}
