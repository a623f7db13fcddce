/*
 * This view model connects the load-condition page's base view model to the lap splice business
 * object singleton. The overrides let the base class store the chosen load condition and design
 * class 1 there, and read the strength and anchor family ID from it. The second design-class list
 * is filled from lookups when the view model is built. Choosing from that list notifies the view
 * and also writes the choice through to the business object.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;
using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.LapSlice
{
    /// <summary>
    /// Load conditions view model for lap splice: the load condition, and the design class and
    /// splice class of the lap splice business object.
    /// </summary>
    public class userControlLoadConditionsLapSliceViewModel : PIRLoadConditionsDesignClassViewModelBase
    {
        private ObservableCollection<DesignClass2> _designClass2;
        private DesignClass2 _selectedDesignClass2;

        /// <summary>
        /// The string passed to the base constructor is used as given.
        /// </summary>
        public userControlLoadConditionsLapSliceViewModel() : base("SelectedLoadConditionforLapSplice")
        {
            // The setter raises a change notification, so a bound view sees the lookup list.
            this.DesignClass2 = new DesignClass2().GetLookups();
        }

        protected override void StoreLoadCondition(LoadCondition loadCondition)
        {
            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedLoadCondition = loadCondition;
        }

        protected override double Strength
        {
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Strength; }
        }

        protected override int AnchorFamilyID
        {
            // This reads through the business object's currently selected anchor.
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor.AnchorFamilyID; }
        }

        protected override void StoreDesignClass1(DesignClass1 designClass1)
        {
            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedDesignClass1 = designClass1;
        }

        public ObservableCollection<DesignClass2> DesignClass2
        {
            get { return _designClass2; }
            set
            {
                _designClass2 = value;
                RaisePropertyChanged("DesignClass2");
            }
        }

        public DesignClass2 SelectedDesignClass2
        {
            get { return _selectedDesignClass2; }
            set
            {
                _selectedDesignClass2 = value;
                RaisePropertyChanged("SelectedDesignClass2");
                // The choice reaches the business object only through this setter. Setting the
                // backing field directly would leave the business object unchanged.
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedDesignClass2 = value;
            }
        }
    }
}
