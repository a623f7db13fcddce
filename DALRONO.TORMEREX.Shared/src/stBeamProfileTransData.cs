using System;
using devDept.Geometry;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// Translate beam profile data in defined coordinates
    /// </summary>
    [Serializable]
    public struct stBeamProfileTransData
    {
        /// <summary>
        /// Offsets along X and Y, plus a rotation angle, applied to beamProfilePoints.
        /// </summary>
        public double dXTranslation;
        public double dYTranslation;
        public double dRotnAngle;
        /// <summary>
        /// As a struct field holding an array, copying the struct shares this array rather than
        /// duplicating the points.
        /// </summary>
        public Point3D[] beamProfilePoints;
    }
}
