/*
 * Shows a fixed sketch for one of five design presets in a viewport, with linear dimensions and
 * diameter labels over it, and lets the user retype the input dimensions. Se2DImage clears the
 * viewport, records the preset in _designpersistes and calls the matching Show method, which
 * creates that preset's dimension fields at hard-coded coordinates over the picture from
 * Pictureplot. Layout messages, and after the first of them calculation results, then write text
 * into those fields. Selecting a dimension opens DimPopup; Return or Apply parses the value,
 * writes it on the dimension and sends a PIRGeometric message named by its line type.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using devDept.Graphics;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;
using CustomControls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.Modeling
{
    /// <summary>
    /// Interaction logic for PIR_Layout.xaml
    /// </summary>
    public partial class PIR_Layout : UserControl
    {
        #region Fields

        /// <summary>
        /// Backing field for Instance. It is static, so once it is created, the one control and
        /// every dimension it holds live for the rest of the process, and the Messenger
        /// registrations made in its constructor point at that same object.
        /// </summary>
        private static PIR_Layout _pirLayout;

        /// <summary>
        /// Lock taken by the Instance getter around its second null check, so that only one thread
        /// constructs the control.
        /// </summary>
        public static readonly object _lockObject = new object();

        /// <summary>
        /// Static view model from the latest layout message. OnCalculationResultReceived1 writes
        /// the result lengths into it, and the special moment frame branches read DevelopmentLength
        /// back from it. It is set before the result handler is registered, so that handler finds
        /// it filled.
        /// </summary>
        private static PIR_LayoutViewModel _pIR_LayoutViewModel;

        /// <summary>
        /// Plane built by SetPlane from three points. Pictureplot resets it before every picture
        /// and builds the picture on it, so it always matches the last sketch drawn.
        /// </summary>
        private Plane plane;

        #region point3d

        /// <summary>
        /// The three points last passed to SetPlane, kept alongside the plane they define.
        /// </summary>
        private Point3D p1;

        private Point3D p2;

        private Point3D p3;

        #endregion point3d

        #region lapsplice variable

        /// <summary>
        /// The dimension the popup is editing. Apply and Return write the typed text onto it, and
        /// Escape, Cancel and the next selection deselect it. It keeps pointing at the old
        /// dimension after the popup closes and after Se2DImage replaces the sketch.
        /// </summary>
        private LinearDim ld_Selected;

        /// <summary>
        /// The lps_ fields are the lap splice sketch's dimensions. ShowLapSliceDiagram creates new
        /// ones each time it runs, and both message handlers write their texts when
        /// _designpersistes is LapSplice. They stay null until that sketch has been drawn once.
        /// </summary>
        private LinearDim lps_le_Horizontal;

        private LinearDim lps_ld_spi_Horizontal;

        private LinearDim lps_sb_CIP_Horizontal;

        private LinearDim lps_sb_PI_CIP_Horizontal;

        private LinearDim lps_sb_PI_Horizontal;

        private LinearDim lps_str_Horizontal;

        private LinearDim lps_C1;

        private LinearDim lps_CB_CIP_Vertical;

        private LinearDim lps_CB_PI_Vertical;

        private LinearDim lps_CB_CIP_Anchor_Vertical;

        private LinearDim lps_cb_PI_AnchorPlate_Vertical;

        private LinearDim lps_sb_PI_CIP_Vertical;

        private LinearDim lps_sb_PI_CIP_AnchorPlate_Vertical;

        #endregion lapsplice variable

        ///////////////sss assist variable/////////////////////////

        #region starterbar variable

        private LinearDim ssb_sb_PI_Horizontal_Anchor;

        /// <summary>
        /// The ssb_ fields in this region belong to the starter bar sketch and are created by
        /// ShowStarterBarsDialgram. The vertical ones come from PutVerticalLinearDim and start out
        /// pickable; the development length one is then made unselectable.
        /// </summary>
        private LinearDim ssb_h_Vertical;

        private LinearDim ssb_ld_Vertical;

        private LinearDim ssb_c1_Vertical;

        private LinearDim ssb_cb_PI_Vertical;

        #endregion starterbar variable

        #region special structural wall variable

        /// <summary>
        /// Special structural wall dimensions, created by ShowSPStructuralDialgram and filled by
        /// both message handlers when that preset is current.
        /// </summary>
        private LinearDim ssw_sb_PI_Horizontal;

        private LinearDim ssw_cb_PI_Horizontal;

        private LinearDim ssw_h_Vertical;

        private LinearDim ssw_ld_Vertical;

        private LinearDim ssw_c1_Vertical;

        #endregion special structural wall variable

        #region shearduels variable

        /// <summary>
        /// Shear dowel dimensions, created by ShowShearDowelsDialgram. Despite its prefix,
        /// ssb_sb_PI_Y_Vertical below also belongs to this sketch and carries the Y spacing.
        /// </summary>
        private LinearDim ssd_ld_Horizontal;

        private LinearDim ssd_ww_Horizontal;

        private LinearDim ssd_c1_Horizontal;

        private LinearDim ssd_sb_PI_X_R_Horizontal;

        private LinearDim ssb_sb_PI_Y_Vertical;

        private LinearDim ssd_edge_Horizontal;

        #endregion shearduels variable

        #region spmoment variable

        /// <summary>
        /// Special moment frame dimensions, created by ShowSPMomentDialgram.
        /// </summary>
        private LinearDim spm_wc_Horizontal;

        private LinearDim spm_ld_Horizontal;

        private LinearDim spm_sb_PI_Vertical;

        private LinearDim spm_cb_PI_Horizontal;

        #endregion spmoment variable

        /// <summary>
        /// Diameter texts shown beside the leader lines. They go into the viewport's Labels, not
        /// Entities, so Se2DImage clears them separately. The lap splice sketch uses two of them;
        /// each other preset uses one.
        /// </summary>
        private LeaderAndText CIPReinforcement_Diameter;

        private LeaderAndText PIReinforcement_Diameter;

        private LeaderAndText ssb_PIReinforcement_Diameter;

        private LeaderAndText spm_PIRReinforcement_Diameter;

        private LeaderAndText ssw_PIRReinforcement_Diameter;

        private LeaderAndText ssd_PIReinforcement_Diameter;

        /// <summary>
        /// Holds the dimension being edited while an edit is open. SelectionChanged treats a
        /// non-empty list as an open edit and closes it first. Escape, Cancel and that close set it
        /// to null, while Return and Apply leave it set.
        /// </summary>
        private ArrayList editedDimensions;

        #endregion Fields

        #region Design preset

        /// <summary>
        /// Preset of the sketch currently drawn, set only by Se2DImage. Both message handlers
        /// choose their branch from it, so values are written to the dimensions of the sketch on
        /// screen. Until Se2DImage runs, it holds the enum's default value.
        /// </summary>
        private DesignPresets _designpersistes;

        #endregion Design preset

        #region Properties/Getters

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static PIR_Layout Instance
        {
            // Lazily creates the single shared panel. The second null check inside the lock stops
            // two threads that both saw null from each building their own control. The constructor
            // is private, so this getter is the only way to get an instance.
            get
            {
                if (_pirLayout == null)
                {
                    lock (_lockObject)
                    {
                        if (_pirLayout == null)
                        {
                            _pirLayout = new PIR_Layout();
                        }
                    }
                }
                return _pirLayout;
            }
        }

        /// <summary>
        /// Gets or sets the plane.
        /// </summary>
        /// <value>
        /// The plane.
        /// </value>
        public Plane Plane
        {
            // Setting Plane directly replaces plane without touching p1, p2 and p3, and the next
            // Pictureplot call overwrites it again.
            get { return plane; }
            set { plane = value; }
        }

        /// <summary>
        /// Gets the window state.
        /// </summary>
        /// <value>
        /// The window state.
        /// </value>
        public int WindowState { get; private set; }

        #endregion Properties/Getters

        #region Methods

        /// <summary>
        /// Sets the plane.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <param name="p3">The p3.</param>
        public void SetPlane(Point3D p1, Point3D p2, Point3D p3)
        {
            // Keeps the points and builds plane from them. A plane only exists if the three points
            // do not lie on one line; Pictureplot passes the origin plus one point on the X axis
            // and one on the Y axis.
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            plane = new Plane(p1, p2, p3);
        }

        /// <summary>
        /// Starts with an empty delegate, so raising it never needs a null check, even when nothing
        /// has subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// Maps a property name to its list of error messages; the concurrent dictionary allows
        /// updates from more than one thread.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        #endregion Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PIR_Layout"/> class.
        /// </summary>
        private PIR_Layout()
        {
            // Must come first. It builds viewportLayout_PIR, DimPopup and DimValue from the
            // markup, and every line after this uses viewportLayout_PIR.
            InitializeComponent();
            viewportLayout_PIR.Unlock("EYESHOT-LICENSE-KEY-PLACEHOLDER");
            viewportLayout_PIR.SetView(viewType.Left);

            // If any of these renderer settings throws, the error is logged and construction
            // carries on with the rest of the setup.
            try
            {
                viewportLayout_PIR.Renderer = rendererType.Direct3D;
                viewportLayout_PIR.ForceHardwareAcceleration = true;
                viewportLayout_PIR.AskForDirect3DLevel9_3 = true;
                viewportLayout_PIR.AskForHardwareAcceleration = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in ForceHardwareAcceleration AskForDirect3DLevel9_3 AskForHardwareAcceleration ", LogType.ERROR, ex);
            }
            // Box selection is what lets a click on a dimension raise SelectionChanged and open
            // the editor.
            viewportLayout_PIR.ActionMode = actionType.SelectByBox;
            viewportLayout_PIR.Invalidate();
            // Zoom, rotate and pan are off so the view stays where the fixed sketch coordinates
            // place the picture and its dimensions.
            viewportLayout_PIR.Zoom.Enabled = false;
            viewportLayout_PIR.Rotate.Enabled = false;
            viewportLayout_PIR.Pan.Enabled = false;
            // Layout view-model messages sent with the "PIR_Layout" token fill in the dimension
            // texts of the current sketch.
            Messenger.Default.Register<PIR_LayoutViewModel>("PIR_Layout", OnPIRLapSpliceMessageReceived);
        }

        #endregion Constructor

        /// <summary>
        /// Shows or hides the traverse reinforcement dimension.
        /// </summary>
        /// <param name="__calculateTraverseReinforcement">if set to <c>true</c> [m calculate traverse reinforcement].</param>
        private void OnCalculateTraverseReinforcement(bool __calculateTraverseReinforcement)
        {
            // Only changes visibility. The value shown on the dimension stays as last set.
            if (__calculateTraverseReinforcement)
            {
                // In this class the handler is registered by OnCalculationResultReceived1, so
                // toggles sent before the first result are not seen. It touches lps_str_Horizontal
                // whatever preset is current, so a lap splice sketch must have created that field.
                lps_str_Horizontal.Visible = true;
                viewportLayout_PIR.Invalidate();
            }
            else
            {
                lps_str_Horizontal.Visible = false;
                viewportLayout_PIR.Invalidate();
            }
        }

        /// <summary>
        /// Ons the lap splice message received.
        /// </summary>
        /// <param name="_objpirlayoutviewmodel">The _objpirlayoutviewmodel.</param>
        private void OnPIRLapSpliceMessageReceived(PIR_LayoutViewModel _objpirlayoutviewmodel)
        {
            // Kept statically so the result handler can later copy the calculated lengths into
            // this same object.
            _pIR_LayoutViewModel = _objpirlayoutviewmodel;
            DesignPresets selectedPreset = Globals.Default.SelectedDesignPreset;
            // Starts empty, so that when _designpersistes matches none of the branches,
            // AddMissingToViewport adds nothing and only prunes duplicate labels.
            Entity[] var = new Entity[0];
            // The branch is chosen by _designpersistes, which only Se2DImage sets, not by
            // selectedPreset. Se2DImage must have run for the same preset first, because the
            // dimension fields it fills are only created by the matching Show...Diagram method;
            // until then they are null.
            if (DesignPresets.LapSplice == _designpersistes)
            {
                #region lapspliceentity

                // Convert.ToString formats numbers with the current culture, so a spacing of 12.5
                // appears as "12,5" under a comma-decimal culture. That is the same form the
                // editor later parses back.
                lps_sb_CIP_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.CIPBSpacing);
                lps_sb_PI_CIP_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBSpacingPIToCI);
                // This text is overwritten a few lines down by the business object's Str, so the
                // dimension ends up showing that value, not the view model's Str.
                lps_str_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.Str);
                lps_CB_CIP_Anchor_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.CIPBEdgeDistance);
                lps_cb_PI_AnchorPlate_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBEdgeDistance);
                lps_C1.TextOverride = Convert.ToString(_pIR_LayoutViewModel.BMEndCover);
                // The horizontal and vertical PI-to-CIP dimensions both get the same
                // PIBSpacingPIToCI value.
                lps_sb_PI_CIP_AnchorPlate_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBSpacingPIToCI);
                lps_sb_PI_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBSpacing);
                PIReinforcement_Diameter.Text = Convert.ToString(_pIR_LayoutViewModel.PIRNominalDiameter);
                CIPReinforcement_Diameter.Text = Convert.ToString(_pIR_LayoutViewModel.CIPNominalDiameter);

                // Drilling and development lengths are read from the lap splice business object
                // singleton rather than the view model. These are the two dimensions the user
                // cannot edit.
                lps_le_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.DrillingLength);
                lps_ld_spi_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.DevelopmentLength);
                lps_str_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Str);
                // When traverse reinforcement is not calculated, its dimension is hidden, even
                // though its text was just set.
                if (DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.CalculateTraverseReinforcement == false)
                {
                    lps_str_Horizontal.Visible = false;
                    viewportLayout_PIR.Invalidate();
                }

                // Lists the dimensions that must be on screen. lps_str_Horizontal appears twice,
                // which does no harm because AddMissingToViewport only adds entities not already
                // present.
                var = new Entity[]
                {
                    lps_sb_CIP_Horizontal,
                    lps_sb_PI_CIP_Horizontal,
                    lps_sb_PI_Horizontal,
                    lps_str_Horizontal,
                    lps_C1,
                    lps_CB_CIP_Anchor_Vertical,
                    lps_cb_PI_AnchorPlate_Vertical,
                    lps_sb_PI_CIP_AnchorPlate_Vertical, lps_le_Horizontal, lps_ld_spi_Horizontal, lps_str_Horizontal
                };
                // ShowLapSliceDiagram already added these labels, so this makes second copies.
                // AddMissingToViewport then removes every later copy, leaving one of each.
                viewportLayout_PIR.Labels.Add(PIReinforcement_Diameter);
                viewportLayout_PIR.Labels.Add(CIPReinforcement_Diameter);

                #endregion lapspliceentity
            }
            else if (DesignPresets.StarterBars == _designpersistes)
            {
                #region starterbars

                // Here the starter bar inputs come from the view model; in
                // OnCalculationResultReceived1 they come from the starter bar business object.
                ssb_h_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.Thickness);
                ssb_c1_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.BMEndCover);
                ssb_sb_PI_Horizontal_Anchor.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBSpacing);
                ssb_cb_PI_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBEdgeDistance);

                // Each preset reads its own diameter property from the view model; this is the
                // starter bar one.
                ssb_PIReinforcement_Diameter.Text = Convert.ToString(_pIR_LayoutViewModel.StbnominalDiameter);

                // With no PirResultMessage yet, ?. gives null and ?? falls back to 0, so the
                // dimension shows "0" until a result exists.
                ssb_ld_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PirResultMessage?.DevelopmentLength ?? 0);

                var = new Entity[]
                {
                    ssb_sb_PI_Horizontal_Anchor,
                    ssb_h_Vertical,
                    ssb_c1_Vertical,
                    ssb_cb_PI_Vertical, ssb_ld_Vertical
                };
                viewportLayout_PIR.Labels.Add(ssb_PIReinforcement_Diameter);

                #endregion starterbars
            }
            else if (DesignPresets.SpecialStructuralWall == _designpersistes)
            {
                #region shearwall

                // Same null fallback: the dimension reads "0" while the wall business object has
                // no result.
                ssw_ld_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PirResultMessage?.DevelopmentLength ?? 0);

                ssw_sb_PI_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBSpacing);
                ssw_cb_PI_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBEdgeDistance);

                ssw_h_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.Thickness);
                ssw_c1_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.BMEndCover);
                ssw_PIRReinforcement_Diameter.Text = Convert.ToString(_pIR_LayoutViewModel.StwnominalDiameter);
                var = new Entity[]
                {
                    ssw_sb_PI_Horizontal,
                    ssw_cb_PI_Horizontal,
                    ssw_h_Vertical,
                    ssw_c1_Vertical, ssw_ld_Vertical
                };

                viewportLayout_PIR.Labels.Add(ssw_PIRReinforcement_Diameter);

                #endregion shearwall
            }
            else if (DesignPresets.ShearDowels == _designpersistes)
            {
                #region shearduels

                // Same null fallback for the shear dowel result.
                ssd_ld_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.PirResultMessage?.DevelopmentLength ?? 0);

                ssd_ww_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.WallWidth);
                ssd_c1_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.BMEndCover);
                ssd_edge_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBEdgeDistance);

                // The X and Y spacings go to the two spacing dimensions; the Y one is the vertical
                // ssb_sb_PI_Y_Vertical.
                ssd_sb_PI_X_R_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.SpacingX);
                ssb_sb_PI_Y_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.SpacingY);
                ssd_PIReinforcement_Diameter.Text = Convert.ToString(_pIR_LayoutViewModel.SheardowelsnominalDiameter);

                var = new Entity[]
                {
                    ssd_ww_Horizontal,
                    ssd_c1_Horizontal,
                    ssd_sb_PI_X_R_Horizontal,
                    ssb_sb_PI_Y_Vertical,
                    ssd_edge_Horizontal, ssd_ld_Horizontal,
                };
                viewportLayout_PIR.Labels.Add(ssd_PIReinforcement_Diameter);

                #endregion shearduels
            }
            else if (DesignPresets.SpecialMomentFrame == _designpersistes)
            {
                #region spmoment

                // Development length comes from the view model, which OnCalculationResultReceived1
                // updates from each result. On the first layout message it is whatever value that
                // message carried.
                spm_ld_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.DevelopmentLength);
                spm_wc_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.Thickness);
                spm_sb_PI_Vertical.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBSpacing);
                spm_cb_PI_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.PIBEdgeDistance);
                spm_PIRReinforcement_Diameter.Text = Convert.ToString(_pIR_LayoutViewModel.SpfwnominalDiameter);
                var = new Entity[]
                {
                    spm_wc_Horizontal,
                    spm_sb_PI_Vertical,
                    spm_cb_PI_Horizontal, spm_ld_Horizontal
                };

                viewportLayout_PIR.Labels.Add(spm_PIRReinforcement_Diameter);

                #endregion spmoment
            }

            // Puts back any listed dimension missing from Entities and removes the duplicate label
            // copies that the matching branch's Labels.Add call just made.
            AddMissingToViewport(var);
            viewportLayout_PIR.Invalidate();

            // The result handler is only registered once a layout message has arrived. Results
            // sent before then are not received here.
            Messenger.Default.Register<PIRResultMessage>("PIR_Layout1", OnCalculationResultReceived1);
        }

        /// <summary>
        /// Ons the calculation result received1.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnCalculationResultReceived1(PIRResultMessage obj)
        {
            // The handler for the traverse reinforcement toggle is hooked up on the first
            // calculation result, not in the constructor.
            Messenger.Default.Register<bool>("Installation_viewmodel", OnCalculateTraverseReinforcement);

            // Copies the result lengths into the shared view model; the special moment frame
            // branch below reads DevelopmentLength from it.
            _pIR_LayoutViewModel.DrillingLength = obj.DrillingLength;
            _pIR_LayoutViewModel.DevelopmentLength = obj.DevelopmentLength;

            DesignPresets selectedPreset = Globals.Default.SelectedDesignPreset;
            // Empty by default, so a preset with no branch adds nothing to the viewport.
            Entity[] var = new Entity[0];
            // Same rule as in OnPIRLapSpliceMessageReceived: the sketch last drawn by Se2DImage
            // decides which set of dimensions gets the results. The fields for the other presets
            // may still be null.
            if (DesignPresets.LapSplice == _designpersistes)
            {
                #region lapspliceentity

                // On a result, every lap splice text is read again from the business object. This
                // replaces the view-model values that OnPIRLapSpliceMessageReceived set.
                lps_le_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.DrillingLength);
                lps_ld_spi_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.DevelopmentLength);
                lps_str_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Str);

                lps_sb_CIP_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.CIPBSpacing);
                lps_sb_PI_CIP_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.PIBSpacingPIToCI);
                lps_str_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.Str);
                lps_CB_CIP_Anchor_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.CIPBEdgeDistance);
                lps_cb_PI_AnchorPlate_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.PIBEdgeDistance);
                lps_C1.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.BMEndCover);
                lps_sb_PI_CIP_AnchorPlate_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.PIBSpacingPIToCI);
                lps_sb_PI_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.PIBSpacing);

                // Needs SelectedPIRInsertSize set on the business object. A null insert size
                // throws here, before any of the later texts are set.
                PIReinforcement_Diameter.Text = Convert.ToString(
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.DisplayNominalDiameter);

                CIPReinforcement_Diameter.Text = Convert.ToString(
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize.DisplayNominalDiameter);
                // Nothing in this method makes the dimension visible again; that is done by
                // OnCalculateTraverseReinforcement or by drawing a new sketch.
                if (DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.CalculateTraverseReinforcement == false)
                {
                    lps_str_Horizontal.Visible = false;
                    viewportLayout_PIR.Invalidate();
                }

                var = new Entity[]
                    {
                    lps_le_Horizontal,
                    lps_ld_spi_Horizontal,
                    lps_str_Horizontal,
                    lps_sb_CIP_Horizontal,
                    lps_sb_PI_CIP_Horizontal,
                    lps_sb_PI_Horizontal,
                    lps_str_Horizontal,
                    lps_C1,
                    lps_CB_CIP_Anchor_Vertical,
                    lps_cb_PI_AnchorPlate_Vertical,
                    lps_sb_PI_CIP_AnchorPlate_Vertical
                    };
                viewportLayout_PIR.Labels.Add(PIReinforcement_Diameter);
                viewportLayout_PIR.Labels.Add(CIPReinforcement_Diameter);

                #endregion lapspliceentity
            }
            else if (DesignPresets.StarterBars == _designpersistes)
            {
                #region starterbars

                // Development length falls back to 0 while the starter bar business object has no
                // result, as in OnPIRLapSpliceMessageReceived.
                ssb_ld_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PirResultMessage?.DevelopmentLength ?? 0);
                // The remaining starter bar inputs are read from the business object's own
                // properties, replacing the view-model values shown before.
                ssb_h_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.Thickness);
                ssb_c1_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.EndCover);
                ssb_sb_PI_Horizontal_Anchor.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PI_Spacing);
                ssb_cb_PI_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PI_Edge_Distance);

                // Requires SelectedInsertSize to be set on the starter bar business object, or
                // this line throws.
                ssb_PIReinforcement_Diameter.Text = Convert.ToString(
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.DisplayNominalDiameter);
                var = new Entity[]
                    {
                    ssb_ld_Vertical,
                    ssb_sb_PI_Horizontal_Anchor,
                    ssb_h_Vertical,
                    ssb_c1_Vertical,
                    ssb_cb_PI_Vertical
                    };
                viewportLayout_PIR.Labels.Add(ssb_PIReinforcement_Diameter);

                #endregion starterbars
            }
            else if (DesignPresets.SpecialStructuralWall == _designpersistes)
            {
                #region specialstructural wall

                ssw_ld_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PirResultMessage?.DevelopmentLength ?? 0);
                // Spacing and edge distance use the business object's YE values.
                ssw_sb_PI_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PIBSpacingYE);
                ssw_cb_PI_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PIBEdgeDistanceYE);
                ssw_h_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.BMThickness);
                ssw_c1_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.BMEndCover);

                ssw_PIRReinforcement_Diameter.Text = Convert.ToString(
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.DisplayNominalDiameter);
                var = new Entity[]
                {
                    ssw_ld_Vertical,
                    ssw_sb_PI_Horizontal,
                    ssw_cb_PI_Horizontal,
                    ssw_h_Vertical,
                    ssw_c1_Vertical
                };

                viewportLayout_PIR.Labels.Add(ssw_PIRReinforcement_Diameter);

                #endregion specialstructural wall
            }
            else if (DesignPresets.ShearDowels == _designpersistes)
            {
                #region shearduels

                ssd_ld_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.PirResultMessage?.DevelopmentLength ?? 0);
                // Wall width, end cover, edge distance and both spacings come from the shear dowel
                // business object.
                ssd_ww_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.WallWidth);
                ssd_c1_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.EndCover);
                ssd_edge_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.EdgeDistance);
                ssd_sb_PI_X_R_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SpacingX);
                ssb_sb_PI_Y_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SpacingY);

                ssd_PIReinforcement_Diameter.Text = Convert.ToString(
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.DisplayNominalDiameter);
                var = new Entity[]
                {
                    ssd_ld_Horizontal,
                    ssd_ww_Horizontal,
                    ssd_c1_Horizontal,
                    ssd_sb_PI_X_R_Horizontal,
                    ssb_sb_PI_Y_Vertical,
                    ssd_edge_Horizontal
                };
                viewportLayout_PIR.Labels.Add(ssd_PIReinforcement_Diameter);

                #endregion shearduels
            }
            else if (DesignPresets.SpecialMomentFrame == _designpersistes)
            {
                #region spmoment

                // Development length is read back from the view model, which received
                // obj.DevelopmentLength at the top of this method. The other texts come from the
                // special moment frame business object.
                spm_ld_Horizontal.TextOverride = Convert.ToString(_pIR_LayoutViewModel.DevelopmentLength);
                spm_wc_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.WallThickness);
                spm_sb_PI_Vertical.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Spacing);
                spm_cb_PI_Horizontal.TextOverride = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.EdgeDistance);
                spm_PIRReinforcement_Diameter.Text = Convert.ToString(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.DisplayNominalDiameter);
                var = new Entity[]
                {
                    spm_ld_Horizontal,
                    spm_wc_Horizontal,
                    spm_sb_PI_Vertical,
                    spm_cb_PI_Horizontal
                };

                viewportLayout_PIR.Labels.Add(spm_PIRReinforcement_Diameter);

                #endregion spmoment
            }

            // Same clean-up as in the layout handler: missing dimensions are added back and the
            // labels just added twice lose their later copies.
            AddMissingToViewport(var);
            viewportLayout_PIR.Invalidate();
        }

        /// <summary>
        /// Adds back each given entity that Entities does not already contain. It then walks Labels
        /// from the end and removes any label whose first occurrence is at a lower index, so only
        /// the first copy stays. For Labels [PI, CIP, PI, CIP]: index 3 finds CIP first at 1 and is
        /// removed, and index 2 finds PI first at 0 and is removed, leaving [PI, CIP]. Walking
        /// backwards keeps the indexes still to be visited valid after each removal.
        /// </summary>
        private void AddMissingToViewport(Entity[] items)
        {
            foreach (Entity item in items)
            {
                if (!viewportLayout_PIR.Entities.Contains(item))
                {
                    viewportLayout_PIR.Entities.Add(item);
                }
            }
            for (int i = viewportLayout_PIR.Labels.Count - 1; i >= 0; i--)
            {
                if (viewportLayout_PIR.Labels.IndexOf(viewportLayout_PIR.Labels[i]) < i)
                {
                    viewportLayout_PIR.Labels.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Ses the2 d image.
        /// </summary>
        /// <param name="designPreset">The design preset.</param>
        public void Se2DImage(DesignPresets designPreset)
        {
            // Clears both entities and labels so only one design case's sketch and diameter text
            // are ever on screen. Labels live in a separate collection and are not removed by
            // clearing entities.
            viewportLayout_PIR.Entities.Clear();
            viewportLayout_PIR.Labels.Clear();
            // Stored before drawing so that later layout and result messages update the dimensions
            // of the sketch shown here.
            _designpersistes = designPreset;
            // An unknown preset falls to default and draws the lap splice sketch. _designpersistes
            // keeps the unknown value, though, so neither message handler matches a branch and
            // those dimensions keep their "0" texts.
            switch (designPreset)
            {
                case DesignPresets.LapSplice:
                    ShowLapSliceDiagram(viewportLayout_PIR);
                    break;

                case DesignPresets.ShearDowels:
                    ShowShearDowelsDialgram(viewportLayout_PIR);
                    break;

                case DesignPresets.SpecialMomentFrame:
                    ShowSPMomentDialgram(viewportLayout_PIR);
                    break;

                case DesignPresets.SpecialStructuralWall:
                    ShowSPStructuralDialgram(viewportLayout_PIR);
                    break;

                case DesignPresets.StarterBars:
                    ShowStarterBarsDialgram(viewportLayout_PIR);
                    break;

                default:
                    ShowLapSliceDiagram(viewportLayout_PIR);
                    break;
            }
            viewportLayout_PIR.Invalidate();
            // Zoom is turned off again after drawing, as in the constructor.
            viewportLayout_PIR.Zoom.Enabled = false;
        }

        #region plot picture in pir_Layout viewport

        /// <summary>
        /// Pictures the plot.
        /// </summary>
        /// <param name="PIR_Image">The picture.</param>
        /// <returns></returns>
        public Picture Pictureplot(System.Drawing.Image PIR_Image)
        {
            // These three points give a plane with its origin at zero, X along the first axis and
            // Y along the second, so the picture lies in the XY plane.
            Point3D pt1 = new Point3D(0, 0, 0);
            Point3D pt2 = new Point3D(100, 0, 0);
            Point3D pt3 = new Point3D(0, 20, 0);
            SetPlane(pt1, pt2, pt3);

            // The picture is 270 by 162 units. After the move below it spans x from -130 to 140
            // and y from -45 to 117, and all the dimension and leader coordinates are placed
            // against that area.
            Picture pic = new Picture(plane, pt1, 270, 162, PIR_Image);
            pic.Translate(-130, -45, 0);
            // No outline is drawn around the image.
            pic.DrawEdge = false;
            // Unlit, so the image shows in its own colors whatever the scene lighting.
            pic.Lighted = false;
            // The picture cannot be selected, so clicks and box selection only pick dimensions.
            pic.Selectable = false;
            // Each Show method puts the returned picture first in its entity array, ahead of the
            // dimensions and leaders.
            return pic;
        }

        #endregion plot picture in pir_Layout viewport

        #region ShowLapSlice

        /// <summary>
        /// Shows the lap slice diagram.
        /// </summary>
        /// <param name="viewportIn">The viewport in.</param>
        /// <returns></returns>
        public int ShowLapSliceDiagram(ViewportLayout viewportIn)
        {
            // Stays 0; Se2DImage ignores the return value.
            int rtn = 0;

            // The first two points are the measured ends, and the third sets where the dimension
            // line runs. Here X runs from 0 to 123, a length of 123; moved by (-108, 12), the
            // dimension spans x -108 to 15.
            lps_le_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 10),
                new Point2D(123, -8),
                new Point2D(61, -30));
            // LineTypeName serves as a tag. SelectionChanged compares it with the constants to
            // decide whether the dimension can be edited and which input name to send.
            lps_le_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_DrillingLength;
            // This is a calculated length, so it cannot be picked for editing.
            lps_le_Horizontal.Selectable = false;
            // "0" is a placeholder until a layout or result message supplies the real value.
            lps_le_Horizontal.TextOverride = "0";
            // The final 1 in the move lifts the dimension just off the picture at z = 0, so it
            // draws over the sketch. Other sketches use 10 for the same reason.
            lps_le_Horizontal.Translate(-108, 12, 1);

            // 0 to 110 shifted by -108 spans x -108 to 2, so this dimension ends where lps_C1
            // begins.
            lps_ld_spi_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 10),
                new Point2D(110, -3),
                new Point2D(55, -20));
            lps_ld_spi_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_DevelopmentLength;
            lps_ld_spi_Horizontal.Selectable = false;
            lps_ld_spi_Horizontal.TextOverride = "0";
            lps_ld_spi_Horizontal.Translate(-108, 12, 1);

            // 0 to 40 shifted by 64 gives x 64 to 104. lps_sb_PI_CIP_Horizontal starts at 104, so
            // the two sit end to end.
            lps_sb_CIP_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 3),
                new Point2D(40, 3),
                new Point2D(20, -20));
            lps_sb_CIP_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_CIPBSpacing;
            lps_sb_CIP_Horizontal.TextOverride = "0";
            lps_sb_CIP_Horizontal.Selectable = true;
            lps_sb_CIP_Horizontal.Translate(64, 11, 1);

            // 0 to 13 shifted by 104 gives x 104 to 117.
            lps_sb_PI_CIP_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 3),
                new Point2D(13, 12),
                new Point2D(12, -20));
            lps_sb_PI_CIP_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingPIToCI;
            lps_sb_PI_CIP_Horizontal.TextOverride = "0";
            lps_sb_PI_CIP_Horizontal.Selectable = true;
            lps_sb_PI_CIP_Horizontal.Translate(104, 11, 1);

            // 0 to 40 shifted by 76 spans x 76 to 116, with its measured points at y 50 (-10 +
            // 60).
            lps_sb_PI_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, -10),
                new Point2D(40, -10),
                new Point2D(20, 20));
            lps_sb_PI_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacing;
            lps_sb_PI_Horizontal.TextOverride = "0";
            lps_sb_PI_Horizontal.Selectable = true;
            lps_sb_PI_Horizontal.Translate(76, 60, 1);

            // 0 to 14 shifted by -88 spans x -88 to -74. Its Visible flag is the one switched by
            // the traverse reinforcement toggle and by CalculateTraverseReinforcement in the
            // message handlers.
            lps_str_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, -1),
                new Point2D(14, -1),
                new Point2D(-3, 20));
            lps_str_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_RPIRStr;
            lps_str_Horizontal.TextOverride = "0";
            lps_str_Horizontal.Selectable = true;
            lps_str_Horizontal.Translate(-88, 66, 1);

            // 0 to 13 shifted by 2 spans x 2 to 15. That is between the end of
            // lps_ld_spi_Horizontal at 2 and the end of lps_le_Horizontal at 15.
            lps_C1 = PutHorizontalLinearDim(
                new Point2D(0, -9),
                new Point2D(13, -9),
                new Point2D(12, -20));
            lps_C1.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_BMEndCover;
            lps_C1.TextOverride = "0";
            lps_C1.Selectable = true;
            lps_C1.Translate(2, 12, 1);

            // Vertical dimensions measure along Y through the rotated plane from
            // PutVerticalLinearDim; the move lifts this one to z 1, level with the horizontal
            // dimensions.
            lps_CB_CIP_Anchor_Vertical = PutVerticalLinearDim(
                new Point3D(10, -6, 0),
                new Point3D(0, 6, 0),
                new Point3D(-7, 5, 0));
            lps_CB_CIP_Anchor_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_CIPBEdgeDistance;
            lps_CB_CIP_Anchor_Vertical.TextOverride = "0";
            lps_CB_CIP_Anchor_Vertical.Selectable = true;
            lps_CB_CIP_Anchor_Vertical.Translate(51, 63, 1);

            lps_cb_PI_AnchorPlate_Vertical = PutVerticalLinearDim(
                new Point3D(-10, -11, 0),
                new Point3D(0, 10, 0),
                new Point3D(7, 0, 0));
            lps_cb_PI_AnchorPlate_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBEdgeDistance;
            lps_cb_PI_AnchorPlate_Vertical.Translate(129, 59, 1);
            lps_cb_PI_AnchorPlate_Vertical.Selectable = true;
            lps_cb_PI_AnchorPlate_Vertical.TextOverride = "0";

            lps_sb_PI_CIP_AnchorPlate_Vertical = PutVerticalLinearDim(
                new Point3D(23, -5, 0),
                new Point3D(0, 5, 0),
                new Point3D(-7, -5, 0));
            // Carries the same tag as lps_sb_PI_CIP_Horizontal, so editing either one sends a
            // value under Const_PIBSpacingPIToCI.
            lps_sb_PI_CIP_AnchorPlate_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingPIToCI;
            lps_sb_PI_CIP_AnchorPlate_Vertical.TextOverride = "0";
            lps_sb_PI_CIP_AnchorPlate_Vertical.Selectable = true;
            lps_sb_PI_CIP_AnchorPlate_Vertical.Translate(51, 52, 1);

            // The leader runs 60 units up from its start. Moved by (32, 50), it spans y 50 to 110.
            // The line below is moved to (32, 110), so it starts at the leader's top and runs to x
            // 62, and the label at (65, 108) sits just past its end.
            Leader PIReinfocementdiameterarrow = new Leader
                (Plane.XY, new Point3D(0, 0, 0), new Point3D(0, 60, 0), new Point3D(0, 0, 0));
            // Filled closed arrowhead of size 5 at the leader's tip; every leader in these
            // sketches uses the same settings.
            PIReinfocementdiameterarrow.Arrowhead = arrowheadType.ClosedFilled;
            PIReinfocementdiameterarrow.ArrowheadSize = 5;
            PIReinfocementdiameterarrow.ColorMethod = colorMethodType.byLayer;
            PIReinfocementdiameterarrow.Color = Color.Black;
            PIReinfocementdiameterarrow.Translate(32, 50, 1);

            Line PIlineforreinforcement = new Line(new Segment2D(new Point2D(30, 0), new Point2D(0, 0)));
            // The horizontal line carries the diameter tag but is a Line, not a LinearDim, so
            // SelectionChanged never opens an editor for it.
            PIlineforreinforcement.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIlineforreinforcement.ColorMethod = colorMethodType.byLayer;
            PIlineforreinforcement.Color = Color.Black;
            PIlineforreinforcement.Translate(32, 110, 1);

            string value = string.Format("0.2", string.Empty);
            Point3D pt = new Point3D(65, 108, 0);
            // The label font comes from this control's WPF font settings, so the diameter text
            // follows the control's font family, style, weight and size.
            Font font = devDept.Geometry.UtilityEx.GetFont(this.FontFamily, this.FontStyle, this.FontWeight,
                this.FontSize);
            // The diameter text is a label, not an entity. It goes into Labels and is cleared
            // separately from the dimensions.
            CIPReinforcement_Diameter = new LeaderAndText(pt, "0", font, Color.Black, 0, 0);

            // Same layout as the other leader. Moved by (-5, 60), it spans y 60 to 130. The
            // 40-unit line at y 130 ends at x 35, and the label is placed at (36, 128).
            Leader CIPReinfocementdiameterarrow = new Leader
                (Plane.XY, new Point3D(0, 0, 0), new Point3D(0, 70, 0), new Point3D(0, 0, 0));
            CIPReinfocementdiameterarrow.Arrowhead = arrowheadType.ClosedFilled;
            CIPReinfocementdiameterarrow.ArrowheadSize = 5;
            CIPReinfocementdiameterarrow.ColorMethod = colorMethodType.byLayer;
            CIPReinfocementdiameterarrow.Color = Color.Black;
            CIPReinfocementdiameterarrow.Translate(-5, 60, 1);

            Line CIPlineforreinforcement = new Line(new Segment2D(new Point2D(40, 0), new Point2D(0, 0)));
            CIPlineforreinforcement.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            CIPlineforreinforcement.ColorMethod = colorMethodType.byLayer;
            CIPlineforreinforcement.Color = Color.Black;
            CIPlineforreinforcement.Translate(-5, 130, 1);

            string value1 = string.Format("0.2", string.Empty);
            Point3D pt1 = new Point3D(36, 128, 0);
            Font font1 = devDept.Geometry.UtilityEx.GetFont(this.FontFamily, this.FontStyle, this.FontWeight,
                this.FontSize);
            // This label is named for the PIR diameter and the message handlers fill it with that
            // value. It sits at (36, 128), beside the leader that rises from (-5, 60), while
            // CIPReinforcement_Diameter sits beside the one that rises from (32, 50).
            PIReinforcement_Diameter = new LeaderAndText(pt1, "0", font1, Color.Black, 0, 0);

            // Every entity of the sketch goes in at once; the dimensions sit at z 1, over the
            // picture at z 0.
            Entity[] entities =
                new Entity[] {
                    Pictureplot(Resource.anchor_tech_rebar_alts_2_lap_splice_b_no_text_1000x700),lps_le_Horizontal ,lps_ld_spi_Horizontal,  lps_sb_CIP_Horizontal,
                    lps_sb_PI_CIP_Horizontal, lps_sb_PI_Horizontal,
                    lps_str_Horizontal,lps_C1,lps_CB_CIP_Anchor_Vertical,lps_cb_PI_AnchorPlate_Vertical,
                    lps_sb_PI_CIP_AnchorPlate_Vertical,PIReinfocementdiameterarrow, PIlineforreinforcement,CIPReinfocementdiameterarrow,CIPlineforreinforcement
                };

            viewportIn.Entities.AddRange(entities);
            // The labels are added separately because they are not entities; Se2DImage's
            // Labels.Clear removes them.
            viewportIn.Labels.Add(PIReinforcement_Diameter);
            viewportIn.Labels.Add(CIPReinforcement_Diameter);

            return rtn;
        }

        #endregion ShowLapSlice

        #region ShowStarterBarsDialgram

        /// <summary>
        /// Shows the starter bars dialgram.
        /// </summary>
        /// <param name="vieportIn">The viewport in.</param>
        /// <returns></returns>
        public int ShowStarterBarsDialgram(ViewportLayout vieportIn)
        {
            int rtn = 0;

            // 0 to 44 shifted by 63 spans x 63 to 107. z 10 lifts the starter bar dimensions above
            // the leaders at z 1 and the picture at z 0.
            ssb_sb_PI_Horizontal_Anchor = PutHorizontalLinearDim(
                new Point2D(0, 0),
                new Point2D(44, 0),
                new Point2D(22, -33));
            ssb_sb_PI_Horizontal_Anchor.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacing;
            ssb_sb_PI_Horizontal_Anchor.TextOverride = "0";
            ssb_sb_PI_Horizontal_Anchor.Translate(+63, 14, 10);

            ssb_h_Vertical = PutVerticalLinearDim(
                new Point3D(0, -30, 1),
                new Point3D(0, 29.5, 1),
                new Point3D(-12, 0, 1));
            ssb_h_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_Thickness;
            ssb_h_Vertical.TextOverride = "0";
            ssb_h_Vertical.Translate(-115, -6.2, 10);

            ssb_ld_Vertical = PutVerticalLinearDim(
                new Point3D(-45, -28, 0),
                new Point3D(0.5, 26, 0),
                new Point3D(15, 0, 0));
            ssb_ld_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_DevelopmentLength;
            // Development length is calculated, so this dimension is not offered for editing.
            ssb_ld_Vertical.Selectable = false;
            ssb_ld_Vertical.TextOverride = "0";
            ssb_ld_Vertical.Translate(8.5, -2.55, 10);

            ssb_c1_Vertical = PutVerticalLinearDim(
                new Point3D(1, -3, 0),
                new Point3D(-45, 2.80, 0),
                new Point3D(15, -10, 0));
            ssb_c1_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_BMEndCover;
            ssb_c1_Vertical.TextOverride = "0";
            ssb_c1_Vertical.Translate(8.5, -33.25, 10);

            ssb_cb_PI_Vertical = PutVerticalLinearDim(
                new Point3D(14, -14, 1),
                new Point3D(-3, 14, 1),
                new Point3D(-20, 0, 1));
            ssb_cb_PI_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBEdgeDistance;
            ssb_cb_PI_Vertical.TextOverride = "0";
            ssb_cb_PI_Vertical.Translate(45, 68, 10);

            // 30 units up, moved to (-72, 82), so the leader spans y 82 to 112. The 30-unit line
            // at y 112 runs to x -42, and the label at (-41, 110) starts just past it.
            Leader PIReinfocementdiameterarrow = new Leader
                (Plane.XY, new Point3D(0, 0, 0), new Point3D(0, 30, 0), new Point3D(0, 0, 0));
            PIReinfocementdiameterarrow.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIReinfocementdiameterarrow.Arrowhead = arrowheadType.ClosedFilled;
            PIReinfocementdiameterarrow.ArrowheadSize = 5;
            PIReinfocementdiameterarrow.ColorMethod = colorMethodType.byLayer;
            PIReinfocementdiameterarrow.Color = Color.Black;
            PIReinfocementdiameterarrow.Translate(-72, 82, 1);

            Line PIlineforreinforcement =
                new Line(new Segment2D(new Point3D(30, 0), new Point3D(0, 0)));
            PIlineforreinforcement.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIlineforreinforcement.ColorMethod = colorMethodType.byLayer;
            PIlineforreinforcement.Color = Color.Black;
            PIlineforreinforcement.Translate(-72, 112, 1);

            string value = string.Format("0.2", string.Empty);
            Point3D pt = new Point3D(-41, 110, 0);
            Font font = devDept.Geometry.UtilityEx.GetFont(this.FontFamily, this.FontStyle, this.FontWeight,
                this.FontSize);
            ssb_PIReinforcement_Diameter = new LeaderAndText(pt, "0", font, Color.Black, 0, 0);

            Entity[] entities =
                new Entity[]
                {
                    Pictureplot(Resource.anchor_tech_rebar_alts_2_starter_bars_1000x700),
                    ssb_sb_PI_Horizontal_Anchor, ssb_h_Vertical, ssb_ld_Vertical, ssb_c1_Vertical,ssb_cb_PI_Vertical,
                    PIReinfocementdiameterarrow, PIlineforreinforcement
                };
            vieportIn.Entities.AddRange(entities);
            vieportIn.Labels.Add(ssb_PIReinforcement_Diameter);

            return rtn;
        }

        #endregion ShowStarterBarsDialgram

        #region ShowShearDowelsDialgram

        /// <summary>
        /// Shows the shear dowels dialgram.
        /// </summary>
        /// <param name="vieportIn">The vieport in.</param>
        /// <returns></returns>
        public int ShowShearDowelsDialgram(ViewportLayout vieportIn)
        {
            int rtn = 0;

            // (0, -12) to (43, -7) measures 43 along X; shifted by -100, it spans x -100 to -57.
            // Unlike the other development lengths it is not made unselectable here, but its line
            // type still stops SelectionChanged from opening an editor.
            ssd_ld_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, -12),
                new Point2D(43, -7),
                new Point2D(22, 0));
            ssd_ld_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_DevelopmentLength;
            ssd_ld_Horizontal.TextOverride = "0";
            ssd_ld_Horizontal.Translate(-100, 93, 10);

            // 0 to 55 shifted by -112 spans x -112 to -57, ending where ssd_ld_Horizontal ends.
            ssd_ww_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 4.75),
                new Point2D(55, 4.75),
                new Point2D(28, -10));
            ssd_ww_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_WallWidth;
            ssd_ww_Horizontal.TextOverride = "0";
            ssd_ww_Horizontal.Translate(-112, -19, 10);

            // 0 to 11.8 shifted by -111.8 spans x -111.8 to -100, ending where ssd_ld_Horizontal
            // begins.
            ssd_c1_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, -7),
                new Point2D(11.8, -7),
                new Point2D(-6, 0));
            ssd_c1_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_BMEndCover;
            ssd_c1_Horizontal.Translate(-111.8, 93, 10);

            ssd_c1_Horizontal.TextOverride = "0";
            // The arrows are drawn outside the extension lines because this dimension is too short
            // to fit them between.
            ssd_c1_Horizontal.ArrowsLocation = elementPositionType.OutsideExtensionLines;
            // 0 to 46 shifted by 63 spans x 63 to 109.
            ssd_sb_PI_X_R_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 14),
                new Point2D(46, 14),
                new Point2D(23, -20));
            ssd_sb_PI_X_R_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingX;
            ssd_sb_PI_X_R_Horizontal.TextOverride = "0";
            ssd_sb_PI_X_R_Horizontal.Translate(63, -10, 10);

            // 0.5 to 13.75 shifted by 108 spans x 108.5 to 121.75, about 13 units wide.
            ssd_edge_Horizontal = PutHorizontalLinearDim(
                new Point2D(0.5, -1),
                new Point2D(13.75, 4),
                new Point2D(0, 20));
            ssd_edge_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBEdgeDistance;
            ssd_edge_Horizontal.TextOverride = "0";
            ssd_edge_Horizontal.Translate(108, 80, 10);
            // Also short, so its arrows are drawn outside the extension lines too.
            ssd_edge_Horizontal.ArrowsLocation = elementPositionType.OutsideExtensionLines;

            // Same callout pattern as the other sketches: 30 units up from (-32, 82) to y 112, a
            // line to x -2, and the label at (-1, 110).
            Leader PIReinfocementdiameterarrow = new Leader
                (Plane.XY, new Point3D(0, 0, 0), new Point3D(0, 30, 0), new Point3D(0, 0, 0));
            PIReinfocementdiameterarrow.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIReinfocementdiameterarrow.Arrowhead = arrowheadType.ClosedFilled;
            PIReinfocementdiameterarrow.ArrowheadSize = 5;
            PIReinfocementdiameterarrow.ColorMethod = colorMethodType.byLayer;
            PIReinfocementdiameterarrow.Color = Color.Black;
            PIReinfocementdiameterarrow.Translate(-32, 82, 1);

            Line PIlineforreinforcement =
                new Line(new Segment2D(new Point3D(30, 0), new Point3D(0, 0)));
            PIlineforreinforcement.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIlineforreinforcement.ColorMethod = colorMethodType.byLayer;
            PIlineforreinforcement.Color = Color.Black;
            PIlineforreinforcement.Translate(-32, 112, 1);

            Point3D pt = new Point3D(-1, 110, 0);
            Font font = devDept.Geometry.UtilityEx.GetFont(this.FontFamily, this.FontStyle, this.FontWeight,
                this.FontSize);
            ssd_PIReinforcement_Diameter = new LeaderAndText(pt, "0", font, Color.Black, 0, 0);

            // The Y spacing dimension, measured up the screen through the rotated plane; its tag
            // is Const_PIBSpacingY.
            ssb_sb_PI_Y_Vertical = PutVerticalLinearDim(
                new Point3D(0, -17, 15),
                new Point3D(0, 18, 15),
                new Point3D(20, 0, 2));
            ssb_sb_PI_Y_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingY;
            ssb_sb_PI_Y_Vertical.TextOverride = "0";
            ssb_sb_PI_Y_Vertical.Translate(107, 22, 10);

            Entity[] entities =
                new Entity[]
                {
                    Pictureplot(Resource.anchor_tech_rebar_alts_2_shear_dowels_b_1000x700),
                    ssd_ld_Horizontal, ssd_ww_Horizontal, ssd_c1_Horizontal, ssd_sb_PI_X_R_Horizontal,
                    ssb_sb_PI_Y_Vertical, ssd_edge_Horizontal, 
                    PIReinfocementdiameterarrow, PIlineforreinforcement
                };

            vieportIn.Entities.AddRange(entities);
            vieportIn.Labels.Add(ssd_PIReinforcement_Diameter);

            return rtn;
        }

        #endregion ShowShearDowelsDialgram

        #region ShowSpMomentDialgram

        /// <summary>
        /// Shows the sp moment dialgram.
        /// </summary>
        /// <param name="vieportIn">The viewport in.</param>
        /// <returns></returns>
        public int ShowSPMomentDialgram(ViewportLayout vieportIn)
        {
            int rtn = 0;

            // 0.5 to 78 shifted by -47 spans x -46.5 to 31, a length of 77.5.
            spm_wc_Horizontal = PutHorizontalLinearDim(
                new Point2D(0.5, 0),
                new Point2D(78, 0),
                new Point2D(37, -20));
            spm_wc_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_Thickness;
            spm_wc_Horizontal.Translate(-47, -10, 10);
            spm_wc_Horizontal.TextOverride = "0";

            // 0 to 99.83 shifted by -69 spans x -69 to 30.83. Its points differ in Y (-17 and 23),
            // but only the X difference is measured.
            spm_ld_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, -17),
                new Point2D(99.83, 23),
                new Point2D(47, 30));
            spm_ld_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_DevelopmentLength;
            // Calculated length, so it is not offered for editing.
            spm_ld_Horizontal.Selectable = false;
            spm_ld_Horizontal.TextOverride = "0";
            spm_ld_Horizontal.Translate(-69, 60, 10);

            // -0.5 to 12 shifted by 121 spans x 120.5 to 133.
            spm_cb_PI_Horizontal = PutHorizontalLinearDim(
                new Point2D(-0.5, 1),
                new Point2D(12, -11),
                new Point2D(-5, -20));
            spm_cb_PI_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBEdgeDistance;
            spm_cb_PI_Horizontal.TextOverride = "0";
            spm_cb_PI_Horizontal.Translate(121, 27, 10);

            spm_sb_PI_Vertical = PutVerticalLinearDim(
                new Point3D(0, 8, 0),
                new Point3D(0, -7, 0),
                new Point3D(18, 8, 0));
            spm_sb_PI_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacing;
            spm_sb_PI_Vertical.TextOverride = "0";
            spm_sb_PI_Vertical.Translate(121, 36, 10);

            // 60 units up from (44, 47) reaches y 107. The line runs from x 44 to 74, and the
            // label sits at (75, 104).
            Leader PIReinfocementdiameterarrow = new Leader
                (Plane.XY, new Point3D(0, 0, 0), new Point3D(0, 60, 0), new Point3D(0, 0, 0));
            PIReinfocementdiameterarrow.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIReinfocementdiameterarrow.Arrowhead = arrowheadType.ClosedFilled;
            PIReinfocementdiameterarrow.ArrowheadSize = 5;
            PIReinfocementdiameterarrow.ColorMethod = colorMethodType.byLayer;
            PIReinfocementdiameterarrow.Color = Color.Black;
            PIReinfocementdiameterarrow.Translate(44, 47, 1);

            Line PIlineforreinforcement =
                new Line(new Segment2D(new Point3D(30, 0), new Point3D(0, 0)));
            PIlineforreinforcement.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIlineforreinforcement.ColorMethod = colorMethodType.byLayer;
            PIlineforreinforcement.Color = Color.Black;
            PIlineforreinforcement.Translate(44, 107, 1);

            string value = string.Format("0.2", string.Empty);
            Point3D pt = new Point3D(75, 104, 0);
            Font font = devDept.Geometry.UtilityEx.GetFont(this.FontFamily, this.FontStyle, this.FontWeight,
                this.FontSize);
            spm_PIRReinforcement_Diameter = new LeaderAndText(pt, "0", font, Color.Black, 0, 0);

            Entity[] entities =
                new Entity[]
                {
                    Pictureplot(Resource.anchor_tech_rebar_alts_2_special_moment_frame_1000x700),
                    spm_wc_Horizontal, spm_ld_Horizontal, spm_sb_PI_Vertical, spm_cb_PI_Horizontal,
                  PIReinfocementdiameterarrow, PIlineforreinforcement
                };

            vieportIn.Entities.AddRange(entities);
            vieportIn.Labels.Add(spm_PIRReinforcement_Diameter);

            return rtn;
        }

        #endregion ShowSpMomentDialgram

        #region ShowSpStructuralDialgram

        /// <summary>
        /// Shows the sp structural dialgram.
        /// </summary>
        /// <param name="vieportIn">The vieport in.</param>
        /// <returns></returns>
        public int ShowSPStructuralDialgram(ViewportLayout vieportIn)
        {
            int rtn = 0;

            // 0 to 25 shifted by -120 spans x -120 to -95.
            ssw_cb_PI_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 0),
                new Point2D(25, 8),
                new Point2D(27, -20));
            ssw_cb_PI_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBEdgeDistance;
            ssw_cb_PI_Horizontal.TextOverride = "0";
            ssw_cb_PI_Horizontal.Translate(-120, -19.75, 10);

            // 0 to 35 shifted by -60 spans x -60 to -25.
            ssw_sb_PI_Horizontal = PutHorizontalLinearDim(
                new Point2D(0, 10),
                new Point2D(35, 9.6),
                new Point2D(17, -19));
            ssw_sb_PI_Horizontal.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacing;
            ssw_sb_PI_Horizontal.TextOverride = "0";
            ssw_sb_PI_Horizontal.Translate(-60, -21.5, 10);

            ssw_h_Vertical = PutVerticalLinearDim(
                new Point3D(1, -22, 0),
                new Point3D(1, 22.5, 0),
                new Point3D(12, 0, 0));
            ssw_h_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_Thickness;
            ssw_h_Vertical.TextOverride = "0";
            ssw_h_Vertical.Translate(127, 0.75, 10);

            ssw_ld_Vertical = PutVerticalLinearDim(
                new Point3D(21, -18, 0),
                new Point3D(0, 17.5, 0),
                new Point3D(-10, 0, 0));
            ssw_ld_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_DevelopmentLength;
            // Calculated length, so it is not offered for editing.
            ssw_ld_Vertical.Selectable = false;
            ssw_ld_Vertical.TextOverride = "0";
            ssw_ld_Vertical.Translate(-118, 5.5, 10);

            ssw_c1_Vertical = PutVerticalLinearDim(
                new Point3D(-1, -4, 0),
                new Point3D(0, 4.5, 0),
                new Point3D(-10, -5, 0));
            ssw_c1_Vertical.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_BMEndCover;
            ssw_c1_Vertical.TextOverride = "0";
            ssw_c1_Vertical.Translate(-118, -17.25, 10);

            // 40 units up from (46, 73) reaches y 113. The line runs to x 76 there, and the label
            // sits at (77, 111).
            Leader PIReinfocementdiameterarrow = new Leader
                (Plane.XY, new Point3D(0, 0, 0), new Point3D(0, 40, 0), new Point3D(0, 0, 0));
            PIReinfocementdiameterarrow.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIReinfocementdiameterarrow.Arrowhead = arrowheadType.ClosedFilled;
            PIReinfocementdiameterarrow.ArrowheadSize = 5;
            PIReinfocementdiameterarrow.ColorMethod = colorMethodType.byLayer;
            PIReinfocementdiameterarrow.Color = Color.Black;
            PIReinfocementdiameterarrow.Translate(46, 73, 1);

            Line PIlineforreinforcement =
                new Line(new Segment2D(new Point3D(30, 0), new Point3D(0, 0)));
            PIlineforreinforcement.LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_PIReinforcementdiamenter;
            PIlineforreinforcement.ColorMethod = colorMethodType.byLayer;
            PIlineforreinforcement.Color = Color.Black;
            PIlineforreinforcement.Translate(46, 113, 1);

            string value = string.Format("0.2", string.Empty);
            Point3D pt = new Point3D(77, 111, 0);
            Font font = devDept.Geometry.UtilityEx.GetFont(this.FontFamily, this.FontStyle, this.FontWeight,
                this.FontSize);
            ssw_PIRReinforcement_Diameter = new LeaderAndText(pt, "0", font, Color.Black, 0, 0);

            Entity[] entities =
                new Entity[]
                {
                    Pictureplot(Resource.anchor_tech_rebar_alts_2_special_structural_wall_1000x700),
                    ssw_sb_PI_Horizontal, ssw_cb_PI_Horizontal, ssw_h_Vertical, ssw_ld_Vertical, ssw_c1_Vertical,
                   PIReinfocementdiameterarrow, PIlineforreinforcement
                };

            vieportIn.Entities.AddRange(entities);
            vieportIn.Labels.Add(ssw_PIRReinforcement_Diameter);

            return rtn;
        }

        #endregion ShowSpStructuralDialgram

        /// <summary>
        /// Builds a dimension from two measured points and a third that places the dimension line,
        /// and colors it by layer. Callers set the tag, text, selectability and final position. For
        /// (0, 10), (123, -8) and (61, -30), the measured length is 123 and the dimension line sits
        /// at y -30.
        /// </summary>
        public LinearDim PutHorizontalLinearDim(Point2D point1, Point2D point2, Point2D point3)
        {
            // Drawn in the plain XY plane, so the dimension measures along X. The last argument,
            // 7, is the text height used by every dimension in these sketches.
            LinearDim ld = new LinearDim(Plane.XY, point1, point2, point3, 7);

            #region Properties settings

            ld.ColorMethod = colorMethodType.byLayer;

            #endregion Properties settings

            return ld;
        }

        /// <summary>
        /// Builds a vertical dimension by constructing it in a plane turned a quarter turn from XY,
        /// then marks it pickable. Callers that must not allow editing, such as the development
        /// length dimensions, turn Selectable off afterwards.
        /// </summary>
        public LinearDim PutVerticalLinearDim(Point3D point1, Point3D point2, Point3D point3)
        {
            Plane pln = Plane.XY;
            // Rotating the XY plane a quarter turn about Z makes the dimension measure along the Y
            // axis, which is what makes it "vertical". The point coordinates passed in are read in
            // this rotated plane, so their first component runs up the screen.
            pln.Rotate(Math.PI / 2, Vector3D.AxisZ, Point3D.Origin);
            LinearDim ld = new LinearDim(pln, point1, point2, point3, 7);
            // Vertical dimensions start out pickable. Horizontal ones get their Selectable value
            // from the caller.
            ld.Selectable = true;

            return ld;
        }

        #region TextBox_PreviewTextInput

        /// <summary>
        /// Filters each typed string against a pattern chosen by the current culture's decimal
        /// separator: a run of digits, optionally followed by that one separator and more digits.
        /// Under a "," culture, "5" and "," pass and "." is dropped; under a "." culture, "12.5"
        /// passes and "1.2.3" fails. The handler must be attached to a ButtonEdit, since the second
        /// check casts sender to one.
        /// </summary>
        private void DimValue_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex;
            switch (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                case ".":
                    {
                        regex = new Regex("^[0-9]*(?:\\.[0-9]*)?$");
                        break;
                    }

                case ",":
                    {
                        regex = new Regex("^[0-9]*(?:\\,[0-9]*)?$");
                        break;
                    }

                case " ":
                    {
                        regex = new Regex("^[0-9]*(?:\\ [0-9]*)?$");
                        break;
                    }

                case "`":
                    {
                        regex = new Regex("^[0-9]*(?:\\`[0-9]*)?$");
                        break;
                    }

                // Any other separator falls back to the "." pattern; the value is still parsed
                // with the current culture on Return or Apply.
                default:
                    regex = new Regex("^[0-9]*(?:\\.[0-9]*)?$");
                    break;
            }

            // e.Text holds only the characters being typed, not the whole field. Each keystroke is
            // matched alone: a digit, the culture's separator, or a short pasted run of digits.
            if (regex.IsMatch(e.Text))
            {
                // A second "." is refused when the field already holds one. This check is only for
                // "."; the other separators rely on the regex alone.
                if (!(e.Text == "." && ((ButtonEdit)sender).Text.Contains(e.Text)))
                {
                    // Leaving Handled false lets WPF insert the typed text into the field.
                    e.Handled = false;
                    return;
                }
            }
            // Handled = true drops the typed text, so anything that failed the checks never
            // reaches the field.
            e.Handled = true;
        }

        #endregion TextBox_PreviewTextInput

        #region viewportLayout_PIR_SelectionChanged

        /// <summary>
        /// Runs when the viewport selection changes. It first closes any open edit, then scans
        /// Entities for a selected LinearDim. A selected drilling or development length is only
        /// made unselectable. Any other selected dimension opens DimPopup with its current text,
        /// becomes ld_Selected and the only member of editedDimensions, and sets DimValue.Mask to
        /// its line-type name when that name is a known input. With no dimension selected, no popup
        /// is opened.
        /// </summary>
        private void viewportLayout_PIR_SelectionChanged(object sender, ViewportLayout.SelectionChangedEventArgs e)
        {
            // A non-empty editedDimensions marks an edit that is still open. Any new selection
            // first closes that popup and deselects its dimension before looking for the new one.
            if (editedDimensions != null && editedDimensions.Count > 0)
            {
                DimPopup.IsOpen = false;
                if (ld_Selected != null)
                {
                    ld_Selected.Selected = false;
                }
                viewportLayout_PIR.Invalidate();
                DimValue.EditValue = string.Empty;
                editedDimensions = null;
            }

            // Every entity is scanned because the event does not say which dimension was picked.
            // If more than one dimension is selected, the last one in the list wins ld_Selected
            // and the popup.
            for (int i = 0; i < viewportLayout_PIR.Entities.Count; i++)
            {
                Entity en = viewportLayout_PIR.Entities[i];
                if (en is LinearDim)
                {
                    LinearDim dim = (LinearDim)en;
                    if (dim.Selected == true)
                    {
                        // Cleared first so a dimension whose line type matches none of the names
                        // below leaves Mask empty. An empty Mask means apply updates the label but
                        // sends no PIRGeometric message.
                        DimValue.Mask = "";
                        // Drilling and development lengths are results of the calculation, not
                        // inputs. Selecting one opens no editor and makes it unselectable from
                        // then on.
                        if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_DrillingLength || en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_DevelopmentLength)
                        {
                            dim.Selectable = false;
                        }
                        else
                        {
                            // The popup opens only for editable dimensions; the drilling and
                            // development branch above leaves it closed.
                            DimPopup.IsOpen = true;
                            DimPopup.Opacity = 1;
                            // The editor starts with the text currently shown on the dimension, so
                            // the user edits the displayed value.
                            DimValue.EditValue = dim.TextString;
                            // Remembered so that Return, Apply, Escape and Cancel act on this
                            // dimension even after the selection changes again.
                            ld_Selected = dim;
                            DimValue.Visibility = Visibility.Visible;
                            // A fresh list for each selected dimension, so it ends up holding only
                            // the last one found.
                            editedDimensions = new ArrayList();
                            editedDimensions.Add(dim);
                            // Mask carries the line-type name of the chosen dimension. On apply it
                            // becomes geometricName, which tells the receiver which input the new
                            // value belongs to.
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_CIPBEdgeDistance)
                            {
                                // Each check compares against one known input name. A dimension
                                // has a single line type, so at most one of them matches.
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_CIPBEdgeDistance;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_PIBEdgeDistance)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_PIBEdgeDistance;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_CIPBSpacing)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_CIPBSpacing;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacing)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacing;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingPIToCI)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingPIToCI;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_BMEndCover)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_BMEndCover;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_RPIRStr)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_RPIRStr;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_WallWidth)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_WallWidth;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_Thickness)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_Thickness;
                            }

                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingX)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingX;
                            }
                            if (en.LineTypeName == DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingY)
                            {
                                DimValue.Mask = DALRONO.TORMEREX.Shared.Constants.Const_PIBSpacingY;
                            }
                        }
                    }
                }
            }
            // Focus goes to the editor even when no editable dimension was picked.
            DimValue.Focus();
        }

        #endregion viewportLayout_PIR_SelectionChanged

        #region DimValue_KeyDown

        /// <summary>
        /// Handles keys in the value editor. Return validates and applies: bad input shows a
        /// warning, clears the field and keeps the popup open; good input updates the selected
        /// dimension's text, closes the popup and, for a known input, sends the value. Escape
        /// cancels the edit like btnCancel_Click. Other keys fall through untouched.
        /// </summary>
        private void DimValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                double dimNumber;
                // AllowThousands accepts group separators, so under en-US "1,250" parses to 1250.
                // NumberStyles.Float also allows a leading sign and an exponent such as "1e3".
                if (string.IsNullOrWhiteSpace(DimValue.Text) == true || DimValue.Text == "." || !double.TryParse(DimValue.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dimNumber))
                {
                    // The warning leaves the popup open and the dimension untouched; the user
                    // retypes and presses Return again.
                    WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.ValidValueWarning, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
                    DimValue.Clear();
                    DimValue.Focus();
                }
                else
                {
                    string str = string.Empty;
                    PIRGeometric objPIRDimension = new PIRGeometric();
                    objPIRDimension.geometricName = DimValue.Mask;
                    // Parsed with the current culture. Text that does not parse was refused
                    // above.
                    objPIRDimension.geometricvalue = dimNumber;
                    if (ld_Selected != null)
                    {
                        // The typed text is shown exactly as entered, not reformatted, so "007"
                        // stays on the dimension while 7 is sent.
                        ld_Selected.TextOverride = DimValue.Text;
                        ld_Selected.Selected = false;
                        viewportLayout_PIR.Entities.Add(ld_Selected);
                    }
                    viewportLayout_PIR.Invalidate();
                    // Closes the popup but keeps editedDimensions; the next SelectionChanged
                    // closes and resets the edit again before opening a new one.
                    DimPopup.IsOpen = false;
                    // Only dimensions that matched a known line type send a value. Others just
                    // show the typed text.
                    if (DimValue.Mask != "")
                    {
                        // The value goes out through the messenger and the dimension keeps the
                        // typed text. Recalculated values come back later through
                        // OnCalculationResultReceived1.
                        Messenger.Default.Send<PIRGeometric>(objPIRDimension);
                    }
                }
            }
            // Escape closes the editor without sending anything and clears the open-edit marker,
            // like Cancel.
            if (e.Key == Key.Escape)
            {
                DimPopup.IsOpen = false;
                if (ld_Selected != null)
                {
                    ld_Selected.Selected = false;
                }
                viewportLayout_PIR.Invalidate();
                DimValue.EditValue = string.Empty;
                editedDimensions = null;
                return;
            }
        }

        #endregion DimValue_KeyDown

        #region btnApply_Click

        /// <summary>
        /// Applies the typed value from the Apply button. A failed check keeps the popup open with
        /// the field cleared. A passed check writes the typed text onto ld_Selected, deselects it
        /// and closes the popup; when DimValue.Mask names an input, it also sends the parsed number
        /// in a PIRGeometric.
        /// </summary>
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            // Same checks and same order as pressing Return in DimValue_KeyDown, so both ways of
            // applying behave alike.
            double dimNumber;
            if (string.IsNullOrWhiteSpace(DimValue.Text) == true || DimValue.Text == "." || !double.TryParse(DimValue.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dimNumber))
            {
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.ValidValueWarning, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
                DimValue.Clear();
                DimValue.Focus();
                return;
            }
            string str = string.Empty;
            PIRGeometric objPIRDimension = new PIRGeometric();
            PIRResultMessage pIRResult = new PIRResultMessage();
            objPIRDimension.geometricName = DimValue.Mask;
            // The parsed number is what gets sent, so "12,5" typed under a comma-decimal culture
            // goes out as 12.5.
            objPIRDimension.geometricvalue = dimNumber;
            if (ld_Selected != null)
            {
                ld_Selected.Selected = false;
                ld_Selected.TextOverride = DimValue.Text;
                viewportLayout_PIR.Entities.Add(ld_Selected);
            }
            viewportLayout_PIR.Invalidate();

            DimPopup.IsOpen = false;
            // As with Return, an empty Mask means the label changes but no value is sent.
            if (DimValue.Mask != "")
            {
                Messenger.Default.Send<PIRGeometric>(objPIRDimension);
            }
        }

        #endregion btnApply_Click

        #region btnCancel_Click

        /// <summary>
        /// Closes the editor, leaves the dimension text unchanged and clears editedDimensions, so
        /// the next selection starts fresh.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DimPopup.IsOpen = false;
            if (ld_Selected != null)
            {
                ld_Selected.Selected = false;
            }
            viewportLayout_PIR.Invalidate();
            DimValue.EditValue = string.Empty;
            editedDimensions = null;
        }

        #endregion btnCancel_Click

        /// <summary>
        /// Empty: losing focus leaves the popup open and the edit in progress.
        /// </summary>
        private void DimPopup_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        #region viewportLayout_PIR_SizeChanged

        /// <summary>
        /// Empty: resizing the viewport changes nothing here, and the sketch keeps its fixed
        /// coordinates.
        /// </summary>
        private void viewportLayout_PIR_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
        }

        #endregion viewportLayout_PIR_SizeChanged

        /// <summary>
        /// Updates the pointer as it moves over the viewport. The mouse position, taken relative to
        /// this control, is converted for the renderer and used to find the index of the entity
        /// under it. The cursor is reset to an arrow, then becomes a hand when that entity is a
        /// LinearDim.
        /// </summary>
        private void viewportLayout_PIR_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The control's own mouse-move handling still runs before the hover check.
            base.OnMouseMove(e);

            var ent = viewportLayout_PIR.GetEntityUnderMouseCursor(RenderContextUtility.ConvertPoint(e.GetPosition(this)), true);
            // Reset on every move, so the hand goes away as soon as the pointer leaves a
            // dimension.
            viewportLayout_PIR.Cursor = System.Windows.Input.Cursors.Arrow;

            // -1 means no entity is under the cursor.
            if (ent != -1)
            {
                // as gives null for the picture, leaders and lines, so the cursor stays an arrow
                // over them.
                var dimSelected = viewportLayout_PIR.Entities[ent] as LinearDim;
                if (dimSelected != null)
                {
                    // The hand cursor marks any dimension under the pointer, including ones that
                    // cannot be edited.
                    viewportLayout_PIR.Cursor = System.Windows.Input.Cursors.Hand;
                }
            }
            // Redrawn on every mouse move so the cursor change and hover state show at once.
            viewportLayout_PIR.Invalidate();
        }
    }
}
