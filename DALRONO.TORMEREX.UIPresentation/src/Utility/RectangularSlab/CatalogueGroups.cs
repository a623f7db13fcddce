namespace DALRONO.TORMEREX.UIPresentation.Utility.RectangularSlab
{
    /// <summary>AnchorGroup IDs the anchor-tree lookup matches by: mechanical, adhesive (insert), cast-in-place.</summary>
    public enum PowersAnchorGroup { R1417 = 1, R2277 = 2, R2878 = 3 }

    /// <summary>AnchorFamily IDs of the insert (adhesive) families matched by insert family.</summary>
    public enum PowersAnchorFamily { EzIP11 = 3, EzIP21 = 4, EzIP31 = 5, EzIP41 = 6 }

    /// <summary>ConnectionStyle ID of internally threaded (coupler) anchors.</summary>
    public enum PowersAnchorConnectionStyle { Coupler = 2 }

    /// <summary>Drilling-method type the deck lookup asks the anchor tree for.</summary>
    public enum DeckType { Composite = 1 }
}
