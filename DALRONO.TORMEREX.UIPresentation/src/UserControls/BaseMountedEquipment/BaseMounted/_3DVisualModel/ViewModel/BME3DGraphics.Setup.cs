/*
 * Builds the setup half of the BME3DGraphics 3D view: drawing defaults, working point lists, a
 * dispatcher that validates one named input field and posts the result as a warning or error
 * message, and helpers that register materials, zoom the view and build the concrete base mesh.
 * The two-argument constructor stores the viewport and ScaleFactor, scales the size and edge
 * defaults once, and subscribes TriggerValidationForUI to a messenger channel. It must run before
 * AddCustomEntities or any drawing, since those read CurrentViewPort and ScaleFactor. Apart from
 * ClearViewport, each method catches and logs its own exceptions. The drawing helpers also set
 * Is3DRendered to false when they fail.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using BusinessObjects.Messages.ErrorMessage;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using System.Drawing;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;


#endregion

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region Declaration Block

        public List<Point3D> BaseMaterialPoints = new List<Point3D>();
        /// <summary>
        /// Unscaled default. The two-argument constructor multiplies it by ScaleFactor, so a
        /// ScaleFactor of 10 gives a font size of 15. The parameterless constructor leaves it at
        /// 1.5.
        /// </summary>
        public double DimensionFontSize = 1.5;
        /// <summary>
        /// Also multiplied by ScaleFactor in the two-argument constructor: 0.137 becomes 1.37 when
        /// ScaleFactor is 10. Each instance starts again from this initializer, so the scaling
        /// never compounds across instances.
        /// </summary>
        public double DimensionCorrectionFactor = 0.137;
        public float LineThickness = 1.6f;
        private List<AnchorPoint> TempAnchorPatternPointList = new List<AnchorPoint>();
        /// <summary>
        ///     Property to hold the converted anchor pattern points from TORMEREX unit to ED unit (mm) to draw actual shape of anchor
        ///     pattern
        /// </summary>
        private List<AnchorPoint> CustomAnchorPatternPointList = new List<AnchorPoint>();
        private List<Point3D> BPPointsList = new List<Point3D>();
        private List<Point3D> CustomBPPoints = new List<Point3D>();
        private Plane BasePlane = Plane.YX;
        private Plane RotateBasePlane = Plane.XY;
        /// <summary>
        /// Scaled with the edge values below, so 3.0 becomes 30 when ScaleFactor is 10.
        /// </summary>
        public double EdgeLevy = 3.0;
        private string _shortTerm = "";
        private string _longTerm = "";
        /// <summary>
        /// The four infinity flags start true. They are the only state here for the sides of the
        /// concrete edge, and nothing in these methods changes them.
        /// </summary>
        public bool IsEdgeCxPlusInfinity = true;
        public bool IsEdgeCxMinusInfinity = true;
        public bool IsEdgeCyPlusInfinity = true;
        public bool IsEdgeCyMinusInfinity = true;
        /// <summary>
        /// The four edge distances start at 4.0 each and become 4.0 × ScaleFactor in the
        /// two-argument constructor, for example 40 when ScaleFactor is 10.
        /// </summary>
        public double EdgeCxMinusValue = 4.0;
        public double EdgeCyMinusValue = 4.0;
        public double EdgeCxPlusValue = 4.0;
        public double EdgeCyPlusValue = 4.0;
        /// <summary>
        /// The four virtual points start at the origin and are not assigned in these methods.
        /// </summary>
        private Point3D virtualPointXPlus = new Point3D(0.0, 0.0, 0.0);
        private Point3D virtualPointXMinus = new Point3D(0.0, 0.0, 0.0);
        private Point3D virtualPointYPlus = new Point3D(0.0, 0.0, 0.0);
        private Point3D virtualPointYMinus = new Point3D(0.0, 0.0, 0.0);
        private float DimensionlineThickness = 1.65f;
        private float arrowHeadSize = 0.8f;
        private Point3D CentroidEccentricity = new Point3D(0.0, 0.0, 0.0);
        private Point3D CentroidCenter = new Point3D(0.0, 0.0, 0.0);
        /// <summary>
        /// Both flags start true and are overwritten only by the centroid cases of
        /// TriggerValidationAlert, and only when an equipment mesh exists. Between calls each flag
        /// keeps its last result, and that result is what gets validated.
        /// </summary>
        private bool IsCGxInsideEquipment = true;
        private bool IsCGyInsideEquipment = true;

        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        #endregion

        #region Methods
        /// <summary>
        /// Component picks one input field. That field's backing value goes to its validator, and
        /// the Result key/value pair is sent on as a RandomErrorMessage. A name with no case sends
        /// nothing. Flag is read only by the plate-to-base-material case. Exceptions are logged
        /// here and not rethrown.
        /// </summary>
        private void TriggerValidationAlert(string Component, bool Flag)
        {
            try
            {
                switch (Component)
                {
                    case "PLATE-2-BM":
                        var platetoBMErrormsg =
                            RectangularSlabValidations.ValidatePlateToMaterial3DComponents(
                                Flag);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(
                            platetoBMErrormsg.Result.Key, platetoBMErrormsg.Result.Value));
                        break;
                    case "SHORTTERM":
                        var shortTermErrorMsg =
                            RectangularSlabValidations.ValidateTemperature(
                                _shortTerm, "ShortTermTemperatureErrorMessage");
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(shortTermErrorMsg.Result.Key,
                            shortTermErrorMsg.Result.Value));
                        break;
                    case "LONGTERM":
                        var longTermErrorMsg =
                            RectangularSlabValidations.ValidateTemperature(
                                _longTerm, "LongTermTemperatureErrorMessage");
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(longTermErrorMsg.Result.Key,
                            longTermErrorMsg.Result.Value));
                        break;
                    // The second argument is true only when the plate shape selected on the
                    // BaseMounted singleton has the value 1. Otherwise the strength check runs
                    // with false.
                    case "STRENGTH":
                        var strengthErrorMsg =
                            RectangularSlabValidations.ValidateBasePlateStrength(
                                _strength,
                                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance
                                    ._baseMountedBusinessObject.SelectedPlateShape.Value == 1);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(strengthErrorMsg.Result.Key,
                            strengthErrorMsg.Result.Value));
                        break;
                    case "BUILDINGLENGTH":
                        var buildingLengthErrorMsg =
                            BaseMountedValidations.ValidateBuildingLengthValue(_buildingLength);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(buildingLengthErrorMsg.Result.Key,
                            buildingLengthErrorMsg.Result.Value));
                        break;
                    case "BUILDINGWIDTH":
                        var buildingWidthErrorMsg =
                            BaseMountedValidations.ValidateBuildingWidthValue(_buildingWidth);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(buildingWidthErrorMsg.Result.Key,
                            buildingWidthErrorMsg.Result.Value));
                        break;
                    case "MEANROOFHEIGHT":
                        var meanRoofHeightErrorMsg =
                            BaseMountedValidations.ValidateMeanRoofValue(_meanRoofHeight);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(meanRoofHeightErrorMsg.Result.Key,
                            meanRoofHeightErrorMsg.Result.Value));
                        break;
                    case "EQUIPMENTELEVATION":
                        var equipmentElevationErrorMsg =
                            BaseMountedValidations.ValidateEquipmentElevationValue(
                                _equipmentElevation);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(equipmentElevationErrorMsg.Result.Key,
                            equipmentElevationErrorMsg.Result.Value));
                        break;
                    case "EQUIPMENTHEIGHT":
                        var equipmentHeightErrorMsg =
                            BaseMountedValidations.ValidateEquipmentHeightValue(_equipmentHeight);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(equipmentHeightErrorMsg.Result.Key,
                            equipmentHeightErrorMsg.Result.Value));
                        break;
                    case "EQUIPMENTLENGTH":
                        var equipmentLengthErrorMsg =
                            BaseMountedValidations.ValidateEquipmentLengthValue(
                                _equipmentLength, true);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(equipmentLengthErrorMsg.Result.Key,
                            equipmentLengthErrorMsg.Result.Value));
                        break;
                    case "EQUIPMENTWIDTH":
                        var equipmentWidthErrorMsg =
                            BaseMountedValidations.ValidateEquipmentWidthValue(
                                _equipmentWidth, true);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(equipmentWidthErrorMsg.Result.Key,
                            equipmentWidthErrorMsg.Result.Value));
                        break;
                    case "EQUIPMENTDIAMETER":
                        var equipmentDiameterErrorMsg =
                            BaseMountedValidations.ValidateEquipmentDiameterValue(
                                _equipmentDiameter, true);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(equipmentDiameterErrorMsg.Result.Key,
                            equipmentDiameterErrorMsg.Result.Value));
                        break;
                    case "COVERBASE":
                        var coverBaseErrorMsg =
                            RectangularSlabValidations.ValidateCoverBase(_coverBase);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(coverBaseErrorMsg.Result.Key,
                            coverBaseErrorMsg.Result.Value));
                        break;
                    case "COVEREDGE":
                        var coverEdgeErrorMsg =
                            RectangularSlabValidations.ValidateCoverEdge(_coverEdge);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(coverEdgeErrorMsg.Result.Key,
                            coverEdgeErrorMsg.Result.Value));
                        break;
                    // Checks whether the CG marker reaches past the equipment along X. It takes
                    // the sphere vertex with the largest X and tests whether that point lies
                    // inside the equipment mesh. The marker has to exist first, so with no sphere
                    // nothing is checked or sent.
                    case "CentroidEccentricityHorizontal":
                        if (MeshCGSphere == null)
                        {
                            break;
                        }
                        // The vertices are sorted three times, once per coordinate.
                        // OrderByDescending is a stable sort, so ties resolve the same way each
                        // time and all three coordinates come from one vertex. For example, with
                        // vertices (5,2,1) and (5,3,0) in that order, every lookup picks (5,2,1).
                        var maxXVertexX = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList()
                            .FirstOrDefault().X;
                        var maxXVertexY = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList()
                            .FirstOrDefault().Y;
                        var maxXVertexZ = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList()
                            .FirstOrDefault().Z;
                        // Uses the rectangular mesh only when the shape is Rectangle and that mesh
                        // exists. In every other case it falls to the cylinder mesh if one exists,
                        // including a Rectangle shape whose rectangular mesh is null.
                        if (CurrentEquipmentShape == EquipmentShape.Rectangle && MeshRectangularEquipment != null)
                        {
                            IsCGxInsideEquipment =
                                MeshRectangularEquipment.IsPointInside(new Point3D(maxXVertexX, maxXVertexY, maxXVertexZ));
                        }
                        else
                        if (MeshCylinderEquipment != null)
                        {
                            IsCGxInsideEquipment =
                                MeshCylinderEquipment.IsPointInside(new Point3D(maxXVertexX, maxXVertexY, maxXVertexZ));
                        }

                        // With neither equipment mesh built, no message is sent and
                        // IsCGxInsideEquipment keeps its previous value.
                        if (MeshRectangularEquipment == null && MeshCylinderEquipment == null)
                        {
                            break;
                        }
                        // The inside/outside result and CGx go to the validator together, so the
                        // message reflects both the geometry test and the entered eccentricity.
                        var centroidEccentricityHorErrorMsg =
                            BaseMountedValidations.ValidateCentroidCGxDiameterValue(IsCGxInsideEquipment, true, CGx);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(centroidEccentricityHorErrorMsg.Result.Key,
                            centroidEccentricityHorErrorMsg.Result.Value));
                        break;
                    // Same procedure as the horizontal case, but on the vertex with the largest Y.
                    // The result goes to IsCGyInsideEquipment and is validated with CGy.
                    case "CentroidEccentricityVertical":
                        if (MeshCGSphere == null)
                        {
                            break;
                        }
                        var maxYVertexX = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList()
                            .FirstOrDefault().X;
                        var maxYVertexY = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList()
                            .FirstOrDefault().Y;
                        var maxYVertexZ = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList()
                            .FirstOrDefault().Z;
                        if (CurrentEquipmentShape == EquipmentShape.Rectangle && MeshRectangularEquipment != null)
                        {
                            IsCGyInsideEquipment =
                                MeshRectangularEquipment.IsPointInside(new Point3D(maxYVertexX, maxYVertexY, maxYVertexZ));
                        }
                        else
                        if (MeshCylinderEquipment != null)
                        {
                            IsCGyInsideEquipment =
                                MeshCylinderEquipment.IsPointInside(new Point3D(maxYVertexX, maxYVertexY, maxYVertexZ));
                        }

                        // As in the horizontal case, no message is sent without an equipment mesh,
                        // and the Y flag is left unchanged.
                        if (MeshRectangularEquipment == null && MeshCylinderEquipment == null)
                        {
                            break;
                        }
                        var centroidEccentricityValErrorMsg =
                            BaseMountedValidations.ValidateCentroidCGyDiameterValue(IsCGyInsideEquipment, true, CGy);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(centroidEccentricityValErrorMsg.Result.Key,
                            centroidEccentricityValErrorMsg.Result.Value));
                        break;
                    // The Z check needs no mesh. It compares CGz against the stored equipment
                    // height, so it can run before anything is drawn.
                    case "CentroidEccentricityZAxisVerticalDim":
                        var cgZErrorMsg =
                            BaseMountedValidations.ValidateEquipmentCGz(CGz, _equipmentHeight);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(cgZErrorMsg.Result.Key,
                            cgZErrorMsg.Result.Value));
                        break;
                }
            }
            catch (Exception Ex)
            {
                Log.WriteLog("Error in function TriggerValidationAlert(): ", LogType.ERROR, Ex);
            }
        }

        /// <summary>
        ///     Purpose:Clears all the entities associated with viewport
        /// </summary>
        public void ClearViewport()
        {
            // Removes every entity from the viewport. There is no try/catch here, so a failure
            // reaches the caller, and nothing is redrawn until something invalidates the viewport.
            CurrentViewPort.Entities.Clear();
        }

        /// <summary>
        /// Leaves CurrentViewPort unset, applies no scaling and registers no messenger handler. The
        /// viewport-based methods therefore depend on the other constructor.
        /// </summary>
        public BME3DGraphics()
        {
        }

        /// <summary>
        ///     Purpose: To create and initialize the instance of class BME3DGraphics with the parameters
        /// </summary>
        /// <param name="CurrentViewPort"></param>
        /// <param name="ScaleFactor"></param>
        public BME3DGraphics(ViewportLayout CurrentViewPort, double ScaleFactor)
        {                    
            // Stored first because every drawing and material method here reads this viewport.
            this.CurrentViewPort = CurrentViewPort;
            this.ScaleFactor= ScaleFactor;
            // The size and edge defaults are scaled once here. Reading them before this point, or
            // on an instance built with the parameterless constructor, gives unscaled values.
            DimensionCorrectionFactor = ScaleFactor * DimensionCorrectionFactor;
            DimensionFontSize = ScaleFactor * DimensionFontSize;
            EdgeCxMinusValue *= ScaleFactor;
            EdgeCyMinusValue *= ScaleFactor;
            EdgeCxPlusValue *= ScaleFactor;
            EdgeCyPlusValue *= ScaleFactor;
            EdgeLevy *= ScaleFactor;
            
            // The same channel name and completion name are passed to Unregister and then to
            // Register. This routes "BME_ValidationForUi" messages carrying an AnchorForce to
            // TriggerValidationForUI.
            Messenger.Default.Unregister("BME_ValidationForUi", "BME_ValidationForUiComplete");
            Messenger.Default.Register<AnchorForce>("BME_ValidationForUi", TriggerValidationForUI, "BME_ValidationForUiComplete");
        }

        /// <summary>
        /// To Zoomfit the current view into specified margin units
        /// </summary>
        /// <param name="margin"></param>
        public void LayoutZoomFit(int margin)
        {
            try
            {
                // Fits the camera to every entity currently in the viewport, leaving margin as
                // padding. Calling it on an empty viewport fits to nothing.
                CurrentViewPort.ZoomFit(CurrentViewPort.Entities, false, margin);
                // Requests a repaint so the new camera position appears on screen.
                CurrentViewPort.Invalidate();
            }
            catch (Exception Ex)
            {
                // A failed fit marks the render as unsuccessful, the same way the drawing helpers
                // do.
                Is3DRendered = false;
                Log.WriteLog("Error in LayoutZoomFit ", LogType.ERROR, Ex);
            }            
        }

        /// <summary>
        ///     Purpose: To add materials and line types used in the 3d model
        /// </summary>
        public void AddCustomEntities()
        {
            try
            {
                var concreteBump = new Bitmap(Resource.Grey_Bump);
                var baseplate = new Bitmap(Resource.BasePlate);
                var profile = new Bitmap(Resource.profile);
                // The concrete material is textured from the grey bump bitmap. The plate, profile
                // and anchor materials come from the built-in StructuralSteel and Chrome presets.
                var concreteMaterial = new Material((Image)concreteBump);
                var platemMaterial = Material.StructuralSteel;
                var profileMaterial = Material.StructuralSteel;
                var anchorMaterial = Material.Chrome;
                concreteMaterial.Shininess = 0.02f;
                profileMaterial.Shininess = 0.01f;
                // The anchor gets low ambient and specular colours and a light grey diffuse
                // colour, so its look comes mostly from diffuse light plus a small environment
                // term.
                anchorMaterial.Environment = 0.10f;
                anchorMaterial.Ambient = Color.FromArgb(25, 25, 25);
                anchorMaterial.Diffuse = Color.LightGray;
                anchorMaterial.Specular = Color.FromArgb(31, 31, 31);
                anchorMaterial.Shininess = 0.03f;

                // The dash length follows ScaleFactor so the dotted pattern looks the same at any
                // model scale. With ScaleFactor 10 the pattern is 6 drawn, 6 gap, 6 drawn, 6 gap.
                float _dashOffset = (float)(0.6 * ScaleFactor);

                // The four materials are registered under these names and the line type under
                // "DottedLine". Entities must use these exact strings to pick them up.
                CurrentViewPort.Materials.Add("ConcreteBaseMaterial", concreteMaterial);
                CurrentViewPort.Materials.Add("SteelPlateMaterial", platemMaterial);
                CurrentViewPort.Materials.Add("ProfileMaterial", profileMaterial);
                CurrentViewPort.Materials.Add("anchorMaterial", anchorMaterial);
                // In the pattern array, positive entries are drawn lengths and negative entries
                // are gaps.
                CurrentViewPort.LineTypes.Add("DottedLine", new[] { _dashOffset, -_dashOffset, _dashOffset, -_dashOffset });
            }
            catch (Exception Ex)
            {
                Is3DRendered = false;
                Log.WriteLog("Error in function AddMaterials", LogType.ERROR, Ex);
            }
        }

        /// <summary>
        ///     Purpose: It helps to create the entity for Base member concrete material with the base plate and anchor point
        ///     coordinates
        /// </summary>
        /// <returns></returns>
        public Mesh DrawBaseConcreteMaterial()
        {
            try
            {
                //Calculate Co-Ordinates
                CalculateBaseMaterialCoOrdinates();


                //Prepare Coordinates for Rectangular surface
                var rectangularAreaCoOrdinates = new List<Line>();
                var curvesList = new List<ICurve>();

                //Rendering Rough Edge
                rectangularAreaCoOrdinates.AddRange(GetRoughEdgeCoordinates());
                // All the rough-edge lines become one CompositeCurve. That gives the region a
                // single outer boundary, which must be closed for the region to extrude.
                curvesList.Add(new CompositeCurve(rectangularAreaCoOrdinates));

                // The region lies in the XY plane, so the concrete is extruded along Z.
                var region = new devDept.Eyeshot.Entities.Region(curvesList, Plane.XY, false);
                //Build Solid using Region
                MeshConcreteBaseMaterial = region.ExtrudeAsMesh((BaseMaterialThickness), 0.005, Mesh.natureType.RichPlain);
                // Not selectable, so picking in the viewport never selects the concrete block.
                MeshConcreteBaseMaterial.Selectable = false;
                
            }
            catch (Exception Ex)
            {
                Is3DRendered = false;
                Log.WriteLog("Error in function DrawBaseConcreteMaterial", LogType.ERROR, Ex);
            }
            // On failure this returns whatever the field already held: a mesh from an earlier
            // call, or null if none was ever built.
            return MeshConcreteBaseMaterial;
        }
        #endregion
    }
}
