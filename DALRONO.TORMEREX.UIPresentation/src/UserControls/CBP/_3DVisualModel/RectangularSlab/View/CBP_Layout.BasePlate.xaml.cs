/*
 * Builds the base plate for the rectangular slab layout as 3D meshes in the Eyeshot viewport, with
 * an optional translucent grout pad beneath it. ShowBasePlate draws from the standard outline in
 * BPPointsList or the custom outline in CustomBPPoints. For each outline it draws either a round
 * plate as a 40-sided cylinder or a polygon extruded through AnchorPlateRegion. Each plate path
 * checks that the plate's bottom sits at -BPThickness and shifts it down by the thickness when it
 * does not. BPLinearPath holds the outline that was drawn. The method reads its inputs from
 * control fields, replaces BPMesh, then calls FindBPMinMaxPoints and updates BPMeshForValidation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared;
using Color = System.Drawing.Color;
using DALRONO.TORMEREX.Logging;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = System.Windows.Media.Media3D.Vector3D;
using Eyeshot = devDept.Eyeshot;
using StandOffType = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.StandOffType;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        #region "Function declare"

        /// <summary>
        /// Draws the plate from the control's current sizes, thickness, flags and point lists. If
        /// any step throws, is3DRendered is cleared and the error is logged, and meshes added
        /// before the failure stay in the viewport.
        /// </summary>
        public void ShowBasePlate(Int32 OvalCount = 0, List<AnchorPoint> AnchorPointList = null, Plane SlotDirection = null)
        {
            try
            {
                List<Entity> entitiesToRegenerate = new List<Entity>();
                List<int> entitiesToRegenerateIndex = new List<int>();
                List<Eyeshot.Entities.SlotShapedCompositeCurve> slotCurve = new List<Eyeshot.Entities.SlotShapedCompositeCurve>();
                List<Eyeshot.Entities.ICurve> allSlotCurve = new List<Eyeshot.Entities.ICurve>();
                // The standoff type comes from the shared rectangular slab instance. When it is
                // null, every grout pad is skipped, round plates take their plain branch and
                // polygons are extruded downward, so the plate is drawn alone.
                var standOffType = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedStandoffType;
                // Caps the standoff height at Constants.StandOffValue(). For example, with a cap
                // of 50, a distance of 80 becomes 50 and a distance of 30 stays 30. Negative or
                // zero values pass through unchanged.
                double standOffDistance = StandOffDistance <= Constants.StandOffValue() ? StandOffDistance : Constants.StandOffValue();

                // With NoBP set, nothing is drawn or removed, and only the bounds are recomputed
                // in the else branch below.
                if (!NoBP)
                {
                    // Takes the previous plate out of the viewport and clears the reference before
                    // rebuilding. If neither outline list has points, BPMesh stays null after this
                    // call.
                    if (BPMesh != null)
                        RemoveEntityFromViewport(BPMesh);
                    BPMesh = null;
                    // The standard outline is used only when it has points and IsCustomBP is
                    // false. Otherwise control falls to CustomBPPoints, and if that list is empty
                    // too, no plate is drawn.
                    if (BPPointsList != null && BPPointsList.Count > 0 && !IsCustomBP)
                    {
                        if (IsCircularBP)
                        {
                            RemoveEntityFromViewport(BPMesh);
                            // The pad and plate pair is drawn only for a grout pad whose clamped
                            // height is above zero.
                            if (standOffType != null && standOffType.Value == Convert.ToInt16(StandOffType.GroutPad) && standOffDistance > 0)
                            {
                                // The pad has the plate's radius and the standoff height. It is
                                // lowered by standoff plus thickness so its top meets the plate's
                                // bottom. For example, with a thickness of 20 and a standoff of
                                // 30, a pad built from 0 to 30 ends up spanning -50 to -20.
                                GountPadMesh = Eyeshot.Entities.Mesh.CreateCylinder(CircularBPSize / 2, standOffDistance, 40);
                                GountPadMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;
                                GountPadMesh.Translate(0, 0, -(standOffDistance + BPThickness));
                                // An alpha of 55 out of 255 draws the pad as a translucent tint of
                                // EquipmentColor.
                                ViewportLayout_CBP.Entities.Add(GountPadMesh, 0, Color.FromArgb(55, EquipmentColor));

                                BPMesh = Eyeshot.Entities.Mesh.CreateCylinder(CircularBPSize / 2, BPThickness, 40);
                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                // Values are rounded to three decimals so tiny floating
                                // differences do not trigger the shift. With a thickness of 20, a
                                // cylinder whose bottom sits at 0 moves to span -20 to 0. One
                                // already at -20 is left in place.
                                if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                    BPMesh.Translate(0, 0, -BPThickness);

                                ViewportLayout_CBP.Entities.Add(BPMesh);
                            }
                            else if (standOffType != null && (standOffType.Value == Convert.ToInt16(StandOffType.GroutPad) || standOffType.Value == Convert.ToInt16(StandOffType.Pedestal) || standOffType.Value == Convert.ToInt16(StandOffType.BetaPlate)))
                            {
                                // This branch also runs for a grout pad when the clamped standoff
                                // is zero or less, so the plate is drawn without a pad.
                                BPMesh = Eyeshot.Entities.Mesh.CreateCylinder(CircularBPSize / 2, BPThickness, 40);
                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                    BPMesh.Translate(0, 0, -BPThickness);

                                ViewportLayout_CBP.Entities.Add(BPMesh);
                            }
                            else
                            {
                                // An unrecognised standoff type gets the same round plate with no
                                // pad.
                                BPMesh = Eyeshot.Entities.Mesh.CreateCylinder(CircularBPSize / 2, BPThickness, 40);

                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                    BPMesh.Translate(0, 0, -BPThickness);

                                ViewportLayout_CBP.Entities.Add(BPMesh);
                            }

                            // A round plate's outline is a circle of the same radius on
                            // RotateBasePlane, sampled into points by GenerateSmoothPointsFromCC.
                            // This keeps BPLinearPath a polyline in round and polygon branches
                            // alike.
                            ICurve iCur = new Circle(RotateBasePlane, CircularBPSize / 2);
                            BPLinearPath = new LinearPath(GenerateSmoothPointsFromCC(iCur));

                        }
                        else
                        {
                            RemoveEntityFromViewport(BPMesh);
                            if (standOffType != null && standOffType.Value == Convert.ToInt16(StandOffType.GroutPad))
                            {
                                // The polygon pad is built by GetStandOffGrountPadMesh from the
                                // same outline points. It is lowered by the standoff distance
                                // alone, whereas the round pad also drops by BPThickness.
                                GountPadMesh = GetStandOffGrountPadMesh(BPPointsList);
                                GountPadMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;
                                GountPadMesh.Translate(0, 0, -(standOffDistance));
                                ViewportLayout_CBP.Entities.Add(GountPadMesh, 0, Color.FromArgb(55, EquipmentColor));
                            }
                            // For the grout pad, pedestal and beta plate types, the outline is
                            // extruded upward by BPThickness. Any other type, or none, is extruded
                            // downward. The correction after the branch brings both onto the same
                            // slab.
                            if (standOffType != null && (standOffType.Value == Convert.ToInt16(StandOffType.GroutPad) || standOffType.Value == Convert.ToInt16(StandOffType.Pedestal) || standOffType.Value == Convert.ToInt16(StandOffType.BetaPlate)))
                            {
                                BPLinearPath = new LinearPath(GetPoint3DList(BPPointsList));
                                BPRegion = new AnchorPlateRegion(BPLinearPath);
                                // The upward extrusion from an outline at z 0 spans 0 to
                                // BPThickness, so the correction below will move it down.
                                BPMesh = BPRegion.ExtrudeAsMesh(BPThickness, 0, Mesh.natureType.Smooth);
                                BPMesh.ColorMethod = colorMethodType.byEntity;
                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                BPMesh.LineTypeName = "BasePlatewithoutHole";
                                BPMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;

                            }
                            else
                            {
                                BPLinearPath = new LinearPath(GetPoint3DList(BPPointsList));
                                BPRegion = new AnchorPlateRegion(BPLinearPath);
                                // The downward extrusion from an outline at z 0 already spans
                                // -BPThickness to 0, so the correction below leaves it in place.
                                BPMesh = BPRegion.ExtrudeAsMesh(-BPThickness, 0, Mesh.natureType.Smooth);
                                BPMesh.ColorMethod = colorMethodType.byEntity;
                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                BPMesh.LineTypeName = "BasePlatewithoutHole";
                                BPMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;

                            }

                            // As for the round plates, the correction moves the mesh down by the
                            // thickness.
                            if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                BPMesh.Translate(0, 0, -BPThickness);

                            // Polygon plates go through AddEntityToViewport in gray, while round
                            // plates are added straight to ViewportLayout_CBP.Entities.
                            AddEntityToViewport(BPMesh, 0, Color.Gray);
                            // Appends the drawn outline's points to TempBPPointsList rather than
                            // replacing its contents.
                            TempBPPointsList.AddRange(BPPointsList);
                        }
                    }
                    else if (CustomBPPoints.Count > 0)
                    {
                        if (IsCircularBP)
                        {
                            if (IsCircularCustomStandardBP)
                            {
                                RemoveEntityFromViewport(BPMesh);
                                // As in the standard branch, a missing standoff type draws the
                                // plate alone.
                                if (standOffType != null && standOffType.Value == Convert.ToInt16(StandOffType.GroutPad))
                                {
                                    // Like the standard round plate, but sized from
                                    // CustomCircularBPSize. Unlike the standard round branch, this
                                    // test does not check that the clamped standoff is above zero.
                                    GountPadMesh = Eyeshot.Entities.Mesh.CreateCylinder(CustomCircularBPSize / 2, standOffDistance, 40);
                                    GountPadMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;
                                    GountPadMesh.Translate(0, 0, -(standOffDistance + BPThickness));
                                    ViewportLayout_CBP.Entities.Add(GountPadMesh, 0, Color.FromArgb(55, EquipmentColor));

                                    BPMesh = Eyeshot.Entities.Mesh.CreateCylinder(CustomCircularBPSize / 2, BPThickness, 40);
                                    BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                    if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                        BPMesh.Translate(0, 0, -BPThickness);

                                    ViewportLayout_CBP.Entities.Add(BPMesh);
                                }
                                else if (standOffType != null && (standOffType.Value == Convert.ToInt16(StandOffType.GroutPad) || standOffType.Value == Convert.ToInt16(StandOffType.Pedestal) || standOffType.Value == Convert.ToInt16(StandOffType.BetaPlate)))
                                {
                                    // Pedestal and beta plate, and none else, reach this branch,
                                    // because a grout pad is always taken by the test above. The
                                    // plate is drawn without a pad.
                                    BPMesh = Eyeshot.Entities.Mesh.CreateCylinder(CustomCircularBPSize / 2, BPThickness, 40);
                                    BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                    if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                        BPMesh.Translate(0, 0, -BPThickness);

                                    ViewportLayout_CBP.Entities.Add(BPMesh);
                                }
                                else
                                {
                                    BPMesh = Eyeshot.Entities.Mesh.CreateCylinder(CustomCircularBPSize / 2, BPThickness, 40);

                                    BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                    if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                        BPMesh.Translate(0, 0, -BPThickness);

                                    ViewportLayout_CBP.Entities.Add(BPMesh);
                                }
                                // The outline circle uses CustomCircularBPSize, matching the mesh
                                // radius drawn in this branch.
                                ICurve iCur = new Circle(RotateBasePlane, CustomCircularBPSize / 2);
                                BPLinearPath = new LinearPath(GenerateSmoothPointsFromCC(iCur));
                            }
                            else
                            {
                                // This round custom plate uses CircularBPSize and moves down by the
                                // thickness when its bottom is not at -BPThickness, with no grout
                                // pad drawn.
                                BPMesh = Eyeshot.Entities.Mesh.CreateCylinder(CircularBPSize / 2, BPThickness, 40);

                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                    BPMesh.Translate(0, 0, -BPThickness);

                                ViewportLayout_CBP.Entities.Add(BPMesh);

                                // The outline uses CircularBPSize, the same size as the mesh just
                                // added.
                                ICurve iCur = new Circle(RotateBasePlane, CircularBPSize / 2);
                                BPLinearPath = new LinearPath(GenerateSmoothPointsFromCC(iCur));
                            }
                        }
                        else
                        {
                            RemoveEntityFromViewport(BPMesh);
                            if (standOffType != null && standOffType.Value == Convert.ToInt16(StandOffType.GroutPad))
                            {
                                // The pad is built from the custom outline points.
                                GountPadMesh = GetStandOffGrountPadMesh(CustomBPPoints);
                                // A null pad mesh is skipped, leaving only the plate. The standard
                                // polygon branch adds its pad without this test.
                                if (GountPadMesh != null)
                                {
                                    GountPadMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;
                                    GountPadMesh.Translate(0, 0, -(standOffDistance));
                                    ViewportLayout_CBP.Entities.Add(GountPadMesh, 0, Color.FromArgb(55, EquipmentColor));
                                }
                            }
                            // The same direction rule as the standard polygon applies: upward for
                            // the three standoff types, downward otherwise.
                            if (standOffType != null && (standOffType.Value == Convert.ToInt16(StandOffType.GroutPad) || standOffType.Value == Convert.ToInt16(StandOffType.Pedestal) || standOffType.Value == Convert.ToInt16(StandOffType.BetaPlate)))
                            {
                                BPLinearPath = new LinearPath(GetPoint3DList(CustomBPPoints));
                                BPRegion = new AnchorPlateRegion(BPLinearPath);
                                BPMesh = BPRegion.ExtrudeAsMesh(BPThickness, 0, Mesh.natureType.Smooth);
                                BPMesh.ColorMethod = colorMethodType.byEntity;
                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                BPMesh.LineTypeName = "BasePlatewithoutHole";
                                BPMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;

                            }
                            else
                            {
                                BPLinearPath = new LinearPath(GetPoint3DList(CustomBPPoints));
                                BPRegion = new AnchorPlateRegion(BPLinearPath);
                                BPMesh = BPRegion.ExtrudeAsMesh(-BPThickness, 0, Mesh.natureType.Smooth);
                                BPMesh.ColorMethod = colorMethodType.byEntity;
                                BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Cubic, 1, 1);
                                BPMesh.LineTypeName = "BasePlatewithoutHole";
                                BPMesh.EdgeStyle = Eyeshot.Entities.Mesh.edgeStyleType.None;

                            }
                            // Both extrusion directions end at the same place. With a thickness of
                            // 20, an upward extrusion spanning 0 to 20 moves to -20 to 0. A
                            // downward one already at -20 does not move.
                            if (Math.Round(BPMesh.BoxMin.Z, 3) != Math.Round(-BPThickness, 3))
                                BPMesh.Translate(0, 0, -BPThickness);

                            // Custom polygon plates are added in gray through the same helper as
                            // standard polygons.
                            AddEntityToViewport(BPMesh, 0, Color.Gray);
                            // Custom outline points are appended to TempBPPointsList just as the
                            // standard ones are.
                            TempBPPointsList.AddRange(CustomBPPoints);
                        }
                    }
                    // Bounds are recomputed after every rebuild, and in the NoBP branch as well.
                    FindBPMinMaxPoints();
                    if (BPMesh != null)
                    {
                        // Only a freshly built mesh replaces the validation mesh. When no outline
                        // had points, BPMeshForValidation keeps its earlier value even though
                        // BPMesh is now null.
                        BPMeshForValidation = BPMesh;
                    }
                }
                else
                {
                    FindBPMinMaxPoints();
                }

            }
            catch (Exception ex)
            {
                // The failure is reported by clearing is3DRendered and writing the exception to
                // the log. The exception is not rethrown to the caller.
                is3DRendered = false;
                Log.WriteLog("Error in function ShowBasePlate(): ", LogType.ERROR, ex);
            }
        }

        #endregion
    }
}
