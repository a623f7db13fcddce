/*
 * Builds the Eyeshot viewport for the rectangular-slab layout view and turns incoming model values
 * into a drawn 3D scene. The constructor sets up rendering, the grid, mouse bindings, disabled
 * shortcut keys and a custom toolbar, then subscribes to messenger keys that carry layout values,
 * popup toggles and validation data. When a ValuesTo3D message arrives it is stored and routed to
 * the UI thread, where the first-use path scales the size and dimension fields to the current
 * design unit. That path then copies the stored values into a CBPLayoutViewModel and hands it to
 * On_CBP_LayoutViewModel. The private fields below hold sizes, colors, toggle flags and entity
 * lists that all these methods share.
 */
using CustomControls;
using DevExpress.Xpf.Docking;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using System.Windows.Threading;
using DevExpress.Xpf.LayoutControl;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using Color = System.Drawing.Color;
using MouseButton = devDept.Eyeshot.MouseButton;
using Point3D = devDept.Geometry.Point3D;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    public partial class CBP_Layout : UserControl
    {
        #region "-------------Private Members---------------"

        /// <summary>
        /// Two planes with opposite axis order: YX for the base and XY for the rotated base.
        /// </summary>
        Plane BasePlane = Plane.YX;
        Plane RotateBasePlane = Plane.XY;
        #region "--Entity Lists"
        /// <summary>
        /// Scene entity and point collections; each starts empty for every new control instance.
        /// </summary>
        private List<Entity> GraphicalEntityList = new List<Entity>();
        private List<Entity> AxisForceMomentEntityList = new List<Entity>();
        private List<AnchorPoint> TempAnchorPointsList = new List<AnchorPoint>();
        private List<AnchorPoint> AnchorPointList = new List<AnchorPoint>();
        private List<AnchorPoint> CustomAnchorPointsList = new List<AnchorPoint>();
        private List<Point3D> TempBPPointsList = new List<Point3D>();
        private List<Point3D> BPPointsList = new List<Point3D>();
        private List<Point3D> CustomBPPoints = new List<Point3D>();
        private List<Point3D> TempBMPointsList = new List<Point3D>();
        private List<Point3D> BMPointsList = new List<Point3D>();

        /// <summary>
        /// VirtualPoint List
        /// </summary>

        Point3D VirtualPointXPlus = new Point3D(0, 0, 0);
        /// <summary>
        /// The six virtual points and the calculated origin all start at the origin.
        /// </summary>
        Point3D VirtualPointXMinus = new Point3D(0, 0, 0);

        Point3D VirtualPointYPlus = new Point3D(0, 0, 0);
        Point3D VirtualPointYMinus = new Point3D(0, 0, 0);

        Point3D VirtualPointZPlus = new Point3D(0, 0, 0);
        Point3D VirtualPointZMinus = new Point3D(0, 0, 0);

        Point3D CalculatedOrigin = new Point3D(0, 0, 0);

        /// <summary>
        /// Each axis array holds a tip, the origin and the same tip again; X and Z reach 2 units, Y
        /// reaches 1.9.
        /// </summary>
        Point3D[] PointsX = { new Point3D(2, 0, 0), new Point3D(0, 0, 0), new Point3D(2, 0, 0) };
        Point3D[] PointsY = { new Point3D(0, 1.9, 0), new Point3D(0, 0, 0), new Point3D(0, 1.9, 0) };
        Point3D[] PointsZ = { new Point3D(0, 0, 2), new Point3D(0, 0, 0), new Point3D(0, 0, 2) };

        /// <summary>
        /// Mirror of the arrays above, with each tip on the negative side of its axis.
        /// </summary>
        Point3D[] RPointsX = { new Point3D(-2, 0, 0), new Point3D(0, 0, 0), new Point3D(-2, 0, 0) };
        Point3D[] RPointsY = { new Point3D(0, -1.9, 0), new Point3D(0, 0, 0), new Point3D(0, -1.9, 0) };
        Point3D[] RPointsZ = { new Point3D(0, 0, -2), new Point3D(0, 0, 0), new Point3D(0, 0, -2) };

        /// <summary>
        /// Starts at the origin; the first-use path passes LocationX and LocationY on as profile
        /// eccentricity.
        /// </summary>
        Point3D ProfileEccentricity = new Point3D(0, 0, 0);
        #endregion

        #region "--Fixed Width,Height, Thickness Properties"

        /// <summary>
        /// Defaults are in inches; Initialize3DObjectForFirstUse overwrites them, so BPSize becomes
        /// 8 in imperial, 203.2 in metric, or 200 for design methods 3 and 38.
        /// </summary>
        private double BPSize = 6;
        private double CustomBPSize = 6;
        private double CircularBPSize = 8;
        private double CustomCircularBPSize = 8;
        /// <summary>
        /// Thickness limits for base plate and base material, rescaled by the design unit on first
        /// use.
        /// </summary>
        private double BPThicknessUpperLimit = 3;
        private double BPThicknessLowerLimit = 0.375;
        /// <summary>
        /// The upper limit becomes 36 in imperial but 25 × 25.4 = 635 in metric, because the two
        /// branches use different multipliers.
        /// </summary>
        private double BMThicknessUpperLimit = 36;
        private double BMThicknessLowerLimit = 2;

        /// <summary>
        /// Edge distance limits, scaled on first use to 12 and 3 (imperial) or 304.8 and 76.2
        /// (metric).
        /// </summary>
        private double EdgeUpperLimit = 12;
        private double EdgeLowerLimit = 3;
        /// <summary>
        /// Anchor diameter and profile thickness, scaled on first use to 6.35 and 9.525 in metric.
        /// </summary>
        private double AnchorDiameter = 0.25;
        private double ProfileThickness = 0.375;
        #endregion

        #region"--Member Variables"

        /// <summary>
        /// Text fields that start empty.
        /// </summary>
        private string shortTerm = "";
        private string longTerm = "";
        string _edgeCxMinus = "";
        /// <summary>
        /// Scaled on first use to 4 in imperial or 101.6 in metric.
        /// </summary>
        private double EdgeLevy = 4;
        /// <summary>
        /// Rotation angle held in degrees, starting at 90.
        /// </summary>
        private double AngleOfRotation = 90;
        /// <summary>
        /// Font size for dimension text; 0.5 in imperial and 12.7 in metric after first use.
        /// </summary>
        private double DimensionFontSize = 0.5;
        /// <summary>
        /// Embedment depth, plate top, spacing and text gap are all rescaled on first use; for
        /// example AnchorSpacing becomes 5 × 25.4 = 127 in metric.
        /// </summary>
        private double AnchorEmbedmentDepth = 1;
        double BasePlateTop = 0.25;
        double AnchorSpacing = 5;
        private double DefaultDimTextGap = 1;
        /// <summary>
        /// Line width for drawn entities, kept as a float.
        /// </summary>
        private float LineThickness = 1.6f;

        /// <summary>
        /// Starts true for every new instance.
        /// </summary>
        private bool LoadOnce = true;

        //---- Toggle CreateAnchorBolts function -----//
        private bool IsActiveTransparent = true;
        /// <summary>
        /// View toggle flags; each starts active.
        /// </summary>
        private bool IsActiveFront = true;
        private bool IsActiveBack = true;
        private bool IsActiveRight = true;
        private bool IsActiveLeft = true;
        private bool IsActiveToggle = true;

        //--Infinity Symbol for Edge Dimension -- //
        private bool IsEdgeCxMinusInfinity = true;
        /// <summary>
        /// Each edge starts flagged to show the infinity symbol in its dimension.
        /// </summary>
        private bool IsEdgeCxPlusInfinity = true;
        private bool IsEdgeCyMinusInfinity = true;
        private bool IsEdgeCyPlusInfinity = true;
        /// <summary>
        /// Edge dimensions and the named black color share black; forces of zero use gray.
        /// </summary>
        private Color EdgeDimensionColor = Color.Black;
        private Color PelratecBlackColor = Color.Black;
        private Color ZeroForceColor = Color.Gray;

        /// <summary>
        /// The same RGB value (255, 173, 51) colors both the moment and the force arrow symbols.
        /// </summary>
        private Color PelratecYellowColor = Color.FromArgb(255, 173, 51);
        private Color MomentArrowSymbolColor = Color.FromArgb(255, 173, 51);
        private Color ForceArrowSymbolColor = Color.FromArgb(255, 173, 51);
        /// <summary>
        /// Starts empty until a shape type is assigned.
        /// </summary>
        private string AnchorShapeType = string.Empty;
        private double VariationDept = 0.2;

        /// <summary>
        /// One helper instance per control.
        /// </summary>
        private CBPGraphicsHelper ObjectCBPHelper = new CBPGraphicsHelper();
        /// <summary>
        /// Multiplier for every size field: 1 for imperial and 25.4 for metric, set on first use.
        /// </summary>
        private double ScaleFactor = 1;

        /// <summary>
        /// Offsets for dimension placement; in metric they become 0.137 × 25.4 = 3.4798 and 2 ×
        /// 25.4 = 50.8.
        /// </summary>
        private double DimensionCorrectionFactor = 0.137;
        private double DimensionCorrectionFactor2 = 2.0;
        /// <summary>
        /// Line thickness and arrowhead size for dimension entities.
        /// </summary>
        private float DimensionlineThickness = 1.65f;
        private float arrowHeadSize = 0.8f;

        /// <summary>
        /// Both flags start true.
        /// </summary>
        private bool IsActiveHide = true;
        private bool is3DRendered = true;

        #endregion
        #endregion

        /// <summary>
        /// Sets up the viewport, toolbar and message subscriptions, so handlers can fire as soon as
        /// the control exists.
        /// </summary>
        public CBP_Layout()
        {

            // Any failure below is logged and shown to the user. The control then stays partly
            // configured rather than throwing out of the constructor.
            try
            {
                //*****************************************/
                /*                                        */
                /* Register Eyeshot license key           */
                /*                                        */
                /*   Eyeshot can NOT be used              */
                /*   without an appropriate license key   */
                /*                                        */
                /*   Please read Eyeshot documentation    */
                /*   for further details                  */
                /*                                        */
                /*****************************************/

                InitializeComponent();

                //Register .devdept file license
                ViewportLayout_CBP.Unlock("YOUR-EYESHOT-LICENSE-KEY");

                // Starts from an empty scene so no earlier entities remain in the viewport.
                ViewportLayout_CBP.Entities.Clear();


                // Picking selects only visible entities; Invalidate asks the viewport to repaint
                // with the new settings.
                ViewportLayout_CBP.ActionMode = actionType.SelectVisibleByPick;
                ViewportLayout_CBP.Invalidate();
                ((devDept.Eyeshot.DisplayModeSettingsShaded)(this.ViewportLayout_CBP.Rendered)).ShadowMode = devDept.Graphics.shadowType.None;
                ((devDept.Eyeshot.DisplayModeSettings)(this.ViewportLayout_CBP.Rendered)).ShowEdges = false;

                // Kept in its own try so that a renderer setup failure is only logged, and grid,
                // toolbar and subscriptions are still configured.
                try
                {
                    // Enabling GPU mode required to use accelerated OpenGL.  Note that if the GPU does not meet 
                    // minimum system requirements for OpenGL-accelerated graphics, then software rendering mode is triggered.
                    ViewportLayout_CBP.Renderer = rendererType.OpenGL;
                    // Requests hardware acceleration and the Direct3D 9.3 level on top of the
                    // OpenGL renderer.
                    ViewportLayout_CBP.ForceHardwareAcceleration = true;
                    ViewportLayout_CBP.AskForDirect3DLevel9_3 = true;
                    ViewportLayout_CBP.AskForHardwareAcceleration = true;
                }
                catch (Exception ex)
                {
                    // Logged as an error, and construction then continues.
                    Log.WriteLog("Error in ForceHardwareAcceleration AskForDirect3DLevel9_3 AskForHardwareAcceleration ", LogType.Error, ex);
                }

                // The grid sizes itself and adjusts its step, starting from a step of 5 with at
                // most 40 lines.
                ViewportLayout_CBP.GetGrid().AutoSize = true;
                ViewportLayout_CBP.GetGrid().AutoStep = true;
                ViewportLayout_CBP.GetGrid().Step = 5;
                ViewportLayout_CBP.GetGrid().MaxNumberOfLines = 40;
                // The key is "CBPLayoutViewModel" plus a random number from 1 to 9, because
                // Random.Next's upper bound is exclusive. The key can therefore differ between
                // instances, or repeat.
                Messenger.Default.Register<eActive2DModule>("CBPLayoutViewModel" + new Random().Next(1, 10), OnReceiveCBP2DLayoutData);
                // The design start sends the slab's layout values as a CBPLayoutViewModel.
                Messenger.Default.Register<CBPLayoutViewModel>("CBPLayoutViewModel", On_CBP_LayoutViewModel);

                // Materials are added to the viewport before anything is drawn, so entities can
                // use them.
                AddMaterials(ViewportLayout_CBP);

				// Pan uses the middle mouse button and rotate uses the right one, both with no
				// modifier key.
				ViewportLayout_CBP.Pan.MouseButton = new MouseButton(mouseButtonsZPR.Middle, modifierKeys.None);
                ViewportLayout_CBP.Rotate.MouseButton = new MouseButton(mouseButtonsZPR.Right, modifierKeys.None);

                /*********************************************/
                /*                                           */
                /*  Disable Shortcut Keys                    */
                /*                                           */
                /*********************************************/
                ViewportLayout_CBP.ShortcutKeys.SelectAll = System.Windows.Forms.Keys.None;
                // Selection editing shortcuts are cleared, so keyboard copy, paste, cut, delete
                // and grouping do nothing in the viewport.
                ViewportLayout_CBP.ShortcutKeys.InvertSelection = System.Windows.Forms.Keys.None;
                ViewportLayout_CBP.ShortcutKeys.DeleteSelection = System.Windows.Forms.Keys.None;

                ViewportLayout_CBP.ShortcutKeys.CopySelection = System.Windows.Forms.Keys.None;
                ViewportLayout_CBP.ShortcutKeys.PasteSelection = System.Windows.Forms.Keys.None;
                ViewportLayout_CBP.ShortcutKeys.CutSelection = System.Windows.Forms.Keys.None;
                ViewportLayout_CBP.ShortcutKeys.GroupSelection = System.Windows.Forms.Keys.None;
                ViewportLayout_CBP.ShortcutKeys.UngroupSelection = System.Windows.Forms.Keys.None;
                // Labels are hidden automatically when they would be cluttered.
                ViewportLayout_CBP.AutoHideLabels = true;

                /*********************************************/
                /*                                           */
                /*  Build Toolbar Buttons                    */
                /*                                           */
                /*********************************************/

                var tempButtons = new List<ToolBarButton>
                {
                    ViewportLayout_CBP.GetToolBar().Buttons[0],
                    ViewportLayout_CBP.GetToolBar().Buttons[1],
                    ViewportLayout_CBP.GetToolBar().Buttons[2],
                    ViewportLayout_CBP.GetToolBar().Buttons[3]
                };

                //Adding Transparent View Button
                var transparentImage = new BitmapImage(GetUriFromResource("transparent2.png"));
                // Transparent View is a toggle button; its active image replaces the normal one
                // while it is pressed.
                var activeTransparentImage = new BitmapImage(GetUriFromResource("active_transparent2.png"));
                tempButtons.Add(new ToolBarButton(transparentImage, "transparent", "Transparent View", devDept.Eyeshot.ToolBarButton.styleType.SplitDown, true, true, activeTransparentImage, activeTransparentImage));
                //Adding Front View button
                var frontViewImage = new BitmapImage(GetUriFromResource("bottom_reverse.png"));
                // Added at index 5, after the four built-in buttons at 0 to 3 and Transparent at
                // 4.
                tempButtons.Add(new ToolBarButton(frontViewImage, "FrontViewButton", "Front View", ToolBarButton.styleType.SplitDown, true));

                //Adding Left View Button
                var leftViewImage = new BitmapImage(GetUriFromResource("left_reverse.png"));
                // Added at index 6.
                tempButtons.Add(new ToolBarButton(leftViewImage, "LeftViewButton", "Left View", ToolBarButton.styleType.SplitDown, true));
                //Adding Right View button
                var rightViewImage = new BitmapImage(GetUriFromResource("right_reverse.png"));
                // Added at index 7.
                tempButtons.Add(new ToolBarButton(rightViewImage, "RightViewButton", "Right View", ToolBarButton.styleType.SplitDown, true));
                //Adding Back View Button
                var backViewImage = new BitmapImage(GetUriFromResource("top_reverse.png"));
                // Added at index 8 with the identifier "TopViewButton" and the top_reverse image,
                // although its tooltip reads "Back View".
                tempButtons.Add(new ToolBarButton(backViewImage, "TopViewButton", "Back View", ToolBarButton.styleType.SplitDown, true));

                var showImage = new BitmapImage(GetUriFromResource("show.png"));
                var activeShowImage = new BitmapImage(GetUriFromResource("active_show.png"));
                // Added at index 9 as a toggle that shows or hides dimensions.
                tempButtons.Add(new ToolBarButton(showImage, "AutohideButton", "Show/Hide Dimensions", ToolBarButton.styleType.SplitDown, true, true, activeShowImage, activeShowImage));
                //Adding Toggle button
                var toggleImage = new BitmapImage(GetUriFromResource("toggle.png"));
                // Added at index 10.
                tempButtons.Add(new ToolBarButton(toggleImage, "ToggleButton", "Toggle", ToolBarButton.styleType.SplitDown, true));

                // Replaces the whole toolbar, so the button indices used below refer to the order
                // built above.
                ViewportLayout_CBP.GetToolBar().Buttons = new ToolBarButtonList(ViewportLayout_CBP.GetToolBar(), tempButtons);

                
                // Toolbar buttons are 25 units in size.
                ViewportLayout_CBP.ButtonStyle.Size = 25;
                // Hides index 1 and indices 5 to 8 (Front, Left, Right and Back). Visible buttons
                // remain at 0, 2, 3, Transparent (4), Show/Hide (9) and Toggle (10).
                ViewportLayout_CBP.GetToolBar().Buttons[1].Visible = false;
                ViewportLayout_CBP.GetToolBar().Buttons[5].Visible = false;
                ViewportLayout_CBP.GetToolBar().Buttons[6].Visible = false;
                ViewportLayout_CBP.GetToolBar().Buttons[7].Visible = false;
                ViewportLayout_CBP.GetToolBar().Buttons[8].Visible = false;

                /*********************************************/
                /*                                           */
                /*  Subscribe for 3DModel Datachange         */
                /*                                           */
                /*********************************************/

                /*--------------------------------------------*/
                // subscribes view model message
                // which is sent from property grid
                /*--------------------------------------------*/
                Messenger.Default.Unregister("InitialValuesOnCBPLoad", "InitialValuesOnCBPLoad");
                // The Unregister call just above uses the same key and token, so any earlier
                // registration under that pair is dropped before this handler is added.
                Messenger.Default.Register<DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel.ValuesTo3D>("InitialValuesOnCBPLoad", OnInitialValuesTo3DReceived, "InitialValuesOnCBPLoad"

                           );

                // Unregisters with the same key and token used by the registration that follows.
                Messenger.Default.Unregister("ShowOrHidePopupOnCBPLoad", "ShowOrHidePopupOnCBPLoaded");
                Messenger.Default.Register<Boolean>(
                            "ShowOrHidePopupOnCBPLoad",
                            ShowOrHidePopup,
                            "ShowOrHidePopupOnCBPLoaded"
                           );

                // Same unregister-then-register order for validation messages carrying an
                // AnchorForce.
                Messenger.Default.Unregister("ValidationForUi", "ValidationForUiComplete");

                Messenger.Default.Register<AnchorForce>(
                           "ValidationForUi",
                           TriggerValidationForUI,
                           "ValidationForUiComplete"
                          );



            }
            catch (Exception ex)
            {
                // Logs the exception, then shows a localized loading-error box with an OK button.
                Log.WriteLog("Error in function CBP_Layout(): ", LogType.Error, ex);
                WPFMessageBox.Show(DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, global::DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }
        /// <summary>
        /// This function gets called by message bus which has property values from internal model.
        /// After getting from this message bus the propertgrid updates the 3Dgraphic model with the current property value.
        /// </summary>
        /// <param name="obj"></param>
        private void OnInitialValuesTo3DReceived(ValuesTo3D obj)
        {
            // Dispatcher.Invoke runs synchronously on the UI thread. The stored values are
            // therefore set before the redraw, which then reads them through the first-use path.
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate
            {
                /*--------------------------------------------*/
                // Get the properties from updated internal model
                /*--------------------------------------------*/
                _valuesTo3D = obj;
                // Default selects the full first-use build rather than a partial update.
                OnVauesReceived(CBPProperties.Default);
            }));
        }
        /// <summary>
        /// This ONVauesReceived updates part of the complete 3d graphics UI based upon the property which is adjusted from UI
        /// </summary>
        /// <param name="prop"></param>
        public void OnVauesReceived(CBPProperties prop)
        {
            // When already on the UI thread, this nested Invoke runs inline, so calls from
            // OnInitialValuesTo3DReceived do not queue a second time.
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(delegate
            {
                // Default rebuilds everything; any other property goes to the partial update for
                // that property.
                if (prop == CBPProperties.Default)
                {
                    Initialize3DObjectForFirstUse();
                }
                else
                {
                    Initialize3DObjectForSubSequentUse(prop);
                }
            }));

        }
        /// <summary>
        ///This function updates all the properties with respective parameter from property grid
        ///Below function is called only once when OnVauesReceived is called first time.
        /// </summary>
        private void Initialize3DObjectForFirstUse()
        {

            /*Fixed width , height, thickness limit checking */
            if (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Imperial) //English
            {
                // Imperial keeps inch values, so every scaled field equals its inch figure, e.g.
                // BPSize 8 and EdgeLevy 4.
                ScaleFactor = 1;
                BPThicknessUpperLimit = ScaleFactor * 3;
                BPThicknessLowerLimit = ScaleFactor * 0.375;
                BMThicknessUpperLimit = ScaleFactor * 36;

                BMThicknessLowerLimit = ScaleFactor * 2;
                DimensionCorrectionFactor = ScaleFactor * 0.137;

                DimensionCorrectionFactor2 = ScaleFactor * 2;
                DimensionFontSize = ScaleFactor * 0.5;
                EdgeLevy = ScaleFactor * 4;


                BPSize = ScaleFactor * 8;
                CustomBPSize = ScaleFactor * 8;
                CircularBPSize = ScaleFactor * 8;
                CustomCircularBPSize = ScaleFactor * 8;
                EdgeUpperLimit = ScaleFactor * 12;
                EdgeLowerLimit = ScaleFactor * 3;
                AnchorDiameter = ScaleFactor * 0.25;
                ProfileThickness = ScaleFactor * 0.375;

                AnchorEmbedmentDepth = ScaleFactor * 1;
                BasePlateTop = ScaleFactor * 0.25;
                AnchorSpacing = ScaleFactor * 5;
                DefaultDimTextGap = ScaleFactor * 1;
            }
            else if (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric) // SI Units
            {
                // Metric multiplies each inch figure by 25.4, e.g. BPThicknessUpperLimit 76.2 and
                // BPThicknessLowerLimit 9.525. If the unit is neither imperial nor metric, no
                // field changes and the defaults above stay, such as BPSize 6.
                ScaleFactor = 25.4;// 1 Inch = 25.4 Millimeter
                BPThicknessUpperLimit = ScaleFactor * 3;
                BPThicknessLowerLimit = ScaleFactor * 0.375;
                // 25 × 25.4 = 635 here, while the imperial branch uses 36.
                BMThicknessUpperLimit = ScaleFactor * 25;

                BMThicknessLowerLimit = ScaleFactor * 2;
                DimensionCorrectionFactor = ScaleFactor * 0.137;

                DimensionCorrectionFactor2 = ScaleFactor * 2;
                DimensionFontSize = ScaleFactor * 0.5;
                EdgeLevy = ScaleFactor * 4;



                BPSize = ScaleFactor * 8;
                // For design methods 3 and 38, BPSize is set to a flat 200 instead of 8 × 25.4 =
                // 203.2.
                if (Globals.Default.SelectedDesignMethod.Value == 3 || Globals.Default.SelectedDesignMethod.Value == 38)
                {
                    BPSize = 200;
                }
                CustomBPSize = ScaleFactor * 8;
                CircularBPSize = ScaleFactor * 8;
                CustomCircularBPSize = ScaleFactor * 8;
                EdgeUpperLimit = ScaleFactor * 12;
                EdgeLowerLimit = ScaleFactor * 3;
                AnchorDiameter = ScaleFactor * 0.25;
                ProfileThickness = ScaleFactor * 0.375;

                AnchorEmbedmentDepth = ScaleFactor * 1;
                BasePlateTop = ScaleFactor * 0.25;
                AnchorSpacing = ScaleFactor * 5;
                DefaultDimTextGap = ScaleFactor * 1;
            }

            // Copies the values from Instance._valuesTo3D into a new view model. StandoffDistance
            // is capped at Constants.StandOffValue(): a distance above that value is replaced by
            // it, and one at or below it passes through unchanged.
            CBPLayoutViewModel cBPLayoutViewModel = new DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel.CBPLayoutViewModel()
            {
                EdgeCxMinus = Instance._valuesTo3D.EdgeCxMinus
                ,
                EdgeCxPlus = Instance._valuesTo3D.EdgeCxPlus,
                EdgeCyPlus = Instance._valuesTo3D.EdgeCyPlus,
                EdgeCyMinus = Instance._valuesTo3D.EdgeCyMinus,
                Component_BasePlate = Constants.Const_Component_BasePlate,
                SelectedPlateShape = new PlateShape() { Name = Instance._valuesTo3D.SelectedPlateShape.Name },
                SelectedPatternType = new PatternType() { Name = Instance._valuesTo3D.SelectedPatternType.Name },
                StandoffDistance = Instance._valuesTo3D.StandoffDistance <= Constants.StandOffValue() ? Instance._valuesTo3D.StandoffDistance : Constants.StandOffValue(),
                BaseMaterialThickness = Instance._valuesTo3D.BaseMaterialThickness,
                BasePlateThickness = Instance._valuesTo3D.BasePlateThickness,
                SelectedHnom = Instance._valuesTo3D.SelectedHnom,
                ForceXAxis = Instance._valuesTo3D.ForceXAxis,
                ForceYAxis = Instance._valuesTo3D.ForceYAxis,
                ForceZAxis = Instance._valuesTo3D.ForceZAxis,
                MomentXAxis = Instance._valuesTo3D.MomentXAxis,
                MomentYAxis = Instance._valuesTo3D.MomentYAxis,
                MomentZAxis = Instance._valuesTo3D.MomentZAxis,
                Component_Profile = Constants.Const_Component_Profile,
                SelectedProfileType = Instance._valuesTo3D.SelectedProfileType,
                SelectedProfileMember = Instance._valuesTo3D.SelectedProfileMember,
                ProfileRotation = Instance._valuesTo3D.Rotation,
                ProfileEccentrictyX = Instance._valuesTo3D.LocationX,
                ProfileEccentrictyY = Instance._valuesTo3D.LocationY
            };



            // Calls directly the same handler that is registered for "CBPLayoutViewModel"
            // messages, so the first build follows the same drawing path as a received layout
            // message.
            On_CBP_LayoutViewModel(cBPLayoutViewModel);

            // All five dimension buttons must exist before any of them is touched; if one is null,
            // none is changed.
            if (btn_HideBMDimentions != null && btn_HideBPDimentions != null && btn_LoadsDimentions != null && btn_AnchorSpacing != null && btn_AnchorNumbering != null)
            {
                // Checking the buttons turns on base material, base plate, load, spacing and
                // numbering dimensions after the first build.
                btn_HideBMDimentions.IsChecked = true;
                btn_HideBPDimentions.IsChecked = true;
                btn_LoadsDimentions.IsChecked = true;
                btn_AnchorSpacing.IsChecked = true;
                btn_AnchorNumbering.IsChecked = true;
            }
        }

    }

}
