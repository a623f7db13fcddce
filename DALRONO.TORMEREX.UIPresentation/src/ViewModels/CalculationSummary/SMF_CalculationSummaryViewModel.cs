/*
 * Shows the results of a PIR calculation: the constructor subscribes to PIRResultMessage through
 * the shared Messenger, and each message that arrives is copied field by field into bindable
 * properties. Every setter raises PropertyChanged through the PropertyChangedBase base, so a bound
 * view refreshes after each message. Construction is the only call the class needs; all other
 * state comes from the messages.
 */
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.CalculationSummary
{
    public class SMF_CalculationSummaryViewModel : PropertyChangedBase
    {
        public SMF_CalculationSummaryViewModel()
        {
            // The key is built from this class name plus a random 1 to 99.
            Messenger.Default.Register<PIRResultMessage>("SMF_CalculationSummaryViewModel" + new Random().Next(1, 100), OnPIRResultMessageReceived);
        }
        /// <summary>
        /// Copies the message's values into the properties in this order. The message's
        /// DevelopmentLength feeds PIBDevelopmentLength. The collection is assigned by reference,
        /// so the view shows the same list object the message carried.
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
            PsiE = obj.PsiE;
        }

        #region ViewModel properties

        private double _pibDevelopmentLength;
        /// <summary>
        /// Unlike the setters below, this one raises PropertyChanged only when the value differs,
        /// so a message repeating the same length sends no notification for it.
        /// </summary>
        public double PIBDevelopmentLength
        {
            get { return _pibDevelopmentLength; }
            set { if (_pibDevelopmentLength != value) { _pibDevelopmentLength = value; RaisePropertyChanged("PIBDevelopmentLength"); } }
        }
        private double _drillingLength;
        /// <summary>
        /// Stores the value only if it differs, but raises PropertyChanged either way, so every
        /// incoming message refreshes this binding even when the number is unchanged.
        /// BaseMaterialStrength, Lambda, BarDiameter, YieldStrength, PsiE and CalculationSummary
        /// follow the same pattern.
        /// </summary>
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
        private ObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CalculationSummary> _calculationSummary;
        /// <summary>
        /// The setter compares by reference, so only a new collection instance is stored here.
        /// Edits made inside the current collection reach the view through ObservableCollection's
        /// own change events, not through this setter.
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

    }
}
