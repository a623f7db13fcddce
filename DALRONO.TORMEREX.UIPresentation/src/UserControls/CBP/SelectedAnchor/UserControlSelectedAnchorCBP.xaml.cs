/*
 * Restores a stored anchor and insert choice into the screen's two selector view models. On the
 * first Loaded event, PopulateData reads the globally selected design preset. For the rectangular
 * slab and top-of-deck member presets only, it looks up each selection held on
 * RectangularSlab.Instance's copy object and sets the matching item from the anchor selector's and
 * insert selector's own lists, matching by identifiers and diameters. Other presets leave both
 * view models untouched, and an exception inside the try block is logged rather than rethrown.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor
{
    using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
    using Logging;
    using DALRONO.TORMEREX.Shared;
    using System.Linq;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UserControlSelectedAnchorCBP.xaml
    /// </summary>
    public partial class userControlSelectedAnchorCBP : UserControl
    {
        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="userControlSelectedAnchorCBP" /> class.
        /// </summary>
        public userControlSelectedAnchorCBP()
        {
            // PopulateData casts the DataContext of the named child controls built here, so it
            // cannot run before this call.
            InitializeComponent();
        }
        #endregion

        #region VARIABLES
        /// <summary>
        /// WPF can raise Loaded again when the control is re-added to the visual tree, and this
        /// flag stops a later event from overwriting selections made since the first population.
        /// </summary>
        private bool _isLoaded = false;
        #endregion

        #region EVENTS
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!_isLoaded)
            {
                PopulateData(DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset);
            }
            // Set even when the preset was not handled, so population is attempted at most once
            // per instance.
            _isLoaded = true;
        }
        #endregion

        #region METHODS
        public void PopulateData(DesignPresets designPresets)
        {
            // These casts sit outside the try block, so a DataContext of another type throws to
            // the caller; a null DataContext gives null here and fails inside the try, where it is
            // only logged.
            userControlAnchorSelectorViewModelCBP _anchorSelectorViewModel = (userControlAnchorSelectorViewModelCBP)this.anchorSelector.DataContext;
            userControlInsertSelectorCBPViewModel _insertSelectorViewModel = (userControlInsertSelectorCBPViewModel)this.userControlPostInstalledReinforcementBar.DataContext;

            try
            {
                if (designPresets == DesignPresets.RectangularSlab || designPresets == DesignPresets.TopOfDeckMember)
                {
                    // The anchor selector is flagged as in its initial load before any of its
                    // selections are assigned below.
                    _anchorSelectorViewModel._isInitialLoad = true;
                    // Calculation is switched off on the live business object, not the copy,
                    // before the selections change; nothing in this method sets it back.
                    RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = false;

                    // Mechanical anchors go to SelectedMechanicalAnchor and every other group to
                    // SelectedAnchor, both found in the same Anchors list by family id; a family
                    // missing from the list sets null.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchor.AnchorGroupId == (int)DesignAnchorGroup.MechAnchors)
                    {
                        _anchorSelectorViewModel.SelectedMechanicalAnchor = _anchorSelectorViewModel.Anchors.Where(t => t.AnchorFamilyID == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
                    }
                    else
                    {
                        _anchorSelectorViewModel.SelectedAnchor = _anchorSelectorViewModel.Anchors.Where(t => t.AnchorFamilyID == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
                    }

                    // Material must match on both MaterialID and MaterialGrade.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorMaterial != null)
                    {
                        AnchorMaterial anchorMaterial = _anchorSelectorViewModel.AnchorMaterials.Where(t => t.MaterialID == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorMaterial.MaterialID
                        && t.MaterialGrade == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorMaterial.MaterialGrade).FirstOrDefault();

                        // When no list entry matches, the current material selection is kept
                        // rather than cleared.
                        if (anchorMaterial != null)
                        {
                            _anchorSelectorViewModel.SelectedAnchorMaterial = anchorMaterial;
                        }
                    }

                    if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize != null && RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize != null)
                    {
                        // An AnchorID of 0 means the stored size has no id, so the else branch
                        // matches on diameter alone and takes the first size with that diameter.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize.AnchorID != 0)
                        {
                            _anchorSelectorViewModel.SelectedAnchorSize = _anchorSelectorViewModel.AnchorSizes.Where(t => t.AnchorID == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize.AnchorID
                            && t.AnchorDiameter == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize.AnchorDiameter).FirstOrDefault();
                        }
                        else
                        {
                            _anchorSelectorViewModel.SelectedAnchorSize = _anchorSelectorViewModel.AnchorSizes.Where(t => t.AnchorDiameter == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize.AnchorDiameter).FirstOrDefault();
                        }
                    }

                    if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertFamilyType != null)
                    {
                        // A family id missing from InsertFamilyTypes sets the selection to null.
                        _insertSelectorViewModel.SelectedInsertFamilyType = _insertSelectorViewModel.InsertFamilyTypes.Where(
                            t => t.InsertFamilyId == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();
                    }

                    if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize != null)
                    {
                        // The insert size is matched in order of preference: the anchor size's
                        // AnchorID with the insert's display diameter, then the insert's own
                        // AnchorID with that diameter, then the diameter alone when the insert's
                        // AnchorID is 0.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize != null && RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize.AnchorID != 0)
                        {
                            _insertSelectorViewModel.SelectedInsertSize = _insertSelectorViewModel.InsertSizes.Where(t => t.AnchorID == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedAnchorSize.AnchorID
                            && t.DisplayNominalDiameter == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        }
                        else if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize != null && RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize.AnchorID != 0)
                        {
                            _insertSelectorViewModel.SelectedInsertSize = _insertSelectorViewModel.InsertSizes.Where(t => t.AnchorID == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize.AnchorID
                            && t.DisplayNominalDiameter == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        }
                        else if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize != null && RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize.AnchorID == 0)
                        {
                            _insertSelectorViewModel.SelectedInsertSize = _insertSelectorViewModel.InsertSizes.Where(t => t.DisplayNominalDiameter == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        }

                        // If an id-and-diameter match found nothing, the lookup falls back to
                        // display diameter alone, so a stored size whose AnchorID is absent from
                        // InsertSizes still selects the first size with the same diameter.
                        if (_insertSelectorViewModel.SelectedInsertSize == null)
                        {
                            _insertSelectorViewModel.SelectedInsertSize = _insertSelectorViewModel.SelectedInsertSize = _insertSelectorViewModel.InsertSizes.Where(
                         t => t.DisplayNominalDiameter == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();

                        }
                    }

                    // The material type is only restored when the insert view model has a list to
                    // search, and it is matched by ProductMaterial.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertMaterialType != null && _insertSelectorViewModel.InsertMaterialTypes != null)
                    {
                        _insertSelectorViewModel.SelectedInsertMaterialType = _insertSelectorViewModel.InsertMaterialTypes.Where(
                            t => t.ProductMaterial == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedInsertMaterialType.ProductMaterial).FirstOrDefault();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged at INFO level and swallowed, so any selections set before
                // the exception stay in place and the remaining ones are skipped.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in PopulateData " + ex.Message, LogType.INFO);
            }

        }
        #endregion
    }
}
