/*
 * Builds Eyeshot meshes for an external base plate's stand-off pad and anchor heads, and draws the
 * force and moment axis overlay (dotted axis lines, arrows, text labels and invisible marker
 * points). The anchor methods each take an anchor point, size the shape from nut, washer and
 * anchor dimensions held on the partial class, and return the mesh, or null when a needed
 * dimension is not positive. DrawAxisEntities runs the overlay in a fixed order: it clears
 * AxisForceMomentEntityList, computes XMaxDistance and YMaxDistance, then draws lines, arrows and
 * labels, each adding its entities to that shared list. Lines and labels read the max distances,
 * so the calculation step must come first. IsMomentForceAxisValueChanged tells whether the current
 * selection belongs to one of the six force or moment arrows.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using Region = devDept.Eyeshot.Entities.Region;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using AnchorGroup = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.AnchorGroups;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    /// <summary>
    /// Code behind for CBP Layout, DrawAnchors, Plate, components 
    /// </summary>
    public partial class CBP_Layout
    {

        #region External Base Plate AnchorBolts calculations and methods
        /// <summary>
        /// Method to draw the External Base Plate's Stand Off Rectangular Pad
        /// </summary>
        /// <returns></returns>
        public Mesh GetStandOffGrountPadMesh(List<Point3D> BasePlatePointsList)
        {
            Log.WriteLog("In function GetStandOffGrountPadMesh(): ", LogType.TRACE);
            // Clamps the pad height to Constants.StandOffValue(), so a larger StandOffDistance is
            // drawn at that cap; with a cap of 5 and a distance of 8 the pad is 5 tall.
            double standOffValueDrawing = StandOffDistance <= Constants.StandOffValue() ? StandOffDistance : Constants.StandOffValue();

            // The plate outline points become a polyline that gives the pad's footprint.
            AnchorPlateRegion anchorPlateRegion = new AnchorPlateRegion(new LinearPath(GetPoint3DList(BasePlatePointsList)));

            // Only the first curve returned by the small offset is used as the profile, and that
            // region is extruded by the clamped height.
            return (new Region(anchorPlateRegion.Offset(0.0001, 0.0001)[0])).ExtrudeAsMesh(standOffValueDrawing, 0.0, Mesh.natureType.Plain);
        }

        /// <summary>
        /// Method to draw the External Base Plate's Dome Headed and Pan Headed Base Plate Anchors.
        /// </summary>
        /// <returns></returns>
        public List<Entity> GetDomeAndPanHeadMesh(Point3D AnchorPoint)
        {
            Log.WriteLog("In function GetDomeAndPanHeadMesh(): ", LogType.TRACE);
            try
            {
                double drawingWasherThickness = this.WasherThickness;
                double drawingWasherWidthAcrosCorners = this.WidthAcrossCorners;
                List<Entity> Spot = new List<Entity>();
                Surface SpotCyl = null;

                // With a nut but no washer, half the nut height becomes the head thickness and the
                // nut's width across corners becomes the diameter; NutHeight 10 gives a thickness
                // of 5. WasherOD is a shared field, so this assignment stays in place for later
                // calls.
                if (this.NutHeight > 0 && this.WasherThickness == 0)
                {
                    drawingWasherThickness = this.NutHeight / 2;
                    WasherOD = WidthAcrossCorners;
                }

                // Both thickness and diameter must be positive; otherwise null is returned rather
                // than an empty list, so callers have to check for null.
                if (drawingWasherThickness > 0 && this.WasherOD > 0)
                {

                    //Dome or pan head bolt circle mesh
                    SpotCyl = Surface.CreateEllipsoid((WasherOD) / 2, WasherOD / 2, drawingWasherThickness - 0.1);
                    SpotCyl.LineTypeName = "anchors";
                    Spot.Add(SpotCyl);

                    foreach (Entity e in Spot)
                    {
                        // Raising the centre by the same Z radius puts the ellipsoid's lower pole
                        // on z = 0, so the dome sits above the plane at the anchor's XY position.
                        e.Translate(AnchorPoint.X, AnchorPoint.Y, drawingWasherThickness - 0.1);
                    }
                }
                else
                {
                    Spot = null;
                }
                return Spot;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as null, the same result as the case with
                // no usable dimensions.
                Log.WriteLog("GetDomeAndPanHeadMesh(): " + ex.Message, LogType.ERROR);
                return null;
            }

        }

        /// <summary>
        /// Method to draw the External Base Plate's Circular Dome Anchor
        /// </summary>
        /// <returns></returns>
        public Mesh GetCircualrDomeAnchorMesh(Point3D AnchorPoint)
        {
            Log.WriteLog("In function GetCircualrDomeAnchorMesh(): ", LogType.TRACE);
            double drawingWasherThickness = this.WasherThickness;
            double drawingWasherWidthAcrosCorners = this.WidthAcrossCorners;
            Mesh Bolt = null;

            // Same nut-only fallback as the dome head, including the overwrite of the shared
            // WasherOD.
            if (this.NutHeight > 0 && this.WasherThickness == 0)
            {
                drawingWasherThickness = this.NutHeight / 2;
                WasherOD = WidthAcrossCorners;
            }

            if (drawingWasherThickness > 0 && this.WasherOD > 0)
            {

                // The shared Anchor field is replaced by this circle, centred at the origin with
                // half the diameter as radius.
                Anchor = new Circle(Plane.XY, (WasherOD) / 2);
                // The disk is extruded upward by the thickness less 0.1 and then moved only in XY,
                // so it rests on z = 0; WasherOD 20 and thickness 5 give a disk of radius 10 and
                // height 4.9.
                Bolt = (new Region(Anchor)).ExtrudeAsMesh(drawingWasherThickness - 0.1, 0.0001, Mesh.natureType.Smooth);
                Bolt.Translate(AnchorPoint.X, AnchorPoint.Y, 0);
            }
            // Null when the thickness or diameter is not positive.
            return Bolt;
        }

        /// <summary>
        /// Method to draw the External Base Plate's Cone shape Anchor
        /// </summary>
        /// <returns></returns>
        public Mesh GetCountersunkHeadMesh(Point3D AnchorPoint)
        {
            Log.WriteLog("In function GetCountersunkHeadMesh(): ", LogType.TRACE);
            try
            {
                // Starts from AnchorDiameter; for the listed family IDs the insert diameter of the
                // first mechanical-anchor property record replaces it, but only when that list
                // exists and has entries.
                double drawingAnchorDiameter = AnchorDiameter;
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null)
                {
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 6
                        || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 33
                        || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 29
                        || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 34
                        || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 10
                        || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 12
                        || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 44)
                    {
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null
                            && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0)
                        {
                            drawingAnchorDiameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].AnchorDiameterInsert;
                        }
                    }
                }

                double drawingNutHeight = this.NutHeight;
                double drawingWidthAcrosCorners = this.WidthAcrossCorners;
                Mesh Spot = null;

                // In the nut-only case the wide end of the cone shrinks to the width across
                // corners divided by 1.5; 30 becomes 20, a top radius of 10.
                if (this.NutHeight > 0 && this.WasherThickness == 0 && this.WidthAcrossCorners > 0)
                {
                    drawingWidthAcrosCorners = this.WidthAcrossCorners / 1.5;
                }

                // For families 60 and 65 the cone height ignores the nut and follows the view
                // scale; ScaleFactor 10 gives a height of 1.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 60 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                {
                    drawingNutHeight = this.ScaleFactor * 0.1;
                }

                // No cone is made unless both height and width are positive, leaving Spot as null.
                if (drawingNutHeight > 0 && drawingWidthAcrosCorners > 0)
                {

                    // The narrow end has half the anchor diameter as radius and the wide end half
                    // the width; 36 slices set the roundness. Moving down by the height less 0.03
                    // ScaleFactor leaves the wide top just above z = 0; height 6 and ScaleFactor
                    // 10 give a cone from -5.7 to 0.3.
                    Spot = Mesh.CreateCone((drawingAnchorDiameter) / 2, (drawingWidthAcrosCorners) / 2, drawingNutHeight, 36);
                    Spot.Translate(AnchorPoint.X, AnchorPoint.Y, -(drawingNutHeight - this.ScaleFactor * 0.03));
                }

                return Spot;
            }
            catch (Exception ex)
            {
                Log.WriteLog("GetCountersunkHeadMesh(): " + ex.Message, LogType.ERROR);
                return null;
            }

        }

        //Method to draw slotted anchor
        public Mesh GetSlottedAnchorMesh(Point3D AnchorPoint, Plane SlotDirection)
        {
            Log.WriteLog("In function GetSlottedAnchorMesh(): ", LogType.TRACE);
            // Same stand-off clamp as the pad.
            double drawingStandOffDistance = StandOffDistance <= Constants.StandOffValue() ? StandOffDistance : Constants.StandOffValue();
            // The shared AnchorHeight becomes the full shaft length: stand-off plus plate
            // thickness plus embedment plus BasePlateTop, so 2 + 10 + 50 + 0 = 62.
            AnchorHeight = drawingStandOffDistance + BPThickness + AnchorEmbedmentDepth + BasePlateTop;
            double drawingAnchorDiameter = AnchorDiameter;
            // Same insert-diameter override as the countersunk head.
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null)
            {
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 6
                    || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 33
                    || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 29
                    || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 34
                    || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 10
                    || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 12
                    || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 44)
                {
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null
                        && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0)
                    {
                        drawingAnchorDiameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].AnchorDiameterInsert;
                    }
                }
            }
            // The slot outline is built in the given plane from the diameter and half of it, and
            // kept in the shared SlottedAnchorCompositeCurve field.
            SlottedAnchorCompositeCurve = new SlotShapedCompositeCurve(SlotDirection, drawingAnchorDiameter, drawingAnchorDiameter / 2);
            // A negative extrusion amount runs the shaft downward from the profile by
            // AnchorHeight.
            Mesh slottedAnchorMesh = (new Region(SlottedAnchorCompositeCurve)).ExtrudeAsMesh(-AnchorHeight, 0.0001, Mesh.natureType.Smooth);

            // Mechanical anchors in the rectangular slab or top-of-deck presets start higher,
            // above the nut and washer; every other case starts at BasePlateTop.
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.MechanicalAnchors
                && (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab
                    || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember))
            {
                slottedAnchorMesh.Translate(AnchorPoint.X, AnchorPoint.Y, BasePlateTop + NutHeight + WasherThickness);
            }
            else
            {
                slottedAnchorMesh.Translate(AnchorPoint.X, AnchorPoint.Y, BasePlateTop);
            }

            return slottedAnchorMesh;
        }
        #endregion

        #region External Base Plate Forces and Moments Direction calcualtions and methods

        /// <summary>
        /// When SelectedText exists and is selected, only its line type name decides the result and
        /// SelectedLabel is not checked; an unselected SelectedText falls through to the label Uid
        /// test. True means the name or Uid contains any of the six arrow markers.
        /// </summary>
        private bool IsMomentForceAxisValueChanged()
        {
            if (SelectedText != null)
            {
                if (SelectedText.Selected)
                {
                    if (SelectedText.LineTypeName.Contains(Constants.XStraightArrow) || SelectedText.LineTypeName.Contains(Constants.YStraightArrow) || SelectedText.LineTypeName.Contains(Constants.ZStraightArrow) ||
                       SelectedText.LineTypeName.Contains(Constants.XTwsitedArrow) || SelectedText.LineTypeName.Contains(Constants.YTwsitedArrow) || SelectedText.LineTypeName.Contains(Constants.ZTwsitedArrow))
                    {
                        return true;
                    }
                    return false;
                }

            }
            if (SelectedLabel != null)
            {
                if (SelectedLabel.Uid.Contains(Constants.XStraightArrow) || SelectedLabel.Uid.Contains(Constants.YStraightArrow) || SelectedLabel.Uid.Contains(Constants.ZStraightArrow) ||
                   SelectedLabel.Uid.Contains(Constants.XTwsitedArrow) || SelectedLabel.Uid.Contains(Constants.YTwsitedArrow) || SelectedLabel.Uid.Contains(Constants.ZTwsitedArrow))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the three axis labels and five marker points, first removing the earlier ones
        /// from the viewport and the list so repeated calls do not stack duplicates.
        /// </summary>
        private void DisplayAxisLabels()
        {
            try
            {
                RemoveEntityFromViewport(XPlusText);
                RemoveEntityFromViewport(YPlusText);
                RemoveEntityFromViewport(ZPlusText);

                RemoveEntityFromViewport(VirtualXPlus);
                RemoveEntityFromViewport(VirtualXMinus);
                RemoveEntityFromViewport(VirtualYPlus);
                RemoveEntityFromViewport(VirtualYMinus);
                RemoveEntityFromViewport(VirtualZPlus);

                AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals(Constants.Const_AxisLabel));
                // The substring match on "VirtualLabel" catches all five marker names set below.
                AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Contains("VirtualLabel"));

                // Labels sit past the axis ends, 4 ScaleFactor on X, 5 on Y and 8 above
                // ProfileEccentricity.Z, and are then moved by CalculatedOrigin in XY only. They
                // are not selectable, so picking ignores them.
                XPlusText = new Text(Plane.XY, new Point3D(XMaxDistance + 4 * ScaleFactor, 0, 0), "X", DimensionFontSize)
                { LineTypeName = Constants.Const_AxisLabel, Billboard = true, Selectable = false };
                XPlusText.Translate(CalculatedOrigin.X, CalculatedOrigin.Y, 0);
                AddEntityToViewport(XPlusText, 0, PelratecBlackColor);
                AxisForceMomentEntityList.Add(XPlusText);

                YPlusText = new Text(Plane.XY, new Point3D(0, YMaxDistance + 5 * ScaleFactor, 0), "Y", DimensionFontSize)
                { LineTypeName = Constants.Const_AxisLabel, Billboard = true, Selectable = false };
                YPlusText.Translate(CalculatedOrigin.X, CalculatedOrigin.Y, 0);
                AddEntityToViewport(YPlusText, 0, PelratecBlackColor);
                AxisForceMomentEntityList.Add(YPlusText);

                ZPlusText = new Text(Plane.XY, new Point3D(0, 0, ProfileEccentricity.Z + 8 * ScaleFactor), "Z", DimensionFontSize)
                { LineTypeName = Constants.Const_AxisLabel, Billboard = true, Selectable = false };
                ZPlusText.Translate(CalculatedOrigin.X, CalculatedOrigin.Y, 0);
                AddEntityToViewport(ZPlusText, 0, PelratecBlackColor);
                AxisForceMomentEntityList.Add(ZPlusText);

                // The markers are tiny transparent "." texts just past each axis end. Unlike the
                // labels they are not moved by CalculatedOrigin, and only one coordinate of each
                // shared point is set here, so the other coordinates keep their earlier values.
                VirtualPointXPlus.X = XMaxDistance + DimensionCorrectionFactor2;
                VirtualXPlus = new Text(Plane.XY, VirtualPointXPlus, ".", 0.75);
                VirtualXPlus.LineTypeName = "VirtualLabelXPlus";
                VirtualXPlus.Billboard = true;
                VirtualXPlus.Selectable = false;
                AddEntityToViewport(VirtualXPlus, 0, Color.Transparent);
                AxisForceMomentEntityList.Add(VirtualXPlus);

                VirtualPointXMinus.X = -(XMaxDistance + DimensionCorrectionFactor2);
                VirtualXMinus = new Text(Plane.XY, VirtualPointXMinus, ".", 0.75);
                VirtualXMinus.LineTypeName = "VirtualLabelXMinus";
                VirtualXMinus.Billboard = true;
                VirtualXMinus.Selectable = false;
                AddEntityToViewport(VirtualXMinus, 0, Color.Transparent);
                AxisForceMomentEntityList.Add(VirtualXMinus);

                VirtualPointYPlus.Y = YMaxDistance + 3 * ScaleFactor;
                VirtualYPlus = new Text(Plane.YX, VirtualPointYPlus, ".", 0.75);
                VirtualYPlus.LineTypeName = "VirtualLabelYPlus";
                VirtualYPlus.Billboard = true;
                VirtualYPlus.Selectable = false;
                AddEntityToViewport(VirtualYPlus, 0, Color.Transparent);
                AxisForceMomentEntityList.Add(VirtualYPlus);

                VirtualPointYMinus.Y = -(YMaxDistance + 3 * ScaleFactor);
                VirtualYMinus = new Text(Plane.YX, VirtualPointYMinus, ".", 0.75);
                VirtualYMinus.LineTypeName = "VirtualLabelYMinus";
                VirtualYMinus.Billboard = true;
                VirtualYMinus.Selectable = false;
                AddEntityToViewport(VirtualYMinus, 0, Color.Transparent);
                AxisForceMomentEntityList.Add(VirtualYMinus);

                // The Z marker uses a fixed height of 10 that does not follow ScaleFactor.
                VirtualPointZPlus.Z = 10;
                VirtualZPlus = new Text(Plane.XZ, VirtualPointZPlus, ".", 0.75);
                VirtualZPlus.LineTypeName = "VirtualLabelZPlus";
                VirtualZPlus.Billboard = true;
                VirtualZPlus.Selectable = false;
                AddEntityToViewport(VirtualZPlus, 0, Color.Transparent);
                AxisForceMomentEntityList.Add(VirtualZPlus);
            }
            catch (Exception ex)
            {
                // Errors are logged only; any labels already added stay in the viewport and the
                // list.
                Log.WriteLog("Error in function DisplayAxisLabels(): ", LogType.ERROR, ex);
            }
        }

        public void DrawAxisEntities()
        {
            // Clearing first matters because every drawing step below appends to this list.
            AxisForceMomentEntityList.Clear();

            // Must come before the lines, arrows and labels, which read XMaxDistance and
            // YMaxDistance.
            CalculateMinMaxPointofXY();
            DrawXYZAxisLines();
            DrawStraightArrow(Vector3D.AxisX, ForceXAxisValue);
            DrawStraightArrow(Vector3D.AxisY, ForceYAxisValue);
            DrawStraightArrow(Vector3D.AxisZ, ForceZAxisValue);

            DrawTwistedArrow(Vector3D.AxisX, MomentXAxisValue);
            DrawTwistedArrow(Vector3D.AxisY, MomentYAxisValue);
            DrawTwistedArrow(Vector3D.AxisZ, MomentZAxisValue);

            DisplayAxisLabels();

            // Redraws the viewport once, after all the entities have been added.
            ViewportLayout_CBP.Invalidate();
        }


        /// <summary>
        /// For each axis it takes the larger of the BP and BM extents, with ties going to BM. An
        /// eccentricity beyond that extent is used as it stands, a nonzero one is subtracted from
        /// it, and zero leaves the extent unchanged. With extent 100: eccentricity 30 gives 70, -30
        /// gives 130, and 120 gives 120.
        /// </summary>
        private void CalculateMinMaxPointofXY()
        {
            if (BPXMaxDistance > BMXMaxDistance)
            {
                if (ProfileEccentricity.X > BPXMaxDistance)
                {
                    XMaxDistance = ProfileEccentricity.X;
                }
                else if (ProfileEccentricity.X > 0)
                {
                    XMaxDistance = BPXMaxDistance - ProfileEccentricity.X;
                }
                else if (ProfileEccentricity.X < 0)
                {
                    XMaxDistance = BPXMaxDistance - ProfileEccentricity.X;
                }
                else
                {
                    XMaxDistance = BPXMaxDistance;
                }
            }
            else
            {
                if (ProfileEccentricity.X > BMXMaxDistance)
                {
                    XMaxDistance = ProfileEccentricity.X;
                }
                else if (ProfileEccentricity.X > 0)
                {
                    XMaxDistance = BMXMaxDistance - ProfileEccentricity.X;
                }
                else if (ProfileEccentricity.X < 0)
                {
                    XMaxDistance = BMXMaxDistance - ProfileEccentricity.X;
                }
                else
                {
                    XMaxDistance = BMXMaxDistance;
                }
            }

            // Same rule for Y, using the BP and BM Y extents and ProfileEccentricity.Y.
            if (BPYMaxDistance > BMYMaxDistance)
            {
                if (ProfileEccentricity.Y > BPYMaxDistance)
                {
                    YMaxDistance = ProfileEccentricity.Y;
                }
                else if (ProfileEccentricity.Y > 0)
                {
                    YMaxDistance = BPYMaxDistance - ProfileEccentricity.Y;
                }
                else if (ProfileEccentricity.Y < 0)
                {
                    YMaxDistance = BPYMaxDistance - ProfileEccentricity.Y;
                }
                else
                {
                    YMaxDistance = BPYMaxDistance;
                }
            }
            else
            {
                if (ProfileEccentricity.Y > BMYMaxDistance)
                {
                    YMaxDistance = ProfileEccentricity.Y;
                }
                else if (ProfileEccentricity.Y > 0)
                {
                    YMaxDistance = BMYMaxDistance - ProfileEccentricity.Y;
                }
                else if (ProfileEccentricity.Y < 0)
                {
                    YMaxDistance = BMYMaxDistance - ProfileEccentricity.Y;
                }
                else
                {
                    YMaxDistance = BMYMaxDistance;
                }
            }
        }

        public void DrawXYZAxisLines()
        {
            try
            {
                // Removes earlier dotted lines from the viewport and the list so a redraw does not
                // duplicate them.
                RemoveEntityFromViewport("DottedLine");
                AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals("DottedLine"));

                Plane drawingplane = Plane.XY;
                // The X line runs from the origin to XMaxDistance plus DimensionCorrectionFactor2
                // and is then moved to ProfileEccentricity, like the other two lines.
                Line DrawXAxisLine = new Line(drawingplane, new Point3D(0, 0, 0), new Point3D(XMaxDistance + DimensionCorrectionFactor2, 0, 0)) { LineTypeMethod = colorMethodType.byLayer, LineWeight = LineThickness, LineTypeName = "DottedLine", Selectable = false };
                DrawXAxisLine.Translate(ProfileEccentricity.X, ProfileEccentricity.Y, ProfileEccentricity.Z);
                ViewportLayout_CBP.Entities.Add(DrawXAxisLine, 0, BlackColor);
                AxisForceMomentEntityList.Add(DrawXAxisLine);

                // Rotating the plane -90° about Y turns its X direction toward world +Z, so the
                // end point (length, 0, 0) draws the Z axis, ProfileEccentricity.Z plus 5
                // ScaleFactor long.
                drawingplane.Rotate(-90 * (System.Math.PI / 180), Vector3D.AxisY, new Point3D(0, 0, 0));
                Line DrawZAxisLine = new Line(drawingplane, new Point3D(0, 0, 0), new Point3D(ProfileEccentricity.Z + 5 * ScaleFactor, 0, 0)) { LineTypeMethod = colorMethodType.byLayer, LineWeight = LineThickness, LineTypeName = "DottedLine", Selectable = false };
                DrawZAxisLine.Translate(ProfileEccentricity.X, ProfileEccentricity.Y, ProfileEccentricity.Z);
                ViewportLayout_CBP.Entities.Add(DrawZAxisLine, 0, BlackColor);
                AxisForceMomentEntityList.Add(DrawZAxisLine);

                // The rotations build on each other: a further -90° about X turns the plane's X
                // direction from +Z to +Y, so this line is the Y axis, YMaxDistance plus 2
                // ScaleFactor long.
                drawingplane.Rotate(-90 * (System.Math.PI / 180), Vector3D.AxisX, new Point3D(0, 0, 0));
                Line DrawYAxisLine = new Line(drawingplane, new Point3D(0, 0, 0), new Point3D(YMaxDistance + 2 * ScaleFactor, 0, 0)) { LineTypeMethod = colorMethodType.byLayer, LineWeight = LineThickness, LineTypeName = "DottedLine", Selectable = false };
                DrawYAxisLine.Translate(ProfileEccentricity.X, ProfileEccentricity.Y, ProfileEccentricity.Z);
                ViewportLayout_CBP.Entities.Add(DrawYAxisLine, 0, BlackColor);
                AxisForceMomentEntityList.Add(DrawYAxisLine);
            }
            catch (Exception ex)
            {
                // On failure the rendered flag is cleared and the error is logged; any lines
                // already added stay in place.
                is3DRendered = false;
                Log.WriteLog("Error in DrawXYZAxisLines(): ", LogType.ERROR, ex);
            }
        }
        #endregion 
    }
}
