namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// Catalogue IDs of the anchor groups (AnchorGroup.ID), as the SQL text of this class names them by
        /// number: 1 mechanical anchors, 2 adhesive (sleeve-type) anchors, 3 cast-in-place anchors and accessories.
        /// </summary>
        private enum AnchorGroup
        {
            Anchor = 1,
            SleeveType = 2,
            Accessory = 3
        }

        /// <summary>
        /// Catalogue IDs of the deck-accessory families whose material list only shows active anchors
        /// (GetAnchorMaterialsForSelectedAnchorSODM).
        /// </summary>
        private enum AnchorFamily
        {
            FasTen = 10,
            Power_Stud = 11,
            Self_Drilling = 12,
            Self_Drilling_Sure_Pac = 13
        }
    }
}
