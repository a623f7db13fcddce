using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// One anchor of the pattern: its coordinates, the forces found for it and whether it takes shear in x and y.
    /// </summary>
    [Serializable]
    public class AnchorLocation
    {
        public bool AC_ShearX { get; set; }
        public bool AC_ShearY { get; set; }
        public double Idx { get; set; }
        public double Idy { get; set; }
        public double Ip { get; set; }
        public double PointX { get; set; }
        public double PointY { get; set; }
        public double PointZ { get; set; }
        public double Tensions_N { get; set; }
        public double V { get; set; }
        public double Vx { get; set; }
        public double Vy { get; set; }
    }
}
