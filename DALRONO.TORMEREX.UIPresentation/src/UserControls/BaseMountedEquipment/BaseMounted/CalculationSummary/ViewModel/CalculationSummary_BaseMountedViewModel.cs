/*
 * Takes a finished base-mounted anchor calculation from the Messenger and copies its results into
 * bindable properties for a calculation summary view. The constructor subscribes
 * OnBMEResultReceived. Each message sets a validity flag from the governing tension, shear and
 * interaction ratios, rounds most numbers to two decimals, and turns ratio results into percentage
 * strings. Every property setter goes through RaisePropertyChanged, which stores the value and
 * raises PropertyChanged only when the value has changed. Bonded-anchor and blowout values are
 * filled only when the selected anchor belongs to the matching group, and are reset to zero
 * otherwise. Error reporting reads a per-property message dictionary, and each HasErrors read
 * reports that state to Globals.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.CalculationSummary.ViewModel
{
    /// <summary>
    /// View model bound by the calculation summary view. It implements INotifyPropertyChanged so
    /// displayed results refresh when a new calculation arrives. It implements INotifyDataErrorInfo
    /// so the binding engine can ask for per-property error lists and for the overall HasErrors
    /// state.
    /// </summary>
    public class CalculationSummary_BaseMountedViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Fields



        /// <summary>
        /// Backing fields for the displayed results. Each double or string field stores exactly one
        /// property and is written only through that property's setter, so change notification is
        /// never bypassed.
        /// </summary>
        private double _nsa;
        private double _nUAI;
        private double _aNC;
        private double _aNCO;
        private double _phiECNX;
        private double _phiEDN;
        private double _phiCN;
        private double _phiCPN;
        private double _kC;
        private double _lambdaA;
        private double _hEF;
        private double _hEFP;
        private double _nCB;
        private double _nCBG;
        private double _nua;
        private double _nUAG;
        private double _nPN;
        private double _pSNUAI;
        private double _pSICP;
        private double _pSNPUNCR;
        private double _pSNPCR;
        private double _pSNPEQ;
        private double _pSNPN;
        private string _dCR_N_TensionSteel;
        private string _dCR_N_Breakout;
        private string _dCR_N_Pullout;
        private double _tensionBaseMaterialStrength;
        private double _shearVSA;
        private double _shearVUAI;
        private double _shearVSM;
        private double _shearLB;
        private double _shearAM;
        private double _shearMS;
        private string _dCR_V_Steel;
        private string _dCR_V_Steel_Lever;

        private string _dCR_V_Breakout;
        private double _shearPryoutPsiVCPG;
        private double _shearPryoutVUAG;
        private double _shearPryoutKCP;
        private double _shearPryoutNCBG;
        private double _shearPryoutNCNA;
        private string _dCR_V_Pryout;
        private double _v_Capacity_Steel_Lever;
        private double _shearPHI_Vcbg;
        private double _shearVu1;
        private double _shearAvc;
        private double _shearAvco;
        private double _shearPSI_EC_V;
        private double _shearPSI_ED_V;
        private double _shearPSI_C_V;
        private double _shearPSI_H_V;
        private double _shearA_Length_B;
        private double _shearLambda_A;
        private double _shearCaone_Min_Prime;
        private double _shearCrit;
        private double _shearVCBG;
        private string _dCR_Interaction;
        private string _dCR_Interactiondisplay;
        private string _interactionTension;
        private string _interactionShear;
        private double _bondTension_Capacity;
        private double _bondTension_Demand;
        private string _bondDCR_N_Bond;
        private double _bondC_Na;
        private double _bondAna;
        private double _bondAnao;
        private double _bondPSI_EC_NA;
        private double _bondPSI_ED_NA;
        private double _bondCamin;
        private double _bondPSI_CP_NA;
        private double _bondPSI_G_NA;
        private double _bondTau_Final;
        private double _bondInsertDiameter;
        private double _blowout_Capacity;
        private double _blowout_Demand;
        private string _blowout_Utilization;
        private double _blowoutCaone;
        private double _blowoutCatwo;
        private double _blowoutAbrg;
        private double _blowoutLambdaA;
        private double _blowoutfc;
        private double _blowoutPsi;
        private double _blowoutPsiSeiemic;
        /// <summary>
        /// Holds the pass/fail result worked out in OnBMEResultReceived from the three governing
        /// ratios. Its default of false stays until the first result message arrives.
        /// </summary>
        private bool _designValid;
        /// <summary>
        /// Maps a property name to its list of validation messages. GetErrors reads it for a single
        /// property and ErrorsPresent scans all of it. A ConcurrentDictionary permits reads from
        /// other threads without extra locking.
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();



        #endregion Fields

        #region Constructor

        /// <summary>
        /// Does nothing except connect the instance to the calculation pipeline. No property holds
        /// data until the first "BMECalculationResultForCalculationSummary" message is delivered to
        /// OnBMEResultReceived.
        /// </summary>
        public CalculationSummary_BaseMountedViewModel()
        {

            // Called with the same message key and token that Register uses on the next line, so
            // the two calls refer to the same subscription. Keep both strings identical if either
            // one changes, or an older handler may stay attached alongside the new one.
            Messenger.Default.Unregister("BMECalculationResultForCalculationSummary", "CBPCalculationCompleted");
            // Register must come after Unregister. Reversing the order would drop the handler this
            // constructor has just added.
            Messenger.Default.Register<BaseMountedBusinessObject>("BMECalculationResultForCalculationSummary", OnBMEResultReceived, "CBPCalculationCompleted");

        }
        #endregion

        #region Messenger Subscribers
        /// <summary>
        /// Copies one calculation result into every property in a fixed order. First the validity
        /// flag, then tension, shear, pryout and interaction values, then the bonded and blowout
        /// groups, which depend on the anchor group. Each assignment raises PropertyChanged only
        /// for values that differ from the previous result.
        /// </summary>
        private void OnBMEResultReceived(BaseMountedBusinessObject obj)
        {
            try
            {
                // Multiplying by 200 and then halving gives the ratio as a percentage. For
                // example, DCR_N_Max 0.85 gives 170 / 2 = 85, and 1.02 gives 102. The shear and
                // interaction lines below use the same scale.
                double tensionDcr = (obj.CalculationResult.DCR_N_Max * 200) / 2;
                double shearDcr = (obj.CalculationResult.DCR_V_Max * 200) / 2;
                double interactionDcr = (obj.CalculationResult.DCR_Interaction * 200) / 2;

                // The design is invalid as soon as any one of the three percentages is strictly
                // above 100. A ratio of exactly 1.0 gives 100 and still counts as valid. For
                // example, tension 85, shear 60 and interaction 101 give DesignValid false.
                DesignValid = tensionDcr > 100 || shearDcr > 100 || interactionDcr > 100 ? false : true;
                // Math.Round with two digits uses the default midpoint rule, rounding to even. So
                // 0.125 becomes 0.12, not 0.13. The same applies to every Math.Round(…, 2) in this
                // method.
                NSA = Math.Round(obj.CalculationResult.Capacity_Steel_N, 2);
                NUAI = Math.Round(obj.CalculationResult.Demand_Steel_N, 2);
                ANC = Math.Round(obj.CalculationResult.Anc, 2);
                ANCO = Math.Round(obj.CalculationResult.Anco, 2);
                PhiECNX = Math.Round(obj.CalculationResult.Psi_EC_N, 2);
                PhiEDN = Math.Round(obj.CalculationResult.Psi_ED_N, 2);
                PhiCN = Math.Round(obj.CalculationResult.Psi_C_N, 2);
                PhiCPN = Math.Round(obj.CalculationResult.Psi_CP_N, 2);
                KC = Math.Round(obj.CalculationResult.Kc, 2);
                LambdaA = Math.Round(obj.CalculationResult.Lambda_A, 2);
                HEF = Math.Round(obj.CalculationResult.A_Heff, 2);
                HEFP = Math.Round(obj.CalculationResult.A_Heff_P, 2);
                NCB = Math.Round(obj.CalculationResult.N_Capacity_Breakout, 2);
                NCBG = Math.Round(obj.CalculationResult.N_Capacity_Breakout, 2);
                NUA = Math.Round(obj.CalculationResult.N_Demand_Breakout, 2);
                NUAG = Math.Round(obj.CalculationResult.N_Demand_Breakout, 2);
                NPN = Math.Round(obj.CalculationResult.Nominal_Pullout, 2);
                PSNUAI = Math.Round(obj.CalculationResult.Demand_Steel_N, 2);
                PSICP = Math.Round(obj.CalculationResult.PSI_CP, 2);
                PSNPUNCR = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                PSNPCR = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                PSNPEQ = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                PSNPN = Math.Round(obj.CalculationResult.Capacity_Pullout, 2);
                // Base material strength is copied without rounding, unlike the neighbouring
                // values, so the view receives the full precision from the business object.
                TensionBaseMaterialStrength = obj.BaseMaterialStrength;
                // Ratio strings are built by scaling to percent, rounding to two decimals and
                // appending " %". For example, 0.4567 gives "45.67 %". ToString uses the current
                // culture, so the decimal separator follows the user's locale.
                DCR_N_TensionSteel = Math.Round(obj.CalculationResult.DCR_Tension_Steel * 100, 2).ToString() + " %";
                DCR_N_Breakout = Math.Round(obj.CalculationResult.DCR_N_Breakout * 100, 2).ToString() + " %";
                DCR_N_Pullout = Math.Round(obj.CalculationResult.DCR_N_Pullout * 100, 2).ToString() + " %";

                ShearVSA = Math.Round(obj.CalculationResult.Capacity_Steel_V, 2);
                ShearVUAI = Math.Round(obj.CalculationResult.Demand_Steel_V, 2);
                ShearVSM = Math.Round(obj.CalculationResult.V_RKS, 2);
                ShearLB = Math.Round(obj.CalculationResult.Length_Arm, 2);
                // The degree of restraint is assigned as is, without rounding.
                ShearAM = obj.CalculationResult.DegofRestraint;
                ShearMS = Math.Round(obj.CalculationResult.M_RKS, 2);
                V_Capacity_Steel_Lever = Math.Round(obj.CalculationResult.Capacity_Lever, 2);
                DCR_V_Steel = Math.Round(obj.CalculationResult.DCR_Shear_Steel * 100, 2).ToString() + " %";
                DCR_V_Steel_Lever = Math.Round(obj.CalculationResult.DCR_V_Steel_Lever * 100, 2).ToString() + " %";
                // DCR_V_Breakout_F may be null. Each breakout value then falls back to 0 before
                // rounding, so the view shows "0 %" and zeros instead of the method failing on a
                // null reference.
                DCR_V_Breakout = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.DCR_V_Breakout) * 100, 2).ToString() + " %";
                ShearPHI_Vcbg = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg), 2);
                ShearVu1 = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Vu), 2);
                ShearAvc = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Avc), 2);
                ShearAvco = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Avco), 2);

                ShearPSI_EC_V = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_EC_V), 2);
                ShearPSI_ED_V = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_ED_V), 2);
                ShearPSI_C_V = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_C_V), 2);
                ShearPSI_H_V = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_H_V), 2);
                ShearA_Length_B = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.A_Length_B), 2);
                // Comes from the same Lambda_A result as LambdaA, so the tension and shear
                // sections always show the same rounded value.
                ShearLambda_A = Math.Round(obj.CalculationResult.Lambda_A, 2);
                ShearCaone_Min_Prime = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Caone_Min_Prime), 2);
                // The critical edge value is not rounded, unlike the other breakout fields around
                // it.
                ShearCrit = (obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Critical_Edge);
                ShearVCBG = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Vcbg), 2);

                DCR_V_Pryout = Math.Round((obj.CalculationResult.DCR_V_Pryout) * 100, 2).ToString() + " %";
                ShearPryoutPsiVCPG = Math.Round(obj.CalculationResult.V_Capacity_Pryout, 2);
                ShearPryoutVUAG = Math.Round(obj.CalculationResult.V_Demand_Pryout, 2);
                ShearPryoutKCP = Math.Round(obj.CalculationResult.K_CP, 2);
                ShearPryoutNCBG = Math.Round(obj.CalculationResult.Tension_Breakout, 2);
                ShearPryoutNCNA = Math.Round(obj.CalculationResult.Tension_Bond, 2);
                // The interaction ratio is formatted the same way as the other DCR strings, but it
                // does not pass through the ×200/2 scaling used for DesignValid. Both still end up
                // on the same percent scale.
                DCR_Interaction = Math.Round((obj.CalculationResult.DCR_Interaction) * 100, 2).ToString() + " %";
                InteractionTension = Math.Round((obj.CalculationResult.DCR_N_Max) * 100, 2).ToString() + " %";
                InteractionShear = Math.Round((obj.CalculationResult.DCR_V_Max) * 100, 2).ToString() + " %";
                // Bond values exist only for bonded anchors. The anchor group id is compared with
                // the AnchorGroup.Bonded enum cast to int. Any other group takes the else branch,
                // which clears them.
                if (obj.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.Bonded)
                {
                    BondTension_Capacity = Math.Round(obj.CalculationResult.Tension_Capacity, 2);
                    BondDCR_N_Bond = Math.Round(obj.CalculationResult.DCR_N_Bond * 100, 2).ToString() + " %";
                    BondC_Na = Math.Round(obj.CalculationResult.C_Na, 2);
                    BondAna = Math.Round(obj.CalculationResult.Ana, 2);
                    BondAnao = Math.Round(obj.CalculationResult.Anao, 2);
                    BondPSI_EC_NA = Math.Round(obj.CalculationResult.PSI_EC_NA, 2);
                    BondPSI_ED_NA = Math.Round(obj.CalculationResult.PSI_ED_NA, 2);
                    BondCamin = Math.Round(obj.CalculationResult.Camin, 2);
                    BondPSI_CP_NA = Math.Round(obj.CalculationResult.PSI_CP_NA, 2);
                    BondPSI_G_NA = Math.Round(obj.CalculationResult.PSI_G_NA, 2);
                    BondTau_Final = Math.Round(obj.CalculationResult.Tau_Final, 2);
                    // Adhesive-anchor properties on the selected insert size may be null. In that
                    // case the diameter shows 0 instead of throwing.
                    BondInsertDiameter = Math.Round(obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors == null ? 0 : obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter, 2);
                }
                else
                {
                    // Resets every bond value to 0 and the bond ratio to "0 %". A previous bonded
                    // result therefore does not stay on screen when the next calculation uses
                    // another anchor group.
                    BondTension_Capacity = Math.Round(0d, 2);
                    BondDCR_N_Bond = Math.Round(0d, 2).ToString() + " %";
                    BondC_Na = Math.Round(0d, 2);
                    BondAna = Math.Round(0d, 2);
                    BondAnao = Math.Round(0d, 2);
                    BondPSI_EC_NA = Math.Round(0d, 2);
                    BondPSI_ED_NA = Math.Round(0d, 2);
                    BondCamin = Math.Round(0d, 2);
                    BondPSI_CP_NA = Math.Round(0d, 2);
                    BondPSI_G_NA = Math.Round(0d, 2);
                    BondTau_Final = Math.Round(0d, 2);
                    BondInsertDiameter = Math.Round(0d, 2);
                }
                // Blowout values apply only to the FlangeConcreteLag anchor group. Any other group
                // clears them in the else branch.
                if (obj.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.FlangeConcreteLag)
                {
                    Blowout_Capacity = Math.Round(obj.CalculationResult.Final_Capacity, 2);
                    Blowout_Demand = Math.Round(obj.CalculationResult.Final_Demand, 2);
                    Blowout_Utilization = Math.Round(obj.CalculationResult.Final_DCR_N_Blowout * 100, 2).ToString() + " %";
                    BlowoutCaone = Math.Round(obj.CalculationResult.A_Caone, 2);
                    BlowoutCatwo = Math.Round(obj.CalculationResult.A_Catwo, 2);
                    BlowoutAbrg = Math.Round(obj.CalculationResult.I_Abrg, 2);
                    BlowoutLambdaA = Math.Round(obj.CalculationResult.Lambda_A, 2);
                    // Concrete strength comes from the business object itself, not from
                    // CalculationResult, and is not rounded.
                    Blowoutfc = obj.BaseMaterialStrength;
                    BlowoutPsi = Math.Round(obj.CalculationResult.PHI_N_Blowout, 2);
                    BlowoutPsiSeiemic = Math.Round(obj.CalculationResult.PHI_N_Seismic, 2);
                }
                else
                {
                    // Clears every blowout value, as the bond branch does, so stale results from
                    // an earlier anchor group are not shown.
                    Blowout_Capacity = Math.Round(0d, 2);
                    Blowout_Demand = Math.Round(0d, 2);
                    Blowout_Utilization = Math.Round(0d, 2).ToString() + " %";
                    BlowoutCaone = Math.Round(0d, 2);
                    BlowoutCatwo = Math.Round(0d, 2);
                    BlowoutAbrg = Math.Round(0d, 2);
                    BlowoutLambdaA = Math.Round(0d, 2);
                    Blowoutfc = Math.Round(0d, 2);
                    BlowoutPsi = Math.Round(0d, 2);
                    BlowoutPsiSeiemic = Math.Round(0d, 2);
                }
            }
            catch (Exception e)
            {
                // Any exception, for example from a null CalculationResult, SelectedAnchor or
                // SelectedInsertSize, is logged and swallowed. Properties assigned before the
                // failing line keep their new values, and the rest keep the previous result's
                // values.
                Log.WriteLog("Error occoured in OnBMEResultReceived() for Calculation Summary ", LogType.Error, e);
                return;
            }



        }



        #endregion
        #region Properties
        /// <summary>
        /// All properties follow this pattern. The getter returns the backing field. The setter
        /// passes the new value and the field by reference to RaisePropertyChanged, and
        /// CallerMemberName supplies "NSA" as the property name for the event.
        /// </summary>
        public double NSA
        {
            get { return _nsa; }
            set { RaisePropertyChanged(value, ref _nsa); }
        }
        public double NUAI
        {
            get { return _nUAI; }
            set { RaisePropertyChanged(value, ref _nUAI); }
        }
        public double ANC
        {
            get { return _aNC; }
            set { RaisePropertyChanged(value, ref _aNC); }
        }
        public double ANCO
        {
            get { return _aNCO; }
            set { RaisePropertyChanged(value, ref _aNCO); }
        }
        public double PhiECNX
        {
            get { return _phiECNX; }
            set { RaisePropertyChanged(value, ref _phiECNX); }
        }
        public double PhiEDN
        {
            get { return _phiEDN; }
            set { RaisePropertyChanged(value, ref _phiEDN); }
        }
        public double PhiCN
        {
            get { return _phiCN; }
            set { RaisePropertyChanged(value, ref _phiCN); }
        }
        public double PhiCPN
        {
            get { return _phiCPN; }
            set { RaisePropertyChanged(value, ref _phiCPN); }
        }
        public double KC
        {
            get { return _kC; }
            set { RaisePropertyChanged(value, ref _kC); }
        }
        public double LambdaA
        {
            get { return _lambdaA; }
            set { RaisePropertyChanged(value, ref _lambdaA); }
        }
        public double HEF
        {
            get { return _hEF; }
            set { RaisePropertyChanged(value, ref _hEF); }
        }
        public double HEFP
        {
            get { return _hEFP; }
            set { RaisePropertyChanged(value, ref _hEFP); }
        }
        public double NCB
        {
            get { return _nCB; }
            set { RaisePropertyChanged(value, ref _nCB); }
        }
        public double NCBG
        {
            get { return _nCBG; }
            set { RaisePropertyChanged(value, ref _nCBG); }
        }
        public double NUA
        {
            get { return _nua; }
            set { RaisePropertyChanged(value, ref _nua); }
        }
        public double NUAG
        {
            get { return _nUAG; }
            set { RaisePropertyChanged(value, ref _nUAG); }
        }
        public double NPN
        {
            get { return _nPN; }
            set { RaisePropertyChanged(value, ref _nPN); }
        }
        public double PSNUAI
        {
            get { return _pSNUAI; }
            set { RaisePropertyChanged(value, ref _pSNUAI); }
        }
        public double PSICP
        {
            get { return _pSICP; }
            set { RaisePropertyChanged(value, ref _pSICP); }
        }
        public double PSNPUNCR
        {
            get { return _pSNPUNCR; }
            set { RaisePropertyChanged(value, ref _pSNPUNCR); }
        }
        public double PSNPCR
        {
            get { return _pSNPCR; }
            set { RaisePropertyChanged(value, ref _pSNPCR); }
        }
        public double PSNPEQ
        {
            get { return _pSNPEQ; }
            set { RaisePropertyChanged(value, ref _pSNPEQ); }
        }
        public double PSNPN
        {
            get { return _pSNPN; }
            set { RaisePropertyChanged(value, ref _pSNPN); }
        }

        public string DCR_N_TensionSteel
        {
            get { return _dCR_N_TensionSteel; }
            set { RaisePropertyChanged(value, ref _dCR_N_TensionSteel); }
        }
        public string DCR_N_Breakout
        {
            get { return _dCR_N_Breakout; }
            set { RaisePropertyChanged(value, ref _dCR_N_Breakout); }
        }
        public string DCR_N_Pullout
        {
            get { return _dCR_N_Pullout; }
            set { RaisePropertyChanged(value, ref _dCR_N_Pullout); }
        }
        /// <summary>
        /// The explicit type argument &lt;double&gt; behaves the same as the inferred calls on
        /// other setters.
        /// </summary>
        public double TensionBaseMaterialStrength
        {
            get { return _tensionBaseMaterialStrength; }
            set { this.RaisePropertyChanged<double>(value, ref _tensionBaseMaterialStrength); }
        }
        public double ShearVSA
        {
            get { return _shearVSA; }
            set { RaisePropertyChanged(value, ref _shearVSA); }
        }
        public double ShearVUAI
        {
            get { return _shearVUAI; }
            set { RaisePropertyChanged(value, ref _shearVUAI); }
        }
        public double ShearVSM
        {
            get { return _shearVSM; }
            set { RaisePropertyChanged(value, ref _shearVSM); }
        }
        public double ShearLB
        {
            get { return _shearLB; }
            set { RaisePropertyChanged(value, ref _shearLB); }
        }
        /// <summary>
        /// The only shear double whose source value is not rounded before being stored here.
        /// </summary>
        public double ShearAM
        {
            get { return _shearAM; }
            set { RaisePropertyChanged(value, ref _shearAM); }
        }
        public double ShearMS
        {
            get { return _shearMS; }
            set { RaisePropertyChanged(value, ref _shearMS); }
        }
        public string DCR_V_Steel
        {
            get { return _dCR_V_Steel; }
            set { RaisePropertyChanged(value, ref _dCR_V_Steel); }
        }
        public string DCR_V_Steel_Lever
        {
            get { return _dCR_V_Steel_Lever; }
            set { RaisePropertyChanged(value, ref _dCR_V_Steel_Lever); }
        }

        public string DCR_V_Breakout
        {
            get { return _dCR_V_Breakout; }
            set { RaisePropertyChanged(value, ref _dCR_V_Breakout); }
        }
        public double ShearPryoutPsiVCPG
        {
            get { return _shearPryoutPsiVCPG; }
            set { RaisePropertyChanged(value, ref _shearPryoutPsiVCPG); }
        }
        public double ShearPryoutVUAG
        {
            get { return _shearPryoutVUAG; }
            set { RaisePropertyChanged(value, ref _shearPryoutVUAG); }
        }
        public double ShearPryoutKCP
        {
            get { return _shearPryoutKCP; }
            set { RaisePropertyChanged(value, ref _shearPryoutKCP); }
        }
        public double ShearPryoutNCBG
        {
            get { return _shearPryoutNCBG; }
            set { RaisePropertyChanged(value, ref _shearPryoutNCBG); }
        }
        public double ShearPryoutNCNA
        {
            get { return _shearPryoutNCNA; }
            set { RaisePropertyChanged(value, ref _shearPryoutNCNA); }
        }
        public string DCR_V_Pryout
        {
            get { return _dCR_V_Pryout; }
            set { RaisePropertyChanged(value, ref _dCR_V_Pryout); }
        }
        public double V_Capacity_Steel_Lever
        {
            get { return _v_Capacity_Steel_Lever; }
            set { this.RaisePropertyChanged<double>(value, ref _v_Capacity_Steel_Lever); }
        }
        public double ShearPHI_Vcbg
        {
            get { return _shearPHI_Vcbg; }
            set { RaisePropertyChanged(value, ref _shearPHI_Vcbg); }
        }
        public double ShearVu1
        {
            get { return _shearVu1; }
            set { RaisePropertyChanged(value, ref _shearVu1); }
        }
        public double ShearAvc
        {
            get { return _shearAvc; }
            set { RaisePropertyChanged(value, ref _shearAvc); }
        }
        public double ShearAvco
        {
            get { return _shearAvco; }
            set { RaisePropertyChanged(value, ref _shearAvco); }
        }
        public double ShearPSI_EC_V
        {
            get { return _shearPSI_EC_V; }
            set { RaisePropertyChanged(value, ref _shearPSI_EC_V); }
        }
        public double ShearPSI_ED_V
        {
            get { return _shearPSI_ED_V; }
            set { RaisePropertyChanged(value, ref _shearPSI_ED_V); }
        }
        public double ShearPSI_C_V
        {
            get { return _shearPSI_C_V; }
            set { RaisePropertyChanged(value, ref _shearPSI_C_V); }
        }
        public double ShearPSI_H_V
        {
            get { return _shearPSI_H_V; }
            set { RaisePropertyChanged(value, ref _shearPSI_H_V); }
        }
        public double ShearA_Length_B
        {
            get { return _shearA_Length_B; }
            set { RaisePropertyChanged(value, ref _shearA_Length_B); }
        }
        public double ShearLambda_A
        {
            get { return _shearLambda_A; }
            set { RaisePropertyChanged(value, ref _shearLambda_A); }
        }
        public double ShearCaone_Min_Prime
        {
            get { return _shearCaone_Min_Prime; }
            set { RaisePropertyChanged(value, ref _shearCaone_Min_Prime); }
        }
        public double ShearCrit
        {
            get { return _shearCrit; }
            set { RaisePropertyChanged(value, ref _shearCrit); }
        }
        public double ShearVCBG
        {
            get { return _shearVCBG; }
            set { RaisePropertyChanged(value, ref _shearVCBG); }
        }

        /// <summary>
        /// Receives strings such as "73.5 %". Bindings display these strings directly, so any
        /// numeric comparison in the view would need to parse them.
        /// </summary>
        public string DCR_Interaction
        {
            get { return _dCR_Interaction; }
            set { RaisePropertyChanged(value, ref _dCR_Interaction); }
        }
        public string DCR_Interactiondisplay
        {
            get { return _dCR_Interactiondisplay; }
            set { this.RaisePropertyChanged<String>(value, ref _dCR_Interactiondisplay); }
        }
        public string InteractionTension
        {
            get { return _interactionTension; }
            set { RaisePropertyChanged(value, ref _interactionTension); }
        }
        public string InteractionShear
        {
            get { return _interactionShear; }
            set { RaisePropertyChanged(value, ref _interactionShear); }
        }
        public double BondTension_Capacity
        {
            get { return _bondTension_Capacity; }
            set { RaisePropertyChanged(value, ref _bondTension_Capacity); }
        }
        public double BondTension_Demand
        {
            get { return _bondTension_Demand; }
            set { RaisePropertyChanged(value, ref _bondTension_Demand); }
        }
        public string BondDCR_N_Bond
        {
            get { return _bondDCR_N_Bond; }
            set { this.RaisePropertyChanged<string>(value, ref _bondDCR_N_Bond); }
        }
        public double BondC_Na
        {
            get { return _bondC_Na; }
            set { RaisePropertyChanged(value, ref _bondC_Na); }
        }
        public double BondAna
        {
            get { return _bondAna; }
            set { RaisePropertyChanged(value, ref _bondAna); }
        }
        public double BondAnao
        {
            get { return _bondAnao; }
            set { RaisePropertyChanged(value, ref _bondAnao); }
        }
        public double BondPSI_EC_NA
        {
            get { return _bondPSI_EC_NA; }
            set { RaisePropertyChanged(value, ref _bondPSI_EC_NA); }
        }
        public double BondPSI_ED_NA
        {
            get { return _bondPSI_ED_NA; }
            set { RaisePropertyChanged(value, ref _bondPSI_ED_NA); }
        }
        public double BondCamin
        {
            get { return _bondCamin; }
            set { RaisePropertyChanged(value, ref _bondCamin); }
        }
        public double BondPSI_CP_NA
        {
            get { return _bondPSI_CP_NA; }
            set { RaisePropertyChanged(value, ref _bondPSI_CP_NA); }
        }
        public double BondPSI_G_NA
        {
            get { return _bondPSI_G_NA; }
            set { RaisePropertyChanged(value, ref _bondPSI_G_NA); }
        }
        public double BondTau_Final
        {
            get { return _bondTau_Final; }
            set { RaisePropertyChanged(value, ref _bondTau_Final); }
        }
        public double BondInsertDiameter
        {
            get { return _bondInsertDiameter; }
            set { RaisePropertyChanged(value, ref _bondInsertDiameter); }
        }
        public double Blowout_Capacity
        {
            get { return _blowout_Capacity; }
            set { RaisePropertyChanged(value, ref _blowout_Capacity); }
        }
        public double Blowout_Demand
        {
            get { return _blowout_Demand; }
            set { RaisePropertyChanged(value, ref _blowout_Demand); }
        }
        public string Blowout_Utilization
        {
            get { return _blowout_Utilization; }
            set { this.RaisePropertyChanged<string>(value, ref _blowout_Utilization); }
        }
        public double BlowoutCaone
        {
            get { return _blowoutCaone; }
            set { RaisePropertyChanged(value, ref _blowoutCaone); }
        }
        public double BlowoutCatwo
        {
            get { return _blowoutCatwo; }
            set { RaisePropertyChanged(value, ref _blowoutCatwo); }
        }
        public double BlowoutAbrg
        {
            get { return _blowoutAbrg; }
            set { RaisePropertyChanged(value, ref _blowoutAbrg); }
        }
        public double BlowoutLambdaA
        {
            get { return _blowoutLambdaA; }
            set { RaisePropertyChanged(value, ref _blowoutLambdaA); }
        }
        public double Blowoutfc
        {
            get { return _blowoutfc; }
            set { RaisePropertyChanged(value, ref _blowoutfc); }
        }
        public double BlowoutPsi
        {
            get { return _blowoutPsi; }
            set { RaisePropertyChanged(value, ref _blowoutPsi); }
        }
        public double BlowoutPsiSeiemic
        {
            get { return _blowoutPsiSeiemic; }
            set { RaisePropertyChanged(value, ref _blowoutPsiSeiemic); }
        }
        /// <summary>
        /// Bound by the view to show pass or fail. It is set once per result message, before the
        /// detail values are updated.
        /// </summary>
        public bool DesignValid
        {
            get { return _designValid; }
            set { this.RaisePropertyChanged<bool>(value, ref _designValid); }
        }
        #endregion
        #region Property Changed
        /// <summary>
        /// Raised only from RaisePropertyChanged, with the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Generic so that double, string and bool properties share one path. propertyName is
        /// filled in by the compiler from the calling property. Calling this from anywhere other
        /// than a property setter without passing a name would raise the event with the caller
        /// method's name.
        /// </summary>
        void RaisePropertyChanged<T>(T value, ref T field, [CallerMemberName] string propertyName = "")
        {


            // The static object.Equals handles null strings, so null and null count as equal. For
            // doubles it uses Double.Equals, which treats NaN as equal to NaN. Assigning the same
            // value again, including NaN, raises no event.
            if (!Equals(value, field))
            {
                field = value;
                // The field is updated before the event is raised, so handlers reading the
                // property already see the new value. The null-conditional call skips raising when
                // nobody has subscribed.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

            }
        }

        #endregion
        #region Errors and Validation
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Returns the stored message list for the property, or null when no entry exists.
        /// ConcurrentDictionary.ContainsKey throws ArgumentNullException if propertyName is null.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            // The lookup happens in two steps, a key check and then the indexer, instead of a
            // single TryGetValue.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            else
                return null;
        }

        /// <summary>
        /// Has a side effect. Every read recomputes the error state and reports it to Globals for
        /// the Details condition type. The binding engine may read this often, so Globals is
        /// notified on each read, not only when the state changes.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                bool hasErrors = ErrorsPresent();

                // Passes the freshly computed flag so that the global errors-and-warnings state
                // follows this view model's current errors.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.Details, hasErrors);
                return hasErrors;
            }
        }

        /// <summary>
        /// Returns true as soon as any property has at least one message. An empty dictionary, or
        /// one holding only null or empty lists, gives false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool errorPresent = false;

            foreach (List<string> propertyErrorList in _PropertyErrors.Values)
            {
                // Null lists are skipped rather than dereferenced. The loop breaks at the first
                // non-empty list because one is enough to decide the result.
                if (propertyErrorList != null && propertyErrorList.Count > 0)
                {
                    errorPresent = true;
                    break;
                }
            }
            return errorPresent;
        }
        #endregion
    }
}
