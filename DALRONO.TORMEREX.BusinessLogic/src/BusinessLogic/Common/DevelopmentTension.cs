/*
 * Computes a tension development length for a reinforcing bar from yield, concrete strength,
 * confinement and modification factors, floored at a constant minimum.
 */
using System;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public static class DevelopmentTension
    {
        public static double Development_Tension(
            double pI_Diameter,
            int pI_Yield,
            double pI_Spacing,
            double pI_Edge_Distance,
            double transverse_K_Factor,
            double pI_Psi_T,
            double pI_Psi_S,
            double pI_Psi_E,
            double pI_Area_Ratio,
            double lambdaA,
            double baseMaterialStrength,
            out double varc,
            out double developmentLengthIntr,
            out double cb)
        {
            // cb is the smaller of half the spacing and the edge distance. For example, spacing
            // 100 and edge 40 give cb 40.
            cb = Math.Min(pI_Spacing / 2, pI_Edge_Distance);

            double L1 = Constants.DevelopmentTension_Const0();
            // A zero strength is replaced by 1, so the square root is 1 and the division below is
            // defined.
            if (baseMaterialStrength == 0)
            {
                baseMaterialStrength = 1;
            }
            double rootFc = pI_Yield / (lambdaA * Math.Sqrt(baseMaterialStrength));

            // The product of Psi_T and Psi_E is capped at 1.7 before Psi_S is applied.
            double numerator = Math.Min(pI_Psi_T * pI_Psi_E, 1.7) * pI_Psi_S;
            // The confinement term is capped at 2.5. For example, cb 40, K 0 and diameter 16 give
            // 2.5.
            varc = Math.Min(2.5, (cb + transverse_K_Factor) / pI_Diameter);

            double denominator = varc;

            if (denominator == 0)
            {
                denominator = 1;
            }

            double developmentLength = L1 * pI_Diameter * rootFc * (numerator / denominator);

            developmentLengthIntr = developmentLength * pI_Area_Ratio;

            // The out value keeps the length before the floor; only the returned value is floored.
            return Math.Max(developmentLengthIntr, Constants.DevelopmentTension_Const1());
        }
    }
}
