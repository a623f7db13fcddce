/*
 * Interactive 2D viewport, built on the Eyeshot ViewportLayout, in which the user places, moves,
 * deletes, rotates and patterns anchor holes over a concrete block and an anchor plate. The anchor
 * centres in m_listAnchorPoints hold the layout state: each edit changes that list and then calls
 * UpdateAnchorLayout. That call clears every entity and redraws the grid, block, plate, beam
 * outline, pattern lines, dimensions and holes from the list, recomputes both centroids and
 * refills the owner window's node grid. Two deep-copied snapshots support the edits: one is the
 * base that translations and rejected spacing edits start from, and the other tells ShowMatrixData
 * whether the generated pattern is still intact. SetWindowHandle must run before mouse input or
 * any redraw, because those paths call the owner window without a null check. Most failures are
 * caught and logged, and rejected edits are reported in modal message boxes.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Color = System.Drawing.Color;
using DesignUnit = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.DesignUnit;


namespace DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View
{
    /// <summary>
    /// Represents the entire viewport for Anchor Hole layout. ViewportLayout class provides advanced layout framework for Model Space
    /// Manages navigation controls, dimensions, entities, grid, wcs and coordinate readout, and layout color 
    /// </summary>

    public class AnchorLayoutViewport : devDept.Eyeshot.ViewportLayout
    {
        #region Private fields

        /// <summary>
        /// Helper created in the constructor with ScaleFactor; this class uses it to rotate points
        /// about a pivot, draw the reference axis and compute area centroids.
        /// </summary>
        private _2DUtilities m_2DUtils;
        /// <summary>
        /// Region of the concrete block, rebuilt by ShowConcreteBlock on every redraw from
        /// m_listConcreteBlockPts. IsValidAnchor rejects any anchor centre outside it, and while it
        /// is null every anchor passes that test. The add and move previews in OnMouseMove
        /// dereference it, so in those states a missing block raises an exception that is caught
        /// and logged.
        /// </summary>
        private ConcreteBlockRegion m_basePlate;
        /// <summary>
        /// Outline the concrete region is built from; ClearAllGraphics disposes it together with
        /// the region.
        /// </summary>
        private LinearPath m_ConcreteBlockLinearPath;

        /// <summary>
        /// Default only; the constructor replaces it with 0.3 × ScaleFactor in either unit system,
        /// e.g. 7.62 in metric.
        /// </summary>
        private double nNodeTextSize  = 0.4;    // Size of node text
        private bool m_bSnapToGrid = true;                      // Flag to indicate snap to grid

        /// <summary>
        /// Every mouse position is projected onto this plane to get drawing coordinates, and most
        /// dimensions are built on it; SetPlane replaces it.
        /// </summary>
        private Plane plane = Plane.XY;                         // Plane on which the layout is drawn

        Point3D p1 = Point3D.Origin;                            // Top left corner of the viewport
        Point3D p2 = Point3D.Origin;                            // Top Right corner of the viewport
        Point3D p3 = Point3D.Origin;                            // Bottom left corner of the viewport


        /// <summary>
        /// Closed outline of the concrete block. InitializeHolData fills it once from the shared
        /// plate data, skips repeated corners, sorts the corners by angle about the origin and
        /// closes the outline by repeating its first corner.
        /// </summary>
        List<Point3D> m_listConcreteBlockPts = new List<Point3D>();
        /// <summary>
        /// Closed outline of a polygonal anchor plate, set by ShowAnchorPlate. It is null when the
        /// plate is drawn as a circle, and the plate centroid is then taken as the origin.
        /// </summary>
        List<Point3D> m_listAnchorPlatePts = new List<Point3D>();

        /// <summary>
        /// Grid spacing in drawing units: 1 for English units and Convert.ToInt32(25.4) = 25 for
        /// metric. Snapping, the background grid and the scaling factor handed out by GetAnchorData
        /// all use it, and snapping divides by it.
        /// </summary>
        int nGridpointsDist = 1;
        /// <summary>
        /// Rounded to a whole number: 5 in English units, Convert.ToInt32(127.0) = 127 in metric.
        /// </summary>
        int nDimLineGap = 5;                             // Space between plate & anchor pattern

        /// <summary>
        /// Radius of the circle drawn for each hole and used in every overlap test: 0.4 in English
        /// units, 10.16 in metric. A slot is two such circles 2 × radius apart.
        /// </summary>
        double nAnchorHoleSize = 0.4;
        /// <summary>
        /// Subtracted from the hole radius to size the small inner circle; with the English values
        /// the inner radius is 0.4 − 0.3 = 0.1.
        /// </summary>
        double nAnchorHoleInerDia = 0.3;
        /// <summary>
        /// 10 in English units, Convert.ToInt32(254.0) = 254 in metric. UpdateAnchorPlateSize
        /// stores half of the typed size here, and the matrix dimension lines are placed relative
        /// to it.
        /// </summary>
        int m_nAnchorPlateSize = 10;                     // Size of anchor plate (half of the square input by user)

        /// <summary>
        /// Starts at 10 or 254 like the anchor plate. DecideBaseMaterialSize may raise it, and the
        /// plate-to-anchor and matrix dimension lines are positioned from it.
        /// </summary>
        int m_nBasePlateSize = 10;                       // Size of Base plate (half of the square input by user)
        private Mesh m_SolidBasePlate;

        /// <summary>
        /// 2 in English units, Convert.ToInt32(50.8) = 51 in metric. ShowPlateToAnchorDimensions
        /// may add 2 × ScaleFactor to it, and that increase stays for later calls.
        /// </summary>
        int m_nDimLineOffsete = 2;                       // dimension line initial position
        /// <summary>
        /// Index shared by m_listAnchorHoles and m_listAnchorPoints, which
        /// UpdateAnchorHolesOnViewPort fills in the same order; -1 means no hole is selected.
        /// </summary>
        int m_nSelectedHoleIndex = -1;                   // Selected Hole Index


        /// <summary>
        /// Last mouse-move position after optional snapping; it places the dynamic preview.
        /// </summary>
        AnchorPoint pCurretPoint = new AnchorPoint();
        /// <summary>
        /// Mouse-up position; in the add and move states it becomes the stored anchor after
        /// snapping.
        /// </summary>
        AnchorPoint pEndPoint = new AnchorPoint();

        private Mesh m_beam;

        /// <summary>
        /// List of anchor centres that the whole layout is drawn from. Edits change this list and
        /// then redraw, rebuilding holes, numbers, dimensions and the node grid from it. Matrix
        /// dimensions and the anchor extreme-point fields hold references to its elements, so
        /// moving an element in place moves them as well.
        /// </summary>
        List<AnchorPoint> m_listAnchorPoints = new List<AnchorPoint>();
        /// <summary>
        /// Deep copy of m_listAnchorPoints taken by StoreBaseAnchorData. TranslateAnchorHoles
        /// starts every translation from it, and a rejected spacing edit restores the anchor list
        /// from it.
        /// </summary>
        List<AnchorPoint> m_listAnchorPointsBeforeTranslation = new List<AnchorPoint>();
        /// <summary>
        /// Deep copy taken after a pattern is generated or shifted as a whole. ShowMatrixData
        /// compares the live anchors with it to decide whether pattern lines and spacing dimensions
        /// still apply.
        /// </summary>
        List<AnchorPoint> m_listMatrixAnchorPoints = new List<AnchorPoint>();

        List<AnchorPoint> m_listFirstColAnchorPoints = new List<AnchorPoint>();

        private Mesh m_SolidAnchorPlate;
        /// <summary>
        /// Dashed lines joining the first and last anchors of each pattern column and row; rebuilt
        /// on each UpdateHoleLinesOnViewPort call.
        /// </summary>
        List<DashLine> m_listAnchorLines = new List<DashLine>();
        /// <summary>
        /// Hole entities currently drawn, rebuilt by UpdateAnchorHolesOnViewPort in the order of
        /// m_listAnchorPoints, so an index in one list addresses the same anchor in the other.
        /// </summary>
        List<AnchorHole> m_listAnchorHoles = new List<AnchorHole>();
        List<AnchorHole> m_templistAnchors = new List<AnchorHole>();
        /// <summary>
        /// Number labels of circular holes only; PutSlottedHoleOnViewPort does not add its labels
        /// here.
        /// </summary>
        List<AnchorNumberText> m_listAnchorNumbers = new List<AnchorNumberText>();
        /// <summary>
        /// Spacing dimensions between neighbouring top-row anchors, built by ShowMatrixDimensions.
        /// </summary>
        List<MatrixDimHorizontal> m_listAnchorDimsAlongX = new List<MatrixDimHorizontal>();
        /// <summary>
        /// Spacing dimensions between neighbouring right-column anchors.
        /// </summary>
        List<MatrixDimVertical> m_listAnchorDimsAlongY = new List<MatrixDimVertical>();
        Dictionary<AnchorPoint, AnchorHole> m_dicPointtoAnchorHole = new Dictionary<AnchorPoint, AnchorHole>();
        /// <summary>
        /// Maps each horizontal spacing dimension to the anchors of one column, taken at stride
        /// m_nNumOfCols through the row-major anchor list.
        /// </summary>
        Dictionary<MatrixDimHorizontal, List<AnchorPoint>> dictHorMatrixDimToAnchors = new Dictionary<MatrixDimHorizontal, List<AnchorPoint>>();
        Dictionary<MatrixDimVertical, List<AnchorPoint>> dictVerMatrixDimToAnchors = new Dictionary<MatrixDimVertical, List<AnchorPoint>>();

        /// <summary>
        /// Row object rebuilt for each anchor in UpdateNodeDataGrid and passed to the owner window.
        /// </summary>
        private NodeData m_NodeData;
        private Point3D ptPlateCentroid;
        /// <summary>
        /// Centroid of the outline anchors from GetCentroidOfAnchorGroup, or the offset-grid value
        /// when that method reads it from the grid. RotateAnchorLayout rotates about it and
        /// GetAnchorData exports it.
        /// </summary>
        private Point3D ptAnchorGroupCentroid;

        /// <summary>
        /// Owner window set through SetWindowHandle. Redraws, node-grid updates, dimension pop-ups
        /// and right clicks call it without a null check, so it must be set before any of them
        /// runs.
        /// </summary>
        private WndHoleLayout m_AppMainWnd;

        /// <summary>
        /// Decimal places kept when coordinates are written to the node grid.
        /// </summary>
        private int nDecimalPlaces = Constants.GeomEditorDecimalCount;            // Decimal value to be rounded for grid values

        AnchorHole m_PreviousSelNode = null;                     // Previous selected anchor nodes 
        AnchorHole m_CurrentSelNode = null;                      // Current selected anchor Nodes
        Entity m_SelectedEntity = null;                          // The selected entity
        List<AnchorDimHorizontal> m_listPlateToAnchorDims = new List<AnchorDimHorizontal>();

        /// <summary>
        /// Anchors of the top row of a matrix pattern, left to right. They bound the horizontal
        /// spacing dimensions and start the column lines.
        /// </summary>
        private List<AnchorPoint> listFirstRowPoints = new List<AnchorPoint>();
        /// <summary>
        /// Anchors of the bottom row of a matrix pattern; they end the column lines.
        /// </summary>
        private List<AnchorPoint> listLastRowPoints = new List<AnchorPoint>();
        /// <summary>
        /// Anchors of the left column, top to bottom; they start the row lines.
        /// </summary>
        private List<AnchorPoint> listFirstColPoints = new List<AnchorPoint>();
        /// <summary>
        /// Anchors of the right column. They bound the vertical spacing dimensions and end the row
        /// lines.
        /// </summary>
        private List<AnchorPoint> listLastColPoints = new List<AnchorPoint>();

        /// <summary>
        /// Anchors per row in the row-major anchor list. PutAnchorsInMatrixPattern takes it from
        /// its nNumOfRows argument, which counts the steps along X, and UpdateMatrixDimPoints and
        /// the column mapping use it as the stride.
        /// </summary>
        int m_nNumOfCols = 0;                       // Number of columns for matrix design
        /// <summary>
        /// Number of rows, taken from the nNumOfCols argument that counts the steps along Y.
        /// </summary>
        int m_nNumOfRows = 0;                       // Number of rows for matrix design

        /// <summary>
        /// The constructor rounds these sizes with Convert.ToInt32, e.g. 0.7 × 25.4 = 17.78 becomes
        /// 18 in metric. ShowPlateToAnchorDimensions may set the text size to 1 × ScaleFactor.
        /// </summary>
        double nDimTextSize = 0.7;                   // dimension text size
        double nDimArrowHeadSize = 0.5;              // dimension arrow head size
        float nHoleBordersize = 3;                   // Anchor hole line size

        /// <summary>
        /// Kept so that editing the radius dimension can rebuild the circular pattern with the same
        /// anchor count and eccentricity.
        /// </summary>
        double m_dCircPatternRad;                    // Circular pattern radius  for data entered by user
        int m_nNumOfAnchors = 5;                     // Number of anchor holes for circular pattern
        double m_dEccentricityInX;                   // Eccentricity in X
        double m_dEccentricityInY;                   // Eccentricity in Y
        /// <summary>
        /// Selects what mouse up, mouse move and selection change do: add, move or delete a hole,
        /// or hand the event to the base viewport.
        /// </summary>
        public eCommandState m_cmdState;             // Mouse handling states
        private eDesignMode m_eDesignMode;           // Design Mode

        /// <summary>
        /// Background grid drawn as four point clouds, one per quadrant, rebuilt by
        /// GenerateBackgroundGrid on every redraw.
        /// </summary>
        private MyFastPointCloud pointCloudFirstQuadrant = null;             // First Quadrant grid
        private MyFastPointCloud pointCloudSecondQuadrant = null;            // Second Quadrant grid
        private MyFastPointCloud pointCloudThirdQuadrant = null;             // Third Quadrant grid
        private MyFastPointCloud pointCloudForthQuadrant = null;             // Forth Quadrant grid

        /// <summary>
        /// Read from the plate-to-anchor dimension texts the first time those dimensions are built.
        /// </summary>
        double m_dOrigXEceentricity = 0;
        double m_dOrigYEceentricity = 0;
        System.Windows.Controls.ToolTip viewporttooltip;
        /// <summary>
        /// Last selected dimension. DimValue_Updated works out which dimension was edited by
        /// comparing this reference with the dimension fields.
        /// </summary>
        public LinearDim m_editedDim = null;                 // Currently highlighted dimension
        public AnchorDimHorizontal m_editedAnchorDim = null; // Currently highlighted plate dimension
        public AnchorPlateDimVertical m_editedDimVert = null;   // Currently highlighted plate dimension vertical
        AnchorPlateDimHorizontal m_dimAnchorPlateWidth = null;
        AnchorPlateDimVertical m_dimAnchorPlateHeight = null;

        /// <summary>
        /// Radius dimension of a circular pattern, drawn from the circle centre to the first
        /// anchor.
        /// </summary>
        private MatrixDimHorizontal m_dimCircAnchorRadius;
        private MatrixDimHorizontal m_editedHorMatrixDim = null;     // Currently highlighted horizontal dimension
        private MatrixDimVertical m_editedVerMatrixDim = null;       // Currently highlighted vertical dimension


        /// <summary>
        /// Region of the anchor plate, rebuilt by ShowAnchorPlate from the shared plate coordinates
        /// as either a polygon or a circle at the origin. An anchor outside it only causes a
        /// warning, and while it is null every add and move warns.
        /// </summary>
        private Region m_AnchorPlate=null;
        LinearPath m_anchorPlatetelinearPath = null;

        public NodeNumber tDynamicNodeText;                  // Dynamic text

        /// <summary>
        /// Plate centroid from GetCentroidOfAnchorPlate; the offsets sent to the owner window are
        /// the anchor group centroid minus this value.
        /// </summary>
        Point2D ptAnchorPlateCentroid=null;
        /// <summary>
        /// Preview hole that follows the mouse; it is removed and recreated on each move, and
        /// removed on right click.
        /// </summary>
        public AnchorHole m_regDynamicAnchor;                       // Dynamic region
        /// <summary>
        /// Preview of a slotted hole, replaced on each dynamic call of PutSlottedHoleOnViewPort.
        /// </summary>
        AnchorHole slottedHole = null;
        AnchorNumberText newText = null;
        /// <summary>
        /// Dashed circle through the anchors of a circular pattern, centred on the eccentricity.
        /// </summary>
        DashCircle m_cirPatternGrid = null;                // Circular Pattern Grid
        /// <summary>
        /// Set after the first ZoomFit, so later redraws keep the user's zoom and pan.
        /// </summary>
        bool m_bInitialZoomFit;
        /// <summary>
        /// Makes InitializeHolData run only once.
        /// </summary>
        bool m_bWndInitialized;
        public AnchorNumberText m_DynamicAnchorNumber;
        bool m_bAddSlottedAnchor;
        /// <summary>
        /// Slot flags given to anchors added with the mouse, set from the ribbon through
        /// AddSlottedAnchor.
        /// </summary>
        bool m_bAddSlottedAnchorAlongX;
        bool m_bAddSlottedAnchorAlongY;

        /// <summary>
        /// Plate extremes: the outline corners with the smallest and largest X and Y. For a
        /// circular plate they are the four points at the radius on the axes.
        /// </summary>
        Point3D ptPlateMinX = null;
        Point3D ptPlateMaxX = null;
        Point3D ptPlateMinY = null;
        Point3D ptPlateMaxY = null;

        /// <summary>
        /// Anchor extremes found by FindAnchorMinMaxPoints. They reference elements of
        /// m_listAnchorPoints, so they follow in-place moves but keep pointing at the old objects
        /// after the list is replaced, until the method runs again.
        /// </summary>
        Point3D ptAnchorMinX = null;
        Point3D ptAnchorMaxX = null;
        Point3D ptAnchorMinY = null;
        Point3D ptAnchorMaxY = null;


        /// <summary>
        /// Dimensions from the plate's leftmost and rightmost points to the leftmost and rightmost
        /// anchors; editing one shifts all anchors in X.
        /// </summary>
        AnchorDimHorizontal m_dimPlateXMinToAnchorXMin = null;
        AnchorDimHorizontal m_dimPlateXMaxToAnchorXMax = null;


        /// <summary>
        /// Dimensions from the plate's highest and lowest points to the highest and lowest anchors;
        /// editing one shifts all anchors in Y.
        /// </summary>
        AnchorDimVertical m_dimPlateYMaxToAnchorYMax = null;
        AnchorDimVertical m_dimPlateYMinToAnchorYMin = null;
        /// <summary>
        /// Every assignment in this class sets it to 1, so the divisions and multiplications by it
        /// leave coordinates as they are.
        /// </summary>
        int scalingFactor = 1;

        /// <summary>
        /// 1 for English units and 25.4, the millimetres in an inch, for metric. The constructor
        /// multiplies all default sizes by it so the drawing keeps its proportions in both systems.
        /// </summary>
        double ScaleFactor = 1;

        /// <summary>
        /// Beam outline drawn over the plate from the shared beam profile data.
        /// </summary>
        private BeameRegion beamProfile;

        /// <summary>
        /// Pattern last generated, matrix or circular; it selects which pattern lines and
        /// dimensions are drawn.
        /// </summary>
        private estandardPatternType m_ePatternType;
        private ePredefinedLayoutType m_ePredefinedLayoutType;
        public eLayoutType m_eLayoutType = eLayoutType.eLayoutTypeCustom;    // Overall Layout Type

        /// <summary>
        /// True only while RotateAnchorLayout runs. During that time PutHoleOnViewPort skips its
        /// overlap rejection, GetCentroidOfAnchorGroup takes the centroid from the offset grid, and
        /// the first zoom uses a different factor.
        /// </summary>
        private bool isRotateClicked = false;

        /// <summary>
        /// Static, so the value is shared by every viewport instance. While true,
        /// GetCentroidOfAnchorGroup reads the centroid from the offset grid instead of computing
        /// it. Mouse moves, dimension edits, pattern generation and grid edits set it to false
        /// before redrawing.
        /// </summary>
        public static bool isEccentricitySetFromGrid = false;
        #endregion
      
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AnchorLayoutViewport()
        {
            // init viewport controls

            viewporttooltip = new System.Windows.Controls.ToolTip();
            // Both unit branches multiply the same base sizes by ScaleFactor. For any other design
            // unit the field defaults stay and the DashDot line type is not registered.
            if (Globals.Default.CurrentDesignUnit == DesignUnit.UnitEnglish)
            {
                ScaleFactor = 1;
                float cuDashSize = (float)(0.6 * ScaleFactor);
                // Pattern lengths scale with ScaleFactor, so a dash is 0.6 units long in English
                // units and 15.24 in metric.
                this.LineTypes.Add("DashDot", new LinePattern(new float[] { cuDashSize, -cuDashSize, 0, (float) ScaleFactor }));//Dashdot

                // Convert.ToInt32 rounds to the nearest whole number, so the integer sizes are
                // whole drawing units while the hole sizes below stay unrounded doubles.
                nGridpointsDist = Convert.ToInt32(1 * ScaleFactor);                             // Space between grid points
                nDimLineGap = Convert.ToInt32(5 * ScaleFactor);                 // Space between plate & anchor pattern

                nAnchorHoleSize = 0.4 * ScaleFactor;
                nAnchorHoleInerDia = 0.3 * ScaleFactor;
                m_nAnchorPlateSize = Convert.ToInt32(10 * ScaleFactor);         // Size of anchor plate (half of the square input by user)

                m_nBasePlateSize = Convert.ToInt32(10 * ScaleFactor);           // Size of Base plate (half of the square input by user)

                m_nDimLineOffsete = Convert.ToInt32(2 * ScaleFactor);           // dimension line initial position 

                nDimTextSize = Convert.ToInt32(0.7 * ScaleFactor);              // dimension text size
                nDimArrowHeadSize = Convert.ToInt32(0.5 * ScaleFactor);         // dimension arrow head size
                nHoleBordersize = 3;                                                       // Anchor hole line size
                nNodeTextSize = 0.3 * ScaleFactor;                              // Size of node text
            }
            else if (Globals.Default.CurrentDesignUnit == DesignUnit.UnitMetric)
            {
                // Metric branch: the same as the English one except that ScaleFactor is 25.4, so
                // the hole radius becomes 10.16 and the grid spacing 25.
                ScaleFactor = 25.4;
                float cuDashSize = (float)(0.6 * ScaleFactor);
                this.LineTypes.Add("DashDot", new LinePattern(new float[] { cuDashSize, -cuDashSize, 0, (float)ScaleFactor }));//Dashdot

                nGridpointsDist = Convert.ToInt32(1 * ScaleFactor);                             // Space between grid points
                nDimLineGap = Convert.ToInt32(5 * ScaleFactor);                 // Space between plate & anchor pattern

                nAnchorHoleSize = 0.4 * ScaleFactor;
                nAnchorHoleInerDia = 0.3 * ScaleFactor;
                m_nAnchorPlateSize = Convert.ToInt32(10 * ScaleFactor);         // Size of anchor plate (half of the square input by user)

                m_nBasePlateSize = Convert.ToInt32(10 * ScaleFactor);           // Size of Base plate (half of the square input by user)

                m_nDimLineOffsete = Convert.ToInt32(2 * ScaleFactor);           // dimension line initial position 

                nDimTextSize = Convert.ToInt32(0.7 * ScaleFactor);              // dimension text size
                nDimArrowHeadSize = Convert.ToInt32(0.5 * ScaleFactor);         // dimension arrow head size
                nHoleBordersize = 3;                                                       // Anchor hole line size
                nNodeTextSize = 0.3 * ScaleFactor;                              // Size of node text
            }


            // Shadows are turned off for this flat layout in the XY plane.
            Rendered.ShadowMode = shadowType.None;

            // The cursor is loaded from a fixed Windows cursor file path when the viewport is
            // created.
            this.Cursor =
                new System.Windows.Input.Cursor(@"C:\Windows\Cursors\arrow_i.cur");

            // Registers a bold Arial text style under the name "customtext".
            TextStyle ins = new TextStyle("Arial", System.Drawing.FontStyle.Bold, 1);
            TextStyles.Add("customtext", ins);

            // Register to receive plate coordinates sent by plate layout screen
            Messenger.Default.Register<_2DLayoutData>("AnchorLayoutViewport"+(new Random()).Next(1,10).ToString(), OnReceivePlateCoordinates);

            // Initialize utility class
            m_2DUtils = new _2DUtilities(this, ScaleFactor);
        }

        /// <summary>
        /// Registered in the constructor as the receiver of layout data messages; its body is
        /// empty, so a received message changes nothing in this viewport.
        /// </summary>
        public void OnReceivePlateCoordinates(_2DLayoutData InPlateData)
        {
        }

        /// <summary>
        /// Must run before mouse input, redraws or dimension edits, because those call the window
        /// without checking for null.
        /// </summary>
        public void SetWindowHandle(WndHoleLayout inWnd)
        {
            m_AppMainWnd = inWnd;
        }

        /// <summary>
        /// Set the three corners of the viewport
        /// </summary>
        public void SetPlane(AnchorPoint p1, AnchorPoint p2, AnchorPoint p3)
        {
            // The three points define the drawing plane, so they must not be collinear.
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.plane = new Plane(p1, p2, p3);
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // Right click cancels an add or move: the preview hole is removed, the command state
            // returns to none and the owner window is told that drawing ended, all before the base
            // handler runs.
            RemoveEntity(m_regDynamicAnchor);
            this.Invalidate();
            m_cmdState = eCommandState.eStateNone;
            m_AppMainWnd.EndDrawingOperation();

            base.OnMouseRightButtonDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Marks every key as handled and does not call the base handler, so the viewport's
            // built-in keyboard behaviour never runs. Escape is handled by the public OnKeyDown
            // overload that takes a sender.
            e.Handled = true;
        }

        /// <summary>
        /// Validate input point before adding it.
        /// Added as a part of requirement "Check if anchors are overlapping plate boundary"
        /// </summary>
        /// <param name="pInputAnchor"></param>
        private  bool IsValidAnchor(AnchorPoint pInputAnchor)
        {
            try
            {
                // Without a concrete block or a point there is nothing to test, so the anchor is
                // accepted.
                if (m_basePlate==null || (Point3D)null == (Point3D)pInputAnchor)
                {
                    return true;        // nothing to validate
                }

                // Only the anchor centre is tested against the concrete region, not the hole
                // outline. A failure shows a modal error and returns false, which callers use to
                // abandon the edit.
                if (!(m_basePlate.IsPointInside(pInputAnchor)))
                {
                    ShowError("Can not add/move anchor, one or more holes are either outside the concrete OR too close to the edge of concrete!");
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function OnMouseRightButtonDown", LogType.Error, e);
                // An exception in the region test also rejects the anchor.
                return false;
            }
        }

        /// <summary>
        /// Shows the warning modally and returns false; callers ignore the result, so an anchor
        /// outside the plate is still added or moved.
        /// </summary>
        private bool WarnForAnchorOutsidePlate()
        {
            ShowWarning("One or more anchors are either outside the base plate or too close to the edge of base plate! Hence, base plate size should be adjusted for a design to be valid.");
            return false;
        }
        /// <summary>
        /// OnMouseUp event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            try
            {
                Point3D pt = null;
                bool isOverLap = false;
                // Converts the release position to a point on the drawing plane before any state
                // handling.
                this.ScreenToPlane(RenderContextUtility.ConvertPoint(this.GetMousePosition(e)), plane, out pt);
                pEndPoint = new AnchorPoint(pt);
                // Move state: the hole is tested at its release position, before snapping and as a
                // plain circle of hole radius, against every drawn hole except the one being
                // moved.
                if (m_cmdState == eCommandState.eStateMoveNode)
                {
                    int count = 0;
                    Circle circleone = new Circle(pEndPoint, this.nAnchorHoleSize);
                    AnchorHole regionone = new AnchorHole(new List<ICurve>() { circleone });
                    // The loop stops at the first overlap. When the index equals the selected
                    // hole, isOverLap keeps its previous value, which is false because an earlier
                    // true would already have ended the loop.
                    for (int index = 0; index < m_listAnchorHoles.Count; index++)
                    {
                        AnchorHole regiontwo = this.m_listAnchorHoles[index];
                        if (this.m_nSelectedHoleIndex != index)
                        {
                            // Check for overlap with other holes
                            isOverLap = DoRegionIntersect(regionone, regiontwo);
                        }
                        if (isOverLap)
                        {
                            count++;
                        }
                        if(count > 0)
                        {
                            break;
                        }
                    }
                    // On overlap the preview and its labels are removed and no redraw follows, so
                    // the real hole stays at its old position.
                    if (isOverLap)
                    {
                        ShowError("Cannot add anchor hole as it is overlapping with other hole!");
                        RemoveEntity(m_regDynamicAnchor);
                        RemoveEntity(tDynamicNodeText);
                        RemoveEntity(m_DynamicAnchorNumber);
                    }
                    else
                    {
                        RemoveEntity(tDynamicNodeText);
                    }
                }
                else
                {
                    RemoveEntity(tDynamicNodeText);
                }

                if (!isOverLap)
                {
                    // Outside the add and move states the release goes to the base viewport, for
                    // example to complete a selection.
                    if ((m_cmdState != eCommandState.eStateAddNode) && (m_cmdState != eCommandState.eStateMoveNode))
                    {
                        base.OnMouseUp(e);
                        return;
                    }

                    // Snapping happens after the move overlap test but before the concrete test,
                    // so the stored position is the snapped one: with spacing 1, X 3.4 becomes 3.
                    if (m_bSnapToGrid)
                    {
                        // Snap current point to grid
                        SnapToGrid(ref pEndPoint);
                    }

                    // Add command
                    if (m_cmdState == eCommandState.eStateAddNode)
                    {

                        // The new anchor takes the slot flags last set from the ribbon. The hole
                        // drawn right away is circular, and the redraw at the end draws it as a
                        // slot if a flag is set.
                        pEndPoint.m_bIsSlottAlongX = m_bAddSlottedAnchorAlongX;
                        pEndPoint.m_bIsSlottAlongY = m_bAddSlottedAnchorAlongY;
                        // A centre outside the concrete ends the add with nothing changed.
                        if (!IsValidAnchor(pEndPoint))
                        {
                            base.OnMouseUp(e);
                            return;
                        }

                        // Being outside the anchor plate only warns; with the base-mounted preset
                        // that warning is skipped unless no plate exists.
                        if (m_AnchorPlate == null)
                        {
                            WarnForAnchorOutsidePlate();
                        }
                        else if (!(m_AnchorPlate.IsPointInside(pEndPoint)) && Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
                        {
                            WarnForAnchorOutsidePlate();
                        }


                        // AddAnchorpointToList appends the point and refreshes the translation
                        // snapshot. PutHoleOnViewPort then draws hole number Count + 1 with
                        // overlap checking; on overlap it takes the point out of the list again
                        // and the add ends.
                        if (AddAnchorpointToList(pEndPoint))
                        {                            
                            if(!PutHoleOnViewPort(pEndPoint, m_listAnchorHoles.Count() + 1, true)){
                                base.OnMouseUp(e);
                                return;
                            }

                            // Extremes are refreshed so the plate-to-anchor dimensions of the
                            // coming redraw include the new anchor.
                            FindAnchorMinMaxPoints();
                        }
                        else{
                            base.OnMouseUp(e);
                            return;
                        }
                    }
                    // Move command
                    else if (m_CurrentSelNode != null)
                    {
                        // Check if the new anchor is valid or not
                        if (!(IsValidAnchor(pEndPoint)))
                        {
                            // A move outside the concrete ends here, with no base handling or
                            // repaint, and the anchor stays where it was.
                            return;
                        }
                    if (m_AnchorPlate == null)
                    {
                        WarnForAnchorOutsidePlate();
                    }
                    else if (!(m_AnchorPlate.IsPointInside(pEndPoint)) && Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
                    {
                        WarnForAnchorOutsidePlate();
                    }


                    // The selected hole's index in the hole list is also its index in the anchor
                    // list, because both are built in the same order.
                    this.m_nSelectedHoleIndex = this.m_listAnchorHoles.FindIndex((AnchorHole a) => a == this.m_CurrentSelNode);
                    if (-1 != m_nSelectedHoleIndex)
                        {
                            // Update anchor points
                            m_listAnchorPoints[m_nSelectedHoleIndex].X = pEndPoint.X;
                            // The stored point is changed in place, so the matrix dimensions and
                            // extreme points that reference it follow.
                            m_listAnchorPoints[m_nSelectedHoleIndex].Y = pEndPoint.Y;
                            m_listAnchorPoints[m_nSelectedHoleIndex].Z = pEndPoint.Z;

                        //Find Min&Max for all plate and anchors
                        FindAnchorMinMaxPoints();
                        // The translation reference is refreshed, so later offset shifts start
                        // from the moved layout.
                        StoreAnchorReferenceData();

                        }                       
                    }
                // The mouse moved the anchors, so the centroid is recomputed instead of being read
                // from the offset grid; UpdateAnchorLayout then rebuilds everything from the list.
                isEccentricitySetFromGrid = false;
                UpdateAnchorLayout();
                }



                // Redraw view
                this.Invalidate();
                base.OnMouseUp(e);
            }
            catch (System.Exception ex)
            {
                // Any exception is logged, and the release is not passed to the base viewport.
                TORMEREX.Logging.Log.WriteLog("Exception in function OnMouseUp:"+ex.Message +ex.StackTrace, LogType.Error);
            }

        }
        #endregion

        #region Private methods - Eyeshot and WPF
       
        /// <summary>
        /// Region.Intersection returns the regions the two shapes share; an empty result means the
        /// holes have no common area.
        /// </summary>
        private bool DoRegionIntersect(Region regionOne, Region regionTwo)
        {
            if (Region.Intersection(regionOne,regionTwo).Count()== 0)
            {
                return false;
            }
            else
            {
                return true;
            }      
        }
        /// <summary>
        /// Decide size of base plate based on size of anchor plate.
        /// </summary>
        public  void DecideBaseMaterialSize()
        {
            // Half of the larger anchor span plus 2 × ScaleFactor, rounded down, becomes the new
            // base size. Example with ScaleFactor 1: anchors spanning 13 in X and 4 in Y give
            // (int)(13 + 2) = 15, then 15 / 2 = 7 by integer division. Without anchors the
            // extremes are null, and the exception is caught and logged.
            try
            {
                //Find difference in x anchors
                double diffX = ptAnchorMaxX.X - ptAnchorMinX.X;

                //Find difference in y anchors
                double diffY = ptAnchorMaxY.Y - ptAnchorMinY.Y;

                int nNewBasePlateSize = 0;

                if(diffX>diffY)
                {
                    nNewBasePlateSize = (int)(diffX + (2 * ScaleFactor)) / 2;
                }
                else
                {
                    nNewBasePlateSize = (int)(diffY + (2 * ScaleFactor)) / 2;
                }

                // A result smaller than the anchor plate half-size, such as 7 against the default
                // 10, leaves the base size unchanged.
                if(nNewBasePlateSize < (m_nAnchorPlateSize) )
                {
                    return;
                }

                m_nBasePlateSize = nNewBasePlateSize;
            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function DecideBaseMaterialSize", LogType.Error, e);
            }

        }
        public void RotateAnchorLayout(double dRotnAngle)
        {
            try
            {
                // Set for the whole rotation, so the redraw neither rejects rotated holes as
                // overlapping nor recomputes the centroid; it is cleared after the redraw.
                this.isRotateClicked = true;

                List<AnchorPoint> listTemp = new List<AnchorPoint>();
                OffsetVals offsetValues = null;

                foreach (AnchorPoint pt in this.m_listAnchorPoints)
                {                   
                    Point3D tempPoint = new Point3D(pt.X, pt.Y, pt.Z);
                    Point3D OffsetPoint = new Point3D(0, 0, 0);

                    // Pivot: without a known centroid it is the origin. With a centroid, it is the
                    // first offset-grid row when the grid has rows, and otherwise the centroid
                    // rounded to three decimals.
                    if (ptAnchorGroupCentroid != null)
                    {
                        if(m_AppMainWnd.OffsetGrid != null && m_AppMainWnd.OffsetGrid.Items.Count>0)
                        {
                            offsetValues = (OffsetVals) m_AppMainWnd.OffsetGrid.Items[0];

                            if (offsetValues != null)
                            {
                                OffsetPoint = new Point3D(offsetValues.xOffset, offsetValues.yOffset);
                            }
                        }
                        else
                        {
                            OffsetPoint = new Point3D(System.Math.Round(this.ptAnchorGroupCentroid.X, 3), System.Math.Round(this.ptAnchorGroupCentroid.Y, 3), 0);
                        }

                      
                    }
                    

                    // Rotate each point about z axis
                    tempPoint = m_2DUtils.RotatePoint(dRotnAngle, tempPoint, OffsetPoint);

                    // Update new points
                    pt.X = tempPoint.X;
                    // Only X and Y are written back, so Z keeps its value. The points change in
                    // place, so dimensions holding them follow.
                    pt.Y = tempPoint.Y;
                }
                // After rotating, extremes and the translation reference are refreshed before the
                // full redraw.
                FindAnchorMinMaxPoints();
                StoreAnchorReferenceData();
                UpdateAnchorLayout();
                isRotateClicked = false;
            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function RotateAnchorPlate", LogType.Error, e);
                // A failure is logged and reported to the user with the general loading error
                // text.
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Error);
            }

        }
        /// <summary>
        /// Intiialize anchor and node informtion
        /// </summary>
        public void InitializeHolData()
        {
            try
            {
                // Runs once per viewport; later calls return at once.
                if(m_bWndInitialized == true)
                {
                    return;
                }

                if (Globals.Default.PlateAndAnchorData.holeData != null)
                {

                    // Anchor data
                    if (Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null && Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count != 0)
                    {
                        // Stored anchors are copied into new points with Z set to 0. Edits here
                        // therefore do not reach the shared list until GetAnchorData hands this
                        // list out.
                        this.m_listAnchorPoints = null;
                        this.m_listAnchorPoints = new List<AnchorPoint>();

                        AnchorPoint pt = null;
                        foreach (AnchorPoint anchorPt in Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints)
                        {
                            pt = new AnchorPoint(anchorPt.X, anchorPt.Y, 0.0, anchorPt.m_bIsSlottAlongX, anchorPt.m_bIsSlottAlongY);
                            m_listAnchorPoints.Add(pt);
                        }
                        // Extremes and the translation reference must exist before the first
                        // redraw builds dimensions.
                        FindAnchorMinMaxPoints();
                        StoreAnchorReferenceData();
                    }

                    // Base Material
                    if (this.m_listConcreteBlockPts != null)
                    {
                        // Block corners from the shared plate data are added once each. They are
                        // then sorted by angle about the origin with SortNodesAntiClockwise and
                        // closed by appending the first corner, as the region built later expects
                        // a closed outline.
                        foreach (Point3D basePt in Globals.Default.PlateAndAnchorData.plateData.listBaseMtlCoordiantes)
                        {

                            Point3D pt = new Point3D(basePt.X, basePt.Y, basePt.Z);
                            if (!(this.m_listConcreteBlockPts.Contains(pt)))
                            {
                                this.m_listConcreteBlockPts.Add(new Point3D(basePt.X, basePt.Y, basePt.Z));
                            }
                        }

                        // Sort concrete coordinates in anti clockwise direction
                        this.m_listConcreteBlockPts.Sort(this.SortNodesAntiClockwise);

                        // Add starting node at the last to close the curve
                        this.m_listConcreteBlockPts.Add(this.m_listConcreteBlockPts.First());
                    }

                }

                // Redraw without overlap rejection, so a stored layout is shown as saved even if
                // holes overlap.
                UpdateAnchorLayout(false);
                m_bWndInitialized = true;
            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function InitializeHolData", LogType.Error, e);
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Comparison for List.Sort that orders points by their Atan2 angle about the origin, from
        /// just above −180° up to 180°. Example: (0,−1) at −90°, (1,0) at 0°, (0,1) at 90° and
        /// (−1,0) at 180° sort in that order. Points at the same angle compare equal. The sorted
        /// corners give the intended outline for a convex block around the origin.
        /// </summary>
        public int SortNodesAntiClockwise(Point3D A, Point3D B)
        {
            try
            {
                double thetaA = Math.Atan2(A.Y - Point3D.Origin.Y, A.X - Point3D.Origin.X);
                double thetaB = Math.Atan2(B.Y - Point3D.Origin.Y, B.X - Point3D.Origin.X);

                if (thetaA < thetaB)
                {
                    return -1;
                }
                else if (thetaA > thetaB)
                {
                    return +1;
                }
                return 0;

            }
            catch (Exception e)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function OffsetDataGrid_KeyDown:" + e.Message + e.StackTrace, LogType.Error);
                return 0;
            }

        }



        /// <summary>
        /// OnMouseMove event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                Point3D pt = null;
                // Get 2D point from screen co-ordinates
                this.ScreenToPlane(RenderContextUtility.ConvertPoint(this.GetMousePosition(e)), plane, out pt);

                // The preview position is snapped the same way as the release position, so the
                // preview shows where the hole will land.
                pCurretPoint = new AnchorPoint(pt);

                if (m_bSnapToGrid)
                {
                    // Snap current point to grid
                    SnapToGrid(ref pCurretPoint);
                }

                // In the add state the preview follows the cursor only inside the concrete block;
                // outside it the last preview stays where it was.
                if (m_cmdState == eCommandState.eStateAddNode &&
                    m_basePlate.IsPointInside(pCurretPoint))
                {
                    PutDynamicHoleOnViewPort(pCurretPoint, m_listAnchorHoles.Count + 1);
                }

                // Condition for move anchor command
                else if (m_cmdState == eCommandState.eStateMoveNode
                        && e.LeftButton == MouseButtonState.Pressed &&
                        m_basePlate.IsPointInside(pCurretPoint))
                {
                    // While a hole is dragged, its preview shows the hole's current number, index
                    // plus one.
                    PutDynamicHoleOnViewPort(pCurretPoint, m_nSelectedHoleIndex + 1);
                }
                else
                {
                    // Otherwise, hovering highlights the anchor under the cursor.
                    int nEntIndex = this.GetEntityUnderMouseCursor(RenderContextUtility.ConvertPoint(this.GetMousePosition(e)), true);
                    // GetEntityUnderMouseCursor gives -1 when nothing is under the cursor. Every
                    // hole is first reset to its default colour; then a hovered hole turns aqua
                    // and a hovered grid cloud turns yellow.
                    if ((nEntIndex != -1) && this.Entities.Count > nEntIndex)
                    {
                        Entity ents = this.Entities[nEntIndex];
                        if (ents != null)
                        {
                            if (ents is AnchorHole)
                            {
                                UpdateAnchorHoleWithDefaultColor();
                                ents.Color = Color.Aqua;
                            }
                            else if (ents is MyFastPointCloud)
                            {
                                UpdateAnchorHoleWithDefaultColor();
                                ents.Color = Color.Yellow;
                            }
                        }
                    }

                }

                // Repaints on every mouse move so previews and highlights follow the cursor.
                this.Invalidate();
                base.OnMouseMove(e);
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function OnMouseMove:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Snap points to grid.
        /// </summary>
        /// <param name="p"></param>
        private  void SnapToGrid(ref AnchorPoint p)
        {
            try
            {
                // Rounds each coordinate to the nearest multiple of the grid spacing, with
                // Math.Round sending halves to the even integer. Example with spacing 25: 37.6 /
                // 25 = 1.504 rounds to 2, giving 50, while 12.5 / 25 = 0.5 rounds to 0, giving 0.
                // Z is left unchanged.
                p.X = Math.Round(p.X / nGridpointsDist) * nGridpointsDist;
                p.Y = Math.Round(p.Y / nGridpointsDist) * nGridpointsDist;
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function SnapToGrid:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Snap points to grid.
        /// </summary>
        /// <param name="p"></param>
        private void SnapToGrid(ref Point3D p)
        {
            try
            {
                // Same rounding for a plain Point3D.
                p.X = Math.Round(p.X / nGridpointsDist) * nGridpointsDist;
                p.Y = Math.Round(p.Y / nGridpointsDist) * nGridpointsDist;
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function SnapToGrid:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }


        public void UpdateAnchorHoleWithDefaultColor()
        {
            try
            {
                // Resets every drawn hole to the default hole colour, clearing hover and selection
                // highlights.
                for (int i = 0; i < m_listAnchorHoles.Count; i++)
                {
                    m_listAnchorHoles[i].Color = DALRONO.TORMEREX.Shared.Constants.color_Hole;
                }

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }
        /// <summary>
        /// Checks for overlapping Hole
        /// </summary>
        /// <param name="nIndex">Index to be checked for overlapping</param>
        /// <param name="newHole">Anchor hole which is to be checked for overlapping</param>
        /// <returns></returns>
        public bool CheckOverlappingHole(int nIndex, AnchorHole newHole)
        {
            // Tests the candidate against every drawn hole except the one at nIndex, which is the
            // hole being edited, and stops at the first overlap. A null candidate counts as not
            // overlapping, and an exception also gives false.
            try
            {
                bool bIsOverLap = false;
                if (newHole != null)
                {
                    for (int i = 0; i < m_listAnchorHoles.Count; i++)
                    {
                        if (i != nIndex)
                        {
                            AnchorHole sktRegn = m_listAnchorHoles[i] as AnchorHole;

                            // Check for overlap with other holes
                            bIsOverLap =
                                (Region.Intersection(newHole, sktRegn).Count() != 0) ? true : false;

                            if (bIsOverLap)
                            {
                                break;
                            }
                        }
                    }
                }

                return bIsOverLap;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }
        }



        public bool CheckFOrOverlappingHole()
        {
            // Tests every ordered pair of stored anchors, so each pair is tested twice. Hole
            // shapes, slots included, are rebuilt from the points instead of using drawn holes, so
            // a dimension edit can be checked before any redraw. It returns true at the first
            // overlapping pair; with 100 anchors up to 9,900 intersections are computed.
            try
            {
                bool bIsOverLap = false;
                AnchorHole sktRegn1 = null;
                AnchorHole sktRegn2 = null;

                for (int i = 0; i < m_listAnchorPoints.Count; i++)
                {
                    for (int j = 0; j < m_listAnchorPoints.Count; j++)
                    {
                        if (i != j)
                        {
                            if (m_listAnchorPoints[i].m_bIsSlottAlongX)
                            {
                                sktRegn1 = CreateSlottedAnchor(m_listAnchorPoints[i], true);
                            }
                            else if (m_listAnchorPoints[i].m_bIsSlottAlongY)
                            {
                                sktRegn1 = CreateSlottedAnchor(m_listAnchorPoints[i], false);
                            }
                            else
                            {
                                Circle circle = new Circle(m_listAnchorPoints[i], this.nAnchorHoleSize);
                                sktRegn1 = new AnchorHole(new List<ICurve>() { circle });
                            }

                            if (m_listAnchorPoints[j].m_bIsSlottAlongX)
                            {
                                sktRegn2 = CreateSlottedAnchor(m_listAnchorPoints[j], true);
                            }
                            else if (m_listAnchorPoints[j].m_bIsSlottAlongY)
                            {
                                sktRegn2 = CreateSlottedAnchor(m_listAnchorPoints[j], false);
                            }
                            else
                            {
                                Circle circle = new Circle(m_listAnchorPoints[j], this.nAnchorHoleSize);
                                sktRegn2 = new AnchorHole(new List<ICurve>() { circle });
                            }

                            // Check for overlap with other holes
                            bIsOverLap =
                                (Region.Intersection(sktRegn1, sktRegn2).Count() != 0) ? true : false;

                            if (bIsOverLap)
                            {
                                return true;
                            }

                        }
                    }
                }

                return bIsOverLap;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks for overlapping Hole
        /// </summary>
        /// <param name="newHole">Anchor hole which is to be checked for overlapping</param>
        /// <returns></returns>
        public bool IsHoleOverlapping(AnchorHole newHole)
        {
            try
            {
                // Tests the candidate against all drawn holes. PutHoleOnViewPort calls it before
                // adding the new hole to m_listAnchorHoles, so a hole is not tested against
                // itself.
                bool bIsOverLap = false;
                if (newHole != null)
                {
                    for (int i = 0; i < m_listAnchorHoles.Count; i++)
                    {

                        AnchorHole sktRegn = m_listAnchorHoles[i] as AnchorHole;

                        // Check for overlap with other holes
                        bIsOverLap =
                            (Region.Intersection(newHole, sktRegn).Count() != 0) ? true : false;

                        if (bIsOverLap)
                        {
                            break;
                        }

                    }
                }

                return bIsOverLap;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks for overlapping Hole
        /// </summary>
        /// <param name="currentHole">Anchor hole for checking overlapping</param>
        /// <param name="newHole">Anchor hole which is to be checked for overlapping</param>
        /// <returns></returns>
        public bool IsOverlappingHole(AnchorHole currentHole, AnchorHole newHole)
        {
            try
            {
                // Tests one pair; a null newHole gives false.
                bool bIsOverLap = false;
                if (newHole != null)
                {
                    bIsOverLap =
                            (Region.Intersection(newHole, currentHole).Count() != 0) ? true : false;
                }

                return bIsOverLap;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }
        }

        #region Methods called from ribbon
        public void AddSlottedAnchor(bool bAddAlongX, bool bAddAlongY)
        {
            // Only stores the flags; they apply to anchors added with the mouse afterwards.
            m_bAddSlottedAnchorAlongY = bAddAlongY;
            m_bAddSlottedAnchorAlongX = bAddAlongX;
        }
        #endregion

        /// <summary>
        /// Creates slot anchor
        /// </summary>
        /// <param name="bAddAlongX">Flag, which will tell us whether to draw slotted anchor along X or Y</param>
        /// <returns>Returns anchor hole with slot</returns>
        private AnchorHole CreateSlottedAnchor(AnchorPoint inputPoint, bool bAlongX)
        {
            // Builds a slot as the union of a circle of hole radius r at the anchor, a second
            // circle 2r further along the slot axis and a 2r-wide rectangle between their centres.
            // The anchor therefore sits at one end of the slot, not at its middle. Example with r
            // = 0.4 at (0,0) along X: circles at (0,0) and (0.8,0) and a rectangle over x 0..0.8,
            // y −0.4..0.4 give a slot from x = −0.4 to 1.2.
            Region regionOne = null;
            Region regionTwo = null;

            double nSpacing = nAnchorHoleSize * 2;
            AnchorHole sktRegn = null;

            try
            {
                if (bAlongX)
                {
                    Circle circle1 = new Circle(inputPoint, this.nAnchorHoleSize);
                    Region Region1 = new Region(new List<ICurve>() { circle1 });


                    Circle circle2 = new Circle(new AnchorPoint(inputPoint.X + nSpacing, inputPoint.Y, 0.0), this.nAnchorHoleSize);
                    Region Region2 = new Region(new List<ICurve>() { circle2 });

                    double nNewSkitePosition = this.nAnchorHoleSize;

                    List<AnchorPoint> outPts = new List<AnchorPoint>();
                    // Rectangle corners run upper right, upper left, lower left, lower right, and
                    // the first corner is repeated to close the path.
                    AnchorPoint pt1 = new AnchorPoint(inputPoint.X + nSpacing, inputPoint.Y + nNewSkitePosition, inputPoint.Z);
                    outPts.Add(pt1);
                    AnchorPoint pt51 = new AnchorPoint(inputPoint.X, inputPoint.Y + nNewSkitePosition, inputPoint.Z);
                    outPts.Add(pt51);
                    AnchorPoint pt41 = new AnchorPoint(inputPoint.X, inputPoint.Y + nNewSkitePosition - (nNewSkitePosition * 2), inputPoint.Z);
                    outPts.Add(pt41);
                    AnchorPoint pt31 = new AnchorPoint(inputPoint.X + nSpacing, inputPoint.Y + nNewSkitePosition - (nNewSkitePosition * 2), inputPoint.Z);
                    outPts.Add(pt31);
                    outPts.Add(pt1);

                    Region RegionFour = new Region(new LinearPath(GetPoint3DList(outPts)));

                    // Each union returns an array of regions and only the first is kept; because
                    // the pieces overlap, that first region is the whole joined shape.
                    Region[] tempEntity = Region.Union(Region1, RegionFour);

                    if (tempEntity != null)
                    {
                        regionOne = tempEntity[0];
                    }

                    Region[] newEntity = Region.Union(regionOne, Region2);

                    if (newEntity != null)
                    {
                        regionTwo = newEntity[0];
                    }

                }
                else
                {
                    // Along Y the same shape is built turned by 90°: circles at the anchor and 2r
                    // above it, and a rectangle from x − r to x + r and from y to y + 2r.
                    Circle circle3 = new Circle(inputPoint, this.nAnchorHoleSize);
                    Region regionOne1 = new Region(new List<ICurve>() { circle3 });

                    Circle circle4 = new Circle(new AnchorPoint(inputPoint.X, inputPoint.Y + nSpacing, 0.0), this.nAnchorHoleSize);
                    Region regiontwo2 = new Region(new List<ICurve>() { circle4 });

                    double nSliteposition = this.nAnchorHoleSize;

                    List<AnchorPoint> outPts = new List<AnchorPoint>();
                    AnchorPoint pt1 = new AnchorPoint(inputPoint.X - nSliteposition, inputPoint.Y, inputPoint.Z);
                    outPts.Add(pt1);
                    AnchorPoint pt2 = new AnchorPoint(inputPoint.X - nSliteposition, inputPoint.Y + (nSliteposition * 2), inputPoint.Z);
                    outPts.Add(pt2);
                    AnchorPoint pt3 = new AnchorPoint((inputPoint.X + (nSliteposition * 2)) - nSliteposition, inputPoint.Y + (nSliteposition * 2), inputPoint.Z);
                    outPts.Add(pt3);
                    AnchorPoint pt4 = new AnchorPoint((inputPoint.X + (nSliteposition * 2)) - nSliteposition,
                                                    (inputPoint.Y - nSpacing) + (nSliteposition * 2), inputPoint.Z);
                    outPts.Add(pt4);
                    outPts.Add(pt1);

                    Region regionFive = new Region(new LinearPath(GetPoint3DList(outPts)));

                    Region[] tempEntity = Region.Union(regionOne1, regionFive);

                    if (tempEntity != null)
                    {
                        regionOne = tempEntity[0];
                    }

                    Region[] newEntity = Region.Union(regionOne, regiontwo2);

                    if (newEntity != null)
                    {
                        regionTwo = newEntity[0];
                    }
                }

                // The hole is built from the contours of the final union. If building fails, the
                // exception is logged and null is returned.
                sktRegn = new AnchorHole(regionTwo.ContourList);
                return sktRegn;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function CreateSlottedAnchor" + ex.Message + ex.StackTrace, LogType.Error);
                return sktRegn;
            }
        }

        /// <summary>
        /// Put slotted hole on viewport
        /// </summary>
        /// <param name="index">New hole index</param>
        /// <param name="inputPoint">New hole point</param>
        public bool PutSlottedHoleOnViewPort(AnchorPoint inputPoint, int nIndex, bool bValiateForOverlap = false, bool bAddSlottedAnchorAlongX = true, bool bAddSlottedAnchorAlongY = false, bool bDynamicUpdate = false)
        {
            try
            {
                // The slot flags are written onto the caller's point, so the stored anchor keeps
                // the slot direction used for drawing.
                inputPoint.m_bIsSlottAlongX = bAddSlottedAnchorAlongX;
                inputPoint.m_bIsSlottAlongY = bAddSlottedAnchorAlongY;

                double nSpacing = this.nAnchorHoleSize * 2;
                Region regionOne2 = null;
                Region regionTwo3 = null;
                Region tempEntity1 = null;



                AnchorPoint pt = new AnchorPoint(inputPoint.X, inputPoint.Y, 0.0);

                if (bAddSlottedAnchorAlongX)
                {
                    regionOne2 = CreateSlottedAnchor(inputPoint, true);
                }
                else
                {
                    regionOne2 = CreateSlottedAnchor(inputPoint, false);
                }

                AnchorHole sktRegn;
                AnchorNumberText TextAnchorPoint;
                // Inner radius is the hole radius minus the inner-diameter value, e.g. 0.4 − 0.3 =
                // 0.1 in English units.
                double newHoleSize = this.nAnchorHoleSize - this.nAnchorHoleInerDia;
                inputPoint = null;
                // Only the local parameter is replaced: it now holds the point half a spacing
                // along X from the anchor, and the caller's point is unchanged.
                inputPoint = new AnchorPoint(pt.X + nSpacing / 2, pt.Y, 0.0);
                Circle circleInner = new Circle(inputPoint, newHoleSize);

                regionTwo3 = new Region(new List<ICurve>() { circleInner });
                // Cuts the small inner circle out of the slot; the result is used only for the
                // dynamic preview. If the difference returns no region, the indexing throws and
                // the method returns false.
                tempEntity1 = Region.Difference(regionOne2, regionTwo3)[0];
                // Permanent drawing: the slot outline goes into m_listAnchorHoles, keeping that
                // list index-aligned with the anchor list, and its number is placed at the slot
                // midpoint along its axis.
                if (!bDynamicUpdate)
                {
                    sktRegn = new AnchorHole(regionOne2.ContourList);
                    sktRegn.IsSlotAlongX = bAddSlottedAnchorAlongX;
                    sktRegn.IsSlotAlongY = bAddSlottedAnchorAlongY;

                    sktRegn.DrawingSize = this.nHoleBordersize;
                    sktRegn.EdgeColor = Constants.color_Hole;
                    AddEntity(sktRegn, 0, DALRONO.TORMEREX.Shared.Constants.color_Hole);

                    m_listAnchorHoles.Add(sktRegn);

                    if (bAddSlottedAnchorAlongX)
                    {
                        TextAnchorPoint = new AnchorNumberText(new AnchorPoint(pt.X + nSpacing / 2, pt.Y, 0.0), nIndex.ToString(), nNodeTextSize);
                    }
                    else
                    {
                        TextAnchorPoint = new AnchorNumberText(new AnchorPoint(pt.X, pt.Y + nSpacing / 2, 0.0), nIndex.ToString(), nNodeTextSize);
                    }

                    string strTextDesc = " (" + pt + ")";
                    TextAnchorPoint.Alignment = Text.alignmentType.MiddleCenter;
                    TextAnchorPoint.Color = Color.White;
                    TextAnchorPoint.LineWeight = 2;
                    // Lifts the label 0.3 units along Z, off the z = 0 plane the holes lie in.
                    TextAnchorPoint.Translate(new Vector3D(0, 0, 0.3));
                    TextAnchorPoint.Style = "customText";
                    
                    AddEntity(TextAnchorPoint, 0, DALRONO.TORMEREX.Shared.Constants.color_NodeNumber);
                }
                else
                {
                    //if current anchor is outside anchor plate then hide anchor text
                    if (m_AnchorPlate != null)
                    {
                        // Dynamic preview: nothing is drawn while that point is outside an
                        // existing anchor plate; otherwise the previous preview is replaced.
                        if (!(m_AnchorPlate.IsPointInside(inputPoint)))
                        {
                            return false;
                        }
                    }
                    RemoveEntity(slottedHole);
                    RemoveEntity(newText);

                    slottedHole = new AnchorHole(tempEntity1.ContourList);
                    slottedHole.DrawingSize = this.nHoleBordersize;
                    slottedHole.EdgeColor = Color.White;
                    AddEntity(slottedHole, 0, Color.White);

                    if (bAddSlottedAnchorAlongX)
                    {
                        newText = new AnchorNumberText(new AnchorPoint(pt.X + nSpacing / 2, pt.Y, 0.0), nIndex.ToString(), nNodeTextSize);
                    }
                    else
                    {
                        newText = new AnchorNumberText(new AnchorPoint(pt.X, pt.Y + nSpacing / 2, 0.0), nIndex.ToString(), nNodeTextSize);
                    }

                    string strTextDesc = " (" + pt + ")";
                    newText.Alignment = Text.alignmentType.MiddleCenter;
                    newText.Color = Color.White;
                    newText.LineWeight = 2;
                    AddEntity(newText, 0, Color.White);
                    newText.Translate(new Vector3D(0, 0, 0.3));
                    newText.Style = "customText";
                }

                this.Invalidate();
                return true;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function PutSlottedHoleOnViewPort:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Put Circular hole on viewport
        /// </summary>
        /// <param name="index">New hole index</param>
        /// <param name="inputPoint">New hole point</param>
        public bool PutHoleOnViewPort(AnchorPoint inputPoint, int nIndex, bool bValiateForOverlap = false)
        {
            try
            {
                bool bRetFlag = false;

                Circle circle = new Circle(inputPoint, this.nAnchorHoleSize);

                Circle circleInner = new Circle(inputPoint, this.nAnchorHoleSize - this.nAnchorHoleInerDia);

                AnchorHole regionOne = new AnchorHole(new List<ICurve>() { circle });

                // Overlap rejection applies only when requested and not during a rotation. A
                // rejected point is taken out of m_listAnchorPoints with List.Remove and false is
                // returned; UpdateAnchorHolesOnViewPort watches for that shrink.
                if (bValiateForOverlap && IsHoleOverlapping(regionOne) && isRotateClicked==false)
                {
                    ShowError("Cannot add anchor hole as it is overlapping with other hole!");
                    this.m_listAnchorPoints.Remove(inputPoint);
                    return bRetFlag;
                }

                bRetFlag = true;

                regionOne.EdgeColor = Constants.color_Hole;
                regionOne.DrawingSize = this.nHoleBordersize;
                // The hole goes into m_listAnchorHoles in call order, which keeps the index match
                // with the anchor list when callers walk the list in order.
                AddEntity(regionOne, 0, DALRONO.TORMEREX.Shared.Constants.color_Hole);

                m_listAnchorHoles.Add(regionOne);

                string strTextDesc = " (" + inputPoint + ")";
                // The label shows only the 1-based hole number, centred on the hole.
                AnchorNumberText TextAnchorPoint = new AnchorNumberText(inputPoint, nIndex.ToString(), nNodeTextSize);
                TextAnchorPoint.Alignment = Text.alignmentType.MiddleCenter;      // middle + center           
                TextAnchorPoint.Color = Color.White;
                TextAnchorPoint.Translate(new Vector3D(0, 0, 0.3));
                TextAnchorPoint.Style = "customText";
                TextAnchorPoint.LineWeight = 5;
                AddEntity(TextAnchorPoint, 0, DALRONO.TORMEREX.Shared.Constants.color_NodeNumber);

                m_listAnchorNumbers.Add(TextAnchorPoint);

                return bRetFlag;

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function PutHoleOnViewPort:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }
        /// <summary>
        /// Put dynamic hole on viewport
        /// </summary>
        /// <param name="index">New hole index</param>
        /// <param name="inputPoint">New hole point</param>
        public bool PutDynamicHoleOnViewPort(AnchorPoint inputPoint, int nIndex)
        {
            try
            {
                bool flag = false;
                Circle circle = new Circle(inputPoint, this.nAnchorHoleSize);
                Circle circleInner = new Circle(inputPoint, this.nAnchorHoleSize - this.nAnchorHoleInerDia);
                // The previous preview hole and number are removed before new ones are added, so
                // only one preview exists at a time.
                this.RemoveEntity(this.m_regDynamicAnchor);
                this.m_regDynamicAnchor = new AnchorHole(new List<ICurve>()
            {
                circle
            });
                flag = true;
                this.m_regDynamicAnchor.EdgeColor = Constants.color_Hole;
                this.m_regDynamicAnchor.DrawingSize = this.nHoleBordersize;
                this.AddEntity(this.m_regDynamicAnchor, 0, Constants.color_Hole);
                RemoveEntity(m_DynamicAnchorNumber);
                // Coordinates are formatted with two decimals, e.g. " (12.50,-3.00)".
                string text = " (" + inputPoint.X.ToString("f2") + "," + inputPoint.Y.ToString("f2") + ")";
                this.m_DynamicAnchorNumber = new AnchorNumberText(inputPoint, nIndex.ToString(), this.nNodeTextSize);
                this.m_DynamicAnchorNumber.Alignment = Text.alignmentType.MiddleCenter;
                this.m_DynamicAnchorNumber.Color = Color.Black;
                this.m_DynamicAnchorNumber.LineWeight = 5f;
                this.m_DynamicAnchorNumber.Style = "customText";
                this.AddEntity(this.m_DynamicAnchorNumber, 0, Constants.color_DynamicText);
                Point3D temptPoint = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                // The coordinate label sits (int)(2 × ScaleFactor) right of and below the hole: 2
                // units in English units, (int)50.8 = 50 in metric.
                int tempOffset = (int)(2 * ScaleFactor);
                temptPoint.X = temptPoint.X + tempOffset;
                temptPoint.Y = temptPoint.Y - tempOffset;
                this.RemoveEntity(this.tDynamicNodeText);
                text = " (" + inputPoint.X.ToString("f2") + "," + inputPoint.Y.ToString("f2") + ")";
                this.tDynamicNodeText = new NodeNumber(temptPoint, text, this.nNodeTextSize);
                this.tDynamicNodeText.Alignment = Text.alignmentType.MiddleCenter;
                this.tDynamicNodeText.Color = Constants.color_DynamicText;
                this.AddEntity(this.tDynamicNodeText, 0, Constants.color_DynamicText);
                // Returns true unless an exception occurs.
                return flag;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function PutDynamicHoleOnViewPort:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Check if all anchors lie inside the anchor plate
        /// </summary>
        public bool IsValidAnchorPlateSize()
        {
            try
            {
                // True when every anchor centre is inside the anchor plate, or when there is no
                // plate; stops at the first anchor outside.
                bool bRetFlag = true;
                for (int nAnchIndex = 0; nAnchIndex != m_listAnchorPoints.Count; ++nAnchIndex)
                {
                    AnchorPoint pt = m_listAnchorPoints[nAnchIndex];

                    if (m_AnchorPlate != null)
                    {
                    if (!(m_AnchorPlate.IsPointInside(pt)))
                    {
                        bRetFlag = false;
                        break;
                    }
                }
                }

                return bRetFlag;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function IsValidAnchorPlateSize:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Checks if any anchors are outside anchor plate.
        /// </summary>
        /// <param name="listAnhorPts"></param>
        /// <returns></returns>
        public bool IsAnchorOutsideAnchorPlate(List<AnchorPoint> listAnhorPts)
        {
            try
            {
                // Returns true when every given point passes IsValidAnchor, the concrete-block
                // test; the first failure shows its error and gives false.
                bool bRetFlag = true;
                for (int nAnchIndex = 0; nAnchIndex != listAnhorPts.Count; ++nAnchIndex)
                {
                    if (!IsValidAnchor(listAnhorPts[nAnchIndex]))
                    {
                        bRetFlag = false;
                        break;
                    }
                }

                return bRetFlag;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function IsAnchorOutsideAnchorPlate:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Swap list item
        /// </summary>
        /// <param name="index">First index</param>
        /// <param name="inputPoint">Second index</param>
        public void SwapListItems(ref List<AnchorPoint> lisIn, int n1, int n2)
        {
            // Swaps two entries of the list passed in; an index out of range throws to the caller.
            AnchorPoint tempPT = lisIn[n1];
            lisIn[n1] = lisIn[n2];
            lisIn[n2] = tempPT;
        }

        /// <summary>
        /// Set command state
        /// </summary>
        /// <param name="inState">Desired state</param>
        public void SetCommandState(eCommandState inState)
        {
            // The new state takes effect on the next mouse or selection event; nothing is redrawn
            // here.
            m_cmdState = inState;
        }

        /// <summary>
        /// Set design mode
        /// </summary>
        /// <param name="m_eDesignMode">Design Mode</param>
        public void SetDesignMode(eDesignMode ineDesignMode)
        {
            this.m_eDesignMode = ineDesignMode;
        }

        /// <summary>
        /// Clears all entities currently present on view port
        /// </summary>
        public void RemoveAllEntities()
        {
            // Removes every entity, the background grid included; callers redraw afterwards.
            Entities.Clear();
        }

        /// <summary>
        /// Adding anchor point to list
        /// </summary>
        /// <param name="ptAnchorLocation"></param>
        /// <returns></returns>
        public bool AddAnchorpointToList(AnchorPoint ptAnchorLocation, List<AnchorPoint> listTemp = null)
        {
            try
            {
                List<AnchorPoint> listAnchorPoints = null;
                // Adds to the given list, or to the anchor list when none is given. Pattern
                // generation passes a temporary list, so the layout stays unchanged until the
                // whole pattern has passed.
                if (listTemp == null)
                {
                    listAnchorPoints = this.m_listAnchorPoints;
                }
                else
                {
                    listAnchorPoints = listTemp;
                }

                // List.Contains compares with the point's equality; a point already present is
                // reported as an overlapping hole.
                if(!listAnchorPoints.Contains(ptAnchorLocation))
                {
                    // The limit test rejects only when the list already holds more than 100
                    // points.
                    if (listAnchorPoints.Count > 100)
                    {
                    ShowError("Cannot add another hole to the anchor plate (max = 100)");
                        return false;
                    }
                else
                {
                    // A point outside the concrete is rejected before it is added.
                    if (!(IsValidAnchor(ptAnchorLocation)))
                    {
                        return false;
                    }

                    listAnchorPoints.Add(ptAnchorLocation);                    
                }
                }
                else
                {
                    ShowError("Cannot add anchor hole as it is overlapping with other hole!");
                    return false;
                }

                // Snapshots m_listAnchorPoints as the translation reference, even when a temporary
                // list was given.
                StoreAnchorReferenceData();
                return true;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function AddAnchorpointToList:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Gets called from the ribbon when aesthetics is changed
        /// </summary>
        public void ClearAllGraphics()
        {
            try
            {
                // Empties the anchor, line, hole and dimension collections and disposes the
                // concrete region. The concrete corner list is kept, so the next redraw rebuilds
                // the block from it.
                if (this.m_listAnchorPoints != null)
                {
                    this.m_listAnchorPoints.Clear();
                }

                if (this.m_listAnchorLines != null)
                {
                    this.m_listAnchorLines.Clear();
                }

                if (this.m_listAnchorHoles != null)
                {
                    this.m_listAnchorHoles.Clear();
                }

                if (this.dictHorMatrixDimToAnchors != null)
                {
                    this.dictHorMatrixDimToAnchors.Clear();
                }

                if (this.m_listAnchorPointsBeforeTranslation != null)
                {
                    this.m_listAnchorPointsBeforeTranslation.Clear();
                }

                if (this.dictVerMatrixDimToAnchors != null)
                {
                    this.dictVerMatrixDimToAnchors.Clear();
                }

                if (this.m_listAnchorDimsAlongX != null)
                {
                    this.m_listAnchorDimsAlongX.Clear();
                }

                if (this.m_listAnchorDimsAlongY != null)
                {
                    this.m_listAnchorDimsAlongY.Clear();
                }

                if (m_ConcreteBlockLinearPath != null)
                {
                    m_ConcreteBlockLinearPath.Dispose();
                    m_ConcreteBlockLinearPath = null;
                }

                if (m_basePlate != null)
                {
                    m_basePlate.Dispose();
                    m_basePlate = null;
                }

                this.Entities.Clear();
                // The grid is added here, but UpdateAnchorLayout below clears all entities and
                // draws it again.
                GenerateBackgroundGrid();
                // Empties the owner window's node grid to match the emptied anchor list.
                m_AppMainWnd.ClearNodeGrid();
                isEccentricitySetFromGrid = false;
                UpdateAnchorLayout();
                this.Invalidate();
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ClearAllGraphics:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Gets called from the ribbon when aesthetics is changed
        /// </summary>
        public void ClearAnchorHoleList()
        {
            // Empties the anchor list, its translation snapshot and the column mapping without
            // redrawing. The drawn holes, the pattern snapshot and the node grid stay until the
            // next redraw or repopulation.
            if (this.m_listAnchorPoints != null)
            {
                this.m_listAnchorPoints.Clear();
            }

            if (this.dictHorMatrixDimToAnchors != null)
            {
                this.dictHorMatrixDimToAnchors.Clear();
            }

            if (this.m_listAnchorPointsBeforeTranslation != null)
            {
                this.m_listAnchorPointsBeforeTranslation.Clear();
            }
        }

        /// <summary>
        /// Update node data grid with input node information.
        /// </summary>
        /// <param name="nubm"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="bSlotted"></param>
        public void UpdateNodeDataGrid(int nubm, double dX, double dY, bool bSlotted)
        {
            try
            {
                // Coordinates are rounded to the editor's decimal count and formatted with its
                // format string before the row goes to the owner window.
                m_NodeData = new NodeData();
                m_NodeData.nodeNum = nubm.ToString();
                m_NodeData.nodeXCoord = Math.Round(dX, nDecimalPlaces).ToString(Constants.GeomEditorDecimalFormat);
                m_NodeData.nodeYCoord = Math.Round(dY, nDecimalPlaces).ToString(Constants.GeomEditorDecimalFormat);
                m_NodeData.nodeSlot = bSlotted;
                m_AppMainWnd.AddNodeToGrid(m_NodeData);

            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function OnMouseRightButtonDown", LogType.Error, e);
            }


        }

        /// <summary>
        /// Highlight specified circular hole
        /// </summary>
        public void HighlightHole(int nIndex)
        {
            try
            {
                // Indexes outside the drawn holes are ignored; otherwise every hole is reset to
                // the default colour and the chosen one turns aqua.
                if (nIndex != -1 && nIndex < m_listAnchorHoles.Count)
                {
                    this.UpdateAnchorHoleWithDefaultColor();
                    m_listAnchorHoles[nIndex].Color = Color.Aqua;
                    this.Invalidate();
                }

            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// OnKey Down event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape clears the selection flag of every entity; any key repaints.
                if (e.Key == Key.Escape)
                {
                    for (int j = 0; j < Entities.Count; j++)
                    {
                        Entities[j].Selected = false;
                    }
                }

                this.Invalidate();

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function OnKeyDown:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Private Helper Methods
        /// </summary>
        /// <param name="listSource"></param>
        /// <param name="listDestination"></param>
        private void CopyAnchorPointData(List<AnchorPoint> listSource, ref List<AnchorPoint> listDestination)
        {
            // A null list on either side leaves the destination as it was. Otherwise the
            // destination is cleared and filled with new copies, so later edits to one list do not
            // reach the other.
            if (listDestination == null || listSource == null)
            {
                return;
            }

            listDestination.Clear();
            foreach (AnchorPoint pt in listSource)
            {
                listDestination.Add(new AnchorPoint(pt));
            }

        }


        /// <summary>
        /// Apply the edited value of the currently selected dimension
        /// </summary>
        /// <param name="strEditVal"></param>
        public void DimValue_Updated(string strEditVal)
        {
            try
            {

                // Both the typed value and the dimension's current text are parsed as numbers.
                // Text that does not parse throws; the exception is logged and the pop-up is not
                // hidden.
                double dVal = double.Parse(strEditVal);
                double dPrevVal = double.Parse(m_editedDim.TextString);

                bool bValidEdit = true;
                // A dimension edit moves the anchors by other means than the offset grid, so the
                // centroid is recomputed.
                isEccentricitySetFromGrid = false;

                // Left plate-to-anchor distance: the anchors move by the difference, so typing 6
                // over 4 shifts them 2 to the right and widens that gap by 2.
                if (m_dimPlateXMinToAnchorXMin == m_editedDim)
                {
                    m_dimPlateXMinToAnchorXMin.TextOverride = strEditVal;
                    TranslateAnchors(dVal - dPrevVal, 0);
                }

                #region Set Matrix dimension
                else if (m_dimPlateXMaxToAnchorXMax == m_editedDim)
                {
                    // The right distance works the other way round: typing 6 over 4 gives −2, a
                    // shift left that widens the right gap.
                    m_dimPlateXMaxToAnchorXMax.TextOverride = strEditVal;
                    TranslateAnchors(dPrevVal - dVal, 0);
                }

                else if (m_dimPlateYMaxToAnchorYMax == m_editedDim)
                {
                    // Top distance: a larger value moves the anchors down.
                    m_dimPlateYMaxToAnchorYMax.TextOverride = strEditVal;
                    TranslateAnchors(0, dPrevVal - dVal);
                }
                else if (m_dimPlateYMinToAnchorYMin == m_editedDim)
                {
                    // Bottom distance: a larger value moves the anchors up.
                    m_dimPlateYMinToAnchorYMin.TextOverride = strEditVal;
                    TranslateAnchors(0, dVal - dPrevVal);
                }
                else if (m_editedHorMatrixDim == m_editedDim)
                {

                    // A spacing dimension moves only the two columns it joins, each by half the
                    // change and in opposite directions. Example: with columns at X 0, 10 and 20,
                    // typing 6 for the first spacing gives 2, 8 and 20, so the next spacing grows
                    // from 10 to 12. The dimension's lists hold the live anchors, so the anchor
                    // list changes directly.
                    if (dPrevVal != dVal)
                    {
                        if (dPrevVal > dVal)
                        {
                            double dXTranslation = (dPrevVal - dVal) / 2;

                            for (int i = 0; i < m_editedHorMatrixDim.m_listLeftColAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedHorMatrixDim.m_listLeftColAnchorPoints[i];
                                pt.X = pt.X + dXTranslation;
                            }

                            for (int i = 0; i < m_editedHorMatrixDim.m_listRightColAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedHorMatrixDim.m_listRightColAnchorPoints[i];
                                pt.X = pt.X - dXTranslation;
                            }
                        }
                        else if (dPrevVal < dVal)
                        {
                            double dXTranslation = (dVal - dPrevVal) / 2;

                            for (int i = 0; i < m_editedHorMatrixDim.m_listLeftColAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedHorMatrixDim.m_listLeftColAnchorPoints[i];
                                pt.X = pt.X - dXTranslation;
                            }

                            for (int i = 0; i < m_editedHorMatrixDim.m_listRightColAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedHorMatrixDim.m_listRightColAnchorPoints[i];
                                pt.X = pt.X + dXTranslation;
                            }
                        }
                    }
                }
                else if (m_editedVerMatrixDim == m_editedDim)
                {

                    // Vertical spacing works the same way on the upper and lower rows: shrinking
                    // moves the upper row down and the lower row up by half the change each.
                    if (dPrevVal != dVal)
                    {
                        if (dPrevVal > dVal)
                        {
                            double dYTranslation = (dPrevVal - dVal) / 2;

                            for (int i = 0; i < m_editedVerMatrixDim.m_listUpperRowAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedVerMatrixDim.m_listUpperRowAnchorPoints[i];
                                pt.Y = pt.Y - dYTranslation;
                            }

                            for (int i = 0; i < m_editedVerMatrixDim.m_listLowerRowAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedVerMatrixDim.m_listLowerRowAnchorPoints[i];
                                pt.Y = pt.Y + dYTranslation;
                            }
                        }
                        else if (dPrevVal < dVal)
                        {
                            double dYTranslation = (dVal - dPrevVal) / 2;

                            for (int i = 0; i < m_editedVerMatrixDim.m_listUpperRowAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedVerMatrixDim.m_listUpperRowAnchorPoints[i];
                                pt.Y = pt.Y + dYTranslation;
                            }

                            for (int i = 0; i < m_editedVerMatrixDim.m_listLowerRowAnchorPoints.Count; ++i)
                            {
                                AnchorPoint pt = m_editedVerMatrixDim.m_listLowerRowAnchorPoints[i];
                                pt.Y = pt.Y - dYTranslation;
                            }
                        }
                    }
                }
                #endregion Set Matrix dimension
                else if (m_dimCircAnchorRadius == m_editedDim)
                {
                    // The circular pattern is rebuilt from scratch with the new radius, keeping
                    // the anchor count and eccentricity.
                    m_dimCircAnchorRadius.TextOverride = strEditVal;
                    PutAnchorsInCircularPattern(m_nNumOfAnchors, dVal, m_dEccentricityInX, m_dEccentricityInY);
                }

                // Only spacing edits are checked here; plate-to-anchor edits are checked inside
                // TranslateAnchors, and a radius edit inside PutAnchorsInCircularPattern.
                if (m_editedVerMatrixDim == m_editedDim || m_editedHorMatrixDim == m_editedDim)
                {
                    foreach (AnchorPoint anchPt in m_listAnchorPoints)
                    {
                        if (!(IsValidAnchor(anchPt)))
                        {
                            bValidEdit = false;
                            break;
                        }
                    }

                    // Overlap is tested only after every anchor has passed the concrete test.
                    if (bValidEdit && CheckFOrOverlappingHole())
                    {
                        ShowError("Cannot modify the spacing as it will create overlapping anchors!");

                        bValidEdit = false;
                    }

                    // Warn if at least one anchor falls outside the anchor plate
                    if (bValidEdit)
                    {
                        foreach (AnchorPoint anchPt in m_listAnchorPoints)
                        {
                            if (m_AnchorPlate != null)
                            {
                            if (!(m_AnchorPlate.IsPointInside(anchPt)))
                            {
                                if(Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                                {
                                    // With the base-mounted preset an anchor outside the plate is
                                    // accepted without a warning.
                                    break;       // leave validation check, if the anchor points are falling outside of the anchor holes with bIsAnchorInputSatisfied - customdisplacementlayout is true. 
                                }

                                ShowWarning("One or more anchors are either outside the base plate or too close to the edge of base plate! Hence, base plate size should be adjusted for a design to be valid.");
                                break;
                            }
                        }
                    }
                    }
                    if (!bValidEdit)
                    {
                        // A rejected spacing edit restores every anchor from the translation
                        // snapshot and puts the old text back on the dimension.
                        m_listAnchorPoints.Clear();
                        CopyAnchorPointData(m_listAnchorPointsBeforeTranslation, ref m_listAnchorPoints);
                        if (m_editedHorMatrixDim == m_editedDim)
                        {
                            m_editedHorMatrixDim.TextOverride = m_editedDim.TextString;
                        }
                        else
                        {
                            m_editedVerMatrixDim.TextOverride = m_editedDim.TextString;
                        }
                    }
                    else
                    {
                        if (m_editedHorMatrixDim == m_editedDim)
                        {
                            m_editedHorMatrixDim.TextOverride = strEditVal;
                        }
                        else
                        {
                            m_editedVerMatrixDim.TextOverride = strEditVal;
                        }
                        // An accepted edit becomes the new translation reference and pattern
                        // snapshot, so the pattern still counts as intact.
                        StoreBaseAnchorData();
                        StoreAnchorsForMatrixValidation();
                    }

                    // The row and column lists are rebuilt from the changed anchor list before the
                    // redraw uses them.
                    UpdateMatrixDimPoints();
                    isEccentricitySetFromGrid = false;
                    UpdateAnchorLayout();
                }
                m_AppMainWnd.HideDimensionPopup();
                this.Invalidate();
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        public void viewportLayout1_SelectionChanged(object spEndPointer, ViewportLayout.SelectionChangedEventArgs e)
        {
            try
            {
                // Every selected entity is handled in turn; when several are selected, the last
                // one decides the edited dimension or hole.
                for (int lpIndex = 0; lpIndex < Entities.Count; lpIndex++)
                {
                    Entity currentEntity = Entities[lpIndex];
                    if (currentEntity.Selected == true)
                    {
                        m_AppMainWnd.HideDimensionPopup();

                        m_SelectedEntity = currentEntity;

                        if (currentEntity is AnchorHole)
                        {
                            // The hole entity is looked up in m_listAnchorHoles with ==; an entity
                            // not in that list, such as a preview, ends the handler.
                            m_CurrentSelNode = (AnchorHole)currentEntity;

                            if (this.m_cmdState != eCommandState.eStateDeleteNode)
                            {
                                // The yellow selection colour is skipped in the delete state,
                                // since the hole is about to be removed.
                                m_CurrentSelNode.Color = Color.Yellow;
                            }
                            m_PreviousSelNode = m_CurrentSelNode;


                            m_nSelectedHoleIndex = this.m_listAnchorHoles.FindIndex((AnchorHole a) => a == this.m_CurrentSelNode);

                            if (-1 == m_nSelectedHoleIndex)
                            {
                                return;
                            }

                            m_AppMainWnd.HighlightNodeEntry(m_nSelectedHoleIndex);


                            // Handle delete command
                            if (this.m_cmdState == eCommandState.eStateDeleteNode)
                            {
                                // Delete state: the anchor at the hole's index is removed,
                                // extremes and the translation reference are refreshed, and the
                                // redraw renumbers the later holes down by one.
                                DeleteNode(m_nSelectedHoleIndex);
                                FindAnchorMinMaxPoints();
                                StoreAnchorReferenceData();
                                isEccentricitySetFromGrid = false;
                                UpdateAnchorLayout();
                            }
                            // Handle move command
                            else if (this.m_cmdState == eCommandState.eStateMoveNode)
                            {

                            }
                        }
                        else if (currentEntity is AnchorDimHorizontal)
                        {
                            // Picking a plate-to-anchor dimension records it as edited and opens
                            // the pop-up with its current text; DimValue_Updated later applies the
                            // typed value.
                            if (m_dimPlateXMinToAnchorXMin == currentEntity as AnchorDimHorizontal)
                            {
                                m_editedDim = m_dimPlateXMinToAnchorXMin;
                                m_AppMainWnd.ShowDimensionPopup(m_dimPlateXMinToAnchorXMin.TextString);
                            }
                            else if (m_dimPlateXMaxToAnchorXMax == currentEntity as AnchorDimHorizontal)
                            {
                                m_editedDim = m_dimPlateXMaxToAnchorXMax;
                                m_AppMainWnd.ShowDimensionPopup(m_dimPlateXMaxToAnchorXMax.TextString);
                            }
                        }
                        else if (currentEntity is AnchorDimVertical)
                        {
                            if (m_dimPlateYMaxToAnchorYMax == currentEntity as AnchorDimVertical)
                            {
                                m_editedDim = m_dimPlateYMaxToAnchorYMax;
                                m_AppMainWnd.ShowDimensionPopup(m_dimPlateYMaxToAnchorYMax.TextString);
                            }
                            else if (m_dimPlateYMinToAnchorYMin == currentEntity as AnchorDimVertical)
                            {
                                m_editedDim = m_dimPlateYMinToAnchorYMin;
                                m_AppMainWnd.ShowDimensionPopup(m_dimPlateYMinToAnchorYMin.TextString);
                            }
                        }
                        else if (currentEntity is MatrixDimHorizontal)
                        {
                            // The radius dimension of a circular pattern is also a
                            // MatrixDimHorizontal, so it is checked first; any other horizontal
                            // matrix dimension becomes the edited spacing.
                            if (m_dimCircAnchorRadius == currentEntity as MatrixDimHorizontal)
                            {
                                m_editedDim = m_dimCircAnchorRadius;
                                m_AppMainWnd.ShowDimensionPopup(m_dimCircAnchorRadius.TextString);
                            }
                            else
                            {
                                m_editedHorMatrixDim = currentEntity as MatrixDimHorizontal;
                                m_editedDim = m_editedHorMatrixDim;
                                m_AppMainWnd.ShowDimensionPopup(m_editedHorMatrixDim.TextString);
                            }
                        }
                        else if (currentEntity is MatrixDimVertical)
                        {
                            m_editedVerMatrixDim = currentEntity as MatrixDimVertical;
                            m_editedDim = m_editedVerMatrixDim;
                            m_AppMainWnd.ShowDimensionPopup(m_editedVerMatrixDim.TextString);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function viewportLayout1_SelectionChanged:" + ex.Message + ex.StackTrace, LogType.Error);
            }

        }

        public void ShowRefAxis()
        {
            if (m_2DUtils != null)
            {
                m_2DUtils.ShowRefAxis(null);
            }
        }

        /// <summary>
        ///  Show Beam Profile
        /// </summary>
        public void ShowBeamProfile()
        {
            try
            {
                // Nothing is drawn without plate data or beam profile points.
                if (Globals.Default.PlateAndAnchorData.plateData == null) 
                    return;

                if (Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints == null)
                {
                    return;
                }

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = null;
                }

                LinearPath linearPath = new LinearPath(Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints);
                beamProfile = new BeameRegion(linearPath);
                // The outline is rotated about the Z axis through the origin before it is
                // translated; in the other order the translation offset would be rotated too.
                beamProfile.Rotate(Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dRotnAngle, Vector3D.AxisZ);
                beamProfile.Translate(Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dXTranslation, Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dYTranslation, 0);
                AddEntity(beamProfile, 0, Color.Black);


            }
            catch (Exception e)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowBeamProfile:" + e.Message + e.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Show concrete block
        /// </summary>
        /// <param name="nBasePlateSize"></param>
        public void ShowConcreteBlockAndAnchorPlate()
        {
            // The plate is drawn first because ShowAnchorPlate also finds the plate extremes that
            // the dimensions built later in a redraw depend on.
            ShowAnchorPlate(m_nAnchorPlateSize);
            ShowConcreteBlock(m_nBasePlateSize);
            ShowBeamProfile();
        }
        /// <summary>
        /// Show concrete block
        /// </summary>
        /// <param name="nBasePlateSize"></param>
        public void ShowConcreteBlock(int nBasePlateSize)
        {
            try
            {
                // Every redraw resets the camera to the top view with perspective projection.
                SetView(viewType.Top);
                Camera.ProjectionMode = projectionType.Perspective;
                m_ConcreteBlockLinearPath = new LinearPath(m_listConcreteBlockPts);
                m_basePlate = new ConcreteBlockRegion(m_ConcreteBlockLinearPath);
                // Not selectable, so selection returns holes and dimensions rather than the block.
                m_basePlate.Selectable = false;
                m_basePlate.EdgeColor = Color.FromArgb(128, 124, 124);
                m_basePlate.DrawingSize = 5;
                AddEntity(m_basePlate, 0, DALRONO.TORMEREX.Shared.Constants.color_BaseMaterial);
                this.Invalidate();
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Convert AnchorPoints to Point3D
        /// </summary>
        /// <param name="lstInAncPts"></param>
        /// <returns></returns>
        public List<Point3D> GetPoint3DList(List<AnchorPoint> lstInAncPts)
        {
            // Returns a new list holding the same point objects, not copies; on an exception it
            // returns null.
            try
            {
                List<Point3D> lstOutPts = new List<Point3D>();

                for (int nPt = 0; nPt < lstInAncPts.Count; nPt++)
                {
                    lstOutPts.Add(lstInAncPts[nPt]);
                }

                return lstOutPts;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
                return null;
            }
        }



        private void ScaledDownNode(ref AnchorPoint ptIn)
        {
            try
            {
                // Divides all three coordinates by the grid spacing, e.g. X 50 with spacing 25
                // becomes 2.
                ptIn.X /= nGridpointsDist;
                ptIn.Y /= nGridpointsDist;
                ptIn.Z /= nGridpointsDist;
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ScaledDownNode:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        private void ScaledUpNode(ref AnchorPoint ptIn)
        {
            try
            {
                // Inverse of ScaledDownNode: X 2 with spacing 25 becomes 50.
                ptIn.X *= nGridpointsDist;
                ptIn.Y *= nGridpointsDist;
                ptIn.Z *= nGridpointsDist;
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ScaledUpNode:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        private void ScaledUpNode(ref Point3D ptIn)
        {
            try
            {
                // Same scaling for a plain Point3D.
                ptIn.X *= nGridpointsDist;
                ptIn.Y *= nGridpointsDist;
                ptIn.Z *= nGridpointsDist;
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ScaledUpNode:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }
        /// <summary>
        /// Show anchor plate
        /// </summary>
        /// <param name="nAnchorPlateSize"></param>
        public void ShowAnchorPlate(int nAnchorPlateSize)
        {
            try
            {
                List<Point3D> listAnchorPlatePts = new List<Point3D>();
                // The previous plate region is removed before a new one is built.
                RemoveEntity(m_AnchorPlate);
                
                // Plate corners come from the shared plate data with Z forced to 0, and
                // List.Contains drops repeated points.
                foreach (Point3D platePt in Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes)
                {
                    Point3D pt = new Point3D(platePt.X, platePt.Y, 0);
                    if (!listAnchorPlatePts.Contains(pt))
                    {
                        listAnchorPlatePts.Add(pt);
                    }
                }

                // Preview in circular shape
                if (listAnchorPlatePts.Count <= 2)
                {
                    // Two or fewer distinct points mean a circular plate at the origin, whose
                    // radius is the X difference of the first two stored coordinates. Example:
                    // (0,0) and (8,0) give radius 8 and extremes at ±8 on both axes.
                    double dRadius = Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes[1].X - Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes[0].X;
                    m_AnchorPlate = new CircularAnchorPlateRegion(Point3D.Origin, dRadius);
                    m_listAnchorPlatePts = null;

                    ptPlateMinX = new Point3D(-(dRadius), 0.0, 0.0);
                    ptPlateMaxX = new Point3D(dRadius, 0.0, 0.0);
                    ptPlateMinY = new Point3D(0.0, -(dRadius), 0.0);
                    ptPlateMaxY = new Point3D(0.0, dRadius, 0.0);
                }
                else
                {
                    m_listAnchorPlatePts = new List<Point3D>(listAnchorPlatePts);

                    // A polygon outline is closed by repeating its first corner when needed.
                    if (m_listAnchorPlatePts.First() != m_listAnchorPlatePts.Last())
                    {
                        m_listAnchorPlatePts.Add(m_listAnchorPlatePts[0]);
                    }

                    // Store plate coordinates
                    Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Clear();
                    // The shared plate coordinates are replaced with this flattened, closed
                    // outline, so later readers see the outline drawn here.
                    Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.AddRange(m_listAnchorPlatePts);


                    m_anchorPlatetelinearPath = new LinearPath(m_listAnchorPlatePts);
                    m_AnchorPlate = new AnchorPlateRegion(m_anchorPlatetelinearPath);

                    FindPlateMinMaxPoints();
                }

                AddEntity(m_AnchorPlate, 0, DALRONO.TORMEREX.Shared.Constants.color_AnchorPlate);

                this.Invalidate();
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowAnchorPlate:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        private void FindPlateMinMaxPoints()
        {
            try
            {
                // Picks the outline corners with the smallest and largest X and Y. OrderBy keeps
                // input order for ties, so First gives the first corner at the minimum and Last
                // the last corner at the maximum.
                if (m_listAnchorPlatePts != null && m_listAnchorPlatePts.Count > 0)
                {
                    ptPlateMinX = m_listAnchorPlatePts.OrderBy(t => t.X).First();
                    ptPlateMinY = m_listAnchorPlatePts.OrderBy(t => t.Y).First();
                    ptPlateMaxX = m_listAnchorPlatePts.OrderBy(t => t.X).Last();
                    ptPlateMaxY = m_listAnchorPlatePts.OrderBy(t => t.Y).Last();
                }
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function FindPlateMinMaxPoints:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Find anchor min and max points
        /// </summary>
        private void FindAnchorMinMaxPoints()
        {
            try
            {
                // Stores the extreme anchors themselves, not copies; with an empty list the
                // previous extremes stay.
                if (m_listAnchorPoints.Count > 0)
                {

                    ptAnchorMinX = m_listAnchorPoints.OrderBy(t => t.X).First();
                    ptAnchorMinY = m_listAnchorPoints.OrderBy(t => t.Y).First();
                    ptAnchorMaxX = m_listAnchorPoints.OrderBy(t => t.X).Last();
                    ptAnchorMaxY = m_listAnchorPoints.OrderBy(t => t.Y).Last();
                }
            }
            catch (Exception ee)
            {
                TORMEREX.Logging.Log.WriteLog("Exception occured ShowAnchorPlate():" + ee.Message + ee.StackTrace, LogType.Error);


            }
        }

        /// <summary>
        /// Update anchor plate
        /// 
        /// </summary>
        /// <param name="strNewDim">New size of anchor plate</param>
        public void UpdateAnchorPlateSize(string strNewDim)
        {
            try
            {
                // The typed whole number is halved by integer division, so "25" gives 12; text
                // with decimals does not parse and ends in the catch.
                m_nAnchorPlateSize = int.Parse(strNewDim) / 2;

                // The base half-size must exceed the plate half-size by at least 10: with both at
                // 10 the difference is 0 and the edit is rejected.
                if (m_nBasePlateSize - m_nAnchorPlateSize < 10)
                {

                    ShowError("Cannot edit anchor plate as the  size is more than base plat!e");
                    return;
                }

                // Every anchor centre must also lie inside the current plate region.
                if (!(IsValidAnchorPlateSize()))
                {
                    ShowError("Cannot edit anchor plate as the  holes are falling outside the boundary!");
                    return;
                }

                ShowAnchorPlate(m_nAnchorPlateSize);
                ShowDimensions();
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function UpdateAnchorPlateSize:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }
        /// <summary>
        /// Show Dimensions
        /// </summary>
        public void ShowDimensions()
        {
            // Adds plate, spacing and plate-to-anchor dimensions without clearing existing
            // entities first.
            ShowPlateDimensions();
            ShowMatrixDimensions(true);
            ShowPlateToAnchorDimensions();
        }

        /// <summary>
        /// Show dimension from plate to anchor inclusive
        /// </summary>
        public void ShowPlateToAnchorDimensions()
        {
            try
            {
                // While the left dimension does not exist yet, this build counts as the first and
                // also records the original eccentricities.
                bool bIsNewDsgn = false;
                if (GetNodeCount() == 0)
                {
                    return;
                }

                if (m_dimPlateXMinToAnchorXMin == null)
                {
                    bIsNewDsgn = true;
                }

                //Dimensions between plate min x to anchor min x
                if ((ptPlateMinX != null) && (ptAnchorMinX != null))
                {
                    // When the integer value of the design type equals the current offset, or
                    // equals 3, the offset grows by 2 × ScaleFactor and the increase is kept for
                    // later calls. The second case also sets the text, arrow and hole border
                    // sizes.
                    if ((int)Globals.Default.DesignType == m_nDimLineOffsete)
                    {
                        m_nDimLineOffsete += (int)(2 * ScaleFactor);
                    }
                    else if ((int)Globals.Default.DesignType == 3)
                    {
                        m_nDimLineOffsete += (int)(2 * ScaleFactor);
                        scalingFactor = 1;
                        nDimTextSize = 1 * ScaleFactor;
                        nDimArrowHeadSize = 0.7 * ScaleFactor;
                        nHoleBordersize = 2;
                    }
                    // Dimension line placed at base half-size plus offset in both X and Y, e.g.
                    // (12, 12) with the English defaults.
                    Point3D dimlinePtForXD = new Point3D(m_nBasePlateSize + m_nDimLineOffsete, m_nBasePlateSize + m_nDimLineOffsete);
                    RemoveEntity(m_dimPlateXMinToAnchorXMin);
                    // Measures the X distance from the plate's leftmost point to the leftmost
                    // anchor; a plate from −10 and a leftmost anchor at −6 give 4.
                    m_dimPlateXMinToAnchorXMin = new AnchorDimHorizontal(plane, ptPlateMinX, ptAnchorMinX / scalingFactor, dimlinePtForXD, nDimTextSize);
                    m_dimPlateXMinToAnchorXMin.ExtLine1 = new Point3D(ptPlateMinX.X, ptPlateMinX.Y, 0.2);
                    m_dimPlateXMinToAnchorXMin.ExtLine2 = new Point3D(ptAnchorMinX.X / scalingFactor, ptAnchorMinX.Y / scalingFactor, 0.2 / scalingFactor);
                    m_dimPlateXMinToAnchorXMin.TextLocation = elementPositionType.Outside;
                    m_dimPlateXMinToAnchorXMin.ArrowsLocation = elementPositionType.Outside;
                    m_dimPlateXMinToAnchorXMin.ArrowheadSize = this.nDimArrowHeadSize;
                    AddEntity(m_dimPlateXMinToAnchorXMin, 0, DALRONO.TORMEREX.Shared.Constants.color_Dimension);

                    if (bIsNewDsgn)
                    {
                        // The first build stores the displayed distance as the original X
                        // eccentricity.
                        m_dOrigXEceentricity = Double.Parse(m_dimPlateXMinToAnchorXMin.TextString);
                    }
                }

                //Dimensions between plate max x to anchor max x
                if ((ptPlateMaxX != null) && (ptAnchorMaxX != null))
                {
                    Point3D dimlinePtForXD = new Point3D(m_nBasePlateSize + m_nDimLineOffsete, m_nBasePlateSize + m_nDimLineOffsete);
                    RemoveEntity(m_dimPlateXMaxToAnchorXMax);
                    m_dimPlateXMaxToAnchorXMax = new AnchorDimHorizontal(plane, ptPlateMaxX, ptAnchorMaxX / scalingFactor, dimlinePtForXD, nDimTextSize);
                    m_dimPlateXMaxToAnchorXMax.ExtLine1 = new Point3D(ptPlateMaxX.X, ptPlateMaxX.Y, 0.2);
                    m_dimPlateXMaxToAnchorXMax.ExtLine2 = new Point3D(ptAnchorMaxX.X / scalingFactor, ptAnchorMaxX.Y / scalingFactor, 0.2 / scalingFactor);
                    m_dimPlateXMaxToAnchorXMax.ArrowheadSize = this.nDimArrowHeadSize;
                    m_dimPlateXMaxToAnchorXMax.TextLocation = elementPositionType.Outside;
                    m_dimPlateXMaxToAnchorXMax.ArrowsLocation = elementPositionType.Outside;
                    AddEntity(m_dimPlateXMaxToAnchorXMax, 0, DALRONO.TORMEREX.Shared.Constants.color_Dimension);

                }

                //Dimensions between plate max y to anchor max y
                if ((ptPlateMaxY != null) && (ptAnchorMaxY != null))
                {
                    // Top distance from the plate's highest point to the highest anchor; on the
                    // first build its text becomes the original Y eccentricity.
                    Point3D dimlinePtForYD = new Point3D(m_nBasePlateSize + m_nDimLineOffsete, m_nBasePlateSize + m_nDimLineOffsete);
                    RemoveEntity(m_dimPlateYMaxToAnchorYMax);
                    m_dimPlateYMaxToAnchorYMax = new AnchorDimVertical(Plane.XY, ptPlateMaxY, ptAnchorMaxY / scalingFactor, dimlinePtForYD, nDimTextSize);
                    Point3D tempPoint = new Point3D(ptPlateMaxY.X, ptPlateMaxY.Y, 0.2);
                    m_dimPlateYMaxToAnchorYMax.ExtLine1.X = tempPoint.X;
                    m_dimPlateYMaxToAnchorYMax.ExtLine1.Y = tempPoint.Y;
                    m_dimPlateYMaxToAnchorYMax.ExtLine1.Z = tempPoint.Z;
                    m_dimPlateYMaxToAnchorYMax.ExtLine2 = new Point3D(ptAnchorMaxY.X / scalingFactor, ptAnchorMaxY.Y / scalingFactor, 0.2 / scalingFactor);

                    m_dimPlateYMaxToAnchorYMax.ArrowheadSize = this.nDimArrowHeadSize;
                    m_dimPlateYMaxToAnchorYMax.TextLocation = elementPositionType.Outside;
                    m_dimPlateYMaxToAnchorYMax.ArrowsLocation = elementPositionType.Outside;
                    AddEntity(m_dimPlateYMaxToAnchorYMax, 0, DALRONO.TORMEREX.Shared.Constants.color_Dimension);

                    if (bIsNewDsgn)
                    {
                        m_dOrigYEceentricity = Double.Parse(m_dimPlateYMaxToAnchorYMax.TextString);
                    }
                }

                //Dimensions between plate min y to anchor min y
                if ((ptPlateMinY != null) && (ptAnchorMinY != null))
                {
                    // Bottom distance from the plate's lowest point to the lowest anchor.
                    Point3D dimlinePtForYD = new Point3D(m_nBasePlateSize + m_nDimLineOffsete, m_nBasePlateSize + m_nDimLineOffsete);
                    RemoveEntity(m_dimPlateYMinToAnchorYMin);
                    m_dimPlateYMinToAnchorYMin = new AnchorDimVertical(plane, ptPlateMinY, ptAnchorMinY / scalingFactor, dimlinePtForYD, nDimTextSize);
                    m_dimPlateYMinToAnchorYMin.ExtLine1 = new Point3D(ptPlateMinY.X, ptPlateMinY.Y, 0.2);
                    m_dimPlateYMinToAnchorYMin.ExtLine2 = new Point3D(ptAnchorMinY.X / scalingFactor, ptAnchorMinY.Y / scalingFactor, 0.2);
                    m_dimPlateYMinToAnchorYMin.TextLocation = elementPositionType.Outside;
                    m_dimPlateYMinToAnchorYMin.ArrowsLocation = elementPositionType.Outside;
                    m_dimPlateYMinToAnchorYMin.ArrowheadSize = this.nDimArrowHeadSize;
                    AddEntity(m_dimPlateYMinToAnchorYMin, 0, DALRONO.TORMEREX.Shared.Constants.color_Dimension);
                }
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowPlateToAnchorDimensions:" + ex.Message + ex.StackTrace, LogType.Error);
            }

        }

        /// <summary>
        /// Show dimension attributes of plate
        /// </summary>
        public void ShowPlateDimensions()
        {
            try
            {
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowPlateDimensions:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Generate matrix dim to anchor mapping. This is used for updating anchor holes, when
        /// dimension is edited by user
        /// </summary>
        public void GenerateHorizontalMatrixDimToColumnsMapping()
        {
            try
            {
                // For spacing dimension k it collects the anchors at indices k, k + cols, k +
                // 2·cols and so on, which is column k in the row-major list. Example with 3
                // columns and 6 anchors: dimension 0 gets indices 0 and 3, dimension 1 gets 1 and
                // 4. Anchors with X exactly 0 are left out.
                dictHorMatrixDimToAnchors.Clear();

                int nHalfOfColumns = (m_nNumOfCols - 1) / 2;
                for (int nCnt = 0; nCnt < m_listAnchorDimsAlongX.Count; nCnt++)
                {
                    List<AnchorPoint> listTempAnchorPoints = new List<AnchorPoint>();
                    for (int nSubCnt = nCnt; nSubCnt < m_listAnchorPoints.Count; nSubCnt += m_nNumOfCols)
                    {
                        if (m_listAnchorPoints[nSubCnt].X != 0)
                        {
                            listTempAnchorPoints.Add(m_listAnchorPoints[nSubCnt]);
                        }
                    }
                    dictHorMatrixDimToAnchors.Add(m_listAnchorDimsAlongX[nCnt], listTempAnchorPoints);
                }

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function GenerateHorizontalMatrixDimToColumnsMapping:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }
        /// <summary>
        /// Show dimension attributes of anchor matrix.
        /// </summary>
        public void ShowMatrixDimensions(bool bShow)
        {
            try
            {
                // Matrix pattern: spacing dimensions are rebuilt between each neighbouring pair of
                // top-row anchors and of right-column anchors.
                if (m_ePatternType == estandardPatternType.estandardPatternTypeMatrix)
                {
                    if (bShow)
                    {
                        this.m_listAnchorDimsAlongX.Clear();
                        this.m_listAnchorDimsAlongY.Clear();

                        // The index advances inside the loop, so the pairs are (0,1), (1,2) and so
                        // on; a row of n anchors gives n − 1 dimensions.
                        for (int nFirstRowPointsCnt = 0; nFirstRowPointsCnt < listFirstRowPoints.Count - 1; )
                        {

                            AnchorPoint dimLine = new AnchorPoint(m_nBasePlateSize + m_nDimLineOffsete,
                                m_nBasePlateSize + m_nDimLineOffsete, 0);

                            AnchorPoint ptStart = listFirstRowPoints[nFirstRowPointsCnt];
                            AnchorPoint ptEnd = listFirstRowPoints[++nFirstRowPointsCnt];

                            MatrixDimHorizontal dimRowWise = new MatrixDimHorizontal(plane, ptStart,
                                   ptEnd, dimLine, this.nDimTextSize);

                            // The dimension line is placed at (0, plate half-size − 25, 20), so Y
                            // is −15 with the English default of 10.
                            dimRowWise.DimLinePosition = new AnchorPoint(0, m_nAnchorPlateSize - 25, 20.0);
                            dimRowWise.ExtLine1 = new Point3D(ptStart.X, ptStart.Y, 0.1);
                            dimRowWise.ExtLine2 = new Point3D(ptEnd.X, ptEnd.Y, 0.1);
                            dimRowWise.ArrowheadSize = this.nDimArrowHeadSize;

                            m_listAnchorDimsAlongX.Add(dimRowWise);

                            // Anchors whose X exactly equals the pair's start or end become the
                            // columns this dimension moves; an anchor nudged off its column no
                            // longer counts.
                            foreach (AnchorPoint pt in m_listAnchorPoints)
                            {
                                if (pt.X == ptStart.X)
                                {
                                    dimRowWise.m_listLeftColAnchorPoints.Add(pt);
                                }
                            }

                            foreach (AnchorPoint pt in m_listAnchorPoints)
                            {
                                if (pt.X == ptEnd.X)
                                {
                                    dimRowWise.m_listRightColAnchorPoints.Add(pt);
                                }
                            }
                        }


                        for (int nLastColumnPointsCnt = 0; nLastColumnPointsCnt < listLastColPoints.Count - 1; )
                        {

                            AnchorPoint dimLine = new AnchorPoint(m_nBasePlateSize + m_nDimLineOffsete,
                                m_nBasePlateSize + m_nDimLineOffsete, 0);

                            AnchorPoint ptStart = listLastColPoints[nLastColumnPointsCnt];
                            AnchorPoint ptEnd = listLastColPoints[++nLastColumnPointsCnt];

                            MatrixDimVertical dimcolumnWise = new MatrixDimVertical(plane, ptStart,
                                   ptEnd, dimLine, this.nDimTextSize);



                            dimcolumnWise.ExtLine1 = new AnchorPoint(ptEnd.X, ptEnd.Y, 0.1);
                            dimcolumnWise.ExtLine2 = new AnchorPoint(ptStart.X, ptStart.Y, 0.1);
                            dimcolumnWise.ArrowheadSize = this.nDimArrowHeadSize;
                            dimcolumnWise.DimLinePosition = new AnchorPoint(m_nAnchorPlateSize - 25, 0, 20);

                            m_listAnchorDimsAlongY.Add(dimcolumnWise);

                            // The same exact matching by Y gives the upper and lower rows for a
                            // vertical dimension.
                            foreach (AnchorPoint pt in m_listAnchorPoints)
                            {
                                if (pt.Y == ptStart.Y)
                                {
                                    dimcolumnWise.m_listUpperRowAnchorPoints.Add(pt);
                                }
                            }

                            foreach (AnchorPoint pt in m_listAnchorPoints)
                            {

                                if (pt.Y == ptEnd.Y)
                                {
                                    dimcolumnWise.m_listLowerRowAnchorPoints.Add(pt);
                                }
                            }

                        }

                        GenerateHorizontalMatrixDimToColumnsMapping();

                        for (int nCol = 0; nCol < m_listAnchorDimsAlongX.Count; nCol++)
                        {
                            this.AddEntity(m_listAnchorDimsAlongX[nCol], 0, Constants.color_Dimension);

                        }

                        for (int nRows = 0; nRows < m_listAnchorDimsAlongY.Count; nRows++)
                        {
                            this.AddEntity(m_listAnchorDimsAlongY[nRows], 0, Constants.color_Dimension);
                        }
                    }
                    else
                    {
                        for (int nCol = 0; nCol < m_listAnchorDimsAlongX.Count; nCol++)
                        {
                            RemoveEntity(m_listAnchorDimsAlongX[nCol]);
                        }

                        for (int nRows = 0; nRows < m_listAnchorDimsAlongY.Count; nRows++)
                        {
                            RemoveEntity(m_listAnchorDimsAlongY[nRows]);
                        }
                    }
                }
                else if ((m_ePatternType == estandardPatternType.estandardPatternTypeCircular && m_listAnchorPoints.Count != 0 && m_cirPatternGrid != null))
                {
                    // Circular pattern: one radius dimension from the circle centre to the first
                    // anchor, which lies at angle 0.
                    AnchorPoint ptStart = new AnchorPoint(0.0, this.m_dCircPatternRad, 0.0);
                    AnchorPoint ptCenter = new AnchorPoint(m_cirPatternGrid.Center);
                    AnchorPoint ptEnd = m_listAnchorPoints[0];
                    m_dimCircAnchorRadius = new MatrixDimHorizontal(plane, ptCenter, ptEnd, ptStart, nDimTextSize);
                    m_dimCircAnchorRadius.DimLinePosition = ptCenter;
                    AddEntity(m_dimCircAnchorRadius, 0, Constants.color_Dimension);
                }
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowMatrixDimensions:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        private void ShowMatrixData()
        {
            try
            {
                // Pattern lines and spacing dimensions are shown only while the anchors still
                // match the pattern snapshot: same count, and each anchor equal under == to an
                // entry of the snapshot. A difference, such as after one extra hole was added,
                // hides them.
                if (m_listAnchorPoints.Count != m_listMatrixAnchorPoints.Count)
                {
                    UpdateHoleLinesOnViewPort(false);
                    ShowMatrixDimensions(false);

                    return;
                }

                for (int nCnt = 0; nCnt < m_listAnchorPoints.Count; ++nCnt)
                {
                    if ((m_listAnchorPoints[nCnt] != m_listMatrixAnchorPoints[nCnt]))
                    {
                        // Check if non matching anchor point lies in the existing collection
                        if (-1 == m_listMatrixAnchorPoints.FindIndex((AnchorPoint a) => a == m_listAnchorPoints[nCnt]))
                        {
                            UpdateHoleLinesOnViewPort(false);
                            ShowMatrixDimensions(false);

                            return;
                        }
                    }
                }


                UpdateHoleLinesOnViewPort(true);
                ShowMatrixDimensions(true);
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowMatrixData:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }
        /// <summary>
        /// Update Anchor Layout
        /// </summary>
        public void UpdateAnchorLayout(bool bValidateForOverlap = true)
        {
            // Full redraw from the stored state, in an order that matters: everything is cleared
            // first; plate and block come before dimensions because ShowAnchorPlate finds the
            // plate extremes; holes come after dimensions; centroids follow the holes because a
            // rejected overlapping hole leaves the list; the node grid comes last.
            try
            {
                // Clear existing entities
                RemoveAllEntities();
                // Any open dimension pop-up is closed because its dimension is about to be
                // replaced.
                m_AppMainWnd.HideDimensionPopup();

                // Background grid
                GenerateBackgroundGrid();

                // Show concrete block
                ShowConcreteBlockAndAnchorPlate();

                // Ref Axis
                ShowRefAxis();

                // Show dimension - WRT Anchor Plate.
                ShowPlateDimensions();

                // Matrix lines and dimensions
                ShowMatrixData();

                // Dimension to anchors
                ShowPlateToAnchorDimensions();

                // Update Anchors
                UpdateAnchorHolesOnViewPort(bValidateForOverlap);

                //to get the anchor centroid
                GetCentroidOfAnchorGroup();

                //To get the plate centroid
                GetCentroidOfAnchorPlate();

                // The node grid is refilled after the holes are drawn, so its rows match the
                // anchors that remain.
                RepopulateGrid();
                // Update the offsets in the datagrid
                if (((Point2D)null != this.ptAnchorPlateCentroid) && (null!=this.ptAnchorGroupCentroid))
                {
                    // Offsets are the anchor group centroid minus the plate centroid, e.g. (3, 1)
                    // − (0, 0) gives (3, 1); they are skipped when either centroid is missing.
                    this.m_AppMainWnd.UpdateOffsetDataGrid(this.ptAnchorGroupCentroid.X - this.ptAnchorPlateCentroid.X, this.ptAnchorGroupCentroid.Y - this.ptAnchorPlateCentroid.Y);
                }
                // Only the first redraw fits the view; the zoom factor depends on the design type
                // and on whether a rotation is running.
                if (!m_bInitialZoomFit)
                {
                    int zoomOutFactor = -4000;
                    // Zoom fit - done only once the first time
                    if ((int)Globals.Default.DesignType == 3)
                    {
                        if(isRotateClicked == true)
                        {
                            zoomOutFactor = -1500;
                        }
                        else
                        {
                        zoomOutFactor = -2250;
                    }
                    }

                    ZoomFit(zoomOutFactor);
                    m_bInitialZoomFit = true;
                }
                this.Invalidate();

            }
            catch (Exception ex)
            {
                // Failures are logged at debug level, and the layout may be left partly drawn.
                TORMEREX.Logging.Log.WriteLog("Error in method UpdateAnchorLayout()." + ex.Message, LogType.Debug);
            }
        }

        /// <summary>
        /// Interface for removing entity from viewport. Used during undo operation
        /// </summary>
        /// <param name="entTobeRemoved">Entity which has to be removed</param>
        public void RemoveEntity(Entity entTobeRemoved)
        {
            try
            {
                // A null entity is ignored, since many optional entity fields stay null until
                // first drawn.
                if (entTobeRemoved == null)
                {
                    // These many entities can be removed, not showing error
                    return;
                }

                Entities.Remove(entTobeRemoved);
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Error in function RemoveEntity", LogType.Error, ex);
            }

        }




        /// <summary>
        /// Same angle comparison as SortNodesAntiClockwise with the result reversed, so points run
        /// from 180° down to −180°.
        /// </summary>
        public int SortNodesClockwise(Point3D A, Point3D B)
        {
            try
            {
                double thetaA = Math.Atan2(A.Y - Point3D.Origin.Y, A.X - Point3D.Origin.X);
                double thetaB = Math.Atan2(B.Y - Point3D.Origin.Y, B.X - Point3D.Origin.X);

                if (thetaA < thetaB)
                {
                    return 1;
                }
                else if (thetaA > thetaB)
                {
                    return -1;
                }
                return 0;

            }
            catch (Exception e)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function OffsetDataGrid_KeyDown:" + e.Message + e.StackTrace, LogType.Error);
                return 0;
            }

        }
        

        private Point3D CalculatePlateCG(List<Point3D> listPlatepts)
        {
            // Mean of all points except the last, which callers pass as the closing repeat of the
            // first. Example: the closed square (0,0), (4,0), (4,4), (0,4), (0,0) sums to (8,8)
            // over four points, giving (2,2).
            Point3D ptPlateCG = new Point3D();
            double dSumX = 0;
            double dSumY = 0;
            int nSize = listPlatepts.Count() - 1;

            for (int i = 0; i < listPlatepts.Count - 1; i++)
            {
                dSumX = dSumX + listPlatepts[i].X;
                dSumY = dSumY + listPlatepts[i].Y;

            }
            ptPlateCG.X = dSumX / nSize;
            ptPlateCG.Y = dSumY / nSize;

            return ptPlateCG;
        }

        private void TryCGCalculations(List<Point3D> listPlatepts)
        {
            Point3D ptPlateCG1 = new Point3D();
            Point3D ptPlateCG2 = new Point3D();

            // The first two values returned by Calc_Area_Centroids are taken as X and Y of the
            // anchor group centroid.
            List<double> listTempCGvalues = m_2DUtils.Calc_Area_Centroids(listPlatepts);
            ptPlateCG1 = new Point3D(listTempCGvalues[0], listTempCGvalues[1]);

            ptPlateCG2 = this.CalculatePlateCG(listPlatepts);
            ptAnchorGroupCentroid = ptPlateCG1;

        }





        /// <summary>
        /// Gets the Anchor group Centroid
        /// </summary>
        private Point3D GetCentroidOfAnchorGroup()
        {
            try
            {


                // Calculate area of each section
                double dBoundedArea = 0.0;          // Area of bounded pattern
                double dTempCG_X = 0.0;
                double dTempCG_Y = 0.0;
                List<Point2D> listPoint = new List<Point2D>();
                List<Point3D> listPlatepts = new List<Point3D>();
                Point3D ptPlateCG1 = new Point3D();
                OffsetVals offSetValues=null;

                if (m_listAnchorPoints == null)
                {
                    return null;
                }

                ptAnchorGroupCentroid = Point3D.Origin;

                // With zero or one anchor the centroid is the origin, not the single anchor.
                if (m_listAnchorPoints.Count <= 1)
                {
                    return ptAnchorGroupCentroid;
                }

                // Only anchors on a line of extreme X or Y form the outline; in a 3 × 3 grid the
                // centre anchor is left out and the other eight remain.
                foreach (AnchorPoint item in m_listAnchorPoints)
                {
                    if (((item.X == this.ptAnchorMinX.X) || (item.X == this.ptAnchorMaxX.X)) || ((item.Y == this.ptAnchorMinY.Y) || (item.Y == this.ptAnchorMaxY.Y)))
                    {
                        listPlatepts.Add(new Point3D(item.X, item.Y, item.Z));
                    }
                }

                // The first offset-grid row is read here because the special cases below take the
                // centroid from it.
                if (m_AppMainWnd.OffsetGrid != null && m_AppMainWnd.OffsetGrid.Items.Count > 0)
                {
                    offSetValues = (OffsetVals)m_AppMainWnd.OffsetGrid.Items[0];
                }

                //To Rearrange point wise, by angle about the mean of the outline anchors, so that a
                // group away from the origin still gives a simple outline
                Point3D ptMean = new Point3D(listPlatepts.Average(p => p.X), listPlatepts.Average(p => p.Y));
                listPlatepts.Sort((A, B) => this.SortNodesClockwise(new Point3D(A.X - ptMean.X, A.Y - ptMean.Y), new Point3D(B.X - ptMean.X, B.Y - ptMean.Y)));
                // Closing the outline by repeating its first point lets the area loop below
                // include the last edge.
                listPlatepts.Add(listPlatepts.First());

                for (int i = 0; i < listPlatepts.Count; i++)
                {
                    listPoint.Add(new Point2D((listPlatepts[i]).X, (listPlatepts[i]).Y));
                }

                // Calc cg
                // ---------------------------------------------------

                // Bounded Area
                int nVertexCount = listPoint.Count;
                // Shoelace sums: each edge adds its cross product to twice the signed area and
                // weighted terms to the centroid numerators. Pairing the closing repeat with the
                // first point adds zero. For the square (0,0), (4,0), (4,4), (0,4) the cross sum
                // is ±32.
                int nPrev = nVertexCount - 1;
                for (int nVertex = 0; nVertex < nVertexCount; nPrev = nVertex++)
                {
                    double current = listPoint[nVertex].X * listPoint[nPrev].Y - listPoint[nPrev].X * listPoint[nVertex].Y;
                    dBoundedArea += current;
                    dTempCG_X += ((listPoint[nVertex].X + listPoint[nPrev].X) * current);
                    dTempCG_Y += ((listPoint[nVertex].Y + listPoint[nPrev].Y) * current);
                }

                // During a rotation the centroid is the first offset-grid row, or null when the
                // grid has no row.
                if (isRotateClicked)
                {
                    if (offSetValues != null)
                    {
                        return this.ptAnchorGroupCentroid = new Point3D(offSetValues.xOffset, offSetValues.yOffset);
                    }
                    else
                    {
                        return null;
                    }
                }

                // Collinear outline anchors give a near-zero area, for example two anchors or a
                // single row of anchors. The centroid is then the mean of the outline anchors.
                if (Math.Abs(dBoundedArea) < 0.0000001f)
                {
                    return this.ptAnchorGroupCentroid = this.CalculatePlateCG(listPlatepts);
                }

                if (dBoundedArea == 0)
                {
                    return this.ptAnchorGroupCentroid = new Point3D(offSetValues.xOffset, offSetValues.yOffset);
                }

                // After a shift typed in the offset grid the centroid is read from the grid instead
                // of being recomputed, so a typed eccentricity is kept exactly. Any action that moves
                // anchors by other means resets this flag first.
                if (isEccentricitySetFromGrid)
                {
                    return this.ptAnchorGroupCentroid = new Point3D(offSetValues.xOffset, offSetValues.yOffset);
                }


                // Centroid = numerator / (3 × cross sum), the usual 1 / (6A) with the cross sum
                // equal to 2A. For the square above the X numerator is ±192 and 3 × cross sum is
                // ±96, giving X = 2, so the centroid is (2,2) and the winding sign cancels.
                dBoundedArea *= 3;
                this.ptAnchorGroupCentroid = new Point3D(dTempCG_X / dBoundedArea, dTempCG_Y / dBoundedArea);
                return ptAnchorGroupCentroid;


            }
            catch (Exception e)
            {
                Log.WriteLog("Error in function GetCentroidOfAnchorGroup", LogType.Error, e);
                return null;
            }
        }
        /// <summary>
        /// Debug message hook, currently does nothing
        /// </summary>
        /// <param name="strMsg"></param>
        /// <param name="strCaption"></param>
        private void ShowDebugMessage(string strMsg, string strCaption)
        {
        }

        public void ShowError(string strMsg)
        {
            // Modal error box; the caller waits until the user closes it.
            CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, strMsg, CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Error);
        }

        public void ShowWarning(string strMsg)
        {
            // Modal warning box; the caller waits until the user closes it.
            CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, strMsg, CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Warning);
        }
        /// <summary>
        /// Interface for adding entity to viewport. Used during undo operation
        /// </summary>
        /// <param name="entTobeRemoved">Entity which has to be added</param>
        public void AddEntity(Entity entTobeAdded, int layerIndex, System.Drawing.Color entColor)
        {
            try
            {
                // A null entity is skipped without adding anything.
                if (entTobeAdded == null)
                {
                    ShowDebugMessage("AddEntity: Input Entity is NULL!", "ERROR");
                    return;
                }

                this.Entities.Add(entTobeAdded, layerIndex, entColor);
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Error in function AddEntity", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Validate input region to check if it is a valid region for layout
        /// Added during UNDO operation
        /// </summary>
        /// <param name="rgInput">Input region to validate</param>
        /// <returns></returns>
        public bool IsValidLayout(Region rgInput)
        {
            // A null region counts as valid; otherwise the region must triangulate into a mesh.
            if (rgInput == null)
            {
                // this is a case where no region is created.
                return true;
            }

            Mesh rgMesh = rgInput.Triangulate(10, 0.698131701, 8);
            if (rgMesh == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check if selected anchor node is of type slot or not.
        /// Based on this, appropriate buttons will get enabled in grid
        /// </summary>
        public void ConvertCircularAnchorInToSlottedAnchor(int nAnchorIndex, bool bAlongX)
        {
            try
            {
                // Exactly one slot flag ends up set; an index past the end is ignored, and a
                // negative one throws and is logged.
                if (nAnchorIndex < m_listAnchorPoints.Count)
                {
                    m_listAnchorPoints[nAnchorIndex].m_bIsSlottAlongX = bAlongX;
                    m_listAnchorPoints[nAnchorIndex].m_bIsSlottAlongY = !bAlongX;

                    StoreAnchorReferenceData();
                    isEccentricitySetFromGrid = false;
                    // Redrawn without overlap rejection.
                    UpdateAnchorLayout(false);
                }
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ConvertCircularAnchorInToSlottedAnchor:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        public void ConvertSlotedAnchorToCircularAnchor(int nAnchorIndex)
        {
            try
            {
                // Clears both flags so the anchor is drawn as a circle again.
                if (nAnchorIndex < m_listAnchorPoints.Count)
                {
                    m_listAnchorPoints[nAnchorIndex].m_bIsSlottAlongX = false;
                    m_listAnchorPoints[nAnchorIndex].m_bIsSlottAlongY = false;

                    StoreAnchorReferenceData();
                    UpdateAnchorLayout(false);
                }
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ConvertSlotedAnchorToCircularAnchor:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Update matrix dims points.
        /// </summary>
        private void UpdateMatrixDimPoints()
        {
            try
            {
                // Rebuilds the four boundary lists assuming a complete row-major grid, where index
                // = row × cols + column. Example with 3 columns and 2 rows: first row 0, 1, 2;
                // first column 0, 3; last column 2, 5; last row 3, 4, 5. A list shorter than one
                // row throws and is logged with the lists partly filled.
                if (listFirstRowPoints == null || listLastRowPoints == null || listFirstColPoints == null || listLastColPoints == null)
                {
                    return;
                }

                listFirstRowPoints.Clear();
                listLastRowPoints.Clear();
                listFirstColPoints.Clear();
                listLastColPoints.Clear();

                //First row point
                for (int cnt = 0; cnt < m_nNumOfCols; cnt++)
                {
                    listFirstRowPoints.Add(m_listAnchorPoints[cnt]);
                }

                //First column point
                for (int cnt1 = 0; cnt1 < m_listAnchorPoints.Count; cnt1 += m_nNumOfCols)
                {
                    listFirstColPoints.Add(m_listAnchorPoints[cnt1]);
                }

                //Last column point
                for (int cnt2 = m_nNumOfCols - 1; cnt2 < m_listAnchorPoints.Count; cnt2 += m_nNumOfCols)
                {
                    listLastColPoints.Add(m_listAnchorPoints[cnt2]);
                }

                //last row point
                for (int cnt3 = (m_nNumOfCols * (m_nNumOfRows - 1)); cnt3 < m_listAnchorPoints.Count; cnt3++)
                {
                    listLastRowPoints.Add(m_listAnchorPoints[cnt3]);
                }

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Error in function UpdateMatrixDimPoints", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Translate anchor holes from their reference positions
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        public bool TranslateAnchorHoles(double dX, double dY)
        {
            try
            {
                List<AnchorPoint> listTempHoles = new List<AnchorPoint>();
                bool bIsOutSidePlate = false;
                // Every call starts again from the translation snapshot, so dX and dY are offsets
                // from that reference rather than steps. With a snapshot anchor at (5,0), a call
                // with (2,0) gives (7,0) and a later call with (3,0) gives (8,0). The snapshot is
                // not refreshed here.
                this.m_listAnchorPoints.Clear();
                foreach (AnchorPoint pt in this.m_listAnchorPointsBeforeTranslation)
                {
                    this.m_listAnchorPoints.Add(new AnchorPoint(pt));
                }

                foreach (AnchorPoint pt in this.m_listAnchorPoints)
                {
                    AnchorPoint temp = new AnchorPoint(pt);

                    temp.X += dX;
                    temp.Y += dY;

                    // Any moved anchor outside the concrete ends the method with false and no
                    // redraw.
                    if (!(IsValidAnchor(temp)))
                    {
                        return false;
                    }

                    if (m_AnchorPlate == null)
                    {
                        bIsOutSidePlate = true;
                    }
                    else if (!m_AnchorPlate.IsPointInside(temp))
                    {
                        bIsOutSidePlate = true;
                    }
                    // Copies go into the new list, so objects held by earlier dimensions leave the
                    // anchor list; the redraw rebuilds those dimensions.
                    listTempHoles.Add(new AnchorPoint(temp));
                }

                if (listTempHoles != null)
                {
                    this.m_listAnchorPoints.Clear();
                    this.m_listAnchorPoints.AddRange(listTempHoles);
                }

                // Boundary lists, extremes and the pattern snapshot are rebuilt from the new
                // objects before the redraw.
                UpdateMatrixDimPoints();
                //Find Min&Max for anchors
                FindAnchorMinMaxPoints();
                StoreAnchorsForMatrixValidation();
                isEccentricitySetFromGrid = false;
                UpdateAnchorLayout();

                // The outside-plate warning comes after the redraw, so the user sees the moved
                // layout with it.
                if (bIsOutSidePlate)
                {
                    if (Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
{
                    WarnForAnchorOutsidePlate();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Error in function TranslateAnchorHoles", LogType.Error, ex);
                return false;
            }
        }
        /// <summary>
        /// Update holes
        /// </summary>
        /// <param name="index">Hole index</param>        
        public bool UpdateAnchorHolesOnViewPort(bool bValidateForOverlap = true)
        {
            bool bRetFlag = false;
            try
            {
                //Update holes
                m_listAnchorHoles.Clear();

                for (int nCnt = 0; nCnt != m_listAnchorPoints.Count; ++nCnt)
                {

                    if ((int)Globals.Default.DesignType == 3)
                    {
                        scalingFactor = 1;
                        m_listAnchorPoints[nCnt].X = m_listAnchorPoints[nCnt].X / scalingFactor;
                        m_listAnchorPoints[nCnt].Y = m_listAnchorPoints[nCnt].Y / scalingFactor;
                        m_listAnchorPoints[nCnt].Z = m_listAnchorPoints[nCnt].Z / scalingFactor;
                    }

                    AnchorPoint Temp = m_listAnchorPoints[nCnt];

                    // Either slot flag draws a slot; PutSlottedHoleOnViewPort does no overlap
                    // check.
                    if (m_listAnchorPoints[nCnt].m_bIsSlottAlongX || m_listAnchorPoints[nCnt].m_bIsSlottAlongY)
                    {
                        bRetFlag = PutSlottedHoleOnViewPort(m_listAnchorPoints[nCnt], nCnt + 1, bValidateForOverlap, m_listAnchorPoints[nCnt].m_bIsSlottAlongX, m_listAnchorPoints[nCnt].m_bIsSlottAlongY);
                    }
                    else
                    {
                        int nCount = m_listAnchorPoints.Count;
                        bRetFlag = PutHoleOnViewPort(m_listAnchorPoints[nCnt], nCnt + 1, bValidateForOverlap);
                        // A hole rejected as overlapping is removed from the list, so the next
                        // anchor now sits at this index and is drawn next.
                        if (m_listAnchorPoints.Count < nCount)
                        {
                            --nCnt;
                            continue;
                        }
                    }
                    if ((int)Globals.Default.DesignType == 3)
                    {
                        scalingFactor = 1;
                        m_listAnchorPoints[nCnt].X = m_listAnchorPoints[nCnt].X * scalingFactor;
                        m_listAnchorPoints[nCnt].Y = m_listAnchorPoints[nCnt].Y * scalingFactor;
                        m_listAnchorPoints[nCnt].Z = m_listAnchorPoints[nCnt].Z * scalingFactor;
                    }
                }

                return bRetFlag;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function UpdateAnchorHolesOnViewPort:" + ex.Message + ex.StackTrace, LogType.Error);
                return bRetFlag;
            }
        }

        /// <summary>
        /// Show or hide the lines connecting the pattern anchors
        /// </summary>
        public void UpdateHoleLinesOnViewPort(bool bShowLines)
        {
            try
            {
                m_listAnchorLines.Clear();

                // Draw point pointing to next point as a line
                if (m_ePatternType == estandardPatternType.estandardPatternTypeMatrix)
                {
                    // Column lines join each top-row anchor to the bottom-row anchor below it and
                    // are built only when both rows are complete.
                    if (listFirstRowPoints.Count == m_nNumOfCols && listLastRowPoints.Count == m_nNumOfCols)
                    {
                        for (int nCntCols = 0; nCntCols < m_nNumOfCols; ++nCntCols)
                        {
                            DashLine tempLine1 = new DashLine(listFirstRowPoints[nCntCols], listLastRowPoints[nCntCols]);
                            m_listAnchorLines.Add(tempLine1);
                        }
                    }

                    // Row lines join each left-column anchor to the right-column anchor on the
                    // same row, again only when both columns are complete.
                    if (listFirstColPoints.Count == m_nNumOfRows && listLastColPoints.Count == m_nNumOfRows)
                    {
                        for (int nCntRows = 0; nCntRows < m_nNumOfRows; ++nCntRows)
                        {
                            DashLine TempLine2 = new DashLine(listFirstColPoints[nCntRows], listLastColPoints[nCntRows]);
                            m_listAnchorLines.Add(TempLine2);
                        }
                    }

                    if (bShowLines)
                    {
                        for (int nTemp = 0; nTemp < m_listAnchorLines.Count; nTemp++)
                        {
                            this.AddEntity(m_listAnchorLines[nTemp], 0, Constants.color_DynamicLine);
                        }
                    }
                    else
                    {
                        for (int nTemp = 0; nTemp < m_listAnchorLines.Count; nTemp++)
                        {
                            RemoveEntity(m_listAnchorLines[nTemp]);
                        }
                    }
                }
                else if (m_ePatternType == estandardPatternType.estandardPatternTypeCircular && m_cirPatternGrid != null)
                {
                    // Circular pattern: the dashed circle is shown or removed.
                    if (bShowLines)
                    {
                        this.AddEntity(m_cirPatternGrid, 0, Constants.color_DynamicLine);
                    }
                    else
                    {
                        RemoveEntity(m_cirPatternGrid);
                    }
                }

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function UpdateHoleLinesOnViewPort:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Get count of nodes
        /// </summary>
        /// <returns>Count of nodes</returns>
        public int GetNodeCount()
        {
            // Zero when the list is null.
            if (this.m_listAnchorPoints != null)
            {
                return this.m_listAnchorPoints.Count;
            }

            return 0;
        }

        /// <summary>
        /// Add a node to the grid
        /// </summary>
        /// <param name="ndIn">Anchorhole number dtata type</param>
        public bool AddHoleFromGrid(NodeData ndIn)
        {
            try
            {

                // A new anchor typed into the node grid; coordinates that do not parse throw, and
                // the catch returns false.
                AnchorPoint temp = new AnchorPoint(double.Parse(ndIn.nodeXCoord), double.Parse(ndIn.nodeYCoord), 0, false, false);
                if ((null != (Point3D)temp))
                {
                    if (!(IsValidAnchor(temp)))
                    {
                        return false;
                    }

                    if (m_AnchorPlate == null)
                    {
                        WarnForAnchorOutsidePlate();
                    }
                    else if (!(m_AnchorPlate.IsPointInside(temp)) && Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
                    {
                        WarnForAnchorOutsidePlate();
                    }
                    // On success the holes and then the whole layout are redrawn. When adding or
                    // drawing fails, the node grid is refilled from the anchor list so the
                    // rejected row disappears.
                    if (AddAnchorpointToList(temp))
                    {
                        bool bFlag = UpdateAnchorHolesOnViewPort();
                        if (bFlag)
                        {
                            isEccentricitySetFromGrid = false;
                            UpdateAnchorLayout();
                            return true;
                        }
                        else
                        {
                            this.RepopulateGrid();
                        }
                    }
                    else
                    {
                        this.RepopulateGrid();
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function AddHoleFromGrid:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Get list of anchor points
        /// </summary>
        /// <returns></returns>
        public List<AnchorPoint> GetAnchorPoints()
        {
            // Returns the live list, not a copy; changes made by the caller change the layout's
            // data.
            return this.m_listAnchorPoints;
        }
        /// <summary>
        /// Repopulate grid - used for undo
        /// </summary>
        public void RepopulateGrid()
        {
            try
            {
                // Clears the node grid and adds one row per anchor, numbered from 1 and marked
                // slotted when either flag is set, then lets the window add its extra rows.
                m_AppMainWnd.ClearNodeGrid();

                for (int nCnt = 0; nCnt != this.m_listAnchorPoints.Count; ++nCnt)
                {
                    UpdateNodeDataGrid(nCnt + 1, GetPoint(nCnt).X, GetPoint(nCnt).Y, GetPoint(nCnt).m_bIsSlottAlongX || GetPoint(nCnt).m_bIsSlottAlongY);
                }
                m_AppMainWnd.AddAdditionalRowsToDatagrid();
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function RepopulateGrid:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        public bool IsRegionPresent()
        {
            // True once a concrete block region exists.
            if (m_basePlate!=null)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Change direction of all slots
        /// </summary>
        /// <param name="bSlotX">Slotted in X direction</param>
        /// <param name="bSlotY">Slotted in Y direction</param>
        public void ChangeSlotDirection(bool bSlotInX, bool bSlotInY)
        {

            try
            {

                // Only anchors that are already slotted change direction; circular anchors stay
                // circular.
                foreach (AnchorPoint item in m_listAnchorPoints)
                {
                    if (item.IsSlotted())
                    {
                        item.m_bIsSlottAlongX = bSlotInX;
                        item.m_bIsSlottAlongY = bSlotInY;
                    }
                }
                StoreAnchorReferenceData();
                isEccentricitySetFromGrid = false;
                UpdateAnchorLayout(false);
            }
            catch (System.Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ConvertCircularAnchorInToSlottedAnchor:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Get anchor data
        /// </summary>
        /// <param name="holData"></param>
        public void GetAnchorData(ref _2DLayoutData anchorLayoutData)
        {
            // Hands out the live anchor list and the grid spacing as the scaling factor, so later
            // edits here also change the handed-out data.
            if (anchorLayoutData != null)
            {
                // Anchor data
                anchorLayoutData.holeData.listAnchorPoints = this.m_listAnchorPoints;
                anchorLayoutData.scalingFactor = this.nGridpointsDist;
            }

            anchorLayoutData.holeData.ptAnchorCG = this.ptAnchorGroupCentroid;
        }

        /// <summary>
        /// Get anchor count
        /// </summary>
        /// <returns></returns>
        public int GetAnchorCount()
        {
            int nCount = 0;
            if (m_listAnchorPoints != null)
            {
                nCount = m_listAnchorPoints.Count;
            }
            return nCount;
        }
        /// <summary>
        /// Modify coordinates of node
        /// </summary>
        /// <param name="nIndex">Node Index</param>
        /// <param name="dX">New X value</param>
        /// <param name="dY">New Y value</param>
        public bool ModifyHoleFromGrid(int nIndex, double dX, double dY)
        {
            try
            {
                // Modify node
                if (nIndex != -1)
                {
                    // Edit the treeview
                    if (m_listAnchorPoints != null)
                    {
                        if (m_listAnchorPoints.Count > 0)
                        {
                            // ElementAt throws for an index past the end, which the catch turns
                            // into false.
                            AnchorPoint nodeToBeEdited = m_listAnchorPoints.ElementAt(nIndex);

                            // The overlap test uses a plain circle at the new position, even for a
                            // slotted anchor, and skips the anchor's own hole.
                            AnchorPoint changedNode = new AnchorPoint(dX, dY, 0, false, false);
                            Circle circleone = new Circle(changedNode, this.nAnchorHoleSize);

                            Circle circleInner = new Circle(changedNode, this.nAnchorHoleSize - this.nAnchorHoleInerDia);
                            AnchorHole regionone = new AnchorHole(new List<ICurve>() { circleone });

                            // m_basePlate is used here without a null check; when it is null the
                            // exception is caught and the method returns false.
                            if (!(m_basePlate.IsPointInside(changedNode)))
                            {
                                ShowError("Can not add anchor, one or more holes are either outside the concrete OR too close to the edge of concrete!");
                                return false;
                            }

                            // Check if either anchors are overlapping
                            if (CheckOverlappingHole(nIndex, regionone))
                            {
                                ShowError("Cannot add anchor hole as it is overlapping with other hole!");
                                return false;
                            }

                            if (m_AnchorPlate != null)
                            {
                            if (!(m_AnchorPlate.IsPointInside(changedNode)) && Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
                            {
                                ShowWarning("One or more anchors are either outside the base plate or too close to the edge of base plate! Hence, base plate size should be adjusted for a design to be valid.");
                            }

                            }
                            // The existing point is changed in place, so its slot flags and the
                            // references held by dimensions remain.
                            nodeToBeEdited.X = dX;
                            nodeToBeEdited.Y = dY;

                            StoreAnchorReferenceData();

                            isEccentricitySetFromGrid = false;

                            UpdateAnchorLayout(false);
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ModifyNodeXCoordinate:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Get Point - handles all out of bound issue
        /// </summary>
        /// <param name="nIndex">Index of point</param>
        /// <returns>AnchorPoint</returns>
        private AnchorPoint GetPoint(int nIndex)
        {
            // Null for a missing list or an index past the end; a negative index still throws.
            if (this.m_listAnchorPoints == null) { return null; }
            if (this.m_listAnchorPoints.Count == 0) { return null; }

            if (nIndex >= this.m_listAnchorPoints.Count)
            {
                return null;
            }

            return this.m_listAnchorPoints[nIndex];
        }

        private AnchorPoint GetFinalPoint(int nIndex)
        {
            // Same checks and result as GetPoint.
            if (this.m_listAnchorPoints == null) { return null; }
            if (this.m_listAnchorPoints.Count == 0) { return null; }

            if (nIndex >= this.m_listAnchorPoints.Count)
            {
                return null;
            }

            return this.m_listAnchorPoints[nIndex];
        }

        /// <summary>
        /// Check if two nodes are equal
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        private bool AreEqualNodes(AnchorPoint p1, AnchorPoint p2)
        {
            try
            {
                // Exact comparison of X and Y only; Z is ignored, and a null point never matches.
                if ((Point3D)p1 == (Point3D)null || (Point3D)p2 == (Point3D)null)
                {
                    return false;
                }

                if (p1.X.Equals(p2.X) &&
                    p1.Y.Equals(p2.Y))
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function AreEqualNodes:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Delete node
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public bool DeleteNode(int nIndex)
        {
            // Removes only the stored point; the caller redraws, which removes its hole and
            // renumbers the holes after it. Returns false for -1, an empty list or an index past
            // the end.
            if (nIndex != -1 && this.m_listAnchorPoints != null)
            {
                if (m_listAnchorPoints.Count > 0)
                {
                    if (nIndex >= this.m_listAnchorPoints.Count)
                    {
                        return false;
                    }
                    m_listAnchorPoints.RemoveAt(nIndex);
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Generate point cloud, which will be rendered as grid
        /// </summary>
        /// <param name="nGridpointsDist">Grid point distance</param>
        /// <returns></returns>
        public void GenerateBackgroundGrid()
        {
            try
            {
                // 100 × 100 points per quadrant at the grid spacing, so the grid reaches 99 units
                // from the origin in English units and 99 × 25 = 2475 in metric. Points on the
                // axes appear in two clouds.
                int number = 100;
                int number2 = 100;
                int nGridpointsDist = this.nGridpointsDist;
                float cellSize = 0.01f;
                float num3 = 5f;
                Color color = Constants.color_Grid;
                PointCloud pointCloud = new PointCloud(number * number2, cellSize, PointCloud.natureType.Particle);
                pointCloud.LineWeightMethod = colorMethodType.byLayer;
                pointCloud.LineWeight = 0.1f;

                for (int i = 0; i < number; i++)
                {
                    for (int j = 0; j < number2; j++)
                    {
                        float x = j / num3;
                        float y = i / num3;
                        x = (float)((double)j * nGridpointsDist);
                        y = (float)((double)i * nGridpointsDist);
                        // Vertex index j + i × 100 fills the cloud row by row.
                        pointCloud.Vertices[j + (i * number2)] = new PointRGB(x, y, 0, color);
                    }
                }

                // Each cloud is converted to a fast point cloud, made unselectable and added
                // directly to the entity list.
                pointCloudFirstQuadrant = new MyFastPointCloud(pointCloud.ConvertToFastPointCloud(), this);
                pointCloudFirstQuadrant.Selectable = false;
                this.Entities.Add(pointCloudFirstQuadrant);

                // Do the same for the other quadrants
                //Second Quadrant
                pointCloud = null;
                pointCloud = new PointCloud(number * number2, 3, PointCloud.natureType.Particle);
                for (int i = 0; i < number; i++)
                {
                    for (int j = 0; j < number2; j++)
                    {
                        float x = j / num3;
                        float y = i / num3;
                        x = (float)((double)j * nGridpointsDist);
                        y = (float)((double)i * nGridpointsDist);
                        // Second cloud mirrors X.
                        pointCloud.Vertices[j + (i * number2)] = new PointRGB(-x, y, 0, color);
                    }
                }
                pointCloudSecondQuadrant = new MyFastPointCloud(pointCloud.ConvertToFastPointCloud(), this);
                pointCloudSecondQuadrant.Selectable = false;
                this.Entities.Add(pointCloudSecondQuadrant);

                //Third Quadrant
                pointCloud = null;
                pointCloud = new PointCloud(number * number2, 3, PointCloud.natureType.Particle);
                for (int i = 0; i < number; i++)
                {
                    for (int j = 0; j < number2; j++)
                    {
                        float x = j / num3;
                        float y = i / num3;
                        x = (float)((double)j * nGridpointsDist);
                        y = (float)((double)i * nGridpointsDist);
                        // Third cloud mirrors Y.
                        pointCloud.Vertices[j + (i * number2)] = new PointRGB(x, -y, 0, color);
                    }
                }
                pointCloudThirdQuadrant = new MyFastPointCloud(pointCloud.ConvertToFastPointCloud(), this);
                pointCloudThirdQuadrant.Selectable = false;
                this.Entities.Add(pointCloudThirdQuadrant);

                //Fourth Quadrant
                pointCloud = null;
                pointCloud = new PointCloud(number * number2, 3, PointCloud.natureType.Particle);
                for (int i = 0; i < number; i++)
                {
                    for (int j = 0; j < number2; j++)
                    {
                        float x = j / num3;
                        float y = i / num3;
                        x = (float)((double)j * nGridpointsDist);
                        y = (float)((double)i * nGridpointsDist);
                        // Fourth cloud mirrors both X and Y.
                        pointCloud.Vertices[j + (i * number2)] = new PointRGB(-x, -y, 0, color);
                    }
                }
                pointCloudForthQuadrant = new MyFastPointCloud(pointCloud.ConvertToFastPointCloud(), this);
                pointCloudForthQuadrant.Selectable = false;
                this.Entities.Add(pointCloudForthQuadrant);

                this.Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GenerateBackgroundGrid", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Show/Hide background grid
        /// </summary>
        /// <param name="bShow"></param>
        public void ShowBackgroundGrid(bool bShow)
        {
            try
            {
                // Showing adds fresh clouds; hiding removes and disposes the four current clouds
                // and clears their fields.
                if (bShow)
                {
                    GenerateBackgroundGrid();
                }
                else
                {
                    // Hide it
                    RemoveEntity(pointCloudFirstQuadrant);
                    RemoveEntity(pointCloudSecondQuadrant);
                    RemoveEntity(pointCloudThirdQuadrant);
                    RemoveEntity(pointCloudForthQuadrant);
                    pointCloudFirstQuadrant.Dispose();
                    pointCloudFirstQuadrant = null;
                    pointCloudThirdQuadrant.Dispose();
                    pointCloudThirdQuadrant = null;
                    pointCloudSecondQuadrant.Dispose();
                    pointCloudSecondQuadrant = null;
                    pointCloudForthQuadrant.Dispose();
                    pointCloudForthQuadrant = null;

                }
                this.Invalidate();
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowBackgroundGrid:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Turn on/off snap to grid
        /// </summary>
        /// <param name="bSnaptogrid"></param>
        public void Snaptogrid(bool bSnaptogrid)
        {
            // Affects mouse move and mouse up; AddHoleFromGrid and ModifyHoleFromGrid do not snap.
            m_bSnapToGrid = bSnaptogrid;
        }
        /// <summary>
        /// Store data for further calc
        /// </summary>
        public void StoreAnchorReferenceData()
        {
            // Only forwards to StoreBaseAnchorData.
            StoreBaseAnchorData();
        }

        /// <summary>
        /// Store the anchor points for matrix validation
        /// </summary>
        public void StoreAnchorsForMatrixValidation()
        {
            try
            {
                // Deep copies the anchors so later in-place moves do not change the snapshot that
                // ShowMatrixData compares with.
                this.m_listMatrixAnchorPoints.Clear();
                foreach (AnchorPoint pt in this.m_listAnchorPoints)
                {
                    m_listMatrixAnchorPoints.Add(new AnchorPoint(pt));
                }
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowBackgroundGrid:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Store data for further calc
        /// </summary>
        public void StoreBaseAnchorData()
        {
            try
            {
                // Deep copies the anchors as the reference for TranslateAnchorHoles and for
                // rolling back a rejected spacing edit.
                this.m_listAnchorPointsBeforeTranslation.Clear();
                foreach (AnchorPoint pt in this.m_listAnchorPoints)
                {
                    m_listAnchorPointsBeforeTranslation.Add(new AnchorPoint(pt));
                }
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function ShowBackgroundGrid:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }
        /// <summary>
        /// Put holes in circular pattern
        /// </summary>
        /// <param name="nNumOfAnchors"></param>
        /// <param name="nRadius"></param>
        /// <param name="dEccentricityInX"></param>
        /// <param name="dEccentricityInY"></param>
        /// <returns></returns>
        public bool PutAnchorsInCircularPattern(int nNumOfAnchors, double nRadius, double dEccentricityInX, double dEccentricityInY)
        {
            try
            {
                // 5 anchors give 72 degrees between holes, 7 give about 51.43, so the holes are
                // evenly spaced.
                double nPhi = 360.0 / nNumOfAnchors;
                // Angles go 0, −φ, −2φ and so on, so the anchors run clockwise from the positive X
                // axis. Example: 4 anchors, radius 10 and eccentricity (2, 0) give (12,0),
                // (2,−10), (−8,0) and (2,10).
                double nTheta = 0;
                List<AnchorPoint> listTempAnchors = new List<AnchorPoint>();
                List<AnchorHole> listTempCircle = new List<AnchorHole>();

                AnchorPoint TempPoint = null;

                bool bIsOutSidePlate = false;
                m_ePatternType = estandardPatternType.estandardPatternTypeCircular; //Setting the type as CIRCULAR 
                m_ePredefinedLayoutType = ePredefinedLayoutType.ePredefinedLayoutCircle;
                m_dCircPatternRad = nRadius; ;
                m_nNumOfAnchors = nNumOfAnchors;
                m_dEccentricityInX = dEccentricityInX;
                m_dEccentricityInY = dEccentricityInY;
                for (int i = 0; i < nNumOfAnchors; )
                {
                    // Default to circular pattern
                    double dX = nRadius * Math.Cos(nTheta * Math.PI / 180) + dEccentricityInX;
                    double dY = nRadius * Math.Sin(nTheta * Math.PI / 180) + dEccentricityInY;
                    TempPoint = new AnchorPoint(dX, dY, 0.0, false, false);
                    listTempAnchors.Add(TempPoint);

                    Circle circle = new Circle(dX, dY, 0.0, this.nAnchorHoleSize);
                    AnchorHole sktRegn = new AnchorHole(new List<ICurve>() { circle });
                    if (m_AnchorPlate == null)
                    {
                        bIsOutSidePlate = true;
                    }
                    else if (!(m_AnchorPlate.IsPointInside(TempPoint)))
                    {
                        bIsOutSidePlate = true;
                    }

                    // Any anchor outside the concrete rejects the whole pattern before the anchors
                    // change.
                    if (!(IsValidAnchor(TempPoint)))
                    {
                        return false;
                    }

                    listTempCircle.Add(sktRegn);

                    i++;
                    nTheta = -nPhi * i;
                }

                // All holes are evenly spaced on one circle, so neighbours are equally far apart
                // and testing the first two stands for every neighbouring pair; with one anchor
                // nothing is tested.
                if (listTempCircle.Count >= 2 && IsOverlappingHole(listTempCircle[0], listTempCircle[1]))
                {
                    ShowError("Cannot add anchor as it is overlapping with other hole!");

                    return false;
                }
                // Post validated to be valid
                ClearAllGraphics();
                m_listAnchorPoints = listTempAnchors;
                FindAnchorMinMaxPoints();
                StoreAnchorReferenceData();
                StoreAnchorsForMatrixValidation();

                //Grid and status bar update
                RemoveEntity(m_cirPatternGrid);
                // The dashed circle is built around the origin and moved by the eccentricity so it
                // passes through every anchor.
                m_cirPatternGrid = new DashCircle(plane, nRadius);
                this.m_cirPatternGrid.Translate(dEccentricityInX, dEccentricityInY, 0);

                isEccentricitySetFromGrid = false;
                // Redraw with overlap rejection.
                UpdateAnchorLayout(true);
                if (bIsOutSidePlate)
                {
                    if (Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
{
                        WarnForAnchorOutsidePlate();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception returns false without logging.
                return false;
            }

        }
        /// <summary>
        /// Put holes in matrix pattern
        /// </summary>
        /// <param name="nNumOfCols"></param>
        /// <param name="nNumOfRows"></param>
        /// <param name="nYSpacing"></param>
        /// <param name="nXSpacing"></param>
        /// <param name="dEcceInX"></param>
        /// <param name="dEcceInY"></param>
        /// <param name="bIsRectangularPattern"></param>
        /// <param name="bIsRectangularNoCornerPattern"></param>
        /// <returns></returns>
        public bool PutAnchorsInMatrixPattern(int nNumOfCols, int nNumOfRows, double nYSpacing, double nXSpacing, double dEcceInX, double dEcceInY, bool bIsRectangularPattern = false, bool bIsRectangularNoCornerPattern = false)
        {
            try
            {
                double dXtop, dXbottom, dYleft, dYright;
                double dX1 = 0, dY1 = 0;
                double dX = 0, dY = 0;
                bool bIsOutSidePlate = false;
                
                // The per-row count comes from nNumOfRows and the row count from nNumOfCols,
                // matching the loops below, where nNumOfRows steps X and nNumOfCols steps Y.
                m_nNumOfCols = nNumOfRows;
                m_nNumOfRows = nNumOfCols;

                AnchorPoint TempPoint = null;
                listFirstRowPoints.Clear();
                listLastRowPoints.Clear();
                listFirstColPoints.Clear();
                listLastColPoints.Clear();
                List<AnchorPoint> listTempAnchors = new List<AnchorPoint>();

                // Set the current pattern type
                m_ePredefinedLayoutType = ePredefinedLayoutType.ePredefinedLayoutMatrix;
                m_ePatternType = estandardPatternType.estandardPatternTypeMatrix;

                m_templistAnchors = m_listAnchorHoles;

                // Both branches equal (n − 1) × spacing / 2, the half-width that centres the grid
                // on the origin. Example: 4 anchors per row at spacing 10 give 15, so X runs −15,
                // −5, 5, 15.
                if (nNumOfRows % 2 == 0)
                {
                    dXtop = (nNumOfRows * nXSpacing / 2) - (nXSpacing / 2);
                }
                else
                {
                    dXtop = ((nNumOfRows - 1) * nXSpacing / 2);
                }

                // Same for Y: 3 rows at spacing 8 give 8, so the rows sit at Y 8, 0 and −8 and are
                // filled from the top.
                if (nNumOfCols % 2 == 0)
                {
                    dYleft = (nNumOfCols * nYSpacing / 2) - (nYSpacing / 2);
                }
                else
                {
                    dYleft = ((nNumOfCols - 1) * nYSpacing / 2);
                }

                // Generation starts at the top-left position.
                dX = dXbottom = -dXtop;
                dY = dYleft = dYright = dYleft;
                for (int nCntCols = 0; nCntCols < nNumOfCols; )
                {
                    if (nCntCols != 0)
                    {
                        dY = dY - nYSpacing;
                    }
                    for (int i = 0; i < nNumOfRows; i++)
                    {
                        if (i != 0)
                        {
                            dX = dX + nXSpacing;
                        }
                        {
                            TempPoint = new AnchorPoint(dX, dY, 0.0, false, false);
                            // Both flags: perimeter anchors without the four corners. The four
                            // nested tests each drop one corner: top-left, bottom-left, top-right
                            // and bottom-right.
                            if (bIsRectangularPattern & bIsRectangularNoCornerPattern)
                            {
                                // Don't add corners
                                if ((i != 0) || nCntCols != 0)
                                {
                                    if (((i != 0) || (nCntCols != ((nNumOfCols - 1)))))
                                    {
                                        if (((i != (nNumOfRows - 1)) || ((nCntCols != 0))))
                                        {
                                            if (((i != (nNumOfRows - 1)) || (nCntCols != ((nNumOfCols - 1)))))
                                            {
                                                // Perimeter anchors only
                                                if ((nCntCols <= 0 || nCntCols >= (nNumOfCols-1)) ||
                                                  (i <= 0 || i >= (nNumOfRows-1)) )
                                                {
                                                    AnchorPoint TempPt = TempPoint;
                                                    if (m_AnchorPlate == null)
                                                    {
                                                        bIsOutSidePlate = true;
                                                    }
                                                    else if (!(m_AnchorPlate.IsPointInside(TempPt)))
                                                    {
                                                        bIsOutSidePlate = true;
                                                    }
                                                    // Points go into the temporary list, so a duplicate,
                                                    // the hundred-point limit or a centre outside the
                                                    // concrete aborts the pattern with the existing
                                                    // anchors untouched.
                                                    if (!AddAnchorpointToList(TempPt, listTempAnchors))
                                                    {
                                                        return false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (bIsRectangularNoCornerPattern)
                            {
                                // Don't add corners
                                if ((i != 0) || nCntCols != 0)
                                {
                                    // Corner-free flag alone: the full grid minus the four
                                    // corners.
                                    if ((i != 0) || (nCntCols != (nNumOfCols - 1)))
                                    {
                                        if ((i != (nNumOfRows - 1)) || (nCntCols != 0))
                                        {
                                            if (((i != (nNumOfRows - 1)) || (nCntCols != (nNumOfCols - 1))))
                                            {
                                                AnchorPoint TempPt = TempPoint;
                                                if (m_AnchorPlate == null)
                                                {
                                                    bIsOutSidePlate = true;
                                                }
                                                else if (!(m_AnchorPlate.IsPointInside(TempPt)))
                                                {
                                                    bIsOutSidePlate = true;
                                                }
                                                if (!AddAnchorpointToList(TempPt, listTempAnchors))
                                                {
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Perimeter anchors only
                            else if (bIsRectangularPattern)
                            {
                                // Rectangular flag alone: only anchors on the outer rows and
                                // columns, so a 3 × 3 grid keeps 8.
                                if (nCntCols <= 0 || nCntCols >= (nNumOfCols - 1) ||
                                  i <= 0 || i >= (nNumOfRows - 1))
                                {
                                    AnchorPoint TempPt = TempPoint;
                                    if (m_AnchorPlate == null)
                                    {
                                        
                                        bIsOutSidePlate = true;
                                    }
                                    else if (!(m_AnchorPlate.IsPointInside(TempPt)))
                                    {
                                        bIsOutSidePlate = true;
                                    }
                                    if (!AddAnchorpointToList(TempPt, listTempAnchors))
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // Neither flag: every grid position becomes an anchor.
                                if (m_AnchorPlate == null)
                                {
                                    bIsOutSidePlate = true;
                                }
                                else if (!(m_AnchorPlate.IsPointInside(TempPoint)))
                                {
                                    bIsOutSidePlate = true;
                                }
                                if (!AddAnchorpointToList(TempPoint, listTempAnchors))
                                {
                                    return false;
                                }
                            }

                            // First and last row points, first and last column points will be used to generate
                            // dimensions later. They are also required for calculating centroid of all anchors
                            // present in anchor plate.
                            // They hold the anchors themselves, so the eccentricity applied below
                            // and later moves reach them. A corner that a corner-free pattern drops
                            // stays as the end of its row and column spacing, and takes the
                            // eccentricity here.
                            if (!ReferenceEquals(listTempAnchors.LastOrDefault(), TempPoint))
                            {
                                TempPoint.X += dEcceInX;
                                TempPoint.Y += dEcceInY;
                            }
                            if (nCntCols == 0)
                            {
                                listFirstRowPoints.Add(TempPoint);
                            }

                            // A position belongs to the last row when its Y index is rows − 1; a
                            // corner position sits in one row list and one column list at once.
                            if (nCntCols == (nNumOfCols - 1))
                            {
                                listLastRowPoints.Add(TempPoint);
                            }

                            if (i == 0)
                            {
                                listFirstColPoints.Add(TempPoint);
                            }

                            if (i == (nNumOfRows - 1))
                            {
                                listLastColPoints.Add(TempPoint);
                            }
                        }
                    }
                    nCntCols++;
                    // Each new row starts again at the left edge.
                    dX = dXbottom;
                }


                // Clear the spacing lines
                if (this.m_listAnchorLines != null)
                {
                    this.m_listAnchorLines.Clear();
                }
                // Apply eccentricity and check if positions of holes fall within the concrete
                // If not, return failure

                foreach (AnchorPoint item in listTempAnchors)
                {
                    // The eccentricity shifts the whole grid, and each shifted anchor must then
                    // lie inside the concrete; one failure rejects the pattern with the old
                    // anchors still in place.
                    item.X += dEcceInX;
                    item.Y += dEcceInY;

                    if (!(IsValidAnchor(item)))
                    {
                        return false;
                    }                   
                }

                // Post validated to be valid
                m_listAnchorPoints = listTempAnchors;
                FindAnchorMinMaxPoints();
                StoreAnchorReferenceData();
                StoreAnchorsForMatrixValidation();

                isEccentricitySetFromGrid = false;
                UpdateAnchorLayout();
                if (bIsOutSidePlate)
                {
                    if (Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
                    {
                    WarnForAnchorOutsidePlate();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function PutAnchorsInMatrixPattern:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Set ,matrix pattern type
        /// </summary>
        /// <param name="ePatternType"></param>
        public void SetMatrixpatternType(ePredefinedLayoutType ePatternType)
        {
            // Only records the layout type; nothing is regenerated.
            m_ePredefinedLayoutType = ePatternType;
        }

        /// <summary>
        /// Translate anchors - used from properties window
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <returns></returns>
        public bool TranslateAnchors(double dX, double dY)
        {
            try
            {
                List<AnchorPoint> listTempHoles = new List<AnchorPoint>();
                bool bIsOutSidePlate = false;
                
                // Step 1 - store current location into temporary collection
                for (int i = 0; i != m_listAnchorPoints.Count; ++i)
                {
                    // Copies are checked first, so a shift that would put any anchor outside the
                    // concrete returns false with no anchor moved.
                    listTempHoles.Add(new AnchorPoint(m_listAnchorPoints[i].X, m_listAnchorPoints[i].Y, m_listAnchorPoints[i].Z, false, false));
                }

                // Step 2 - update values in temporary collection
                for (int i = 0; i != listTempHoles.Count; ++i)
                {
                    AnchorPoint temp = listTempHoles[i];

                    temp.X += dX;
                    temp.Y += dY;

                    if (!(IsValidAnchor(temp)))
                    {
                        return false;
                    }

                    if (m_AnchorPlate == null)
                    {
                        bIsOutSidePlate = true;
                    }
                    else if (!(m_AnchorPlate.IsPointInside(temp)))
                    {
                        bIsOutSidePlate = true;
                    }
                }

                // Post validated to be valid - update the original collection
                for (int i = 0; i != m_listAnchorPoints.Count; ++i)
                {
                    // The anchors are moved in place, keeping their slot flags and the references
                    // held by dimensions and extremes.
                    m_listAnchorPoints[i].X += dX;
                    m_listAnchorPoints[i].Y += dY;
                }

                // The pattern snapshot is rebuilt from the moved anchors, so a whole-pattern shift
                // keeps the pattern lines and spacing dimensions visible.
                this.m_listMatrixAnchorPoints.Clear();
                for (int i = 0; i < m_listAnchorPoints.Count; ++i)
                {
                    m_listMatrixAnchorPoints.Add(new AnchorPoint(m_listAnchorPoints[i].X, m_listAnchorPoints[i].Y, m_listAnchorPoints[i].Z));
                }
                // The shifted layout becomes the new translation reference.
                StoreAnchorReferenceData();

                if (bIsOutSidePlate)
                {
                    if(Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
                    {
                    WarnForAnchorOutsidePlate();
                    }
                }

                // Redraw without overlap rejection; a uniform shift leaves the distances between
                // holes unchanged.
                UpdateAnchorLayout(false);
                return true;

            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function TranslateAnchors:" + ex.Message + ex.StackTrace, LogType.Error);
                return false;
            }

        }

        /// <summary>
        /// Gets the plate centroid
        /// </summary>
        private Point2D GetCentroidOfAnchorPlate()
        {
            try
            {
                // Calculate area of each section
                double dBoundedArea = 0.0;          // Area of bounded pattern
                double dTempCG_X = 0.0;
                double dTempCG_Y = 0.0;
                List<Point2D> listPoint = new List<Point2D>();

                // A circular plate has no outline list and is centred at the origin, so its
                // centroid is (0,0).
                if (m_listAnchorPlatePts == null)
                {
                    this.ptAnchorPlateCentroid = new Point2D(0, 0);
                    return ptAnchorPlateCentroid;
                }

                if (m_listAnchorPlatePts.Count <= 1)
                {
                    // With too few points there is no centroid, and UpdateAnchorLayout then leaves
                    // the offsets as they are.
                    return null;
                }
                for (int i = 0; i < m_listAnchorPlatePts.Count; i++)
                {
                    listPoint.Add(new Point2D(m_listAnchorPlatePts[i].X, m_listAnchorPlatePts[i].Y));
                }

                // Calc cg
                // ---------------------------------------------------

                // Bounded Area
                int nVertexCount = listPoint.Count;
                // Same shoelace sums as for the anchor group. The plate outline is already closed,
                // so the wrap-around term pairs the repeated corner with itself and adds nothing.
                int nPrev = nVertexCount - 1;
                for (int nVertex = 0; nVertex < nVertexCount; nPrev = nVertex++)
                {
                    double dCurrent = listPoint[nVertex].X * listPoint[nPrev].Y - listPoint[nPrev].X * listPoint[nVertex].Y;
                    dBoundedArea += dCurrent;
                    dTempCG_X += ((listPoint[nVertex].X + listPoint[nPrev].X) * dCurrent);
                    dTempCG_Y += ((listPoint[nVertex].Y + listPoint[nPrev].Y) * dCurrent);
                }

                // A degenerate outline with near-zero area gives null.
                if (Math.Abs(dBoundedArea) < 0.0000001f)
                {
                    return null;
                }
                dBoundedArea *= 3;

                this.ptAnchorPlateCentroid = new Point2D(dTempCG_X / dBoundedArea, dTempCG_Y / dBoundedArea);
                return ptAnchorPlateCentroid;
            }
            catch (Exception ex)
            {
                TORMEREX.Logging.Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
                return null;
            }
        }
        /// <summary>
        /// Check if anchor is the currently selected node
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private bool FindAnchor(AnchorHole a)
        {
            // Predicate that matches the selected hole with ==.
            return a == this.m_CurrentSelNode;
        }

        #endregion
    }
}
