/*
 * Computes dimensionless modification factors and a transverse term from diameters, spacings,
 * areas and flags. No method keeps shared state, so the methods can be called in any order. Most
 * return 1.0 as the neutral value when their case does not apply. Transverse_K returns 0 instead,
 * and Class_Factor throws for an unsupported class.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared;
using System;
namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public static class ModificationFactors
    {
        /// <summary>
        /// Returns 0.8 for diameters at or below the Constants.PSI_S_Const0() threshold and 1.0
        /// above it.
        /// </summary>
        public static double Psi_S(double pI_Diameter)
        {
            if (pI_Diameter <= Constants.PSI_S_Const0())
            {
                return 0.8;
            }

            return 1.0;
        }
        /// <summary>
        /// Only coated input changes the factor. It is 1.5 when spacing minus diameter is under six
        /// diameters or edge distance minus half a diameter is under three, else 1.2. With diameter
        /// 1, spacing 10 and edge 5, the values 9 and 4.5 give 1.2, while spacing 6 gives 5 and so
        /// 1.5.
        /// </summary>
        public static double Psi_E(Boolean pI_Coated, double pI_Spacing, double pI_Diameter, double pI_Edge_Distance)
        {
            if (pI_Coated)
            {
                if ((pI_Spacing - pI_Diameter) < 6 * pI_Diameter || (pI_Edge_Distance - pI_Diameter / 2) < (3 * pI_Diameter))
                {
                    return 1.5;
                }
                else
                {
                    return 1.2;
                }
            }

            return 1.0;
        }
        /// <summary>
        /// With the flag set, returns required over provided area, e.g. 2/4 = 0.5. A zero in either
        /// area falls back to 1.0 instead of dividing, and so does a cleared flag.
        /// </summary>
        public static double Area_Ratio(Boolean pI_Excess_Reinforcement, double pI_Area_Required, double pI_Area_Provided)
        {
            if (pI_Excess_Reinforcement)
            {
                if (pI_Area_Required == 0 || pI_Area_Provided == 0)
                {
                    return 1.0;
                }
                else
                {
                    return pI_Area_Required / pI_Area_Provided;
                }
            }
            else
            {
                return 1.0;
            }

        }
        /// <summary>
        /// Returns 0 when not calculating; otherwise 40 times area over spacing times count, e.g.
        /// 40 × 0.2 / (6 × 2) ≈ 0.667.
        /// </summary>
        public static double Transverse_K(Boolean Transverse_K_Calculate, double Transverse_Area, double Transverse_Spacing, double Transverse_Count)
        {
            double transverse_k = 0;
            if (Transverse_K_Calculate)
            {
                return transverse_k = 40 * Transverse_Area / (Transverse_Spacing * Transverse_Count);
            }
            else
            {
                return transverse_k;
            }
        }
        /// <summary>
        /// Maps Value 1 to 1 and Value 2 to 1.3; any other value throws ArgumentException.
        /// </summary>
        public static double Class_Factor(DesignClass2 Design_Class)
        {
            if (Design_Class.Value == 1)
            {
                return 1;
            }
            if (Design_Class.Value == 2)
            {
                return 1.3;
            }
            throw new ArgumentException("Invalid DesignClass2");
        }    
    }
}
