/*
 * Builds Eyeshot meshes for the anchor hardware in the base-mounted 3D model: round and
 * slot-shaped anchor shafts, hexagonal and slotted nuts, round and slotted washers, and a
 * cone-shaped countersunk head. It also works out the list of anchor pattern points. The mesh
 * builders read the selected anchor and anchor size from the BaseMounted singleton, and dimension
 * fields of this partial class such as NutHeight, WasherThickness, WidthAcrossCorners, WasherOD
 * and ScaleFactor. Most builders draw a closed outline on a plane, wrap it in a Region, extrude
 * it, then tag the mesh with the "anchors" line type and "anchorMaterial". The pattern method
 * fills AnchorPatternPointList from generated points or from stored hole data, uses the two
 * converters at the end to switch between Point3D and AnchorPoint, and broadcasts the result
 * through the Messenger.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        /// <summary>
        /// Builds a solid round anchor shaft by extruding a circle on WorkingPlane by AnchorHeight.
        /// The AnchorRadius argument is used as a diameter, so the circle radius is half of it: 0.5
        /// gives 0.25. If anything throws, the error is logged and an empty mesh is returned rather
        /// than null.
        /// </summary>
        public Mesh GetCircualrAnchor(Plane WorkingPlane, double AnchorRadius, double AnchorHeight)
        {
            // Starts as an empty mesh so that a failure inside the try block still returns a
            // non-null object.
            Mesh AnchorMesh = new Mesh();
            try
            {

                double diameter = AnchorRadius;
                // For the listed anchor families, the insert diameter of the selected size
                // replaces the passed value, but only when that size has mechanical-anchor
                // properties.
                if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor != null)
                {
                    if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 6
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 33
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 29
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 34
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 10
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 12
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 68
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 69)
                    {
                        // These checks rule out a null size, a null list and an empty list before
                        // element [0] is read, so the override is simply skipped when data is
                        // missing.
                        if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize != null
                            && BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null && BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0)
                        {
                            diameter = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].AnchorDiameterInsert;
                        }
                    }
                }
                Circle S_Circle = new Circle(WorkingPlane, diameter / 2);
                // Flips the circle's direction before it becomes the region boundary.
                S_Circle.Reverse();

                var r = new Region(new ICurve[] { S_Circle }, WorkingPlane, false);

                // Extrudes the planar region by AnchorHeight with a tolerance of 0.0001, producing
                // a plain solid mesh.
                AnchorMesh = r.ExtrudeAsMesh(AnchorHeight, 0.0001, Mesh.natureType.Plain);

                // Every anchor part built here shares this line type and material, so they can be
                // styled as one group.
                AnchorMesh.LineTypeName = "anchors";
                AnchorMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubic, 1, 1);
            }
            catch (Exception Ex)
            {
                Logging.Log.WriteLog("Error in function GetCircualrAnchor ", Logging.LogType.Exception, Ex);
            }

            return AnchorMesh;
        }
        /// <summary>
        /// Get the Nut Mesh
        /// </summary>
        public Mesh GetNutMesh()
        {
            // Works on the local copies NutHeight_L and WidthAcrossCorners_L, so the adjustments
            // below never change the class fields.
            Logging.Log.WriteLog("In function GetNutMesh(): ", Logging.LogType.Trace);
            double NutHeight_L = this.NutHeight;
            double WidthAcrossCorners_L = this.WidthAcrossCorners;
            Mesh NutMesh = new Mesh();
            bool isShrinkAndRead = false;
            int DesignMethod = Globals.Default.SelectedDesignMethod.Value;
            // Family 42 switches on a flag that is passed to the hexagon outline constructor.
            if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 42)
            {
                isShrinkAndRead = true;
            }
            // With a nut but no washer thickness, the hexagon is shrunk: a width across corners of
            // 30 becomes 20.
            if (this.NutHeight > 0 && this.WasherThickness == 0 && this.WidthAcrossCorners > 0)
            {
                WidthAcrossCorners_L = this.WidthAcrossCorners / 1.5;
            }
            // Family 60 replaces any nut height with a fixed 0.1.
            if ((BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 60))
            {
                NutHeight_L = 0.1;
            }
            // Returns null, not an empty mesh, when either dimension is zero or negative, so
            // callers must check for null.
            if (NutHeight_L > 0 && WidthAcrossCorners_L > 0)
            {
                // Overwrites the shared Nut field. The hexagon size is half the width across
                // corners, so 20 gives 10.
                Nut = new HexagonalRegion(Plane.XY, WidthAcrossCorners_L / 2, isShrinkAndRead);
                // Offsets the hexagon outline by 0.0001 and uses the first resulting curve as the
                // region boundary.
                var r = new Region(new ICurve[] { Nut.Offset(0.0001, 0.0001)[0] }, Plane.XY, false);
                NutMesh = r.ExtrudeAsMesh(NutHeight_L, 0.0001, Mesh.natureType.NoShells);

                NutMesh.LineTypeName = "anchors";
                NutMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubic, 1, 1);
            }
            else
            {
                NutMesh = null;
            }

            return NutMesh;
        }

        /// <summary>
        /// Gets the Washer Mesh
        /// </summary>
        public Mesh GetWasherMesh()
        {
            Logging.Log.WriteLog("In function GetWasherMesh(): ", Logging.LogType.Trace);
            double WasherThickness_L = this.WasherThickness;
            Mesh WasherMesh = new Mesh();
            // With a nut but no washer thickness, a washer is derived instead: NutHeight 10 and
            // WidthAcrossCorners 30 give thickness 5 and outer diameter 30. WasherOD is a field,
            // so the derived value stays set for later calls.
            if (this.NutHeight > 0 && this.WasherThickness == 0)
            {
                WasherThickness_L = this.NutHeight / 2;
                WasherOD = this.WidthAcrossCorners;
            }
            // Returns null when either the thickness or the outer diameter is not positive.
            if (WasherThickness_L > 0 && WasherOD > 0)
            {
                // Overwrites the shared Washer field with a circle whose radius is half of
                // WasherOD.
                Washer = new Circle(Plane.XY, WasherOD / 2);
                var r = new Region(new ICurve[] { Washer }, Plane.XY, false);
                WasherMesh = r.ExtrudeAsMesh(WasherThickness_L, 0.0001, Mesh.natureType.Plain);

                WasherMesh.LineTypeName = "anchors";
                WasherMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubic, 1, 1);
            }
            else
            {
                WasherMesh = null;
            }
            return WasherMesh;
        }

        /// <summary>
        /// Gets the Slotted Nut Mesh
        /// </summary>
        public Mesh GetSlottedNutMesh(Plane WorkingPlane, double OvealLength, double OvealRadius, Plane SlotDirection)
        {
            // Follows the same height rules as GetNutMesh, but takes the outline size from the
            // slot parameters instead of the width across corners.
            Logging.Log.WriteLog("In function GetSlottedNutMesh(): ", Logging.LogType.Trace);
            double NutHeight_L = this.NutHeight;
            double WidthAcrossCorners_L = this.WidthAcrossCorners;
            Mesh NutMesh = new Mesh();
            bool isShrinkAndRead = false;
            int DesignMethod = Globals.Default.SelectedDesignMethod.Value;
            // Here the family-42 flag is passed as the third Region argument rather than to the
            // outline constructor.
            if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 42)
            {
                isShrinkAndRead = true;
            }
            if (this.NutHeight > 0 && this.WasherThickness == 0 && this.WidthAcrossCorners > 0)
            {
                WidthAcrossCorners_L = this.WidthAcrossCorners / 1.5;
            }
            if ((BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 60))
            {
                NutHeight_L = 0.1;
            }
            // Only the nut height decides whether a mesh is built. The slot size comes entirely
            // from OvealLength and OvealRadius.
            if (NutHeight_L > 0)
            {
                // The slot outline is built on SlotDirection from OvealLength and OvealRadius,
                // while the region lies on WorkingPlane.
                SlotShapedCompositeCurve oval = new SlotShapedCompositeCurve(SlotDirection, OvealLength, OvealRadius, true);
                var r = new Region(new ICurve[] { oval }, WorkingPlane, isShrinkAndRead);
                NutMesh = r.ExtrudeAsMesh(NutHeight_L, 0.0001, Mesh.natureType.NoShells);

                NutMesh.LineTypeName = "anchors";
                NutMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubic, 1, 1);
            }
            else
            {
                NutMesh = null;
            }

            return NutMesh;
        }

        /// <summary>
        /// Gets the Slotted Washer Mesh
        /// </summary>
        public Mesh GetSlottedWasherMesh(Plane WorkingPlane, double OvealLength, double OvealRadius, Plane SlotDirection)
        {
            // Derives thickness and WasherOD exactly as GetWasherMesh does. Here WasherOD only
            // decides whether a mesh is built, because the outline size comes from the slot
            // parameters.
            Logging.Log.WriteLog("In function GetSlottedWasherMesh(): ", Logging.LogType.Trace);
            double WasherThickness_L = this.WasherThickness;
            Mesh WasherMesh = new Mesh();
            if (this.NutHeight > 0 && this.WasherThickness == 0)
            {
                WasherThickness_L = this.NutHeight / 2;
                WasherOD = this.WidthAcrossCorners;
            }
            if (WasherThickness_L > 0 && WasherOD > 0)
            {
                // Uses the same slot outline construction as the slotted nut, so the washer
                // matches the nut's slot.
                SlotShapedCompositeCurve oval = new SlotShapedCompositeCurve(SlotDirection, OvealLength, OvealRadius, true);
                var r = new Region(new ICurve[] { oval }, WorkingPlane, false);
                WasherMesh = r.ExtrudeAsMesh(WasherThickness_L, 0.0001, Mesh.natureType.Plain);

                WasherMesh.LineTypeName = "anchors";
                WasherMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubic, 1, 1);
            }
            else
            {
                WasherMesh = null;
            }
            return WasherMesh;
        }
        /// <summary>
        /// Builds a cone-shaped head for the anchor at the origin with Mesh.CreateCone; the
        /// AnchorPoint argument is not read. The first radius comes from the anchor diameter, or
        /// from the insert diameter for the listed families. The second radius is half the possibly
        /// reduced width across corners, and the height is the nut height. Unlike the other
        /// builders, no line type is set on this mesh.
        /// </summary>
        public Mesh GetCountersunkHeadMesh(Point3D AnchorPoint)
        {
            Logging.Log.WriteLog("In function GetCountersunkHeadMesh(): ", Logging.LogType.Trace);
            try
            {
                double diameter = this.AnchorDiameter;
                if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor != null)
                {
                    // This family list differs from the one in GetCircualrAnchor: it includes 44
                    // and leaves out 68 and 69.
                    if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 6
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 33
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 29
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 34
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 10
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 12
                       || BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 44)
                    {
                        if (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize != null && BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null && BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0)
                        {
                            diameter = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].AnchorDiameterInsert;
                        }
                    }
                }
                double NutHeight_L = this.NutHeight;
                double WidthAcrossCorners_L = this.WidthAcrossCorners;
                Mesh SH_Nut = null;
                // Applies the same 1.5 reduction of width across corners that the hexagonal nut
                // uses when there is no washer thickness.
                if (this.NutHeight > 0 && this.WasherThickness == 0 && this.WidthAcrossCorners > 0)
                {
                    WidthAcrossCorners_L = this.WidthAcrossCorners / 1.5;
                }
                // Families 60 and 65 use a fixed height scaled by ScaleFactor: a ScaleFactor of 25
                // gives 2.5.
                if ((BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 60) || (BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 65))
                {
                    NutHeight_L = ScaleFactor * 0.1;
                }
                if (NutHeight_L > 0 && WidthAcrossCorners_L > 0)
                {
                    // Builds the cone with 36 slices around its axis and sharp edges.
                    SH_Nut = Mesh.CreateCone(diameter / 2, WidthAcrossCorners_L / 2, NutHeight_L, 36, Mesh.natureType.Plain, Mesh.edgeStyleType.Sharp);
                }
                SH_Nut.ApplyMaterial("anchorMaterial", textureMappingType.Cubic, 1, 1);
                return SH_Nut;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, and null is returned to the caller.
                Logging.Log.WriteLog("GetCountersunkHeadMesh(): " + ex.Message, Logging.LogType.Exception);
                return null;
            }
        }
        /// <summary>
        /// Create an oval shaped anchor
        /// </summary>
        public Mesh GetOvalShapedAnchor(Plane WorkingPlane, double OvealLength, double OvealRadius, double AnchorHeight, Plane SlotDirection)
        {
            Mesh OvalAnchorMesh = new Mesh();
            try
            {

                SlotShapedCompositeCurve oval = new SlotShapedCompositeCurve(SlotDirection, OvealLength, OvealRadius, true);
                var r = new Region(new ICurve[] { oval }, WorkingPlane, false);
                OvalAnchorMesh = r.ExtrudeAsMesh(AnchorHeight, 0.0001, Mesh.natureType.NoShells);

                OvalAnchorMesh.LineTypeName = "anchors";
                OvalAnchorMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cubic, 1, 1);
            }
            catch (Exception Ex)
            {
                Logging.Log.WriteLog("Error in function GetOvalShapedAnchor ", Logging.LogType.Exception, Ex);
            }

            return OvalAnchorMesh;
        }

        /// <summary>
        /// Chooses an angle from the point count by its remainder modulo 4. For 3, 7, 11 it returns
        /// 90 − 270/n, so 3 gives 0 and 7 gives about 51.43. For 4, 8 it returns 90 − 180/n, so 4
        /// gives 45. For 5, 9 it returns 90 − 90/n, so 5 gives 72. Counts such as 2 or 6 give 0.
        /// </summary>
        public double GetRotation(double NoOfPoints)
        {
            double rotationAlpha = 0;

            try
            {
                // The test uses double remainder, so negative differences count too. For n = 1, (1
                // − 5) % 4 is zero and the result is 0. For n = 0 it is also zero, and 90 − 180/0
                // gives negative infinity without throwing.
                if ((NoOfPoints - 3) % 4 == 0)
                {
                    rotationAlpha = 90.0 - (270.0 / NoOfPoints);
                }
                else if ((NoOfPoints - 4) % 4 == 0)
                {
                    rotationAlpha = 90.0 - (180.0 / NoOfPoints);
                }
                else if ((NoOfPoints - 5) % 4 == 0)
                {
                    rotationAlpha = 90.0 - (90.0 / NoOfPoints);
                }
                else
                {
                    rotationAlpha = 0.0;
                    // The rest of the situations follow the rule alpha = 2kπ/n, where k is an integer. 
                }

                return rotationAlpha;
            }
            catch (Exception)
            {
                return rotationAlpha;
            }
        }

        /// <summary>
        /// Resolves AnchorPatternPointList for the given pattern type, keeps
        /// TempAnchorPatternPointList in step with it, and sends the points to listeners through
        /// the Messenger. Errors are logged and not rethrown.
        /// </summary>
        public void GetAnchorPatternPointListByPatternType(string PatternType)
        {
            try
            {
                // For G4 without a rotation change, 12 points are generated on a circle of
                // AnchorPatternRadius around the origin at height BasePlateThickness. Otherwise
                // the stored hole points are reused and written back to the globals.
                if (PatternType == Constants.AnchorPatternG4)
                {
                    if (!Globals.Default.IsRotationChange)
                    {
                        Globals.Default.IsRotationChange = false;
                        AnchorPatternPointList = DrawCirclePoints(12, AnchorPatternRadius, new Point3D(0, 0, 0), BasePlateThickness);
                    }
                    else
                    {
                        // If the rotation flag is set but no stored points exist,
                        // AnchorPatternPointList keeps whatever it held before.
                        if (Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count > 0)
                        {
                            AnchorPatternPointList = new List<Point3D>();
                            AnchorPatternPointList.AddRange(ConvertAnchorPointtoPoint3D(Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints));
                            AssignAnchorPointstoGlobalsbasedonPatternType(AnchorPatternPointList);
                        }
                    }
                    if (AnchorPatternPointList != null && AnchorPatternPointList.Count > 0)
                    {
                        // For the G patterns the points are sent here and again by the common step
                        // at the end, so listeners receive them twice.
                        Shared.Utility.Messenger.Default.Send<List<AnchorPoint>>(ConvertPoint3DtoAnchorPoint(AnchorPatternPointList));
                    }
                }
                else if (PatternType == Constants.AnchorPatternG1 || PatternType == Constants.AnchorPatternG2 || PatternType == Constants.AnchorPatternG3)
                {
                    if (!Globals.Default.IsRotationChange)
                    {
                        Globals.Default.IsRotationChange = false;
                        // Generates the G1 to G3 layouts as a point matrix around the origin, with
                        // a factor of 1.0.
                        AnchorPatternPointList = DrawMatrixPoints(PatternType, new Point3D(0, 0, 0), 1.0);
                    }
                    else
                    {
                        if (Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count > 0)
                        {
                            AnchorPatternPointList = new List<Point3D>();
                            AnchorPatternPointList.AddRange(ConvertAnchorPointtoPoint3D(Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints));
                            AssignAnchorPointstoGlobalsbasedonPatternType(AnchorPatternPointList);
                        }
                    }
                    if (AnchorPatternPointList != null && AnchorPatternPointList.Count > 0)
                    {
                        Shared.Utility.Messenger.Default.Send<List<AnchorPoint>>(ConvertPoint3DtoAnchorPoint(AnchorPatternPointList));
                    }

                }
                else if (PatternType == "Custom")
                {
                    // For the custom pattern, custom hole points take priority and the general
                    // hole points are the fallback. The same CustomAnchorPatternPointList instance
                    // is cleared and refilled, while the other two lists are replaced.
                    if (Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints != null && Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.Count > 0)
                    {
                        CustomAnchorPatternPointList.Clear();
                        CustomAnchorPatternPointList.AddRange(Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints);
                        AnchorPatternPointList = new List<Point3D>();
                        AnchorPatternPointList.AddRange(ConvertAnchorPointtoPoint3D(CustomAnchorPatternPointList));
                        TempAnchorPatternPointList = new List<AnchorPoint>();
                        TempAnchorPatternPointList.AddRange(CustomAnchorPatternPointList);
                    }
                    else if (Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count > 0)
                    {
                        CustomAnchorPatternPointList.Clear();
                        CustomAnchorPatternPointList.AddRange(Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints);
                        AnchorPatternPointList = new List<Point3D>();
                        AnchorPatternPointList.AddRange(ConvertAnchorPointtoPoint3D(CustomAnchorPatternPointList));
                        TempAnchorPatternPointList = new List<AnchorPoint>();
                        TempAnchorPatternPointList.AddRange(CustomAnchorPatternPointList);
                    }
                    // If neither stored list has points, the previous TempAnchorPatternPointList
                    // is sent unchanged.
                    Shared.Utility.Messenger.Default.Send<List<AnchorPoint>>(TempAnchorPatternPointList);
                }
                else
                {
                    //Invalid pattern type
                    AnchorPatternPointList = null;
                }
                // Runs for every non-custom type, including an unknown one. There
                // AnchorPatternPointList is null, the converter catches the resulting error and
                // returns an empty list, so an empty list is sent.
                if (PatternType != "Custom")
                {
                    TempAnchorPatternPointList = new List<AnchorPoint>();
                    TempAnchorPatternPointList.AddRange(ConvertPoint3DtoAnchorPoint(AnchorPatternPointList));
                    Shared.Utility.Messenger.Default.Send<List<AnchorPoint>>(TempAnchorPatternPointList);
                }
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error in function GetAnchorPatternPointListByPatternType ", Logging.LogType.Exception, ex);
            }
        }

        /// <summary>
        /// Wraps each Point3D in an AnchorPoint. A null input is logged and gives an empty list. If
        /// a failure happens partway through, the points converted so far are returned.
        /// </summary>
        public List<AnchorPoint> ConvertPoint3DtoAnchorPoint(List<Point3D> list)
        {
            List<AnchorPoint> tempList = new List<AnchorPoint>();
            try
            {
                foreach (Point3D item in list)
                {
                    tempList.Add(new AnchorPoint(item));
                }
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error in function ConvertPoint3DtoAnchorPoint ", Logging.LogType.Exception, ex);
            }
            return tempList;
        }

        /// <summary>
        /// Copies X, Y and Z of each AnchorPoint into a new Point3D. It handles null input and
        /// partial failure the same way as the converter above.
        /// </summary>
        public List<Point3D> ConvertAnchorPointtoPoint3D(List<AnchorPoint> list)
        {
            List<Point3D> tempList = new List<Point3D>();
            try
            {
                foreach (AnchorPoint item in list)
                {
                    tempList.Add(new Point3D(item.X, item.Y, item.Z));
                }
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error in function ConvertAnchorPointtoPoint3D ", Logging.LogType.Exception, ex);
            }
            return tempList;
        }

    }
}
