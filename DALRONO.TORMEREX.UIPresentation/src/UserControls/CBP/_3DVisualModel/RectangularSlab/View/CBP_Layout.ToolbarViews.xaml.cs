/*
 * Draws a steel profile into the 3D viewport of the CBP_Layout control and handles its toolbar
 * buttons. ShowProfile clears the previous profile, reads the member's dimensions, builds a mesh
 * through ProfileShapes based on the type name, and writes the offset, rotation and outline points
 * into the shared plate data. It then places the mesh and its region and draws the eccentricity
 * dimensions. The toolbar handlers flip boolean flags kept on the control, swap button images by
 * fixed toolbar index, and rebuild the toolbar. Every method except AutoHideClickEventHandler
 * catches, logs and swallows its exceptions.
 */
#region Usings

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

#endregion Usings

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        /// <summary>
        /// remove profile entity
        /// </summary>
        private void RemoveProfileEntity()
        {
            // All three removals share one try block, so if one throws, the ones after it are
            // skipped and the error is only logged.
            try
            {
                RemoveEntityFromViewport(ProfileMesh);
                RemoveEntityFromViewport(ProfileEccentricityHorizontalDim);
                RemoveEntityFromViewport(ProfileEccentricityVerticalDim);
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in function RemoveProfileEntity(): ", LogType.Error, exception);
            }
        }

        /// <summary>
        /// To display the profile in 3D Geometry
        /// </summary>
        /// <param name="PT">Contains the profile member properties</param>
        /// <param name="PM">To know the Profile member selected in Profile Member List</param>
        /// <param name="ProfileEccentricty">
        /// Use to Translate the profile geometry
        /// in respective x and y direction by defferent value
        /// </param>
        /// <param name="ProfileRotationAngle">Use to rotate the profile geometry</param>
        private void ShowProfile(ProfileType PT, ProfileMember PM, Point3D ProfileEccentricty, double ProfileRotationAngle)
        {
            try
            {
                // The previous profile mesh and both eccentricity dimensions are taken out before
                // anything new is built. This means an unknown type name still leaves the viewport
                // without a profile.
                RemoveProfileEntity();

                double ProfileDepth;
                double ProfileWidth;
                double FilletRadius;
                double WebThickness;
                double FlangeThickness;
                double iRoundedCornerRadius;
                double ODiameter;
                double IDiameter;
                double Thickness;

                // Design method values 3 and 38 read the M-suffixed fields of the member. Every
                // other value reads the plain fields, where outside diameter and wall thickness
                // are nullable and fall back to 0.
                if (Globals.Default.CurrentDesignMethodValue == 3
                    || Globals.Default.CurrentDesignMethodValue == 38)
                {
                    ProfileWidth = PM.WidthM;
                    ProfileDepth = PM.HeightM;
                    WebThickness = PM.ThicknessWebM;
                    FlangeThickness = PM.ThicknessFlangeM;
                    FilletRadius = PM.KM;
                    iRoundedCornerRadius = PM.K1M;
                    ODiameter = PM.DiameterOutsideM;
                    // IDiameter is the outside diameter minus two wall thicknesses, and both are
                    // halved when passed as radii. For example, OD 10 and wall 0.5 give radii 5
                    // and 4.5.
                    IDiameter = PM.DiameterOutsideM - 2 * PM.ThicknessWallM;
                    Thickness = PM.ThicknessWallM;
                }
                else
                {
                    ProfileWidth = PM.Width;
                    ProfileDepth = PM.Height;
                    WebThickness = PM.ThicknessWeb;
                    FlangeThickness = PM.ThicknessFlange;
                    FilletRadius = PM.K;
                    iRoundedCornerRadius = PM.K1;
                    // If there is no wall thickness, the inside diameter equals the outside one.
                    // For example, OD 8 with no wall gives radii 4 and 4. If there is no outside
                    // diameter, both become 0.
                    ODiameter = PM.DiameterOutside.HasValue ? PM.DiameterOutside.Value : 0;
                    IDiameter = ODiameter - 2 * (PM.ThicknessWall.HasValue ? PM.ThicknessWall.Value : 0);
                    Thickness = PM.ThicknessWall.HasValue ? PM.ThicknessWall.Value : 0;
                }

                string ProfileType = PT.Name;
                Point3D CalculatedOrigin = new Point3D(0, 0, ProfileThickness / 2);
                // The extrusion thickness scales with ScaleFactor. For example, a ScaleFactor of 2
                // gives 0.375 × 2 = 0.75.
                ProfileThickness = 0.375 * ScaleFactor;
                // The offset and rotation are stored in the shared plate data before the switch.
                // They are therefore recorded even when the type name draws nothing.
                if (Globals.Default.PlateAndAnchorData.plateData != null)
                {
                    Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dXTranslation = ProfileEccentricty.X;
                    Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dYTranslation = ProfileEccentricty.Y;
                    Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dRotnAngle = ProfileRotationAngle;
                }
                // Shape is chosen by the profile type name, which must match these strings
                // exactly. Names not listed draw nothing here and clear ProfileEntity and
                // ProfileMesh.
                switch (ProfileType)
                {
                    case "C":
                    case "MC":
                        // Each ProfileShapes builder returns one object that carries both the mesh
                        // and a region. The mesh is copied to ProfileMesh here, and
                        // ProfileEntity.ProfileRegion is moved separately further down.
                        ProfileEntity = ProfileShapes.DrawCShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, WebThickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;

                    case "W":
                    case "HP":
                    case "M":
                    case "HEA (IPBL)":
                    case "IPE":
                    case "HEB (IPB)":
                    case "HEM (IPBv)":
                    case "IPEo":
                    case "IPEv":
                    case "UB":
                    case "UC":
                    case "WB":
                    case "WC":
                    case "UBP":
                        ProfileEntity = ProfileShapes.DrawWShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, WebThickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;

                        break;

                    case "HSS":
                    case "HSS Square":
                    case "HSS Rectangular":
                    case "SHS Grade C350L0":
                    case "SHS Grade C450L0":
                    case "RHS Grade C350L0":
                    case "RHS Grade C450L0":
                        // HSS builders receive Thickness, the wall thickness, in the position
                        // where the C, W, WT and S builders receive WebThickness.
                        ProfileEntity = ProfileShapes.DrawHSSShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, Thickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;

                    case "Square Hollow Profile":
                    case "Oblong Hollow Profile":
                        // These two names use exactly the same builder and arguments as the HSS
                        // group above.
                        ProfileEntity = ProfileShapes.DrawHSSShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, Thickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;

                        break;

                    case "Flat Bar Steel":
                    case "Square Bar Steel":
                    case "Knife Plate":
                        // Solid bars use the same arguments as the hollow HSS builder but a solid
                        // variant.
                        ProfileEntity = ProfileShapes.DrawHSSSolidShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, Thickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;

                    case "MT":
                    case "WT":
                        ProfileEntity = ProfileShapes.DrawWTShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, WebThickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;

                    case "PIPE":
                    case "HSS Round":
                    case "CHS Grade C250L0":
                    case "CHS Grade C350L0":
                        ProfileEntity = ProfileShapes.DrawPipeShape(ODiameter / 2, IDiameter / 2, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;

                    case "Round Bar Steel":
                        // Round Bar Steel passes the same outside and inside radii as PIPE but
                        // uses the solid builder.
                        ProfileEntity = ProfileShapes.DrawPipeSolidShape(ODiameter / 2, IDiameter / 2, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;

                    case "S":
                    case "I":
                    case "I-Profile":
                    case "TFB":
                        ProfileEntity = ProfileShapes.DrawSShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, WebThickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;
                    case "ST":
                        ProfileEntity = ProfileShapes.DrawSTShape(ProfileWidth, ProfileDepth, FilletRadius, FlangeThickness, WebThickness, 0, ProfileThickness);
                        ProfileMesh = ProfileEntity.ProfileMesh;
                        break;

                    // NO_PROFILE behaves the same as an unlisted name: both clear the entity and
                    // the mesh, so the block below is skipped.
                    case "NO_PROFILE":
                        ProfileEntity = null;
                        ProfileMesh = null;
                        break;

                    default:
                        ProfileEntity = null;
                        ProfileMesh = null;
                        break;
                }
                // The name "None" and any name that drew no mesh skip this block. The code
                // below needs ProfileMesh and ProfileEntity already set.
                if (ProfileType != "None" && ProfileMesh != null)
                {
                    if (Globals.Default.PlateAndAnchorData.plateData != null)
                    {
                        // The outline is taken from a clone, using only vertices whose Z is
                        // exactly 0, before the rotation and translation below. The stored points
                        // are therefore in the profile's own unmoved frame.
                        List<Point3D> vert = ((Mesh)ProfileMesh.Clone()).Vertices.Where(vertice => vertice.Z == 0).ToList();
                        // The first point is appended again to close the loop. If no vertex has Z
                        // 0, the appended item is the type's default value.
                        vert.Add(vert.FirstOrDefault());
                        Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = vert.ToArray();
                    }
                    // Colour comes from the layer, and the profile material is box-mapped onto the
                    // mesh.
                    ProfileMesh.ColorMethod = colorMethodType.byLayer;

                    ProfileMesh.ApplyMaterial("profileMaterial", textureMappingType.Box, 1, 1);
                    ProfileMesh.EdgeStyle = Mesh.edgeStyleType.UserDefined;

                    // The mesh is rotated about the Z axis through the origin first and moved to
                    // the offset afterwards, so it turns in place. Reversing the order would also
                    // rotate the offset.
                    ProfileMesh.Rotate(ProfileRotationAngle, Vector3D.AxisZ);
                    ProfileMesh.Translate(ProfileEccentricty.X, ProfileEccentricty.Y, 0);
                    AddEntityToViewport(ProfileMesh, 0, System.Drawing.Color.OrangeRed);
                    // Only X and Y of the origin follow the offset. Z keeps the value set when the
                    // local was created.
                    CalculatedOrigin.X = ProfileEccentricty.X;
                    CalculatedOrigin.Y = ProfileEccentricty.Y;

                    // Unlike the mesh, the region is first shifted down by half the depth. For
                    // example, a depth of 10 moves it −5 in Y before it is rotated and offset, so
                    // region and mesh are not placed identically.
                    ProfileEntity.ProfileRegion.Translate(0, (-ProfileDepth / 2), 0);
                    ProfileEntity.ProfileRegion.Rotate(ProfileRotationAngle, Vector3D.AxisZ);
                    ProfileEntity.ProfileRegion.Translate(ProfileEccentricty.X, ProfileEccentricty.Y, 0);

                    // The local CalculatedOrigin hides the field of the same name. The field is
                    // updated only here, so it keeps its old value when no mesh was drawn.
                    this.CalculatedOrigin = CalculatedOrigin;
                    // The dimensions are anchored to the mesh's bounding box after rotation and
                    // translation, using its maximum X and minimum Y.
                    DrawProfileEccentricityDimensions(CalculatedOrigin, ProfileMesh.BoxMax.X, ProfileMesh.BoxMin.Y);
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in function ShowProfile(): ", LogType.Error, exception);
            }
        }

        /// <summary>
        /// To change the Camera Angle to Home View
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void HomeViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                // Leaving pan mode and switching to pick selection comes first, so the camera
                // reset is not mixed with a pan drag.
                this.IsActivePan = false;
                ViewportLayout_CBP.ActionMode = actionType.SelectVisibleByPick;
                // The view is set along the direction (9, −9, 18), tilted up by 10, and then
                // fitted with a value of 10. The zoom-fit button uses 50 instead.
                ViewportLayout_CBP.SetView(new Vector3D(9, -9, 18), true, 0, false);
                ViewportLayout_CBP.RotateUp(10);
                LayoutZoomFit(10);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in HomeViewClickEventHandler(): "
                    + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// To change the Mouse mode to pan
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void PanViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                // This only flips IsActivePan; the if/else has the same effect as negating it.
                if (!IsActivePan)
                {
                    this.IsActivePan = true;
                }
                else
                {
                    this.IsActivePan = false;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in PanViewClickEventHandler(): "
                    + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// To Zoom view
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void ZoomFitViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                // Pan mode is cleared here as well, so choosing zoom fit always leaves pan off.
                this.IsActivePan = false;
                LayoutZoomFit(50);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in ZoomFitViewClickEventHandler(): "
                    + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// To toggle the transparency of the concrete and the profile
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void TransparentViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                this.IsActivePan = false;
                // When the flag is true, the concrete and profile meshes lose their materials and
                // become white at alpha 127 of 255, roughly half opaque. When it is false, the
                // materials are applied again. Button 4's image shows the new state.
                if (IsActiveTransparent == true)
                {
                    this.IsActiveTransparent = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[4].Image = new BitmapImage(GetUriFromResource("active_transparent2.png"));
                    // BMMesh and BPMesh are removed before restyling and added back afterwards, so
                    // the viewport holds the restyled entities. ProfileMesh is restyled in place
                    // and never removed here.
                    ViewportLayout_CBP.Entities.Remove(this.BMMesh);
                    ViewportLayout_CBP.Entities.Remove(this.BPMesh);

                    if (this.BMMesh != null)
                    {
                        this.BMMesh.RemoveMaterial();
                        this.BMMesh.Color = System.Drawing.Color.FromArgb(127, System.Drawing.Color.White);
                        this.BMMesh.EdgeStyle = Mesh.edgeStyleType.UserDefined;
                    }

                    if (this.ProfileMesh != null)
                    {
                        this.ProfileMesh.RemoveMaterial();
                        this.ProfileMesh.Color = System.Drawing.Color.FromArgb(127, System.Drawing.Color.White);
                        this.ProfileMesh.EdgeStyle = Mesh.edgeStyleType.UserDefined;
                    }

                    // With NoBP set or no BPMesh, only BMMesh is added back. If BPMesh exists but
                    // BMMesh is null, neither branch adds anything, so BPMesh stays out of the
                    // viewport.
                    if (NoBP || this.BPMesh == null)
                    {
                        if (this.BMMesh != null)
                        {
                            ViewportLayout_CBP.Entities.AddRange(new devDept.Eyeshot.Entities.Entity[] { this.BMMesh });
                        }
                    }
                    else if (this.BMMesh != null && this.BPMesh != null)
                    {
                        ViewportLayout_CBP.Entities.AddRange(new devDept.Eyeshot.Entities.Entity[] { this.BMMesh, this.BPMesh });
                    }
                    // This branch only redraws. The material branch below also calls Regen first.
                    ViewportLayout_CBP.Invalidate();
                }
                else
                {
                    this.IsActiveTransparent = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[4].Image = new BitmapImage(GetUriFromResource("transparent2.png"));
                    ViewportLayout_CBP.Entities.Remove(this.BMMesh);
                    ViewportLayout_CBP.Entities.Remove(this.BPMesh);

                    if (this.BMMesh != null)
                    {
                        this.BMMesh.ApplyTextureMapping(textureMappingType.Plate, 1, 1);
                        this.BMMesh.MaterialName = "concreteMaterial";
                        this.BMMesh.ColorMethod = colorMethodType.byLayer;
                    }

                    if (this.ProfileMesh != null)
                    {
                        // The profile is coloured by entity with a transparent colour before the
                        // material is applied, which changes it from the by-layer colour set in
                        // ShowProfile.
                        this.ProfileMesh.ColorMethod = colorMethodType.byEntity;
                        this.ProfileMesh.Color = System.Drawing.Color.Transparent;
                        this.ProfileMesh.ApplyMaterial("profileMaterial", textureMappingType.Box, 1, 1);
                    }

                    // The same re-add rule as the other branch applies: BMMesh alone, or BMMesh
                    // with BPMesh when both exist and NoBP is false.
                    if (NoBP || this.BPMesh == null)
                    {
                        if (this.BMMesh != null)
                        {
                            ViewportLayout_CBP.Entities.AddRange(new devDept.Eyeshot.Entities.Entity[] { this.BMMesh });
                        }
                    }
                    else if (this.BMMesh != null && this.BPMesh != null)
                    {
                        ViewportLayout_CBP.Entities.AddRange(new devDept.Eyeshot.Entities.Entity[] { this.BMMesh, this.BPMesh });
                    }

                    // Regen rebuilds the entity graphics after the texture mapping and material
                    // changes, and Invalidate then repaints.
                    ViewportLayout_CBP.Entities.Regen();
                    ViewportLayout_CBP.Invalidate();
                }
                // The highlight colour is set to the background's top colour, then the UI elements
                // are recompiled so the new button image appears. Every toolbar handler below ends
                // the same way.
                ViewportLayout_CBP.ButtonStyle.HighlightColor = ViewportLayout_CBP.GetBackground().TopColor;
                ViewportLayout_CBP.CompileUserInterfaceElements();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function TransparentViewClickEventHandler(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// To toggle the front edge
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void FrontEdgeViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                this.IsActivePan = false;
                // Turning the front edge on sends Const_EdgeCYMinus with positive infinity and
                // false, and turning it off sends 0 and true. The back edge uses the same pairing,
                // while the left and right edges use the opposite one.
                if (IsActiveFront == false)
                {
                    this.IsActiveFront = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom_reverse.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCYMinus, double.PositiveInfinity, false);
                }
                else
                {
                    this.IsActiveFront = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[5].Image = new BitmapImage(GetUriFromResource("bottom.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCYMinus, 0, true);
                }
                ViewportLayout_CBP.ButtonStyle.HighlightColor = ViewportLayout_CBP.GetBackground().TopColor;
                ViewportLayout_CBP.CompileUserInterfaceElements();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function FrontEdgeViewClickEventHandler(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// To toggle the left edge
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void LeftEdgeViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                this.IsActivePan = false;
                // For the left edge, turning it on sends 0 and true, and turning it off sends
                // positive infinity and false. This is the reverse of the front and back handlers.
                if (IsActiveLeft == false)
                {
                    this.IsActiveLeft = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left_reverse.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCXMinus, 0, true);
                }
                else
                {
                    this.IsActiveLeft = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[6].Image = new BitmapImage(GetUriFromResource("left.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCXMinus, double.PositiveInfinity, false);
                }
                ViewportLayout_CBP.ButtonStyle.HighlightColor = ViewportLayout_CBP.GetBackground().TopColor;
                ViewportLayout_CBP.CompileUserInterfaceElements();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function LeftEdgeViewClickEventHandler(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// To toggle the right edge
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void RightEdgeViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                this.IsActivePan = false;
                // The right edge follows the same pairing as the left edge, on Const_EdgeCXPlus
                // with button 7.
                if (IsActiveRight == false)
                {
                    this.IsActiveRight = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right_reverse.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCXPlus, 0, true);
                }
                else
                {
                    this.IsActiveRight = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[7].Image = new BitmapImage(GetUriFromResource("right.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCXPlus, double.PositiveInfinity, false);
                }
                ViewportLayout_CBP.ButtonStyle.HighlightColor = ViewportLayout_CBP.GetBackground().TopColor;
                ViewportLayout_CBP.CompileUserInterfaceElements();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RightEdgeViewClickEventHandler(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// To toggle the back edge
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void TopEdgeViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                this.IsActivePan = false;
                // The back edge handler drives Const_EdgeCYPlus and button 8, with the same
                // infinity-on, zero-off pairing as the front edge.
                if (IsActiveBack == false)
                {
                    this.IsActiveBack = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top_reverse.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCYPlus, double.PositiveInfinity, false);
                }
                else
                {
                    this.IsActiveBack = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[8].Image = new BitmapImage(GetUriFromResource("top.png"));
                    TriggerValueChangeFromGeometryToControls(Constants.Const_EdgeCYPlus, 0, true);
                }
                ViewportLayout_CBP.ButtonStyle.HighlightColor = ViewportLayout_CBP.GetBackground().TopColor;
                ViewportLayout_CBP.CompileUserInterfaceElements();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function TopEdgeViewClickEventHandler(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// To change the toggle button status
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void ToggleClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                this.IsActivePan = false;
                // When the flag is true, buttons 0 to 9 are all hidden, leaving only button 10 and
                // its reversed images. Otherwise only buttons 0, 2, 3, 4 and 9 are shown.
                if (IsActiveToggle == true)
                {
                    this.IsActiveToggle = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[10].Image = new BitmapImage(GetUriFromResource("toggle_reverse.png"));
                    ViewportLayout_CBP.GetToolBar().Buttons[10].HoverImage = new BitmapImage(GetUriFromResource("toggle_reverse.png"));
                    ViewportLayout_CBP.GetToolBar().Buttons[10].DownImage = new BitmapImage(GetUriFromResource("active_togglereverse.png"));

                    ViewportLayout_CBP.GetToolBar().Buttons[0].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[1].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[2].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[3].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[4].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[5].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[6].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[7].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[8].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[9].Visible = false;
                }
                else
                {
                    this.IsActiveToggle = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[10].Image = new BitmapImage(GetUriFromResource("toggle.png"));
                    ViewportLayout_CBP.GetToolBar().Buttons[10].HoverImage = new BitmapImage(GetUriFromResource("toggle.png"));
                    ViewportLayout_CBP.GetToolBar().Buttons[10].DownImage = new BitmapImage(GetUriFromResource("active_toggle.png"));

                    ViewportLayout_CBP.GetToolBar().Buttons[0].Visible = true;
                    // Buttons 1 and 5 to 8 stay hidden in both branches, so this handler never
                    // shows the edge buttons or button 1.
                    ViewportLayout_CBP.GetToolBar().Buttons[1].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[2].Visible = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[3].Visible = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[4].Visible = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[5].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[6].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[7].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[8].Visible = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[9].Visible = true;
                }
                ViewportLayout_CBP.ButtonStyle.HighlightColor = ViewportLayout_CBP.GetBackground().TopColor;
                ViewportLayout_CBP.CompileUserInterfaceElements();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ToggleClickEventHandler(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// To show hide plate, concrete and profile
        /// </summary>
        /// <param name="sender"> X </param>
        /// <param name="e"> Y </param>
        public void AutoHideClickEventHandler(object sender, EventArgs e)
        {

            // This handler has no try block, so a failure while loading an image or opening the
            // popup propagates to the caller. It also leaves IsActivePan unchanged.
            if (IsActiveHide == true)
            {
                // When the flag is true, it becomes false and the hide popup opens with button 9
                // showing the active image. Otherwise the flag becomes true and the popup closes.
                // The hover image is the active one in both cases.
                ViewportLayout_CBP.GetToolBar().Buttons[9].Image = new BitmapImage(GetUriFromResource("active_show.png"));
                ViewportLayout_CBP.GetToolBar().Buttons[9].HoverImage = new BitmapImage(GetUriFromResource("active_show.png"));
                IsActiveHide = false;
                HidePopup.IsOpen = true;
            }
            else
            {
                ViewportLayout_CBP.GetToolBar().Buttons[9].Image = new BitmapImage(GetUriFromResource("show.png"));
                ViewportLayout_CBP.GetToolBar().Buttons[9].HoverImage = new BitmapImage(GetUriFromResource("active_show.png"));
                IsActiveHide = true;
                HidePopup.IsOpen = false;
            }
        }
    }
}
