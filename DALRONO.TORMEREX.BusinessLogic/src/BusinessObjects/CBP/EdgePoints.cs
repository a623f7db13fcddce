/*
 * Serializable enumeration of four edge point values, XP, XM, YP, YM.
 */
using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    [Serializable]
    public enum EdgePoints
    {
        XP,
        XM,
        YP,
        YM
    }
}
