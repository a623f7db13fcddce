using System;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// A point (or a pair of values such as moments about x and y) in the plane of the base plate,
    /// used by the force resolution of the calculations.
    /// </summary>
    [Serializable]
    public class PointXY
    {
        public double X { get; set; }
        public double Y { get; set; }

        public PointXY()
        {
        }

        public PointXY(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
