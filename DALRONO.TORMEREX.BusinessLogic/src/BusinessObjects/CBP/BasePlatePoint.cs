using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// One corner of the base plate outline.
    /// </summary>
    [Serializable]
    public class BasePlatePoint
    {
        public double PointX { get; set; }
        public double PointY { get; set; }
        public double PointZ { get; set; }
    }
}
