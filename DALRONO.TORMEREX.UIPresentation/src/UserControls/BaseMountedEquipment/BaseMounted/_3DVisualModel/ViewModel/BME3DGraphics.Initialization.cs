/*
 * Builds the 3D scene for base-mounted equipment in the Eyeshot viewport. It clears the entities,
 * then draws the base plate, concrete base, equipment body (cylinder or rectangle), anchors, CG
 * sphere, dimensions, axis lines and force and moment arrows. After that it runs the input
 * validations and sets the camera. The partial class shares state across these steps: the extents
 * (BMXmin, BMYmax, BPXmax, …), ScaleFactor, the thickness values, the ZMaxDistance family and the
 * flags IsViewportLoadingFirstTime, IsNewBMELoading and Is3DRendered. Order matters here: anchor
 * points and sorted coordinates are set before dimensions, and CalculateMinMaxPointofXY sets
 * XMaxDistance, YMaxDistance and ZMaxDistance before the axis lines are drawn. Failures are
 * logged, clear Is3DRendered, and the outcome is broadcast as "3DRenderCompleted".
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Media;
using Point3D = devDept.Geometry.Point3D;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using Point = devDept.Geometry.Point3D;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using devDept.Eyeshot.Labels;
using System.Windows;
using DALRONO.TORMEREX.Shared.Utility;



namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region Anchor2Anchor Dimensioning functions        

        /// <summary>
        /// Draw anchor2Anchor dimension on Y+
        /// </summary>
        private void A2ADimForYPlus(List<Point3D> AnchorPointList)
        {
            try
            {
                List<Point3D> yPlusPoints = null;
                // Y+ dimensions are skipped when the list is null or every anchor shares one X
                // value (a single column). An empty list gives a group count of 0, so it still
                // goes to the filter.
                if (AnchorPointList != null && AnchorPointList.GroupBy(t => t.X).ToList().Count != 1)
                {
                    // GetFilteredPointList picks the subset used for the Y+ side. The null check
                    // below also covers a null result from it.
                    yPlusPoints = GetFilteredPointList(AnchorPointList, Constants.YPlus);
                }
                else
                {
                    yPlusPoints = null;
                }
                if (yPlusPoints != null)
                {
                    double yValue = 0;
                    double yAddedValue = 0;
                    List<Point3D> FinalSortedList = new List<Point3D>();

                    // Sorting by X descending makes each (j, j+1) pair neighbouring anchors from
                    // right to left. The loop gives one dimension per pair, so zero or one point
                    // draws nothing.
                    FinalSortedList = (yPlusPoints).OrderByDescending(t => t.X).ToList();
                    for (int j = 0; j < FinalSortedList.Count - 1; j++)
                    {
                        // Every branch yields the X midpoint of the pair. For 6 and 2: 6 - (6-2)/2
                        // = 4. For -2 and -6: -2 + (2 + -6)/2 = -4. For 0 and -4: 0 + (0 + -4)/2 =
                        // -2. Because of the descending order, the final else is reached only when
                        // both X values are 0, and then the midpoint is also 0.
                        if (FinalSortedList.ElementAt(j).X > 0)
                        {
                            yValue = FinalSortedList.ElementAt(j).X - ((FinalSortedList.ElementAt(j).X - FinalSortedList.ElementAt(j + 1).X) / 2);
                        }
                        else if (FinalSortedList.ElementAt(j).X < 0 && FinalSortedList.ElementAt(j + 1).X < 0)
                        {
                            yValue = FinalSortedList.ElementAt(j).X + ((-FinalSortedList.ElementAt(j).X + FinalSortedList.ElementAt(j + 1).X) / 2);
                        }
                        else if (FinalSortedList.ElementAt(j).X == 0 && FinalSortedList.ElementAt(j + 1).X < 0)
                        {
                            yValue = FinalSortedList.ElementAt(j).X + ((-FinalSortedList.ElementAt(j).X + FinalSortedList.ElementAt(j + 1).X) / 2);
                        }
                        else
                        {
                            yValue = FinalSortedList.ElementAt(j).X;
                        }
                        // Both points are flattened to Z = 0 so the dimension is measured in the
                        // XY plane. The Translate further down then lifts it.
                        FinalSortedList.ElementAt(j).Z = 0;
                        FinalSortedList.ElementAt(j + 1).Z = 0;
                        yAddedValue = yValue;


                        // Reference point is 2*ScaleFactor right of the left extent and
                        // 2*ScaleFactor above the top Y extent, at plate-thickness height.
                        Point3D pointAnchor = new Point3D(BMXmin + (2 * ScaleFactor), (BMYmax + (2 * ScaleFactor)), BasePlateThickness);

                        // If that offset Y is not above both BMYmin + 2*ScaleFactor and BPYmin +
                        // 2*ScaleFactor, it is pushed up by another 2*ScaleFactor.
                        if (pointAnchor.Y <= BMYmin + (2 * ScaleFactor) && pointAnchor.Y <= BPYmin + (2 * ScaleFactor))
                        {
                            pointAnchor.Y = pointAnchor.Y + 2 * ScaleFactor;
                        }
                        // The field is replaced on every pass, so afterwards it holds only the
                        // last pair's dimension. The index suffix gives each pair its own
                        // LineTypeName.
                        YPlus_Anchor2Anchor_Dim = new LinearDim(Plane.XY, FinalSortedList.ElementAt(j), FinalSortedList.ElementAt(j + 1), pointAnchor, DimensionFontSize);
                        YPlus_Anchor2Anchor_Dim.LineTypeName = "EdgeYPlusAnchor2Anchor" + j; //Anchor2AnchorDim
                        YPlus_Anchor2Anchor_Dim.TextGap = 3 * ScaleFactor;
                        Point3D pointwithrespectToAck = new Point3D(yAddedValue, pointAnchor.Y, 0);
                        // Adding 5% of the point to itself scales both coordinates by 1.05. A
                        // midpoint X of 4 with Y of 10 becomes (4.2, 10.5, 0), which moves the
                        // dimension line outward from the origin.
                        YPlus_Anchor2Anchor_Dim.DimLinePosition = pointwithrespectToAck + (pointwithrespectToAck * 0.05);

                        YPlus_Anchor2Anchor_Dim.Billboard = true;
                        YPlus_Anchor2Anchor_Dim.LeftArrowhead = arrowheadType.None;
                        YPlus_Anchor2Anchor_Dim.RightArrowhead = arrowheadType.None;
                        YPlus_Anchor2Anchor_Dim.LineWeightMethod = colorMethodType.byLayer;
                        YPlus_Anchor2Anchor_Dim.LineWeight = DimensionlineThickness;
                        YPlus_Anchor2Anchor_Dim.ArrowheadSize = arrowHeadSize;
                        // Only a custom layout that is not a custom standard layout makes the
                        // dimension unselectable; every other case leaves it selectable.
                        if (IsCustomAnchorLayout)
                        {
                            if (IsCustomStandardAnchorLayout)
                                YPlus_Anchor2Anchor_Dim.Selectable = true;
                            else
                                YPlus_Anchor2Anchor_Dim.Selectable = false;
                        }
                        else
                        {
                            YPlus_Anchor2Anchor_Dim.Selectable = true;
                        }

                        // The lift equals concrete-base thickness plus plate thickness, matching
                        // the plate, which is itself translated up by BaseMaterialThickness.
                        YPlus_Anchor2Anchor_Dim.Translate(0, 0, BaseMaterialThickness + BasePlateThickness);
                        YPlus_Anchor2Anchor_Dim.Color = BlackColor;
                        CurrentViewPort.Entities.Add(YPlus_Anchor2Anchor_Dim, 0, BlackColor);

                    }
                }


            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. Dimensions already added to the viewport before
                // the failure remain.
                Log.WriteLog("Error in function A2ADimForYPlus ", LogType.ERROR, ex);
            }
        }

        #endregion
        /// <summary>
        /// Rebuilds the whole scene on every call because the entity list is cleared first. All
        /// geometry depends on the shared extents and values already held by the class.
        /// </summary>
        public void InitializeBMEGeometry()
        {
            // Set true up front. This method's catch and the helpers' catch blocks reset it to
            // false, and the final value is what gets sent at the end.
            Is3DRendered = true;
            try
            {               
                ////initialize entitys               
                CurrentViewPort.Entities.Clear();              
                Mesh BasePlateEntity = null;
                Mesh ConcreteBaseEntity = null;
                Mesh CGSphereEntity = null;

                // Custom entities and mouse/shortcut setup are done only once, on the first load,
                // after which the flag is cleared.
                if (IsViewportLoadingFirstTime == true)
                {
                    AddCustomEntities();
                    CustomizeDefaultEventKeys();
                    IsViewportLoadingFirstTime = false;
                }
                else
                {
                    // On later loads the DottedLine pattern is rewritten as alternating 0.6 and
                    // -0.6 values. In Chinese design units these are multiplied by ScaleFactor, so
                    // a ScaleFactor of 10 gives 6 and -6.
                    if (Globals.Default.CurrentDesignUnit == (int)eDesignUnit.CHINESE)
                    {
                        var currentDottedLine = (float)(0.6 * ScaleFactor);
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(currentDottedLine, 0);
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-currentDottedLine, 1);
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(currentDottedLine, 2);
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-currentDottedLine, 3);
                    }
                    else
                    {
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(0.6f, 0);
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-0.6f, 1);
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(0.6f, 2);
                        CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-0.6f, 3);
                    }
                }
                //add Anchor plate
                BasePlateEntity = DrawBasePlate();
                // The plate is lifted by the concrete-base thickness so it rests on the base,
                // which stays at Z = 0.
                if (BasePlateEntity != null)
                {
                    BasePlateEntity.Selectable = false;
                    BasePlateEntity.ApplyMaterial("SteelPlateMaterial", textureMappingType.SphericalEnvironment);
                    BasePlateEntity.Translate(0, 0, BaseMaterialThickness);
                    CurrentViewPort.Entities.Add(BasePlateEntity, 0, System.Drawing.Color.Blue);
                }
               
                // Anchor points, the global arrays and sorted coordinates are prepared before the
                // concrete base and equipment are drawn.
                GetAnchorPatternPointListByPatternType(SelectedAnchorPatternType); //Draw anchor
                AssignValuesToGlobalVariables(); //update an array dynamically
                SetSortedCordValues();

                //add concrete base
                ConcreteBaseEntity = DrawBaseConcreteMaterial();
                if (ConcreteBaseEntity != null)
                {
                    ConcreteBaseEntity.ApplyMaterial("ConcreteBaseMaterial", textureMappingType.SphericalEnvironment);
                    ConcreteBaseEntity.Translate(0, 0, 0);
                    CurrentViewPort.Entities.Add(ConcreteBaseEntity);
                }
                #region Main Body and CGSphere Location

                // The body is drawn only when all of its sizes are positive. Otherwise no body is
                // added and ZMaxDistance keeps its earlier value.
                if (CurrentEquipmentShape == EquipmentShape.Cylinder)
                {
                    if (CylinderEquipmentRadius > 0 && CylinderEquipmentHeight > 0)
                    {
                        Mesh MeshCylinder = DrawCylinderEquipment();                                               
                        // The extra 0.0001 puts the body's bottom face just above the plate top
                        // instead of coplanar with it.
                        MeshCylinder.Translate(0, 0, BaseMaterialThickness + BasePlateThickness + 0.0001);
                        // The vertex lists are read from the MeshCylinderEquipment field, not the
                        // local mesh. ZMaxDistance becomes the highest vertex Z. With no vertices,
                        // FirstOrDefault returns null and reading Z throws, which the catch below
                        // handles.
                        CylinderEquipmentXDesc = MeshCylinderEquipment.Vertices.OrderByDescending(t => t.X).ToList();
                        CylinderEquipmentYDesc = MeshCylinderEquipment.Vertices.OrderByDescending(t => t.Y).ToList();
                        CylinderEquipmentZDesc = MeshCylinderEquipment.Vertices.OrderByDescending(t => t.Z).ToList();
                        ZMaxDistance = CylinderEquipmentZDesc.FirstOrDefault().Z;
                        CurrentViewPort.Entities.Add(MeshCylinder, 0, EquipmentColor);
                        DrawCylinderEquipmentDimension();
                    }
                }
                else if (CurrentEquipmentShape == EquipmentShape.Rectangle)
                {
                    if (RectangularEquipmentWidth > 0 && RectangularEquipmentLength > 0 && RectangularEquipmentHeight > 0)
                    {
                        Mesh MeshRect = DrawRectangularEquipment();                        
                        MeshRect.Translate(0, 0, BaseMaterialThickness + BasePlateThickness + 0.0001);
                        // Same as the cylinder path: the sorted lists come from the
                        // MeshRectangularEquipment field, and the highest vertex Z sets
                        // ZMaxDistance.
                        RectangularEquipmentXDesc = MeshRectangularEquipment.Vertices.OrderByDescending(t => t.X).ToList();
                        RectangularEquipmentYDesc = MeshRectangularEquipment.Vertices.OrderByDescending(t => t.Y).ToList();
                        RectangularEquipmentZDesc = MeshRectangularEquipment.Vertices.OrderByDescending(t => t.Z).ToList();
                        ZMaxDistance = RectangularEquipmentZDesc.FirstOrDefault().Z;
                        CurrentViewPort.Entities.Add(MeshRect, 0, EquipmentColor);
                        DrawRectangularEquipmentDimension();
                    }
                }
                // Anchors are drawn after the body, and the CG sphere is moved to
                // CGSphereLocation.
                DrawActualAnchorWithSelectedPattern();
                CGSphereEntity = DrawCGSphere();
                CGSphereEntity.Translate(CGSphereLocation.X, CGSphereLocation.Y, CGSphereLocation.Z);               
                CurrentViewPort.Entities.Add(CGSphereEntity, 0, SphereColor);
                #endregion

                // Sorted coordinates are recomputed now that the equipment and anchors exist,
                // before all dimensions are drawn.
                SetSortedCordValues();
                DrawAllDimensions();//Draw A2A with quiad and Edge && P2PDim
                CalculateMinMaxPointofXY();
                DrawXYZAxisLines();//should be done after bending new equipment so min and max values of XYZ are finalized
                // Three straight arrows for the X, Y and Z forces, then three twisted arrows for
                // the moments about the same axes.
                DrawStraightArrow(Vector3D.AxisX, ForceXAxis);
                DrawStraightArrow(Vector3D.AxisY, ForceYAxis);
                DrawStraightArrow(Vector3D.AxisZ, ForceZAxis);
                DrawTwistedArrow(Vector3D.AxisX, MomentXAxis);
                DrawTwistedArrow(Vector3D.AxisY, MomentYAxis);
                DrawTwistedArrow(Vector3D.AxisZ, MomentZAxis);
                // The centroid comes from the CG values held by the userControl3DBME instance and
                // is measured against the CG sphere mesh.
                CentroidCenter.X = userControl3DBME.Instance._bMEValuesTo3D.CGx;
                CentroidCenter.Y = userControl3DBME.Instance._bMEValuesTo3D.CGy;
                CentroidCenter.Z = userControl3DBME.Instance._bMEValuesTo3D.CGz;
                DrawCentroidEccentricityDimensions(CentroidCenter, MeshCGSphere);
                // Each Validate call checks one named input. A cylinder checks its diameter; any
                // other shape checks width and length.
                Validate(Constants.Const_ValidatePlateToBM);
                Validate(Constants.Const_Strength);
                Validate(Constants.Const_ShortTerm);
                Validate(Constants.Const_longTerm);
                Validate(Constants.Const_BuildingLength);
                Validate(Constants.Const_BuildingWidth);
                Validate(Constants.Const_MeanRoofHeight);
                Validate(Constants.Const_EquipmentElevation);
                Validate(Constants.Const_BasePlateStrength);
                if (CurrentEquipmentShape == EquipmentShape.Cylinder)
                {
                    Validate(Constants.Const_EquipmentDiameter);
                }
                else
                {
                    Validate(Constants.Const_EquipmentWidth);
                    Validate(Constants.Const_EquipmentLength);
                }
                Validate(Constants.Const_EquipmentHeight);
                Validate(Constants.Const_LoadReversalX);
                Validate(Constants.Const_LoadReversalY);
                Validate(Constants.Const_SustainedLoadN);
                Validate(Constants.Const_CoverEdge);
                Validate(Constants.Const_CoverBase);
                Validate("CentroidEccentricityHorizontal");
                Validate("CentroidEccentricityVertical");
                Validate("CentroidEccentricityZAxisVerticalDim");
                if (IsViewportLoadingFirstTime == true)
                {
                    this.CurrentViewPort.SetView(new Vector3D(2.81, -4.88, 2.55), false, 0, false);                    
                }
                // A newly loaded BME after the first load gets the default view direction.
                // Otherwise the camera orientation is kept, but the zoom fit below runs every
                // time.
                if (IsNewBMELoading == true && IsViewportLoadingFirstTime == false)
                {
                    this.CurrentViewPort.SetView(new Vector3D(2.81, -4.88, 2.55), false, 0, false);                    
                }
                //zoom and Pan every time             
                this.LayoutZoomFit(20);
                // Forces a redraw with the rebuilt entities.
                CurrentViewPort.Invalidate();               
            }
            catch (Exception ex)
            {
                // Entities added before the failure stay in the viewport.
                Is3DRendered = false;
                Log.WriteLog("Error in InitializeBMEGeometry ", LogType.ERROR, ex);
            }
            // Sits outside the try, so the render result is sent on both success and failure, but
            // only when the BaseMounted preset is selected.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
            {
                Messenger.Default.Send(Is3DRendered, "3DRenderCompleted");
            }
        }

        /// <summary>
        /// Middle button pans and right button rotates. The editing shortcuts are set to Keys.None
        /// so the scene cannot be selected, deleted, copied, pasted, cut or grouped from the
        /// keyboard. Called only on the first viewport load.
        /// </summary>
        private void CustomizeDefaultEventKeys()
        {
            try
            {
                CurrentViewPort.Pan.MouseButton = new MouseButton(mouseButtonsZPR.Middle, modifierKeys.None);
                CurrentViewPort.Rotate.MouseButton = new MouseButton(mouseButtonsZPR.Right, modifierKeys.None);

                //To stop the ctrl+A key
                CurrentViewPort.ShortcutKeys.SelectAll = System.Windows.Forms.Keys.None;
                CurrentViewPort.ShortcutKeys.InvertSelection = System.Windows.Forms.Keys.None;
                CurrentViewPort.ShortcutKeys.DeleteSelection = System.Windows.Forms.Keys.None;
                CurrentViewPort.ShortcutKeys.CopySelection = System.Windows.Forms.Keys.None;
                CurrentViewPort.ShortcutKeys.PasteSelection = System.Windows.Forms.Keys.None;
                CurrentViewPort.ShortcutKeys.CutSelection = System.Windows.Forms.Keys.None;
                CurrentViewPort.ShortcutKeys.GroupSelection = System.Windows.Forms.Keys.None;
                CurrentViewPort.ShortcutKeys.UngroupSelection = System.Windows.Forms.Keys.None;
            }
            catch (Exception ex)
            {
                Is3DRendered = false;
                Log.WriteLog("Error in CustomizeDefaultEventKeys ", LogType.ERROR, ex);
            }
        }

        public Uri GetUriFromResource(string resourceFilename)
        {
            return new Uri("pack://application:,,,/Resources/" + resourceFilename);
        }

        /// <summary>
        /// Derives the X, Y and Z extents for the scene from the anchor CG held in the global hole
        /// data and the larger of the plate (BP) and BM maxima.
        /// </summary>
        private void CalculateMinMaxPointofXY()
        {
            try
            {
                AnchorPoint pt = new AnchorPoint();
                pt.X = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.X;
                pt.Y = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y;
                pt.Z = Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG.Z;
                // The positive and negative branches compute the same thing, and 0 also yields the
                // max. So the result is max - CG.X unless CG.X lies beyond the max, in which case
                // it is CG.X. With BPXmax 10 above BMXmax 8: CG X 3 gives 7, -2 gives 12, and 12
                // gives 12.
                if (BPXmax > BMXmax)
                {
                    if (pt.X > BPXmax)
                    {
                        XMaxDistance = pt.X;
                    }
                    else if (pt.X > 0)
                    {
                        XMaxDistance = BPXmax - pt.X;
                    }
                    else if (pt.X < 0)
                    {
                        XMaxDistance = BPXmax - pt.X;
                    }
                    else
                    {
                        XMaxDistance = BPXmax;
                    }
                }
                else
                {
                    if (pt.X > BMXmax)
                    {
                        XMaxDistance = pt.X;
                    }
                    else if (pt.X > 0)
                    {
                        XMaxDistance = BMXmax - pt.X;
                    }
                    else if (pt.X < 0)
                    {
                        XMaxDistance = BMXmax - pt.X;
                    }
                    else
                    {
                        XMaxDistance = BMXmax;
                    }
                }

                // Same rule on Y. With BMYmax 6 at least BPYmax and CG Y -1, YMaxDistance = 7.
                if (BPYmax > BMYmax)
                {
                    if (pt.Y > BPYmax)
                    {
                        YMaxDistance = pt.Y;
                    }
                    else if (pt.Y > 0)
                    {
                        YMaxDistance = BPYmax - pt.Y;
                    }
                    else if (pt.Y < 0)
                    {
                        YMaxDistance = BPYmax - pt.Y;
                    }
                    else
                    {
                        YMaxDistance = BPYmax;
                    }
                }
                else
                {
                    if (pt.Y > BMYmax)
                    {
                        YMaxDistance = pt.Y;
                    }
                    else if (pt.Y > 0)
                    {
                        YMaxDistance = BMYmax - pt.Y;
                    }
                    else if (pt.Y < 0)
                    {
                        YMaxDistance = BMYmax - pt.Y;
                    }
                    else
                    {
                        YMaxDistance = BMYmax;
                    }
                }

                // Raised only when the CG sits above the current top. With ZMaxDistance 20, CG Z
                // 25 and ScaleFactor 2, it becomes 35.
                if (ZMaxDistance < pt.Z)
                {
                    ZMaxDistance = pt.Z + (5 * ScaleFactor);
                }
            }
            catch (Exception ex)
            {
                Is3DRendered = false;
                Log.WriteLog("Error in function CalculateMinMaxPointofXY ", LogType.ERROR, ex);
            }
        }


    }

}
