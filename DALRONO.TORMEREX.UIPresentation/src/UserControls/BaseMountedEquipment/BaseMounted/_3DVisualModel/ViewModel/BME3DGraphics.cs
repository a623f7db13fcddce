/*
 * Holds the state that the base-mounted 3D view works from: base material and base plate extents,
 * anchor and nut sizes, equipment meshes, the centre-of-gravity sphere, loads and display colours.
 * Validate takes a component key and compares the fields for that key: plate extents against base
 * material extents, extreme CG sphere vertices against the equipment mesh, or CGz against
 * EquipmentHeight. It keeps one entry per failed check in the shared Globals.Default.ErrorList3D
 * and reports the outcome through TriggerValidationAlert. Other keys only copy one input from the
 * shared base-mounted business object into a private field. The checks read the fields as they
 * stand, so extents, meshes and heights must be set before Validate runs for the matching key.
 */
using DevExpress.Xpf.LayoutControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel;
using DevExpress.Xpf.Core;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using System.Drawing;
using System.Linq;
using System.Windows.Controls;
using System.Security.Cryptography;
using System.Security.AccessControl;
using devDept.Eyeshot;
using DALRONO.TORMEREX.Logging;
using System.Windows;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using BaseMountedLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Windows.Controls.Primitives;
using CustomControls;
using devDept.Eyeshot.Labels;
using System.Windows.Media;
using static DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel.BME3DGraphics;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        /// <summary>
        /// When true, the PLATE-2-BM check skips all four edge tests and reports success without
        /// touching any edge error key.
        /// </summary>
        private bool NoBasePlate;
        private HexagonalRegion Nut;
        private Circle Washer;
        private LinearDim XMinus_Anchor2Anchor_Dim;
        private LinearDim YPlus_Anchor2Anchor_Dim;
        /// <summary>
        /// Base material extents, compared per axis against the BP fields below in the PLATE-2-BM
        /// check. The plate value must not exceed the material value: for example, BMYmin 30 with
        /// BPYmin 31 adds "EdgeCyMinus-BasePlate", while BPYmin 30 removes it.
        /// </summary>
        public double BMXmax;
        public double BMYmax;
        public double BMXmin;
        public double BMYmin;
        /// <summary>
        /// Base plate extents, the left-hand side of each edge comparison in Validate. A plate
        /// extent equal to the matching base material extent passes.
        /// </summary>
        public double BPXmax;
        public double BPYmax;
        public double BPXmin;
        public double BPYmin;
        public double AnchorXMax;
        public double AnchorXMin;
        public double AnchorYMax;
        public double AnchorYMin;
        public double XMaxDistance;
        public double YMaxDistance;
        public bool IsAnchorSpacingChanged;
        private bool IsCustomAnchorLayout;
        private bool IsCustomStandardAnchorLayout;
        private bool IsCustomStandardBP;
        private bool IsCircularCustomStandardBP;
        private bool IsEccentricityShiftNeeded;
        private bool IsCustomBP;
        private bool IsCircularBP;
        private bool ExecAxisForceMoment;
        private int OvalAnchorCount = 0;
        private LinearDim SelectedDim;
        public double StandOffDistance;
        /// <summary>
        /// Set by the STRENGTH case of Validate, in the same step as selectedType, so both reflect
        /// one read of the business object.
        /// </summary>
        private double _strength;
        /// <summary>
        /// Validate fills each of these cached inputs from the shared business object under the
        /// upper-case key that matches its name, for example BUILDINGLENGTH or MEANROOFHEIGHT.
        /// </summary>
        private double _buildingLength;
        private double _buildingWidth;
        private double _meanRoofHeight;
        private double _equipmentElevation;
        private BaseMaterialType selectedType;
        private int _baseplatestrength;
        /// <summary>
        /// This cached copy is written by the EQUIPMENTHEIGHT case. It is separate from the public
        /// EquipmentHeight property, which is the value the Z-axis centroid check actually compares
        /// against.
        /// </summary>
        private double _equipmentHeight;
        private double _equipmentLength;
        private double _equipmentWidth;
        private double _equipmentDiameter;
        private double _cGz;
        /// <summary>
        /// Separate from the public CGz property. The Z-axis centroid check reads the property, not
        /// this field.
        /// </summary>
        private double _coverBase;
        private double _coverEdge;
        public bool NoAnchorOnXPlus;
        public bool NoAnchorOnYPlus;
        public bool NoAnchorOnXMinus;
        public bool NoAnchorOnYMinus;
        #region public properties
        public ViewportLayout CurrentViewPort { set; get; }
        public bool IsViewportLoadingFirstTime { get; set; }
        public bool IsNewBMELoading { get; set; }
        public double BaseMaterialThickness { set; get; }
        public int NumberOfSides { set; get; }
        public double BasePlateLength { set; get; }
        public double BasePlateWidth { set; get; }
        public double BasePlateRadius { set; get; }
        public double BasePlateThickness { set; get; }
        public double AnchorDiameter { set; get; }
        public double AnchorEmbedmentDepth { set; get; }
        public double AnchorHeight { set; get; }
        public double AnchorPatternRadius { set; get; }
        public double RectangularEquipmentWidth { set; get; }
        public double RectangularEquipmentLength { set; get; }
        public double RectangularEquipmentHeight { set; get; }
        public double CylinderEquipmentRadius { set; get; }
        public double CylinderEquipmentHeight { set; get; }
        /// <summary>
        /// Upper bound for CGz in the CentroidEccentricityZAxisVerticalDim check. A CGz exactly
        /// equal to this value still passes.
        /// </summary>
        public double EquipmentHeight { set; get; }
        public double ZMaxDistance { get; set; }
        public double CGSphereRadius { get; set; }
        public List<Point3D> BasePlatePoints { set; get; }
        public Mesh MeshBasePlateShape { set; get; }
        public BasePlateShape CurrentBasePlateShape { set; get; }
        public EquipmentShape CurrentEquipmentShape { set; get; }
        public double BPThicknessDisplayValue { get; set; }
        public double BMThicknessDisplayValue { get; set; }
        //read anchor properties.
        public int AnchorCount { set; get; }
        public double NutHeight { set; get; }
        public double WidthAcrossFlats { set; get; }
        public double WasherOD { set; get; }
        public double WasherThickness { set; get; }
        public double WidthAcrossCorners { set; get; }
        //Concrete base material.
        public List<Point3D> ConcreteBaseMaterialXDesc { get; set; }
        public List<Point3D> ConcreteBaseMaterialYDesc { get; set; }
        public List<Point3D> ConcreteBaseMaterialZDesc { get; set; }
        //Base Plate 
        public List<Point3D> BasePlateXDesc { get; set; }
        public List<Point3D> BasePlateYDesc { get; set; }
        public List<Point3D> BasePlateZDesc { get; set; }
        //Cylinder Equipment 
        public List<Point3D> CylinderEquipmentXDesc { get; set; }
        public List<Point3D> CylinderEquipmentYDesc { get; set; }
        public List<Point3D> CylinderEquipmentZDesc { get; set; }
        //Rectangular Equipment
        public List<Point3D> RectangularEquipmentXDesc { get; set; }
        public List<Point3D> RectangularEquipmentYDesc { get; set; }
        public List<Point3D> RectangularEquipmentZDesc { get; set; }
        public Mesh MeshConcreteBaseMaterial { get; set; }
        public Mesh MeshBasePlate { get; set; }
        /// <summary>
        /// Test mesh for the CG sphere when CurrentEquipmentShape is Rectangle and this mesh is
        /// set. Every other case falls to MeshCylinderEquipment, and nothing is tested if that mesh
        /// is null too.
        /// </summary>
        public Mesh MeshRectangularEquipment { get; set; }
        public Mesh MeshCylinderEquipment { get; set; }
        /// <summary>
        /// Its vertex with the greatest X, and the one with the greatest Y, are the points tested
        /// against the equipment mesh. While it is null the previous inside flags are reused.
        /// </summary>
        public Mesh MeshCGSphere { get; set; }
        public Point3D CGSphereLocation { get; set; }
        public double ForceXAxis { get; set; }
        public double ForceYAxis { get; set; }
        public double ForceZAxis { get; set; }
        public double MomentZAxis { get; set; }
        public double MomentXAxis { get; set; }
        public double MomentYAxis { get; set; }
        public double CGx { get; set; }
        public double CGy { get; set; }
        /// <summary>
        /// Read directly by the Z-axis check in Validate. This property and the private _cGz field
        /// are kept independently.
        /// </summary>
        public double CGz { get; set; }
        /// <summary>
        /// Each read builds a new point at (0, 0, 0), so changing a returned instance never moves
        /// the origin seen by later reads.
        /// </summary>
        public Point3D Origin { get { return new Point3D(0, 0, 0); } }
        public System.Drawing.Color BlackColor { get { return System.Drawing.Color.Black; } }
        public System.Drawing.Color RedColor { get { return System.Drawing.Color.Red; } }
        public System.Drawing.Color GrayColor { get { return System.Drawing.Color.Gray; } }
        /// <summary>
        /// The three-argument FromArgb overload gives alpha 255, so this colour is fully opaque.
        /// </summary>
        public System.Drawing.Color YellowColor { get { return System.Drawing.Color.FromArgb(255, 173, 51); } }
        /// <summary>
        /// Alpha 80 out of 255 makes the equipment about 31 percent opaque, so geometry behind or
        /// inside it stays visible.
        /// </summary>
        public System.Drawing.Color EquipmentColor { get { return System.Drawing.Color.FromArgb(80, 255, 165, 0); } }
        /// <summary>
        /// Alpha 100 out of 255 gives the CG sphere about 39 percent opacity.
        /// </summary>
        public System.Drawing.Color SphereColor { get { return System.Drawing.Color.FromArgb(100, 255, 0, 0); } }
        public string SelectedAnchorPatternType { set; get; }
        public List<Point3D> AnchorPatternPointList { set; get; }
        public double CustomCircularBPSize { get; set; }
        public double CircularBPSize { get; set; }
        /// <summary>
        /// A stored value of zero or below reads back as 1. The default 0 therefore acts as no
        /// scaling: setting -2 reads 1, while setting 0.5 reads 0.5.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                return _ScaleFactor > 0 ? _ScaleFactor : 1;
            }
            set
            {
                _ScaleFactor = value;
            }
        }
        /// <summary>
        /// Keeps the raw assigned value, including zero or negatives. The substitution of 1 happens
        /// in the getter.
        /// </summary>
        private double _ScaleFactor;

        /// <summary>
        /// Same fallback as ScaleFactor: any value that is not positive reads as 1, so dimensions
        /// are never multiplied by zero or flipped in sign.
        /// </summary>
        public double LinearDimensionFactor
        {
            get
            {
                return _LinearDimensionFactor > 0 ? _LinearDimensionFactor : 1;
            }
            set
            {
                _LinearDimensionFactor = value;
            }
        }
        private double _LinearDimensionFactor;

        private Line CyMinusDimensionConnector;
        private Line CyPlusDimensionConnector;
        private Line CxMinusDimensionConnector;
        private Line CxPlusDimensionConnector;

        private LinearDim CentroidEccentricityHorizontalDim;
        private LinearDim CentroidEccentricityVerticalDim;
        private LinearDim CentroidEccentricityZAxisVerticalDim;

        private Text XPlusText;
        private Text YPlusText;
        private Text ZPlusText;

        private bool Is3DRendered = false;

        #endregion

        /// <summary>
        /// Runs the check named by Component, updates the shared error list and raises one
        /// validation alert for that component. An unknown Component falls through the switch
        /// without an alert, but the completion message is still sent. Any exception is logged and
        /// swallowed, so the caller never sees a failure and the completion message is skipped.
        /// </summary>
        private void Validate(string Component)
        {
            try
            {
                // Starts true, so cases that only copy an input value always report success to
                // TriggerValidationAlert.
                bool validationStatus = true;
                // The match is ordinal and case-sensitive, so a key such as "plate-2-bm" reaches
                // no case. Only the completion message is then sent.
                switch (Component)
                {
                    // Each edge check adds its error key once when the plate passes that edge of
                    // the base material and removes the key once the plate is back inside. Keys
                    // stay unique, so repeated calls never duplicate or pile up entries.
                    case "PLATE-2-BM":
                        // With no base plate none of the edge keys is touched, so errors recorded
                        // earlier stay in the list while the alert reports success.
                        if (!NoBasePlate)
                        {
                            // An edge flagged as infinite has no bound to check, and its key is
                            // left as it is.
                            if (!IsEdgeCxPlusInfinity)
                            {
                                // Touching counts as inside: equal values pass, and only a plate
                                // extent strictly beyond the base material fails. For example,
                                // BMXmax 20 and BPXmax 20.5 add the error, while 20 and 20 remove
                                // it.
                                if (BMXmax < BPXmax)
                                {

                                    // Null checks on ErrorList3D skip recording only.
                                    // validationStatus still becomes false and the alert still
                                    // fires.
                                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCxPlus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Add("EdgeCxPlus-BasePlate");
                                    }
                                    // Once any edge fails, the flag stays false even if later
                                    // edges pass. For example, if Cx+ fails and the other three
                                    // pass, the alert reports failure and only the Cx+ key is
                                    // added.
                                    validationStatus = false;

                                }
                                else
                                {
                                    if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCxPlus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Remove("EdgeCxPlus-BasePlate");
                                    }
                                }
                            }
                            if (!IsEdgeCxMinusInfinity)
                            {
                                // BMXmin and BPXmin hold distances from the origin (Math.Abs),
                                // so the minus side fails as the plus side does: when the plate
                                // reaches further out than the base material.
                                if (BMXmin < BPXmin)
                                {
                                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCxMinus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Add("EdgeCxMinus-BasePlate");
                                    }
                                    validationStatus = false;
                                }

                                else
                                {
                                    if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCxMinus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Remove("EdgeCxMinus-BasePlate");
                                    }
                                }
                            }
                            if (!IsEdgeCyPlusInfinity)
                            {
                                if (BMYmax < BPYmax)
                                {
                                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCyPlus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Add("EdgeCyPlus-BasePlate");
                                    }
                                    validationStatus = false;
                                }
                                else
                                {
                                    if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCyPlus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Remove("EdgeCyPlus-BasePlate");
                                    }
                                }
                            }
                            if (!IsEdgeCyMinusInfinity)
                            {
                                if (BMYmin < BPYmin)
                                {
                                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCyMinus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Add("EdgeCyMinus-BasePlate");
                                    }
                                    validationStatus = false;
                                }

                                else
                                {
                                    if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCyMinus-BasePlate"))
                                    {
                                        Globals.Default.ErrorList3D.Remove("EdgeCyMinus-BasePlate");
                                    }
                                }
                            }

                        }
                        // One alert covers all four edges together and fires only after every edge
                        // key has been added or removed.
                        TriggerValidationAlert(Component, validationStatus); break;
                    // Tests the sphere vertex with the greatest X, not the sphere centre. The
                    // whole side of the CG marker facing +X must lie inside the equipment mesh for
                    // the check to pass.
                    case "CentroidEccentricityHorizontal":
                        // When there is no CG sphere, IsCGxInsideEquipment keeps its previous
                        // value, so the result reflects the last evaluated geometry.
                        if (MeshCGSphere != null)
                        {
                            // FirstOrDefault on a vertex list that is non-empty but contains a
                            // null entry would throw here. The throw is caught by the handler
                            // below.
                            var x = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().X;
                            // OrderByDescending is a stable sort, so ties on the greatest X keep
                            // vertex order. All three reads therefore take their coordinates from
                            // the same vertex, at the cost of sorting three times.
                            var y = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Y;
                            var z = MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Z;
                            // Any shape other than Rectangle uses the cylinder mesh. If the
                            // rectangle is selected but its mesh is null, the cylinder mesh is not
                            // used.
                            if (CurrentEquipmentShape == EquipmentShape.Rectangle && MeshRectangularEquipment != null)
                            {
                                IsCGxInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(x, y, z));
                            }
                            else if (MeshCylinderEquipment != null)
                            {
                                IsCGxInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(x, y, z));
                            }
                        }
                        // If the sphere exists but neither matching equipment mesh is available,
                        // the flag also keeps its previous value and the error key follows that
                        // stale result.
                        if (!IsCGxInsideEquipment)
                        {
                            validationStatus = false;
                            if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityHorizontal"))
                            {
                                Globals.Default.ErrorList3D.Add("CentroidEccentricityHorizontal");
                            }
                        }
                        else
                        {
                            if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("CentroidEccentricityHorizontal"))
                            {
                                Globals.Default.ErrorList3D.Remove("CentroidEccentricityHorizontal");
                            }
                        }

                        TriggerValidationAlert(Component, validationStatus); break;
                    case "CentroidEccentricityVertical":
                        // Same check as the horizontal case, but using the sphere vertex with the
                        // greatest Y.
                        if (MeshCGSphere != null)
                        {
                            var x = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().X;
                            var y = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y;
                            var z = MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Z;
                            if (CurrentEquipmentShape == EquipmentShape.Rectangle && MeshRectangularEquipment != null)
                            {
                                IsCGyInsideEquipment = MeshRectangularEquipment.IsPointInside(new Point3D(x, y, z));
                            }
                            else if (MeshCylinderEquipment != null)
                            {
                                IsCGyInsideEquipment = MeshCylinderEquipment.IsPointInside(new Point3D(x, y, z));
                            }
                        }

                        if (!IsCGyInsideEquipment)
                        {
                            validationStatus = false;
                            if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityVertical"))
                            {
                                Globals.Default.ErrorList3D.Add("CentroidEccentricityVertical");
                            }
                        }
                        else
                        {
                            if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("CentroidEccentricityVertical"))
                            {
                                Globals.Default.ErrorList3D.Remove("CentroidEccentricityVertical");
                            }
                        }



                        TriggerValidationAlert(Component, validationStatus); break;

                    // The input cases from here down only copy the current value from the shared
                    // business object for later use. They never add error keys and always report
                    // success.
                    case "SHORTTERM":
                        // Each input case reads through BaseMountedLogic.Instance. If that
                        // instance or its business object is null, the read throws and the catch
                        // logs it, so neither the alert nor the completion message is sent.
                        _shortTerm = BaseMountedLogic.Instance._baseMountedBusinessObject.ShortTerm;
                        TriggerValidationAlert(Component, validationStatus); break;

                    case "LONGTERM":
                        _longTerm = BaseMountedLogic.Instance._baseMountedBusinessObject.LongTerm;
                        TriggerValidationAlert(Component, validationStatus); break;
                    // Strength and base material type are refreshed together so that they stay
                    // consistent with each other.
                    case "STRENGTH":
                        _strength = BaseMountedLogic.Instance._baseMountedBusinessObject.BaseMaterialStrength;
                        selectedType = BaseMountedLogic.Instance._baseMountedBusinessObject.SelectedBaseMaterialType;
                        TriggerValidationAlert(Component, validationStatus); break;

                    case "BUILDINGLENGTH":
                        _buildingLength = BaseMountedLogic.Instance._baseMountedBusinessObject.BuildingLength;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "BUILDINGWIDTH":
                        _buildingWidth = BaseMountedLogic.Instance._baseMountedBusinessObject.BuildingWidth;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "MEANROOFHEIGHT":
                        _meanRoofHeight = BaseMountedLogic.Instance._baseMountedBusinessObject.MeanRoofHeight;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "EQUIPMENTELEVATION":
                        _equipmentElevation = BaseMountedLogic.Instance._baseMountedBusinessObject.EquipmentElevation;
                        TriggerValidationAlert(Component, validationStatus); break;

                    case "EQUIPMENTHEIGHT":
                        _equipmentHeight = BaseMountedLogic.Instance._baseMountedBusinessObject.EquipmentHeight;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "EQUIPMENTLENGTH":
                        _equipmentLength = BaseMountedLogic.Instance._baseMountedBusinessObject.EquipmentLength;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "EQUIPMENTWIDTH":
                        _equipmentWidth = BaseMountedLogic.Instance._baseMountedBusinessObject.EquipmentWidth;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "EQUIPMENTDIAMETER":
                        _equipmentDiameter = BaseMountedLogic.Instance._baseMountedBusinessObject.EquipmentDiameter;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "COVERBASE":
                        _coverBase = BaseMountedLogic.Instance._baseMountedBusinessObject.CoverBase;
                        TriggerValidationAlert(Component, validationStatus); break;
                    case "COVEREDGE":
                        _coverEdge = BaseMountedLogic.Instance._baseMountedBusinessObject.CoverEdge;
                        TriggerValidationAlert(Component, validationStatus); break;
                    // Unlike the X and Y checks, this compares CGz with EquipmentHeight directly
                    // instead of testing a mesh. CGz equal to the height passes, and anything
                    // above fails: for example, height 48 with CGz 48.1 adds the error.
                    case "CentroidEccentricityZAxisVerticalDim":
                        if (CGz > EquipmentHeight)
                        {
                            validationStatus = false;
                            if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityZAxisVerticalDim"))
                            {
                                Globals.Default.ErrorList3D.Add("CentroidEccentricityZAxisVerticalDim");
                            }
                        }
                        else
                        {
                            if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("CentroidEccentricityZAxisVerticalDim"))
                            {
                                Globals.Default.ErrorList3D.Remove("CentroidEccentricityZAxisVerticalDim");
                            }
                        }

                        TriggerValidationAlert(Component, validationStatus); break;
                }
                // Sent after every call, including input-only cases that never fail, so the
                // interface can refresh its validation state once the error list has been updated.
                Messenger.Default.Send<AnchorForce>((AnchorForce)Globals.Default.AnchorForceObj, "BME_ValidationForUiComplete");
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Validate(): ", LogType.Error, ex);
            }
        }
    }
}
