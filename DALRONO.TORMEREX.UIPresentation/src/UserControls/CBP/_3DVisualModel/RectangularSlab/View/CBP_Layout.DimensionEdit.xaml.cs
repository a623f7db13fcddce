/*
 * Turns a number typed into the slab layout's dimension popup into a change of the model, and
 * pushes it back out to the input panels. The branch that runs depends on the shared selection
 * fields SelectedDim, SelectedText and SelectedLabel. Each is consumed once applied: the dimension
 * is deselected, and the text and label references are nulled. Branches change state shared across
 * this partial class, such as point lists, plate-kind flags, edge distances and load values. They
 * then redraw through GraphicalObjectRenderer and call TriggerValueChangeFromGeometryToControls,
 * sometimes on the UI thread and sometimes on an unawaited task. Visibility refreshes and a fixed
 * validation sequence close each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using System.Deployment.Application;
using DevExpress.Xpf.Core;
using DevExpress.XtraCharts;
using System.Windows.Threading;
using Const = DALRONO.TORMEREX.Shared.Constants;
using System.Xml.Serialization;
using DALRONO.TORMEREX.Shared;
using System.Collections;
using Visibility = System.Windows.Visibility;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using devDept.Eyeshot.Labels;
using RestSharp;
using Newtonsoft.Json;
using devDept.Eyeshot.Entities;
using DALRONO.TORMEREX.Logging;
using ForceValues = DALRONO.TORMEREX.Shared.Constants.ForceValues;
using Vector3D = devDept.Geometry.Vector3D;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    using RectangularSlab = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;

    public partial class CBP_Layout : UserControl
    {
        #region ON Dimension value change events

        /// <summary>
        /// Applies the value typed into the dimension popup to whichever dimension, force or moment
        /// label is selected. It then redraws, syncs the input controls and re-runs validation. The
        /// show/hide refresh and the validations run on every call, including when the input was
        /// rejected and the popup stays open.
        /// </summary>
        private void OnDimensionValueEdit()
        {
            // Entry stamp for the timing log. Every Start/End pair in this method uses the same
            // 12-hour pattern with milliseconds and an AM/PM marker, and all are logged as
            // LogType.EXIT. The time a branch took is the difference between its two stamps.
            Log.WriteLog("############ Performance - Entry to OnDimensionValueEdit: " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);

            try
            {
                // Input that is empty, blank or only a decimal separator cannot be converted to a
                // number, so the box is cleared and refocused instead of being applied.
                if (String.IsNullOrWhiteSpace(DimValue.Text) || DimValue.Text == "." || DimValue.Text == ",")
                {
                    // After Clear the text is empty, so submitting again lands in this same branch
                    // until a number is typed. No model state is touched on this path.
                    DimValue.Clear();

                    DimValue.Focus();
                }
                else if (DimValue.Text.Contains("-") && !IsMomentForceAxisValueChanged())
                {
                    // A minus sign anywhere in the text, leading or not, blocks the edit unless
                    // IsMomentForceAxisValueChanged returns true. The text and all model state
                    // stay as they were, and focus goes back to the box so the value can be
                    // corrected.
                    DimValue.Focus();
                }
                else
                {
                    // A dimension is applied only while it is still marked Selected. Its Selected
                    // flag is cleared once the edit is applied, so a second submit with the same
                    // SelectedDim does nothing here.
                    if (SelectedDim != null && SelectedDim.Selected)
                    {
                        // These two line types are matched with Contains rather than by exact
                        // name, so any dimension name that includes these substrings is treated as
                        // an anchor spacing edit.
                        if (SelectedDim.LineTypeName.Contains("EdgeXMinusAnchor2Anchor") || SelectedDim.LineTypeName.Contains("EdgeYPlusAnchor2Anchor"))
                        {
                            // Editing a spacing turns the layout into a custom standard layout.
                            // The check below is always true right after this assignment.
                            IsAnchorSpacingChanged = true;
                            // Neither flag is reset anywhere in this method. After the first
                            // spacing edit, every later call still sees a custom spacing layout.
                            IsCustomStandardAnchorLayout = true;

                            // These stamps time RealignAnchorPoints alone, separate from the
                            // redraw and sync that follow.
                            Log.WriteLog("############ Performance - RealignAnchorPoints (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            // RealignAnchorPoints fills TempAnchorPointsList with the new
                            // positions. The custom list is rebuilt from it on the next lines, so
                            // that call must come first.
                            RealignAnchorPoints(Convert.ToDouble(DimValue.Text));
                            // RealignAnchorPoints above receives the raw typed spacing. Unlike
                            // plate sizes, a spacing of 0 is not intercepted in this method, so
                            // whatever RealignAnchorPoints does with zero applies.
                            Log.WriteLog("############ Performance - RealignAnchorPoints (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);

                            // CustomAnchorPointsList is replaced wholesale by the realigned points
                            // rather than merged, so it always mirrors the latest temporary
                            // layout.
                            CustomAnchorPointsList.Clear();
                            // AddRange copies the entries into this separate list. Clearing or
                            // reordering TempAnchorPointsList later does not empty
                            // CustomAnchorPointsList; the two lists share entries but not list
                            // structure.
                            CustomAnchorPointsList.AddRange(TempAnchorPointsList);

                            if (IsCustomStandardAnchorLayout)
                            {
                                // This span covers the blocking UI-thread redraw and the queuing
                                // of the sync task, but not the time the sync itself takes.
                                Log.WriteLog("############ Performance - EdgeXMinusAnchor2Anchor/EdgeYPlusAnchor2Anchor (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                // The redraw is marshalled to the UI thread because the Eyeshot
                                // viewport may only be touched there. Invoke blocks until the
                                // redraw completes, before the control sync is queued.
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    // The scene is drawn from TempAnchorPointsList, the realigned
                                    // positions, not from the custom copy made just before. Both
                                    // hold the same entries at this moment, so the drawing matches
                                    // what was saved as custom.
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    // ResetTransparentView follows every GraphicalObjectRenderer
                                    // call in this method, always as the next step inside the same
                                    // delegate or try block.
                                    ResetTransparentView();
                                }));

                                // This stamp is written after the redraw has returned and before
                                // the sync task is queued.
                                Log.WriteLog("############ Performance - Loop4: " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                // The control sync runs on a thread-pool task and is not awaited.
                                // The rest of this method, including validation, can run before
                                // the controls and business object are updated.
                                Task.Factory.StartNew(() =>
                                {
                                    // Nothing awaits this task, so this try/catch is the only
                                    // place a failed sync is noticed. The failure is only logged,
                                    // the user sees no error, and the geometry already drawn stays
                                    // on screen.
                                    try
                                    {
                                        // The pattern name is read before
                                        // TriggerValueChangeFromGeometryToControls, which may
                                        // switch the selected pattern to custom. This keeps the
                                        // pre-edit name available.
                                        string placementType = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType.Name;
                                        // This call runs on a thread-pool thread while the UI
                                        // thread goes on to the visibility refresh and
                                        // validations. Those steps can therefore see the business
                                        // object before or after this sync has updated it.
                                        TriggerValueChangeFromGeometryToControls(Const.Const_CustomAnchor, false);

                                        // Example: with a pattern named "Grid" before the edit,
                                        // the first spacing edit stores "Grid" as the original. If
                                        // the pattern is then named "custom" in any casing, later
                                        // edits keep "Grid". A null Name makes ToLower throw, the
                                        // catch below logs it, and the original is left unchanged.
                                        string placementTypeValue = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType.OriginalPatternType;
                                        // If the pattern was already named custom, the stored
                                        // OriginalPatternType is kept. Otherwise the pre-edit
                                        // pattern name becomes the original. Either way, the
                                        // pattern in force before the layout went custom is
                                        // remembered.
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType.OriginalPatternType = placementType.ToLower() == "custom" ? placementTypeValue : placementType;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Every background failure in this method logs the same
                                        // text, "Task for business". Only the attached exception
                                        // shows which branch failed.
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                });
                                // This stamp is written as soon as the task is queued, so the span
                                // leaves out the time the background sync takes.
                                Log.WriteLog("############ Performance - EdgeXMinusAnchor2Anchor/EdgeYPlusAnchor2Anchor (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                        }
                        else
                            switch (SelectedDim.LineTypeName)
                            {
                                // Rectangular plate width and height share one handler. A value of
                                // 0 removes the base plate entirely instead of resizing it.
                                case "BasePlateHorizontalDim":
                                // Both labels reach one handler. Which edge of the outline moves
                                // is decided from SelectedDim inside
                                // AddRemoveSpacingFromSelectedDim, not by which case label
                                // matched.
                                case "BasePlateVerticalDim":

                                    // Any rectangular edit leaves the circular custom state, so a
                                    // later circle edit does not see a stale flag.
                                    IsCircularCustomStandardBP = false;
                                    // This is set before the value is parsed, so text that fails
                                    // to convert still leaves ExecAxisForceMoment true when the
                                    // outer catch runs. No branch in this method sets it back to
                                    // false.
                                    ExecAxisForceMoment = true;
                                    // Zero is the signal for no plate. All plate-kind flags are
                                    // cleared and the outline points are emptied, so only anchors
                                    // are drawn.
                                    if (Convert.ToDouble(DimValue.Text) == 0)
                                    {
                                        // Start of the timed removal. Its End stamp is written
                                        // once the sync task has been queued, not when the task
                                        // finishes.
                                        Log.WriteLog("############ Performance - BasePlateHorizontalDim/BasePlateVerticalDim (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        // NoBP is only ever set to true in this method. None of
                                        // the resizing branches, for any shape, sets it back to
                                        // false.
                                        NoBP = true;
                                        IsCustomBP = false;
                                        IsCircularBP = false;
                                        IsCustomStandardBP = false;
                                        IsCircularCustomStandardBP = false;
                                        // Only the live outline is emptied. CustomBPPoints is left
                                        // as it was, so the last custom outline is still held
                                        // after the plate is removed.
                                        BPPointsList.Clear();

                                        // Invoke blocks until the scene is redrawn without a
                                        // plate, so the removal is on screen before the sync task
                                        // is even queued.
                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        // The sync and the OriginalPlateShape write run together
                                        // on a thread-pool thread. The validations at the end of
                                        // this method can run before either has happened.
                                        Task.Factory.StartNew(() =>
                                        {
                                            try
                                            {
                                                // The braces after this call are a plain block with
                                                // no condition. The assignment inside runs whenever
                                                // the sync returns normally and is skipped when the
                                                // sync throws.
                                                TriggerValueChangeFromGeometryToControls(Const.Const_noneplateShape, false);
                                                {
                                                    // OriginalPlateShape records the shape to restore if
                                                    // a plate is added again after being set to none.
                                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Rectangle";
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.WriteLog("Task for business", LogType.ERROR, ex);
                                            }
                                        });
                                        Log.WriteLog("############ Performance - BasePlateHorizontalDim/BasePlateVerticalDim (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        // Leaving the case here keeps a zero width or height from
                                        // also reaching the custom-plate render and the
                                        // Const_CustomPlate sync further down.
                                        break;
                                    }
                                    else if (BPPointsList.Count > 0)
                                    {
                                        // An empty BPPointsList skips this whole block: the typed
                                        // size is stored nowhere and the flags stay as they were.
                                        // The render and the Const_CustomPlate sync below still
                                        // run.
                                        IsCustomStandardBP = true;
                                        // Both custom flags are raised before the stretch, so they
                                        // stay set even if AddRemoveSpacingFromSelectedDim throws
                                        // and the edit ends in the outer catch.
                                        IsCustomBP = true;
                                        // The outline is stretched along the selected dimension by
                                        // the typed amount. XPLUS sets the side that moves.
                                        AddRemoveSpacingFromSelectedDim(BPPointsList, SelectedDim, Convert.ToDouble(DimValue.Text), ForceValues.XPLUS);
                                        // This compares references, not coordinates. When the
                                        // first and last entries are different objects, the last
                                        // point is snapped back onto the first so the outline
                                        // stays a closed polygon after stretching. For example, a
                                        // 4-corner rectangle stored as 5 points keeps point 5
                                        // equal to point 1.
                                        if (BPPointsList.FirstOrDefault() != BPPointsList.LastOrDefault())
                                        {
                                            // With a single-point outline, FirstOrDefault and
                                            // LastOrDefault return the same object, the test is
                                            // false and nothing is copied. An empty list never
                                            // gets here because of the Count check.
                                            BPPointsList.LastOrDefault().X = BPPointsList.FirstOrDefault().X;
                                            BPPointsList.LastOrDefault().Y = BPPointsList.FirstOrDefault().Y;
                                            BPPointsList.LastOrDefault().Z = BPPointsList.FirstOrDefault().Z;
                                        }
                                        // CustomBPPoints keeps its own copy of the outline list,
                                        // so later changes to BPPointsList do not change the saved
                                        // custom shape, though the point objects are shared.
                                        CustomBPPoints.Clear();
                                        CustomBPPoints.AddRange(BPPointsList);
                                    }

                                    // Every non-zero rectangular edit reaches this render and
                                    // sync, whether or not an outline existed to stretch.
                                    Log.WriteLog("############ Performance - Custom Plate (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    // This is the same blocking UI-thread redraw as on the removal
                                    // path, now drawn with whatever BPPointsList holds after the
                                    // stretch.
                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }));
                                    // Const_CustomPlate is sent for every non-zero rectangular
                                    // edit, including one that repeats the current size, and no
                                    // size is passed with it.
                                    Task.Factory.StartNew(() =>
                                    {
                                        try
                                        {
                                            // The shape syncs pass only a key and false. The
                                            // circle adds its size, and the default-branch
                                            // dimension syncs use a four-argument form with the
                                            // typed value.
                                            TriggerValueChangeFromGeometryToControls(Const.Const_CustomPlate, false);
                                            {
                                                // "Rectangle" is recorded whatever shape the
                                                // stretched outline now has, so the case label alone
                                                // decides the restore shape.
                                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Rectangle";
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.WriteLog("Task for business", LogType.ERROR, ex);
                                        }
                                    });
                                    Log.WriteLog("############ Performance - Custom Plate (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    // Each polygon case below is a separate copy of the same steps
                                    // with its own vertex count and shape name. A change made to
                                    // one copy does not reach the others.
                                    break;

                                // The regular polygon cases below differ only in vertex count: 3,
                                // 5, 6 and 8. In each, zero means no plate, and any other value
                                // rebuilds the polygon at the new size.
                                case "BasePlateTriangleDim":
                                    // This flag is cleared before the zero test, so even a removal
                                    // drops the circular custom state. The removal branch then
                                    // clears it a second time along with the other flags.
                                    IsCircularCustomStandardBP = false;
                                    ExecAxisForceMoment = true;
                                    // The comparison with zero is exact. A value of 0.0001 counts
                                    // as a real size and produces a very small triangle, while
                                    // "0", "0.0" and "000" all remove the plate.
                                    if (Convert.ToDouble(DimValue.Text) == 0)
                                    {
                                        Log.WriteLog("############ Performance - No Plate (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        // The five flags get the same values in every removal
                                        // branch, so the plate state after a zero is identical
                                        // whichever shape was showing.
                                        NoBP = true;
                                        IsCustomBP = false;
                                        IsCircularBP = false;
                                        IsCustomStandardBP = false;
                                        IsCircularCustomStandardBP = false;
                                        BPPointsList.Clear();

                                        // The redraw runs with BPPointsList already emptied, so
                                        // the scene is rebuilt without the triangle before the
                                        // sync is queued.
                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        Task.Factory.StartNew(() =>
                                        {
                                            try
                                            {
                                                // Const_noneplateShape is the key shared by every
                                                // removal branch. Only the OriginalPlateShape
                                                // written after it differs by shape.
                                                TriggerValueChangeFromGeometryToControls(Const.Const_noneplateShape, false);
                                                {
                                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Triangle";
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.WriteLog("Task for business", LogType.ERROR, ex);
                                            }
                                        });
                                        Log.WriteLog("############ Performance - No Plate (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        break;
                                    }
                                    else if (BPPointsList.Count > 0)
                                    {
                                        // For a regular polygon the typed value is the single size
                                        // that defines it. It is stored as both the current size
                                        // and the custom size so a later redraw keeps it.
                                        BPSize = Convert.ToDouble(DimValue.Text);
                                        // BPSize is shared by all regular polygon cases, and the
                                        // rectangular stretch does not touch it. The last polygon
                                        // size typed therefore survives an edit through the
                                        // rectangle handler.
                                        CustomBPSize = BPSize;
                                        // The outline is regenerated from the size and the vertex
                                        // count rather than stretched, so all sides stay equal.
                                        CalculateBPPoints(BPSize, 3, true);
                                        // The flags and the CustomBPPoints copy come after
                                        // CalculateBPPoints, so the saved custom outline is
                                        // whatever that call left in BPPointsList for the new
                                        // size.
                                        IsCustomStandardBP = true;
                                        IsCustomBP = true;
                                        CustomBPPoints.Clear();
                                        CustomBPPoints.AddRange(BPPointsList);
                                    }

                                    // This timed span is reached both after a rebuild and when the
                                    // outline was empty and nothing was rebuilt.
                                    Log.WriteLog("############ Performance - Custom Plate 2 (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }));
                                    Task.Factory.StartNew(() =>
                                    {
                                        try
                                        {
                                            TriggerValueChangeFromGeometryToControls(Const.Const_CustomPlate, false);
                                            {
                                                // "Triangle" is written on every non-zero triangle
                                                // edit as well as on removal, so the restore shape
                                                // stays "Triangle" either way, provided the sync
                                                // above did not throw.
                                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Triangle";
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.WriteLog("Task for business", LogType.ERROR, ex);
                                        }
                                    });
                                    Log.WriteLog("############ Performance - Custom Plate 2 (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    break;

                                // Same flow as the triangle, with 5 vertices.
                                case "BasePlatePentagonDim":
                                    // The pentagon copy starts like the triangle: the circular
                                    // custom flag is dropped and ExecAxisForceMoment is raised
                                    // before the typed text is parsed.
                                    IsCircularCustomStandardBP = false;
                                    ExecAxisForceMoment = true;
                                    // The text is parsed here and again in the rebuild branch
                                    // below, so one pentagon edit converts the same text up to
                                    // twice.
                                    if (Convert.ToDouble(DimValue.Text) == 0)
                                    {
                                        Log.WriteLog("############ Performance - No Plate 2 (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        NoBP = true;
                                        IsCustomBP = false;
                                        IsCircularBP = false;
                                        IsCustomStandardBP = false;
                                        IsCircularCustomStandardBP = false;
                                        BPPointsList.Clear();

                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        // This removal sync is queued like the others. If the sync
                                        // throws, "Pentagon" is not recorded as the original
                                        // shape.
                                        Task.Factory.StartNew(() =>
                                        {
                                            try
                                            {
                                                TriggerValueChangeFromGeometryToControls(Const.Const_noneplateShape, false);
                                                {
                                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Pentagon";
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.WriteLog("Task for business", LogType.ERROR, ex);
                                            }
                                        });
                                        Log.WriteLog("############ Performance - No Plate 2 (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        break;
                                    }
                                    else if (BPPointsList.Count > 0)
                                    {
                                        // Example: typing 120 sets BPSize and CustomBPSize to 120.
                                        // CalculateBPPoints then builds a five-vertex outline from
                                        // that one number, and that outline replaces the saved
                                        // custom outline.
                                        BPSize = Convert.ToDouble(DimValue.Text);
                                        CustomBPSize = BPSize;
                                        CalculateBPPoints(BPSize, 5, true);
                                        IsCustomStandardBP = true;
                                        IsCustomBP = true;
                                        CustomBPPoints.Clear();
                                        // The saved custom outline is replaced whole, so any
                                        // earlier rectangular stretch kept in CustomBPPoints is
                                        // discarded.
                                        CustomBPPoints.AddRange(BPPointsList);
                                    }

                                    Log.WriteLog("############ Performance - Custom Pentagon (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }));
                                    Task.Factory.StartNew(() =>
                                    {
                                        try
                                        {
                                            TriggerValueChangeFromGeometryToControls(Const.Const_CustomPlate, false);
                                            {
                                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Pentagon";
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.WriteLog("Task for business", LogType.ERROR, ex);
                                        }
                                    });
                                    Log.WriteLog("############ Performance - Custom Pentagon (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    break;

                                // Same flow as the triangle, with 6 vertices.
                                case "BasePlateHexagonDim":
                                    IsCircularCustomStandardBP = false;
                                    ExecAxisForceMoment = true;
                                    // As in every plate case, a negative size reaches this test
                                    // only when the minus-sign check let it through. It then
                                    // counts as a real, non-zero size.
                                    if (Convert.ToDouble(DimValue.Text) == 0)
                                    {
                                        Log.WriteLog("############ Performance - No Plate Hexagon (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        NoBP = true;
                                        IsCustomBP = false;
                                        IsCircularBP = false;
                                        IsCustomStandardBP = false;
                                        IsCircularCustomStandardBP = false;
                                        // After this clear, BPPointsList is empty. While it stays
                                        // empty, a later non-zero polygon, rectangle or non-custom
                                        // circle edit fails its Count check and leaves the outline
                                        // empty.
                                        BPPointsList.Clear();

                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        Task.Factory.StartNew(() =>
                                        {
                                            try
                                            {
                                                TriggerValueChangeFromGeometryToControls(Const.Const_noneplateShape, false);
                                                {
                                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Hexagon";
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.WriteLog("Task for business", LogType.ERROR, ex);
                                            }
                                        });
                                        Log.WriteLog("############ Performance - No Plate Hexagon (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        break;
                                    }
                                    else if (BPPointsList.Count > 0)
                                    {
                                        // A size typed here overwrites any size left by an earlier
                                        // triangle, pentagon or octagon edit, since all of them
                                        // share BPSize and CustomBPSize.
                                        BPSize = Convert.ToDouble(DimValue.Text);
                                        CustomBPSize = BPSize;
                                        CalculateBPPoints(BPSize, 6, true);
                                        IsCustomStandardBP = true;
                                        IsCustomBP = true;
                                        CustomBPPoints.Clear();
                                        CustomBPPoints.AddRange(BPPointsList);
                                    }

                                    Log.WriteLog("############ Performance - Custom Hexagon (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }));
                                    Task.Factory.StartNew(() =>
                                    {
                                        try
                                        {
                                            TriggerValueChangeFromGeometryToControls(Const.Const_CustomPlate, false);
                                            {
                                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Hexagon";
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.WriteLog("Task for business", LogType.ERROR, ex);
                                        }
                                    });
                                    Log.WriteLog("############ Performance - Custom Hexagon (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    break;

                                // Same flow as the triangle, with 8 vertices.
                                case "BasePlateOctagonDim":
                                    IsCircularCustomStandardBP = false;
                                    ExecAxisForceMoment = true;
                                    if (Convert.ToDouble(DimValue.Text) == 0)
                                    {
                                        Log.WriteLog("############ Performance - No Plate Octagon (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        NoBP = true;
                                        IsCustomBP = false;
                                        IsCircularBP = false;
                                        IsCustomStandardBP = false;
                                        IsCircularCustomStandardBP = false;
                                        BPPointsList.Clear();

                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        Task.Factory.StartNew(() =>
                                        {
                                            try
                                            {
                                                TriggerValueChangeFromGeometryToControls(Const.Const_noneplateShape, false);
                                                {
                                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Octagon";
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.WriteLog("Task for business", LogType.ERROR, ex);
                                            }
                                        });
                                        Log.WriteLog("############ Performance - No Plate Octagon (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        break;
                                    }
                                    else if (BPPointsList.Count > 0)
                                    {
                                        // Example: typing 80 stores 80 as both BPSize and
                                        // CustomBPSize and requests an eight-vertex outline of
                                        // that size.
                                        BPSize = Convert.ToDouble(DimValue.Text);
                                        CustomBPSize = BPSize;
                                        // Eight is the highest vertex count requested in this
                                        // method. The circle passes 0 instead of a count.
                                        CalculateBPPoints(BPSize, 8, true);
                                        IsCustomStandardBP = true;
                                        IsCustomBP = true;
                                        CustomBPPoints.Clear();
                                        CustomBPPoints.AddRange(BPPointsList);
                                    }

                                    Log.WriteLog("############ Performance - Custom Octagon (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }));
                                    Task.Factory.StartNew(() =>
                                    {
                                        try
                                        {
                                            TriggerValueChangeFromGeometryToControls(Const.Const_CustomPlate, false);
                                            {
                                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Octagon";
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.WriteLog("Task for business", LogType.ERROR, ex);
                                        }
                                    });
                                    Log.WriteLog("############ Performance - Custom Octagon (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    break;

                                // The circle does not clear IsCircularCustomStandardBP at the
                                // start, unlike the polygon cases, because a circular edit sets it
                                // again.
                                case "BasePlateCircleDim":
                                    ExecAxisForceMoment = true;
                                    if (Convert.ToDouble(DimValue.Text) == 0)
                                    {
                                        Log.WriteLog("############ Performance - No Plate Circle (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        NoBP = true;
                                        IsCustomBP = false;
                                        // IsCircularBP is cleared too, so after removal neither
                                        // the standard nor the custom circle flag remains set.
                                        IsCircularBP = false;
                                        IsCustomStandardBP = false;
                                        IsCircularCustomStandardBP = false;
                                        BPPointsList.Clear();

                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        Task.Factory.StartNew(() =>
                                        {
                                            try
                                            {
                                                TriggerValueChangeFromGeometryToControls(Const.Const_noneplateShape, false);
                                                {
                                                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Circle";
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.WriteLog("Task for business", LogType.ERROR, ex);
                                            }
                                        });
                                        Log.WriteLog("############ Performance - No Plate Circle (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                        break;
                                    }
                                    else if (IsCustomBP)
                                    {
                                        // The branch is chosen by IsCustomBP, not by the outline.
                                        // With a custom plate but an empty CustomBPPoints, the
                                        // typed diameter is dropped while the render and sync
                                        // below still run. The sync then passes the previous
                                        // CustomCircularBPSize.
                                        if (CustomBPPoints.Count > 0)
                                        {
                                            // Only CustomCircularBPSize changes here; BPSize and
                                            // CustomBPSize keep whatever polygon size they held.
                                            CustomCircularBPSize = Convert.ToDouble(DimValue.Text);
                                            // A vertex count of 0 asks CalculateBPPoints for a
                                            // circle. The typed value is the diameter.
                                            CalculateBPPoints(CustomCircularBPSize, 0, true);
                                            // A custom circle sets IsCustomStandardBP, IsCustomBP
                                            // and IsCircularCustomStandardBP at once. IsCircularBP
                                            // is left as it was.
                                            IsCustomStandardBP = true;
                                            IsCustomBP = true;
                                            IsCircularCustomStandardBP = true;
                                            CustomBPPoints.Clear();
                                            // For a custom circle, CustomBPPoints holds only the
                                            // centre and one rim point, not the full outline. For
                                            // example, a diameter of 300 stores (0,0,0) and
                                            // (150,0,0).
                                            CustomBPPoints.Add(new AnchorPoint(0, 0, 0, false, false));
                                            CustomBPPoints.Add(new AnchorPoint(CustomCircularBPSize / 2, 0, 0, false, false));
                                        }
                                    }
                                    else if (BPPointsList.Count > 0)
                                    {
                                        // Without a custom plate, this branch needs a current
                                        // outline. Unlike the custom branch, it copies the whole
                                        // regenerated outline into CustomBPPoints instead of just
                                        // the centre and a rim point.
                                        CustomCircularBPSize = Convert.ToDouble(DimValue.Text);
                                        CalculateBPPoints(CustomCircularBPSize, 0, true);
                                        IsCustomStandardBP = true;
                                        IsCustomBP = true;
                                        IsCircularCustomStandardBP = true;
                                        CustomBPPoints.Clear();
                                        CustomBPPoints.AddRange(BPPointsList);
                                    }

                                    Log.WriteLog("############ Performance - Custom Circle (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    // This render runs for all three circle outcomes: a custom
                                    // rebuild, a first circle built from an outline, and a dropped
                                    // value.
                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }));
                                    // The task closure reads CustomCircularBPSize when it runs,
                                    // not when it is queued. A later edit that changes the value
                                    // before the task starts sends the newer value.
                                    Task.Factory.StartNew(() =>
                                    {
                                        try
                                        {
                                            // The circle sync is the only shape sync here that
                                            // also passes the size, so the controls receive the
                                            // diameter directly.
                                            TriggerValueChangeFromGeometryToControls(Const.Const_CustomPlate, CustomCircularBPSize, false);
                                            {
                                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape.OriginalPlateShape = "Circle";
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.WriteLog("Task for business", LogType.ERROR, ex);
                                        }
                                    });
                                    Log.WriteLog("############ Performance - Custom Circle (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    break;

                                // Dimensions that no case names land here and are matched by exact
                                // Equals against the constants, unlike the Contains test used for
                                // anchor spacing. A name that matches none of them goes to the
                                // pass-through branch at the end.
                                default:
                                    Log.WriteLog("############ Performance - After Circle (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    // The base material height is clamped to its limits for the
                                    // model. BMThicknessDisplayValue keeps the raw typed number,
                                    // so the label can show a value outside the drawn range.
                                    if (Const.Const_BmHeightDim.Equals(SelectedDim.LineTypeName))
                                    {
                                        // Example with limits 50 and 500: typing 600 draws 500,
                                        // typing 20 draws 50 and typing 200 draws 200. A value
                                        // exactly equal to a limit fails both comparisons and is
                                        // used as typed, which gives the same number.
                                        if (Convert.ToDouble(DimValue.Text) > BMThicknessUpperLimit)
                                        {
                                            BMThickness = BMThicknessUpperLimit;
                                        }
                                        else if (Convert.ToDouble(DimValue.Text) < BMThicknessLowerLimit)
                                        {
                                            BMThickness = BMThicknessLowerLimit;
                                        }
                                        else
                                        {
                                            BMThickness = Convert.ToDouble(DimValue.Text);
                                        }
                                        // The display value and the synced control value are both
                                        // the unclamped input, not BMThickness.
                                        BMThicknessDisplayValue = Convert.ToDouble(DimValue.Text);
                                        // The redraw comes only after BMThickness is set, so the
                                        // model shows the clamped thickness.
                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        // This sync runs on the calling thread after the redraw,
                                        // not on a background task.
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, false);
                                    }
                                    else if (Const.Const_BpHeightDim.Equals(SelectedDim.LineTypeName))
                                    {
                                        // Plate thickness handling, including any limits, is left
                                        // to SetBPThickness.
                                        SetBPThickness(Convert.ToDouble(DimValue.Text));
                                        // The scene is drawn after SetBPThickness returns, so the
                                        // model uses whatever thickness that call stored.
                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        // The controls receive the typed number, whatever
                                        // SetBPThickness kept or changed.
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, false);
                                    }
                                    else if (Const.Const_EdgeCXMinus.Equals(SelectedDim.LineTypeName))
                                    {
                                        // Only a result of positive infinity marks the edge as
                                        // open. Negative infinity and every finite number,
                                        // including 0, take the finite branch and become the edge
                                        // distance.
                                        if (Convert.ToDouble(DimValue.Text) == Double.PositiveInfinity)
                                        {
                                            // An open edge keeps EdgeLevy in EdgeCxMinusValue
                                            // instead of infinity. IsEdgeCxMinusInfinity records
                                            // that the edge is open, and IsActiveLeft is lowered
                                            // with it.
                                            EdgeCxMinusValue = EdgeLevy;
                                            IsActiveLeft = false;
                                            IsEdgeCxMinusInfinity = true;
                                            // Toolbar button indexes are fixed: 6 is left, 7
                                            // right, 5 bottom and 8 top. Reordering the toolbar
                                            // would swap these icons.
                                            ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left.png"));
                                        }
                                        else
                                        {
                                            // For a finite edge distance the typed value is used
                                            // as given, and the edge becomes active with the
                                            // reversed icon.
                                            EdgeCxMinusValue = Convert.ToDouble(DimValue.Text);
                                            IsActiveLeft = true;
                                            IsEdgeCxMinusInfinity = false;
                                            ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left_reverse.png"));
                                        }

                                        // The redraw comes after the edge value, flags and toolbar
                                        // icon are all set, so the scene and the toolbar show the
                                        // same state.
                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        // The sync is given the typed value, which is infinity for
                                        // an open edge, not the EdgeLevy stored above.
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, false);
                                    }
                                    else if (Const.Const_EdgeCXPlus.Equals(SelectedDim.LineTypeName))
                                    {
                                        if (Convert.ToDouble(DimValue.Text) == Double.PositiveInfinity)
                                        {
                                            IsActiveRight = false;
                                            // All four edges store the same EdgeLevy when open.
                                            EdgeCxPlusValue = EdgeLevy;
                                            IsEdgeCxPlusInfinity = true;
                                            ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right.png"));
                                        }
                                        else
                                        {
                                            // A finite right-edge distance is stored exactly as
                                            // typed. No edge distance is clamped in this method,
                                            // unlike the base material height.
                                            EdgeCxPlusValue = Convert.ToDouble(DimValue.Text);
                                            IsActiveRight = true;
                                            IsEdgeCxPlusInfinity = false;
                                            ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right_reverse.png"));
                                        }

                                        // Only the CX+ and CY+ edge branches set
                                        // ExecAxisForceMoment, among the four edge cases.
                                        ExecAxisForceMoment = true;

                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, false);
                                    }
                                    else if (Const.Const_EdgeCYMinus.Equals(SelectedDim.LineTypeName))
                                    {
                                        // CY- drives IsActiveBack and button 5, and CY+ drives
                                        // IsActiveFront and button 8. The Y edges pair back and
                                        // front flags with bottom and top icons.
                                        if (Convert.ToDouble(DimValue.Text) == Double.PositiveInfinity)
                                        {
                                            EdgeCyMinusValue = EdgeLevy;
                                            IsActiveBack = false;
                                            IsEdgeCyMinusInfinity = true;
                                            ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom.png"));
                                        }
                                        else
                                        {
                                            EdgeCyMinusValue = Convert.ToDouble(DimValue.Text);
                                            IsActiveBack = true;
                                            IsEdgeCyMinusInfinity = false;
                                            ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom_reverse.png"));
                                        }

                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, false);
                                    }
                                    else if (Const.Const_EdgeCYPlus.Equals(SelectedDim.LineTypeName))
                                    {
                                        if (Convert.ToDouble(DimValue.Text) == Double.PositiveInfinity)
                                        {
                                            EdgeCyPlusValue = EdgeLevy;
                                            IsActiveFront = false;
                                            IsEdgeCyPlusInfinity = true;
                                            ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top.png"));
                                        }
                                        else
                                        {
                                            EdgeCyPlusValue = Convert.ToDouble(DimValue.Text);
                                            IsActiveFront = true;
                                            IsEdgeCyPlusInfinity = false;
                                            ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top_reverse.png"));
                                        }

                                        ExecAxisForceMoment = true;

                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, false);
                                    }
                                    else if (Const.Const_StandOffDim.Equals(SelectedDim.LineTypeName))
                                    {
                                        // The stand-off distance is taken as typed, with no range
                                        // check here. It is checked by the stand-off validation at
                                        // the end of the method.
                                        StandOffDistance = Convert.ToDouble(DimValue.Text);
                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                        {
                                            GraphicalObjectRenderer(TempAnchorPointsList);
                                            ResetTransparentView();
                                        }));
                                        // The synced value equals StandOffDistance here, since
                                        // both come from the same text.
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, false);
                                    }
                                    else
                                    {
                                        // Any other dimension is handed entirely to the control
                                        // sync. The final true asks that method to handle the
                                        // geometry as well, since nothing is redrawn here.
                                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Convert.ToDouble(DimValue.Text), true, true);
                                    }
                                    // This stamp is written after every default-branch edit,
                                    // including the pass-through one that draws nothing itself.
                                    Log.WriteLog("############ Performance - After Circle (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                    break;
                            }

                        // Deselecting the dimension prevents the same edit from being applied
                        // twice on the next submit.
                        SelectedDim.Selected = false;
                    }

                    // Force and moment texts are handled separately from dimensions. If both are
                    // selected, both receive the same typed value.
                    if (SelectedText != null && SelectedText.Selected)
                    {
                        // For forces, the arrow is redrawn first. The full scene render then goes
                        // to a background task while the control sync waits on the UI thread.
                        // Rendering from that task relies on the renderer handling its own thread
                        // access.
                        if (SelectedText.LineTypeName.Contains(Const.XStraightArrow))
                        {
                            // Arrow markers are tried in a fixed order: straight before twisted,
                            // and X before Y before Z. A line type name containing several markers
                            // is handled by the first match only.
                            ForceXAxisValue = Convert.ToDouble(DimValue.Text);
                            // The single arrow is redrawn on the calling thread before the full
                            // scene render is queued.
                            DrawStraightArrow(Vector3D.AxisX, ForceXAxisValue);

                            Log.WriteLog("############ Performance - XForce (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            // The task and the Invoke below are not ordered against each other, so
                            // the control sync may finish before or after the scene render.
                            Task.Factory.StartNew(() =>
                            {
                                try
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    ResetTransparentView();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Task for business", LogType.ERROR, ex);
                                }
                            });
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                            {
                                // The key is Const_ForceXAxis rather than the text's own line type
                                // name, so any text whose name contains the X arrow marker syncs
                                // to the X force.
                                TriggerValueChangeFromGeometryToControls(Const.Const_ForceXAxis, ForceXAxisValue, false);
                            }));
                            // This span ends once the sync has run; the render may still be in
                            // progress on its task.
                            Log.WriteLog("############ Performance - XForce (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                        }
                        else if (SelectedText.LineTypeName.Contains(Const.YStraightArrow))
                        {
                            // The Y force repeats the X steps with its own value and key. The
                            // three force branches differ only in axis, stored value and sync key.
                            ForceYAxisValue = Convert.ToDouble(DimValue.Text);
                            // The alias at the top makes Vector3D the Eyeshot geometry type here,
                            // not the WPF Media3D type that is also imported.
                            DrawStraightArrow(Vector3D.AxisY, ForceYAxisValue);

                            Log.WriteLog("############ Performance - YForce (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            Task.Factory.StartNew(() =>
                            {
                                try
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    ResetTransparentView();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Task for business", LogType.ERROR, ex);
                                }
                            });
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                            {
                                TriggerValueChangeFromGeometryToControls(Const.Const_ForceYAxis, ForceYAxisValue, false);
                            }));
                            Log.WriteLog("############ Performance - YForce (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                        }
                        else if (SelectedText.LineTypeName.Contains(Const.ZStraightArrow))
                        {
                            ForceZAxisValue = Convert.ToDouble(DimValue.Text);
                            DrawStraightArrow(Vector3D.AxisZ, ForceZAxisValue);

                            Log.WriteLog("############ Performance - ZForce (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            Task.Factory.StartNew(() =>
                            {
                                try
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    ResetTransparentView();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Task for business", LogType.ERROR, ex);
                                }
                            });
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                            {
                                TriggerValueChangeFromGeometryToControls(Const.Const_ForceZAxis, ForceZAxisValue, false);
                            }));
                            Log.WriteLog("############ Performance - ZForce (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                        }
                        else if (SelectedText.LineTypeName.Contains(Const.XTwsitedArrow))
                        {
                            // For moments, render and sync both run inside one UI-thread Invoke. A
                            // render failure is logged, and the sync still runs afterwards.
                            MomentXAxisValue = Convert.ToDouble(DimValue.Text);
                            // The moment value is stored before DrawTwistedArrow, so the arrow and
                            // the sync read the same number.
                            DrawTwistedArrow(Vector3D.AxisX, MomentXAxisValue);

                            Log.WriteLog("############ Performance - XMoment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            // Invoke returns only after both render and sync, so this timed span
                            // covers the whole moment update, unlike the force branches.
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                            {
                                try
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    ResetTransparentView();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Task for business", LogType.ERROR, ex);
                                }
                                TriggerValueChangeFromGeometryToControls(Const.Const_MomentXAxis, MomentXAxisValue, false);
                            }));
                            Log.WriteLog("############ Performance - XMoment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                        }
                        else if (SelectedText.LineTypeName.Contains(Const.YTwsitedArrow))
                        {
                            MomentYAxisValue = Convert.ToDouble(DimValue.Text);
                            DrawTwistedArrow(Vector3D.AxisY, MomentYAxisValue);

                            Log.WriteLog("############ Performance - YMoment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                            {
                                try
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    ResetTransparentView();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Task for business", LogType.ERROR, ex);
                                }
                                TriggerValueChangeFromGeometryToControls(Const.Const_MomentYAxis, MomentYAxisValue, false);
                            }));
                            Log.WriteLog("############ Performance - YMoment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                        }
                        else if (SelectedText.LineTypeName.Contains(Const.ZTwsitedArrow))
                        {
                            MomentZAxisValue = Convert.ToDouble(DimValue.Text);
                            DrawTwistedArrow(Vector3D.AxisZ, MomentZAxisValue);

                            Log.WriteLog("############ Performance - ZMoment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                            {
                                try
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    ResetTransparentView();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Task for business", LogType.ERROR, ex);
                                }
                                TriggerValueChangeFromGeometryToControls(Const.Const_MomentZAxis, MomentZAxisValue, false);
                            }));
                            Log.WriteLog("############ Performance - ZMoment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                        }
                        else
                        {
                            Log.WriteLog("############ Performance - Else Moment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            // For an unrecognised load text, the raw line type name is passed on
                            // as the key. ExecAxisForceMoment is set so the checks re-run for it.
                            ExecAxisForceMoment = true;
                            Task.Factory.StartNew(() =>
                            {
                                try
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                    ResetTransparentView();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Task for business", LogType.ERROR, ex);
                                }
                            });
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                            {
                                // This is the only conversion in the text fallback, so unparsable
                                // text is found only after the render task has started. The outer
                                // catch then skips the closing steps.
                                TriggerValueChangeFromGeometryToControls(SelectedText.LineTypeName, Convert.ToDouble(DimValue.Text), false);
                            }));
                            Log.WriteLog("############ Performance - Else Moment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                        }
                        // Clearing SelectedText ends this edit, so the same text is not edited
                        // again.
                        SelectedText = null;
                    }

                    // Labels use the same force and moment routing keyed by Uid. Unlike texts, a
                    // label is applied while it is merely Selectable, not only when Selected.
                    if (SelectedLabel != null)
                    {
                        // A label that is neither selected nor selectable is ignored, yet the
                        // popup still closes below as if the value had been applied.
                        if (SelectedLabel.Selected || SelectedLabel.Selectable)
                        {
                            // Labels are matched on Uid and texts on LineTypeName, with the same
                            // arrow markers tried in the same order.
                            if (SelectedLabel.Uid.Contains(Const.XStraightArrow))
                            {
                                // If a selected text already matched the X force, this second
                                // write stores the same number and the arrow is drawn again.
                                ForceXAxisValue = Convert.ToDouble(DimValue.Text);
                                DrawStraightArrow(Vector3D.AxisX, ForceXAxisValue);

                                Log.WriteLog("############ Performance - XForce (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                Task.Factory.StartNew(() =>
                                {
                                    try
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                });
                                // This sync runs through a blocking Invoke, so the label's X force
                                // has reached the controls before SelectedLabel is cleared below.
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    TriggerValueChangeFromGeometryToControls(Const.Const_ForceXAxis, ForceXAxisValue, false);
                                }));
                                Log.WriteLog("############ Performance - XForce (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                            else if (SelectedLabel.Uid.Contains(Const.YStraightArrow))
                            {
                                ForceYAxisValue = Convert.ToDouble(DimValue.Text);
                                DrawStraightArrow(Vector3D.AxisY, ForceYAxisValue);

                                Log.WriteLog("############ Performance - YForce (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                Task.Factory.StartNew(() =>
                                {
                                    try
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                });
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    TriggerValueChangeFromGeometryToControls(Const.Const_ForceYAxis, ForceYAxisValue, false);
                                }));
                                Log.WriteLog("############ Performance - YForce (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                            else if (SelectedLabel.Uid.Contains(Const.ZStraightArrow))
                            {
                                ForceZAxisValue = Convert.ToDouble(DimValue.Text);
                                DrawStraightArrow(Vector3D.AxisZ, ForceZAxisValue);

                                Log.WriteLog("############ Performance - ZForce (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                Task.Factory.StartNew(() =>
                                {
                                    try
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                });
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    TriggerValueChangeFromGeometryToControls(Const.Const_ForceZAxis, ForceZAxisValue, false);
                                }));
                                Log.WriteLog("############ Performance - ZForce (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                            else if (SelectedLabel.Uid.Contains(Const.XTwsitedArrow))
                            {
                                MomentXAxisValue = Convert.ToDouble(DimValue.Text);
                                DrawTwistedArrow(Vector3D.AxisX, MomentXAxisValue);

                                Log.WriteLog("############ Performance - XMoment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    try
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                    TriggerValueChangeFromGeometryToControls(Const.Const_MomentXAxis, MomentXAxisValue, false);
                                }));
                                Log.WriteLog("############ Performance - XMoment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                            else if (SelectedLabel.Uid.Contains(Const.YTwsitedArrow))
                            {
                                MomentYAxisValue = Convert.ToDouble(DimValue.Text);
                                DrawTwistedArrow(Vector3D.AxisY, MomentYAxisValue);

                                Log.WriteLog("############ Performance - YMoment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    try
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                    TriggerValueChangeFromGeometryToControls(Const.Const_MomentYAxis, MomentYAxisValue, false);
                                }));
                                Log.WriteLog("############ Performance - YMoment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                            else if (SelectedLabel.Uid.Contains(Const.ZTwsitedArrow))
                            {
                                MomentZAxisValue = Convert.ToDouble(DimValue.Text);
                                DrawTwistedArrow(Vector3D.AxisZ, MomentZAxisValue);

                                Log.WriteLog("############ Performance - ZMoment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    try
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                    TriggerValueChangeFromGeometryToControls(Const.Const_MomentZAxis, MomentZAxisValue, false);
                                }));
                                Log.WriteLog("############ Performance - ZMoment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                            else
                            {
                                Log.WriteLog("############ Performance - Else Moment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                                ExecAxisForceMoment = true;
                                Task.Factory.StartNew(() =>
                                {
                                    try
                                    {
                                        GraphicalObjectRenderer(TempAnchorPointsList);
                                        ResetTransparentView();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Task for business", LogType.ERROR, ex);
                                    }
                                });
                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                {
                                    // The label's Uid is the sync key here, just as the text
                                    // fallback uses LineTypeName. The typed text is parsed inside
                                    // this Invoke, after the render task has started.
                                    TriggerValueChangeFromGeometryToControls(SelectedLabel.Uid, Convert.ToDouble(DimValue.Text), false);
                                }));
                                Log.WriteLog("############ Performance - Else Moment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
                            }
                            // SelectedLabel is cleared only when it was applied. An unselectable
                            // label stays referenced.
                            SelectedLabel = null;
                        }
                    }

                    // The popup closes only after valid input. The empty-input and minus-sign
                    // branches leave it open for correction.
                    DimPopup.IsOpen = false;
                    // Setting BorderBrush to null drops any border brush assigned to the box
                    // earlier.
                    DimValue.BorderBrush = null;
                }
                // Visibility of dimensions, loads and numbering is refreshed after every edit.
                // Plate removal or edge changes can hide or reveal them.
                ShowOrHideBasePlateDimensions();
                ShowOrHideBaseMaterialDimensions();
                ShowOrHideAnchorSpacingDimensions();
                ShowOrHideLoads();
                ShowOrHideAnchorNumbering();

                // These checks run in this order after each edit, on whatever state exists at this
                // point. Control syncs started on background tasks may not have finished yet.
                Validate(Const.Const_ValidateAnchorToProfile);
                Validate(Const.Const_ValidateProfileToPlate);
                Validate(Const.Const_ValidatePlateToBM);
                Validate(Const.Const_Single_Anchor_No_BP);
                // Const_StandOffDim serves both as a dimension line type above and as the key of
                // this validation.
                Validate(Const.Const_StandOffDim);

                // This is reached only when nothing threw, so a failed edit leaves no End stamp in
                // the log.
                Log.WriteLog("############ Performance - End: " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.EXIT);
            }
            catch (Exception ex)
            {
                // Changes made before the throw are kept, with nothing rolled back. The visibility
                // refresh and validations are skipped for this call, and the popup stays open.
                Log.WriteLog("Error in function OnDimensionValueEdit(): ", LogType.ERROR, ex);
            }
        }
        #endregion OnDimensionsValueChanged
    }
}
