/*
 * Hosts an Eyeshot 3D viewport that draws a base-mounted equipment model and lets the user edit
 * its dimensions and loads directly in the scene. Values arrive through Messenger keys and are
 * kept in _bMEValuesTo3D. OnVauesReceived moves each rebuild onto the UI thread, where
 * InitializeBME3DObject converts units, clamps thicknesses and copies every value into a new
 * BME3DGraphics object before it regenerates the geometry. Clicking a dimension, text or arrow
 * either opens the edit popup or flips a load's sign, and OnDimensionValueEdit sends the parsed
 * value back to the form through the Trigger3D overloads before redrawing. The shared instance,
 * the current graphics object, SelectedEntity and the visibility check boxes form the shared
 * state, and the check boxes are applied again after each rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Shared.Utility;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using devDept.Graphics;
using CustomControls;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View
{
    using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

    public partial class userControl3DBME : UserControl
    {
        #region Singleton

        /// <summary>
        /// The public lock object guards only the lazy creation of the shared instance. It uses a
        /// double check, so a ready instance is returned without locking.
        /// </summary>
        public static readonly object _lockObject = new object();
        /// <summary>
        /// Backing field for Instance. It stays null until Instance is first read. A control
        /// created by XAML or with new is never stored here, so it is a separate object from the
        /// one Instance returns.
        /// </summary>
        private static userControl3DBME _userControl3DBME;
        /// <summary>
        /// Holds the latest values pushed to the view. InitializeBME3DObject reads this field
        /// through Instance rather than through this, so the values it draws are always those held
        /// by the shared instance.
        /// </summary>
        public BMEValuesTo3D _bMEValuesTo3D;

        /// <summary>
        /// The first read of Instance runs the constructor. That call registers the message
        /// handlers again, so from then on the shared instance is the one that receives
        /// BMEValuesTo3D and AnchorPointsBME messages.
        /// </summary>
        public static userControl3DBME Instance
        {
            get
            {
                if (_userControl3DBME == null)
                {
                    lock (_lockObject)
                    {
                        if (_userControl3DBME == null)
                        {
                            // The values holder is set in the initializer, so Instance never
                            // returns a control whose _bMEValuesTo3D is null. The constructor
                            // itself does not set it, so a control made with new has none until a
                            // message arrives.
                            _userControl3DBME = new userControl3DBME { _bMEValuesTo3D = new BMEValuesTo3D() };
                            return _userControl3DBME;
                        }
                        else
                        {
                            return _userControl3DBME;
                        }
                    }
                }
                else
                {
                    return _userControl3DBME;
                }
            }
        }

        #endregion
        public Entity SelectedLinearDimension;
        /// <summary>
        /// This is the entity the popup edits. MouseUp sets it when an already selected dimension
        /// or text is clicked, and MouseMove sets it when the hovered dimension or mesh is
        /// selected. Escape and Cancel clear it, while OnDimensionValueEdit only clears its
        /// Selected flag and keeps the reference.
        /// </summary>
        public Entity SelectedEntity;
        /// <summary>
        /// A new graphics object replaces this one on every InitializeBME3DObject. It is null until
        /// that first rebuild. Edits, arrow flips, rotation and the 2D layout handler all act on
        /// whichever object is current, so anything they change lasts only until the next full
        /// rebuild.
        /// </summary>
        private BME3DGraphics ObjBMEGraphics;
        /// <summary>
        /// This is true while the viewport is in polyline-select mode. MouseMove then skips hover
        /// highlighting and selection tracking.
        /// </summary>
        private bool IsPanActive;
        /// <summary>
        /// This is the last entity MouseMove highlighted. It is kept so that the next mouse move
        /// can paint it black again before another entity is highlighted.
        /// </summary>
        private Entity entity;
        public System.Drawing.Color BlackColor
        {
            get
            {
                return System.Drawing.Color.Black;
            }
        }
        public System.Drawing.Color RedColor
        {
            get
            {
                return System.Drawing.Color.Red;
            }
        }
        public System.Drawing.Color GrayColor
        {
            get
            {
                return System.Drawing.Color.Gray;
            }
        }
        public System.Drawing.Color YellowColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(255, 173, 51);
            }
        }
        /// <summary>
        /// This flag starts true and the first InitializeBME3DObject sets it to false for the
        /// lifetime of the control. Only that first rebuild checks every visibility box instead of
        /// applying the user's choices.
        /// </summary>
        private bool IsViewportLoadingFirstTime = true;
        /// <summary>
        /// BME3DObject sets this flag when a design is loaded. The next InitializeBME3DObject
        /// consumes it, resets all visibility boxes and clears it.
        /// </summary>
        private bool IsNewBMELoading = false;
        /// <summary>
        /// This is the distance used to draw an edge marked infinite. InitializeBME3DObject resets
        /// it for each unit: 3 in inch mode and 76.2 in mm mode.
        /// </summary>
        private double EdgeLevy = 3.0;
        /// <summary>
        /// The plate-thickness limits are written in inches here and scaled by ScaleFactor on every
        /// rebuild. They clamp only the drawn thickness and never the value sent to the form.
        /// </summary>
        private double BPThicknessUpperLimit = 3.0;
        private double BPThicknessLowerLimit = 0.375;
        private double BPThicknessDisplayValue = 0.0;
        /// <summary>
        /// The concrete-thickness limits follow the same rule as the plate limits: 2 to 36 in inch
        /// mode, 50.8 to 914.4 in mm mode.
        /// </summary>
        private double BMThicknessUpperLimit = 36.0;
        private double BMThicknessLowerLimit = 2.0;
        private double BMThicknessDisplayValue = 0.0;
        /// <summary>
        /// This is 1 in inch mode and 25.4 in mm mode. Beyond the limits, it also scales the
        /// centroid sphere radius and the fallback embedment depth. It is passed to BME3DGraphics
        /// when that object is created.
        /// </summary>
        private double ScaleFactor = 1.0;
        /// <summary>
        /// This flag tracks the toolbar toggle for the dimension popup. Only
        /// AutoHideClickEventHandler changes it. Code that closes HidePopup directly leaves the
        /// flag as it is.
        /// </summary>
        private bool IsActiveHide = true;
        /// <summary>
        /// This list starts empty and is replaced whole by each AnchorPointsBME message.
        /// ShowOrHideAnchorSpacingDimensions derives the count of spacing dimensions from it.
        /// </summary>
        private List<Point3D> anchorPointsBME = new List<Point3D>();
        private int CustomNumberofSides = 0;                 // So that 0 sides does not remain after a switch to Custom Base Plate Size

        /// <summary>
        /// The constructor registers the messages, configures the viewport, rebuilds the toolbar
        /// and sets the starting view. Nothing is drawn until a rebuild runs.
        /// </summary>
        public userControl3DBME()
        {
            // InitializeComponent must run first, because ViewportLayoutBME, the popups and the
            // check boxes are XAML elements and are null before it.
            InitializeComponent();
            // The registration is removed before it is added, so creating a second control leaves
            // only one handler for each key. Messages then go to the newest instance.
            Messenger.Default.Unregister("BMEValuesTo3D");
            // Each values message replaces _bMEValuesTo3D on this control and requests no redraw.
            // The redraw comes from a later OnVauesReceived call with a real property.
            Messenger.Default.Register<BMEValuesTo3D>("BMEValuesTo3D", OnBMEValuesTo3DReceived);

            Messenger.Default.Unregister("ShowOrHidePopupOnCBPLoad", "ShowOrHidePopupOnCBPLoaded");
            // The bool carried by this message is ignored. ShowOrHidePopup always closes the
            // dimension-group popup.
            Messenger.Default.Register<bool>("ShowOrHidePopupOnCBPLoad", ShowOrHidePopup, "ShowOrHidePopupOnCBPLoaded");

            Messenger.Default.Unregister("AnchorPointsBME");
            // The anchor points stored from this message drive only the spacing-dimension toggle
            // and never the drawing itself.
            Messenger.Default.Register<List<AnchorPoint>>("AnchorPointsBME", OnAnchorPointsBMEReceived);

            // The scene starts empty. Geometry appears only after InitializeBME3DObject builds a
            // graphics object.
            ViewportLayoutBME.Entities.Clear();
            ViewportLayoutBME.Unlock("EYESHOT-LICENSE-KEY");
            // Renderer settings are wrapped so that a machine without the requested acceleration
            // still opens the view. The error is only logged.
            try
            {
                ViewportLayoutBME.Renderer = devDept.Eyeshot.rendererType.OpenGL;
                ViewportLayoutBME.ForceHardwareAcceleration = true;
                ViewportLayoutBME.AskForDirect3DLevel9_3 = true;
                ViewportLayoutBME.AskForHardwareAcceleration = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in ForceHardwareAcceleration AskForDirect3DLevel9_3 AskForHardwareAcceleration ", LogType.Error, ex);
            }
            ViewportLayoutBME.AutoHideLabels = true;
            // The grid grows with the model. A design load through BME3DObject later changes the
            // step from 5 to 10.
            ViewportLayoutBME.GetGrid().AutoSize = true;
            ViewportLayoutBME.GetGrid().AutoStep = true;
            ViewportLayoutBME.GetGrid().Step = 5;
            ViewportLayoutBME.GetGrid().MaxNumberOfLines = 40;
            // The control is created before the toolbar is read below, so the toolbar's default
            // buttons exist when they are counted.
            ViewportLayoutBME.CreateControl();
            // This graphics object is used here only to resolve the toolbar icon resource paths.
            // It draws nothing and is never stored.
            var objBMEGraphics = new BME3DGraphics();
            // The toolbar is rebuilt only while it still has its two default buttons, so running
            // the constructor again does not add Home and Show/Hide a second time. The new order
            // is Home, default 0, default 1, Show/Hide, and the click wiring below depends on
            // these indexes.
            if (ViewportLayoutBME.GetToolBar().Buttons.Count == 2)
            {
                List<ToolBarButton> toolBarButtons = new List<ToolBarButton>();
                System.Windows.Media.Imaging.BitmapImage myIconHome = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("Toolbar_buttons/home.png"));
                System.Windows.Media.Imaging.BitmapImage myIconHomeActive = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("Toolbar_buttons/active_home.png"));
                ToolBarButton homeButton = new ToolBarButton(myIconHome, "HomeButton", "Home", ToolBarButton.styleType.PushButton, true, true, myIconHomeActive, myIconHomeActive);
                System.Windows.Media.Imaging.BitmapImage myIconShowOrHide = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/show.png"));
                System.Windows.Media.Imaging.BitmapImage myIconShowOrHideActive = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                toolBarButtons.Add(homeButton);
                toolBarButtons.Add(ViewportLayoutBME.GetToolBar().Buttons[0]);
                toolBarButtons.Add(ViewportLayoutBME.GetToolBar().Buttons[1]);
                toolBarButtons.Add(new ToolBarButton(myIconShowOrHide, "AutohideButton", "Show/Hide Dimensions", ToolBarButton.styleType.PushButton, true, true, myIconShowOrHideActive, myIconShowOrHideActive));
                // The whole button list is replaced, so the viewport shows the four buttons in the
                // new order from here on.
                ViewportLayoutBME.GetToolBar().Buttons = new ToolBarButtonList(ViewportLayoutBME.GetToolBar(), toolBarButtons);
                ViewportLayoutBME.ButtonStyle.Size = 25;
                // The handler is removed before it is added, so one click never toggles the popup
                // twice.
                ViewportLayoutBME.GetToolBar().Buttons[3].Click -= AutoHideClickEventHandler;
                // The Home button at index 0 restores the starting view direction and zooms to
                // fit.
                ViewportLayoutBME.GetToolBar().Buttons[0].Click += HomeViewClickEventHandler;
                // The button at index 1 is one of the two default buttons. Its handler has an
                // empty body, so it adds no behaviour of its own.
                ViewportLayoutBME.GetToolBar().Buttons[1].Click += PanViewClickEventHandler;
                // The other default button, now at index 2, zooms to fit all entities with a
                // margin of 20.
                ViewportLayoutBME.GetToolBar().Buttons[2].Click += ZoomFitViewClickEventHandler;
                ViewportLayoutBME.GetToolBar().Buttons[3].Click += AutoHideClickEventHandler;
            }
            // Edges are hidden and no mouse action is active at start. Mouse handling then goes
            // only through this control's MouseMove and MouseUp handlers.
            ViewportLayoutBME.Rendered.ShowEdges = false;
            ViewportLayoutBME.ActionMode = devDept.Eyeshot.actionType.None;
            ViewportLayoutBME.Invalidate();
            ViewportLayoutBME.Rendered.ShadowMode = devDept.Graphics.shadowType.None;
            // The same direction vector is used by the Home button, so Home returns to this
            // starting view.
            ViewportLayoutBME.SetView(new Vector3D(2.81, -4.88, 2.55), false);
            // One fixed key, so a second control replaces the handler instead of adding another.
            Messenger.Default.Register<eActive2DModule>("BMELayoutViewModel", OnReceiveBME2DLayoutData);
        }

        /// <summary>
        /// The whole values object is replaced rather than merged. Passing Default means the
        /// dispatched switch does nothing, so this call only stores the values.
        /// </summary>
        private void OnBMEValuesTo3DReceived(BMEValuesTo3D obj)
        {
            _bMEValuesTo3D = obj;
            OnVauesReceived(BMEProperties.Default);
        }
        private void OnAnchorPointsBMEReceived(List<AnchorPoint> obj)
        {
            // A throwaway graphics object supplies the conversion from anchor points to 3D points.
            BME3DGraphics objBMEGraphics = new BME3DGraphics();
            // The converted anchor points are kept so the spacing-dimension toggle can rebuild the
            // names of the dimensions it must show or hide.
            anchorPointsBME = objBMEGraphics.ConvertAnchorPointtoPoint3D(obj);
        }

        /// <summary>
        /// This is the entry point for redraw requests. The property tells whether to do nothing,
        /// rotate the pattern, or rebuild everything. Dispatcher.Invoke blocks the caller until the
        /// UI thread has finished the work.
        /// </summary>
        public void OnVauesReceived(BMEProperties prop)
        {
            // Only a real property change needs the business data to be fully populated and
            // calculable. A change during loading is dropped. The None value only stores the
            // incoming values and never redraws.
            if (prop != BMEProperties.Default)
            {
                // Both flags are read from the business object, not from _bMEValuesTo3D. A
                // business object that is not yet populated or cannot be calculated silently drops
                // the request.
                if (!BaseMounted.Instance._baseMountedBusinessObject.IsDataPopulationComplete || !BaseMounted.Instance._baseMountedBusinessObject.CanCalculate)
                    return;
            }

            // Messages may come from any thread, so the rebuild is marshalled onto the UI thread,
            // where the viewport entities may be changed.
            Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
               delegate
               {
                   // Default passes the guard above and then falls into an empty case, so a
                   // Default request never reaches the viewport.
                   switch (prop)
                   {
                       case BMEProperties.Default:
                           break;
                       // A change of pattern type only rotates the existing anchors by 90°. Every
                       // other property change rebuilds the whole scene.
                       case BMEProperties.Rotation90:
                           AnchorPatternRotation();
                           break;
                       default:
                           InitializeBME3DObject();
                           break;
                   }
               }));
        }

        /// <summary>
        /// This method shud contain the intitial drawing of the 
        /// 3d object along with the basic set view
        /// </summary>
        public void BME3DObject(DesignPresets designPreset)
        {
            // Failures here are only logged. The design-load flag may already be set even if later
            // steps fail.
            try
            {
                // This marks the next rebuild as the first after a load, so it turns every
                // dimension group back on.
                IsNewBMELoading = true;
                // The old model is removed. The viewport stays empty until InitializeBME3DObject
                // draws the new one.
                ViewportLayoutBME.Entities.Clear();
                ViewportLayoutBME.GetGrid().AutoSize = true;
                // The grid step becomes 10 after a design load, compared with 5 at start-up.
                ViewportLayoutBME.GetGrid().Step = 10;
                ViewportLayoutBME.Entities.Regen();
                //Redraw 3D object instead auto update
                ViewportLayoutBME.Invalidate();
                // Rotate and zoom are switched on again for each loaded design.
                ViewportLayoutBME.Rotate.Enabled = true;
                ViewportLayoutBME.Zoom.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in BME3DObject ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// The whole scene is rebuilt from Instance._bMEValuesTo3D and the business object. Limits
        /// are set first, then a new graphics object is filled section by section, and finally the
        /// geometry is regenerated and the visibility choices are applied. Any exception, such as
        /// an edge text that cannot be parsed, stops the method at that point and is only logged.
        /// </summary>
        public void InitializeBME3DObject()
        {
            try
            {
                // The dimension-group popup is closed first. A rebuild replaces the entities that
                // its check boxes refer to.
                if (HidePopup != null && HidePopup.IsOpen)
                { HidePopup.IsOpen = false; }
                // Unit 1 is inch and unit 2 is mm. ScaleFactor 25.4 converts every inch-based
                // limit. For example, plate thickness is limited to 9.525–76.2 mm and concrete
                // thickness to 50.8–914.4 mm. Any other unit keeps whatever limits were last set.
                if (Globals.Default.CurrentDesignUnit == (int)UnitType.INCH) //Inch
                {
                    // Inch mode keeps all limits at their written values: plate 0.375 to 3,
                    // concrete 2 to 36, infinite edge 3.
                    ScaleFactor = 1.0;
                    //Limits -- start
                    BPThicknessUpperLimit = ScaleFactor * 3.0;
                    BPThicknessLowerLimit = ScaleFactor * 0.375;
                    BMThicknessUpperLimit = ScaleFactor * 36.0;
                    BMThicknessLowerLimit = ScaleFactor * 2.0;
                    EdgeLevy = ScaleFactor * 3.0;
                    //Limits - end
                }
                else if (Globals.Default.CurrentDesignUnit == (int)UnitType.MILLIMETRE) //mm
                {
                    // Millimetre mode multiplies every limit by 25.4. For example, an infinite
                    // edge becomes 3 × 25.4 = 76.2.
                    ScaleFactor = 25.4;
                    //Limits -- start
                    BPThicknessUpperLimit = ScaleFactor * 3.0;
                    BPThicknessLowerLimit = ScaleFactor * 0.375;
                    BMThicknessUpperLimit = ScaleFactor * 36.0;
                    BMThicknessLowerLimit = ScaleFactor * 2.0;
                    EdgeLevy = ScaleFactor * 3.0;
                    //Limits - end
                }
                // Shadows are turned off again on every rebuild, as the constructor does.
                ViewportLayoutBME.Rendered.ShadowMode = shadowType.None;
                // A new graphics object is created on every rebuild. State that was kept only on
                // the old object, such as the plate sizes edited in the scene, comes back from
                // _bMEValuesTo3D or the business object.
                ObjBMEGraphics = new BME3DGraphics(ViewportLayoutBME, ScaleFactor);
                #region Base Material
                //Base Material Thickness
                if (Instance._bMEValuesTo3D.BaseMaterialThickness > BMThicknessUpperLimit)
                {
                    // A value above the limit is drawn at the limit. For example, 40 in inch mode
                    // is drawn 36 thick.
                    ObjBMEGraphics.BaseMaterialThickness = BMThicknessUpperLimit;
                }
                else if (Instance._bMEValuesTo3D.BaseMaterialThickness < BMThicknessLowerLimit)
                {
                    ObjBMEGraphics.BaseMaterialThickness = BMThicknessLowerLimit;
                }
                else
                {
                    ObjBMEGraphics.BaseMaterialThickness = Instance._bMEValuesTo3D.BaseMaterialThickness;
                }
                // The label keeps the raw value. In the example above, the label reads 40 while
                // the block is 36 thick.
                ObjBMEGraphics.BMThicknessDisplayValue = Instance._bMEValuesTo3D.BaseMaterialThickness;
                #endregion

                #region Base Plate
                //Anchor Pattern Radius
                ObjBMEGraphics.AnchorPatternRadius = 16.0;
                //Base Plate Shape
                if (Instance._bMEValuesTo3D.SelectedPlateShape != null && Instance._bMEValuesTo3D.SelectedPlateShape.Name.Contains("Rectangle"))
                {
                    // The shape is chosen by a case-sensitive substring of its name. A count of
                    // four sides is the same count the custom branch below reads as a rectangle.
                    ObjBMEGraphics.NumberOfSides = 4;
                    ObjBMEGraphics.CurrentBasePlateShape = BME3DGraphics.BasePlateShape.Rectangle;
                    ObjBMEGraphics.BasePlateLength = Instance._bMEValuesTo3D.SelectedPlateShape.Length;
                    ObjBMEGraphics.BasePlateWidth = Instance._bMEValuesTo3D.SelectedPlateShape.Width;
                }
                else if (Instance._bMEValuesTo3D.SelectedPlateShape != null && Instance._bMEValuesTo3D.SelectedPlateShape.Name.Contains("Circle"))
                {
                    // Two sides mark a circle. For example, a radius of 6 gives BasePlateLength 6,
                    // BasePlateRadius 6 and CircularBPSize 12.
                    ObjBMEGraphics.NumberOfSides = 2;
                    ObjBMEGraphics.CurrentBasePlateShape = BME3DGraphics.BasePlateShape.Circle;
                    // For a circle, BasePlateLength holds the radius and the plate size holds the
                    // diameter (radius × 2).
                    ObjBMEGraphics.BasePlateLength = Instance._bMEValuesTo3D.SelectedPlateShape.Radius;
                    ObjBMEGraphics.BasePlateRadius = Instance._bMEValuesTo3D.SelectedPlateShape.Radius;
                    ObjBMEGraphics.CircularBPSize = Instance._bMEValuesTo3D.SelectedPlateShape.Radius * 2; // Base Plate Diameter from BPRadius
                }
                else // So that changing the Base Plate Radius updates the 3D layout in the view port
                {
                    // For a custom plate the side count comes from the business copy. When that
                    // count is 0, the count remembered from the last in-scene plate edit is used,
                    // so a custom plate keeps its shape. Two sides means a circle and four means a
                    // rectangle. Other counts set no plate size.
                    if (BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedBPNumberOfSides != 0)
                    {
                        // A non-zero side count from the business copy always wins over the count
                        // remembered from the scene.
                        ObjBMEGraphics.NumberOfSides = BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedBPNumberOfSides;
                    }
                    else // So that 0 sides does not remain after a switch to Custom Base Plate Size
                    {
                        ObjBMEGraphics.NumberOfSides = CustomNumberofSides;
                    }
                    // A circular custom plate also fills CustomCircularBPSize, which the preset
                    // circle branch above leaves alone.
                    if (ObjBMEGraphics.NumberOfSides == 2)
                    {
                        // This branch reads SelectedPlateShape without the null check used above,
                        // so a custom plate needs a shape object to be present.
                        ObjBMEGraphics.BasePlateLength = Instance._bMEValuesTo3D.SelectedPlateShape.Radius;
                        ObjBMEGraphics.BasePlateRadius = Instance._bMEValuesTo3D.SelectedPlateShape.Radius;
                        ObjBMEGraphics.CircularBPSize = Instance._bMEValuesTo3D.SelectedPlateShape.Radius * 2; // Base Plate Diameter from BPRadius
                        ObjBMEGraphics.CustomCircularBPSize = Instance._bMEValuesTo3D.SelectedPlateShape.Radius * 2;
                    }
                    else if (ObjBMEGraphics.NumberOfSides == 4)
                    {
                        // A rectangular custom plate takes width and length from the same shape
                        // object as the preset rectangle.
                        ObjBMEGraphics.BasePlateWidth = Instance._bMEValuesTo3D.SelectedPlateShape.Width;
                        ObjBMEGraphics.BasePlateLength = Instance._bMEValuesTo3D.SelectedPlateShape.Length;
                    }
                }
                //Base Plate Thickness
                if (Instance._bMEValuesTo3D.BasePlateThickness > BPThicknessUpperLimit)
                {
                    // Plate thickness is clamped like concrete thickness. In inch mode, 0.25 is
                    // drawn as 0.375 and 5 as 3.
                    ObjBMEGraphics.BasePlateThickness = BPThicknessUpperLimit;
                }
                else if (Instance._bMEValuesTo3D.BasePlateThickness < BPThicknessLowerLimit)
                {
                    ObjBMEGraphics.BasePlateThickness = BPThicknessLowerLimit;
                }
                else
                {
                    ObjBMEGraphics.BasePlateThickness = Instance._bMEValuesTo3D.BasePlateThickness;
                }
                // The label shows the raw plate thickness, so 0.25 still reads 0.25 above a plate
                // drawn 0.375 thick.
                ObjBMEGraphics.BPThicknessDisplayValue = Instance._bMEValuesTo3D.BasePlateThickness;
                #endregion
                #region Equipment
                //Equipment Dimnesions
                if (Instance._bMEValuesTo3D.SelectedEquipmentShape != null && Instance._bMEValuesTo3D.SelectedEquipmentShape.Name.Contains("Rectangular"))
                {
                    // The equipment test looks for "Rectangular", while the plate test looks for
                    // "Rectangle". A null or other equipment shape falls through to the cylinder
                    // branch.
                    ObjBMEGraphics.RectangularEquipmentHeight = Instance._bMEValuesTo3D.EquipmentHeight;
                    ObjBMEGraphics.RectangularEquipmentLength = Instance._bMEValuesTo3D.EquipmentLength;
                    ObjBMEGraphics.RectangularEquipmentWidth = Instance._bMEValuesTo3D.EquipmentWidth;
                    ObjBMEGraphics.CurrentEquipmentShape = BME3DGraphics.EquipmentShape.Rectangle;
                }
                else
                {
                    // The cylinder takes half the diameter. For example, a diameter of 10 gives a
                    // radius of 5. Every shape that is not rectangular, including a null shape, is
                    // drawn as a cylinder.
                    ObjBMEGraphics.CylinderEquipmentRadius = Instance._bMEValuesTo3D.EquipmentDiameter / 2.0;
                    ObjBMEGraphics.CylinderEquipmentHeight = Instance._bMEValuesTo3D.EquipmentHeight;
                    ObjBMEGraphics.CurrentEquipmentShape = BME3DGraphics.EquipmentShape.Cylinder;
                }
                //Centriod Eccentricity
                ObjBMEGraphics.CGx = Instance._bMEValuesTo3D.CGx;
                // The centroid offsets are copied unchanged. The sphere position below adds the
                // stack height only to Z.
                ObjBMEGraphics.CGy = Instance._bMEValuesTo3D.CGy;
                ObjBMEGraphics.CGz = Instance._bMEValuesTo3D.CGz;
                #endregion
                #region Edge XMinus & YMinus
                // The infinity symbol means an edge without limit. It is drawn at the fixed
                // EdgeLevy distance (3 in or 76.2 mm) and flagged, so the graphics can mark it as
                // infinite. Any other value must parse as a double, otherwise Convert throws and
                // the outer catch logs it and stops the rebuild.
                if (Instance._bMEValuesTo3D.EdgeCxMinus != Constants.Const_Infinity_Symbol)
                {
                    // A finite edge clears its infinity flag, so a value typed after infinity was
                    // chosen draws a normal edge again.
                    ObjBMEGraphics.EdgeCxMinusValue = Convert.ToDouble(Instance._bMEValuesTo3D.EdgeCxMinus);
                    ObjBMEGraphics.IsEdgeCxMinusInfinity = false;
                }
                else
                {
                    ObjBMEGraphics.EdgeCxMinusValue = EdgeLevy;
                    ObjBMEGraphics.IsEdgeCxMinusInfinity = true;
                }

                if (Instance._bMEValuesTo3D.EdgeCyMinus != Constants.Const_Infinity_Symbol)
                {
                    ObjBMEGraphics.EdgeCyMinusValue = Convert.ToDouble(Instance._bMEValuesTo3D.EdgeCyMinus);
                    ObjBMEGraphics.IsEdgeCyMinusInfinity = false;
                }
                else
                {
                    ObjBMEGraphics.EdgeCyMinusValue = EdgeLevy;
                    ObjBMEGraphics.IsEdgeCyMinusInfinity = true;
                }
                #endregion
                #region Edge XPlus & YPlus
                if (Instance._bMEValuesTo3D.EdgeCxPlus != Constants.Const_Infinity_Symbol)
                {
                    ObjBMEGraphics.EdgeCxPlusValue = Convert.ToDouble(Instance._bMEValuesTo3D.EdgeCxPlus);
                    ObjBMEGraphics.IsEdgeCxPlusInfinity = false;
                }
                else
                {
                    ObjBMEGraphics.EdgeCxPlusValue = EdgeLevy;
                    ObjBMEGraphics.IsEdgeCxPlusInfinity = true;
                }

                if (Instance._bMEValuesTo3D.EdgeCyPlus != Constants.Const_Infinity_Symbol)
                {
                    ObjBMEGraphics.EdgeCyPlusValue = Convert.ToDouble(Instance._bMEValuesTo3D.EdgeCyPlus);
                    ObjBMEGraphics.IsEdgeCyPlusInfinity = false;
                }
                else
                {
                    ObjBMEGraphics.EdgeCyPlusValue = EdgeLevy;
                    ObjBMEGraphics.IsEdgeCyPlusInfinity = true;
                }
                #endregion

                #region Loads
                // Forces and moments are copied unchanged. An arrow's direction and label follow
                // the value, and the popup flip in MouseUp later changes these same properties.
                ObjBMEGraphics.ForceXAxis = Instance._bMEValuesTo3D.ForceXAxis;
                ObjBMEGraphics.ForceYAxis = Instance._bMEValuesTo3D.ForceYAxis;
                ObjBMEGraphics.ForceZAxis = Instance._bMEValuesTo3D.ForceZAxis;
                ObjBMEGraphics.MomentXAxis = Instance._bMEValuesTo3D.MomentXAxis;
                ObjBMEGraphics.MomentYAxis = Instance._bMEValuesTo3D.MomentYAxis;
                ObjBMEGraphics.MomentZAxis = Instance._bMEValuesTo3D.MomentZAxis;
                #endregion
                #region Centriod Eccentricity
                // The sphere radius is 1.5 in the design unit: 1.5 in inch mode and 38.1 in mm
                // mode.
                ObjBMEGraphics.CGSphereRadius = 1.5 * ScaleFactor;

                // The sphere sits on top of the stack: concrete thickness + plate thickness +
                // sphere radius, then lifted by CGz. For example, in inch units with BM 12, BP
                // 0.5, radius 1.5 and CGz 0, the centre is at Z 14. The raw form values are used
                // here, not the clamped drawing thicknesses.
                double CGSphereDefaultZ = Instance._bMEValuesTo3D.BaseMaterialThickness + Instance._bMEValuesTo3D.BasePlateThickness + ObjBMEGraphics.CGSphereRadius + Instance._bMEValuesTo3D.CGz;
                // The sphere sits over the plan point (CGx, CGy). Only Z includes the stack height
                // computed above.
                ObjBMEGraphics.CGSphereLocation = new Point3D(Instance._bMEValuesTo3D.CGx, Instance._bMEValuesTo3D.CGy, CGSphereDefaultZ);
                #endregion

                #region Anchor Pattern
                // A null pattern or an empty name falls back to the G1 pattern constant, so the
                // anchor layout always has a pattern to draw.
                if (Instance._bMEValuesTo3D.SelectedPatternType != null && Instance._bMEValuesTo3D.SelectedPatternType.Name != "")
                {
                    ObjBMEGraphics.SelectedAnchorPatternType = Instance._bMEValuesTo3D.SelectedPatternType.Name;
                }
                else
                {
                    ObjBMEGraphics.SelectedAnchorPatternType = Constants.AnchorPatternG1;
                }
                #endregion
                #region AnchorEmbedment Depth
                // An embedment depth of zero or less falls back to 0.5 design units, so anchors
                // still have a visible length.
                if (Instance._bMEValuesTo3D.SelectedHnom != null && Instance._bMEValuesTo3D.SelectedHnom.Value > 0)
                {
                    // Any positive embedment depth is used as it is.
                    ObjBMEGraphics.AnchorEmbedmentDepth = Instance._bMEValuesTo3D.SelectedHnom.Value;
                }
                else
                {
                    // The fallback is 0.5 in inch mode and 12.7 in mm mode.
                    ObjBMEGraphics.AnchorEmbedmentDepth = 0.5 * ScaleFactor;
                }
                #endregion
                #region Anchor 
                // Anchor and hardware sizes come from the business object, not from
                // _bMEValuesTo3D, so they reflect the anchor currently selected in the form.
                SetAnchorDiameter();
                #endregion
                #region Dimensions Hide/Show
                // After a new design loads, every dimension group is switched back on. The flag is
                // cleared here, so only the first rebuild after BME3DObject resets the toggles.
                if (IsNewBMELoading)
                {
                    if (HidePopup != null && HidePopup.IsOpen)
                    { HidePopup.IsOpen = false; }
                    IsNewBMELoading = false;
                    // The graphics object is told this is a fresh load before
                    // InitializeBMEGeometry runs further down.
                    ObjBMEGraphics.IsNewBMELoading = true;
                    // Checking the boxes in code sets what the next ShowOrHide calls will read. It
                    // does not run the click handlers.
                    btn_HideBMDimentions.IsChecked = true;
                    btn_Equipment.IsChecked = true;
                    btn_LoadsDimentions.IsChecked = true;
                    btn_AnchorSpacing.IsChecked = true;
                    btn_AnchorNumbering.IsChecked = true;
                }
                else
                {
                    if (HidePopup != null && HidePopup.IsOpen)
                    { HidePopup.IsOpen = false; }
                    // The graphics flag is reset explicitly, so a rebuild that is not a load
                    // behaves as an ordinary update.
                    ObjBMEGraphics.IsNewBMELoading = false;
                }

                // The first rebuild of the viewport checks every toggle. Later rebuilds keep the
                // user's toggles and apply them again to the regenerated entities.
                // InitializeBMEGeometry must run before the ShowOrHide calls, or they would act on
                // the old entities.
                if (IsViewportLoadingFirstTime)
                {
                    if (HidePopup != null && HidePopup.IsOpen)
                    { HidePopup.IsOpen = false; }
                    IsViewportLoadingFirstTime = false;
                    // On the first rebuild the graphics object is told so before it builds
                    // geometry. The ShowOrHide calls are skipped because every box is checked.
                    ObjBMEGraphics.IsViewportLoadingFirstTime = true;
                    ObjBMEGraphics.InitializeBMEGeometry();
                    btn_HideBMDimentions.IsChecked = true;
                    btn_Equipment.IsChecked = true;
                    btn_LoadsDimentions.IsChecked = true;
                    btn_AnchorSpacing.IsChecked = true;
                    btn_AnchorNumbering.IsChecked = true;
                }
                else
                {
                    if (HidePopup != null && HidePopup.IsOpen)
                    { HidePopup.IsOpen = false; }
                    ObjBMEGraphics.IsViewportLoadingFirstTime = false;
                    // Later rebuilds regenerate the geometry first and then apply the five
                    // visibility groups to the new entities.
                    ObjBMEGraphics.InitializeBMEGeometry();
                    ShowOrHideBaseMaterialDimensions();
                    ShowOrHideEquipmentDimensions();
                    ShowOrHideAnchorSpacingDimensions();
                    ShowOrHideLoadsDimensions();
                    ShowOrHideAnchorNumbering();
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The error is only logged. The scene may show a partly filled graphics object or
                // none at all.
                Log.WriteLog("Error in InitializeBME3DObject ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// The scene is rotated by a fixed 90°, so each pattern-type message turns the anchors a
        /// further quarter turn.
        /// </summary>
        public void AnchorPatternRotation()
        {
            // The rotation runs on the current graphics object and does not rebuild it. Before the
            // first InitializeBME3DObject this object is null and the call throws.
            ObjBMEGraphics.AnchorPatternRotationByAngle(90, false);
        }

        /// <summary>
        /// This copies the anchor diameter and the nut and washer sizes into the graphics. Group 1
        /// takes them from the anchor size, group 2 from the insert size and group 3 from either,
        /// by family. When the first additional-properties row has a nut height above zero, its
        /// values replace the base nut and washer values. A diameter of zero or less keeps the
        /// diameter the graphics already has.
        /// </summary>
        public void SetAnchorDiameter()
        {
            // Any failure is logged and shown to the user. Values already copied before the
            // failure stay on the graphics object.
            try
            {
                // Only a null business object is checked here. SelectedAnchor and the size objects
                // are read directly.
                if (BaseMounted.Instance._baseMountedBusinessObject != null)
                {
                    // The group ID picks where the diameter and hardware sizes come from. An
                    // anchor of any other group leaves all of them unchanged.
                    if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == Numbers.MechanicalAnchorId)//Mechanical Anchors
                    {
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorDiameter > 0)
                        {
                            // A missing or non-positive anchor diameter leaves the diameter the
                            // graphics already had.
                            ObjBMEGraphics.AnchorDiameter = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorDiameter;
                        }
                        // The base nut and washer sizes are copied first, so they remain in place
                        // when no additional-properties row applies.
                        ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.NutHeight;
                        ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WidthAcrossFlats;
                        ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WidthAcrossCorners;
                        ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WasherOD;
                        ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WasherThickness;
                        // Only the first row is read, and only when its nut height is positive.
                        // Then all five hardware values come from that row together.
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight > 0)
                        {
                            ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight;
                            ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossFlats;
                            ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossCorners;
                            ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherOD;
                            ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness;
                        }
                    }
                    else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == Numbers.AdhesiveAnchorId) //Adhesive Anchors
                    {
                        // Adhesive anchors take their base hardware from the anchor size, their
                        // override row from the insert size, and their diameter from the insert's
                        // nominal diameter.
                        ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.NutHeight;
                        ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WidthAcrossFlats;
                        ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WidthAcrossCorners;
                        ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WasherOD;
                        ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WasherThickness;
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0 && BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight > 0)
                        {
                            ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight;
                            ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WidthAcrossFlats;
                            ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WidthAcrossCorners;
                            ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherOD;
                            ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness;
                        }
                        // The diameter is set after the hardware, from the insert's nominal
                        // diameter, and only when it is positive.
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.NominalDiameter > 0)
                        {
                            ObjBMEGraphics.AnchorDiameter = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.NominalDiameter;
                        }
                    }
                    else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == Numbers.CastInPlaceAnchorId)//Cast In Place Inserts
                    {
                        // Cast-in bolt families take their hardware from the insert size. Every
                        // other cast-in family uses the anchor size, with the same first-row
                        // override rule as above.
                        if (IsCastInPlaceBolt(BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor))
                        {
                            ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.NutHeight;
                            ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.WidthAcrossFlats;
                            ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.WidthAcrossCorners;
                            ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.WasherOD;
                            ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.WasherThickness;
                            if (BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 && BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight > 0)
                            {
                                ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight;
                                ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WidthAcrossFlats;
                                ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WidthAcrossCorners;
                                ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherOD;
                                ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness;
                            }
                        }
                        else
                        {
                            ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.NutHeight;
                            ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WidthAcrossFlats;
                            ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WidthAcrossCorners;
                            ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WasherOD;
                            ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.WasherThickness;
                            if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight > 0)
                            {
                                ObjBMEGraphics.NutHeight = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight;
                                ObjBMEGraphics.WidthAcrossFlats = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossFlats;
                                ObjBMEGraphics.WidthAcrossCorners = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossCorners;
                                ObjBMEGraphics.WasherOD = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherOD;
                                ObjBMEGraphics.WasherThickness = BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness;
                            }
                        }
                        // Both kinds of cast-in anchor take the diameter from the insert size.
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize != null && BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.NominalDiameter > 0)
                        {
                            ObjBMEGraphics.AnchorDiameter = BaseMounted.Instance._baseMountedBusinessObject.SelectedInsertSize.NominalDiameter;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function SetAnchorDiameter(): ", LogType.Error, ex);
                // Unlike most handlers here, a failure is also shown to the user, because the
                // anchors would otherwise be drawn with wrong hardware sizes.
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, ex.Message, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Only the four listed family IDs in group 3 count as cast-in bolts. A null family or any
        /// other group returns false.
        /// </summary>
        public bool IsCastInPlaceBolt(AnchorFamily selectedAnchorFamily)
        {
            // A null family returns false before any property is read.
            if (selectedAnchorFamily == null) return false;
            if (selectedAnchorFamily.AnchorGroupId == Numbers.CastInPlaceAnchorId)
            {
                // Family IDs are compared only after the group matches, so the same ID in another
                // group does not count.
                if (selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceBoltAnchorFamilyId || selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceBoltSkydriveAnchorFamilyId || selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceRebarConnectorAnchorFamilyId || selectedAnchorFamily.AnchorFamilyID == Numbers.CastInPlaceTieWireAnchorFamilyId)
                {
                    return true;
                }
            }
            return false;
        }

        #region Entry Popup Evets
        /// <summary>
        /// On checking all the properties needed for calculation, the graphics are updated..
        /// </summary>
        private void OnDimensionValueEdit()
        {
            // The typed value is validated, the selected item is updated in the form and in the
            // scene, and then the visibility choices are applied again. Callers are the Enter key
            // and the Apply button.
            try
            {
                // Empty text or a lone separator cannot be parsed. The box is cleared and the
                // popup stays open for a new entry.
                if (string.IsNullOrWhiteSpace(DimValue.Text) || DimValue.Text == "." || DimValue.Text == ",")
                {
                    // Clearing the box leaves the popup open and SelectedEntity unchanged, so the
                    // user can retype the value for the same dimension.
                    DimValue.Clear();
                    DimValue.Focus();
                }
                else if (DimValue.Text.Contains("-") && !IsForceAxisValuesHasChanged())
                {
                    // A minus sign in a dimension that must be positive keeps the popup open.
                    // Nothing is sent or drawn.
                    DimValue.Focus();
                }
                else
                {
                    // Both flags start true, so the first pair of centroid messages always reports
                    // the centroid as inside.
                    bool isHorizontalPointInside = true;
                    bool isVerticalPointInside = true;
                    // Parsing uses the current culture, the same one that sets the allowed decimal
                    // separator in DimValue_PreviewTextInput.
                    double updatedValue = Convert.ToDouble(DimValue.Text);
                    // A dimension that is no longer flagged Selected is not applied. The popup
                    // still closes below.
                    if (SelectedEntity != null && SelectedEntity.Selected)
                    {
                        #region Base Material
                        // The branches are tried in order with Contains, so the first name found
                        // anywhere in the line type name wins. A name that matches no branch
                        // changes nothing but is still deselected.
                        if (SelectedEntity.LineTypeName.Contains("LDConcreteMaterialHeight"))
                        {
                            // The unclamped value is sent to the form. The drawing is clamped to
                            // the thickness limits, while the label keeps the typed value.
                            Trigger3DGeometricLayoutHasChanged(Constants.BaseMaterialThickness, updatedValue);
                            // This is the same clamp as in InitializeBME3DObject, applied to the
                            // typed value. The geometry is regenerated on the current graphics
                            // object, not rebuilt from _bMEValuesTo3D.
                            if (updatedValue > BMThicknessUpperLimit)
                            {
                                ObjBMEGraphics.BaseMaterialThickness = BMThicknessUpperLimit;
                            }
                            else if (updatedValue < BMThicknessLowerLimit)
                            {
                                ObjBMEGraphics.BaseMaterialThickness = BMThicknessLowerLimit;
                            }
                            else
                            {
                                ObjBMEGraphics.BaseMaterialThickness = updatedValue;
                            }
                            // So that the base material thickness on the 3D view updates.

                            ObjBMEGraphics.BMThicknessDisplayValue = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();

                        }
                        #endregion
                        #region Equipment
                        else if (SelectedEntity.LineTypeName.Contains("LDCylinderEquipmentHeight"))
                        {
                            // Heights are sent without a callback. Radius, width and length below
                            // ask the form to send its values back.
                            Trigger3DGeometricLayoutHasChanged("CylinderEquipmentHeight", updatedValue);
                            ObjBMEGraphics.CylinderEquipmentHeight = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("LDCylinderEquipmentRadius"))
                        {
                            // The user types a radius, and the form receives the diameter (value ×
                            // 2).
                            Trigger3DGeometricLayoutHasChanged("CylinderEquipmentRadius", updatedValue * 2, true);
                            // The drawing takes the typed radius. Only the form receives it
                            // doubled.
                            ObjBMEGraphics.CylinderEquipmentRadius = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("LDRectangularEquipmentWidth"))
                        {
                            Trigger3DGeometricLayoutHasChanged("RectangularEquipmentWidth", updatedValue, true);
                            ObjBMEGraphics.RectangularEquipmentWidth = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("LDRectangularEquipmentHeight"))
                        {
                            Trigger3DGeometricLayoutHasChanged("RectangularEquipmentHeight", updatedValue);
                            ObjBMEGraphics.RectangularEquipmentHeight = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("LDRectangularEquipmentLength"))
                        {
                            Trigger3DGeometricLayoutHasChanged("RectangularEquipmentLength", updatedValue, true);
                            ObjBMEGraphics.RectangularEquipmentLength = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }

                        #endregion
                        #region Base Plate
                        else if (SelectedEntity.LineTypeName.Contains("LDBasePlateRadius"))
                        {
                            // Any size edit in the scene turns the plate into a custom shape. The
                            // side count is remembered, so the next rebuild with a zero count
                            // keeps the shape.
                            Trigger3DGeometricLayoutHasChanged("SelectedPlateShape", "Custom");
                            // The typed value is a diameter. The form receives it as length and
                            // half of it as radius, and the graphics get the radius. For example,
                            // typing 20 sets a radius of 10.
                            Trigger3DGeometricLayoutHasChanged("BasePlateRadius", updatedValue / 2);
                            Trigger3DGeometricLayoutHasChanged("BasePlateLength", updatedValue);
                            // The side count of the current graphics object is remembered and
                            // sent, so a rebuild from a zero count in the business copy keeps this
                            // shape.
                            CustomNumberofSides = ObjBMEGraphics.NumberOfSides; // So that 0 sides does not remain after a switch to Custom Base Plate Size
                            Trigger3DGeometricLayoutHasChanged("BPNumberOfSides", CustomNumberofSides);
                            // Both length and radius take half the typed diameter, matching how
                            // the circle branch of the rebuild fills them.
                            ObjBMEGraphics.BasePlateLength = updatedValue / 2;
                            ObjBMEGraphics.BasePlateRadius = updatedValue / 2;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("LDBasePlateWidth"))
                        {
                            Trigger3DGeometricLayoutHasChanged("SelectedPlateShape", "Custom");
                            Trigger3DGeometricLayoutHasChanged("BasePlateWidth", updatedValue);
                            // The other side is sent again unchanged, so the form holds both sides
                            // of the custom rectangle.
                            Trigger3DGeometricLayoutHasChanged("BasePlateLength", ObjBMEGraphics.BasePlateLength);
                            // Editing a side keeps the current side count. The plate stays a
                            // four-sided custom plate.
                            CustomNumberofSides = ObjBMEGraphics.NumberOfSides; // So that 0 sides does not remain after a switch to Custom Base Plate Size
                            Trigger3DGeometricLayoutHasChanged("BPNumberOfSides", CustomNumberofSides);
                            ObjBMEGraphics.BasePlateWidth = updatedValue;
                            ObjBMEGraphics.BasePlateLength = ObjBMEGraphics.BasePlateLength;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("LDSqureBasePlateLength"))
                        {
                            // This mirrors the width edit: the typed length is sent, and the
                            // unchanged width is sent with it.
                            Trigger3DGeometricLayoutHasChanged("SelectedPlateShape", "Custom");
                            Trigger3DGeometricLayoutHasChanged("BasePlateLength", updatedValue);
                            Trigger3DGeometricLayoutHasChanged("BasePlateWidth", ObjBMEGraphics.BasePlateWidth);
                            CustomNumberofSides = ObjBMEGraphics.NumberOfSides; // So that 0 sides does not remain after a switch to Custom Base Plate Size
                            Trigger3DGeometricLayoutHasChanged("BPNumberOfSides", CustomNumberofSides);
                            ObjBMEGraphics.BasePlateLength = updatedValue;
                            ObjBMEGraphics.BasePlateWidth = ObjBMEGraphics.BasePlateWidth;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("LDBasePlateThickness"))
                        {
                            Trigger3DGeometricLayoutHasChanged("BasePlateThickness", updatedValue);
                            // In mm mode, typing 100 draws the plate 76.2 thick while its label
                            // reads 100.
                            if (updatedValue > BPThicknessUpperLimit)
                            {
                                ObjBMEGraphics.BasePlateThickness = BPThicknessUpperLimit;
                            }
                            else if (updatedValue < BPThicknessLowerLimit)
                            {
                                ObjBMEGraphics.BasePlateThickness = BPThicknessLowerLimit;
                            }
                            else
                            {
                                ObjBMEGraphics.BasePlateThickness = updatedValue;
                            }
                            ObjBMEGraphics.BPThicknessDisplayValue = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        #endregion
                        #region Edge Cx-,Cy-,Cx+,Cy+
                        else if (SelectedEntity.LineTypeName.Contains("EdgeCXMinus"))
                        {
                            // Typing a number clears the infinity flag for that edge.
                            Trigger3DGeometricLayoutHasChanged("EdgeCXMinus", updatedValue);
                            // The typed distance replaces the infinite edge drawing at once. The
                            // form receives the same value without a callback.
                            ObjBMEGraphics.EdgeCxMinusValue = updatedValue;
                            ObjBMEGraphics.IsEdgeCxMinusInfinity = false;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("EdgeCXPlus"))
                        {
                            Trigger3DGeometricLayoutHasChanged("EdgeCXPlus", updatedValue);
                            ObjBMEGraphics.EdgeCxPlusValue = updatedValue;
                            ObjBMEGraphics.IsEdgeCxPlusInfinity = false;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("EdgeCYMinus"))
                        {
                            Trigger3DGeometricLayoutHasChanged("EdgeCYMinus", updatedValue);
                            ObjBMEGraphics.EdgeCyMinusValue = updatedValue;
                            ObjBMEGraphics.IsEdgeCyMinusInfinity = false;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        else if (SelectedEntity.LineTypeName.Contains("EdgeCYPlus"))
                        {
                            Trigger3DGeometricLayoutHasChanged("EdgeCYPlus", updatedValue);
                            ObjBMEGraphics.EdgeCyPlusValue = updatedValue;
                            ObjBMEGraphics.IsEdgeCyPlusInfinity = false;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        #endregion
                        #region Anchor Spacing
                        else if (SelectedEntity.LineTypeName.Contains("EdgeXMinusAnchor2Anchor") || SelectedEntity.LineTypeName.Contains("EdgeYPlusAnchor2Anchor"))
                        {
                            // Spacing edits move the anchors and switch the pattern to custom. The
                            // pattern the user started from is kept in OriginalPatternType, and it
                            // is not overwritten when the pattern is already custom.
                            ObjBMEGraphics.IsAnchorSpacingChanged = true;
                            // The anchors are moved on the current graphics object. The cast gives
                            // null for an entity that is not a linear dimension.
                            ObjBMEGraphics.RealignAnchorPoints(updatedValue, SelectedEntity as LinearDim);
                            string _nameOfAnchorPatternType = BaseMounted.Instance._baseMountedBusinessObject.SelectedPatternType.Name;
                            // Only a callback request is sent, with no value. The form then pushes
                            // its values back to the view.
                            Trigger3DGeometricLayoutHasChanged(Constants.Const_CustomAnchor, false);  // Checking the user updated Anchor spacing value
                            string originalPatternType = BaseMounted.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType;
                            // If the current name is "custom" in any letter case, the earlier
                            // OriginalPatternType is kept. Otherwise the current name is saved as
                            // the original before the pattern becomes custom.
                            BaseMounted.Instance._baseMountedBusinessObject.SelectedPatternType.OriginalPatternType = _nameOfAnchorPatternType.ToLower() == "custom" ? originalPatternType : _nameOfAnchorPatternType;
                            // This branch does not regenerate the geometry. The realignment above
                            // is the only change in the scene until the next rebuild.
                            ObjBMEGraphics.SelectedAnchorPatternType = Constants.Const_Custom;
                        }
                        #endregion
                        #region Equipment Centroid Eccentricity
                        else if (SelectedEntity.LineTypeName.Contains("CentroidEccentricityHorizontal"))
                        {
                            // Both eccentricities are sent before and after the inside test. The
                            // first pair reports the new value right away, and the second pair
                            // adds the result of the test.
                            ObjBMEGraphics.CGx = updatedValue;
                            // The flag is set before the messages, so whatever reads it during the
                            // form update already sees it.
                            Globals.Default.IsNewOrSavedDesignLoad = true;
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityHorizontal", updatedValue, isHorizontalPointInside, false);
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityVertical", ObjBMEGraphics.CGy, isVerticalPointInside, false);
                            // The horizontal branch does not regenerate the geometry, so the
                            // sphere mesh tested here is still at its last built position, not at
                            // the new CGx.
                            if (ObjBMEGraphics.MeshCGSphere != null)
                            {
                                // The sphere vertex furthest along +X is tested against the
                                // equipment mesh to decide whether the centroid still lies inside
                                // the equipment horizontally. The vertex furthest along +Y decides
                                // it vertically.
                                double maxXVertexX = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().X;
                                double maxXVertexY = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Y;
                                double maxXVertexZ = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Z;
                                // A rectangular shape tests the box mesh. Any other shape tests
                                // the cylinder mesh when it exists. When the needed mesh is null,
                                // the flag keeps its starting value true.
                                if (ObjBMEGraphics.CurrentEquipmentShape == BME3DGraphics.EquipmentShape.Rectangle && ObjBMEGraphics.MeshRectangularEquipment != null)
                                {
                                    isHorizontalPointInside = ObjBMEGraphics.MeshRectangularEquipment.IsPointInside(new Point3D(maxXVertexX, maxXVertexY, maxXVertexZ));
                                }
                                else if (ObjBMEGraphics.MeshCylinderEquipment != null)
                                {
                                    isHorizontalPointInside = ObjBMEGraphics.MeshCylinderEquipment.IsPointInside(new Point3D(maxXVertexX, maxXVertexY, maxXVertexZ));
                                }
                                // The Y-extreme vertex is found the same way, and that test sets
                                // only the vertical flag.
                                double maxYVertexX = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().X;
                                double maxYVertexY = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y;
                                double maxYVertexZ = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Z;
                                if (ObjBMEGraphics.CurrentEquipmentShape == BME3DGraphics.EquipmentShape.Rectangle && ObjBMEGraphics.MeshRectangularEquipment != null)
                                {
                                    isVerticalPointInside = ObjBMEGraphics.MeshRectangularEquipment.IsPointInside(new Point3D(maxYVertexX, maxYVertexY, maxYVertexZ));
                                }
                                else if (ObjBMEGraphics.MeshCylinderEquipment != null)
                                {
                                    isVerticalPointInside = ObjBMEGraphics.MeshCylinderEquipment.IsPointInside(new Point3D(maxYVertexX, maxYVertexY, maxYVertexZ));
                                }
                            }
                            // The second pair repeats both values, now with the test results. The
                            // form receives four messages for one edit.
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityHorizontal", updatedValue, isHorizontalPointInside, false);
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityVertical", ObjBMEGraphics.CGy, isVerticalPointInside, false);
                        }
                        else if (SelectedEntity.LineTypeName.Contains("CentroidEccentricityVertical"))
                        {
                            // The vertical branch sends the vertical value first and the
                            // horizontal value second, the reverse of the horizontal branch.
                            ObjBMEGraphics.CGy = updatedValue;
                            Globals.Default.IsNewOrSavedDesignLoad = true;
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityVertical", updatedValue, isVerticalPointInside, false);
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityHorizontal", ObjBMEGraphics.CGx, isHorizontalPointInside, false);
                            if (ObjBMEGraphics.MeshCGSphere != null)
                            {
                                // This mirrors the horizontal branch. The Y-extreme vertex feeds
                                // the vertical flag and the X-extreme vertex feeds the horizontal
                                // flag.
                                double maxYVertexX = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().X;
                                double maxYVertexY = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Y;
                                double maxYVertexZ = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.Y).ToList().FirstOrDefault().Z;
                                if (ObjBMEGraphics.CurrentEquipmentShape == BME3DGraphics.EquipmentShape.Rectangle && ObjBMEGraphics.MeshRectangularEquipment != null)
                                {
                                    isVerticalPointInside = ObjBMEGraphics.MeshRectangularEquipment.IsPointInside(new Point3D(maxYVertexX, maxYVertexY, maxYVertexZ));
                                }
                                else if (ObjBMEGraphics.MeshCylinderEquipment != null)
                                {
                                    isVerticalPointInside = ObjBMEGraphics.MeshCylinderEquipment.IsPointInside(new Point3D(maxYVertexX, maxYVertexY, maxYVertexZ));
                                }
                                double maxXVertexX = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().X;
                                double maxXVertexY = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Y;
                                double maxXVertexZ = ObjBMEGraphics.MeshCGSphere.Vertices.OrderByDescending(t => t.X).ToList().FirstOrDefault().Z;
                                if (ObjBMEGraphics.CurrentEquipmentShape == BME3DGraphics.EquipmentShape.Rectangle && ObjBMEGraphics.MeshRectangularEquipment != null)
                                {
                                    isHorizontalPointInside = ObjBMEGraphics.MeshRectangularEquipment.IsPointInside(new Point3D(maxXVertexX, maxXVertexY, maxXVertexZ));
                                }
                                else if (ObjBMEGraphics.MeshCylinderEquipment != null)
                                {
                                    isHorizontalPointInside = ObjBMEGraphics.MeshCylinderEquipment.IsPointInside(new Point3D(maxXVertexX, maxXVertexY, maxXVertexZ));
                                }
                            }
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityVertical", updatedValue, isVerticalPointInside, false);
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityHorizontal", ObjBMEGraphics.CGx, isHorizontalPointInside, false);
                        }
                        else if (SelectedEntity.LineTypeName.Contains("CentroidEccentricityZAxisVerticalDim"))
                        {
                            // Send to the Geometic tab screen 
                            Trigger3DGeometricLayoutHasChanged("CentroidEccentricityZAxisVerticalDim", updatedValue, false);
                            // A Z offset moves only the sphere height. It is sent without an
                            // inside test and regenerates the geometry.
                            ObjBMEGraphics.CGz = updatedValue;
                            ObjBMEGraphics.InitializeBMEGeometry();
                        }
                        #endregion
                        // Deselecting ends the edit. Without it the next keystroke would still
                        // treat the old dimension as selected.
                        SelectedEntity.Selected = false;
                    }
                    // The popup closes after every parsed value, including when no entity was
                    // selected.
                    DimPopup.IsOpen = false;
                    DimValue.BorderBrush = null;
                }
                //Update the Popup & Dimension Layout
                ShowOrHideBaseMaterialDimensions();
                // All five visibility groups are applied after every path through this method,
                // including the paths that keep the popup open.
                ShowOrHideEquipmentDimensions();
                ShowOrHideAnchorSpacingDimensions();
                ShowOrHideLoadsDimensions();
                ShowOrHideAnchorNumbering();

            }
            catch (Exception ex)
            {
                // A value that cannot be parsed, such as "1.2.3" typed through paste, ends here.
                // It is only logged and the popup stays open.
                Log.WriteLog("Error in function On Dimension Value Changed", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Each keystroke is filtered before it reaches the box. Handled = true rejects the
        /// character.
        /// </summary>
        private void DimValue_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                Regex regex;
                // The allowed pattern follows the culture's decimal separator. Any other separator
                // falls back to a period. Each keystroke is checked alone, and a period is refused
                // when the text already has one.
                switch (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                {
                    case ".":
                        // The pattern allows digits with at most one separator in a single input.
                        // For example, "7" and "." both pass, but "a" and "-" are rejected.
                        regex = new Regex("^[0-9]*(?:\\.[0-9]*)?$");
                        break;
                    case ",":
                        regex = new Regex("^[0-9]*(?:\\,[0-9]*)?$");
                        break;
                    case " ":
                        regex = new Regex("^[0-9]*(?:\\ [0-9]*)?$");
                        break;
                    case "`":
                        regex = new Regex("^[0-9]*(?:\\`[0-9]*)?$");
                        break;
                    default:
                        regex = new Regex("^[0-9]*(?:\\.[0-9]*)?$");
                        break;
                }

                // The sender is cast to a DevExpress ButtonEdit, so this handler must stay
                // attached only to that kind of editor.
                if (regex.IsMatch(e.Text))
                {
                    if (!(e.Text == "." && ((DevExpress.Xpf.Editors.ButtonEdit)sender).Text.Contains(e.Text)))
                    {
                        // This check cannot reach a minus sign, because the regex already rejects
                        // "-". A minus is entered only through the KeyUp handler.
                        if (!(e.Text == "-" && ((DevExpress.Xpf.Editors.ButtonEdit)sender).Text.Contains(e.Text)))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DimValue_PreviewTextInput", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Enter commits the value. Escape drops the reference and closes the popup but leaves the
        /// entity's Selected flag as it is. Other keys only restyle or reset the text.
        /// </summary>
        private void DimValue_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Enter)
                {
                    OnDimensionValueEdit();
                }
                else if (e.Key == Key.Escape)
                {
                    SelectedEntity = null;
                    DimPopup.IsOpen = false;
                    ViewportLayoutBME.Invalidate();
                    DimValue.EditValue = string.Empty;
                }
                else if (!IsForceAxisValuesHasChanged())
                {
                    // In a field that must be positive, a minus sign turns the text bold
                    // orange-red as a warning. Enter is then refused by OnDimensionValueEdit.
                    if (DimValue.Text.Contains("-"))
                    {
                        DimValue.FontWeight = System.Windows.FontWeight.FromOpenTypeWeight(600);
                        DimValue.Foreground = System.Windows.Media.Brushes.OrangeRed;
                    }
                    else if ((e.Key == Key.OemPeriod) || (e.Key == Key.Decimal))
                    {
                        // Typing a period over the infinity symbol replaces the whole text with
                        // ".". The caret is then moved to the end so that digits follow the
                        // separator.
                        if (DimValue.Text.Contains(Constants.Const_Infinity_Symbol))
                        {
                            DimValue.Text = ".";
                        }
                        DimValue.Select(DimValue.Text.Length, 0);
                    }
                    else
                    {
                        // Any other key restores the black text. The bold weight set above is not
                        // reset here.
                        DimValue.Foreground = System.Windows.Media.Brushes.Black;
                    }
                }
                else if (e.Key == Key.OemMinus || e.Key == Key.Subtract)
                {
                    // In a field that may be negative, the minus key replaces the whole text with
                    // "-". For example, typing 12 and then the minus key leaves "-", ready for a
                    // new number.
                    DimValue.Text = string.Empty;
                    DimValue.Text = "-";
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DimValue_KeyUp", LogType.Error, ex);
                // A key failure is also shown to the user as a loading error after it is logged.
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Apply runs the same path as Enter.
        /// </summary>
        private void btn_Apply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OnDimensionValueEdit();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function btnApply Click", LogType.Error, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The popup is closed before the selected entity is touched.
                DimPopup.IsOpen = false;
                // This throws when nothing is selected. The catch only logs, so the popup is still
                // closed by the line before.
                SelectedEntity.Selected = false;
                ViewportLayoutBME.Invalidate();
                DimValue.EditValue = string.Empty;
                SelectedEntity = null;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function btnCancel click", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Infinity applies only to the four edge distances. For any other selection, this handler
        /// only closes the popup and deselects.
        /// </summary>
        private void btn_Infinity_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the four edge distances accept infinity. The form gets positive infinity
                // with a callback, and the graphics are updated later through that callback, not
                // here.
                if (SelectedEntity.LineTypeName == Constants.Const_EdgeCXPlus || SelectedEntity.LineTypeName == Constants.Const_EdgeCXMinus || SelectedEntity.LineTypeName == Constants.Const_EdgeCYPlus || SelectedEntity.LineTypeName == Constants.Const_EdgeCYMinus)
                {
                    // Both Text and EditValue get the symbol, so the box shows it whatever
                    // property the editor displays.
                    DimValue.Text = Constants.Const_Infinity_Symbol;
                    DimValue.EditValue = Constants.Const_Infinity_Symbol;
                    // Positive infinity goes to the form with a callback. The form's reply then
                    // redraws the edge at EdgeLevy with its infinity flag set.
                    Trigger3DGeometricLayoutHasChanged(SelectedEntity.LineTypeName, Double.PositiveInfinity, true);
                    SelectedEntity.Selected = false;
                }
                // The popup closes and the entity is deselected on every path. SelectedEntity
                // itself keeps its reference.
                DimPopup.IsOpen = false;
                SelectedEntity.Selected = false;
                DimValue.BorderBrush = null;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function btnInfinity_Click(): ", LogType.Error, ex);
            }
        }

        #endregion

        #region View Port Layout
        /// <summary>
        /// Home uses the same view direction as the constructor and switches off any mouse action,
        /// then zooms to fit.
        /// </summary>
        public void HomeViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                //Default View ( Isometric kind  of View)
                ViewportLayoutBME.SetView(new Vector3D(2.81, -4.88, 2.55), false);
                // Clearing the action mode also ends pan, because MouseMove treats polyline-select
                // mode as pan.
                ViewportLayoutBME.ActionMode = devDept.Eyeshot.actionType.None;
                // A margin of 20 keeps the model off the edges of the viewport.
                LayoutZoomFit(20);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in HomeViewClickEventHandler ", LogType.Error, ex);
            }
        }

        public void PanViewClickEventHandler(object sender, EventArgs e)
        {
            //Pan present function does not exist
        }

        /// <summary>
        /// Zoom fit uses the same margin as Home but keeps the view direction.
        /// </summary>
        public void ZoomFitViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                //ZoomFit To Entities
                LayoutZoomFit(20);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in ZoomFitViewClickEventHandler ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// The toolbar button works as a toggle. The first click opens the dimension-group popup
        /// and shows the active icon, and the second click closes it.
        /// </summary>
        public void AutoHideClickEventHandler(object sender, EventArgs e)
        {
            // A throwaway graphics object resolves the icon paths. The toolbar button at index 3
            // must exist, which the constructor ensures by rebuilding a four-button toolbar.
            BME3DGraphics objBMEGraphics = new BME3DGraphics();
            if (IsActiveHide)
            {
                // While the popup is open, the button shows the active icon for both normal and
                // hover states.
                ViewportLayoutBME.GetToolBar().Buttons[3].Image = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                ViewportLayoutBME.GetToolBar().Buttons[3].HoverImage = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                IsActiveHide = false;
                HidePopup.IsOpen = true;
            }
            else
            {
                // Closing restores the normal icon and keeps the active icon as the hover image.
                ViewportLayoutBME.GetToolBar().Buttons[3].Image = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/show.png"));
                ViewportLayoutBME.GetToolBar().Buttons[3].HoverImage = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                IsActiveHide = true;
                HidePopup.IsOpen = false;
            }
        }

        /// <summary>
        /// All entities in the viewport are fitted, and the view is invalidated so the new zoom is
        /// drawn. Errors are only logged.
        /// </summary>
        public void LayoutZoomFit(int margin)
        {
            try
            {
                // The margin is passed to Eyeshot as it is, and both callers in this class use 20.
                ViewportLayoutBME.ZoomFit(ViewportLayoutBME.Entities, false, margin);
                ViewportLayoutBME.Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in LayoutZoomFit ", LogType.Error, ex);
            }
        }
        #endregion
        #region Dimensions/Text HIde-Show
        /// <summary>
        /// Each toggle handler applies its group and refreshes the viewport at once, so the change
        /// appears without waiting for a redraw.
        /// </summary>
        private void btn_HideBMDimentions_Click(object sender, RoutedEventArgs e)
        {
            // The popup is reopened, because clicking a check box can close it.
            HidePopup.IsOpen = true;
            ShowOrHideBaseMaterialDimensions();
            ViewportLayoutBME.Refresh();
        }
        private void btn_AnchorSpacing_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideAnchorSpacingDimensions();
            ViewportLayoutBME.Refresh();
        }

        private void btn_LoadsDimentions_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideLoadsDimensions();
            ViewportLayoutBME.Refresh();
        }

        private void btn_Equipment_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideEquipmentDimensions();
            ViewportLayoutBME.Refresh();
        }
        /// <summary>
        /// A checked box means visible. HideEntityFromViewport shows entities when its flag is
        /// true, its default, and hides them when false.
        /// </summary>
        public void ShowOrHideBaseMaterialDimensions()
        {
            if (btn_HideBMDimentions.IsChecked.Value)
            {
                // The edge groups are matched by substring, so these names also reach every entity
                // whose line type name contains them.
                HideEntityFromViewport("EdgeCXMinus");
                HideEntityFromViewport("EdgeCXPlus");
                HideEntityFromViewport("EdgeCYMinus");
                HideEntityFromViewport("EdgeCYPlus");
                // This group covers the concrete height, width and length dimensions along with
                // the edge distances.
                HideEntityFromViewport("BmHeightDim");
                HideEntityFromViewport("LDConcreteMaterialHeight");
                HideEntityFromViewport("LDConcreteMaterialWidth");
                HideEntityFromViewport("LDConcreteMaterialLength");
            }
            else
            {
                HideEntityFromViewport("EdgeCXMinus", false);
                HideEntityFromViewport("EdgeCXPlus", false);
                HideEntityFromViewport("EdgeCYMinus", false);
                HideEntityFromViewport("EdgeCYPlus", false);
                HideEntityFromViewport("BmHeightDim", false);
                HideEntityFromViewport("LDConcreteMaterialHeight", false);
                HideEntityFromViewport("LDConcreteMaterialWidth", false);
                HideEntityFromViewport("LDConcreteMaterialLength", false);
            }
        }

        /// <summary>
        /// Spacing dimensions carry an index in their names. This method rebuilds those names from
        /// the stored anchor points and applies the check box to each one.
        /// </summary>
        public void ShowOrHideAnchorSpacingDimensions()
        {
            // The box is read once, so every spacing name in both directions gets the same
            // visibility.
            var _isVisible = btn_AnchorSpacing.IsChecked.Value;
            List<Point3D> xMinusPoints = null;
            List<Point3D> yPlusPoints = null;
            // A throwaway graphics object supplies only the point filter used below.
            BME3DGraphics objBMEGraphics = new BME3DGraphics();
            // Spacing dimensions exist only when the anchors spread along at least one axis. If
            // every anchor shares one Y and one X, there is nothing to space, so both filtered
            // lists stay null and no spacing entity is touched.
            if (anchorPointsBME != null && (anchorPointsBME.GroupBy(t => t.Y).ToList().Count != 1 || anchorPointsBME.GroupBy(t => t.X).ToList().Count != 1))
            {
                //Anchor Spacing X-Axis Dimensions
                xMinusPoints = objBMEGraphics.GetFilteredPointList(anchorPointsBME, Constants.XMinus);
                //Anchor Spacing Y-Axis Dimensions
                yPlusPoints = objBMEGraphics.GetFilteredPointList(anchorPointsBME, Constants.YPlus);
            }
            else
            {
                xMinusPoints = null;
                yPlusPoints = null;
            }
            if (xMinusPoints != null)
            {
                // Sorting does not change which names are touched, because the names depend only
                // on the count. Three filtered points give indexes 0 and 1.
                List<Point3D> XpointsList = xMinusPoints.OrderByDescending(t => t.Y).ToList();
                // The loop runs to Count - 1 because there is one spacing dimension between each
                // pair of neighbours. For example, four points on the X-minus side give dimensions
                // "EdgeXMinusAnchor2Anchor0" to "...2". A single point gives none.
                for (int a = 0; a < XpointsList.Count - 1; a++)
                {
                    if (_isVisible)
                    {
                        HideEntityFromViewport("EdgeXMinusAnchor2Anchor" + a, true);
                    }
                    else
                    {
                        HideEntityFromViewport("EdgeXMinusAnchor2Anchor" + a, false);
                    }
                }
            }
            if (yPlusPoints != null)
            {
                // The Y-plus side uses the same count rule. Two points give the single name
                // "EdgeYPlusAnchor2Anchor0".
                List<Point3D> YpointsList = yPlusPoints.OrderByDescending(t => t.X).ToList();
                for (int b = 0; b < YpointsList.Count - 1; b++)
                {
                    if (_isVisible)
                    {
                        HideEntityFromViewport("EdgeYPlusAnchor2Anchor" + b, true);
                    }
                    else
                    {
                        HideEntityFromViewport("EdgeYPlusAnchor2Anchor" + b, false);
                    }
                }
            }
        }

        /// <summary>
        /// Load arrows, the dotted line and axis labels are entities, while the value labels are
        /// overlay labels. Both kinds follow the same check box.
        /// </summary>
        public void ShowOrHideLoadsDimensions()
        {
            if (btn_LoadsDimentions.IsChecked.Value)
            {
                HideEntityFromViewport("XStraightArrow");
                HideEntityFromViewport("YStraightArrow");
                HideEntityFromViewport("ZStraightArrow");
                HideEntityFromViewport("DottedLine");
                HideEntityFromViewport("XTwsitedArrow");
                HideEntityFromViewport("YTwsitedArrow");
                HideEntityFromViewport("ZTwsitedArrow");
                // "AxisLabel" is matched by substring as well, so every entity whose line type
                // name contains it follows this box.
                HideEntityFromViewport("AxisLabel");
                // Force and moment value labels are overlay labels, not entities, so they are
                // matched by the Uid "Label" plus the arrow name.
                if (ViewportLayoutBME.Labels != null && (ViewportLayoutBME.Labels).Count() > 0)
                {
                    // The foreach casts every overlay label to LeaderAndText, so any other label
                    // type in the viewport throws here.
                    foreach (devDept.Eyeshot.Labels.LeaderAndText item in ViewportLayoutBME.Labels)
                    {
                        if (item.Uid == "Label" + Constants.XStraightArrow || item.Uid == "Label" + Constants.YStraightArrow || item.Uid == "Label" + Constants.ZStraightArrow || item.Uid == "Label" + Constants.XTwsitedArrow || item.Uid == "Label" + Constants.YTwsitedArrow || item.Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            item.Visible = true;
                        }
                    }
                }
            }
            else
            {
                HideEntityFromViewport("XStraightArrow", false);
                HideEntityFromViewport("YStraightArrow", false);
                HideEntityFromViewport("ZStraightArrow", false);
                HideEntityFromViewport("DottedLine", false);
                HideEntityFromViewport("XTwsitedArrow", false);
                HideEntityFromViewport("YTwsitedArrow", false);
                HideEntityFromViewport("ZTwsitedArrow", false);
                HideEntityFromViewport("AxisLabel", false);
                if (ViewportLayoutBME.Labels != null && (ViewportLayoutBME.Labels).Count() > 0)
                {
                    foreach (devDept.Eyeshot.Labels.LeaderAndText item in ViewportLayoutBME.Labels)
                    {
                        if (item.Uid == "Label" + Constants.XStraightArrow || item.Uid == "Label" + Constants.YStraightArrow || item.Uid == "Label" + Constants.ZStraightArrow || item.Uid == "Label" + Constants.XTwsitedArrow || item.Uid == "Label" + Constants.YTwsitedArrow || item.Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            item.Visible = false;
                        }
                    }
                }
            }
            // The viewport is invalidated so that changes to the overlay labels are redrawn.
            ViewportLayoutBME.Invalidate();
        }

        /// <summary>
        /// Cylinder and rectangular names are both applied whatever the current shape is. Names
        /// with no matching entity change nothing.
        /// </summary>
        public void ShowOrHideEquipmentDimensions()
        {
            if (btn_Equipment.IsChecked.Value)
            {
                // Checked means visible, as in the other groups.
                HideEntityFromViewport("LDCylinderEquipmentHeight");
                HideEntityFromViewport("LDCylinderEquipmentRadius");

                HideEntityFromViewport("LDRectangularEquipmentWidth");
                HideEntityFromViewport("LDRectangularEquipmentHeight");
                HideEntityFromViewport("LDRectangularEquipmentLength");
                //Equipment Centroid Eccentricity Horizontal & Vertical
                HideEntityFromViewport("CentroidEccentricityHorizontal");
                HideEntityFromViewport("CentroidEccentricityVertical");
                // The Z-offset dimension follows the equipment box together with the two plan
                // eccentricities.
                HideEntityFromViewport("CentroidEccentricityZAxisVerticalDim");
            }
            else
            {
                HideEntityFromViewport("LDCylinderEquipmentHeight", false);
                HideEntityFromViewport("LDCylinderEquipmentRadius", false);

                HideEntityFromViewport("LDRectangularEquipmentWidth", false);
                HideEntityFromViewport("LDRectangularEquipmentHeight", false);
                HideEntityFromViewport("LDRectangularEquipmentLength", false);
                //Equipment Centroid Eccentricity Horizontal & Vertical & Z Axis
                HideEntityFromViewport("CentroidEccentricityHorizontal", false);
                HideEntityFromViewport("CentroidEccentricityVertical", false);
                HideEntityFromViewport("CentroidEccentricityZAxisVerticalDim", false);
            }
        }
        #endregion
        #region Anchor Numbering
        /// <summary>
        /// As with the other toggles, the popup is reopened and the viewport refreshed after the
        /// numbers are applied.
        /// </summary>
        private void btn_AnchorNumbering_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideAnchorNumbering();
            ViewportLayoutBME.Refresh();
        }
        /// <summary>
        /// Only overlay labels whose Uid is exactly "anchorNumber" are changed. Other labels keep
        /// their visibility.
        /// </summary>
        public void ShowOrHideAnchorNumbering()
        {
            var _isVisible = btn_AnchorNumbering.IsChecked.Value;
            if (_isVisible)
            {
                if (ViewportLayoutBME.Labels != null && (ViewportLayoutBME.Labels).Count() > 0)
                {
                    // The loop uses var, so labels of any type are read without a cast, unlike the
                    // loads group.
                    foreach (var item in ViewportLayoutBME.Labels)
                    {
                        // Anchor numbers are overlay labels that all share the Uid "anchorNumber".
                        if (item.Uid == "anchorNumber")
                        {
                            item.Visible = true;
                        }
                    }
                }
            }
            else
            {
                if (ViewportLayoutBME.Labels != null && (ViewportLayoutBME.Labels).Count() > 0)
                {
                    foreach (var item in ViewportLayoutBME.Labels)
                    {
                        if (item.Uid == "anchorNumber")
                        {
                            item.Visible = false;
                        }
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// The isVisible flag is the value given to Visible, so the default true shows entities. A
        /// null or empty search name matches every entity that has a line type name, because
        /// Contains of an empty string is true.
        /// </summary>
        public void HideEntityFromViewport(string LineTypeName, bool isVisible = true)
        {
            try
            {
                // The loop walks a snapshot of the entity collection, so changing visibility here
                // never alters the collection being enumerated.
                foreach (Entity item in ViewportLayoutBME.Entities.ToList())
                {
                    // The match is by substring as well as by equality. A group name such as
                    // "EdgeCXMinus" or "EdgeXMinusAnchor2Anchor" therefore also reaches every
                    // entity whose line type name contains it. Renaming entities in the graphics
                    // class changes what each toggle hides.
                    if (item.LineTypeName == LineTypeName || (item.LineTypeName != null && item.LineTypeName.Contains(LineTypeName)))
                    {
                        // Visibility is changed only. Nothing is removed, so toggling a group back
                        // restores the same entities.
                        item.Visible = isVisible;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function HideEntityFromViewport(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Each move resets the last highlighted entity, highlights the entity under the cursor,
        /// chooses the cursor shape and may record a selected entity for the popup.
        /// </summary>
        private void ViewportLayoutBME_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The index is -1 when no entity is under the cursor. Otherwise it indexes the
                // viewport's entity collection.
                int ent = ViewportLayoutBME.GetEntityUnderMouseCursor(RenderContextUtility.ConvertPoint(ViewportLayoutBME.GetMousePosition(e)), true);
                #region Pan Mouse RightClick View Active
                // Pan is treated as active while the polyline-select action is on. During pan no
                // entity is highlighted.
                if (ViewportLayoutBME.ActionMode == devDept.Eyeshot.actionType.SelectByPolyline)
                {
                    // In polyline-select mode the cursor is left as the mode sets it, and the
                    // hover logic below is skipped.
                    IsPanActive = true;
                }
                else
                {
                    ViewportLayoutBME.Cursor = System.Windows.Input.Cursors.Arrow;
                    IsPanActive = false;
                }
                #endregion
                // The entity highlighted last time is reset to black before a new one is chosen,
                // so only one entity is highlighted at a time.
                if (entity != null)
                {
                    // The previous entity is painted black before anything else. A dimension
                    // coloured by the validation check therefore loses that colour until the check
                    // below runs again.
                    entity.ColorMethod = colorMethodType.byEntity;
                    entity.Color = System.Drawing.Color.Black;
                }
                if (ent != -1 && !IsPanActive)
                {

                    // The hovered entity becomes the one reset on the next move, whatever its
                    // type.
                    entity = ViewportLayoutBME.Entities[ent];
                    #region   All Hand Symbol Condition From 3D View
                    if (entity is LinearDim)
                    {
                        entity.ColorMethod = colorMethodType.byEntity;
                        // This gold colour marks the hovered entity. The validation check below
                        // uses the same colour to skip the entity being hovered.
                        entity.Color = System.Drawing.Color.FromArgb(255, 215, 0);
                        // Only the entity named by LDCBDepth gets a hand cursor. Every other
                        // linear dimension shows an arrow while still being highlighted.
                        if (entity.LineTypeName == Constants.LDCBDepth)
                        {
                            ViewportLayoutBME.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            ViewportLayoutBME.Cursor = Cursors.Arrow;
                        }
                        // A dimension that is already selected becomes the popup target just by
                        // being hovered.
                        if (entity.Selected)
                        {
                            SelectedEntity = entity;
                        }
                    }
                    else if (entity is Leader)
                    {
                    }
                    else if (entity is Line)
                    {
                    }
                    else if (entity is Mesh)
                    {
                        // The three straight force arrows get a hand cursor because clicking them
                        // flips their sign in MouseUp. Twisted moment arrows keep the arrow
                        // cursor.
                        if (entity.LineTypeName == Constants.XStraightArrow || entity.LineTypeName == Constants.YStraightArrow || entity.LineTypeName == Constants.ZStraightArrow)
                        {
                            ViewportLayoutBME.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            ViewportLayoutBME.Cursor = Cursors.Arrow;
                        }
                        if (entity.Selected)
                        {
                            SelectedEntity = entity;
                        }
                    }
                    else if (entity is Text)
                    {
                        // Text entities are never selected from a hover. Only the three force
                        // value texts get the hand cursor.
                        if (entity.LineTypeName == Constants.XStraightArrow + "Value" || entity.LineTypeName == Constants.YStraightArrow + "Value" || entity.LineTypeName == Constants.ZStraightArrow + "Value")
                        {
                            ViewportLayoutBME.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            ViewportLayoutBME.Cursor = Cursors.Arrow;
                        }
                    }
                    else
                    {
                        ViewportLayoutBME.Cursor = Cursors.Arrow;
                    }
                    #endregion
                }
                else
                {
                    // With nothing under the cursor, the last hovered entity stays black and
                    // remains the one reset next time.
                    if (entity != null)
                    {
                        entity.ColorMethod = colorMethodType.byEntity;
                        entity.Color = System.Drawing.Color.Black;
                    }
                }

                // The validation highlight is applied again on mouse moves away from hovered
                // items, because the hover reset to black would otherwise clear the error colours.
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Count > 0 && entity != null && (entity.Color) != System.Drawing.Color.FromArgb(255, 215, 0))
                {
                    (ObjBMEGraphics).TriggerValidationForUI((AnchorForce)Globals.Default.AnchorForceObj);
                }
                // The viewport is invalidated after every move, so the highlight changes appear at
                // once.
                ViewportLayoutBME.Invalidate();
                base.OnMouseMove(e);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ViewportLayoutBME_MouseMove MouseMove", LogType.Error, ex);
            }
        }

        /// <summary>
        /// This sends load values to the action control. Geometry values go to the geometric
        /// control through the overloads below.
        /// </summary>
        private void Trigger3DLayoutHasChanged(string PropertyName, double PropertyValue)
        {
            // This sends load values to the action control. Only the arrow sign flip in MouseUp
            // uses it.
            try
            {
                Messenger.Default.Send<BMEValues3DToActionControl>(new BMEValues3DToActionControl()
                {
                    PropertyName = PropertyName,
                    PropertyValue = PropertyValue
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.Error, ex);
            }
        }

        /// <summary>
        /// This overload leaves IsCallBackRequired at the message type's default, so callers use it
        /// for values that need no reply, such as heights and edge distances.
        /// </summary>
        private void Trigger3DGeometricLayoutHasChanged(string PropertyName, double PropertyValue)
        {
            try
            {
                Messenger.Default.Send<BMEValues3DToGeometricControl>(new BMEValues3DToGeometricControl()
                {
                    PropertyName = PropertyName,
                    PropertyValue = PropertyValue
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.Error, ex);
            }
        }
        /// <summary>
        /// IsCallBackRequired asks the form to send its values back, so the scene is rebuilt from
        /// the form's state.
        /// </summary>
        private void Trigger3DGeometricLayoutHasChanged(string PropertyName, double PropertyValue, bool IsCallBackRequired)
        {
            try
            {
                Messenger.Default.Send<BMEValues3DToGeometricControl>(new BMEValues3DToGeometricControl()
                {
                    PropertyName = PropertyName,
                    PropertyValue = PropertyValue,
                    IsCallBackRequired = IsCallBackRequired
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.Error, ex);
            }
        }
        /// <summary>
        /// The value goes in StringPropertyValue. The number field stays at its default, as in the
        /// "Custom" plate-shape message.
        /// </summary>
        private void Trigger3DGeometricLayoutHasChanged(string PropertyName, string PropertyValue)
        {
            try
            {
                Messenger.Default.Send<BMEValues3DToGeometricControl>(new BMEValues3DToGeometricControl()
                {
                    PropertyName = PropertyName,
                    StringPropertyValue = PropertyValue
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.Error, ex);
            }
        }
        /// <summary>
        /// This overload carries no value at all. It only tells the form which property changed and
        /// whether to call back.
        /// </summary>
        private void Trigger3DGeometricLayoutHasChanged(string PropertyName, bool CallBack)
        {
            try
            {
                Messenger.Default.Send<BMEValues3DToGeometricControl>(new BMEValues3DToGeometricControl()
                {
                    PropertyName = PropertyName,
                    IsCallBackRequired = CallBack
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.Error, ex);
            }
        }
        /// <summary>
        /// This overload is the only one that carries IsCentroidInside, so only the centroid edits
        /// report the inside test.
        /// </summary>
        private void Trigger3DGeometricLayoutHasChanged(string PropertyName, double PropertyValue, bool IsCentroidInside, bool IsCallBackRequired)
        {
            try
            {
                Messenger.Default.Send<BMEValues3DToGeometricControl>(new BMEValues3DToGeometricControl()
                {
                    PropertyName = PropertyName,
                    PropertyValue = PropertyValue,
                    IsCentroidInside = IsCentroidInside,
                    IsCallBackRequired = IsCallBackRequired
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Forces, moments and the horizontal and vertical eccentricities may be negative. All
        /// other selectable dimensions may not.
        /// </summary>
        private bool IsForceAxisValuesHasChanged()
        {
            // An unselected or null entity counts as not negative-capable, so a minus sign is then
            // treated as invalid.
            if (SelectedEntity != null && SelectedEntity.Selected)
            {
                // The test uses Contains, so an arrow's value text, whose name includes the arrow
                // name, also allows negative input.
                if (SelectedEntity.LineTypeName.Contains(Constants.XStraightArrow) || SelectedEntity.LineTypeName.Contains(Constants.YStraightArrow) || SelectedEntity.LineTypeName.Contains(Constants.ZStraightArrow) || SelectedEntity.LineTypeName.Contains(Constants.XTwsitedArrow) || SelectedEntity.LineTypeName.Contains(Constants.YTwsitedArrow) || SelectedEntity.LineTypeName.Contains(Constants.ZTwsitedArrow) || SelectedEntity.LineTypeName.Contains("CentroidEccentricityHorizontal") || SelectedEntity.LineTypeName.Contains("CentroidEccentricityVertical"))
                {
                    return true;
                }
            }
            return false;
        }
        #region Popup For 2D Layout Controls
        /// <summary>
        /// The flag is ignored. Every message closes the dimension-group popup.
        /// </summary>
        public void ShowOrHidePopup(bool _popUp)
        {
            HidePopup.IsOpen = false;
        }

        /// <summary>
        /// A switch to another 2D module closes both popups. Only the base-plate module changes the
        /// graphics, and all dimension toggles are then applied again.
        /// </summary>
        private void OnReceiveBME2DLayoutData(eActive2DModule EActive2DModule)
        {
            //Close the Pop-up in the scene
            if (DimPopup != null && DimPopup.IsOpen) { DimPopup.IsOpen = false; }
            // The loads, forces and concrete modules only close the popups. Only the base-plate
            // layout module changes the graphics.
            switch (EActive2DModule)
            {
                case eActive2DModule.LoadsDialogWindow:
                    break;
                case eActive2DModule.ForcesAction:
                    break;
                case eActive2DModule.ConcreteMaterialAction:
                    break;
                case eActive2DModule.eActive2DBMEModuleLayoutEditor:
                    // ObjBMEGraphics is null until the first rebuild, so a base-plate message
                    // received before that throws.
                    ObjBMEGraphics.Process2DLayoutData(EActive2DModule);
                    // After the layout data is processed, the popup is closed and all five groups
                    // are applied to the changed entities.
                    break;
                default:
                    break;
            }
            if (HidePopup != null && HidePopup.IsOpen)
            { HidePopup.IsOpen = false; }
            ShowOrHideBaseMaterialDimensions();
            ShowOrHideEquipmentDimensions();
            ShowOrHideAnchorSpacingDimensions();
            ShowOrHideLoadsDimensions();
            ShowOrHideAnchorNumbering();
        }
        #endregion

        #region Mouse
        /// <summary>
        /// Each mouse up resets the toolbar icon, sizes the edit popup for the clicked item, opens
        /// it for a selected dimension or text, flips a selected arrow's sign, and enables Infinity
        /// only for edge distances.
        /// </summary>
        private void ViewportLayoutBME_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // This uses the same hit test as MouseMove, so the entity clicked is the one last
                // highlighted under the cursor.
                int ent = ViewportLayoutBME.GetEntityUnderMouseCursor(RenderContextUtility.ConvertPoint(ViewportLayoutBME.GetMousePosition(e)), true);
                BME3DGraphics objBMEGraphics = new BME3DGraphics();
                // The show/hide icon is reset to normal on every mouse up, but IsActiveHide is not
                // changed.
                ViewportLayoutBME.GetToolBar().Buttons[3].Image = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/show.png"));
                ViewportLayoutBME.GetToolBar().Buttons[3].HoverImage = new System.Windows.Media.Imaging.BitmapImage(objBMEGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                if (ent != -1)
                {
                    // The popup width and input length depend on the item. Concrete and plate
                    // heights and load values get 135 wide and 10 characters, and everything else
                    // gets 100 and 5.
                    DimValue.MaxLength = 5;
                    // Small defaults are set first, so an entity type not handled below leaves the
                    // popup at width 100 and 5 characters.
                    DimPopup.Width = 100;
                    // This local entity shadows the hover field of the same name, so the click
                    // never changes which entity MouseMove resets.
                    Entity entity = ViewportLayoutBME.Entities[ent];

                    #region PopUp Linear Dim Edit
                    if (entity is LinearDim linearDimension)
                    {
                        #region for string size
                        if (linearDimension.LineTypeName == Constants.Const_BmHeightDim || linearDimension.LineTypeName == Constants.Const_BpHeightDim || linearDimension.LineTypeName == "Text" + Constants.XStraightArrow || linearDimension.LineTypeName == "Text" + Constants.XTwsitedArrow || linearDimension.LineTypeName == "Text" + Constants.YStraightArrow || linearDimension.LineTypeName == "Text" + Constants.YTwsitedArrow || linearDimension.LineTypeName == "Text" + Constants.ZStraightArrow || linearDimension.LineTypeName == "Text" + Constants.ZTwsitedArrow)
                        // DimPop Up Size
                        {
                            DimPopup.Width = 135;
                            DimValue.MaxLength = 10;
                        }
                        else
                        {
                            DimPopup.Width = 100;
                            DimValue.MaxLength = 5;
                        }
                        #endregion

                        // Only an entity already flagged Selected opens the popup. An unselected
                        // click just leaves the sizes set above.
                        if (linearDimension.Selected)
                        {
                            DimPopup.IsOpen = true;
                            #region Equipment Radius
                            if (linearDimension.LineTypeName == Constants.LDCylinderEquipmentRadius)
                            {
                                // The radius label carries an "R" prefix, which is removed so that
                                // only the number is edited.
                                DimValue.EditValue = ((Text)linearDimension).TextString.Replace('R', ' ').Trim();
                            }
                            else
                            {
                                DimValue.EditValue = ((Text)linearDimension).TextString;
                            }
                            #endregion
                            // The clicked dimension becomes the edit target that
                            // OnDimensionValueEdit and the Infinity button act on.
                            SelectedEntity = linearDimension;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                        }
                    }
                    #endregion
                    #region PopUp Text Edit
                    else if (entity is Text text)
                    {
                        #region for string size
                        if (entity.LineTypeName == Constants.Const_BmHeightDim || entity.LineTypeName == Constants.Const_BpHeightDim || entity.LineTypeName == "Text" + Constants.XStraightArrow || entity.LineTypeName == "Text" + Constants.XTwsitedArrow || entity.LineTypeName == "Text" + Constants.YStraightArrow || entity.LineTypeName == "Text" + Constants.YTwsitedArrow || entity.LineTypeName == "Text" + Constants.ZStraightArrow || entity.LineTypeName == "Text" + Constants.ZTwsitedArrow)
                        {
                            DimPopup.Width = 135;
                            DimValue.MaxLength = 10;
                        }
                        else
                        {
                            DimPopup.Width = 100;
                            DimValue.MaxLength = 5;
                        }
                        #endregion
                        if (text.Selected)
                        {
                            // A selected text opens the popup with its own string as the starting
                            // value.
                            DimPopup.IsOpen = true;
                            DimValue.EditValue = text.TextString;
                            SelectedEntity = text;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                        }
                    }
                    #endregion
                    #region Mesh Popup Force & Moment
                    else if (entity is Mesh mesh)
                    {
                        #region for string size
                        if (entity.LineTypeName == Constants.Const_BmHeightDim || entity.LineTypeName == Constants.Const_BpHeightDim || entity.LineTypeName == "Text" + Constants.XStraightArrow || entity.LineTypeName == "Text" + Constants.XTwsitedArrow || entity.LineTypeName == "Text" + Constants.YStraightArrow || entity.LineTypeName == "Text" + Constants.YTwsitedArrow || entity.LineTypeName == "Text" + Constants.ZStraightArrow || entity.LineTypeName == "Text" + Constants.ZTwsitedArrow)
                        {
                            DimPopup.Width = 135;
                            DimValue.MaxLength = 10;
                        }
                        else
                        {
                            DimPopup.Width = 100;
                            DimValue.MaxLength = 5;
                        }
                        #endregion
                        // Clicking a selected arrow never opens the popup. It flips that load's
                        // sign, tells the action control and redraws only that arrow.
                        if (mesh.Selected)
                        {
                            #region Negative Arrow Values And Update 3D Layout
                            double _dimenetionValue;
                            if (mesh.LineTypeName == Constants.XStraightArrow)
                            {
                                _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.ForceXAxis);
                                // Zero is left as it is, because multiplying it by -1 would give
                                // negative zero. For example, 5 becomes -5, -5 becomes 5, and 0
                                // stays 0.
                                if (_dimenetionValue != 0)
                                {
                                    _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.ForceXAxis) * -1;
                                }
                                ObjBMEGraphics.ForceXAxis = _dimenetionValue;
                                // The action control receives the flipped value, so the form
                                // matches the arrow.
                                Trigger3DLayoutHasChanged(Constants.Const_ForceXAxis, _dimenetionValue);
                                // Only this arrow is redrawn. The rest of the scene is not
                                // regenerated.
                                ObjBMEGraphics.DrawStraightArrow(Vector3D.AxisX, _dimenetionValue);
                            }
                            else if (mesh.LineTypeName == Constants.YStraightArrow)
                            {
                                _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.ForceYAxis);
                                if (_dimenetionValue != 0)
                                {
                                    _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.ForceYAxis) * -1;
                                }
                                ObjBMEGraphics.ForceYAxis = _dimenetionValue;
                                Trigger3DLayoutHasChanged(Constants.Const_ForceYAxis, _dimenetionValue);
                                ObjBMEGraphics.DrawStraightArrow(Vector3D.AxisY, _dimenetionValue);
                            }
                            else if (mesh.LineTypeName == Constants.ZStraightArrow)
                            {
                                _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.ForceZAxis);
                                if (_dimenetionValue != 0)
                                {
                                    _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.ForceZAxis) * -1;
                                }
                                ObjBMEGraphics.ForceZAxis = _dimenetionValue;
                                Trigger3DLayoutHasChanged(Constants.Const_ForceZAxis, _dimenetionValue);
                                ObjBMEGraphics.DrawStraightArrow(Vector3D.AxisZ, _dimenetionValue);
                            }
                            else if (mesh.LineTypeName == Constants.XTwsitedArrow)
                            {
                                _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.MomentXAxis);
                                if (_dimenetionValue != 0)
                                {
                                    _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.MomentXAxis) * -1;
                                }
                                ObjBMEGraphics.MomentXAxis = _dimenetionValue;
                                Trigger3DLayoutHasChanged(Constants.Const_MomentXAxis, _dimenetionValue);
                                ObjBMEGraphics.DrawTwistedArrow(Vector3D.AxisX, _dimenetionValue);
                            }
                            else if (mesh.LineTypeName == Constants.YTwsitedArrow)
                            {
                                _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.MomentYAxis);
                                if (_dimenetionValue != 0)
                                {
                                    _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.MomentYAxis) * -1;
                                }
                                ObjBMEGraphics.MomentYAxis = _dimenetionValue;
                                Trigger3DLayoutHasChanged(Constants.Const_MomentYAxis, _dimenetionValue);
                                ObjBMEGraphics.DrawTwistedArrow(Vector3D.AxisY, _dimenetionValue);
                            }
                            else if (mesh.LineTypeName == Constants.ZTwsitedArrow)
                            {
                                _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.MomentZAxis);
                                if (_dimenetionValue != 0)
                                {
                                    _dimenetionValue = Convert.ToDouble(ObjBMEGraphics.MomentZAxis) * -1;
                                }
                                ObjBMEGraphics.MomentZAxis = _dimenetionValue;
                                Trigger3DLayoutHasChanged(Constants.Const_MomentZAxis, _dimenetionValue);
                                ObjBMEGraphics.DrawTwistedArrow(Vector3D.AxisZ, _dimenetionValue);
                            }
                            #endregion
                        }
                    }
                    #endregion
                    else
                    {
                        ViewportLayoutBME.Cursor = Cursors.Arrow;
                    }
                }
                #region Infinity Control Event
                // The infinity button is enabled only while an edge-distance dimension is
                // selected.
                if (SelectedEntity != null && (SelectedEntity.LineTypeName == Constants.Const_EdgeCXPlus || SelectedEntity.LineTypeName == Constants.Const_EdgeCXMinus || SelectedEntity.LineTypeName == Constants.Const_EdgeCYPlus || SelectedEntity.LineTypeName == Constants.Const_EdgeCYMinus))
                {
                    // The Infinity button is enabled only while an edge distance is the popup
                    // target.
                    btn_Infinity.IsEnabled = true;
                }
                else
                {
                    // Any other target, or no target at all, disables the Infinity button, so its
                    // handler is reached only for the four edge distances.
                    btn_Infinity.IsEnabled = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // A failure anywhere in the click handling is only logged. The popup may already
                // be open with a partial setup.
                Log.WriteLog("Error in function ViewportLayoutSODM MouseUp", LogType.Error, ex);
            }
        }
        #endregion
    }
}
