/*
 * A view model for picking an insert family, size and material for the rectangular slab and
 * top-of-deck presets; it is driven by messages about connection style, selected anchor family and
 * chosen additional properties. An incoming message fills InsertFamilyTypes, and each setter then
 * picks a default and loads the next level: family, then sizes, then materials, then additional
 * properties that are broadcast through Messenger. Selections are also written into the
 * RectangularSlab singleton's business object, and some handlers run its calculation. The two
 * anchor-tree fields are set only for the length of a message handler, so that nested cascade
 * selects the anchor-tree values instead of first items.
 */
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using CustomControls;
using System;
using System.Collections.ObjectModel;
using BusinessObjects.Messages.ErrorMessage;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor
{
    public class userControlInsertSelectorCBPViewModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Written by both message handlers that decide whether this control may be used.
        /// </summary>
        private bool _isEnabled;
        /// <summary>
        /// Toggled by both popup commands and forced to false whenever a material is assigned.
        /// </summary>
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
        /// Set only by a connection-style message when the control ends up enabled, and cleared
        /// when a bolt family arrives; the CBP size and material queries and the group-2
        /// additional-property lookup read it.
        /// </summary>
        public AnchorSize _selectedAnchorSize { get; set; }
        /// <summary>
        /// Holds a family only while one of the four family IDs accepted by
        /// OnSelectedAnchorReceived is active; any other family or a connection-style message
        /// clears it, which sends size and material loads back to the CBP queries.
        /// </summary>
        public AnchorFamily _selectedAnchorFamily { get; set; }

        /// <summary>
        /// Both anchor-tree fields are set at the start of a message handler and reset in its
        /// finally block, so they steer selection only during that synchronous cascade; later user
        /// selections see false and null.
        /// </summary>
        public bool _isSetActiveAnchorFromAnchorTree { get; set; }
        public DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize _activeAnchorFromAnchorTree { get; set; }
        private int _selectedIndexInsertMaterial;
        private int _selectedIndexInsertFamilyType;

        #endregion

        public userControlInsertSelectorCBPViewModel()
        {
            // In the designer the constructor returns before commands are created or any message
            // is subscribed, so bound commands are null there.
            if (DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
            {
                return;
            }

            LoadCommands();
            LoadValues();
            // Each Register call is preceded by an Unregister under the same name and token; these
            // four handlers are how other views push anchor data into this view model.
            Messenger.Default.Unregister("OnConnectionStyleReceiveduserControlInsertSelectorCBPViewModel");
            Messenger.Default.Register<DALRONO.TORMEREX.BusinessLogic.Messages.CBP.ConnectionStyle>("OnConnectionStyleReceiveduserControlInsertSelectorCBPViewModel", new Action<DALRONO.TORMEREX.BusinessLogic.Messages.CBP.ConnectionStyle>(OnConnectionStyleReceived));
            Messenger.Default.Unregister("SelectedAdditionalPropertyForAdhesiveAnchor", "SelectedHnom");
            Messenger.Default.Register<InsertSizeAdditionalPropertiesForAdhesiveAnchors>("SelectedAdditionalPropertyForAdhesiveAnchor", new Action<InsertSizeAdditionalPropertiesForAdhesiveAnchors>(OnSelectedAdditionalPropertyForAdhesiveAnchor), "SelectedHnom");
            //If Cast In Place Bolt Received.
            Messenger.Default.Unregister("SelectedAnchorForCastInPlaceBolt", "CastInPlaceBoltSelected");
            Messenger.Default.Register<AnchorFamily>("SelectedAnchorForCastInPlaceBolt", new Action<AnchorFamily>(OnSelectedAnchorReceived), "CastInPlaceBoltSelected");
            Messenger.Default.Unregister("SelectedAdditionalPropertyForCastInPlaceBolt", "SelectedHnom");
            Messenger.Default.Register<global::BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt>("SelectedAdditionalPropertyForCastInPlaceBolt", new Action<global::BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt>(OnSelectedAdditionalPropertyForCastInPlaceBolt), "SelectedHnom");
        }

        /// <summary>
        /// Handles a family chosen elsewhere; only family IDs 20, 36, 37 and 38 load data, and the
        /// group is not tested here.
        /// </summary>
        private void OnSelectedAnchorReceived(AnchorFamily obj)
        {
            if (obj.AnchorFamilyID == 20 || obj.AnchorFamilyID == 36 || obj.AnchorFamilyID == 37 || obj.AnchorFamilyID == 38)
            {
                try
                {
                    _isSetActiveAnchorFromAnchorTree = obj.IsSetActiveFromAnchorTree;
                    _activeAnchorFromAnchorTree = obj.ActiveAnchor;

                    // The order matters: _selectedAnchorFamily must be set before loading, because
                    // the family setter reached through InsertFamilyTypes asks IsCastInPlaceBolt
                    // which query to use.
                    IsEnabled = true;
                    _selectedAnchorFamily = obj;
                    // With the anchor size cleared, the group-2 branch of the material setter is
                    // skipped and the group-3 branch runs instead.
                    _selectedAnchorSize = null;
                    LoadInsertFamilyTypesForCastInPlaceBolt(obj);
                }
                finally
                {
                    // Cleared even if loading throws, so later selections do not keep matching
                    // against this anchor.
                    _isSetActiveAnchorFromAnchorTree = false;
                    _activeAnchorFromAnchorTree = null;
                }
            }
            else
            {
                // Any other family only clears the field; IsEnabled and the loaded lists keep what
                // the last connection-style message produced.
                _selectedAnchorFamily = null;
            }
        }

        /// <summary>
        /// Stores the chosen property on the current size, marks the slab as calculable and
        /// recalculates synchronously; without a selected size nothing happens, and exceptions are
        /// logged, not rethrown.
        /// </summary>
        private void OnSelectedAdditionalPropertyForCastInPlaceBolt(global::BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt obj)
        {
            if (SelectedInsertSize != null)
            {
                try
                {
                    SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = obj;
                    RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                    RectangularSlab.Instance.CalculateRectangularSlab();
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured OnSelectedAdditionalPropertyForCastInPlaceBolt():" + ex.Message, LogType.ERROR);
                }
            }
        }

        private void OnSelectedAdditionalPropertyForAdhesiveAnchor(InsertSizeAdditionalPropertiesForAdhesiveAnchors obj)
        {
            if (SelectedInsertSize != null)
            {
                // Runs on a task, so the handler returns before the calculation ends;
                // SelectedInsertSize is read again when the task runs, not when the message
                // arrived, and errors are logged inside the task.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = obj;
                        RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                        RectangularSlab.Instance.CalculateRectangularSlab();
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured OnSelectedAdditionalPropertyForAdhesiveAnchor():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        /// <summary>
        /// Resets the whole selection chain for a new connection style, decides by anchor group
        /// whether the control is enabled, and if so reloads family types for the received anchor
        /// size.
        /// </summary>
        private void OnConnectionStyleReceived(DALRONO.TORMEREX.BusinessLogic.Messages.CBP.ConnectionStyle obj)
        {
            try
            {
                _isSetActiveAnchorFromAnchorTree = obj.IsSetActiveAnchorFromAnchorTree;
                _activeAnchorFromAnchorTree = obj.ActiveAnchorFromAnchorTree;

                // Setting InsertFamilyTypes to null makes its setter select null, which clears
                // sizes and, through the size setter, materials.
                InsertFamilyTypes = null;
                InsertMaterialTypes = null;
                InsertSizes = null;
                // Cleared so IsCastInPlaceBolt returns false and the CBP queries are used for this
                // anchor size.
                _selectedAnchorFamily = null;

                // Example: group 1 with style 2 enables, group 1 with style 1 disables; group 3,
                // style 2 and family 36 gives false. A group other than 1, 2 or 3 leaves IsEnabled
                // as it was.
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
                    // Group 3 reads obj.SelectedAnchorSize, so it must not be null here; a failure
                    // is caught and logged below.
                    IsEnabled = obj.ConnectionStyleId == 2 &&
                                !(obj.SelectedAnchorSize.AnchorFamilyID == 20 || obj.SelectedAnchorSize.AnchorFamilyID == 36 || obj.SelectedAnchorSize.AnchorFamilyID == 37 || obj.SelectedAnchorSize.AnchorFamilyID == 38);
                }

                if (IsEnabled)
                {
                    // Stored before loading because the family setter passes _selectedAnchorSize
                    // to the CBP size query.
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
                // Errors from anywhere in the cascade end up here and are only logged with the
                // full exception text; no message box is shown.
                Log.WriteLog("Error in OnConnectionStyleReceived. " + ex.ToString(), LogType.ERROR);
            }
            finally
            {
                _isSetActiveAnchorFromAnchorTree = false;
                _activeAnchorFromAnchorTree = null;
            }
        }

        #region Commands

        public ICommand OnBaseMaterialChangedCommand { get; set; }
        public ICommand OpenPopUpCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }

        /// <summary>
        /// Must run before the view binds, since the command properties stay null until this call.
        /// </summary>
        private void LoadCommands()
        {
            OpenPopUpCommand = new CustomCommand(SetIsPopUpOpen, CanOpenPopUp);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            OnBaseMaterialChangedCommand = new CustomCommand(OnBaseMaterialChanged, CanBaseMaterialChangedExecute);
        }

        /// <summary>
        /// On Base material Changed.
        /// </summary>
        /// <param name="obj"></param>
        private void OnBaseMaterialChanged(object obj)
        {
            // Recalculates only when a material is selected, the connection style is 2, and the
            // anchor size is group 3 with cast-in-place properties or group 1 with mechanical
            // properties; group 2 and other cases do nothing.
            if (_selectedAnchorSize != null && _selectedAnchorSize.AnchorGroupId == 3 &&
                SelectedInsertMaterialType != null && _selectedAnchorSize.ConnectionStyleID == 2 &&
                _selectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
            {
                // Unlike the additional-property handlers, CanCalculate is left as it is before
                // calculating.
                RectangularSlab.Instance.CalculateRectangularSlab();
            }
            else if (_selectedAnchorSize != null && _selectedAnchorSize.AnchorGroupId == 1 &&
                     SelectedInsertMaterialType != null && _selectedAnchorSize.ConnectionStyleID == 2 &&
                     _selectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
            {
                RectangularSlab.Instance.CalculateRectangularSlab();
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

        /// <summary>
        /// Setting Pop Up property.
        /// </summary>
        /// <param name="obj">No object is passed to this method.</param>
        private void SetIsPopUpOpen(object obj)
        {
            // Toggles rather than opens, so running the open command while the popup is open
            // closes it, the same as the close button.
            IsPopUpOpen = !IsPopUpOpen;
        }

        /// <summary>
        /// The close button is always enabled.
        /// </summary>
        /// <param name="obj">No object is passed to the method.</param>
        /// <returns></returns>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Button Close Click to close Pop up.
        /// </summary>
        /// <param name="obj">No object is passed to the method.</param>
        private void OnCloseButtonClick(object obj)
        {
            IsPopUpOpen = !IsPopUpOpen;
        }

        #endregion

        /// <summary>
        /// The inner loader catches its own errors, so this catch sees exceptions thrown by the
        /// selection cascade that the assignment starts, and reports them with a message box.
        /// </summary>
        private void LoadInsertFamilyTypes(AnchorSize selectedAnchorSize)
        {
            try
            {
                InsertFamilyTypes = LoadInsertFamilyTypesForCBP(selectedAnchorSize);
            }
            catch (Exception sqlex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypes()", LogType.ERROR, sqlex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Returns an empty collection, never null, when the dataset is unusable or the query
        /// throws, including a null anchor size; the setter then selects no family.
        /// </summary>
        private ObservableCollection<InsertFamilyType> LoadInsertFamilyTypesForCBP(AnchorSize selectedAnchorSize)
        {
            ObservableCollection<InsertFamilyType> insertFamilyTypes = new ObservableCollection<InsertFamilyType>();
            try
            {
                var dsLoadInsertFamilyTypes = DataAccess.LoadLookupValues.LoadInsertFamilyTypesForCBP(selectedAnchorSize.AnchorFamilyID, selectedAnchorSize.AnchorGroupId, selectedAnchorSize.AnchorTypeID, selectedAnchorSize.AnchorDisplaySize);
                if (Utilities.IsDataSetUsable(dsLoadInsertFamilyTypes))
                {
                    insertFamilyTypes = dsLoadInsertFamilyTypes.Tables[0].ToObservableCollection<InsertFamilyType>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCBP()", LogType.ERROR, ex);
            }

            return insertFamilyTypes;
        }

        /// <summary>
        /// Same pattern as LoadInsertFamilyTypes, for the bolt-family path; cascade errors are
        /// logged and shown in a message box.
        /// </summary>
        private void LoadInsertFamilyTypesForCastInPlaceBolt(AnchorFamily anchorFamily)
        {
            try
            {
                InsertFamilyTypes = LoadInsertFamilyTypesForCIPB(anchorFamily);
            }
            catch (Exception sqlex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCastInPlaceBolt()", LogType.ERROR, sqlex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Queries by family ID, group and type only, without the display size used by the CBP
        /// query; returns an empty collection on failure.
        /// </summary>
        private ObservableCollection<InsertFamilyType> LoadInsertFamilyTypesForCIPB(AnchorFamily anchorFamily)
        {
            ObservableCollection<InsertFamilyType> insertFamilyTypes = new ObservableCollection<InsertFamilyType>();
            try
            {
                var dsLoadInsertFamilyTypes = DataAccess.LoadLookupValues.LoadInsertFamilyTypesForCIPB(anchorFamily.AnchorFamilyID, anchorFamily.AnchorGroupId,
                                                                                                       anchorFamily.AnchorTypeID);
                if (Utilities.IsDataSetUsable(dsLoadInsertFamilyTypes))
                {
                    insertFamilyTypes = dsLoadInsertFamilyTypes.Tables[0].ToObservableCollection<InsertFamilyType>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - LoadInsertFamilyTypesForCIPB()", LogType.ERROR, ex);
            }

            return insertFamilyTypes;
        }

        private void LoadValues()
        { }

        /// <summary>
        /// PropertyChanged is raised on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsEnabled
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

                RaisePropertyChanged("RebarType");
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment and then picks a family, which starts the
        /// size and material cascade.
        /// </summary>
        public ObservableCollection<InsertFamilyType> InsertFamilyTypes
        {
            get { return _insertFamilyTypes; }
            set
            {
                if (value != _insertFamilyTypes)
                {
                    _insertFamilyTypes = value;
                }

                RaisePropertyChanged("InsertFamilyTypes");

                // Both null and empty lists lead to no selected family, which clears sizes and
                // materials.
                if (InsertFamilyTypes == null || InsertFamilyTypes.Count() <= 0)
                {
                    SelectedInsertFamilyType = null;
                }

                if (InsertFamilyTypes != null && InsertFamilyTypes.Count() > 0)
                {
                    // Example: an anchor-tree anchor with InsertFamilyId 5 and a list without 5
                    // gives null, so sizes are cleared even though the list has entries.
                    if (_isSetActiveAnchorFromAnchorTree)
                    {
                        SelectedInsertFamilyType =
                            InsertFamilyTypes.Where(x => x.InsertFamilyId == _activeAnchorFromAnchorTree.InsertFamilyId).FirstOrDefault();
                    }
                    else
                    {
                        SelectedInsertFamilyType = InsertFamilyTypes.FirstOrDefault();
                    }

                }
            }
        }

        /// <summary>
        /// Reruns the size load on every assignment, even with the same family, so reassigning
        /// refreshes the size list.
        /// </summary>
        public InsertFamilyType SelectedInsertFamilyType
        {
            get { return _selectedInsertFamilyType; }
            set
            {
                if (value != _selectedInsertFamilyType)
                {
                    _selectedInsertFamilyType = value;
                }

                RaisePropertyChanged("SelectedInsertFamilyType");

                // Only these two presets receive the selection in the business object, null
                // included.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                    Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType = value;
                }

                if (value != null)
                {
                    // The bolt families use their own size query; everything else uses the CBP
                    // query with the anchor size.
                    if (IsCastInPlaceBolt(_selectedAnchorFamily))
                    {
                        // Sizes are sorted by ascending NominalDiameter, so the default is the
                        // smallest; for diameters 12, 8 and 16 the entry with 8 is picked.
                        InsertSizes =
                        InsertSize.LoadAllInsertInsertSizesForCIPB(value.InsertFamilyId, _selectedAnchorFamily.AnchorFamilyID,
                                                                   _selectedAnchorFamily.AnchorGroupId).OrderBy(T => T.NominalDiameter).ToObservableCollection();

                        // Matches DisplayNominalDiameter against the anchor-tree display size; no
                        // match gives a null size.
                        if (_isSetActiveAnchorFromAnchorTree)
                        {
                            SelectedInsertSize =
                                InsertSizes.Where(x => x.DisplayNominalDiameter == _activeAnchorFromAnchorTree.AnchorDisplaySize).FirstOrDefault();
                        }
                        else
                        {
                            SelectedInsertSize = InsertSizes.FirstOrDefault();
                        }

                    }
                    else
                    {
                        // Profile 1 is used when no calculation method has been selected.
                        int calculationProfileID = 1;
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod != null)
                        {
                            calculationProfileID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value;
                        }

                        InsertSizes =
                            InsertSize.LoadAllInsertInsertSizesForCBP(value.InsertFamilyId, _selectedAnchorSize.AnchorFamilyID,
                                _selectedAnchorSize, calculationProfileID)
                                .OrderBy(T => T.NominalDiameter).ToObservableCollection();

                        if (_isSetActiveAnchorFromAnchorTree)
                        {
                            // Only group 2, or group 1 with connection style 2, restores the
                            // anchor-tree size; other groups get the smallest size.
                            if (_activeAnchorFromAnchorTree.AnchorGroupId == 2 ||
                                (_activeAnchorFromAnchorTree.AnchorGroupId == 1 && _activeAnchorFromAnchorTree.ConnectionStyleId == 2))
                            {
                                SelectedInsertSize =
                                    InsertSizes.Where(x => x.DisplayNominalDiameter == _activeAnchorFromAnchorTree.AnchorDisplaySize).FirstOrDefault();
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
                    // A null family clears both sizes and the selected size, and the size setter
                    // then clears materials.
                    InsertSizes = null;
                    SelectedInsertSize = null;
                }
            }
        }

        /// <summary>
        /// True only for a non-null family in group 3 whose ID is 20, 36, 37 or 38; every caller
        /// passes _selectedAnchorFamily, so the null test and the field reads refer to the same
        /// object.
        /// </summary>
        private bool IsCastInPlaceBolt(AnchorFamily selectedAnchorFamily)
        {
            if (selectedAnchorFamily == null)
            {
                return false;
            }
            else if (_selectedAnchorFamily.AnchorGroupId == 3)
            {
                if (_selectedAnchorFamily.AnchorFamilyID == 20 || _selectedAnchorFamily.AnchorFamilyID == 36 || _selectedAnchorFamily.AnchorFamilyID == 37 || _selectedAnchorFamily.AnchorFamilyID == 38)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, without selecting an item.
        /// </summary>
        public ObservableCollection<InsertMaterialType> InsertMaterialTypes
        {
            get { return _insertMaterialtypes; }
            set
            {
                if (value != _insertMaterialtypes)
                {
                    _insertMaterialtypes = value;
                }
                RaisePropertyChanged("InsertMaterialTypes");
            }
        }

        /// <summary>
        /// Every assignment closes the popup, updates the slab business object and reloads the
        /// additional properties of the selected size.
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
                IsPopUpOpen = false;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                    Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertMaterialType = value;
                }

                // The group-2 branch is chosen by the anchor size and checked first; the group-3
                // branch depends on the anchor family, so at most one runs.
                if (_selectedAnchorSize != null && _selectedAnchorSize.AnchorGroupId == 2)
                {
                    if (value != null)
                    {
                        // Reads SelectedInsertSize and the hole condition and method values
                        // without null checks, so a size, a hole condition and a method must
                        // already be set for this branch.
                        SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors =
                            InsertSize.LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors(_selectedAnchorSize, SelectedInsertSize, SelectedInsertMaterialType,
                                                                                            SelectedInsertFamilyType, Convert.ToInt32(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition.Value),
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value);
                        // A HoleConditionWarning message without text is sent before the result is
                        // checked; it is sent again with the localized text only when no
                        // properties were found.
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("HoleConditionWarning", null));

                        if (SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors == null || SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count == 0)
                        {
                             Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("HoleConditionWarning",LocalizedText.HoleConditionWarning));

                            // With no properties, the three DCR results are zeroed and the
                            // business object is broadcast as CBPCalculationCompleted, so
                            // listeners show zero results before the warning box appears.
                            RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.DCR_N_Max = 0;
                            RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.DCR_V_Max = 0;
                            RectangularSlab.Instance._rectangularSlabBusinessObject.CalculationResult.DCR_Interaction = 0;

                            Messenger.Default.Send<DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject>(RectangularSlab.Instance._rectangularSlabBusinessObject, "CBPCalculationCompleted");

                            WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.HoleConditionWarning, WPFMessageBoxButtons.OK);
                        }

                        // The collection is broadcast even when empty or null, with no token.
                        Messenger.Default.Send(SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors);
                    }
                    else
                    {
                        // A null material sends a null collection so listeners can clear their
                        // property lists.
                        Messenger.Default.Send<ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>>(null);
                    }
                }
                else if (_selectedAnchorFamily != null && _selectedAnchorFamily.AnchorGroupId == 3)
                {
                    // Other group-3 families send nothing from this setter.
                    if (_selectedAnchorFamily.AnchorFamilyID == 20 || _selectedAnchorFamily.AnchorFamilyID == 36 || _selectedAnchorFamily.AnchorFamilyID == 37 || _selectedAnchorFamily.AnchorFamilyID == 38)
                    {
                        if (value != null)
                        {
                            // The bolt lookup uses only family, size, material and family type,
                            // without hole condition or method.
                            SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts =
                                InsertSize.LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(_selectedAnchorFamily, SelectedInsertSize, SelectedInsertMaterialType,
                                                                                                     SelectedInsertFamilyType);
                            Messenger.Default.Send<ObservableCollection<global::BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt>>(SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts);
                        }
                        else
                        {
                            Messenger.Default.Send<ObservableCollection<global::BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt>>(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment.
        /// </summary>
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
        /// Unlike most setters here, PropertyChanged is raised only when the reference changes.
        /// </summary>
        public ObservableCollection<InsertSize> InsertSizes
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

        /// <summary>
        /// The whole body is skipped when the same size is assigned again, so reassigning it does
        /// not reload materials.
        /// </summary>
        public InsertSize SelectedInsertSize
        {
            get { return _selectedInsertSize; }
            set
            {
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value;
                    RaisePropertyChanged("SelectedInsertSize");

                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                        Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize = value;
                    }

                    if (value != null)
                    {
                        if (IsCastInPlaceBolt(_selectedAnchorFamily))
                        {
                            // Bolt materials are queried by insert family, OriginalDiameter,
                            // anchor group and family ID.
                            InsertMaterialTypes =
                                InsertMaterialType.LoadAllInsertMaterialTypeForCIPB(value.InsertFamilyId, value.OriginalDiameter, _selectedAnchorFamily.AnchorGroupId,
                                                                                    _selectedAnchorFamily.AnchorFamilyID);
                        }
                        else if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                                 Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            // Method 1 is used when no method is selected yet, as in the family
                            // setter. A missing anchor material is passed as specification 0.
                            InsertMaterialTypes =
                                InsertMaterialType.LoadAllInsertMaterialTypeForCBP(value.InsertFamilyId, value.OriginalDiameter, _selectedAnchorSize,
                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod?.Value ?? 1,
                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorMaterial == null ? 0 :
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorMaterial.SpecificationID);
                        }
                        else
                        {
                            // Under other presets no material list is loaded, and the selection
                            // below becomes null.
                            InsertMaterialTypes = null;
                        }

                        if (InsertMaterialTypes != null && InsertMaterialTypes.Count() > 0)
                        {
                            // The anchor-tree material is restored only for group 2, group 1 with
                            // style 2, or group 3 with one of the four family IDs.
                            if (_isSetActiveAnchorFromAnchorTree &&
                                (_activeAnchorFromAnchorTree.AnchorGroupId == 2 ||
                                   (_activeAnchorFromAnchorTree.AnchorGroupId == 1 && _activeAnchorFromAnchorTree.ConnectionStyleId == 2) ||
                                   (_activeAnchorFromAnchorTree.AnchorGroupId == 3 &&
                                 (_activeAnchorFromAnchorTree.AnchorFamilyId == 20 || _activeAnchorFromAnchorTree.AnchorFamilyId == 36 || _activeAnchorFromAnchorTree.AnchorFamilyId == 37 || _activeAnchorFromAnchorTree.AnchorFamilyId == 38))))
                            {
                                // ProductMaterial is matched against the anchor-tree material
                                // first, with MaterialSteelID as the fallback; both missing leaves
                                // null.
                                SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.ProductMaterial == _activeAnchorFromAnchorTree.Material).FirstOrDefault();

                                if (SelectedInsertMaterialType == null)
                                {
                                    SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.MaterialSteelID == _activeAnchorFromAnchorTree.MaterialID).FirstOrDefault();
                                }
                            }
                            else
                            {
                                // Each assignment runs the full material setter, so this first
                                // pick already loads and broadcasts additional properties before
                                // any override below.
                                SelectedInsertMaterialType = InsertMaterialTypes.FirstOrDefault();

                                //If an anchor from the anchor tree is set, select its material.
                                if (_activeAnchorFromAnchorTree != null)
                                {
                                    // If no entry matches MaterialSteelID, the selection ends as
                                    // null even though the list has items.
                                    SelectedInsertMaterialType = InsertMaterialTypes.Where(x => x.MaterialSteelID == _activeAnchorFromAnchorTree.MaterialID).FirstOrDefault();
                                }
                            }
                        }
                        else
                        {
                            // An empty list selects null, which makes the material setter
                            // broadcast a null property collection.
                            SelectedInsertMaterialType = null;
                        }
                    }
                    else
                    {
                        // Clearing the size also clears materials, ending the cascade.
                        InsertMaterialTypes = null;
                        SelectedInsertMaterialType = null;
                    }
                }
            }
        }

        /// <summary>
        /// Stores and raises PropertyChanged on every assignment, with no equality check.
        /// </summary>
        public int SelectedIndexInsertMaterial
        {
            get { return _selectedIndexInsertMaterial; }
            set
            {
                _selectedIndexInsertMaterial = value;
                RaisePropertyChanged("SelectedIndexInsertMaterial");
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment.
        /// </summary>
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
        /// Does nothing when no handler is attached; otherwise it raises the event on the calling
        /// thread.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
