/*
 * Holds the side count and side length last used for a regular-polygon base plate, with defaults
 * set by Initialize.
 */
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls._2DModelling.Base_Plate_Layout.View
{
    /// <summary>Last values of the regular-polygon plate dialog.</summary>
    public struct stPlatePolygonData
    {
        public int nNumOfSides;
        public double dSideLength;

        public void Initialize()
        {
            nNumOfSides = 6;
            // The default length is 150 when the current design unit is 2, otherwise 6.
            dSideLength = Globals.Default.CurrentDesignUnit == 2 ? 150 : 6;
        }
    }
}
