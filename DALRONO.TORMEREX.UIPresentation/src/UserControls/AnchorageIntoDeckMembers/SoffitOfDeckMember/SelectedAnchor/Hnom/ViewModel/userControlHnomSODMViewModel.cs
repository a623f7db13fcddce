/*
 * Turns the anchor property rows that arrive over Messenger into a sorted list of distinct nominal
 * embedments. On each selection it copies the matching row's values onto the shared SODM business
 * object and reruns the calculation. Two channels feed it, one carrying mechanical rows and one
 * carrying cast-in-place rows. Each handler stores its own rows and drops the other kind, so the
 * last message decides which lookup ApplyHnom uses. LoadHnoms always ends by assigning
 * SelectedHnom, and that setter triggers ApplyHnom, so every new list also recalculates.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.Hnom.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using BusinessObjects.BusinessObjects;
    using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
    using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
    using DALRONO.TORMEREX.Logging;
    using DALRONO.TORMEREX.Shared;
    using DALRONO.TORMEREX.Shared.Utility;
    using SODM = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember;

    /// <summary>
    /// The nominal embedments of the selected deck anchor; choosing one sets hnom, hef, hmin, cmin and
    /// smin on the SODM business object (from the property row of the selected hole location and deck)
    /// and calculates, as userControlHnomViewModel does for the slab.
    /// </summary>
    public class userControlHnomSODMViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// At most one of these two lists is non-null after a message arrives, and ApplyHnom tries
        /// the mechanical one first.
        /// </summary>
        private List<AnchorSizeAdditionalPropertiesForMechanicalAnchors> _mechanicalProperties;
        private List<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> _castInPlaceProperties;

        private ObservableCollection<BusinessLogic.BusinessObjects.CBP.Hnom> _hnoms = new ObservableCollection<BusinessLogic.BusinessObjects.CBP.Hnom>();
        public ObservableCollection<BusinessLogic.BusinessObjects.CBP.Hnom> Hnoms
        {
            get { return _hnoms; }
            set { _hnoms = value; RaisePropertyChanged("Hnoms"); }
        }

        private BusinessLogic.BusinessObjects.CBP.Hnom _selectedHnom;
        public BusinessLogic.BusinessObjects.CBP.Hnom SelectedHnom
        {
            get { return _selectedHnom; }
            set
            {
                _selectedHnom = value;
                RaisePropertyChanged("SelectedHnom");
                // A null selection, which LoadHnoms sets when the new list is empty, is still
                // raised but skips ApplyHnom, so the business object keeps the values from the
                // last choice.
                if (value != null)
                {
                    ApplyHnom(value);
                }
            }
        }

        public userControlHnomSODMViewModel()
        {
            Messenger.Default.Unregister("userControlHnomSODMViewModel");
            Messenger.Default.Register<ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>>("userControlHnomSODMViewModel", OnMechanicalPropertiesReceived);
            Messenger.Default.Unregister("userControlHnomSODMViewModelCIP", "AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsSODM");
            Messenger.Default.Register<ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>>("userControlHnomSODMViewModelCIP", OnCastInPlacePropertiesReceived, "AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsSODM");
        }

        private void OnMechanicalPropertiesReceived(ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> properties)
        {
            // Mechanical rows are dropped unless the global preset is SoffitOfDeckMember. The
            // cast-in-place handler below has no preset check.
            if (Globals.Default.SelectedDesignPreset != DesignPresets.SoffitOfDeckMember || properties == null)
                return;
            // ToList keeps a separate list, so later changes to the sent collection do not alter
            // the rows ApplyHnom searches.
            _mechanicalProperties = properties.ToList();
            _castInPlaceProperties = null;
            LoadHnoms(_mechanicalProperties.Select(p => p.EmbedmentNominal));
        }

        private void OnCastInPlacePropertiesReceived(ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> properties)
        {
            if (properties == null)
                return;
            _castInPlaceProperties = properties.ToList();
            _mechanicalProperties = null;
            LoadHnoms(_castInPlaceProperties.Select(p => p.EmbedmentNominal));
        }

        /// <summary>
        /// One entry per nominal embedment; the earlier choice is kept when the new anchor offers it.
        /// </summary>
        private void LoadHnoms(IEnumerable<double> embedments)
        {
            // Read before the list is replaced. Example: a previous value of 3.25 and new
            // embedments 5, 3.25, 3.25 and 2 give entries 2, 3.25 and 5, with 3.25 selected again.
            // New embedments 2 and 5 select 2, and an empty list selects null.
            double? previous = SelectedHnom?.Value;
            Hnoms = new ObservableCollection<BusinessLogic.BusinessObjects.CBP.Hnom>(embedments.Distinct().OrderBy(e => e)
                .Select(e => new BusinessLogic.BusinessObjects.CBP.Hnom { Name = e.ToString(), Value = e }));
            // The match is an exact double comparison. The assignment runs even when the same
            // value is picked again, so ApplyHnom and the recalculation run on every load.
            SelectedHnom = Hnoms.FirstOrDefault(h => h.Value == previous) ?? Hnoms.FirstOrDefault();
        }

        private void ApplyHnom(BusinessLogic.BusinessObjects.CBP.Hnom hnom)
        {
            try
            {
                // SelectedHnom is written before the lookup, so it holds the new choice even when
                // no row is found and the method returns early.
                var businessObject = SODM.Instance._soffitOfDeckMemberBusinessObject;
                businessObject.SelectedHnom = hnom;
                if (_mechanicalProperties != null)
                {
                    // The candidates are the rows whose nominal embedment equals the chosen value,
                    // passed with the largest Hmin first. The SODM method returns the row to use,
                    // or null.
                    var row = SODM.Instance.GetAdditionalPropertyForMechanicalAnchorOnHoleLoacationAndBaseMaterialFormType(
                        _mechanicalProperties.Where(t => t.EmbedmentNominal == hnom.Value).OrderByDescending(t => t.Hmin).ToList());
                    // Returning here skips CalculateSODM, so Hef, Hmin, A_Cmin and A_Smin keep the
                    // values from the previous choice.
                    if (row == null)
                        return;
                    businessObject.Hef = row.EmbedmentEffective;
                    businessObject.Hmin = row.Hmin;
                    businessObject.A_Cmin = row.Cmin;
                    businessObject.A_Smin = row.SminC;
                }
                else if (_castInPlaceProperties != null)
                {
                    var row = SODM.Instance.GetAdditionalPropertyForCastInPlaceAnchorOnHoleLoacationAndBaseMaterialFormType(
                        _castInPlaceProperties.Where(t => t.EmbedmentNominal == hnom.Value).OrderByDescending(t => t.Hmin).ToList());
                    if (row == null)
                        return;
                    businessObject.Hef = row.EmbedmentEffective;
                    businessObject.Hmin = row.Hmin;
                    businessObject.A_Cmin = row.Cmin;
                    businessObject.A_Smin = row.SminC;
                }
                SODM.Instance.CalculateSODM(null, null);
            }
            catch (Exception ex)
            {
                // Failures in the lookup or the calculation are only logged, and the selection
                // shown in the list stays as chosen.
                Log.WriteLog("Error in userControlHnomSODMViewModel SelectedHnom", LogType.Error, ex);
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
