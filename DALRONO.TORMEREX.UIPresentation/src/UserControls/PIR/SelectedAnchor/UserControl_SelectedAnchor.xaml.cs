/*
 * Code-behind for the selected-anchor control, which restores the choices stored in the business
 * object copy of the current design preset into its child selector controls. The constructor gives
 * the control a new userControlSelectedAnchorViewModel and calls PopulateData at once for the five
 * PIR presets. The Loaded handler calls PopulateData again for whatever preset is current.
 * PopulateData reads the view models of three named child controls, finds the items whose key
 * matches the stored selection and assigns them as the selected values.
 */
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor;
using System;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.Shared;
using System.Linq;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
	/// <summary>
	/// Interaction logic for UserControl_SelectedAnchor.xaml
	/// </summary>
	public partial class userControlSelectedAnchor : UserControl
	{
		DesignPresets designPreset;
		public userControlSelectedAnchor()
		{
			InitializeComponent();
			DataContext = new userControlSelectedAnchorViewModel();
			// Only these five presets have a branch in PopulateData; for any other preset the
			// constructor leaves the selectors as their view models set them.
			if (Globals.Default.SelectedDesignPreset == DesignPresets.StarterBars
				|| Globals.Default.SelectedDesignPreset == DesignPresets.LapSplice
				|| Globals.Default.SelectedDesignPreset == DesignPresets.ShearDowels
				|| Globals.Default.SelectedDesignPreset == DesignPresets.SpecialMomentFrame
				|| Globals.Default.SelectedDesignPreset == DesignPresets.SpecialStructuralWall)
			{
				PopulateData(Globals.Default.SelectedDesignPreset);
			}
		}

		private void PopulateData(DesignPresets designPresets)
		{
			// Any exception in the lookups, such as a failed cast of a child DataContext or a null
			// stored selection, is caught below and logged. Assignments after the failing one are
			// skipped, but the control still loads.
			try
			{
				//Grab our VM again
				userControlAnchorSelectorViewModel anchorSelectorContext = (userControlAnchorSelectorViewModel)anchorSelector.DataContext;
				// The casts require each child control's DataContext to be the matching view model
				// type; any other type throws InvalidCastException, which the catch handles.
				userControlInsertSelectorPIRViewModel userControlPostInstalledReinforcementBarContext = (userControlInsertSelectorPIRViewModel)userControlPostInstalledReinforcementBar.DataContext;
				userControlInsertSelectorCIPViewModel userControlCastInPlaceReinforcementBarContext = (userControlInsertSelectorCIPViewModel)userControlCastInPlaceReinforcementBar.DataContext;
				// Each branch matches on one key per item: AnchorFamilyID for the anchor,
				// ProductMaterial for the material and NominalDiameter for the size.
				// FirstOrDefault leaves the selection null when no item in the list has the stored
				// key, and takes the first item when several share it.
				switch (designPresets)
				{
					case DesignPresets.LapSplice:
						{
							// Lap splice is the only preset that also restores the cast-in-place
							// bar selector, using the separate PIR and CIP material and size
							// fields of its business object copy.
							anchorSelectorContext.SelectedAnchor = anchorSelectorContext.Anchors.Where(t => t.AnchorFamilyID == BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();

							userControlPostInstalledReinforcementBarContext.SelectedInsertMaterial = userControlPostInstalledReinforcementBarContext.InsertMaterials.Where(t => t.ProductMaterial == BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedPIRInsertMaterial.ProductMaterial).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertSize = userControlPostInstalledReinforcementBarContext.InsertSizes.Where(t => t.NominalDiameter == BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedPIRInsertSize.NominalDiameter).FirstOrDefault();

							userControlCastInPlaceReinforcementBarContext.SelectedInsertMaterial = userControlCastInPlaceReinforcementBarContext.InsertMaterials.Where(t => t.ProductMaterial == BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedCIPInsertMaterial.ProductMaterial).FirstOrDefault();
							// The cast-in-place size is matched on DisplayNominalDiameter, unlike
							// the post-installed size, which is matched on NominalDiameter.
							userControlCastInPlaceReinforcementBarContext.SelectedInsertSize = userControlCastInPlaceReinforcementBarContext.InsertSizes.Where(t => t.DisplayNominalDiameter == BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedCIPInsertSize.DisplayNominalDiameter).FirstOrDefault();

						}
						break;

					// The remaining presets set only the anchor and the post-installed bar
					// material and size, each from its own singleton's business object copy.
					case DesignPresets.ShearDowels:
						{
							anchorSelectorContext.SelectedAnchor = anchorSelectorContext.Anchors.Where(t => t.AnchorFamilyID == BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertMaterial = userControlPostInstalledReinforcementBarContext.InsertMaterials.Where(t => t.ProductMaterial == BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertSize = userControlPostInstalledReinforcementBarContext.InsertSizes.Where(t => t.NominalDiameter == BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();
						}
						break;
					case DesignPresets.SpecialMomentFrame:
						{
							anchorSelectorContext.SelectedAnchor = anchorSelectorContext.Anchors.Where(t => t.AnchorFamilyID == BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertMaterial = userControlPostInstalledReinforcementBarContext.InsertMaterials.Where(t => t.ProductMaterial == BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertSize = userControlPostInstalledReinforcementBarContext.InsertSizes.Where(t => t.NominalDiameter == BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();
						}
						break;
					case DesignPresets.SpecialStructuralWall:
						{
							anchorSelectorContext.SelectedAnchor = anchorSelectorContext.Anchors.Where(t => t.AnchorFamilyID == BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertMaterial = userControlPostInstalledReinforcementBarContext.InsertMaterials.Where(t => t.ProductMaterial == BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertSize = userControlPostInstalledReinforcementBarContext.InsertSizes.Where(t => t.NominalDiameter == BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();
						}
						break;
					case DesignPresets.StarterBars:
						{
							anchorSelectorContext.SelectedAnchor = anchorSelectorContext.Anchors.Where(t => t.AnchorFamilyID == BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertMaterial = userControlPostInstalledReinforcementBarContext.InsertMaterials.Where(t => t.ProductMaterial == BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObjectCopy.SelectedInsertMaterial.ProductMaterial).FirstOrDefault();
							userControlPostInstalledReinforcementBarContext.SelectedInsertSize = userControlPostInstalledReinforcementBarContext.InsertSizes.Where(t => t.NominalDiameter == BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObjectCopy.SelectedInsertSize.NominalDiameter).FirstOrDefault();
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Errors are written with LogType.Critical and not rethrown, so a failed restore
				// leaves the selectors partly set rather than stopping the control.
				Logging.Log.WriteLog("Error in PopulateData " + ex.Message, Logging.LogType.Critical);
			}
		}

		/// <summary>
		/// Repeats the restore when the control is loaded, so selections are set again from the
		/// business object copies after construction. The switch has no default branch, so presets
		/// other than the five pass through without any change.
		/// </summary>
		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			PopulateData(Globals.Default.SelectedDesignPreset);
		}
	}
}
