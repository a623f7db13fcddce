using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// Results of the force resolution shown in the report: neutral-axis distance, concrete strain and stress, resulting forces.
    /// </summary>
    [Serializable]
    public class Output
    {
        public double MaxConcreteCompressionStrain { get; set; }
        public double MaxConcreteCompressionStress { get; set; }
        public double ResultingCompressionForce { get; set; }
        public double ResultingTensionForce { get; set; }
        public double Z_Distance { get; set; }
    }
}
