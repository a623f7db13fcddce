/*
 * Handles the context-menu action that makes a row from the calculate-all results the active
 * anchor. OnCtxMenuClicked copies the row's AnchorData into an AnchorSize and checks it against
 * insert lookups for the slab, top-of-deck and base-mounted presets. On a failed check it shows an
 * error and unchecks the row. An accepted anchor is published through Messenger, recalculated by
 * SetNVIValuesForChecked, and checked after every row in the three result lists has been
 * unchecked. Option 2 also swaps the "Anchors" document item for a CustomAnchor panel that
 * LoadCustomAnchor builds or reuses.
 */
using BusinessObjects.BusinessObjects;
using CustomControls;
using DevExpress.Xpf.Docking;
using Newtonsoft.Json;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RectangularSlab = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;
using InsertSize = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize;
using AnchorSize = DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize;
using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Expects a SetActiveAnchorForCalcAll. Any other argument, including null, does nothing
        /// beyond setting IsSetActiveAnchor. That flag stays true even when the anchor is later
        /// rejected.
        /// </summary>
        private void OnCtxMenuClicked(object obj)
        {
            try
            {
                IsSetActiveAnchor = true;
                SetActiveAnchorForCalcAll setActiveAnchorForCalcAll = obj as SetActiveAnchorForCalcAll;
                if (setActiveAnchorForCalcAll != null)
                {
                    AnchorData anchorData = setActiveAnchorForCalcAll.AnchorData;
                    ContextMenuOption contextMenuOption = setActiveAnchorForCalcAll.ContextMenuOption;
                    // The AnchorSize copy is what gets validated and published. The AnchorData row
                    // is still used for its check state, its InitialDiameter in one lookup and the
                    // later recalculation.
                    AnchorSize anchorSizeToSetActiveAnchor = new AnchorSize();
                    anchorSizeToSetActiveAnchor.AnchorBrandId = anchorData.AnchorBrandId;
                    anchorSizeToSetActiveAnchor.AnchorDisplaySize = anchorData.AnchorDisplaySize;
                    anchorSizeToSetActiveAnchor.AnchorFamilyId = anchorData.AnchorFamilyId;
                    anchorSizeToSetActiveAnchor.AnchorGroupId = anchorData.AnchorGroupId;
                    anchorSizeToSetActiveAnchor.AnchorTypeId = anchorData.AnchorTypeId;
                    anchorSizeToSetActiveAnchor.ConnectionStyleId = anchorData.ConnectionStyleId;
                    anchorSizeToSetActiveAnchor.Diameter = anchorData.Diameter;
                    // Double.Parse uses the current culture and throws on a null or non-numeric
                    // Embedment. The exception goes to the catch below, so nothing is published
                    // and the row's check state is left unchanged.
                    anchorSizeToSetActiveAnchor.Embedement = Double.Parse(anchorData.Embedment);
                    anchorSizeToSetActiveAnchor.InsertFamilyId = anchorData.InsertFamilyId;
                    anchorSizeToSetActiveAnchor.MaterialID = anchorData.MaterialID;
                    anchorSizeToSetActiveAnchor.Material = anchorData.Material;
                    anchorSizeToSetActiveAnchor.MaterialGrade = anchorData.MaterialGrade;
                    // Only these two presets and BaseMounted are validated. Any other preset, such
                    // as SoffitOfDeckMember, goes straight to the publish step.
                    if (Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        // Insert lookups run for any of three pairings: slab method 3 with group
                        // 2, design method 3 or 38 with family 49, or design method 1, 2 or 4 with
                        // family 19. Example: slab method 1, design method 2 and family 19 qualify
                        // through the last clause.
                        if ((RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value == 3 && anchorSizeToSetActiveAnchor.AnchorGroupId == 2)
                            || ((Globals.Default.SelectedDesignMethod.Value == 3 || Globals.Default.SelectedDesignMethod.Value == 38) && anchorSizeToSetActiveAnchor.AnchorFamilyId == 49)
                            || ((Globals.Default.SelectedDesignMethod.Value == 1 || Globals.Default.SelectedDesignMethod.Value == 2 || Globals.Default.SelectedDesignMethod.Value == 4)
                            && anchorSizeToSetActiveAnchor.AnchorFamilyId == 19))
                        {
                            // Insert sizes pass the design method as the last argument. Material
                            // types pass the row's InitialDiameter and 0 instead.
                            ObservableCollection<InsertSize> insertSizes = LoadLookupValues.LoadAllInsertSizesForCBP(anchorSizeToSetActiveAnchor.InsertFamilyId, anchorSizeToSetActiveAnchor.AnchorFamilyId, anchorSizeToSetActiveAnchor.AnchorGroupId, anchorSizeToSetActiveAnchor.AnchorTypeId, anchorSizeToSetActiveAnchor.AnchorDisplaySize, RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value, Globals.Default.SelectedDesignMethod.Value).Tables[0].ToObservableCollection<InsertSize>();
                            ObservableCollection<InsertMaterialType> insertMaterialTypes = LoadLookupValues.LoadAllInsertMaterialTypesForCBP(anchorSizeToSetActiveAnchor.InsertFamilyId, anchorSizeToSetActiveAnchor.AnchorFamilyId, anchorSizeToSetActiveAnchor.AnchorGroupId, anchorSizeToSetActiveAnchor.AnchorTypeId, anchorSizeToSetActiveAnchor.AnchorDisplaySize, anchorData.InitialDiameter, RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value, 0).Tables[0].ToObservableCollection<InsertMaterialType>();
                            // The first match by display size is taken. Null means the lookup
                            // returned no insert of this size.
                            InsertSize insertSize = insertSizes.Where(x => x.DisplayNominalDiameter == anchorSizeToSetActiveAnchor.AnchorDisplaySize).FirstOrDefault();
                            // Slab presets match material types by grade, whereas the base-mounted
                            // branch matches them by steel id.
                            InsertMaterialType insertMaterialType = insertMaterialTypes.Where(x => x.MaterialGrade == anchorSizeToSetActiveAnchor.MaterialGrade).FirstOrDefault();

                            // Every rejection shows the same SetActiveError message and unchecks
                            // the clicked row before returning, so nothing is published or
                            // recalculated.
                            if (insertSize == null && insertMaterialType == null)
                            {
                                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                anchorData.IsChecked = false;
                                return;
                            }
                            else if (insertSize == null || insertMaterialType == null)
                            {
                                // Only group 2 may continue with a single missing match. Any other
                                // group is rejected here.
                                if (anchorSizeToSetActiveAnchor.AnchorGroupId != 2)
                                {
                                    WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                    anchorData.IsChecked = false;
                                    return;
                                }
                                else if (anchorSizeToSetActiveAnchor.AnchorGroupId == 2)
                                {
                                    // The second test rejects a missing material type whenever the
                                    // slab method is 3. So in group 2, a missing insert size
                                    // alone, or a missing material type under another slab method,
                                    // is accepted.
                                    if (insertMaterialType == null && insertSize.DisplayNominalDiameter != anchorSizeToSetActiveAnchor.AnchorDisplaySize)
                                    {
                                        WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                        anchorData.IsChecked = false;
                                        return;
                                    }
                                    else if (insertMaterialType == null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value == 3)
                                    {
                                        WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                        anchorData.IsChecked = false;
                                        return;
                                    }
                                }
                            }
                        }
                        else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value == 3 && (anchorSizeToSetActiveAnchor.AnchorGroupId == 2 || anchorSizeToSetActiveAnchor.AnchorGroupId == 1))
                        {
                            // Reached when the lookup condition fails. Under slab method 3 a group
                            // 1 or group 2 anchor is rejected outright. Group 2 under method 3
                            // always meets the first clause above, so in practice this catches
                            // group 1.
                            WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                            anchorData.IsChecked = false;
                            return;
                        }
                    }
                    else if (Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.BaseMounted)
                    {
                        // Base-mounted lookups run only for base method 3 with group 2 and family
                        // 19. The rejection rules match the slab branch, but material types are
                        // loaded with the anchor's Diameter and matched by MaterialSteelID.
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value == 3 && anchorSizeToSetActiveAnchor.AnchorGroupId == 2 && anchorSizeToSetActiveAnchor.AnchorFamilyId == 19)
                        {
                            ObservableCollection<InsertSize> insertSizes = LoadLookupValues.LoadAllInsertSizesForCBP(anchorSizeToSetActiveAnchor.InsertFamilyId, anchorSizeToSetActiveAnchor.AnchorFamilyId, anchorSizeToSetActiveAnchor.AnchorGroupId, anchorSizeToSetActiveAnchor.AnchorTypeId, anchorSizeToSetActiveAnchor.AnchorDisplaySize, BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value, Globals.Default.SelectedDesignMethod.Value).Tables[0].ToObservableCollection<InsertSize>();
                            ObservableCollection<InsertMaterialType> insertMaterialTypes = LoadLookupValues.LoadAllInsertMaterialTypesForCBP(anchorSizeToSetActiveAnchor.InsertFamilyId, anchorSizeToSetActiveAnchor.AnchorFamilyId, anchorSizeToSetActiveAnchor.AnchorGroupId, anchorSizeToSetActiveAnchor.AnchorTypeId, anchorSizeToSetActiveAnchor.AnchorDisplaySize, anchorSizeToSetActiveAnchor.Diameter, BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value, 0).Tables[0].ToObservableCollection<InsertMaterialType>();
                            InsertSize insertSize = insertSizes.Where(x => x.DisplayNominalDiameter == anchorSizeToSetActiveAnchor.AnchorDisplaySize).FirstOrDefault();
                            InsertMaterialType insertMaterialType = insertMaterialTypes.Where(x => x.MaterialSteelID == anchorSizeToSetActiveAnchor.MaterialID).FirstOrDefault();

                            if (insertSize == null && insertMaterialType == null)
                            {
                                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                anchorData.IsChecked = false;
                                return;
                            }
                            else if (insertSize == null || insertMaterialType == null)
                            {
                                if (anchorSizeToSetActiveAnchor.AnchorGroupId != 2)
                                {
                                    WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                    anchorData.IsChecked = false;
                                    return;
                                }
                                else if (anchorSizeToSetActiveAnchor.AnchorGroupId == 2)
                                {
                                    if (insertMaterialType == null && insertSize.DisplayNominalDiameter != anchorSizeToSetActiveAnchor.AnchorDisplaySize)
                                    {
                                        WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                        anchorData.IsChecked = false;
                                        return;
                                    }
                                    else if (insertMaterialType == null && BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value == 3)
                                    {
                                        WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                                        anchorData.IsChecked = false;
                                        return;
                                    }
                                }
                            }
                        }
                        else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value == 3 && (anchorSizeToSetActiveAnchor.AnchorGroupId == 2 || anchorSizeToSetActiveAnchor.AnchorGroupId == 1))
                        {
                            // Under base method 3, group 1 anchors and group 2 anchors outside
                            // family 19 end here.
                            WPFMessageBox.Show(LocalizedText.Error, LocalizedText.SetActiveError, WPFMessageBoxButtons.Ok);
                            anchorData.IsChecked = false;
                            return;
                        }
                    }

                    // The accepted size is published under the "SelectedAnchorSizeFromAnchorTree"
                    // token before the row is recalculated and checked.
                    Messenger.Default.Send(anchorSizeToSetActiveAnchor, "SelectedAnchorSizeFromAnchorTree");
                    SetNVIValuesForChecked(anchorData);

                    // Clearing comes before setting the clicked row, because in the reverse order
                    // the clear would also uncheck it if it belongs to one of the result lists. It
                    // also disables the compare button.
                    SetIsCheckedToFalse();
                    anchorData.IsChecked = true;
                    isSetHardStop = false;

                    // Option value 2 also opens the anchor in a CustomAnchor document. The
                    // "Anchors" item is taken out of the document container first, then
                    // LoadCustomAnchor adds or reuses the CustomAnchor panel.
                    if (contextMenuOption.Value == 2)
                    {
                        BaseLayoutItem CustomAnchorContains = ((LayoutGroup)Form.DocumentConatainer).Items.FirstOrDefault(p => p.Name == "Anchors");
                        ((LayoutGroup)Form.DocumentConatainer).Items.Remove(CustomAnchorContains);
                        LoadCustomAnchor(anchorData);
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse, lookup and messaging failures end here. They are only logged, and no
                // message box is shown to the user.
                Log.WriteLog("Error OnCtxMenuClicked()", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Shows _anchorData in a CustomAnchor view inside the document container. The first call
        /// creates a locked DocumentPanel, and later calls replace the view inside that panel's
        /// existing frame.
        /// </summary>
        public void LoadCustomAnchor(BusinessObjects.BusinessObjects.AnchorData _anchorData)
        {
            try
            {
                // The shared slab business object is stored in _rectangularSlabBusinessObjectCopy
                // before the custom anchor view is built.
                _rectangularSlabBusinessObjectCopy = RectangularSlab.Instance._rectangularSlabBusinessObject;
                // The existence test matches Name, while the lookup matches TabCaption. Both are
                // set to "CustomAnchor" below, so a panel created here is found by either. A
                // reused panel keeps its frame and gets a new view for _anchorData.
                if (((LayoutGroup)Form.DocumentConatainer).Items.Where(x => x.Name == "CustomAnchor").ToList().Count > 0)
                {
                    BaseLayoutItem customAnchorContains = ((LayoutGroup)Form.DocumentConatainer).Items.FirstOrDefault(p => p.TabCaption.ToString() == "CustomAnchor");
                    if (customAnchorContains != null)
                    {
                        DocumentPanel customAnchorPanel = customAnchorContains as DocumentPanel;
                        // A panel whose content is not a Frame keeps its old view but is still
                        // activated.
                        Frame customAnchorFrame = customAnchorPanel != null ? customAnchorPanel.Content as Frame : null;
                        if (customAnchorFrame != null)
                        {
                            customAnchorFrame.Content = new UserControls.CustomAnchor.View.CustomAnchor(_anchorData);
                        }
                        customAnchorContains.IsActive = true;
                    }
                }
                else
                {
                    // The new panel cannot be closed, hidden or floated, so it stays in the
                    // container where the reuse branch above can find it again.
                    DocumentPanel CustomAnchor = new DocumentPanel();
                    CustomAnchor.Caption = "CustomAnchor";
                    CustomAnchor.Name = "CustomAnchor";
                    CustomAnchor.IsActive = true;
                    CustomAnchor.ShowCloseButton = false;
                    CustomAnchor.AllowFloat = false;
                    CustomAnchor.FloatOnDoubleClick = false;
                    CustomAnchor.AllowHide = false;
                    CustomAnchor.ShowHideButton = false;
                    CustomAnchor.AllowClose = false;
                    // The inactive tab is black and the active tab uses RGB 28, 63, 148.
                    CustomAnchor.Appearance.Normal.TabBackgroundColor = System.Windows.Media.Color.FromRgb(0, 0, 0);
                    CustomAnchor.Appearance.Active.TabBackgroundColor = System.Windows.Media.Color.FromRgb(28, 63, 148);

                    CustomAnchor.HorizontalAlignment = HorizontalAlignment.Stretch;
                    CustomAnchor.VerticalAlignment = VerticalAlignment.Stretch;

                    CustomAnchor.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                    CustomAnchor.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;

                    CustomAnchor.VerticalContentAlignment = VerticalAlignment.Stretch;
                    CustomAnchor.HorizontalContentAlignment = HorizontalAlignment.Stretch;

                    // The view is hosted in a Frame so that later calls can replace only
                    // Frame.Content, as the reuse branch does.
                    Frame f = new Frame();
                    // set a thin border
                    f.BorderBrush = Brushes.Black;
                    f.BorderThickness = new Thickness(2);

                    f.Content = new UserControls.CustomAnchor.View.CustomAnchor(_anchorData);
                    f.HorizontalAlignment = HorizontalAlignment.Stretch;
                    f.VerticalAlignment = VerticalAlignment.Stretch;

                    CustomAnchor.Content = f;

                    ((LayoutGroup)Form.DocumentConatainer).Add(CustomAnchor);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under a SetCustomClick message, and the container stays as
                // it was when the exception occurred.
                Log.WriteLog("Error while SetCustomClick", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        /// <summary>
        /// ResetAnchorForce runs first, so CalculateRowData clones whatever state the reset leaves
        /// in _anchorForce rather than values from an earlier row.
        /// </summary>
        public void SetNVIValuesForChecked(BusinessObjects.BusinessObjects.AnchorData _anchorData)
        {
            ResetAnchorForce();
            CalculateRowData(_anchorData);
        }

        /// <summary>
        /// Picks one calculator from the anchor group and the design preset. Group ids other than
        /// 1, 2 and 3 calculate nothing. Group 2 under a preset other than slab, top-of-deck or
        /// base-mounted also calculates nothing. Each calculator receives _anchorForce.Clone()
        /// rather than the shared field.
        /// </summary>
        private void CalculateRowData(BusinessObjects.BusinessObjects.AnchorData _anchorData)
        {
            if (_anchorData.AnchorGroupId == 2)
            {
                if(Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember){
                    // The adhesive and cast-in-place paths set AnchorLengthEffective to 0 on the
                    // shared field before cloning, so the clone carries 0. The soffit and
                    // mechanical paths pass the value through unchanged.
                    _anchorForce.AnchorLengthEffective = 0;
                    CalculateAdhesiveData(_anchorData, _anchorForce.Clone());
                }else if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    _anchorForce.AnchorLengthEffective = 0;
                    CalculateBMEAdhesiveData(_anchorData, _anchorForce.Clone());
                }
            }
            else if (_anchorData.AnchorGroupId == 3)
            {
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    CalculateSoffitCIPData(_anchorData, _anchorForce.Clone());
                }else if(Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    _anchorForce.AnchorLengthEffective = 0;
                    // Headed, Threaded, Deformed and Undeformed families use the bolt calculator.
                    // Other group 3 families use the general cast-in-place one.
                    if (_anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || _anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded || _anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || _anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                    {
                        CalculateCIPBoltsData(_anchorData, _anchorForce.Clone());
                    }
                    else
                    {
                        CalculateCIPData(_anchorData, _anchorForce.Clone());
                    }
                }
                else
                {
                    // Every other preset, BaseMounted included, uses the base-mounted calculators.
                    // The two family conditions below are complements, so exactly one calculator
                    // runs.
                    _anchorForce.AnchorLengthEffective = 0;
                    if (_anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || _anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded || _anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || _anchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                    {
                        CalculateBMECIPBoltsData(_anchorData, _anchorForce.Clone());
                    }
                    if (_anchorData.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed && _anchorData.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded && _anchorData.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed && _anchorData.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                    {
                        
                            CalculateBMECIPData(_anchorData, _anchorForce.Clone());
                        
                    }
                }
            }
            else if (_anchorData.AnchorGroupId == 1)
            {
                // Soffit and the slab or top-of-deck presets have their own mechanical
                // calculators, and any other preset falls to the base-mounted one.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    CalculateSoffitMechanicalData(_anchorData, _anchorForce.Clone());
                }else if(Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    CalculateMechanicalData(_anchorData, _anchorForce.Clone());
                }
                else
                {
                    CalculateBMEMechanicalData(_anchorData, _anchorForce.Clone());
                }
            }
        }


        /// <summary>
        /// Sets the is checked to false.
        /// </summary>
        private void SetIsCheckedToFalse()
        {
            try
            {

                // Each collection is copied with ToList before the loop, and a null collection is
                // skipped. The compare button is disabled even when all three are null.
                if (MechanicalResults != null)
                    MechanicalResults.ToList().ForEach(t => t.IsChecked = false);
                if (AdhesiveResults != null)
                    AdhesiveResults.ToList().ForEach(t => t.IsChecked = false);
                if (CIPResults != null)
                    CIPResults.ToList().ForEach(t => t.IsChecked = false);
                CompareButtonIsEnable = false;
            }
            catch (Exception ex)
            {
                // Failures are logged only. If the error occurs before the compare button line,
                // the button keeps its previous state.
                Log.WriteLog("Error SetIsCheckedToFalse()", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }
    }
}
