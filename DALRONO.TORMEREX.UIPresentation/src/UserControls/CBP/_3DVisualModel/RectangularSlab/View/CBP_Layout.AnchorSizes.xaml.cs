/*
 * Fills the anchor's display dimensions from the rectangular slab business object's selected
 * anchor, anchor size or insert size: nut height, width across flats, width across corners, washer
 * outside diameter, washer thickness and anchor diameter. The method branches on the selected
 * anchor's group (mechanical, adhesive or cast-in-place) and splits cast-in-place again on
 * IsCastInPlaceBolt. Each branch first writes a base set of values, then overwrites them from the
 * first additional-properties entry when that entry has a positive nut height, so the later
 * assignment wins. The selected design method and Globals.Default.CurrentDesignUnit decide whether
 * ScaleFactor multiplies each value. Any exception is logged and shown to the user instead of
 * being thrown.
 */
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using System;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Authentication.ExtendedProtection.Configuration;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using System.Windows.Interactivity;
using DevExpress.Xpf.NavBar;
using AnchorGroup = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.AnchorGroups;
using DesignMethodTitle = DALRONO.TORMEREX.BusinessObject.DesignMethod;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    public partial class CBP_Layout : UserControl
    {

        /// <summary>
        /// Writes the NutHeight, WidthAcrossFlats, WidthAcrossCorners, WasherOD, WasherThickness
        /// and AnchorDiameter members and returns nothing. A member whose source is null, empty or
        /// not positive keeps the value it had before the call, so values from an earlier call can
        /// remain after the selection changes.
        /// </summary>
        public void SetAnchorDiameter()
        {

            // Everything from reading the design method to the last assignment sits inside one try
            // block. A failure partway through leaves the members already assigned in this call at
            // their new values and the rest at their old ones.
            try
            {
                // When the slab business object is absent the method does nothing, not even
                // resetting dimensions. Every later value is read again through
                // RectangularSlab.Instance._rectangularSlabBusinessObject rather than through a
                // local copy.
                if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject != null)
                {
                    // The design method is read once and reused for every ternary below. Braterio
                    // and ACIBraterio take stored values as they are; every other method
                    // multiplies them by ScaleFactor, with a further unit check in the
                    // additional-properties blocks.
                    int selectedDesignMethodTitleIndex = Globals.Default.SelectedDesignMethod.Value;
                    // Braterio imperial
                    if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.MechanicalAnchors)
                    {
                        // A mechanical anchor takes its base geometry from SelectedAnchorSize.
                        // When that is null these five assignments are skipped, and the override
                        // block below is skipped too, because it tests the same reference first.
                        if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null)
                        {
                            // These are base values from the anchor size. Under Braterio or
                            // ACIBraterio they are used unchanged. Under any other method they are
                            // always multiplied by ScaleFactor, whatever the design unit. For
                            // example, with a stored NutHeight of 10 and a ScaleFactor of 2,
                            // Braterio gives 10 and another method gives 20.
                            NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight;
                            // WidthAcrossFlats is the one dimension with no design-method check:
                            // it is multiplied by ScaleFactor under every method, Braterio and
                            // ACIBraterio included. With a stored 12 and ScaleFactor 2 it becomes
                            // 24 whichever method is selected, while NutHeight beside it stays
                            // unscaled under Braterio.
                            WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossFlats;
                            // WidthAcrossCorners, WasherOD and WasherThickness on this and the
                            // next two lines repeat NutHeight's choice exactly, so here the
                            // selected design method alone decides whether they are scaled.
                            WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossCorners : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossCorners;
                            // As an example of WasherOD with a stored 30 and ScaleFactor 2,
                            // Braterio or ACIBraterio gives 30 and any other method gives 60,
                            // whatever the design unit in this base block.
                            WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherOD : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherOD;
                            // Once this line runs, all five base dimensions reflect
                            // SelectedAnchorSize; the block below may still replace all five.
                            WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness;
                        }
                        // The override block runs only when the anchor size has a non-empty
                        // AnchorSizeAdditionalPropertiesForMechanicalAnchors list whose first
                        // entry has a NutHeight above zero. Only entry [0] is read and later
                        // entries are ignored. A first entry with a NutHeight of zero or less
                        // leaves all base values in place even if its other fields are positive.
                        // The && chain short-circuits, so the Count test keeps [0] from being
                        // evaluated on an empty list.
                        if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null
                            && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0 && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight > 0)
                        {

                            // Scaling here differs from the base block. Outside Braterio and
                            // ACIBraterio, the value is multiplied by ScaleFactor only when
                            // CurrentDesignUnit is 2, and is taken unscaled otherwise. For
                            // example, with a stored value of 10 and a ScaleFactor of 2, unit 2
                            // gives 20 and any other unit gives 10. The same three-way choice is
                            // applied to WidthAcrossCorners, WasherOD and WasherThickness below.
                            NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight;
                            // WidthAcrossFlats from the additional properties is again multiplied
                            // by ScaleFactor without any method or unit test, unlike the three-way
                            // choice used for the other values in this block. With ScaleFactor 2,
                            // a stored 15 gives 30 under Braterio, under any other method and in
                            // any design unit.
                            WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossFlats;
                            // Under a non-Braterio method and a non-Metric unit, this replaces the
                            // scaled base value with an unscaled one. For example, a base
                            // WidthAcrossCorners of 10 set to 20 above with ScaleFactor 2 becomes
                            // 11 if entry [0] holds 11.
                            WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossCorners
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossCorners : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossCorners;
                            // WasherOD follows the same three-way choice. Because this block runs
                            // after the base block, the entry's value wins whenever the NutHeight
                            // gate passed, whatever the anchor size's own WasherOD.
                            WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherOD
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherOD : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherOD;
                            // WasherThickness is the last value overridden here; nothing later in
                            // the mechanical branch touches these five members again.
                            WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness;
                        }

                        // AnchorDiameter is copied straight from SelectedAnchorSize with no
                        // ScaleFactor under any design method or unit, and only when it is above
                        // zero. A zero or negative stored diameter leaves the previous
                        // AnchorDiameter unchanged. It does not depend on the dimensions set
                        // above.
                        if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameter > 0)
                        {
                            // Braterio imperial
                            AnchorDiameter = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameter;
                        }
                    }
                    // Braterio imperial
                    else if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.AdhesiveAnchors)
                    {
                        // For adhesive anchors the base geometry still comes from
                        // SelectedAnchorSize, but the override block and the anchor diameter below
                        // come from SelectedInsertSize instead. The two selections are
                        // null-checked separately, so a null anchor size with a valid insert size
                        // still yields override values and a diameter.
                        if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null)
                        {
                            // The base values follow the same rule as for mechanical anchors:
                            // unscaled for Braterio and ACIBraterio, and otherwise always
                            // multiplied by ScaleFactor.
                            NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight;
                            // As in the mechanical branch, WidthAcrossFlats is scaled under every
                            // design method; a stored 12 with ScaleFactor 3 gives 36 here.
                            WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossFlats;
                            // WidthAcrossCorners, WasherOD and WasherThickness here use the
                            // two-way rule: the stored value under Braterio or ACIBraterio, and
                            // ScaleFactor times it otherwise.
                            WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossCorners : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossCorners;
                            WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherOD : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherOD;
                            WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness;
                        }
                        // The gate reads InsertSizeAdditionalPropertiesForAdhesiveAnchors from
                        // SelectedInsertSize, not from the anchor size used above. It needs a
                        // non-null insert size, a non-empty list and a first entry with a positive
                        // NutHeight. When any test fails, the anchor-size values set just above
                        // remain.
                        if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null
                            && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0 &&
                             BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight > 0)
                        {

                            // As in the mechanical branch, outside Braterio and ACIBraterio the
                            // value is scaled only when CurrentDesignUnit is 2.
                            NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight;
                            // WidthAcrossFlats from the insert entry is scaled unconditionally,
                            // matching every other WidthAcrossFlats assignment in the method.
                            WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WidthAcrossFlats;
                            // With a non-Braterio method and ScaleFactor 2, a stored
                            // WidthAcrossCorners of 8 gives 16 in the Metric design unit and 8 in
                            // any other unit. Under Braterio or ACIBraterio it gives 8 in every
                            // unit.
                            WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WidthAcrossCorners
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WidthAcrossCorners : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WidthAcrossCorners;
                            // WasherOD and then WasherThickness take the same three-way choice
                            // from the same first insert entry.
                            WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherOD
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherOD : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherOD;
                            // WasherThickness closes the adhesive override. If the gate passed,
                            // all five dimensions now come from the insert entry, not the anchor
                            // size.
                            WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness
                                : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness;
                        }

                        // The adhesive anchor's diameter is the insert size's NominalDiameter,
                        // copied without ScaleFactor and only when positive. It is not read from
                        // SelectedAnchorSize as in the mechanical branch.
                        if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NominalDiameter > 0)
                        {
                            // Braterio imperial
                            AnchorDiameter = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NominalDiameter;
                        }
                    }
                    // Braterio imperial
                    else if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.CastInPlace)
                    {

                        // Cast-in-place anchors split on IsCastInPlaceBolt applied to the selected
                        // anchor. For a bolt, both base and override values come from
                        // SelectedInsertSize; otherwise they come from SelectedAnchorSize. Either
                        // way, the anchor diameter after this if/else is read from
                        // SelectedInsertSize.
                        if (IsCastInPlaceBolt(BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor))
                        {

                            // These are base values from the insert size for a cast-in-place bolt.
                            // They are unscaled for Braterio and ACIBraterio and otherwise
                            // multiplied by ScaleFactor.
                            if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null)
                            {
                                // NutHeight for a bolt uses the two-way rule on the insert size's
                                // own NutHeight. This assignment and the four after it run only
                                // when SelectedInsertSize is non-null.
                                NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NutHeight : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NutHeight;
                                // WidthAcrossFlats is multiplied by ScaleFactor even under
                                // Braterio and ACIBraterio, as in every other branch.
                                WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WidthAcrossFlats;
                                WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WidthAcrossCorners : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WidthAcrossCorners;
                                // For example, a stored WasherOD of 24 gives 24 under Braterio or
                                // ACIBraterio and ScaleFactor times 24 under any other method.
                                WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WasherOD : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WasherOD;
                                WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WasherThickness : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.WasherThickness;
                            }
                            // The bolt override uses
                            // InsertSizeAdditionalPropertiesForCastInPlaceBolts and follows the
                            // same gate as the other branches: a non-null insert size, a non-empty
                            // list and a positive NutHeight in the first entry. If the gate fails,
                            // the base insert-size values set above stay in effect.
                            if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null
                                && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight > 0)
                            {

                                // Outside Braterio and ACIBraterio, this value is scaled by
                                // ScaleFactor only when CurrentDesignUnit is 2; in every other
                                // unit the stored value is used as it is.
                                NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight;
                                // A stored 20 with ScaleFactor 2 becomes 40 under every design
                                // method and unit.
                                WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WidthAcrossFlats;
                                // Under a non-Braterio method in a non-Metric unit, this writes
                                // the entry's unscaled value, replacing the ScaleFactor-multiplied
                                // base value written a few lines earlier.
                                WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WidthAcrossCorners
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WidthAcrossCorners : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WidthAcrossCorners;
                                // WasherOD and WasherThickness from the bolt entry use the same
                                // three-way choice as WidthAcrossCorners above.
                                WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherOD
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherOD : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherOD;
                                WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness;
                            }

                        }
                        else
                        {
                            // A cast-in-place anchor that is not a bolt reads its base values from
                            // SelectedAnchorSize, the same source and the same two-way scaling as
                            // the mechanical branch.
                            if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null)
                            {
                                NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutHeight;
                                // WidthAcrossFlats again ignores the design method and is always
                                // ScaleFactor times the stored value.
                                WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossFlats;
                                // WidthAcrossCorners, WasherOD and WasherThickness follow
                                // NutHeight's two-way rule here.
                                WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossCorners : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WidthAcrossCorners;
                                WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherOD : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherOD;
                                WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness : ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.WasherThickness;
                            }
                            // The override list here is
                            // AnchorSizeAdditionalPropertiesForCastInPlaceAnchors on the anchor
                            // size, separate from the bolt list on the insert size. Only its first
                            // entry is read, and only when that entry's NutHeight is positive.
                            if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null
                                && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight > 0)
                            {
                                // The same rule applies as in the other override blocks: values
                                // are unscaled for Braterio and ACIBraterio, scaled only when
                                // CurrentDesignUnit is 2, and unscaled otherwise.
                                NutHeight = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight;
                                // This is scaled unconditionally, like every WidthAcrossFlats
                                // assignment in this method.
                                WidthAcrossFlats = ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossFlats;
                                // As an example, with a non-Braterio method and ScaleFactor 4, a
                                // stored 5 gives 20 in the Metric unit and 5 in any other unit.
                                WidthAcrossCorners = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossCorners
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossCorners : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossCorners;
                                // WasherOD and then WasherThickness complete the override. After a
                                // passing gate, all five dimensions come from the first
                                // cast-in-place anchor entry.
                                WasherOD = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherOD
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherOD : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherOD;
                                WasherThickness = (selectedDesignMethodTitleIndex == DesignMethodTitle.Braterio || selectedDesignMethodTitleIndex == DesignMethodTitle.ACIBraterio) ? BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness
                                    : (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) ? ScaleFactor * BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness : BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness;
                            }
                        }

                        // This check sits outside the bolt/non-bolt split, so every cast-in-place
                        // anchor takes AnchorDiameter from SelectedInsertSize.NominalDiameter,
                        // even when its other dimensions came from SelectedAnchorSize. A null
                        // insert size, or a diameter of zero or less, leaves AnchorDiameter as it
                        // was.
                        if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null && BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NominalDiameter > 0)
                        {
                            // Braterio imperial
                            AnchorDiameter = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NominalDiameter;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while reading the business object or assigning the members
                // is caught here, written to the log with the method name as a prefix, and not
                // rethrown. The caller carries on as if the call had finished.
                Log.WriteLog("Error in function SetAnchorDiameter(): ", LogType.Error, ex);
                // After logging, the exception message is shown to the user in an error message
                // box with only an OK button, titled with LocalizedText.BraterioDesignAssist.
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, ex.Message, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }
    }
}
