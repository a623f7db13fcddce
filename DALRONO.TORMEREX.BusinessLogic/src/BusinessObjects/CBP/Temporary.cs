using System;
using System.Collections.Generic;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// Working values of the force resolution (ResolveN and the neutral-axis iteration): rotated plate and anchor coordinates, strains, stresses and the resolved forces.
    /// </summary>
    [Serializable]
    public class Temporary
    {
        public PointXY ACentroid { get; set; }
        public List<PointXY> ACoordinates { get; set; }
        public double AreaSteelN { get; set; }
        public double BArea { get; set; }
        public List<double> BCentroid { get; set; }
        public List<PointXY> BCoordinates { get; set; }
        public bool BHasFixture { get; set; }
        public List<bool> BSlottingX { get; set; }
        public List<bool> BSlottingY { get; set; }
        public bool CanResolve { get; set; }
        public double ConcreteStrain { get; set; }
        public double ConcreteStress { get; set; }
        public double E_Concrete { get; set; }
        public double E_Steel { get; set; }
        /// <summary>Relative step of the finite-difference Jacobians of the Newton solves.</summary>
        public double EPS { get; set; } = 1.0E-06;
        public double Force_C { get; set; }
        public double Force_N { get; set; }
        public bool IsMultiRowX { get; set; }
        public bool IsMultiRowY { get; set; }
        public bool IsNonZero { get; set; }
        public bool IsResolved { get; set; }
        public double MemberStrength { get; set; }
        public string MethodID { get; set; }
        public double ModularRatio { get; set; }
        public double Mxx { get; set; }
        public double Myy { get; set; }
        public double NeutralAxisAngle { get; set; }
        public List<double> Nz { get; set; }
        public double Nzz { get; set; }
        public double SqrMemberStrength { get; set; }
        /// <summary>Largest residual force (lb) and moment (lb-in) accepted as equilibrium.</summary>
        public double Tolerance { get; set; } = 1.0E-03;
    }
}
