/*
 * Computes seismic and wind loads on base-mounted equipment from the inputs held on an
 * AnchorForce, and includes a few anchor-steel strength helpers. BMESeismicLoads and BMEWindLoads
 * each read the inputs, compute the results and write them back onto the same AnchorForce. When
 * the matching switch on the wizard object of the BaseMounted singleton is on, they also copy the
 * results to that shared wizard; otherwise they zero the wizard's values. BMEWindLoads runs the
 * wind helpers in a fixed order, because later steps use the height, topographic factor and
 * velocity pressure from earlier ones. Both entry points log and swallow any exception.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using System.Runtime.ExceptionServices;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using devDept.Geometry;
using System.ComponentModel;
using System.Xml.Serialization;
using DALRONO.TORMEREX.Logging;
using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {

        #region BMEAnchorPlate
        #region Seismic
        /// <summary>
        /// Computes the vertical and normal seismic forces and accelerations for one AnchorForce.
        /// It stores them on the AnchorForce and copies them to the shared wizard when that
        /// wizard's own seismic switch is set. The AnchorForce's ActiveSeismic and the wizard's
        /// Active_Seismic are tested separately, so the two objects can end up with different
        /// values.
        /// </summary>
        internal void BMESeismicLoads(AnchorForce anchorForce)
        {
            try
            {
                bool Active_Seismic = anchorForce.ActiveSeismic;
                double LS_Spectral_Acc = anchorForce.LSSpectralAcc; //UnitsNet.Acceleration
                double LS_Response = anchorForce.LSResponse;
                double LS_Amplification = anchorForce.LSAmplification;
                double LS_Importance = anchorForce.LSImportance;
                double Eq_Elevation = anchorForce.EQElevation; //UnitsNet.Length 
                double Eq_Weight = anchorForce.EQWeight;
                double Building_Roof = anchorForce.BuildingRoof;
                bool Active_Rooftop = anchorForce.ActiveRooftop;
                double _LS_Omega = anchorForce.LSOmega;

                double ratio = 0;
                double Velocity = 0;
                double Velocity_Max = 0;
                double Velocity_Min = 0;
                double Seismic_Force_V = 0;
                double Seismic_Force_N = 0;
                double Accel_N = 0;
                if (Active_Seismic)
                {
                    ratio = 0;
                    // A roof height of zero or less leaves ratio at 0. Otherwise the
                    // elevation-to-roof ratio is capped at 1, so the height factor (1 + 2·ratio)
                    // stays between 1 and 3.
                    if (Building_Roof > 0)
                    {
                        ratio = Math.Min(Eq_Elevation / Building_Roof, 1);
                    }

                    // Example: amplification 1, spectral acceleration 1, response 2.5, importance
                    // 1, ratio 0.5 gives 0.4·1·1 / 2.5 · 2 = 0.32.
                    Velocity = (0.4 * LS_Amplification * LS_Spectral_Acc) / (LS_Response / LS_Importance) * (1 + 2 * (ratio));

                    Velocity_Max = 1.6 * LS_Spectral_Acc * LS_Importance;
                    Velocity_Min = 0.3 * LS_Spectral_Acc * LS_Importance;

                    // The coefficient is clamped to between 0.3 and 1.6 times spectral
                    // acceleration × importance. The 0.32 example above lies inside [0.3, 1.6] and
                    // is kept.
                    Velocity = Math.Min(Math.Max(Velocity, Velocity_Min), Velocity_Max);
                    //Lateral Force Vertical Direction
                    Seismic_Force_V = Velocity * Eq_Weight;
                    // For these particular selector values the vertical force is scaled by the
                    // omega factor. The normal force is never scaled by omega. A null L_SeismicN
                    // or L_SeismicV makes .Value throw, and the catch below handles it.
                    if ((anchorForce.L_SeismicN.Value == 5 || anchorForce.L_SeismicN.Value == 10) || (anchorForce.L_SeismicV.Value == 4 || anchorForce.L_SeismicV.Value == 8))
                    {
                        Seismic_Force_V = _LS_Omega * Seismic_Force_V;
                    }
                    //Lateral Force Normal Direction
                    Seismic_Force_N = (0.2 * LS_Spectral_Acc) * Eq_Weight;
                    // Accel_N is the same 0.2 × spectral-acceleration factor used for the normal
                    // force, stored without the weight. Neither the normal force nor this
                    // acceleration is clamped.
                    Accel_N = 0.2 * LS_Spectral_Acc;

                }
                else
                {
                    Seismic_Force_V = 0;
                    Velocity = 0;
                    Seismic_Force_N = 0;
                    Accel_N = 0;
                }
                // These four fields are written on every path that reaches here; with seismic off
                // they are all zero.
                anchorForce.Seismic_Force_V = Seismic_Force_V;
                anchorForce.Acceleration_V = Velocity;
                anchorForce.Seismic_Force_N = Seismic_Force_N;
                anchorForce.Acceleration_N = Accel_N;

                // The copy to the shared wizard is gated by the wizard's own flag. When that flag
                // is off, the wizard's seismic fields are zeroed even if the AnchorForce has
                // non-zero results.
                if (BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Active_Seismic)
                {

                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_V = Seismic_Force_V;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_V = Velocity;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_N = Seismic_Force_N;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_N = Accel_N;
                }
                else
                {
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_V = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_V = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Force_N = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Seismic_Accel_N = 0;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. If the failure came before the
                // write-back, the AnchorForce and the wizard keep their earlier values.
                Log.WriteLog("Error in BMESeismicLoads(): " + ex.Message, LogType.Error);
                
            }

        }
        #endregion //Seismic
        #region Wind
        /// <summary>
        /// Computes wind pressures and forces for one wind direction. Iteration is an angle in
        /// degrees; it sets the projected face width and the force coefficient for rectangular
        /// equipment. There are three paths: rooftop on a low roof (GCr coefficients only), rooftop
        /// on a higher roof (gust × force coefficient sideways, GCr_N on the roof), and not on a
        /// rooftop (the same with GCr_N = 1).
        /// </summary>
        internal void BMEWindLoads(Int32 Iteration, AnchorForce anchorForce)
        {
            try
            {
                double Eq_Height = anchorForce.EQHeight;
                double EQ_Width = anchorForce.EQ_Width;
                bool Active_Rooftop = anchorForce.ActiveRooftop;
                double Building_Roof = anchorForce.BuildingRoof;
                bool User_Gust = anchorForce.User_Gust;
                int EQ_Shape = anchorForce.EQShape.Value;
                double EQ_Length = anchorForce.EQ_Length;
                double EQ_Diameter = anchorForce.EQ_Diameter;
                int EQ_Surface = anchorForce.EQ_Surface.Value;
                double Eq_Elevation = anchorForce.EQElevation;

                double Alpha = 0;
                double Boundry_Height = 0;

                double Velocity_Pressure = 0;
                double Pressure_Coefficient = 0;
                double Area_Face = 0;
                double Area_Roof = 0;
                double GCr_N = 0;
                double GCr_V = 0;
                double Force_Coefficient = 0;
                double Wind_Force_N = 0;
                double Wind_Force_V = 0;
                double Pressure_Force = 0;
                double Pressure_Force_Normal = 0;

                // Order matters here. Alpha and the boundary height feed the exposure coefficient.
                // Directionality and the topographic factor are written onto anchorForce first,
                // and CalcVelocityPressure then reads them back from it.
                Alpha = CalcAlpha(anchorForce);
                Boundry_Height = CalcBoundryHeight(anchorForce);
                anchorForce.Wind_Directionality = CalcWindDirectionality(anchorForce);

                // The reference height is the equipment elevation plus its height divided by a
                // shared constant. CalcEffectiveHeight may replace it with the roof height.
                Double Centroid_Z = Eq_Elevation + Eq_Height / Constants.BME_Winds_Const1();
                Double Height = CalcEffectiveHeight(Centroid_Z, anchorForce);

                // When the user supplies Kzt, CalcTopoFactor returns the anchorForce.Topo_Factor
                // already stored, so this assignment leaves it unchanged.
                anchorForce.Topo_Factor = CalcTopoFactor(Height, anchorForce);
                Pressure_Coefficient = CalcPressureCoefficient(Height, Boundry_Height, Alpha, anchorForce);

                Velocity_Pressure = CalcVelocityPressure(Pressure_Coefficient,
                    anchorForce.Topo_Factor, anchorForce.Wind_Directionality, anchorForce);

                // Iteration is passed as the wind angle. The face area is divided by the same
                // constant as the roof area in CalcAreaRoof.
                Area_Face = Calc_Area_Face(Iteration, anchorForce) / Constants.BME_Winds_Const3();
                Area_Roof = CalcAreaRoof(anchorForce);


                // GCr_V stays 0 except on the rooftop, low-roof path. Force_Coefficient stays 0 on
                // that path, and also for any shape other than 1 or 2.
                if (Active_Rooftop)
                {
                    GCr_N = CalcGCrN(Area_Roof, anchorForce);

                    // This is the same roof-height threshold that CalcEffectiveHeight uses, so on
                    // this path Height was the roof height.
                    if (Building_Roof <= Constants.BME_Winds_Const2())
                    {
                        GCr_V = CalcGCrV(Area_Face, anchorForce);  //first call to CalcGCrV
                        // Gust_Factor is not recomputed on this path. Whatever value anchorForce
                        // already holds is what is later copied to the wizard.
                        Pressure_Force = Velocity_Pressure * GCr_V * Area_Face;

                        Pressure_Force_Normal = Velocity_Pressure * GCr_V;
                        Wind_Force_N = Velocity_Pressure * GCr_N * Area_Roof;
                        Wind_Force_V = Velocity_Pressure * GCr_N;
                    }
                    else
                    {

                        // On a higher roof, the sideways force uses gust and force coefficients as
                        // in the non-rooftop case. The roof-normal force still uses GCr_N.
                        anchorForce.Gust_Factor = CalcGustFactor(User_Gust, anchorForce);

                        if (EQ_Shape == 1)
                        {
                            Force_Coefficient = CalcForceCoefficientSQR(Iteration, Eq_Height, EQ_Length, EQ_Width, anchorForce);
                        }
                        else if (EQ_Shape == 2)
                        {
                            Force_Coefficient = CalcForceCoefficientRND(Eq_Height, EQ_Diameter, Velocity_Pressure, EQ_Surface, anchorForce);
                        }

                        Pressure_Force = Velocity_Pressure * anchorForce.Gust_Factor * Force_Coefficient * Area_Face;
                        Pressure_Force_Normal = Velocity_Pressure * anchorForce.Gust_Factor * Force_Coefficient;
                        Wind_Force_N = Velocity_Pressure * GCr_N * Area_Roof;
                        Wind_Force_V = Velocity_Pressure * GCr_N;
                    }
                }
                else
                {
                    // Off a rooftop, the normal pressure is the plain velocity pressure times the
                    // roof area.
                    GCr_N = 1;

                    anchorForce.Gust_Factor = CalcGustFactor(User_Gust, anchorForce);

                    if (EQ_Shape == 1)
                    {
                        Force_Coefficient = CalcForceCoefficientSQR(Iteration, Eq_Height, EQ_Length, EQ_Width, anchorForce);
                    }
                    else if (EQ_Shape == 2)
                    {
                        Force_Coefficient = CalcForceCoefficientRND(Eq_Height, EQ_Diameter, Velocity_Pressure, EQ_Surface, anchorForce);
                    }

                    Pressure_Force = Velocity_Pressure * anchorForce.Gust_Factor * Force_Coefficient * Area_Face;
                    Pressure_Force_Normal = Velocity_Pressure * anchorForce.Gust_Factor * Force_Coefficient;
                    Wind_Force_N = Velocity_Pressure * GCr_N * Area_Roof;
                    Wind_Force_V = Velocity_Pressure * GCr_N;

                }

                // Per-area values go to the pressure fields and totals to the force fields.
                // Wind_Pressure_V takes qz·G·Cf, or qz·GCr_V on the low-roof path. Wind_Pressure_N
                // takes qz·GCr_N.
                anchorForce.Wind_Pressure_V = Pressure_Force_Normal;
                anchorForce.Wind_Pressure_N = Wind_Force_V;
                anchorForce.Wind_Force_V = Pressure_Force;
                anchorForce.Wind_Force_N = Wind_Force_N;

                // The copy to the wizard happens only when its EQ_Wind_Loading switch is on, and
                // it includes the intermediate coefficients for display.
                if (BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.EQ_Wind_Loading)
                {
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_V = Pressure_Force_Normal;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_N = Wind_Force_V;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_V = Pressure_Force;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_N = Wind_Force_N;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Pressure_Coefficient = Pressure_Coefficient;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Velocity_Pressure = Velocity_Pressure;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Force_Coefficient = Force_Coefficient;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.GCr_N = GCr_N;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.GCr_V = GCr_V;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Topo_Factor = anchorForce.Topo_Factor;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Directionality = anchorForce.Wind_Directionality;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Gust_Factor = anchorForce.Gust_Factor;
                }
                else
                {

                    // When wind loading is off, Topo_Factor, Wind_Directionality and Gust_Factor
                    // are not reset here. The wizard keeps its previous values for those three.
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_V = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Pressure_N = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_V = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Wind_Force_N = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Pressure_Coefficient = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Velocity_Pressure = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Force_Coefficient = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.GCr_N = 0;
                    BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.GCr_V = 0;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. Examples are an unknown topography type
                // from CalcKRatio or an unknown shape from CalcAreaRoof. Directionality or
                // topographic factor may already have been written to anchorForce before the
                // failure.
                Log.WriteLog("Error occoured in BMEWindLoads(): " + ex.Message, LogType.Error);
                
            }
        }
        /// <summary>
        /// Face area exposed to wind. For shape 1 it is height × the projected width at the given
        /// angle. For shape 2 it is height × diameter. For any other shape it is 0.
        /// </summary>
        private double Calc_Area_Face(int angle, AnchorForce anchorForce)
        {
            double Area_Face = 0;

            double Eq_Height = anchorForce.EQHeight;
            // For round equipment the local named EQ_Width holds the diameter.
            double EQ_Width = anchorForce.EQ_Diameter;
            if (anchorForce.EQShape.Value == 1)
            {
                double length = Calc_Effective_Size(angle, anchorForce);
                Area_Face = Eq_Height * length;
            }
            else if (anchorForce.EQShape.Value == 2)
            {
                Area_Face = Eq_Height * EQ_Width;
            }
            return Area_Face;
        }
        /// <summary>
        /// Projected width of the rectangular footprint for the given angle in degrees. It is the
        /// spread of X values of the four corners after rotation.
        /// </summary>
        private double Calc_Effective_Size(int angle, AnchorForce anchorForce)
        {
            double _EQ_Length = anchorForce.EQ_Length;
            double _EQ_Width = anchorForce.EQ_Width;

            // The four corners of an L × W rectangle centred on the origin: (±L/2, ±W/2).
            ObservableCollection<AnchorLocation> _lstCoords = new ObservableCollection<AnchorLocation>();
            AnchorLocation _lstCoordsItem1 = new AnchorLocation();
            _lstCoordsItem1.PointX = _EQ_Length / 2;
            _lstCoordsItem1.PointY = _EQ_Width / 2;
            _lstCoords.Add(_lstCoordsItem1);
            AnchorLocation _lstCoordsItem2 = new AnchorLocation();
            _lstCoordsItem2.PointX = -_EQ_Length / 2;
            _lstCoordsItem2.PointY = _EQ_Width / 2;
            _lstCoords.Add(_lstCoordsItem2);
            AnchorLocation _lstCoordsItem3 = new AnchorLocation();
            _lstCoordsItem3.PointX = -_EQ_Length / 2;
            _lstCoordsItem3.PointY = -_EQ_Width / 2;
            _lstCoords.Add(_lstCoordsItem3);
            AnchorLocation _lstCoordsItem4 = new AnchorLocation();
            _lstCoordsItem4.PointX = _EQ_Length / 2;
            _lstCoordsItem4.PointY = -_EQ_Width / 2;
            _lstCoords.Add(_lstCoordsItem4);

            // Degrees are converted to radians, minus a quarter turn. Angle 90 gives a rotation of
            // 0, and angle 0 gives −π/2.
            double _angle = Convert.ToDouble(angle) / 180 * Math.PI - Math.PI / 2;
            ObservableCollection<AnchorLocation> _outcoords = Rotate_Coords(_lstCoords, _angle);

            // Max minus min X of the rotated corners is the footprint's width across the X axis.
            double Xmax = _outcoords.Max(T => T.PointX);
            double Xmin = _outcoords.Min(T => T.PointX);
            return Xmax - Xmin;
        }
        /// <summary>
        /// Exponent alpha picked by wind exposure category 1, 2 or 3. Any other category leaves it
        /// at 0, and CalcPressureCoefficient then divides 2 by 0.
        /// </summary>
        internal double CalcAlpha(AnchorForce anchorForce)
        {
            double Alpha = 0;

            int WindExposure = anchorForce.WindExposure;
            switch (WindExposure)
            {
                case (1):
                    Alpha = 7;
                    break;
                case (2):
                    Alpha = 9.5;
                    break;
                case (3):
                    Alpha = 11.5;
                    break;
            }
            return Alpha;
        }
        /// <summary>
        /// Gradient height for exposure 1, 2 or 3, from shared constants. Any other exposure
        /// returns 0.
        /// </summary>
        internal double CalcBoundryHeight(AnchorForce anchorForce)
        {
            double Boundry_Height = 0;

            int WindExposure = anchorForce.WindExposure;
            switch (WindExposure)
            {
                case (1):
                    Boundry_Height = DALRONO.TORMEREX.Shared.Constants.BME_Boundry_Height_Const1();
                    break;
                case (2):
                    Boundry_Height = DALRONO.TORMEREX.Shared.Constants.BME_Boundry_Height_Const2();
                    break;
                case (3):
                    Boundry_Height = DALRONO.TORMEREX.Shared.Constants.BME_Boundry_Height_Const3();
                    break;

            }
            return Boundry_Height;
        }
        /// <summary>
        /// A user-entered Kd overrides the default. Otherwise shape 1 gets 0.9 and shape 2 gets
        /// 0.95. Any other shape gets 0, which makes the velocity pressure 0.
        /// </summary>
        internal Double CalcWindDirectionality(AnchorForce anchorForce)
        {
            bool User_Kd = anchorForce.UserKd;
            Double Kd_Wind = anchorForce.KdWind;
            int EQ_Shape = anchorForce.EQShape.Value;
            //user defined Kd
            if (User_Kd == true)
                return Kd_Wind;

            if (EQ_Shape == 1)
            {
                return 0.9;
            }
            else if (EQ_Shape == 2)
            {
                return 0.95;
            }
            return 0;
        }
        //6.5.8.2 Effective Wind Area A_e
        internal double CalcEffectiveHeight(Double Centroid_Z, AnchorForce anchorForce)
        {
            bool Active_Rooftop = anchorForce.ActiveRooftop;
            Double Building_Roof = anchorForce.BuildingRoof;
            // On a rooftop whose roof height is at or below the threshold constant, the roof
            // height is used as the effective height. In every other case the centroid height is
            // used unchanged.
            if (Active_Rooftop)
            {
                if (Building_Roof <= DALRONO.TORMEREX.Shared.Constants.BME_Winds_Const2())
                {
                    return Building_Roof;
                }
                return Centroid_Z;
            }
            return Centroid_Z;
        }
        /// <summary>
        /// Topographic factor Kzt = (1 + K1·K2·K3)². It is 1 when topography is off, and the stored
        /// user value when the user supplies it. Height is the effective height from
        /// CalcEffectiveHeight.
        /// </summary>
        internal double CalcTopoFactor(double Height, AnchorForce anchorForce)    //19.1.2.3 Calculating K1
        {
            Boolean Active_Topo = anchorForce.ActiveTopo;
            Boolean User_Kzt = anchorForce.UserKzt;


            double T_Height = anchorForce.T_Height; //H=Height of feature
            double T_Lh = anchorForce.T_Lh;//Lh=Distance from crest to where difference in ground height is half of Hill Height
            double T_Distance = anchorForce.T_Distance; //x=horizontal distance from the crest or escarpment, measured as positive upwind of the crest or as negative downwind of the crest

            double KRatio;
            double Attenuation_V;
            double Attenuation_Z;

            double K1;
            double K2;
            double K3;
            double Topo_Factor;

            if (Active_Topo)
            { //Is the calculation activated?
                if (User_Kzt == false)
                { //No, calculate Kzt
                    //Calculate K1	
                    KRatio = CalcKRatio(anchorForce);
                    Attenuation_V = CalcAttenuationV(anchorForce);
                    Attenuation_Z = CalcAttenuationZ(anchorForce);

                    // A steep feature (H/Lh > 0.5) resets Lh to 2H, which holds H/Lh at 0.5. The
                    // reset Lh is also used for K2 and K3. Example: H = 50, Lh = 80 gives 0.625,
                    // so Lh becomes 100 and K1 = KRatio · 0.5.
                    if (T_Height / T_Lh > 0.5)
                    {
                        T_Lh = 2 * T_Height;
                    }
                    K1 = KRatio * (T_Height / T_Lh);

                    //Calculate K2
                    K2 = 1 - (Math.Abs(T_Distance) / (Attenuation_V * T_Lh));
                    // K2 falls linearly with distance from the crest and is clamped at 0 beyond
                    // μ·Lh. Example: distance 75, μ = 1.5, Lh = 100 gives 1 − 75/150 = 0.5.
                    if (K2 < 0)
                    {
                        K2 = 0;
                    }

                    //Calculate K3
                    K3 = Math.Exp(-1 * Attenuation_Z * Height / T_Lh);

                    //Calculate Topographic Factor (Kzt)

                    Topo_Factor = Math.Pow((1 + K1 * K2 * K3), 2);
                    return Topo_Factor;
                }
                else
                { //Yes. Use the value defined by the user
                    // The user-supplied value is the same anchorForce.Topo_Factor field that
                    // BMEWindLoads writes the result into.
                    return anchorForce.Topo_Factor;
                }
            }
            return 1;
        }
        //Topographic Factor (Kzt)  Calculating K1
        internal double CalcKRatio(AnchorForce anchorForce)
        {
            // Returns K1/(H/Lh) from topography type 1–3 and exposure 1–3. Any other combination
            // reaches the throw below, which BMEWindLoads catches and logs.
            int T_Type = anchorForce.TType.Value;
            int WindExposure = anchorForce.WindExposure;

            if (T_Type == 1)
            {
                switch (WindExposure)
                {
                    case (1):
                        return 1.30;

                    case (2):
                        return 1.45;

                    case (3):
                        return 1.55;
                }
            }
            else if (T_Type == 2)
            {
                switch (WindExposure)
                {
                    case (1):
                        return 0.75;

                    case (2):
                        return 0.85;

                    case (3):
                        return 0.95;
                }
            }
            else if (T_Type == 3)
            {
                switch (WindExposure)
                {
                    case (1):
                        return 0.95;

                    case (2):
                        return 1.05;

                    case (3):
                        return 1.15;
                }
            }
            throw new Exception("No TopographyType Found.");
        }
        /// <summary>
        /// Horizontal attenuation factor μ for K2. Types 1 and 3, and any unknown type, use 1.5.
        /// </summary>
        internal double CalcAttenuationV(AnchorForce anchorForce)
        {
            int T_Type = anchorForce.TType.Value;
            double T_Distance = anchorForce.T_Distance; //x=horizontal distance from the crest or escarpment, measured as positive upwind of the crest or as negative downwind of the crest

            if ((T_Type == 1) || (T_Type == 3))
            {
                return 1.5;
            }
            else if ((T_Type == 2))
            {
                // For type 2, the distance sign decides the value: upwind (x ≥ 0) uses 1.5, and
                // downwind uses 4.
                if (T_Distance >= 0)
                {
                    return 1.5;
                }
                else { return 4; }
            }
            return 1.5;
        }
        /// <summary>
        /// Height attenuation factor γ for K3: type 1 gives 3, type 2 gives 2.5, type 3 gives 4.
        /// Any other type falls back to 3.
        /// </summary>
        internal double CalcAttenuationZ(AnchorForce anchorForce)
        {
            int T_Type = anchorForce.TType.Value;

            if (T_Type == 1)
            {
                return 3;
            }
            else if (T_Type == 2)
            {
                return 2.5;
            }
            else if (T_Type == 3)
            {
                return 4;
            }
            return 3;
        }

        // 6.5.6.2  Velocity Pressure Exposure Coefficients Kz
        internal Double CalcPressureCoefficient(double Height, Double Boundry_Height, Double Alpha, AnchorForce anchorForce)
        {
            // Kz = 2.01·(z/zg)^(2/α). Below the minimum-height constant, z is raised to that
            // constant, and above the gradient height z is capped at zg.
            if (Height < DALRONO.TORMEREX.Shared.Constants.BME_Pressure_Coefficient()) {
                return 2.01 * Math.Pow(DALRONO.TORMEREX.Shared.Constants.BME_Pressure_Coefficient() / Boundry_Height, 2 / Alpha);
            }
            else if (Height >= DALRONO.TORMEREX.Shared.Constants.BME_Pressure_Coefficient() && Height <= Boundry_Height) {
                // Example: α = 9.5 and z = zg/4 give 2.01·0.25^0.2105 ≈ 2.01·0.747 ≈ 1.50.
                return 2.01 * Math.Pow(Height / Boundry_Height, 2 / Alpha);
            }
            // Above the gradient height the ratio is 1, so the result is 2.01 for any α.
            return 2.01 * Math.Pow(Boundry_Height / Boundry_Height, 2 / Alpha);
        }

        //Calculating Gust Velocity Pressure qz
        internal double CalcVelocityPressure(double Pressure_Coefficient, double Topo_Factor, double Wind_Directionality, AnchorForce anchorForce)
        {
            // qz = constant·Kz·Kzt·Kd·V². Doubling the wind velocity quadruples qz.
            double Wind_Velocity = anchorForce.Wind_Velocity;
            return DALRONO.TORMEREX.Shared.Constants.BME_Velocity_Pressure() * Pressure_Coefficient * Topo_Factor * Wind_Directionality * Math.Pow(Wind_Velocity, 2);
        }

        //Calculating Area Roof 
        internal double CalcAreaRoof(AnchorForce anchorForce)
        {
            // Plan area of the equipment: L × W for shape 1, and π(D/2)² for shape 2, each divided
            // by the same constant as the face area. Any other shape throws.
            int EQ_Shape = anchorForce.EQShape.Value;
            double EQ_Length = anchorForce.EQ_Length;
            double EQ_Width = anchorForce.EQ_Width;
            double EQ_Diameter = anchorForce.EQ_Diameter;
            if (EQ_Shape == 1)
            {
                return EQ_Length * EQ_Width / Constants.BME_Winds_Const3();
            }
            else if (EQ_Shape == 2)
            {
                return Math.PI * Math.Pow(EQ_Diameter / 2, 2) / Constants.BME_Winds_Const3();
            }
            throw new Exception("Invalid equipment shape");
        }

        //29.4.2.3 Rooftop Structures and Equipment for Buildings with h > 60 ft Normal Load Fower Coefficient
        internal double CalcGCrN(double Area_Roof, AnchorForce anchorForce)  //Rooftop
        {
            // Roof-normal GCr: 1.5 while the equipment plan area is below 10% of the building plan
            // area. From there it falls linearly to 1.0 at the full building plan area.
            double Building_Width = anchorForce.Building_Width;
            double Building_Length = anchorForce.Building_Length;
            if (Area_Roof < (0.1 * Building_Width * Building_Length))
            {
                return 1.5;
            }
            // Example: a 100 × 100 building and roof area 5500 give (5500 − 1000)/9000 = 0.5, so
            // 1.5 − 0.25 = 1.25.
            return ((Area_Roof - 0.1 * Building_Width * Building_Length)
                / (Building_Width * Building_Length - 0.1 * Building_Width * Building_Length)) * (-0.5) + 1.5;
        }

        //29.4.2.3 Rooftop Structures and Equipment for Buildings with h > 60 ft Load Fower Coefficient in Horizontal Direction
        internal Double CalcGCrV(double Area_Face, AnchorForce anchorForce)   //Rooftop
        {
            // Horizontal GCr: 1.9 while the face area is below 10% of building width × roof
            // height. From there it falls linearly to 1.0 when the face area equals that whole
            // wall area.
            double Building_Width = anchorForce.Building_Width;
            double Building_Roof = anchorForce.BuildingRoof;
            if (Area_Face < (0.1 * Building_Width * Building_Roof))
            {
                return 1.9;
            }
            // Example: width 50 and roof 20 give a wall of 1000. A face of 550 gives (550 −
            // 100)/900 = 0.5, so 1.9 − 0.45 = 1.45.
            return ((Area_Face - 0.1 * Building_Width * Building_Roof)
                / (Building_Width * Building_Roof - 0.1 * Building_Width * Building_Roof)) * (1 - 1.9) + 1.9;
        }

        /// <summary>
        /// Returns the user gust factor when User_Gust is set, otherwise 0.85.
        /// </summary>
        internal Double CalcGustFactor(Boolean User_Gust, AnchorForce anchorForce)
        {
            Double L_Gust = anchorForce.L_Gust;
            if (User_Gust)
                return L_Gust;

            return 0.85;
        }

        // 6.5.14 Exposed Ducts
        internal double CalcForceCoefficientSQR(Int32 Iteration, double EQ_Height, double EQ_Length, double EQ_Width, AnchorForce anchorForce)
        {
            // Force coefficient for rectangular equipment at wind angle Iteration in degrees. It
            // interpolates between the face-on value and the diagonal value according to how far
            // the angle is from the nearest face.
            double Eq_Height_Length = 0;
            double Force_Coefficient = 0;
            double Force_Coefficient_Max = 0;
            double Theta_1 = 0;
            double Theta_2 = 0;
            double Prototype = 0;
            double Base = 0;
            double Project = 0;

            // Slenderness is height over the smaller plan side. The face-on coefficient goes
            // linearly from 1.3 at ratio 1 to 1.4 at 7 to 2.0 at 25, and is flat outside that
            // range.
            Eq_Height_Length = EQ_Height / Math.Min(EQ_Length, EQ_Width);
            if (Eq_Height_Length <= 1)
            {
                Force_Coefficient = 1.3;
            }
            else if (Eq_Height_Length >= 25)
            {
                Force_Coefficient = 2;
            }
            else if (Eq_Height_Length <= 7 && Eq_Height_Length > 1)
            {
                // Example: ratio 4 gives 3/6·0.1 + 1.3 = 1.35.
                Force_Coefficient = (Eq_Height_Length - 1) / 6 * (1.4 - 1.3) + 1.3;
            }
            else if (Eq_Height_Length <= 25 && Eq_Height_Length > 7)
            {
                Force_Coefficient = (Eq_Height_Length - 7) / 18 * (2 - 1.4) + 1.4;
            }

            // The diagonal coefficient follows the same break points: 1.0, 1.1 and 1.5.
            if (Eq_Height_Length <= 1)
            {
                Force_Coefficient_Max = 1;
            }
            else if (Eq_Height_Length >= 25)
            {
                Force_Coefficient_Max = 1.5;
            }
            else if (Eq_Height_Length <= 7 && Eq_Height_Length > 1)
            {
                Force_Coefficient_Max = (Eq_Height_Length - 1) / 6 * (1.1 - 1) + 1;
            }
            else if (Eq_Height_Length <= 25 && Eq_Height_Length > 7)
            {
                Force_Coefficient_Max = (Eq_Height_Length - 7) / 18 * (1.5 - 1.1) + 1.1;
            }

            // Theta_2 is the angle in degrees from the face to the corner diagonal. It alternates
            // between atan(L/W) and atan(W/L) by quadrant, because the face the wind hits changes
            // every 90°. Angles of 360 or more, or below 0, use the last formula.
            if (Iteration < 90 && Iteration >= 0)
            {
                Theta_2 = Math.Atan(EQ_Length / 2 / (EQ_Width / 2)) * 180 / Math.PI;
            }
            else if (Iteration < 180 && Iteration >= 90)
            {
                Theta_2 = Math.Atan(EQ_Width / 2 / (EQ_Length / 2)) * 180 / Math.PI;
            }
            else if (Iteration < 270 && Iteration >= 180)
            {
                Theta_2 = Math.Atan(EQ_Length / 2 / (EQ_Width / 2)) * 180 / Math.PI;
            }
            else
            {
                Theta_2 = Math.Atan(EQ_Width / 2 / (EQ_Length / 2)) * 180 / Math.PI;
            }

            // Theta_1 is the angle within the current quadrant. Past the diagonal it is measured
            // from the next face, so the weight rises to 1 at the diagonal and falls back to 0 at
            // the next face.
            Theta_1 = Iteration % 90;
            if (Theta_1 > Theta_2)
            {
                Prototype = 90 - Theta_1;
                Base = 90 - Theta_2;
            }
            else
            {
                Prototype = Theta_1;
                Base = Theta_2;
            }

            // Example: a square with ratio 1 has Theta_2 = 45. Iteration 30 gives 30/45·(1.0 −
            // 1.3) + 1.3 = 1.1, iteration 60 gives the same 1.1, and iteration 45 gives 1.0.
            Project = Prototype / Base * (Force_Coefficient_Max - Force_Coefficient) + Force_Coefficient;
            return Project;
        }

        //29.5.2 Round Panels and Solid Panels to Minimize Cost of Support Structures Compared to Square Panels of the Same Width and Height 
        internal double CalcForceCoefficientRND(double EQ_Height, double EQ_Diameter, double Velocity_Pressure, int EQ_Surface, AnchorForce anchorForce)
        {
            // Force coefficient for round equipment. It depends on slenderness h/D and, above a
            // D·√qz threshold, on the surface type 1–3.
            double Eq_Height_Diameter = 0;

            Eq_Height_Diameter = EQ_Height / EQ_Diameter;
            // D divided by one constant times √qz is compared with a second constant. Above it the
            // surface-dependent tables apply, and otherwise a single table does.
            if ((EQ_Diameter / Constants.BME_Force_Coefficient_RND_Const1()) * Math.Sqrt(Velocity_Pressure) > Constants.BME_Force_Coefficient_RND_Const2())
            {
                // Each table interpolates linearly with break points at h/D of 1, 7 and 25.
                // Example, surface 1 at h/D = 4: 3/6·0.1 + 0.5 = 0.55.
                if (EQ_Surface == 1)
                {
                    if (Eq_Height_Diameter <= 1)
                    {
                        return 0.5;
                    }
                    if (Eq_Height_Diameter >= 25)
                    {
                        return 0.7;
                    }
                    if (Eq_Height_Diameter <= 7 && Eq_Height_Diameter > 1)
                    {
                        return (Eq_Height_Diameter - 1) / 6 * (0.6 - 0.5) + 0.5;
                    }
                    if (Eq_Height_Diameter <= 25 && Eq_Height_Diameter > 7)
                    {
                        return (Eq_Height_Diameter - 7) / 18 * (0.7 - 0.6) + 0.6;

                    }
                }
                else if (EQ_Surface == 2)
                {
                    if (Eq_Height_Diameter <= 1)
                    {
                        return 0.7;
                    }
                    if (Eq_Height_Diameter >= 25)
                    {
                        return 0.9;
                    }
                    if (Eq_Height_Diameter <= 7 && Eq_Height_Diameter > 1)
                    {
                        return (Eq_Height_Diameter - 1) / 6 * (0.8 - 0.7) + 0.7;
                    }
                    if (Eq_Height_Diameter <= 25 && Eq_Height_Diameter > 7)
                    {
                        return (Eq_Height_Diameter - 7) / 18 * (0.9 - 0.8) + 0.8;
                    }
                }
                else if (EQ_Surface == 3)
                {
                    if (Eq_Height_Diameter <= 1)
                    {
                        return 0.8;
                    }
                    if (Eq_Height_Diameter >= 25)
                    {
                        return 1.2;
                    }
                    if (Eq_Height_Diameter <= 7 && Eq_Height_Diameter > 1)
                    {
                        return (Eq_Height_Diameter - 1) / 6 * (1 - 0.8) + 0.8;
                    }
                    if (Eq_Height_Diameter <= 25 && Eq_Height_Diameter > 7)
                    {
                        return (Eq_Height_Diameter - 7) / 18 * (1.2 - 1) + 1;
                    }
                }
            }
            else
            {
                // At or below the threshold, surface type is ignored: 0.7, 0.8, 1.2 at h/D of 1, 7
                // and 25.
                if (Eq_Height_Diameter <= 1)
                {
                    return 0.7;
                }
                if (Eq_Height_Diameter >= 25)
                {
                    return 1.2;
                }
                if (Eq_Height_Diameter <= 7 && Eq_Height_Diameter > 1)
                {
                    return (Eq_Height_Diameter - 1) / 6 * (0.8 - 0.7) + 0.7;
                }
                if (Eq_Height_Diameter <= 25 && Eq_Height_Diameter > 7)
                {
                    return (Eq_Height_Diameter - 7) / 18 * (1.2 - 0.8) + 0.8;
                }
            }
            // This is reached when the surface is not 1–3 above the threshold, or when h/D is NaN.
            // The raw h/D ratio is then returned as the coefficient.
            return Eq_Height_Diameter;
        }
        #endregion //Wind
        /// <summary>
        /// Sends the bool through the default Messenger under the BMECalculationsCompleted token,
        /// so only listeners registered for bool with that token receive it.
        /// </summary>
        public void CalculationsTriggered(bool canReportPreviewClose)
        {
            Messenger.Default.Send<bool>(canReportPreviewClose, BMECalculationsCompleted);
        }
        private const string BMECalculationsCompleted = "CalculationsCompleted";
        #endregion

        #region Annex B
        /// <summary>
        /// A positive Ase is returned as given. Otherwise the area is computed from diameter and
        /// threads per unit length. Example: diameter 0.5 with 13 threads gives 0.7854·(0.5 −
        /// 0.07495)² ≈ 0.142.
        /// </summary>
        private double Calc_Effective_Area(double Ase, double Diameter, int Threads)
        {
            double retVal = 0;
            if (Ase <= 0)
            {
                retVal = 0.7853981633974483 * Math.Pow(Diameter - 0.9743 / Threads, 2);
                // Threads = 0 makes 0.9743/Threads infinite, and so the squared term and the
                // result are infinite. That case is returned as 0.
                if (double.IsInfinity(retVal))
                {
                    return 0;
                }
                return retVal;
            }
            else
                return Ase;
        }

        /// <summary>
        /// Ultimate steel strength, capped by a unit-dependent limit: 860 for design unit 2, 125000
        /// for unit 1, and 1 otherwise.
        /// </summary>
        private double Calc_Ultimate_Strength(double Futa, double Fya)
        {
            double numMax = 1; // 860 MPa  ; 125,000 psi
            if (Globals.Default.CurrentDesignUnit == 2)
            {
                numMax = 860; // But set it to 860Mpa in the Metric units
            }
            else if (Globals.Default.CurrentDesignUnit == 1)
            {
                numMax = 125000; // But set it to 125Kpsi in the imperial units
            }

            // Example in metric: Fya = 500 and Futa = 700 give min(min(950, 860), 700) = 700. With
            // Futa = 0 and Fya = 400 the result is min(760, 860) = 760.
            if (Futa <= 0)
            {
                return Math.Min(1.9 * Fya, numMax);
            }
            else if (Fya <= 0)
            {
                return Math.Min(numMax, Futa);
            }
            else
            {
                return Math.Min(Math.Min(1.9 * Fya, numMax), Futa);
            }
        }
        private double Calc_Nominal_Steel(double Nominal_Steel, double Ase,
         double Fya, double Futa, double Diameter, int Threads)
        {
            //If User didn't input the Nominal_Steel Strength,
            // Default it to 65% of minimum steel yield strength (fya) and specified minimum tensile strength (futa) 
            // but not greater than 860 MPa or 125 ksi for stainless steel anchors. 
            // It shall not be taken as less than 1.9fya.
            double _Ase = 0;
            double fut = 0;

            // A positive user value is returned unchanged. Otherwise strength is effective area ×
            // capped ultimate strength.
            if (Nominal_Steel <= 0)
            {
                _Ase = Calc_Effective_Area(Ase, Diameter, Threads);
                fut = Calc_Ultimate_Strength(Futa, Fya);
                // Calc_Effective_Area already turns an infinite computed area into 0, so this
                // return is taken only when the caller passed an infinite Ase.
                if (double.IsInfinity(_Ase))
                {
                    return _Ase;
                }
                return _Ase * fut;
            }
            else
                return Nominal_Steel;
        }
        /// <summary>
        /// Version: 2009
        /// Source: Mechanical Anchors CB
        /// </summary>
        private double Calc_PHI_Steel(Boolean Ductility, String Direction, AnchorForce anchorForce)
        {
            // B.5.3, B.5.4, B.5.5
            if (anchorForce.SelectedDesignMethod.Value == DesignMethod.ACI2008 ||
                anchorForce.SelectedDesignMethod.Value == DesignMethod.ACI2011 ||
                anchorForce.SelectedDesignMethod.Value == DesignMethod.ACIPSLGAJan2015 ||
                anchorForce.SelectedDesignMethod.Value == DesignMethod.ACI2014 ||
                anchorForce.SelectedDesignMethod.Value == DesignMethod.ACI2012)
            {
                // For the listed ACI methods, load combination 2 selects the _C factor helpers and
                // any other combination selects the _9 helpers. A null L_Combination also uses _9.
                // A direction other than "N" or "V", or any design method not listed, ends at the
                // throw below.
                if (anchorForce.L_Combination != null && anchorForce.L_Combination.Value == 2) //Anchor design Eq. *1.4 (Category C)
                {
                    if (Direction == "N")
                    {
                        return Calc_PHI_N_Steel_C(Ductility);
                    }
                    else if (Direction == "V")
                    {
                        return Calc_PHI_V_Steel_C(Ductility);
                    }
                }
                else
                {
                    if (Direction == "N")
                    {
                        return Calc_PHI_N_Steel_9(Ductility);
                    }
                    else if (Direction == "V")
                    {
                        return Calc_PHI_V_Steel_9(Ductility);
                    }
                }
            }
            else if (anchorForce.SelectedDesignMethod.Value == DesignMethod.CSAN2932010 ||
                      anchorForce.SelectedDesignMethod.Value == DesignMethod.CSAN2932016)
            {
                //#########################CSA_Impliment
                // Draft S408 r2, B.7.3.1.  phi = 0.85 × 0.75 = 0.64 for N_s
                // and phi = 0.85 × 0.65 = 0.55 for V_s
                // Jan.4,2010 we won't use the strength reduction phi factor of S408
                // R_CSA shall be transformed from ACI Design. 
                double R_Csa = 0.85;
                // For CSA methods the ACI factor is stored on anchorForce.R_CSA, and the value
                // returned is that factor × 0.85. Example: 0.75 becomes 0.6375.
                if (Direction == "N")
                {
                    anchorForce.R_CSA = Calc_PHI_N_Steel_R(Ductility);
                    return anchorForce.R_CSA * R_Csa;
                }
                else if (Direction == "V")
                {
                    anchorForce.R_CSA = Calc_PHI_V_Steel_R(Ductility);
                    return anchorForce.R_CSA * R_Csa;
                }
            }
            // Reached for any unlisted design method or unknown direction string.
            throw new InvalidOperationException("Invalid Case.");
        }

        /// <summary>
        /// Steel strength-reduction factor for tension: 0.75 for ductile steel, 0.65 otherwise.
        /// </summary>
        private double Calc_PHI_N_Steel_9(bool isDuctile)
        {
            if (isDuctile == true)
                return 0.75;
            else
                return 0.65;
        }
        #endregion



    }
}
