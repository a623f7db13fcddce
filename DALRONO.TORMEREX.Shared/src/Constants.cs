/*
 * Supplies the fixed values the design code reads. Each unit-dependent number comes from a small
 * static method that reads Globals.Default.CurrentDesignUnit on every call and returns either the
 * imperial or the metric figure, so the caller gets the value for whichever unit is active at that
 * moment. The rest of the class is a flat set of string keys, shape and anchor pattern labels,
 * editor colors and a number format that other code matches by exact text. Most of these strings
 * are public static fields rather than constants, so any code can reassign them and every later
 * reader sees the new value. One ordering rule holds inside the class: static fields initialize in
 * text order, which the decimal format setting depends on.
 */
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Interface.Resources;
using System;
using Point3D = devDept.Geometry.Point3D;
using EnumType = System.String;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// Most values below come in pairs: the imperial value is returned when CurrentDesignUnit
    /// equals IMPERIAL, and any other unit value gets the metric one. Adding a third unit means
    /// every method here has to be revisited.
    /// </summary>
    public static class Constants
    {
        /// <summary>Values of Globals.Default.CurrentDesignUnit.</summary>
        public enum DesignUnits { Imperial = 1, Metric = 2 }
        /// <summary>PlateShape ID of "no base plate".</summary>
        public enum RebarTypes { NoPlate = 1 }
        /// <summary>How many trailing points a base-plate dimension edit leaves in place (the plate's closing copy of its first corner).</summary>
        public static class ForceValues { public const int XPLUS = 1; }
        /// <summary>LoadCondition IDs of the deck membrane conditions.</summary>
        public enum LoadCondition { UprightMembraneDown = 7, UprightMembraneUp = 8, SidelapMembraneUp = 9, SidelapMembraneDown = 10 }
        /// <summary>Token of the message a calculation sends when it has run.</summary>
        public const string CALCULATIONS_COMPLETED = "CalculationsCompleted";
        /// <summary>
        /// GetPSIUnit reads this field for the imperial label. It is a public static field, not a
        /// constant, so reassigning it anywhere changes the label that every later imperial call
        /// returns. The metric label is a literal inside the method and cannot be changed this way.
        /// </summary>
        public static string UnitPSI = "PSI";
        /// <summary>
        /// Returns only the unit label, either "PSI" or "MPa". The numbers themselves are not
        /// converted here.
        /// </summary>
        public static string GetPSIUnit()
        {
            // Converts the imported enum_DesignUnit member to its underlying integer and compares
            // it with the stored unit number; the nested DesignUnits enum is not used in this
            // test. Any stored value that does not match IMPERIAL, including 0 or an unknown
            // number, falls through to the metric branch. Every method below repeats this test,
            // and none caches its result, so each call follows the current unit setting.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return UnitPSI;
            }
            // The label switches along with the numbers from the other methods only if both are
            // read under the same unit setting. A label read before a unit change and a number
            // read after it will not agree.
            return "MPa";
        }

        /// <summary>
        /// This field stays at 1500 whichever unit is active. Use GetMaterialStrength when the
        /// metric value is needed.
        /// </summary>
        public static double MaterialStrength = 1500;
        /// <summary>
        /// 1500 psi is about 10.3 MPa, so the metric value 10.00 is rounded.
        /// </summary>
        public static double GetMaterialStrength()
        {
            // The imperial branch returns the literal 1500 instead of reading MaterialStrength, so
            // reassigning that field does not change what this method returns.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 1500;
            }
            return 10.00;
        }

        /// <summary>
        /// 10000 psi is about 68.9 MPa, so the metric value is rounded to 69.0.
        /// </summary>
        public static double BaseMaterialStrengthCheckForCIP()
        {
            // Base_Material_Strength_Max returns the same 10000 in imperial but 68.94 in metric.
            // The two methods therefore agree exactly in imperial and differ by 0.06 in metric.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 10000;
            }
            return 69.0;
        }
        /// <summary>
        /// 8000 psi is about 55 MPa, so this metric value is not a direct conversion of the
        /// imperial one.
        /// </summary>
        public static double BaseMaterialStrengthCheckForNotCIP()
        {
            // Compared with BaseMaterialStrengthCheckForCIP, this value is 2000 lower in imperial
            // (10000 against 8000) and 19.0 lower in metric (69.0 against 50.0). Each branch is a
            // plain literal, so editing one leaves the other unchanged.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 8000;
            }
            return 50.0;
        }

        //Temperature checks
        public static double LongTermShortTermTemperature()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                // The result is a temperature in °F here and in °C on the other branch. A
                // comparison is only meaningful against a temperature that was read under the same
                // unit setting.
                return 20.0; //(°F)
            }
            // 20 °F converts to (20 − 32) × 5/9 ≈ −6.67 °C.
            return -6.6; //(°C)
        }

        /// <summary>
        /// 320 °F is exactly 160 °C.
        /// </summary>
        public static double MaxTemp()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 320.0;
            }
            return 160.0;
        }

        //Standoff values
        public static double StandOffValue()
        {
            // 12 × 25.4 = 304.8 exactly, so both branches describe the same length.
            // DevelopmentTension_Const1 and DevelopmentCompressionB_Const3 return this same pair,
            // but as separate literals, so changing one does not change the others.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 12.0;
            }
            return 304.8;
        }

        /// <summary>
        /// Imperial is always 4500 psi. In metric the value depends on the design method: the two
        /// listed CCD methods use 30.0, and every other method uses 31.02, which is about 4500 psi.
        /// </summary>
        public static double GroutStrengthValue()
        {
            // This is the one method here that also depends on CurrentDesignMethodValue. Switching
            // the design method can change the metric grout strength, while the imperial value
            // stays 4500.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 4500;
            }
            else
            {
                // Both comparisons read CurrentDesignMethodValue fresh. An unset or unknown method
                // matches neither listed method, so it takes the 31.02 branch. Example: metric
                // with AMERICAN_CCD_7_11 gives 30.0, metric with any other method gives 31.02, and
                // imperial gives 4500 whatever the method.
                if (Globals.Default.CurrentDesignMethodValue == DesignMethod.DM_DEFAULT_CCD ||
                    Globals.Default.CurrentDesignMethodValue == DesignMethod.AMERICAN_CCD_7_11)
                {
                    return 30.0;
                }
                else
                {
                    return 31.02;
                }
            }
        }

        /// <summary>
        /// 2500 psi is about 17.2 MPa.
        /// </summary>
        public static double Base_Material_Strength_Min()
        {
            // Together with Base_Material_Strength_Max this gives a range in the active unit: 2500
            // to 10000 in imperial, 17.2 to 68.94 in metric. A minimum read under one unit
            // combined with a maximum read under the other gives a range that mixes units.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 2500;
            }
            return 17.2;
        }
        /// <summary>
        /// 10000 psi is about 68.94 MPa. The CIP check method above rounds the same limit to 69.0.
        /// </summary>
        public static double Base_Material_Strength_Max()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 10000;
            }
            return 68.94;
        }
        /// <summary>
        /// (5 − 32) × 5/9 = −15 exactly, so this pair is a direct conversion. With
        /// Base_Material_Temperature_Max the range is 5 to 10 °F, or −15 to −12.2 °C.
        /// </summary>
        public static double Base_Material_Temperature_Min()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 5;
            }
            return -15;
        }
        /// <summary>
        /// (10 − 32) × 5/9 ≈ −12.22, which the metric branch returns as −12.2.
        /// </summary>
        public static double Base_Material_Temperature_Max()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 10;
            }
            return -12.2;
        }
        /// <summary>
        /// 40 °F is about 4.44 °C.
        /// </summary>
        public static double Adhesive_Temperature_Min()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 40;
            }
            return 4.44;
        }
        /// <summary>
        /// 104 °F is exactly 40 °C.
        /// </summary>
        public static double Adhesive_Temperature_Max()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 104;
            }
            return 40;
        }

        /// <summary>
        /// Unlike SpecialMomentFrame_Const1 and Const2, whose metric values are the imperial ones
        /// times 25.4, this pair does not follow that factor (65 × 25.4 would be 1651). The two
        /// literals therefore have to be kept in step by hand.
        /// </summary>
        public static double SpecialMomentFrame_Const0()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 65;
            }
            return 5.4;
        }
        /// <summary>
        /// 6 in × 25.4 = 152.4 mm.
        /// </summary>
        public static double SpecialMomentFrame_Const1()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 6;
            }
            return 152.4;
        }
        /// <summary>
        /// 7.5 in × 25.4 = 190.5 mm.
        /// </summary>
        public static double SpecialMomentFrame_Const2()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 7.5;
            }
            return 190.5;
        }
        public static double DevelopmentTension_Const0()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 0.075;
            }
            // 0.9090909090909091 equals 10/11 written out to double precision. The length pair for
            // this group, 12 and 304.8, comes from DevelopmentTension_Const1.
            return 0.9090909090909091;
        }
        /// <summary>
        /// 12 in × 25.4 = 304.8 mm.
        /// </summary>
        public static double DevelopmentTension_Const1()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 12.0;
            }
            return 304.8;
        }
        /// <summary>
        /// The DevelopmentCompression pairs do not share one scale factor between units. 0.02
        /// becomes 0.240 (×12), while 0.0003 becomes 0.043 (about ×143), so each metric value has
        /// to be edited on its own.
        /// </summary>
        public static double DevelopmentCompression_Const0()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 0.02;
            }
            return 0.240; // .24
        }
        public static double DevelopmentCompression_Const1()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 0.0003; //0.0003
            }
            return 0.043;
        }
        /// <summary>
        /// 8 in × 25.4 = 203.2 mm.
        /// </summary>
        public static double DevelopmentCompression_Const2()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 8;
            }
            return 203.2;
        }
        /// <summary>
        /// 60000 psi is about 413.69 MPa.
        /// </summary>
        public static double DevelopmentCompressionB_Const0()
        {
            // Each of the five DevelopmentCompressionB methods runs its own unit test. A caller
            // that reads several of them gets a consistent set only if the unit does not change
            // between the calls.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 60000;
            }
            return 413.69;
        }
        /// <summary>
        /// 0.0005 to 0.071 is a factor of 142. Const2 below goes from 0.0009 to 0.13, about 144.4,
        /// so the two pairs are separate literals and not one shared conversion.
        /// </summary>
        public static double DevelopmentCompressionB_Const1()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 0.0005;
            }
            return 0.071;
        }
        public static double DevelopmentCompressionB_Const2()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 0.0009;
            }
            return 0.13;
        }
        /// <summary>
        /// 12 in × 25.4 = 304.8 mm.
        /// </summary>
        public static double DevelopmentCompressionB_Const3()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 12;
            }
            return 304.8;
        }
        /// <summary>
        /// 3000 psi is about 20.7 MPa.
        /// </summary>
        public static double DevelopmentCompressionB_Const4()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 3000;
            }
            return 20.7;
        }
        /// <summary>
        /// 0.75 in × 25.4 = 19.05 mm.
        /// </summary>
        public static double PSI_S_Const0()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 0.75;
            }
            return 19.05;
        }
        /// <summary>
        /// 24 and 2000 are independent literals. 24 × 25.4 would be 609.6, so the metric branch is
        /// not a length conversion of the imperial one.
        /// </summary>
        public static double BME_Winds_Const1()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 24;
            }
            return 2000;
        }
        /// <summary>
        /// 60 ft × 0.3048 ≈ 18.29 m.
        /// </summary>
        public static double BME_Winds_Const2()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 60;
            }
            return 18.29;
        }
        /// <summary>
        /// 144 is the number of in² in one ft², and 1,000,000 is the number of mm² in one m². This
        /// converts area units in the same way in both systems.
        /// </summary>
        public static double BME_Winds_Const3()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 144;
            }
            return 1000000.0;
        }
        /// <summary>
        /// Velocity pressure coefficient. Each value matches its own unit system, so the two are
        /// not a conversion of each other.
        /// </summary>
        public static double BME_Velocity_Pressure()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 0.00256;
            }
            return 0.613;
        }
        /// <summary>
        /// 15 × 0.3048 = 4.572, which rounds to the metric 4.57 returned here.
        /// </summary>
        public static double BME_Pressure_Coefficient()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 15;
            }
            return 4.57;
        }
        /// <summary>
        /// Follows the same pattern as BME_Winds_Const3 one power lower: 12² = 144 and 1000² =
        /// 1,000,000.
        /// </summary>
        public static double BME_Force_Coefficient_RND_Const1()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 12;
            }
            return 1000;
        }
        public static double BME_Force_Coefficient_RND_Const2()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 2.5;
            }
            return 5.3;
        }
        /// <summary>
        /// 1200 ft × 0.3048 = 365.76 m.
        /// </summary>
        public static double BME_Boundry_Height_Const1()
        {
            // The three boundary heights run 1200, 900 and 700 in imperial and 365.76, 274.32 and
            // 213.36 in metric. All are exact ×0.3048 conversions, so the heights keep the same
            // order and ratios in both units.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 1200;
            }
            return 365.76;
        }
        /// <summary>
        /// 900 ft × 0.3048 = 274.32 m.
        /// </summary>
        public static double BME_Boundry_Height_Const2()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 900;
            }
            return 274.32;
        }
        /// <summary>
        /// 700 ft × 0.3048 = 213.36 m.
        /// </summary>
        public static double BME_Boundry_Height_Const3()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 700;
            }
            return 213.36;
        }

        /// <summary>
        /// 11 in × 25.4 = 279.4 mm.
        /// </summary>
        public static double CIPHeadedBoltHefLowerBound()
        {
            // With CIPHeadedBoltHefUpperBound this gives 11 to 25 in, or 279.4 to 635 mm. Both
            // ends are exact ×25.4 conversions, so a value lying on a bound in one unit lies on it
            // in the other.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 11.0;
            }
            return 279.4;
        }
        /// <summary>
        /// 25 in × 25.4 = 635 mm.
        /// </summary>
        public static double CIPHeadedBoltHefUpperBound()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 25.0;
            }
            return 635.0;
        }
        /// <summary>
        /// 12 in is 304.8 mm, rounded here to 305. Comparing against the unrounded StandOffValue
        /// gives a slightly different limit.
        /// </summary>
        public static double LdMinValue()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 12;
            }
            return 305;
        }
        /// <summary>
        /// 8 in is 203.2 mm, rounded here to 203.
        /// </summary>
        public static double LdcMinValue()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 8;
            }
            return 203;
        }
        /// <summary>
        /// Returns the same pair as LdMinValue, 12 or 305. The two are separate methods, so editing
        /// one leaves the other unchanged.
        /// </summary>
        public static double LstMinValue()
        {
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 12;
            }
            return 305;
        }
        /// <summary>
        /// Metric results are multiplied by 1000 and imperial ones are left as they are, so callers
        /// can apply it without checking the unit themselves.
        /// </summary>
        public static double MetricKiloFactor()
        {
            // Example: a metric value of 2.5 becomes 2500 after multiplying by this factor, while
            // an imperial 2.5 stays 2.5.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 1;
            }
            return 1000;
        }

        /// <summary>
        /// 3000 psi is about 20.68 MPa.
        /// </summary>
        public static double LS_CompressiveStrength()
        {
            // DevelopmentCompressionB_Const4 returns the same 3000 in imperial but 20.7 in metric,
            // so the two differ by 0.02 in metric only.
            if (Globals.Default.CurrentDesignUnit == Convert.ToInt32(enum_DesignUnit.IMPERIAL))
            {
                return 3000;
            }
            return 20.68;
        }


        /// <summary>
        /// The strings below are lookup keys matched elsewhere by exact text. Changing a value
        /// breaks matching with saved data and lookups, so rename only the C# identifier.
        /// </summary>
        public static string Const_CIPBEdgeDistance = "CIPBEdgeDistance";
        public static string Const_PIBEdgeDistance = "PIBEdgeDistance";
        public static string Const_CIPBSpacing = "CIPBSpacing";
        public static string Const_PIBSpacing = "PIBSpacing";
        /// <summary>
        /// This is a separate key, not a variant of PIBSpacing. A prefix match on "PIBSpacing"
        /// would hit this key, the plain key and the X and Y keys below, so lookups must compare
        /// whole strings.
        /// </summary>
        public static string Const_PIBSpacingPIToCI = "PIBSpacingPIToCI";
        public static string Const_BMEndCover = "BMEndCover";
        public static string Const_Thickness = "Thickness";
        public static string Const_RPIRStr = "RPIRStr";
        public static string Const_DrillingLength = "DrillingLength";
        public static string Const_DevelopmentLength = "DevelopmentLength";
        public static string Const_WallWidth = "WallWidth";

        /// <summary>
        /// The X and Y spacing keys exist alongside plain PIBSpacing, and the three match different
        /// entries.
        /// </summary>
        public static string Const_PIBSpacingX = "PIBSpacingX";
        public static string Const_PIBSpacingY = "PIBSpacingY";
        /// <summary>
        /// The stored text is "PIReinforcement", not the spelling in the identifier, so searching
        /// saved data for the identifier name finds nothing.
        /// </summary>
        public static string Const_PIReinforcementdiamenter = "PIReinforcement";
        /// <summary>
        /// The class keys hold the plain words "Compression" and "Tension", so the stored text does
        /// not follow the constant name.
        /// </summary>
        public static string Const_PIRLoadDesignClass1 = "Compression";
        public static string Const_PIRExcessDesignClass1 = "Tension";


        // the line type order corresponds to the order on DALRONO website(PDF) 
        public static string Const_ydown_linetype = "Y_Down_Side";
        public static string Const_yup_linetype = "Y_Up_Side";
        public static string Const_xleft_linetype = "X_Left_Side";
        public static string Const_xright_linetype = "X_Right_Side";

        /// <summary>
        /// Each stretched key is its plain side key followed by "_stretched". Keep that form when
        /// editing either set so the two stay paired.
        /// </summary>
        public static string Const_ydown_linetypestretched = "Y_Down_Side_stretched";
        public static string Const_yup_linetypestretched = "Y_Up_Side_stretched";
        public static string Const_xleft_linetypestretched = "X_Left_Side_stretched";
        public static string Const_xright_linetypestretched = "X_Right_Side_stretched";

        public static string Const_AxisLabel = "AxisLabel";
        //7-10-20// 
        //BCR Export//
        public static string Const_ForceZAxis = "ForceZAxis";
        /// <summary>
        /// The six force and moment keys share one form: a quantity, an axis letter, then "Axis".
        /// Const_Moment_Validate holds just "Moment", which is a prefix of the three moment keys.
        /// </summary>
        public static string Const_ForceYAxis = "ForceYAxis";
        public static string Const_ForceXAxis = "ForceXAxis";
        public static string Const_MomentZAxis = "MomentZAxis";
        public static string Const_MomentYAxis = "MomentYAxis";
        public static string Const_MomentXAxis = "MomentXAxis";
        public static string Const_Moment_Validate = "Moment";

        /// <summary>
        /// The later BaseMaterialThickness field holds the same text, so both match the same key.
        /// Changing only one of them splits the match.
        /// </summary>
        public static string Const_BaseMaterialThickness = "BaseMaterialThickness";
        public static string Const_BasePlateThickness = "BasePlateThickness";

        //Load Direction string
        public static string Const_CXMinus = "CXMinus";
        /// <summary>
        /// These load direction keys are the edge dimension keys below without the "Edge" prefix.
        /// Const_All adds a fifth value alongside the four directions.
        /// </summary>
        public static string Const_CYMinus = "CYMinus";
        public static string Const_CXPlus = "CXPlus";
        public static string Const_CYPlus = "CYPlus";
        public static string Const_All = "All";

        /// <summary>
        /// These keys lack the leading C of CXPlus and the others above, so XPlus and CXPlus are
        /// distinct keys that never match each other.
        /// </summary>
        public static string XPlus = "XPlus";
        public static string XMinus = "XMinus";
        public static string YPlus = "YPlus";
        public static string YMinus = "YMinus";

        //Attribute
        public static string Const_AnchorCount = "AnchorCount";

        //GetGeometry
        public static string Const_Rotation90_Y = "Rotation90_Y";
        /// <summary>
        /// The stored text "StandOffDistance" has a capital O that the identifier lacks. String
        /// equality in C# is case sensitive by default, so the stored casing is the one that
        /// matches.
        /// </summary>
        public static string Const_Rotation90_X = "Rotation90_X";
        public static string Const_StandoffDistance = "StandOffDistance";

        #region Layout Constants
        // EnumType => string in CurrentProfile for each building component
        // Shape
        public static EnumType Const_noneplateShape = "None";
        /// <summary>
        /// EnumType is only an alias for string, so these shape fields are ordinary mutable strings
        /// with no enum checking, and any text can be assigned to them.
        /// </summary>
        public static EnumType Const_rectangleplateShape = "Rectangle";
        public static EnumType Const_circleplateShape = "Circle";
        public static EnumType Const_triangleplateShape = "Triangle";
        public static EnumType Const_pentagonplateShape = "Pentagon";
        public static EnumType Const_hexagonplateShape = "Hexagon";
        public static EnumType Const_octagonplateShape = "Octagon";
        public static EnumType Const_CustomPlate = "Custom_Plate";

        //<-Profile Type------------------------------------------------------------->
        public static string Const_Component_Profile = "Profile";

        //<-BasePlate Type------------------------------------------------------------->
        public static string Const_Component_BasePlate = "Base_Plate";


        // Anchor
        //One By One
        public static string Const_onebyoneMatrix = "1 X 1 - S0";

        //Two By One
        public static string Const_twobyones0Matrix = "2 X 1 - S0";
        /// <summary>
        /// Each key is the full label, spaces included, so "2 X 1 - S1" does not match "2X1-S1" or
        /// a lower-case form.
        /// </summary>
        public static string Const_twobyones1Matrix = "2 X 1 - S1";

        //Three By One
        public static string Const_threebyones0Matrix = "3 X 1 - S0";
        public static string Const_threebyones1Matrix = "3 X 1 - S1";
        public static string Const_threebyones2Matrix = "3 X 1 - S2";

        //Four By One
        public static string Const_fourbyones0Matrix = "4 X 1 - S0";

        //Two By Two
        public static string Const_twobytwos0Matrix = "2 X 2 - S0";
        public static string Const_twobytwos2Matrix = "2 X 2 - S2";

        //Three By Three
        public static string Const_threebythrees0Matrix = "3 X 3 - S0";
        public static string Const_threebythrees3Matrix = "3 X 3 - S3";
        public static string Const_threebythrees6Matrix = "3 X 3 - S6";

        //Four By Four
        public static string Const_fourbyfours0Matrix = "4 X 4 - S0";
        public static string Const_fourbyfours4Matrix = "4 X 4 - S4";
        public static string Const_fourbyfours8Matrix = "4 X 4 - S8";

        //Three
        public static string Const_threer6Matrix = "3 - R6";

        //Six
        public static string Const_sixr6Matrix = "6 - R6";

        //Eight
        public static string Const_eightr6Matrix = "8 - R6";

        //Twelve
        public static string Const_twelver12Matrix = "12 - R12";
        /// <summary>
        /// "Custom_Anchor", "Custom_Plate" and the bare "Custom" in Const_Custom are three
        /// different strings, so a check against one does not match the others.
        /// </summary>
        public static string Const_CustomAnchor = "Custom_Anchor";


        //<-Anchor Type------------------------------------------------------------->
        public static string Const_Custom = "Custom";
        /// <summary>
        /// "Anchor_Count" has an underscore, while Const_AnchorCount holds "AnchorCount", so they
        /// are two distinct keys.
        /// </summary>
        public static string Const_Anchor_Count = "Anchor_Count";
        
        /// Edge Distance dimension 
        public static string Const_EdgeCXMinus = "EdgeCXMinus";
        public static string Const_EdgeCXPlus = "EdgeCXPlus";
        public static string Const_EdgeCYMinus = "EdgeCYMinus";
        public static string Const_EdgeCYPlus = "EdgeCYPlus";

        public static string Const_AlignedDim = "AlignedDim";
       /// <summary>
       /// Each connector key is its edge dimension key followed by "DimConnector", giving one
       /// connector key per side.
       /// </summary>
       public static string Const_EdgeCXMinusDimConnector = "EdgeCXMinusDimConnector";
        public static string Const_EdgeCXPlusDimConnector = "EdgeCXPlusDimConnector";
        public static string Const_EdgeCYMinusDimConnector = "EdgeCYMinusDimConnector";
        public static string Const_EdgeCYPlusDimConnector = "EdgeCYPlusDimConnector";



        /// <summary>
        /// The stored text spells out "BasePlate" where the identifiers shorten it to BP. The same
        /// holds for the polygon and circle dimension keys below.
        /// </summary>
        public static string Const_BPHorizontalDim = "BasePlateHorizontalDim";
        public static string Const_BPVerticalDim = "BasePlateVerticalDim";


        //StandOff BM and BP dimension
        public static string Const_BmHeightDim = "BmHeightDim";
        public static string Const_BpHeightDim = "BpHeightDim";
              
        public static string Const_BPTriangleDim = "BasePlateTriangleDim";
        public static string Const_BPPentagonDim = "BasePlatePentagonDim";
        public static string Const_BPHexagonDim = "BasePlateHexagonDim";
        public static string Const_BPOctagonDim = "BasePlateOctagonDim";
        public static string Const_BPCircleDim = "BasePlateCircleDim";
        public static string Const_ProfileEccentricityHorizontal = "ProfileEccentricityHorizontalDim";
        public static string Const_ProfileEccentricityVertical = "ProfileEccentricityVerticalDim";
        /// <summary>
        /// The value is a single non-ASCII character, so any file or export that writes it needs an
        /// encoding able to hold it.
        /// </summary>
        public static string Const_Infinity_Symbol = "∞";
            
        /// <summary>
        /// A mutable static flag shared by every caller. It starts out true until something resets
        /// it.
        /// </summary>
        public static bool Is_Loading = true;


        // Edge positions
        public const string Right_Edge = "RE";
        /// <summary>
        /// These edge codes are const, so their text is compiled into every assembly that uses
        /// them. Changing one requires rebuilding those callers, unlike the static fields around
        /// them.
        /// </summary>
        public const string Left_Edge = "LE";
        public const string Front_Edge = "FE";
        public const string Back_Edge = "BE";
        /// <summary>
        /// An empty string means no edge. Check for it before treating a value as an edge code.
        /// </summary>
        public static string No_Edge = "";

        #endregion

        #region Profile Geometry Constants
        public static EnumType Const_ProfileMember = "ProfileMember";
        public static EnumType Const_ProfileTypeC = "C";
        public static EnumType Const_ProfileTypeHP = "HP";
        public static EnumType Const_ProfileTypeHSS = "HSS";
        public static EnumType Const_ProfileTypeL = "L";
        public static EnumType Const_ProfileType2L = "2L";
        public static EnumType Const_ProfileTypeM = "M";
        public static EnumType Const_ProfileTypeMC = "MC";
        public static EnumType Const_ProfileTypeMT = "MT";
        public static EnumType Const_ProfileTypePIPE = "PIPE";
        public static EnumType Const_ProfileTypeS = "S";
        public static EnumType Const_ProfileTypeST = "ST";
        public static EnumType Const_ProfileTypeW = "W";
        public static EnumType Const_ProfileTypeWT = "WT";
        public static EnumType Const_ProfileTypeNOPROFILE = "NO_PROFILE";
        public static EnumType Const_ProfileRotation = "ProfileRotation";
        public static EnumType Const_ProfileEccentrictyX = "ProfileEccentrictyX";
        public static EnumType Const_ProfileEccentrictyY = "ProfileEccentrictyY";
        public static EnumType Const_SelectedHnom = "SelectedHnom";
    
        #endregion
        
        #region Validate Anchor Database
        /// <summary>
        /// These validation keys are upper case with hyphens or underscores, unlike the camel case
        /// keys elsewhere, and must be used exactly as stored.
        /// </summary>
        public static string Const_ValidateAnchorToProfile = "ANCHOR-2-PROFILE";
        public static string Const_ValidateProfileToPlate = "PROFILE-2-PLATE";
        public static string Const_ValidatePlateToBM = "PLATE-2-BM";
        public static string Const_Single_Anchor_No_BP = "SINGLE_ANCHOR_NO_BP";
        public static string Const_ValidateStandoffCondition = "STAND_OFF_CONDITION";
        #endregion
        
        #region Load and Factor
        /// <summary>
        /// The identifier begins in lower case, but the stored value is upper case like its two
        /// neighbours.
        /// </summary>
        public static string Const_ShortTerm = "SHORTTERM";
        public static string Const_longTerm = "LONGTERM";
        public static string Const_Strength = "STRENGTH";

        #region Equipment Parameters
        public static string Const_BuildingLength = "BUILDINGLENGTH";
        public static string Const_BuildingWidth = "BUILDINGWIDTH";
        public static string Const_MeanRoofHeight = "MEANROOFHEIGHT";
        public static string Const_EquipmentElevation = "EQUIPMENTELEVATION";
        public static string Const_BasePlateStrength = "BASEPLATESTRENGTH";
        /// <summary>
        /// "EDGECXMINUS" differs from Const_EdgeCXMinus ("EdgeCXMinus") only in case, so a
        /// case-sensitive match keeps the two keys apart.
        /// </summary>
        public static string Const_Edgecxm = "EDGECXMINUS";
        public static string Const_GroutStrength = "GROUTSTRENGTH";
        public static string Const_Rotation = "ROTATION";
        public static string Const_LoadReversalX = "LOADREVERSALX";
        public static string Const_LoadReversalY = "LOADREVERSALY";
        public static string Const_SustainedLoadN = "SUSTAINEDLOADN";
        public static string Const_CoverBase = "COVERBASE";
        public static string Const_CoverEdge = "COVEREDGE";

        public static string Const_EquipmentHeight = "EQUIPMENTHEIGHT";
        public static string Const_EquipmentLength = "EQUIPMENTLENGTH";
        public static string Const_EquipmentWidth = "EQUIPMENTWIDTH";
        public static string Const_EquipmentDiameter = "EQUIPMENTDIAMETER";
        public static string Const_CGz = "CGZ";


        #endregion
        #endregion

        #region GeometryEditorColors

        /// <summary>
        /// Color.FromArgb with three arguments makes a fully opaque color. These colors are static
        /// fields set once when the class initializes, and any code may reassign them for the whole
        /// program.
        /// </summary>
        public static System.Drawing.Color color_Node = System.Drawing.Color.FromArgb(254, 189, 23);
        public static System.Drawing.Color color_NodeNumber = System.Drawing.Color.White;
        public static System.Drawing.Color color_Hole = System.Drawing.Color.FromArgb(254, 186, 7);
        public static System.Drawing.Color color_Dimension = System.Drawing.Color.Black;
        public static System.Drawing.Color color_DynamicLine = System.Drawing.Color.Black;
        public static System.Drawing.Color color_DynamicPolygon = System.Drawing.Color.White;
        public static System.Drawing.Color color_Invalidpolygon = System.Drawing.Color.Red;
        public static System.Drawing.Color color_Innerpolygon = System.Drawing.Color.Yellow;
        public static System.Drawing.Color color_AnchorPlate = System.Drawing.Color.SlateGray;
        public static System.Drawing.Color color_BaseMaterial = System.Drawing.Color.WhiteSmoke;
        public static System.Drawing.Color color_DynamicNode = System.Drawing.Color.DarkGray;
        public static System.Drawing.Color color_DynamicText = System.Drawing.Color.Black;
        public static System.Drawing.Color color_BeamProfile = System.Drawing.Color.Black;
        public static System.Drawing.Color color_Grid = System.Drawing.Color.FromArgb(150, 150, 150);

        public static System.Drawing.Color color_Axis = System.Drawing.Color.Black;
        #endregion GeometryEditorColors

        #region GeomeEditor Layer Names
        /// <summary>
        /// This must be declared before GeomEditorDecimalFormat. Static fields initialize in text
        /// order, so moving it below would build the format from 0 and give "N0" instead of "N3".
        /// </summary>
        public static int GeomEditorDecimalCount = 3;
        /// <summary>
        /// Built once when the class initializes, so changing GeomEditorDecimalCount later at run
        /// time does not update this string. Example: with 3 the format is "N3", and 1234.5 formats
        /// as "1,234.500" under a culture that uses comma grouping.
        /// </summary>
        public static string GeomEditorDecimalFormat = "N" + Constants.GeomEditorDecimalCount;
        #endregion

        //20-10-20//
        #region Deck Member Types
        public static string DeckMemberTypeB1 = "B 1-3/4\" X 1-1/2\"";
        /// <summary>
        /// This label has a space between 1-15/16 and the inch mark, unlike its neighbours, and
        /// exact matching depends on that space.
        /// </summary>
        public static string DeckMemberTypeW1 = "W 1-15/16 \" X 1-3/8\"";
        public static string DeckMemberTypeW4 = "W 4-1/2\" X 3\"";
        public static string DeckMemberTypeW5 = "W 5\" X 2\"";
        public static string DeckMemberTypeN2 = "N 2-1/8\" X 3\"";
        public static string DeckMemberTypeW3 = "W 3-7/8\" X 3\"";

        public static string SOFFITAnchor = "SOFFITAnchor";

        /// <summary>
        /// These placement values are readable phrases with spaces, compared as whole strings, so
        /// any change to wording or spacing breaks a match.
        /// </summary>
        public static string AnchorPlacementFI = "Floor Installation";
        public static string AnchorPlacementSLF = "Soffit Lower Flute";
        public static string AnchorPlacementSUF = "Soffit Upper Flute";
        public static string AnchorPlacementSFI = "Soffit Flute Incline";

        public static string MeshConcreteDeck = "MeshConcreteDeck";
        public static string MeshSteelDeckPlate = "MeshSteelDeckPlate";

        public static string XStraightArrow = "XStraightArrow";
        public static string YStraightArrow = "YStraightArrow";
        public static string ZStraightArrow = "ZStraightArrow";
        public static string XTwsitedArrow = "XTwsitedArrow";
        public static string YTwsitedArrow = "YTwsitedArrow";
        public static string ZTwsitedArrow = "ZTwsitedArrow";

        /// <summary>
        /// The short identifiers hold longer stored keys; for example, LDCBWidth holds
        /// "LDConcreteDeckBlockWidth". Lookups must use the stored text.
        /// </summary>
        public static string LDCBWidth = "LDConcreteDeckBlockWidth";
        public static string LDCBLength = "LDConcreteDeckBlockLength";
        public static string LDCBDepth = "LDConcreteDeckBlockDepth";

        public static string LDSDUpperFluteWidth = "LDSteelDeckUpperFluteWidth";
        public static string LDSDLowerFluteWidth = "LDSteelDeckLowerFluteWidth";
        public static string LDSDFluteSpanWidth = "LDSteelDeckFluteSpanWidth";
        public static string LDSDHeight = "LDSteelDeckHeight";

        public static string LDUpperFluteAnchor = "LDUpperFluteAnchor";
        public static string LDLowerFluteAnchor = "LDLowerFluteAnchor";
        public static string LDSlantEdgeAnchor = "LDSlantEdgeAnchor";

        public static string BaseMaterialThickness = "BaseMaterialThickness";
        public static string LDConcreteMaterialWidth = "LDConcreteMaterialWidth";
        public static string LDConcreteMaterialLength = "LDConcreteMaterialLength";
        public static string LDConcreteMaterialHeight = "LDConcreteMaterialHeight";

        public static string LDCylinderEquipmentHeight = "LDCylinderEquipmentHeight";
        public static string LDCylinderEquipmentRadius = "LDCylinderEquipmentRadius";

        public static string LDRectangularEquipmentWidth = "LDRectangularEquipmentWidth";
        public static string LDRectangularEquipmentHeight = "LDRectangularEquipmentHeight";
        public static string LDRectangularEquipmentLength = "LDRectangularEquipmentLength";

        public static string LDBasePlateRadius = "LDBasePlateRadius";
        public static string LDBasePlateWidth = "LDBasePlateWidth";
        public static string LDSqureBasePlateLength = "LDSqureBasePlateLength";
        public static string LDBasePlateThickness = "LDBasePlateThickness";

        /// <summary>
        /// AnchorPatternG4 holds "12 - R16", so the key text does not follow the constant name.
        /// </summary>
        public static string AnchorPatternG1 = "8 - G1";
        /// <summary>
        /// G2 and G3 both begin with "12 - ", and G4 does as well, so only the suffix after the
        /// dash tells these three patterns apart.
        /// </summary>
        public static string AnchorPatternG2 = "12 - G2";
        public static string AnchorPatternG3 = "12 - G3";
        public static string AnchorPatternG4 = "12 - R16";
        public static string Const_StandOffDim = "StandOffDim";
        #endregion
    }


}
