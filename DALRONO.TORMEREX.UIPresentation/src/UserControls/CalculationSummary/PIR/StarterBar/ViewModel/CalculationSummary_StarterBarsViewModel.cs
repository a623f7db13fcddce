/*
 * Holds the values of a post-installed bar calculation for a starter-bar calculation summary view,
 * filled from three kinds of message on the shared Messenger. The result message supplies the
 * summary collection, lengths, material values, PsiT, PsiE, PsiS and AreaRatio. Separate messages
 * set the excess-reinforcement flag and the tension/compression pair. No message carries PsiR: the
 * constructor sets it to 0.75. Every property setter raises PropertyChanged, so bound elements
 * refresh whenever a message is handled.
 */
using System.ComponentModel;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.BusinessLogic.Models;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CalculationSummary.PIR.StarterBar.ViewModel
{
    public class CalculationSummary_StarterBarsViewModel : INotifyPropertyChanged
    {
        #region  Fields

        private int _developmentLength;
        private int _drillingLength;
        private double _baseMaterialStrength;
        private double _psiT;
        private double _psiE;
        private double _psiS;
        /// <summary>
        /// Given 0.75 in the constructor; after that it changes only through its public setter.
        /// </summary>
        private double _psiR;
        private double _areaRatio;
        private bool _isExcessReinforcement;
        private bool _isTension;
        /// <summary>
        /// Paired with _isTension as its opposite by the tension handler; both are false until that
        /// message arrives.
        /// </summary>
        private bool _isCompression;
        private double _lambda;
        private double _barDiameter;
        private double _yieldStrength;

        private ObservableCollection<BusinessLogic.Models.CalculationSummary> _calculationSummary;

        #endregion

        #region On Load

        /// <summary>
        /// Each key is the class name plus a random number from its own range (Next excludes its
        /// upper bound, giving 1–99, 100–109 and 110–119), so the three keys of one instance are
        /// always different.
        /// </summary>
        public CalculationSummary_StarterBarsViewModel()
        {
            Messenger.Default.Register<PIRResultMessage>(
                "CalculationSummary_StarterBarsViewModel" + new Random().Next(1, 100),
                OnPIRResultMessageReceived
                );
            Messenger.Default.Register<IsExcessReinforcement>(
                "CalculationSummary_StarterBarsViewModel" + new Random().Next(100, 110),
                OnIsExcessReinforcement
                );
            Messenger.Default.Register<DesignClass1>(
                "CalculationSummary_StarterBarsViewModel" + new Random().Next(110, 120),
                OnIsTensionReceived
                );

            // This runs the setter and raises PropertyChanged while the constructor is still
            // executing, before any outside code can have subscribed. A binding simply reads 0.75
            // when it attaches.
            PsiR = 0.75;
        }

        /// <summary>
        /// Copies the result values in order, starting with the summary. PsiR, the excess flag and
        /// the load case are not touched, so they keep what the constructor or their own messages
        /// set.
        /// </summary>
        private void OnPIRResultMessageReceived(PIRResultMessage obj)
        {
            this.CalculationSummary = obj.CalculationSummary;                // Design Calculation Summuary
            this.DevelopmentLength         = obj.DevelopmentLength;          // Development Length
            this.DrillingLength            = obj.DrillingLength;             // Drilling Length
            this.BaseMaterialStrength = obj.BaseMaterialStrength; 
            this.Lambda = obj.Lambda; 
            this.BarDiameter = obj.BarDiameter; 
            this.YieldStrength = obj.YieldStrength; 
            this.PsiT = obj.PsiT; 
            this.PsiE = obj.PsiE;
            this.PsiS = obj.PsiS;
            this.AreaRatio = obj.AreaRatio;
        }

        /// <summary>
        /// Sets the single excess flag this view keeps; there is no cast-in counterpart here.
        /// </summary>
        private void OnIsExcessReinforcement(IsExcessReinforcement obj)
        {
            this.IsExcessReinforcement = obj.IsExcess;
        }

        /// <summary>
        /// Value 1 means tension; any other value, such as 0, means compression. After this
        /// handler, exactly one of the two flags is true.
        /// </summary>
        private void OnIsTensionReceived(DesignClass1 obj)
        {
            this.IsTension = obj.Value == 1 ? true : false;
            this.IsCompression = obj.Value == 1 ? false : true;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Starting with an empty handler lets RaisePropertyChanged invoke the event without a null
        /// check even when nothing is bound.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public int DevelopmentLength
        {
            get { return _developmentLength; }
            set
            {
                // The field is written only on change, but the notification goes out on every set.
                // A repeated result with the same length still notifies.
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

        public double PsiR
        {
            get { return _psiR; }
            set
            {
                // With 0.75 already stored, assigning 0.75 again leaves the field as it is but
                // still raises the notification.
                if (value != _psiR)
                {
                    _psiR = value;
                }
                RaisePropertyChanged("PsiR");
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

        public bool IsCompression
        {
            get { return _isCompression; }
            set
            {
                // This public setter leaves IsTension alone; only the tension handler keeps the
                // two flags opposite.
                if (value != _isCompression)
                {
                    _isCompression = value;
                }
                RaisePropertyChanged("IsCompression");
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
        /**
         * Property: CalculationSummary
         * To view Calculation Source 
         **/
        public ObservableCollection<BusinessLogic.Models.CalculationSummary> CalculationSummary
        {
            get { return _calculationSummary; }
            set
            {
                // Comparison is by reference. A different collection instance replaces the field,
                // and the view is notified in either case.
                if (value != _calculationSummary)
                {
                    _calculationSummary = value;
                }
                RaisePropertyChanged("CalculationSummary");
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Names arrive as plain strings and must match the property names exactly for a binding to
        /// pick up the change.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
