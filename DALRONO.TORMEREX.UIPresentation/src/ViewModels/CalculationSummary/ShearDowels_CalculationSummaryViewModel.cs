/*
 * Shows PIR results for the shear-dowel case. The constructor subscribes to two message types on
 * the shared Messenger: PIRResultMessage, which carries the calculated values, and
 * IsExcessReinforcement, which carries a flag. Each handler copies message fields into bindable
 * properties, and every setter raises PropertyChanged through the class's own
 * INotifyPropertyChanged implementation. Beyond the SMF summary's values, this view also holds
 * PsiT, PsiS, AreaRatio and the excess flag. The flag arrives in its own message, so it updates
 * independently of the results.
 */
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.CalculationSummary
{
    public class ShearDowels_CalculationSummaryViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The event starts with an empty delegate, so it is never null and RaisePropertyChanged
        /// can invoke it without a null check, even when no view has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public ShearDowels_CalculationSummaryViewModel()
        {
            // Each key is this class name plus a random suffix. Random.Next excludes its upper
            // bound, so Next(1, 100) gives 1 to 99 and Next(101, 110) gives 101 to 109. The two
            // keys of one instance therefore never coincide.
            Messenger.Default.Register<PIRResultMessage>("ShearDowels_CalculationSummaryViewModel"+new Random().Next(1,100), OnPIRResultMessageReceived);
            Messenger.Default.Register<IsExcessReinforcement>("ShearDowels_CalculationSummaryViewModel" + new Random().Next(101, 110), OnIsExcessReinforcementReceived);
        }

        /// <summary>
        /// Copies eleven values from the result message, including AreaRatio and all three Psi
        /// factors. The excess flag is not among them, because it arrives only through the other
        /// message.
        /// </summary>
        private void OnPIRResultMessageReceived(PIRResultMessage obj)
        {
            CalculationSummary = obj.CalculationSummary;
            PIBDevelopmentLength = obj.DevelopmentLength;
            DrillingLength = obj.DrillingLength;
            BaseMaterialStrength = obj.BaseMaterialStrength;
            Lambda = obj.Lambda;
            BarDiameter = obj.BarDiameter;
            YieldStrength = obj.YieldStrength;
            PsiT = obj.PsiT;
            PsiE = obj.PsiE;
            PsiS = obj.PsiS;
            AreaRatio = obj.AreaRatio;
        }
        /// <summary>
        /// Stores the message's IsExcess value as it is; until such a message arrives, the flag
        /// keeps its default of false.
        /// </summary>
        private void OnIsExcessReinforcementReceived(IsExcessReinforcement obj)
        {
            IsExcessReinforcement = obj.IsExcess;
        }

        #region ViewModel properties

        private double _pibDevelopmentLength;
        public double PIBDevelopmentLength
        {
            get { return _pibDevelopmentLength; }
            // Only this setter skips the notification when the value is unchanged. The others
            // store the value conditionally but always raise PropertyChanged.
            set { if (_pibDevelopmentLength != value) { _pibDevelopmentLength = value; RaisePropertyChanged("PIBDevelopmentLength"); } }
        }
        private double _drillingLength;
        public double DrillingLength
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
        private double _baseMaterialStrength;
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
        private double _lambda;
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
        private double _barDiameter;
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
        private double _yieldStrength;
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
        private double _psiT;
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
        private double _psiE;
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
        private double _psiS;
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
        private bool _isExcessReinforcement;
        /// <summary>
        /// Raises PropertyChanged on every set, so resending the same flag still re-notifies
        /// anything bound to it.
        /// </summary>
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
        private double _areaRatio;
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
        private ObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CalculationSummary> _calculationSummary;
        /// <summary>
        /// Holds the reference from the latest PIRResultMessage. Replacing it announces the whole
        /// list anew, while changes inside the list rely on the collection's own events.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CalculationSummary> CalculationSummary
        {
            get { return _calculationSummary; }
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

        #region "Utility Methods"
        /// <summary>
        /// Works without a null check because of the empty default delegate on PropertyChanged. The
        /// propertyName argument must match the property's name exactly for bindings to pick up the
        /// change.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
