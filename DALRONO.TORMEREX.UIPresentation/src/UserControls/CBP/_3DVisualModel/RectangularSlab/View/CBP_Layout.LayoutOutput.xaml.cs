/*
 * Applies one layout change from the plate-and-anchor inputs to the 3D model of the CBP_Layout
 * partial class. It first branches on the component kind. That either rebuilds plate geometry for
 * the chosen shape or shows or removes the profile. It then applies the embedment depth and
 * dispatches on the output name for single-parameter edits. Each change redraws from the shared
 * TempAnchorPointsList, and AnchorState carries a pending recalibration from one call into the
 * next. Every call past the loading guard ends with the same run of Validate checks, a
 * transparency reset and a zoom fit.
 */
using CustomControls;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
#pragma warning disable SA1402 // FileMayOnlyContainASingleClass
#pragma warning disable SA1214 // Readonly fields should appear before non-readonly fields
#pragma warning disable SA1206 // Declaration keywords should follow order
#pragma warning disable SA1201 // Elements should appear in the correct order
#pragma warning disable SA1028 // Code should not contain trailing whitespace
#pragma warning disable SA1615 // Element return value should be documented
#pragma warning disable SA1618 // Generic type parameters should be documented
#pragma warning disable SA1611 // Element parameters should be documented
#pragma warning disable SA1313 // Parameter names should begin with lower-case letter
#pragma warning disable SA1623 // Property summary documentation should match accessors
#pragma warning disable SA1625 // Element documentation should not be copied and pasted
#pragma warning disable SA1627 // Documentation text should not be empty
// SA1200 : Using directives should be placed correctly
#pragma warning disable SA1200
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml.
    /// </summary>
    public partial class CBP_Layout : System.Windows.Controls.UserControl
    {
        #region Event Handlers
        /// <summary>
        /// Delegate method implementation - Template Modelling Circular and Rectangular.
        /// </summary>
        /// <param name="ObjOutputValues">Output values from Eyeshot Layout.</param>
        private void On_CBP_LayoutOutValues(CBP_LayoutOutput ObjOutputValues)
        {
            // Any exception escaping the branches below lands in the outer catch, which logs it
            // and shows a message box; the validations, transparency reset and zoom fit are then
            // skipped for that call.
            try
            {
                // While the CBP view is loading the whole update is skipped, so no geometry
                // changes, no redraw and no validation happen for this output.
                if (!Globals.Default.IsCbpLoading)
                {
                    // The anchor diameter is refreshed first so that every redraw later in this
                    // call, in any branch, uses the current value.
                    SetAnchorDiameter();
                    // The shape checks below are separate ifs rather than else-ifs, each comparing
                    // the output name with one plate-shape constant; a name matching none of them
                    // leaves the plate flags as they were, with only the point-list reset,
                    // thickness and stand-off applied.
                    if (ObjOutputValues.CBP_LayoutComponent != null && ObjOutputValues.CBP_LayoutComponent == Constants.Const_Component_BasePlate)
                    {
                        TempBPPointsList = new List<Point3D>();                              //Need to Create fresh base plate points for new changes.
                        // Thickness and stand-off from the output are applied before any shape
                        // branch, so every shape, including no plate, is drawn with them.
                        SetBPThickness(ObjOutputValues.CBP_BasePlateThickness);              // Turning Off Clearance issues for no bp.
                        SetStandOffDistance(ObjOutputValues.CBP_StandOffDistance);

                        //<<<<<<<<<<<<<<<<<<<<<<<<< ALL BASE PLATES RELATED CALCULATIONS START >>>>>>>>>>>>>>>>>>>>>>>>>


                        //--1) NO BASE PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_noneplateShape)
                        {
                            // Removing BPMesh takes the plate out of the viewport, and all five
                            // shape flags are cleared and the stored plate points emptied so later
                            // redraws treat the model as having no plate.
                            RemoveEntityFromViewport(BPMesh);
                            NoBP = true;
                            IsCustomBP = false;
                            IsCircularBP = false;
                            IsCustomStandardBP = false;
                            IsCircularCustomStandardBP = false;

                            BPPointsList.Clear();

                            ExecAxisForceMoment = true;

                            // Anchors are re-placed from the current pattern name and AnchorState
                            // is zeroed without calling ReCalibrateAnchorPoints, so a
                            // recalibration left pending by an earlier custom plate is dropped
                            // here instead of applied.
                            TranslatePoints(SelectedAnchorPatternName);
                            AnchorState = 0;

                            // The redraw uses TempAnchorPointsList as just rebuilt by
                            // TranslatePoints.
                            GraphicalObjectRenderer(TempAnchorPointsList);
                        }

                        //--2) CIRCULAR PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_circleplateShape)
                        {
                            // Among the shape flags only IsCircularBP is set, and
                            // baseplateshapedanchorcount is zeroed to match the 0 passed to
                            // CalculateBPPoints below.
                            NoBP = false;
                            IsCustomBP = false;
                            IsCircularBP = true;
                            IsCustomStandardBP = false;
                            IsCircularCustomStandardBP = false;

                            baseplateshapedanchorcount = 0;

                            // The size scales with ScaleFactor and is copied into CircularBPSize;
                            // a ScaleFactor of 1 gives 8 for both, a ScaleFactor of 25 gives 200.
                            BPSize = 8 * ScaleFactor;
                            CircularBPSize = BPSize;
                            ExecAxisForceMoment = true;

                            // A non-zero AnchorState, such as the 2 left by a custom plate,
                            // recalibrates the anchors about the stored plate centre once; zeroing
                            // it right after keeps the next shape change from recalibrating again.
                            if (AnchorState != 0)
                            {
                                //Import Scenario Start
                                ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, AnchorState);
                                AnchorState = 0;
                                //Import Scenario End
                            }
                            CalculateBPPoints(BPSize, 0, false); //circular number of anchors is 0 irrespective of the Anchor Pattern
                            GraphicalObjectRenderer(TempAnchorPointsList);
                        }

                        //--3) SQUARE PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_rectangleplateShape)
                        {
                            NoBP = false;
                            IsCustomBP = false;
                            IsCircularBP = false;
                            IsCustomStandardBP = false;
                            IsCircularCustomStandardBP = false;

                            // All five shape flags end false here, which is what separates the
                            // square branch from the circular and custom ones; the shape anchor
                            // count is 4.
                            baseplateshapedanchorcount = 4;

                            BPSize = 8 * ScaleFactor;

                            ExecAxisForceMoment = true;

                            // When ScaleFactor is not 1 and the design method value is 3 or 38,
                            // the scaled size is replaced by a fixed 200; ScaleFactor 10 would
                            // give 8 × 10 = 80 and is overridden to 200, while ScaleFactor 1 keeps
                            // 8 whatever the method.
                            if (ScaleFactor != 1)
                            {
                                if (Globals.Default.SelectedDesignMethod.Value == 3 || Globals.Default.SelectedDesignMethod.Value == 38)
                                {
                                    BPSize = 200;
                                }
                            }
                            // Same one-shot recalibration as the circular branch, consuming any
                            // pending AnchorState before the plate points are rebuilt.
                            if (AnchorState != 0)
                            {
                                //Import Scenario Start
                                ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, AnchorState);
                                AnchorState = 0;
                                //Import Scenario End
                            }
                            // The 4 passed here is the shape anchor count for CalculateBPPoints;
                            // the anchors drawn still come from TempAnchorPointsList.
                            CalculateBPPoints(BPSize, baseplateshapedanchorcount, false);
                            GraphicalObjectRenderer(TempAnchorPointsList);
                        }

                        //--4) TRIANGULAR PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_triangleplateShape)
                        {
                            NoBP = false;
                            IsCustomBP = false;
                            IsCircularBP = false;
                            IsCustomStandardBP = false;
                            IsCircularCustomStandardBP = false;

                            // The triangular plate uses 3 as shape anchor count and the same 8 ×
                            // ScaleFactor size as the square, but without the fixed-200 override.
                            baseplateshapedanchorcount = 3;

                            BPSize = 8 * ScaleFactor;

                            ExecAxisForceMoment = true;

                            // A pending recalibration is consumed here as well before the plate is
                            // rebuilt.
                            if (AnchorState != 0)
                            {
                                //Import Scenario Start
                                ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, AnchorState);
                                AnchorState = 0;
                                //Import Scenario End
                            }
                            CalculateBPPoints(BPSize, baseplateshapedanchorcount, false);
                            GraphicalObjectRenderer(TempAnchorPointsList);

                        }

                        //--5) PENTAGON PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_pentagonplateShape)
                        {
                            NoBP = false;
                            IsCustomBP = false;
                            IsCircularBP = false;
                            IsCustomStandardBP = false;
                            IsCircularCustomStandardBP = false;

                            // The pentagon uses 5 shape anchors and a smaller factor, 6 ×
                            // ScaleFactor, so 6 at a ScaleFactor of 1.
                            baseplateshapedanchorcount = 5;

                            BPSize = 6 * ScaleFactor;

                            ExecAxisForceMoment = true;

                            if (AnchorState != 0)
                            {
                                //Import Scenario Start
                                ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, AnchorState);
                                AnchorState = 0;
                                //Import Scenario End
                            }
                            CalculateBPPoints(BPSize, baseplateshapedanchorcount, false);
                            GraphicalObjectRenderer(TempAnchorPointsList);
                        }

                        //--6) HEXAGON PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_hexagonplateShape)
                        {
                            NoBP = false;
                            IsCustomBP = false;
                            IsCircularBP = false;
                            IsCustomStandardBP = false;
                            IsCircularCustomStandardBP = false;

                            // The hexagon uses 6 shape anchors and a size of 5 × ScaleFactor.
                            baseplateshapedanchorcount = 6;

                            BPSize = 5 * ScaleFactor;

                            ExecAxisForceMoment = true;

                            if (AnchorState != 0)
                            {
                                //Import Scenario Start
                                ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, AnchorState);
                                AnchorState = 0;
                                //Import Scenario End
                            }
                            CalculateBPPoints(BPSize, baseplateshapedanchorcount, false);
                            GraphicalObjectRenderer(TempAnchorPointsList);
                        }

                        //--7) OCTAGON PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_octagonplateShape)
                        {
                            NoBP = false;
                            IsCustomBP = false;
                            IsCircularBP = false;
                            IsCustomStandardBP = false;
                            IsCircularCustomStandardBP = false;

                            // The octagon uses 8 shape anchors and 4 × ScaleFactor; the size
                            // factor falls as the count rises, 8, 6, 5 and 4 for square, pentagon,
                            // hexagon and octagon.
                            baseplateshapedanchorcount = 8;

                            BPSize = 4 * ScaleFactor;

                            ExecAxisForceMoment = true;

                            if (AnchorState != 0)
                            {
                                //Import Scenario Start
                                ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, AnchorState);
                                AnchorState = 0;
                                //Import Scenario End
                            }
                            CalculateBPPoints(BPSize, baseplateshapedanchorcount, false);
                            GraphicalObjectRenderer(TempAnchorPointsList);
                        }

                        //--8) CUSTOM PLATE-------------------------------------------
                        if (ObjOutputValues.CBP_LayoutOutputName == Constants.Const_Custom)
                        {
                            // A custom plate sets IsCustomBP but leaves IsCustomStandardBP,
                            // baseplateshapedanchorcount and BPSize untouched, so those keep the
                            // values from the last standard shape.
                            NoBP = false;
                            IsCustomBP = true;
                            ExecAxisForceMoment = true;

                            // Exactly two custom points define a circle whose radius is the X
                            // distance between the first and last point; X values of 10 and 30, in
                            // either order, give a radius of 20.
                            if (CustomBPPoints.Count == 2)
                            {
                                // If either X is negative, the radius on the business object is
                                // not written and keeps whatever value it already held.
                                if (CustomBPPoints.FirstOrDefault().X >= 0 && CustomBPPoints.LastOrDefault().X >= 0)
                                {
                                    if (CustomBPPoints.FirstOrDefault().X < CustomBPPoints.LastOrDefault().X)
                                    {
                                        BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius = (CustomBPPoints.LastOrDefault().X) - (CustomBPPoints.FirstOrDefault().X);
                                    }
                                    else
                                    {
                                        BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius = (CustomBPPoints.FirstOrDefault().X) - (CustomBPPoints.LastOrDefault().X);
                                    }
                                }
                            }
                            else if (CustomBPPoints.Count > 2)
                            {
                                // Three or more points make a polygon, so the radius is forced to
                                // 0; with fewer than two points neither branch runs and the stored
                                // radius is left as it was.
                                BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius = 0;
                            }

                            // A non-zero radius, set now or kept from before, switches the plate
                            // to circular custom mode, and CustomCircularBPSize holds the
                            // diameter, so a radius of 20 gives 40.
                            if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius != 0)
                            {
                                IsCircularBP = true;
                                IsCircularCustomStandardBP = true;

                                CustomCircularBPSize = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius * 2;
                            }
                            else
                            {
                                IsCircularBP = false;
                                IsCircularCustomStandardBP = false;
                            }

                            // The centre is read from Globals.Default.PlateAndAnchorData, not from
                            // the business object that holds the radius; when that centre is null,
                            // recalibration is skipped and AnchorState keeps its prior value.
                            if (Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG != null)
                            {
                                // Recalibration runs at once with state 1, then AnchorState is set
                                // to 2 so that the next standard plate shape recalibrates once
                                // more with state 2 before building its points.
                                ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, 1);
                                AnchorState = 2;
                            }

                            // Unlike the standard shapes, no CalculateBPPoints call is made here;
                            // only the render over TempAnchorPointsList runs.
                            GraphicalObjectRenderer(TempAnchorPointsList);
                        }

                    }


                    //<<<<<<<<<<<<<<<<<<<<<<<<< ALL BASE PLATES RELATED CALCULATIONS END >>>>>>>>>>>>>>>>>>>>>>>>>

                    //<<<<<<<<<<<<<<<<<<<<<<<<< ALL PROFILES RELATED CALCULATIONS START >>>>>>>>>>>>>>>>>>>>>>>>>

                    if (ObjOutputValues.CBP_LayoutComponent != null && ObjOutputValues.CBP_LayoutComponent == Constants.Const_Component_Profile)
                    {
                        // Eccentricity is stored before the section check, so it is kept even when
                        // the profile is removed below, and later eccentricity and rotation edits
                        // build on it.
                        ProfileEccentricity.X = ObjOutputValues.CBP_LayoutProfileEccentrictyX;
                        ProfileEccentricity.Y = ObjOutputValues.CBP_LayoutProfileEccentrictyY;
                        // A profile is drawn only when both type and member are present; the
                        // rotation is also kept in AngleOfRotationForProfile for the eccentricity
                        // cases, which convert it again.
                        if (ObjOutputValues.CBP_LayoutProfileType != null && ObjOutputValues.CBP_LayoutProfileMember != null)
                        {
                            AngleOfRotationForProfile = ObjOutputValues.CBP_LayoutProfileRotation;
                            // The rotation is rounded to three decimals and converted from degrees
                            // to radians, so 45.12345° becomes 45.123°, about 0.7875 rad.
                            double CornervalueY = Math.Round(AngleOfRotationForProfile, 3) * Math.PI / 180;
                            PT = ObjOutputValues.CBP_LayoutProfileType;
                            PM = ObjOutputValues.CBP_LayoutProfileMember;
                            ShowProfile(PT, PM, ProfileEccentricity, CornervalueY);
                        }

                        //There are ways to remove the Mesh. If the section is null then remove Mesh or Effective Control in Model Tab
                        else if ((ObjOutputValues.CBP_LayoutProfileType != null && ObjOutputValues.CBP_LayoutProfileMember == null) ||
                            (ObjOutputValues.CBP_LayoutProfileType == null && ObjOutputValues.CBP_LayoutProfileMember == null))
                        {
                            // Clearance issues for no profile.
                            CalculatedOrigin.X = 0;
                            // Reached when the member is null whatever the type; a null type with
                            // a non-null member matches neither branch and leaves the profile as
                            // it was.
                            CalculatedOrigin.Y = 0;
                            CalculatedOrigin.Z = 0;
                            PT = null;
                            PM = null;
                            RemoveEntityFromViewport(ProfileMesh);
                            // With the mesh gone, the eccentricity dimensions are redrawn at the
                            // origin with zero values.
                            DrawProfileEccentricityDimensions(new Point3D(0, 0, 0), 0, 0);
                            // The stored beam profile points are cleared only when plateData
                            // exists, so a missing plateData raises nothing here.
                            if (Globals.Default.PlateAndAnchorData.plateData != null)
                            {
                                Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = null;
                            }
                        }
                    }

                    //Calculate Distance between the Base Plate and f'c (Hnom Depth)

                    // Calculate the gap between Base Material Top Surface & HeadBottomface
                    if (ObjOutputValues.CBP_LayoutSelectedHnom != null &&
                        ObjOutputValues.CBP_LayoutSelectedHnom.Value > 0)
                    {
                        // Only a present, positive embedment value is applied and redrawn, while
                        // null or zero leaves AnchorEmbedmentDepth unchanged; this check runs on
                        // every call, whatever the component.
                        AnchorEmbedmentDepth = ObjOutputValues.CBP_LayoutSelectedHnom.Value;

                        GraphicalObjectRenderer(TempAnchorPointsList);
                    }

                    //<<<<<<<<<<<<<<<<<<<<<<<<< ALL PROFILES RELATED CALCULATIONS END >>>>>>>>>>>>>>>>>>>>>>>>>


                    switch (ObjOutputValues.CBP_LayoutOutputName)
                    {
                        // The switch on the output name runs on every call, in addition to the
                        // component branches above, so one output can pass through both.
                        case "BaseMaterialThickness":
                            // The model value is clamped to the lower and upper limits while
                            // BMThicknessDisplayValue keeps the value as entered; with an upper
                            // limit of 500, an input of 600 is drawn as 500 but shown as 600.
                            if (ObjOutputValues.CBP_LayoutOutputValue > BMThicknessUpperLimit)
                            {
                                BMThickness = BMThicknessUpperLimit;
                            }
                            else if (ObjOutputValues.CBP_LayoutOutputValue < BMThicknessLowerLimit)
                            {
                                BMThickness = BMThicknessLowerLimit;
                            }
                            else
                            {
                                BMThickness = ObjOutputValues.CBP_LayoutOutputValue;
                            }

                            BMThicknessDisplayValue = ObjOutputValues.CBP_LayoutOutputValue;
                            GraphicalObjectRenderer(TempAnchorPointsList);
                            break;

                        case "BasePlateThickness":
                            // Turning Off Clearance issues for no bp

                            SetBPThickness(ObjOutputValues.CBP_LayoutOutputValue);
                            GraphicalObjectRenderer(TempAnchorPointsList);
                            break;

                        case "AnchorCount":
                            // The pattern name is stored and RotateBasePlane reset to XY first, so
                            // the plane ends as YX only when the first anchor in the list is
                            // slotted along Y; a null CBP_LayoutPatternType throws here and goes
                            // to the outer catch.
                            SelectedAnchorPatternName = ObjOutputValues.CBP_LayoutPatternType.Name;
                            RotateBasePlane = devDept.Geometry.Plane.XY;

                            if (ObjOutputValues.CBP_LayoutPatternType.Name == Constants.Const_Custom)
                            {
                                AnchorLayoutViewport.isEccentricitySetFromGrid = true;

                                // Saved custom points are copied into TempAnchorPointsList only
                                // when there are some; with none saved, the current list is kept
                                // unchanged.
                                if (CustomAnchorPointsList.Count > 0)
                                {
                                    TempAnchorPointsList.Clear();
                                    TempAnchorPointsList.AddRange(CustomAnchorPointsList);

                                    // Only the first point's m_bIsSlottAlongY is checked, and the
                                    // plane chosen from it applies to the whole set.
                                    if (TempAnchorPointsList.FirstOrDefault().m_bIsSlottAlongY)
                                    {
                                        RotateBasePlane = devDept.Geometry.Plane.YX;
                                    }
                                }
                                // The anchor-on-plate warning flag is set for a custom pattern and
                                // cleared for a standard one below.
                                Globals.Default.IsAnchoronBasePlateforWarning = true;
                            }
                            else
                            {
                                // For standard patterns the slot direction is read before
                                // TranslatePoints rebuilds the list, so it reflects the previous
                                // anchors.
                                if (TempAnchorPointsList != null)
                                {
                                    if (TempAnchorPointsList.Count > 0)
                                    {
                                        if (TempAnchorPointsList.FirstOrDefault().m_bIsSlottAlongY)
                                        {
                                            RotateBasePlane = devDept.Geometry.Plane.YX;
                                        }
                                    }
                                }
                                IsCustomAnchorLayout = false;
                                AnchorLayoutViewport.isEccentricitySetFromGrid = false;
                                TranslatePoints(ObjOutputValues.CBP_LayoutPatternType.Name);
                                // The 2D slotted anchor data is sized by the anchor count derived
                                // from the pattern name.
                                SetSlottedAnchorDataFor2D(GetAnchorCountFromPatternName(SelectedAnchorPatternName));
                                Globals.Default.IsAnchoronBasePlateforWarning = false;
                            }

                            // The redraw and the anchor-count sync back to the controls happen
                            // only when a plate mesh exists; a null list reports 0 anchors.
                            if (BPMesh != null)
                            {
                                GraphicalObjectRenderer(TempAnchorPointsList);
                                if (TempAnchorPointsList != null)
                                {
                                    TriggerValueChangeFromGeometryToControls(Constants.Const_Anchor_Count, TempAnchorPointsList.Count(), false);
                                }
                                else
                                {
                                    TriggerValueChangeFromGeometryToControls(Constants.Const_Anchor_Count, 0, false);
                                }
                            }
                            break;

                        case "ProfileRotation":
                            // Rotation is applied only while a profile mesh is shown and the value
                            // is non-negative; a negative value is ignored and the warning flag is
                            // left as is.
                            if (ProfileMesh != null)
                            {
                                if (ObjOutputValues.CBP_LayoutOutputValue >= 0)
                                {
                                    // Errors while redrawing the profile are logged here instead
                                    // of reaching the outer catch, so no message box appears and
                                    // the validations below still run.
                                    try
                                    {
                                        // Type and member are re-read from the business object
                                        // rather than taken from the output.
                                        PT = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                                        PM = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                                        if (PT != null && PM != null)
                                        {
                                            AngleOfRotationForProfile = ObjOutputValues.CBP_LayoutOutputValue;
                                            double CornervalueY = Math.Round(AngleOfRotationForProfile, 3) * Math.PI / 180;
                                            ShowProfile(PT, PM, ProfileEccentricity, CornervalueY);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.WriteLog("Error in function On_CBP_LayoutOutValues(): Profile Rotation", LogType.Error, ex);
                                    }
                                    // The flag is set even when drawing failed or the section was
                                    // missing.
                                    Globals.Default.IsAnchoronBasePlateforWarning = true;
                                }
                            }
                            break;

                        case "ProfileEccentrictyX":
                            if (ProfileMesh != null)
                            {
                                // X eccentricity is stored only while a profile mesh exists, then
                                // the profile is redrawn with the current rotation converted to
                                // radians as above.
                                ProfileEccentricity.X = ObjOutputValues.CBP_LayoutOutputValue;
                                try
                                {
                                    PT = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                                    PM = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                                    if (PT != null && PM != null)
                                    {
                                        double CornervalueY = Math.Round(AngleOfRotationForProfile, 3) * Math.PI / 180;
                                        ShowProfile(PT, PM, ProfileEccentricity, CornervalueY);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Error in function On_CBP_LayoutOutValues(): Profile Eccentricity X", LogType.Error, ex);
                                }
                                // The X case clears the anchor-on-plate warning flag, whereas the
                                // Y case leaves it unchanged.
                                Globals.Default.IsAnchoronBasePlateforWarning = false;
                            }
                            break;

                        case "ProfileEccentrictyY":
                            if (ProfileMesh != null)
                            {
                                // Y eccentricity follows the same route as X, redrawing only when
                                // both the type and the member are present.
                                ProfileEccentricity.Y = ObjOutputValues.CBP_LayoutOutputValue;
                                try
                                {
                                    PT = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                                    PM = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                                    if (PT != null && PM != null)
                                    {
                                        double CornervalueY = Math.Round(AngleOfRotationForProfile, 3) * Math.PI / 180;
                                        ShowProfile(PT, PM, ProfileEccentricity, CornervalueY);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteLog("Error in function On_CBP_LayoutOutValues(): Profile Eccentricity Y", LogType.Error, ex);
                                }
                            }
                            break;

                        case "Rotation90_Y":
                            #region Rotater Bar Thing
                            // Anchor entities are found by the line type name "anchors" and
                            // collected first, then removed in a second loop, because removing
                            // inside the indexed loop would shift later entries and skip some.
                            List<Entity> ObjEntities = new List<Entity>();
                            for (int i = 0; i < ViewportLayout_CBP.Entities.Count; i++)
                            {
                                if (ViewportLayout_CBP.Entities[i].LineTypeName == "anchors")
                                {
                                    ObjEntities.Add(ViewportLayout_CBP.Entities[i]);
                                }
                            }
                            for (int i = 0; i < ObjEntities.Count; i++)
                            {
                                ViewportLayout_CBP.Entities.Remove(ObjEntities[i]);
                            }

                            // The rotated points replace TempAnchorPointsList as a whole before
                            // the plane is flipped.
                            TempAnchorPointsList = RotateNTranslatePoints(ObjOutputValues.CBP_LayoutPatternType.Name);

                            // RotateBasePlane toggles: XY becomes YX, and any other value, YX
                            // included, becomes XY.
                            if (RotateBasePlane == devDept.Geometry.Plane.XY)
                            {
                                RotateBasePlane = devDept.Geometry.Plane.YX;
                            }
                            else
                            {
                                RotateBasePlane = devDept.Geometry.Plane.XY;
                            }

                            // An empty result skips the slotted-data update and the redraw, even
                            // though the old anchor entities were already removed above.
                            if (TempAnchorPointsList.Count > 0)
                            {
                                SetSlottedAnchorDataFor2D(GetAnchorCountFromPatternName(ObjOutputValues.CBP_LayoutPatternType.Name));

                                if (BPMesh != null)
                                {
                                    GraphicalObjectRenderer(TempAnchorPointsList);
                                }
                            }
                            #endregion
                            break;

                        case "CXMinus":
                            // An infinite edge distance draws EdgeLevy instead, marks the side
                            // inactive and infinite, and sets toolbar button 6 to the left image;
                            // a finite value is used as given with the reversed image.
                            if (ObjOutputValues.CBP_LayoutOutputValue == System.Double.PositiveInfinity)
                            {
                                EdgeCxMinusValue = EdgeLevy;
                                IsActiveLeft = false;
                                IsEdgeCxMinusInfinity = true;
                                ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left.png"));

                            }
                            else
                            {
                                EdgeCxMinusValue = ObjOutputValues.CBP_LayoutOutputValue;
                                IsActiveLeft = true;
                                IsEdgeCxMinusInfinity = false;
                                ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left_reverse.png"));
                            }
                            GraphicalObjectRenderer(TempAnchorPointsList);
                            break;

                        case "CXPlus":
                            // The plus-side cases also set ExecAxisForceMoment, which the
                            // minus-side cases leave untouched; button 7 gets the right or
                            // right_reverse image.
                            ExecAxisForceMoment = true;
                            if (ObjOutputValues.CBP_LayoutOutputValue == System.Double.PositiveInfinity)
                            {
                                IsActiveRight = false;
                                EdgeCxPlusValue = EdgeLevy;
                                IsEdgeCxPlusInfinity = true;
                                ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right.png"));
                            }
                            else
                            {
                                EdgeCxPlusValue = ObjOutputValues.CBP_LayoutOutputValue;
                                IsActiveRight = true;
                                IsEdgeCxPlusInfinity = false;
                                ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right_reverse.png"));
                            }
                            GraphicalObjectRenderer(TempAnchorPointsList);
                            break;

                        case "CYMinus":
                            // CYMinus follows the same pattern with button 5 and the bottom
                            // images, and IsActiveBack follows finite versus infinite.
                            if (ObjOutputValues.CBP_LayoutOutputValue == System.Double.PositiveInfinity)
                            {
                                EdgeCyMinusValue = EdgeLevy; IsActiveBack = false;
                                IsEdgeCyMinusInfinity = true;
                                ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom.png"));
                            }
                            else
                            {
                                EdgeCyMinusValue = ObjOutputValues.CBP_LayoutOutputValue; IsActiveBack = true;
                                IsEdgeCyMinusInfinity = false;
                                ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom_reverse.png"));
                            }
                            GraphicalObjectRenderer(TempAnchorPointsList);
                            break;

                        case "CYPlus":
                            // CYPlus uses button 8 with the top images and IsActiveFront.
                            ExecAxisForceMoment = true;
                            if (ObjOutputValues.CBP_LayoutOutputValue == System.Double.PositiveInfinity)
                            {
                                EdgeCyPlusValue = EdgeLevy;
                                IsActiveFront = false;
                                IsEdgeCyPlusInfinity = true;
                                ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top.png"));
                            }
                            else
                            {
                                EdgeCyPlusValue = ObjOutputValues.CBP_LayoutOutputValue;
                                IsActiveFront = true;
                                IsEdgeCyPlusInfinity = false;
                                ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top_reverse.png"));
                            }
                            GraphicalObjectRenderer(TempAnchorPointsList);
                            break;

                        case "StandOffDistance":
                            // The stand-off value is assigned directly here, while the base plate
                            // branch goes through SetStandOffDistance.
                            StandOffDistance = ObjOutputValues.CBP_LayoutOutputValue;
                            GraphicalObjectRenderer(TempAnchorPointsList);
                            break;

                        // An output name with no case here causes no further change before
                        // validation.
                        default:
                            break;
                    }

                    //Different Yeild Level methods for individual INPUT parameters.
                    Validate(Constants.Const_ValidateAnchorToProfile);
                    // The twenty Validate calls, starting with the one just above, run in this
                    // fixed order on every call past the loading guard, whichever branch or case
                    // handled the output.
                    Validate(Constants.Const_ValidateProfileToPlate);
                    Validate(Constants.Const_ValidatePlateToBM);
                    Validate(Constants.Const_Single_Anchor_No_BP);
                    Validate(Constants.Const_ValidateStandoffCondition);
                    Validate(Constants.Const_ShortTerm);
                    Validate(Constants.Const_longTerm);
                    Validate(Constants.Const_Strength);
                    Validate(Constants.Const_BasePlateStrength);
                    Validate(Constants.Const_EdgeCXMinus);
                    Validate(Constants.Const_GroutStrength);
                    Validate(Constants.Const_Rotation);
                    Validate(Constants.Const_MomentXAxis);
                    Validate(Constants.Const_MomentYAxis);
                    Validate(Constants.Const_MomentZAxis);
                    Validate(Constants.Const_LoadReversalX);
                    Validate(Constants.Const_LoadReversalY);
                    Validate(Constants.Const_SustainedLoadN);
                    Validate(Constants.Const_CoverEdge);
                    Validate(Constants.Const_CoverBase);

                    // To UnDo the Transparency of Base plate, Anchor and Profile 
                    ResetTransparentView();


                    // The view cube is shown and the view zoom-fitted after every handled output,
                    // so each one ends with a re-fitted view.
                    ViewportLayout_CBP.GetViewCubeIcon().Visible = true;
                    LayoutZoomFit(10);
                }
            }
            catch (Exception ex)
            {
                // The error goes to the log and to a message box with the exception's message; it
                // is not rethrown, so the caller sees a normal return.
                Log.WriteLog("Error in function On_CBP_LayoutOutValues(): ", LogType.Error, ex);
                WPFMessageBox.Show(DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist,
                    ex.Message, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }
        #endregion Event Handlers

    }

#pragma warning restore SA1028 // Code should not contain trailing whitespace
#pragma warning restore SA1615 // Element return value should be documented
#pragma warning restore SA1618 // Generic type parameters should be documented
#pragma warning restore SA1611 // Element parameters should be documented
#pragma warning restore SA1313 // Parameter names should begin with lower-case letter
#pragma warning restore SA1623 // Property summary documentation should match accessors
#pragma warning restore SA1625 // Element documentation should not be copied and pasted
#pragma warning restore SA1627 // Documentation text should not be empty
#pragma warning restore SA1200 // Using directives should be placed correctly
#pragma warning restore SA1402 // FileMayOnlyContainASingleClass
#pragma warning restore SA1214 // Readonly fields should appear before non-readonly fields
#pragma warning restore SA1206 // Declaration keywords should follow order
#pragma warning restore SA1201 // Elements should appear in the correct order 
}
