/*
 * Loads a layout view model into the CBP 3D viewport and rebuilds the drawn scene from its values.
 * On_CBP_LayoutViewModel first clears the viewport entities and clamps the base material and base
 * plate thicknesses into their limits, keeping the raw values for display. It then maps each of
 * the four edge distances to either its finite value or EdgeLevy when infinite, and sets
 * plate-shape flags and point lists, anchor point lists, standoff, embedment, profile and load
 * values in fields of this partial class. Finally it calls GraphicalObjectRenderer with the
 * temporary anchor list and resets the camera. Any exception is logged and reported with a message
 * box, leaving whatever fields were set before it. ShowOrHidePopup closes HidePopup.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        /// <summary>
        /// Applies a whole layout view model to the control in one pass. The order matters: the
        /// plate point lists, anchor lists, profile and loads are all set before
        /// GraphicalObjectRenderer runs at the end, which draws from the shared fields. The camera
        /// setup comes last so the zoom-fit covers the freshly drawn entities.
        /// </summary>
        private void On_CBP_LayoutViewModel(CBPLayoutViewModel ObjCBPLayoutViewModel)
        {
            try
            {
                // Clears the global loading flag before anything else is applied.
                Globals.Default.IsCbpLoading = false;

                // The incoming model replaces the stored one, so later reads of
                // CBP_Layout_ViewModel and ObjCBPLayoutViewModel see the same object.
                CBP_Layout_ViewModel = new CBPLayoutViewModel();
                CBP_Layout_ViewModel = ObjCBPLayoutViewModel;

                //for setting anchor dia Grid
                SetAnchorDiameter();

                // Copies the global top-of-deck selection into this control's field.
                IsTopOftheDeck = Globals.Default.IsTopoftheDeckSelected;
                // The guard skips Clear when the entity collection is null or already empty.
                if (ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0)
                {
                    ViewportLayout_CBP.Entities.Clear();
                }
                // Design parameters are reset after the viewport is emptied and before any new
                // values are written.
                ResetDesignParameters();

                // Clamps the drawn base material thickness into [BMThicknessLowerLimit,
                // BMThicknessUpperLimit]. For example, with an upper limit of 500 and an input of
                // 700, BMThickness becomes 500.
                if (CBP_Layout_ViewModel.BaseMaterialThickness > BMThicknessUpperLimit)
                {
                    BMThickness = BMThicknessUpperLimit;
                }
                else if (CBP_Layout_ViewModel.BaseMaterialThickness < BMThicknessLowerLimit)
                {
                    BMThickness = BMThicknessLowerLimit;
                }
                else
                {
                    BMThickness = CBP_Layout_ViewModel.BaseMaterialThickness;
                }

                // The display value keeps the unclamped input, so in the example above the control
                // still shows 700 while the geometry uses 500.
                BMThicknessDisplayValue = CBP_Layout_ViewModel.BaseMaterialThickness;

                // Takes the previous base material mesh out of the viewport if one exists.
                if (BMMesh != null)
                {
                    RemoveEntityFromViewport(BMMesh);
                }
                // The same clamp is applied to the base plate thickness, between
                // BPThicknessLowerLimit and BPThicknessUpperLimit.
                if (CBP_Layout_ViewModel.BasePlateThickness > BPThicknessUpperLimit)
                {
                    BPThickness = BPThicknessUpperLimit;
                }
                else if (CBP_Layout_ViewModel.BasePlateThickness < BPThicknessLowerLimit)
                {
                    BPThickness = BPThicknessLowerLimit;
                }
                else
                {
                    BPThickness = CBP_Layout_ViewModel.BasePlateThickness;
                }

                // As with the base material, the display keeps the raw base plate thickness rather
                // than the clamped one.
                BPThicknessDisplayValue = CBP_Layout_ViewModel.BasePlateThickness;

                //Edge Dimensions (Cx-,Cx+,Cy-,Cy+)
                if (ObjCBPLayoutViewModel.EdgeCxMinus == double.PositiveInfinity)
                {
                    // An infinite Cx- edge is drawn at distance EdgeLevy, the left side is marked
                    // inactive, and toolbar button 6 shows the plain left icon.
                    EdgeCxMinusValue = EdgeLevy;
                    IsActiveLeft = false;
                    IsEdgeCxMinusInfinity = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left.png"));
                }
                else
                {
                    // A finite Cx- distance is used as is, the left side is active, and button 6
                    // switches to the reversed icon. The same pattern follows for Cx+ (button 7),
                    // Cy+ (button 8) and Cy- (button 5).
                    EdgeCxMinusValue = Convert.ToDouble(ObjCBPLayoutViewModel.EdgeCxMinus);
                    IsActiveLeft = true;
                    IsEdgeCxMinusInfinity = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left_reverse.png"));
                }
                if (ObjCBPLayoutViewModel.EdgeCxPlus == double.PositiveInfinity)
                {
                    // An infinite Cx+ edge is handled like Cx-, using EdgeLevy, the right side and
                    // toolbar button 7.
                    EdgeCxPlusValue = EdgeLevy;
                    IsActiveRight = false;
                    IsEdgeCxPlusInfinity = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right.png"));
                }
                else
                {
                    EdgeCxPlusValue = Convert.ToDouble(ObjCBPLayoutViewModel.EdgeCxPlus);
                    IsActiveRight = true;
                    IsEdgeCxPlusInfinity = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right_reverse.png"));
                }

                if (ObjCBPLayoutViewModel.EdgeCyPlus == double.PositiveInfinity)
                {
                    // For Cy+, the back side and toolbar button 8 are the ones switched.
                    EdgeCyPlusValue = EdgeLevy;
                    IsActiveBack = false;
                    IsEdgeCyPlusInfinity = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top.png"));
                }
                else
                {
                    EdgeCyPlusValue = Convert.ToDouble(ObjCBPLayoutViewModel.EdgeCyPlus);
                    IsActiveBack = true;
                    IsEdgeCyPlusInfinity = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top_reverse.png"));
                }
                if (ObjCBPLayoutViewModel.EdgeCyMinus == double.PositiveInfinity)
                {
                    // For Cy-, the front side and toolbar button 5 are the ones switched.
                    EdgeCyMinusValue = EdgeLevy;
                    IsActiveFront = false;
                    IsEdgeCyMinusInfinity = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom.png"));
                }
                else
                {
                    EdgeCyMinusValue = Convert.ToDouble(ObjCBPLayoutViewModel.EdgeCyMinus);
                    IsActiveFront = true;
                    IsEdgeCyMinusInfinity = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom_reverse.png"));
                }

                // Plate geometry is rebuilt only when the base plate component is the selected
                // component; otherwise the plate fields keep their earlier values.
                if (ObjCBPLayoutViewModel.Component_BasePlate != null && ObjCBPLayoutViewModel.Component_BasePlate == Constants.Const_Component_BasePlate)
                {
                    // A fresh temporary plate point list is created on every load that has the
                    // plate component.
                    TempBPPointsList = new List<Point3D>();
                    if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_noneplateShape)
                    {
                        // With no plate selected, the plate mesh and its three dimension entities
                        // are removed from the viewport.
                        RemoveEntityFromViewport(BPMesh);
                        RemoveEntityFromViewport(BPHeightDim);
                        RemoveEntityFromViewport(BPHorizontalDim);
                        RemoveEntityFromViewport(BPVerticalDim);
                        if (ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0)
                        {
                            // Walks backwards so that removing an entry does not shift the indices
                            // of entries not yet visited.
                            for (var i = ViewportLayout_CBP.Entities.Count - 1; i >= 0; i--)
                            {
                                // The null check on LineTypeName is needed before calling Contains
                                // on it.
                                if (ViewportLayout_CBP.Entities[i].LineTypeName!=null)
                                {
                                    // Removes any entity whose line type name contains one of the
                                    // five shape-dimension markers (triangle, pentagon, hexagon,
                                    // octagon or circle).
                                    if (ViewportLayout_CBP.Entities[i].LineTypeName.Contains(DALRONO.TORMEREX.Shared.Constants.Const_BPTriangleDim) || ViewportLayout_CBP.Entities[i].LineTypeName.Contains(DALRONO.TORMEREX.Shared.Constants.Const_BPPentagonDim)
                                        || ViewportLayout_CBP.Entities[i].LineTypeName.Contains(DALRONO.TORMEREX.Shared.Constants.Const_BPHexagonDim)
                                        || ViewportLayout_CBP.Entities[i].LineTypeName.Contains(DALRONO.TORMEREX.Shared.Constants.Const_BPOctagonDim)
                                        || ViewportLayout_CBP.Entities[i].LineTypeName.Contains(DALRONO.TORMEREX.Shared.Constants.Const_BPCircleDim))
                                    {
                                        RemoveEntityFromViewport(ViewportLayout_CBP.Entities[i]);
                                    }
                                }
                            }
                        }
                        NoBP = true;
                        IsCustomBP = false;
                        IsCircularBP = false;
                        // Emptying BPPointsList leaves no plate outline behind for the renderer.
                        BPPointsList.Clear();
                    }
                    else if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_circleplateShape)
                    {
                        // For a circular plate, the anchor count for the shape is 0 and the
                        // circular size mirrors BPSize. For example, with ScaleFactor 2 the size
                        // is 16.
                        NoBP = false;
                        IsCustomBP = false;
                        IsCircularBP = true;
                        IsCustomStandardBP = false;
                        IsCircularCustomStandardBP = false; 
                        baseplateshapedanchorcount = 0;
                        // The default size factor depends on the shape: circle, rectangle and
                        // triangle use 8, pentagon 6, hexagon 5 and octagon 4, each multiplied by
                        // ScaleFactor.
                        BPSize = 8 * ScaleFactor;
                        CircularBPSize = BPSize;
                        // The second argument to CalculateBPPoints matches
                        // baseplateshapedanchorcount for the shape.
                        CalculateBPPoints(BPSize, 0, false);
                    }
                    else if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_rectangleplateShape)
                    {
                        NoBP = false;
                        IsCustomBP = false;
                        IsCircularBP = false;
                        IsCustomStandardBP = false;
                        IsCircularCustomStandardBP = false; 
                        baseplateshapedanchorcount = 4;
                        BPSize = 8 * ScaleFactor;
                        // The default rectangle size is replaced by a fixed 200 only when
                        // ScaleFactor is not 1 and the design method is one of the two seismic
                        // changed-size methods.
                        if (ScaleFactor != 1)
                        {
                            if (Globals.Default.SelectedDesignMethod.Value == DALRONO.TORMEREX.BusinessObject.DesignMethod.SeismicChangedsizeTensionInterAction
                            || Globals.Default.SelectedDesignMethod.Value == DALRONO.TORMEREX.BusinessObject.DesignMethod.SeismicChangedsizeBasicapplicablelimit)
                            {
                                BPSize = 200;
                            }
                        }
                        CalculateBPPoints(BPSize, 4, false);
                    }
                    else if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_triangleplateShape)
                    {
                        NoBP = false;
                        IsCustomBP = false;
                        IsCircularBP = false;
                        IsCustomStandardBP = false;
                        IsCircularCustomStandardBP = false;
                        baseplateshapedanchorcount = 3;
                        BPSize = 8 * ScaleFactor;
                        CalculateBPPoints(BPSize, 3, false);
                    }
                    else if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_pentagonplateShape)
                    {
                        NoBP = false;
                        IsCustomBP = false;
                        IsCircularBP = false;
                        IsCustomStandardBP = false;
                        IsCircularCustomStandardBP = false;
                        baseplateshapedanchorcount = 5;
                        BPSize = 6 * ScaleFactor;
                        CalculateBPPoints(BPSize, 5, false);
                    }
                    else if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_hexagonplateShape)
                    {
                        NoBP = false;
                        IsCustomBP = false;
                        IsCircularBP = false;
                        IsCustomStandardBP = false;
                        IsCircularCustomStandardBP = false;
                        baseplateshapedanchorcount = 6;
                        BPSize = 5 * ScaleFactor;
                        // With ScaleFactor 2, a hexagon gets BPSize 10 and six shape anchors.
                        CalculateBPPoints(BPSize, 6, false);
                    }
                    else if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_octagonplateShape)
                    {
                        NoBP = false;
                        IsCustomBP = false;
                        IsCircularBP = false;
                        IsCustomStandardBP = false;
                        IsCircularCustomStandardBP = false;
                        baseplateshapedanchorcount = 8;
                        BPSize = 4 * ScaleFactor;
                        CalculateBPPoints(BPSize, 8, false);
                    }
                    else if (ObjCBPLayoutViewModel.SelectedPlateShape != null && ObjCBPLayoutViewModel.SelectedPlateShape.Name == Constants.Const_Custom && BPPointsList != null)
                    {
                        // For a custom plate, the business object's radius selects between the
                        // circular custom case and the polygon custom case.
                        NoBP = false;
                        IsCustomBP = true;

                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius != 0)
                        {
                            IsCircularBP = true;
                            IsCircularCustomStandardBP = true;
                            // The custom circular size is the diameter, for example 100 for a
                            // radius of 50.
                            CustomCircularBPSize = RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius * 2;
                        }
                        else
                        {
                            IsCircularBP = false;
                            IsCircularCustomStandardBP = false;
                            // In the non-circular case, the custom-standard flag is read from the
                            // stored plate data.
                            IsCustomStandardBP = RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.CustomStandardAnchorPlate;
                        }

                        if (CustomBPPoints != null && CustomBPPoints.Count > 0)
                        {
                            CustomBPPoints.Clear();
                        }

                        // Copies BPPointsList into CustomBPPoints without duplicates. If the list
                        // already ends with a repeat of its first point, that repeat is dropped
                        // here.
                        for (int i = 0; i < BPPointsList.Count; i++)
                        {
                            if (!CustomBPPoints.Contains(BPPointsList[i]))
                            {
                                CustomBPPoints.Add(BPPointsList[i]);
                            }
                        }

                        if (!IsCircularBP)
                        {
                            // Polygon outlines are closed by appending the first point again, so
                            // A,B,C,A becomes A,B,C then A,B,C,A. Circular outlines are left open.
                            CustomBPPoints.Add(CustomBPPoints.FirstOrDefault());
                        }

                        if (BPPointsList != null && BPPointsList.Count > 0)
                        {
                            BPPointsList.Clear();
                        }

                        // BPPointsList ends up holding the de-duplicated, closed outline built
                        // above.
                        BPPointsList.AddRange(CustomBPPoints);
                    }
                }

                // Removes every entity whose line type is "anchors", again iterating backwards so
                // the removal does not skip items.
                if (ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0)
                {
                    for (int i = ViewportLayout_CBP.Entities.Count - 1; i >= 0; i--)
                    {
                        if (ViewportLayout_CBP.Entities[i].LineTypeName == "anchors")
                        {
                            ViewportLayout_CBP.Entities.Remove(ViewportLayout_CBP.Entities[i]);
                        }
                    }
                }

                // A null pattern type yields an empty name instead of a null.
                SelectedAnchorPatternName = ObjCBPLayoutViewModel.SelectedPatternType != null ? ObjCBPLayoutViewModel.SelectedPatternType.Name : "";

                // The custom anchor layout is taken only when AnchorPointList has points; with an
                // empty list the temporary and custom anchor lists are left as they were.
                if (SelectedAnchorPatternName == Constants.Const_Custom)
                {
                    if (AnchorPointList.Count > 0)
                    {
                        IsCustomAnchorLayout = true;
                        IsCustomStandardAnchorLayout = RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.CustomStandardAnchorLayout;
                        TempAnchorPointsList.Clear();
                        CustomAnchorPointsList.Clear();
                        TempAnchorPointsList.AddRange(AnchorPointList);
                        CustomAnchorPointsList.AddRange(AnchorPointList);

                        if (TempAnchorPointsList != null)
                        {
                            // Pushes the resulting anchor count from the geometry back to the
                            // input controls, with the last argument false.
                            TriggerValueChangeFromGeometryToControls(Constants.Const_Anchor_Count, TempAnchorPointsList.Count(), false);
                        }
                        else
                        {
                            TriggerValueChangeFromGeometryToControls(Constants.Const_Anchor_Count, 0, false);
                        }
                    }
                }
                else
                {
                    IsCustomAnchorLayout = false;
                    // For a named pattern, the temporary list is refilled from AnchorPointList and
                    // grid-set eccentricity is switched off on AnchorLayoutViewport.
                    TempAnchorPointsList.Clear();

                    TempAnchorPointsList.AddRange(AnchorPointList);
                    AnchorLayoutViewport.isEccentricitySetFromGrid = false;

                    // Slotted anchor data for the 2D view is set from the anchor count derived
                    // from the pattern name.
                    SetSlottedAnchorDataFor2D(GetAnchorCountFromPatternName(SelectedAnchorPatternName));

                    if (TempAnchorPointsList != null)
                    {
                        TriggerValueChangeFromGeometryToControls(Constants.Const_Anchor_Count, TempAnchorPointsList.Count(), false);
                    }
                    else
                    {
                        TriggerValueChangeFromGeometryToControls(Constants.Const_Anchor_Count, 0, false);
                    }
                }

                // Standoff is capped at Constants.StandOffValue(): a value above the cap becomes
                // the cap, and anything at or below it is kept, including zero or negative values.
                if (ObjCBPLayoutViewModel.StandoffDistance > 0.0)
                {
                    StandOffDistance = ((ObjCBPLayoutViewModel.StandoffDistance <= Constants.StandOffValue()) ? ObjCBPLayoutViewModel.StandoffDistance : Constants.StandOffValue());
                }
                else
                {
                    StandOffDistance = ((ObjCBPLayoutViewModel.StandoffDistance <= Constants.StandOffValue()) ? ObjCBPLayoutViewModel.StandoffDistance : Constants.StandOffValue());
                }

                // The embedment depth is updated only for a present, positive Hnom; otherwise the
                // previous AnchorEmbedmentDepth stays.
                if (ObjCBPLayoutViewModel.SelectedHnom != null && ObjCBPLayoutViewModel.SelectedHnom.Value > 0.0)
                {
                    AnchorEmbedmentDepth = ObjCBPLayoutViewModel.SelectedHnom.Value;
                }
                // Profile handling runs only when the profile component is selected.
                if (CBP_Layout_ViewModel.Component_Profile != null && CBP_Layout_ViewModel.Component_Profile == Constants.Const_Component_Profile)
                {
                    if (CBP_Layout_ViewModel.SelectedProfileType != null && CBP_Layout_ViewModel.SelectedProfileMember != null)
                    {
                        // With both a type and a member selected, eccentricity and rotation are
                        // copied and the profile is drawn.
                        ProfileEccentricity.X = CBP_Layout_ViewModel.ProfileEccentrictyX;
                        ProfileEccentricity.Y = CBP_Layout_ViewModel.ProfileEccentrictyY;
                        AngleOfRotationForProfile = CBP_Layout_ViewModel.ProfileRotation;
                        PT = CBP_Layout_ViewModel.SelectedProfileType;
                        PM = CBP_Layout_ViewModel.SelectedProfileMember;

                        // The rotation is rounded to 3 decimals and converted from degrees to
                        // radians, so 45.0004 becomes 45.0 and then about 0.7854.
                        double AngInRad = (Math.Round(AngleOfRotationForProfile, 3)) * Math.PI / 180;
                        ShowProfile(PT, PM, ProfileEccentricity, AngInRad);
                    }
                    else if (CBP_Layout_ViewModel.SelectedProfileType != null && CBP_Layout_ViewModel.SelectedProfileMember == null)
                    {
                        // With a type but no member, the calculated origin is reset to zero, the
                        // profile mesh is removed, the eccentricity dimensions are redrawn at the
                        // origin with zero values, and the global profile points are cleared.
                        CalculatedOrigin.X = 0;
                        CalculatedOrigin.Y = 0;
                        CalculatedOrigin.Z = 0;
                        RemoveEntityFromViewport(ProfileMesh);
                        DrawProfileEccentricityDimensions(new Point3D(0, 0, 0), 0, 0);
                        if (Globals.Default.PlateAndAnchorData.plateData != null)
                        {
                            Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = null;
                        }
                    }
                }

                // Forces and moments are copied before rendering, so the renderer sees the new
                // loads.
                ForceXAxisValue = ObjCBPLayoutViewModel.ForceXAxis;
                ForceYAxisValue = ObjCBPLayoutViewModel.ForceYAxis;
                ForceZAxisValue = ObjCBPLayoutViewModel.ForceZAxis;
                MomentXAxisValue = ObjCBPLayoutViewModel.MomentXAxis;
                MomentYAxisValue = ObjCBPLayoutViewModel.MomentYAxis;
                MomentZAxisValue = ObjCBPLayoutViewModel.MomentZAxis;

                // Draws the scene from the fields set above, using the temporary anchor list as
                // its anchor positions.
                GraphicalObjectRenderer(TempAnchorPointsList);
                ResetTransparentView();
                ViewportLayout_CBP.GetViewCubeIcon().Visible = true;
                // Set after rendering, so this flag is only true once the scene has been drawn.
                ExecAxisForceMoment = true;

                // Font setup and registration of the "Arial" text style happen only on the first
                // load, since LoadOnce is cleared here. Later loads only reset the camera.
                if (LoadOnce)
                {
                    LoadOnce = false;
                    ViewportLayout_CBP.FontFamily = new FontFamily("Arial");
                    // The font size scales with ScaleFactor, for example 1.2 when ScaleFactor is
                    // 2.
                    ViewportLayout_CBP.FontSize = 0.6 * ScaleFactor;
                    ViewportLayout_CBP.TextStyles.Add("Arial", new TextStyle(ViewportLayout_CBP.FontFamily.FamilyNames.FirstOrDefault().Value, System.Drawing.FontStyle.Regular, 1));
                    // Both branches set the same view direction (9, -9, 18), rotate up by 10 and
                    // zoom-fit with 10.
                    ViewportLayout_CBP.SetView(new Vector3D(9, -9, 18), true, 0, false);
                    ViewportLayout_CBP.RotateUp(10);
                    LayoutZoomFit(10);
                }
                else
                {
                    ViewportLayout_CBP.SetView(new Vector3D(9, -9, 18), true, 0, false);
                    ViewportLayout_CBP.RotateUp(10);
                    LayoutZoomFit(10);
                }
            }
            catch (Exception ex)
            {
                // An error logs the exception and shows a localized loading error. Fields assigned
                // before the failure keep their new values.
                Log.WriteLog("Error in function On_CBP_LayoutViewModel(): ", LogType.Error, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, CustomControls.WPFMessageBoxButtons.Ok, CustomControls.WPFMessageBoxImage.Error);
            }

        }
        /// <summary>
        /// Sets HidePopup.IsOpen to false for either value of _popUp.
        /// </summary>
        public void ShowOrHidePopup (bool _popUp)
        {
            HidePopup.IsOpen = false;
        }
    }
}
