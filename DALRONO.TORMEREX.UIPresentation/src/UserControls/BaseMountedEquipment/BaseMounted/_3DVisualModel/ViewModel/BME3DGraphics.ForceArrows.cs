/*
 * Draws the base-mounted equipment's reference axes and per-axis force arrows into the shared
 * Eyeshot viewport. Both methods place their geometry relative to the anchor centre of gravity
 * from the global plate and anchor data, shifted by the CG offsets held by the 3D user control's
 * instance and by the material and plate thicknesses. DrawXYZAxisLines adds three dotted axis
 * lines, billboard "X"/"Y"/"Z" labels and transparent marker dots at the pan extents.
 * DrawStraightArrow first removes any arrow and label already drawn for its axis, then adds a
 * coloured arrow mesh and a leader label that shows the stored force. Either method, on any
 * exception, sets Is3DRendered to false and logs the error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DALRONO.TORMEREX.Shared;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using Point = System.Windows.Point;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region DrawXYZAxisLines

        /// <summary>
        /// To draw the X, Y, Z axis lines
        /// </summary>
        public void DrawXYZAxisLines()
        {
            // Any failure drops to the catch below; entities added before the failing step stay in
            // the viewport.
            try
            {
                //Draw X-Axis line
                var xAxisPlane = Plane.XY;

                // The line runs along local +X from the origin and is moved into place later; with
                // XMaxDistance 20 and ScaleFactor 1 it is 26 units long.
                Line xAxisLine = new Line(xAxisPlane, new Point3D(0, 0, 0), new Point3D(XMaxDistance + 6 * ScaleFactor, 0, 0))
                {
                    LineTypeMethod = colorMethodType.byLayer,
                    LineWeight = LineThickness,
                    LineTypeName = "DottedLine",
                    Selectable = false
                };
                // The anchor centre of gravity is copied into a local point so that every later
                // coordinate can start from it.
                AnchorPoint anchorPoint = new AnchorPoint();
                anchorPoint.X = Shared.Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X;
                anchorPoint.Y = Shared.Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y;
                anchorPoint.Z = Shared.Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Z;

                if (Shared.Globals.Default.CurrentDesignUnit == (int)UnitSystem.US)
                {
                    xAxisLine.Translate(
                          anchorPoint.X + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                          anchorPoint.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                          anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + 1 + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                }
                else
                {
                    xAxisLine.Translate(
                           anchorPoint.X + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                           anchorPoint.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                           anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + (0.1) + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                }
                // Axis lines go into the BMEEquipment category in black, the same category the
                // arrows use.
                CurrentViewPort.Entities.Add(xAxisLine, (int)EntityCategory.BMEEquipment, BlackColor);

                //Draw Z-Axis line
                xAxisPlane.Rotate(-Math.PI / 2, Vector3D.AxisY, new Point3D(0, 0, 0));
                // The plane was rotated −90° about Y, so local X now points along world +Z. When
                // CGz < EquipmentHeight − 1 the length is ZMaxDistance − 6 × ScaleFactor − anchor
                // Z − CGz. Otherwise the terms cancel to BaseMaterialThickness +
                // BasePlateThickness + 0.1 + 7 × ScaleFactor; for example 10 + 1 + 0.1 + 7 = 18.1.
                Line zAxisLine = new Line(xAxisPlane, new Point3D(0, 0, 0), new Point3D(userControl3DBME.Instance._bMEValuesTo3D.CGz < (EquipmentHeight - 1) ? ZMaxDistance - (6 * ScaleFactor) - anchorPoint.Z - userControl3DBME.Instance._bMEValuesTo3D.CGz : anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + (0.1) + userControl3DBME.Instance._bMEValuesTo3D.CGz + (13 * ScaleFactor) - (6 * ScaleFactor) - anchorPoint.Z - userControl3DBME.Instance._bMEValuesTo3D.CGz, 0, 0))
                {
                    LineTypeMethod = colorMethodType.byLayer,
                    LineWeight = LineThickness,
                    LineTypeName = "DottedLine",
                    Selectable = false
                };

                // The Z line starts at the same XY point as the others, but its height always adds
                // 1 and has no 0.8 × ScaleFactor term, whatever the unit system.
                zAxisLine.Translate(anchorPoint.X + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                    anchorPoint.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                    anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + 1 + userControl3DBME.Instance._bMEValuesTo3D.CGz);

                CurrentViewPort.Entities.Add(zAxisLine, (int)EntityCategory.BMEEquipment, BlackColor);

                //Draw Y-Axis line
                xAxisPlane.Rotate(-Math.PI / 2, Vector3D.AxisX, new Point3D(0, 0, 0));

                // A further −90° rotation about X turns local X from world +Z to world +Y, so this
                // line runs along +Y for YMaxDistance + 6 × ScaleFactor.
                Line yAxisLine = new Line(xAxisPlane, new Point3D(0, 0, 0), new Point3D(YMaxDistance + 6 * ScaleFactor, 0, 0))
                {
                    LineTypeMethod = colorMethodType.byLayer,
                    LineWeight = LineThickness,
                    LineTypeName = "DottedLine",
                    Selectable = false
                };

                // Same unit-dependent lift as the X line, so the X and Y lines start at the same
                // height.
                if (Shared.Globals.Default.CurrentDesignUnit == (int)UnitSystem.US)
                {
                    yAxisLine.Translate(anchorPoint.X + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                        anchorPoint.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                        anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + 1 + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                }
                else
                {
                    yAxisLine.Translate(
                     anchorPoint.X + userControl3DBME.Instance._bMEValuesTo3D.CGx,
                     anchorPoint.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy,
                     anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + 0.1 + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                }
                CurrentViewPort.Entities.Add(yAxisLine, (int)EntityCategory.BMEEquipment, BlackColor);

                #region Draw X, Y, Z axis labels

                // The label sits 20 × ScaleFactor past XMaxDistance. Its Y coordinate uses CGy
                // alone, and Billboard keeps the text facing the camera at 1.5 ×
                // DimensionFontSize.
                XPlusText = new Text(Plane.XY, new Point3D(anchorPoint.X + XMaxDistance + 20 * ScaleFactor + userControl3DBME.Instance._bMEValuesTo3D.CGx, (0 + userControl3DBME.Instance._bMEValuesTo3D.CGy), anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + 1 + userControl3DBME.Instance._bMEValuesTo3D.CGz), "X", DimensionFontSize * 1.5) { LineTypeName = Constants.Const_AxisLabel, Billboard = true, Selectable = false };
                YPlusText = new Text(Plane.XY, new Point3D((0 + userControl3DBME.Instance._bMEValuesTo3D.CGx), anchorPoint.Y + YMaxDistance + 20 * ScaleFactor + userControl3DBME.Instance._bMEValuesTo3D.CGy, anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + 1 + userControl3DBME.Instance._bMEValuesTo3D.CGz), "Y", DimensionFontSize * 1.5) { LineTypeName = Constants.Const_AxisLabel, Billboard = true, Selectable = false };
                // The Z label height uses the same CGz < EquipmentHeight − 1 test as the Z line:
                // either ZMaxDistance + 12 × ScaleFactor, or 25 × ScaleFactor above the plate top
                // plus CGz.
                ZPlusText = new Text(Plane.XY, new Point3D((0 + userControl3DBME.Instance._bMEValuesTo3D.CGx), (0 + userControl3DBME.Instance._bMEValuesTo3D.CGy), userControl3DBME.Instance._bMEValuesTo3D.CGz < (EquipmentHeight - 1) ? ZMaxDistance + (12 * ScaleFactor) : (anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + 25 * (ScaleFactor) + userControl3DBME.Instance._bMEValuesTo3D.CGz)), "Z", DimensionFontSize * 1.5) { LineTypeName = Constants.Const_AxisLabel, Billboard = true, Selectable = false };
                
                // The labels are kept in the XPlusText, YPlusText and ZPlusText fields as well as
                // being added to the viewport.
                CurrentViewPort.Entities.Add(XPlusText, (int)EntityCategory.BMEEquipment, BlackColor);
                CurrentViewPort.Entities.Add(YPlusText, (int)EntityCategory.BMEEquipment, BlackColor);
                CurrentViewPort.Entities.Add(ZPlusText, (int)EntityCategory.BMEEquipment, BlackColor);
                #endregion

                #region Set Z Extents
                //Set Pan Extents
                virtualPointXPlus.X = XMaxDistance;
                // A transparent "." at +XMaxDistance marks where the drawn content ends on that
                // side. Only the X coordinate of virtualPointXPlus is set here; its other
                // coordinates keep whatever they held before.
                var vertualPointXPlusText = new Text(Plane.XY, virtualPointXPlus, ".", 0.75) { LineTypeName = "VirtualXPlus", Billboard = true, Selectable = false };
                CurrentViewPort.Entities.Add(vertualPointXPlusText, (int)EntityCategory.BMEEquipment, Color.Transparent);

                // The negative side reaches 11.5 further than the axis length; with XMaxDistance
                // 20 the marker sits at X = −31.5.
                virtualPointXMinus.X = -(XMaxDistance + 11.5);
                var vertualPointXMinusText = new Text(Plane.XY, virtualPointXMinus, ".", 0.75) { LineTypeName = "VirtualXMinus", Billboard = true, Selectable = false };
                CurrentViewPort.Entities.Add(vertualPointXMinusText, (int)EntityCategory.BMEEquipment, Color.Transparent);

                // The Y markers repeat the X pattern, using Plane.YX and only the Y coordinate.
                virtualPointYPlus.Y = YMaxDistance;
                var vertualPointYPlusText = new Text(Plane.YX, virtualPointYPlus, ".", 0.75) { LineTypeName = "VirtualYPlus", Billboard = true, Selectable = false };
                CurrentViewPort.Entities.Add(vertualPointYPlusText, (int)EntityCategory.BMEEquipment, Color.Transparent);

                // The negative Y extent adds 10.5; with YMaxDistance 20 the marker sits at Y =
                // −30.5.
                virtualPointYMinus.Y = -(YMaxDistance + 10.5);
                var vertualPointYMinusText = new Text(Plane.YX, virtualPointYMinus, ".", 0.75) { LineTypeName = "VirtualYMinus", Billboard = true, Selectable = false };
                CurrentViewPort.Entities.Add(vertualPointYMinusText, (int)EntityCategory.BMEEquipment, Color.Transparent);

                #endregion
            }
            catch (Exception ex)
            {
                // Is3DRendered set to false records that the scene is incomplete; the exception is
                // logged, not rethrown.
                Is3DRendered = false;
                Log.WriteLog("Error in DrawXYZAxisLines", LogType.ERROR, ex);
            }

        }
        #endregion

        #region DrawStraightArrow

        /// <summary>
        /// Draws the straight arrow.
        /// </summary>
        /// <param name="axis">The axis of the arrow.</param>
        /// <param name="ForceValue">The force value along the axis.</param>
        public void DrawStraightArrow(Vector3D axis, double ForceValue)
        {
            // Same failure handling as DrawXYZAxisLines: the error is logged, Is3DRendered is
            // cleared and the call returns normally.
            try
            {
                // A zero force counts as positive for the arrow's direction, but it is still drawn
                // gray further down.
                bool forcePositive = (ForceValue >= 0) ? true : false;
                bool isSelectable = false;
                AnchorPoint anchorPoint = new AnchorPoint();
                anchorPoint.X = Shared.Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X;
                anchorPoint.Y = Shared.Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y;
                anchorPoint.Z = Shared.Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Z;

                // Each of the three axis branches assigns this label before it is styled and added
                // at the end.
                LeaderAndText imgLabel = null;

                Vector3D normalVector;
                List<int> case2CompValues = new List<int>();
                Point3D divisionPoint = new Point3D(0, 0, 0);
                // The mesh is built from the origin along the given axis; each branch then flips
                // and moves it.
                normalVector = axis;
                // With ScaleFactor 1: shaft diameter 0.36, shaft length 6, tip length 0.72, tip
                // diameter 1.44 and totalLength 7.44. Half of totalLength is used to centre the
                // arrow on its base point.
                double shaftDiameter = ScaleFactor * 0.36;
                double shaftLength = ScaleFactor * 6;
                double tipLength = shaftDiameter * 2;
                double tipDiameter = shaftDiameter * 4;
                double totalLength = shaftLength + tipDiameter;

                // A −180° rotation reverses the arrow when its direction must be flipped.
                double rotateY = devDept.Geometry.Utility.DegToRad(-180);
                // Number of segments used to build the arrow mesh.
                int divisions = 200;
                Point3D basePoint1 = null;
                List<Point3D> baseLabelPoints = new List<Point3D>();

                Mesh myArrow = Mesh.CreateArrow(divisionPoint, normalVector, shaftDiameter, shaftLength, tipLength, tipDiameter, divisions, Mesh.natureType.Plastic, Mesh.edgeStyleType.Sharp);
                myArrow.Selectable = isSelectable;

                // The vector is compared with AxisX and then AxisY; any other vector, not only
                // AxisZ, falls to the Z branch.
                if (Vector3D.AxisX == axis)
                {
                    // The old arrow is removed by its line-type name and its label by Uid "Label"
                    // + name, so each call replaces the axis's arrow instead of adding a second
                    // one.
                    RemoveEntityFromViewport(Constants.XStraightArrow);

                    for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                    {
                        if (CurrentViewPort.Labels[i].Uid == "Label" + Constants.XStraightArrow)
                            CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[i]);
                    }

                    myArrow.LineTypeName = Constants.XStraightArrow;
                    // The base point lies 10 × ScaleFactor past XMaxDistance, beyond the axis
                    // line's end at 6 × ScaleFactor. Its height is the plate top + CGz + 0.8 ×
                    // ScaleFactor, without the 1 or 0.1 lift the axis lines add.
                    basePoint1 = new Point3D(anchorPoint.X + XMaxDistance + (10 * ScaleFactor) + userControl3DBME.Instance._bMEValuesTo3D.CGx, anchorPoint.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy, anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                    // A positive force places the tail at base − totalLength/2 pointing +X. A
                    // negative force rotates the arrow about Z to point −X and places the tail at
                    // base + totalLength/2, so either way it spans base ± 3.72 when ScaleFactor is
                    // 1.
                    if (forcePositive)
                    {
                        myArrow.Translate(basePoint1.X - (totalLength / 2), basePoint1.Y, basePoint1.Z);
                    }
                    else
                    {
                        myArrow.Rotate(rotateY, Vector3D.AxisZ);
                        myArrow.Translate(basePoint1.X + (totalLength / 2), basePoint1.Y, basePoint1.Z);
                    }
                    // These points are collected in baseLabelPoints but are not used to place the
                    // label.
                    if (ForceXAxis > 0)
                        baseLabelPoints.Add(new Point3D(basePoint1.X + (totalLength / 2), basePoint1.Y, basePoint1.Z));
                    else
                        baseLabelPoints.Add(new Point3D(basePoint1.X + (totalLength / 2), basePoint1.Y, basePoint1.Z));
                    baseLabelPoints.Add(new Point3D(basePoint1.X + (totalLength / 2) + (2 * ScaleFactor), basePoint1.Y, basePoint1.Z + (totalLength / 2)));
                    // The label text comes from the ForceXAxis field, not from the ForceValue
                    // argument. It sits near the arrow's +X end with small fixed offsets, and the
                    // (0, 20) vector sets the leader's offset.
                    imgLabel = new LeaderAndText(basePoint1.X + (totalLength / 2) - 0.9, basePoint1.Y - 0.3, basePoint1.Z + 0.4, ForceXAxis.ToString(),
                                      new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                                      System.Drawing.Color.Black, new devDept.Geometry.Vector2D(0, 20));
                    // This Uid is what the removal loop matches on the next call for this axis.
                    imgLabel.Uid = "Label" + Constants.XStraightArrow;
                }
                else if (Vector3D.AxisY == axis)
                {
                    // Same replace-then-draw steps as the X branch, keyed on the Y arrow's name.
                    RemoveEntityFromViewport(Constants.YStraightArrow);
                    for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                    {
                        if (CurrentViewPort.Labels[i].Uid == "Label" + Constants.YStraightArrow)
                            CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[i]);
                    }

                    myArrow.LineTypeName = Constants.YStraightArrow;
                    // The base point lies 10 × ScaleFactor past YMaxDistance along Y, at the same
                    // height as the X arrow.
                    basePoint1 = new Point3D(anchorPoint.X + userControl3DBME.Instance._bMEValuesTo3D.CGx, anchorPoint.Y + YMaxDistance + (10 * ScaleFactor) + userControl3DBME.Instance._bMEValuesTo3D.CGy, anchorPoint.Z + BaseMaterialThickness + BasePlateThickness + userControl3DBME.Instance._bMEValuesTo3D.CGz + (0.8 * ScaleFactor));
                    // A positive force points the arrow +Y, centred on the base point. A negative
                    // force flips it about Z, so with axis AxisY it points −Y from base +
                    // totalLength/2.
                    if (forcePositive)
                    {
                        myArrow.Translate(basePoint1.X, basePoint1.Y - (totalLength / 2), basePoint1.Z);
                    }
                    else
                    {
                        myArrow.Rotate(rotateY, Vector3D.AxisZ);
                        myArrow.Translate(basePoint1.X, basePoint1.Y + (totalLength / 2), basePoint1.Z);
                    }

                    if (ForceYAxis > 0)
                        baseLabelPoints.Add(new Point3D(basePoint1.X, basePoint1.Y + (totalLength / 2), basePoint1.Z));
                    else
                        baseLabelPoints.Add(new Point3D(basePoint1.X, basePoint1.Y + (totalLength / 2), basePoint1.Z));
                    baseLabelPoints.Add(new Point3D(basePoint1.X, basePoint1.Y + (totalLength / 2) + (2 * ScaleFactor), basePoint1.Z + (totalLength / 2)));
                    // The text comes from the ForceYAxis field; the label is offset slightly
                    // toward +X and placed near the arrow's +Y end.
                    imgLabel = new LeaderAndText(basePoint1.X + 0.3, basePoint1.Y + (totalLength / 2) - 0.9, basePoint1.Z + 0.5, ForceYAxis.ToString(),
                                     new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                                     System.Drawing.Color.Black, new devDept.Geometry.Vector2D(0, 20));
                    imgLabel.Uid = "Label" + Constants.YStraightArrow;
                }
                else
                {
                    // Same replace-then-draw steps, keyed on the Z arrow's name.
                    RemoveEntityFromViewport(Constants.ZStraightArrow);
                    for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                    {
                        if (CurrentViewPort.Labels[i].Uid == "Label" + Constants.ZStraightArrow)
                            CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[i]);
                    }

                    myArrow.LineTypeName = Constants.ZStraightArrow;

                    // If CGz < EquipmentHeight − 1 the arrow's height is ZMaxDistance + 4 ×
                    // ScaleFactor. Otherwise it is CGz + material + plate + 16 × ScaleFactor, and
                    // in that case anchor Z is not added.
                    basePoint1 = new Point3D(anchorPoint.X + userControl3DBME.Instance._bMEValuesTo3D.CGx, anchorPoint.Y + userControl3DBME.Instance._bMEValuesTo3D.CGy, userControl3DBME.Instance._bMEValuesTo3D.CGz < (EquipmentHeight - 1) ? ZMaxDistance + (4 * ScaleFactor) : userControl3DBME.Instance._bMEValuesTo3D.CGz + (BaseMaterialThickness + BasePlateThickness + (16 * ScaleFactor)));
                    // With axis AxisZ, a positive force flips the arrow about X so it points down
                    // from base + totalLength/2. A negative force leaves it pointing up from base
                    // − totalLength/2, so both cases span the same height range.
                    if (forcePositive)
                    {
                        myArrow.Rotate(rotateY, Vector3D.AxisX);
                        myArrow.Translate(basePoint1.X, basePoint1.Y, basePoint1.Z + (totalLength / 2));
                        baseLabelPoints.Add(new Point3D(basePoint1.X, basePoint1.Y, basePoint1.Z + (totalLength / 2)));
                        baseLabelPoints.Add(new Point3D(basePoint1.X + (1 * ScaleFactor), basePoint1.Y, basePoint1.Z + (totalLength / 2) + (2 * ScaleFactor)));
                    }
                    else
                    {
                        myArrow.Translate(basePoint1.X, basePoint1.Y, basePoint1.Z - (totalLength / 2));
                        baseLabelPoints.Add(new Point3D(basePoint1.X, basePoint1.Y, basePoint1.Z + (totalLength / 2)));
                        baseLabelPoints.Add(new Point3D(basePoint1.X + (1 * ScaleFactor), basePoint1.Y, basePoint1.Z + (totalLength / 2) + (2 * ScaleFactor)));
                    }
                    // The label is always anchored at the arrow span's top, base Z +
                    // totalLength/2, with a (35, 10) leader offset; the text comes from
                    // ForceZAxis.
                    if (ForceZAxis > 0)
                        imgLabel = new LeaderAndText(basePoint1.X, basePoint1.Y, basePoint1.Z + (totalLength / 2), ForceZAxis.ToString(),
                                      new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                                      System.Drawing.Color.Black, new devDept.Geometry.Vector2D(35, 10));
                    else
                        imgLabel = new LeaderAndText(basePoint1.X, basePoint1.Y, basePoint1.Z + (totalLength / 2), ForceZAxis.ToString(),
                                     new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                                     System.Drawing.Color.Black, new devDept.Geometry.Vector2D(35, 10));
                    // This Uid lets the next Z call remove the label.
                    imgLabel.Uid = "Label" + Constants.ZStraightArrow;
                }
                //Set the color of the arrow
                Color arrowColor = ForceValue != 0 ? YellowColor : GrayColor;

                // Colour is set from the ForceValue argument: a non-zero force gives yellow, and
                // zero gives gray.
                myArrow.Color = arrowColor;

                // The arrow joins the BMEEquipment category with the same colour, and the
                // invalidate call redraws the viewport with the new mesh.
                CurrentViewPort.Entities.Add(myArrow, (int)EntityCategory.BMEEquipment, arrowColor);
                CurrentViewPort.Invalidate();

                // The label is filled with an ARGB colour at alpha 130 of 255, so it is partly
                // see-through, and its content is aligned bottom-centre.
                imgLabel.FillColor = System.Drawing.Color.FromArgb(130, 240, 157, 25);
                imgLabel.Selectable = false;
                imgLabel.Alignment = ContentAlignment.BottomCenter;
                // The label is added after the mesh, and the viewport is invalidated again so the
                // label shows at once.
                CurrentViewPort.Labels.Add(imgLabel);
                CurrentViewPort.Invalidate();
            }
            catch (Exception ex)
            {
                // Entities or labels already removed or added before the failure are not restored;
                // only the flag and the log record the error.
                Is3DRendered = false;
                Log.WriteLog("Error in DrawStraightArrow", LogType.ERROR, ex);
            }
        }

        #endregion
    }
}
