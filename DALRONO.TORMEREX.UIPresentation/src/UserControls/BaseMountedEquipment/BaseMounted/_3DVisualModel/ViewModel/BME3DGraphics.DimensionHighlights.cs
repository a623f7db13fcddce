/*
 * Recolors dimension entities in the 3D viewport so that the ones tied to current validation
 * errors appear red. The method first turns every red LinearDim back to black. It then walks the
 * shared error list Globals.Default.ErrorList3D and finds dimensions by substrings of their
 * LineTypeName. Each error name selects which of those dimensions to paint red. It reads
 * partial-class state (CurrentEquipmentShape, the edge-infinity flags, the CG sphere and equipment
 * meshes) and writes IsCGxInsideEquipment and IsCGyInsideEquipment. It finishes by invalidating
 * the viewport so the new colors are drawn.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        //Change the colors of a highlighted dimension
        public void TriggerValidationForUI(AnchorForce anchorForceObj)
        {
            // Without a viewport or entity list nothing is reset, nothing is highlighted and
            // Invalidate is not called.
            if (CurrentViewPort != null && CurrentViewPort.Entities != null)
            {
                // This reset pass runs before the error list is read, so a dimension marked red by
                // an earlier call turns black unless an error in the current list marks it again;
                // entities in any other color keep it.
                foreach (Entity item in CurrentViewPort.Entities)
                {
                    if (item is LinearDim)
                    {
                        LinearDim entityObj = (LinearDim)item;

                        // System.Drawing.Color equality also compares the known-color state, so
                        // only entities set to Color.Red match, as this method sets them; a red
                        // built from ARGB values is not reset here.
                        if (entityObj.Color == System.Drawing.Color.Red)
                        {
                            // byEntity makes the renderer use the entity's own Color rather than
                            // its layer color, so the assignment below takes effect.
                            entityObj.ColorMethod = colorMethodType.byEntity;
                            entityObj.Color = System.Drawing.Color.Black;
                        }
                    }
                }

                // A null or empty list skips all highlighting, but the reset above and the
                // Invalidate at the end still run.
                if (Globals.Default.ErrorList3D != null)
                {
                    if (Globals.Default.ErrorList3D.Count > 0)
                    {
                        for (int errorCount = 0; errorCount < Globals.Default.ErrorList3D.Count; errorCount++)
                        {
                            string item = Globals.Default.ErrorList3D[errorCount];

                            // Only the local copy is renamed, and the list itself is left
                            // unchanged; this lets "Result-NA-EdgeDistance" reach the same switch
                            // case as "Minimum-Edge-Distance", and likewise for anchor spacing.
                            if (item == "Result-NA-EdgeDistance")
                            {
                                item = "Minimum-Edge-Distance";
                            }

                            if (item == "Result-NA-AnchoSpacing")
                            {
                                item = "Minimum-Anchor-Spacing";
                            }

                            List<LinearDim> edgeCollection = null;

                            // These lookups are repeated for each error entry against the current
                            // entities; FirstOrDefault gives null when no LineTypeName contains
                            // the constant, and the cast expects the first match to be a
                            // LinearDim, otherwise it throws.
                            LinearDim edgeCxMinus = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains(Constants.Const_EdgeCXMinus)).FirstOrDefault();
                            LinearDim edgeCyMinus = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains(Constants.Const_EdgeCYMinus)).FirstOrDefault();
                            LinearDim edgeCxPlus = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains(Constants.Const_EdgeCXPlus)).FirstOrDefault();
                            LinearDim edgeCyPlus = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains(Constants.Const_EdgeCYPlus)).FirstOrDefault();
                            // This collects every anchor-to-anchor dimension whose LineTypeName
                            // holds either substring; the foreach below casts each one to
                            // LinearDim, so all matches must be of that type.
                            List<Entity> anchoSpacingList = CurrentViewPort.Entities.Where(e => Convert.ToBoolean(!string.IsNullOrEmpty(e.LineTypeName) && ((e.LineTypeName.Contains("EdgeXMinusAnchor2Anchor")) || (e.LineTypeName.Contains("EdgeYPlusAnchor2Anchor"))))).ToList();

                            // These stay null unless the shape matches, and the BasePlate cases
                            // rely on that: they color the diameter only when the width or length
                            // is null.
                            LinearDim EquipmentLengthDim = null, EquipmentWidthDim = null, EquipmentDiameterDim = null;

                            if (CurrentEquipmentShape == EquipmentShape.Rectangle)
                            {
                                _ = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("LDRectangularEquipmentHeight")).FirstOrDefault();
                                LinearDim EquipmentWidthLinearDim = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("LDRectangularEquipmentWidth")).FirstOrDefault();
                                LinearDim EquipmentLengthLinearDim = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("LDRectangularEquipmentLength")).FirstOrDefault();

                                EquipmentLengthDim = EquipmentLengthLinearDim;
                                EquipmentWidthDim = EquipmentWidthLinearDim;
                            }

                            if (CurrentEquipmentShape == EquipmentShape.Cylinder)
                            {
                                _ = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("LDRectangularEquipmentHeight")).FirstOrDefault();
                                // For a cylinder, the dimension used as the diameter is the first
                                // entity whose LineTypeName contains
                                // "LDRectangularEquipmentHeight"; width and length remain null in
                                // that case.
                                EquipmentDiameterDim = (LinearDim)CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("LDRectangularEquipmentHeight")).FirstOrDefault();
                            }

                            // Error names not listed below fall to default and color nothing.
                            switch (item)
                            {
                                case "Minimum-Anchor-Spacing":

                                    foreach (LinearDim item1 in anchoSpacingList)
                                    {
                                        // This test does not depend on item1, so in this branch
                                        // every non-null spacing dimension gets the same outcome.
                                        // The three inner tests together mark a dimension red
                                        // unless Camin < A_Cmin while Samin >= A_Smin. For
                                        // example, Camin 50 with A_Cmin 40 gives red for any
                                        // Samin; Camin 30, A_Cmin 40, Samin 60 and A_Smin 50
                                        // leaves it black. With one anchor or fewer, nothing is
                                        // colored.
                                        if (anchorForceObj.AnchorLocations.Count > 1 && anchorForceObj.Samin < anchorForceObj.A_Smin_Active && anchorForceObj.Camin < anchorForceObj.A_Cmin_Active)
                                        {
                                            if (item1 != null && anchorForceObj.Camin >= anchorForceObj.A_Cmin && anchorForceObj.Samin < anchorForceObj.A_Smin)
                                            {
                                                item1.ColorMethod = colorMethodType.byEntity;
                                                item1.Color = System.Drawing.Color.Red;
                                            }

                                            if (item1 != null && anchorForceObj.Camin >= anchorForceObj.A_Cmin && anchorForceObj.Samin >= anchorForceObj.A_Smin)
                                            {
                                                item1.ColorMethod = colorMethodType.byEntity;
                                                item1.Color = System.Drawing.Color.Red;
                                            }


                                            if (item1 != null && anchorForceObj.Samin < anchorForceObj.A_Smin && anchorForceObj.Camin < anchorForceObj.A_Cmin)
                                            {
                                                item1.ColorMethod = colorMethodType.byEntity;
                                                item1.Color = System.Drawing.Color.Red;
                                            }
                                        }
                                        else if (item1 != null && anchorForceObj.AnchorLocations.Count > 1 && ((item1.Distance) < anchorForceObj.A_Smin_Active))
                                        {
                                            // This branch is reached when the anchor-wide test
                                            // above fails, and each dimension is then judged by
                                            // its own Distance: with A_Smin_Active 100, a 90
                                            // dimension turns red and a 120 one does not.
                                            item1.ColorMethod = colorMethodType.byEntity;
                                            item1.Color = System.Drawing.Color.Red;
                                        }
                                    }
                                    break;
                                case "Minimum-Edge-Distance":
                                    // A side whose infinity flag is set is left out and never
                                    // marked; a side whose dimension was not found adds null,
                                    // which the check in the loop skips.
                                    edgeCollection = new List<LinearDim>();
                                    if (!IsEdgeCxMinusInfinity) { edgeCollection.Add(edgeCxMinus); }
                                    if (!IsEdgeCxPlusInfinity) { edgeCollection.Add(edgeCxPlus); }
                                    if (!IsEdgeCyMinusInfinity) { edgeCollection.Add(edgeCyMinus); }
                                    if (!IsEdgeCyPlusInfinity) { edgeCollection.Add(edgeCyPlus); }

                                    foreach (LinearDim item1 in edgeCollection)
                                    {
                                        // A side is marked only when its measured distance, rounded
                                        // to 2 decimals as Camin is, equals Camin, whatever
                                        // rounding, units or decimal separator its label uses.
                                        if (item1 != null && (Math.Round(item1.Distance, 2) == (anchorForceObj.Camin)))
                                        {
                                            item1.ColorMethod = colorMethodType.byEntity;
                                            item1.Color = System.Drawing.Color.Red;
                                        }
                                    }
                                    break;
                                // Each BasePlate case marks its edge dimension plus one equipment
                                // size dimension. The size dimension is the width for CxPlus,
                                // CyPlus and CyMinus and the length for CxMinus. For a cylinder,
                                // where those are null, the diameter is marked instead.
                                case "EdgeCxPlus-BasePlate":
                                    if (edgeCxPlus != null)
                                    {
                                        edgeCxPlus.ColorMethod = colorMethodType.byEntity;
                                        edgeCxPlus.Color = System.Drawing.Color.Red;
                                    }

                                    if (EquipmentWidthDim != null)
                                    {
                                        EquipmentWidthDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentWidthDim.Color = System.Drawing.Color.Red;
                                    }
                                    else if (EquipmentDiameterDim != null)
                                    {
                                        EquipmentDiameterDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentDiameterDim.Color = System.Drawing.Color.Red;
                                    }
                                    break;
                                case "EdgeCxMinus-BasePlate":
                                    if (edgeCxMinus != null)
                                    {
                                        edgeCxMinus.ColorMethod = colorMethodType.byEntity;
                                        edgeCxMinus.Color = System.Drawing.Color.Red;
                                    }

                                    // For a rectangle this pairs CxMinus with the length
                                    // dimension, while the other three BasePlate cases use the
                                    // width.
                                    if (EquipmentLengthDim != null)
                                    {
                                        EquipmentLengthDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentLengthDim.Color = System.Drawing.Color.Red;
                                    }
                                    else if (EquipmentDiameterDim != null)
                                    {
                                        EquipmentDiameterDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentDiameterDim.Color = System.Drawing.Color.Red;
                                    }

                                    break;
                                case "EdgeCyPlus-BasePlate":
                                    if (edgeCyPlus != null)
                                    {
                                        edgeCyPlus.ColorMethod = colorMethodType.byEntity;
                                        edgeCyPlus.Color = System.Drawing.Color.Red;
                                    }

                                    if (EquipmentWidthDim != null)
                                    {
                                        EquipmentWidthDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentWidthDim.Color = System.Drawing.Color.Red;
                                    }
                                    else if (EquipmentDiameterDim != null)
                                    {
                                        EquipmentDiameterDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentDiameterDim.Color = System.Drawing.Color.Red;
                                    }

                                    break;
                                case "EdgeCyMinus-BasePlate":
                                    if (edgeCyMinus != null)
                                    {
                                        edgeCyMinus.ColorMethod = colorMethodType.byEntity;
                                        edgeCyMinus.Color = System.Drawing.Color.Red;
                                    }

                                    if (EquipmentWidthDim != null)
                                    {
                                        EquipmentWidthDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentWidthDim.Color = System.Drawing.Color.Red;
                                    }
                                    else if (EquipmentDiameterDim != null)
                                    {
                                        EquipmentDiameterDim.ColorMethod = colorMethodType.byEntity;
                                        EquipmentDiameterDim.Color = System.Drawing.Color.Red;
                                    }
                                    break;
                                case "BaseMaterialThickness":
                                    // The match is kept as a plain Entity, so whatever entity type
                                    // carries this LineTypeName can be colored.
                                    Entity concreteMaterialHeightLinearDim = CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("LDConcreteMaterialHeight")).FirstOrDefault();
                                    if (concreteMaterialHeightLinearDim != null)
                                    {
                                        concreteMaterialHeightLinearDim.ColorMethod = colorMethodType.byEntity;
                                        concreteMaterialHeightLinearDim.Color = System.Drawing.Color.Red;
                                    }
                                    break;
                                case "CentroidEccentricityHorizontal":

                                    // If the sphere is null, IsCGxInsideEquipment keeps whatever
                                    // value it already had, and that value alone decides the
                                    // coloring below.
                                    if (MeshCGSphere != null)
                                    {
                                        // Each of these three lines sorts the vertices by X in
                                        // descending order; since the sort is stable, all three
                                        // pick the same vertex, the one with the largest X, and
                                        // its coordinates become the test point.
                                        double maxX = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().X;
                                        double maxY = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Y;
                                        double maxZ = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Z;

                                        // Any shape other than a rectangle with its mesh falls to
                                        // the cylinder mesh; if that is null too, the flag is not
                                        // updated.
                                        if (CurrentEquipmentShape == EquipmentShape.Rectangle && MeshRectangularEquipment != null)
                                        {
                                            IsCGxInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(maxX, maxY, maxZ));
                                        }
                                        else if (MeshCylinderEquipment != null)
                                        {
                                            IsCGxInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(maxX, maxY, maxZ));
                                        }
                                    }

                                    Entity CentroidEccentricityHorizontalDim = CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("CentroidEccentricityHorizontal")).FirstOrDefault();
                                    // Red means the sphere's extreme X point lies outside the
                                    // equipment mesh, or the flag was already false from an
                                    // earlier state.
                                    if (CentroidEccentricityHorizontalDim != null && IsCGxInsideEquipment == false)
                                    {
                                        CentroidEccentricityHorizontalDim.ColorMethod = colorMethodType.byEntity;
                                        CentroidEccentricityHorizontalDim.Color = System.Drawing.Color.Red;
                                    }
                                    break;
                                case "CentroidEccentricityVertical":

                                    if (MeshCGSphere != null)
                                    {
                                        // This mirrors the horizontal case, but the test point is
                                        // the sphere vertex with the largest Y.
                                        double maxX = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().X;
                                        double maxY = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y;
                                        double maxZ = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Z;


                                        if (CurrentEquipmentShape == EquipmentShape.Rectangle && MeshRectangularEquipment != null)
                                        {
                                            IsCGyInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(maxX, maxY, maxZ));
                                        }
                                        else if (MeshCylinderEquipment != null)
                                        {
                                            IsCGyInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(maxX, maxY, maxZ));
                                        }
                                    }

                                    Entity CentroidEccentricityVerticalDim = CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("CentroidEccentricityVertical")).FirstOrDefault();
                                    // This dimension is marked only when the Y test point was
                                    // found outside the equipment, or the flag was already false.
                                    if (CentroidEccentricityVerticalDim != null && IsCGyInsideEquipment == false)
                                    {
                                        CentroidEccentricityVerticalDim.ColorMethod = colorMethodType.byEntity;
                                        CentroidEccentricityVerticalDim.Color = System.Drawing.Color.Red;
                                    }
                                    break;
                                case "CentroidEccentricityZAxisVerticalDim":
                                    Entity CentroidEccentricityZAxisVerticalDim = CurrentViewPort.Entities.Where(e => e.LineTypeName != null && e.LineTypeName.Contains("CentroidEccentricityZAxisVerticalDim")).FirstOrDefault();
                                    // No geometric test is made here: the dimension turns red
                                    // whenever this error is listed and _equipmentHeight is
                                    // positive.
                                    if (CentroidEccentricityZAxisVerticalDim != null && _equipmentHeight > 0)
                                    {
                                        CentroidEccentricityZAxisVerticalDim.ColorMethod = colorMethodType.byEntity;
                                        CentroidEccentricityZAxisVerticalDim.Color = System.Drawing.Color.Red;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                // This requests a redraw so the color changes become visible; it also runs when no
                // errors are listed, which shows the reset to black by itself.
                CurrentViewPort.Invalidate();
            }
        }
    }
}
