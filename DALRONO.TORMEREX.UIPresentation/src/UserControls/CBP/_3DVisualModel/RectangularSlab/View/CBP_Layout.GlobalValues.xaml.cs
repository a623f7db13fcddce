/*
 * Copies the control's current base plate and anchor point lists into two stores, the global
 * PlateAndAnchorData and the RectangularSlab singleton's business object, and picks the standard
 * or custom lists by flags. A recalculation of the slab runs after the copy only when the anchor
 * spacing flag is set. ResetTransparentView switches the column and plate meshes between textured
 * materials and half-transparent white. It then regenerates the viewport.
 * SetRotationForCircularAnchorPattern derives an anchor rotation angle from the anchor count
 * modulo 4.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using devDept.Graphics;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using RectangularSlabLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;
#endregion

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_layout.xaml
    /// </summary>
    public partial class CBP_Layout : System.Windows.Controls.UserControl
    {
        #region Private Methods

        /// <summary>
        /// this is current instance data, not instantiate of the clas via constructor 
        /// </summary>
        private void AssignValuesToGlobalVariables()
        {
            // Any exception is only logged, so a failure partway can leave the global store
            // updated and the business object not.
            try
            {                
                // With no global plate and anchor data, nothing is copied and no recalculation
                // runs, even if IsAnchorSpacingChanged is set.
                if(Globals.Default.PlateAndAnchorData != null)
                {

                    // This guard checks only the global plate data; both stores then receive the
                    // same points.
                    if (Globals.Default.PlateAndAnchorData.plateData != null && Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes != null)
                    {
                        if (!IsCustomBP)
                        {                            
                            // Clear then AddRange replaces the contents in place, so anything
                            // holding this list instance sees the new points.
                            Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Clear();
                            Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.AddRange(BPPointsList);

                            RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.Clear();
                            RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.AddRange(BPPointsList);
                            // The custom-standard flag and the radius are written only to the
                            // business object, not to the global data.
                            RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.CustomStandardAnchorPlate = IsCustomStandardBP;
                            // Radius is half the plate size, for example a CircularBPSize of 400
                            // gives 200; zero is written for non-circular plates.
                            if (IsCircularBP)
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius = (CircularBPSize / 2);
                            else
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius = 0;
                        }
                        else
                        {
                            // A null custom list leaves both stores, the flag and the radius
                            // exactly as they were.
                            if (CustomBPPoints != null)
                            {
                                Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Clear();
                                Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.AddRange(CustomBPPoints);
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.Clear();
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.AddRange(CustomBPPoints);
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.CustomStandardAnchorPlate = IsCustomStandardBP;

                                // Either circular flag needs a positive custom size, so a size of
                                // 0 writes radius 0 even for a circular plate.
                                if ((IsCircularCustomStandardBP || IsCircularBP) && CustomCircularBPSize > 0)
                                {
                                    RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius = (CustomCircularBPSize / 2);
                                }
                                else
                                    RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.Radius = 0;
                            }
                        }
                        
                    }

                    if (Globals.Default.PlateAndAnchorData.holeData != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null)
                    {
                        // Anchor points follow the same standard or custom choice as the plate
                        // points, but no radius is involved.
                        if (!IsCustomAnchorLayout)
                        {
                            Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                            Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(AnchorPointList);
                            RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                            RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(AnchorPointList);
                            RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.CustomStandardAnchorLayout = IsCustomStandardAnchorLayout;
                        }
                        else
                        {
                            // A null custom anchor list leaves both anchor stores and the layout
                            // flag unchanged.
                            if (CustomAnchorPointsList != null)
                            {
                                Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                                Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(CustomAnchorPointsList);
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Clear();
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.AddRange(CustomAnchorPointsList);
                                RectangularSlabLogic.Instance._rectangularSlabBusinessObject.PlateAndAnchorData.CustomStandardAnchorLayout = IsCustomStandardAnchorLayout;
                            }
                        }
                    }

                    if (IsAnchorSpacingChanged)
                    {
                        // The flag is cleared before the calculation, so a later call does not
                        // recalculate again, and a thrown calculation is not retried.
                        IsAnchorSpacingChanged = false;
                        RectangularSlabLogic.Instance.CalculateRectangularSlab();
                    }
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function AssignValuesToGlobalVariables(): ", LogType.FILE, ex);
            }
        }

        /// <summary>
        /// Resets the transparent view.
        /// </summary>
        private void ResetTransparentView()
        {
            // Errors are logged and swallowed, so the viewport may be left partly updated.
            try
            {
                // When the flag is set, the meshes get their textured materials back and the
                // button shows the transparent2 image. Otherwise they become half-transparent
                // white and the button shows the active image.
                if (IsActiveTransparent)
                {

                    IsActiveTransparent = true;
                    ViewportLayout_CBP.GetToolBar().Buttons[4].Image = new BitmapImage(GetUriFromResource("transparent2.png"));
                    // The meshes are removed before their materials change and are added back
                    // below, so each appears once in the entity list; ProfileMesh stays in the
                    // list and is changed in place.
                    ViewportLayout_CBP.Entities.Remove(BMMesh);
                    ViewportLayout_CBP.Entities.Remove(BPMesh);

                    if (BMMesh != null)
                    {
                        // The concrete texture is mapped cylindrically with scale 1 by 1 before
                        // the material name is set.
                        BMMesh.ApplyTextureMapping(textureMappingType.cylindrical, 1, 1);
                        BMMesh.MaterialName = "concreteMaterial";
                        BMMesh.ColorMethod = colorMethodType.byLayer;
                    }

                    if (ProfileMesh != null)
                    {
                        ProfileMesh.ColorMethod = colorMethodType.byEntity;
                        ProfileMesh.Color = System.Drawing.Color.Transparent;
                        ProfileMesh.ApplyMaterial("profileMaterial", textureMappingType.none, 1, 1);
                    }
                  
                    // The base plate mesh is added only when NoBP is false and it exists;
                    // otherwise only the column mesh is added back.
                    if (NoBP || BPMesh == null)
                    {
                        if (BMMesh != null)
                            (this.ViewportLayout_CBP as Custom3DViewportLayout).Entities.AddRange(new Mesh[] { BMMesh });
                    }
                    else if (BMMesh != null && BPMesh != null)
                        (this.ViewportLayout_CBP as Custom3DViewportLayout).Entities.AddRange(new Mesh[] { BMMesh, BPMesh });
                }
                else
                {

                    IsActiveTransparent = false;
                    ViewportLayout_CBP.GetToolBar().Buttons[4].Image = new BitmapImage(GetUriFromResource("active_transparent2.png"));
                    ViewportLayout_CBP.Entities.Remove(BMMesh);
                    ViewportLayout_CBP.Entities.Remove(BPMesh);

                    if (BMMesh != null)
                    {
                        BMMesh.RemoveMaterial();
                        // Alpha 127 out of 255 gives roughly half opacity.
                        BMMesh.Color = System.Drawing.Color.FromArgb(127, System.Drawing.Color.White);
                        BMMesh.EdgeStyle = Mesh.edgeStyleType.None;
                    }

                    if (ProfileMesh != null)
                    {
                        ProfileMesh.RemoveMaterial();
                        ProfileMesh.Color = System.Drawing.Color.FromArgb(127, System.Drawing.Color.White);
                        ProfileMesh.EdgeStyle = Mesh.edgeStyleType.None;
                    }

                    // The same rule as the other branch decides which meshes are added back.
                    if (NoBP || BPMesh == null)
                    {
                        if (BMMesh != null)
                            (this.ViewportLayout_CBP as Custom3DViewportLayout).Entities.AddRange(new Mesh[] { BMMesh });
                    }
                    else if (BMMesh != null && BPMesh != null)
                        (this.ViewportLayout_CBP as Custom3DViewportLayout).Entities.AddRange(new Mesh[] { BMMesh, BPMesh });
                }

                // Regen rebuilds the entities' graphics after the material and color changes, and
                // Invalidate asks for a redraw.
                ViewportLayout_CBP.Entities.Regen();
                ViewportLayout_CBP.Invalidate();
                // The button highlight is set to the background's top color, and the interface
                // elements are compiled again after the toolbar image change.
                ViewportLayout_CBP.ButtonStyle.HighlightColor = ViewportLayout_CBP.GetBackground().TopColor;

                ViewportLayout_CBP.CompileUserInterfaceElements();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ResetTransparentView(): ", LogType.FILE, ex);
            }
        }

        /// <summary> 
        /// Sets the anchor point rotation for a circular anchor pattern.
        /// </summary>  
        /// <param name="AnchorCount"></param>
        private void SetRotationForCircularAnchorPattern(double AnchorCount)
        {
            try
            {
                // The count's remainder modulo 4 picks the formula. Counts 3, 7, 11 take the first
                // case, 4, 8, 12 the second, 5, 9, 13 the third, and 6, 10 fall to 0. C# keeps the
                // sign in %, so a count of 1 gives (1-5)%4 == 0 and lands in the third case with
                // 90 - 90 = 0. A count of 0 matches the second case, and dividing by a double zero
                // gives infinity rather than an exception.
                if ((AnchorCount - 3) % 4 == 0)
                {
                    // For 3 anchors this is 90 - 90 = 0; for 7 anchors it is 90 - 38.57 ≈ 51.43.
                    AnchorPointRotation = 90 - (270 / AnchorCount);
                }
                else if ((AnchorCount - 4) % 4 == 0)
                {
                    // For 4 anchors this is 90 - 45 = 45; for 8 anchors it is 90 - 22.5 = 67.5.
                    AnchorPointRotation = 90 - (180 / AnchorCount);
                }
                else if ((AnchorCount - 5) % 4 == 0)
                {
                    // For 5 anchors this is 90 - 18 = 72; for 9 anchors it is 90 - 10 = 80.
                    AnchorPointRotation = 90 - (90 / AnchorCount);
                }
                else
                {
                    // Counts two more than a multiple of 4, such as 6 or 10, and fractional counts
                    // get no rotation.
                    AnchorPointRotation = 0;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function SetRotationForCircularAnchorPattern(): ", LogType.FILE, ex);
            }
        }
        #endregion Private Methods
    }
}
