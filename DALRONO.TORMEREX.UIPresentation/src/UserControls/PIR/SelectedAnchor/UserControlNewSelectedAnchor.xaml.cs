/*
 * Restores the anchor and insert choices in three child selectors when the global design preset
 * changes. The constructor subscribes to Globals.DesignPresetChanged, and the handler takes the
 * preset from the event arguments and passes it to PopulateData. PopulateData reads the selectors'
 * view models from their DataContext. For the active preset, it selects in each list the item
 * whose key matches the choice stored on that preset's singleton business object copy. Handler
 * errors appear in a message box, while errors inside PopulateData are only logged.
 */
using System;
using System.Linq;
using System.Windows;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;
using System.Windows.Controls;
using System.Windows.Threading;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using CustomControls;
using DALRONO.TORMEREX.Logging;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary> <c>UserControlNewSelectedAnchor</c> class </summary>
    ///
    /// <remarks>
    /// Code-Behind of <c>UserControlNewSelectedAnchor</c> View.
    /// </remarks>

    public partial class userControlNewSelectedAnchor : UserControl
    {

        #region - Private Fields -
        /// <summary>
        /// Holds the last preset received from DesignPresetChanged. It is written just before
        /// PopulateData is called with it and is not read anywhere else in this class.
        /// </summary>
        private DALRONO.TORMEREX.Shared.DesignPresets designPreset;
        #endregion
        #region - Constructors -

        public userControlNewSelectedAnchor()
        {
            InitializeComponent();
            // This view model holds the visibility flags for the view. It is a different object
            // from the child selectors' view models, which PopulateData reaches through each
            // child's own DataContext.
            DataContext = new userControlSelectedAnchorViewModel();

            // The event is static, so every instance of this control reacts to any preset change
            // raised through Globals.
            Globals.DesignPresetChanged += Globals_DesignPresetChanged;
        }
        #endregion

        #region - Events -
        /// <summary>
        /// Raised when the DesignPreset changes
        /// </summary>
        private void Globals_DesignPresetChanged(object sender, EventArgs e)
        {
            // The work is wrapped in InvokeOnUIThreadIfRequired with DispatcherPriority.Background
            // because it assigns view-model properties that are bound to WPF controls owned by
            // this control's dispatcher thread.
            this.InvokeOnUIThreadIfRequired(() =>
            {
                try
                {
                    // The cast assumes the event always carries Globals.args. Any other EventArgs
                    // type throws InvalidCastException, which is caught below and shown to the
                    // user.
                    designPreset = ((Globals.args)e).DesignPresets;

                    PopulateData(designPreset);

                }
                catch (Exception exception)
                {
                    // PopulateData catches its own exceptions, so this mostly reports a failed
                    // cast above. The message box shows the raw exception text under the localized
                    // application title.
                    WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, exception.Message, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
                }
            }, DispatcherPriority.Background);
        }
        #endregion

        #region - Private Methods -
        /// <summary>
        /// This method populates the data in userControlSelectedAnchor individual Controls
        /// </summary>
        ///
        /// <param name="designPresets"> As in enmu of designPreset</param> 
        private void PopulateData(DesignPresets designPresets)
        {

            // Any failure in here is logged and swallowed, such as a null stored selection on a
            // business object copy or a DataContext of an unexpected type. Assignments made before
            // the failure stay in place, so the selectors can end up partly updated.
            try
            {

                // These three casts rely on each named child control having been given exactly
                // these view model types as its DataContext.
                userControlAnchorSelectorViewModel anchorSelectorViewModel = (userControlAnchorSelectorViewModel)this.anchorSelector.DataContext;
                userControlInsertSelectorPIRViewModel insertSelectorViewModelPIR = (userControlInsertSelectorPIRViewModel)this.userControlPostInstalledReinforcementBar.DataContext;
                userControlInsertSelectorCIPViewModel InsertSelectorViewModelCIP = (userControlInsertSelectorCIPViewModel)this.userControlCastInPlaceReinforcementBar.DataContext;
                
                // Each case reads from the matching singleton's business object copy, so the
                // selectors take on what that preset has stored, not what the lists currently
                // show.
                switch (designPresets)
                {
                    case DesignPresets.LapSplice:

                        // FirstOrDefault yields null when no item in Anchors has the stored
                        // AnchorFamilyID, which clears the selection instead of throwing. Each
                        // lookup scans its list as it stands when that line runs.
                        anchorSelectorViewModel.SelectedAnchor = anchorSelectorViewModel.Anchors.Where(t => t.AnchorFamilyID == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();


                        insertSelectorViewModelPIR.SelectedInsertMaterial = insertSelectorViewModelPIR.InsertMaterials.Where(t => t.ProductMaterial == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedPIRInsertMaterial.ProductMaterial).FirstOrDefault();
                        // Sizes match on NominalDiameter. For example, if the stored size has 12
                        // and InsertSizes holds items with 10, 12 and 16, the 12 item is selected;
                        // with only 10 and 16, the selection becomes null.
                        insertSelectorViewModelPIR.SelectedInsertSize = insertSelectorViewModelPIR.InsertSizes.Where(t => t.NominalDiameter == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedPIRInsertSize.NominalDiameter).FirstOrDefault();

                        // Only this LapSplice case sets the cast-in-place selector, and
                        // LapSplice's copy keeps separate PIR and CIP material and size
                        // properties.
                        InsertSelectorViewModelCIP.SelectedInsertMaterial = InsertSelectorViewModelCIP.InsertMaterials.Where(t => t.ProductMaterial == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedCIPInsertMaterial.ProductMaterial).FirstOrDefault();
                        // Cast-in-place sizes match on DisplayNominalDiameter, whereas the
                        // post-installed list compares NominalDiameter.
                        InsertSelectorViewModelCIP.SelectedInsertSize = InsertSelectorViewModelCIP.InsertSizes.Where(t => t.DisplayNominalDiameter == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedCIPInsertSize.DisplayNominalDiameter).FirstOrDefault();

                        break;

                    case DesignPresets.ShearDowels:

                        // ShearDowels and the presets after it fill only the anchor and
                        // post-installed insert selectors, using the copy's SelectedInsertMaterial
                        // and SelectedInsertSize.
                        anchorSelectorViewModel.SelectedAnchor = anchorSelectorViewModel.Anchors.Where(t => t.AnchorFamilyID == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();


                        insertSelectorViewModelPIR.SelectedInsertMaterial = insertSelectorViewModelPIR.InsertMaterials.Where(t => t.ProductMaterial == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
                        insertSelectorViewModelPIR.SelectedInsertSize = insertSelectorViewModelPIR.InsertSizes.Where(t => t.NominalDiameter == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();

                        break;

                    case DesignPresets.SpecialMomentFrame:

                        anchorSelectorViewModel.SelectedAnchor = anchorSelectorViewModel.Anchors.Where(t => t.AnchorFamilyID == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();


                        insertSelectorViewModelPIR.SelectedInsertMaterial = insertSelectorViewModelPIR.InsertMaterials.Where(t => t.ProductMaterial == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
                        insertSelectorViewModelPIR.SelectedInsertSize = insertSelectorViewModelPIR.InsertSizes.Where(t => t.NominalDiameter == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();

                        break;

                    case DesignPresets.SpecialStructuralWall:

                        anchorSelectorViewModel.SelectedAnchor = anchorSelectorViewModel.Anchors.Where(t => t.AnchorFamilyID == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();


                        insertSelectorViewModelPIR.SelectedInsertMaterial = insertSelectorViewModelPIR.InsertMaterials.Where(t => t.ProductMaterial == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
                        insertSelectorViewModelPIR.SelectedInsertSize = insertSelectorViewModelPIR.InsertSizes.Where(t => t.NominalDiameter == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();

                        break;


                    case DesignPresets.StarterBars:

                        anchorSelectorViewModel.SelectedAnchor = anchorSelectorViewModel.Anchors.Where(t => t.AnchorFamilyID == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();


                        insertSelectorViewModelPIR.SelectedInsertMaterial = insertSelectorViewModelPIR.InsertMaterials.Where(t => t.ProductMaterial == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
                        insertSelectorViewModelPIR.SelectedInsertSize = insertSelectorViewModelPIR.InsertSizes.Where(t => t.NominalDiameter == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();

                        break;

                    // Any other preset leaves all three selectors as they were.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and the user sees nothing for failures
                // here.
                Log.WriteLog("Error in PopulateData " + e.Message, LogType.Error);

            }
        }
        #endregion
    }
}
