/*
 * Part of the Calculations class that works out, for an anchor or anchor group held in an
 * AnchorForce object, the bond tension resistance, the splitting resistance and the base concrete
 * resistance used for pryout. Each public entry point reads catalogue values from the selected
 * anchor or insert, chains small equation helpers, and writes every intermediate factor and result
 * back onto the same AnchorForce, which is the only state they share. Order matters:
 * CEN_Select_Tau stores Tau_UCR and nExp before the spacing equations read them, and for adhesive
 * anchors CEN_Calc_N_Split reads N_RK_0_Bond, so CEN_Calc_N_Bond must run first. Problems are
 * reported through CanContinueCalculations and the Errors list.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Linq;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public partial class Calculations
    {
        /// <summary>
        /// Returns the concrete k factor for the selected anchor. Mechanical anchors read Kuncr or
        /// Kcr from the anchor size, and adhesive anchors read the insert's uncracked value or get
        /// 7.7 when cracked. Any B_State other than exactly "Uncracked" counts as cracked, and an
        /// anchor group that is neither mechanical nor adhesive returns 0.
        /// </summary>
        public double CEN_Select_K1(string B_State, AnchorForce anchorForce)
        {
            double d_K1 = 0.0;
            double d_K2 = 0.0;
            if (B_State == "Uncracked")
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    d_K1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kuncr;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    d_K1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcUncracked;
                }
                return d_K1;
            }
            else
            {
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    d_K2 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr;
                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    d_K2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcCracked;
                    // The catalogue holds the ACI kc; EN 1992-4 takes k_cr,N = 7.7 for a post-installed insert, as CEN_Select_K3 does.
                    d_K2 = 7.7;
                }
                return d_K2;
            }
        }
        #region ETAG Section C.3.3

        /// <summary>
        /// Computes the bond tension resistance of an adhesive anchor group and its demand/capacity
        /// ratio, storing every factor on anchorForce. Installation factors and bond strengths come
        /// from SelectedInsertSize, so an adhesive insert must be selected. The same object is
        /// returned, so callers can chain it.
        /// </summary>
        public AnchorForce CEN_Calc_N_Bond(AnchorForce anchorForce)
        {
            try
            {
                #region Parameters
                Double d_EQ_Factor = 0.0;
                Double d_Alpha_Susst = 0.0;
                Double d_Tau_RK = 0.0;
                Double d_PSI_SUS = 0.0;
                Double d_PSI_SUS_0 = 0.0;
                Double d_N0_RK_Bond = 0.0;
                Double d_S_CR_NP = 0.0;
                Double d_C_CR_NP = 0.0;
                Double d_A_ACT = 0.0;
                Double d_A_REF = 0.0;
                Double d_K3 = 0.0;
                Double d_Tau_RK_C = 0.0;
                Double d_PSI_G_0 = 0.0;
                Double d_PSI_G = 0.0;
                Double d_PSI_S = 0.0;
                Double d_PSI_RE = 0.0;
                Double d_PSI_EC = 0.0;
                Double d_Gamma_N = 0.0;
                Double d_Gamma_Inst = 0.0;
                Double d_Gamma_C = 0.0;
                Double d_N_RK = 0.0;
                Double d_N_RD = 0.0;
                Double d_DCR = 0.0;
                // VCONC starts as the catalogue embedment A_Heff. It drives the first spacing
                // estimate and ψre; the modified embedment is used only from the second pass on.
                Double d_VCONC = anchorForce.A_Heff;
                Double d_PRIME = 0.0;
                Double d_Temp_1 = 0.0;
                Double d_Temp_2 = 0.0;
                #endregion

                #region "Calc Begin"
                // One anchor passes 1.0 to CEN_Calc_Seismic; any group of two or more passes 0.85.
                if (anchorForce.AnchorLocations.Count == 1) //Then
                    d_EQ_Factor = 1.0;
                else
                    d_EQ_Factor = 0.85;

                // Must stay ahead of CEN_Calc_EQ715, because CEN_Select_Tau is what stores the
                // uncracked bond strength in anchorForce.Tau_UCR and sets anchorForce.nExp for
                // this state.
                d_Tau_RK = CEN_Select_Tau(anchorForce.L_State.Value, anchorForce.SelectedState.Value, anchorForce);

                // τ is 0 when no temperature band matched or the load state has no case. The
                // method then flags the force, adds the not-approved message and returns before
                // any result field below is written, so those fields keep their earlier values.
                if (d_Tau_RK == 0.0)
                {

                    anchorForce.CanContinueCalculations = false;
                    anchorForce.Errors.Add(DataAccess.Helper.LocalizedTexts.LocalizedText.AnchorNotApprovedErrorMessage);
                    return anchorForce;
                }

                d_Alpha_Susst = anchorForce.Alpha_Sus;

                // ψsus0 is the fixed value 0.6, the same one CEN_Calc_V_Pryout_BO uses.
                d_PSI_SUS_0 = 0.6;
                d_PSI_SUS = CEN_Calc_PSI_SUS(d_Alpha_Susst, d_PSI_SUS_0);

                // First pass, using the catalogue embedment. For example, d = 12, ψsus = 1, τ = 10
                // and h = 80 give min(7.3·12·√10 = 277.0, 3·80 = 240) = 240, so the edge distance
                // is 120.
                d_S_CR_NP = CEN_Calc_EQ715(anchorForce.A_Diameter, d_PSI_SUS, anchorForce.Tau_UCR, d_VCONC);  //PRIMARY
                d_C_CR_NP = CEN_Calc_EQ716(d_S_CR_NP);


                // The modified embedment is derived from the first-pass spacing and edge distance.
                // The two lines after it recompute both from that embedment, and every later
                // factor uses these second-pass values.
                d_PRIME = CEN_Calc_Heff_Prime(anchorForce, d_C_CR_NP, d_S_CR_NP);

                d_S_CR_NP = CEN_Calc_EQ715(anchorForce.A_Diameter, d_PSI_SUS, anchorForce.Tau_UCR, d_PRIME);
                d_C_CR_NP = CEN_Calc_EQ716(d_S_CR_NP);


                // The basic resistance is divided by 1000. With the numbers above and h' = 80, 1 ×
                // 10 × π × 12 × 80 = 30159, which stores 30.16.
                d_N0_RK_Bond = CEN_Calc_EQ714(d_PSI_SUS, d_Tau_RK, anchorForce.A_Diameter, d_PRIME) / 1000;

                d_A_ACT = Area_Anc(anchorForce, d_C_CR_NP, false);
                // The reference area is the square of the second-pass spacing, so a spacing of 240
                // gives 57600.
                d_A_REF = CEN_Calc_Area_REF(d_S_CR_NP);

                // K3 is chosen from the state Name ("Uncracked"), while CEN_Select_Tau was given
                // the state Value.
                d_K3 = CEN_Select_K3(anchorForce.SelectedState.Name);
                d_Tau_RK_C = CEN_Calc_EQ719(d_K3, anchorForce.A_Diameter, d_PRIME, anchorForce.B_Strength);

                // For a single anchor √1 − 0 = 1, so ψg0 is 1. For n = 4 and τRk/τRk,c = 0.5 it is
                // 2 − 0.354 = 1.646.
                d_PSI_G_0 = CEN_Calc_EQ718(anchorForce.AnchorLocations.Count, d_Tau_RK, d_Tau_RK_C);

                d_PSI_G = CEN_Calc_EQ717(d_PSI_G_0, anchorForce.Samin, d_S_CR_NP);

                // The smallest of the four edge distances controls ψs.
                d_PSI_S = CEN_Calc_EQ720(Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))), d_C_CR_NP);

                d_PSI_RE = CEN_Calc_EQ705(d_VCONC, anchorForce);

                // Eccentricity is handled per axis. The X and Y factors are computed separately
                // and multiplied together.
                Double Psi_N_Prime_Point1_Bond = CALC_EN_Prime_N(anchorForce, Points.PointX, ShearTension.Tension);
                d_Temp_1 = CEN_Calc_EQ706(Psi_N_Prime_Point1_Bond, d_S_CR_NP);

                Double Psi_N_Prime_Point2_Bond = CALC_EN_Prime_N(anchorForce, Points.PointY, ShearTension.Tension);
                d_Temp_2 = CEN_Calc_EQ706(Psi_N_Prime_Point2_Bond, d_S_CR_NP);

                d_PSI_EC = d_Temp_1 * d_Temp_2;

                Double Gamma_Inst_NuncrT = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNuncr;
                Double Gamma_Inst_NcrT = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNcr;

                d_Gamma_Inst = CEN_Select_Gamma_Inst(Gamma_Inst_NuncrT, Gamma_Inst_NcrT, anchorForce.SelectedState.Name);

                // The concrete partial factor is always selected for the "Permanent" load case
                // here.
                string s_Load = "Permanent";
                d_Gamma_C = CEN_Select_Gamma_C(s_Load);
                d_Gamma_N = d_Gamma_Inst * d_Gamma_C;

                d_N_RK = CEN_Calc_EQ713(d_N0_RK_Bond, d_A_ACT, d_A_REF, d_PSI_G, d_PSI_S, d_PSI_RE, d_PSI_EC);
                // The seismic reduction acts on the characteristic value, and the partial factor
                // then divides the reduced value.
                Double ASeismicN_RK_F = CEN_Calc_Seismic(d_N_RK, d_EQ_Factor, anchorForce.Disp_Ratio_N, anchorForce);   //'Apply Seismic Reduction Factor

                d_N_RD = ASeismicN_RK_F / d_Gamma_N;
                // The applied tension N_uag over N_RD, rounded to six decimals with midpoints away
                // from zero. For example, 12.5 / 20.0 = 0.625.
                d_DCR = Math.Round(anchorForce.N_uag / d_N_RD, 6, MidpointRounding.AwayFromZero);
                #endregion

                #region "Assign The Values"
                anchorForce.H_Eff_Prime_Bond = d_PRIME;
                anchorForce.Tau_RK = d_Tau_RK;
                anchorForce.Alpha_EQ_N_Bond = d_EQ_Factor;
                anchorForce.Alpha_Sus_Bond = d_Alpha_Susst;
                anchorForce.PSI_SUS_0_Bond = d_PSI_SUS_0;
                anchorForce.PSI_SUS_Bond = d_PSI_SUS;
                anchorForce.N_RK_0_Bond = d_N0_RK_Bond;
                anchorForce.S_CR_NP_Bond = d_S_CR_NP;
                anchorForce.C_CR_NP_Bond = d_C_CR_NP;
                anchorForce.Area_ACT_Bond = d_A_ACT;
                anchorForce.Area_REF_Bond = d_A_REF;
                anchorForce.K3 = d_K3;
                anchorForce.Tau_RK_C = d_Tau_RK_C;
                anchorForce.PSI_G_0_Bond = d_PSI_G_0;
                anchorForce.PSI_G_Bond = d_PSI_G;
                anchorForce.PSI_S_Bond = d_PSI_S;
                anchorForce.PSI_RE_Bond = d_PSI_RE;
                anchorForce.PSI_EC_Bond = d_PSI_EC;
                anchorForce.Gamma_N_Bond = d_Gamma_N;
                // These are double divisions, so a zero factor stores positive infinity rather
                // than throwing.
                anchorForce.Gamma_N_Bond_Inv = 1 / d_Gamma_N;
                anchorForce.Gamma_Inst_N_Bond_Inv = 1 / d_Gamma_Inst;
                anchorForce.Gamma_C_N_Bond_Inv = 1 / d_Gamma_C;
                anchorForce.N_RK_F_Bond = ASeismicN_RK_F;
                anchorForce.N_RK_Bond = d_N_RK;
                anchorForce.N_RD_Bond = d_N_RD;
                anchorForce.N_ED_Bond = anchorForce.N_uag;
                anchorForce.DCR_N_Bond = d_DCR;
            }
            #endregion
            catch (Exception err)
            {
                // The message and exception are logged, then the exception is rethrown to the
                // caller.
                Log.WriteLog("Error Occoured in CEN_Calc_N_Bond(): " + err.Message, LogType.ERROR, err);
                throw err;
            }
            return anchorForce;
        }

        /// <summary>
        /// Multiplies the basic resistance by the area ratio and four factors. For example, 30.16 ×
        /// 0.75 × 1 × 0.85 × 1 × 1 = 19.23.
        /// </summary>
        private double CEN_Calc_EQ713(Double N_RK_0, Double Area_NP, Double Area_NP0, Double PSI_NP_G, Double PSI_NP_S, Double PSI_NP_RE, Double PSI_NP_EC)
        {
            return ((N_RK_0) * (Area_NP / Area_NP0) * (PSI_NP_G) * (PSI_NP_S) * (PSI_NP_RE) * (PSI_NP_EC));
        }

        /// <summary>
        /// ψs rises linearly from 0.7 at zero edge distance and is capped at 1 once the edge
        /// reaches C_CR_N. An edge of 60 with C_CR_N = 120 gives 0.7 + 0.15 = 0.85.
        /// </summary>
        private double CEN_Calc_EQ720(double Min_Edge, double C_CR_N)
        {
            return Math.Min(1.0, 0.7 + 0.3 * (Min_Edge / C_CR_N));
        }

        private double CEN_Calc_EQ717(Double PSI_G_0, Double Avg_Spacing, Double S_CR_NP)
        {
            Math.Pow(Avg_Spacing / S_CR_NP, 0.5);
            return 1;
        }

        /// <summary>
        /// The result never drops below 1. With a single anchor the second term vanishes and the
        /// result is exactly 1.
        /// </summary>
        private double CEN_Calc_EQ718(int A_Count, double Tau_RK, double Tau_RK_C)
        {
            double dMinVal = 1.0;
            double dMaxVal = Math.Sqrt(A_Count) - (Math.Sqrt(A_Count) - 1.0) * Math.Pow(Tau_RK / Tau_RK_C, 1.5);
            return Math.Max(dMinVal, dMaxVal);

        }

        /// <summary>
        /// Example: K3 = 7.7, d = 12, h = 80 and strength 25 give 7.7 / 37.70 × √2000 = 0.2043 ×
        /// 44.72 ≈ 9.13.
        /// </summary>
        private double CEN_Calc_EQ719(double K3, double Diameter, double H_Eff, double B_Strength)
        {
            return K3 / (System.Math.PI * Diameter) * Math.Sqrt(H_Eff * B_Strength);
        }

        /// <summary>
        /// Only the exact string "Uncracked" yields 11.0; every other state name, including null,
        /// yields 7.7.
        /// </summary>
        private double CEN_Select_K3(string B_State)
        {
            if (B_State == "Uncracked")
                return 11.0;
            else
                return 7.7;
        }

        private double CEN_Calc_Area_REF(double S_CR_NP)
        {
            return (S_CR_NP * S_CR_NP);
        }

        private double CEN_Calc_EQ716(Double S_CR_NP)
        {
            return S_CR_NP / 2;
        }

        /// <summary>
        /// Tau_RK here is fed the uncracked bond strength by both callers, so the spacing does not
        /// depend on the load state.
        /// </summary>
        private double CEN_Calc_EQ715(Double Diameter, Double PSI_SUS, Double Tau_RK, Double Embedment)
        {
            double d_Val = 7.3 * Diameter * Math.Pow(PSI_SUS * Tau_RK, 0.5);
            double d_Val2 = 3 * Embedment;
            return Math.Min(d_Val, d_Val2);

        }

        private double CEN_Calc_EQ714(Double PSI_SUS, Double Tau_RK, Double Diameter, Double Embedment)
        {
            return PSI_SUS * Tau_RK * (System.Math.PI) * Diameter * Embedment;
        }

        /// <summary>
        /// Up to ψsus0 the factor is 1. Above it, the factor drops one-for-one with the sustained
        /// ratio, so α = 0.8 gives 0.6 + 1 − 0.8 = 0.8.
        /// </summary>
        private double CEN_Calc_PSI_SUS(Double Alpha_Sus, Double PSI_SUS_0)
        {
            if (Alpha_Sus <= PSI_SUS_0)
                return 1.0;
            return PSI_SUS_0 + 1 - Alpha_Sus;
        }

        /// <summary>
        /// Resolves all four bond tables (uncracked, cracked and two seismic classes) for the
        /// service temperatures, then returns the one matching the load state, scaled for concrete
        /// strength.
        /// </summary>
        private double CEN_Select_Tau(int L_State, string B_State, AnchorForce anchorForce)
        {
            double d_Tau_Ret = 0.0;
            double d_Tau_UCR = 0.0;
            double d_Tau_CR = 0.0;
            double d_Tau_SEIS = 0.0;
            double d_Tau_SEIS_2 = 0.0;
            double d_Temp_S = Convert.ToDouble(anchorForce.ShortTerm.TrimEnd('°', 'F'));
            double d_Temp_L = Convert.ToDouble(anchorForce.LongTerm.TrimEnd('°', 'F'));

            Double l_Tau_UCR_T1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT1;
            Double l_Tau_UCR_T2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT2;
            Double l_Tau_UCR_T3 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT3;
            Double l_Tau_UCR_T4 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT4;

            Double l_Tau_CR_T1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT1;
            Double l_Tau_CR_T2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT2;
            Double l_Tau_CR_T3 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT3;
            Double l_Tau_CR_T4 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT4;

            Double t1_sElsClass1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT1C1;
            Double t2_sElsClass1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT2C1;
            Double t3_sElsClass1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT3C1;
            Double t4_sElsClass1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT4C1;

            Double t1_sElsClass2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT1C2;
            Double t2_sElsClass2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT2C2;
            Double t3_sElsClass2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT3C2;
            Double t4_sElsClass2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauSeisT4C2;

            // Every table goes through the same band lookup, so all four are resolved even though
            // only one is returned.
            d_Tau_UCR = CEN_Select_Tau_Temp(d_Temp_S, d_Temp_L, l_Tau_UCR_T1, l_Tau_UCR_T2, l_Tau_UCR_T3, l_Tau_UCR_T4, anchorForce);
            d_Tau_CR = CEN_Select_Tau_Temp(d_Temp_S, d_Temp_L, l_Tau_CR_T1, l_Tau_CR_T2, l_Tau_CR_T3, l_Tau_CR_T4, anchorForce);
            d_Tau_SEIS = CEN_Select_Tau_Temp(d_Temp_S, d_Temp_L, t1_sElsClass1, t2_sElsClass1, t3_sElsClass1, t4_sElsClass1, anchorForce);
            d_Tau_SEIS_2 = CEN_Select_Tau_Temp(d_Temp_S, d_Temp_L, t1_sElsClass2, t2_sElsClass2, t3_sElsClass2, t4_sElsClass2, anchorForce);

            // Tau_UCR is stored for every state, because the characteristic spacing always uses
            // the uncracked value.
            anchorForce.Tau_UCR = d_Tau_UCR;
            // State 1 is static: B_State "2" picks the uncracked strength and exponent, anything
            // else the cracked ones. States 2 and 9 use seismic class 1, and states 3 and 10 use
            // class 2, all with the cracked exponent. Any other L_State leaves τ at 0 and nExp at
            // its previous value.
            switch (L_State)
            {
                case 1:
                    if (B_State == "2")
                    {
                        d_Tau_Ret = d_Tau_UCR;
                        anchorForce.nExp = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpUncr;
                    }
                    else
                    {
                        d_Tau_Ret = d_Tau_CR;
                        anchorForce.nExp = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpCr;
                    }
                    break;
                case 2:
                    d_Tau_Ret = d_Tau_SEIS;
                    anchorForce.nExp = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpCr;
                    break;
                case 3:
                    d_Tau_Ret = d_Tau_SEIS_2;
                    anchorForce.nExp = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpCr;
                    break;
                case 9:
                    d_Tau_Ret = d_Tau_SEIS;
                    anchorForce.nExp = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpCr;
                    break;
                case 10:
                    d_Tau_Ret = d_Tau_SEIS_2;
                    anchorForce.nExp = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpCr;
                    break;
            }
            // Scales by concrete strength relative to 20. For example, strength 30 with nExp 0.1
            // gives 1.5^0.1 ≈ 1.041. A τ of 0 stays 0.
            d_Tau_Ret = d_Tau_Ret * (Math.Pow(anchorForce.B_Strength / 20.0, anchorForce.nExp));
            return d_Tau_Ret;
        }

        /// <summary>
        /// Returns the bond value of the first of four temperature bands whose short-term and
        /// long-term limits both cover the given temperatures. Bands are tested in order, so a
        /// lower band wins when several fit.
        /// </summary>
        private double CEN_Select_Tau_Temp(double Temp_S, double Temp_L, double Bond_1, double Bond_2, double Bond_3, double Bond_4, AnchorForce anchorForce)
        {

            double d_TauMax = 0.0;
            Double A_TempLong1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong1;
            Double A_TempLong2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong2;
            Double A_TempLong3 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong3;
            Double A_TempLong4 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong4;

            Double A_TempShort1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort1;
            Double A_TempShort2 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort2;
            Double A_TempShort3 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort3;
            Double A_TempShort4 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort4;

            // Both limits must hold. For example, short 50 and long 35 against bands 40/24 and
            // 80/50 fail band 1 on the short-term limit and return Bond_2. Temperatures beyond
            // band 4 return 0, which CEN_Calc_N_Bond reports as not approved.
            if (Temp_S <= A_TempShort1 && Temp_L <= A_TempLong1)
                d_TauMax = Bond_1;
            else if (Temp_S <= A_TempShort2 && Temp_L <= A_TempLong2)
                d_TauMax = Bond_2;
            else if (Temp_S <= A_TempShort3 && Temp_L <= A_TempLong3)
                d_TauMax = Bond_3;
            else if (Temp_S <= A_TempShort4 && Temp_L <= A_TempLong4)
                d_TauMax = Bond_4;
            else
                d_TauMax = 0.0;
            return d_TauMax;

        }

        #endregion

        #region ETAG Section C.3.4
        /// <summary>
        /// Computes the splitting resistance and demand/capacity ratio when CEN_Check_Splitting
        /// says splitting must be checked. The result fields are written in every case; if the
        /// check is skipped they all receive the zeros set at the start.
        /// </summary>
        public AnchorForce CEN_Calc_N_Split(AnchorForce anchorForce)
        {
            #region Parameters
            Double d_Ecc_N = 0.0;
            Double d_EQ_NP_F_Factor = 0.0;
            Double d_N0_RK_SP = 0.0;
            Double d_A_ACT = 0.0;
            Double d_A_REF = 0.0;
            Double d_PSI_S = 0.0;
            Double d_PSI_RE = 0.0;
            Double d_PSI_H = 0.0;
            Double d_PSI_EC = 0.0;
            Double d_Gamma_Inst = 0.0;
            Double d_C_CR_SP = 0.0;
            Double d_S_CR_SP = 0.0;
            Double d_Gamma_C = 0.0;
            Double d_Gamma = 0.0;
            Double d_N_RK = 0.0;
            Double d_N_RD = 0.0;
            Double d_DCR = 0.0;
            Double l_Hmax = 0.0;
            Double l_ASeismicN_RK_F = 0.0;
            Double l_Gamma_Inst_1T = 0.0;
            Double l_Gamma_Inst_2T = 0.0;
            #endregion

            #region Calc Begin
            // Besides deciding, this call writes CcrSP and ScrSP onto an adhesive insert through
            // CEN_Valid_B1. The adhesive branch below reads those updated values, so this call
            // must come first.
            if (CEN_Check_Splitting(anchorForce))
            {

                // One anchor passes 1 to CEN_Calc_Seismic; any group of two or more passes 0.85,
                // as in the bond check.
                if (anchorForce.AnchorLocations.Count == 1) //Then
                    d_EQ_NP_F_Factor = 1;
                else
                    d_EQ_NP_F_Factor = 0.85;
                // For adhesive anchors this reads N_RK_0_Bond, so CEN_Calc_N_Bond must already
                // have run on this anchorForce.
                d_N0_RK_SP = CEN_Select_N0_RK_SP(anchorForce);

                // Mechanical anchors take the catalogue effective embedment and the mechanical
                // splitting installation factors. Adhesive anchors take the selected nominal
                // embedment and the insert's bond installation factors. Any other group leaves all
                // of these at 0.
                if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                {
                    l_Hmax = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentEffective;
                    d_C_CR_SP = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.CcrSP;
                    d_S_CR_SP = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ScrSP;
                    l_Gamma_Inst_1T = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMspUncr;
                    l_Gamma_Inst_2T = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.GammaInstMspCr;

                }
                else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                {
                    l_Hmax = anchorForce.SelectedHnom;
                    d_C_CR_SP = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.CcrSP;
                    d_S_CR_SP = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ScrSP;
                    l_Gamma_Inst_1T = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNuncr;
                    l_Gamma_Inst_2T = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.GammaInstNcr;
                }

                d_A_ACT = Area_Anc(anchorForce, d_C_CR_SP, false);
                d_A_REF = CEN_Calc_EQ703(d_S_CR_SP);

                d_PSI_S = CEN_Calc_EQ704(Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))), d_C_CR_SP);

                d_PSI_RE = CEN_Calc_EQ705(l_Hmax, anchorForce);

                Double Psi_N_Prime_Point1_Split = CALC_EN_Prime_N(anchorForce, Points.PointX, ShearTension.Tension);
                Double l_Temp_1 = CEN_Calc_EQ706(Psi_N_Prime_Point1_Split, d_S_CR_SP);

                Double Psi_N_Prime_Point2_Split = CALC_EN_Prime_N(anchorForce, Points.PointY, ShearTension.Tension);
                Double l_Temp_2 = CEN_Calc_EQ706(Psi_N_Prime_Point2_Split, d_S_CR_SP);

                d_PSI_EC = l_Temp_1 * l_Temp_2;

                // ψh uses the member thickness, the minimum thickness, the smallest edge distance
                // and the embedment chosen above.
                d_PSI_H = CEN_Calc_EQ724(anchorForce.BaseMaterialThickness, anchorForce.A_Hmin, Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))), l_Hmax);

                d_N_RK = CEN_Calc_EQ723(d_N0_RK_SP, d_A_ACT, d_A_REF, d_PSI_S, d_PSI_RE, d_PSI_EC, d_PSI_H);

                l_ASeismicN_RK_F = CEN_Calc_Seismic(d_N_RK, d_EQ_NP_F_Factor, anchorForce.Disp_Ratio_N, anchorForce);

                // Both uncracked and cracked installation factors are passed in, and the state
                // name decides which one is used.
                d_Gamma_Inst = CEN_Select_Gamma_Inst(l_Gamma_Inst_1T, l_Gamma_Inst_2T, anchorForce.SelectedState.Name);

                string s_Load = "Permanent";
                d_Gamma_C = CEN_Select_Gamma_C(s_Load);

                d_Gamma = d_Gamma_Inst * d_Gamma_C;

                d_N_RD = l_ASeismicN_RK_F / d_Gamma;

                d_DCR = Math.Round((anchorForce.N_uag) / d_N_RD, 6, MidpointRounding.AwayFromZero);
            }
            #endregion
            #region "Assign The Values

            // When splitting is skipped, the three inverse fields below become positive infinity,
            // because they divide 1 by a zero double.
            anchorForce.C_CR_SP_Split = d_C_CR_SP;
            anchorForce.S_CR_SP_Split = d_S_CR_SP;
            anchorForce.Alpha_EQ_N_Split = d_EQ_NP_F_Factor;
            anchorForce.N_RK_0_Split = d_N0_RK_SP;
            anchorForce.Area_ACT_Split = d_A_ACT;
            anchorForce.Area_REF_Split = d_A_REF;
            anchorForce.PSI_S_Split = d_PSI_S;
            anchorForce.PSI_RE_Split = d_PSI_RE;
            anchorForce.PSI_H_Split = d_PSI_H;
            anchorForce.Ecc_N_Split = d_Ecc_N;
            anchorForce.PSI_EC_Split = d_PSI_EC;
            anchorForce.Gamma_Split = d_Gamma;
            anchorForce.Gamma_Split_Inv = 1 / d_Gamma;
            anchorForce.Gamma_Inst_Split_Inv = 1 / d_Gamma_Inst;
            anchorForce.Gamma_C_Split_Inv = 1 / d_Gamma_C;
            anchorForce.N_RK_Split = d_N_RK;
            anchorForce.N_RK_F_Split = l_ASeismicN_RK_F;
            anchorForce.N_RD_Split = d_N_RD;
            anchorForce.N_ED_Split = anchorForce.N_uag;
            anchorForce.DCR_Split = d_DCR;
            #endregion

            return anchorForce;
        }

        /// <summary>
        /// Adhesive anchors take the smaller of the bond and breakout basic resistances. For
        /// mechanical anchors a pullout value of 0 is treated as absent, so breakout alone is used.
        /// Any other group returns 0.
        /// </summary>
        public double CEN_Select_N0_RK_SP(AnchorForce anchorForce)
        {
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
            {
                return Math.Min(anchorForce.N_RK_0_Bond, anchorForce.N_RK_0_Breakout);
            }
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
            {
                return anchorForce.N_RK_Pullout == 0 ? anchorForce.N_RK_0_Breakout : Math.Min(anchorForce.N_RK_Pullout, anchorForce.N_RK_0_Breakout);
            }
            else
                return 0;
        }

        public double CEN_Calc_EQ723(Double N0_RK_SP, Double Area_ACT, Double Area_REF, Double PSI_S_N, Double PSI_RE_N, Double PSI_EC_N, Double PSI_H_SP)
        {
            return (N0_RK_SP * (Area_ACT / Area_REF) * (PSI_S_N) * (PSI_RE_N) * (PSI_EC_N) * (PSI_H_SP));

        }

        /// <summary>
        /// 2 / 3.0 forces floating-point division; an integer 2 / 3 would be 0 and make every power
        /// 1. Example: thickness 200, H_min 150, C_Min 60 and H_Eff 80 give min(1.333^(2/3) =
        /// 1.211, (170/150)^(2/3) = 1.087) = 1.087, with the second term kept between 1 and 2.
        /// </summary>
        public double CEN_Calc_EQ724(double B_Thickness, double H_min, double C_Min, double H_Eff)
        {
            Double l_PSI_H_SP = 0.0;
            double temp = Math.Pow((B_Thickness) / H_min, (2 / 3.0));

            l_PSI_H_SP = Math.Pow((H_Eff + 1.5 * C_Min) / H_min, (2 / 3.0));

            return Math.Min(temp, Math.Min(2, Math.Max(1, l_PSI_H_SP)));
        }

        /// <summary>
        /// Returns true, meaning the splitting check must run, only when neither the B1
        /// edge/thickness condition nor the B2 reinforcement condition holds.
        /// </summary>
        public bool CEN_Check_Splitting(AnchorForce anchorForce)
        {
            bool bValB1 = CEN_Valid_B1(anchorForce);
            bool bValB2 = CEN_Valid_B2(anchorForce);
            if (bValB1 || bValB2)  // Then
                return false;
            else
                return true;
        }

        /// <summary>
        /// Holds when the smallest edge distance reaches the splitting edge distance (×1.2 for
        /// groups, ×1.0 for a single anchor) and the member is at least A_Hmin thick. For adhesive
        /// anchors it also derives and stores the splitting distances.
        /// </summary>
        public bool CEN_Valid_B1(AnchorForce anchorForce)
        {
            bool bRetValue = false;

            Double l_Ccr_1 = 0.0; //CCRsp
            Double dblCompoundValue = 0;
            if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)      //For Mechanical Anchors
                l_Ccr_1 = anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.CcrSP;
            else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive) // For Adhesive Anchors
            {
                // Family 53 keeps its catalogue CcrSP. Other adhesive families derive it from
                // thickness over nominal embedment, and the three branches meet at the boundaries.
                // For example, a ratio of 1.5 with hnom = 100 gives 2·100·(2.5 − 1.5) = 200; a
                // ratio of 2 gives hnom, and 1.3 gives 2.4·hnom.
                if (anchorForce.SelectedAnchor.AnchorFamilyID == 53)
                    l_Ccr_1 = anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.CcrSP;
                else
                {
                    dblCompoundValue = anchorForce.BaseMaterialThickness / anchorForce.SelectedHnom;
                    if (dblCompoundValue >= 2)
                        l_Ccr_1 = anchorForce.SelectedHnom;
                    else if (dblCompoundValue < 2 && dblCompoundValue > 1.3)
                        l_Ccr_1 = (2 * anchorForce.SelectedHnom) * (2.5 - dblCompoundValue);
                    else if (dblCompoundValue <= 1.3)
                        l_Ccr_1 = 2.4 * anchorForce.SelectedHnom;
                }

                // Writes back onto the shared insert properties, so every adhesive insert, family
                // 53 included, ends up with ScrSP equal to twice CcrSP. CEN_Calc_N_Split later
                // reads these stored values.
                anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.CcrSP = l_Ccr_1;
                anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ScrSP = 2 * l_Ccr_1;
            }

            // Groups need 1.2 times the splitting edge distance and single anchors 1.0 times; both
            // also need thickness of at least A_Hmin.
            if (anchorForce.AnchorLocations.Count > 1)
            {
                if (Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))) >= 1.2 * l_Ccr_1 && anchorForce.BaseMaterialThickness >= anchorForce.A_Hmin)
                    bRetValue = true;
                else
                    bRetValue = false;
            }
            else if (Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))) >= 1.0 * l_Ccr_1 && anchorForce.BaseMaterialThickness >= anchorForce.A_Hmin)
                bRetValue = true;
            else
                bRetValue = false;

            return bRetValue;
        }

        public bool CEN_Valid_B2(AnchorForce anchorForce)
        {
            // Holds only when supplemental reinforcement is flagged and the state Value is exactly
            // "1".
            if (anchorForce.R_Supplemental && anchorForce.SelectedState.Value == "1")
                return true;
            return false;
        }

        #endregion



        #region ETAG - C.3.5 Concrete Pryout Failure
        /// <summary>
        /// Runs the same bond-style chain as CEN_Calc_N_Bond to produce the characteristic base
        /// resistance N_RK_Pryout_BO, with no zero-τ check, partial factors or seismic reduction.
        /// Its CEN_Select_Tau call rewrites anchorForce.Tau_UCR and nExp as a side effect.
        /// </summary>
        public AnchorForce CEN_Calc_V_Pryout_BO(AnchorForce anchorForce)
        {
            Double PSI_G_LV = 0.0;
            Double PSI_S_LV = 0.0;
            Double PSI_S = 0.0;
            Double NRk_BO_PRY = 0.0;
            Double PSI_SUS = 0.0;
            Double PSI_SUS_0 = 0.0;
            Double N0_RK_BO = 0.0;
            Double S_CR_NP = 0.0;
            Double C_CR_NP = 0.0;
            Double A_ACT = 0.0;
            Double A_REF = 0.0;
            Double K3 = 0.0;
            Double Tau_RK_C = 0.0;
            Double PSI_RE = 0.0;
            Double PSI_EC_N = 0.0;
            Double VCONC = anchorForce.A_Heff;

            Double Alpha_Susst = anchorForce.Alpha_Sus;
            Double l_Temp_1 = 0.0;
            Double l_Temp_2 = 0.0;


            PSI_SUS_0 = 0.6;
            PSI_SUS = CEN_Calc_PSI_SUS(Alpha_Susst, PSI_SUS_0);
            Double Tau_RK = CEN_Select_Tau(anchorForce.L_State.Value, anchorForce.SelectedState.Value, anchorForce);

            S_CR_NP = CEN_Calc_EQ715(anchorForce.A_Diameter, PSI_SUS, anchorForce.Tau_UCR, VCONC);  //PRIMARY
            C_CR_NP = CEN_Calc_EQ716(S_CR_NP);


            Double d_Prime = CEN_Calc_Heff_Prime(anchorForce, C_CR_NP, S_CR_NP);


            S_CR_NP = CEN_Calc_EQ715(anchorForce.A_Diameter, PSI_SUS, anchorForce.Tau_UCR, d_Prime);
            C_CR_NP = CEN_Calc_EQ716(S_CR_NP);

            N0_RK_BO = CEN_Calc_EQ714(PSI_SUS, Tau_RK, anchorForce.A_Diameter, d_Prime) / 1000;

            A_REF = CEN_Calc_Area_REF(S_CR_NP);

            K3 = CEN_Select_K3(anchorForce.SelectedState.Name);
            Tau_RK_C = CEN_Calc_EQ719(K3, anchorForce.A_Diameter, d_Prime, anchorForce.B_Strength);

            // When Chk_Torsion returns true, the area ratio becomes 1 (A_ACT = A_REF) and the
            // eccentricity and group factors are forced to 1.
            if (Chk_Torsion(anchorForce) == false)
            {
                A_ACT = Area_Anc(anchorForce, C_CR_NP, true);

                l_Temp_1 = CEN_Calc_EQ706(CALC_EN_Prime_N(anchorForce, Points.PointX, ShearTension.Tension), S_CR_NP);
                l_Temp_2 = CEN_Calc_EQ706(CALC_EN_Prime_N(anchorForce, Points.PointY, ShearTension.Tension), S_CR_NP);
                PSI_G_LV = CEN_Calc_EQ718(anchorForce.AnchorLocations.Count, Tau_RK, Tau_RK_C);
                PSI_S_LV = CEN_Calc_EQ717(PSI_G_LV, anchorForce.Samin, S_CR_NP);
            }
            else
            {
                A_ACT = A_REF;
                l_Temp_1 = 1;
                l_Temp_2 = 1;
                PSI_G_LV = 1;
                PSI_S_LV = 1;
            }
            PSI_S = CEN_Calc_EQ720(Math.Min(anchorForce.B_Cxm, Math.Min(anchorForce.B_Cxp, Math.Min(anchorForce.B_Cym, anchorForce.B_Cyp))), C_CR_NP);
            PSI_RE = CEN_Calc_EQ705(VCONC, anchorForce);
            PSI_EC_N = l_Temp_1 * l_Temp_2;

            // The value from CEN_Calc_EQ717 (PSI_S_LV) fills the group-factor slot of
            // CEN_Calc_EQ713 and is stored as PSI_G_Pryout_BO; PSI_G_LV is stored as
            // PSI_G_0_Pryout_BO.
            NRk_BO_PRY = CEN_Calc_EQ713(N0_RK_BO, A_ACT, A_REF, PSI_S_LV, PSI_S, PSI_RE, PSI_EC_N);
            #region "Assign The Values"

            anchorForce.H_Eff_Prime_Pryout_BO = d_Prime;
            anchorForce.Tau_RK_Pryout_BO = Tau_RK;
            anchorForce.Alpha_Sus_Pryout_BO = Alpha_Susst;
            anchorForce.PSI_SUS_0_pryout_BO = PSI_SUS_0;
            anchorForce.PSI_SUS_Pryout_BO = PSI_SUS;
            anchorForce.N_RK_0_Pryout_BO = N0_RK_BO;
            anchorForce.S_CR_NP_Pryout_BO = S_CR_NP;
            anchorForce.C_CR_NP_Pryout_BO = C_CR_NP;
            anchorForce.Area_ACT_Pryout_BO = A_ACT;
            anchorForce.Area_REF_Pryout_BO = A_REF;
            anchorForce.K3_Pryout_BO = K3;
            anchorForce.Tau_RK_C_Pryout_BO = Tau_RK_C;
            anchorForce.PSI_G_0_Pryout_BO = PSI_G_LV;
            anchorForce.PSI_G_Pryout_BO = PSI_S_LV;
            anchorForce.PSI_S_Pryout_BO = PSI_S;
            anchorForce.PSI_RE_Pryout_BO = PSI_RE;
            anchorForce.PSI_EC_Pryout_BO = PSI_EC_N;
            anchorForce.N_RK_Pryout_BO = NRk_BO_PRY;
            #endregion

            return anchorForce;
        }

        /// <summary>
        /// Plain product. For example, 1.0 × 2.0 × 19.23 = 38.46.
        /// </summary>
        private double CEN_Calc_EQ739(double Factor, double K8, double N_RK)
        {
            return (Factor) * K8 * N_RK;
        }

        /// <summary>
        /// An embedment of exactly 60 already returns 2.0; 59.9 returns 1.0.
        /// </summary>
        private double CEN_Select_K8(double Embedment)
        {
            if (Embedment >= 60)    //edit - 60 mm, 2.36 in
                return 2.0;
            else
                return 1.0;
        }

        private double CEN_Calc_R_Factor(AnchorForce anchorForce)
        {
            if (anchorForce.R_Supplemental)  // recess factor = 1.0 or 0.75 for supplemental loop
                return 0.75;
            return 1.0;
        }
        #endregion
    }
}
