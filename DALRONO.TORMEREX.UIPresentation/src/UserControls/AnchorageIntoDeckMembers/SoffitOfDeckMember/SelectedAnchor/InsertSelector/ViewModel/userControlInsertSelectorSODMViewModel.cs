/*
 * Drives a chained insert picker for the soffit-of-deck-member preset: choosing an insert family
 * type loads and selects insert sizes, and choosing a size loads and selects insert materials, all
 * from lookup data keyed by the anchor chosen elsewhere. Anchors arrive through two Messenger
 * handlers: one takes an anchor size with a connection style, the other takes an anchor family
 * whose ID is 20, 36, 37 or 38. While a handler runs, _isSetActiveAnchorFromAnchorTree and
 * _activeAnchorFromAnchorTree make each setter in the chain pick the item that matches the active
 * anchor instead of the first one; both are reset in finally blocks. Each selection is copied into
 * SoffitOfDeckMember.Instance's business object when that preset is active. Material choices send
 * additional properties over Messenger, and an incoming additional property triggers
 * CalculateSODM.
 */
using BusinessObjects.BusinessObjects;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.InsertSelector.ViewModel
{
    using SoffitOfDeckMember = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember;

    public class userControlInsertSelectorSODMViewModel : INotifyPropertyChanged
    {
        private bool _isEnabled;
        private bool _isPopUpOpen;
        private PIRTypes _rebarType;

        private ObservableCollection<InsertFamilyType> _insertFamilyTypes;
        private InsertFamilyType _selectedInsertFamilyType;

        private ObservableCollection<InsertMaterialType> _insertMaterialtypes;
        private InsertMaterialType _selectedInsertMaterialType;

        private int _selectedInsertIndex;

        private ObservableCollection<InsertSize> _insertSize;
        private InsertSize _selectedInsertSize;

        /// <summary>
        /// Set by OnConnectionStyleReceivedSODM when the control is enabled, and set to null by
        /// OnSelectedAnchorReceivedSODM. The non-bolt loaders and the adhesive branch of
        /// SelectedInsertMaterialType read it.
        /// </summary>
        public AnchorSize _selectedAnchorSize { get; set; }
        /// <summary>
        /// Holds the family from OnSelectedAnchorReceivedSODM only while that family's ID is 20,
        /// 36, 37 or 38; otherwise it is null. IsCastInPlaceBolt reads it to choose between the two
        /// loader paths.
        /// </summary>
        public AnchorFamily _selectedAnchorFamily { get; set; }

        /// <summary>
        /// Is true only during a handler call, so that the cascade of setters it starts can match
        /// items against _activeAnchorFromAnchorTree. Choices the user makes later always see false
        /// and take the first item.
        /// </summary>
        public bool _isSetActiveAnchorFromAnchorTree { get; set; }
        public DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize _activeAnchorFromAnchorTree { get; set; }

        private int _selectedIndexInsertMaterial;
        private int _selectedIndexInsertFamilyType;

        /// <summary>
        /// In design mode it returns before creating commands or subscribing. At run time it builds
        /// the commands and then subscribes its three handlers.
        /// </summary>
        public userControlInsertSelectorSODMViewModel()
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return;
            }
            LoadCommands();
            LoadValues();
            // Each Register is preceded by an Unregister that uses the same key and, where
            // present, the same tag.
            Messenger.Default.Unregister("OnConnectionStyleReceiveduserControlInsertSelectorCBPViewModelSODM");
            Messenger.Default.Register<ConnectionStyle>("OnConnectionStyleReceiveduserControlInsertSelectorCBPViewModelSODM", OnConnectionStyleReceivedSODM);

            Messenger.Default.Unregister("SelectedAnchorForCastInPlaceBoltSODM", "CastInPlaceBoltSelected");
            Messenger.Default.Register<AnchorFamily>("SelectedAnchorForCastInPlaceBoltSODM", OnSelectedAnchorReceivedSODM, "CastInPlaceBoltSelected");
            
            Messenger.Default.Unregister("SelectedAdditionalPropertyForCastInPlaceBoltSODM", "SelectedHnom");
            Messenger.Default.Register<InsertSizeAdditionalPropertiesForCastInPlaceBolt>("SelectedAdditionalPropertyForCastInPlaceBoltSODM", OnSelectedAdditionalPropertyForCastInPlaceBoltSODM, "SelectedHnom");
        }

        /// <summary>
        /// Accepts only anchor families with ID 20, 36, 37 or 38. For those it enables the control,
        /// stores the family, drops any stored anchor size, and reloads insert family types through
        /// the bolt lookup. Any other family only clears _selectedAnchorFamily and leaves the
        /// current lists in place.
        /// </summary>
        private void OnSelectedAnchorReceivedSODM(AnchorFamily obj)
        {
            if (obj.AnchorFamilyID == 20
                || obj.AnchorFamilyID == 36
                || obj.AnchorFamilyID == 37
                || obj.AnchorFamilyID == 38)
            {
                try
                {
                    // The anchor-tree flags must be set before loading, because the
                    // InsertFamilyTypes setter and the setters it triggers read them synchronously
                    // during the load.
                    _isSetActiveAnchorFromAnchorTree = obj.IsSetActiveFromAnchorTree;
                    _activeAnchorFromAnchorTree = obj.ActiveAnchor;
                    IsEnabled = true;
                    _selectedAnchorFamily = obj;
                    // With the size set to null, the adhesive branch of SelectedInsertMaterialType
                    // cannot run, so only the bolt branch applies.
                    _selectedAnchorSize = null;
                    LoadInsertFamilyTypesForCastInPlaceBoltSODM(obj);
                }
                finally
                {
                    // The flags are reset even if the load throws, so that later user selections
                    // are not matched against a stale anchor.
                    _isSetActiveAnchorFromAnchorTree = false;
                    _activeAnchorFromAnchorTree = null;
                }
            }
            else
            {
                // Once this is cleared, IsCastInPlaceBolt returns false, and later size and
                // material changes use the SODM loaders.
                _selectedAnchorFamily = null;
            }
        }

        /// <summary>
        /// Attaches the chosen additional property to the current insert size and recalculates. If
        /// no size is selected, the message is ignored.
        /// </summary>
        private void OnSelectedAdditionalPropertyForCastInPlaceBoltSODM(InsertSizeAdditionalPropertiesForCastInPlaceBolt obj)
        {
            if (SelectedInsertSize != null)
            {
                SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = obj;
                SoffitOfDeckMember.Instance.CalculateSODM(null, null);
            }
        }

        /// <summary>
        /// Handles a new connection style. It clears every list, decides IsEnabled from the anchor
        /// group and connection style, and, when enabled, reloads insert family types for the
        /// received anchor size.
        /// </summary>
        private void OnConnectionStyleReceivedSODM(ConnectionStyle obj)
        {
            try
            {
                _isSetActiveAnchorFromAnchorTree = obj.IsSetActiveAnchorFromAnchorTree;
                _activeAnchorFromAnchorTree = obj.ActiveAnchorFromAnchorTree;
                // Assigning null here cascades: the InsertFamilyTypes setter sets
                // SelectedInsertFamilyType to null, which sets InsertSizes and SelectedInsertSize
                // to null, and that clears the materials.
                InsertFamilyTypes = null;
                InsertMaterialTypes = null;
                InsertSizes = null;
                // Clearing the family sends the next cascade down the non-bolt loader path.
                _selectedAnchorFamily = null;

                // Group 1 is enabled only for connection style 2, group 2 is always enabled, and
                // group 3 is enabled for style 2 unless the family ID is 20, 36, 37 or 38. For
                // example, group 3 with style 2 and family 36 gives false. Any other group ID
                // leaves IsEnabled unchanged.
                if (obj.AnchorGroupID == 1)
                {
                    IsEnabled = obj.ConnectionStyleId == 2;
                }
                else if (obj.AnchorGroupID == 2)
                {
                    IsEnabled = true;
                }
                else if (obj.AnchorGroupID == 3)
                {
                    // Group-3 anchors with family IDs 20, 36, 37 and 38 are loaded through
                    // OnSelectedAnchorReceivedSODM, not through this handler.
                    IsEnabled = obj.ConnectionStyleId == 2
                        && (obj.SelectedAnchorSize.AnchorFamilyID != 20
                        && obj.SelectedAnchorSize.AnchorFamilyID != 36
                        && obj.SelectedAnchorSize.AnchorFamilyID != 37
                        && obj.SelectedAnchorSize.AnchorFamilyID != 38);
                }

                if (IsEnabled)
                {
                    _selectedAnchorSize = obj.SelectedAnchorSize;
                    LoadInsertFamilyTypes(_selectedAnchorSize);
                }
                else
                {
                    InsertFamilyTypes = null;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged but not rethrown. The finally block still clears the
                // anchor-tree state.
                Log.WriteLog("Error in OnConnectionStyleReceived. " + ex.ToString(), LogType.Error);
            }
            finally
            {
                _isSetActiveAnchorFromAnchorTree = false;
                _activeAnchorFromAnchorTree = null;
            }
        }

        public ICommand OnBaseMaterialChangedCommand { get; set; }
        public ICommand OpenPopUpCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }

        private void LoadCommands()
        {
            // Each CustomCommand pairs an execute method with a can-execute check. All three
            // checks in this class return true.
            OpenPopUpCommand = new CustomCommand(SetIsPopUpOpen, CanOpenPopUp);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            OnBaseMaterialChangedCommand = new CustomCommand(OnBaseMaterialChanged, CanBaseMaterialChangedExecute);
        }

        /// <summary>
        /// Recalculates only when a material is selected, the stored anchor size uses connection
        /// style 2, and it has the additional properties for its group: cast-in-place properties
        /// for group 3, mechanical properties for group 1. Group 2 and a null anchor size never
        /// recalculate here.
        /// </summary>
        private void OnBaseMaterialChanged(object obj)
        {
            if (_selectedAnchorSize != null
                && _selectedAnchorSize.AnchorGroupId == 3
                && SelectedInsertMaterialType != null
                && _selectedAnchorSize.ConnectionStyleID == 2
                && _selectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
            {
                SoffitOfDeckMember.Instance.CalculateSODM(null, null);
            }
            else if (_selectedAnchorSize != null
                && _selectedAnchorSize.AnchorGroupId == 1
                && SelectedInsertMaterialType != null
                && _selectedAnchorSize.ConnectionStyleID == 2
                && _selectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
            {
                SoffitOfDeckMember.Instance.CalculateSODM(null, null);
            }
        }

        private bool CanBaseMaterialChangedExecute(object obj)
        {
            return true;
        }

        private bool CanOpenPopUp(object obj)
        {
            return true;
        }

        private void SetIsPopUpOpen(object obj)
        {
            // Toggles the pop-up, so the same command both opens and closes it.
            IsPopUpOpen = !IsPopUpOpen;
        }

        private bool CanClose(Object obj)
        {
            return true;
        }

        private void OnCloseButtonClick(Object obj)
        {
            // Toggles the pop-up as well, so it closes only when the pop-up is currently open.
            IsPopUpOpen = !IsPopUpOpen;
        }

        /// <summary>
        /// Lookup errors are caught inside LoadInsertFamilyTypesForSODM, which then returns an
        /// empty collection. This catch sees exceptions raised by the setter cascade and also shows
        /// an error box to the user.
        /// </summary>
        private void LoadInsertFamilyTypes(AnchorSize selectedAnchorSize)
        {
            try
            {
                InsertFamilyTypes = LoadInsertFamilyTypesForSODM(selectedAnchorSize);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCBP()", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Starts from an empty collection, so it never returns null. It keeps that empty result
        /// when the query throws or IsDataSetUsable rejects the DataSet. Only the first table is
        /// mapped into InsertFamilyType items.
        /// </summary>
        private ObservableCollection<InsertFamilyType> LoadInsertFamilyTypesForSODM(AnchorSize selectedAnchorSize)
        {
            ObservableCollection<InsertFamilyType> Result = new ObservableCollection<InsertFamilyType>();

            try
            {
                // The query is keyed by family, group, type and display size of the anchor size. A
                // null anchor size throws here, and the catch below turns that into an empty
                // result.
                DataSet dSet = LoadLookupValues.LoadInsertFamilyTypesForSODM(selectedAnchorSize.AnchorFamilyID, selectedAnchorSize.AnchorGroupId, selectedAnchorSize.AnchorTypeID, selectedAnchorSize.AnchorDisplaySize);
                if (Utilities.IsDataSetUsable(dSet))
                {
                    Result = dSet.Tables[0].ToObservableCollection<InsertFamilyType>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForSODM()", LogType.Error, ex);
            }

            return Result;
        }

        /// <summary>
        /// Works like LoadInsertFamilyTypes but for the anchor-family path. Only errors raised by
        /// the setter cascade reach its catch.
        /// </summary>
        private void LoadInsertFamilyTypesForCastInPlaceBoltSODM(AnchorFamily anchorFamily)
        {
            try
            {
                InsertFamilyTypes = LoadInsertFamilyTypesForCIPBSODM(anchorFamily);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCastInPlaceBoltSODM()", LogType.Error, ex);

                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK,
                    WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Same empty-on-failure contract as LoadInsertFamilyTypesForSODM. The lookup key is only
        /// family ID, group and type; no display size is used.
        /// </summary>
        private ObservableCollection<InsertFamilyType> LoadInsertFamilyTypesForCIPBSODM(AnchorFamily anchorFamily)
        {
            ObservableCollection<InsertFamilyType> Result = new ObservableCollection<InsertFamilyType>();

            try
            {
                DataSet dSet = LoadLookupValues.LoadInsertFamilyTypesForCIPBSODM(anchorFamily.AnchorFamilyID, anchorFamily.AnchorGroupId, anchorFamily.AnchorTypeID);
                if (Utilities.IsDataSetUsable(dSet))
                {
                    Result = dSet.Tables[0].ToObservableCollection<InsertFamilyType>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCIPBSODM()", LogType.Error, ex);
            }

            return Result;
        }

        private void LoadValues()
        {

        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public Boolean IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                if (value != _isEnabled)
                {
                    _isEnabled = value;
                }
                RaisePropertyChanged("IsEnabled");
            }
        }

        public bool IsPopUpOpen
        {
            get { return _isPopUpOpen; }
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
                RaisePropertyChanged("RebarType");
            }
        }

        /// <summary>
        /// Always raises the change, then chooses a selection. In anchor-tree mode it takes the
        /// family whose InsertFamilyId equals the active anchor's; otherwise it takes the first
        /// family. A null or empty list sets the selection to null. For example, families with IDs
        /// 5 and 9 and an active anchor family of 9 select the second one. An active anchor family
        /// of 7 selects null, which clears sizes and materials downstream.
        /// </summary>
        public ObservableCollection<InsertFamilyType> InsertFamilyTypes
        {
            get { return _insertFamilyTypes; }
            set
            {
                if (_insertFamilyTypes != value)
                {
                    _insertFamilyTypes = value;
                }
                RaisePropertyChanged("InsertFamilyTypes");
                if (InsertFamilyTypes != null && InsertFamilyTypes.Count() > 0)
                {
                    if (_isSetActiveAnchorFromAnchorTree)
                    {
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

        /// <summary>
        /// Every assignment reloads the sizes, even when the value is unchanged. The sizes are
        /// ordered by NominalDiameter, and setting SelectedInsertSize then loads the materials.
        /// </summary>
        public InsertFamilyType SelectedInsertFamilyType
        {
            get { return _selectedInsertFamilyType; }
            set
            {
                if (_selectedInsertFamilyType != value)
                {
                    _selectedInsertFamilyType = value;
                }
                RaisePropertyChanged("SelectedInsertFamilyType");

                // The business object is updated only under the SoffitOfDeckMember preset. Under
                // other presets the selection stays local to this view model.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertFamilyType = value;
                }

                if (value != null)
                {
                    if (IsCastInPlaceBolt(_selectedAnchorFamily))
                    {
                        // The bolt path loads sizes by insert family, anchor family ID and group
                        // from the stored anchor family.
                        InsertSizes = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize.LoadAllInsertInsertSizesForCIPB(value.InsertFamilyId, _selectedAnchorFamily.AnchorFamilyID, _selectedAnchorFamily.AnchorGroupId).OrderBy(T => T.NominalDiameter).ToObservableCollection();
                        if (_isSetActiveAnchorFromAnchorTree)
                        {
                            // The match compares DisplayNominalDiameter directly with the active
                            // anchor's display size. If nothing matches, the selection is null.
                            SelectedInsertSize = InsertSizes.Where(x => x.DisplayNominalDiameter == _activeAnchorFromAnchorTree.AnchorDisplaySize).FirstOrDefault();
                        }
                        else
                        {
                            SelectedInsertSize = InsertSizes.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // The non-bolt path depends on _selectedAnchorSize, which the
                        // connection-style handler set.
                        InsertSizes = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize.LoadAllInsertInsertSizesForSODM(value.InsertFamilyId, _selectedAnchorSize.AnchorFamilyID, _selectedAnchorSize).OrderBy(T => T.NominalDiameter).ToObservableCollection();
                        if (_isSetActiveAnchorFromAnchorTree)
                        {
                            // Only group 2, or group 1 with connection style 2, is matched by
                            // size. Any other active anchor falls back to the first size.
                            if (_activeAnchorFromAnchorTree.AnchorGroupId == 2
                                || (_activeAnchorFromAnchorTree.AnchorGroupId == 1 && _activeAnchorFromAnchorTree.ConnectionStyleId == 2))
                            {
                                // A display size containing "coupler" is cut at the first '(', the
                                // word is removed and the rest trimmed. For example, "X coupler
                                // (Y)" becomes "X coupler " after the split, then "X " after the
                                // replace, and "X" after the trim. Sizes without "coupler" are
                                // compared unchanged.
                                string strDisplayNominalDiameter = _activeAnchorFromAnchorTree.AnchorDisplaySize.IndexOf("coupler") != -1 ? _activeAnchorFromAnchorTree.AnchorDisplaySize.Split('(')[0].Replace("coupler", "").Trim() : _activeAnchorFromAnchorTree.AnchorDisplaySize;
                                SelectedInsertSize = InsertSizes.Where(x => x.DisplayNominalDiameter.ToString() == strDisplayNominalDiameter).FirstOrDefault();
                            }
                            else
                            {
                                SelectedInsertSize = InsertSizes.FirstOrDefault();
                            }
                        }
                        else
                        {
                            SelectedInsertSize = InsertSizes.FirstOrDefault();
                        }
                    }
                }
                else
                {
                    InsertSizes = null;
                    SelectedInsertSize = null;
                }
            }
        }

        /// <summary>
        /// Returns true only for a non-null family in anchor group 3 whose ID is 20, 36, 37 or 38.
        /// The null check uses the argument, while the other tests read _selectedAnchorFamily;
        /// every caller passes that same field.
        /// </summary>
        private bool IsCastInPlaceBolt(AnchorFamily selectedAnchorFamily)
        {
            if (selectedAnchorFamily == null)
            {
                return false;
            }

            if (_selectedAnchorFamily.AnchorGroupId == 3)
            {
                if (_selectedAnchorFamily.AnchorFamilyID == 20
                    || _selectedAnchorFamily.AnchorFamilyID == 36
                    || _selectedAnchorFamily.AnchorFamilyID == 37 || _selectedAnchorFamily.AnchorFamilyID == 38)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only stores the list and raises the change. Choosing a material is left to the
        /// SelectedInsertMaterialType setter.
        /// </summary>
        public ObservableCollection<InsertMaterialType> InsertMaterialTypes
        {
            get { return _insertMaterialtypes; }
            set
            {
                if (_insertMaterialtypes != value)
                {
                    _insertMaterialtypes = value;
                }
                RaisePropertyChanged("InsertMaterialTypes");
            }
        }

        /// <summary>
        /// Every assignment closes the pop-up and updates the business object under the preset. It
        /// then publishes the additional properties that match the anchor path in use, or a null
        /// collection so that listeners clear their lists.
        /// </summary>
        public InsertMaterialType SelectedInsertMaterialType
        {
            get { return _selectedInsertMaterialType; }
            set
            {
                if (_selectedInsertMaterialType != value)
                {
                    _selectedInsertMaterialType = value;
                }
                RaisePropertyChanged("SelectedInsertMaterialType");
                IsPopUpOpen = false;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertMaterialType = value;
                }

                // This adhesive branch needs a stored group-2 anchor size. Because the
                // anchor-family handler nulls that size, at most one of the two branches here
                // applies.
                if (_selectedAnchorSize != null && _selectedAnchorSize.AnchorGroupId == 2)
                {
                    if (value != null)
                    {
                        // The adhesive properties also depend on the business object's selected
                        // hole condition, converted to an int, and on the selected method. A
                        // non-null material is used together with the current size and family
                        // type.
                        SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize.LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors(_selectedAnchorSize, SelectedInsertSize, SelectedInsertMaterialType, SelectedInsertFamilyType, Convert.ToInt32(SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedHoleCondition.Value), SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedMethod.Value);
                        Messenger.Default.Send(SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors);
                    }
                    else
                    {
                        Messenger.Default.Send<ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>>(null);
                    }
                }
                else if (_selectedAnchorFamily != null && _selectedAnchorFamily.AnchorGroupId == 3)
                {
                    if (_selectedAnchorFamily.AnchorFamilyID == 20
                        || _selectedAnchorFamily.AnchorFamilyID == 36
                        || _selectedAnchorFamily.AnchorFamilyID == 37 || _selectedAnchorFamily.AnchorFamilyID == 38)
                    {
                        if (value != null)
                        {
                            // The bolt properties are keyed by the stored anchor family together
                            // with the current size, material and family type.
                            SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize.LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(_selectedAnchorFamily, SelectedInsertSize, SelectedInsertMaterialType, SelectedInsertFamilyType);
                            Messenger.Default.Send(SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts);
                        }
                        else
                        {
                            Messenger.Default.Send<ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>>(null);
                        }
                    }
                }
            }
        }

        public int SelectedInsertIndex
        {
            get { return _selectedInsertIndex; }
            set
            {
                if (value != _selectedInsertIndex)
                {
                    _selectedInsertIndex = value;
                }
                RaisePropertyChanged("SelectedInsertIndex");
            }
        }

        /// <summary>
        /// Unlike the other list setters, this one raises the change only when the reference
        /// actually changes.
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

        /// <summary>
        /// The whole body sits inside the change check, so assigning the same size again does not
        /// reload the materials. A new non-null size loads materials by InsertFamilyId and
        /// OriginalDiameter, through the bolt loader or the SODM loader depending on
        /// IsCastInPlaceBolt.
        /// </summary>
        public InsertSize SelectedInsertSize
        {
            get
            {
                return _selectedInsertSize;
            }
            set
            {
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value;
                    RaisePropertyChanged("SelectedInsertSize");

                    if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                    {
                        SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize = value;
                    }

                    if (value != null)
                    {
                        if (IsCastInPlaceBolt(_selectedAnchorFamily))
                        {
                            InsertMaterialTypes = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertMaterialType.LoadAllInsertMaterialTypeForCIPB(value.InsertFamilyId, value.OriginalDiameter, _selectedAnchorFamily.AnchorGroupId, _selectedAnchorFamily.AnchorFamilyID);
                        }
                        else
                        {
                            InsertMaterialTypes = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertMaterialType.LoadAllInsertMaterialTypeForSODM(value.InsertFamilyId, value.OriginalDiameter, _selectedAnchorSize);
                        }

                        // If the loader returns an empty list, the material selection is left as
                        // it was.
                        if (InsertMaterialTypes != null && InsertMaterialTypes.Count() > 0)
                        {
                            if (_isSetActiveAnchorFromAnchorTree)
                            {
                                // For these anchors the material is matched by ProductMaterial
                                // first and by MaterialGrade second. If neither matches, the
                                // result is null.
                                if (_activeAnchorFromAnchorTree.AnchorGroupId == 2
                                    || (_activeAnchorFromAnchorTree.AnchorGroupId == 1 && _activeAnchorFromAnchorTree.ConnectionStyleId == 2)
                                    || (_activeAnchorFromAnchorTree.AnchorGroupId == 3 &&
                                    (_activeAnchorFromAnchorTree.AnchorFamilyId == 20
                                    || _activeAnchorFromAnchorTree.AnchorFamilyId == 36
                                    || _activeAnchorFromAnchorTree.AnchorFamilyId == 37
                                    || _activeAnchorFromAnchorTree.AnchorFamilyId == 38)))
                                {
                                    SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.ProductMaterial == _activeAnchorFromAnchorTree.Material).FirstOrDefault();
                                    if (SelectedInsertMaterialType == null)
                                    {
                                        SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.MaterialGrade == _activeAnchorFromAnchorTree.MaterialGrade).FirstOrDefault();
                                    }
                                }
                                else
                                {
                                    // Each assignment runs the material setter, which loads
                                    // properties and sends messages. When an active anchor is
                                    // present, the setter can run twice: once for the first item
                                    // and once for the grade match, which may replace it with
                                    // null.
                                    SelectedInsertMaterialType = InsertMaterialTypes.FirstOrDefault();
                                    if (_activeAnchorFromAnchorTree != null)
                                    {
                                        SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.MaterialGrade == _activeAnchorFromAnchorTree.MaterialGrade).FirstOrDefault();
                                    }
                                }
                            }
                            else
                            {
                                SelectedInsertMaterialType = InsertMaterialTypes.FirstOrDefault();
                                if (_activeAnchorFromAnchorTree != null)
                                {
                                    SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.MaterialGrade == _activeAnchorFromAnchorTree.MaterialGrade).FirstOrDefault();
                                }
                            }
                        }
                    }
                    else
                    {
                        // A null size clears both the material list and the selection. Setting the
                        // selection to null also sends a null properties message on the adhesive
                        // or bolt path.
                        InsertMaterialTypes = null;
                        SelectedInsertMaterialType = null;
                    }

                }
            }
        }

        public int SelectedIndexInsertMaterial
        {
            get { return _selectedIndexInsertMaterial; }
            set
            {
                // Raises the change on every assignment, including unchanged values.
                _selectedIndexInsertMaterial = value;
                RaisePropertyChanged("SelectedIndexInsertMaterial");
            }
        }

        public int SelectedIndexInsertFamilyType
        {
            get { return _selectedIndexInsertFamilyType; }
            set
            {
                if (value != _selectedIndexInsertFamilyType)
                {
                    _selectedIndexInsertFamilyType = value;
                }
                RaisePropertyChanged("SelectedIndexInsertFamilyType");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies bound views that the named property changed. It does nothing when no handler is
        /// attached.
        /// </summary>
        private void RaisePropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
