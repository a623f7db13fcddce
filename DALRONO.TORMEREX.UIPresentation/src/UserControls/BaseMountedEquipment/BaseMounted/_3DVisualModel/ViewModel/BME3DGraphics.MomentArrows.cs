/*
 * Draws moment arrows, force leaders with value text, and linear dimensions for the base material,
 * equipment and base plate into the Eyeshot viewport held in CurrentViewPort. Entities are tagged
 * through LineTypeName (and labels through Uid) so that a redraw can find and remove the previous
 * copy by name before adding a new one. The dimension builders return LinearDim objects made by
 * DrawLinearDimension, and the public Draw...Dimension methods add them on layer 0, mostly in
 * BlackColor. Most methods catch exceptions and log them instead of throwing, and some also set
 * Is3DRendered to false. They share ScaleFactor, DimensionFontSize and the coordinate lists read
 * by the dimension builders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using devDept.Graphics;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region Functions Twisted Arrows

        /// <summary>
        /// Builds a moment arrow for one axis: a tube circle is swept through 270 degrees and a
        /// cone head is merged onto it. The mesh is placed near the anchor CG, and a label showing
        /// ForceValue goes beside it. The previous arrow and label for that axis are removed first,
        /// so repeated calls replace them.
        /// </summary>
        public void DrawTwistedArrow(Vector3D axis, double ForceValue)
        {
            try
            {
                // Zero counts as positive here, so a zero moment still gets the 180-degree flip
                // applied to positive values below.
                bool isDirectionPositive = (ForceValue >= 0) ? true : false;

                // Stays false in this method, so the arrow mesh is never selectable.
                var isCCW = false;
                // The CG comes from the global anchor hole data, and each branch below adds the
                // user control's CGx, CGy and CGz on top of it.
                AnchorPoint CG = new AnchorPoint();

                CG.X = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X;
                CG.Y = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y;
                CG.Z = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Z;
                // Every size scales with ScaleFactor. With ScaleFactor 1, the circle sits 3.6 from
                // the sweep centre, the tube radius is 0.36, the cone base radius is 0.72 and the
                // cone height is 1.44.
                double CircleDistanceFromOrigin = ScaleFactor * 3.6;
                double circleRadius = ScaleFactor * 0.36;
                double coneBaseCircleRadius = circleRadius * 2;

                double coneHeight = circleRadius * 4;
                double coneTopRadiusRatio = 0.001;

                // Sweeping only 270 degrees leaves a quarter-circle gap, and the cone head fills
                // that gap.
                double angleForPartialCircleRevolve = devDept.Geometry.Utility.DegToRad(270);
                // The Z branch replaces this value with +272 degrees, because its sweep offset
                // runs along X instead of Z.
                double angleForConeRotation = devDept.Geometry.Utility.DegToRad(-272);
                double angleForAdjustConeTip = devDept.Geometry.Utility.DegToRad(180);
                int numberOfSegments = 200;
                LeaderAndText CurrentLabel = null;

                // Used only to offset the label. With ScaleFactor 1 it is 1.44 + 0.36 = 1.8.
                double dimDistance = coneHeight + circleRadius;

                Plane arcAndConePlane = null;
                Vector3D arcAndConeRevolveAxis = null;
                Vector3D coneRotationAxis = null;
                Vector3D planeCircleRotateTo = null;
                Point3D CirclePoint = null;
                Point3D Cone_PosList = null;
                string ArrowName = "";
                double ValueToBeShown = ForceValue;

                // Only an exact AxisX or AxisY takes the first two branches; any other vector is
                // drawn as the Z arrow.
                if (Vector3D.AxisX == axis)
                {
                    RemoveEntityFromViewport(Constants.XTwsitedArrow);
                    // Removes any label whose Uid matches this axis, so the new label is not drawn
                    // over an old one.
                    for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                    {
                        if (((Label)CurrentViewPort.Labels[i]).Uid == "Label" + Constants.XTwsitedArrow)
                        {
                            CurrentViewPort.Labels.Remove(((Label)CurrentViewPort.Labels[i]));
                        }
                    }

                    arcAndConePlane = Plane.XZ;
                    arcAndConeRevolveAxis = Vector3D.AxisX;
                    coneRotationAxis = Vector3D.AxisZ;
                    planeCircleRotateTo = Vector3D.AxisX;
                    // Places the arrow past the X extent (XMaxDistance plus 10 scaled units). Z is
                    // lowered by the sweep distance and then raised by the base material
                    // thickness, the plate thickness and 0.8 scaled units.
                    CirclePoint = new Point3D(
                        CG.X + XMaxDistance + ((10) * ScaleFactor) + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                        CG.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                        (CG.Z - CircleDistanceFromOrigin) + BaseMaterialThickness + BasePlateThickness + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                    // Sweep centre offset for the revolve. It lies along Z for the X and Y arrows
                    // and along X for the Z arrow.
                    Cone_PosList = new Point3D(0, 0, CircleDistanceFromOrigin);
                    ArrowName = Constants.XTwsitedArrow;

                    // The label starts about half of dimDistance along X from the circle point.
                    // The Vector2D moves the text off its leader anchor.
                    CurrentLabel = new LeaderAndText(CirclePoint.X + dimDistance / 2 - 0.9, CirclePoint.Y - (0.8), CirclePoint.Z + (0.5 * ScaleFactor),
                                      ValueToBeShown.ToString(), new Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                                      Color.Black, new Vector2D(40, -15));

                    CurrentLabel.Uid = "Label" + Constants.XTwsitedArrow;
                }
                else if (Vector3D.AxisY == axis)
                {
                    RemoveEntityFromViewport(Constants.YTwsitedArrow);
                    for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                    {
                        if (((Label)CurrentViewPort.Labels[i]).Uid == "Label" + Constants.YTwsitedArrow)
                        {
                            CurrentViewPort.Labels.Remove(((Label)CurrentViewPort.Labels[i]));
                        }
                    }

                    arcAndConePlane = Plane.YZ;
                    arcAndConeRevolveAxis = Vector3D.AxisY;
                    coneRotationAxis = Vector3D.AxisZ;
                    planeCircleRotateTo = Vector3D.AxisY;

                    // Mirrors the X branch, but it is offset past YMaxDistance on Y instead.
                    CirclePoint = new Point3D(CG.X + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                            CG.Y + YMaxDistance + ((10) * ScaleFactor) + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                            (CG.Z - CircleDistanceFromOrigin) + BaseMaterialThickness + BasePlateThickness + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                    Cone_PosList = new Point3D(0, 0, CircleDistanceFromOrigin);
                    ArrowName = Constants.YTwsitedArrow;

                    CurrentLabel = new LeaderAndText(CirclePoint.X, CirclePoint.Y + (dimDistance / 2) - 1, CirclePoint.Z + (0.8) * ScaleFactor,
                                      ValueToBeShown.ToString(), new Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                                      Color.Black, new Vector2D(30, 15));

                    CurrentLabel.Uid = "Label" + Constants.YTwsitedArrow;
                }
                else
                {
                    RemoveEntityFromViewport(Constants.ZTwsitedArrow);
                    for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                    {
                        if (((Label)CurrentViewPort.Labels[i]).Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            CurrentViewPort.Labels.Remove(((Label)CurrentViewPort.Labels[i]));
                        }
                    }
                    arcAndConePlane = Plane.ZX;
                    arcAndConeRevolveAxis = Vector3D.AxisZ;
                    coneRotationAxis = Vector3D.AxisX;
                    planeCircleRotateTo = Vector3D.AxisX;

                    // Z depends on CGz. If CGz is below EquipmentHeight - 1, the arrow sits 4
                    // scaled units above ZMaxDistance over the CG. Otherwise it sits above CGz by
                    // both thicknesses plus 16 scaled units.
                    CirclePoint = new Point3D(CG.X - CircleDistanceFromOrigin + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                        CG.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                        (userControl3DBME.Instance._bMEValuesTo3D.CGz < EquipmentHeight - 1) ? CG.Z + ZMaxDistance + (4 * ScaleFactor) :
                        (userControl3DBME.Instance._bMEValuesTo3D.CGz + (BaseMaterialThickness + BasePlateThickness + (16 * ScaleFactor))));

                    Cone_PosList = new Point3D(CircleDistanceFromOrigin, 0, 0);
                    angleForConeRotation = devDept.Geometry.Utility.DegToRad(272);
                    ArrowName = Constants.ZTwsitedArrow;

                    CurrentLabel = new LeaderAndText(CirclePoint.X, CirclePoint.Y - 1, CirclePoint.Z + 1,
                                      ValueToBeShown.ToString(), new Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                                      Color.Black, new Vector2D(-10, 18));

                    CurrentLabel.Uid = "Label" + Constants.ZTwsitedArrow;
                }

                var circle = new Circle(arcAndConePlane, circleRadius);
                // Sweeps the tube circle from 0 to 270 degrees around arcAndConeRevolveAxis, with
                // Cone_PosList as the offset and 200 segments.
                Mesh partialCircleMesh = circle.RevolveAsMesh(0.0, angleForPartialCircleRevolve, arcAndConeRevolveAxis, Cone_PosList, numberOfSegments, coneTopRadiusRatio, Mesh.natureType.RichSmooth);

                // A cone with a top radius of 0 comes to a point. It is rotated into place before
                // being merged.
                Mesh coneMesh = Mesh.CreateCone(coneBaseCircleRadius, 0, coneHeight, numberOfSegments, Mesh.natureType.RichSmooth);
                coneMesh.EdgeStyle = Mesh.edgeStyleType.None;
                coneMesh.Rotate(angleForConeRotation, planeCircleRotateTo); // rotate cone on plane to make it perpendicular to the arc

                // The cone is merged before any flip or move, so the rotation and translation
                // below act on the whole arrow at once.
                partialCircleMesh.MergeWith(coneMesh, false, true);

                partialCircleMesh.LineTypeName = ArrowName;
                partialCircleMesh.Selectable = isCCW;
                // Rotates 180 degrees about coneRotationAxis through the origin, which reverses
                // the arrow's turning sense for non-negative values. It must happen before the
                // Translate, because the rotation pivots on the origin.
                if (isDirectionPositive)
                {
                    partialCircleMesh.Rotate(angleForAdjustConeTip, coneRotationAxis, new Point3D(0, 0, 0));
                }
                // The extra 0.2 on Z is not scaled by ScaleFactor.
                partialCircleMesh.Translate(CirclePoint.X, CirclePoint.Y, CirclePoint.Z + 0.2);

                // A zero moment is drawn gray and any non-zero moment yellow, so an inactive load
                // still shows up but is muted.
                Color color = ValueToBeShown != 0 ? YellowColor : GrayColor;
                partialCircleMesh.Color = color;
                CurrentViewPort.Entities.Add(partialCircleMesh, 0, color);
                CurrentViewPort.Invalidate();

                // An alpha of 130 makes the label background semi-transparent, so the model stays
                // visible behind it.
                CurrentLabel.FillColor = System.Drawing.Color.FromArgb(130, 225, 219, 10);
                CurrentLabel.Selectable = false;
                CurrentLabel.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                CurrentViewPort.Labels.Add(CurrentLabel);
                CurrentViewPort.Invalidate();
            }
            catch (Exception ex)
            {
                // Marks the 3D scene as not fully rendered, so callers checking Is3DRendered can
                // see the failure.
                Is3DRendered = false;
                Log.WriteLog("Error in SODM3DGraphics constructor ", LogType.ERROR_LOG, ex);
            }
        }

        #endregion

        #region "Draw Axis dimensions"

        /// <summary>
        /// Draws a leader without an arrowhead through listPoints and a billboard text with
        /// AxisForceValue at its last point. Before adding the new pair, it removes the leader and
        /// text previously tagged with this LineTypeName. An empty list makes LastOrDefault return
        /// null, so reading X throws and the catch logs the error.
        /// </summary>
        public void DrawForceAxisDimensions(List<Point3D> listPoints, double AxisForceValue, string LineTypeName, bool IsEditable)
        {
            try
            {
                this.RemoveEntityFromViewport("Leader" + LineTypeName);
                this.RemoveEntityFromViewport("Text" + LineTypeName);

                var LeaderForArrow = new Leader(Plane.XY, listPoints);
                LeaderForArrow.ArrowheadSize = 0;
                LeaderForArrow.Selectable = false;
                LeaderForArrow.LineWeightMethod = colorMethodType.byLayer;
                LeaderForArrow.LineWeight = LineThickness;
                LeaderForArrow.LineTypeName = "Leader" + LineTypeName;

                Point3D textPoint;

                // The text sits 0.35 above the last point, except for the Z straight arrow, where
                // it sits 0.35 below.
                if (LineTypeName != Constants.ZStraightArrow)
                {
                    textPoint = new Point3D(listPoints.LastOrDefault().X, listPoints.LastOrDefault().Y, listPoints.LastOrDefault().Z + 0.35);
                }
                else
                {
                    textPoint = new Point3D(listPoints.LastOrDefault().X, listPoints.LastOrDefault().Y, listPoints.LastOrDefault().Z - 0.35);
                }

                double oldDimensionFontSize = 0.0;
                // Y arrows get text 1.25 times larger. For example, a DimensionFontSize of 8
                // becomes 10 while this Text is built.
                if (LineTypeName == Constants.YStraightArrow || LineTypeName == Constants.YTwsitedArrow)
                {
                    oldDimensionFontSize = DimensionFontSize;
                    DimensionFontSize *= 1.25;
                }

                // Billboard keeps the value facing the camera. Selectable follows IsEditable, so
                // only editable forces can be picked.
                var textForForce = new Text(textPoint, AxisForceValue.ToString(), DimensionFontSize)
                {
                    Billboard = true,
                    LineTypeName = "Text" + LineTypeName,
                    Selectable = IsEditable
                };

                this.CurrentViewPort.Entities.Add(LeaderForArrow, 0, BlackColor);
                this.CurrentViewPort.Entities.Add(textForForce, 0, BlackColor);
                this.CurrentViewPort.Invalidate();

                // Restores the shared DimensionFontSize after the enlarged text has been created,
                // so later dimensions use the normal size.
                if (LineTypeName == Constants.YStraightArrow || LineTypeName == Constants.YTwsitedArrow)
                {
                    DimensionFontSize = oldDimensionFontSize;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawForceAxisDimensions ", LogType.ERROR_LOG, ex);
            }
        }

        #endregion Draw Axis dimensions

        #region "Add / Remove entity of different shapes from the ViewPort..."

        /// <summary>
        /// Only Mesh entities are scaled, uniformly by ScaleFactor, before they are added.
        /// LinearDim, Leader and Text are added as given, and any other entity type is ignored
        /// without a message.
        /// </summary>
        public void AddEntityToViewport(Entity NewEntity, int LayerIndex, Color Color)
        {
            try
            {
                if (NewEntity is Mesh)
                {
                    NewEntity.Scale(ScaleFactor, ScaleFactor, ScaleFactor);
                    CurrentViewPort.Entities.Add(NewEntity, LayerIndex, Color);

                    CurrentViewPort.Invalidate();
                }

                else if (NewEntity is LinearDim)
                {
                    CurrentViewPort.Entities.Add(NewEntity, LayerIndex, Color);
                    CurrentViewPort.Invalidate();
                }
                else if (NewEntity is Leader)
                {
                    CurrentViewPort.Entities.Add(NewEntity, LayerIndex, Color);
                    CurrentViewPort.Invalidate();
                }
                else if (NewEntity is Text)
                {
                    CurrentViewPort.Entities.Add(NewEntity, LayerIndex, Color);
                    CurrentViewPort.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function AddEntityToViewport", LogType.ERROR_LOG, ex);
            }
        }

        /// <summary>
        /// A null entity is ignored. Otherwise the entity is removed and the viewport redrawn.
        /// </summary>
        public void RemoveEntityFromViewport(Entity entity)
        {
            try
            {
                if (entity != null)
                {
                    this.CurrentViewPort.Entities.Remove(entity);
                    this.CurrentViewPort.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RemoveEntityFromViewport", LogType.ERROR_LOG, ex);
            }
        }

        /// <summary>
        /// Removes only the first entity whose LineTypeName matches. The break also ends the
        /// foreach right after the collection changes, before the enumerator advances again.
        /// </summary>
        public void RemoveEntityFromViewport(string LineTypeName)
        {
            try
            {
                foreach (var obj in this.CurrentViewPort.Entities)
                {
                    if (obj.LineTypeName == LineTypeName)
                    {
                        this.CurrentViewPort.Entities.Remove(obj);
                        this.CurrentViewPort.Invalidate();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RemoveEntityFromViewport", LogType.ERROR_LOG, ex);
            }
        }

        #endregion

        #region "Functions to Draw Dimensions..."

        /// <summary>
        /// Function to draw All Dimmensions
        /// </summary>
        public void DrawAllDimensions()
        {
            try
            {
                // DrawNearestAnchorDimension adds the anchor-to-edge dimensions together with its
                // own concrete height dimension before the steps below run.
                this.DrawNearestAnchorDimension();
                LinearDim concreteHeight = this.DrawConcreteMaterialHeight();
                // The shown text is BMThicknessDisplayValue rather than the measured length, so
                // the label can differ from the geometry's value.
                concreteHeight.TextOverride = BMThicknessDisplayValue.ToString();
                CurrentViewPort.Entities.Add(concreteHeight, 0, BlackColor);

                // Anchor-to-anchor dimensions are built from the same AnchorPatternPointList,
                // first toward X minus and then toward Y plus.
                this.A2ADimForXMinus(this.AnchorPatternPointList);
                this.A2ADimForYPlus(this.AnchorPatternPointList);
            }
            catch (Exception ex)
            {
                Is3DRendered = false;
                Log.WriteLog("Error in function DrawAllDimensions", LogType.ERROR_LOG, ex);
            }
        }

        /// <summary>
        /// Function to draw the Equipment Dimensions
        /// </summary>
        public void DrawCylinderEquipmentDimension()
        {
            try
            {
                // The builder only creates the dimension, and this method adds it to the viewport.
                // The radius dimension follows the same pattern.
                LinearDim cylinderHeight = this.DrawCylinderEquipmentHeight();
                CurrentViewPort.Entities.Add(cylinderHeight, 0, BlackColor);

                LinearDim cylinderRadius = this.DrawCylinderEquipmentRadius();
                this.CurrentViewPort.Entities.Add(cylinderRadius, 0, BlackColor);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawCylinderEquipmentDimension ", LogType.ERROR_LOG, ex);
            }
        }

        /// <summary>
        /// Function to draw the Equipment Dimensions
        /// </summary>
        public void DrawRectangularEquipmentDimension()
        {
            try
            {
                // Adds the width, height and length dimensions in turn. An exception in any
                // builder stops the later ones and is only logged.
                LinearDim equipmentWidth = this.DrawRectangularEquipmentWidth();
                CurrentViewPort.Entities.Add(equipmentWidth, 0, BlackColor);

                LinearDim equipmentHeight = this.DrawRectangularEquipmentHeight();
                this.CurrentViewPort.Entities.Add(equipmentHeight, 0, BlackColor);

                LinearDim equipmentLength = this.DrawRectangularEquipmentLength();
                this.CurrentViewPort.Entities.Add(equipmentLength, 0, BlackColor);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawRectangularEquipmentDimension ", LogType.ERROR_LOG, ex);
            }
        }

        /// <summary>
        /// Function to Draw Base Plate Dimensions
        /// </summary>
        public void DrawBasePlateDimension()
        {
            try
            {
                // A circular plate gets a radius and thickness, and a rectangular plate gets
                // width, length and thickness. Any other shape draws nothing.
                if (CurrentBasePlateShape.Equals(BasePlateShape.Circle))
                {
                    LinearDim radius = this.DrawCircularBasePlateRadius();
                    this.CurrentViewPort.Entities.Add(radius, 0, BlackColor);

                    LinearDim thickness = this.DrawCircularBasePlateThickness();
                    thickness.TextOverride = BPThicknessDisplayValue.ToString();
                    this.CurrentViewPort.Entities.Add(thickness, 0, BlackColor);
                }
                else if (CurrentBasePlateShape.Equals(BasePlateShape.Rectangle))
                {
                    LinearDim width = this.DrawSqureBasePlateWidth();
                    this.CurrentViewPort.Entities.Add(width, 0, BlackColor);

                    LinearDim length = this.DrawSqureBasePlateLength();
                    this.CurrentViewPort.Entities.Add(length, 0, BlackColor);

                    LinearDim thickness = this.DrawBasePlateThickness();
                    thickness.TextOverride = BPThicknessDisplayValue.ToString();
                    this.CurrentViewPort.Entities.Add(thickness, 0, BlackColor);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawBasePlateDimension ", LogType.ERROR_LOG, ex);
            }
        }

        /// <summary>
        /// Function to Draw Nearest Anchor Dimension
        /// </summary>
        public void DrawNearestAnchorDimension()
        {
            try
            {
                // Each dimension keeps GrayColor if it was built gray, and any other color is
                // drawn in BlackColor.
                foreach (var LD in this.GetBaseMaterialToNearestAnchorDimensions())
                {
                    if (LD.Color == this.GrayColor)
                    {
                        CurrentViewPort.Entities.Add(LD, 0, this.GrayColor);
                    }
                    else
                    {
                        CurrentViewPort.Entities.Add(LD, 0, BlackColor);
                    }
                }

                // Adds a concrete height dimension with the same override text as
                // DrawAllDimensions.
                LinearDim concreteHeight = this.DrawConcreteMaterialHeight();
                concreteHeight.TextOverride = BMThicknessDisplayValue.ToString();
                CurrentViewPort.Entities.Add(concreteHeight, 0, BlackColor);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DrawNearestAnchorDimension ", LogType.ERROR_LOG, ex);
            }
        }

        /// <summary>
        /// Function to Draw BaseMaterial Height
        /// </summary>
        public LinearDim DrawConcreteMaterialHeight()
        {
            // Builds a vertical dimension for the base material thickness at a corner. X and Y
            // come from the last entries of the X and Y lists, each pushed out by three
            // DimensionCorrectionFactor. Z runs from the first Z entry up by
            // BaseMaterialThickness, and the caller adds the result.
            Point3D startPoint = new Point3D();
            Point3D endPoint = new Point3D();
            Point3D textPoint = new Point3D();
            startPoint.X = ConcreteBaseMaterialXDesc.LastOrDefault().X + (DimensionCorrectionFactor * 3);
            startPoint.Y = ConcreteBaseMaterialYDesc.LastOrDefault().Y + (DimensionCorrectionFactor * 3);
            startPoint.Z = ConcreteBaseMaterialZDesc.FirstOrDefault().Z;

            endPoint.X = ConcreteBaseMaterialXDesc.LastOrDefault().X + (DimensionCorrectionFactor * 3);
            endPoint.Y = ConcreteBaseMaterialYDesc.LastOrDefault().Y + (DimensionCorrectionFactor * 3);
            endPoint.Z = startPoint.Z + this.BaseMaterialThickness;

            textPoint.X = ConcreteBaseMaterialXDesc.LastOrDefault().X - 1.5;
            textPoint.Y = ConcreteBaseMaterialYDesc.LastOrDefault().Y - 1.5;
            // The text height is half of start Z plus thickness. For example, a start Z of 0 and a
            // thickness of 8 put it at 4.
            textPoint.Z = (startPoint.Z + this.BaseMaterialThickness) / 2;

            // The ZY plane is turned -45 degrees about Z, so the dimension faces diagonally from
            // the corner.
            Plane plane = Plane.ZY;
            plane.Rotate(devDept.Geometry.Utility.DegToRad(-45.0), Vector3D.AxisZ);
            return this.DrawLinearDimension(plane, startPoint, endPoint, textPoint, 2.0, Constants.LDConcreteMaterialHeight, -2.2, true);
        }

        /// <summary>
        /// Function to Draw Cylinder Equipment Height
        /// </summary>
        public LinearDim DrawCylinderEquipmentHeight()
        {
            // Builds the cylinder height dimension at Y = 0, offset one DimensionCorrectionFactor
            // below the first X entry. It runs from the last Z entry to the first Z entry.
            Point3D startPoint = new Point3D();
            Point3D endPoint = new Point3D();
            Point3D textPoint = new Point3D();
            startPoint.X = CylinderEquipmentXDesc.FirstOrDefault().X - DimensionCorrectionFactor;
            startPoint.Y = 0;
            startPoint.Z = CylinderEquipmentZDesc.LastOrDefault().Z;

            endPoint.X = CylinderEquipmentXDesc.FirstOrDefault().X - DimensionCorrectionFactor;
            endPoint.Y = 0;
            endPoint.Z = CylinderEquipmentZDesc.FirstOrDefault().Z;

            // The text is placed 2 units past the first X entry, at half of the first Z entry's
            // height.
            textPoint.X = CylinderEquipmentXDesc.FirstOrDefault().X + 2;
            textPoint.Y = 0;
            textPoint.Z = CylinderEquipmentZDesc.FirstOrDefault().Z / 2;

            return this.DrawLinearDimension(Plane.ZX, startPoint, endPoint, textPoint, 2.0, Constants.LDCylinderEquipmentHeight, 0.5, true);
        }

        #endregion "Functions to Draw Dimensions..."
    }
}
