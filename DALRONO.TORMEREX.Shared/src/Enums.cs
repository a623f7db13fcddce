/*
 * Enumerations and one class of string constants shared across the program for cultures, property
 * identifiers, layout and drawing modes, anchor and design kinds, and error categories. Most
 * members take implicit values counting up from 0 in declaration order, so inserting or reordering
 * members shifts the number of every later member. A few enums pin explicit values instead. Two
 * enums are bound to EnumDescriptionTypeConverter and give each member Description text.
 */
using System;
using System.ComponentModel;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// Twelve members numbered 0 to 11 in order, so English is both 0 and the value an
    /// uninitialised Cultures field holds.
    /// </summary>
    public enum Cultures
    {
        English,
        German,
        Dutch,
        French,
        Spanish,
        Chinese,
        TraditionalChinese,
        Czech,
        Portuguese,
        Russian,
        Korean,
        Italian
    }
    /// <summary>
    /// Values run 0 to 31 by position; the trailing comma after the last member is allowed by C#
    /// and adds no member.
    /// </summary>
    public enum BMELoadWizardProperties
    {
        IsWindLoadingActivate,
        SelectedExposureClass,
        Wind_Velocity,
        SelectedEquipmentSurface,
        IsUserDefinedWindDirectionality,
        Kd,
        IsConsiderTopography,
        IsUserDefinedTopography,
        Kzt,
        SelectedTopographyType,
        Topography_Lh,
        Topography_Height,
        Topography_Distance,        
        IsGustFactorsUserdefined,
        GustEffect,
        IsSeismicLoadingActivate,
        Spectral_Acceleration,
        Response_Factor,
        Importance_Factor,
        Amplification_Factor,
        OverStrength_Factor,
        Wind_Fh,
        Wind_Ph,
        Wind_Fv,
        Wind_Pv,
        Seismic_Fh,
        Seismic_Acch,
        Seismic_Fv,
        Seismic_Accv,
        Angle_Increment,
        Paynter_Yes,
        Paynter_No,
    }

    /// <summary>
    /// Values are Tension 0, Shear 1, Vx 2 and Vy 3, so the enum has four cases rather than two.
    /// </summary>
    public enum ShearTension
    {
        Tension,
        Shear,
        Vx,
        Vy
    }
    /// <summary>
    /// defaultBool comes first, so it is 0 and is what a new field of this type holds; Yes, No,
    /// Zero and One follow as 1 to 4.
    /// </summary>
    public enum BooleanEquivalent
    {
        defaultBool,
        Yes,
        No,
        Zero,
        One
    }
    public enum Points
    {
        PointX,
        PointY
    }
    public enum eBeamProfTranlsateDir
    {
        eBeamProfTranlsateDirX,
        eBeamProfTranlsateDirY,
        eBeamProfTranlsateAngle
    }

    public enum eNodeDrawMode
    {
        eNodeDrawModeNearestNode,
        eNodeDrawModeLastNode
    }
    public enum ePredefinedLayoutType
    {
        ePredefinedLayoutTypeNone,
        ePredefinedLayoutCircle,
        ePredefinedLayoutMatrix,
        ePredefinedLayoutRect,
        ePredefinedLayoutRectNoConer
    }
    /// <summary>
    /// TypeConverterAttribute makes TypeDescriptor.GetConverter return EnumDescriptionTypeConverter
    /// for this enum; eSlotAlongX is 0 and eSlotAlongY is 1.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum eSlotDirection
    {
        [Description("X Axis")]
        eSlotAlongX,
        [Description("Y Axis")]
        eSlotAlongY
    }

    /// <summary>
    /// Values run 0 to 6, with eLayoutTypeCustom last. eStandardLayoutType reuses the eLayoutType
    /// prefix for its own member names, but each enum scopes its names, so they never clash.
    /// </summary>
    public enum eLayoutType
    {
        eLayoutTypeCircle,
        eLayoutTypeTriangle,
        eLayoutTypeSquare,
        eLayoutTypeHexagon,
        eLayoutTypePentagon,
        eLayoutTypeOctagon,
        eLayoutTypeCustom
    }
    public enum estandardPatternType
    {
        estandardPatternTypeNone,
        estandardPatternTypeMatrix,
        estandardPatternTypeCircular
    }
    /// <summary>
    /// eLayoutTypeNone is 0 and therefore the default; the other nineteen members take 1 to 19 in
    /// the listed order.
    /// </summary>
    public enum eStandardLayoutType
    {
        eLayoutTypeNone,
        eLayoutType_1A,
        eLayoutType_2A_1R_0S,
        eLayoutType_2A_1R_1S,
        eLayoutType_3A_1R_0S,
        eLayoutType_3A_1R_1S,
        eLayoutType_3A_1R_2S,
        eLayoutType_4A_1R_0S,
        eLayoutType_4A_2R_0S,
        eLayoutType_4A_2R_2S,
        eLayoutType_9A_3R_0S,
        eLayoutType_9A_3R_3S,
        eLayoutType_9A_3R_6S,
        eLayoutType_16A_4R_0S,
        eLayoutType_16A_4R_4S,
        eLayoutType_16A_4R_8S,
        eLayoutType_3A_C,
        eLayoutType_6A_C,
        eLayoutType_8A_C,
        eLayoutType_12A_C
    }
    public enum eActive2DModule
    {
        eActive2DCBPModulePlateEditor,
        eActive2DCBPModuleLayoutEditor,
        eActive2DBMEModulePlateEditor,
        eActive2DBMEModuleLayoutEditor,
        BASE_PLATE_MATERIAL,
        LoadsDialogWindow,
        ForcesAction,
        ConcreteMaterialAction,
    }
    public enum ProgressBarParameters
    {
        TensionUtilizationBar,
        ShearUtilizationBar,
        InteractionUtilizationBar
    }
    public enum eCommandState
    {
        eStateNone,
        eStateAddNode,
        eStateDeleteNode,
        eStateMoveNode
    }
    public enum eDesignMode
    {
        eDesignMode2D,
        eDesignMode3D
    }
    public enum PIRTypes
    {
        PostInstallRebar,
        CastInPlacePostInstallRebar
    }
    /// <summary>
    /// Its first three members have the same names and values, 0 to 2, as the first three of
    /// DesignConditionTypes. The two are still distinct types, so moving a value from one to the
    /// other needs a cast or a lookup by name.
    /// </summary>
    [Serializable]
    public enum ErrorMessageType
    {
        InstallationCondition,
        GeometricCondition,
        LoadCondition,
        RectangularSlabCalculations,
        SODM,
        BaseMounted
    }

    public enum LocalizedErrorMessage
    {
        PIRStarterBarLambdaAErrorMessage1,
        PIRStarterBarLambdaAErrorMessage2
    }

    /// <summary>
    /// These are string constants, not enum members. Comparing with == is case-sensitive, so text
    /// must match the upper-case spelling exactly, including the spaces in the cast-in-place value.
    /// Const values are copied into the code that uses them, so a change only reaches that code
    /// once it is recompiled.
    /// </summary>
    public static class AnchorGroupTypes
    {
        public const string MechanicalAnchor = "MECHANICAL";
        public const string AdhesiveAnchor = "ADHESIVE";
        public const string CastInPlaceAnchor = "CAST IN PLACE";
    }

    public enum DesignConditionTypes
    {
        InstallationCondition,
        GeometricCondition,
        LoadCondition,
        StartUpProject,
        WarningsAndErrors,
        Details,
        Summary,
        MaterialProperties
    }

    /// <summary>
    /// All through CastInPlaceAnchors count 0 to 3 implicitly. Post_Installed_Screw is pinned to
    /// -1, outside that range, and because it is the last member its explicit value does not shift
    /// the others.
    /// </summary>
    public enum AnchorTypes
    {
        All,
        MechanicalAnchors,
        ChemicalAnchors,
        CastInPlaceAnchors,
        Post_Installed_Screw = -1
    }
    /// <summary>
    /// Numbering starts at 1, so the four members are 1 to 4, and default(AnchorBrands), which is
    /// 0, matches no member.
    /// </summary>
    public enum AnchorBrands
    {
        DEWALT = 1, POWERS, HILTI,
        GENERIC
    }
    /// <summary>
    /// Explicit values 1 and 2 mean an unset field holds 0, which is neither state.
    /// </summary>
    public enum ConcreteStates
    {
        Cracked = 1,
        UnCracked = 2
    }
    public enum MessengerRegistrationContext
    {
        WarningsAndErrors
    }

    public enum VisibilePanel
    {
        ActiveTrailPanelVisibility,
        InActiveTrailPanelVisibility,
        ActivateKeyPanelVisibility,
        UserRegistrationPanelVisibility,
        UserLoginPanelVisibility,
        ForgotPasswordPanelVisibility
    }

    public enum DesignTypes
    {
        Pir,
        Cbp
    }
    public enum ButtonVisibility
    {
        Visible,
        Collapsed
    }

    /// <summary>
    /// Default is 0 here, as in CBPProperties and SODMProperties, but members that share a name
    /// across these three enums have different numbers. For example, BaseMaterialThickness is 20
    /// here, 1 in CBPProperties and 10 in SODMProperties, so values can only be matched between
    /// them by name.
    /// </summary>
    public enum BMEProperties
    {
        Default,
        SelectedBaseMaterialType,
        BaseMaterialStrength,
        BasePlateStrength,
        SelectedState,
        SelectedEdge,
        SelectedSpacingTension,
        SelectedSpacingShear,
        SelectedTemperatureRange,
        SelectedMethod,
        SelectedDirection,
        SelectedHoleCondition,
        ShortTerm,
        LongTerm,
        SelectedLocation,
        BuildingLength,
        BuildingWidth,
        MeanRoofHeight,
        EquipmentElevation,
        SelectedType,
        BaseMaterialThickness,
        EdgeCxMinus,
        EdgeCxPlus,
        EdgeCyMinus,
        EdgeCyPlus,
        BasePlateThickness,
        BasePlateLength,
        BasePlateWidth,
        BasePlateRadius,
        EquipmentWeight,
        SelectedEquipmentShape,
        EquipmentHeight,
        EquipmentLength,
        EquipmentWidth,
        EquipmentDiameter,
        CGx,
        CGy,
        CGz,
        IsTorquedAnchor,
        SelectedLoadcombination,
        CoverEdge,
        SelectedSeismicConditionN,
        LoadReversalX,
        LoadReversalY,
        SelectedSeismicConditionV,
        CoverBase,
        ForceZAxis,
        ForceXAxis,
        ForceYAxis,
        MomentZAxis,
        MomentXAxis,
        MomentYAxis,
        SelectedHnom,
        Rotation90,
        SelectedPatternType,
        CriticalLoading,
        CriticalAngle,
        SustainedLoadN,
        IsShorttermLoading,
        IsSupplemental,
        IsAnchorTension,
        IsAnchorShear,
        IsCloslySpaced,
        Is_EQ_Location_Rooftop,
        IsEdgeCxMinus,
        IsEdgeCxPlus,
        IsEdgeCyMinus,
        IsEdgeCyPlus,
        SelectedPlateShape,
        GroutStrength,
        SelectedLoadState,
        SelectedBaseCondition,
        BPCustomNumberOfSides,
        DataUpdatingResultantLoads,
        IsReducedTorque,
        IsTrilinear,
        AnchorType,
        NumberOfAnchorsX,
        Safety_Factor,
    }
    /// <summary>
    /// Fifty members numbered 0 to 49.
    /// </summary>
    public enum CBPProperties
    {
        Default,
        BaseMaterialThickness,
        BasePlateThickness,
        SelectedPlateShape,
        EdgeCxMinus,
        EdgeCxPlus,
        EdgeCyMinus,
        EdgeCyPlus,
        SelectedProfileType,
        SelectedProfileMember,
        Rotation,
        LocationX,
        LocationY,
        SelectedPatternType,
        IsEdgeCxMinus,
        IsEdgeCxPlus,
        IsEdgeCyMinus,
        IsEdgeCyPlus,
        StandoffDistance,
        ForceZAxis,
        ForceXAxis,
        ForceYAxis,
        MomentZAxis,
        MomentXAxis,
        MomentYAxis,
        SelectedHnom,
        Rotation90,
        SelectedStandoffType,
        DataPopulatedFromLoadWizard,
        SelectedBaseCondition,
        IsTorquedAnchor,
        IsReducedTorque,
        CoverBase,
        CoverEdge,
        SelectedSeismicConditionN,
        SelectedSeismicConditionV,
        LoadReversalX,
        DisplacementN,
        DisplacementV,
        IsFilledHoles,
        LoadReversalY,
        IsTrilinear,
        Actual_Embedment_Depth,
        Anchor,
        Anchor_Diameter,
        Ductility,
        Embedment_Depth,
        Hef,
        IsDryCondition,
        IsExteriorFace
    }

    public enum SODMProperties
    {
        Default,
        SelectedBaseMaterialType,
        Strength,
        SelectedState,
        SelectedSpacingTension,
        SelectedSpacingShear,
        SelectedMethod,
        SelectedDirection,
        SelectedLocation,
        SelectedBaseMaterialFormType,
        BaseMaterialThickness,
        SelectedLoadcombination,
        ForceZAxis,
        ForceXAxis,
        ForceYAxis,
        CombinationSet,
        SelectedLoadState,
        SelectedSeismicConditionN,
        SelectedSeismicConditionV,
        LoadReversalX,
        LoadReversalY,
        SelectedHnom,
        IsTrilinear,
    }

    /// <summary>
    /// Members are numbered 0 to 12 in order. Repository stores a value of this type in the wrapper
    /// it writes with a design file.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum DesignPresets
    {
        [Description("Starter Bars")]
        StarterBars,
        [Description("Lap Splice")]
        LapSplice,
        [Description("Shear Dowels")]
        ShearDowels,
        [Description("Special Moment Frame")]
        SpecialMomentFrame,
        [Description("Special Structural Wall")]
        SpecialStructuralWall,
        [Description("Rectangular Slab")]
        RectangularSlab,
        [Description("Soffit of Deck Member")]
        SoffitOfDeckMember,
        [Description("Top of Deck Member")]
        TopOfDeckMember,
        [Description("Base Mounted")]
        BaseMounted,
        /// <summary>
        /// The Description text here differs from the member name, so display text and member name
        /// cannot be used in place of each other.
        /// </summary>
        [Description("Elastic Anchor Forces")]
        NEQ,
        [Description("EN")]
        EN,
        [Description("Baseplate and Weld Layout")]
        BaseplateAndWeldLayout,
        [Description("Cast In Place Anchor")]
        CastInPlaceAnchor,
    }

    /// <summary>Pressure units a value is shown in (Quantity attribute targets).</summary>
    public enum DisplayUnitsOfPressure
    {
        /// <summary>
        /// Values are pinned at 16 and 22 rather than counted from 0, so reordering or adding
        /// members leaves them unchanged.
        /// </summary>
        PoundForcePerSquareInch = 16,
        MpaMegapascal = 22
    }

    /// <summary>TemperatureRange ID of the cold-installation range (not in the shipped lookups).</summary>
    public enum TemperatureRanges
    {
        Cold_Installation = 4
    }
}
