/*
 * Receives finished rectangular-slab anchor calculations through a messenger and turns them into
 * bindable display values for a calculation summary view. The constructor registers
 * OnCBPResultReceived under a message name and token. Each incoming RectangularSlabBusinessObject
 * is routed by its design method into either the CEN/EN1992-4 set of properties or the other set.
 * Most numbers are rounded to two decimals, and demand-to-capacity ratios become percentage
 * strings. Setters go through two RaisePropertyChanged overloads: one compares before storing and
 * notifying, the other notifies every time. Validation state lives in one shared error dictionary:
 * the DesignValid setter fills it, ErrorsChanged announces it, and GetErrors and HasErrors read it
 * back.
 */
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using DALRONO.TORMEREX.Logging;
using AnchorGroups = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.AnchorGroups;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationSummary.RectangularSlab.ViewModel
{
    /// <summary>
    /// ViewModel class for the CalculationSummary_RectangularSlab user control.
    /// </summary>
    public class CalculationSummary_RectangularSlabViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {


        #region - Private Attributes -


        /// <summary>
        /// Fields from here through _pSNPN are written only in the non-CEN branch of
        /// OnCBPResultReceived, always rounded to two decimals. A CEN/TS result leaves them holding
        /// whatever the last non-CEN result put there.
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
        /// <summary>
        /// These three ratio strings are written by both branches of OnCBPResultReceived, so they
        /// always reflect the latest result whatever the design method. They hold formatted text
        /// such as "45.67 %", not numbers.
        /// </summary>
        private string _dCR_N_TensionSteel;
        private string _dCR_N_Breakout;
        private string _dCR_N_Pullout;

        /// <summary>
        /// _dCR_Split and _dCR_Bond are filled only in the CEN/TS branch. _dCR_V_Steel is filled in
        /// both branches, and _dCR_V_Lever only in the CEN/TS branch.
        /// </summary>
        private string _dCR_Split;
        private string _dCR_Bond;
        private string _dCR_V_Steel;
        private string _dCR_V_Lever;

        /// <summary>
        /// Set from the input object's BaseMaterialStrength rather than from the calculation
        /// result, and stored without rounding. The same input value feeds Blowoutfc for headed
        /// studs.
        /// </summary>
        private double _tensionBaseMaterialStrength;

        /// <summary>
        /// Shear steel and lever values for the non-CEN view. All of them are rounded except
        /// _shearAM, which is copied as-is from DegofRestraint.
        /// </summary>
        private double _shearVSA;
        private double _shearVUAI;
        private double _shearVSM;
        private double _shearLB;
        private double _shearAM;
        private double _shearMS;
        /// <summary>
        /// Filled only in the non-CEN branch. The CEN/TS branch writes _dCR_V_Lever from the same
        /// source field, DCR_V_Steel_Lever, and leaves this field untouched.
        /// </summary>
        private string _dCR_V_Steel_Lever;
        /// <summary>
        /// Written by both branches, but from different breakout objects: DCR_V_Breakout_1 in the
        /// CEN/TS branch and DCR_V_Breakout_F otherwise. In each case a null object gives "0 %".
        /// </summary>
        private string _dCR_V_Breakout;

        /// <summary>
        /// Pryout values for the non-CEN view, read from top-level result fields. They are
        /// therefore filled even when the breakout object is null. _dCR_V_Pryout is written by both
        /// branches.
        /// </summary>
        private double _shearPryoutPsiVCPG;
        private double _shearPryoutVUAG;
        private double _shearPryoutKCP;
        private double _shearPryoutNCBG;
        private double _shearPryoutNCNA;
        private string _dCR_V_Pryout;

        /// <summary>
        /// _v_Capacity_Steel_Lever belongs to the non-CEN view. The two pryout areas belong to the
        /// CEN/TS view, which stores them unrounded.
        /// </summary>
        private double _v_Capacity_Steel_Lever;
        private double _area_ACT_Pryout;
        private double _area_REF_Pryout;

        /// <summary>
        /// Fields through _shearVCBG come from DCR_V_Breakout_F in the non-CEN branch and fall back
        /// to 0 when it is null. The exception is _shearLambda_A, which reads the top-level
        /// Lambda_A.
        /// </summary>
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

        /// <summary>
        /// Filled only in the CEN/TS branch, unrounded, from top-level result fields. They are
        /// refreshed even when DCR_V_Breakout_1 is null.
        /// </summary>
        private double _K9;
        private double _diameter_V_Breakout;
        private double _anchorLengthEffective;

        /// <summary>
        /// Overall interaction text and the tension and shear maxima. Both branches write them in
        /// the same percentage format, so they always show the latest result.
        /// </summary>
        private string _dCR_Interaction;
        private string _interactionTension;
        private string _interactionShear;

        /// <summary>
        /// Bond values for the non-CEN view. They carry real numbers only when the anchor group is
        /// Adhesive; every other group zeroes them, so no earlier adhesive result lingers.
        /// </summary>
        private double _bondTension_Capacity;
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

        /// <summary>
        /// Blowout values for the non-CEN view. They are filled only for the BlowoutHeadedStuds
        /// group and reset to zero otherwise.
        /// </summary>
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

        #region added for CEN/TS Calculation Summary 

        /// <summary>
        /// Fields in this region back the CEN/TS view and are written only when the design method
        /// is CEN or EN1992_4. A non-CEN result leaves them unchanged.
        /// </summary>
        private double _ned;
        private double _ved;
        private double _nrd;
        private double _vrd;
        private double _nrkf;
        private double _vrkf;
        private double _gammaNSteel;
        private double _gammaVSteel;
        private double _alphaEq;
        private double _alphaEqVSteel;
        private double _alphaGapVSteel;
        private double _dispDlsN;
        private double _dispDlsNVSteel;
        private double _dispDlsNAncVSteel;
        private double _dispDlsNAncNteel;

        /// <summary>
        /// Tension breakout fields. The displacement pair here is rounded from the same Disp_DLS_N
        /// and Disp_DLS_N_Anchor values as the steel pair above.
        /// </summary>
        private double _nedNBreakout;
        private double _nrdNBreakout;
        private double _nrkfNBreakout;
        private double _gammaNBreakout;
        private double _alphaEqNBreakout;
        private double _dispDLSNNBreakout;
        private double _dispDLSNAncNBreakout;
        private double _areaActNBreakout;
        private double _areaRefNBreakout;
        private double _psiNSNBreakout;
        private double _psiNRENBreakout;
        private double _psiNECNBreakout;
        private double _psiNMBreakout;
        private double _sCRNNBreakout;
        private double _cCRNNBreakout;
        private double _k1NBreakout;

        /// <summary>
        /// Extra shear steel values, copied from K7_V_Steel and V0_RK_Steel and rounded to two
        /// decimals.
        /// </summary>
        private double _k7VSteel;
        private double _vrk0VSteel;

        /// <summary>
        /// Lever-arm values for the CEN/TS view. They include tension demand and resistance
        /// alongside the shear ones, all rounded to two decimals.
        /// </summary>
        private double _vedLever;
        private double _vrdLever;
        private double _gammaLever;
        private double _nedLever;
        private double _nrdLever;
        private double _mrks0Lever;
        private double _mrksLever;
        private double _alphaMLever;
        private double _laLever;
        private double _a3Lever;
        private double _e1Lever;

        /// <summary>
        /// _hefNBreakout backs H_Eff_Prime_NBreakout and is fed from A_Heff_P_Breakout, not from
        /// A_Heff.
        /// </summary>
        private double _fckNBreakout;
        private double _hefNBreakout;
        private double _nrk0NBreakout;

        private double _nedNPullout;
        private double _nrdNPullout;
        private double _alphaEqNPullout;
        private double _dispDLSNNPullout;
        private double _dispDLSNAncNPullout;
        private double _nRKFNPullout;
        private double _gammaNPullout;

        private double _nExp;

        /// <summary>
        /// Splitting values for the CEN/TS view, all rounded to two decimals. The displacement pair
        /// repeats the tension Disp_DLS_N values.
        /// </summary>
        private double _nedSplit;
        private double _nrdSplit;
        private double _nrkfSplit;
        private double _nrk0Split;
        private double _gammaSplit;
        private double _alphaEqSplit;
        private double _dispDlsNSplit;
        private double _dispDlsNAncSplit;
        private double _areaActSplit;
        private double _areaRefSplit;
        private double _psiNSSplit;
        private double _psiNRESplit;
        private double _psiNECSplit;
        private double _psiHSplit;
        private double _scrnSplit;
        private double _ccrnSplit;

        /// <summary>
        /// Bond values for the CEN/TS view. Unlike the non-CEN bond fields, they are copied for
        /// every anchor group without an adhesive test.
        /// </summary>
        private double _nEDBond;
        private double _nRDBond;
        private double _nRKBond;
        private double _nRK0Bond;
        private double _areaACTBond;
        private double _areaRefBond;
        private double _psiGBond;
        private double _psiSBond;
        private double _psiREBond;
        private double _psiECBond;
        private double _psiSusBond;
        private double _tauRkCBond;
        private double _tau_RK_Pryout_BO;
        private double _alphaSusBond;
        private double _alphaEqNBond;
        private double _gammaNBond;
        private double _ccrNPBond;
        private double _caminBond;
        private double _hefBond;
        private double _hefPrimeBond;

        /// <summary>
        /// Only one of these two ends up Visible after a CEN/TS result. Before any result both hold
        /// default(Visibility), which is Visible because that enum member has the value 0.
        /// </summary>
        private Visibility _cENIsAnchorCheckMechanical;
        private Visibility _cENIsAnchorCheckAdhesive;

        /// <summary>
        /// Fields from here through _alpha_EQ_Pryout back setters that notify on every assignment.
        /// The handler writes them unrounded.
        /// </summary>
        private double _K1_Pryout;
        private double _v_ED_Pryout;
        private double _v_RD_Pryout;
        private double _pSI_G_Pryout_BO;
        private double _pSI_S_Pryout_BO;
        private double _pSI_RE_Pryout_BO;
        private double _pSI_EC_Pryout_BO;
        private double _alpha_Sus_Pryout_BO;
        private double _pSI_SUS_Pryout_BO;
        private double _tau;
        private double _h_EffPryout;
        private double _c_CR_NP_Pryout_BO;
        private double _s_CR_NP_Pryout_BO;
        private double _b_Cmin;
        private double _n_RK_0_Pryout;
        private double _n_RK_0_Pryout_BO;
        private double _n_RK_Pryout;
        private double _pSI_N_S_Pryout;
        private double _pSI_N_RE_Pryout;
        private double _pSI_N_EC_Pryout;
        private double _pSI_N_M_Pryout;
        private double _s_CR_NP_Pryout_BR;
        private double _c_CR_N_Pryout_BR;
        private double _k8_Pryout;
        private double _gamma_Pryout;
        private double _alpha_Gap;
        private double _alpha_EQ_Pryout;

        /// <summary>
        /// Shear breakout details for the CEN/TS view, copied unrounded from DCR_V_Breakout_1. When
        /// that object is null they keep the values of the previous result.
        /// </summary>
        private double _avc;
        private double _avco;
        private double _pSI_S_V;
        private double _pSI_H_V;
        private double _pSI_EC_V;
        private double _pSI_Alpha_V;
        private double _pSI_RE_Breakout;
        private double _alpha_V_Breakout;
        private double _beta_V_Breakout;
        private double _caone_Min_Prime;
        private double _v_RK;
        private double _v_RK_F;
        private double _v_RK_0;
        private double _gamma;
        private double _disp_DLS_V;
        private double _disp_DLS_V_Anc;
        private double _v_ed;
        private double _v_rd;


        #endregion
        /// <summary>
        /// Starts false and changes only when a non-CEN result arrives, so it reads false until the
        /// first such result.
        /// </summary>
        private bool _designValid;
        /// <summary>
        /// These visibility strings are null until the first result sets them. A binding that
        /// converts them to Visibility gets null before then.
        /// </summary>
        private string _isCENOrTSVisible;
        private string _isNotCENOrTSVisible;
        private string _isphisignVisible;
        private string _isphiseisVisible;
        #endregion

        #region - Public Properties -

        /// <summary>
        /// Backs the American steel tension capacity display. It is set only in the American
        /// branch.
        /// </summary>
        public double NSA
        {
            get
            {
                return _nsa;
            }

            set
            {
                // The backing field is passed by ref so the helper can compare, store and notify
                // in one call. The name string must match the property name exactly, or bindings
                // to this property will not refresh.
                RaisePropertyChanged(value, ref _nsa, "NSA");
            }
        }

        /// <summary>
        /// NUAI and PSNUAI are both rounded from Demand_Steel_N in the same handler call, so they
        /// always show the same number.
        /// </summary>
        public double NUAI
        {
            get
            {
                return _nUAI;
            }

            set
            {
                RaisePropertyChanged(value, ref _nUAI, "NUAI");
            }
        }

        public double ANC
        {
            get
            {
                return _aNC;
            }

            set
            {
                RaisePropertyChanged(value, ref _aNC, "ANC");
            }
        }

        public double ANCO
        {
            get
            {
                return _aNCO;
            }

            set
            {
                RaisePropertyChanged(value, ref _aNCO, "ANCO");
            }
        }

        public double PhiECNX
        {
            get
            {
                return _phiECNX;
            }

            set
            {
                RaisePropertyChanged(value, ref _phiECNX, "PhiECNX");
            }
        }

        public double PhiEDN
        {
            get
            {
                return _phiEDN;
            }

            set
            {
                RaisePropertyChanged(value, ref _phiEDN, "PhiEDN");
            }
        }

        public double PhiCN
        {
            get
            {
                return _phiCN;
            }

            set
            {
                RaisePropertyChanged(value, ref _phiCN, "PhiCN");
            }
        }

        public double PhiCPN
        {
            get
            {
                return _phiCPN;
            }

            set
            {
                RaisePropertyChanged(value, ref _phiCPN, "PhiCPN");
            }
        }

        public double KC
        {
            get
            {
                return _kC;
            }

            set
            {
                RaisePropertyChanged(value, ref _kC, "KC");
            }
        }

        /// <summary>
        /// LambdaA, ShearLambda_A and, for headed studs, BlowoutLambdaA all round the same Lambda_A
        /// field. After a non-CEN result they therefore agree, except that BlowoutLambdaA is zero
        /// for other groups.
        /// </summary>
        public double LambdaA
        {
            get
            {
                return _lambdaA;
            }

            set
            {
                RaisePropertyChanged(value, ref _lambdaA, "LambdaA");
            }
        }

        /// <summary>
        /// HEF rounds A_Heff, the same result field that Hef_Bond reads in the CEN/TS branch.
        /// </summary>
        public double HEF
        {
            get
            {
                return _hEF;
            }

            set
            {
                RaisePropertyChanged(value, ref _hEF, "HEF");
            }
        }

        /// <summary>
        /// HEFP rounds A_Heff_P, which differs from the A_Heff_P_Breakout field used by
        /// H_Eff_Prime_NBreakout in the CEN/TS branch.
        /// </summary>
        public double HEFP
        {
            get
            {
                return _hEFP;
            }

            set
            {
                RaisePropertyChanged(value, ref _hEFP, "HEFP");
            }
        }

        public double NCB
        {
            get
            {
                return _nCB;
            }

            set
            {
                RaisePropertyChanged(value, ref _nCB, "NCB");
            }
        }

        public double NCBG
        {
            get
            {
                return _nCBG;
            }

            set
            {
                RaisePropertyChanged(value, ref _nCBG, "NCBG");
            }
        }

        public double NUA
        {
            get
            {
                return _nua;
            }

            set
            {
                RaisePropertyChanged(value, ref _nua, "NUA");
            }
        }

        public double NUAG
        {
            get
            {
                return _nUAG;
            }

            set
            {
                RaisePropertyChanged(value, ref _nUAG, "NUAG");
            }
        }

        /// <summary>
        /// NPN rounds Nominal_Pullout, while the three basic pullout properties below round
        /// Basic_Pullout and PSNPN rounds Capacity_Pullout.
        /// </summary>
        public double NPN
        {
            get
            {
                return _nPN;
            }

            set
            {
                RaisePropertyChanged(value, ref _nPN, "NPN");
            }
        }

        public double PSNUAI
        {
            get
            {
                return _pSNUAI;
            }

            set
            {
                RaisePropertyChanged(value, ref _pSNUAI, "PSNUAI");
            }
        }

        public double PSICP
        {
            get
            {
                return _pSICP;
            }

            set
            {
                RaisePropertyChanged(value, ref _pSICP, "PSICP");
            }
        }

        public double PSNPUNCR
        {
            get
            {
                return _pSNPUNCR;
            }

            set
            {
                RaisePropertyChanged(value, ref _pSNPUNCR, "PSNPUNCR");
            }
        }

        public double PSNPCR
        {
            get
            {
                return _pSNPCR;
            }

            set
            {
                RaisePropertyChanged(value, ref _pSNPCR, "PSNPCR");
            }
        }

        public double PSNPEQ
        {
            get
            {
                return _pSNPEQ;
            }

            set
            {
                RaisePropertyChanged(value, ref _pSNPEQ, "PSNPEQ");
            }
        }

        /// <summary>
        /// PSNPN rounds Capacity_Pullout and is written only in the non-CEN branch.
        /// </summary>
        public double PSNPN
        {
            get
            {
                return _pSNPN;
            }

            set
            {
                RaisePropertyChanged(value, ref _pSNPN, "PSNPN");
            }
        }

        /// <summary>
        /// Holds display text, not a number, so the view cannot compare or reformat it numerically.
        /// The decimal separator in the text follows the culture that was current when
        /// OnCBPResultReceived built it.
        /// </summary>
        public string DCR_N_TensionSteel
        {
            get
            {
                return _dCR_N_TensionSteel;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_N_TensionSteel, "DCR_N_TensionSteel");
            }
        }

        public string DCR_N_Breakout
        {
            get
            {
                return _dCR_N_Breakout;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_N_Breakout, "DCR_N_Breakout");
            }
        }

        public string DCR_N_Pullout
        {
            get
            {
                return _dCR_N_Pullout;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_N_Pullout, "DCR_N_Pullout");
            }
        }

        public string DCR_Split
        {
            get
            {
                return _dCR_Split;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_Split, "DCR_Split");
            }
        }

        public string DCR_Bond
        {
            get
            {
                return _dCR_Bond;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_Bond, "DCR_Bond");
            }
        }

        public string DCR_V_Steel
        {
            get
            {
                return _dCR_V_Steel;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_V_Steel, "DCR_V_Steel");
            }
        }

        public string DCR_V_Lever
        {
            get
            {
                return _dCR_V_Lever;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_V_Lever, "DCR_V_Lever");
            }
        }

        /// <summary>
        /// Because this value is stored unrounded, a strength such as 27.579 shows all its digits
        /// unless the view formats it.
        /// </summary>
        public double TensionBaseMaterialStrength
        {
            get
            {
                return _tensionBaseMaterialStrength;
            }

            set
            {
                RaisePropertyChanged(value, ref _tensionBaseMaterialStrength, "TensionBaseMaterialStrength");
            }
        }

        public double ShearVSA
        {
            get
            {
                return _shearVSA;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearVSA, "ShearVSA");
            }
        }

        public double ShearVUAI
        {
            get
            {
                return _shearVUAI;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearVUAI, "ShearVUAI");
            }
        }

        public double ShearVSM
        {
            get
            {
                return _shearVSM;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearVSM, "ShearVSM");
            }
        }

        public double ShearLB
        {
            get
            {
                return _shearLB;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearLB, "ShearLB");
            }
        }

        /// <summary>
        /// Copied without Math.Round, so the displayed precision is whatever DegofRestraint holds.
        /// </summary>
        public double ShearAM
        {
            get
            {
                return _shearAM;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearAM, "ShearAM");
            }
        }

        public double ShearMS
        {
            get
            {
                return _shearMS;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearMS, "ShearMS");
            }
        }

        public string DCR_V_Steel_Lever
        {
            get
            {
                return _dCR_V_Steel_Lever;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_V_Steel_Lever, "DCR_V_Steel_Lever");
            }
        }

        public string DCR_V_Breakout
        {
            get
            {
                return _dCR_V_Breakout;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_V_Breakout, "DCR_V_Breakout");
            }
        }

        public double ShearPryoutPsiVCPG
        {
            get
            {
                return _shearPryoutPsiVCPG;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPryoutPsiVCPG, "ShearPryoutPsiVCPG");
            }
        }

        public double ShearPryoutVUAG
        {
            get
            {
                return _shearPryoutVUAG;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPryoutVUAG, "ShearPryoutVUAG");
            }
        }

        public double ShearPryoutKCP
        {
            get
            {
                return _shearPryoutKCP;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPryoutKCP, "ShearPryoutKCP");
            }
        }

        public double ShearPryoutNCBG
        {
            get
            {
                return _shearPryoutNCBG;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPryoutNCBG, "ShearPryoutNCBG");
            }
        }

        public double ShearPryoutNCNA
        {
            get
            {
                return _shearPryoutNCNA;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPryoutNCNA, "ShearPryoutNCNA");
            }
        }

        public string DCR_V_Pryout
        {
            get
            {
                return _dCR_V_Pryout;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_V_Pryout, "DCR_V_Pryout");
            }
        }

        /// <summary>
        /// Written only in the non-CEN branch from Capacity_Lever. The CEN/TS branch never touches
        /// it, so it keeps the last non-CEN value.
        /// </summary>
        public double V_Capacity_Steel_Lever
        {
            get
            {
                return _v_Capacity_Steel_Lever;
            }

            set
            {
                RaisePropertyChanged(value, ref _v_Capacity_Steel_Lever, "V_Capacity_Steel_Lever");
            }
        }

        /// <summary>
        /// Unlike the neighbouring pryout properties, Area_ACT_Pryout and Area_REF_Pryout use the
        /// comparing overload, so they notify only when the value actually changes.
        /// </summary>
        public double Area_ACT_Pryout
        {
            get
            {
                return _area_ACT_Pryout;
            }

            set
            {
                RaisePropertyChanged(value, ref _area_ACT_Pryout, "Area_ACT_Pryout");
            }
        }

        public double Area_REF_Pryout
        {
            get
            {
                return _area_REF_Pryout;
            }

            set
            {
                RaisePropertyChanged(value, ref _area_REF_Pryout, "Area_REF_Pryout");
            }
        }

        public double ShearPHI_Vcbg
        {
            get
            {
                return _shearPHI_Vcbg;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPHI_Vcbg, "ShearPHI_Vcbg");
            }
        }

        public double ShearVu1
        {
            get
            {
                return _shearVu1;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearVu1, "ShearVu1");
            }
        }

        public double ShearAvc
        {
            get
            {
                return _shearAvc;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearAvc, "ShearAvc");
            }
        }

        public double ShearAvco
        {
            get
            {
                return _shearAvco;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearAvco, "ShearAvco");
            }
        }

        public double ShearPSI_EC_V
        {
            get
            {
                return _shearPSI_EC_V;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPSI_EC_V, "ShearPSI_EC_V");
            }
        }

        public double ShearPSI_ED_V
        {
            get
            {
                return _shearPSI_ED_V;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPSI_ED_V, "ShearPSI_ED_V");
            }
        }

        public double ShearPSI_C_V
        {
            get
            {
                return _shearPSI_C_V;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPSI_C_V, "ShearPSI_C_V");
            }
        }

        public double ShearPSI_H_V
        {
            get
            {
                return _shearPSI_H_V;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearPSI_H_V, "ShearPSI_H_V");
            }
        }

        public double ShearA_Length_B
        {
            get
            {
                return _shearA_Length_B;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearA_Length_B, "ShearA_Length_B");
            }
        }

        public double ShearLambda_A
        {
            get
            {
                return _shearLambda_A;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearLambda_A, "ShearLambda_A");
            }
        }

        public double ShearCaone_Min_Prime
        {
            get
            {
                return _shearCaone_Min_Prime;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearCaone_Min_Prime, "ShearCaone_Min_Prime");
            }
        }

        /// <summary>
        /// Stored unrounded from Critical_Edge, or 0 when DCR_V_Breakout_F is null. It is the only
        /// breakout detail in the non-CEN view without rounding.
        /// </summary>
        public double ShearCrit
        {
            get
            {
                return _shearCrit;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearCrit, "ShearCrit");
            }
        }

        public double ShearVCBG
        {
            get
            {
                return _shearVCBG;
            }

            set
            {
                RaisePropertyChanged(value, ref _shearVCBG, "ShearVCBG");
            }
        }

        /// <summary>
        /// Copied from the result's K9 without rounding, and only in the CEN/TS branch.
        /// </summary>
        public double K9
        {
            get
            {
                return _K9;
            }

            set
            {
                RaisePropertyChanged(value, ref _K9, "K9");
            }
        }

        public double Diameter_V_Breakout
        {
            get
            {
                return _diameter_V_Breakout;
            }

            set
            {
                RaisePropertyChanged(value, ref _diameter_V_Breakout, "Diameter_V_Breakout");
            }
        }

        public double AnchorLengthEffective
        {
            get
            {
                return _anchorLengthEffective;
            }

            set
            {
                RaisePropertyChanged(value, ref _anchorLengthEffective, "AnchorLengthEffective");
            }
        }

        public string DCR_Interaction
        {
            get
            {
                return _dCR_Interaction;
            }

            set
            {
                RaisePropertyChanged(value, ref _dCR_Interaction, "DCR_Interaction");
            }
        }

        /// <summary>
        /// Built from DCR_N_Max. The non-CEN branch also uses DCR_N_Max, multiplied by 200 and
        /// divided by 2.0, in the DesignValid test, so this text and that test rest on the same
        /// number.
        /// </summary>
        public string InteractionTension
        {
            get
            {
                return _interactionTension;
            }

            set
            {
                RaisePropertyChanged(value, ref _interactionTension, "InteractionTension");
            }
        }

        public string InteractionShear
        {
            get
            {
                return _interactionShear;
            }

            set
            {
                RaisePropertyChanged(value, ref _interactionShear, "InteractionShear");
            }
        }

        /// <summary>
        /// Zero whenever the selected anchor is not adhesive, because the result handler writes
        /// zero in that case.
        /// </summary>
        public double BondTension_Capacity
        {
            get
            {
                return _bondTension_Capacity;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondTension_Capacity, "BondTension_Capacity");
            }
        }

        public string BondDCR_N_Bond
        {
            get
            {
                return _bondDCR_N_Bond;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondDCR_N_Bond, "BondDCR_N_Bond");
            }
        }

        public double BondC_Na
        {
            get
            {
                return _bondC_Na;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondC_Na, "BondC_Na");
            }
        }

        public double BondAna
        {
            get
            {
                return _bondAna;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondAna, "BondAna");
            }
        }

        public double BondAnao
        {
            get
            {
                return _bondAnao;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondAnao, "BondAnao");
            }
        }

        public double BondPSI_EC_NA
        {
            get
            {
                return _bondPSI_EC_NA;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondPSI_EC_NA, "BondPSI_EC_NA");
            }
        }

        public double BondPSI_ED_NA
        {
            get
            {
                return _bondPSI_ED_NA;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondPSI_ED_NA, "BondPSI_ED_NA");
            }
        }

        public double BondCamin
        {
            get
            {
                return _bondCamin;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondCamin, "BondCamin");
            }
        }

        public double BondPSI_CP_NA
        {
            get
            {
                return _bondPSI_CP_NA;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondPSI_CP_NA, "BondPSI_CP_NA");
            }
        }

        public double BondPSI_G_NA
        {
            get
            {
                return _bondPSI_G_NA;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondPSI_G_NA, "BondPSI_G_NA");
            }
        }

        public double BondTau_Final
        {
            get
            {
                return _bondTau_Final;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondTau_Final, "BondTau_Final");
            }
        }

        /// <summary>
        /// Read from the selected insert size's adhesive properties rather than from the
        /// calculation result. It is 0 whenever those properties are missing.
        /// </summary>
        public double BondInsertDiameter
        {
            get
            {
                return _bondInsertDiameter;
            }

            set
            {
                RaisePropertyChanged(value, ref _bondInsertDiameter, "BondInsertDiameter");
            }
        }

        /// <summary>
        /// Zero whenever the selected anchor is not a headed stud, because the result handler
        /// writes zero in that case.
        /// </summary>
        public double Blowout_Capacity
        {
            get
            {
                return _blowout_Capacity;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowout_Capacity, "Blowout_Capacity");
            }
        }

        public double Blowout_Demand
        {
            get
            {
                return _blowout_Demand;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowout_Demand, "Blowout_Demand");
            }
        }

        public string Blowout_Utilization
        {
            get
            {
                return _blowout_Utilization;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowout_Utilization, "Blowout_Utilization");
            }
        }

        public double BlowoutCaone
        {
            get
            {
                return _blowoutCaone;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowoutCaone, "BlowoutCaone");
            }
        }

        public double BlowoutCatwo
        {
            get
            {
                return _blowoutCatwo;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowoutCatwo, "BlowoutCatwo");
            }
        }

        public double BlowoutAbrg
        {
            get
            {
                return _blowoutAbrg;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowoutAbrg, "BlowoutAbrg");
            }
        }

        public double BlowoutLambdaA
        {
            get
            {
                return _blowoutLambdaA;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowoutLambdaA, "BlowoutLambdaA");
            }
        }

        /// <summary>
        /// Holds the input object's BaseMaterialStrength unrounded for headed studs, and exactly 0
        /// for every other group.
        /// </summary>
        public double Blowoutfc
        {
            get
            {
                return _blowoutfc;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowoutfc, "Blowoutfc");
            }
        }

        public double BlowoutPsi
        {
            get
            {
                return _blowoutPsi;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowoutPsi, "BlowoutPsi");
            }
        }

        public double BlowoutPsiSeiemic
        {
            get
            {
                return _blowoutPsiSeiemic;
            }

            set
            {
                RaisePropertyChanged(value, ref _blowoutPsiSeiemic, "BlowoutPsiSeiemic");
            }
        }

        /// <summary>
        /// Backs the European steel tension display. It is set only in the CEN/TS branch.
        /// </summary>
        public double N_ED_NSteel
        {
            get { return _ned; }
            set
            {
                RaisePropertyChanged(value, ref _ned, "N_ED_NSteel");
            }
        }

        public double V_ED_VSteel
        {
            get { return _ved; }
            set
            {
                RaisePropertyChanged(value, ref _ved, "V_ED_VSteel");
            }
        }

        public double N_RD_NSteel
        {
            get { return _nrd; }
            set
            {
                RaisePropertyChanged(value, ref _nrd, "N_RD_NSteel");
            }
        }

        public double V_RD_VSteel
        {
            get { return _vrd; }
            set
            {
                RaisePropertyChanged(value, ref _vrd, "V_RD_VSteel");
            }
        }

        public double N_RK_F_NSteel
        {
            get { return _nrkf; }
            set
            {
                RaisePropertyChanged(value, ref _nrkf, "N_RK_F_NSteel");
            }
        }

        public double V_RK_F_VSteel
        {
            get { return _vrkf; }
            set
            {
                RaisePropertyChanged(value, ref _vrkf, "V_RK_F_VSteel");
            }
        }

        /// <summary>
        /// Partial factor for steel tension, rounded to two decimals. A value such as 1.444 shows
        /// as 1.44.
        /// </summary>
        public double Gamma_NSteel
        {
            get { return _gammaNSteel; }
            set
            {
                RaisePropertyChanged(value, ref _gammaNSteel, "Gamma_NSteel");
            }
        }

        public double Gamma_VSteel
        {
            get { return _gammaVSteel; }
            set
            {
                RaisePropertyChanged(value, ref _gammaVSteel, "Gamma_VSteel");
            }
        }

        public double AlphaEq_NSteel
        {
            get { return _alphaEq; }
            set
            {
                RaisePropertyChanged(value, ref _alphaEq, "AlphaEq_NSteel");
            }
        }

        public double AlphaEq_VSteel
        {
            get { return _alphaEqVSteel; }
            set
            {
                RaisePropertyChanged(value, ref _alphaEqVSteel, "AlphaEq_VSteel");
            }
        }

        public double Alpha_Gap_VSteel
        {
            get { return _alphaGapVSteel; }
            set
            {
                RaisePropertyChanged(value, ref _alphaGapVSteel, "Alpha_Gap_VSteel");
            }
        }

        /// <summary>
        /// Disp_Dls_N_NSteel, Disp_Dls_N_NBreakout, Disp_Dls_N_NPullout and Disp_Dls_N_Split are
        /// all rounded from the single Disp_DLS_N value.
        /// </summary>
        public double Disp_Dls_N_NSteel
        {
            get { return _dispDlsN; }
            set
            {
                RaisePropertyChanged(value, ref _dispDlsN, "Disp_Dls_N_NSteel");
            }
        }

        public double Disp_Dls_N_VSteel
        {
            get { return _dispDlsNVSteel; }
            set
            {
                RaisePropertyChanged(value, ref _dispDlsNVSteel, "Disp_Dls_N_VSteel");
            }
        }

        public double Disp_Dls_N_Anc_VSteel
        {
            get { return _dispDlsNAncVSteel; }
            set
            {
                RaisePropertyChanged(value, ref _dispDlsNAncVSteel, "Disp_Dls_N_Anc_VSteel");
            }
        }

        public double Disp_Dls_N_Anc_NSteel
        {
            get { return _dispDlsNAncNteel; }
            set
            {
                RaisePropertyChanged(value, ref _dispDlsNAncNteel, "Disp_Dls_N_Anc_NSteel");
            }
        }

        public double N_ED_NBreakout
        {
            get { return _nedNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _nedNBreakout, "N_ED_NBreakout");
            }
        }

        public double N_RD_NBreakout
        {
            get { return _nrdNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _nrdNBreakout, "N_RD_NBreakout");
            }
        }

        public double N_RK_F_NBreakout
        {
            get { return _nrkfNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _nrkfNBreakout, "N_RK_F_NBreakout");
            }
        }

        public double Gamma_NBreakout
        {
            get { return _gammaNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _gammaNBreakout, "Gamma_NBreakout");
            }
        }

        public double AlphaEq_NBreakout
        {
            get { return _alphaEqNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _alphaEqNBreakout, "AlphaEq_NBreakout");
            }
        }

        public double Disp_Dls_N_NBreakout
        {
            get { return _dispDLSNNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _dispDLSNNBreakout, "Disp_Dls_N_NBreakout");
            }
        }

        public double Disp_Dls_N_Anc_NBreakout
        {
            get { return _dispDLSNAncNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _dispDLSNAncNBreakout, "Disp_Dls_N_Anc_NBreakout");
            }
        }

        public double Area_Act_NBreakout
        {
            get { return _areaActNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _areaActNBreakout, "Area_Act_NBreakout");
            }
        }

        public double Area_Ref_NBreakout
        {
            get { return _areaRefNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _areaRefNBreakout, "Area_Ref_NBreakout");
            }
        }

        public double PSI_N_S_NBreakout
        {
            get { return _psiNSNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _psiNSNBreakout, "PSI_N_S_NBreakout");
            }
        }

        public double PSI_N_RE_NBreakout
        {
            get { return _psiNRENBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _psiNRENBreakout, "PSI_N_RE_NBreakout");
            }
        }

        public double PSI_N_EC_NBreakout
        {
            get { return _psiNECNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _psiNECNBreakout, "PSI_N_EC_NBreakout");
            }
        }

        public double PSI_N_M_NBreakout
        {
            get { return _psiNMBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _psiNMBreakout, "PSI_N_M_NBreakout");
            }
        }

        public double S_CR_N_NBreakout
        {
            get { return _sCRNNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _sCRNNBreakout, "S_CR_N_NBreakout");
            }
        }

        public double C_CR_N_NBreakout
        {
            get { return _cCRNNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _cCRNNBreakout, "C_CR_N_NBreakout");
            }
        }

        public double K1_NBreakout
        {
            get { return _k1NBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _k1NBreakout, "K1_NBreakout");
            }
        }

        /// <summary>
        /// Copied from K7_V_Steel and rounded to two decimals, only for CEN/TS results.
        /// </summary>
        public double K7_VSteel
        {
            get { return _k7VSteel; }
            set
            {
                RaisePropertyChanged(value, ref _k7VSteel, "K7_VSteel");
            }
        }

        public double V_RK_0_VSteel
        {
            get { return _vrk0VSteel; }
            set
            {
                RaisePropertyChanged(value, ref _vrk0VSteel, "V_RK_0_VSteel");
            }
        }

        public double V_ED_Lever
        {
            get { return _vedLever; }
            set
            {
                RaisePropertyChanged(value, ref _vedLever, "V_ED_Lever");
            }
        }

        public double V_RD_Lever
        {
            get { return _vrdLever; }
            set
            {
                RaisePropertyChanged(value, ref _vrdLever, "V_RD_Lever");
            }
        }

        public double Gamma_Lever
        {
            get { return _gammaLever; }
            set
            {
                RaisePropertyChanged(value, ref _gammaLever, "Gamma_Lever");
            }
        }

        public double N_ED_Lever
        {
            get { return _nedLever; }
            set
            {
                RaisePropertyChanged(value, ref _nedLever, "N_ED_Lever");
            }
        }

        public double N_RD_Lever
        {
            get { return _nrdLever; }
            set
            {
                RaisePropertyChanged(value, ref _nrdLever, "N_RD_Lever");
            }
        }

        public double M_RK_S_0_Lever
        {
            get { return _mrks0Lever; }
            set
            {
                RaisePropertyChanged(value, ref _mrks0Lever, "M_RK_S_0_Lever");
            }
        }

        public double M_RK_S_Lever
        {
            get { return _mrksLever; }
            set
            {
                RaisePropertyChanged(value, ref _mrksLever, "M_RK_S_Lever");
            }
        }

        public double Alpha_M_Lever
        {
            get { return _alphaMLever; }
            set
            {
                RaisePropertyChanged(value, ref _alphaMLever, "Alpha_M_Lever");
            }
        }

        public double L_A_Lever
        {
            get { return _laLever; }
            set
            {
                RaisePropertyChanged(value, ref _laLever, "L_A_Lever");
            }
        }

        public double A_3_Lever
        {
            get { return _a3Lever; }
            set
            {
                RaisePropertyChanged(value, ref _a3Lever, "A_3_Lever");
            }
        }

        public double E_1_Lever
        {
            get { return _e1Lever; }
            set
            {
                RaisePropertyChanged(value, ref _e1Lever, "E_1_Lever");
            }
        }

        /// <summary>
        /// Filled from the result's B_Strength, not from obj.BaseMaterialStrength, which the
        /// non-CEN view uses for its strength displays.
        /// </summary>
        public double F_CK_NBreakout
        {
            get { return _fckNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _fckNBreakout, "F_CK_NBreakout");
            }
        }

        public double H_Eff_Prime_NBreakout
        {
            get { return _hefNBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _hefNBreakout, "H_Eff_Prime_NBreakout");
            }
        }

        public double N_RK_0_NBreakout
        {
            get { return _nrk0NBreakout; }
            set
            {
                RaisePropertyChanged(value, ref _nrk0NBreakout, "N_RK_0_NBreakout");
            }
        }

        public double N_ED_NPullout
        {
            get { return _nedNPullout; }
            set
            {
                RaisePropertyChanged(value, ref _nedNPullout, "N_ED_NPullout");
            }
        }

        public double N_RD_NPullout
        {
            get { return _nrdNPullout; }
            set
            {
                RaisePropertyChanged(value, ref _nrdNPullout, "N_RD_NPullout");
            }
        }

        public double AlphaEq_NPullout
        {
            get { return _alphaEqNPullout; }
            set { RaisePropertyChanged(value, ref _alphaEqNPullout, "AlphaEq_NPullout");
            }
        }

        public double Disp_Dls_N_NPullout
        {
            get { return _dispDLSNNPullout; }
            set
            {
                RaisePropertyChanged(value, ref _dispDLSNNPullout, "Disp_Dls_N_NPullout");
            }
        }

        public double Disp_Dls_N_Anc_NPullout
        {
            get { return _dispDLSNAncNPullout; }
            set
            {
                RaisePropertyChanged(value, ref _dispDLSNAncNPullout, "Disp_Dls_N_Anc_NPullout");
            }
        }

        public double N_RK_F_NPullout
        {
            get { return _nRKFNPullout; }
            set
            {
                RaisePropertyChanged(value, ref _nRKFNPullout, "N_RK_F_NPullout");
            }
        }

        public double Gamma_NPullout
        {
            get { return _gammaNPullout; }
            set
            {
                RaisePropertyChanged(value, ref _gammaNPullout, "Gamma_NPullout");
            }
        }

        /// <summary>
        /// Rounded to two decimals like the other CEN/TS values, so 1.333 would show as 1.33.
        /// </summary>
        public double NExp
        {
            get { return _nExp; }
            set
            {
                RaisePropertyChanged(value, ref _nExp, "NExp");
            }
        }

        public double N_ED_Split
        {
            get { return _nedSplit; }
            set
            {
                RaisePropertyChanged(value, ref _nedSplit, "N_ED_Split");
            }
        }

        public double N_RD_Split
        {
            get { return _nrdSplit; }
            set
            {
                RaisePropertyChanged(value, ref _nrdSplit, "N_RD_Split");
            }
        }

        public double N_RK_F_Split
        {
            get { return _nrkfSplit; }
            set
            {
                RaisePropertyChanged(value, ref _nrkfSplit, "N_RK_F_Split");
            }
        }

        public double N_RK_0_Split
        {
            get { return _nrk0Split; }
            set
            {
                RaisePropertyChanged(value, ref _nrk0Split, "N_RK_0_Split");
            }
        }

        public double Gamma_Split
        {
            get { return _gammaSplit; }
            set
            {
                RaisePropertyChanged(value, ref _gammaSplit, "Gamma_Split");
            }
        }

        public double AlphaEq_Split
        {
            get { return _alphaEqSplit; }
            set
            {
                RaisePropertyChanged(value, ref _alphaEqSplit, "AlphaEq_Split");
            }
        }
        public double Disp_Dls_N_Split
        {
            get { return _dispDlsNSplit; }
            set
            {
                RaisePropertyChanged(value, ref _dispDlsNSplit, "Disp_Dls_N_Split");
            }
        }

        public double Disp_Dls_N_Anc_Split
        {
            get { return _dispDlsNAncSplit; }
            set
            {
                RaisePropertyChanged(value, ref _dispDlsNAncSplit, "Disp_Dls_N_Anc_Split");
            }
        }

        public double Area_Act_Split
        {
            get { return _areaActSplit; }
            set
            {
                RaisePropertyChanged(value, ref _areaActSplit, "Area_Act_Split");
            }
        }

        public double Area_Ref_Split
        {
            get { return _areaRefSplit; }
            set
            {
                RaisePropertyChanged(value, ref _areaRefSplit, "Area_Ref_Split");
            }
        }

        public double PSI_N_S_Split
        {
            get { return _psiNSSplit; }
            set
            {
                RaisePropertyChanged(value, ref _psiNSSplit, "PSI_N_S_Split");
            }
        }

        public double PSI_N_RE_Split
        {
            get { return _psiNRESplit; }
            set
            {
                RaisePropertyChanged(value, ref _psiNRESplit, "PSI_N_RE_Split");
            }
        }

        public double PSI_N_EC_Split
        {
            get { return _psiNECSplit; }
            set
            {
                RaisePropertyChanged(value, ref _psiNECSplit, "PSI_N_EC_Split");
            }
        }

        public double PSI_H_Split
        {
            get { return _psiHSplit; }
            set
            {
                RaisePropertyChanged(value, ref _psiHSplit, "PSI_H_Split");
            }
        }

        public double S_CR_Split
        {
            get { return _scrnSplit; }
            set
            {
                RaisePropertyChanged(value, ref _scrnSplit, "S_CR_Split");
            }
        }

        public double C_CR_Split
        {
            get { return _ccrnSplit; }
            set
            {
                RaisePropertyChanged(value, ref _ccrnSplit, "C_CR_Split");
            }
        }

        public double N_ED_Bond
        {
            get { return _nEDBond; }
            set
            {
                RaisePropertyChanged(value, ref _nEDBond, "N_ED_Bond");
            }
        }

        public double N_RD_Bond
        {
            get { return _nRDBond; }
            set
            {
                RaisePropertyChanged(value, ref _nRDBond, "N_RD_Bond");
            }
        }

        public double N_RK_Bond
        {
            get { return _nRKBond; }
            set
            {
                RaisePropertyChanged(value, ref _nRKBond, "N_RK_Bond");
            }
        }

        public double N_RK_0_Bond
        {
            get { return _nRK0Bond; }
            set
            {
                RaisePropertyChanged(value, ref _nRK0Bond, "N_RK_0_Bond");
            }
        }

        public double Area_ACT_Bond
        {
            get { return _areaACTBond; }
            set
            {
                RaisePropertyChanged(value, ref _areaACTBond, "Area_ACT_Bond");
            }
        }

        public double Area_REF_Bond
        {
            get { return _areaRefBond; }
            set
            {
                RaisePropertyChanged(value, ref _areaRefBond, "Area_REF_Bond");
            }
        }

        public double PSI_G_Bond
        {
            get { return _psiGBond; }
            set
            {
                RaisePropertyChanged(value, ref _psiGBond, "PSI_G_Bond");
            }
        }

        public double PSI_S_Bond
        {
            get { return _psiSBond; }
            set
            {
                RaisePropertyChanged(value, ref _psiSBond, "PSI_S_Bond");
            }
        }

        public double PSI_RE_Bond
        {
            get { return _psiREBond; }
            set
            {
                RaisePropertyChanged(value, ref _psiREBond, "PSI_RE_Bond");
            }
        }

        public double PSI_EC_Bond
        {
            get { return _psiECBond; }
            set
            {
                RaisePropertyChanged(value, ref _psiECBond, "PSI_EC_Bond");
            }
        }

        public double PSI_SUS_Bond
        {
            get { return _psiSusBond; }
            set
            {
                RaisePropertyChanged(value, ref _psiSusBond, "PSI_SUS_Bond");
            }
        }

        public double Tau_RK_C_Bond
        {
            get { return _tauRkCBond; }
            set
            {
                RaisePropertyChanged(value, ref _tauRkCBond, "Tau_RK_C_Bond");
            }
        }

        /// <summary>
        /// Assigned in the bond section of the CEN/TS branch from the result's Tau_RK_Pryout_BO
        /// field and rounded there, unlike the unrounded pryout values.
        /// </summary>
        public double Tau_RK_Pryout_BO
        {
            get { return _tau_RK_Pryout_BO; }
            set
            {
                RaisePropertyChanged(value, ref _tau_RK_Pryout_BO, "Tau_RK_Pryout_BO");
            }
        }

        public double Alpha_Sus_Bond
        {
            get { return _alphaSusBond; }
            set
            {
                RaisePropertyChanged(value, ref _alphaSusBond, "Alpha_Sus_Bond");
            }
        }

        public double Alpha_EQ_N_Bond
        {
            get { return _alphaEqNBond; }
            set
            {
                RaisePropertyChanged(value, ref _alphaEqNBond, "Alpha_EQ_N_Bond");
            }
        }

        public double Gamma_N_Bond
        {
            get { return _gammaNBond; }
            set
            {
                RaisePropertyChanged(value, ref _gammaNBond, "Gamma_N_Bond");
            }
        }

        public double C_CR_NP_Bond
        {
            get { return _ccrNPBond; }
            set
            {
                RaisePropertyChanged(value, ref _ccrNPBond, "C_CR_NP_Bond");
            }
        }

        public double Camin_Bond
        {
            get { return _caminBond; }
            set
            {
                RaisePropertyChanged(value, ref _caminBond, "Camin_Bond");
            }
        }

        public double Hef_Bond
        {
            get { return _hefBond; }
            set
            {
                RaisePropertyChanged(value, ref _hefBond, "Hef_Bond");
            }
        }

        public double Hef_Prime_Bond
        {
            get { return _hefPrimeBond; }
            set
            {
                RaisePropertyChanged(value, ref _hefPrimeBond, "Hef_Prime_Bond");
            }
        }

        public Visibility CENIsAnchorCheckMechanical
        {
            get { return _cENIsAnchorCheckMechanical; }
            set
            {
                // The field updates only when the value differs, but the notification below is
                // raised regardless.
                if (value != _cENIsAnchorCheckMechanical)
                {
                    _cENIsAnchorCheckMechanical = value;
                }
                RaisePropertyChanged("CENIsAnchorCheckMechanical");
            }
        }

        /// <summary>
        /// Set together with CENIsAnchorCheckMechanical, always to the opposite value, in the
        /// CEN/TS branch only.
        /// </summary>
        public Visibility CENIsAnchorCheckAdhesive
        {
            get { return _cENIsAnchorCheckAdhesive; }
            set
            {
                // Visibility is an enum, so != compares the underlying values. The guard only
                // avoids a redundant store; the notification below still fires.
                if (value != _cENIsAnchorCheckAdhesive)
                {
                    _cENIsAnchorCheckAdhesive = value;
                }
                RaisePropertyChanged("CENIsAnchorCheckAdhesive");
            }
        }

        public double K1_Pryout
        {
            get { return _K1_Pryout; }
            set
            {
                // For doubles the guard is true when either side is NaN, so a NaN is stored again
                // on every assignment. The notification is unaffected.
                if (value != _K1_Pryout)
                {
                    _K1_Pryout = value;
                }
                RaisePropertyChanged("K1_Pryout");
            }
        }

        public double V_ED_Pryout
        {
            get { return _v_ED_Pryout; }
            set
            {
                if (value != _v_ED_Pryout)
                {
                    _v_ED_Pryout = value;
                }
                RaisePropertyChanged("V_ED_Pryout");
            }
        }

        public double V_RD_Pryout
        {
            get { return _v_RD_Pryout; }
            set
            {
                if (value != _v_RD_Pryout)
                {
                    _v_RD_Pryout = value;
                }
                RaisePropertyChanged("V_RD_Pryout");
            }
        }

        public double PSI_G_Pryout_BO
        {
            get { return _pSI_G_Pryout_BO; }
            set
            {
                if (value != _pSI_G_Pryout_BO)
                {
                    _pSI_G_Pryout_BO = value;
                }
                RaisePropertyChanged("PSI_G_Pryout_BO");
            }
        }

        public double PSI_S_Pryout_BO
        {
            get { return _pSI_S_Pryout_BO; }
            set
            {
                if (value != _pSI_S_Pryout_BO)
                {
                    _pSI_S_Pryout_BO = value;
                }
                RaisePropertyChanged("PSI_S_Pryout_BO");
            }
        }

        public double PSI_RE_Pryout_BO
        {
            get { return _pSI_RE_Pryout_BO; }
            set
            {
                if (value != _pSI_RE_Pryout_BO)
                {
                    _pSI_RE_Pryout_BO = value;
                }
                RaisePropertyChanged("PSI_RE_Pryout_BO");
            }
        }

        public double PSI_EC_Pryout_BO
        {
            get { return _pSI_EC_Pryout_BO; }
            set
            {
                if (value != _pSI_EC_Pryout_BO)
                {
                    _pSI_EC_Pryout_BO = value;
                }
                RaisePropertyChanged("PSI_EC_Pryout_BO");
            }
        }

        public double Alpha_Sus_Pryout_BO
        {
            get { return _alpha_Sus_Pryout_BO; }
            set
            {
                if (value != _alpha_Sus_Pryout_BO)
                {
                    _alpha_Sus_Pryout_BO = value;
                }
                RaisePropertyChanged("Alpha_Sus_Pryout_BO");
            }
        }

        public double PSI_SUS_Pryout_BO
        {
            get { return _pSI_SUS_Pryout_BO; }
            set
            {
                if (value != _pSI_SUS_Pryout_BO)
                {
                    _pSI_SUS_Pryout_BO = value;
                }
                RaisePropertyChanged("PSI_SUS_Pryout_BO");
            }
        }

        public double Tau
        {
            get { return _tau; }
            set
            {
                if (value != _tau)
                {
                    _tau = value;
                }
                RaisePropertyChanged("Tau");
            }
        }

        public double H_Eff_Pryout
        {
            get { return _h_EffPryout; }
            set
            {
                if (value != _h_EffPryout)
                {
                    _h_EffPryout = value;
                }
                RaisePropertyChanged("H_Eff_Pryout");
            }
        }

        public double C_CR_NP_Pryout_BO
        {
            get { return _c_CR_NP_Pryout_BO; }
            set
            {
                if (value != _c_CR_NP_Pryout_BO)
                {
                    _c_CR_NP_Pryout_BO = value;
                }
                RaisePropertyChanged("C_CR_NP_Pryout_BO");
            }
        }

        public double S_CR_NP_Pryout_BO
        {
            get { return _s_CR_NP_Pryout_BO; }
            set
            {
                if (value != _s_CR_NP_Pryout_BO)
                {
                    _s_CR_NP_Pryout_BO = value;
                }
                RaisePropertyChanged("S_CR_NP_Pryout_BO");
            }
        }

        public double B_Cmin
        {
            get { return _b_Cmin; }
            set
            {
                if (value != _b_Cmin)
                {
                    _b_Cmin = value;
                }
                RaisePropertyChanged("B_Cmin");
            }
        }

        public double N_RK_0_Pryout
        {
            get { return _n_RK_0_Pryout; }
            set
            {
                if (value != _n_RK_0_Pryout)
                {
                    _n_RK_0_Pryout = value;
                }
                RaisePropertyChanged("N_RK_0_Pryout");
            }
        }

        public double N_RK_0_Pryout_BO
        {
            get { return _n_RK_0_Pryout_BO; }
            set
            {
                if (value != _n_RK_0_Pryout_BO)
                {
                    _n_RK_0_Pryout_BO = value;
                }
                RaisePropertyChanged("N_RK_0_Pryout_BO");
            }
        }

        public double N_RK_Pryout
        {
            get { return _n_RK_Pryout; }
            set
            {
                if (value != _n_RK_Pryout)
                {
                    _n_RK_Pryout = value;
                }
                RaisePropertyChanged("N_RK_Pryout");
            }
        }

        public double PSI_N_S_Pryout
        {
            get { return _pSI_N_S_Pryout; }
            set
            {
                if (value != _pSI_N_S_Pryout)
                {
                    _pSI_N_S_Pryout = value;
                }
                RaisePropertyChanged("PSI_N_S_Pryout");
            }
        }

        public double PSI_N_RE_Pryout
        {
            get { return _pSI_N_RE_Pryout; }
            set
            {
                if (value != _pSI_N_RE_Pryout)
                {
                    _pSI_N_RE_Pryout = value;
                }
                RaisePropertyChanged("PSI_N_RE_Pryout");
            }
        }

        public double PSI_N_EC_Pryout
        {
            get { return _pSI_N_EC_Pryout; }
            set
            {
                if (value != _pSI_N_EC_Pryout)
                {
                    _pSI_N_EC_Pryout = value;
                }
                RaisePropertyChanged("PSI_N_EC_Pryout");
            }
        }

        public double PSI_N_M_Pryout
        {
            get { return _pSI_N_M_Pryout; }
            set
            {
                if (value != _pSI_N_M_Pryout)
                {
                    _pSI_N_M_Pryout = value;
                }
                RaisePropertyChanged("PSI_N_M_Pryout");
            }
        }

        public double S_CR_NP_Pryout_BR
        {
            get { return _s_CR_NP_Pryout_BR; }
            set
            {
                if (value != _s_CR_NP_Pryout_BR)
                {
                    _s_CR_NP_Pryout_BR = value;
                }
                RaisePropertyChanged("S_CR_NP_Pryout_BR");
            }
        }

        public double C_CR_N_Pryout_BR
        {
            get { return _c_CR_N_Pryout_BR; }
            set
            {
                if (value != _c_CR_N_Pryout_BR)
                {
                    _c_CR_N_Pryout_BR = value;
                }
                RaisePropertyChanged("C_CR_N_Pryout_BR");
            }
        }

        public double K8_Pryout
        {
            get { return _k8_Pryout; }
            set
            {
                if (value != _k8_Pryout)
                {
                    _k8_Pryout = value;
                }
                // The notified name matches the property name K8_Pryout, so a binding to
                // K8_Pryout is refreshed by this event.
                RaisePropertyChanged("K8_Pryout");
            }
        }

        public double Gamma_Pryout
        {
            get { return _gamma_Pryout; }
            set
            {
                if (value != _gamma_Pryout)
                {
                    _gamma_Pryout = value;
                }
                RaisePropertyChanged("Gamma_Pryout");
            }
        }

        public double Alpha_Gap
        {
            get { return _alpha_Gap; }
            set
            {
                if (value != _alpha_Gap)
                {
                    _alpha_Gap = value;
                }
                RaisePropertyChanged("Alpha_Gap");
            }
        }

        public double Alpha_EQ_Pryout
        {
            get { return _alpha_EQ_Pryout; }
            set
            {
                if (value != _alpha_EQ_Pryout)
                {
                    _alpha_EQ_Pryout = value;
                }
                RaisePropertyChanged("Alpha_EQ_Pryout");
            }
        }

        public double Avc
        {
            get { return _avc; }
            set
            {
                if (value != _avc)
                {
                    _avc = value;
                }
                RaisePropertyChanged("Avc");
            }
        }

        public double Avco
        {
            get { return _avco; }
            set
            {
                if (value != _avco)
                {
                    _avco = value;
                }
                RaisePropertyChanged("Avco");
            }
        }

        public double PSI_S_V
        {
            get { return _pSI_S_V; }
            set
            {
                if (value != _pSI_S_V)
                {
                    _pSI_S_V = value;
                }
                RaisePropertyChanged("PSI_S_V");
            }
        }

        public double PSI_H_V
        {
            get { return _pSI_H_V; }
            set
            {
                if (value != _pSI_H_V)
                {
                    _pSI_H_V = value;
                }
                RaisePropertyChanged("PSI_H_V");
            }
        }

        public double PSI_EC_V
        {
            get { return _pSI_EC_V; }
            set
            {
                if (value != _pSI_EC_V)
                {
                    _pSI_EC_V = value;
                }
                RaisePropertyChanged("PSI_EC_V");
            }
        }

        public double PSI_Alpha_V
        {
            get { return _pSI_Alpha_V; }
            set
            {
                if (value != _pSI_Alpha_V)
                {
                    _pSI_Alpha_V = value;
                }
                RaisePropertyChanged("PSI_Alpha_V");
            }
        }

        public double PSI_RE_Breakout
        {
            get { return _pSI_RE_Breakout; }
            set
            {
                if (value != _pSI_RE_Breakout)
                {
                    _pSI_RE_Breakout = value;
                }
                RaisePropertyChanged("PSI_RE_Breakout");
            }
        }

        public double Alpha_V_Breakout
        {
            get { return _alpha_V_Breakout; }
            set
            {
                if (value != _alpha_V_Breakout)
                {
                    _alpha_V_Breakout = value;
                }
                RaisePropertyChanged("Alpha_V_Breakout");
            }
        }

        public double Beta_V_Breakout
        {
            get { return _beta_V_Breakout; }
            set
            {
                if (value != _beta_V_Breakout)
                {
                    _beta_V_Breakout = value;
                }
                RaisePropertyChanged("Beta_V_Breakout");
            }
        }

        public double Caone_Min_Prime
        {
            get { return _caone_Min_Prime; }
            set
            {
                if (value != _caone_Min_Prime)
                {
                    _caone_Min_Prime = value;
                }
                RaisePropertyChanged("Caone_Min_Prime");
            }
        }

        /// <summary>
        /// Copied unrounded from DCR_V_Breakout_1.V_RK, and only when that object is not null.
        /// </summary>
        public double V_RK
        {
            get { return _v_RK; }
            set
            {
                if (value != _v_RK)
                {
                    _v_RK = value;
                }
                RaisePropertyChanged("V_RK");
            }
        }

        public double V_RK_F
        {
            get { return _v_RK_F; }
            set
            {
                if (value != _v_RK_F)
                {
                    _v_RK_F = value;
                }
                RaisePropertyChanged("V_RK_F");
            }
        }

        public double V_RK_0
        {
            get { return _v_RK_0; }
            set
            {
                if (value != _v_RK_0)
                {
                    _v_RK_0 = value;
                }
                RaisePropertyChanged("V_RK_0");
            }
        }

        /// <summary>
        /// Named generically but written only from DCR_V_Breakout_1.Gamma. The other partial
        /// factors have their own properties, such as Gamma_Pryout and Gamma_Lever.
        /// </summary>
        public double Gamma
        {
            get { return _gamma; }
            set
            {
                if (value != _gamma)
                {
                    _gamma = value;
                }
                RaisePropertyChanged("Gamma");
            }
        }

        public double Disp_DLS_V
        {
            get { return _disp_DLS_V; }
            set
            {
                if (value != _disp_DLS_V)
                {
                    _disp_DLS_V = value;
                }
                RaisePropertyChanged("Disp_DLS_V");
            }
        }
        
        public double Disp_DLS_V_Anc
        {
            get { return _disp_DLS_V_Anc; }
            set
            {
                if (value != _disp_DLS_V_Anc)
                {
                    _disp_DLS_V_Anc = value;
                }
                RaisePropertyChanged("Disp_DLS_V_Anc");
            }
        }

        /// <summary>
        /// V_ED and V_RD come from the breakout object, while the shear steel demand and resistance
        /// go to V_ED_VSteel and V_RD_VSteel.
        /// </summary>
        public double V_ED
        {
            get { return _v_ed; }
            set
            {
                if (value != _v_ed)
                {
                    _v_ed = value;
                }
                RaisePropertyChanged("V_ED");
            }
        }

        public double V_RD
        {
            get { return _v_rd; }
            set
            {
                if (value != _v_rd)
                {
                    _v_rd = value;
                }
                RaisePropertyChanged("V_RD");
            }
        }

        #region [INotifyDataErrorInfo Members]

        public bool DesignValid
        {
            // Returns the last assigned value, which stays false until the first non-CEN result
            // sets it.
            get { return _designValid; }
            // If the validation task faults, .Result throws an AggregateException. Inside
            // OnCBPResultReceived that lands in the catch before the flag is stored, so neither
            // the errors nor the flag change and the remaining display values keep the previous
            // result.
            set
            {
                // Reading .Result blocks the setter until the validation task finishes, and that
                // work runs on the caller's thread, usually the UI thread.
                Task<RandomErrorMessage> validateResult = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateDesign(value);
                // Each call replaces the whole error list for "DesignValid", so errors from
                // earlier results do not build up. The list is stored before the event, so a
                // handler reading GetErrors sees it.
                _PropertyErrors["DesignValid"] = validateResult.Result.ErrorMessages;
                // Each raise prompts bound controls to query GetErrors and HasErrors again, and
                // each HasErrors read republishes the error state to Globals.
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs("DesignValid"));
                // The validation and error update above run on every assignment. Only the change
                // notification is skipped when the value is the same.
                RaisePropertyChanged(value, ref _designValid, "DesignValid");
            }
        }

        /// <summary>
        /// Used by the view as a visibility string. The handler writes "Visible" or "Collapsed",
        /// always the opposite of IsNotCENOrTSDesignVisible.
        /// </summary>
        public string IsCENOrTSDesignVisible
        {
            get { return _isCENOrTSVisible; }
            // The stored string is only replaced when it differs, but the notification is raised
            // on every assignment.
            set
            {
                if (value != _isCENOrTSVisible)
                {
                    _isCENOrTSVisible = value;
                }
                RaisePropertyChanged("IsCENOrTSDesignVisible");
            }
        }

        /// <summary>
        /// Always set in the same step as IsCENOrTSDesignVisible, so exactly one of the two summary
        /// layouts is shown after any result.
        /// </summary>
        public string IsNotCENOrTSDesignVisible
        {
            get { return _isNotCENOrTSVisible; }
            set
            {
                if (value != _isNotCENOrTSVisible)
                {
                    _isNotCENOrTSVisible = value;
                }
                RaisePropertyChanged("IsNotCENOrTSDesignVisible");
            }
        }

        /// <summary>
        /// Unlike the CEN/TS visibility strings, these two use the comparing overload, so they
        /// notify only when the text changes.
        /// </summary>
        public string IsphisignVisible
        {
            get { return _isphisignVisible; }

            set
            {
                RaisePropertyChanged(value, ref _isphisignVisible, "IsphisignVisible");
            }
        }

        public string IsphiseisVisible
        {
            get { return _isphiseisVisible; }

            set
            {
                RaisePropertyChanged(value, ref _isphiseisVisible, "IsphiseisVisible");
            }
        }

        #endregion [INotifyDataErrorInfo Members]

        #endregion

        #region - Private Attributes -
        /// <summary>
        /// Errors are keyed by property name. A ConcurrentDictionary is used because entries can be
        /// written from the messenger callback thread while the binding engine reads them.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        #endregion - Private Attributes -

        #region - constructor -

        /// <summary>
        /// Takes no arguments and sets up nothing else. Within this class, the registration is
        /// removed only by the Unregister call at the start of a later instance's constructor.
        /// </summary>
        public CalculationSummary_RectangularSlabViewModel()
        {
            // Any registration under this message name and token is removed before registering.
            // Creating another instance then replaces the handler instead of adding a second
            // receiver for the same result.
            Messenger.Default.Unregister("CBPCalculationResultForCalculationSummary", "CBPCalculationCompleted");
            // OnCBPResultReceived runs on whatever thread sends "CBPCalculationCompleted". Every
            // property below is set from that thread.
            Messenger.Default.Register<RectangularSlabBusinessObject>("CBPCalculationResultForCalculationSummary", OnCBPResultReceived, "CBPCalculationCompleted");
        }

        /// <summary>
        /// Copies one finished calculation into the bound properties. The first branch fills the
        /// European design view and the second fills the American view. Values that only one view
        /// uses are not reset when the method switches, so the hidden view keeps whatever it last
        /// showed.
        /// </summary>
        private void OnCBPResultReceived(RectangularSlabBusinessObject obj)
        {
            // An exception partway through leaves the properties already assigned holding new
            // values and the rest holding the previous result. Nothing is rethrown, so the view
            // shows a mix without signalling it.
            try
            {

                // Both method values select the European summary layout. Every other value falls
                // to the American branch below.
                if (obj.SelectedDesignMethod.Value == BusinessObject.DesignMethod.CEN || obj.SelectedDesignMethod.Value == BusinessObject.DesignMethod.EN1992_4)  //for CEN/TS
                {
                    // The views bind to these strings as visibility values, so the text must be
                    // exactly "Visible" or "Collapsed".
                    IsCENOrTSDesignVisible = "Visible";
                    // Set in this order, the CEN/TS layout becomes visible before the other layout
                    // collapses, so a binding can briefly see both as visible.
                    IsNotCENOrTSDesignVisible = "Collapsed";

                    #region check which control should display

                    // Any anchor group other than Mechanical shows the adhesive checks, including
                    // groups that are neither mechanical nor adhesive.
                    if (obj.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                    {
                        // Both values are assigned together in each branch of this test, so after
                        // any CEN/TS result one panel is Visible and the other Collapsed.
                        CENIsAnchorCheckMechanical = Visibility.Visible;
                        CENIsAnchorCheckAdhesive = Visibility.Collapsed;
                    }
                    else
                    {
                        CENIsAnchorCheckMechanical = Visibility.Collapsed;
                        CENIsAnchorCheckAdhesive = Visibility.Visible;
                    }

                    #endregion check which control should display

                    // Results are rounded to two decimals for display only. Math.Round by default
                    // rounds halves to even, so 2.125 stored exactly would show as 2.12.
                    N_ED_NSteel = Math.Round(obj.CalculationResult.N_ED_Steel, 2);
                    N_RD_NSteel = Math.Round(obj.CalculationResult.N_RD_Steel, 2);
                    N_RK_F_NSteel = Math.Round(obj.CalculationResult.N_RK_F_Steel, 2);
                    Gamma_NSteel = Math.Round(obj.CalculationResult.Gamma_N_Steel, 2);
                    AlphaEq_NSteel = Math.Round(obj.CalculationResult.Alpha_EQ_N_Steel, 2);
                    // The same Disp_DLS_N and Disp_DLS_N_Anchor values feed the steel, breakout,
                    // pullout and split sections. Changing the source changes all four displays.
                    Disp_Dls_N_NSteel = Math.Round(obj.CalculationResult.Disp_DLS_N, 2);
                    Disp_Dls_N_Anc_NSteel = Math.Round(obj.CalculationResult.Disp_DLS_N_Anchor, 2);

                    // Each breakout value is rounded on its own, so a ratio worked out from the
                    // shown numbers can differ slightly from the DCR text. For example, 10.004 and
                    // 20.006 show as 10 and 20.01.
                    N_ED_NBreakout = Math.Round(obj.CalculationResult.N_ED_Breakout, 2);
                    N_RD_NBreakout = Math.Round(obj.CalculationResult.N_RD_Breakout, 2);
                    N_RK_F_NBreakout = Math.Round(obj.CalculationResult.N_RK_F_Breakout, 2);
                    Gamma_NBreakout = Math.Round(obj.CalculationResult.Gamma_N_Breakout, 2);
                    AlphaEq_NBreakout = Math.Round(obj.CalculationResult.Alpha_EQ_N_Breakout, 2);
                    Disp_Dls_N_NBreakout = Math.Round(obj.CalculationResult.Disp_DLS_N, 2);
                    Disp_Dls_N_Anc_NBreakout = Math.Round(obj.CalculationResult.Disp_DLS_N_Anchor, 2);

                    // Areas and psi factors are kept to two decimals, so a factor such as 0.996
                    // shows as 1.
                    Area_Act_NBreakout = Math.Round(obj.CalculationResult.Area_ACT_Breakout, 2);
                    Area_Ref_NBreakout = Math.Round(obj.CalculationResult.Area_REF_Breakout, 2);
                    PSI_N_S_NBreakout = Math.Round(obj.CalculationResult.PSI_N_S_Breakout, 2);
                    PSI_N_RE_NBreakout = Math.Round(obj.CalculationResult.PSI_N_RE_Breakout, 2);
                    PSI_N_EC_NBreakout = Math.Round(obj.CalculationResult.PSI_N_EC_Breakout, 2);
                    PSI_N_M_NBreakout = Math.Round(obj.CalculationResult.PSI_N_M_Breakout, 2);
                    S_CR_N_NBreakout = Math.Round(obj.CalculationResult.S_CR_N_Breakout, 2);
                    C_CR_N_NBreakout = Math.Round(obj.CalculationResult.C_CR_N_Breakout, 2);
                    K1_NBreakout = Math.Round(obj.CalculationResult.K1_Breakout, 2);

                    // Strength here comes from the calculation result's B_Strength rather than the
                    // input object, unlike the non-CEN branch.
                    F_CK_NBreakout = Math.Round(obj.CalculationResult.B_Strength, 2);

                    // H_Eff_Prime_NBreakout reads A_Heff_P_Breakout, while Hef_Bond further down
                    // reads A_Heff, the same field HEF uses in the other branch.
                    H_Eff_Prime_NBreakout = Math.Round(obj.CalculationResult.A_Heff_P_Breakout, 2);
                    N_RK_0_NBreakout = Math.Round(obj.CalculationResult.N_RK_0_Breakout, 2);

                    N_ED_NPullout = Math.Round(obj.CalculationResult.N_ED_Pullout, 2);
                    N_RD_NPullout = Math.Round(obj.CalculationResult.N_RD_Pullout, 2);
                    AlphaEq_NPullout = Math.Round(obj.CalculationResult.Alpha_EQ_N_Pullout, 2);
                    Disp_Dls_N_NPullout = Math.Round(obj.CalculationResult.Disp_DLS_N, 2);
                    Disp_Dls_N_Anc_NPullout = Math.Round(obj.CalculationResult.Disp_DLS_N_Anchor, 2);
                    N_RK_F_NPullout = Math.Round(obj.CalculationResult.N_RK_F_Pullout, 2);
                    Gamma_NPullout = Math.Round(obj.CalculationResult.Gamma_Pullout, 2);

                    NExp = Math.Round(obj.CalculationResult.nExp, 2);

                    // Splitting values follow the same pattern as breakout: demand, resistances,
                    // partial factor, alpha, the shared displacement pair, areas, psi factors and
                    // the two critical distances.
                    N_ED_Split = Math.Round(obj.CalculationResult.N_ED_Split, 2);
                    N_RD_Split = Math.Round(obj.CalculationResult.N_RD_Split, 2);
                    N_RK_F_Split = Math.Round(obj.CalculationResult.N_RK_F_Split, 2);
                    N_RK_0_Split = Math.Round(obj.CalculationResult.N_RK_0_Split, 2);
                    Gamma_Split = Math.Round(obj.CalculationResult.Gamma_Split, 2);
                    AlphaEq_Split = Math.Round(obj.CalculationResult.Alpha_EQ_N_Split, 2);
                    Disp_Dls_N_Split = Math.Round(obj.CalculationResult.Disp_DLS_N, 2);
                    Disp_Dls_N_Anc_Split = Math.Round(obj.CalculationResult.Disp_DLS_N_Anchor, 2);
                    Area_Act_Split = Math.Round(obj.CalculationResult.Area_ACT_Split, 2);
                    Area_Ref_Split = Math.Round(obj.CalculationResult.Area_REF_Split, 2);
                    PSI_N_S_Split = Math.Round(obj.CalculationResult.PSI_S_Split, 2);
                    PSI_N_RE_Split = Math.Round(obj.CalculationResult.PSI_RE_Split, 2);
                    PSI_N_EC_Split = Math.Round(obj.CalculationResult.PSI_EC_Split, 2);
                    PSI_H_Split = Math.Round(obj.CalculationResult.PSI_H_Split, 2);
                    S_CR_Split = Math.Round(obj.CalculationResult.S_CR_SP_Split, 2);
                    C_CR_Split = Math.Round(obj.CalculationResult.C_CR_SP_Split, 2);

                    // No anchor-group test guards the bond section in this branch, so bond values
                    // are shown for mechanical anchors too, as whatever the result holds.
                    N_ED_Bond = Math.Round(obj.CalculationResult.N_ED_Bond, 2);
                    N_RD_Bond = Math.Round(obj.CalculationResult.N_RD_Bond, 2);
                    N_RK_Bond = Math.Round(obj.CalculationResult.N_RK_Bond, 2);
                    N_RK_0_Bond = Math.Round(obj.CalculationResult.N_RK_0_Bond, 2);
                    Area_ACT_Bond = Math.Round(obj.CalculationResult.Area_ACT_Bond, 2);
                    Area_REF_Bond = Math.Round(obj.CalculationResult.Area_REF_Bond, 2);
                    PSI_G_Bond = Math.Round(obj.CalculationResult.PSI_G_Bond, 2);
                    PSI_S_Bond = Math.Round(obj.CalculationResult.PSI_S_Bond, 2);
                    PSI_RE_Bond = Math.Round(obj.CalculationResult.PSI_RE_Bond, 2);
                    PSI_EC_Bond = Math.Round(obj.CalculationResult.PSI_EC_Bond, 2);
                    PSI_SUS_Bond = Math.Round(obj.CalculationResult.PSI_SUS_Bond, 2);
                    Alpha_Sus_Bond = Math.Round(obj.CalculationResult.Alpha_Sus_Bond, 2);
                    Tau_RK_Pryout_BO = Math.Round(obj.CalculationResult.Tau_RK_Pryout_BO, 2);
                    Alpha_EQ_N_Bond = Math.Round(obj.CalculationResult.Alpha_EQ_N_Bond, 2);
                    Gamma_N_Bond = Math.Round(obj.CalculationResult.Gamma_N_Bond, 2);
                    C_CR_NP_Bond = Math.Round(obj.CalculationResult.C_CR_NP_Bond, 2);
                    // Camin and A_Heff are the same result fields that BondCamin and HEF read in
                    // the non-CEN branch.
                    Camin_Bond = Math.Round(obj.CalculationResult.Camin, 2);
                    Hef_Bond = Math.Round(obj.CalculationResult.A_Heff, 2);
                    Hef_Prime_Bond = Math.Round(obj.CalculationResult.H_Eff_Prime_Bond, 2);

                    // Each ratio is scaled to a percentage, rounded, and suffixed. For example,
                    // 0.4567 gives "45.67 %". ToString follows the current culture, so the decimal
                    // separator can be a comma.
                    DCR_N_TensionSteel = Math.Round(obj.CalculationResult.DCR_Tension_Steel * 100, 2).ToString() + " %";
                    DCR_N_Breakout = Math.Round((obj.CalculationResult.DCR_N_Breakout) * 100, 2).ToString() + " %";
                    DCR_N_Pullout = Math.Round(obj.CalculationResult.DCR_N_Pullout * 100, 2).ToString() + " %";
                    DCR_Split = Math.Round(obj.CalculationResult.DCR_Split * 100, 2).ToString() + " %";
                    DCR_Bond = Math.Round(obj.CalculationResult.DCR_N_Bond * 100, 2).ToString() + " %";

                    // Shear steel reads its own displacement pair, Disp_DLS_V and
                    // Disp_DLS_V_Anchor, separate from the tension pair shared above.
                    V_ED_VSteel = Math.Round(obj.CalculationResult.V_ED_Steel, 2);
                    V_RD_VSteel = Math.Round(obj.CalculationResult.V_RD_Steel, 2);
                    V_RK_F_VSteel = Math.Round(obj.CalculationResult.V_RK_F_Steel, 2);
                    Gamma_VSteel = Math.Round(obj.CalculationResult.Gamma_V_Steel, 2);
                    AlphaEq_VSteel = Math.Round(obj.CalculationResult.Alpha_EQ_V_Steel, 2);
                    Disp_Dls_N_VSteel = Math.Round(obj.CalculationResult.Disp_DLS_V, 2);
                    Disp_Dls_N_Anc_VSteel = Math.Round(obj.CalculationResult.Disp_DLS_V_Anchor, 2);
                    Alpha_Gap_VSteel = Math.Round(obj.CalculationResult.Alpha_Gap_V_Steel, 2);
                    K7_VSteel = Math.Round(obj.CalculationResult.K7_V_Steel, 2);
                    V_RK_0_VSteel = Math.Round(obj.CalculationResult.V0_RK_Steel, 2);

                    // Lever values are rounded to two decimals and include both shear and tension
                    // demand and resistance for the lever-arm check.
                    V_ED_Lever = Math.Round(obj.CalculationResult.V_ED_Lever, 2);
                    V_RD_Lever = Math.Round(obj.CalculationResult.V_RD_Lever, 2);
                    Gamma_Lever = Math.Round(obj.CalculationResult.Gamma_Lever, 2);
                    N_ED_Lever = Math.Round(obj.CalculationResult.N_ED_Lever, 2);
                    N_RD_Lever = Math.Round(obj.CalculationResult.N_RD_Lever, 2);
                    M_RK_S_0_Lever = Math.Round(obj.CalculationResult.M0_RK_Lever, 2);
                    M_RK_S_Lever = Math.Round(obj.CalculationResult.M_RK_Lever, 2);
                    Alpha_M_Lever = Math.Round(obj.CalculationResult.Alpha_M, 2);
                    L_A_Lever = Math.Round(obj.CalculationResult.Length_A, 2);
                    A_3_Lever = Math.Round(obj.CalculationResult.Var_A3, 2);
                    E_1_Lever = Math.Round(obj.CalculationResult.Var_E1, 2);
                    // DCR_V_Steel is built identically in both branches. DCR_V_Lever here and
                    // DCR_V_Steel_Lever in the other branch both read DCR_V_Steel_Lever.
                    DCR_V_Steel = Math.Round(obj.CalculationResult.DCR_Shear_Steel * 100, 2).ToString() + " %";
                    DCR_V_Lever = Math.Round(obj.CalculationResult.DCR_V_Steel_Lever * 100, 2).ToString() + " %";
                    // A missing DCR_V_Breakout_1 shows as "0 %" instead of failing.
                    DCR_V_Breakout = Math.Round((obj.CalculationResult.DCR_V_Breakout_1 == null ?0: obj.CalculationResult.DCR_V_Breakout_1.DCR_V_Breakout) * 100, 2).ToString() + " %";
                    // The pryout ratio reads a top-level field, so it is shown even when
                    // DCR_V_Breakout_1 is null.
                    DCR_V_Pryout = Math.Round(obj.CalculationResult.DCR_V_Pryout * 100, 2).ToString() + " %";

                    // Pryout and shear-breakout detail values are passed through unrounded, unlike
                    // the sections above. Their setters raise PropertyChanged even when the value
                    // has not changed.
                    V_ED_Pryout = obj.CalculationResult.V_ED_Pryout;
                    V_RD_Pryout = obj.CalculationResult.V_RD_Pryout;
                    PSI_N_S_Pryout = obj.CalculationResult.PSI_N_S_Pryout;
                    PSI_N_RE_Pryout = obj.CalculationResult.PSI_N_RE_Pryout;
                    PSI_N_EC_Pryout = obj.CalculationResult.PSI_N_EC_Pryout;
                    PSI_N_M_Pryout = obj.CalculationResult.PSI_N_M_Pryout;
                    S_CR_NP_Pryout_BR = obj.CalculationResult.S_CR_NP_Pryout_BR;
                    C_CR_N_Pryout_BR = obj.CalculationResult.C_CR_N_Pryout_BR;
                    K1_Pryout = obj.CalculationResult.K1_Pryout;
                    N_RK_0_Pryout = obj.CalculationResult.N_RK_0_Pryout;

                    // These two use the comparing setter, so they notify only on change, unlike
                    // the other pryout assignments around them.
                    Area_ACT_Pryout = obj.CalculationResult.Area_ACT_Pryout;
                    Area_REF_Pryout = obj.CalculationResult.Area_REF_Pryout;
                    PSI_G_Pryout_BO = obj.CalculationResult.PSI_G_Pryout_BO;
                    PSI_S_Pryout_BO = obj.CalculationResult.PSI_S_Pryout_BO;
                    PSI_RE_Pryout_BO = obj.CalculationResult.PSI_RE_Pryout_BO;
                    PSI_EC_Pryout_BO = obj.CalculationResult.PSI_EC_Pryout_BO;
                    Alpha_Sus_Pryout_BO = obj.CalculationResult.Alpha_Sus_Pryout_BO;
                    PSI_SUS_Pryout_BO = obj.CalculationResult.PSI_SUS_Pryout_BO;
                    // H_Eff_Pryout is fed from H_Eff_Prime_Pryout in the result.
                    H_Eff_Pryout = obj.CalculationResult.H_Eff_Prime_Pryout;
                    C_CR_NP_Pryout_BO = obj.CalculationResult.C_CR_NP_Pryout_BO;
                    S_CR_NP_Pryout_BO = obj.CalculationResult.S_CR_NP_Pryout_BO;
                    N_RK_0_Pryout_BO = obj.CalculationResult.N_RK_0_Pryout_BO;
                    N_RK_Pryout = obj.CalculationResult.N_RK_Pryout;
                    K8_Pryout = obj.CalculationResult.K8_Pryout;
                    Gamma_Pryout = obj.CalculationResult.Gamma_Pryout;
                    Alpha_EQ_Pryout = obj.CalculationResult.Alpha_EQ_Pryout;
                    // When DCR_V_Breakout_1 is null, the breakout detail properties keep the
                    // values from the previous result rather than being cleared.
                    if (obj.CalculationResult.DCR_V_Breakout_1 != null)
                    {
                        // Every access in this block depends on the null test above. Moving a line
                        // out of the block would throw for a null breakout object and send control
                        // to the catch, skipping all later assignments.
                        Avc = obj.CalculationResult.DCR_V_Breakout_1.Avc;
                        Avco = obj.CalculationResult.DCR_V_Breakout_1.Avco;
                        PSI_S_V = obj.CalculationResult.DCR_V_Breakout_1.PSI_S_V;
                        PSI_H_V = obj.CalculationResult.DCR_V_Breakout_1.PSI_H_V;
                        PSI_EC_V = obj.CalculationResult.DCR_V_Breakout_1.PSI_EC_V;
                        PSI_Alpha_V = obj.CalculationResult.DCR_V_Breakout_1.PSI_Alpha_V;
                        PSI_RE_Breakout = obj.CalculationResult.DCR_V_Breakout_1.PSI_RE_Breakout;
                        Alpha_V_Breakout = obj.CalculationResult.DCR_V_Breakout_1.Alpha_V_Breakout;
                        Beta_V_Breakout = obj.CalculationResult.DCR_V_Breakout_1.Beta_V_Breakout;
                        Caone_Min_Prime = obj.CalculationResult.DCR_V_Breakout_1.Caone_Min_Prime;
                        V_RK = obj.CalculationResult.DCR_V_Breakout_1.V_RK;
                        V_RK_F = obj.CalculationResult.DCR_V_Breakout_1.V_RK_F;
                        V_RK_0 = obj.CalculationResult.DCR_V_Breakout_1.V_RK_0;
                        Gamma = obj.CalculationResult.DCR_V_Breakout_1.Gamma;
                        Disp_DLS_V = obj.CalculationResult.DCR_V_Breakout_1.Disp_DLS_V;
                        Disp_DLS_V_Anc = obj.CalculationResult.DCR_V_Breakout_1.Disp_DLS_V_Anc;
                        V_ED = obj.CalculationResult.DCR_V_Breakout_1.V_ED;
                        V_RD = obj.CalculationResult.DCR_V_Breakout_1.V_RD;
                    }

                    // These three come from the top-level result, so unlike the block above they
                    // are refreshed even when DCR_V_Breakout_1 is null.
                    K9 = obj.CalculationResult.K9;
                    Diameter_V_Breakout = obj.CalculationResult.Diameter_V_Breakout;
                    AnchorLengthEffective = obj.CalculationResult.AnchorLengthEffective;

                    // The interaction and the tension and shear maxima use the same percentage
                    // format as the individual checks.
                    DCR_Interaction = Math.Round((obj.CalculationResult.DCR_Interaction) * 100, 2).ToString() + " %";
                    InteractionTension = Math.Round((obj.CalculationResult.DCR_N_Max) * 100, 2).ToString() + " %";
                    InteractionShear = Math.Round((obj.CalculationResult.DCR_V_Max) * 100, 2).ToString() + " %";
                }
                else
                {
                    // Any design method other than CEN and EN1992_4 lands here, including the
                    // value 4 tested below.
                    IsCENOrTSDesignVisible = "Collapsed";
                    IsNotCENOrTSDesignVisible = "Visible";

                    // The same method test drives both phi visibilities, so the two always show or
                    // hide together.
                    if (obj.SelectedDesignMethod.Value == 4) //ACIUnCrackedConcrete
                        IsphisignVisible = "Collapsed";
                    else
                        IsphisignVisible = "Visible";

                    // Only the value 4 collapses the phi rows; every other non-CEN method shows
                    // them. The comparison uses the raw number rather than a named enum member.
                    if (obj.SelectedDesignMethod.Value == 4) //ACIUnCrackedConcrete
                        IsphiseisVisible = "Collapsed";
                    else
                        IsphiseisVisible = "Visible";

                    // The multiply by 200 and divide by 2.0 equals a multiply by 100, so each
                    // ratio becomes a percentage. For example, a ratio of 0.853 gives 85.3.
                    var PSNPUA = Convert.ToDouble(obj.CalculationResult.DCR_N_Max * 200) / 2.0;
                    var PSPUA = Convert.ToDouble(obj.CalculationResult.DCR_V_Max * 200) / 2.0;
                    var PSCRNUPSC = Convert.ToDouble(obj.CalculationResult.DCR_Interaction * 200) / 2.0;

                    // The design is invalid only when a value is strictly above 100. Exactly 100 %
                    // still counts as valid. Only this branch sets DesignValid, so the CEN/TS
                    // branch leaves the earlier flag and its errors in place.
                    DesignValid = ((PSNPUA > 100) || (PSPUA > 100) || (PSCRNUPSC > 100)) ? false : true;

                    // DesignValid has already been set above, so if a later line throws, the flag
                    // matches the new result while some displays still show old values.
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
                    // NCBG repeats NCB, NUAG repeats NUA, and the three basic pullout properties
                    // share one source value. Each group always shows identical numbers.
                    NCBG = Math.Round(obj.CalculationResult.N_Capacity_Breakout, 2);
                    NUA = Math.Round(obj.CalculationResult.N_Demand_Breakout, 2);
                    NUAG = Math.Round(obj.CalculationResult.N_Demand_Breakout, 2);
                    // NPN rounds Nominal_Pullout, a different field from the Basic_Pullout copies
                    // below.
                    NPN = Math.Round(obj.CalculationResult.Nominal_Pullout, 2);
                    // PSNUAI repeats the Demand_Steel_N value already shown by NUAI.
                    PSNUAI = Math.Round(obj.CalculationResult.Demand_Steel_N, 2);
                    PSICP = Math.Round(obj.CalculationResult.PSI_CP, 2);
                    PSNPUNCR = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                    PSNPCR = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                    PSNPEQ = Math.Round(obj.CalculationResult.Basic_Pullout, 2);
                    PSNPN = Math.Round(obj.CalculationResult.Capacity_Pullout, 2);
                    // The base material strength is shown unrounded.
                    TensionBaseMaterialStrength = obj.BaseMaterialStrength;

                    DCR_N_TensionSteel = Math.Round(obj.CalculationResult.DCR_Tension_Steel * 100, 2).ToString() + " %";
                    DCR_N_Breakout = Math.Round((obj.CalculationResult.DCR_N_Breakout) * 100, 2).ToString() + " %";
                    DCR_N_Pullout = Math.Round(obj.CalculationResult.DCR_N_Pullout * 100, 2).ToString() + " %";
                    // Shear steel values for the non-CEN view come from top-level fields:
                    // capacity, demand, V_RKS, lever length, restraint degree and M_RKS.
                    ShearVSA = Math.Round(obj.CalculationResult.Capacity_Steel_V, 2);
                    ShearVUAI = Math.Round(obj.CalculationResult.Demand_Steel_V, 2);
                    ShearVSM = Math.Round(obj.CalculationResult.V_RKS, 2);
                    ShearLB = Math.Round(obj.CalculationResult.Length_Arm, 2);
                    // The degree of restraint is shown unrounded.
                    ShearAM = obj.CalculationResult.DegofRestraint;
                    ShearMS = Math.Round(obj.CalculationResult.M_RKS, 2);

                    // Filled only here. The CEN/TS branch never touches it and shows its own lever
                    // values instead.
                    V_Capacity_Steel_Lever = Math.Round(obj.CalculationResult.Capacity_Lever, 2);
                    DCR_V_Steel = Math.Round(obj.CalculationResult.DCR_Shear_Steel * 100, 2).ToString() + " %";
                    DCR_V_Steel_Lever = Math.Round(obj.CalculationResult.DCR_V_Steel_Lever * 100, 2).ToString() + " %";
                    // Each breakout field falls back to 0 when DCR_V_Breakout_F is null. All of
                    // them show zeros together instead of leaving stale values.
                    DCR_V_Breakout = Math.Round((obj.CalculationResult.DCR_V_Breakout_F == null? 0: obj.CalculationResult.DCR_V_Breakout_F.DCR_V_Breakout) * 100, 2).ToString() + " %";

                    ShearPHI_Vcbg = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PHI_Vcbg, 2);
                    ShearVu1 = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Vu, 2);
                    ShearAvc = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Avc, 2);
                    ShearAvco = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Avco, 2);
                    ShearPSI_EC_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_EC_V, 2);
                    ShearPSI_ED_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_ED_V, 2);
                    ShearPSI_C_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_C_V, 2);
                    ShearPSI_H_V = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.PSI_H_V, 2);
                    ShearA_Length_B = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.A_Length_B, 2);
                    // Lambda_A comes from the top-level result, not from the breakout object, so
                    // it still shows a value when that object is null.
                    ShearLambda_A = Math.Round(obj.CalculationResult.Lambda_A, 2);
                    // This reads Caone_Min_Prime from DCR_V_Breakout_F into ShearCaone_Min_Prime,
                    // while the CEN/TS branch reads a field of the same name from DCR_V_Breakout_1
                    // into Caone_Min_Prime.
                    ShearCaone_Min_Prime = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Caone_Min_Prime, 2);
                    // The critical edge value is shown unrounded.
                    ShearCrit = obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Critical_Edge;
                    // ShearVCBG, like the other breakout values here, is 0 when DCR_V_Breakout_F
                    // is null. For example, 12.345 shows as 12.35 when the object is present,
                    // because 0.005 is not exactly representable in binary.
                    ShearVCBG = Math.Round(obj.CalculationResult.DCR_V_Breakout_F == null ? 0 : obj.CalculationResult.DCR_V_Breakout_F.Vcbg, 2);

                    DCR_V_Pryout = Math.Round(obj.CalculationResult.DCR_V_Pryout * 100, 2).ToString() + " %";
                    // Pryout capacity, demand, K_CP and the tension values it draws on come from
                    // top-level result fields, so they are filled even when the breakout object is
                    // null.
                    ShearPryoutPsiVCPG = Math.Round(obj.CalculationResult.V_Capacity_Pryout, 2);
                    ShearPryoutVUAG = Math.Round(obj.CalculationResult.V_Demand_Pryout, 2);
                    ShearPryoutKCP = Math.Round(obj.CalculationResult.K_CP, 2);
                    ShearPryoutNCBG = Math.Round(obj.CalculationResult.Tension_Breakout, 2);
                    ShearPryoutNCNA = Math.Round(obj.CalculationResult.Tension_Bond, 2);

                    // These three strings are rebuilt from the same DCR_Interaction, DCR_N_Max and
                    // DCR_V_Max values that fed the DesignValid test above.
                    DCR_Interaction = Math.Round((obj.CalculationResult.DCR_Interaction) * 100, 2).ToString() + " %";
                    InteractionTension = Math.Round((obj.CalculationResult.DCR_N_Max) * 100, 2).ToString() + " %";
                    InteractionShear = Math.Round((obj.CalculationResult.DCR_V_Max) * 100, 2).ToString() + " %";

                    #region Bond anchor result

                    // Bond values are meaningful only for adhesive anchors. Other groups get zeros
                    // so that a previous adhesive result is not left on screen.
                    if (obj.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
                    {

                        // Values are rounded to two decimals, the same as in the other sections of
                        // this branch.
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
                        // A missing insert size or missing adhesive properties gives a diameter of
                        // 0.
                        BondInsertDiameter = Math.Round(obj.SelectedInsertSize == null || obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors == null ? 0 : obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter, 2);
                    }
                    else
                    {
                        // Because RaisePropertyChanged compares values, a second non-adhesive
                        // result finds zero already stored and raises no further notifications for
                        // these properties.
                        BondTension_Capacity = Math.Round(0.0, 2);
                        // This produces "0 %", matching the format of a real utilization string.
                        BondDCR_N_Bond = Math.Round(0.0, 2).ToString() + " %";
                        BondC_Na = Math.Round(0.0, 2);
                        BondAna = Math.Round(0.0, 2);
                        BondAnao = Math.Round(0.0, 2);
                        BondPSI_EC_NA = Math.Round(0.0, 2);
                        BondPSI_ED_NA = Math.Round(0.0, 2);
                        BondCamin = Math.Round(0.0, 2);
                        BondPSI_CP_NA = Math.Round(0.0, 2);
                        BondPSI_G_NA = Math.Round(0.0, 2);
                        BondTau_Final = Math.Round(0.0, 2);
                        BondInsertDiameter = Math.Round(0.0, 2);
                    }

                    #endregion

                    #region Blowout anchor result

                    // Blowout values are filled only for headed studs. Every other group resets
                    // them to zero so stale blowout figures disappear.
                    if (obj.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.BlowoutHeadedStuds)
                    {
                        // Demand, capacity and utilization come from Final_Demand, Final_Capacity
                        // and Final_DCR_N_Blowout. The utilization text uses the same
                        // ratio-times-100 format as the other checks.
                        Blowout_Capacity = Math.Round(obj.CalculationResult.Final_Capacity, 2);
                        Blowout_Demand = Math.Round(obj.CalculationResult.Final_Demand, 2);
                        Blowout_Utilization = Math.Round((obj.CalculationResult.Final_DCR_N_Blowout) * 100, 2).ToString() + " %";
                        BlowoutCaone = Math.Round(obj.CalculationResult.A_Caone, 2);
                        BlowoutCatwo = Math.Round(obj.CalculationResult.A_Catwo, 2);
                        BlowoutAbrg = Math.Round(obj.CalculationResult.I_Abrg, 2);
                        // Lambda_A is shared with LambdaA and ShearLambda_A, so for headed studs
                        // all three show the same rounded number.
                        BlowoutLambdaA = Math.Round(obj.CalculationResult.Lambda_A, 2);
                        // The concrete strength is taken from the input object, not from the
                        // calculation result, and is not rounded.
                        Blowoutfc = obj.BaseMaterialStrength;
                        BlowoutPsi = Math.Round(obj.CalculationResult.PHI_N_Blowout, 2);
                        BlowoutPsiSeiemic = Math.Round(obj.CalculationResult.PHI_N_Seismic, 2);
                    }
                    else
                    {
                        // Zeroing here keeps a previous headed-stud result off screen when the
                        // group changes.
                        Blowout_Capacity = Math.Round(0.0, 2);
                        Blowout_Demand = Math.Round(0.0, 2);
                        // This produces "0 %", matching the populated format.
                        Blowout_Utilization = Math.Round(0.0, 2).ToString() + " %";
                        BlowoutCaone = Math.Round(0.0, 2);
                        BlowoutCatwo = Math.Round(0.0, 2);
                        BlowoutAbrg = Math.Round(0.0, 2);
                        BlowoutLambdaA = Math.Round(0.0, 2);
                        // Blowoutfc is zeroed here, while TensionBaseMaterialStrength still shows
                        // the input strength from the same object.
                        Blowoutfc = Math.Round(0.0, 2);
                        BlowoutPsi = Math.Round(0.0, 2);
                        BlowoutPsiSeiemic = Math.Round(0.0, 2);
                    }

                    #endregion
                }


            }
            catch (Exception ex)
            {

                // The exception is only logged. The caller gets no failure, and DesignValid keeps
                // its previous value.
                Log.WriteLog("Error occoured in OnCBPResultReceived()", LogType.Error, ex);
                
            }
        }

        #endregion - constructor-

        #region - PropertyChanged Member -

        /// <summary>
        /// Raised on whichever thread runs the setter. This class does nothing to move the call
        /// onto a dispatcher.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Stores the value and raises PropertyChanged only when it differs, compared through
        /// object.Equals. For doubles, object.Equals treats NaN as equal to NaN, so assigning NaN
        /// over NaN raises nothing.
        /// </summary>
        private void RaisePropertyChanged<T>(T value, ref T field, [CallerMemberName] string propertyName = "")
        {
            // object.Equals calls the value type's own Equals. For doubles 0.0 and -0.0 compare
            // equal, so a sign change of zero raises nothing, and for strings the contents are
            // compared, so an equal but distinct string raises nothing.
            if (!object.Equals(value, field))
            {
                // The field is written before the event is raised, so a handler that reads the
                // property sees the new value.
                field = value;
                // With no subscribers the value is still stored; only the event is skipped.
                if (PropertyChanged != null)
                {
                    // propertyName is whatever the setter passes. CallerMemberName supplies a
                    // value only when a call omits the argument, and every setter here passes it
                    // explicitly.
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// Raises unconditionally. The setters that use this overload notify even when the assigned
        /// value equals the stored one.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // Nothing checks that the name matches a real property. A misspelled name raises an
            // event that no binding reacts to.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion - PropertyChanged Member -

        #region [INotifyDataErrorInfo Members]

        /// <summary>
        /// Within this class, only the DesignValid setter raises this event, and always with the
        /// name "DesignValid".
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Unknown property names return null rather than an empty sequence. Only "DesignValid" is
        /// ever stored.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            // Keys are only ever added or replaced in this class, never removed, so the indexer
            // after ContainsKey finds the entry. The caller receives the stored list itself, not a
            // copy.
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }

        /// <summary>
        /// Every read also pushes the result to Globals.OnErrorsAndWarningsChanged, so each binding
        /// re-evaluation republishes the anchor error state.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // ErrorsPresent runs on every read, so each binding query re-scans the stored
                // lists. In this class there is at most one list, under "DesignValid".
                bool result = ErrorsPresent();
                // The read reports the error state as a side effect, so a plain property get also
                // notifies Globals under DesignConditionTypes.Details.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.Details, result);
                return result;
            }
        }

        /// <summary>
        /// True when at least one stored list is non-null and non-empty. A null or empty list
        /// counts as no error.
        /// </summary>
        private bool ErrorsPresent()
        {
            // Starts false, so an empty dictionary, which is the state before the first non-CEN
            // result, reports no errors.
            bool returnValue = false;

            // ConcurrentDictionary.Values returns a copied collection, so a write from the
            // messenger thread during this loop does not disturb the enumeration.
            foreach (List<string> errorValues in _PropertyErrors.Values)
            {
                // A null entry is skipped rather than throwing, and an empty list is treated the
                // same as no entry.
                if (errorValues != null && errorValues.Count > 0)
                {
                    returnValue = true;
                    // The loop stops at the first non-empty list. For example, a single
                    // "DesignValid" entry holding two messages gives true after one pass.
                    break;
                }
            }

            // The extra semicolon is an empty statement and has no effect.
            return returnValue; ;
        }

        #endregion [INotifyDataErrorInfo Members]
    }
}
