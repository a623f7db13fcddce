/*
 * Lets the user pick an insert material and an insert size for the cast-in-place case. When an
 * AnchorModel arrives through the Messenger, the materials for that anchor are loaded and one is
 * preselected. Choosing a material closes the popup, loads that material's sizes and preselects
 * the first one, and each accepted choice is pushed into the LapSplice singleton. Two commands
 * flip IsPopUpOpen, which drives the popup. In design mode the constructor returns early, so no
 * commands exist and no messages are received.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor
{
    /// <summary>
    /// Insert selector for the cast-in-place case; choosing a material or size writes straight into
    /// the shared LapSplice business object.
    /// </summary>
    public class userControlInsertSelectorCIPViewModel : INotifyPropertyChanged
    {
        public userControlInsertSelectorCIPViewModel()
        {
            // A throwaway DependencyObject is enough to ask whether a designer is hosting the
            // control. Returning here keeps the designer from loading commands or subscribing to
            // messages.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;
            LoadCommands();
            // Registers with this instance as the key for AnchorModel messages.
            Messenger.Default.Register<DALRONO.TORMEREX.BusinessLogic.Models.AnchorModel>(this, OnSelectedAnchorReceived);
        }

        /// <summary>
        /// Prefers the material whose ProductMaterial text matches exactly and falls back to the
        /// first loaded material. If the list is empty, FirstOrDefault yields null, which
        /// SelectedInsertMaterial ignores, so the previous selection and the business-object value
        /// stay in place.
        /// </summary>
        private void OnSelectedAnchorReceived(AnchorModel selectedAnchor)
        {
            this.InsertMaterials = InsertMaterial.LoadAllInsertMaterialForPIR(selectedAnchor);

            InsertMaterial firstInsertMaterial = InsertMaterials.Where(t => t.ProductMaterial == "ASTM A615, A767 Grade GR 60").FirstOrDefault();
            if (firstInsertMaterial == null)
                firstInsertMaterial = InsertMaterials.FirstOrDefault();

            this.SelectedInsertMaterial = firstInsertMaterial;
        }

        #region ICommand and related methods
        public ICommand OpenPopUpCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }
        private void LoadCommands()
        {
            // Both commands can always execute, and both toggle IsPopUpOpen, so each press flips
            // the popup between open and closed.
            OpenPopUpCommand = new CustomCommand(SetIsPopUpOpen, CanOpenPopUp);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
        }

        private bool CanOpenPopUp(object obj)
        {
            return true;
        }
        private void SetIsPopUpOpen(object obj)
        {
            IsPopUpOpen = !IsPopUpOpen;
        }
        private bool CanClose(object obj)
        {
            return true;
        }
        private void OnCloseButtonClick(object obj)
        {
            IsPopUpOpen = !IsPopUpOpen;
        }

        #endregion

        private void LoadValues()
        {

        }

        #region ViewModel properties

        private bool _isPopUpOpen;
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value does not change.
        /// </summary>
        public bool IsPopUpOpen
        {
            get { return _isPopUpOpen; }
            set
            {
                _isPopUpOpen = value;
                RaisePropertyChanged("IsPopUpOpen");
            }
        }

        private PIRTypes _rebarType;
        public PIRTypes RebarType
        {
            get { return _rebarType; }
            // Without braces, only the assignment is conditional; RaisePropertyChanged runs on
            // every set.
            set { if (value != _rebarType) _rebarType = value; RaisePropertyChanged("RebarType"); }
        }


        ObservableCollection<InsertMaterial> _insertMaterial;
        public ObservableCollection<InsertMaterial> InsertMaterials
        {
            get { return _insertMaterial; }
            set
            {
                if (_insertMaterial != value)
                {
                    _insertMaterial = value;
                    RaisePropertyChanged("InsertMaterials");
                }
            }
        }

        private InsertMaterial _selectedInsertMaterial;
        public InsertMaterial SelectedInsertMaterial
        {
            get { return _selectedInsertMaterial; }
            set
            {
                // A null value or an unchanged selection is ignored, so none of the steps below
                // run for it.
                if (_selectedInsertMaterial != value && value != null)
                {
                    _selectedInsertMaterial = value;
                    RaisePropertyChanged("SelectedInsertMaterial");
                    // Pushes the choice into the shared LapSplice business object right after
                    // notifying, then closes the popup.
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertMaterial = value;
                    IsPopUpOpen = false;

                    if (value != null)
                    {
                        // Replaces the size list for the new material and takes its first entry.
                        // That assignment runs SelectedInsertSize's setter, which forwards the
                        // size to the business object. For example, switching from material A to
                        // material B loads B's sizes and selects the first of them.
                        this.InsertSizes = TORMEREX.BusinessLogic.Models.InsertSize.LoadAllInsertSize(_selectedInsertMaterial);
                        SelectedInsertSize = InsertSizes.FirstOrDefault();
                    }
                }
            }
        }

        private int _selectedInsertIndex;

        public int SelectedInsertIndex
        {
            get { return _selectedInsertIndex; }
            // As with RebarType, the notification fires even when the index is unchanged.
            set { if (value != _selectedInsertIndex) _selectedInsertIndex = value; RaisePropertyChanged("SelectedInsertIndex"); }
        }

        ObservableCollection<BusinessLogic.Models.InsertSize> _insertSize;
        public ObservableCollection<BusinessLogic.Models.InsertSize> InsertSizes
        {
            get { return _insertSize; }
            set
            {
                if (_insertSize != value)
                {
                    _insertSize = value;
                    RaisePropertyChanged("InsertSizes");
                }
            }
        }

        private BusinessLogic.Models.InsertSize _selectedInsertSize;
        public BusinessLogic.Models.InsertSize SelectedInsertSize
        {
            get { return _selectedInsertSize; }
            set
            {
                // A null size is stored and announced, but only a non-null size reaches the
                // business object. An empty size list therefore leaves the previous size in the
                // business object.
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value;
                    RaisePropertyChanged("SelectedInsertSize");
                    if (value != null)
                    {
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize = value;
                    }
                }
            }
        }

        private int _selectedIndexInsertMaterial;
        public int SelectedIndexInsertMaterial
        {
            get { return _selectedIndexInsertMaterial; }
            // There is no equality check, so every set, even to the same index, raises
            // PropertyChanged.
            set { _selectedIndexInsertMaterial = value; RaisePropertyChanged("SelectedIndexInsertMaterial"); }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region "Utility Methods"
        /// <summary>
        /// Checks for subscribers first, because PropertyChanged in this class starts out null.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
