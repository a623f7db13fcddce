/*
 * Builds the Eyeshot meshes for a base-mounted equipment scene and then derives extents from them.
 * DrawRectangularEquipment, DrawBasePlate (through DrawBasicShapes) and DrawCGSphere each build a
 * mesh, store it in a field of the partial class and return it. SetSortedCordValues reads those
 * stored meshes, plus the base-material and anchor point lists, and fills sorted vertex lists and
 * absolute extents, so its results depend on whatever the draw methods last stored.
 * DrawBasicShapes and SetSortedCordValues catch exceptions and log them instead of throwing.
 */
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using devDept.Geometry;
using devDept.Graphics;
using DALRONO.TORMEREX.Logging;
using Point3D = devDept.Geometry.Point3D;
using System.Windows.Controls;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.DataAccess;

using DALRONO.TORMEREX.BusinessLogic;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {

        /// <summary>
        /// Builds a box centred on the origin in X and Y with its base at Z=0, with length along X
        /// and width along Y. For length 400 and width 200 the corners are (±200, ±100, 0).
        /// </summary>
        public Mesh DrawRectangularEquipment()
        {


            Point3D topLeft = new Point3D(RectangularEquipmentLength * 0.5,
                                     -RectangularEquipmentWidth * 0.5, 0);
            Point3D topRight = new Point3D(RectangularEquipmentLength * 0.5,
                                      RectangularEquipmentWidth * 0.5, 0);

            Point3D bottomRight = new Point3D(-RectangularEquipmentLength * 0.5,
                                      RectangularEquipmentWidth * 0.5, 0);
            Point3D bottomLeft = new Point3D(-RectangularEquipmentLength * 0.5,
                     -RectangularEquipmentWidth * 0.5, 0);
            CompositeCurve shape = new CompositeCurve(
                             new Line(topLeft, topRight),
                             new Line(topRight, bottomRight),
                             new Line(bottomRight, bottomLeft),
                             new Line(bottomLeft, topLeft));
            Region region = new Region(shape, Plane.XY, false);
            // Extruding by RectangularEquipmentHeight at 0.001 tolerance gives a box spanning Z=0
            // to that height. The mesh is kept in MeshRectangularEquipment, where
            // SetSortedCordValues reads it.
            MeshRectangularEquipment = region.ExtrudeAsMesh(RectangularEquipmentHeight, 0.001,
                                                                   Mesh.natureType.Smooth);
            MeshRectangularEquipment.Selectable = false;
            // EquipmentHeight is also set in SetSortedCordValues, so it holds the value from
            // whichever of the two ran last.
            EquipmentHeight = RectangularEquipmentHeight;



            if (Globals.Default.PlateAndAnchorData.plateData != null)
            {
                List<Point3D> vertices = ((Mesh)MeshRectangularEquipment.Clone()).Vertices.Where(vertice => vertice.Z == 0).ToList();
                vertices.Add(vertices.FirstOrDefault());
            }

            return MeshRectangularEquipment;

        }

        /// <summary>
        /// The plate comes from DrawBasicShapes using the class's side count, plate size and
        /// thickness. The result, which may be null, is stored in MeshBasePlate for
        /// SetSortedCordValues to read the plate extents.
        /// </summary>
        public Mesh DrawBasePlate()
        {
            MeshBasePlate = DrawBasicShapes(NumberOfSides, BasePlateLength, BasePlateWidth, new Point3D(0, 0, 0), BasePlateThickness);
            return MeshBasePlate;
        }

        public Mesh DrawCGSphere()
        {
            int totalSegments = 100;
            int cutawaySegments = 18;
            // The sphere has radius CGSphereRadius and uses 100 and 18 as its segment counts. It
            // is given the CentroidSphere line type name and made non-selectable.
            MeshCGSphere = Mesh.CreateSphere(CGSphereRadius, totalSegments, cutawaySegments, Mesh.natureType.Plain);
            MeshCGSphere.LineTypeName = "CentroidSphere";
            MeshCGSphere.Selectable = false;
            return MeshCGSphere;


        }


        // BasePlateShape is declared once, in BME3DGraphics.CentroidDimensions.cs (the fuller copy).
        // public enum BasePlateShape { None, Triangle, Rectangle, Pentagon, Hexagon, Octagon, Circle, Custom }
        public Mesh DrawBasicShapes(int NumberOfSides, double LengthOfOneSide, double WidthOfOneSide, Point3D CenterOfShape, double ShapeThinkness)
        {
            //clear all data
            MeshBasePlateShape = null;


            // MeshBasePlateShape was reset to null just before this block, so every path that
            // builds no mesh returns null.
            try
            {
                // A new list is assigned on each call, so a list obtained from BasePlatePoints
                // before the call is no longer the field's list.
                BasePlatePoints = new List<Point3D>();

                double rotationAngle = 0.0;
                // The CenterOfShape argument is overwritten with the origin, so every outline is
                // centred on (0,0) whatever the caller passes.
                CenterOfShape = new Point3D(0, 0, 0);
                // Both flags are cleared first so that they describe only the shape chosen by this
                // call.
                IsCircularBP = false;
                IsCustomBP = false;
                // NumberOfSides sets the shape label. 0 is None and 2 is Circle. The modulo tests
                // then group counts in steps of four: 3 and 7 give Triangle, 4 and 8 give
                // Rectangle, and 5 and 9 give Pentagon.
                if (NumberOfSides == 0)
                {
                    CurrentBasePlateShape = BasePlateShape.None;

                }
                else if (NumberOfSides == 2)
                {
                    CurrentBasePlateShape = BasePlateShape.Circle;
                    IsCircularBP = true;
                }
                else if ((NumberOfSides - 3) % 4 == 0)
                {
                    CurrentBasePlateShape = BasePlateShape.Triangle;
                    rotationAngle = 90 - (270 / NumberOfSides);
                }
                else if ((NumberOfSides - 4) % 4 == 0)
                {
                    CurrentBasePlateShape = BasePlateShape.Rectangle;
                    rotationAngle = 90 - (180 / NumberOfSides);
                }

                else if ((NumberOfSides - 5) % 4 == 0)
                {
                    CurrentBasePlateShape = BasePlateShape.Pentagon;
                    rotationAngle = 90 - (90 / NumberOfSides);
                }
                else
                {
                    // For counts above 2, only 6, 10, 14 and so on get past the modulo tests. So 6
                    // gives Hexagon and 10 gives Custom.
                    if (NumberOfSides == 6)
                    {
                        CurrentBasePlateShape = BasePlateShape.Hexagon;
                    }
                    else if (NumberOfSides == 8)
                    {
                        CurrentBasePlateShape = BasePlateShape.Octagon;
                    }
                    else
                    {
                        IsCustomBP = true;
                        CurrentBasePlateShape = BasePlateShape.Custom;
                    }
                    rotationAngle = 0;

                }

                double circumRadius = LengthOfOneSide / (2 * Math.Sin(Math.PI / NumberOfSides));


                // The geometry depends only on whether the count is 0, 2 or something else. The
                // shape label chosen above does not change the outline.
                if (NumberOfSides == 0)
                {
                    // With zero sides the point list stays empty, no mesh is built and null is
                    // returned.
                    BasePlatePoints.Clear();

                }
                else if (NumberOfSides == 2)
                {
                    // In the circle case BasePlatePoints holds only the centre and one rim point,
                    // both at the plate top Z=ShapeThinkness. LengthOfOneSide therefore acts as
                    // the radius.
                    BasePlatePoints.Add(new Point3D(0, 0, ShapeThinkness));
                    BasePlatePoints.Add(new Point3D(LengthOfOneSide, 0, ShapeThinkness));
                    // The disc mesh is built only when the cylindrical equipment has a positive
                    // radius; otherwise null is returned.
                    if (CylinderEquipmentRadius > 0)
                    {
                        Circle circle = new Circle(Plane.XY, LengthOfOneSide);
                        circle.Reverse();
                        Region region = new Region(new ICurve[] { circle }, Plane.XY, false);
                        // Extruding the circle on Z=0 by +ShapeThinkness gives a disc spanning Z=0
                        // to the thickness.
                        MeshBasePlateShape = region.ExtrudeAsMesh(ShapeThinkness, 0.01, Mesh.natureType.Smooth);
                    }
                }
                else
                {
                    //LengthOfOneSide//Rectangular length
                    Point3D topLeft = new Point3D(LengthOfOneSide * 0.5,
                                              -WidthOfOneSide * 0.5, ShapeThinkness);
                    Point3D topRight = new Point3D(LengthOfOneSide * 0.5,
                                              WidthOfOneSide * 0.5, ShapeThinkness);

                    Point3D bottomRight = new Point3D(-LengthOfOneSide * 0.5,
                                              WidthOfOneSide * 0.5, ShapeThinkness);
                    Point3D bottomLeft = new Point3D(-LengthOfOneSide * 0.5,
                             -WidthOfOneSide * 0.5, ShapeThinkness);
                    CompositeCurve shape = new CompositeCurve(
                                     new Line(topLeft, topRight),
                                     new Line(topRight, bottomRight),
                                     new Line(bottomRight, bottomLeft),
                                     new Line(bottomLeft, topLeft));
                    // Every count other than 0 and 2 gets this rectangle, with length along X and
                    // width along Y, at the plate top Z=ShapeThinkness. The first corner is
                    // repeated so the path closes, giving five points in BasePlatePoints.
                    BasePlatePoints.AddRange(new List<Point3D>() { topLeft, topRight, bottomRight, bottomLeft, topLeft });
                    LinearPath linearPath = new LinearPath(BasePlatePoints);
                    // A mesh is built only when the rectangular equipment has positive length and
                    // width. Otherwise the points are still filled, but null is returned.
                    if (RectangularEquipmentLength > 0 && RectangularEquipmentWidth > 0)
                    {

                        Region region = new Region(linearPath, Plane.XY, false);
                        // The negative extrusion carries the top outline down by the thickness.
                        // The slab therefore also spans Z=0 to ShapeThinkness, the same range as
                        // the circular disc.
                        MeshBasePlateShape = region.ExtrudeAsMesh(-ShapeThinkness, 0.01, Mesh.natureType.Smooth);



                    }

                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and MeshBasePlateShape is returned as it stands,
                // which is null unless an extrusion had already finished.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function DrawBasicShapes ", LogType.Error, ex);
            }

            return MeshBasePlateShape;

        }


        /// <summary>
        /// Sorts vertices in descending order for base material, base plate and equipment, and
        /// stores absolute extents. Each Max and Min is the absolute value of the highest and
        /// lowest coordinate. For example, base-material X from -300 to 250 gives BMXmax 250 and
        /// BMXmin 300.
        /// </summary>
        public void SetSortedCordValues()
        {
            try
            {

                // Explicit base-material points take precedence over the concrete mesh vertices.
                // If neither exists, the BM fields and lists keep their earlier values.
                if (BaseMaterialPoints != null && BaseMaterialPoints.Count > 0)
                {


                    ConcreteBaseMaterialXDesc = BaseMaterialPoints.OrderByDescending(t => t.X).ToList();
                    ConcreteBaseMaterialYDesc = BaseMaterialPoints.OrderByDescending(t => t.Y).ToList();
                    ConcreteBaseMaterialZDesc = BaseMaterialPoints.OrderByDescending(t => t.Z).ToList();
                    BMXmax = Math.Abs(ConcreteBaseMaterialXDesc.FirstOrDefault().X);
                    BMYmax = Math.Abs(ConcreteBaseMaterialYDesc.FirstOrDefault().Y);
                    BMXmin = Math.Abs(ConcreteBaseMaterialXDesc.LastOrDefault().X);
                    BMYmin = Math.Abs(ConcreteBaseMaterialYDesc.LastOrDefault().Y);
                }
                else if (MeshConcreteBaseMaterial != null)
                {
                    ConcreteBaseMaterialXDesc = MeshConcreteBaseMaterial.Vertices.OrderByDescending(t => t.X).ToList();
                    ConcreteBaseMaterialYDesc = MeshConcreteBaseMaterial.Vertices.OrderByDescending(t => t.Y).ToList();
                    ConcreteBaseMaterialZDesc = MeshConcreteBaseMaterial.Vertices.OrderByDescending(t => t.Z).ToList();
                    BMXmax = Math.Abs(ConcreteBaseMaterialXDesc.FirstOrDefault().X);
                    BMYmax = Math.Abs(ConcreteBaseMaterialYDesc.FirstOrDefault().Y);
                    BMXmin = Math.Abs(ConcreteBaseMaterialXDesc.LastOrDefault().X);
                    BMYmin = Math.Abs(ConcreteBaseMaterialYDesc.LastOrDefault().Y);
                }
                else if (BaseMaterialPoints != null && BaseMaterialPoints.Count > 0)
                {
                    BMXmax = Math.Abs(BaseMaterialPoints.OrderByDescending(t => t.X).ToList().FirstOrDefault().X);
                    BMYmax = Math.Abs(BaseMaterialPoints.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y);
                    BMXmin = Math.Abs(BaseMaterialPoints.OrderByDescending(t => t.X).ToList().LastOrDefault().X);
                    BMYmin = Math.Abs(BaseMaterialPoints.OrderByDescending(t => t.Y).ToList().LastOrDefault().Y);
                }

                // Plate extents come from MeshBasePlate as DrawBasePlate last stored it. If that
                // mesh is null, the BP fields are left unchanged.
                if (MeshBasePlate != null)
                {
                    BasePlateXDesc = MeshBasePlate.Vertices.OrderByDescending(t => t.X).ToList();
                    BasePlateYDesc = MeshBasePlate.Vertices.OrderByDescending(t => t.Y).ToList();
                    BasePlateZDesc = MeshBasePlate.Vertices.OrderByDescending(t => t.Z).ToList();
                    BPXmax = Math.Abs(BasePlateXDesc.FirstOrDefault().X);
                    BPYmax = Math.Abs(BasePlateYDesc.FirstOrDefault().Y);
                    BPXmin = Math.Abs(BasePlateXDesc.LastOrDefault().X);
                    BPYmin = Math.Abs(BasePlateYDesc.LastOrDefault().Y);
                }

                if (MeshCylinderEquipment != null)
                {
                    CylinderEquipmentXDesc = MeshCylinderEquipment.Vertices.OrderByDescending(t => t.X).ToList();
                    CylinderEquipmentYDesc = MeshCylinderEquipment.Vertices.OrderByDescending(t => t.Y).ToList();
                    CylinderEquipmentZDesc = MeshCylinderEquipment.Vertices.OrderByDescending(t => t.Z).ToList();
                    EquipmentHeight = CylinderEquipmentHeight;
                    // ZMaxDistance is the highest vertex Z, which is the top of the cylinder.
                    ZMaxDistance = CylinderEquipmentZDesc.FirstOrDefault().Z;
                }

                // Rectangular equipment is handled after the cylinder. When both meshes exist, its
                // EquipmentHeight and ZMaxDistance are the values that remain.
                if (MeshRectangularEquipment != null)
                {
                    RectangularEquipmentXDesc = MeshRectangularEquipment.Vertices.OrderByDescending(t => t.X).ToList();
                    RectangularEquipmentYDesc = MeshRectangularEquipment.Vertices.OrderByDescending(t => t.Y).ToList();
                    RectangularEquipmentZDesc = MeshRectangularEquipment.Vertices.OrderByDescending(t => t.Z).ToList();
                    EquipmentHeight = RectangularEquipmentHeight;
                    ZMaxDistance = RectangularEquipmentZDesc.FirstOrDefault().Z;
                }
                // Anchor extents need at least two points. A single anchor, or none, sets all four
                // to zero.
                if (AnchorPatternPointList != null && AnchorPatternPointList.Count > 1)
                {
                    AnchorXMax = Math.Abs(AnchorPatternPointList.OrderByDescending(t => t.X).ToList().FirstOrDefault().X);
                    AnchorXMin = Math.Abs(AnchorPatternPointList.OrderByDescending(t => t.X).ToList().LastOrDefault().X);
                    AnchorYMax = Math.Abs(AnchorPatternPointList.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y);
                    AnchorYMin = Math.Abs(AnchorPatternPointList.OrderByDescending(t => t.Y).ToList().LastOrDefault().Y);
                }
                else
                {
                    AnchorXMax = 0;
                    AnchorXMin = 0;
                    AnchorYMax = 0;
                    AnchorYMin = 0;
                }
            }
            catch (Exception ex)
            {
                // A failure marks the scene as not rendered and logs the error. Fields assigned
                // before the exception keep their new values.
                Is3DRendered = false;
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function SetSortedCordValues ", LogType.Error, ex);
            }




        }







    }


}
