/*
 * Drives a three-level WPF selection chain: the insert family type selects the insert sizes, and
 * the insert size selects the insert material types. Lists are filled from lookup calls, and each
 * level picks a default or an anchor-tree match. Messenger handlers start the chain.
 * Connection-style messages reset every list, decide IsEnabled by anchor group and load family
 * types for an anchor size. Anchor-family messages do the same for four cast-in-place family IDs.
 * The anchor-tree flag and anchor are set at the start of a handler and cleared in its finally
 * block, so the setter chain must run synchronously inside it. Under the BaseMounted preset, each
 * selected value is copied to BaseMounted.Instance's business object, and several paths call
 * CalculateBaseMounted.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using BusinessObjects.BusinessObjects;
using BusinessObjects.Messages.ErrorMessage;
using CustomControls;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

    /// <summary>
    /// ViewModel class to manage userControlInsertSelectorCBP
    /// </summary>
    public class userControlInsertSelectorBMEViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public userControlInsertSelectorBMEViewModel()
        {
            // In the designer the constructor returns here, so no commands are created and no
            // messenger handlers are registered.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return;
            }
            // LoadValues has an empty body, so LoadCommands is the only setup before the
            // subscriptions.
            LoadCommands();
            LoadValues();

            // Connection-style messages under this key reach OnConnectionStyleReceived, which
            // clears all lists and reloads the family types for the message's anchor size.
            Messenger.Default.Unregister("OnConnectionStyleReceiveduserControlInsertSelectorCBPViewModel");
            //register messenger event.
            Messenger.Default.Register<ConnectionStyle>("OnConnectionStyleReceiveduserControlInsertSelectorCBPViewModel",
                OnConnectionStyleReceived);

            // Adhesive additional-property selections, sent with the "SelectedHnom" argument, are
            // stored on the current insert size and trigger a recalculation.
            Messenger.Default.Unregister("SelectedAdditionalPropertyForAdhesiveAnchor", "SelectedHnom");
            Messenger.Default.Register<InsertSizeAdditionalPropertiesForAdhesiveAnchors>(
                "SelectedAdditionalPropertyForAdhesiveAnchor",
                OnSelectedAdditionalPropertyForAdhesiveAnchor, "SelectedHnom");

            //Cast in place bolt
            Messenger.Default.Unregister("SelectedAnchorForCastInPlaceBolt", "CastInPlaceBoltSelected");
            // Anchor family messages reach OnSelectedAnchorReceived, which acts on four
            // cast-in-place family IDs and clears the stored family for any other ID.
            Messenger.Default.Register<AnchorFamily>("SelectedAnchorForCastInPlaceBolt",
                OnSelectedAnchorReceived, "CastInPlaceBoltSelected");

            // Cast-in-place bolt additional-property selections are handled the same way as the
            // adhesive ones above.
            Messenger.Default.Unregister("SelectedAdditionalPropertyForCastInPlaceBolt", "SelectedHnom");
            Messenger.Default.Register<InsertSizeAdditionalPropertiesForCastInPlaceBolt>(
                "SelectedAdditionalPropertyForCastInPlaceBolt",
                OnSelectedAdditionalPropertyForCastInPlaceBolt,"SelectedHnom");
        }

        /// <summary>
        /// Starts the cast-in-place chain, keyed by anchor family rather than by anchor size;
        /// OnConnectionStyleReceived is the counterpart that starts the anchor-size chain.
        /// </summary>
        private void OnSelectedAnchorReceived(AnchorFamily obj)
        {
            // These four family IDs are the same set that IsCastInPlaceBolt and the cast-in-place
            // branch of SelectedInsertMaterialType test for.
            if (obj.AnchorFamilyID == Numbers.CastInPlaceBoltAnchorFamilyId ||
                obj.AnchorFamilyID == Numbers.CastInPlaceBoltSkydriveAnchorFamilyId ||
                obj.AnchorFamilyID == Numbers.CastInPlaceTieWireAnchorFamilyId ||
                obj.AnchorFamilyID == Numbers.CastInPlaceRebarConnectorAnchorFamilyId)
            {
                try
                {
                    // The tree flag and anchor must be set before loading, because assigning
                    // InsertFamilyTypes runs the setters for family, size and material
                    // synchronously, and each of them reads these fields to pick the tree's anchor
                    // instead of the first item.
                    _isSetActiveAnchorFromAnchorTree = obj.IsSetActiveFromAnchorTree;
                    _activeAnchorFromAnchorTree = obj.ActiveAnchor;
                    IsEnabled = true;
                    // Must be set before loading: the SelectedInsertFamilyType and
                    // SelectedInsertSize setters call IsCastInPlaceBolt on this field to choose
                    // the cast-in-place lookups.
                    _selectedAnchorFamily = obj;
                    // With the size cleared, the adhesive branch of SelectedInsertMaterialType
                    // cannot match, so its cast-in-place branch (keyed on the family) is the one
                    // that runs.
                    _selectedAnchorSize = null;
                    LoadInsertFamilyTypesForCastInPlaceBolt(obj);
                }
                finally
                {
                    // Cleared even when loading throws, so later selections made by the user fall
                    // back to the first item instead of matching the tree anchor.
                    _isSetActiveAnchorFromAnchorTree = false;
                    _activeAnchorFromAnchorTree = null;
                }
            }
            else
            {
                // Any other family only clears the stored family here; IsEnabled and the current
                // lists keep their values.
                _selectedAnchorFamily = null;
            }
        }
        // CIPB
        private void OnSelectedAdditionalPropertyForCastInPlaceBolt(InsertSizeAdditionalPropertiesForCastInPlaceBolt obj)
        {
            // The property is stored on the selected insert size, so with no size selected the
            // message is ignored and no recalculation runs.
            if (SelectedInsertSize != null)
            {
                SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = obj;
                BaseMounted.Instance.CalculateBaseMounted();
            }
        }

        /// <summary>
        /// Adhesive counterpart of the handler above: it stores the selection on the current insert
        /// size and recalculates.
        /// </summary>
        private void OnSelectedAdditionalPropertyForAdhesiveAnchor(InsertSizeAdditionalPropertiesForAdhesiveAnchors obj)
        {
            if (SelectedInsertSize != null)
            {
                SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = obj;
                BaseMounted.Instance.CalculateBaseMounted();
            }
        }

        /// <summary>
        /// Resets the whole chain for a new connection style, decides whether the selector is
        /// enabled, and reloads family types for the message's anchor size when it is.
        /// </summary>
        private void OnConnectionStyleReceived(ConnectionStyle obj)
        {
            try
            {
                _isSetActiveAnchorFromAnchorTree = obj.IsSetActiveAnchorFromAnchorTree;
                _activeAnchorFromAnchorTree = obj.ActiveAnchorFromAnchorTree;
                // Assigning null runs the chain: SelectedInsertFamilyType becomes null, which
                // clears sizes, which clears material types. This happens while
                // _selectedAnchorFamily still holds its old value, because that field is only
                // cleared a few lines below.
                InsertFamilyTypes = null;
                InsertMaterialTypes = null;
                InsertSizes = null;
                _selectedAnchorFamily = null;

                // Mechanical anchors enable the selector only for the MechVaryBySel connection
                // style.
                if (obj.AnchorGroupID == Numbers.MechanicalAnchorId)
                {
                    IsEnabled = obj.ConnectionStyleId ==
                                (int)TORMEREX.BusinessLogic.CatalogueIds.ConnectionStyle.MechVaryBySel;

                }
                else if (obj.AnchorGroupID == Numbers.AdhesiveAnchorId)
                {
                    // Adhesive anchors always enable the selector.
                    IsEnabled = true;
                }
                else if (obj.AnchorGroupID == Numbers.CastInPlaceAnchorId)
                {
                    // Cast-in-place anchors need MechVaryBySel, and they stay disabled for the
                    // four cast-in-place family IDs, which OnSelectedAnchorReceived loads instead.
                    // This reads obj.SelectedAnchorSize, so a null size throws and ends up in the
                    // catch below. Any other anchor group leaves IsEnabled at its previous value.
                    IsEnabled = obj.ConnectionStyleId ==
                                (int)TORMEREX.BusinessLogic.CatalogueIds.ConnectionStyle.MechVaryBySel 
                                && obj.SelectedAnchorSize.AnchorFamilyID != Numbers.CastInPlaceBoltAnchorFamilyId
                                && obj.SelectedAnchorSize.AnchorFamilyID != Numbers.CastInPlaceBoltSkydriveAnchorFamilyId
                                && obj.SelectedAnchorSize.AnchorFamilyID != Numbers.CastInPlaceTieWireAnchorFamilyId
                                && obj.SelectedAnchorSize.AnchorFamilyID != Numbers.CastInPlaceRebarConnectorAnchorFamilyId;
                }

                // Only an enabled selector stores the anchor size and reloads family types. That
                // load runs the chain down to a material selection while the tree flag from the
                // message is still set.
                if (IsEnabled)
                {
                    _selectedAnchorSize = obj.SelectedAnchorSize;
                    LoadInsertFamilyTypes(_selectedAnchorSize);
                }
                else
                {
                    // The lists are already null at this point; assigning null again re-raises
                    // notifications and clears the selected family type.
                    InsertFamilyTypes = null;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged but not shown to the user, and the finally block still clears
                // the anchor-tree state.
                Log.WriteLog("Error in OnConnectionStyleReceived. " + ex, LogType.Error);
            }
            finally
            {
                _isSetActiveAnchorFromAnchorTree = false;
                _activeAnchorFromAnchorTree = null;
            }
        }

        /// <summary>
        /// Command to open popup
        /// </summary>
        public ICommand OpenPopUpCommand { get; set; }

        /// <summary>
        /// Close button command
        /// </summary>
        public ICommand CloseButtonCommand { get; set; }

        /// <summary>
        /// User changes the value in base material
        /// </summary>
        public ICommand OnBaseMaterialChangedCommand { get; set; }

        /// <summary>
        /// Initialize commands
        /// </summary>
        private void LoadCommands()
        {
            // Each CustomCommand pairs an execute delegate with a can-execute delegate; all three
            // can-execute delegates below return true.
            OpenPopUpCommand = new CustomCommand(SetIsPopUpOpen, CanOpenPopUp);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            OnBaseMaterialChangedCommand = new CustomCommand(OnBaseMaterialChanged, CanBaseMaterialChangedExecute);
        }

        private bool CanOpenPopUp(object obj)
        {
            return true;
        }

        private void SetIsPopUpOpen(object obj)
        {
            // Toggles the popup, so the same command both opens it and closes it.
            IsPopUpOpen = !IsPopUpOpen;
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        private void OnCloseButtonClick(object obj)
        {
            // Also toggles rather than setting false, so this command behaves the same as
            // OpenPopUpCommand.
            IsPopUpOpen = !IsPopUpOpen;
        }

        /// <summary>
        /// Recalculates only when the selection is complete. That means a stored anchor size in the
        /// cast-in-place or mechanical group, a selected material, the MechVaryBySel style, and
        /// that group's additional properties. An adhesive size never recalculates from here.
        /// </summary>
        private void OnBaseMaterialChanged(object obj)
        {
            if (_selectedAnchorSize != null && _selectedAnchorSize.AnchorGroupId == Numbers.CastInPlaceAnchorId
                                            && SelectedInsertMaterialType != null &&
                                            _selectedAnchorSize.ConnectionStyleID == (int)TORMEREX.BusinessLogic.CatalogueIds.ConnectionStyle.MechVaryBySel
                                            && _selectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
            {
                BaseMounted.Instance.CalculateBaseMounted();
            }
            else if (_selectedAnchorSize != null && _selectedAnchorSize.AnchorGroupId == Numbers.MechanicalAnchorId
                     && SelectedInsertMaterialType != null && _selectedAnchorSize.ConnectionStyleID == (int)TORMEREX.BusinessLogic.CatalogueIds.ConnectionStyle.MechVaryBySel
                     && _selectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
            {
                BaseMounted.Instance.CalculateBaseMounted();
            }
        }

        private bool CanBaseMaterialChangedExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Loads insert family types for the selected anchor size.
        /// </summary>
        /// <param name="selectedAnchorSize"></param>
        private void LoadInsertFamilyTypes(AnchorSize selectedAnchorSize)
        {
            // LoadInsertFamilyTypesForCBP handles its own lookup errors, so this catch and its
            // message box handle exceptions thrown by the InsertFamilyTypes setter chain.
            try
            {
                InsertFamilyTypes = LoadInsertFamilyTypesForCBP(selectedAnchorSize);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypes()", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK,
                    WPFMessageBoxImage.Error);
            }
        }

        //Gets Insert Family Types based on Selected anchor family' anchor group, anchor type, anchor display size and anchor size
        private ObservableCollection<InsertFamilyType> LoadInsertFamilyTypesForCBP(AnchorSize selectedAnchorSize)
        {
            // Starts empty, so a failed lookup or an unusable data set yields an empty collection.
            // The InsertFamilyTypes setter turns an empty list into a null selection.
            var insertFamilyTypes = new ObservableCollection<InsertFamilyType>();
            try
            {
                // The lookup is keyed on family ID, group ID, type ID and display size. A null
                // anchor size throws here, and the catch returns the empty collection.
                var dataSet = LoadLookupValues.LoadInsertFamilyTypesForCBP(selectedAnchorSize.AnchorFamilyID, selectedAnchorSize.AnchorGroupId,
                    selectedAnchorSize.AnchorTypeID, selectedAnchorSize.AnchorDisplaySize);
                // Only the first table of the data set is mapped into InsertFamilyType objects.
                if (Utilities.IsDataSetUsable(dataSet))
                {
                    insertFamilyTypes = dataSet.Tables[0].ToObservableCollection<InsertFamilyType>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCBP()", LogType.Error, ex);
            }

            return insertFamilyTypes;
        }

        //Gets Insert Family Types based on Selected anchor family' anchor group, anchor type
        private void LoadInsertFamilyTypesForCastInPlaceBolt(AnchorFamily anchorFamily)
        {
            try
            {
                // As with the anchor-size path, this catch handles exceptions from the setter
                // chain, because LoadInsertFamilyTypesForCIPB handles its own lookup errors.
                InsertFamilyTypes = LoadInsertFamilyTypesForCIPB(anchorFamily);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCastInPlaceBolt()", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK,
                    WPFMessageBoxImage.Error);
            }
        }

        //Gets Insert Family Types based on Selected anchor family' anchor group, anchor type
        private ObservableCollection<InsertFamilyType> LoadInsertFamilyTypesForCIPB(AnchorFamily anchorFamily)
        {
            // Returns an empty list on failure, just like the anchor-size lookup above.
            var insertFamilyTypes = new ObservableCollection<InsertFamilyType>();
            try
            {
                // Unlike the anchor-size lookup, this one is keyed on family, group and type only,
                // with no display size.
                var dataSet = LoadLookupValues.LoadInsertFamilyTypesForCIPB(anchorFamily.AnchorFamilyID, anchorFamily.AnchorGroupId, anchorFamily.AnchorTypeID);
                if (Utilities.IsDataSetUsable(dataSet))
                {
                    insertFamilyTypes = dataSet.Tables[0].ToObservableCollection<InsertFamilyType>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCIPB()", LogType.Error, ex);
            }

            return insertFamilyTypes;
        }

        /// <summary>
        /// Load default values
        /// </summary>
        private void LoadValues()
        {
        }

        #region Public Properties

        #region Common
        /// <summary>
        /// Public auto-properties with field-style names that carry state between the message
        /// handlers and the setters. Each handler clears the one set by the other path, so the
        /// setters can tell which path is active.
        /// </summary>
        public AnchorSize _selectedAnchorSize { get; set; }
        public AnchorFamily _selectedAnchorFamily { get; set; }
        /// <summary>
        /// These two are set together from a message and cleared together in a finally block, so
        /// the setters can read _activeAnchorFromAnchorTree whenever the flag is true.
        /// </summary>
        public bool _isSetActiveAnchorFromAnchorTree { get; set; }
        public TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize _activeAnchorFromAnchorTree { get; set; }

        private bool _isEnabled;

        /// <summary>
        /// Is control enabled or not.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                // Like most setters here, it raises PropertyChanged even when the value is
                // unchanged.
                if (value != _isEnabled)
                {
                    _isEnabled = value;
                }

                RaisePropertyChanged("IsEnabled");
            }
        }

        private bool _isPopUpOpen;

        /// <summary>
        /// Is pop up open or not
        /// </summary>
        public bool IsPopUpOpen
        {
            get { return _isPopUpOpen; }
            set
            {
                // Assigns and notifies without comparing first, so setting the same value still
                // raises PropertyChanged.
                _isPopUpOpen = value;
                RaisePropertyChanged("IsPopUpOpen");
            }
        }

        private Shared.PIRTypes _rebarType;

        /// <summary>
        /// Selected rebar type
        /// </summary>
        public Shared.PIRTypes RebarType
        {
            get { return _rebarType; }
            set
            {
                // Raises the notification whether or not the value changed.
                if (value != _rebarType)
                {
                    _rebarType = value;
                }

                RaisePropertyChanged("RebarType");
            }
        }
        #endregion
        
        #region Insert Type

        private ObservableCollection<InsertFamilyType> _insertFamilyTypes;

        /// <summary>
        /// Gets insert family types
        /// </summary>
        public ObservableCollection<InsertFamilyType> InsertFamilyTypes
        {
            get { return _insertFamilyTypes; }
            set
            {
                // After storing the list, the setter picks a family, so each assignment starts the
                // chain below.
                if (value != _insertFamilyTypes)
                {
                    _insertFamilyTypes = value;
                }

                RaisePropertyChanged("InsertFamilyTypes");

                // Count() here is the LINQ extension. A null or empty list sets the selected
                // family to null, which clears sizes and materials.
                if (InsertFamilyTypes != null && InsertFamilyTypes.Count() > 0)
                {
                    if (_isSetActiveAnchorFromAnchorTree)
                    {
                        // Matches the tree anchor by InsertFamilyId. For example, with IDs 3 and 7
                        // and a tree ID of 7, family 7 is selected; with a tree ID of 9 the result
                        // is null, which clears the levels below.
                        SelectedInsertFamilyType = InsertFamilyTypes.Where(x => x.InsertFamilyId == _activeAnchorFromAnchorTree.InsertFamilyId).FirstOrDefault();
                    }
                    else
                    {
                       SelectedInsertFamilyType = InsertFamilyTypes.FirstOrDefault();
                    }
                }
                else
                {
                    SelectedInsertFamilyType = null;
                }
            }
        }

        private InsertFamilyType _selectedInsertFamilyType;

        /// <summary>
        /// Gets selected insert family type
        /// </summary>
        public InsertFamilyType SelectedInsertFamilyType
        {
            get { return _selectedInsertFamilyType; }
            set
            {
                // Each assignment reloads insert sizes, even when the same family is assigned
                // again.
                if (value != _selectedInsertFamilyType)
                {
                    _selectedInsertFamilyType = value;
                }

                RaisePropertyChanged("SelectedInsertFamilyType");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    // Under the BaseMounted preset the business object receives the new value,
                    // including null.
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertFamilyType = value;
                }

                if (value != null)
                {
                    //CIPB
                    if (IsCastInPlaceBolt(_selectedAnchorFamily))
                    {
                        // Sizes for the cast-in-place path are keyed on the insert family and the
                        // anchor family. They are sorted by NominalDiameter ascending, so
                        // FirstOrDefault picks the smallest diameter.
                        InsertSizes = InsertSize
                            .LoadAllInsertInsertSizesForCIPB(value.InsertFamilyId, 
                                _selectedAnchorFamily.AnchorFamilyID, _selectedAnchorFamily.AnchorGroupId)
                            .OrderBy(T => T.NominalDiameter).ToObservableCollection();

                        if (_isSetActiveAnchorFromAnchorTree)
                        {
                            // Matches the tree anchor's display size against each size's
                            // DisplayNominalDiameter; no match gives null, which clears the
                            // material types.
                            SelectedInsertSize = InsertSizes.Where(x => x.DisplayNominalDiameter == _activeAnchorFromAnchorTree.AnchorDisplaySize).FirstOrDefault();
                        }
                        else
                        {
                            SelectedInsertSize = InsertSizes.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // Falls back to method 1 when the business object has no SelectedMethod.
                        var method = 1;
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod != null)
                        {
                            method = BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value;
                        }
                        // The non-cast-in-place path reads _selectedAnchorSize, which
                        // OnConnectionStyleReceived stores before loading family types.
                        InsertSizes = InsertSize
                            .LoadAllInsertInsertSizesForCBP(value.InsertFamilyId, _selectedAnchorSize.AnchorFamilyID, _selectedAnchorSize, method)
                            .OrderBy(T => T.NominalDiameter).ToObservableCollection();

                        // Tree matching applies only to adhesive anchors and to mechanical anchors
                        // with MechVaryBySel. The return skips the first-item default below; other
                        // tree anchors fall through to the smallest size.
                        if (_isSetActiveAnchorFromAnchorTree)
                        {
                            if (_activeAnchorFromAnchorTree.AnchorGroupId == Numbers.AdhesiveAnchorId ||
                                (_activeAnchorFromAnchorTree.AnchorGroupId == Numbers.MechanicalAnchorId &&
                                 _activeAnchorFromAnchorTree.ConnectionStyleId == (int)TORMEREX.BusinessLogic.CatalogueIds.ConnectionStyle.MechVaryBySel))
                            {
                                SelectedInsertSize = InsertSizes.Where(x => x.DisplayNominalDiameter == _activeAnchorFromAnchorTree.AnchorDisplaySize).FirstOrDefault();
                                return;
                            }
                        }

                        // Picks the smallest diameter, because the list is sorted ascending.
                        SelectedInsertSize = InsertSizes != null ? InsertSizes.FirstOrDefault() : null;
                    }
                }
                else
                {
                    // A null family clears the sizes. The null size then clears the material types
                    // in its own setter.
                    InsertSizes = null;
                    SelectedInsertSize = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Identifies whether the anchor is Cast In Place Bolt
        /// </summary>
        /// <param name="selectedAnchorFamily"></param>
        /// <returns></returns>
        private bool IsCastInPlaceBolt(AnchorFamily selectedAnchorFamily)
        {
            // The null check is on the parameter while the body reads _selectedAnchorFamily; every
            // caller in this class passes that field, so the two are the same object.
            if (selectedAnchorFamily == null)
            {
                return false;
            }

            // Returns true only for the cast-in-place group combined with one of the four
            // cast-in-place family IDs.
            if (_selectedAnchorFamily.AnchorGroupId == Numbers.CastInPlaceAnchorId)
            {
                if (_selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceBoltAnchorFamilyId
                    || _selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceBoltSkydriveAnchorFamilyId
                    || _selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceTieWireAnchorFamilyId
                    || _selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceRebarConnectorAnchorFamilyId
                    )
                {
                    return true;
                }
            }

            return false;
        }

        #region Insert Material Type

        private ObservableCollection<InsertMaterialType> _insertMaterialtypes;

        /// <summary>
        /// Gets insert material types
        /// </summary>
        public ObservableCollection<InsertMaterialType> InsertMaterialTypes
        {
            get { return _insertMaterialtypes; }
            set
            {
                // Unlike the family list, storing this list does not pick an entry; the
                // SelectedInsertSize setter does that.
                if (value != _insertMaterialtypes)
                {
                    _insertMaterialtypes = value;
                }

                RaisePropertyChanged("InsertMaterialTypes");
            }
        }

        private InsertMaterialType _selectedInsertMaterialType;

        /// <summary>
        /// Gets selected insert material type
        /// </summary>
        public InsertMaterialType SelectedInsertMaterialType
        {
            get { return _selectedInsertMaterialType; }
            set
            {
                if (value != _selectedInsertMaterialType)
                {
                    _selectedInsertMaterialType = value;
                }

                RaisePropertyChanged("SelectedInsertMaterialType");
                // Any material assignment closes the popup, including one that arrives through the
                // setter chain.
                IsPopUpOpen = false;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertMaterialType = value;
                }

                // The adhesive branch is keyed on the anchor size. It needs SelectedInsertSize
                // plus the business object's SelectedHoleCondition and SelectedMethod to have
                // values, because all three are read through .Value or members.
                if (_selectedAnchorSize != null && _selectedAnchorSize.AnchorGroupId == Numbers.AdhesiveAnchorId)
                {
                    if (value != null)
                    {
                        SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors =
                            InsertSize.LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors(_selectedAnchorSize, SelectedInsertSize,
                                SelectedInsertMaterialType, SelectedInsertFamilyType,
                                 Convert.ToInt32(BaseMounted.Instance._baseMountedBusinessObject.SelectedHoleCondition.Value), BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value);

                        // The HoleConditionWarning key is always sent once with no text. It is
                        // sent again with the localized text only when the loaded list is null or
                        // empty.
                        Utilities.SendWarningsAndErrorMessages(
                            new RandomErrorMessage("HoleConditionWarning", null));
                        if (SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors == null || SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count == 0)
                        {
                            Utilities.SendWarningsAndErrorMessages(
                            new RandomErrorMessage("HoleConditionWarning", LocalizedText.HoleConditionWarning));

                            // With no adhesive properties, all three DCR results are set to zero
                            // and the business object is broadcast under
                            // "CBPCalculationCompleted", so listeners see zeroed results before
                            // the message box appears.
                            BaseMounted.Instance._baseMountedBusinessObject.CalculationResult.DCR_N_Max = 0;
                            BaseMounted.Instance._baseMountedBusinessObject.CalculationResult.DCR_V_Max = 0;
                            BaseMounted.Instance._baseMountedBusinessObject.CalculationResult.DCR_Interaction = 0;

                            Messenger.Default.Send(BaseMounted.Instance._baseMountedBusinessObject,
                                "CBPCalculationCompleted");

                            WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.HoleConditionWarning, WPFMessageBoxButtons.OK);
                        }
                        // Sent by type without a key, even when the list is empty, so subscribers
                        // to this collection type receive the current list.
                        Messenger.Default.Send(SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors);
                    }
                    else
                    {
                        // A null material sends a typed null collection to the adhesive property
                        // subscribers.
                        Messenger.Default.Send<ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>>(null);
                    }
                }
                else if (_selectedAnchorFamily != null && _selectedAnchorFamily.AnchorGroupId == Numbers.CastInPlaceAnchorId
                                                       &&
                                                       (_selectedAnchorFamily.AnchorFamilyID ==
                                                        Numbers.CastInPlaceBoltAnchorFamilyId ||
                                                        _selectedAnchorFamily.AnchorFamilyID ==
                                                        Numbers.CastInPlaceBoltSkydriveAnchorFamilyId ||
                                                        _selectedAnchorFamily.AnchorFamilyID ==
                                                        Numbers.CastInPlaceTieWireAnchorFamilyId ||
                                                        _selectedAnchorFamily.AnchorFamilyID ==
                                                        Numbers.CastInPlaceRebarConnectorAnchorFamilyId ))
                {
                    // The cast-in-place branch is tested only when the adhesive branch did not
                    // match. OnSelectedAnchorReceived clears _selectedAnchorSize, so on that path
                    // the adhesive branch cannot match.
                    if (value != null)
                    {
                        // Bolt properties depend only on family, size, material and insert family;
                        // no hole condition or method is passed.
                        SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts =
                            InsertSize.LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(_selectedAnchorFamily, SelectedInsertSize,
                                SelectedInsertMaterialType, SelectedInsertFamilyType);

                        // Broadcasts the loaded bolt properties by type; no recalculation happens
                        // here.
                        Messenger.Default.Send(SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts);
                    }
                    else
                    {
                        // A null material sends a typed null bolt-property collection.
                        Messenger.Default.Send<ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>>(null);
                    }
                }
            }
        }

        #endregion

        private int _selectedInsertIndex;

        /// <summary>
        /// Gets or sets selected insert index
        /// </summary>
        public int SelectedInsertIndex
        {
            get { return _selectedInsertIndex; }
            set
            {
                // Stores the new index only when it differs, but always raises the notification.
                if (value != _selectedInsertIndex)
                {
                    _selectedInsertIndex = value;
                }

                RaisePropertyChanged("SelectedInsertIndex");
            }
        }

        #region Insert Size

        private ObservableCollection<InsertSize> _insertSize;

        /// <summary>
        /// Gets insert sizes
        /// </summary>
        public ObservableCollection<InsertSize> InsertSizes
        {
            get { return _insertSize; }
            set
            {
                // Unlike the other setters, this one raises the notification only on change and
                // picks no entry; SelectedInsertFamilyType sets SelectedInsertSize right after
                // assigning it.
                if (_insertSize != value)
                {
                    _insertSize = value;
                    RaisePropertyChanged("InsertSizes");
                }
            }
        }
        
        private InsertSize _selectedInsertSize;

        /// <summary>
        /// Gets selected insert size
        /// </summary>
        public InsertSize SelectedInsertSize
        {
            get { return _selectedInsertSize; }
            set
            {
                // Setting the same size again still re-raises the notification and reloads the
                // material types.
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value;
                }

                RaisePropertyChanged("SelectedInsertSize");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    // Under the BaseMounted preset the business object receives the new size,
                    // including null.
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize = value;
                }

                if (value != null)
                {
                    //CIPB
                    if (IsCastInPlaceBolt(_selectedAnchorFamily))
                    {
                        // Cast-in-place material types are keyed on insert family, original
                        // diameter, anchor group and anchor family.
                        InsertMaterialTypes = InsertMaterialType.LoadAllInsertMaterialTypeForCIPB(value.InsertFamilyId,
                            value.OriginalDiameter, _selectedAnchorFamily.AnchorGroupId, _selectedAnchorFamily.AnchorFamilyID);
                    }
                    else
                    {
                        // Without a SelectedMethod the list becomes null. The check below then
                        // skips selection, so the current material selection is kept.
                        InsertMaterialTypes = BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod != null ? InsertMaterialType.LoadAllInsertMaterialTypeForCBP(value.InsertFamilyId,
                            value.OriginalDiameter, _selectedAnchorSize, BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value) 
                            : null;
                    }

                    // An empty list also skips selection, so the previous material stays selected.
                    if (InsertMaterialTypes != null && InsertMaterialTypes.Count() > 0)
                    {
                        if (_isSetActiveAnchorFromAnchorTree)
                        {
                            // Tree matching covers adhesive anchors, mechanical anchors with
                            // MechVaryBySel, and the four cast-in-place families.
                            if (_activeAnchorFromAnchorTree.AnchorGroupId == Numbers.AdhesiveAnchorId ||
                                (_activeAnchorFromAnchorTree.AnchorGroupId == Numbers.MechanicalAnchorId &&
                                 _activeAnchorFromAnchorTree.ConnectionStyleId == (int)TORMEREX.BusinessLogic.CatalogueIds.ConnectionStyle.MechVaryBySel) || 
                                 (_activeAnchorFromAnchorTree.AnchorGroupId == Numbers.CastInPlaceAnchorId &&
                                 ( _activeAnchorFromAnchorTree.AnchorFamilyId == Numbers.CastInPlaceBoltAnchorFamilyId 
                                 || _activeAnchorFromAnchorTree.AnchorFamilyId == Numbers.CastInPlaceBoltSkydriveAnchorFamilyId
                                 || _activeAnchorFromAnchorTree.AnchorFamilyId == Numbers.CastInPlaceTieWireAnchorFamilyId
                                 || _activeAnchorFromAnchorTree.AnchorFamilyId == Numbers.CastInPlaceRebarConnectorAnchorFamilyId)))
                            {
                                // Tries ProductMaterial first and falls back to MaterialSteelID.
                                // Each assignment runs the full material setter, so a failed first
                                // match loads and sends the additional properties twice.
                                SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.ProductMaterial == _activeAnchorFromAnchorTree.Material)
                                    .FirstOrDefault();
                                if (SelectedInsertMaterialType == null)
                                {
                                    SelectedInsertMaterialType = InsertMaterialTypes
                                        .Where(x => x.MaterialSteelID == _activeAnchorFromAnchorTree.MaterialID).FirstOrDefault();
                                }
                                // Returns so the first-item default below does not overwrite the
                                // tree match.
                                return;
                            }                            
                        }

                        // Defaults to the first material. When a tree anchor is set but did not
                        // meet the conditions above, the selection is replaced by the
                        // MaterialSteelID match, which can be null. Either way the material setter
                        // runs twice.
                        SelectedInsertMaterialType = InsertMaterialTypes.FirstOrDefault();
                        if (_activeAnchorFromAnchorTree != null)
                        {
                            SelectedInsertMaterialType = InsertMaterialTypes
                                    .Where(x => x.MaterialSteelID == _activeAnchorFromAnchorTree.MaterialID).FirstOrDefault();
                        }
                    }
                }
                else
                {
                    // A null size clears the material list and selection, and the material setter
                    // then sends a null additional-property collection.
                    InsertMaterialTypes = null;
                    SelectedInsertMaterialType = null;
                }
            }
        }

        #endregion

        private int _selectedIndexInsertMaterial;

        /// <summary>
        /// Get or Set selected index insert material
        /// </summary>
        public int SelectedIndexInsertMaterial
        {
            get { return _selectedIndexInsertMaterial; }
            set
            {
                // Assigns and notifies without comparing first.
                _selectedIndexInsertMaterial = value;
                RaisePropertyChanged("SelectedIndexInsertMaterial");
            }
        }

        private int _selectedIndexInsertFamilyType;

        /// <summary>
        /// Gets or sets selected index insert family type
        /// </summary>
        public int SelectedIndexInsertFamilyType
        {
            get { return _selectedIndexInsertFamilyType; }
            set
            {
                // Stores the index only when it differs, but raises the notification on every set.
                if (value != _selectedIndexInsertFamilyType)
                {
                    _selectedIndexInsertFamilyType = value;
                }

                RaisePropertyChanged("SelectedIndexInsertFamilyType");
            }
        }

        #endregion

        #region Notifyproperty Changed
        /// <summary>
        /// Property changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises property changed event
        /// </summary>
        /// <param name="propertyName"></param>
        private void RaisePropertyChanged(string propertyName)
        {
            // Raises the event only when at least one handler, such as a WPF binding, is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
