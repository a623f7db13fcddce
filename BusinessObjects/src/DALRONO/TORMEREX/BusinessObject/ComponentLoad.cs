using System;

namespace DALRONO.TORMEREX.BusinessObject
{
    /// <summary>
    /// Plain load holder with no change notification. Values are stored as given, with no unit tags
    /// and no checks on sign or range.
    /// </summary>
    [Serializable]
    public class ComponentLoad
    {
        /// <summary>
        /// Tensile load along X-axis
        /// </summary>
        public double L_Nux { get; set; }

        /// <summary>
        /// Tensile load along Y-axis 
        /// </summary>
        public double L_Nuy { get; set; }

        /// <summary>
        /// Tensile load along Z-axis 
        /// </summary>
        public double L_Nuz { get; set; }

        /// <summary>
        /// Moment load along X-axis
        /// </summary>
        public double L_Mux { get; set; }

        /// <summary>
        /// Moment load along Y-axis
        /// </summary>
        public double L_Muy { get; set; }

        /// <summary>
        /// Moment load along Z-axis
        /// </summary>
        public double L_Muz { get; set; }
    }
}
