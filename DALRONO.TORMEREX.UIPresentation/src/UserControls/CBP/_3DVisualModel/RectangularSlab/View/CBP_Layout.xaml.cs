/*
 * Sets up the 3D layout view of a rectangular slab with its base plate, base material, anchors and
 * dimensions, and exposes it as one shared instance. The fields hold the drawn Eyeshot entities,
 * their extreme points and distances, the load and moment values, and flags for the current plate
 * and anchor layout. ResetDesignParameters clears that state, picks the unit scale, and reloads
 * plate and anchor points from Globals.Default.PlateAndAnchorData, creating an empty layout object
 * if none exists. Se3DConcreteSlab empties the viewport and wires the toolbar buttons to their
 * view handlers so the scene can be redrawn from a clean state.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;
using System.Windows.Media;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using System.Drawing;
using devDept.Eyeshot;
using DevExpress.Xpf.Editors;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DevExpress.Xpf.Grid;
using System.Management;
using System.Windows.Threading;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using DataFormat = System.Windows.DataFormat;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : System.Windows.Controls.UserControl
    {
        #region Fields

        /// <summary>
        /// Created together with the control in Instance, so code reaching the control through
        /// Instance finds this already set.
        /// </summary>
        public ValuesTo3D _valuesTo3D;
        private bool IsAnchorSpacingChanged;
        /// <summary>
        /// Backing field for Instance; stays null until Instance is first read.
        /// </summary>
        private static CBP_Layout CBPLayout;
        private ArrayList ArrLst;
        /// <summary>
        /// ResetDesignParameters sets every dimension field below to null so that dimensions from
        /// an earlier design are not reused.
        /// </summary>
        private LinearDim SelectedDim;
        private LinearDim BPVerticalDim;
        private LinearDim BPHorizontalDim;
        private LinearDim BPHeightDim;
        private LinearDim BMHeightDim;
        private LinearDim CyMinusEdgeDim;
        private LinearDim CyPlusEdgeDim;
        private LinearDim CxMinusEdgeDim;
        private LinearDim CxPlusEdgeDim;
        private LinearDim XMinus_Anchor2Anchor_Dim;
        private LinearDim YPlus_Anchor2Anchor_Dim;
        private LinearDim ProfileEccentricityHorizontalDim;
        private LinearDim ProfileEccentricityVerticalDim;
        private LinearDim StandOffDimension;
        /// <summary>
        /// Cleared along with the dimension fields by the chained null assignment in
        /// ResetDesignParameters.
        /// </summary>
        private devDept.Eyeshot.Entities.Text SelectedText;
        private devDept.Eyeshot.Entities.Text XPlusText;
        private devDept.Eyeshot.Entities.Text YPlusText;
        private devDept.Eyeshot.Entities.Text ZPlusText;
        private devDept.Eyeshot.Entities.Text VirtualXPlus;
        private devDept.Eyeshot.Entities.Text VirtualXMinus;
        private devDept.Eyeshot.Entities.Text VirtualYPlus;
        private devDept.Eyeshot.Entities.Text VirtualYMinus;
        private devDept.Eyeshot.Entities.Text VirtualZPlus;
        private devDept.Eyeshot.Entities.Text VirtualZMinus;
        private Point3D P1;
        private Point3D P2;
        private Point3D P3;
        private CBPLayoutViewModel CBP_Layout_ViewModel;
        private LinearPath BMLinearPath;
        private LinearPath BPLinearPath;
        private AnchorPlateRegion BMRegion;
        private AnchorPlateRegion BPRegion;
        private devDept.Eyeshot.Entities.Mesh BMMesh;
        private devDept.Eyeshot.Entities.Mesh BPMesh;
        private devDept.Eyeshot.Entities.Mesh ProfileMesh;
        private devDept.Eyeshot.Entities.Mesh BPMeshForValidation;
        private devDept.Eyeshot.Entities.Mesh GountPadMesh;
        private devDept.Eyeshot.Entities.Circle Anchor;
        private HexagonalRegion Nut;
        private devDept.Eyeshot.Entities.Circle Washer;
        private devDept.Eyeshot.Entities.Circle SlottedWasher;
        private HexagonalRegion SlottedNutAnchor;
        private double NutHeight;
        private double WidthAcrossFlats;
        private double WasherOD;
        private double WasherThickness;
        private double WidthAcrossCorners;
        private SlotShapedCompositeCurve SlottedAnchorCompositeCurve;
        private ProfileEntity ProfileEntity;
        /// <summary>
        /// Extreme points of the base plate, anchors and base material along X and Y.
        /// </summary>
        private Point3D BPMinXPoint;
        private Point3D BPMaxXPoint;
        private Point3D BPMinYPoint;
        private Point3D BPMaxYPoint;
        private Point3D AnchorMinXPoint;
        private Point3D AnchorMaxXPoint;
        private Point3D AnchorMinYPoint;
        private Point3D AnchorMaxYPoint;
        private Point3D BMMinXPoint;
        private Point3D BMMaxXPoint;
        private Point3D BMMinYPoint;
        private Point3D BMMaxYPoint;
        private ProfileType PT;
        private ProfileMember PM;
        /// <summary>
        /// Lines that join the edge-distance dimensions to the geometry they measure, one per side
        /// in the minus and plus X and Y directions.
        /// </summary>
        private devDept.Eyeshot.Entities.Line CyMinusDimensionConnector;
        private devDept.Eyeshot.Entities.Line CyPlusDimensionConnector;
        private devDept.Eyeshot.Entities.Line CxMinusDimensionConnector;
        private devDept.Eyeshot.Entities.Line CxPlusDimensionConnector;
        private double AnchorHeight;
        private double EdgeCxMinusValue;
        private double EdgeCxPlusValue;
        private double EdgeCyMinusValue;
        private double EdgeCyPlusValue;
        private double BMThickness;
        private double BPThickness;
        /// <summary>
        /// Display values are kept apart from BPThickness and BMThickness.
        /// </summary>
        private double BPThicknessDisplayValue;
        private double BMThicknessDisplayValue;
        private double StandOffDistance;
        private double MomentPositionOnX;
        private double MomentPositionOnY;
        private double MomentPositionOnZ;
        private double strength;
        private BaseMaterialType selectedType;
        private double _basePlateThickness;
        private double _strength;
        private double _groutStrength;
        private double _standoffDistance;
        private double _rotation;
        private double _momentZAxis;
        private double _momentXAxis;
        private double _momentYAxis;
        private double _loadReversalX;
        private double _loadReversalY;
        private double _sustainedLoadN;
        private double _coverBase;
        private double _coverEdge;
        /// <summary>
        /// ResetDesignParameters sets the anchor, base plate and base material distance fields to
        /// 0.0 before a new design is built.
        /// </summary>
        private double AnchorXMaxDistance;
        private double AnchorXMinDistance;
        private double AnchorYMaxDistance;
        private double AnchorYMinDistance;
        private double BPXMaxDistance;
        private double BPXMinDistance;
        private double BPYMaxDistance;
        private double BPYMinDistance;
        private double BMXMaxDistance;
        private double BMXMinDistance;
        private double BMYMaxDistance;
        private double BMYMinDistance;
        private double AngleOfRotationForProfile;
        private double ForceXAxisValue;
        private double ForceYAxisValue;
        private double ForceZAxisValue;
        private double MomentXAxisValue;
        private double MomentYAxisValue;
        private double MomentZAxisValue;
        private double AnchorPointRotation;
        private double XMaxDistance;
        private double YMaxDistance;
        /// <summary>
        /// Both flags are set to false by ResetDesignParameters.
        /// </summary>
        private bool ExecAxisForceMoment;
        private bool ExecAxisForceMomentDirty;
        private bool IsEccentricityShiftNeeded;
        /// <summary>
        /// ResetDesignParameters sets the no-plate, custom-layout and no-anchor flags to false;
        /// IsCustomStandardBP is then set again from the stored plate data when that data exists.
        /// </summary>
        private bool NoBP;
        private bool IsCustomBP;
        private bool IsCircularBP;
        private bool IsCustomStandardBP;
        private bool IsCircularCustomStandardBP;
        private bool IsCustomAnchorLayout;
        private bool IsCustomStandardAnchorLayout;
        private bool NoAnchorOnXPlus;
        private bool NoAnchorOnXMinus;
        private bool NoAnchorOnYPlus;
        private bool NoAnchorOnYMinus;
        /// <summary>
        /// Set to false by Se3DConcreteSlab whenever the viewport is prepared.
        /// </summary>
        private bool IsActivePan;
        private int baseplateshapedanchorcount;
        /// <summary>
        /// Reset to 0 together with OvalAnchorCount in ResetDesignParameters.
        /// </summary>
        private int AnchorState;
        private int OvalAnchorCount;
        private string SelectedAnchorPatternName;
        private int VariationCount;
        private bool IsTopOftheDeck;
        private devDept.Eyeshot.Entities.Mesh MeshConcreteDeckBlock;
        private devDept.Eyeshot.Entities.Mesh MeshSteelDeckPlate;
        private Entity ent;
        private LeaderAndText SelectedLabel;
        private LeaderAndText entLabel;

        // These controls are declared by CBP_Layout.xaml (its generated part); this hand-written repeat is left out:
        // internal DimensionPopup DimPopup;
        // internal ButtonEdit DimValue;
        // internal ButtonInfo btn_Apply;
        // internal ButtonInfo btn_Cancel;
        // internal ButtonInfo btn_Infinity;
        // internal System.Windows.Controls.Primitives.Popup HidePopup;
        // internal System.Windows.Controls.CheckBox btn_HideBMDimentions;
        // internal System.Windows.Controls.CheckBox btn_HideBPDimentions;
        // internal System.Windows.Controls.CheckBox btn_LoadsDimentions;
        // internal System.Windows.Controls.CheckBox btn_AnchorSpacing;
        // internal System.Windows.Controls.CheckBox btn_AnchorNumbering;
        // internal Custom3DViewportLayout ViewportLayout_CBP;

        #endregion

        #region Properties definition and assignation

        public System.Drawing.Color EquipmentColor { get { return System.Drawing.Color.FromArgb(80, 255, 165,0); } }

        /// <summary>
        /// Fixed colors exposed as properties; each returns a new value on every read.
        /// </summary>
        public System.Drawing.Color BlackColor { get { return System.Drawing.Color.Black; } }

        public System.Drawing.Color RedColor { get { return System.Drawing.Color.Red; } }

        public System.Drawing.Color GrayColor { get { return System.Drawing.Color.Gray; } }

        /// <summary>
        /// FromArgb with three arguments gives an opaque color (alpha 255) from RGB 255, 173, 51,
        /// while EquipmentColor uses alpha 80 and so draws partly transparent.
        /// </summary>
        public System.Drawing.Color YellowColor { get { return System.Drawing.Color.FromArgb(255, 173, 51); } }

        /// <summary>
        /// Creates one shared CBP_Layout the first time it is read and returns that same object
        /// afterwards. Because this is a WPF UserControl, the first read has to happen on an STA
        /// thread.
        /// </summary>
        public static CBP_Layout Instance
        {
            get
            {
                // The first check skips the lock once the instance exists.
                if (CBPLayout == null)
                {
                    // LockObject serializes the first creation.
                    lock (LockObject)
                    {
                        // The second check, made under the lock, stops a thread that also saw null
                        // from creating a second instance after another thread has already built
                        // one.
                        if (CBPLayout == null)
                        {
                            CBPLayout = new CBP_Layout() { _valuesTo3D = new ValuesTo3D() };
                        }
                        // Returned inside the lock on the creation path; callers arriving after
                        // creation take the return below instead.
                        return CBPLayout;
                    }
                }
                return CBPLayout;
            }
        }

        #endregion

        #region Design Reset
        /// <summary>
        /// This method helps to reset the design values.
        /// </summary>
        private void ResetDesignParameters()
        {
            // Clears the selected items and every stored dimension so no entity from the previous
            // design stays reachable through these fields.
            ArrLst = null;

            SelectedDim = null;
            // One chained assignment sets the selected text and four dimensions to null; null
            // converts to both the Text and the LinearDim types.
            SelectedText = BPVerticalDim = BPHorizontalDim = BPHeightDim = BMHeightDim = null;
            CyMinusEdgeDim = CyPlusEdgeDim = CxPlusEdgeDim = CxMinusEdgeDim = null;
            XMinus_Anchor2Anchor_Dim = YPlus_Anchor2Anchor_Dim = null;
            StandOffDimension = null;

            // A new list is assigned instead of clearing the old one, so anything still holding
            // the old list keeps its entities.
            GraphicalEntityList = new List<Entity>();
            // The point lists are emptied rather than replaced, so other references to them see
            // the empty lists; they are refilled from PlateAndAnchorData further down.
            TempAnchorPointsList.Clear();
            TempBPPointsList.Clear();
            AnchorPointList.Clear(); 
            TempBMPointsList.Clear();
            BPPointsList.Clear();
            BMPointsList.Clear();
            CustomAnchorPointsList.Clear();
            CustomBPPoints.Clear();
            BMLinearPath = BPLinearPath = null;
            BMRegion = BPRegion = null;
            BMMesh = BPMesh = BPMeshForValidation = ProfileMesh =  null;
            Anchor = null;
            SlottedAnchorCompositeCurve = null;
            ProfileEntity = null;
            // Eccentricity, virtual axis points and the calculated origin all return to the origin
            // (0, 0, 0).
            ProfileEccentricity = new Point3D(0, 0, 0);
            PT = null;
            PM = null;
            VirtualPointXPlus = VirtualPointXMinus = new Point3D(0, 0, 0);
            VirtualPointYPlus = VirtualPointYMinus = new Point3D(0, 0, 0);
            VirtualPointZPlus = VirtualPointZMinus = new Point3D(0, 0, 0);
            CalculatedOrigin = new Point3D(0, 0, 0);
            MomentPositionOnX = MomentPositionOnY = MomentPositionOnZ = 0.0;
            AnchorXMaxDistance = AnchorXMinDistance = AnchorYMaxDistance = AnchorYMinDistance = 0.0;
            BPXMaxDistance = BPXMinDistance = BPYMaxDistance = BPYMinDistance = 0.0;
            BMXMaxDistance = BMXMinDistance = BMYMaxDistance = BMYMinDistance = 0.0;
            ProfileThickness = 0.375;
            // Chooses the length scale from the design unit: Imperial gives ScaleFactor 1.0 and
            // EdgeLevy 4.0, while the other unit gives ScaleFactor 25.4 (millimetres per inch) and
            // EdgeLevy 25.4 × 4 = 101.6.
            if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial) { ScaleFactor = 1.0; EdgeLevy = ScaleFactor * 4; }
            else { ScaleFactor = 25.4; EdgeLevy = ScaleFactor * 4; }
            AngleOfRotationForProfile = 0;
            ExecAxisForceMoment = false;
            ExecAxisForceMomentDirty = false; 
            NoBP = false;
            IsCustomBP = false;
            IsCustomStandardBP = false;
            IsCircularCustomStandardBP = false;
            IsCustomAnchorLayout = false;
            IsCustomStandardAnchorLayout = false;
            NoAnchorOnXPlus = NoAnchorOnYPlus = NoAnchorOnXMinus = NoAnchorOnYMinus = false;
            // Transparency is switched on here; Se3DConcreteSlab later switches it off.
            IsActiveTransparent = true;
            AnchorState = 0;
            OvalAnchorCount = 0;
            // Edge dimensions start out black.
            EdgeDimensionColor = System.Drawing.Color.Black;
            try
            {
                // When layout data exists, the plate outline and anchor positions are copied into
                // the cleared lists, and the custom-standard flag mirrors the stored value.
                if (Globals.Default.PlateAndAnchorData != null)
                {
                    // The plate coordinates are copied through ToList before AddRange, while the
                    // anchor points below are added straight from the source collection.
                    BPPointsList.AddRange(Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.ToList());
                    AnchorPointList.AddRange(Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints);
                    if (Globals.Default.PlateAndAnchorData.CustomStandardAnchorPlate) { IsCustomStandardBP = true; }
                    else { IsCustomStandardBP = false; }
                }
                else
                {
                    // With no stored layout, an empty _2DLayoutData is put in place so that later
                    // reads of PlateAndAnchorData do not find null; the point lists then stay
                    // empty.
                    Globals.Default.PlateAndAnchorData = new _2DLayoutData();
                }

            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the lists may be only partly filled
                // when this returns.
                Log.WriteLog("Error in function ResetDesignParameters(): ", LogType.Error, ex);
            }
        }
        #endregion 
        #region 3D Customization
        /// <summary>
        /// Empties the viewport and prepares it for interaction: transparency and pan are turned
        /// off, toolbar buttons 0 and 2 to 10 are bound to their view handlers, rotation and zoom
        /// are enabled, and picking is set to visible entities. The designPreset argument is not
        /// read here.
        /// </summary>
        public void Se3DConcreteSlab(DesignPresets designPreset)
        {
            try
            {
                // Clearing the entities first means the scene is rebuilt from nothing by later
                // drawing code.
                ViewportLayout_CBP.Entities.Clear();
                IsActiveTransparent = false;
                IsActivePan = false;
                // Each handler is removed before it is added. Removing a delegate that is not
                // subscribed does nothing, and delegates for the same method on the same instance
                // compare equal, so calling this method many times still leaves one subscription
                // per button. Button 4 follows the same rule, but its removal happens here and its
                // re-adding further down.
                ViewportLayout_CBP.GetToolBar().Buttons[4].Click -= new ToolBarButton.ClickEventHandler(TransparentViewClickEventHandler); //Transparent deselecting
                // The button indices depend on the toolbar order: 0 home, 2 pan, 3 zoom fit, 4
                // transparent, 5 to 8 the front, left, right and top views, 9 auto hide, 10
                // toggle; button 1 is not wired here.
                ViewportLayout_CBP.GetToolBar().Buttons[0].Click -= new ToolBarButton.ClickEventHandler(HomeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[0].Click += new ToolBarButton.ClickEventHandler(HomeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[2].Click -= new ToolBarButton.ClickEventHandler(PanViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[2].Click += new ToolBarButton.ClickEventHandler(PanViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[3].Click -= new ToolBarButton.ClickEventHandler(ZoomFitViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[3].Click += new ToolBarButton.ClickEventHandler(ZoomFitViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[4].Click += new ToolBarButton.ClickEventHandler(TransparentViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[5].Click -= new ToolBarButton.ClickEventHandler(FrontEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[5].Click += new ToolBarButton.ClickEventHandler(FrontEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[6].Click -= new ToolBarButton.ClickEventHandler(LeftEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[6].Click += new ToolBarButton.ClickEventHandler(LeftEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[7].Click -= new ToolBarButton.ClickEventHandler(RightEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[7].Click += new ToolBarButton.ClickEventHandler(RightEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[8].Click -= new ToolBarButton.ClickEventHandler(TopEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[8].Click += new ToolBarButton.ClickEventHandler(TopEdgeViewClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[9].Click -= new ToolBarButton.ClickEventHandler(AutoHideClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[9].Click += new ToolBarButton.ClickEventHandler(AutoHideClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[10].Click -= new ToolBarButton.ClickEventHandler(ToggleClickEventHandler);
                ViewportLayout_CBP.GetToolBar().Buttons[10].Click += new ToolBarButton.ClickEventHandler(ToggleClickEventHandler);
                // Regen rebuilds the entity graphics after the clear, and Invalidate asks for a
                // repaint so the emptied scene shows at once.
                ViewportLayout_CBP.Entities.Regen();
                ViewportLayout_CBP.Invalidate();
                ViewportLayout_CBP.Rotate.Enabled = true;
                ViewportLayout_CBP.Zoom.Enabled = true;
                IsActivePan = false;
                // SelectVisibleByPick makes a click select the visible entity under the cursor,
                // which is how dimensions and labels can be picked.
                ViewportLayout_CBP.ActionMode = actionType.SelectVisibleByPick;
            }
            catch (Exception ex)
            {
                // Failures while wiring the toolbar are logged and swallowed, so some buttons may
                // be left without handlers.
                Log.WriteLog("Error in function Se3DConcreteSlab(): ", LogType.Error, ex);
            }
        }
        #endregion
    }


}
