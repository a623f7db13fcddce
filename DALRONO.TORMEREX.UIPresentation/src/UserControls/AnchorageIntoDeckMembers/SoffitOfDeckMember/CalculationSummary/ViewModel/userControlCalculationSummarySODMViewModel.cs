/*
 * Copies a calculation result object received through the messenger into bindable properties for a
 * summary view. The constructor registers OnSODMResultReceived under a fixed message name and
 * token. Each received SoffitOfDeckMemberBusinessObject is copied field by field: numbers are
 * rounded to two decimals, and the DCR ratios become percent strings. The anchor's AnchorGroupId
 * decides which sections are flagged visible and whether the bond values are filled or zeroed.
 * Every setter goes through RaisePropertyChanged, which raises PropertyChanged only on a real
 * change, and HasErrors scans a per-property error dictionary and reports the result to Globals on
 * each read.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.CalculationSummary.ViewModel
{
    /// <summary>
    /// View model for the summary: it implements INotifyPropertyChanged so bound controls refresh
    /// when a result arrives, and INotifyDataErrorInfo so a view can query per-property errors
    /// through GetErrors and HasErrors.
    /// </summary>
    public class userControlCalculationSummarySODMViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Constructor
        /// <summary>
        /// Registration happens only here, so results published before an instance is constructed
        /// are not seen by that instance.
        /// </summary>
        public userControlCalculationSummarySODMViewModel()
        {
            // Unregister is called with the same name and token that Register uses on the next
            // line, so any earlier registration under that pair is dropped before this instance's
            // handler is added.
            Messenger.Default.Unregister("SODMCalculationResultForCalculationSummary", "SODMCalculationCompleted");
            // Messages carrying a SoffitOfDeckMemberBusinessObject under this name and token are
            // routed to OnSODMResultReceived, which is the only place that fills the summary
            // properties.
            Messenger.Default.Register<SoffitOfDeckMemberBusinessObject>("SODMCalculationResultForCalculationSummary", OnSODMResultReceived, "SODMCalculationCompleted");
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Receive Message
        /// </summary>
        /// <param name="obj">SoffitOfDeckMemberBusinessObject</param>
        void OnSODMResultReceived(SoffitOfDeckMemberBusinessObject obj)
        {
            // Any exception is caught and logged, not rethrown. This includes one from a null obj,
            // SelectedAnchor, CalculationResult or SelectedInsertSize chain. Properties assigned
            // before the failing line keep their new values, and those after it keep the values
            // from the previous result.
            try
            {
                // Only AnchorGroupId 3 shows the breakout strength section. For group 2, both this
                // flag and the pullout flag end up false.
                if (obj.SelectedAnchor.AnchorGroupId == 3)
                {
                    IsBreakoutstrengthVisible = true;
                }
                else
                {
                    IsBreakoutstrengthVisible = false;
                }

                // Only AnchorGroupId 1 shows the pullout section. For example, a result with group
                // 1 gives IsPulloutVisible true and IsBreakoutstrengthVisible false.
                if (obj.SelectedAnchor.AnchorGroupId == 1)
                {
                    IsPulloutVisible = true;
                }
                else
                {
                    IsPulloutVisible = false;
                }

                // Math.Round(value, 2) rounds a midpoint to the even digit, so the shown numbers
                // can differ in the last place from rounding half away from zero. For example,
                // 12.3456 becomes 12.35.
                this.NSA = Math.Round(obj.CalculationResult.Capacity_Steel_N, 2);
                // NUAI and PSNUAI further down both come from Demand_Steel_N, so the tension steel
                // and pullout sections show the same rounded demand.
                this.NUAI = Math.Round(obj.CalculationResult.Demand_Steel_N, 2);
                this.ANC = Math.Round(obj.CalculationResult.Anc, 2);
                this.ANCO = Math.Round(obj.CalculationResult.Anco, 2);
                this.PhiECNX = Math.Round(obj.CalculationResult.Psi_EC_N, 2);
                this.PhiEDN = Math.Round(obj.CalculationResult.Psi_ED_N, 2);
                this.PhiCN = Math.Round(obj.CalculationResult.Psi_C_N, 2);
                this.PhiCPN = Math.Round(obj.CalculationResult.Psi_CP_N, 2);
                this.KC = Math.Round(obj.CalculationResult.Kc, 2);
                this.LambdaA = Math.Round(obj.CalculationResult.Lambda_A, 2);
                this.HEF = Math.Round(obj.CalculationResult.A_Heff, 2);
                this.HEFP = Math.Round(obj.CalculationResult.A_Heff_P, 2);
                // NCB and NCBG both take N_Capacity_Breakout, just as NUA and NUAG below both take
                // N_Demand_Breakout, so each pair always shows equal values.
                this.NCB = Math.Round(obj.CalculationResult.N_Capacity_Breakout, 2);
                this.NCBG = Math.Round(obj.CalculationResult.N_Capacity_Breakout, 2);
                this.NUA = Math.Round(obj.CalculationResult.N_Demand_Breakout, 2);
                this.NUAG = Math.Round(obj.CalculationResult.N_Demand_Breakout, 2);
                // The pullout values are assigned for every anchor group, including groups where
                // IsPulloutVisible is false, so hidden fields still hold the latest numbers.
                this.NPN = Math.Round(obj.CalculationResult.Nominal_Pullout, 2);
                this.PSNUAI = Math.Round(obj.CalculationResult.Demand_Steel_N, 2);
                this.PSICP = Math.Round(obj.CalculationResult.PSI_CP, 2);
                // PSNPUNCR, PSNPCR and PSNPEQ are all set from the same Basic_Pullout value, so
                // the three always match after a result arrives.
                this.PSNPUNCR = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                this.PSNPCR = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                this.PSNPEQ = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                this.PSNPN = Math.Round(obj.CalculationResult.Capacity_Pullout, 2);

                // The base material strength is copied without rounding, unlike the neighbouring
                // numeric fields.
                this.TensionBaseMaterialStrength = obj.BaseMaterialStrength;
                // The ratio is scaled by 100 before rounding, so two decimals of the percent are
                // kept. For example, 0.8567 gives 85.67 and the string "85.67 %", and 0.5 gives
                // "50 %" because whole doubles print without decimals. The number is turned into
                // text with the current culture, so the decimal separator follows the culture.
                this.DCR_N_TensionSteel = Math.Round(obj.CalculationResult.DCR_Tension_Steel * 100, 2) + " %";
                this.DCR_N_Breakout = Math.Round(obj.CalculationResult.DCR_N_Breakout * 100, 2) + " %";
                this.DCR_N_Pullout = Math.Round(obj.CalculationResult.DCR_N_Pullout * 100, 2) + " %";

                this.ShearVSA = Math.Round(obj.CalculationResult.Capacity_Steel_V, 2);
                this.ShearVUAI = Math.Round(obj.CalculationResult.Demand_Steel_V, 2);
                this.ShearVSM = Math.Round(obj.CalculationResult.V_RKS, 2);
                this.ShearLB = Math.Round(obj.CalculationResult.Length_Arm, 2);
                // The degree of restraint is copied unrounded, unlike the other shear values
                // around it.
                this.ShearAM = obj.CalculationResult.DegofRestraint;
                this.ShearMS = Math.Round(obj.CalculationResult.M_RKS, 2);
                // V_Capacity_Steel_Lever takes Capacity_Lever, while DCR_V_Steel_Lever two lines
                // below takes its own ratio from DCR_V_Steel_Lever, so the capacity and the ratio
                // come from separate fields of the result.
                this.V_Capacity_Steel_Lever = Math.Round(obj.CalculationResult.Capacity_Lever, 2);
                this.DCR_V_Steel = Math.Round(obj.CalculationResult.DCR_Shear_Steel * 100, 2) + " %";
                this.DCR_V_Steel_Lever = Math.Round(obj.CalculationResult.DCR_V_Steel_Lever * 100, 2) + " %";
                // When DCR_V_Breakout_F is null, this string shows "0 %" and every breakout field
                // below shows 0 instead of throwing.
                this.DCR_V_Breakout = Math.Round((obj.CalculationResult.DCR_V_Breakout_F?.DCR_V_Breakout ?? 0) * 100, 2) + " %";
                this.ShearPHI_Vcbg = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.PHI_Vcbg ?? 0, 2);
                this.ShearVu1 = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.Vu ?? 0, 2);
                this.ShearAvc = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.Avc ?? 0, 2);
                this.ShearAvco = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.Avco ?? 0, 2);
                this.ShearPSI_EC_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.PSI_EC_V ?? 0, 2);
                this.ShearPSI_ED_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.PSI_ED_V ?? 0, 2);
                this.ShearPSI_C_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.PSI_C_V ?? 0, 2);
                this.ShearPSI_H_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.PSI_H_V ?? 0, 2);
                this.ShearA_Length_B = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.A_Length_B ?? 0, 2);
                // ShearLambda_A is read from CalculationResult.Lambda_A, not from
                // DCR_V_Breakout_F, so it keeps a real value when that object is null. It always
                // equals LambdaA in the tension section.
                this.ShearLambda_A = Math.Round(obj.CalculationResult.Lambda_A, 2);
                this.ShearCaone_Min_Prime = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.Caone_Min_Prime ?? 0, 2);
                // Critical_Edge is the one breakout value stored without Math.Round, so it can
                // show more than two decimals.
                this.ShearCrit = obj.CalculationResult.DCR_V_Breakout_F?.Critical_Edge ?? 0;
                this.ShearVCBG = Math.Round(obj.CalculationResult.DCR_V_Breakout_F?.Vcbg ?? 0, 2);

                // The pryout ratio is scaled to a percent string the same way as the other DCR
                // values. The numeric pryout fields that follow are rounded to two decimals.
                this.DCR_V_Pryout = Math.Round(obj.CalculationResult.DCR_V_Pryout * 100, 2) + " %";
                this.ShearPryoutPsiVCPG = Math.Round(obj.CalculationResult.V_Capacity_Pryout, 2);
                this.ShearPryoutVUAG = Math.Round(obj.CalculationResult.V_Demand_Pryout, 2);
                this.ShearPryoutKCP = Math.Round(obj.CalculationResult.K_CP, 2);
                this.ShearPryoutNCBG = Math.Round(obj.CalculationResult.Tension_Breakout, 2);
                this.ShearPryoutNCNA = Math.Round(obj.CalculationResult.Tension_Bond, 2);

                // The interaction ratio and the governing tension and shear ratios (DCR_N_Max and
                // DCR_V_Max) are all shown as percent strings. For example, a DCR_V_Max of 0.4
                // gives "40 %".
                this.DCR_Interaction = Math.Round(obj.CalculationResult.DCR_Interaction * 100, 2) + " %";
                this.InteractionTension = Math.Round(obj.CalculationResult.DCR_N_Max * 100, 2) + " %";
                this.InteractionShear = Math.Round(obj.CalculationResult.DCR_V_Max * 100, 2) + " %";

                // Only AnchorGroupId 2 fills the bond section, and the visibility flags above are
                // both false for it.
                if (obj.SelectedAnchor.AnchorGroupId == 2)
                {
                    this.BondTension_Capacity = Math.Round(obj.CalculationResult.Tension_Capacity, 2);
                    // Unlike the other DCR values, the bond ratio stays a number rounded to two
                    // decimals and is not scaled or given a percent sign. For example, 0.8567 is
                    // shown as 0.86.
                    this.BondDCR_N_Bond = Math.Round(obj.CalculationResult.DCR_N_Bond, 2);
                    this.BondC_Na = Math.Round(obj.CalculationResult.C_Na, 2);
                    this.BondAna = Math.Round(obj.CalculationResult.Ana, 2);
                    this.BondAnao = Math.Round(obj.CalculationResult.Anao, 2);
                    this.BondPSI_EC_NA = Math.Round(obj.CalculationResult.PSI_EC_NA, 2);
                    this.BondPSI_ED_NA = Math.Round(obj.CalculationResult.PSI_ED_NA, 2);
                    this.BondCamin = Math.Round(obj.CalculationResult.Camin, 2);
                    this.BondPSI_CP_NA = Math.Round(obj.CalculationResult.PSI_CP_NA, 2);
                    this.BondPSI_G_NA = Math.Round(obj.CalculationResult.PSI_G_NA, 2);
                    this.BondTau_Final = Math.Round(obj.CalculationResult.Tau_Final, 2);
                    // SelectedInsertSize and its additional adhesive properties are read only in
                    // this branch, so results for other groups never touch them.
                    this.BondInsertDiameter = Math.Round(obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter, 2);
                }
                else
                {
                    // Every bond field is reset to 0 so that values from an earlier group 2 result
                    // do not remain on screen after a result for another group.
                    this.BondTension_Capacity = 0;
                    this.BondDCR_N_Bond = 0;
                    this.BondC_Na = 0;
                    this.BondAna = 0;
                    this.BondAnao = 0;
                    this.BondPSI_EC_NA = 0;
                    this.BondPSI_ED_NA = 0;
                    this.BondCamin = 0;
                    this.BondPSI_CP_NA = 0;
                    this.BondPSI_G_NA = 0;
                    this.BondTau_Final = 0;
                    this.BondInsertDiameter = 0;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with this message and swallowed, so the view keeps
                // whatever mix of old and new values was set before the failure.
                Log.WriteLog("Error occoured in OnSODMResultReceived()", LogType.Error, ex);
            }
        }
        #endregion

        #region Public Methods

        #region Binding Properties

      
        /// <summary>
        /// flag to set visibility of breakout strength control
        /// </summary>
        private bool _isbreakoutStrengthVisible;
        /// <summary>
        /// Set true only when the last received result had AnchorGroupId 3, and false for any other
        /// group.
        /// </summary>
        public bool IsBreakoutstrengthVisible
        {
            get { return _isbreakoutStrengthVisible; }
            // The setter raises PropertyChanged only when the value flips, so repeated results
            // with the same group cause no refresh of this flag.
            set { RaisePropertyChanged<bool>(value, ref _isbreakoutStrengthVisible); }
        }

        /// <summary>
        /// flag to set visibility of Pullout control
        /// </summary>
        private bool _isPulloutVisible;
        /// <summary>
        /// Set true only when the last received result had AnchorGroupId 1, and false for any other
        /// group.
        /// </summary>
        public bool IsPulloutVisible
        {
            get { return _isPulloutVisible; }
            set { RaisePropertyChanged<bool>(value, ref _isPulloutVisible); }
        }

        #region Tension Limit State
        /// <summary>
        /// Tension
        /// </summary>
        private double _nsa;
        /// <summary>
        /// Holds Capacity_Steel_N rounded to two decimals. Like every double property here, it
        /// stays 0 until the first result arrives.
        /// </summary>
        public double NSA
        {
            get
            {
                return _nsa;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _nsa);
            }
        }

        private double _nUAI;
        /// <summary>
        /// Holds Demand_Steel_N rounded to two decimals, the same source as PSNUAI.
        /// </summary>
        public double NUAI
        {
            get
            {
                return _nUAI;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _nUAI);
            }
        }

        #region Breakout Strength
        /// <summary>
        /// Breakout Strength
        /// </summary>
        private double _aNC;
        /// <summary>
        /// Holds CalculationResult.Anc rounded to two decimals. ANCO below holds Anco the same way.
        /// </summary>
        public double ANC
        {
            get
            {
                return _aNC;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _aNC);
            }
        }

        private double _aNCO;
        public double ANCO
        {
            get
            {
                return _aNCO;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _aNCO);
            }
        }

        private double _phiECNX;
        /// <summary>
        /// Holds Psi_EC_N rounded to two decimals. The Phi prefixes on these properties map to the
        /// Psi fields of the result, as OnSODMResultReceived shows.
        /// </summary>
        public double PhiECNX
        {
            get
            {
                return _phiECNX;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _phiECNX);
            }
        }

        private double _phiEDN;
        public double PhiEDN
        {
            get
            {
                return _phiEDN;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _phiEDN);
            }
        }

        private double _phiCN;
        public double PhiCN
        {
            get
            {
                return _phiCN;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _phiCN);
            }
        }

        private double _phiCPN;
        public double PhiCPN
        {
            get
            {
                return _phiCPN;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _phiCPN);
            }
        }

        private double _kC;
        public double KC
        {
            get
            {
                return _kC;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _kC);
            }
        }

        private double _lambdaA;
        public double LambdaA
        {
            get
            {
                return _lambdaA;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _lambdaA);
            }
        }

        private double _hEF;
        /// <summary>
        /// Holds A_Heff rounded, while HEFP below holds A_Heff_P.
        /// </summary>
        public double HEF
        {
            get
            {
                return _hEF;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _hEF);
            }
        }

        private double _hEFP;
        public double HEFP
        {
            get
            {
                return _hEFP;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _hEFP);
            }
        }

        private double _nCB;
        public double NCB
        {
            get
            {
                return _nCB;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _nCB);
            }
        }

        private double _nCBG;
        public double NCBG
        {
            get
            {
                return _nCBG;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _nCBG);
            }
        }

        private double _nua;
        public double NUA
        {
            get
            {
                return _nua;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _nua);
            }
        }

        private double _nUAG;
        public double NUAG
        {
            get
            {
                return _nUAG;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _nUAG);
            }
        }
        #endregion

        #region PullOut
        private double _nPN;
        /// <summary>
        /// Holds Nominal_Pullout rounded to two decimals, while PSNPN holds Capacity_Pullout.
        /// </summary>
        public double NPN
        {
            get { return _nPN; }
            set { RaisePropertyChanged<double>(value, ref _nPN); }
        }

        private double _pSNUAI;
        public double PSNUAI
        {
            get { return _pSNUAI; }
            set { RaisePropertyChanged<double>(value, ref _pSNUAI); }
        }

        private double _pSICP;
        public double PSICP
        {
            get { return _pSICP; }
            set { RaisePropertyChanged<double>(value, ref _pSICP); }
        }

        private double _pSNPUNCR;
        public double PSNPUNCR
        {
            get { return _pSNPUNCR; }
            set { RaisePropertyChanged<double>(value, ref _pSNPUNCR); }
        }

        private double _pSNPCR;
        public double PSNPCR
        {
            get { return _pSNPCR; }
            set { RaisePropertyChanged<double>(value, ref _pSNPCR); }
        }

        private double _pSNPEQ;
        public double PSNPEQ
        {
            get { return _pSNPEQ; }
            set { RaisePropertyChanged<double>(value, ref _pSNPEQ); }
        }

        private double _pSNPN;
        public double PSNPN
        {
            get { return _pSNPN; }
            set { RaisePropertyChanged<double>(value, ref _pSNPN); }
        }
        #endregion

        private string _dCR_N_TensionSteel;
        /// <summary>
        /// Percent text built from DCR_Tension_Steel. It stays null until the first result arrives,
        /// since no initial string is set.
        /// </summary>
        public string DCR_N_TensionSteel
        {
            get { return _dCR_N_TensionSteel; }
            set { RaisePropertyChanged<string>(value, ref _dCR_N_TensionSteel); }
        }

        private string _dCR_N_Breakout;
        public string DCR_N_Breakout
        {
            get { return _dCR_N_Breakout; }
            set { RaisePropertyChanged<string>(value, ref _dCR_N_Breakout); }
        }

        private string _dCR_N_Pullout;
        public string DCR_N_Pullout
        {
            get { return _dCR_N_Pullout; }
            set { RaisePropertyChanged<string>(value, ref _dCR_N_Pullout); }
        }
        #endregion

        private double _tensionBaseMaterialStrength;
        /// <summary>
        /// Holds BaseMaterialStrength exactly as received, with no rounding.
        /// </summary>
        public double TensionBaseMaterialStrength
        {
            get { return _tensionBaseMaterialStrength; }
            set { RaisePropertyChanged<double>(value, ref _tensionBaseMaterialStrength); }
        }

        #region Shear Limit State
        /// <summary>
        /// Shear
        /// </summary>
        private double _shearVSA;
        public double ShearVSA
        {
            get
            {
                return _shearVSA;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _shearVSA);
            }
        }

        private double _shearVUAI;
        public double ShearVUAI
        {
            get
            {
                return _shearVUAI;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _shearVUAI);
            }
        }

        private double _shearVSM;
        /// <summary>
        /// Holds V_RKS rounded, while ShearMS below holds M_RKS and ShearLB holds Length_Arm.
        /// </summary>
        public double ShearVSM
        {
            get
            {
                return _shearVSM;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _shearVSM);
            }
        }


        private double _shearLB;
        public double ShearLB
        {
            get
            {
                return _shearLB;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _shearLB);
            }
        }

        private double _shearAM;
        /// <summary>
        /// Holds DegofRestraint unrounded.
        /// </summary>
        public double ShearAM
        {
            get
            {
                return _shearAM;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _shearAM);
            }
        }

        private double _shearMS;
        public double ShearMS
        {
            get
            {
                return _shearMS;
            }
            set
            {
                RaisePropertyChanged<double>(value, ref _shearMS);
            }
        }

        private string _dCR_V_Steel;
        public string DCR_V_Steel
        {
            get { return _dCR_V_Steel; }
            set { RaisePropertyChanged<string>(value, ref _dCR_V_Steel); }
        }

        private string _dCR_V_Steel_Lever;
        public string DCR_V_Steel_Lever
        {
            get { return _dCR_V_Steel_Lever; }
            set { RaisePropertyChanged<string>(value, ref _dCR_V_Steel_Lever); }
        }

        private string _dCR_V_Breakout;
        /// <summary>
        /// Shows "0 %" when the result has no DCR_V_Breakout_F object, because the missing ratio
        /// falls back to 0.
        /// </summary>
        public string DCR_V_Breakout
        {
            get { return _dCR_V_Breakout; }
            set { RaisePropertyChanged<string>(value, ref _dCR_V_Breakout); }
        }


        #region Pryout
        private double _shearPryoutPsiVCPG;
        /// <summary>
        /// Holds V_Capacity_Pryout rounded, while ShearPryoutVUAG holds V_Demand_Pryout.
        /// </summary>
        public double ShearPryoutPsiVCPG
        {
            get { return _shearPryoutPsiVCPG; }
            set { RaisePropertyChanged<double>(value, ref _shearPryoutPsiVCPG); }
        }

        private double _shearPryoutVUAG;
        public double ShearPryoutVUAG
        {
            get { return _shearPryoutVUAG; }
            set { RaisePropertyChanged<double>(value, ref _shearPryoutVUAG); }
        }

        private double _shearPryoutKCP;
        public double ShearPryoutKCP
        {
            get { return _shearPryoutKCP; }
            set { RaisePropertyChanged<double>(value, ref _shearPryoutKCP); }
        }

        private double _shearPryoutNCBG;
        /// <summary>
        /// Holds Tension_Breakout rounded, while ShearPryoutNCNA below holds Tension_Bond.
        /// </summary>
        public double ShearPryoutNCBG
        {
            get { return _shearPryoutNCBG; }
            set { RaisePropertyChanged<double>(value, ref _shearPryoutNCBG); }
        }

        private double _shearPryoutNCNA;
        public double ShearPryoutNCNA
        {
            get { return _shearPryoutNCNA; }
            set { RaisePropertyChanged<double>(value, ref _shearPryoutNCNA); }
        }

        private string _dCR_V_Pryout;
        public string DCR_V_Pryout
        {
            get { return _dCR_V_Pryout; }
            set { RaisePropertyChanged<string>(value, ref _dCR_V_Pryout); }
        }
        #endregion

        private double _v_Capacity_Steel_Lever;
        public double V_Capacity_Steel_Lever
        {
            get { return _v_Capacity_Steel_Lever; }
            set { RaisePropertyChanged<double>(value, ref _v_Capacity_Steel_Lever); }
        }

        #region Breakout
        private double _shearPHI_Vcbg;
        /// <summary>
        /// This and the other breakout fields in this region read 0 when DCR_V_Breakout_F is null,
        /// except ShearLambda_A.
        /// </summary>
        public double ShearPHI_Vcbg
        {
            get { return _shearPHI_Vcbg; }
            set { RaisePropertyChanged<double>(value, ref _shearPHI_Vcbg); }
        }

        private double _shearVu1;
        public double ShearVu1
        {
            get { return _shearVu1; }
            set { RaisePropertyChanged<double>(value, ref _shearVu1); }
        }

        private double _shearAvc;
        public double ShearAvc
        {
            get { return _shearAvc; }
            set { RaisePropertyChanged<double>(value, ref _shearAvc); }
        }

        private double _shearAvco;
        public double ShearAvco
        {
            get { return _shearAvco; }
            set { RaisePropertyChanged<double>(value, ref _shearAvco); }
        }

        private double _shearPSI_EC_V;
        public double ShearPSI_EC_V
        {
            get { return _shearPSI_EC_V; }
            set { RaisePropertyChanged<double>(value, ref _shearPSI_EC_V); }
        }

        private double _shearPSI_ED_V;
        public double ShearPSI_ED_V
        {
            get { return _shearPSI_ED_V; }
            set { RaisePropertyChanged<double>(value, ref _shearPSI_ED_V); }
        }

        private double _shearPSI_C_V;
        public double ShearPSI_C_V
        {
            get { return _shearPSI_C_V; }
            set { RaisePropertyChanged<double>(value, ref _shearPSI_C_V); }
        }

        private double _shearPSI_H_V;
        public double ShearPSI_H_V
        {
            get { return _shearPSI_H_V; }
            set { RaisePropertyChanged<double>(value, ref _shearPSI_H_V); }
        }

        private double _shearA_Length_B;
        public double ShearA_Length_B
        {
            get { return _shearA_Length_B; }
            set { RaisePropertyChanged<double>(value, ref _shearA_Length_B); }
        }

        private double _shearLambda_A;
        public double ShearLambda_A
        {
            get { return _shearLambda_A; }
            set { RaisePropertyChanged<double>(value, ref _shearLambda_A); }
        }

        private double _shearCaone_Min_Prime;
        public double ShearCaone_Min_Prime
        {
            get { return _shearCaone_Min_Prime; }
            set { RaisePropertyChanged<double>(value, ref _shearCaone_Min_Prime); }
        }

        private double _shearCrit;
        /// <summary>
        /// Holds Critical_Edge unrounded, or 0 when DCR_V_Breakout_F is null.
        /// </summary>
        public double ShearCrit
        {
            get { return _shearCrit; }
            set { RaisePropertyChanged<double>(value, ref _shearCrit); }
        }

        private double _shearVCBG;
        public double ShearVCBG
        {
            get { return _shearVCBG; }
            set { RaisePropertyChanged<double>(value, ref _shearVCBG); }
        }
        #endregion

        #endregion

        #region Steel Strength Interaction
        private string _dCR_Interaction;
        /// <summary>
        /// Percent text of DCR_Interaction, while InteractionTension and InteractionShear hold
        /// DCR_N_Max and DCR_V_Max as percent text.
        /// </summary>
        public string DCR_Interaction
        {
            get { return _dCR_Interaction; }
            set { RaisePropertyChanged<string>(value, ref _dCR_Interaction); }
        }

        private string _interactionTension;
        public string InteractionTension
        {
            get { return _interactionTension; }
            set { RaisePropertyChanged<string>(value, ref _interactionTension); }
        }

        private string _interactionShear;
        public string InteractionShear
        {
            get { return _interactionShear; }
            set { RaisePropertyChanged<string>(value, ref _interactionShear); }
        }
        #endregion

        #region Bond
        private double _bondTension_Capacity;
        /// <summary>
        /// The bond properties are filled only for AnchorGroupId 2 and set to 0 for every other
        /// group.
        /// </summary>
        public double BondTension_Capacity
        {
            get { return _bondTension_Capacity; }
            set { RaisePropertyChanged<double>(value, ref _bondTension_Capacity); }
        }

        private double _bondDCR_N_Bond;
        /// <summary>
        /// Holds DCR_N_Bond as a plain two-decimal ratio, not as a percent string.
        /// </summary>
        public double BondDCR_N_Bond
        {
            get { return _bondDCR_N_Bond; }
            set { RaisePropertyChanged<double>(value, ref _bondDCR_N_Bond); }
        }

        private double _bondC_Na;
        public double BondC_Na
        {
            get { return _bondC_Na; }
            set { RaisePropertyChanged<double>(value, ref _bondC_Na); }
        }

        private double _bondAna;
        public double BondAna
        {
            get { return _bondAna; }
            set { RaisePropertyChanged<double>(value, ref _bondAna); }
        }

        private double _bondAnao;
        public double BondAnao
        {
            get { return _bondAnao; }
            set { RaisePropertyChanged<double>(value, ref _bondAnao); }
        }

        private double _bondPSI_EC_NA;
        public double BondPSI_EC_NA
        {
            get { return _bondPSI_EC_NA; }
            set { RaisePropertyChanged<double>(value, ref _bondPSI_EC_NA); }
        }

        private double _bondPSI_ED_NA;
        public double BondPSI_ED_NA
        {
            get { return _bondPSI_ED_NA; }
            set { RaisePropertyChanged<double>(value, ref _bondPSI_ED_NA); }
        }

        private double _bondCamin;
        public double BondCamin
        {
            get { return _bondCamin; }
            set { RaisePropertyChanged<double>(value, ref _bondCamin); }
        }

        private double _bondPSI_CP_NA;
        public double BondPSI_CP_NA
        {
            get { return _bondPSI_CP_NA; }
            set { RaisePropertyChanged<double>(value, ref _bondPSI_CP_NA); }
        }

        private double _bondPSI_G_NA;
        public double BondPSI_G_NA
        {
            get { return _bondPSI_G_NA; }
            set { RaisePropertyChanged<double>(value, ref _bondPSI_G_NA); }
        }

        private double _bondTau_Final;
        public double BondTau_Final
        {
            get { return _bondTau_Final; }
            set { RaisePropertyChanged<double>(value, ref _bondTau_Final); }
        }

        private double _bondInsertDiameter;
        /// <summary>
        /// Holds the adhesive insert's NominalDiameter rounded to two decimals, and 0 for groups
        /// other than 2.
        /// </summary>
        public double BondInsertDiameter
        {
            get { return _bondInsertDiameter; }
            set { RaisePropertyChanged<double>(value, ref _bondInsertDiameter); }
        }
        #endregion

        #endregion
        #region INotifyPropertyChanged
        /// <summary>
        /// Notify Property Changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raise property changed event and notify that property value changed
        /// </summary>
        /// <typeparam name="T">Property type</typeparam>
        /// <param name="value">Property new value</param>
        /// <param name="field">Property storing field</param>
        /// <param name="propertyName">Property Name</param>
        private void RaisePropertyChanged<T>(T value, ref T field, [CallerMemberName] String propertyName = "")
        {
            // The static Equals boxes both values and compares them by value, so assigning an
            // equal number or string raises nothing. For doubles, NaN counts as equal to NaN, so a
            // repeated NaN also raises no event.
            if (!Equals(value, field))
            {
                // The field is updated only inside this check, so the stored value and the event
                // always change together.
                field = value;
                // The name comes from CallerMemberName, so when a property setter calls this
                // method the event carries that property's name. With no subscribers, the
                // null-conditional call does nothing.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region INotifyDataErrorInfo
        /// <summary>
        /// Declared to satisfy INotifyDataErrorInfo. Views subscribe to it to learn when GetErrors
        /// may return something new.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        /// <summary>
        /// Maps a property name to its list of error messages. A name may be absent, or map to a
        /// null or empty list, and ErrorsPresent treats all of these as no errors.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        /// <summary>
        /// Returns the stored message list for the property, or null when the name has no entry.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            // ContainsKey followed by the indexer makes two separate dictionary reads. The result
            // is the live list object, not a copy.
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }

        /// <summary>
        /// HasErrors is computed on every read, with no cached flag.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // Any non-null, non-empty message list makes this true, as ErrorsPresent shows.
                bool _HasErrors = ErrorsPresent();
                // Each read reports the current flag to Globals under
                // DesignConditionTypes.Details, so every time a view checks HasErrors, the global
                // error and warning state is notified again.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.Details, _HasErrors);
                return _HasErrors;
            }
        }

        /// <summary>
        /// Utility function to check for errors.
        /// </summary>
        private bool ErrorsPresent()
        {
            // Starts false, so an empty dictionary gives no errors.
            bool _HasErrors = false;

            // Only the lists are scanned, and their keys are ignored. The loop stops at the first
            // list with at least one message. For example, lists of sizes 0, null and 2 give true
            // on the third entry.
            foreach (var pair in _PropertyErrors.Values)
            {
                if (pair != null && pair.Count > 0)
                {
                    _HasErrors = true;
                    break;
                }
            }
            // Returns false when every list is null or empty.
            return _HasErrors;
        }
        #endregion
        #endregion
    }
}
