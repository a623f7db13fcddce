/*
 * Holds the SSW summary values for display, filled by two messenger subscriptions made at
 * construction: one for the PIR result and one for the yield-expected flag. The PIR handler copies
 * message fields into bindable properties, and each setter raises PropertyChanged through
 * PropertyChangedBase so bound views refresh. The two handlers write disjoint properties, so the
 * messages can arrive in either order, and YieldingExpected keeps its last value until the next
 * YieldExpected message.
 */
using DevExpress.Utils;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.CalculationSummary
{
    /// <summary>
    /// Summary view model for the SSW case, which adds yielding data on top of the common PIR
    /// values.
    /// </summary>
    public class SSW_CalculationSummaryViewModel : PropertyChangedBase
    {
        public SSW_CalculationSummaryViewModel()
        {
            // The suffix range 1 to 9 here and 11 to 19 below keeps this instance's two keys
            // distinct.
            Messenger.Default.Register<PIRResultMessage>("SSW_CalculationSummaryViewModel"+new Random().Next(1, 10), OnPIRResultMessageReceived);
            Messenger.Default.Register<YieldExpected>("SSW_CalculationSummaryViewModel" + new Random().Next(11, 20), OnYieldExpectedMessageReceived);
        }
        /// <summary>
        /// Runs on each PIR result and replaces every displayed value except YieldingExpected; the
        /// summary collection is taken as the same reference the message holds, not a copy.
        /// </summary>
        private void OnPIRResultMessageReceived(PIRResultMessage obj)
        {
            CalculationSummary = obj.CalculationSummary;
            // Both development length properties get the same message value, so the yield and
            // no-yield displays always match after a result.
            PIBYieldDevelopmentLength = PIBnoYieldDevelopmentLength = obj.DevelopmentLength;
            DrillingLength = obj.DrillingLength;
            BaseMaterialStrength = obj.BaseMaterialStrength;
            Lambda = obj.Lambda;
            BarDiameter = obj.BarDiameter;
            YieldStrength = obj.YieldStrength;
            PsiT = obj.PsiT;
            PsiE = obj.PsiE;
            PsiS = obj.PsiS;
            // YieldingFactor comes with the result, while YieldingExpected arrives separately
            // through the YieldExpected message.
            YieldingFactor = obj.IncreasingFactorDuetoYielding;
        }

        /// <summary>
        /// Only the yield flag comes from this message; a repeated false still raises a
        /// notification because this setter notifies on each assignment.
        /// </summary>
        private void OnYieldExpectedMessageReceived(YieldExpected obj)
        {
            YieldingExpected = obj.IsYieldExpected;
        }
        #region ViewModel properties

        private double _pibyieldDevelopmentLength;
        /// <summary>
        /// Receives the same result value as PIBnoYieldDevelopmentLength; for example, two results
        /// that both carry 12.5 raise a notification on the first only, because of the equality
        /// guard.
        /// </summary>
        public double PIBYieldDevelopmentLength
        {
            get { return _pibyieldDevelopmentLength; }
            // These two setters raise a notification only on a change; the remaining setters raise
            // on every assignment.
            set { if (_pibyieldDevelopmentLength != value) { _pibyieldDevelopmentLength = value; RaisePropertyChanged("PIBYieldDevelopmentLength"); } }
        }
        private double _pibnoyieldDevelopmentLength;
        public double PIBnoYieldDevelopmentLength
        {
            get { return _pibnoyieldDevelopmentLength; }
            set { if (_pibnoyieldDevelopmentLength != value) { _pibnoyieldDevelopmentLength = value; RaisePropertyChanged("PIBnoYieldDevelopmentLength"); } }
        }
        private ObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CalculationSummary> _calculationSummary;
        /// <summary>
        /// Holds the list sent with the result; a message whose collection is null replaces the
        /// current list, and the view then binds to null.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CalculationSummary> CalculationSummary
        {
            get { return _calculationSummary; }
            set
            {
                // For the collection this is a reference comparison, so a new collection with
                // equal items still replaces the old one.
                if (value != _calculationSummary)
                {
                    _calculationSummary = value;
                }
                // Raised outside the guard, so the view re-reads the list even when the same
                // reference is sent again.
                RaisePropertyChanged("CalculationSummary");
            }
        }


        private double _drillingLength;
        public double DrillingLength
        {
            get { return _drillingLength; }
            set
            {
                // Doubles are compared exactly; because NaN never equals itself, a NaN result is
                // stored on every assignment, while equal values skip the store.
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
        /// <summary>
        /// PsiT and PsiS appear only in this summary; the SMF handler copies PsiE alone from the
        /// same message type.
        /// </summary>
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
        /// <summary>
        /// Like the other factor properties, this starts at 0 until the first PIR result arrives,
        /// so the view shows zero before any calculation.
        /// </summary>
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
        private double _yieldingFactor;
        public double YieldingFactor
        {
            get { return _yieldingFactor; }
            set
            {
                if (value != _yieldingFactor)
                {
                    _yieldingFactor = value;
                }
                RaisePropertyChanged("YieldingFactor");
            }
        }
        /// <summary>
        /// Defaults to false until the first YieldExpected message, regardless of how many PIR
        /// results have arrived, since the PIR handler never writes it.
        /// </summary>
        private bool _yieldingExpected;
        public bool YieldingExpected
        {
            get { return _yieldingExpected; }
            set
            {
                // For a bool the guard only skips storing an equal value; the notification below
                // is raised either way, so the view is refreshed on each message.
                if (value != _yieldingExpected)
                {
                    _yieldingExpected = value;
                }
                RaisePropertyChanged("YieldingExpected");
            }
        }
        #endregion
    }
}
