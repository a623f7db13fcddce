/*
 * Draws the anchors of the current layout into the viewport, one numbered label per anchor. Before
 * drawing, it settles a nut family id from the current anchor, anchor-size and insert selections
 * on the shared RectangularSlab singleton. It then removes entities tagged "anchors" and labels
 * tagged "anchorNumber", recomputes and redraws the base plate, and builds the shaft, nut, washer,
 * standoff and head meshes for each point. Anchors off the plate are coloured red, and the meshes
 * collect in one list that reaches the viewport in a single batch. Oval anchors on the plate
 * become slot holes cut into a rebuilt plate mesh; the points are then stored, and any exception
 * is logged and clears is3DRendered.
 */
using DevExpress;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using Region = devDept.Eyeshot.Entities.Region;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using solid = devDept.Eyeshot.Entities.Solid;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Drawing;
using DevExpress.Xpf.Core;
using System.IO;
using Path = System.Windows.Shapes.Path;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using System.IO.IsolatedStorage;
using DALRONO.TORMEREX.DataAccess;
using System.Xml.Serialization;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.Models;
using Point2D = devDept.Geometry.Point2D;
using DALRONO.TORMEREX.AutoUpdate;
using System.Deployment.Application;
using System.ComponentModel.DataAnnotations;
using AnchorGroup = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.AnchorGroups;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    using RectangularSlab = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;

    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        /// <summary>
        /// this Method draw anchors
        /// </summary>
        public void ShowAnchors(int OvalCount, List<AnchorPoint> AnchorPointList, Plane SlotDirection)
        {
            // Collects every mesh built for every anchor; the list is added to the viewport only
            // after the loop, so an exception part way through adds none of them.
            List<Entity> AnchorPlinth = new List<Entity>();
            // Read once and reused for each anchor: its Value picks which standoff meshes are
            // built and how they are assembled in the final switch of the loop.
            StandoffType StandoffType = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedStandoffType;
            // Indexes of viewport entities tagged "anchors", gathered first and removed afterwards
            // so the collection is not changed while it is being scanned.
            List<int> numbers = new List<int>();
            // Slot-shaped hole curves, one per oval anchor that lands on the plate; after the loop
            // they become inner loops of the rebuilt plate region.
            List<SlotShapedCompositeCurve> holes = new List<SlotShapedCompositeCurve>();
            // Region boundary for the rebuilt plate: the outer plate path first, then each hole
            // curve.
            List<ICurve> boundary = new List<ICurve>();
            // Indexes of labels tagged "anchorNumber", removed in a second pass for the same
            // reason as the entity indexes.
            List<int> labelnumbers = new List<int>();

            try
            {
                // The nut family id is resolved by a chain of checks in which a later match
                // overwrites an earlier one, and it stays 0 when nothing matches. For example, an
                // anchor size with NutFamilyID 4 and no mechanical extra data gives 4 unless one
                // of the adhesive or cast-in-place checks below matches.
                int nutfamilyID = 0;
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null)
                {
                    nutfamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutFamilyID;
                    // Only the first entry of the mechanical-anchor extra data is consulted, and
                    // it overrides the anchor size's own id only when it is positive.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null
                        && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutFamilyID > 0)
                    {
                        nutfamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutFamilyID;
                    }
                }
                // For the adhesive group, a positive id on the first adhesive extra entry of the
                // selected insert size overrides whatever the anchor size gave.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.AdhesiveAnchors &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0
                        && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutFamilyID > 0)
                {
                    nutfamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutFamilyID;
                }
                // For the cast-in-place group there are two further sources. The anchor-size
                // cast-in-place data is checked last, so it wins over the insert-size values.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.CastInPlace)
                {
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null)
                    {
                        // Unlike the other sources, this assignment has no positive check, so an
                        // insert size whose NutFamilyID is 0 resets the id to 0 unless a later
                        // check matches.
                        nutfamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NutFamilyID;
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null
                            && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutFamilyID > 0)
                        {
                            nutfamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutFamilyID;
                        }
                    }
                    // Positive ids from the first cast-in-place extra entry of the anchor size
                    // take final precedence for cast-in-place anchors.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null
                        && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutFamilyID > 0)
                    {
                        nutfamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutFamilyID;
                    }
                }
                // Clears the previous drawing: every entity tagged "anchors" goes, and that
                // includes meshes tagged in earlier calls of this method.
                if (ViewportLayout_CBP.Entities != null)
                {
                    for (int i = 0; i < ViewportLayout_CBP.Entities.Count; i++)
                    {
                        if (ViewportLayout_CBP.Entities[i].LineTypeName == "anchors")
                        {
                            numbers.Add(i);
                        }
                    }
                    if (numbers != null && numbers.Count > 0)
                    {
                        // Removing from the highest index down keeps the lower indexes valid. With
                        // matches at 1 and 3, removing 3 first leaves index 1 pointing at the same
                        // entity, whereas removing 1 first would shift the old entity 3 to index
                        // 2.
                        numbers = numbers.OrderByDescending(t => t).ToList();
                        for (int n = 0; n < numbers.Count; n++)
                            RemoveEntityFromViewport(ViewportLayout_CBP.Entities[numbers[n]]);
                    }
                }
                //labels remove
                if (ViewportLayout_CBP.Labels != null)
                {
                    for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                    {
                        // Only labels stamped with this Uid by this method are removed, so other
                        // labels in the viewport stay.
                        if (ViewportLayout_CBP.Labels[i].Uid == "anchorNumber")
                        {
                            labelnumbers.Add(i);
                        }
                    }
                    if (labelnumbers != null && labelnumbers.Count > 0)
                    {
                        // Same descending order as for entities, so each remaining index still
                        // names the label it was recorded for.
                        labelnumbers = labelnumbers.OrderByDescending(t => t).ToList();
                        for (int n = 0; n < labelnumbers.Count; n++)
                            ViewportLayout_CBP.Labels.Remove(ViewportLayout_CBP.Labels[labelnumbers[n]]);
                    }
                }
                // Redraws right away so the removed anchors disappear even if a later step throws.
                ViewportLayout_CBP.Invalidate();
                // This clears the field, which the parameter of the same name hides. A caller that
                // passes this very field as the argument empties its own input here, and the loop
                // then draws nothing.
                this.AnchorPointList.Clear();

                // Plate points are recomputed and the plate is redrawn before the loop. The
                // containment tests in the loop read BPMesh, NoBP and BPThickness, so they see
                // whatever state these two calls leave.
                CalculateBPPoints(BPSize, baseplateshapedanchorcount, false);
                ShowBasePlate(OvalCount, AnchorPointList, SlotDirection);
                // Anchors are numbered from 1 in list order, so the label for index i reads i + 1.
                for (int i = 0; i < AnchorPointList.Count; i++)
                {
                    // Declared inside the loop, so every anchor starts with all parts null and a
                    // part that is not built for this anchor is never carried over from the
                    // previous one.
                    Mesh Anchormesh = null, nutmesh = null, washermesh = null, StandOffwithclampwashermesh = null, StandOffwithclampnutmesh = null, StandOffwithoutclampnutmesh = null,
                        StandOffwithoutclampwashermesh = null, countersunkheadmesh = null;
                    List<Entity> domeandpanheadmesh = new List<Entity>();
                    Mesh dome = null;

                    // A working copy of the point, used only for the second containment test in
                    // the oval branch; every mesh and label still uses the original point.
                    Point3D pt3D = new Point3D(AnchorPointList[i].X, AnchorPointList[i].Y, AnchorPointList[i].Z);
                    // Adjust anchor location to avoid making boolean cut to a line
                    if (RotateBasePlane == Plane.XY)
                    {
                        // Pushes the coordinate 0.5 further from zero: X = 0 becomes 0.5 and X =
                        // -20 becomes -20.5. The Y axis is used when the plate plane is not XY.
                        if (pt3D.X >= 0)
                            pt3D.X = pt3D.X + 0.5;
                        else
                            pt3D.X = pt3D.X - 0.5;
                    }
                    else
                    {
                        if (pt3D.Y >= 0)
                            pt3D.Y = pt3D.Y + 0.5;
                        else
                            pt3D.Y = pt3D.Y - 0.5;
                    }
                    // Circular plates are tested at the plate bottom, -BPThickness; all other
                    // plates are tested at z = 0.
                    if (IsCircularBP || IsCircularCustomStandardBP)
                        pt3D.Z = -BPThickness;
                    else
                        pt3D.Z = 0;
                    LeaderAndText anchorNoLabel = null;
                    // A new bold 8.25 pt Tahoma font is created for every anchor label.
                    Font font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
                    // Only the label height depends on the nut family here, and every label gets
                    // the same upward leader offset of (0, 10).
                    switch (nutfamilyID)
                    {
                        // When the anchor sits over a present plate, tested at the plate bottom,
                        // the label rises to NutHeight + WasherThickness; otherwise it sits at
                        // BPThickness.
                        case 4:
                            if (BPMesh != null && BPMesh.IsPointInside(new Point3D(AnchorPointList[i].X, AnchorPointList[i].Y, -BPThickness)) && !NoBP)
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, NutHeight + WasherThickness, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            else
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BPThickness, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            break;
                        case 5:
                            // Anchor families 9, 56 and 26 follow the plate-based heights of
                            // family 4; the others fall through to the preset-based heights.
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 56 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 26)
                            {
                                if (BPMesh != null && BPMesh.IsPointInside(new Point3D(AnchorPointList[i].X, AnchorPointList[i].Y, -BPThickness)) && !NoBP)
                                    anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, NutHeight + WasherThickness, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                                else
                                    anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BPThickness, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            }
                            else if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                            {
                                // For the RectangularSlab and TopOfDeckMember presets, the label
                                // clears the nut and washer above the plate top; other presets put
                                // it on BasePlateTop.
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BasePlateTop + NutHeight + WasherThickness, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            }
                            else
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BasePlateTop, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            break;
                        case 7:
                        case 8:
                            // The label sits at 0 unless there is a nut and no washer. With
                            // NutHeight 10 and WasherThickness 0, 2 * (10 / 2) gives 10; with
                            // WasherThickness 3 it stays 0.
                            double anchornolabelheight = 0;
                            if (NutHeight > 0 && WasherThickness == 0)
                                anchornolabelheight = (2 * (NutHeight / 2));
                            anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, anchornolabelheight, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            break;
                        case 9:
                            // The head offset is NutHeight, or ScaleFactor * 0.1 for anchor
                            // families 60 and 65, plus ScaleFactor * 0.03. With ScaleFactor 100
                            // and family 60 this gives 10 + 3 = 13.
                            double headoffset = NutHeight;
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 60 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                                headoffset = ScaleFactor * 0.1;
                            anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, headoffset + (ScaleFactor * 0.03), (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            break;
                        default:
                            // Same preset rule as the fallback inside case 5.
                            if(Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                            {
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BasePlateTop + NutHeight + WasherThickness, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            }
                            else
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BasePlateTop, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            break;
                    }
                    // This Uid is what the label-removal pass at the start of the next call
                    // matches.
                    anchorNoLabel.Uid = "anchorNumber";
                    anchorNoLabel.Alignment = ContentAlignment.BottomCenter;
                    (anchorNoLabel as TextOnly).FillColor = System.Drawing.Color.FromArgb(130, 241, 241, 241);
                    anchorNoLabel.Selectable = false;
                    // Three branches follow. Oval anchors are handled while OvalCount is non-zero
                    // and a plate mesh exists, then anchors over the plate, then anchors off the
                    // plate, which are drawn red. Because OvalCount drops by one per oval anchor,
                    // a starting count of 2 with four points makes anchors 1 and 2 oval and
                    // anchors 3 and 4 round.
                    if (OvalCount != 0 && BPMesh != null)
                    {
                        // Both the original point at the plate bottom and the nudged copy must be
                        // inside the plate, and NoBP must be false, for the anchor to count as on
                        // the plate.
                        if (BPMesh.IsPointInside(new Point3D(AnchorPointList[i].X, AnchorPointList[i].Y, -BPThickness)) && BPMesh.IsPointInside(pt3D) && !NoBP)
                        {
                            // The shaft drawn here is the circular mesh; the slot shape appears
                            // only as a hole cut into the plate after the loop.
                            Anchormesh = GetCircualrAnchorMesh(AnchorPointList[i], AnchorPointList[i]);
                            Anchormesh.ColorMethod = colorMethodType.byEntity;
                            Anchormesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);

                            // Nut families 7 and 8 get a dome mesh and a list of dome and pan-head
                            // entities instead of a nut and washer. In this branch the dome is
                            // plain gray rather than carrying the anchor material.
                            if (nutfamilyID == 7 || nutfamilyID == 8)
                            {
                                dome = GetCircualrDomeAnchorMesh(AnchorPointList[i]);
                                if (dome != null)
                                {
                                    dome.ColorMethod = colorMethodType.byEntity;
                                    dome.Color = System.Drawing.Color.Gray;
                                }
                                domeandpanheadmesh = GetDomeAndPanHeadMesh(AnchorPointList[i]);
                                if (domeandpanheadmesh != null)
                                {
                                    foreach (Entity mesh in domeandpanheadmesh)
                                    {
                                        mesh.ColorMethod = colorMethodType.byEntity;
                                        mesh.MaterialName = "anchorMaterial";
                                    }
                                }
                            }
                            else if (nutfamilyID == 9)
                            {
                                // Nut family 9 gets a countersunk head instead of a nut and
                                // washer.
                                countersunkheadmesh = GetCountersunkHeadMesh(AnchorPointList[i]);
                                if (countersunkheadmesh != null)
                                {
                                    countersunkheadmesh.ColorMethod = colorMethodType.byEntity;
                                    countersunkheadmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                }
                            }
                            else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType == null ||
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType.InsertFamilyId != 6)
                            {
                                nutmesh = GetNutMesh(AnchorPointList[i]);
                                if (nutmesh != null)
                                {
                                    nutmesh.ColorMethod = colorMethodType.byEntity;
                                    nutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                    nutmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                }

                                // Anchor family 60 never gets a washer of any kind in this method;
                                // the nut meshes are still built.
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    washermesh = GetWasherMesh(AnchorPointList[i]);
                                    if (washermesh != null)
                                    {
                                        washermesh.ColorMethod = colorMethodType.byEntity;
                                        washermesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                    }
                                }
                                // Clamp standoff parts are built only for WithClamp. The
                                // without-clamp parts below are also built for WithClamp, so that
                                // type ends up with both sets.
                                if (StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithClamp)
                                {
                                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                    {
                                        StandOffwithclampwashermesh = GetStandOffWithClampWasherMesh(AnchorPointList[i]);
                                        if (StandOffwithclampwashermesh != null)
                                        {
                                            StandOffwithclampwashermesh.ColorMethod = colorMethodType.byEntity;
                                            // Tagging standoff parts "anchors" lets the next
                                            // call's removal pass find them.
                                            StandOffwithclampwashermesh.LineTypeName = "anchors";
                                            StandOffwithclampwashermesh.EdgeStyle = Mesh.edgeStyleType.None;
                                            StandOffwithclampwashermesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                        }
                                    }
                                    StandOffwithclampnutmesh = GetStandOffWithClampNutMesh(AnchorPointList[i]);
                                    if (StandOffwithclampnutmesh != null)
                                    {
                                        StandOffwithclampnutmesh.ColorMethod = colorMethodType.byEntity;
                                        StandOffwithclampnutmesh.LineTypeName = "anchors";
                                        StandOffwithclampnutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                        StandOffwithclampnutmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                    }
                                }
                                if (StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithoutClamp || StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.Both
                                    || StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithClamp)
                                {
                                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                    {
                                        StandOffwithoutclampwashermesh = GetStandOffWithoutClampWasherMesh(AnchorPointList[i]);
                                        if (StandOffwithoutclampwashermesh != null)
                                        {
                                            StandOffwithoutclampwashermesh.ColorMethod = colorMethodType.byEntity;
                                            StandOffwithoutclampwashermesh.LineTypeName = "anchors";
                                            StandOffwithoutclampwashermesh.EdgeStyle = Mesh.edgeStyleType.None;
                                            StandOffwithoutclampwashermesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                        }
                                    }
                                    StandOffwithoutclampnutmesh = GetStandOffWithoutClampNutMesh(AnchorPointList[i]);
                                    if (StandOffwithoutclampnutmesh != null)
                                    {
                                        StandOffwithoutclampnutmesh.ColorMethod = colorMethodType.byEntity;
                                        StandOffwithoutclampnutmesh.LineTypeName = "anchors";
                                        StandOffwithoutclampnutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                        StandOffwithoutclampnutmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                    }
                                }
                            }
                            // The slot is sized by AnchorDiameter with half a diameter as its
                            // second argument. Both sign cases then shift it by the anchor
                            // coordinate minus half a diameter along the plate axis: with X 50 and
                            // diameter 20 it moves 40 in X, and by the anchor's Y and Z.
                            SlotShapedCompositeCurve holeCurve = new SlotShapedCompositeCurve(RotateBasePlane, AnchorDiameter, AnchorDiameter / 2, false);
                            if (RotateBasePlane == Plane.XY)
                            {
                                if (AnchorPointList[i].X >= 0)
                                    holeCurve.Translate((AnchorPointList[i].X) - (AnchorDiameter / 2), AnchorPointList[i].Y, AnchorPointList[i].Z);
                                else
                                    holeCurve.Translate((AnchorPointList[i].X) - (AnchorDiameter / 2), AnchorPointList[i].Y, AnchorPointList[i].Z);
                            }
                            else
                            {
                                if (AnchorPointList[i].Y >= 0)
                                    holeCurve.Translate(AnchorPointList[i].X, (AnchorPointList[i].Y) - (AnchorDiameter / 2), AnchorPointList[i].Z);
                                else
                                    holeCurve.Translate(AnchorPointList[i].X, (AnchorPointList[i].Y) - (AnchorDiameter / 2), AnchorPointList[i].Z);
                            }
                            // The curve is kept for the region rebuild after the loop, where it
                            // becomes an inner loop of the plate.
                            holes.Add(holeCurve);
                            // This shared flag is overwritten by every anchor that reaches one of
                            // these assignments, so after the loop it holds the result of the last
                            // such anchor, not of all of them.
                            Globals.Default.IsAnchoronBasePlateforWarning = true;
                        }
                        else
                        {
                            // An oval anchor that misses the plate is drawn as a red slotted mesh
                            // along the plate plane, with no nut, washer or head parts.
                            Anchormesh = GetSlottedAnchorMesh(AnchorPointList[i], RotateBasePlane);
                            Anchormesh.ColorMethod = colorMethodType.byEntity;
                            Anchormesh.Color = System.Drawing.Color.Red;
                            // The label built above is replaced here. Only mechanical anchors
                            // under the RectangularSlab or TopOfDeckMember presets lift it above
                            // the nut and washer; all others sit on BasePlateTop.
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.MechanicalAnchors && (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember))
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BasePlateTop + NutHeight + WasherThickness, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            else
                                anchorNoLabel = new LeaderAndText(AnchorPointList[i].X, AnchorPointList[i].Y, BasePlateTop, (i + 1).ToString(), font, System.Drawing.Color.Black, new Vector2D(0, 10));
                            // The replacement label needs the same Uid and styling so the next
                            // call can remove it.
                            anchorNoLabel.Uid = "anchorNumber";
                            anchorNoLabel.Alignment = ContentAlignment.BottomCenter;
                            (anchorNoLabel as TextOnly).FillColor = System.Drawing.Color.FromArgb(130, 241, 241, 241);
                            anchorNoLabel.Selectable = false;
                            Globals.Default.IsAnchoronBasePlateforWarning = false;
                        }
                        // The parameter counts down, so the plate calls after the loop receive the
                        // remaining count, not the original one.
                        OvalCount = OvalCount - 1;
                    }
                    else if (BPMesh != null && BPMesh.IsPointInside(new Point3D(AnchorPointList[i].X, AnchorPointList[i].Y, -BPThickness)) && !NoBP)
                    {
                        // On-plate round anchors use the same part choices as the oval branch, but
                        // the dome carries the anchor material instead of a gray colour.
                        Anchormesh = GetCircualrAnchorMesh(AnchorPointList[i], AnchorPointList[i]);
                        Anchormesh.ColorMethod = colorMethodType.byEntity;
                        Anchormesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);

                        if (nutfamilyID == 7 || nutfamilyID == 8)
                        {
                            dome = GetCircualrDomeAnchorMesh(AnchorPointList[i]);
                            if (dome != null)
                            {
                                dome.ColorMethod = colorMethodType.byEntity;
                                dome.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                            }
                            domeandpanheadmesh = GetDomeAndPanHeadMesh(AnchorPointList[i]);
                            if (domeandpanheadmesh != null)
                            {
                                foreach (Entity mesh in domeandpanheadmesh)
                                {
                                    mesh.ColorMethod = colorMethodType.byEntity;
                                    mesh.MaterialName = "anchorMaterial";
                                }
                            }
                        }
                        else if (nutfamilyID == 9)
                        {
                            countersunkheadmesh = GetCountersunkHeadMesh(AnchorPointList[i]);
                            if (countersunkheadmesh != null)
                            {
                                countersunkheadmesh.ColorMethod = colorMethodType.byEntity;
                                countersunkheadmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                            }
                        }
                        else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType == null ||
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType.InsertFamilyId != 6)
                        {
                            nutmesh = GetNutMesh(AnchorPointList[i]);
                            if (nutmesh != null)
                            {
                                nutmesh.ColorMethod = colorMethodType.byEntity;
                                nutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                nutmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                            }
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                            {
                                washermesh = GetWasherMesh(AnchorPointList[i]);
                                if (washermesh != null)
                                {
                                    washermesh.ColorMethod = colorMethodType.byEntity;
                                    washermesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                }
                            }
                            if (StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithClamp)
                            {
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    StandOffwithclampwashermesh = GetStandOffWithClampWasherMesh(AnchorPointList[i]);
                                    if (StandOffwithclampwashermesh != null)
                                    {
                                        StandOffwithclampwashermesh.ColorMethod = colorMethodType.byEntity;
                                        StandOffwithclampwashermesh.LineTypeName = "anchors";
                                        StandOffwithclampwashermesh.EdgeStyle = Mesh.edgeStyleType.None;
                                        StandOffwithclampwashermesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                    }
                                }
                                StandOffwithclampnutmesh = GetStandOffWithClampNutMesh(AnchorPointList[i]);
                                if (StandOffwithclampnutmesh != null)
                                {
                                    StandOffwithclampnutmesh.ColorMethod = colorMethodType.byEntity;
                                    StandOffwithclampnutmesh.LineTypeName = "anchors";
                                    StandOffwithclampnutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                    StandOffwithclampnutmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                }
                            }
                            if (StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithoutClamp || StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.Both
                               || StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithClamp)
                            {
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    StandOffwithoutclampwashermesh = GetStandOffWithoutClampWasherMesh(AnchorPointList[i]);
                                    if (StandOffwithoutclampwashermesh != null)
                                    {
                                        StandOffwithoutclampwashermesh.ColorMethod = colorMethodType.byEntity;
                                        StandOffwithoutclampwashermesh.LineTypeName = "anchors";
                                        StandOffwithoutclampwashermesh.EdgeStyle = Mesh.edgeStyleType.None;
                                        StandOffwithoutclampwashermesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                    }
                                }
                                StandOffwithoutclampnutmesh = GetStandOffWithoutClampNutMesh(AnchorPointList[i]);
                                if (StandOffwithoutclampnutmesh != null)
                                {
                                    StandOffwithoutclampnutmesh.ColorMethod = colorMethodType.byEntity;
                                    StandOffwithoutclampnutmesh.LineTypeName = "anchors";
                                    StandOffwithoutclampnutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                    StandOffwithoutclampnutmesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubical, 1, 1);
                                }
                            }
                        }
                        // Set for every on-plate round anchor, whatever its nut family.
                        Globals.Default.IsAnchoronBasePlateforWarning = true;
                    }
                    else
                    {
                        // Off-plate anchors are built from the same part choices, but every part
                        // is coloured plain red and no material is applied.
                        Anchormesh = GetCircualrAnchorMesh(AnchorPointList[i], AnchorPointList[i]);
                        Anchormesh.ColorMethod = colorMethodType.byEntity;
                        Anchormesh.Color = System.Drawing.Color.Red;
                        if (nutfamilyID == 7 || nutfamilyID == 8)
                        {
                            dome = GetCircualrDomeAnchorMesh(AnchorPointList[i]);
                            if (dome != null)
                            {
                                dome.ColorMethod = colorMethodType.byEntity;
                                dome.Color = System.Drawing.Color.Red;
                            }
                            domeandpanheadmesh = GetDomeAndPanHeadMesh(AnchorPointList[i]);
                            if (domeandpanheadmesh != null)
                            {
                                foreach (Entity mesh in domeandpanheadmesh)
                                {
                                    mesh.ColorMethod = colorMethodType.byEntity;
                                    mesh.Color = System.Drawing.Color.Red;
                                }
                            }
                        }
                        else if (nutfamilyID == 9)
                        {
                            countersunkheadmesh = GetCountersunkHeadMesh(AnchorPointList[i]);
                            if (countersunkheadmesh != null)
                            {
                                countersunkheadmesh.ColorMethod = colorMethodType.byEntity;
                                countersunkheadmesh.Color = System.Drawing.Color.Red;
                            }
                        }
                        else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType == null ||
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType.InsertFamilyId != 6)
                        {
                            nutmesh = GetNutMesh(AnchorPointList[i]);
                            if (nutmesh != null)
                            {
                                nutmesh.ColorMethod = colorMethodType.byEntity;
                                nutmesh.Color = System.Drawing.Color.Red;
                                nutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                            }
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                            {
                                washermesh = GetWasherMesh(AnchorPointList[i]);
                                if (washermesh != null)
                                {
                                    washermesh.ColorMethod = colorMethodType.byEntity;
                                    washermesh.Color = System.Drawing.Color.Red;
                                }
                            }
                            if (StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithClamp)
                            {
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    StandOffwithclampwashermesh = GetStandOffWithClampWasherMesh(AnchorPointList[i]);
                                    if (StandOffwithclampwashermesh != null)
                                    {
                                        StandOffwithclampwashermesh.ColorMethod = colorMethodType.byEntity;
                                        StandOffwithclampwashermesh.LineTypeName = "anchors";
                                        StandOffwithclampwashermesh.EdgeStyle = Mesh.edgeStyleType.None;
                                        StandOffwithclampwashermesh.Color = System.Drawing.Color.Red;
                                    }
                                }
                                StandOffwithclampnutmesh = GetStandOffWithClampNutMesh(AnchorPointList[i]);
                                if (StandOffwithclampnutmesh != null)
                                {
                                    StandOffwithclampnutmesh.ColorMethod = colorMethodType.byEntity;
                                    StandOffwithclampnutmesh.LineTypeName = "anchors";
                                    StandOffwithclampnutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                    StandOffwithclampnutmesh.Color = System.Drawing.Color.Red;
                                }
                            }
                            if (StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithoutClamp || StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.Both
                               || StandoffType.Value == (int)DALRONO.TORMEREX.Services.StandOffType.WithClamp)
                            {
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    StandOffwithoutclampwashermesh = GetStandOffWithoutClampWasherMesh(AnchorPointList[i]);
                                    if (StandOffwithoutclampwashermesh != null)
                                    {
                                        StandOffwithoutclampwashermesh.ColorMethod = colorMethodType.byEntity;
                                        StandOffwithoutclampwashermesh.Color = System.Drawing.Color.Red;
                                        StandOffwithoutclampwashermesh.LineTypeName = "anchors";
                                        StandOffwithoutclampwashermesh.EdgeStyle = Mesh.edgeStyleType.None;
                                    }
                                }
                                StandOffwithoutclampnutmesh = GetStandOffWithoutClampNutMesh(AnchorPointList[i]);
                                if (StandOffwithoutclampnutmesh != null)
                                {
                                    StandOffwithoutclampnutmesh.ColorMethod = colorMethodType.byEntity;
                                    StandOffwithoutclampnutmesh.Color = System.Drawing.Color.Red;
                                    StandOffwithoutclampnutmesh.LineTypeName = "anchors";
                                    StandOffwithoutclampnutmesh.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Sharp;
                                }
                            }
                            // The flag is cleared only on the nut-and-washer path; off-plate
                            // anchors of nut families 7, 8 or 9, or of insert family 6, leave it
                            // unchanged.
                            Globals.Default.IsAnchoronBasePlateforWarning = false;
                        }
                    }
                    // These tags, together with those on the standoff parts, decide what the
                    // removal pass at the start of the next call deletes.
                    if (Anchormesh != null)
                    {
                        Anchormesh.LineTypeName = "anchors";
                        Anchormesh.EdgeStyle = Mesh.edgeStyleType.None;
                        if (nutfamilyID == 9)
                        {
                            if (countersunkheadmesh != null)
                            {
                                countersunkheadmesh.LineTypeName = "anchors";
                                countersunkheadmesh.EdgeStyle = Mesh.edgeStyleType.None;
                            }
                        }
                        if (nutfamilyID == 7 || nutfamilyID == 8)
                        {
                            if (dome != null)
                            {
                                dome.LineTypeName = "anchors";
                                dome.EdgeStyle = Mesh.edgeStyleType.None;
                            }
                        }
                    }
                    // The standoff type decides which built parts are assembled. Nut families 7, 8
                    // and 9 skip the nut, washer and standoff parts in every case, and every case
                    // adds the anchor's label.
                    switch (StandoffType.Value)
                    {
                        case (int)DALRONO.TORMEREX.Services.StandOffType.WithClamp:
                            // For WithClamp, every built standoff part plus the washer and nut are
                            // added, and the standoff dimension is drawn once for each qualifying
                            // anchor.
                            if (nutfamilyID != 7 && nutfamilyID != 8 && nutfamilyID != 9)
                            {
                                if (StandOffwithclampwashermesh != null)
                                    AnchorPlinth.Add(StandOffwithclampwashermesh);
                                if (StandOffwithclampnutmesh != null)
                                    AnchorPlinth.Add(StandOffwithclampnutmesh);
                                if (StandOffwithoutclampnutmesh != null)
                                    AnchorPlinth.Add(StandOffwithoutclampnutmesh);
                                if (StandOffwithoutclampwashermesh != null)
                                    AnchorPlinth.Add(StandOffwithoutclampwashermesh);
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    if (washermesh != null)
                                    {
                                        AnchorPlinth.Add(washermesh);
                                    }
                                }
                                if (nutmesh != null)
                                    AnchorPlinth.Add(nutmesh);
                                DrawDimensionForStandOff();
                            }
                            // The shaft follows the standoff parts in this case, whereas the
                            // WithoutClamp and Both case adds it first.
                            AnchorPlinth.Add(Anchormesh);
                            if (nutfamilyID == 7 || nutfamilyID == 8)
                            {
                                // Dome and pan-head parts are added only when the dome exists and
                                // the list is non-empty; otherwise neither is added.
                                if (domeandpanheadmesh != null && dome != null && domeandpanheadmesh.Count > 0)
                                {
                                    AnchorPlinth.Add(dome);
                                    AnchorPlinth.AddRange(domeandpanheadmesh);
                                }
                            }
                            else if (nutfamilyID == 9)
                            {
                                if (countersunkheadmesh != null)
                                    AnchorPlinth.Add(countersunkheadmesh);
                            }
                            ViewportLayout_CBP.Labels.Add(anchorNoLabel);
                            break;
                        // WithoutClamp and Both add only the without-clamp standoff parts. Family
                        // 60 skips the standoff washer and the plain washer.
                        case (int)DALRONO.TORMEREX.Services.StandOffType.WithoutClamp:
                        case (int)DALRONO.TORMEREX.Services.StandOffType.Both:
                            AnchorPlinth.Add(Anchormesh);
                            if (nutfamilyID != 7 && nutfamilyID != 8 && nutfamilyID != 9)
                            {
                                if (StandOffwithoutclampnutmesh != null)
                                    AnchorPlinth.Add(StandOffwithoutclampnutmesh);
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    if (StandOffwithoutclampwashermesh != null)
                                        AnchorPlinth.Add(StandOffwithoutclampwashermesh);
                                }
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    if (washermesh != null)
                                    {
                                        AnchorPlinth.Add(washermesh);
                                    }
                                }
                                if (nutmesh != null)
                                    AnchorPlinth.Add(nutmesh);
                                DrawDimensionForStandOff();
                            }
                            if (nutfamilyID == 7 || nutfamilyID == 8)
                            {
                                if (domeandpanheadmesh != null && dome != null && domeandpanheadmesh.Count > 0)
                                {
                                    AnchorPlinth.Add(dome);
                                    AnchorPlinth.AddRange(domeandpanheadmesh);
                                }
                            }
                            else if (nutfamilyID == 9)
                            {
                                if (countersunkheadmesh != null)
                                    AnchorPlinth.Add(countersunkheadmesh);
                            }
                            ViewportLayout_CBP.Labels.Add(anchorNoLabel);
                            break;
                        // Any other standoff value adds just the washer and nut, with no standoff
                        // parts and no dimension.
                        default:
                            if (nutfamilyID != 7 && nutfamilyID != 8 && nutfamilyID != 9)
                            {
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60)
                                {
                                    if (washermesh != null)
                                    {
                                        AnchorPlinth.Add(washermesh);
                                    }
                                }
                                if (nutmesh != null)
                                    AnchorPlinth.Add(nutmesh);
                            }
                            AnchorPlinth.Add(Anchormesh);
                            if (nutfamilyID == 7 || nutfamilyID == 8)
                            {
                                if (domeandpanheadmesh != null && dome != null && domeandpanheadmesh.Count > 0)
                                {
                                    AnchorPlinth.Add(dome);
                                    AnchorPlinth.AddRange(domeandpanheadmesh);
                                }
                            }
                            else if (nutfamilyID == 9)
                            {
                                if (countersunkheadmesh != null)
                                    AnchorPlinth.Add(countersunkheadmesh);
                            }
                            ViewportLayout_CBP.Labels.Add(anchorNoLabel);
                            break;
                    }

                    // Clears the part references before the next anchor. They are redeclared on
                    // each pass, so the next anchor would start from null either way.
                    Anchormesh = null;
                    nutmesh = null;
                    washermesh = null;
                    StandOffwithoutclampwashermesh = null;
                    StandOffwithoutclampnutmesh = null;
                    domeandpanheadmesh = null;
                    countersunkheadmesh = null;
                    dome = null;
                }
                // The plate is rebuilt with holes only when at least one oval anchor landed on it
                // and NoBP is false. Otherwise it is simply redrawn with the remaining oval count.
                if (holes.Count > 0 && !NoBP)
                {
                    if (BPMesh != null)
                    {
                        // The previous plate mesh is removed by reference. Its "BasePlatewithHole"
                        // tag is not matched by the "anchors" removal pass.
                        RemoveEntityFromViewport(BPMesh);
                    }
                    BPMesh = null;
                    boundary.Add(BPLinearPath);
                    for (int i = 0; i < holes.Count; i++)
                    {
                        boundary.Add(holes[i]);
                    }
                    if (boundary != null)
                    {
                        try
                        {
                            // In the region, the first curve is the outer plate path and each
                            // later curve becomes a hole, so each slot curve cuts one slot out of
                            // the plate.
                            devDept.Eyeshot.Entities.Region basePlateRegion = new devDept.Eyeshot.Entities.Region(boundary, RotateBasePlane, false);
                            BPMesh = basePlateRegion.ExtrudeAsMesh(BPThickness, 0, Mesh.natureType.Smooth);
                        }
                        catch (Exception ex)
                        {
                            // When the region or its extrusion fails, the failure is logged and
                            // the plate is rebuilt from the outer path alone, without holes, and
                            // extruded the other way.
                            Log.WriteLog("Error in function ShowAnchors() for oval anchor: ", LogType.Error, ex);
                            BPRegion = new AnchorPlateRegion(BPLinearPath);
                            BPMesh = BPRegion.ExtrudeAsMesh(-BPThickness, 0, Mesh.natureType.Smooth);
                        }
                        BPMesh.ColorMethod = colorMethodType.byEntity;
                        BPMesh.ApplyMaterial("plateMaterial", textureMappingType.Triplanar, 1, 1);
                        BPMesh.LineTypeName = "BasePlatewithHole";
                        BPMesh.EdgeStyle = Mesh.edgeStyleType.None;
                        // Circular plates are moved down by their thickness unless the plane is
                        // YX. Other plates are moved only when their bottom, rounded to 3
                        // decimals, is not already at -BPThickness: an upward extrusion from z = 0
                        // with thickness 10 has bottom 0 and is moved to -10, while one already
                        // reaching -10 is left in place.
                        if (IsCircularBP)
                        {
                            if (RotateBasePlane != Plane.YX)
                            {
                                BPMesh.Translate(0, 0, -BPThickness);
                            }
                        }
                        else if (Math.Round(BPMesh.BoxMin.Z,3) != Math.Round(-BPThickness,3))
                        {
                            BPMesh.Translate(0, 0, -BPThickness);
                        }
                        AddEntityToViewport(BPMesh, 0, System.Drawing.Color.White);
                    }
                    else
                        ShowBasePlate(OvalCount, AnchorPointList, SlotDirection);
                }
                else
                {
                    // With no holes to cut, the plate is drawn again using the decremented
                    // OvalCount.
                    ShowBasePlate(OvalCount, AnchorPointList, SlotDirection);
                }
                // A custom layout replaces its stored points with a new list holding this call's
                // points, and the field cleared earlier stays empty. Otherwise the field, cleared
                // earlier, now holds just this call's points.
                if (IsCustomAnchorLayout)
                {
                    CustomAnchorPointsList.Clear();
                    CustomAnchorPointsList.AddRange(AnchorPointList.ToList());
                }
                else
                {


                    this.AnchorPointList.AddRange(AnchorPointList.ToList());
                }
                // Runs after the stored point lists are updated, so it works from this call's
                // anchors.
                FindAnchorMinMaxPoints();
                // All anchor meshes are added in one batch and then redrawn; the labels were
                // already added one by one inside the loop.
                ViewportLayout_CBP.Entities.AddRange(AnchorPlinth);
                ViewportLayout_CBP.Invalidate();
            }
            catch (Exception ex)
            {
                // On any failure the 3D view is marked not rendered. Anything removed earlier
                // stays removed, and none of the collected meshes are added.
                is3DRendered = false;
                Log.WriteLog("Error in function ShowAnchors(): ", LogType.Error, ex);
            }
        }
    }
}
