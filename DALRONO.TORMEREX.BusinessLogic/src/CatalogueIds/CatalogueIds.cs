namespace DALRONO.TORMEREX.BusinessLogic.CatalogueIds
{
    // Named catalogue IDs that the calculations compare with the Value/ID of the selected lookup
    // rows (Lookups database). The numbers are the IDs of those rows.

    public static class MessengerTokens
    {
        public const string CBPCalculationCompleted = "CBPCalculationCompleted";
    }

    /// <summary>AnchorGroup IDs.</summary>
    public enum AnchorGroups { Mechanical = 1, Adhesive = 2, AdhesiveAnchors = 2, CastInPlace = 3, CPIAnchors = 3, MechanicalAnchors = 1, BlowoutHeadedStuds = 3 }

    /// <summary>The anchor group IDs of the two cast-in-place kinds that BME tells apart.</summary>
    public enum SelectedAnchorGroupType { BoltStud = 3, HeadedInsert = 1 }

    /// <summary>AnchorFamily IDs of the cast-in-place bolts (headed, threaded, deformed and undeformed bars).</summary>
    public enum ACIFamilyID { Headed = 20, Threaded = 36, Deformed = 37, Undeformed = 38 }

    /// <summary>AnchorFamily IDs; the cast-in-place bolt families are those of ACIFamilyID.</summary>
    public enum AnchorFamilies { Headed_Bolts = 20, Headed_Studs = 36, J_Bolts = 37, J_Bolt_and_J_Bar = 38, Power_Actuated_Fastener = 63, Power_Driven_Pin = 71 }

    /// <summary>AnchorFamily IDs of the soffit-of-deck families that take their properties from the insert size.</summary>
    public enum AnchorFamilyIDs { HILTIK_MAXCBmainTemplate = 13, WedgeBolt = 14, ShallowEmbedmentWedgeBolt = 15, Kb3ConcreteScrew = 19 }

    /// <summary>
    /// ConnectionStyle IDs. 2 is the internally threaded anchor that takes a rod: its rod properties
    /// come from the selected insert material (BaseMounted.AssignVariablesForCalculation).
    /// </summary>
    public enum ConnectionStyles { Male = 2, ThroughUtensil = 2 }
    public enum AnchorConnectionStyle { Threads = 2 }
    public enum ConnectionStyle { MechVaryBySel = 2 }

    /// <summary>Material IDs of the concrete types (normal-weight, sand-lightweight, all-lightweight).</summary>
    public enum BaseMaterialTypes { Normal = 1, Lightweight_Aggregate = 2, Lightweight_FAC = 3 }

    /// <summary>BaseMaterialState IDs.</summary>
    public enum BaseMaterialState { Cracked = 1, Uncracked = 2 }

    /// <summary>Design-method IDs (as on DALRONO.TORMEREX.BusinessObject.DesignMethod).</summary>
    public enum DesignMethods { ACI_318_05_PSD = 1, ACI_318_08 = 1, ACI_318_11 = 1, ACI_318_14 = 2, ACI_318_14_S = 2, CSA_A233_94 = 5, CSA_A23_3_14 = 5 }

    /// <summary>LoadCombination IDs.</summary>
    public enum LoadCombinations { ACI_318_08_9_2_1 = 2, Service = 1, ServiceAndSeismic = 2, Seismic = 3, Impact = 4 }

    /// <summary>The seismic load-state IDs.</summary>
    public enum Loads { S2 = 2, S4 = 4, S6 = 6, S8 = 8 }
    public enum Loadstates { Seismic = 2, UncrackedAndSeismic = 4 }

    /// <summary>LoadCondition IDs: the odd ones are non-seismic, the even ones seismic.</summary>
    public enum LoadStates { Cracked = 1, CrackedAndSeismic = 2, Uncracked = 3, UncrackedAndSeismic = 4, SeismicFullExtendShortTerm = 2, SeismicFullExtendLongTerm = 4, SeismicFactoredExtendShortTerm = 6, SeismicFactoredExtendLongTerm = 8 }

    /// <summary>PlateShape IDs (1 is no base plate).</summary>
    public enum PlateShapes { NoPlate = 1, Rectangular = 2, Circular = 4, Custom = 8 }

    /// <summary>SeismicConditionN IDs.</summary>
    public enum TESTED_EDGE_SETTINGS { TESTED_IN_CONFIGURATION_INCLUDING_EDGES_SUCH_AS_BAR = 18, IC_EDGE = 21, TIC_EDGE = 23 }
    public enum AnchorForceSeismicDc { B = 2, E2 = 5, F2 = 7 }

    /// <summary>SpacingTensionShear IDs.</summary>
    public enum ReductionForSeismicShearStrengthOnly { REGULAR_OR_INDETERMINATE = 2, SES = 1 }
    public enum AnchorForceReliabilityToConditionalMin { S75p = 1, Strn3Sigma = 2 }
    public enum SpacingRequirementTypes { Not_Applicable = 3 }

    /// <summary>StandOffs IDs (1 is no standoff).</summary>
    public enum StandOffType { ShortGrout = 2, MinimumValue = 3, AllThreadInsideSlab = 4, ClampingValue = 5, Oversized = 6, WithHoleWasher = 7, GroutPad = 2, Pedestal = 8, BetaPlate = 9 }
    public enum StandoffTypes { GroutPad = 2 }

    /// <summary>Design units as stored in Globals.Default.CurrentDesignUnit: 1 imperial, 2 SI.</summary>
    public static class DesignUnit
    {
        public const int Imperial = 1, SI = 2, UnitEnglish = 1, UnitMetric = 2;
    }

    public static class Unit
    {
        public const int English = 1, US = 1, Metric = 2;
    }

    public static class UnitValue
    {
        public const int US = 1;
    }

    public static class UnitMeasures
    {
        public const int Imperial = 1, Metric = 2;
    }

    public enum ConversionUnits { ENGLISH = 1, IMPERIAL = 1 }

    public static class Enumerations
    {
        public enum Metrication { Imperial = 1, Metric = 2 }
    }
}
