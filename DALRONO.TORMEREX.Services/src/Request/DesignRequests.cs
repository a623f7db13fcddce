/*
 * Defines the request models the service sends when a design is saved, one class per endpoint.
 * There are two hierarchies with no shared base type. AnchorDesignRequest carries the selections,
 * anchor layout and warnings common to the anchor designs, and AnchorPlateRequest adds plate data
 * for the two plate designs. PIRRequest carries the rebar designs' selections and results. Every
 * member is a RequestData part or a collection of parts, so each selection is filled by an
 * implicit conversion from its business object. Every property, collections included, stays null
 * until the caller assigns it.
 */
using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.Services.Request
{
    /// <summary>
    /// What the anchor designs (CBP, SODM, BME) send with a saved design: the selections, the
    /// anchor layout, the warnings and the file identity (Identity) they belong to.
    /// </summary>
    public abstract class AnchorDesignRequest
    {
        /// <summary>
        /// Links the request to its saved design file. The PIR requests carry their own Identity
        /// because they do not derive from this class.
        /// </summary>
        public string Identity { get; set; }
        public DesignMethodData SelectedDesignMethod { get; set; }
        public MethodData SelectedMethod { get; set; }
        /// <summary>
        /// Holds the anchor family. In PIRRequest the property of the same name holds an
        /// AnchorModelData instead, so code written against one hierarchy cannot be reused on the
        /// other.
        /// </summary>
        public AnchorFamilyData SelectedAnchor { get; set; }
        public AnchorMaterialData SelectedAnchorMaterial { get; set; }
        public AnchorSizeData SelectedAnchorSize { get; set; }
        public InsertFamilyTypeData SelectedInsertFamilyType { get; set; }
        public InsertMaterialTypeData SelectedInsertMaterialType { get; set; }
        public InsertSizeData SelectedInsertSize { get; set; }
        public BaseMaterialFormData SelectedBaseMaterialFormType { get; set; }
        public BaseMaterialTypeData SelectedBaseMaterialType { get; set; }
        public DirectionData SelectedDirection { get; set; }
        public StateData SelectedState { get; set; }
        public LoadStateData SelectedLoadState { get; set; }
        public HoleConditionData SelectedHoleCondition { get; set; }
        /// <summary>
        /// R_SpacingN and R_SpacingV are separate parts with their own types and conversions.
        /// </summary>
        public SpacingTensionData R_SpacingN { get; set; }
        public SpacingShearData R_SpacingV { get; set; }
        /// <summary>
        /// Each additional-property part has its own type and conversion. A null source converts to
        /// null, so a part that does not apply can be left unset.
        /// </summary>
        public AnchorSizeAdditionalPropertiesForMechanicalAnchorsData SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors { get; set; }
        public AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors { get; set; }
        public InsertSizeAdditionalPropertiesForAdhesiveAnchorsData SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors { get; set; }
        public InsertSizeAdditionalPropertiesForCastInPlaceBoltData SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt { get; set; }
        /// <summary>
        /// The three location lists share AnchorLocationData. C# does not apply an element's
        /// implicit conversion to a whole collection, so each list must be built element by
        /// element.
        /// </summary>
        public ObservableCollection<AnchorLocationData> Arr_Ixy { get; set; }
        public ObservableCollection<AnchorLocationData> AnchorLocations { get; set; }
        public ObservableCollection<AnchorLocationData> A_Coordinates_R { get; set; }
        /// <summary>
        /// Each element is converted on its own. These collection properties have no initializer,
        /// so they stay null when nothing is assigned.
        /// </summary>
        public ObservableCollection<EdgeSpacingData> EdgeSpacings { get; set; }
        public ObservableCollection<WarningsData> ErrorsAndWarnings { get; set; }
    }

    /// <summary>
    /// What the designs with a base plate (CBP, BME) add: the plate, its anchor pattern and moments.
    /// </summary>
    public abstract class AnchorPlateRequest : AnchorDesignRequest
    {
        /// <summary>
        /// Shared by AnchorForceRequest and BMEAnchorForceRequest. SODMRequest derives from
        /// AnchorDesignRequest directly, so it carries none of these.
        /// </summary>
        public PlateShapeData SelectedPlateShape { get; set; }
        public HnomData SelectedHnom { get; set; }
        public StandoffTypeData SelectedStandoffType { get; set; }
        public ProfileMemberData SelectedProfileMember { get; set; }
        public PatternTypeData SelectedPatternType { get; set; }
        public EdgeData SelectedEdge { get; set; }
        public TemperatureRangeData SelectedTemperatureRange { get; set; }
        public BaseConditionData SelectedBaseCondition { get; set; }
        public ObservableCollection<AnchorSpacingData> AnchorSpacings { get; set; }
        /// <summary>
        /// Moments and Moments_R reuse the location part as a single value rather than a list.
        /// </summary>
        public AnchorLocationData Moments { get; set; }
        public AnchorLocationData Moments_R { get; set; }
    }

    /// <summary>
    /// A concrete base plate design (api/Anchor/InsertCBP).
    /// </summary>
    public class AnchorForceRequest : AnchorPlateRequest
    {
        /// <summary>
        /// Holds only the slab object's plain values. Objects nested in it reach the server only
        /// through this request's other properties.
        /// </summary>
        public RectangularSlabBusinessObjectData RectangularSlabBusinessObject { get; set; }
        public AnchorForceData AnchorForceData { get; set; }
        public OutputData OUTPUT { get; set; }
        public ProfileTypeData P_TYPE { get; set; }
        public LoadStateData L_State { get; set; }
        public SeismicConditionNData L_SeismicN { get; set; }
        public SeismicConditionVData L_SeismicV { get; set; }
        public LoadCombinationData L_Combination { get; set; }
        /// <summary>
        /// The three breakout results are converted separately, each into its own part with its own
        /// Values dictionary.
        /// </summary>
        public BreakoutData DCR_V_Breakout_1 { get; set; }
        public BreakoutData DCR_V_Breakout_2 { get; set; }
        public BreakoutData DCR_V_Breakout_F { get; set; }
        public ObservableCollection<BasePlatePointData> BasePlatePoints { get; set; }
        public ObservableCollection<BasePlatePointData> B_Coordinates_R { get; set; }
        public ObservableCollection<BasePlatePointData> B_Coordinates_Rx { get; set; }
        public ObservableCollection<BasePlatePointData> B_Coordinates_Ry { get; set; }
    }

    /// <summary>
    /// An anchorage into the soffit of a deck member (api/Anchor/InsertSODM).
    /// </summary>
    public class SODMRequest : AnchorDesignRequest
    {
        /// <summary>
        /// Repeats the force, output, seismic and combination members of AnchorForceRequest under
        /// the same names. It adds SelectedLocation and has no plate data.
        /// </summary>
        public SoffitOfDeckBusinessObjectData Soffit { get; set; }
        public AnchorForceData AnchorForceData { get; set; }
        public OutputData OUTPUT { get; set; }
        public LocationData SelectedLocation { get; set; }
        public SeismicConditionNData L_SeismicN { get; set; }
        public SeismicConditionVData L_SeismicV { get; set; }
        public LoadCombinationData L_Combination { get; set; }
    }

    /// <summary>
    /// A base-mounted equipment design (api/Anchor/InsertBME).
    /// </summary>
    public class BMEAnchorForceRequest : AnchorPlateRequest
    {
        /// <summary>
        /// Carries the same kinds of data as AnchorForceRequest under other names:
        /// CalculationResult for AnchorForceData, SelectedSeismicConditionN for L_SeismicN, and
        /// SelectedLoadcombination for L_Combination. Code that fills one of these requests cannot
        /// fill the other by member name.
        /// </summary>
        public BaseMountedBusinessObjectData BaseMounted { get; set; }
        public AnchorForceData CalculationResult { get; set; }
        public ProfileTypeData SelectedProfileType { get; set; }
        public SeismicConditionNData SelectedSeismicConditionN { get; set; }
        public SeismicConditionVData SelectedSeismicConditionV { get; set; }
        public LoadCombinationData SelectedLoadcombination { get; set; }
        public EquipmentShapeData SelectedEquipmentShape { get; set; }
        public EquipmentShapeData SelectedCustomEquipmentShape { get; set; }
        /// <summary>
        /// BMELoadWizard, Wind_Exposure, EQ_Surface and T_Type are converted from types outside the
        /// business logic, by operators declared with their classes in RequestData.cs.
        /// </summary>
        public BMELoadWizardData BMELoadWizard { get; set; }
        public WindExposureData Wind_Exposure { get; set; }
        public SurfaceTypeData EQ_Surface { get; set; }
        public TTypeData T_Type { get; set; }
    }

    /// <summary>
    /// What the post-installed rebar designs send with a saved design: the result message, its
    /// calculation summary and warnings, and the selections.
    /// </summary>
    public abstract class PIRRequest
    {
        /// <summary>
        /// Separate from AnchorDesignRequest, although it repeats Identity, SelectedDesignMethod,
        /// SelectedHoleCondition, SelectedState, SelectedInsertSize and ErrorsAndWarnings. Code
        /// handling both kinds of request must treat them apart.
        /// </summary>
        public string Identity { get; set; }
        public PIRResultMessageData PirResultMessage { get; set; }
        public ObservableCollection<CalculationSummaryData> CalculationSummary { get; set; }
        public ObservableCollection<WarningsData> ErrorsAndWarnings { get; set; }
        public DesignMethodData SelectedDesignMethod { get; set; }
        public AnchorModelData SelectedAnchor { get; set; }
        public DrillBitTypeData SelectedDrillBitType { get; set; }
        public HoleConditionData SelectedHoleCondition { get; set; }
        public MaterialData SelectedMaterial { get; set; }
        public StateData SelectedState { get; set; }
        public InsertMaterialData SelectedInsertMaterial { get; set; }
        public InsertSizeData SelectedInsertSize { get; set; }
    }

    /// <summary>api/Anchor/InsertStarterBars.</summary>
    public class PIRStarterBarRequest : PIRRequest
    {
        /// <summary>
        /// Each PIR request adds its own business object part. The member names follow no shared
        /// pattern, so they are set one request type at a time.
        /// </summary>
        public StarterBarBusinessObjectData pIRStaterBusinessObject { get; set; }
    }

    /// <summary>api/Anchor/InsertSMF.</summary>
    public class PIRSMFRequest : PIRRequest
    {
        public SpecialMomentFrameBusinessObjectData _PIRSMFBusinessObject { get; set; }
        public LocationFactorData LocationFactor { get; set; }
    }

    /// <summary>api/Anchor/InsertSSW.</summary>
    public class PIRSSWRequest : PIRRequest
    {
        public SpecialStructuralWallBusinessObjectData pIRSSWBusinessObject { get; set; }
        /// <summary>
        /// The same LocationFactorData type appears as LocationFactor, LocationFactorYE and
        /// SelectedRPILocationFactor across these requests.
        /// </summary>
        public LocationFactorData LocationFactorYE { get; set; }
    }

    /// <summary>api/Anchor/InsertShearDowels.</summary>
    public class PIRShearDowelsRequest : PIRRequest
    {
        public ShearDowelsBusinessObjectData ShearDowels { get; set; }
        public LocationFactorData LocationFactor { get; set; }
    }

    /// <summary>api/Anchor/InsertLapSlice.</summary>
    public class PIRLapsliceRequest : PIRRequest
    {
        public LapSpliceBusinessObjectData Lapslice { get; set; }
        public LocationFactorData SelectedRPILocationFactor { get; set; }
        /// <summary>
        /// Besides the inherited insert material and size, the lap splice request carries its own
        /// insert material and two further insert sizes. The InsertSizeData conversion accepts both
        /// insert size types.
        /// </summary>
        public InsertMaterialData SelectedPIRInsertMaterial { get; set; }
        public InsertSizeData SelectedPIRInsertSize { get; set; }
        public InsertSizeData SelectedCIPInsertSize { get; set; }
    }
}
