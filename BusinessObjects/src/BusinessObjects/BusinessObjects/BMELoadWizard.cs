using System;
using DALRONO.TORMEREX.BusinessObject;

namespace BusinessObjects.BusinessObjects
{
    /// <summary>
    /// Load wizard inputs with defaults, so a new instance is ready for calculation. The
    /// reference-type members start out null.
    /// </summary>
    [Serializable]
    public class BMELoadWizard
    {
        /// <summary>
        /// First parameter in the table
        /// </summary>
        public bool EQ_Wind_Loading { get; set; } = false;

        /// <summary>
        /// Second parameter in the table
        /// </summary>
        public WindExposure Wind_Exposure { get; set; }

        /// <summary>
        /// Third parameter in the table
        /// </summary>
        public double Wind_Velocity { get; set; }

        /// <summary>
        /// Fourth parameter in the table
        /// </summary>
        public SurfaceType EQ_Surface { get; set; }

        /// <summary>
        /// Fifth parameter in the table
        /// </summary>
        public bool User_Kd { get; set; }

        /// <summary>
        /// Sixth parameter in the table
        /// </summary>
        public double L_Kd { get; set; } = 0.9;

        /// <summary>
        /// Seventh parameter in the table
        /// </summary>
        public bool Active_Topo { get; set; }

        /// <summary>
        /// Eigth parameter in the table
        /// </summary>
        public bool User_Kzt { get; set; }

        /// <summary>
        /// Ninth parameter in the table
        /// </summary>
        public double L_Kzt { get; set; } = 1.0;

        /// <summary>
        /// Tenth parameter in the table
        /// </summary>
        public TType T_Type { get; set; }

        /// <summary>
        /// Eleventh parameter in the table
        /// </summary>
        public double T_Lh { get; set; } = 20.0;

        /// <summary>
        /// Twelfth parameter in the table
        /// </summary>
        public double T_Height { get; set; } = 20.0;

        /// <summary>
        /// Thirteenth parameter in the table
        /// </summary>
        public double T_Distance { get; set; } = -20.0;

        /// <summary>
        /// Fourteenth parameter in the table
        /// </summary>
        public bool User_Gust { get; set; }

        /// <summary>
        /// Fifteenth parameter in the table
        /// </summary>
        public double L_Gust { get; set; } = 0.85;

        /// <summary>
        /// Sixteenth parameter in the table
        /// </summary>
        public bool Active_Seismic { get; set; }

        /// <summary>
        /// Seventeenth parameter in the table
        /// </summary>
        public double LS_Spectral_Acc { get; set; } = 1.96;

        /// <summary>
        /// Eighteenth parameter in the table
        /// </summary>
        public double LS_Response { get; set; } = 2.5;

        /// <summary>
        /// Twentieth parameter in the table
        /// </summary>
        public double LS_Importance { get; set; } = 1.0;

        /// <summary>
        /// TwentyFirst parameter in the table
        /// </summary>
        public double LS_Amplification { get; set; } = 1.0;

        /// <summary>
        /// TwentySecond parameter in the table
        /// </summary>
        public double LS_Omega { get; set; } = 2.5;

        /// <summary>
        /// TwentyThird parameter in the table
        /// </summary>
        public double Seismic_Force_V { get; set; } = 158172;

        /// <summary>
        /// TwentyFourth parameter in the table
        /// </summary>
        public double Seismic_Accel_V { get; set; } = 0.588;

        /// <summary>
        /// TwentyFifth parameter in the table
        /// </summary>
        public double Seismic_Force_N { get; set; } = 105448;

        /// <summary>
        /// TwentySixth parameter in the table
        /// </summary>
        public double Seismic_Accel_N { get; set; } = 0.392;

        /// <summary>
        /// TwentySeventh parameter in the table
        /// </summary>
        public double Wind_Force_V { get; set; }

        /// <summary>
        /// TwentyEighth parameter in the table
        /// </summary>
        public double Wind_Pressure_V { get; set; }

        /// <summary>
        /// TwentyNinth parameter in the table
        /// </summary>
        public double Wind_Force_N { get; set; }

        /// <summary>
        /// Thirtieth parameter in the table
        /// </summary>
        public double Wind_Pressure_N { get; set; }

        /// <summary>
        /// Thirty First parameter in the table
        /// </summary>
        public double Pressure_Coefficient { get; set; }

        /// <summary>
        /// Thirty Second parameter in the table
        /// </summary>
        public double Velocity_Pressure { get; set; }

        /// <summary>
        /// Thirty Third parameter in the table
        /// </summary>
        public double Force_Coefficient { get; set; }

        /// <summary>
        /// Thirty Fourth parameter in the table
        /// </summary>
        public double GCr_V { get; set; }

        /// <summary>
        /// Thirty Fifth parameter in the table
        /// </summary>
        public double GCr_N { get; set; }

        /// <summary>
        /// Thirty sixth parameter in the table
        /// </summary>
        public double Topo_Factor { get; set; }

        /// <summary>
        /// Thirty Seventh parameter in the table
        /// </summary>
        public double Wind_Directionality { get; set; }

        /// <summary>
        /// Thirty eighth parameter in the table
        /// </summary>
        public double Gust_Factor { get; set; }

        /// <summary>
        /// Thirty ninth parameter in the table
        /// </summary>
        public double Angle_Increment { get; set; } = 90;
    }
}
