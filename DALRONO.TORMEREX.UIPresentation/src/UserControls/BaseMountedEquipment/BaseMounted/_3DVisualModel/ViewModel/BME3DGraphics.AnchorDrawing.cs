/*
 * Redraws the anchors of the 3D base-mounted equipment view. It first removes earlier
 * anchor-number labels and anchor entities, then adds, for each pattern point, an anchor rod, an
 * optional nut, washer or countersunk head, and a numbered leader label. The kind of hardware and
 * its height depend on a nut family id read from the shared BaseMounted business object, on the
 * selected anchor and insert family ids, and on whether the point lies inside the base plate and
 * inside the rectangular or cylindrical equipment mesh. A "Custom" pattern uses AnchorPoint items
 * that can be slotted along X or Y; slotted points are also cut as slot curves into a base plate
 * mesh that is extruded again. Other patterns draw plain Point3D items and leave the plate mesh as
 * it is. Shared state written here includes AnchorCount, AnchorHeight, the anchor point lists,
 * MeshBasePlate and, on failure, Is3DRendered.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using System.Collections.Generic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;

using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Entities;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

    public partial class BME3DGraphics
    {
        /// <summary>
        /// Rebuilds the anchor graphics for the current pattern from scratch on each call. It reads
        /// CurrentViewPort, MeshBasePlateShape and the dimension properties (BaseMaterialThickness,
        /// BasePlateThickness, NutHeight, WasherThickness, AnchorDiameter and the rest) as the
        /// caller has prepared them. MeshRectangularEquipment and MeshCylinderEquipment may be
        /// null; a null mesh is treated as absent equipment and the next test is used instead.
        /// </summary>
        public void DrawActualAnchorWithSelectedPattern()
        {
            // Any exception raised while drawing goes to the outer catch at the end. That catch
            // clears Is3DRendered and logs the error. It does not undo anything, so entities and
            // labels added before the failure stay in the viewport.
            try
            {
                // Stays 0 unless the selected anchor belongs to the mechanical anchor group. The
                // value 0 matches none of the nut family cases below (4, 5 and 9), so such anchors
                // take the "NutFamilyId != 9" paths, where the rod is raised to the top of the nut
                // and washer stack.
                int NutFamilyId = 0;
                List<int> indicesToRemoveAnchor = new List<int>();
                // Mechanical anchors only. The selected size's NutFamilyID is the default, and a
                // positive NutFamilyID on the first entry of the mechanical additional properties
                // replaces it. Example: the size gives 5 and the first additional entry gives 9,
                // so NutFamilyId becomes 9. If that entry gives 0, or the list is empty or null,
                // the value stays 5.
                if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == Numbers.MechanicalAnchorId)
                {
                    if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize != null)
                    {
                        // With no selected size, NutFamilyId stays 0 even for a mechanical anchor.
                        NutFamilyId =  BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.NutFamilyID;
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count>0 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutFamilyID >0)
                        {
                            NutFamilyId = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutFamilyID;
                        }
                    }
                }

                // Collects the positions of earlier anchor-number labels. Labels created by this
                // method are tagged with Uid "anchorNumber", so clearing them first keeps a redraw
                // from stacking a second set of numbers over the first.
                for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                {
                    if (CurrentViewPort.Labels[i].Uid == "anchorNumber")
                    {
                        indicesToRemoveAnchor.Add(i);
                    }
                }
                // Removes labels from the highest index down, so each removal leaves the lower
                // indices still to be visited unchanged. Example: the collected indices [2, 5]
                // become [5, 2]. Removing position 5 first keeps position 2 pointing at the
                // intended label; removing in ascending order would shift the second target.
                indicesToRemoveAnchor = indicesToRemoveAnchor.OrderByDescending(t => t).ToList();
                for (int k = 0; k < indicesToRemoveAnchor.Count; k++)
                {
                    CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[indicesToRemoveAnchor[k]]);
                }

                // Walks the entity list backward. If the helper takes the entity out of the
                // collection, the indices still to be visited do not shift, and no matching entity
                // is skipped.
                for (int i = CurrentViewPort.Entities.Count - 1; i >= 0; i--)
                {
                    if (CurrentViewPort.Entities[i].LineTypeName == "anchors")
                    {
                        RemoveEntityFromViewport(CurrentViewPort.Entities[i]);
                    }
                }
                // Requests a repaint so the cleared scene is shown even if the pattern below turns
                // out to have no points.
                CurrentViewPort.Invalidate();

                // Pattern type "Custom" is matched exactly, including case. Its points come from
                // CustomAnchorPatternPointList as AnchorPoint items that carry the slot flags. The
                // items are copied into both TempAnchorPatternPointList and
                // AnchorPatternPointList, so either list can be read afterwards.
                if (SelectedAnchorPatternType == "Custom")
                {
                    TempAnchorPatternPointList.Clear();
                    TempAnchorPatternPointList.AddRange(CustomAnchorPatternPointList);

                    AnchorPatternPointList.Clear();
                    AnchorPatternPointList.AddRange(CustomAnchorPatternPointList);
                    // Passes the custom points on through
                    // AssignAnchorPointstoGlobalsbasedonPatternType before anything is drawn. The
                    // drawing loop below then walks TempAnchorPatternPointList, which holds the
                    // same items.
                    AssignAnchorPointstoGlobalsbasedonPatternType(AnchorPatternPointList);
                    CurrentViewPort.Invalidate();

                    if (TempAnchorPatternPointList != null)
                    {
                        // Slot outlines gathered during the loop. After the loop they join the
                        // plate outline in allBasePlatePoints so that the plate can be extruded
                        // with slot holes.
                        List<SlotShapedCompositeCurve> slotShapedCurves = new List<SlotShapedCompositeCurve>();
                        List<ICurve> allBasePlatePoints = new List<ICurve>();
                        // Counts every custom point, including points drawn outside the base plate
                        // as oval anchors.
                        AnchorCount = TempAnchorPatternPointList.Count;
                        #region 
                        // Running label number, starting at 1 and increasing in list order.
                        // Example: the third point in the list is labelled "3".
                        int index = 0;
                        foreach (AnchorPoint point in TempAnchorPatternPointList)
                        {
                            index++;
                            LeaderAndText lText = null;
                            // Points flagged as slotted along X or along Y take this branch, which
                            // also records a slot curve. Unslotted points take the round-hole
                            // branch further down, which draws the same kinds of hardware but cuts
                            // no slot into the plate.
                            if (point.m_bIsSlottAlongX || point.m_bIsSlottAlongY)
                            {
                                // The rod length is written back to the shared AnchorHeight
                                // property as stand-off plus embedment. Example: 1.5 + 6 gives
                                // 7.5, which is passed negated (-7.5) to GetCircualrAnchor.
                                AnchorHeight = StandOffDistance + AnchorEmbedmentDepth;
                                Mesh mshAnchor = GetCircualrAnchor(Plane.XY, AnchorDiameter, -AnchorHeight);
                                Mesh mshNut = null;
                                Mesh mshWasher = null;
                                Mesh mshCountersunkHead = null;

                                // Nut family 4, or nut family 5 with anchor family 9, 56 or 26:
                                // only the label is set here, at plate top plus nut, 0.5 and
                                // washer. Example: BaseMaterialThickness 4, BasePlateThickness
                                // 0.75, NutHeight 0.5, WasherThickness 0.125 gives a label z of
                                // 5.875. This block does not move the rod.
                                if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                              BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                {
                                    lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + NutHeight + 0.5 + WasherThickness, index.ToString(),
                                               new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                }
                                else if (NutFamilyId != 9)
                                {
                                    mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5 + NutHeight + WasherThickness));
                                    lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5 + NutHeight + WasherThickness, index.ToString(),
                                                new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                }
                                // Hardware choice. With no insert family selected, or any insert
                                // family other than 6, a nut is made. Then a countersunk head is
                                // made for nut family 9 with anchor family 65; otherwise a washer
                                // is made for any anchor family except 60. Insert family 6 gets no
                                // nut, washer or head.
                                if (mshAnchor != null)
                                {
                                    if (BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertFamilyType == null || BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertFamilyType.InsertFamilyId != 6)
                                    {
                                        mshNut = GetNutMesh();
                                        if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            mshCountersunkHead = GetCountersunkHeadMesh(point);
                                        }
                                        else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                            mshWasher = GetWasherMesh();
                                    }
                                }

                                // The plate test samples the point at height
                                // BaseMaterialThickness. Points outside the plate skip all of the
                                // nut and washer placement and are drawn as oval anchors in the
                                // else branch further down.
                                if (MeshBasePlateShape.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness)))
                                {
                                    // Rectangular equipment is checked first. The cylindrical mesh
                                    // is only consulted when no rectangular mesh exists.
                                    if (MeshRectangularEquipment != null)
                                    {
                                        // Containment is tested 0.5 above the plate top. Inside
                                        // the rectangular equipment, the washer and nut sit on the
                                        // plate top (BaseMaterialThickness + BasePlateThickness);
                                        // in the else branch they sit lower, at
                                        // BaseMaterialThickness.
                                        if (MeshRectangularEquipment.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5)))
                                        {
                                            // Builds the label for the nut family 4/5 case again,
                                            // at the same height as the first label (5.875 in the
                                            // earlier example).
                                            if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                                 BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                            {
                                                lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + +NutHeight + 0.5 + WasherThickness, index.ToString(),
                                                           new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            }

                                            // Countersunk case inside the equipment: the rod is
                                            // lifted only to the plate top, and its label sits 0.5
                                            // above it in a 7.25 pt font. Example: 4 + 0.75 puts
                                            // the rod at z 4.75 and the label at 5.25.
                                            if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness));
                                                lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5), index.ToString(),
                                                                      new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            }

                                            if (mshAnchor != null)
                                            {
                                                // Each Translate moves the mesh itself, so the
                                                // washer is positioned once and then added in gray.
                                                if (mshWasher != null)
                                                {
                                                    mshWasher.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                    CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                }

                                                // The nut goes to the same height as the washer and
                                                // is added after it.
                                                if (mshNut != null)
                                                {
                                                    mshNut.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                    CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                }
                                            }
                                            // The rod is added in orange (255, 173, 51) whether or
                                            // not any block above translated it.
                                            CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                            // The head sits 0.5 above the plate top. Example: 4 +
                                            // 0.75 + 0.5 = 5.25.
                                            if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                            }
                                            // Adding the label to CurrentViewPort.Labels lets the
                                            // cleanup at the start of the next call find it again
                                            // by its Uid.
                                            CurrentViewPort.Labels.Add(lText);
                                        }
                                        else
                                        {
                                            // Outside the rectangular equipment, the nut family
                                            // 4/5 label drops the plate thickness and the 0.5
                                            // offset. Example: 4 + 0.5 + 0.125 = 4.625, matching
                                            // the lower washer and nut height used below.
                                            if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                               BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                            {
                                                lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness)), index.ToString(),
                                                     new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            }

                                            // Countersunk case outside the equipment: the rod is
                                            // raised to the full stack height plus 0.5 (4 + 0.75 +
                                            // 0.5 + 0.125 + 0.5 = 5.875), while the label stays at
                                            // plate top plus 0.5 (5.25).
                                            if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5));
                                                lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5), index.ToString(),
                                                                          new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            }

                                            // Outside the equipment, the washer and nut are placed
                                            // at BaseMaterialThickness rather than on the plate
                                            // top.
                                            if (mshAnchor != null)
                                            {
                                                if (mshWasher != null)
                                                {
                                                    mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                }
                                                if (mshNut != null)
                                                {
                                                    mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                }
                                            }
                                            // The rod is added in orange after the gray washer and
                                            // nut.
                                            CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                            if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                            }
                                            CurrentViewPort.Labels.Add(lText);
                                        }
                                    }
                                    else
                                    {
                                        // With no rectangular mesh, the cylindrical equipment
                                        // mesh, if present, is tested the same way at plate top
                                        // plus 0.5. Its inside and outside cases use the same
                                        // heights as the rectangular ones.
                                        if (MeshCylinderEquipment != null)
                                        {
                                            if (MeshCylinderEquipment.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5)))
                                            {
                                                // Inside the cylinder, the nut family 4/5 label is
                                                // placed at the full stack height plus 0.5 in a 7.5
                                                // pt font. Example: 5.875 with the earlier numbers.
                                                if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                                     BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                                {
                                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + 0.5 + WasherThickness), index.ToString(),
                                                                    new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                    lText.Selectable = false;
                                                    lText.Uid = "anchorNumber";
                                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                }
                                                // Countersunk rod at the plate top and label 0.5
                                                // above it, as in the rectangular case.
                                                if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness));
                                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5), index.ToString(),
                                                                      new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                    lText.Selectable = false;
                                                    lText.Uid = "anchorNumber";
                                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                }

                                                if (mshAnchor != null)
                                                {
                                                    if (mshWasher != null)
                                                    {
                                                        // Inside the cylinder, the washer sits on the plate
                                                        // top.
                                                        mshWasher.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                        CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                    }
                                                    if (mshNut != null)
                                                    {
                                                        mshNut.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                        CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                    }
                                                }
                                                CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                                if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                    CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                                }
                                                CurrentViewPort.Labels.Add(lText);
                                            }
                                            else
                                            {
                                                // Outside the cylinder, the nut family 4/5 label
                                                // sits at BaseMaterialThickness plus nut and washer
                                                // (4.625 in the example).
                                                if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                                      BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                                {
                                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness)), index.ToString(),
                                                                               new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                    lText.Selectable = false;
                                                    lText.Uid = "anchorNumber";
                                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                }
                                                if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    // Countersunk rod at the full stack height plus 0.5;
                                                    // the label is at plate top plus 0.5.
                                                    mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5));
                                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5), index.ToString(),
                                                                         new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                    lText.Selectable = false;
                                                    lText.Uid = "anchorNumber";
                                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                }
                                                if (mshAnchor != null)
                                                {
                                                    if (mshWasher != null)
                                                    {
                                                        // The hardware drops to BaseMaterialThickness
                                                        // outside the cylinder.
                                                        mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                        CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                    }
                                                    if (mshNut != null)
                                                    {
                                                        mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                        CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                    }
                                                }
                                                CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                                if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                    CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                                }
                                                // Sets the label style again right before the label
                                                // is added. For a label built in the blocks above,
                                                // the values are unchanged.
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                CurrentViewPort.Labels.Add(lText);
                                            }
                                        }
                                        else
                                        {
                                            // Neither equipment mesh exists. The washer and nut
                                            // sit at BaseMaterialThickness, and no label is built
                                            // in this block, so the label from before the plate
                                            // test is the one that is added.
                                            if (mshAnchor != null)
                                            {
                                                if (mshWasher != null)
                                                {
                                                    mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                }
                                                if (mshNut != null)
                                                {
                                                    mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                }
                                            }
                                            CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                            // The head position is the same as in the other
                                            // branches: plate top plus 0.5.
                                            if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                            }
                                            CurrentViewPort.Labels.Add(lText);
                                        }
                                    }
                                }
                                else
                                {
                                    // Outside the plate, the round rod built earlier is not added.
                                    // Instead, an oval rod of 2 × AnchorDiameter by
                                    // AnchorDiameter, oriented by RotateBasePlane, is built with
                                    // the same negated height. Example: AnchorDiameter 0.75 gives
                                    // a 1.5 by 0.75 oval.
                                    Mesh mshActualOvalAnchor = GetOvalShapedAnchor(RotateBasePlane, 2 * AnchorDiameter, AnchorDiameter, -AnchorHeight, RotateBasePlane);
                                    // The oval rod and its label share z = plate top + 0.5 (5.25
                                    // in the example). No nut or washer is added outside the
                                    // plate.
                                    mshActualOvalAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5));
                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + +0.5), index.ToString(),
                                               new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                    CurrentViewPort.Entities.Add(mshActualOvalAnchor, 0, Color.FromArgb(255, 173, 51));
                                    // The head exists here only if it was made in the hardware
                                    // step, that is, for nut family 9 with anchor family 65 and an
                                    // insert family other than 6.
                                    if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                    {
                                        mshCountersunkHead.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5));
                                        CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                    }
                                    // This is the only place in the slotted branch where the label
                                    // style is set for the oval label, which is always built just
                                    // above.
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                    CurrentViewPort.Labels.Add(lText);
                                }

                                // The slot curve uses the same 2 × AnchorDiameter by
                                // AnchorDiameter size and RotateBasePlane orientation as the oval
                                // rod. It is built for every slotted point, whether or not the
                                // point lies inside the plate.
                                SlotShapedCompositeCurve actualOvalCurve = new SlotShapedCompositeCurve(RotateBasePlane, AnchorDiameter * 2, AnchorDiameter, false);
                                // On the XY base plane the curve is shifted back by one
                                // AnchorDiameter along X; on any other plane, along Y. The sign
                                // test on the coordinate leads to the same shift either way.
                                // Example: point X 5 with diameter 0.75 moves the curve to X 4.25.
                                if (RotateBasePlane == Plane.XY)
                                {
                                    if (point.X >= 0)
                                    {
                                        actualOvalCurve.Translate(point.X - AnchorDiameter, point.Y, point.Z);
                                    }
                                    else
                                    {
                                        actualOvalCurve.Translate(point.X - AnchorDiameter, point.Y, point.Z);
                                    }
                                }
                                else
                                {
                                    if (point.Y >= 0)
                                    {
                                        actualOvalCurve.Translate(point.X, point.Y - AnchorDiameter, point.Z);
                                    }
                                    else
                                    {
                                        actualOvalCurve.Translate(point.X, point.Y - AnchorDiameter, point.Z);
                                    }
                                }
                                // Each collected curve later becomes a hole in the extruded base
                                // plate region.
                                slotShapedCurves.Add(actualOvalCurve);
                            }
                            else
                            {
                                // Round-hole points compute the same stand-off plus embedment
                                // length in a local variable. Unlike the slotted branch, they do
                                // not write it to AnchorHeight.
                                double dist = (StandOffDistance + AnchorEmbedmentDepth);
                                Mesh mshNut = null;
                                Mesh mshWasher = null;
                                Mesh mshCountersunkHead = null;
                                Mesh mshActualAnchor = GetCircualrAnchor(Plane.XY, AnchorDiameter, -dist);

                                // In this branch the nut family 4/5 label sits at plate top plus
                                // nut and washer, without the 0.5. Example: 4 + 0.75 + 0.5 + 0.125
                                // = 5.375.
                                if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                   BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                {
                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + (NutHeight + WasherThickness)), index.ToString(),
                                               new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                }
                                else if (NutFamilyId != 9)
                                {
                                    // Other nut families except 9: the rod and label go to the
                                    // full stack height plus 0.5 (5.875 in the example).
                                    mshActualAnchor.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5);
                                    lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5, index.ToString(),
                                               new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                }
                                if (mshActualAnchor != null)
                                {
                                    // Same insert family rule as above. Here, however, the washer
                                    // test is a separate if rather than an else branch, so a
                                    // countersunk anchor of family 65 gets a washer as well as the
                                    // head.
                                    if (BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertFamilyType == null || BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertFamilyType.InsertFamilyId != 6)
                                    {
                                        mshNut = GetNutMesh();
                                        if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            mshCountersunkHead = GetCountersunkHeadMesh(point);
                                        }
                                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                            mshWasher = GetWasherMesh();
                                    }
                                }

                                // The same plate test as the slotted branch, sampled at
                                // BaseMaterialThickness.
                                if (MeshBasePlateShape.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness)))
                                {
                                    if (MeshRectangularEquipment != null)
                                    {
                                        // Containment in the rectangular equipment is again tested
                                        // 0.5 above the plate top.
                                        if (MeshRectangularEquipment.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5)))
                                        {
                                            // Countersunk case inside the equipment: the rod goes
                                            // to the plate top. The label is at
                                            // BaseMaterialThickness plus nut, washer and 0.5,
                                            // without the plate thickness. Example: 4 + 0.5 +
                                            // 0.125 + 0.5 = 5.125.
                                            if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshActualAnchor.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + NutHeight + WasherThickness + 0.5), index.ToString(),
                                                              new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            }
                                            if (mshActualAnchor != null)
                                            {
                                                if (mshWasher != null)
                                                {
                                                    // Inside the equipment, the washer and nut rest on
                                                    // the plate top.
                                                    mshWasher.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                    CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                }
                                                if (mshNut != null)
                                                {
                                                    mshNut.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                    CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                }
                                            }
                                            // The rod is added even when no translation applied to
                                            // it in this block, for example for nut family 4.
                                            CurrentViewPort.Entities.Add(mshActualAnchor, 0, Color.FromArgb(255, 173, 51));
                                            if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                // The head is sunk 0.09 × ScaleFactor below the
                                                // plate top for any plate thickness. Example: 4 +
                                                // 0.75 − 0.09 × 1 = 4.66.
                                                if (BasePlateThickness >= 0.5)
                                                    mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness - 0.09 * ScaleFactor);
                                                else
                                                    mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness - 0.09 * ScaleFactor);
                                                CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                            }
                                            CurrentViewPort.Labels.Add(lText);
                                        }
                                        else
                                        {
                                            // Countersunk case outside the equipment: the rod goes
                                            // to the full stack height plus 0.5, and the label to
                                            // plate top plus 0.5. Example: rod 5.875, label 5.25.
                                            if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshActualAnchor.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5);
                                                lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5, index.ToString(),
                                                              new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            }
                                            if (mshActualAnchor != null)
                                            {
                                                if (mshWasher != null)
                                                {
                                                    // Outside the equipment, the hardware sits at
                                                    // BaseMaterialThickness.
                                                    mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                }

                                                if (mshNut != null)
                                                {
                                                    mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                }
                                            }
                                            CurrentViewPort.Entities.Add(mshActualAnchor, 0, Color.FromArgb(255, 173, 51));
                                            if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                // Outside the equipment, the head sits at plate top
                                                // plus 0.5 instead of sunk into the plate.
                                                mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                            }
                                            // Sets the label style again before adding. This
                                            // matters only for a label built earlier with the same
                                            // settings, so the values do not change.
                                            lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                            lText.Selectable = false;
                                            lText.Uid = "anchorNumber";
                                            lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            CurrentViewPort.Labels.Add(lText);
                                        }
                                    }
                                    else
                                    {
                                        // With no rectangular mesh, the cylindrical mesh, if
                                        // present, decides between the on-plate and lower
                                        // placement in the same way.
                                        if (MeshCylinderEquipment != null)
                                        {
                                            if (MeshCylinderEquipment.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5)))
                                            {
                                                // Inside the cylinder, the countersunk rod and its
                                                // label use the same heights as inside the
                                                // rectangular equipment (rod 4.75, label 5.125).
                                                if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    mshActualAnchor.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + NutHeight + WasherThickness + 0.5), index.ToString(),
                                                              new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                    lText.Selectable = false;
                                                    lText.Uid = "anchorNumber";
                                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                }
                                                if (mshActualAnchor != null)
                                                {
                                                    if (mshWasher != null)
                                                    {
                                                        mshWasher.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                        CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                    }
                                                    if (mshNut != null)
                                                    {
                                                        mshNut.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                        CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                    }
                                                }
                                                CurrentViewPort.Entities.Add(mshActualAnchor, 0, Color.FromArgb(255, 173, 51));
                                                if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    // The head gets the same 0.09 × ScaleFactor sink
                                                    // below the plate top as in the rectangular case.
                                                    if (BasePlateThickness >= 0.5)
                                                        mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness - 0.09 * ScaleFactor);
                                                    else
                                                        mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness - 0.09 * ScaleFactor);
                                                    CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                                }
                                                CurrentViewPort.Labels.Add(lText);
                                            }
                                            else
                                            {
                                                // Outside the cylinder, the countersunk rod goes to
                                                // the full stack height plus 0.5 and the label to
                                                // plate top plus 0.5.
                                                if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    mshActualAnchor.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5);
                                                    lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5, index.ToString(),
                                                                  new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                    lText.Selectable = false;
                                                    lText.Uid = "anchorNumber";
                                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                }
                                                if (mshActualAnchor != null)
                                                {
                                                    if (mshWasher != null)
                                                    {
                                                        mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                        CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                    }
                                                    if (mshNut != null)
                                                    {
                                                        mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                        CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                    }
                                                }
                                                CurrentViewPort.Entities.Add(mshActualAnchor, 0, Color.FromArgb(255, 173, 51));
                                                if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                                {
                                                    mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                    CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                                }
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                                CurrentViewPort.Labels.Add(lText);
                                            }
                                        }
                                        else
                                        {
                                            // No equipment mesh at all: the countersunk rod and
                                            // label use the outside-equipment heights, and the
                                            // hardware sits at BaseMaterialThickness.
                                            if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshActualAnchor.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5);
                                                lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5, index.ToString(),
                                                              new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                                lText.Selectable = false;
                                                lText.Uid = "anchorNumber";
                                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                            }
                                            if (mshActualAnchor != null)
                                            {
                                                if (mshWasher != null)
                                                {
                                                    mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                                }
                                                if (mshNut != null)
                                                {
                                                    mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                    CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                                }
                                            }
                                            CurrentViewPort.Entities.Add(mshActualAnchor, 0, Color.FromArgb(255, 173, 51));
                                            if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                            {
                                                mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                                CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                            }
                                            CurrentViewPort.Labels.Add(lText);
                                        }
                                    }
                                }
                                else
                                {
                                    // Outside the plate, round-hole points keep the round rod; no
                                    // oval is used here. The nut family 4/5 label sits at
                                    // BaseMaterialThickness plus nut and washer (4.625 in the
                                    // example).
                                    if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                        BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                    {
                                        lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + NutHeight + WasherThickness), index.ToString(),
                                                             new Font("Tahoma", 7.5f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                        lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                        lText.Selectable = false;
                                        lText.Uid = "anchorNumber";
                                        lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                    }
                                    // Countersunk case outside the plate: the rod goes to the full
                                    // stack height plus 0.5, and the label to plate top plus 0.5.
                                    if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                    {
                                        mshActualAnchor.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5);
                                        lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5, index.ToString(),
                                                              new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                        lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                        lText.Selectable = false;
                                        lText.Uid = "anchorNumber";
                                        lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                    }
                                    if (mshActualAnchor != null)
                                    {
                                        if (mshWasher != null)
                                        {
                                            // Outside the plate, the washer and nut sit at
                                            // BaseMaterialThickness.
                                            mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                            CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                        }
                                        if (mshNut != null)
                                        {
                                            mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                            CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                        }
                                    }
                                    CurrentViewPort.Entities.Add(mshActualAnchor, 0, Color.FromArgb(255, 173, 51));
                                    if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                    {
                                        // The head sits at plate top plus 0.5.
                                        mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                        CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.FromArgb(255, 173, 51));
                                    }
                                    // Sets the label style again before adding the label to the
                                    // viewport.
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                    CurrentViewPort.Labels.Add(lText);
                                }
                            }
                        }
                        #endregion
                        #region draw the plate extrude plate form with the oval anchor points 
                        // The base plate is rebuilt only when at least one slotted point produced
                        // a slot curve. Otherwise the existing MeshBasePlate is left in place.
                        if (slotShapedCurves.Count > 0)
                        {
                            LinearPath actualplate = null;
                            // A circular plate outline is a circle of diameter CircularBPSize on
                            // RotateBasePlane. It is turned into a LinearPath through
                            // GenerateSmoothPointsFromCC. Example: CircularBPSize 20 gives radius
                            // 10.
                            if (IsCircularBP)
                            {
                                ICurve circ = new Circle(RotateBasePlane, CircularBPSize / 2);
                                actualplate = new LinearPath(GenerateSmoothPointsFromCC(circ));
                                allBasePlatePoints.Add(actualplate);
                            }
                            else
                            {
                                // A non-circular plate outline is taken from BasePlatePoints
                                // through GetPoint3DList.
                                actualplate = new LinearPath(GetPoint3DList(BasePlatePoints));
                                allBasePlatePoints.Add(actualplate);
                            }
                            // The plate outline is added first, followed by every slot curve, so
                            // the region receives its outer boundary followed by the slot loops.
                            for (int i = 0; i < slotShapedCurves.Count; i++)
                            {
                                allBasePlatePoints.Add(slotShapedCurves[i]);
                            }
                            if (allBasePlatePoints != null)
                            {
                                // The old plate mesh is removed before the new one is built, so
                                // the slotted plate replaces it instead of overlapping it.
                                RemoveEntityFromViewport(MeshBasePlate);
                                try
                                {
                                    // The region is built from the outline and slot loops on
                                    // RotateBasePlane and extruded by BasePlateThickness into a
                                    // smooth mesh.
                                    devDept.Eyeshot.Entities.Region region = new devDept.Eyeshot.Entities.Region(allBasePlatePoints, RotateBasePlane, false); //Base Plate Extrude
                                    MeshBasePlate = region.ExtrudeAsMesh(BasePlateThickness, 0, Mesh.natureType.Smooth);
                                }
                                catch (Exception ex)
                                {
                                    // If the region with slots fails to build or extrude, the
                                    // error is logged and the plate is extruded from its outline
                                    // alone. In that case no slot holes are cut.
                                    Log.WriteLog("Error in function ShowAnchors() for oval anchor: ", LogType.Error, ex);
                                    AnchorPlateRegion region = new AnchorPlateRegion(actualplate);
                                    MeshBasePlate = region.ExtrudeAsMesh(BasePlateThickness, 0, Mesh.natureType.Smooth);
                                }

                                // The steel material is applied, the plate is raised by
                                // BaseMaterialThickness so that its bottom meets the base material
                                // top, and the plate is added in blue.
                                MeshBasePlate.ApplyMaterial("SteelPlateMaterial", textureMappingType.Cubic, 1, 1);
                                MeshBasePlate.Translate(0, 0, BaseMaterialThickness);
                                CurrentViewPort.Entities.Add(MeshBasePlate, 0, Color.Blue);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Without a temporary list, the anchor count is reset to zero.
                        AnchorCount = 0;
                    }
                }

                else
                {
                    // Any other pattern type draws AnchorPatternPointList as plain Point3D items.
                    // These have no slot flags, so no slot curves are made and the base plate mesh
                    // is not rebuilt.
                    if (AnchorPatternPointList != null)
                    {
                        // The count includes points drawn outside the plate.
                        AnchorCount = AnchorPatternPointList.Count;
                        #region
                        int index = 0;
                        foreach (Point3D point in AnchorPatternPointList)
                        {
                            index++;
                            LeaderAndText lText = null;
                            // As in the slotted branch, the rod length is stored in the shared
                            // AnchorHeight property.
                            AnchorHeight = StandOffDistance + AnchorEmbedmentDepth;
                            Mesh mshAnchor = GetCircualrAnchor(Plane.XY, AnchorDiameter, -AnchorHeight);
                            // For the nut family 4/5 case, the label starts at
                            // BaseMaterialThickness plus nut and washer (4.625 in the example). It
                            // is moved to a higher position below when the point is on the plate.
                            if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                            {
                                lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness)), index.ToString(),
                                                           new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                lText.Selectable = false;
                                lText.Uid = "anchorNumber";
                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                            }
                            else if (NutFamilyId != 9)
                            {
                                // Other nut families except 9: the rod and label go to the full
                                // stack height plus 0.5 (5.875 in the example).
                                mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5));
                                lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5), index.ToString(),
                                                           new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                lText.Selectable = false;
                                lText.Uid = "anchorNumber";
                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                            }

                            // The hardware meshes are declared after the label step here, but they
                            // follow the same rules as the custom branch.
                            Mesh mshNut = null;
                            Mesh mshWasher = null;
                            Mesh mshCountersunkHead = null;

                            if (mshAnchor != null)
                            {
                                // Insert family 6 gets no nut, washer or head. Otherwise a nut is
                                // made, then either a countersunk head (nut family 9, anchor
                                // family 65) or, for anchor families other than 60, a washer.
                                if (BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertFamilyType == null || BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertFamilyType.InsertFamilyId != 6)
                                {
                                    mshNut = GetNutMesh();
                                    if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                    {
                                        mshCountersunkHead = GetCountersunkHeadMesh(point);
                                    }
                                    else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                        mshWasher = GetWasherMesh();
                                }
                            }

                            // Unlike the custom branch, a null base plate shape is tolerated here.
                            // It counts as "outside the plate".
                            if (MeshBasePlateShape != null && MeshBasePlateShape.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness)))
                            {
                                // On the plate, the nut family 4/5 label is raised to
                                // BaseMaterialThickness plus nut, washer and 0.5. Example: 4 + 0.5
                                // + 0.125 + 0.5 = 5.125.
                                if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                   BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                {
                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness + 0.5)), index.ToString(),
                                              new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                }
                                if (MeshRectangularEquipment != null)
                                {
                                    // Containment in the rectangular equipment is tested 0.5 above
                                    // the plate top, as in the custom branch.
                                    if (MeshRectangularEquipment.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5)))
                                    {
                                        // Countersunk case inside the equipment: the rod goes to
                                        // the plate top and the label to 5.125 in the example.
                                        if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness));
                                            lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness + 0.5)), index.ToString(),
                                                      new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                            lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                            lText.Selectable = false;
                                            lText.Uid = "anchorNumber";
                                            lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                        }

                                        if (mshAnchor != null)
                                        {
                                            if (mshWasher != null)
                                            {
                                                // Inside the equipment, the washer and nut rest on
                                                // the plate top.
                                                mshWasher.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                            }
                                            if (mshNut != null)
                                            {
                                                mshNut.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                            }
                                        }
                                        CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                        // Here the head is placed whenever it exists and is added
                                        // in gray, unlike the orange heads of the custom branch.
                                        // It sits 0.09 × ScaleFactor below the plate top; with
                                        // ScaleFactor 1 in the example that is 4.66.
                                        if (mshCountersunkHead != null)
                                        {
                                            if (BasePlateThickness >= 0.5)
                                                mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness - 0.09 * ScaleFactor);
                                            else
                                                mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness - 0.09 * ScaleFactor);
                                            CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.Gray);
                                        }
                                        CurrentViewPort.Labels.Add(lText);
                                    }
                                    else
                                    {
                                        // Outside the equipment, the nut family 4/5 label returns
                                        // to BaseMaterialThickness plus nut and washer.
                                        if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                           BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                        {
                                            lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness)), index.ToString(),
                                                        new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                            lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                            lText.Selectable = false;
                                            lText.Uid = "anchorNumber";
                                            lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                        }

                                        // Countersunk case outside the equipment: the rod goes to
                                        // the full stack height plus 0.5 and the label to plate
                                        // top plus 0.5.
                                        if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5));
                                            lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5), index.ToString(),
                                                        new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                            lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                            lText.Selectable = false;
                                            lText.Uid = "anchorNumber";
                                            lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                        }

                                        if (mshAnchor != null)
                                        {
                                            if (mshWasher != null)
                                            {
                                                // Outside the equipment, the washer and nut sit at
                                                // BaseMaterialThickness.
                                                mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                            }

                                            if (mshNut != null)
                                            {
                                                mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                            }
                                        }
                                        CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                        if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            // This head height subtracts the plate, nut and washer
                                            // from BaseMaterialThickness. Example: 4 − 0.75 − 0.5
                                            // − 0.125 = 2.625.
                                            mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness - BasePlateThickness - NutHeight - WasherThickness);
                                            CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.Gray);
                                        }
                                        CurrentViewPort.Labels.Add(lText);
                                    }
                                }
                                else if (MeshCylinderEquipment != null)
                                {
                                    // The cylindrical mesh is consulted only when there is no
                                    // rectangular mesh. It is tested at plate top plus 0.5.
                                    if (MeshCylinderEquipment.IsPointInside(new Point3D(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5)))
                                    {
                                        // Inside the cylinder, the countersunk rod and label use
                                        // the rectangular inside heights.
                                        if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness));
                                            lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness + 0.5)), index.ToString(),
                                                        new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                            lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                            lText.Selectable = false;
                                            lText.Uid = "anchorNumber";
                                            lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                        }

                                        if (mshAnchor != null)
                                        {
                                            if (mshWasher != null)
                                            {
                                                mshWasher.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                            }
                                            if (mshNut != null)
                                            {
                                                mshNut.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness);
                                                CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                            }
                                        }
                                        CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                        if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            // The head is sunk 0.09 × ScaleFactor below the plate
                                            // top, with no branch on the plate thickness.
                                            mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness - 0.09 * ScaleFactor);
                                            CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.Gray);
                                        }
                                        CurrentViewPort.Labels.Add(lText);
                                    }
                                    else
                                    {
                                        // Outside the cylinder, the nut family 4/5 label sits at
                                        // BaseMaterialThickness plus nut and washer.
                                        if (NutFamilyId == 4 || (NutFamilyId == 5 && (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                            BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 26)))
                                        {
                                            lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + (NutHeight + WasherThickness)), index.ToString(),
                                                         new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                            lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                            lText.Selectable = false;
                                            lText.Uid = "anchorNumber";
                                            lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                        }
                                        // Countersunk case outside the cylinder: the rod goes to
                                        // the full stack height plus 0.5 and the label to plate
                                        // top plus 0.5.
                                        if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5));
                                            lText = new LeaderAndText(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5, index.ToString(),
                                                      new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                            lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                            lText.Selectable = false;
                                            lText.Uid = "anchorNumber";
                                            lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                        }
                                        if (mshAnchor != null)
                                        {
                                            if (mshWasher != null)
                                            {
                                                mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                                CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                            }
                                            if (mshNut != null)
                                            {
                                                mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                                CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                            }
                                        }
                                        CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                        if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                        {
                                            // The same subtracted head height as outside the
                                            // rectangular equipment (2.625 in the example).
                                            mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness - BasePlateThickness - NutHeight - WasherThickness);
                                            CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.Gray);
                                        }
                                        CurrentViewPort.Labels.Add(lText);
                                    }
                                }
                                else
                                {
                                    // On the plate with no equipment mesh: the countersunk rod and
                                    // label use the outside-equipment heights. The label from the
                                    // nut family 4/5 step above stays at 5.125.
                                    if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                    {
                                        mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5));
                                        lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5), index.ToString(),
                                                    new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                        lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                        lText.Selectable = false;
                                        lText.Uid = "anchorNumber";
                                        lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                    }
                                    if (mshAnchor != null)
                                    {
                                        if (mshWasher != null)
                                        {
                                            // The washer and nut sit at BaseMaterialThickness.
                                            mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                            CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                        }
                                        if (mshNut != null)
                                        {
                                            mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                            CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                        }
                                    }
                                    CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                    if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                    {
                                        // The head height again subtracts the plate, nut and
                                        // washer from BaseMaterialThickness.
                                        mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness - BasePlateThickness - NutHeight - WasherThickness);
                                        CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.Gray);
                                    }
                                    CurrentViewPort.Labels.Add(lText);
                                }
                            }
                            else
                            {
                                // Off the plate, or with no plate shape: the round rod is used, no
                                // slot or oval is drawn, and the hardware sits at
                                // BaseMaterialThickness.
                                if (NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                {
                                    mshAnchor.Translate(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + NutHeight + WasherThickness + 0.5));
                                    lText = new LeaderAndText(point.X, point.Y, (BaseMaterialThickness + BasePlateThickness + 0.5), index.ToString(),
                                                new Font("Tahoma", 7.25f, FontStyle.Bold), Color.Black, new Vector2D(0, 10));
                                    lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                    lText.Selectable = false;
                                    lText.Uid = "anchorNumber";
                                    lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                }
                                if (mshAnchor != null)
                                {
                                    if (mshWasher != null)
                                    {
                                        mshWasher.Translate(point.X, point.Y, BaseMaterialThickness);
                                        CurrentViewPort.Entities.Add(mshWasher, 0, Color.Gray);
                                    }
                                    if (mshNut != null)
                                    {
                                        mshNut.Translate(point.X, point.Y, BaseMaterialThickness);
                                        CurrentViewPort.Entities.Add(mshNut, 0, Color.Gray);
                                    }
                                }
                                CurrentViewPort.Entities.Add(mshAnchor, 0, Color.FromArgb(255, 173, 51));
                                if (mshCountersunkHead != null && NutFamilyId == 9 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                {
                                    // Off the plate, the head sits at plate top plus 0.5 and is
                                    // added in gray.
                                    mshCountersunkHead.Translate(point.X, point.Y, BaseMaterialThickness + BasePlateThickness + 0.5);
                                    CurrentViewPort.Entities.Add(mshCountersunkHead, 0, Color.Gray);
                                }
                                // Sets the label style again before the label is added.
                                lText.FillColor = Color.FromArgb(130, 241, 241, 241);
                                lText.Selectable = false;
                                lText.Uid = "anchorNumber";
                                lText.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                                CurrentViewPort.Labels.Add(lText);
                            }
                        }
                        #endregion
                        // Returning here keeps AnchorCount at the list size. Only a null
                        // AnchorPatternPointList reaches the reset to zero below.
                        return;
                    }
                    // With no pattern list, no anchors are drawn and the count is zero.
                    AnchorCount = 0;
                }
            }
            catch (Exception ex)
            {
                // Marks the 3D scene as not rendered so other code reading Is3DRendered can see
                // the failure. The exception is then logged rather than rethrown.
                Is3DRendered = false;
                Log.WriteLog("Error in function DrawActualAnchorWithSelectedPattern ", LogType.Error, ex);
            }
        }
    }
}
