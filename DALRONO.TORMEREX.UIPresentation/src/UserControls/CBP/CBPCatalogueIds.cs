namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP
{
    // Lookup IDs the slab input panels compare with (the IDs of the lookups tables; 1 is "none").

    /// <summary>AnchorPatterns IDs: one anchor, and the custom (2D editor) layout.</summary>
    public enum AnchorPatterns { SinglePattern = 1, CustomPattern = 20 }

    /// <summary>PlateShape IDs.</summary>
    public enum BasePlateShapes { NoBasePlate = 1, RectangularBasePlate = 2 }

    /// <summary>StandOffs IDs: none, grout pad, and the stand-off that takes no distance.</summary>
    public enum StandoffCondition { NotInStandoffCondition = 1, GroutBetween = 2, NonSeismic = 3 }

    /// <summary>Degree of restraint of a single anchor.</summary>
    public enum DegofRestraints { SingleRestraint = 1 }

    /// <summary>ProfileFamily ID of "no profile".</summary>
    public enum SteelElementsType { Nothing = 1 }

    /// <summary>Specification IDs of the methods whose slab has no stand-off (ACI 318-14, EN 1992-4).</summary>
    public enum DesignMethodType { CBP_2 = 2, CBP_3 = 3 }

    /// <summary>Values of Globals.Default.CurrentDesignUnit.</summary>
    public enum Units { Imperial = 1, Metric = 2 }

    /// <summary>AnchorGroup ID of adhesive anchors.</summary>
    public enum AnchorFamilies { Adhesive = 2 }

    /// <summary>Specification IDs of the CEN methods.</summary>
    public enum DesignMethods { CEN = 3, ETA = 38 }

    /// <summary>BaseMaterial ID of concrete.</summary>
    public enum BaseMaterial { Concrete = 1 }

    /// <summary>InstallationDirection ID offered on top of a deck (down, into the floor).</summary>
    public enum Directions_ASDEdge { TensionOnly = 1 }

    /// <summary>LoadState values whose state the installation panel checks.</summary>
    public enum LoadStates { Tension = 1, Shear = 2, Eccentric_Axial = 3, Eccentric_Shear = 4 }

    /// <summary>AnchorGroup ID of mechanical anchors.</summary>
    public enum DesignAnchorGroup { MechAnchors = 1 }
}
