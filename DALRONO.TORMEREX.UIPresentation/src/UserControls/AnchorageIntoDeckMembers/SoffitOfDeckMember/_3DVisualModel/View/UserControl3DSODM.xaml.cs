/*
 * Hosts the 3D deck-and-anchor viewport for the soffit-of-deck-member screen as one shared
 * instance, redraws it from values received over the messenger, and lets the user edit force and
 * base-material-thickness values directly in the model. Incoming SODMValuesTo3D messages are
 * stored in _sODMValuesTo3D. InitializeSODM3DObject then rebuilds an SODM3DGraphics object on the
 * UI thread from those values and from the anchor and size selected in the SoffitOfDeckMember
 * business object. Mouse move highlights the dimensions, arrows and labels under the cursor. Mouse
 * up on a selected one opens DimPopup, and Enter or Apply sends the typed number back as an
 * SODMValues3DToActionControl or SODMValues3DToGeometricControl message. Three toggle buttons
 * decide which groups of dimension entities and labels stay visible, and every later rebuild
 * applies them again.
 */
#region Using directives

using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.ViewModel;
using DALRONO.TORMEREX.BusinessLogic;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using CustomControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using devDept.Graphics;
using DevExpress.Xpf.Editors;
using Application = System.Windows.Application;
using Convert = System.Convert;

#endregion Using directives

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View
{
    using SoffitOfDeckMember = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember;

    /// <summary>
    /// Interaction logic for UserControl3DSODM.xaml
    /// </summary>
    public partial class userControl3DSODM : UserControl
    {
        #region Props

        /// <summary>
        /// Backing field for Instance; the constructor is private, so this holds the one control
        /// shared by every caller.
        /// </summary>
        private static userControl3DSODM _userControl3DSODM;
        /// <summary>
        /// Guards the first creation in Instance, so two threads that both pass the null check
        /// still build only one control.
        /// </summary>
        public static readonly object _lockObject = new object();
        /// <summary>
        /// True until the first InitializeSODM3DObject run; that first run checks all three
        /// dimension toggles instead of applying their current states again.
        /// </summary>
        bool IsViewportLoadingFirstTime = true;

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
        /// Latest values received from the messenger. InitializeSODM3DObject reads the base
        /// material form, thickness, location name and the three force components from it. The
        /// Instance getter seeds it with an empty object, so a read before the first message does
        /// not hit null.
        /// </summary>
        public SODMValuesTo3D _sODMValuesTo3D;
        public Entity SelectedLinearDimension;
        /// <summary>
        /// Entity whose value is open in DimPopup, set on mouse up over a selected dimension or
        /// text. It is distinct from SelectedEntity, which only tracks what the mouse is hovering
        /// over.
        /// </summary>
        public Entity SelectedEnity;
        /// <summary>
        /// Graphics builder for the current model, replaced on each InitializeSODM3DObject run;
        /// mouse up reads the current force values back from it, and mouse move uses it for
        /// validation.
        /// </summary>
        SODM3DGraphics ObjSODMGraphics;
        /// <summary>
        /// Set while the viewport is in pan mode, so hover highlighting and label selection are
        /// skipped during panning.
        /// </summary>
        private bool IsPanActive = false;
        /// <summary>
        /// Raised by SoffitDeck3DObject and consumed by the next InitializeSODM3DObject, which then
        /// marks the graphics object as a new load and checks the three toggles.
        /// </summary>
        private bool IsNewSODMLoading = false;
        private double BPThicknessDisplayValue;
        private double BMThicknessDisplayValue;
        /// <summary>
        /// Last entity under the cursor; mouse move paints it black again before highlighting
        /// whatever is now under the cursor.
        /// </summary>
        private Entity SelectedEntity;
        /// <summary>
        /// Last label under the cursor; it is deselected once the cursor leaves it.
        /// </summary>
        private LeaderAndText entLabel;
        /// <summary>
        /// Label whose value is open in DimPopup; it is cleared once the edit is applied or
        /// cancelled.
        /// </summary>
        private LeaderAndText SelectedLabel;
        /// <summary>
        /// Thickness limits in inches. InitializeSODM3DObject recomputes all four from the same
        /// inch values times ScaleFactor each time it builds the model.
        /// </summary>
        private double BPThicknessUpperLimit = 3.000;
        private double BPThicknessLowerLimit = 0.375;
        private double BMThicknessUpperLimit = 36.000;
        private double BMThicknessLowerLimit = 2.000;
        /// <summary>
        /// 1 for imperial and 25.4 for metric. It is multiplied into every nut and washer size and
        /// every thickness limit, so the drawing uses the length unit of the current design.
        /// </summary>
        private double ScaleFactor = 1d;
        /// <summary>
        /// State of the auto-hide toolbar button: true means it shows the inactive icon and the
        /// next click opens HidePopup.
        /// </summary>
        private bool IsActiveHide = true;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="userControl3DSODM"/> class.
        /// </summary>
        private userControl3DSODM()
        {
            InitializeComponent();
            // Each subscription is removed before it is added, so each message token ends up with
            // a single handler from this control.
            Messenger.Default.Unregister("SODMValuesTo3D");
            Messenger.Default.Register<SODMValuesTo3D>("SODMValuesTo3D", OnSODMValuesTo3DReceived);
            Messenger.Default.Unregister("ShowOrHidePopupOnCBPLoad", "ShowOrHidePopupOnCBPLoaded");
            Messenger.Default.Register<bool>("ShowOrHidePopupOnCBPLoad", ShowOrHidePopup, "ShowOrHidePopupOnCBPLoaded");
            ViewportLayoutSODM.Entities.Clear();
            ViewportLayoutSODM.Unlock("YOUR-EYESHOT-LICENSE-KEY");
            // Sizes the viewport to the main window's VisualModelContainer dock panel, so the main
            // window must already hold a panel of that name when Instance is first requested.
            DockPanel mainContentDockPanel = (DockPanel)Application.Current.MainWindow.FindName("VisualModelContainer");
            ViewportLayoutSODM.Width = mainContentDockPanel.ActualWidth;
            ViewportLayoutSODM.Height = mainContentDockPanel.ActualHeight;
            try
            {
                // The renderer and acceleration settings sit in their own try block, so a failure
                // to apply them is logged and construction goes on.
                ViewportLayoutSODM.Renderer = rendererType.OpenGL;
                ViewportLayoutSODM.ForceHardwareAcceleration = true;
                ViewportLayoutSODM.AskForDirect3DLevel9_3 = true;
                ViewportLayoutSODM.AskForHardwareAcceleration = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in ForceHardwareAcceleration AskForDirect3DLevel9_3 AskForHardwareAcceleration ", LogType.ERROR, ex);
            }

            // The grid grows with the model and picks its own step, starting at 5 units with at
            // most 40 lines.
            ViewportLayoutSODM.AutoHideLabels = true;
            ViewportLayoutSODM.GetGrid().AutoSize = true;
            ViewportLayoutSODM.GetGrid().AutoStep = true;
            ViewportLayoutSODM.GetGrid().Step = 5;
            ViewportLayoutSODM.GetGrid().MaxNumberOfLines = 40;
            // CreateControl builds the viewport before its toolbar is read below.
            ViewportLayoutSODM.CreateControl();

            // Rebuilds the toolbar only when it holds exactly two buttons. The new order is Home
            // at 0, the two existing buttons at 1 and 2, and the show/hide toggle at 3. The
            // handler wiring below, AutoHideClickEventHandler and MouseUp all address buttons by
            // these indexes.
            if (ViewportLayoutSODM.GetToolBar().Buttons.Count == 2)
            {
                List<ToolBarButton> ViewportToolbarIcon = new List<ToolBarButton>();
                // This bare SODM3DGraphics is created only to resolve the toolbar image resources.
                SODM3DGraphics get3DGraph = new SODM3DGraphics();
                BitmapImage enabledIsoViewImage = new BitmapImage(get3DGraph.GetUriFromResource("Toolbar_buttons/home.png"));
                BitmapImage disabledIsoViewImage = new BitmapImage(get3DGraph.GetUriFromResource("Toolbar_buttons/active_home.png"));
                ToolBarButton homeBtn = new ToolBarButton(enabledIsoViewImage, "HomeButton", "Home", ToolBarButton.styleType.ToggleButton, true, true, disabledIsoViewImage, disabledIsoViewImage);

                BitmapImage autoHideON = new BitmapImage(get3DGraph.GetUriFromResource("ToolBar_ArrowIcons/show.png"));
                BitmapImage autoHideOff = new BitmapImage(get3DGraph.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));

                ViewportToolbarIcon.Add(homeBtn);
                ViewportToolbarIcon.Add(ViewportLayoutSODM.GetToolBar().Buttons[0]);
                ViewportToolbarIcon.Add(ViewportLayoutSODM.GetToolBar().Buttons[1]);
                ViewportToolbarIcon.Add(new ToolBarButton(autoHideON, "AutohideButton", "Show/Hide Dimensions", ToolBarButton.styleType.ToggleButton, true, true, autoHideOff, autoHideOff));
                ViewportLayoutSODM.GetToolBar().Buttons = new ToolBarButtonList(ViewportLayoutSODM.GetToolBar(), ViewportToolbarIcon);
                ViewportLayoutSODM.ButtonStyle.Size = 25;
                // Removing the handler before adding it keeps at most one AutoHide handler on
                // button 3.
                ViewportLayoutSODM.GetToolBar().Buttons[3].Click -= AutoHideClickEventHandler;
                ViewportLayoutSODM.GetToolBar().Buttons[0].Click += HomeViewClickEventHandler;
                ViewportLayoutSODM.GetToolBar().Buttons[1].Click += PanViewClickEventHandler;
                ViewportLayoutSODM.GetToolBar().Buttons[2].Click += ZoomFitViewClickEventHandler;
                ViewportLayoutSODM.GetToolBar().Buttons[3].Click += AutoHideClickEventHandler;
            }
            // This class sets Selected to true only on leaders, lines and force labels. For
            // dimensions, texts and meshes, the Selected state that MouseUp tests comes from this
            // pick selection mode.
            ViewportLayoutSODM.Rendered.ShowEdges = false;
            ViewportLayoutSODM.ActionMode = actionType.SelectVisibleByPick;
            ViewportLayoutSODM.Invalidate();
            ViewportLayoutSODM.Rendered.ShadowMode = shadowType.None;
        }
        /// <summary>
        /// Handler for the "ShowOrHidePopupOnCBPLoad" message; whatever flag arrives, it closes
        /// HidePopup.
        /// </summary>
        public void ShowOrHidePopup(bool _popUp)
        {
            HidePopup.IsOpen = false;
        }
        /// <summary>
        /// Gets the current static instance that was already created or creates the one if it was not created yet.
        /// </summary>
        /// <value>Returns static instance.</value>
        public static userControl3DSODM Instance
        {
            get
            {
                // Double-checked locking. The outer check skips the lock once the control exists,
                // and the inner check stops a thread that waited on the lock from building a
                // second control.
                if (_userControl3DSODM == null)
                {
                    lock (_lockObject)
                    {
                        if (_userControl3DSODM == null)
                        {
                            _userControl3DSODM = new userControl3DSODM
                            {
                                _sODMValuesTo3D = new SODMValuesTo3D()
                            };
                            return _userControl3DSODM;
                        }
                        else
                        {
                            return _userControl3DSODM;
                        }
                    }
                }
                else
                {
                    return _userControl3DSODM;
                }
            }
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Messenger callback for "SODMValuesTo3D". It keeps the values and redraws with Default,
        /// which skips the readiness check in OnVauesReceived.
        /// </summary>
        private void OnSODMValuesTo3DReceived(SODMValuesTo3D obj)
        {
            _sODMValuesTo3D = obj;
            OnVauesReceived(SODMProperties.Default);
        }

        /// <summary>
        /// Gate for a redraw. Any property other than Default needs the business object to report
        /// complete data population and CanCalculate; otherwise nothing is redrawn. For example, a
        /// specific property sent while data is still loading returns at once.
        /// </summary>
        public void OnVauesReceived(SODMProperties prop)
        {
            if (prop != SODMProperties.Default)
            {
                if (!SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.IsDataPopulationComplete ||
                   !SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.CanCalculate)
                {
                    return;
                }
            }
            // Invoke runs InitializeSODM3DObject synchronously on the UI thread, because it
            // touches viewport entities and toggle buttons owned by that thread.
            Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(() => InitializeSODM3DObject()));
        }

        /// <summary>
        /// Empties the viewport and turns rotate and zoom back on ahead of a new
        /// soffit-of-deck-member model. The flag it sets makes the next InitializeSODM3DObject
        /// treat the model as freshly loaded.
        /// </summary>
        public void SoffitDeck3DObject(DesignPresets designPreset)
        {
            try
            {
                IsNewSODMLoading = true;
                ViewportLayoutSODM.Entities.Clear();
                ViewportLayoutSODM.GetGrid().AutoSize = true;
                ViewportLayoutSODM.GetGrid().Step = 5;
                // Regen and Invalidate make the emptied entity list visible at once rather than on
                // the next paint.
                ViewportLayoutSODM.Entities.Regen();
                ViewportLayoutSODM.Invalidate();
                ViewportLayoutSODM.Rotate.Enabled = true;
                ViewportLayoutSODM.Zoom.Enabled = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in CustomizeToolbarAction ", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Applies the value typed into DimValue; it is reached from Enter and from Apply.
        /// Whitespace-only input or a lone "." is cleared and refocused. A value containing "-" is
        /// applied only while a force arrow is the selection, as IsForceAxisValuesHasChanged
        /// decides, so a negative thickness keeps the popup open with focus in the box.
        /// </summary>
        private void OnDimensionValueEdit()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(DimValue.Text) || DimValue.Text == ".")
                {
                    DimValue.Clear();
                    DimValue.Focus();
                }
                else
                {
                    if (DimValue.Text.Contains("-") && !IsForceAxisValuesHasChanged())
                    {
                        DimValue.Focus();
                    }
                    else
                    {
                        double InputValue = Convert.ToDouble(DimValue.Text);

                        // The selected entity is routed by its line type name. X, Y and Z straight
                        // arrows become force messages for the action control, and the deck-block
                        // depth dimension becomes a BaseMaterialThickness message for the
                        // geometric control; any other name sends nothing.
                        if (SelectedEnity != null)
                        {
                            if (SelectedEnity.Selected)
                            {
                                if (SelectedEnity.LineTypeName.Contains("XStraightArrow"))
                                {
                                    Trigger3DLayoutHasChanged(Constants.Const_ForceXAxis, InputValue);
                                }
                                else if (SelectedEnity.LineTypeName.Contains("YStraightArrow"))
                                {
                                    Trigger3DLayoutHasChanged(Constants.Const_ForceYAxis, InputValue);
                                }
                                else if (SelectedEnity.LineTypeName.Contains("ZStraightArrow"))
                                {
                                    Trigger3DLayoutHasChanged(Constants.Const_ForceZAxis, InputValue);
                                }
                                else if (SelectedEnity.LineTypeName.Contains("LDConcreteDeckBlockDepth"))
                                {
                                    Trigger3DGeometricLayoutHasChanged(Constants.BaseMaterialThickness, InputValue);
                                }
                                // SelectedEnity stays assigned but deselected, so the Selected
                                // check above stops it from sending again on a later label edit.
                                SelectedEnity.Selected = false;
                            }
                        }

                        // A label edit is routed the same way by its Uid. If both the entity and
                        // the label are still selected, a single apply sends from both branches.
                        if (SelectedLabel != null)
                        {
                            if (SelectedLabel.Uid.Contains("XStraightArrow"))
                            {
                                Trigger3DLayoutHasChanged(Constants.Const_ForceXAxis, InputValue);
                            }
                            else if (SelectedLabel.Uid.Contains("YStraightArrow"))
                            {
                                Trigger3DLayoutHasChanged(Constants.Const_ForceYAxis, InputValue);
                            }
                            else if (SelectedLabel.Uid.Contains("ZStraightArrow"))
                            {
                                Trigger3DLayoutHasChanged(Constants.Const_ForceZAxis, InputValue);
                            }
                            else if (SelectedLabel.Uid.Contains("LDConcreteDeckBlockDepth"))
                            {
                                Trigger3DGeometricLayoutHasChanged(Constants.BaseMaterialThickness, InputValue);
                            }
                            SelectedLabel.Selected = false;
                            SelectedLabel = null;
                        }

                        // Closing the popup and applying the three toggle states again keeps
                        // hidden dimension groups hidden after the edit.
                        DimPopup.IsOpen = false;
                        DimValue.BorderBrush = null;
                        ShowOrHideBaseMaterialDimensions();
                        ShowOrHideLocationDimensions();
                        ShowOrHideLoadDimensions();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function On Dimension Value Changed", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Returns true only when the current selection is a force arrow. That means a selected
        /// SelectedEnity whose line type name contains an X, Y or Z straight-arrow name, or else a
        /// SelectedLabel whose Uid contains one. A selected entity takes precedence, so a force
        /// label is ignored while a non-force entity is selected.
        /// </summary>
        private bool IsForceAxisValuesHasChanged()
        {
            if (SelectedEnity != null && SelectedEnity.Selected)
            {
                if (SelectedEnity.LineTypeName.Contains(Constants.XStraightArrow) ||
                    SelectedEnity.LineTypeName.Contains(Constants.YStraightArrow) ||
                    SelectedEnity.LineTypeName.Contains(Constants.ZStraightArrow))
                {
                    return true;
                }
                return false;
            }
            else if (SelectedLabel != null)
            {
                if (SelectedLabel.Uid.Contains(Constants.XStraightArrow) ||
                    SelectedLabel.Uid.Contains(Constants.YStraightArrow) ||
                    SelectedLabel.Uid.Contains(Constants.ZStraightArrow))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the whole 3D model from _sODMValuesTo3D and the anchor selected in the business
        /// object. Any exception, such as a null selection, is logged and stops the rebuild at the
        /// point where it was thrown.
        /// </summary>
        public void InitializeSODM3DObject()
        {
            try
            {
                // Imperial keeps sizes as stored; metric multiplies them by 25.4. For example, the
                // base-plate limits become 9.525 to 76.2 and the base-material limits 50.8 to
                // 914.4. Any other unit value keeps the ScaleFactor and limits from the previous
                // run.
                if (Globals.Default.CurrentDesignUnit == (int)DALRONO.TORMEREX.Shared.Constants.DesignUnits.Imperial)
                {
                    ScaleFactor = 1;
                    BPThicknessUpperLimit = ScaleFactor * 3.000;
                    BPThicknessLowerLimit = ScaleFactor * 0.375;
                    BMThicknessUpperLimit = ScaleFactor * 36.000;
                    BMThicknessLowerLimit = ScaleFactor * 2.000;
                }
                else if (Globals.Default.CurrentDesignUnit == (int)DALRONO.TORMEREX.Shared.Constants.DesignUnits.Metric)
                {
                    ScaleFactor = 25.4;
                    BPThicknessUpperLimit = ScaleFactor * 3.000;
                    BPThicknessLowerLimit = ScaleFactor * 0.375;
                    BMThicknessUpperLimit = ScaleFactor * 36.000;
                    BMThicknessLowerLimit = ScaleFactor * 2.000;
                }

                // Old entities are cleared first, so each build draws onto an empty viewport.
                ViewportLayoutSODM.Entities.Clear();
                ViewportLayoutSODM.Rendered.ShadowMode = shadowType.None;
                // The geometry takes the base material form name and the scale, and its concrete
                // height is the received thickness as given.
                DeckGeometry _objGeometry = new DeckGeometry(Instance._sODMValuesTo3D.SelectedBaseMaterialFormType.Name, ScaleFactor);
                _objGeometry.DeckConcreteHeight = Instance._sODMValuesTo3D.BaseMaterialThickness;
                // Nut and washer sizes come from the first entry of the anchor group's
                // additional-properties list when that list exists and its first nut height is
                // positive. Mechanical and cast-in-place anchors without such an entry fall back
                // to the size's own fields. Any other group is drawn with no nut or washer values
                // set.
                if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical &&
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0 &&
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight > 0)
                {
                    ObjSODMGraphics = new SODM3DGraphics(_objGeometry, ViewportLayoutSODM, ScaleFactor)
                    {
                        AnchorDiameter = GetAnchorDiameterFromGlobal(),
                        NutHeight = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight,
                        WidthAcrossFlats = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossFlats,
                        WidthAcrossCorners = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WidthAcrossCorners,
                        WasherOD = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherOD,
                        WasherThickness = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness,
                        AnchorPlacement = Instance._sODMValuesTo3D.SelectedLocation.Name,
                        ForceXAxis = Instance._sODMValuesTo3D.ForceXAxis,
                        ForceYAxis = Instance._sODMValuesTo3D.ForceYAxis,
                        ForceZAxis = Instance._sODMValuesTo3D.ForceZAxis
                    };
                }
                else if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace &&
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null &&
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 &&
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight > 0)
                {
                    ObjSODMGraphics = new SODM3DGraphics(_objGeometry, ViewportLayoutSODM, ScaleFactor)
                    {
                        AnchorDiameter = GetAnchorDiameterFromGlobal(),
                        NutHeight = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight,
                        WidthAcrossFlats = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossFlats,
                        WidthAcrossCorners = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WidthAcrossCorners,
                        WasherOD = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherOD,
                        WasherThickness = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness,
                        AnchorPlacement = Instance._sODMValuesTo3D.SelectedLocation.Name,
                        ForceXAxis = Instance._sODMValuesTo3D.ForceXAxis,
                        ForceYAxis = Instance._sODMValuesTo3D.ForceYAxis,
                        ForceZAxis = Instance._sODMValuesTo3D.ForceZAxis
                    };
                }
                else if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical ||
                      SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                {
                    ObjSODMGraphics = new SODM3DGraphics(_objGeometry, ViewportLayoutSODM, ScaleFactor)
                    {
                        AnchorDiameter = GetAnchorDiameterFromGlobal(),
                        NutHeight = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.NutHeight,
                        WidthAcrossFlats = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.WidthAcrossFlats,
                        WidthAcrossCorners = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.WidthAcrossCorners,
                        WasherOD = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.WasherOD,
                        WasherThickness = ScaleFactor * SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.WasherThickness,
                        AnchorPlacement = Instance._sODMValuesTo3D.SelectedLocation.Name,
                        ForceXAxis = Instance._sODMValuesTo3D.ForceXAxis,
                        ForceYAxis = Instance._sODMValuesTo3D.ForceYAxis,
                        ForceZAxis = Instance._sODMValuesTo3D.ForceZAxis
                    };
                }
                else
                {
                    ObjSODMGraphics = new SODM3DGraphics(_objGeometry, ViewportLayoutSODM, ScaleFactor)
                    {
                        AnchorDiameter = GetAnchorDiameterFromGlobal(),
                        AnchorPlacement = Instance._sODMValuesTo3D.SelectedLocation.Name,
                        ForceXAxis = Instance._sODMValuesTo3D.ForceXAxis,
                        ForceYAxis = Instance._sODMValuesTo3D.ForceYAxis,
                        ForceZAxis = Instance._sODMValuesTo3D.ForceZAxis
                    };
                }

                // A new load checks all three toggles, so every dimension group starts visible.
                if (IsNewSODMLoading)
                {
                    IsNewSODMLoading = false;
                    ObjSODMGraphics.IsNewSODMLoading = true;
                    btn_HideBMDimentions.IsChecked = true;
                    btn_HideLocationDimentions.IsChecked = true;
                    btn_LoadsDimentions.IsChecked = true;
                }
                else
                {
                    ObjSODMGraphics.IsNewSODMLoading = false;
                }
                // The first build in the control's life also checks the toggles. Later builds
                // apply the user's current toggle states again, because the rebuilt entities
                // replace the ones whose visibility had been set.
                if (IsViewportLoadingFirstTime)
                {
                    IsViewportLoadingFirstTime = false;
                    ObjSODMGraphics.IsViewportLoadingFirstTime = true;
                    ObjSODMGraphics.InitializeDeckGeometry();
                    btn_HideBMDimentions.IsChecked = true;
                    btn_HideLocationDimentions.IsChecked = true;
                    btn_LoadsDimentions.IsChecked = true;
                }
                else
                {
                    ObjSODMGraphics.IsViewportLoadingFirstTime = false;
                    ObjSODMGraphics.InitializeDeckGeometry();
                    ShowOrHideBaseMaterialDimensions();
                    ShowOrHideLocationDimensions();
                    ShowOrHideLoadDimensions();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in InitializeSODM3DObject ", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Diameter drawn for the anchor: the selected anchor size's AnchorDiameter for mechanical
        /// anchors, or the selected insert's NominalDiameter for cast-in-place ones. It returns
        /// 0.200 when the business object is absent, the size is null or not positive, the group is
        /// neither of these, or reading throws.
        /// </summary>
        public double GetAnchorDiameterFromGlobal()
        {
            double AnchorDiameter = 0.200;
            try
            {
                if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject != null)
                {
                    if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical)
                    {
                        if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize != null && SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorDiameter > 0)
                        {
                            AnchorDiameter = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.AnchorDiameter;
                        }
                    }
                    else if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                    {
                        if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize != null && SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize.NominalDiameter > 0)
                        {
                            AnchorDiameter = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize.NominalDiameter;
                        }
                    }
                    else if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                    {
                        if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize != null && SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize.NominalDiameter > 0)
                        {
                            AnchorDiameter = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedInsertSize.NominalDiameter;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetAnchorDiameterFromGlobal", LogType.ERROR, ex);
            }
            return AnchorDiameter;
        }
        #endregion Methods

        #region Events

        /// <summary>
        /// Filters typed characters. The pattern allows digits with at most one decimal separator
        /// of the current culture, falling back to "." for unlisted separators. So "7" passes,
        /// while a letter or "-" is blocked by setting Handled; minus signs reach the box only
        /// through DimValue_KeyUp.
        /// </summary>
        private void DimValue_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                Regex regex = null;
                switch (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                {
                    case ".":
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
                if (regex.IsMatch(e.Text))
                {
                    // A second "." is blocked when the box already holds one.
                    if (e.Text == "." && ((ButtonEdit)sender).Text.Contains(e.Text))
                    {
                        e.Handled = true;
                    }
                    else if (e.Text == "-" && ((ButtonEdit)sender).Text.Contains(e.Text))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DimValue_PreviewTextInput", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Enter applies the value, Escape abandons the edit, and any other key adjusts how the box
        /// looks.
        /// </summary>
        private void DimValue_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == System.Windows.Input.Key.Return)
                {
                    OnDimensionValueEdit();
                }
                else if (e.Key == System.Windows.Input.Key.Escape)
                {
                    // Escape makes the edited entity unselectable rather than just deselected, and
                    // drops both the entity and label references.
                    if (SelectedEnity != null)
                    {
                        SelectedEnity.Selectable = false;
                        SelectedEnity = null;
                    }
                    DimPopup.IsOpen = false;
                    ViewportLayoutSODM.Invalidate();
                    DimValue.EditValue = string.Empty;
                    SelectedLabel = null;
                }
                else
                {
                    // For non-force edits, a "-" turns the text bold orange-red as a warning,
                    // since OnDimensionValueEdit will refuse it. A decimal key replaces text
                    // containing the infinity symbol with "." and moves the caret to the end.
                    // Other keys set the text back to black.
                    if (!IsForceAxisValuesHasChanged())
                    {
                        if (DimValue.Text.Contains("-"))
                        {
                            DimValue.FontWeight = FontWeight.FromOpenTypeWeight(600);
                            DimValue.Foreground = System.Windows.Media.Brushes.OrangeRed;
                        }
                        else if (e.Key == System.Windows.Input.Key.OemPeriod || e.Key == System.Windows.Input.Key.Decimal)
                        {
                            if (DimValue.Text.Contains(Constants.Const_Infinity_Symbol))
                            {
                                DimValue.Text = ".";
                            }
                            DimValue.Select(DimValue.Text.Length, 0);
                        }
                        else
                        {
                            DimValue.Foreground = System.Windows.Media.Brushes.Black;
                        }
                    }
                    else
                    {
                        // For force edits, the minus key replaces the whole text with "-", so a
                        // negative value is typed from scratch.
                        if (e.Key == System.Windows.Input.Key.OemMinus || e.Key == System.Windows.Input.Key.Subtract)
                        {
                            DimValue.Text = string.Empty;
                            DimValue.Text = "-";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DimValue_KeyUp", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// The Apply button does the same as pressing Enter in the box.
        /// </summary>
        private void btn_Apply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OnDimensionValueEdit();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function btnApply Click", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Closes the popup, deselects the entity and label being edited, and forgets both, so a
        /// later Enter applies nothing.
        /// </summary>
        private void btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DimPopup.IsOpen = false;
                if (SelectedEnity != null)
                {
                    SelectedEnity.Selected = false;
                }
                if (SelectedLabel != null)
                {
                    SelectedLabel.Selected = false;
                }
                ViewportLayoutSODM.Invalidate();
                DimValue.EditValue = string.Empty;
                SelectedEnity = null;
                SelectedLabel = null;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function btnCancel click", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Hover handling. The previously hovered dimension, leader or text is painted black again,
        /// then the entity under the cursor is highlighted. Dimensions get the highlight colour and
        /// get a hand cursor only for the deck-depth dimension. Leaders and lines are marked
        /// selected, and force-arrow meshes get a hand cursor. Nothing is highlighted while
        /// panning.
        /// </summary>
        private void ViewportLayoutSODM_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Both lookups return -1 when nothing is under the cursor.
                int entityIndex = ViewportLayoutSODM.GetEntityUnderMouseCursor(RenderContextUtility.ConvertPoint(ViewportLayoutSODM.GetMousePosition(e)), true);
                int labelIndex = ViewportLayoutSODM.GetLabelUnderMouseCursor(RenderContextUtility.ConvertPoint(ViewportLayoutSODM.GetMousePosition(e)), true);

                if (ViewportLayoutSODM.ActionMode == actionType.Pan)
                {
                    IsPanActive = true;
                }
                else
                {
                    ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Arrow;
                    IsPanActive = false;
                }

                if (SelectedEntity != null)
                {
                    if (SelectedEntity is LinearDim || SelectedEntity is Leader || SelectedEntity is Text)
                    {
                        SelectedEntity.ColorMethod = colorMethodType.byLayer;
                        SelectedEntity.Color = System.Drawing.Color.Black;
                    }
                }
                // The previous entity was painted black above, so a newly highlighted one is the
                // only one in the highlight colour.
                if (entityIndex != -1 && !IsPanActive)
                {
                    SelectedEntity = ViewportLayoutSODM.Entities[entityIndex];
                    if (SelectedEntity is LinearDim)
                    {
                        SelectedEntity.ColorMethod = colorMethodType.byLayer;
                        SelectedEntity.Color = System.Drawing.Color.FromArgb(255, 215, 0);
                        if (SelectedEntity.LineTypeName == Constants.LDCBDepth)
                        {
                            ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Hand;
                        }
                        else
                        {
                            ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Arrow;
                        }
                    }
                    else if (SelectedEntity is Leader)
                    {
                        SelectedEntity.Selected = true;
                    }
                    else if (SelectedEntity is Line)
                    {
                        SelectedEntity.Selected = true;
                    }
                    else if (SelectedEntity is Mesh)
                    {
                        if (SelectedEntity.LineTypeName == Constants.XStraightArrow ||
                           SelectedEntity.LineTypeName == Constants.YStraightArrow ||
                           SelectedEntity.LineTypeName == Constants.ZStraightArrow)
                        {
                            ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Hand;
                        }
                        else
                        {
                            ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Arrow;
                        }
                    }
                    else
                    {
                        ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Arrow;
                    }
                }
                else
                {
                    // With nothing under the cursor, the last hovered entity stays black and the
                    // hovered label loses its selection.
                    if (SelectedEntity != null)
                    {
                        if (SelectedEntity is LinearDim || SelectedEntity is Leader || SelectedEntity is Text)
                        {
                            SelectedEntity.ColorMethod = colorMethodType.byLayer;
                            SelectedEntity.Color = System.Drawing.Color.Black;
                            if (entLabel != null)
                            {
                                entLabel.Selected = false;
                            }
                        }
                    }
                }

                // Force-arrow labels become selected and selectable on hover, which is what
                // MouseUp tests before opening the popup. Other labels are made unselectable, and
                // trackball rotation is turned back on.
                if (labelIndex != -1 && !IsPanActive)
                {
                    entLabel = (LeaderAndText)ViewportLayoutSODM.Labels[labelIndex];
                    if (entLabel != null)
                    {
                        if (entLabel != null)
                        {
                            if (entLabel.Uid != null && (entLabel.Uid.Contains(Constants.XStraightArrow) ||
                                                     entLabel.Uid.Contains(Constants.YStraightArrow) ||
                                                     entLabel.Uid.Contains(Constants.ZStraightArrow) ||
                                                     entLabel.Uid.Contains(Constants.XTwsitedArrow) ||
                                                     entLabel.Uid.Contains(Constants.YTwsitedArrow) ||
                                                     entLabel.Uid.Contains(Constants.ZTwsitedArrow)))
                            {
                                entLabel.Selected = true;
                                entLabel.Selectable = true;
                                ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Hand;
                            }
                            else
                            {
                                entLabel.Selectable = false;
                                entLabel.Selected = false;
                                ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Arrow;
                                ViewportLayoutSODM.Rotate.RotationMode = rotationType.Trackball;
                                ViewportLayoutSODM.Rotate.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    if (entLabel != null)
                    {
                        if (entLabel != null)
                        {
                            entLabel.Selected = false;
                        }
                    }
                }
                // While 3D errors are listed and the hovered entity is not in the highlight
                // colour, validation runs again with the global anchor force.
                if (Globals.Default.ErrorList3D.Count > 0 && SelectedEntity.Color != System.Drawing.Color.FromArgb(255, 215, 0))
                {
                    ObjSODMGraphics.TriggerValidationForUI((DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce)Globals.Default.AnchorForceObj);
                }
                ViewportLayoutSODM.Invalidate();
                base.OnMouseMove(e);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ViewportLayoutSODM MouseMove", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Sends an edited force component to the action control through the messenger; failures
        /// are logged, not raised.
        /// </summary>
        private void Trigger3DLayoutHasChanged(string PropertyName, double PropertyValue)
        {
            try
            {
                Messenger.Default.Send<SODMValues3DToActionControl>(new SODMValues3DToActionControl()
                {
                    PropertyName = PropertyName,
                    PropertyValue = PropertyValue
                }
                );
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Works like Trigger3DLayoutHasChanged but addresses the geometric control; it is used for
        /// the base material thickness.
        /// </summary>
        private void Trigger3DGeometricLayoutHasChanged(string PropertyName, double PropertyValue)
        {
            try
            {
                Messenger.Default.Send<SODMValues3DToGeometricControl>(new SODMValues3DToGeometricControl()
                {
                    PropertyName = PropertyName,
                    PropertyValue = PropertyValue
                }
                );
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Goes back to pick selection, looks from a fixed view direction, and fits the model with
        /// a margin of 180.
        /// </summary>
        public void HomeViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                ViewportLayoutSODM.ActionMode = actionType.SelectVisibleByPick;
                ViewportLayoutSODM.SetView(new Vector3D(7.5, -7.000, -4.000), false, 0, false);
                LayoutZoomFit(180);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in HomeViewClickEventHandler ", LogType.ERROR, ex);
            }
        }

        public void PanViewClickEventHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fits the whole model with the same margin the Home button uses.
        /// </summary>
        public void ZoomFitViewClickEventHandler(object sender, EventArgs e)
        {
            try
            {
                LayoutZoomFit(180);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in ZoomFitViewClickEventHandler ", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Flips IsActiveHide. The first click shows the active icon and opens HidePopup; the next
        /// one puts back the normal icon and closes it. The hover image is the active icon in both
        /// states.
        /// </summary>
        public void AutoHideClickEventHandler(object sender, EventArgs e)
        {
            SODM3DGraphics ObjSODM3DGraphics = new SODM3DGraphics();
            if (IsActiveHide)
            {
                ViewportLayoutSODM.GetToolBar().Buttons[3].Image = new BitmapImage(ObjSODM3DGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                ViewportLayoutSODM.GetToolBar().Buttons[3].HoverImage = new BitmapImage(ObjSODM3DGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                IsActiveHide = false;
                HidePopup.IsOpen = true;
            }
            else
            {
                ViewportLayoutSODM.GetToolBar().Buttons[3].Image = new BitmapImage(ObjSODM3DGraphics.GetUriFromResource("ToolBar_ArrowIcons/show.png"));
                ViewportLayoutSODM.GetToolBar().Buttons[3].HoverImage = new BitmapImage(ObjSODM3DGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                IsActiveHide = true;
                HidePopup.IsOpen = false;
            }
        }

        /// <summary>
        /// Each of the three toggle handlers keeps HidePopup open while toggling, applies the
        /// group's new checked state, and repaints.
        /// </summary>
        private void btn_HideBMDimentions_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideBaseMaterialDimensions();
            ViewportLayoutSODM.Refresh();
        }

        private void btn_HideLocationDimentions_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideLocationDimensions();
            ViewportLayoutSODM.Refresh();
        }

        private void btn_LoadsDimentions_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideLoadDimensions();
            ViewportLayoutSODM.Refresh();
        }

        #endregion Events

        #region Load Viewport Methods

        /// <summary>
        /// Fits every entity into view with the given margin and redraws.
        /// </summary>
        public void LayoutZoomFit(int margin)
        {
            try
            {
                ViewportLayoutSODM.ZoomFit(ViewportLayoutSODM.Entities, false, margin);
                ViewportLayoutSODM.Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in LayoutZoomFit ", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Sets Visible to isVisible on every entity whose line type name equals or contains the
        /// given name, so "EdgeCXMinus" also reaches any entity whose name extends it. It iterates
        /// a snapshot list. An entity with a null line type name matches only a null argument.
        /// Labels are not touched.
        /// </summary>
        public void HideEntityFromViewport(string LineTypeName, bool isVisible = true)
        {
            try
            {
                foreach (Entity ent in ViewportLayoutSODM.Entities.ToList())
                {
                    if (ent.LineTypeName == LineTypeName || (ent.LineTypeName != null && ent.LineTypeName.Contains(LineTypeName)))
                    {
                        ent.Visible = isVisible;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function HideEntityFromViewport(): ", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Checked means shown. The deck edge distances and the concrete block width, length and
        /// depth dimensions are visible when the toggle is checked and hidden when it is not.
        /// </summary>
        public void ShowOrHideBaseMaterialDimensions()
        {
            if ((bool)btn_HideBMDimentions.IsChecked)
            {
                HideEntityFromViewport("EdgeCXMinus", true);
                HideEntityFromViewport("EdgeCXPlus", true);
                HideEntityFromViewport("EdgeCYMinus", true);
                HideEntityFromViewport("EdgeCYPlus", true);
                HideEntityFromViewport("LDConcreteDeckBlockWidth", true);
                HideEntityFromViewport("LDConcreteDeckBlockLength", true);
                HideEntityFromViewport("LDConcreteDeckBlockDepth", true);
            }
            else
            {
                HideEntityFromViewport("EdgeCXMinus", false);
                HideEntityFromViewport("EdgeCXPlus", false);
                HideEntityFromViewport("EdgeCYMinus", false);
                HideEntityFromViewport("EdgeCYPlus", false);
                HideEntityFromViewport("LDConcreteDeckBlockWidth", false);
                HideEntityFromViewport("LDConcreteDeckBlockLength", false);
                HideEntityFromViewport("LDConcreteDeckBlockDepth", false);
            }
        }

        /// <summary>
        /// Same checked-means-shown rule for the steel deck flute widths, deck height and anchor
        /// position dimensions.
        /// </summary>
        public void ShowOrHideLocationDimensions()
        {
            if ((bool)btn_HideLocationDimentions.IsChecked)
            {
                HideEntityFromViewport("LDSteelDeckUpperFluteWidth", true);
                HideEntityFromViewport("LDSteelDeckLowerFluteWidth", true);
                HideEntityFromViewport("LDSteelDeckFluteSpanWidth", true);
                HideEntityFromViewport("LDSteelDeckHeight", true);
                HideEntityFromViewport("LDUpperFluteAnchor", true);
                HideEntityFromViewport("LDLowerFluteAnchor", true);
                HideEntityFromViewport("LDSlantEdgeAnchor", true);
            }
            else
            {
                HideEntityFromViewport("LDSteelDeckUpperFluteWidth", false);
                HideEntityFromViewport("LDSteelDeckLowerFluteWidth", false);
                HideEntityFromViewport("LDSteelDeckFluteSpanWidth", false);
                HideEntityFromViewport("LDSteelDeckHeight", false);
                HideEntityFromViewport("LDUpperFluteAnchor", false);
                HideEntityFromViewport("LDLowerFluteAnchor", false);
                HideEntityFromViewport("LDSlantEdgeAnchor", false);
            }
        }

        /// <summary>
        /// Same rule for the force arrows, dotted lines, twisted arrows and axis labels. It also
        /// covers the labels whose Uid is exactly "Label" followed by one of the six arrow names,
        /// which HideEntityFromViewport cannot reach because it only walks entities.
        /// </summary>
        public void ShowOrHideLoadDimensions()
        {
            if ((bool)btn_LoadsDimentions.IsChecked)
            {
                HideEntityFromViewport("XStraightArrow", true);
                HideEntityFromViewport("YStraightArrow", true);
                HideEntityFromViewport("ZStraightArrow", true);
                HideEntityFromViewport("DottedLine", true);
                HideEntityFromViewport("XTwsitedArrow", true);
                HideEntityFromViewport("YTwsitedArrow", true);
                HideEntityFromViewport("ZTwsitedArrow", true);
                HideEntityFromViewport("AxisLabel", true);
                if (ViewportLayoutSODM.Labels != null && ViewportLayoutSODM.Labels.Count() > 0)
                {
                    foreach (LeaderAndText la in ViewportLayoutSODM.Labels)
                    {
                        if (la.Uid == "Label" + Constants.XStraightArrow ||
                            la.Uid == "Label" + Constants.YStraightArrow ||
                            la.Uid == "Label" + Constants.ZStraightArrow ||
                            la.Uid == "Label" + Constants.XTwsitedArrow ||
                            la.Uid == "Label" + Constants.YTwsitedArrow ||
                            la.Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            la.Visible = true;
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
                if (ViewportLayoutSODM.Labels != null && ViewportLayoutSODM.Labels.Count() > 0)
                {
                    foreach (LeaderAndText la in ViewportLayoutSODM.Labels)
                    {
                        if (la.Uid == "Label" + Constants.XStraightArrow ||
                            la.Uid == "Label" + Constants.YStraightArrow ||
                            la.Uid == "Label" + Constants.ZStraightArrow ||
                            la.Uid == "Label" + Constants.XTwsitedArrow ||
                            la.Uid == "Label" + Constants.YTwsitedArrow ||
                            la.Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            la.Visible = false;
                        }
                    }
                }
            }
        }

        #endregion Load Viewport Methods

        /// <summary>
        /// Click handling. A selected dimension or text opens DimPopup with its current text. A
        /// selected force-arrow mesh flips that force's sign and sends it at once; for example, a
        /// ForceXAxis of 500 is sent as -500. Button 3's images are set back to the inactive icon
        /// on every release, while IsActiveHide is left unchanged.
        /// </summary>
        private void ViewportLayoutSODM_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                int entityIndex = ViewportLayoutSODM.GetEntityUnderMouseCursor(RenderContextUtility.ConvertPoint(ViewportLayoutSODM.GetMousePosition(e)), true);
                int labelIndex = ViewportLayoutSODM.GetLabelUnderMouseCursor(RenderContextUtility.ConvertPoint(ViewportLayoutSODM.GetMousePosition(e)), true);
                SODM3DGraphics ObjSODM3DGraphics = new SODM3DGraphics();
                ViewportLayoutSODM.GetToolBar().Buttons[3].Image = new BitmapImage(ObjSODM3DGraphics.GetUriFromResource("ToolBar_ArrowIcons/show.png"));
                ViewportLayoutSODM.GetToolBar().Buttons[3].HoverImage = new BitmapImage(ObjSODM3DGraphics.GetUriFromResource("ToolBar_ArrowIcons/active_show.png"));
                if (entityIndex != -1)
                {
                    Entity ent = ViewportLayoutSODM.Entities[entityIndex];
                    if (ent is LinearDim)
                    {
                        LinearDim LD = (LinearDim)ent;
                        if (LD.Selected)
                        {
                            DimPopup.IsOpen = true;
                            DimValue.EditValue = LD.TextString;
                            SelectedEnity = LD;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                        }
                    }
                    else if (ent is Text)
                    {
                        Text LDText = (Text)ent;
                        if (LDText.Selected)
                        {
                            DimPopup.IsOpen = true;
                            DimValue.EditValue = LDText.TextString;
                            SelectedEnity = LDText;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                        }
                    }
                    else if (ent is Mesh)
                    {
                        Mesh entMesh = (Mesh)ent;
                        if (entMesh.Selected)
                        {
                            double ForceAxis;
                            if (entMesh.LineTypeName == Constants.XStraightArrow)
                            {
                                ForceAxis = ObjSODMGraphics.ForceXAxis;
                                // The zero check keeps a zero force from being sent as negative
                                // zero.
                                if (ForceAxis != 0)
                                {
                                    ForceAxis *= -1;
                                }
                                Trigger3DLayoutHasChanged(Constants.Const_ForceXAxis, ForceAxis);
                            }
                            else if (entMesh.LineTypeName == Constants.YStraightArrow)
                            {
                                ForceAxis = ObjSODMGraphics.ForceYAxis;
                                if (ForceAxis != 0)
                                {
                                    ForceAxis *= -1;
                                }
                                Trigger3DLayoutHasChanged(Constants.Const_ForceYAxis, ForceAxis);
                            }
                            else if (entMesh.LineTypeName == Constants.ZStraightArrow)
                            {
                                ForceAxis = ObjSODMGraphics.ForceZAxis;
                                if (ForceAxis != 0)
                                {
                                    ForceAxis *= -1;
                                }
                                Trigger3DLayoutHasChanged(Constants.Const_ForceZAxis, ForceAxis);
                            }
                        }
                    }
                    else
                    {
                        ViewportLayoutSODM.Cursor = System.Windows.Input.Cursors.Arrow;
                    }
                }

                // A label under the cursor is handled after any entity, so one release can open
                // the popup for a label as well.
                if (labelIndex != -1)
                {
                    LeaderAndText entLabel = (LeaderAndText)ViewportLayoutSODM.Labels[labelIndex];
                    if (entLabel != null)
                    {
                        LeaderAndText entLabel1 = entLabel;
                        // Force labels get a box 130 wide holding 7 characters in imperial, or 100
                        // wide holding 4 in metric. Other labels get width 100 and 5 characters.
                        if (entLabel1.Uid == "Label" + Constants.XStraightArrow ||
                            entLabel1.Uid == "Label" + Constants.XTwsitedArrow ||
                            entLabel1.Uid == "Label" + Constants.YStraightArrow ||
                            entLabel1.Uid == "Label" + Constants.YTwsitedArrow ||
                            entLabel1.Uid == "Label" + Constants.ZStraightArrow ||
                            entLabel1.Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            if (Globals.Default.CurrentDesignUnit == (int)DALRONO.TORMEREX.Shared.Constants.DesignUnits.Imperial)
                            {
                                DimPopup.Width = 130;
                                DimValue.MaxLength = 7;
                            }
                            else
                            {
                                DimPopup.Width = 100;
                                DimValue.MaxLength = 4;
                            }
                        }
                        else
                        {
                            DimPopup.Width = 100;
                            DimValue.MaxLength = 5;
                        }
                        // Only a label that hover marked as selected opens the popup, and its text
                        // becomes the value to edit.
                        if (entLabel1.Selected)
                        {
                            DimPopup.IsOpen = true;
                            DimValue.EditValue = entLabel1.Text;
                            SelectedLabel = entLabel;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ViewportLayoutSODM MouseUp", LogType.ERROR, ex);
            }
        }
    }
}
