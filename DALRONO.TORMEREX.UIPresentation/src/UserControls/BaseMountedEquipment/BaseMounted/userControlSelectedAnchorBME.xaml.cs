/*
 * On its first load, and only when the global design preset is BaseMounted, this control copies
 * the anchor and insert selections held in BaseMounted's copy business object into the view models
 * of its two child selector controls. It first switches calculation off on the live business
 * object. Each stored choice is then matched by key against the option lists of the child view
 * models and assigned as their selection. The steps run in a fixed order, and the first exception
 * ends the restore and is logged, so the later selections are left unset.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;

    /// <summary>
    /// Interaction logic for userControlSelectedAnchorBME.xaml
    /// </summary>
    public partial class userControlSelectedAnchorBME : UserControl
    {
        #region Private
        /// <summary>
        /// Set after the first Loaded event so the restore below runs once per control instance.
        /// </summary>
        private bool _isLoaded;
        #endregion
        #region constructor
        /// <summary>
        /// intial call for constructor
        /// </summary>
        public userControlSelectedAnchorBME()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// WPF raises Loaded again each time the control is put back into a visual tree, for
        /// example when a tab is revisited; without the guard, a later load would overwrite what
        /// the user picked with the stored copy.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_isLoaded)//First time
            {
                // Only the BaseMounted preset leads to any change; any other preset makes
                // PopulateData a no-op.
                PopulateData(Globals.Default.SelectedDesignPreset);
            }
            _isLoaded = true;
        }
        #endregion

        #region Method

        private void PopulateData(DesignPresets designPresets)
        {
            try
            {
                // Both view models come from the child controls' DataContext. If either has a
                // different type, the cast throws InvalidCastException, which the catch below
                // logs, and nothing is restored.
                var viewModelAnchor = (userControlAnchorSelectorViewModelBME)anchorSelector.DataContext;
                var viewModelPostInstalledReinforcementBar = (userControlInsertSelectorBMEViewModel)userControlPostInstalledReinforcementBar.DataContext;

                #region DesignScreen
                // With any other preset, the casts above have still run, but no selection changes.
                if (designPresets == DesignPresets.BaseMounted)
                {
                    // Set before any selection is assigned, so the flag is already true when the
                    // property setters below run.
                    viewModelAnchor._isInitialLoad = true;
                    #region ByPass calculation

                    // Calculation is turned off on the live object, not on the copy, before the
                    // selections are replayed, and this method never turns it back on.
                    BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;

                    // Group 1 fills SelectedMechanicalAnchor and every other group fills
                    // SelectedAnchor. Both look up the same Anchors list by AnchorFamilyID and
                    // take the first match, or null when none matches.
                    if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchor.AnchorGroupId == 1)
                    {
                        viewModelAnchor.SelectedMechanicalAnchor = viewModelAnchor.Anchors.
                            Where(t => t.AnchorFamilyID == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).
                            FirstOrDefault();
                    }
                    else
                    {
                        viewModelAnchor.SelectedAnchor = viewModelAnchor.Anchors.
                           Where(t => t.AnchorFamilyID == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).
                           FirstOrDefault();
                    }
                    #region Section 7.1.1 Steel design strength of anchors loaded in tension
                    // The material must match on both MaterialID and MaterialGrade; a matching ID
                    // with a different grade gives null.
                    if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorMaterial != null)
                    {
                        viewModelAnchor.SelectedAnchorMaterial = viewModelAnchor.AnchorMaterials.
                            Where(t => t.MaterialID == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorMaterial.MaterialID &&
                               t.MaterialGrade == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorMaterial.MaterialGrade)
                               .FirstOrDefault();
                    }
                    if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize != null && BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize != null)
                    {
                        // A nonzero AnchorID pins the size to that anchor and diameter. With
                        // AnchorID 0, the first entry in AnchorSizes that has the same diameter is
                        // taken, whatever its own AnchorID.
                        if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize.AnchorID != 0)
                        {
                            viewModelAnchor.SelectedAnchorSize = viewModelAnchor.AnchorSizes.
                           Where(t => t.AnchorID == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize.AnchorID &&
                              t.AnchorDiameter == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize.AnchorDiameter).
                              FirstOrDefault();
                        }
                        else
                        {
                            viewModelAnchor.SelectedAnchorSize = viewModelAnchor.AnchorSizes.
                          Where(t => t.AnchorDiameter == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize.AnchorDiameter).
                          FirstOrDefault();
                        }
                    }
                    #endregion

                    #region Section 7.2.1 Steel design strength of anchors loaded in shear
                    // The insert family is matched on InsertFamilyId alone, and the first matching
                    // entry wins.
                    if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertFamilyType != null)
                    {
                        viewModelPostInstalledReinforcementBar.SelectedInsertFamilyType = viewModelPostInstalledReinforcementBar.InsertFamilyTypes.
                            Where(t => t.InsertFamilyId == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertFamilyType.InsertFamilyId).
                            FirstOrDefault();
                    }
                    if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize != null)
                    {
                        #region Section 112.3.3 Setting for Post-Installed Reinforcong Bar and smart insert

                        // The insert size is chosen by a cascade. If the copy's anchor size has a
                        // nonzero AnchorID, the insert is looked up under that anchor. Otherwise
                        // it uses the insert's own AnchorID when that is nonzero. With both IDs at
                        // 0, it matches DisplayNominalDiameter alone. Each lookup also requires
                        // the same DisplayNominalDiameter.
                        if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize != null && BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize.AnchorID != 0)
                        {
                            viewModelPostInstalledReinforcementBar.SelectedInsertSize = viewModelPostInstalledReinforcementBar.InsertSizes.
                            Where(t => t.AnchorID == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedAnchorSize.AnchorID &&
                                   t.DisplayNominalDiameter == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).
                                   FirstOrDefault();
                        }
                        else if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize != null && BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize.AnchorID != 0)
                        {
                            viewModelPostInstalledReinforcementBar.SelectedInsertSize = viewModelPostInstalledReinforcementBar.InsertSizes.
                            Where(t => t.AnchorID == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize.AnchorID &&
                                   t.DisplayNominalDiameter == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).
                                   FirstOrDefault();
                        }
                        else if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize != null && BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize.AnchorID == 0)
                        {
                            viewModelPostInstalledReinforcementBar.SelectedInsertSize = viewModelPostInstalledReinforcementBar.InsertSizes.
                            Where(t =>
                                   t.DisplayNominalDiameter == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).
                                   FirstOrDefault();
                        }
                        // If the ID-based lookup found nothing, the code falls back to the first
                        // insert size with the same DisplayNominalDiameter, ignoring AnchorID.
                        if (viewModelPostInstalledReinforcementBar.SelectedInsertSize == null)
                        {
                            viewModelPostInstalledReinforcementBar.SelectedInsertSize = viewModelPostInstalledReinforcementBar.SelectedInsertSize = viewModelPostInstalledReinforcementBar.InsertSizes.
                            Where(t =>
                                   t.DisplayNominalDiameter == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).
                                   FirstOrDefault();
                        }
                        #endregion
                    }

                    // This step is skipped when the insert view model has no InsertMaterialTypes
                    // list yet; otherwise the material is matched on ProductMaterial.
                    if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertMaterialType != null && viewModelPostInstalledReinforcementBar.InsertMaterialTypes != null)
                    {
                        viewModelPostInstalledReinforcementBar.SelectedInsertMaterialType = viewModelPostInstalledReinforcementBar.InsertMaterialTypes.
                            Where(t => t.ProductMaterial == BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedInsertMaterialType.ProductMaterial).
                            FirstOrDefault();
                    }
                    #endregion
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, at Debug level, and the exception is not
                // rethrown, so the control still loads with whatever selections were set before
                // the failure.
                Log.WriteLog("Error in PopulateData " + ex.Message, LogType.Debug);
            }
        }
        #endregion
    }
}
