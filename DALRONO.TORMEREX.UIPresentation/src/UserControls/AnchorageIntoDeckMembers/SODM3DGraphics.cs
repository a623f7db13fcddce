/*
 * Builds a 3D viewport scene of a concrete block cast over a fluted steel deck plate, with an
 * anchor rising into it from below. Both solids come from tracing half of a trapezoidal flute
 * profile out to the deck edge, mirroring it and extruding it. Dimensions, the anchor with an
 * optional nut and washer, dotted axis lines, and force arrows with value labels are then laid
 * over them. InitializeDeckGeometry drives the build, and its order matters. The meshes must be
 * stored and their vertices sorted before any dimension or anchor placement, and the anchor
 * location must exist before the axis lines and arrows that are placed from it. Errors are logged
 * rather than thrown, and several steps clear a render flag that is broadcast at the end.
 */
#region Name Space References

using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using System.Windows.Forms;
using System.Drawing;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using devDept.Eyeshot;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using Region = devDept.Eyeshot.Entities.Region;

#endregion

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers
{
    /// <summary>
    /// State passes between steps through instance members: the geometry builders store point lists
    /// and meshes, and later steps read them back. The whole InitializeDeckGeometry sequence must
    /// therefore run on the same instance and viewport.
    /// </summary>
    public class SODM3DGraphics
    {
        #region Variables

        /// <summary>
        /// Flute counters written by GetSteelDeckPlate while it walks the right half of the
        /// profile. The upper count starts at 0.5 for the half flute centred on x = 0, and each
        /// counter rises by one per accepted segment. With XmaxLimit 12, FluteWidthUpper 5,
        /// FluteWidthLower 3 and SlantEdgeWidth 2, they end at 0.5 upper, 1 lower and 2 slant.
        /// </summary>
        public double SteelDeckUpperFluteCount;
        public double SteelDeckLowerFluteCount;
        public double SteelDeckSlantEdgeCount;
        /// <summary>
        /// Base text height for dimensions and force values. The parameterised constructor
        /// multiplies it by ScaleFactor once, so 0.5 at a factor of 2 becomes 1.0.
        /// </summary>
        public double DimensionFontSize = 0.5;
        /// <summary>
        /// Line weight for the dotted axis lines and the force leaders; unlike the dimension sizes,
        /// it is not multiplied by ScaleFactor.
        /// </summary>
        public float LineThickness = 1.6f;
        /// <summary>
        /// Line weight given to every LinearDim built by DrawLinearDimension and
        /// DrawAlignedDimension.
        /// </summary>
        private float DimensionlineThickness = 1.65f;
        /// <summary>
        /// Arrowhead size before scaling; the dimension builders multiply it by ScaleFactor, so 0.8
        /// becomes 1.6 at a factor of 2.
        /// </summary>
        private float arrowHeadSize = 0.8f;
        #endregion

        #region Properties

        /// <summary>
        /// When true, InitializeDeckGeometry registers materials, the DottedLine line type and
        /// mouse settings, and sets the default camera direction.
        /// </summary>
        public bool IsViewportLoadingFirstTime { get; set; }
        /// <summary>
        /// With IsViewportLoadingFirstTime false, this makes InitializeDeckGeometry reset the
        /// camera direction on a reload of an existing viewport.
        /// </summary>
        public bool IsNewSODMLoading { get; set; }
        /// <summary>
        /// Full deck width across the flutes; XmaxLimit halves it to give the edge where profile
        /// tracing stops.
        /// </summary>
        public double DeckMemberWidth { get; set; }
        /// <summary>
        /// Extrusion length of the concrete block. The steel plate is extruded 0.5 * ScaleFactor
        /// longer, and both meshes are shifted back by half of this value along X.
        /// </summary>
        public double DeckMemberLength { get; set; }
        /// <summary>
        /// Concrete thickness above the upper flute level. It closes the top of the block outline,
        /// raises both meshes, and sets the length of the depth dimension.
        /// </summary>
        public double DeckConcreteHeight { get; set; }
        /// <summary>
        /// Plate thickness. GetSteelDeckPlate offsets its inner outline by this amount, and the
        /// flute and anchor dimensions use it to step off the plate surface.
        /// </summary>
        public double SteelPlateThinkness { get; set; }
        public double FluteWidthUpper { get; set; }
        public double FluteWidthLower { get; set; }
        /// <summary>
        /// Drop from the upper flute level (profile y = 0) to the lower flute level (profile y =
        /// -FluteDepth).
        /// </summary>
        public double FluteDepth { get; set; }
        /// <summary>
        /// Read only through SlantEdgeWidth.
        /// </summary>
        public double FluteSpan { get; set; }
        /// <summary>
        /// Compared against the Constants.AnchorPlacement values to pick the anchor position. Any
        /// unmatched value puts the anchor at Y = 0, below the lowest plate point.
        /// </summary>
        public string AnchorPlacement { get; set; }
        /// <summary>
        /// Passed to GetCircualrAnchor, which halves it for the circle radius unless the selected
        /// anchor family supplies an insert diameter.
        /// </summary>
        public double AnchorDiameter { get; set; }
        /// <summary>
        /// GetAnchorByLocation overwrites this with 5 each time it builds the anchor. The anchor
        /// base is placed this far below its target plate level, so its top reaches that level.
        /// </summary>
        public double AnchorHeight { get; set; }
        /// <summary>
        /// Force values used by DrawStraightArrow. Zero draws a gray, unselectable arrow, a
        /// negative value reverses the arrow, and the number itself becomes the label text.
        /// </summary>
        public double ForceXAxis { get; set; }
        public double ForceYAxis { get; set; }
        public double ForceZAxis { get; set; }
        /// <summary>
        /// Assigned by InitializeDeckGeometry after rotation and translation. SetSortedCordValues
        /// reads its vertices, so it must be assigned first.
        /// </summary>
        public Mesh MeshConcreteDeckBlock { get; set; }
        /// <summary>
        /// Closed block outline built by GetConcreteDeckBlock: the right half, followed by its
        /// mirror in reverse order.
        /// </summary>
        List<Point3D> ConcreteDeckBlockPoints { get; set; }
        /// <summary>
        /// Assigned by InitializeDeckGeometry; its vertices feed SteelDeckPlateXDesc,
        /// SteelDeckPlateYDesc and SteelDeckPlateZDesc.
        /// </summary>
        public Mesh MeshSteelDeckPlate { get; set; }
        /// <summary>
        /// Plate outline built by GetSteelDeckPlate: the right-half outer edge, then the inner edge
        /// back to the origin, then the mirror of that whole sequence.
        /// </summary>
        public List<Point3D> SteelDeckPlatePoints { get; set; }

        /// <summary>
        /// Last anchor mesh built by GetAnchorByLocation.
        /// </summary>
        public Mesh SoftfitAnchor { get; set; }
        /// <summary>
        /// Base point of the anchor cylinder, set in GetAnchorByLocation and again in
        /// DrawAnchorByLocation. Axis lines and straight arrows are placed from it, so they must be
        /// drawn after the anchor.
        /// </summary>
        Point3D SofitAnchorLocation { get; set; }
        /// <summary>
        /// GetAnchorByLocation assigns this only for the lower-flute and upper-flute placements;
        /// DrawAnchorByLocation adds it to the viewport whenever it is not null.
        /// </summary>
        public LinearDim SoftfitAnchorLinearDim { get; set; }
        /// <summary>
        /// Vertices of each mesh sorted by X, Y or Z, descending: the first item holds the largest
        /// coordinate and the last the smallest. Dimension, anchor and arrow placement read these
        /// extremes, so SetSortedCordValues must run after both meshes are stored.
        /// </summary>
        public List<Point3D> ConcreteDeckBlockXDesc { get; set; }
        public List<Point3D> ConcreteDeckBlockYDesc { get; set; }
        public List<Point3D> ConcreteDeckBlockZDesc { get; set; }
        public List<Point3D> SteelDeckPlateXDesc { get; set; }
        public List<Point3D> SteelDeckPlateYDesc { get; set; }
        public List<Point3D> SteelDeckPlateZDesc { get; set; }
        /// <summary>
        /// Viewport that receives every entity, label, material and line type built here.
        /// </summary>
        public ViewportLayout CurrentViewPort { get; set; }

        /// <summary>
        /// Tracing covers only x from 0 to this half width and then mirrors it, so the outline
        /// spans -DeckMemberWidth/2 to +DeckMemberWidth/2. A width of 24 gives 12.
        /// </summary>
        public double XmaxLimit
        {
            get
            {
                return DeckMemberWidth / 2;
            }
        }

        /// <summary>
        /// Horizontal run of one sloped web, derived from span = upper + lower + two webs.
        /// FluteSpan 12 with upper 5 and lower 3 gives |6 - 2.5 - 1.5| = 2. The absolute value
        /// keeps the run positive when FluteSpan is less than upper plus lower: a span of 6 with
        /// the same flutes gives 1, so the traced repeat is then 10 rather than 6.
        /// </summary>
        public double SlantEdgeWidth
        {
            get
            {
                return Math.Abs((FluteSpan * 0.5 - FluteWidthUpper * 0.5 - FluteWidthLower * 0.5));
            }
        }
        /// <summary>
        /// Returns a new point at (0, 0, 0) on each get.
        /// </summary>
        public Point3D Origin
        {
            get { return new Point3D(0, 0, 0); }
        }

        public Color BlackColor
        {
            get { return System.Drawing.Color.Black; }
        }

        public Color RedColor
        {
            get { return System.Drawing.Color.Red; }
        }

        public Color GrayColor
        {
            get { return System.Drawing.Color.Gray; }
        }

        /// <summary>
        /// Orange-yellow used for the anchor, non-zero force arrows and non-zero force text.
        /// </summary>
        public Color YellowColor
        {
            get { return System.Drawing.Color.FromArgb(255, 173, 51); }
        }

        /// <summary>
        /// Falls back to 1 when the stored value is zero or negative, so a factor of 0 or -2 leaves
        /// every scaled size at its base value.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                if (_ScaleFactor > 0) { return _ScaleFactor; }
                else { return 1; }
            }
            set { _ScaleFactor = value; }
        }

        /// <summary>
        /// Nut and washer sizes. When NutHeight is positive and WasherThickness is zero, GetNutMesh
        /// and GetWasherMesh derive the missing sizes from these values instead.
        /// </summary>
        public double NutHeight { get; set; }

        public double WidthAcrossFlats { get; set; }

        public double WasherOD { get; set; }

        public double WasherThickness { get; set; }

        public double WidthAcrossCorners { get; set; }

        /// <summary>
        /// Last hexagon and circle built by GetNutMesh and GetWasherMesh.
        /// </summary>
        private HexagonalRegion Nut;
        private Circle Washer;

        #endregion

        #region Methods

        /// <summary>
        /// Values last read from the business object by Validate.
        /// </summary>
        private double _strength;
        private BaseMaterialType _selectedBaseMaterialType;
        private double _loadReversalX;
        private double _loadReversalY;

        /// <summary>
        /// Reads one input from the SoffitOfDeckMember business object singleton, runs the matching
        /// common validation, and passes the result key and value on as a warning or error message.
        /// Only "STRENGTH", "LOADREVERSALX" and "LOADREVERSALY" are handled; any other string does
        /// nothing. Any exception is logged, not rethrown.
        /// </summary>
        private void Validate(string Component)
        {
            try
            {
                switch (Component)
                {
                    case "STRENGTH":
                        _strength = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.BaseMaterialStrength;
                        _selectedBaseMaterialType = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialType;
                        // Strength is validated together with the selected base material type.
                        var strengthResult = BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations.ValidateStrength(_strength, _selectedBaseMaterialType);
                        Utilities.SendWarningsAndErrorMessages(new BusinessObjects.Messages.ErrorMessage.RandomErrorMessage(strengthResult.Result.Key, strengthResult.Result.Value));
                        break;
                    case "LOADREVERSALX":
                        _loadReversalX = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.LoadReversalX;
                        var loadReversalXResult = BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations.LoadReversalX(_loadReversalX);
                        Utilities.SendWarningsAndErrorMessages(new BusinessObjects.Messages.ErrorMessage.RandomErrorMessage(loadReversalXResult.Result.Key, loadReversalXResult.Result.Value));
                        break;
                    case "LOADREVERSALY":
                        _loadReversalY = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.LoadReversalY;
                        var loadReversalYResult = BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations.LoadReversalY(_loadReversalY);
                        Utilities.SendWarningsAndErrorMessages(new BusinessObjects.Messages.ErrorMessage.RandomErrorMessage(loadReversalYResult.Result.Key, loadReversalYResult.Result.Value));
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog($"Error in function {nameof(Validate)}(): ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Set true at the start of each InitializeDeckGeometry run. That method's catch and the
        /// catches in several drawing helpers set it false, and its final value is sent on the
        /// "3DRenderCompleted" topic.
        /// </summary>
        private bool is3DRendered;

        /// <summary>
        /// Leaves CurrentViewPort and all sizes unset; they must be filled in before any drawing
        /// method runs.
        /// </summary>
        public SODM3DGraphics()
        {
        }

        /// <summary>
        /// Copies the deck geometry into the sizing properties and stores the viewport. ScaleFactor
        /// is assigned before DimensionFontSize is multiplied, and the multiplication reads it
        /// through the getter, so a factor of 0 leaves the font size at 0.5. Anchor diameter, nut
        /// sizes and forces are not copied here and must be set separately.
        /// </summary>
        public SODM3DGraphics(DeckGeometry Geometry, ViewportLayout CurrentViewPort, double ScaleFactor)
        {
            try
            {
                DeckMemberWidth = Geometry.DeckMemberWidth;
                FluteWidthUpper = Geometry.FluteWidthUpper;
                FluteWidthLower = Geometry.FluteWidthLower;
                FluteDepth = Geometry.FluteDepth;
                FluteSpan = Geometry.FluteSpan;
                DeckConcreteHeight = Geometry.DeckConcreteHeight;
                SteelPlateThinkness = Geometry.SteelPlateThinkness;
                DeckMemberLength = Geometry.DeckMemberLength;
                this.CurrentViewPort = CurrentViewPort;
                AnchorPlacement = Geometry.AnchorPlacement;
                this.ScaleFactor = ScaleFactor;
                this.DimensionFontSize = ScaleFactor * this.DimensionFontSize;
                // Unregisters the key and topic first, then registers this instance's
                // TriggerValidationForUI for AnchorForce messages on the same key and topic.
                Shared.Utility.Messenger.Default.Unregister("SODM_ValidationForUi", topic: "SODM_ValidationForUiComplete");
                Shared.Utility.Messenger.Default.Register<AnchorForce>("SODM_ValidationForUi", TriggerValidationForUI, topic: "SODM_ValidationForUiComplete");
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in SODM3DGraphics constructor ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Runs the build in a fixed order: viewport setup, meshes, sorted extremes, dimensions,
        /// anchor, axis lines, force arrows, validations, camera and zoom. Each step reads state
        /// stored by an earlier one, so moving a step ahead of SetSortedCordValues or the anchor
        /// placement leaves it reading null or stale lists. Entities are added without clearing the
        /// viewport; ClearViewport removes them.
        /// </summary>
        public void InitializeDeckGeometry()
        {
            is3DRendered = true;
            try
            {
                // A first load registers materials, the line type and mouse settings. Later loads
                // only rewrite the DottedLine dash pattern, which needs that line type to exist
                // from an earlier first load on this viewport.
                if (IsViewportLoadingFirstTime)
                {
                    AddCustomEntities();
                    CustomizeDefaultEventKeys();
                }
                else
                {
                    // In design unit 2 the dash and gap lengths follow ScaleFactor (0.6 * 2 = 1.2
                    // at a factor of 2); otherwise they are fixed at 0.6. The four slots alternate
                    // dash, gap, dash, gap, with gaps given as negative values, as in
                    // AddCustomEntities.
                    if (Globals.Default.CurrentDesignUnit == 2)
                    {
                        float newPattern = (float)(0.6 * ScaleFactor);
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(newPattern, 0);
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-newPattern, 1);
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(newPattern, 2);
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-newPattern, 3);
                    }
                    else
                    {
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(0.6f, 0);
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-0.6f, 1);
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(0.6f, 2);
                        this.CurrentViewPort.LineTypes["DottedLine"].Pattern.SetValue(-0.6f, 3);
                    }
                }

                #region Adding Concrete Deck block entity

                // The profile is traced in the XY plane and extruded along Z. A quarter turn about
                // Z and then one about Y maps profile x to world Y, profile y to world Z, and the
                // extrusion to world X. The translation centres the length on X = 0 and raises the
                // block by (FluteDepth + DeckConcreteHeight) / 2; with depth 3 and height 5, the
                // block spans Z 1 to 9.
                var meshConcreteDeckBlock = GetConcreteDeckBlock();
                meshConcreteDeckBlock.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisZ);
                meshConcreteDeckBlock.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisY);
                meshConcreteDeckBlock.Translate(-DeckMemberLength / 2, 0, (FluteDepth + DeckConcreteHeight) / 2);

                // The material name must match the name registered in AddCustomEntities.
                meshConcreteDeckBlock.ApplyMaterial("ConcreteBaseMaterial", textureMappingType.Spherical, 1d, 1d);

                this.MeshConcreteDeckBlock = meshConcreteDeckBlock;

                #endregion

                #region Adding Steel Deck Plate entity

                // Uses the same rotations and shift as the block, but 0.001 * ScaleFactor lower,
                // so the plate faces that coincide with the block's underside are slightly
                // separated.
                var meshSteelDeckPlate = GetSteelDeckPlate();
                meshSteelDeckPlate.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisZ);
                meshSteelDeckPlate.Rotate(devDept.Geometry.Utility.DegToRad(90), Vector3D.AxisY);
                meshSteelDeckPlate.Translate(-DeckMemberLength / 2, 0, ((FluteDepth + DeckConcreteHeight) / 2) - 0.001 * ScaleFactor);

                meshSteelDeckPlate.ApplyMaterial("SteelPlateMaterial", textureMappingType.Flat, 1d, 1d);

                this.MeshSteelDeckPlate = meshSteelDeckPlate;

                #endregion

                #region Add Enitties to the viewport

                // Both meshes are added before their vertices are sorted; the sorted lists are
                // read from the stored properties, not from the viewport.
                this.CurrentViewPort.Entities.Add(meshConcreteDeckBlock);
                this.CurrentViewPort.Entities.Add(meshSteelDeckPlate);

                #endregion

                #region Gathering Xmax,Ymax and Zmax values from Steel deck plate and Concrete deck Block vertices

                // Must follow the assignment of MeshConcreteDeckBlock and MeshSteelDeckPlate,
                // because every dimension and anchor placement below reads the sorted lists.
                SetSortedCordValues();

                #endregion

                #region Draw Dimensions on Deck Block Geometry

                this.DrawDeckBlockDimensions();

                #endregion

                #region Draw Swift Anchor on Deck Block Geometry

                // Sets SofitAnchorLocation, which the axis lines and straight arrows below are
                // positioned from.
                this.DrawAnchorByLocation(this.AnchorPlacement);

                #endregion

                DrawXYZAxisLines();
                // Draws one arrow per axis, each from its stored force; calling again for the same
                // axis replaces the earlier arrow and label.
                DrawStraightArrow(Vector3D.AxisX, this.ForceXAxis);
                DrawStraightArrow(Vector3D.AxisY, this.ForceYAxis);
                DrawStraightArrow(Vector3D.AxisZ, this.ForceZAxis);

                // Each call reads the current business object value and sends its own validation
                // message.
                Validate(Constants.Const_Strength);
                Validate(Constants.Const_LoadReversalX);
                Validate(Constants.Const_LoadReversalY);

                // The camera direction is reset on a first load, and on a reload only when
                // IsNewSODMLoading is set; otherwise the current view direction is kept.
                if (IsViewportLoadingFirstTime)
                {
                    this.CurrentViewPort.SetView(new Vector3D(7.5, -7, -4), animate: false);
                }
                if (IsNewSODMLoading && !IsViewportLoadingFirstTime)
                {
                    this.CurrentViewPort.SetView(new Vector3D(7.5, -7, -4), animate: false);
                }
                // Fits all entities with a margin of 180, then repaints.
                LayoutZoomFit(180);
            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in InitializeDeckGeometry ", Logging.LogType.ERROR, ex);
            }
            // Sits outside the try block, so the flag is reported even after a failure, but only
            // while the design preset is SoffitOfDeckMember.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
            {
                Shared.Utility.Messenger.Default.Send(is3DRendered, topic: "3DRenderCompleted");
            }
        }

        /// <summary>
        /// Removes every entity, meshes and dimensions included; labels in CurrentViewPort.Labels,
        /// materials and line types are left in place.
        /// </summary>
        public void ClearViewport()
        {
            this.CurrentViewPort.Entities.Clear();
        }

        /// <summary>
        /// To draw SOFITAnchor on Concrete Deck Block
        /// </summary>
        public void DrawAnchorByLocation(string AnchorLocation)
        {
            try
            {
                // GetAnchorByLocation places the cylinder and may set SoftfitAnchorLinearDim. It
                // also resets AnchorHeight to 5, which the nut and washer offsets below rely on.
                var SoftfitAnchor = GetAnchorByLocation(AnchorLocation);
                Mesh Nut = new Mesh();
                Mesh Washer = new Mesh();
                // Either mesh can come back null when its sizes are missing. No nut or washer is
                // drawn then, and SofitAnchorLocation stays as GetAnchorByLocation set it.
                Nut = GetNutMesh(Plane.XY);
                Washer = GetWasherMesh(Plane.XY);

                if (Nut != null && Washer != null)
                {
                    if (AnchorLocation == Constants.AnchorPlacementFI)
                    {
                        // These positions repeat those in GetAnchorByLocation; only the
                        // lower-flute and upper-flute cases also place a nut and washer.
                        SofitAnchorLocation = new Point3D(0, -(FluteWidthUpper * 0.25), SteelDeckPlateZDesc.LastOrDefault().Z - AnchorHeight);
                    }
                    else if (AnchorLocation == Constants.AnchorPlacementSFI)
                    {
                        SofitAnchorLocation = new Point3D(0, -((FluteWidthUpper * 0.5) + (2 * SlantEdgeWidth * 0.25)), SteelDeckPlateZDesc.FirstOrDefault().Z - AnchorHeight);
                    }

                    else if (AnchorLocation == Constants.AnchorPlacementSLF)
                    {
                        // Worked example: FluteWidthUpper 5, SlantEdgeWidth 2 and FluteWidthLower
                        // 3 give Y = -(2.5 + 2 + 0.75) = -5.25. That is a quarter of the way into
                        // the lower flute spanning -4.5 to -7.5. Z is the lowest plate point minus
                        // AnchorHeight.
                        SofitAnchorLocation = new Point3D(0, -((FluteWidthUpper * 0.5) + (SlantEdgeWidth) + (FluteWidthLower * 0.25)), SteelDeckPlateZDesc.LastOrDefault().Z - AnchorHeight);

                        // Nut and washer are extruded up from Z = 0, so a base of anchor base +
                        // AnchorHeight - own height puts their tops level with the anchor's top.
                        Nut.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z + AnchorHeight - NutHeight);
                        Washer.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z + AnchorHeight - WasherThickness);

                        CurrentViewPort.Entities.Add(Washer, 0, GrayColor);
                        CurrentViewPort.Entities.Add(Nut, 0, GrayColor);
                    }

                    else if (AnchorLocation == Constants.AnchorPlacementSUF)
                    {
                        SofitAnchorLocation = new Point3D(0, -(FluteWidthUpper * 0.25), SteelDeckPlateZDesc.FirstOrDefault().Z - AnchorHeight);

                        Nut.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z + AnchorHeight - NutHeight);
                        // Here the washer sits a further 0.073 lower than in the lower-flute case.
                        Washer.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z + AnchorHeight - WasherThickness - 0.073);

                        CurrentViewPort.Entities.Add(Washer, 0, GrayColor);
                        CurrentViewPort.Entities.Add(Nut, 0, GrayColor);
                    }
                    else
                    {
                        // Any other placement puts the anchor on the centre line at Y = 0, below
                        // the lowest plate point.
                        SofitAnchorLocation = new Point3D(0, 0, SteelDeckPlateZDesc.LastOrDefault().Z - AnchorHeight);
                    }
                }

                // The anchor is added even when GetAnchorByLocation returned an empty mesh after a
                // logged error.
                CurrentViewPort.Entities.Add(SoftfitAnchor, 0, YellowColor);

                // Only the lower-flute and upper-flute placements assign this dimension in
                // GetAnchorByLocation.
                if (SoftfitAnchorLinearDim != null)
                {
                    CurrentViewPort.Entities.Add(SoftfitAnchorLinearDim, 0, GrayColor);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawAnchorByLocation ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To get Concrete Deck Block entity
        /// </summary>
        public Mesh GetConcreteDeckBlock()
        {
            // Traces the right half of the block outline from x = 0 outward, one flute cycle per
            // pass (slant down, lower flute, slant up, upper flute). Tracing stops at the first
            // segment whose end would pass XmaxLimit. The half is then closed at the deck edge and
            // up to DeckConcreteHeight, mirrored, and extruded DeckMemberLength along Z. After a
            // logged error the method returns an empty mesh.
            double x = 0;
            double y = 0;
            bool moreFluteEdges = true;
            int count = 0;
            double z = 0.0;

            var lstPoints = new List<Point3D>();
            List<Point3D> lstPoints2 = new List<Point3D>();
            var concreteDeckBlockMesh = new Mesh();
            try
            {
                do
                {
                    // The first pass starts at the centre of an upper flute, adding (0, 0) and
                    // (FluteWidthUpper/2, 0).
                    if (count == 0)//Adding first two points to the list
                    {
                        x = 0;
                        x = 0;
                        lstPoints.Add(new Point3D(x, y, z));//First Point
                        x = FluteWidthUpper / 2.0;
                        lstPoints.Add(new Point3D(x, y, z));//Second Point
                        count++;
                    }
                    //Slant Edge
                    x += SlantEdgeWidth;
                    // Each segment advances x and is kept only if it stays within XmaxLimit.
                    // Otherwise x steps back and moreFluteEdges becomes false. Every later segment
                    // of the same pass then also steps back, which leaves x at the last accepted
                    // point.
                    y = FluteDepth * -1;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { lstPoints.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= SlantEdgeWidth;
                        moreFluteEdges = false;
                    }

                    //Lower Flute
                    x += FluteWidthLower;
                    y = FluteDepth * -1;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { lstPoints.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= FluteWidthLower;
                        moreFluteEdges = false;
                    }

                    //Slant Edge
                    x += SlantEdgeWidth;
                    y = 0;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { lstPoints.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= SlantEdgeWidth;
                        moreFluteEdges = false;
                    }

                    //Upper Flute
                    x += FluteWidthUpper;
                    y = 0;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { lstPoints.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= FluteWidthUpper;
                        moreFluteEdges = false;
                    }

                    //Plate edge
                    if (!moreFluteEdges)
                    {
                        // This sets x to XmaxLimit, and the edge keeps the Y of the last accepted
                        // point. Example with XmaxLimit 12, upper 5, lower 3, slant 2, depth 3:
                        // points (0,0), (2.5,0), (4.5,-3), (7.5,-3), (9.5,0) are accepted. The
                        // next upper flute would end at 14.5, so (12,0), (12,DeckConcreteHeight)
                        // and (0,DeckConcreteHeight) close the half.
                        x += XmaxLimit - x;
                        y = lstPoints.LastOrDefault().Y;
                        lstPoints.Add(new Point3D(x, y, z));//Add upper edge
                        lstPoints.Add(new Point3D(x, DeckConcreteHeight, z));
                        lstPoints.Add(new Point3D(0, DeckConcreteHeight, 0)); //Add lower edge
                        x = -(XmaxLimit);
                    }
                } while (moreFluteEdges);

                // Builds the left half by negating the X of each traced point.
                count = 0;
                //Converting lstPoints to NewlstPoints on the other side of y axis
                foreach (var item in lstPoints)
                {
                    if (lstPoints.Count == count)
                    {
                        lstPoints2.Add(new Point3D(item.X, item.Y, item.Z));
                    }
                    else
                    {
                        lstPoints2.Add(new Point3D(-item.X, item.Y, item.Z));
                    }
                    count++;
                }

                ConcreteDeckBlockPoints = new List<Point3D> { };

                foreach (var item in lstPoints)
                {
                    ConcreteDeckBlockPoints.Add(item);
                }
                // Reversing the mirrored points makes the outline continue from (0,
                // DeckConcreteHeight) across the top to the left edge, then back along the left
                // flutes to the origin. The last point therefore matches the first, and the chain
                // of lines closes.
                lstPoints2.Reverse();
                foreach (var item in lstPoints2)
                {
                    ConcreteDeckBlockPoints.Add(item);
                }

                // Joins consecutive points into segments: n points give n - 1 lines.
                List<Line> linesList = new List<Line>();
                for (int i = 0; i < ConcreteDeckBlockPoints.Count - 1; i++)
                {
                    linesList.Add(new Line(ConcreteDeckBlockPoints[i], ConcreteDeckBlockPoints[i + 1]));
                }

                // Turns the closed chain into a planar region on XY and extrudes it by
                // DeckMemberLength as a mesh.
                concreteDeckBlockMesh = new Region(new CompositeCurve(linesList), Plane.XY, false).ExtrudeAsMesh(DeckMemberLength, 1d, Mesh.natureType.SmoothPlasticWithoutEdges);

                // LineTypeName serves as an identifying tag here: RemoveEntityFromViewport and
                // TriggerValidationForUI find entities by it.
                concreteDeckBlockMesh.LineTypeName = Constants.MeshConcreteDeck;
                concreteDeckBlockMesh.Selectable = false;

                concreteDeckBlockMesh.ApplyTextureMapping(textureMappingType.Flat, 0, 0);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetConcreteDeckBlock ", Logging.LogType.ERROR, ex);
            }

            return concreteDeckBlockMesh;
        }

        /// <summary>
        /// Backing field for ScaleFactor; it stays zero until set, which the getter reports as 1.
        /// </summary>
        double _ScaleFactor = 0;

        /// <summary>
        /// To get Steel Deck Plate entity
        /// </summary>
        public Mesh GetSteelDeckPlate()
        {
            // Builds the plate outline in two passes over the right half. The outer pass follows
            // the flute levels (y = 0 and -FluteDepth). The inner pass runs SteelPlateThinkness
            // above it, with its lower flute 2 * thickness narrower and its upper flute 2 *
            // thickness wider. The inner pass is reversed and closed at the origin, the mirror of
            // the whole half is appended, and the region is extruded DeckMemberLength + 0.5 *
            // ScaleFactor.
            double x = 0;
            double y = 0;
            bool moreFluteEdges = true;
            int count = 0;
            double z = 0.0;

            List<Point3D> SteelDeckPlateUpperPoint = new List<Point3D> { };
            List<Point3D> SteelDeckPlateLowerPoint = new List<Point3D> { };
            List<Point3D> SteelDeckPlateLowerPointNewOne = new List<Point3D> { };

            var steelDeckPlateMesh = new Mesh();
            try
            {
                do
                {
                    if (count == 0) //Adding first two points to the list
                    {
                        x = 0;
                        y = 0;
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y, z)); //First Point
                        x = FluteWidthUpper / 2.0;
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y, z)); //Second Point

                        // The counters restart on each call; the 0.5 counts the half upper flute
                        // at the centre.
                        SteelDeckUpperFluteCount = 0.5;
                        SteelDeckLowerFluteCount = 0.0;
                        SteelDeckSlantEdgeCount = 0.0;
                        count++;
                    }
                    //Slant Edge
                    x += SlantEdgeWidth;
                    y = FluteDepth * -1;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    {
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y, z));
                        SteelDeckSlantEdgeCount++;
                    }
                    else
                    {
                        x -= SlantEdgeWidth;
                        moreFluteEdges = false;
                    }

                    //Lower Flute
                    x += FluteWidthLower;
                    y = FluteDepth * -1;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    {
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y, z));
                        SteelDeckLowerFluteCount++;
                    }
                    else
                    {
                        x -= FluteWidthLower;
                        moreFluteEdges = false;
                    }

                    //Slant Edge
                    x += SlantEdgeWidth;
                    y = 0;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    {
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y, z));
                        SteelDeckSlantEdgeCount++;
                    }
                    else
                    {
                        x -= SlantEdgeWidth;
                        moreFluteEdges = false;
                    }

                    //Upper Flute
                    x += FluteWidthUpper;
                    y = 0;
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    {
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y, z));
                        SteelDeckUpperFluteCount++;
                    }
                    else
                    {
                        x -= FluteWidthUpper;
                        moreFluteEdges = false;
                    }

                    //Plate edge
                    if (!moreFluteEdges)
                    {
                        x += XmaxLimit - x;
                        y = SteelDeckPlateUpperPoint.LastOrDefault().Y;

                        // The outer pass ends at the deck edge and then steps up by the plate
                        // thickness, where the inner surface begins.
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y, z));
                        SteelDeckPlateUpperPoint.Add(new Point3D(x, y + SteelPlateThinkness, z));
                        x = -(XmaxLimit);
                    }
                } while (moreFluteEdges);

                count = 0;

                // Inner pass. moreFluteEdges is set true again on its first iteration, because the
                // outer pass left it false.
                do
                {
                    if (count == 0)
                    {
                        moreFluteEdges = true;
                        x = 0;
                        y = (SteelPlateThinkness);
                        SteelDeckPlateLowerPoint.Add(new Point3D(x, y, z)); //First Point
                        // Worked example with thickness 0.1, upper 5, lower 3, slant 2, depth 3
                        // and XmaxLimit 12. The inner points are (0,0.1), (2.6,0.1), (4.6,-2.9),
                        // (7.4,-2.9), (9.4,0.1), (12,0.1). The matching outer points are (2.5,0),
                        // (4.5,-3), (7.5,-3), (9.5,0), (12,0), (12,0.1).
                        x = FluteWidthUpper / 2d + (SteelPlateThinkness);
                        SteelDeckPlateLowerPoint.Add(new Point3D(x, y, z)); //Second Point
                        count++;
                    }
                    //Slant Edge
                    x += SlantEdgeWidth;
                    y = (FluteDepth * -1) + (SteelPlateThinkness);
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { SteelDeckPlateLowerPoint.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= SlantEdgeWidth;
                        moreFluteEdges = false;
                    }

                    //Lower Flute
                    x += FluteWidthLower - (2 * SteelPlateThinkness);
                    y = (FluteDepth * -1) + (SteelPlateThinkness);

                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { SteelDeckPlateLowerPoint.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= (FluteWidthLower - (2 * SteelPlateThinkness));
                        moreFluteEdges = false;
                    }

                    //Slant Edge
                    x += SlantEdgeWidth;
                    y = (SteelPlateThinkness);
                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { SteelDeckPlateLowerPoint.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= (SlantEdgeWidth);
                        moreFluteEdges = false;
                    }

                    //Upper Flute
                    x += FluteWidthUpper + (2 * SteelPlateThinkness);
                    y = (SteelPlateThinkness);

                    if (x <= XmaxLimit && moreFluteEdges != false)
                    { SteelDeckPlateLowerPoint.Add(new Point3D(x, y, z)); }
                    else
                    {
                        x -= FluteWidthUpper + SteelPlateThinkness;
                        moreFluteEdges = false;
                    }

                    //Plate edge
                    if (!moreFluteEdges)
                    {
                        // The inner edge point lands at (XmaxLimit, last Y); when both passes stop
                        // after the same segment, this is the outer pass's final point.
                        x += XmaxLimit - x;
                        y = SteelDeckPlateLowerPoint.LastOrDefault().Y;
                        SteelDeckPlateLowerPoint.Add(new Point3D(x, y, z));
                        x = -(XmaxLimit);
                    }
                } while (moreFluteEdges);

                SteelDeckPlatePoints = new List<Point3D> { };
                foreach (var item in SteelDeckPlateUpperPoint)
                {
                    SteelDeckPlatePoints.Add(item);
                }
                // Reversing the inner points runs the outline back from the deck edge to (0,
                // thickness), and the added (0, 0) closes the half at its start.
                SteelDeckPlateLowerPoint.Reverse();
                SteelDeckPlateLowerPoint.Add(new Point3D(0, 0, z));
                foreach (var item in SteelDeckPlateLowerPoint)
                {
                    SteelDeckPlatePoints.Add(item);
                }

                // Appends every point of the half outline with X negated, in the same order. After
                // returning to (0, 0), the chain traces the left half and ends at the mirrored
                // origin.
                count = 0;
                foreach (var item in SteelDeckPlatePoints)
                {
                    if (SteelDeckPlatePoints.Count == count)
                    {
                        SteelDeckPlateLowerPointNewOne.Add(new Point3D(item.X, item.Y, item.Z));
                    }
                    else
                    {
                        SteelDeckPlateLowerPointNewOne.Add(new Point3D(-item.X, item.Y, item.Z));
                    }
                    count++;
                }

                foreach (var item in SteelDeckPlateLowerPointNewOne)
                {
                    SteelDeckPlatePoints.Add(item);
                }

                List<Line> linesList = new List<Line>();
                for (int i = 0; i < SteelDeckPlatePoints.Count - 1; i++)
                {
                    linesList.Add(new Line(SteelDeckPlatePoints[i], SteelDeckPlatePoints[i + 1]));
                }

                // The plate is 0.5 * ScaleFactor longer than the block. Both are later shifted by
                // -DeckMemberLength/2, so the extra length extends past the block at the
                // positive-X end.
                steelDeckPlateMesh = new Region(new CompositeCurve(linesList), Plane.XY, false).ExtrudeAsMesh(DeckMemberLength + (0.5 * ScaleFactor), 1d, Mesh.natureType.SmoothPlasticWithoutEdges);

                steelDeckPlateMesh.Selectable = false;
                steelDeckPlateMesh.LineTypeName = Constants.MeshSteelDeckPlate;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetSteelDeckPlate ", Logging.LogType.ERROR, ex);
            }

            return steelDeckPlateMesh;
        }

        /// <summary>
        /// To get anchor entity by Location
        /// </summary>
        public Mesh GetAnchorByLocation(string AnchorLocation)
        {
            // Builds the anchor cylinder at the origin, moves its base to the chosen placement,
            // and stores both the mesh and the base point. Placements are matched against
            // Constants by string equality. The upper-flute and lower-flute cases also build the
            // offset dimension, which reads AnchorHeight and the sorted plate Z list, so
            // SetSortedCordValues must already have run.
            var SoffitAnchorMesh = new Mesh();

            // A fixed height is used for the cylinder and for every placement below, replacing any
            // earlier value.
            AnchorHeight = 5;
            try
            {
                SoffitAnchorMesh = GetCircualrAnchor(Plane.XY, AnchorDiameter, AnchorHeight);
                SoffitAnchorMesh.LineTypeName = Constants.SOFFITAnchor;
                if (AnchorLocation == Constants.AnchorPlacementFI)
                {
                    // FirstOrDefault of SteelDeckPlateZDesc is the plate's highest Z, and
                    // LastOrDefault is its lowest. AnchorPlacementFI, AnchorPlacementSLF and the
                    // fallback hang from the lowest point; AnchorPlacementSFI and
                    // AnchorPlacementSUF from the highest. Here Y is a quarter of FluteWidthUpper
                    // off the centre line: -1.25 for a width of 5.
                    SofitAnchorLocation = new Point3D(0, -(FluteWidthUpper * 0.25), SteelDeckPlateZDesc.LastOrDefault().Z - AnchorHeight);
                    SoffitAnchorMesh.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                    SoftfitAnchor = SoffitAnchorMesh;
                }

                else if (AnchorLocation == Constants.AnchorPlacementSFI)
                {
                    // Y = -(FluteWidthUpper/2 + SlantEdgeWidth/2): with 5 and 2 this is -3.5, the
                    // midpoint of the sloped web running from -2.5 to -4.5.
                    SofitAnchorLocation = new Point3D(0, -((FluteWidthUpper * 0.5) + (2 * SlantEdgeWidth * 0.25)), SteelDeckPlateZDesc.FirstOrDefault().Z - AnchorHeight);
                    SoffitAnchorMesh.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                    SoftfitAnchor = SoffitAnchorMesh;
                }

                else if (AnchorLocation == Constants.AnchorPlacementSLF)
                {
                    SofitAnchorLocation = new Point3D(0, -((FluteWidthUpper * 0.5) + (SlantEdgeWidth) + (FluteWidthLower * 0.25)), SteelDeckPlateZDesc.LastOrDefault().Z - AnchorHeight);
                    SoffitAnchorMesh.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                    SoftfitAnchor = SoffitAnchorMesh;
                    SoftfitAnchorLinearDim = DrawDimentionLowerFluteAnchor();
                }

                else if (AnchorLocation == Constants.AnchorPlacementSUF)
                {
                    // Same Y as AnchorPlacementFI, but based on the highest plate Z.
                    SofitAnchorLocation = new Point3D(0, -(FluteWidthUpper * 0.25), SteelDeckPlateZDesc.FirstOrDefault().Z - AnchorHeight);
                    SoffitAnchorMesh.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                    SoftfitAnchor = SoffitAnchorMesh;
                    SoftfitAnchorLinearDim = DrawDimentionUpperFluteAnchor();
                }
                else
                {
                    SofitAnchorLocation = new Point3D(0, 0, SteelDeckPlateZDesc.LastOrDefault().Z - AnchorHeight);
                    SoffitAnchorMesh.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                    SoftfitAnchor = SoffitAnchorMesh;

                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetAnchorByLocation ", Logging.LogType.ERROR, ex);
            }

            return SoffitAnchorMesh;
        }

        public void SetSortedCordValues()
        {
            try
            {
                // Sorting descending means that FirstOrDefault gives the maximum and LastOrDefault
                // the minimum along each axis in the code that reads these lists. A null mesh
                // makes this throw; the error is only logged, and any lists not yet reassigned
                // keep their earlier contents.
                ConcreteDeckBlockXDesc = MeshConcreteDeckBlock.Vertices.OrderByDescending(t => t.X).ToList();
                ConcreteDeckBlockYDesc = MeshConcreteDeckBlock.Vertices.OrderByDescending(t => t.Y).ToList();
                ConcreteDeckBlockZDesc = MeshConcreteDeckBlock.Vertices.OrderByDescending(t => t.Z).ToList();

                SteelDeckPlateXDesc = MeshSteelDeckPlate.Vertices.OrderByDescending(t => t.X).ToList();
                SteelDeckPlateYDesc = MeshSteelDeckPlate.Vertices.OrderByDescending(t => t.Y).ToList();
                SteelDeckPlateZDesc = MeshSteelDeckPlate.Vertices.OrderByDescending(t => t.Z).ToList();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in SODM3DGraphics constructor ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        ///To draw anchor on the template
        /// </summary>
        public Mesh GetCircualrAnchor(Plane WorkingPlane, double AnchorRadius, double AnchorHeight)
        {
            // Extrudes a circle of radius AnchorRadius / 2 on WorkingPlane by AnchorHeight, so the
            // value passed in acts as a diameter: 0.5 gives a radius of 0.25. After a logged error
            // the method returns an empty mesh.
            var AnchorMesh = new Mesh();

            try
            {
                double curAnchorRadius = AnchorRadius;
                // For anchor family IDs 6 and 33, AnchorDiameterInsert from the first
                // mechanical-anchor property replaces the passed size. This happens only when the
                // size and its property list exist and the list is non-empty.
                if (global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorFamilyID == 6 || global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorFamilyID == 33)
                {
                    if (global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize != null && global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null && global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0)
                    {
                        curAnchorRadius = (double)global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].AnchorDiameterInsert;
                    }
                }
                var startCircle = new Circle(WorkingPlane, curAnchorRadius / 2);

                startCircle.Reverse();
                AnchorMesh = new Region(new Curve[] { startCircle }, WorkingPlane, false).ExtrudeAsMesh(AnchorHeight, 0.0001, Mesh.natureType.SmoothPlasticWithoutEdges);
                AnchorMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cylindrical, 1d, 1d);

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetCircualrAnchor ", Logging.LogType.ERROR, ex);
            }

            return AnchorMesh;
        }

        /// <summary>
        /// To draw Nut mesh on the template 
        /// </summary>
        public Mesh GetNutMesh(Plane WorkingPlane)
        {
            // Returns null, not an empty mesh, when the effective height or across-corners width
            // is not positive. DrawAnchorByLocation then draws neither nut nor washer.
            Log.WriteLog($"In function {nameof(GetNutMesh)}(): ");
            Mesh AnchorMesh = null;
            double curNutHeight = NutHeight;
            double curWidthAcrossCorners = WidthAcrossCorners;
            // With a positive NutHeight, zero WasherThickness and a positive WidthAcrossCorners,
            // the hexagon is shrunk: 0.9 across corners becomes 0.6.
            if (NutHeight > 0 && WasherThickness == 0 && WidthAcrossCorners > 0)
            {
                curWidthAcrossCorners = WidthAcrossCorners / 1.5;
            }
            //Temporarily workaround the Default OTT UI height
            if (global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorFamilyID == 60)
            {
                curNutHeight = 0.1;
            }
            if (curNutHeight > 0 && curWidthAcrossCorners > 0)
            {
                // The hexagon is built from half the across-corners width and offset outward by
                // 0.0001. Its first offset curve is then extruded up by the effective nut height.
                Nut = new HexagonalRegion(Plane.XY, curWidthAcrossCorners / 2, false);
                AnchorMesh = new Region(new Curve[] { Nut.Offset(0.0001, 0.0001)[0] }, Plane.XY, false).ExtrudeAsMesh(curNutHeight, 0.0001, Mesh.natureType.SmoothPlastic);
                AnchorMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cylindrical, 1d, 1d);
            }
            return AnchorMesh;
        }

        /// <summary>
        /// To draw Washer mesh on the template 
        /// </summary>
        public Mesh GetWasherMesh(Plane WorkingPlane)
        {
            Log.WriteLog($"In function {nameof(GetWasherMesh)}(): ");
            // With a positive NutHeight and zero WasherThickness, the washer is derived. Its
            // thickness becomes NutHeight / 2 (0.5 gives 0.25), and WasherOD is overwritten with
            // WidthAcrossCorners, a change that stays on the instance. The method returns null
            // unless both thickness and outside diameter are positive.
            double curWasherThickness = WasherThickness;
            Mesh AnchorMesh = null;
            if (NutHeight > 0 && WasherThickness == 0)
            {
                curWasherThickness = NutHeight / 2;
                WasherOD = WidthAcrossCorners;
            }
            if (curWasherThickness > 0 && WasherOD > 0)
            {
                // The circle's radius is half the outside diameter.
                Washer = new Circle(Plane.XY, WasherOD / 2);
                AnchorMesh = new Region(new Curve[] { Washer }, Plane.XY, false).ExtrudeAsMesh(curWasherThickness, 0.0001, Mesh.natureType.SmoothPlasticWithoutEdges);
                AnchorMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cylindrical, 1d, 1d);
            }
            return AnchorMesh;
        }

        /// <summary>
        ///To draw anchor on the template
        /// </summary>
        public Mesh GetOvalShapedAnchor(Plane WorkingPlane, double OvealLength, double OvealRadius, double AnchorHeight, Plane SlotDirection)
        {
            // Extrudes a slot-shaped profile of the given length and radius, oriented by
            // SlotDirection, by AnchorHeight on WorkingPlane. After a logged error the method
            // returns an empty mesh.
            var AnchorMesh = new Mesh();

            try
            {
                var slotShapedCompositeCurve = new SlotShapedCompositeCurve(SlotDirection, OvealLength, OvealRadius, true);

                // converting profile curves into regions
                AnchorMesh = new Region(new Curve[] { slotShapedCompositeCurve }, WorkingPlane, false).ExtrudeAsMesh(AnchorHeight, 0.0001, Mesh.natureType.SmoothPlastic);
                AnchorMesh.ApplyMaterial("anchorMaterial", textureMappingType.Cylindrical, 1d, 1d);
            }

            catch (Exception ex)
            {
                Log.WriteLog("Error in GetOvalShapedAnchor ", Logging.LogType.ERROR, ex);
            }

            return AnchorMesh;
        }

        /// <summary>
        /// To adjust zoom fit for Design Assist
        /// </summary>
        /// <param name="margin">Margin around the fitted entities</param>
        public void LayoutZoomFit(int margin)
        {
            try
            {
                // Fits to the entity collection as it stands at the time of the call, so entities
                // added afterwards are not part of the fit.
                this.CurrentViewPort.ZoomFit(this.CurrentViewPort.Entities, false, margin);
                this.CurrentViewPort.Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in LayoutZoomFit ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To customizing the default mouse keys
        /// </summary>
        private void CustomizeDefaultEventKeys()
        {
            try
            {
                // Moves pan to the middle button and rotate to the right button, both without
                // modifier keys. Setting the selection shortcuts to Keys.None stops the keyboard
                // from selecting, deleting, copying, pasting or grouping entities.
                this.CurrentViewPort.Pan.MouseButton = new devDept.Eyeshot.MouseButton(devDept.Eyeshot.mouseButtonsZPR.Middle, devDept.Eyeshot.modifierKeys.None);
                this.CurrentViewPort.Rotate.MouseButton = new devDept.Eyeshot.MouseButton(devDept.Eyeshot.mouseButtonsZPR.Right, devDept.Eyeshot.modifierKeys.None);

                //Default behaviour for Selecting Entities
                this.CurrentViewPort.ShortcutKeys.SelectAll = Keys.None;
                this.CurrentViewPort.ShortcutKeys.InvertSelection = Keys.None;
                this.CurrentViewPort.ShortcutKeys.DeleteSelection = Keys.None;
                this.CurrentViewPort.ShortcutKeys.CopySelection = Keys.None;
                this.CurrentViewPort.ShortcutKeys.PasteSelection = Keys.None;
                this.CurrentViewPort.ShortcutKeys.CutSelection = Keys.None;
                this.CurrentViewPort.ShortcutKeys.GroupSelection = Keys.None;
                this.CurrentViewPort.ShortcutKeys.UngroupSelection = Keys.None;
            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in CustomizeDefaultEventKeys ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To Add required materials to the viewport
        /// </summary>
        public void AddCustomEntities()
        {
            try
            {
                // Registers the named materials and the DottedLine line type that later steps
                // refer to. ConcreteBaseMaterial and SteelPlateMaterial are used in
                // InitializeDeckGeometry; anchorMaterial in the anchor, nut, washer and slot
                // builders. InitializeDeckGeometry calls this only on a first load and afterwards
                // only edits the DottedLine pattern.
                System.Drawing.Bitmap MeshConcreteDeckBlocktextureImageGreyBump = new System.Drawing.Bitmap(DALRONO.TORMEREX.UIPresentation.Resource.Grey_Bump);
                System.Drawing.Bitmap textureImageSteelDeckPlate = new System.Drawing.Bitmap(DALRONO.TORMEREX.UIPresentation.Resource.BasePlate);
                System.Drawing.Bitmap textureSODMWF130 = new System.Drawing.Bitmap(DALRONO.TORMEREX.UIPresentation.Resource.profile);

                devDept.Graphics.Material concreteMaterial = new devDept.Graphics.Material(MeshConcreteDeckBlocktextureImageGreyBump);
                devDept.Graphics.Material SteelDeckPlateMaterial = devDept.Graphics.Material.StructuralSteel;
                devDept.Graphics.Material SODMWF130Material = devDept.Graphics.Material.StructuralSteel;
                devDept.Graphics.Material anchorMaterial = devDept.Graphics.Material.Chrome;

                concreteMaterial.Shininess = 0.02f;
                SODMWF130Material.Shininess = 0.01f;

                // The anchor material starts from chrome and is toned down: low environment
                // reflection, near-black ambient and specular, and a light gray diffuse colour.
                anchorMaterial.Environment = 0.1f;
                anchorMaterial.Ambient = System.Drawing.Color.FromArgb(25, 25, 25);
                anchorMaterial.Diffuse = System.Drawing.Color.LightGray;
                anchorMaterial.Specular = System.Drawing.Color.FromArgb(31, 31, 31);
                anchorMaterial.Shininess = 0.03f;
                // Dash pattern of dash, gap, dash, gap, each 0.6 * ScaleFactor long, with gaps
                // given as negative values.
                float Pattern = (float)(0.6 * ScaleFactor);
                this.CurrentViewPort.Materials.Add("ConcreteBaseMaterial", concreteMaterial); //Material for concrete deck block
                this.CurrentViewPort.Materials.Add("SteelPlateMaterial", SteelDeckPlateMaterial); //Material for steel plate on deck block
                this.CurrentViewPort.Materials.Add("ProfileMaterial", SODMWF130Material); //Material for SODMWF130 profile
                this.CurrentViewPort.Materials.Add("anchorMaterial", anchorMaterial); //Material for anchors
                this.CurrentViewPort.LineTypes.Add("DottedLine", new float[] { Pattern, -Pattern, Pattern, -Pattern });
            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in function AddMaterials", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To get resource as uri
        /// </summary>
        public Uri GetUriFromResource(string resourceFilename)
        {
            // Appends resourceFilename to a fixed pack URI for the application's Resources folder;
            // it does not check that the resource exists.
            return new Uri("pack://application:,,,/Resources/" + resourceFilename);
        }

        public void DrawXYZAxisLines()
        {
            try
            {
                // Draws three dotted reference lines from the anchor base point. Each line is
                // built on the working plane and then moved by SofitAnchorLocation. The plane is
                // turned a further quarter turn before each of the last two lines, so the three
                // lines point along different axes. The method needs the sorted block lists and
                // the anchor location.
                double XMaxConcreteBlock = ConcreteDeckBlockXDesc.FirstOrDefault().X;
                double YMaxConcreteBlock = ConcreteDeckBlockYDesc.FirstOrDefault().Y;
                Plane WorkingPlane = Plane.XY;

                // The first line runs 3 * ScaleFactor past the block's largest X in length.
                Line SODMLadelXAxis = new Line(WorkingPlane, new Point3D(0, 0, 0), new Point3D((XMaxConcreteBlock + (3 * ScaleFactor)), 0, 0));
                SODMLadelXAxis.LineTypeMethod = colorMethodType.byEntity;
                SODMLadelXAxis.LineWeight = LineThickness;
                SODMLadelXAxis.LineTypeName = "DottedLine";
                SODMLadelXAxis.Selectable = false;
                SODMLadelXAxis.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                CurrentViewPort.Entities.Add(SODMLadelXAxis, 0, BlackColor);
                WorkingPlane.Rotate(Math.PI / 2, Vector3D.AxisY, new Point3D(0, 0, 0));
                // The second line has a fixed length of 5 * ScaleFactor.
                Line SODMLadelYAxis = new Line(WorkingPlane, new Point3D(0, 0, 0), new Point3D((5 * ScaleFactor), 0, 0));
                SODMLadelYAxis.LineTypeMethod = colorMethodType.byEntity;
                SODMLadelYAxis.LineWeight = LineThickness;
                SODMLadelYAxis.LineTypeName = "DottedLine";
                SODMLadelYAxis.Selectable = false;
                SODMLadelYAxis.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                CurrentViewPort.Entities.Add(SODMLadelYAxis, 0, BlackColor);
                WorkingPlane.Rotate(Math.PI / 2, Vector3D.AxisX, new Point3D(0, 0, 0));
                // The third line's length is the distance from the anchor's Y to the block's
                // largest Y, plus 2.5 * ScaleFactor. With YMax 12, anchor Y -1.25 and ScaleFactor
                // 1, it is 15.75.
                Line SODMLadelZAxis = new Line(WorkingPlane, new Point3D(0, 0, 0), new Point3D(YMaxConcreteBlock - (SofitAnchorLocation.Y) + (2.5 * ScaleFactor), 0, 0));
                SODMLadelZAxis.LineTypeMethod = colorMethodType.byEntity;
                SODMLadelZAxis.LineWeight = LineThickness;
                SODMLadelZAxis.LineTypeName = "DottedLine";
                SODMLadelZAxis.Selectable = false;
                SODMLadelZAxis.Translate(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                CurrentViewPort.Entities.Add(SODMLadelZAxis, 0, BlackColor);

            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in DrawXYZAxisLines", Logging.LogType.ERROR, ex);
            }
        }

        public void DrawStraightArrow(Vector3D axis, double ForceValue)
        {
            try
            {
                // A zero force draws a gray, unselectable arrow, and any non-zero value a yellow,
                // selectable one. Zero counts as positive for the arrow's direction.
                Color AxisColour = ForceValue != 0.0 ? YellowColor : GrayColor;
                bool IsUpMirrored = ForceValue >= 0.0 ? true : false;
                bool IsAbleToSelect = ForceValue != 0.0 ? true : false;
                double XMaxConcreteBlock = ConcreteDeckBlockXDesc.FirstOrDefault().X;
                double YMaxConcreteBlock = ConcreteDeckBlockYDesc.FirstOrDefault().Y;

                Point3D origin = new Point3D(0, 0, 0);
                Vector3D dir = axis;
                // Arrow sizes derive from ScaleFactor: at 1, the body is 0.12 across and 2 long,
                // and the head is 0.24 across and 0.48 long.
                double arrowBodyDia = ScaleFactor * 0.12;
                double arrowBodyLength = ScaleFactor * 2;
                double arrowHeadDia = arrowBodyDia * 2;
                double arrowHeadLength = arrowBodyDia * 4;
                double rotationAngle = devDept.Geometry.Utility.DegToRad(-180);
                int steps = 200;

                LeaderAndText XL = null;
                Point3D textStartPointX = null;
                List<Point3D> points = new List<Point3D>();
                double currentForceValue;

                // The arrow is built at the origin pointing along the given axis, then turned and
                // moved in the axis branches below.
                Mesh StraightArrow = Mesh.CreateArrow(origin, dir, arrowBodyDia, arrowBodyLength, arrowHeadDia, arrowHeadLength, steps, Mesh.natureType.SmoothPlasticWithoutEdges, Mesh.edgeStyleType.Sharp);
                StraightArrow.Selectable = IsAbleToSelect;
                // Each branch first removes the previous arrow found by its LineTypeName and the
                // label with its Uid, so repeated calls keep one arrow and one label per axis.
                if (Vector3D.AxisX == axis)
                {
                    //Removing Velocity From Existing Entities
                    RemoveEntityFromViewport(Constants.XStraightArrow);
                    for (int count = 0; count < CurrentViewPort.Labels.Count; count++)
                    {
                        if (CurrentViewPort.Labels[count].Uid == "Label" + Constants.XStraightArrow)
                            CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[count]);
                    }

                    StraightArrow.LineTypeName = Constants.XStraightArrow;
                    // The X reference point sits 3 * ScaleFactor past the block's largest X, at
                    // the anchor's Y and Z.
                    textStartPointX = new Point3D(XMaxConcreteBlock + (3 * ScaleFactor), SofitAnchorLocation.Y, SofitAnchorLocation.Z);
                    if (IsUpMirrored)
                    {
                        // A non-negative force shifts the arrow back by 2.4 * ScaleFactor, so it
                        // points along +X toward the reference point. A negative force turns it
                        // 180 degrees about Z, so it points along -X away from that point.
                        StraightArrow.Translate(textStartPointX.X - (2.4 * ScaleFactor), textStartPointX.Y, textStartPointX.Z);
                    }
                    else
                    {
                        StraightArrow.Rotate(rotationAngle, Vector3D.AxisZ);
                        StraightArrow.Translate(textStartPointX.X, textStartPointX.Y, textStartPointX.Z);
                    }
                    currentForceValue = ForceXAxis;
                    points.Add(new Point3D(textStartPointX.X, textStartPointX.Y, textStartPointX.Z));
                    points.Add(new Point3D(textStartPointX.X + (1 * ScaleFactor), textStartPointX.Y - (1 * ScaleFactor), textStartPointX.Z + 1 * ScaleFactor));
                    points.Add(new Point3D(textStartPointX.X + (1 * ScaleFactor), textStartPointX.Y - (1 * ScaleFactor), textStartPointX.Z + 1 * ScaleFactor));
                    // The label shows the raw force value at the reference point, offset on screen
                    // by the given 2D vector; its Uid lets the next call find and remove it.
                    XL = new LeaderAndText(textStartPointX.X, textStartPointX.Y, textStartPointX.Z + 0.1 * ScaleFactor, currentForceValue.ToString(), new Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold), Color.Black, new Vector2D(0.0, 20.0));
                    XL.Uid = "Label" + Constants.XStraightArrow;
                    XL.Selectable = true;
                }
                else if (Vector3D.AxisY == axis)
                {
                    //Removing velocity entities
                    RemoveEntityFromViewport(Constants.YStraightArrow);
                    for (int count = 0; count < CurrentViewPort.Labels.Count; count++)
                    {
                        if (CurrentViewPort.Labels[count].Uid == "Label" + Constants.YStraightArrow)
                            CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[count]);
                    }

                    StraightArrow.LineTypeName = Constants.YStraightArrow;
                    // The Y reference point is 2.5 * ScaleFactor past the block's largest Y, at
                    // the anchor's X and Z.
                    textStartPointX = new Point3D(SofitAnchorLocation.X, YMaxConcreteBlock + (2.5 * ScaleFactor), SofitAnchorLocation.Z);
                    if (IsUpMirrored)
                    {
                        StraightArrow.Translate(textStartPointX.X, textStartPointX.Y - (2.4 * ScaleFactor), textStartPointX.Z);
                    }
                    else
                    {
                        StraightArrow.Rotate(rotationAngle, Vector3D.AxisZ);
                        StraightArrow.Translate(textStartPointX.X, textStartPointX.Y, textStartPointX.Z);
                    }

                    currentForceValue = ForceYAxis;
                    points.Add(new Point3D(textStartPointX.X, textStartPointX.Y, textStartPointX.Z));
                    points.Add(new Point3D(textStartPointX.X - (1 * ScaleFactor), textStartPointX.Y + (1 * ScaleFactor), textStartPointX.Z + 1 * ScaleFactor));
                    points.Add(new Point3D(textStartPointX.X - (1 * ScaleFactor), textStartPointX.Y + (1 * ScaleFactor), textStartPointX.Z + 1 * ScaleFactor));
                    XL = new LeaderAndText(textStartPointX.X, textStartPointX.Y + 0.1 * ScaleFactor, textStartPointX.Z + 0.2 * ScaleFactor, currentForceValue.ToString(), new Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold), Color.Black, new Vector2D(0.0, 12.0));
                    XL.Uid = "Label" + Constants.YStraightArrow;
                    XL.Selectable = true;
                }
                else
                {
                    //Removing velocity entities
                    RemoveEntityFromViewport(Constants.ZStraightArrow);
                    for (int count = 0; count < CurrentViewPort.Labels.Count; count++)
                    {
                        if (CurrentViewPort.Labels[count].Uid == "Label" + Constants.ZStraightArrow)
                            CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[count]);
                    }

                    StraightArrow.LineTypeName = Constants.ZStraightArrow;
                    // The Z reference point lies below the anchor base by 2.5 * (NutHeight +
                    // WasherThickness + ScaleFactor + 1). With nut 0.5, washer 0.1 and ScaleFactor
                    // 1, that is 6.5.
                    textStartPointX = new Point3D(SofitAnchorLocation.X, SofitAnchorLocation.Y, SofitAnchorLocation.Z - (2.5 * (NutHeight + WasherThickness + ScaleFactor + 1)));
                    if (IsUpMirrored)
                    {
                        // A non-negative Z force turns the arrow 180 degrees about X, so it points
                        // down, and lowers it by 0.55 * ScaleFactor. A negative force leaves it
                        // pointing up and places it 3 * ScaleFactor lower.
                        StraightArrow.Rotate(rotationAngle, Vector3D.AxisX);

                        textStartPointX.Z = textStartPointX.Z - (0.55 * ScaleFactor);
                        StraightArrow.Translate(textStartPointX.X, textStartPointX.Y, textStartPointX.Z);
                        points.Add(new Point3D(textStartPointX.X, textStartPointX.Y, textStartPointX.Z - (2.5 * ScaleFactor)));
                        points.Add(new Point3D(textStartPointX.X + 0.25 * ScaleFactor, textStartPointX.Y + 0.25 * ScaleFactor, textStartPointX.Z - (3 * ScaleFactor)));
                        points.Add(new Point3D(textStartPointX.X + 0.5 * ScaleFactor, textStartPointX.Y + 0.5 * ScaleFactor, textStartPointX.Z - (3.5 * ScaleFactor)));
                    }
                    else
                    {
                        StraightArrow.Translate(textStartPointX.X, textStartPointX.Y, textStartPointX.Z - (3 * ScaleFactor));
                        points.Add(new Point3D(textStartPointX.X, textStartPointX.Y, textStartPointX.Z - (3 * ScaleFactor)));
                        points.Add(new Point3D(textStartPointX.X + 0.25 * ScaleFactor, textStartPointX.Y + 0.25 * ScaleFactor, textStartPointX.Z - (3.5 * ScaleFactor)));
                        points.Add(new Point3D(textStartPointX.X + 0.5 * ScaleFactor, textStartPointX.Y + 0.5 * ScaleFactor, textStartPointX.Z - (4 * ScaleFactor)));
                    }
                    currentForceValue = ForceZAxis;

                    XL = new LeaderAndText(textStartPointX.X + 0.25 * ScaleFactor, textStartPointX.Y + 0.25 * ScaleFactor, textStartPointX.Z - 2 * ScaleFactor, currentForceValue.ToString(), new Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold), Color.Black, new Vector2D(35, 10));
                    XL.Uid = "Label" + Constants.ZStraightArrow;
                    XL.Selectable = true;
                }
                CurrentViewPort.Entities.Add(StraightArrow, 0, AxisColour);
                // The label fill is a partly transparent orange with alpha 130, drawn
                // bottom-centred on its point.
                XL.FillColor = Color.FromArgb(130, 240, 157, 25);
                XL.Alignment = System.Drawing.ContentAlignment.BottomCenter;
                CurrentViewPort.Labels.Add(XL);
                CurrentViewPort.Invalidate();
            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in DrawStraightArrow", Logging.LogType.ERROR, ex);
            }
        }

        public void DrawTwistedArrow(Vector3D axis, double ForceValue)
        {
            try
            {
                // Builds a curved arrow around the chosen axis. A circle of radius 0.12 *
                // ScaleFactor is swept 270 degrees to form the body, and a cone head is merged
                // onto it. DrawForceAxisDimensions then adds a leader and the value text. It uses
                // the same colour and selectability rules as DrawStraightArrow.
                Color AxisColour = ForceValue != 0.0 ? YellowColor : GrayColor;
                bool IsUpMirrored = ForceValue >= 0.0 ? true : false;
                bool IsAbleToSelect = ForceValue != 0.0 ? true : false;
                double XMaxConcreteBlock = ConcreteDeckBlockXDesc.FirstOrDefault().X;
                double YMaxConcreteBlock = ConcreteDeckBlockYDesc.FirstOrDefault().Y;

                double ArrowLength = ScaleFactor * 1.2;
                double arrowBodyDia = ScaleFactor * 0.12;
                double arrowHeadDia = arrowBodyDia * 2;
                double arrowHeadLength = arrowBodyDia * 4;
                double DegreeOfRotation = (1 / 1000.0);

                double rotationAngle = devDept.Geometry.Utility.DegToRad(270);
                double rotationAngle1 = devDept.Geometry.Utility.DegToRad(-272);
                double rotationAngle2 = devDept.Geometry.Utility.DegToRad(180);
                int steps = 200;

                Plane tempPlane = null;
                Vector3D RotationTempVector = null;
                Vector3D RotationTempVector2 = null;
                Vector3D RotationTempVector3 = null;

                Point3D textStartPoint = null;
                Point3D textStartPointMoteZAxis = null;
                string IDName = "";
                List<Point3D> ForceAxisArrowPoints = new List<Point3D>();

                double currentForceValue = ForceValue;


                // Each axis picks the plane of the cross-section circle, the sweep axis, the axis
                // used for the flip on a non-negative force, and the placement points. The Z case
                // sweeps about a centre offset along X and turns the head by +272 degrees rather
                // than -272.
                if (Vector3D.AxisX == axis)
                {
                    tempPlane = Plane.XZ;
                    RotationTempVector = Vector3D.AxisX;
                    RotationTempVector2 = Vector3D.AxisZ;
                    RotationTempVector3 = Vector3D.AxisX;
                    textStartPoint = new Point3D(SofitAnchorLocation.X + XMaxConcreteBlock + (5 * ScaleFactor), SofitAnchorLocation.Y, -ArrowLength * 3.2);
                    textStartPointMoteZAxis = new Point3D(0, 0, ArrowLength);
                    IDName = Constants.XTwsitedArrow;
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X, textStartPoint.Y, textStartPoint.Z));
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X + 0.0 * ScaleFactor, textStartPoint.Y - (1 * ScaleFactor), textStartPoint.Z + 1 * ScaleFactor));
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X + 0.0 * ScaleFactor, textStartPoint.Y - (2 * ScaleFactor), textStartPoint.Z + 2 * ScaleFactor));

                }
                else if (Vector3D.AxisY == axis)
                {
                    tempPlane = Plane.YZ;
                    RotationTempVector = Vector3D.AxisY;
                    RotationTempVector2 = Vector3D.AxisZ;
                    RotationTempVector3 = Vector3D.AxisY;
                    textStartPoint = new Point3D(SofitAnchorLocation.X, SofitAnchorLocation.Y + YMaxConcreteBlock + (10 * ScaleFactor), -ArrowLength * 3.2);
                    textStartPointMoteZAxis = new Point3D(0, 0, ArrowLength);
                    IDName = Constants.YTwsitedArrow;
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X, textStartPoint.Y, textStartPoint.Z));
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X - (1 * ScaleFactor), textStartPoint.Y + (1 * ScaleFactor), textStartPoint.Z + 1 * ScaleFactor));
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X - (2 * ScaleFactor), textStartPoint.Y + (2 * ScaleFactor), textStartPoint.Z + 2 * ScaleFactor));

                }

                else
                {
                    tempPlane = Plane.ZX;
                    RotationTempVector = Vector3D.AxisZ;
                    RotationTempVector2 = Vector3D.AxisX;
                    RotationTempVector3 = Vector3D.AxisX;
                    textStartPoint = new Point3D(-(ArrowLength), SofitAnchorLocation.Y, -(7.5 * ScaleFactor));
                    textStartPointMoteZAxis = new Point3D(ArrowLength, 0, 0);
                    rotationAngle1 = devDept.Geometry.Utility.DegToRad(272);
                    IDName = Constants.ZTwsitedArrow;
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X, textStartPoint.Y, textStartPoint.Z));
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X + (1 * ScaleFactor), textStartPoint.Y - (1 * ScaleFactor), textStartPoint.Z + 1 * ScaleFactor));
                    ForceAxisArrowPoints.Add(new Point3D(textStartPoint.X + (2 * ScaleFactor), textStartPoint.Y - (2 * ScaleFactor), textStartPoint.Z + 2 * ScaleFactor));
                }
                ////Bottom Circle
                var BottomCircle = new Circle(tempPlane, arrowBodyDia);
                var region = new Region(new[] { BottomCircle });
                // The circle is revolved from 0 to 270 degrees about RotationTempVector through
                // textStartPointMoteZAxis, in 200 steps.
                Mesh TwistedArrowBody = BottomCircle.RevolveAsMesh(0, rotationAngle, RotationTempVector, textStartPointMoteZAxis, steps, DegreeOfRotation, Mesh.natureType.SmoothPlasticWithoutEdges);

                Mesh TwistedArrowHead = Mesh.CreateCone(arrowHeadDia, 0, arrowHeadLength, steps, Mesh.natureType.SmoothPlasticWithoutEdges);
                TwistedArrowHead.EdgeStyle = Mesh.edgeStyleType.Sharp;

                // The cone head is turned by rotationAngle1 about RotationTempVector3 and merged
                // into the body, so both later move as one mesh.
                TwistedArrowHead.Rotate(rotationAngle1, RotationTempVector3);
                TwistedArrowBody.MergeWith(TwistedArrowHead, false, true);
                TwistedArrowBody.LineTypeName = IDName;
                TwistedArrowBody.Selectable = IsAbleToSelect;

                // A non-negative force flips the whole arrow 180 degrees about RotationTempVector2
                // through the origin before it is moved into place.
                if (IsUpMirrored)
                {
                    TwistedArrowBody.Rotate(rotationAngle2, RotationTempVector2, new Point3D(0, 0, 0));
                }
                TwistedArrowBody.Translate(textStartPoint.X, textStartPoint.Y, textStartPoint.Z + 0.2 * ScaleFactor);
                CurrentViewPort.Entities.Add(TwistedArrowBody, 0, AxisColour);
                CurrentViewPort.Invalidate();

                // The leader and text reuse IDName, so the text's LineTypeName becomes IDName +
                // "Value".
                DrawForceAxisDimensions(ForceAxisArrowPoints, currentForceValue, IDName, true);
            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in SODM3DGraphics constructor ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To Remove entities from viewport
        /// </summary>
        public void RemoveEntityFromViewport(Entity entity)
        {
            try
            {
                // Null is ignored; otherwise the entity is removed and the view repainted.
                if (entity != null)
                {
                    CurrentViewPort.Entities.Remove(entity);
                    CurrentViewPort.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog($"Error in function {nameof(RemoveEntityFromViewport)}", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To Remove entities from viewport
        /// </summary>
        public void RemoveEntityFromViewport(string LineTypeName)
        {
            try
            {
                // Removes only the first entity whose LineTypeName matches. The break leaves the
                // loop right after removal, so enumeration does not continue over the changed
                // collection.
                foreach (var item in CurrentViewPort.Entities)
                {
                    if (item.LineTypeName == LineTypeName)
                    {
                        CurrentViewPort.Entities.Remove(item);
                        CurrentViewPort.Invalidate();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog($"Error in function {nameof(RemoveEntityFromViewport)}", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To Turn on off of lights in the viewport
        /// </summary>
        public void CameraLightsOnOFF(bool IsLight1, bool IsLight2, bool IsLight3, bool IsLight4, bool IsLight5, bool IsLight6, bool IsLight7, bool IsLight8)
        {
            try
            {
                // Sets the eight viewport lights from the eight flags in order, then repaints
                // once.
                CurrentViewPort.Light1.Active = IsLight1;
                CurrentViewPort.Light2.Active = IsLight2;
                CurrentViewPort.Light3.Active = IsLight3;
                CurrentViewPort.Light4.Active = IsLight4;
                CurrentViewPort.Light5.Active = IsLight5;
                CurrentViewPort.Light6.Active = IsLight6;
                CurrentViewPort.Light7.Active = IsLight7;
                CurrentViewPort.Light8.Active = IsLight8;
                CurrentViewPort.Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CameraLightsOnOFF ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To Draw all Dimensions
        /// </summary>
        public void DrawDeckBlockDimensions()
        {
            try
            {
                // Each builder reads the sorted extreme lists, so this must follow
                // SetSortedCordValues. Only the concrete depth dimension is created editable and
                // added in black; the rest are gray and unselectable.
                var ConcreteTotalWidth = DrawConcreteTotalWidth();
                CurrentViewPort.Entities.Add(ConcreteTotalWidth, 0, GrayColor);

                var SteelDeckHeight = DrawSteelDeckHeight();
                CurrentViewPort.Entities.Add(SteelDeckHeight, 0, GrayColor);

                var ConcreteTotalLength = DrawConcreteTotalLength();
                CurrentViewPort.Entities.Add(ConcreteTotalLength, 0, GrayColor);

                var ConcreteDepth = DrawConcreteDepth();
                CurrentViewPort.Entities.Add(ConcreteDepth, 0, BlackColor);

                var SteelDeckUpperFluteWidth = DrawSteelDeckUpperFluteWidth();
                CurrentViewPort.Entities.Add(SteelDeckUpperFluteWidth, 0, GrayColor);

                var SteelDeckLowerFluteWidth = DrawSteelDeckLowerFluteWidth();
                CurrentViewPort.Entities.Add(SteelDeckLowerFluteWidth, 0, GrayColor);

                var SteelDeckFluteSpanWidth = DrawSteelDeckFluteSpanWidth();
                CurrentViewPort.Entities.Add(SteelDeckFluteSpanWidth, 0, GrayColor);
            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in DrawDeckBlockDimensions ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To draw Total width dimension
        /// </summary>
        public LinearDim DrawConcreteTotalWidth()
        {
            // Spans the block's Y range at its smallest X, 0.1 * ScaleFactor below its top. The
            // dimension line is placed 1.5 * ScaleFactor further toward -X.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = ConcreteDeckBlockXDesc.LastOrDefault().X;
            StartPoint.Y = ConcreteDeckBlockYDesc.FirstOrDefault().Y;
            StartPoint.Z = ConcreteDeckBlockZDesc.FirstOrDefault().Z - 0.1 * ScaleFactor;
            EndPoint.X = ConcreteDeckBlockXDesc.LastOrDefault().X;
            EndPoint.Y = ConcreteDeckBlockYDesc.LastOrDefault().Y;
            EndPoint.Z = ConcreteDeckBlockZDesc.FirstOrDefault().Z - 0.1 * ScaleFactor;
            DimTextPosition.X = ConcreteDeckBlockXDesc.LastOrDefault().X - 1.5 * ScaleFactor;
            DimTextPosition.Y = 0;
            DimTextPosition.Z = 0;
            return DrawLinearDimension(Plane.YX, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDCBWidth, -1.5, false);
        }

        /// <summary>
        /// To draw Total Length dimension
        /// </summary>
        public LinearDim DrawConcreteTotalLength()
        {
            // Spans the block's X range along its smallest Y, 0.1 * ScaleFactor below the top. The
            // dimension line is placed 1.5 * ScaleFactor beyond that Y.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = ConcreteDeckBlockXDesc.LastOrDefault().X;
            StartPoint.Y = ConcreteDeckBlockYDesc.LastOrDefault().Y;
            StartPoint.Z = ConcreteDeckBlockZDesc.FirstOrDefault().Z - 0.1 * ScaleFactor;

            EndPoint.X = ConcreteDeckBlockXDesc.FirstOrDefault().X;
            EndPoint.Y = ConcreteDeckBlockYDesc.LastOrDefault().Y;
            EndPoint.Z = ConcreteDeckBlockZDesc.FirstOrDefault().Z - 0.1 * ScaleFactor;

            DimTextPosition.X = 0;
            DimTextPosition.Y = ConcreteDeckBlockYDesc.LastOrDefault().Y - 1.5 * ScaleFactor;
            DimTextPosition.Z = 0;

            return DrawLinearDimension(Plane.XY, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDCBLength, -1.5, false);
        }

        /// <summary>
        /// To draw Total Depth dimension
        /// </summary>
        public LinearDim DrawConcreteDepth()
        {
            // Runs down by DeckConcreteHeight from the top of the block at its largest X and Y.
            // The block was raised by (FluteDepth + DeckConcreteHeight)/2, so the end lands at the
            // upper flute level: with depth 3 and height 5, it runs from Z 9 to 4. The text sits
            // halfway down.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = ConcreteDeckBlockXDesc.FirstOrDefault().X;
            StartPoint.Y = ConcreteDeckBlockYDesc.FirstOrDefault().Y;
            StartPoint.Z = ConcreteDeckBlockZDesc.FirstOrDefault().Z;
            EndPoint.X = ConcreteDeckBlockXDesc.FirstOrDefault().X;
            EndPoint.Y = ConcreteDeckBlockYDesc.FirstOrDefault().Y;
            EndPoint.Z = StartPoint.Z - DeckConcreteHeight;

            DimTextPosition.X = ConcreteDeckBlockXDesc.FirstOrDefault().X + 1.5 * ScaleFactor;
            DimTextPosition.Y = ConcreteDeckBlockYDesc.FirstOrDefault().Y + 1.5 * ScaleFactor;
            DimTextPosition.Z = EndPoint.Z + DeckConcreteHeight * 0.5;

            return DrawLinearDimension(Plane.ZY, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDCBDepth, 1, true);
        }
        /// <summary>
        /// To draw Steel deck Upper Flute dimension
        /// </summary>
        public LinearDim DrawSteelDeckUpperFluteWidth()
        {
            // Spans an upper flute on the negative-Y side, one full cycle from the centre: with
            // upper 5, slant 2 and lower 3, the ends are at Y -9.5 and -14.5. They are set 2 *
            // thickness below the plate's highest Z. The text height uses the Z of the block
            // vertex with the largest X.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            StartPoint.Y = -((FluteWidthUpper / 2d) + (2 * SlantEdgeWidth) + (FluteWidthLower));
            StartPoint.Z = SteelDeckPlateZDesc.FirstOrDefault().Z - 2 * SteelPlateThinkness;

            EndPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            EndPoint.Y = -((FluteWidthUpper / 2d) + (2 * SlantEdgeWidth) + (FluteWidthLower) + (FluteWidthUpper));
            EndPoint.Z = SteelDeckPlateZDesc.FirstOrDefault().Z - 2 * SteelPlateThinkness;

            DimTextPosition.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            DimTextPosition.Y = -((FluteWidthUpper) + (2 * SlantEdgeWidth) + (FluteWidthLower));
            DimTextPosition.Z = ConcreteDeckBlockXDesc.FirstOrDefault().Z + DeckConcreteHeight + (1 * ScaleFactor);


            return DrawLinearDimension(Plane.YZ, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDSDUpperFluteWidth, 0.4, false);
        }

        /// <summary>
        /// To draw Steel deck Lower Flute dimension
        /// </summary>
        public LinearDim DrawSteelDeckLowerFluteWidth()
        {
            // Spans the first lower flute on the positive-Y side, Y 4.5 to 7.5 with the example
            // sizes, 1.3 * thickness above the plate's lowest Z. The text is centred over it at Y
            // 6, one ScaleFactor below that Z.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            StartPoint.Y = (FluteWidthUpper / 2d) + SlantEdgeWidth;
            StartPoint.Z = SteelDeckPlateZDesc.LastOrDefault().Z + SteelPlateThinkness * 1.3;

            EndPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            EndPoint.Y = (FluteWidthUpper / 2d) + SlantEdgeWidth + (FluteWidthLower);
            EndPoint.Z = SteelDeckPlateZDesc.LastOrDefault().Z + SteelPlateThinkness * 1.3;

            DimTextPosition.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            DimTextPosition.Y = StartPoint.Y + FluteWidthLower / 2;
            DimTextPosition.Z = SteelDeckPlateZDesc.LastOrDefault().Z - 1 * ScaleFactor;

            return DrawLinearDimension(Plane.YZ, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDSDLowerFluteWidth, -0.9, false);
        }

        /// <summary>
        /// To draw Steel deck Flute span dimension
        /// </summary>
        public LinearDim DrawSteelDeckFluteSpanWidth()
        {
            // Spans one full flute cycle from Y = 0 to upper + 2 * slant + lower (12 with the
            // example sizes), with the text at its midpoint.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            StartPoint.Y = 0;
            StartPoint.Z = SteelDeckPlateZDesc.FirstOrDefault().Z - 2 * SteelPlateThinkness;

            EndPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            EndPoint.Y = FluteWidthUpper + SlantEdgeWidth * 2 + FluteWidthLower;
            EndPoint.Z = SteelDeckPlateZDesc.FirstOrDefault().Z - 2 * SteelPlateThinkness;

            DimTextPosition.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            DimTextPosition.Y = (FluteWidthUpper + SlantEdgeWidth * 2 + FluteWidthLower) / 2;
            DimTextPosition.Z = ConcreteDeckBlockXDesc.FirstOrDefault().Z + DeckConcreteHeight + (1 * ScaleFactor);

            return DrawLinearDimension(Plane.YZ, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDSDFluteSpanWidth, 0.4, false);
        }

        /// <summary>
        /// To draw Steel deck Height dimension
        /// </summary>
        public LinearDim DrawSteelDeckHeight()
        {
            // Spans FluteDepth vertically at the plate's largest X and smallest Y, starting one
            // thickness above the lowest plate Z. The text Z is 0.7 times the end height.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            StartPoint.Y = SteelDeckPlateYDesc.LastOrDefault().Y;
            StartPoint.Z = SteelDeckPlateZDesc.LastOrDefault().Z + (SteelPlateThinkness);

            EndPoint.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            EndPoint.Y = SteelDeckPlateYDesc.LastOrDefault().Y;
            EndPoint.Z = SteelDeckPlateZDesc.LastOrDefault().Z + FluteDepth + (SteelPlateThinkness);

            DimTextPosition.X = SteelDeckPlateXDesc.FirstOrDefault().X;
            DimTextPosition.Y = -(SteelDeckPlateYDesc.FirstOrDefault().Y + 1.5 * ScaleFactor);
            DimTextPosition.Z = (SteelDeckPlateZDesc.LastOrDefault().Z + FluteDepth + SteelPlateThinkness) * 0.7;

            return DrawLinearDimension(Plane.ZY, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDSDHeight, -1.8, false);
        }


        public LinearDim DrawDimentionUpperFluteAnchor()
        {
            // Uses absolute Z values rather than the sorted lists: from the centre line at
            // FluteDepth + DeckConcreteHeight to the upper-flute anchor's Y at FluteDepth +
            // thickness. The text sits 1.5 * ScaleFactor below the anchor base, which depends on
            // AnchorHeight as GetAnchorByLocation set it.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = 0;
            StartPoint.Y = 0;
            StartPoint.Z = (FluteDepth) + DeckConcreteHeight;

            EndPoint.X = 0;
            EndPoint.Y = -(FluteWidthUpper * 0.25);
            EndPoint.Z = (FluteDepth) + SteelPlateThinkness;

            DimTextPosition.X = 0;
            DimTextPosition.Y = -(FluteWidthUpper * 0.25) / 2;
            DimTextPosition.Z = SteelDeckPlateZDesc.FirstOrDefault().Z - AnchorHeight - 1.5 * ScaleFactor;

            return DrawLinearDimension(Plane.YZ, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDUpperFluteAnchor, -0.8, false);
        }

        public LinearDim DrawDimentionLowerFluteAnchor()
        {
            // Starts at the inner edge of the first negative-side lower flute (-(upper/2 + slant),
            // -4.5 in the example) and ends at the lower-flute anchor's Y of -5.25. The text goes
            // midway between them, at -4.875.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = 0;
            StartPoint.Y = -((FluteWidthUpper * 0.5) + (SlantEdgeWidth));
            StartPoint.Z = (FluteDepth) + DeckConcreteHeight;

            EndPoint.X = 0;
            EndPoint.Y = -((FluteWidthUpper * 0.5) + (SlantEdgeWidth) + (FluteWidthLower * 0.25));
            EndPoint.Z = (FluteDepth) + SteelPlateThinkness;

            DimTextPosition.X = 0;
            DimTextPosition.Y = -((FluteWidthUpper * 0.5) + (SlantEdgeWidth)) - (((FluteWidthLower) * (0.25)) / 2);
            DimTextPosition.Z = SteelDeckPlateZDesc.LastOrDefault().Z - AnchorHeight - 1 * ScaleFactor;

            return DrawLinearDimension(Plane.YZ, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDLowerFluteAnchor, -0.9, false);
        }

        public LinearDim DrawDimentionSlantEdgeFluteAnchor()
        {
            // Uses the same start and end points as the lower-flute anchor dimension, but its own
            // line type name, with the text fixed at Z = -3 * ScaleFactor.
            Point3D StartPoint = new Point3D();
            Point3D EndPoint = new Point3D();
            Point3D DimTextPosition = new Point3D();

            //Geting Nx,Ny,Nz Coordinates for co-ordinates creation
            StartPoint.X = 0;
            StartPoint.Y = -((FluteWidthUpper * 0.5) + (SlantEdgeWidth));
            StartPoint.Z = (FluteDepth) + DeckConcreteHeight;

            EndPoint.X = 0;
            EndPoint.Y = -((FluteWidthUpper * 0.5) + (SlantEdgeWidth) + (FluteWidthLower * 0.25));
            EndPoint.Z = (FluteDepth) + SteelPlateThinkness;

            DimTextPosition.X = 0;
            DimTextPosition.Y = -((FluteWidthUpper * 0.5) + (SlantEdgeWidth)) - (((FluteWidthLower) * (0.25)) / 2);
            DimTextPosition.Z = -(3 * ScaleFactor);

            return DrawLinearDimension(Plane.YZ, StartPoint, EndPoint, DimTextPosition, 2, Constants.LDSlantEdgeAnchor, -0.9, false);
        }

        public LinearDim DrawLinearDimension(Plane ViewPortPlane, Point3D StartPoint, Point3D EndPoint, Point3D DimTextPosition, double Thickness, string DimLineTypeName, double DimTextGap, bool IsEditable)
        {
            try
            {
                // Creates the dimension on ViewPortPlane through the start, end and text points,
                // using the already scaled DimensionFontSize. Returns null after a logged error.
                var ld = new LinearDim(ViewPortPlane, StartPoint, EndPoint, DimTextPosition, this.DimensionFontSize);

                ld.LineTypeName = DimLineTypeName;

                // The gap and arrowhead size are scaled: a gap of -1.5 at ScaleFactor 2 becomes
                // -3.
                ld.TextGap = DimTextGap * ScaleFactor;
                //Placing ld in alignment with plate surface which needs to be changed as required
                ld.DimLinePosition = DimTextPosition;


                //Keeping the dim text always facing viewer
                ld.Billboard = true;

                //Both Side Arrow Directions
                ld.LeftArrowhead = arrowheadType.Oblique;
                ld.RightArrowhead = arrowheadType.Oblique;

                // Editable dimensions are selectable and black; all others are unselectable and
                // gray. TriggerValidationForUI turns any red dimension back to black before
                // re-highlighting.
                ld.Selectable = IsEditable;

                ld.LineWeightMethod = colorMethodType.byEntity;
                ld.LineWeight = DimensionlineThickness;

                ld.ArrowheadSize = arrowHeadSize * ScaleFactor;

                ld.Translate(0, 0, 0); // to prevent dim text overlapping before rendring starts.

                //setting color to all dims

                if (IsEditable)
                {
                    ld.Color = BlackColor;
                }
                else
                {
                    ld.Color = GrayColor;
                }
                return ld;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawLinearDimension ", Logging.LogType.ERROR, ex);
                return null;
            }
        }

        public LinearDim DrawAlignedDimension(Point3D StartPoint, Point3D EndPoint, float Thickness, string DimLineTypeName, double DimTextGap, bool IsEditable)
        {
            try
            {
                // Sets Z to 0 on both given points. The dimension plane then starts at the start
                // point, with X along the segment and Y perpendicular in XY: from (0,0) to (4,0),
                // crossing Z with (4,0,0) gives (0,4,0).
                StartPoint.Z = 0;
                EndPoint.Z = 0;

                Vector3D dir = new Vector3D(StartPoint, EndPoint);
                Vector3D cross = Vector3D.Cross(Vector3D.AxisZ, dir);
                Segment2D segment = new Segment2D(StartPoint, EndPoint);
                // The text goes one ScaleFactor off the segment midpoint in X and Y, at Z =
                // Thickness.
                Point3D DimTextPosition = new Point3D(segment.MidPoint.X + 1 * ScaleFactor, segment.MidPoint.Y + 1 * ScaleFactor, Thickness);
                var ld = new LinearDim(new Plane(StartPoint, dir, cross), StartPoint, EndPoint, DimTextPosition, this.DimensionFontSize);
                ld.LineTypeName = DimLineTypeName;
                ld.TextGap = DimTextGap * ScaleFactor;

                //Keeping the dim text always facing viewer
                ld.Billboard = true;

                //Both Side Arrow Directions
                ld.LeftArrowhead = arrowheadType.Oblique;
                ld.RightArrowhead = arrowheadType.Oblique;

                ld.Selectable = IsEditable;

                ld.LineWeightMethod = colorMethodType.byEntity;
                ld.LineWeight = DimensionlineThickness;

                ld.ArrowheadSize = arrowHeadSize * ScaleFactor;

                ld.Translate(0, 0, 0); // to prevent dim text overlapping before rendring starts.

                //setting color to all dims

                if (IsEditable)
                {
                    ld.Color = BlackColor;
                }
                else
                {
                    ld.Color = GrayColor;
                }
                return ld;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawAlignedDimension ", Logging.LogType.ERROR, ex);
                return null;
            }
        }

        public void DrawForceAxisDimensions(List<Point3D> listPoints, double AxisForceValue, string LineTypeName, bool IsEditable)
        {

            try
            {
                // Draws a dotted, arrowless leader through the given points, with the force value
                // at its last point: 0.35 * ScaleFactor above it, or below for the Z
                // straight-arrow tag. The text is yellow for a non-zero force and black for zero,
                // and its LineTypeName is the passed tag plus "Value".
                Leader Dim1 = new Leader(Plane.XY, listPoints);
                Dim1.ArrowheadSize = 0;
                Dim1.Selectable = false;
                Dim1.LineWeightMethod = colorMethodType.byEntity;
                Dim1.LineWeight = LineThickness;
                Dim1.LineTypeName = "DottedLine";


                var textPoint = new Point3D();

                if (LineTypeName != Constants.ZStraightArrow)
                {
                    textPoint = new Point3D(listPoints.LastOrDefault().X, listPoints.LastOrDefault().Y, listPoints.LastOrDefault().Z + 0.35 * ScaleFactor);
                }
                else
                {
                    textPoint = new Point3D(listPoints.LastOrDefault().X, listPoints.LastOrDefault().Y, listPoints.LastOrDefault().Z - 0.35 * ScaleFactor);
                }
                var Text2 = new Text(textPoint, AxisForceValue.ToString(), this.DimensionFontSize);
                Text2.Billboard = true;
                Text2.LineTypeName = LineTypeName + "Value";
                Text2.Selectable = IsEditable;
                CurrentViewPort.Entities.Add(Dim1, 0, this.BlackColor);
                CurrentViewPort.Entities.Add(Text2, 0, AxisForceValue != 0 ? this.YellowColor : BlackColor);
                CurrentViewPort.Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in DrawForceAxisDimensions ", Logging.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// To Change OR Modify Colors for Dims where validation failed.
        /// </summary>
        /// <param name="anchorForceObj"></param>
        public void TriggerValidationForUI(AnchorForce anchorForceObj)
        {
            // Runs only once the viewport and its entity list exist. It first returns every red
            // LinearDim to black. Then, once for each "BaseMaterialThickness" entry in
            // Globals.Default.ErrorList3D, it turns red the first entity whose LineTypeName
            // contains "LDConcreteDeckBlockDepth". Resetting first means a dimension whose error
            // has cleared loses its highlight on the next message.
            if (CurrentViewPort != null && CurrentViewPort.Entities != null)
            {
                //Reseting All Dims with Default colours
                foreach (var entity in CurrentViewPort.Entities)
                {
                    if (entity is LinearDim)
                    {
                        LinearDim Dim = (LinearDim)entity;
                        if (Dim.Color == System.Drawing.Color.Red)
                        {
                            Dim.ColorMethod = colorMethodType.byEntity;
                            Dim.Color = System.Drawing.Color.Black;
                        }
                    }
                }
                //Highlighting Dims which have failed validation
                if (Globals.Default.ErrorList3D.Count > 0)
                {
                    for (int index = 0; index < Globals.Default.ErrorList3D.Count; index++)
                    {
                        // Other error names in ErrorList3D cause no highlight here.
                        if (Globals.Default.ErrorList3D[index] == "BaseMaterialThickness")
                        {
                            var SelectedDim = CurrentViewPort.Entities
                                .Where(e => e.LineTypeName != null && e.LineTypeName.Contains("LDConcreteDeckBlockDepth"))
                                .FirstOrDefault();
                            if (SelectedDim != null)
                            {
                                SelectedDim.ColorMethod = colorMethodType.byEntity;
                                SelectedDim.Color = System.Drawing.Color.Red;
                            }
                        }
                    }
                }
                // Repaints once, after all colour changes.
                CurrentViewPort.Invalidate();
            }
        }
        #endregion
    }
}
