/*
 * Holds the values of a post-installed bar calculation for a lap-splice calculation summary view.
 * The constructor subscribes four handlers to the shared Messenger, and each handler copies fields
 * from its message into bindable properties. The result message fills the lengths, material
 * values, factors, summary collection and a parallel set of cast-in values. Separate messages set
 * the two excess-reinforcement flags and the tension/compression pair, so each part can arrive in
 * any order and overwrites only its own properties. Every property setter raises PropertyChanged,
 * so a bound view refreshes whenever a message is handled.
 */
using System.ComponentModel;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.ObjectModel;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CalculationSummary.PIR.LapSplice.ViewModel
{
    public class CalculationSummary_LapSpliceViewModel : INotifyPropertyChanged
    {
        #region  Fields

        /// <summary>
        /// Lengths are kept as int and the other numeric values as double; the result handler
        /// assigns them straight across from the message.
        /// </summary>
        private int _developmentLength;
        private int _drillingLength;
        private double _baseMaterialStrength;
        private double _lambda;
        private double _barDiameter;
        private double _yieldStrength;
        private double _psiT;
        private bool _isTension;
        private double _psiE;
        private double _psiS;
        private bool _isExcessReinforcement;
        /// <summary>
        /// Neither excess flag is carried by the result message, so each keeps its last value
        /// across new results until its own message arrives.
        /// </summary>
        private bool _isExcessReinforcementCastIn;
        private double _areaRatio;

        // Cast -In
        private double _barDiameterCastIn;
        private double _yieldStrengthCastIn;
        private double _psiTCastIn;
        private double _psiECastIn;
        private double _psiSCastIn;
        private double _areaRatioCastIn;

        /// <summary>
        /// Kept as its own field but set only together with _isTension, as its opposite, by the
        /// tension handler. Before any such message, both are false.
        /// </summary>
        private bool _isCompression;

        /// <summary>
        /// Replaced as a whole by each result message rather than filled item by item.
        /// </summary>
        private ObservableCollection<BusinessLogic.Models.CalculationSummary> _calculationSummary;

        #endregion

        #region On Load

        /// <summary>
        /// Registers one handler per message type. Each key is the class name plus a random number
        /// from a separate range (Next excludes its upper bound, giving 1–9, 11–19, 21–29 and
        /// 31–39), so the four keys of one instance are always different.
        /// </summary>
        public CalculationSummary_LapSpliceViewModel()
        {
            //Register for variables required for the Lap Splice Calculation Formulas
            Messenger.Default.Register<PIRResultMessage>(
                "CalculationSummary_LapSpliceViewModel" + new Random().Next(1, 10),
                OnPIRResultMessageReceived
                );

            Messenger.Default.Register<IsExcessReinforcement>(
                "CalculationSummary_LapSpliceViewModel" + new Random().Next(11, 20),
                OnIsExcessReinforcementReceived
                );

            Messenger.Default.Register<IsExcessReinforcementCastIn>(
                "CalculationSummary_LapSpliceViewModel" + new Random().Next(21, 30),
                OnIsExcessReinforcementCastInReceived
                );

            Messenger.Default.Register<BusinessLogic.Models.DesignClass1>(
                "CalculationSummary_LapSpliceViewModel" + new Random().Next(31, 40),
                OnIsTensionReceived
                );
        }

        /// <summary>
        /// Copies the values of one result message into the properties, starting with the summary
        /// collection. Each assignment raises its own PropertyChanged, so a view sees the
        /// properties change one after another. The cast-in values go to the parallel cast-in
        /// properties in the same pass.
        /// </summary>
        private void OnPIRResultMessageReceived(PIRResultMessage obj)
        {
            this.CalculationSummary = obj.CalculationSummary;                // Design Calculation Summuary
            this.DevelopmentLength = obj.DevelopmentLength;          // Development Length
            this.DrillingLength = obj.DrillingLength;             // Drilling Length
            this.BaseMaterialStrength = obj.BaseMaterialStrength;    // Base Material Strength

            this.Lambda = obj.Lambda;
            this.BarDiameter = obj.BarDiameter;
            this.YieldStrength = obj.YieldStrength;
            
            this.PsiT = obj.PsiT;
            this.PsiE = obj.PsiE;
            this.PsiS = obj.PsiS;

            this.AreaRatio = obj.AreaRatio;

            // Cast-In
            this.BarDiameterCastIn = obj.BarDiameterCastIn;
            this.YieldStrengthCastIn = obj.YieldStrengthCastIn;
            this.PsiTCastIn = obj.PsiTCastIn;
            this.PsiECastIn = obj.PsiECastIn;
            this.PsiSCastIn = obj.PsiSCastIn;
            this.AreaRatioCastIn = obj.AreaRatioCastIn;
        }
        /// <summary>
        /// Maps a numeric code to the load case. Value 1 gives IsTension true and IsCompression
        /// false; any other value, such as 0 or 2, gives the reverse. After this handler, exactly
        /// one of the two is true.
        /// </summary>
        private void OnIsTensionReceived(BusinessLogic.Models.DesignClass1 obj)
        {
            this.IsTension = obj.Value == 1 ? true : false;
            this.IsCompression = obj.Value == 1 ? false : true;
        }
        /// <summary>
        /// Sets only the post-installed excess flag; the cast-in flag has its own message type and
        /// handler below.
        /// </summary>
        private void OnIsExcessReinforcementReceived(IsExcessReinforcement obj)
        {
            this.IsExcessReinforcement = obj.IsExcess;
        }
        private void OnIsExcessReinforcementCastInReceived(IsExcessReinforcementCastIn obj)
        {
            this.IsExcessReinforcementCastIn = obj.ExcessReinforcementCastIn;
        }

        #endregion
                
        #region Methods
        /// <summary>
        /// The property name is sent as a plain string, so each name passed by a setter must match
        /// its property name exactly for a binding to refresh.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Starting with an empty handler means the event always has a target, so
        /// RaisePropertyChanged can invoke it without a null check even when nothing is bound.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public int DevelopmentLength
        {
            get { return _developmentLength; }
            // The field is written only when the value differs, but the notification is raised on
            // every set. So a new result carrying the same length still makes bound elements
            // re-read it.
            set
            {
                if (value != _developmentLength)
                {
                    _developmentLength = value;
                }
                RaisePropertyChanged("DevelopmentLength");
            }
        }
        public int DrillingLength
        {
            get { return _drillingLength; }
            set
            {
                if (value != _drillingLength)
                {
                    _drillingLength = value;
                }
                RaisePropertyChanged("DrillingLength");
            }
        }
        public double BaseMaterialStrength
        {
            get { return _baseMaterialStrength; }
            set
            {
                if (value != _baseMaterialStrength)
                {
                    _baseMaterialStrength = value;
                }
                RaisePropertyChanged("BaseMaterialStrength");
            }
        }
        public double Lambda
        {
            get { return _lambda; }
            set
            {
                if (value != _lambda)
                {
                    _lambda = value;
                }
                RaisePropertyChanged("Lambda");
            }
        }
        public double BarDiameter
        {
            get { return _barDiameter; }
            set
            {
                if (value != _barDiameter)
                {
                    _barDiameter = value;
                }
                RaisePropertyChanged("BarDiameter");
            }
        }
        public double YieldStrength
        {
            get { return _yieldStrength; }
            set
            {
                if (value != _yieldStrength)
                {
                    _yieldStrength = value;
                }
                RaisePropertyChanged("YieldStrength");
            }
        }
        public double PsiT
        {
            get { return _psiT; }
            set
            {
                if (value != _psiT)
                {
                    _psiT = value;
                }
                RaisePropertyChanged("PsiT");
            }
        }
        public bool IsTension
        {
            get { return _isTension; }
            set
            {
                if (value != _isTension)
                {
                    _isTension = value;
                }
                RaisePropertyChanged("IsTension");
            }
        }
        public double PsiE
        {
            get { return _psiE; }
            set
            {
                if (value != _psiE)
                {
                    _psiE = value;
                }
                RaisePropertyChanged("PsiE");
            }
        }
        public double PsiS
        {
            get { return _psiS; }
            set
            {
                if (value != _psiS)
                {
                    _psiS = value;
                }
                RaisePropertyChanged("PsiS");
            }
        }
        public bool IsExcessReinforcement
        {
            get { return _isExcessReinforcement; }
            set
            {
                if (value != _isExcessReinforcement)
                {
                    _isExcessReinforcement = value;
                }
                RaisePropertyChanged("IsExcessReinforcement");
            }
        }
        /// <summary>
        /// Set only from the cast-in excess message, independently of the result message and of the
        /// post-installed flag.
        /// </summary>
        public bool IsExcessReinforcementCastIn
        {
            get { return _isExcessReinforcementCastIn; }
            set
            {
                if (value != _isExcessReinforcementCastIn)
                {
                    _isExcessReinforcementCastIn = value;
                }
                RaisePropertyChanged("IsExcessReinforcementCastIn");
            }
        }
        public double AreaRatio
        {
            get { return _areaRatio; }
            set
            {
                if (value != _areaRatio)
                {
                    _areaRatio = value;
                }
                RaisePropertyChanged("AreaRatio");
            }
        }
        // Cast-In Anchor
        public double BarDiameterCastIn
        {
            // The cast-in properties are all filled in the same result handler as the
            // post-installed values, so one message updates both sets together.
            get { return _barDiameterCastIn; }
            set
            {
                if (value != _barDiameterCastIn)
                {
                    _barDiameterCastIn = value;
                }
                RaisePropertyChanged("BarDiameterCastIn");
            }
        }
        public double YieldStrengthCastIn
        {
            get { return _yieldStrengthCastIn; }
            set
            {
                if (value != _yieldStrengthCastIn)
                {
                    _yieldStrengthCastIn = value;
                }
                RaisePropertyChanged("YieldStrengthCastIn");
            }
        }
        public double PsiTCastIn
        {
            get { return _psiTCastIn; }
            set
            {
                if (value != _psiTCastIn)
                {
                    _psiTCastIn = value;
                }
                RaisePropertyChanged("PsiTCastIn");
            }
        }
        public double PsiECastIn
        {
            get { return _psiECastIn; }
            set
            {
                if (value != _psiECastIn)
                {
                    _psiECastIn = value;
                }
                RaisePropertyChanged("PsiECastIn");
            }
        }
        public double PsiSCastIn
        {
            get { return _psiSCastIn; }
            set
            {
                if (value != _psiSCastIn)
                {
                    _psiSCastIn = value;
                }
                RaisePropertyChanged("PsiSCastIn");
            }
        }
        public double AreaRatioCastIn
        {
            get { return _areaRatioCastIn; }
            set
            {
                if (value != _areaRatioCastIn)
                {
                    _areaRatioCastIn = value;
                }
                RaisePropertyChanged("AreaRatioCastIn");
            }
        }
        /// <summary>
        /// This public setter does not touch IsTension; only the tension handler keeps the two
        /// flags opposite.
        /// </summary>
        public bool IsCompression
        {
            get { return _isCompression; }
            set
            {
                if (value != _isCompression)
                {
                    _isCompression = value;
                }
                RaisePropertyChanged("IsCompression");
            }
        }
        /**
         * Property: CalculationSummary
         * To view Calculation Source 
         **/
        public ObservableCollection<BusinessLogic.Models.CalculationSummary> CalculationSummary
        {
            get { return _calculationSummary; }
            // Comparison is by reference. A new collection instance is stored while the same
            // instance is kept, and either way the view is notified.
            set
            {
                if (value != _calculationSummary)
                {
                    _calculationSummary = value;
                }
                RaisePropertyChanged("CalculationSummary");
            }
        }
        #endregion
    }
}
