namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    // Lookup-row IDs (Lookups database) and unit codes that the BME screens compare with.

    /// <summary>AnchorGroup IDs and the AnchorFamily IDs of the cast-in-place bolt families.</summary>
    public static class Numbers
    {
        public const int MechanicalAnchorId = 1, AdhesiveAnchorId = 2, CastInPlaceAnchorId = 3;
        public const int CastInPlaceBoltAnchorFamilyId = 20, CastInPlaceBoltSkydriveAnchorFamilyId = 36,
            CastInPlaceRebarConnectorAnchorFamilyId = 37, CastInPlaceTieWireAnchorFamilyId = 38;
    }

    public enum CBPAnchorGroup { Mechanical = 1, Adhesive = 2, CastInPlace = 3 }

    /// <summary>AnchorGroup IDs: bond strength applies to adhesive anchors, side-face blowout to cast-in-place ones.</summary>
    public enum AnchorGroup { Bonded = 2, FlangeConcreteLag = 3 }

    public static class EnumBaseMounted
    {
        /// <summary>The seismic load states (LoadCondition IDs), which need cracked concrete.</summary>
        public enum LoadState { EmbeddedPartsConnecting = 2, SlabOnGradeIsTypeII = 4, TensionLoadsOrCombinedTensionAndShear = 6, SeismicAndWindAnchorage = 8 }

        /// <summary>BaseMaterialState IDs.</summary>
        public enum State { Cracked = 1, Uncracked = 2 }

        /// <summary>TemperatureRange IDs; the user-defined range follows the three ranges A to C.</summary>
        public enum TemperatureRange { CustomTemperature = 4 }
    }

    /// <summary>PlateShape IDs.</summary>
    public enum baseplateShape { None = 1, Rectangular = 2, Cylindrical = 4 }

    /// <summary>EquipmentShapes IDs.</summary>
    public enum equipmentShapeId { Rectangular = 1, Cylindrical = 2 }

    /// <summary>AnchorPatterns ID of the custom layout, offered with every preset.</summary>
    public enum patternTypeId { CustomAnchor = 20 }

    /// <summary>Design-unit codes as in Globals.Default.CurrentDesignUnit (1 imperial, 2 SI).</summary>
    public enum UnitType { INCH = 1, MILLIMETRE = 2 }

    public enum UnitSystem { US = 1, SI = 2 }

    public enum eDesignUnit { IMPERIAL = 1, SI = 2, CHINESE = 3 }

    /// <summary>Layer index of the equipment, axes and load arrows in the 3D view.</summary>
    public enum EntityCategory { BMEEquipment = 0 }
}
