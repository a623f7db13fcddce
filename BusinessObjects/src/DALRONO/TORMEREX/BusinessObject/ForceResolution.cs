using System;

namespace DALRONO.TORMEREX.BusinessObject
{
    /// <summary>
    /// Plain result holder for the resolved anchor forces. Every value starts at zero until it is
    /// assigned.
    /// </summary>
    [Serializable]
    public class ForceResolution
    {
        //RESOLVE INTERNAL FORCES BASED ON TORMEREX GROUP ANCHOR LAYOUT AND BOLTED COMPONENT TYPE  

        /// <summary>
        /// Tensile Force on Individual Anchors in Ductile Steel Elements
        /// </summary>
        public double N_uai { get; set; }

        /// <summary>
        ///  Shear Force on Individual Anchors in Ductile Steel Elements   
        /// </summary>
        public double V_uai { get; set; }

        /// <summary>
        ///  Tensile Force on the Entire Anchor Group in Ductile Steel Elements  
        /// </summary>
        public double N_uag { get; set; }

        /// <summary>
        /// Shear Force on the Entire Anchor Group in Ductile Steel Elements 
        /// </summary>
        public double V_uag { get; set; }
    }
}
