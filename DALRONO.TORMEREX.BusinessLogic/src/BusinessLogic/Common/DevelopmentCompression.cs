/*
 * Computes compression development lengths of reinforcing bars from bar diameter, yield and base
 * material strength, using two independent static formulas whose numeric constants all come from
 * Constants.
 */
using System;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public static class DevelopmentCompression
    {
        /// <summary>
        /// Takes the larger of two expressions, scales it by Area_Ratio, applies 0.75 when ties are
        /// present, and then floors the result at a constant minimum. The out value receives the
        /// same length without that floor.
        /// </summary>
        public static double Development_Compression(
            double Diameter,
            double Yield,
            double Area_Ratio,
            double lambdaA,
            double base_Material_Strength,
            bool tie_Reinforcement,
            out double developmentLengthIntr)
        {
            // determine denominator
            double Denominator = lambdaA * Math.Sqrt(base_Material_Strength);

            // determine equation 1
            double Equation_1 = Constants.DevelopmentCompression_Const0() * Diameter * (Yield / Denominator);

            // determine equation 2
            double Equation_2 = Constants.DevelopmentCompression_Const1() * Diameter * Yield;

            // determine maximum between equation 1 and 2
            double Maximum = Math.Max(Equation_1, Equation_2);

            // apply modification factor to maximum value
            var developmentLength = Maximum * Area_Ratio;
            developmentLengthIntr = Maximum * Area_Ratio;

            // check for tie reinforcement
            if (tie_Reinforcement)
            {
                // The local value and the out value are both reduced. For example, 400 becomes
                // 300.
                developmentLengthIntr = (developmentLength *= 0.75);
            }

            // determine maximum between projected anchor length and minimum anchor projection
            double Development_Length = Math.Max(developmentLength, Constants.DevelopmentCompression_Const2());

            // return provided development length of anchor
            return Development_Length;
        }

        public static double Development_Compression_B(
            double Diameter,
            double Yield,
            double base_Material_Strength)
        {
            var minVal = 0.0;
            // Yield at or below the threshold uses one linear factor. Above the threshold, a
            // different factor is used with 24 subtracted before multiplying by the diameter. Both
            // results are floored at Const3.
            if (Yield <= Constants.DevelopmentCompressionB_Const0())
            {
                minVal = Math.Max(Constants.DevelopmentCompressionB_Const1() * Yield * Diameter,
                    Constants.DevelopmentCompressionB_Const3());
            }
            else
            {
                minVal = Math.Max((Constants.DevelopmentCompressionB_Const2() * Yield - 24) * Diameter,
                    Constants.DevelopmentCompressionB_Const3());
            }

            if (base_Material_Strength < Constants.DevelopmentCompressionB_Const4())
            {
                // A base strength below the threshold raises the length by one third. For example,
                // 300 becomes 400.
                minVal = (4.0 / 3.0) * (minVal);
            }

            return minVal;
        }
    }
}
