/*
 * Takes the result of a 2D editing session and folds it back into the CBP_Layout state, handling
 * either the plate editor or the anchor layout editor depending on the enum value passed in. Each
 * call first clears the dimension selection and closes the two popups. It then reads the edited
 * geometry from Globals.Default.PlateAndAnchorData, marks the plate or layout as custom, and
 * checks whether the edited point count still fits the shape or pattern name held by the
 * RectangularSlab singleton's business object; a mismatch replaces the stored original name with
 * "None". Each branch ends by calling AssignValuesToGlobalVariables, and any exception is logged
 * and shown in a message box rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;
using Constants = DALRONO.TORMEREX.Shared.Constants;
using Point3D = devDept.Geometry.Point3D;
using CustomControls;
using DevExpress.Xpf.Core;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    using RectangularSlab = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;

    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : System.Windows.Controls.UserControl
    {
        #region Private Event Methods

        /// <summary>
        /// Any enum value other than the plate editor and the layout editor only clears the
        /// selection and closes the popups. Because the catch swallows exceptions, flags and
        /// globals set before a failing step keep their new values, while later steps, including
        /// AssignValuesToGlobalVariables, are skipped.
        /// </summary>
        private void OnReceiveCBP2DLayoutData(eActive2DModule EActive2DModule)
        {
            try
            {
                Log.WriteLog($"OnReceiveCBP2DLayoutData(): Start", LogType.Verbose);

                //  to remove selection in eyeshot model

                if (SelectedDim != null && SelectedDim.Selected)
                {
                    SelectedDim.Selected = false;
                }

                // Hides the popup
                if (DimPopup != null)
                {
                    // A popup that is null or already closed is left alone; the same check guards
                    // HidePopup below, so the handler runs whether or not either popup was ever
                    // shown.
                    if (DimPopup.IsOpen)
                        DimPopup.IsOpen = false;
                }

                if (HidePopup != null)
                {
                    if (HidePopup.IsOpen)
                        HidePopup.IsOpen = false;
                }

                //  switch between 2d modules

                if (EActive2DModule == eActive2DModule.eActive2DCBPModulePlateEditor)
                {
                    // The plate branch sets the custom-plate flag and clears the custom-standard
                    // flag together. A later call for the layout editor reads IsCustomBP to choose
                    // IsEccentricityShiftNeeded, so the value set here carries over to that call.
                    IsCustomBP = true;
                    IsCustomStandardBP = false;

                    //  to set the relative plate co-ordinates to respective origins
                    Point3D plateCG = Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG;

                    // The anchor CG in Globals is shifted in place by the plate CG's X and Y, with
                    // Z left as is. For example, a plate CG at (100, 50) and an anchor CG at (120,
                    // 60) leave the anchor CG at (20, 10). The shift runs on every entry into this
                    // branch, so the stored anchor CG moves again each time the branch runs on the
                    // same data.
                    Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X -= plateCG.X;
                    Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y -= plateCG.Y;

                    // CustomBPPoints is emptied first so it holds only the points from this
                    // editing session; without the Clear, the new points would be appended after
                    // those of an earlier call.
                    CustomBPPoints.Clear();

                    // The global coordinate list is copied with ToList before it is handed to
                    // ReCalibrateBPPoints together with the plate CG, and the returned points
                    // become the new plate outline.
                    CustomBPPoints.AddRange(
                        ReCalibrateBPPoints(Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.ToList(), plateCG));
                    
                    // Two points with a non-zero radius are treated as a circular plate. Two
                    // points with a radius of zero fall through to the polygon path and get a
                    // closing point, giving three.
                    if (CustomBPPoints.Count == 2 && Globals.Default.PlateAndAnchorData.Radius != 0)
                    {
                        IsCircularBP = true;
                        // Both size fields take the diameter, so a radius of 150 gives 300. No
                        // closing point is added on this path, which keeps the count at 2 for the
                        // circle checks below.
                        CustomCircularBPSize = Globals.Default.PlateAndAnchorData.Radius * 2;
                        CircularBPSize = Globals.Default.PlateAndAnchorData.Radius * 2;
                    }
                    else
                    {
                        // IsCircularCustomStandardBP is cleared only on this path; the circular
                        // path above leaves it untouched.
                        IsCircularBP = false;
                        IsCircularCustomStandardBP = false;

                        if (CustomBPPoints.Count > 0)
                        {
                            // The first point is appended again to close the outline, so the count
                            // the checks below see is the vertex count plus one: four rectangle
                            // corners become 5, six hexagon corners become 7. FirstOrDefault is
                            // reached only for a non-empty list, so here it returns a real point.
                            CustomBPPoints.Add(CustomBPPoints.FirstOrDefault());
                        }
                    }

                    // From here the point count, including any closing point, decides whether the
                    // stored original shape name still applies.
                    if (CustomBPPoints.Count > 0)
                    {
                        // ExecAxisForceMoment is set true on both the non-empty and the empty
                        // plate paths.
                        ExecAxisForceMoment = true;

                        // The shape name is lowercased and trimmed so that " Rectangle" and
                        // "rectangle" hit the same case; a null Name throws at ToLower and ends in
                        // the catch.
                        string shapeNameLower =
                            RectangularSlab.Instance._rectangularSlabBusinessObject
                                .SelectedPlateShape.Name.ToLower().Trim();

                        // Const_CustomPlate is pushed to the controls before the name checks, so
                        // the controls receive it whatever the outcome of the switch.
                        TriggerValueChangeFromGeometryToControls(Constants.Const_CustomPlate, true);

                        // Each named shape keeps its name in OriginalPlateShape only when the
                        // count equals its vertices plus the closing point, or 2 for a circle;
                        // otherwise the name becomes "None". A shape name not listed here leaves
                        // OriginalPlateShape unchanged.
                        switch (shapeNameLower)
                        {
                            // A rectangle edited to five corners arrives with 6 points and is
                            // recorded as "None".
                            case "rectangle":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                    .OriginalPlateShape = CustomBPPoints.Count == 5 ? "Rectangle" : "None";
                                break;

                            case "pentagon":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                    .OriginalPlateShape = CustomBPPoints.Count == 6 ? "Pentagon" : "None";
                                break;

                            case "circle":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                    .OriginalPlateShape = CustomBPPoints.Count == 2 ? "Circle" : "None";
                                break;

                            case "triangle":
                                // Three vertices plus the closing point give 4.
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                    .OriginalPlateShape = CustomBPPoints.Count == 4 ? "Triangle" : "None";
                                break;

                            case "hexagon":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                    .OriginalPlateShape = CustomBPPoints.Count == 7 ? "Hexagon" : "None";
                                break;

                            case "octagon":
                                // Eight corners plus the closing point give 9.
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                    .OriginalPlateShape = CustomBPPoints.Count == 9 ? "Octagon" : "None";
                                break;

                            // When the plate is already marked custom, the earlier
                            // OriginalPlateShape is checked against the new count with the same
                            // rules. A plate that started as a pentagon and still has 6 points
                            // keeps "Pentagon" across repeated edits. A null OriginalPlateShape
                            // throws at ToLower and ends in the catch, and a stored "None" matches
                            // no case and stays as is.
                            case "custom":
                                switch (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                    .OriginalPlateShape.ToLower().Trim())
                                {
                                    case "rectangle":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                            .OriginalPlateShape = CustomBPPoints.Count == 5 ? "Rectangle" : "None";
                                        break;

                                    case "pentagon":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                            .OriginalPlateShape = CustomBPPoints.Count == 6 ? "Pentagon" : "None";
                                        break;

                                    case "circle":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                            .OriginalPlateShape = CustomBPPoints.Count == 2 ? "Circle" : "None";
                                        break;

                                    case "triangle":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                            .OriginalPlateShape = CustomBPPoints.Count == 4 ? "Triangle" : "None";
                                        break;

                                    case "hexagon":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                            .OriginalPlateShape = CustomBPPoints.Count == 7 ? "Hexagon" : "None";
                                        break;

                                    case "octagon":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                                            .OriginalPlateShape = CustomBPPoints.Count == 9 ? "Octagon" : "None";
                                        break;
                                }

                                break;
                        }
                    }
                    else
                    {
                        // With no points at all the plate is reset: the controls receive
                        // Const_noneplateShape and the original shape name becomes "None",
                        // whatever it was before.
                        ExecAxisForceMoment = true;
                        TriggerValueChangeFromGeometryToControls(Constants.Const_noneplateShape, true);
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape
                            .OriginalPlateShape = "None";
                    }

                    // AssignValuesToGlobalVariables runs last in the branch, after the flags,
                    // points and shape name are settled; an exception earlier in the branch skips
                    // it.
                    AssignValuesToGlobalVariables();
                }
                else if (EActive2DModule == eActive2DModule.eActive2DCBPModuleLayoutEditor)
                {
                    // The layout branch mirrors the plate branch: the layout becomes custom, the
                    // displayed pattern name becomes Const_Custom, and the anchor points from the
                    // 2D editor are parsed.
                    IsCustomStandardAnchorLayout = false;
                    IsCustomAnchorLayout = true;

                    SelectedAnchorPatternName = Constants.Const_Custom;
                    // ParseAnchorPointsFrom2D receives a copy of the global anchor list, taken
                    // with ToList.
                    ParseAnchorPointsFrom2D(Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.ToList());
                    // Count is read from the global list itself rather than from anything
                    // ParseAnchorPointsFrom2D produced, so the checks below use the number of
                    // points the 2D editor left.
                    int Count = Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count;

                    // With zero anchors nothing below changes OriginalPatternType or
                    // ExecAxisForceMoment, and no value is pushed to the controls; unlike the
                    // plate branch, no reset to "None" takes place.
                    if (Count > 0)
                    {
                        ExecAxisForceMoment = true;
                        string patternNameLower =
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                .Name.ToLower().Trim();

                        // Const_CustomAnchor is sent to the controls before the name checks run.
                        TriggerValueChangeFromGeometryToControls(Constants.Const_CustomAnchor, true);

                        // The expected anchor count follows from each pattern name. For names of
                        // the form "a x b - ..." it is a times b, and for names of the form "n -
                        // ..." it is n. A match stores the name in its upper-case "X" spelling, a
                        // mismatch stores "None", and a name not listed leaves OriginalPatternType
                        // unchanged.
                        switch (patternNameLower)
                        {
                            case "1 x 1 - s0":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 1 ? "1 X 1 - S0" : "None";
                                break;

                            case "2 x 1 - s0":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 2 ? "2 X 1 - S0" : "None";
                                break;

                            case "2 x 1 - s1":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 2 ? "2 X 1 - S1" : "None";
                                break;

                            case "3 x 1 - s0":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 3 ? "3 X 1 - S0" : "None";
                                break;

                            case "3 x 1 - s1":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 3 ? "3 X 1 - S1" : "None";
                                break;

                            case "3 x 1 - s2":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 3 ? "3 X 1 - S2" : "None";
                                break;

                            case "4 x 1 - s0":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 4 ? "4 X 1 - S0" : "None";
                                break;

                            // 2 x 2 gives 4 anchors. Only the count is compared, so any four
                            // points keep this name however they are arranged.
                            case "2 x 2 - s0":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 4 ? "2 X 2 - S0" : "None";
                                break;

                            case "2 x 2 - s2":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 4 ? "2 X 2 - S2" : "None";
                                break;

                            case "3 x 3 - s0":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 9 ? "3 X 3 - S0" : "None";
                                break;

                            case "3 x 3 - s3":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 9 ? "3 X 3 - S3" : "None";
                                break;

                            case "3 x 3 - s6":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 9 ? "3 X 3 - S6" : "None";
                                break;

                            // 4 x 4 gives 16; a 4 x 4 layout with one anchor removed arrives with
                            // 15 and is recorded as "None".
                            case "4 x 4 - s0":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 16 ? "4 X 4 - S0" : "None";
                                break;
                            case "4 x 4 - s4":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 16 ? "4 X 4 - S4" : "None";
                                break;

                            case "4 x 4 - s8":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 16 ? "4 X 4 - S8" : "None";
                                break;

                            // For these names the leading number alone is the expected count: "3 -
                            // R6" needs 3 anchors and "12 - R12" needs 12.
                            case "3 - r6":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 3 ? "3 - R6" : "None";
                                break;

                            case "6 - r6":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 6 ? "6 - R6" : "None";
                                break;

                            case "8 - r6":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 8 ? "8 - R6" : "None";
                                break;

                            case "12 - r12":
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType
                                        .OriginalPatternType =
                                    Count == 12 ? "12 - R12" : "None";
                                break;

                            // A layout already marked custom rechecks its stored
                            // OriginalPatternType against Count with the same table as above. A
                            // null OriginalPatternType throws at ToLower and ends in the catch.
                            case "custom":
                                switch (RectangularSlab.Instance._rectangularSlabBusinessObject
                                    .SelectedPatternType.OriginalPatternType.ToLower().Trim())
                                {
                                    case "1 x 1 - s0":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 1 ? "1 X 1 - S0" : "None";
                                        break;

                                    case "2 x 1 - s0":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 2 ? "2 X 1 - S0" : "None";
                                        break;

                                    case "2 x 1 - s1":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 2 ? "2 X 1 - S1" : "None";
                                        break;

                                    case "3 x 1 - s0":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 3 ? "3 X 1 - S0" : "None";
                                        break;

                                    case "3 x 1 - s1":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 3 ? "3 X 1 - S1" : "None";
                                        break;

                                    case "3 x 1 - s2":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 3 ? "3 X 1 - S2" : "None";
                                        break;

                                    case "4 x 1 - s0":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 4 ? "4 X 1 - S0" : "None";
                                        break;

                                    case "2 x 2 - s0":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 4 ? "2 X 2 - S0" : "None";
                                        break;

                                    case "2 x 2 - s2":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 4 ? "2 X 2 - S2" : "None";
                                        break;

                                    case "3 x 3 - s0":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 9 ? "3 X 3 - S0" : "None";
                                        break;

                                    case "3 x 3 - s3":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 9 ? "3 X 3 - S3" : "None";
                                        break;

                                    case "3 x 3 - s6":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 9 ? "3 X 3 - S6" : "None";
                                        break;

                                    case "4 x 4 - s0":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 16 ? "4 X 4 - S0" : "None";
                                        break;

                                    case "4 x 4 - s4":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 16 ? "4 X 4 - S4" : "None";
                                        break;

                                    case "4 x 4 - s8":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 16 ? "4 X 4 - S8" : "None";
                                        break;

                                    case "3 - r6":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 3 ? "3 - R6" : "None";
                                        break;

                                    case "6 - r6":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 6 ? "6 - R6" : "None";
                                        break;

                                    case "8 - r6":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 8 ? "8 - R6" : "None";
                                        break;

                                    case "12 - r12":
                                        RectangularSlab.Instance._rectangularSlabBusinessObject
                                                .SelectedPatternType
                                                .OriginalPatternType =
                                            Count == 12 ? "12 - R12" : "None";
                                        break;
                                }
                                break;
                        }
                    }

                    // IsCustomAnchorLayout was set true at the top of this branch, so this test
                    // reduces to the plate flag. A non-custom plate gives false, and a custom
                    // plate, as left by an earlier plate-editor call, gives true.
                    if (IsCustomAnchorLayout && !IsCustomBP)
                    {
                        IsEccentricityShiftNeeded = false;
                    }
                    else
                    {
                        IsEccentricityShiftNeeded = true;
                    }

                    // As in the plate branch, global values are written only after the layout
                    // flags and pattern name are settled.
                    AssignValuesToGlobalVariables();

                }

                // The End entry is written only when no exception occurred; a failure is logged
                // from the catch instead.
                Log.WriteLog($"OnReceiveCBP2DLayoutData(): End", LogType.Verbose);
            }
            catch (Exception ex)
            {
                // The exception is logged with its details and then reported with a generic
                // loading-error box that offers only Cancel. It is not rethrown, so callers of
                // this handler never see it.
                Log.WriteLog("Error in function OnReceiveCBP2DLayoutData(): ", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError,
                    WPFMessageBoxButtons.Cancel, WPFMessageBoxImage.Error);
            }
        }

        #endregion Private Event Methods
    }
}
