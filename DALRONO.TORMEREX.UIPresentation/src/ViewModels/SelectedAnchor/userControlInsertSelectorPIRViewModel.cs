/*
 * Drives the insert selector for PIR designs: it listens for AnchorModel messages, loads the
 * insert materials available for that anchor and picks a default material, which in turn loads and
 * picks the first insert size. Material and size choices are written straight into the LapSplice,
 * ShearDowels, SpecialMomentFrame, SpecialStructuralWall and StarterBar business objects. The
 * chain runs anchor message, then SelectedInsertMaterial, then SelectedInsertSize, each setter
 * triggering the next. Null selections are ignored along the chain, so the previous choice stays
 * in effect.
 */
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.DataAccess;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor
{
    public class userControlInsertSelectorPIRViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Fields
        private bool _isPopUpOpen;
        private PIRTypes _rebarType;
        private ObservableCollection<InsertMaterial> _insertMaterial;
        private InsertMaterial _selectedInsertMaterial;
        private int _selectedInsertIndex;
        private ObservableCollection<InsertSize> _insertSize;
        private InsertSize _selectedInsertSize;
        private int _selectedIndexInsertMaterial;
        #endregion

        #region Constructors
        public userControlInsertSelectorPIRViewModel()
        {
            // In the designer nothing is loaded, no commands are created and no message
            // registration happens.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return;
            }

            LoadValues();
            LoadCommands();
            // From here on, AnchorModel messages sent through Messenger.Default, such as those
            // from the anchor selector, drive OnSelectedAnchorReceived.
            Messenger.Default.Register<AnchorModel>(this, OnSelectedAnchorReceived);
        }
        #endregion

        #region Private Methods
        private void OnSelectedAnchorReceived(AnchorModel selectedAnchor)
        {
            InsertMaterials = InsertMaterial.LoadAllInsertMaterialForPIR(selectedAnchor);
            // Prefers the material whose ProductMaterial equals a fixed default string, else the
            // first entry; an empty list gives null, which SelectedInsertMaterial ignores, leaving
            // the previous material and sizes in place.
            var defaultItem = InsertMaterials.Where(t => t.ProductMaterial == "ASTM A615, A767 Grade GR 60").FirstOrDefault();
            if (defaultItem == null)
            {
                defaultItem = InsertMaterials.FirstOrDefault();
            }
            SelectedInsertMaterial = defaultItem;
        }
        #endregion

        #region Commands
        public ICommand OpenPopUpCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }

        private void LoadCommands()
        {
            OpenPopUpCommand = new CustomCommand(
                SetIsPopUpOpen,
                CanOpenPopUp);
            CloseButtonCommand = new CustomCommand(
                OnCloseButtonClick,
                CanClose);
        }

        private bool CanOpenPopUp(object obj)
        {
            return true;
        }
        private void SetIsPopUpOpen(object obj)
        {
            // Both commands toggle the popup; the material setter forces it closed instead.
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

        #region Properties
        /// <summary>
        /// Gets or sets the IsPopUpOpen property. This observable property 
        /// indicates Size popup is open or closed in designer window.  
        /// </summary>
        public bool IsPopUpOpen
        {
            get
            {
                return _isPopUpOpen;
            }
            set
            {
                _isPopUpOpen = value;
                RaisePropertyChanged("IsPopUpOpen");
            }
        }
        public PIRTypes RebarType
        {
            get
            {
                return _rebarType;
            }
            set
            {
                if (value != _rebarType)
                {
                    _rebarType = value;
                }
                // Notification is raised on every set, even when the value does not change.
                RaisePropertyChanged("RebarType");
            }
        }
        private void LoadValues()
        {
        }

        public ObservableCollection<InsertMaterial> InsertMaterials
        {
            get
            {
                return _insertMaterial;
            }
            set
            {
                // Only a new collection instance raises this notification; changes inside the same
                // collection rely on ObservableCollection's own events.
                if (_insertMaterial != value)
                {
                    _insertMaterial = value;
                    RaisePropertyChanged("InsertMaterials");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Material property. This observable property 
        /// indicates material of the insert.
        /// </summary>
        public InsertMaterial SelectedInsertMaterial
        {
            get
            {
                return _selectedInsertMaterial;
            }
            set
            {
                // Null and the same instance are both ignored, so the business objects never
                // receive a null material from this setter.
                if (_selectedInsertMaterial != value)
                {
                    if (value != null)
                    {
                        _selectedInsertMaterial = value;
                        RaisePropertyChanged("SelectedInsertMaterial");
                        // LapSplice takes the material through SelectedPIRInsertMaterial; the
                        // other four business objects use SelectedInsertMaterial.
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertMaterial = value;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertMaterial = value;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertMaterial = value;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertMaterial = value;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedInsertMaterial = value;

                        IsPopUpOpen = false;
                        if (value != null)
                        {
                            // Sizes are reloaded for the new material, and picking the first one
                            // pushes it to the business objects through SelectedInsertSize.
                            InsertSizes = InsertSize.LoadAllInsertSize(_selectedInsertMaterial);
                            // If the material has no sizes, FirstOrDefault gives null, which
                            // SelectedInsertSize ignores, so the business objects keep the size
                            // from the previous material.
                            SelectedInsertSize = InsertSizes.FirstOrDefault();
                        }
                    }
                }
            }
        }

        public int SelectedInsertIndex
        {
            get
            {
                return _selectedInsertIndex;
            }
            set
            {
                if (value != _selectedInsertIndex)
                {
                    _selectedInsertIndex = value;
                }
                // Raised on every set, like RebarType.
                RaisePropertyChanged("SelectedInsertIndex");
            }
        }

        /// <summary>
        /// Gets or sets the Size property. This observable property 
        /// indicates diameter of the reinforcing steel bar.
        /// </summary>
        public ObservableCollection<InsertSize> InsertSizes
        {
            get
            {
                return _insertSize;
            }
            set
            {
                if (_insertSize != value)
                {
                    _insertSize = value;
                    RaisePropertyChanged("InsertSizes");
                }
            }
        }

        public InsertSize SelectedInsertSize
        {
            get
            {
                return _selectedInsertSize;
            }
            set
            {
                // As with materials, null or unchanged values are ignored and nothing is pushed.
                if (_selectedInsertSize != value)
                {
                    if (value != null)
                    {
                        _selectedInsertSize = value;
                        RaisePropertyChanged("SelectedInsertSize");
                        if (value != null)
                        {
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize = value;
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize = value;
                            // StarterBar also receives the size's NominalDiameter as PI_Diameter,
                            // set before its SelectedInsertSize; the other objects receive only
                            // the size.
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PI_Diameter = SelectedInsertSize != null ? SelectedInsertSize.NominalDiameter : 1;
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize = value;
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize = value;
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize = value;
                        }
                    }
                }
            }
        }

        public int SelectedIndexInsertMaterial
        {
            get
            {
                return _selectedIndexInsertMaterial;
            }
            set
            {
                // Unlike the selection setters, this stores and notifies on every set without
                // comparing.
                _selectedIndexInsertMaterial = value;
                RaisePropertyChanged("SelectedIndexInsertMaterial");
            }
        }
        #endregion
        #region INotifyPropertyChanged Implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
