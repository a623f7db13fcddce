using System.Data;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// Calculate-all rows of one cast-in-place deck anchor: the deck query of the SODM selector,
        /// for every hole location when holeLocationId is 0 (the caller then picks the row of the
        /// location it needs).
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForCastInPlaceAnchorsSODMCalAll(int anchorFamilyID, int anchorGroupId, int anchorTypeID, int materialID, string anchorDisplaySize, int unit, int holeLocationId = 0)
        {
            return LoadAdditionalPropertiesForCastInPlaceAnchorsSODM(anchorFamilyID, anchorGroupId, anchorTypeID, materialID, anchorDisplaySize, unit, holeLocationId);
        }
    }
}
