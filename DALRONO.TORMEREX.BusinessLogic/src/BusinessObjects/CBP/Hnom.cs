using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// A nominal embedment of the selected anchor size.
    /// </summary>
    [Serializable]
    public class Hnom
    {
        public string MaterialGrade { get; set; }
        public string Name { get; set; }
        public double Value { get; set; }
    }
}
