/*
 * An interactive Eyeshot viewport for laying out a 2D anchor plate on the XY plane, with a square
 * concrete block around it, a beam profile on top, dimension entities and a background dot grid.
 * Mouse-up clicks add corners to m_listClickedPoints, an open list. Each candidate is first
 * trial-inserted into m_listFinalPoints, a closed polygon whose last entry repeats the first, and
 * is kept only if the resulting region triangulates. Show2DLayout is the central redraw: it
 * rebuilds the clicked list from the final list, validates and closes the polygon, clears every
 * entity and redraws nodes, dimensions, block and beam, then refills the owning window's node
 * grid. Grid edits, node moves and node deletes mutate the final list, call Show2DLayout, and
 * restore the previous list when it returns false. SetWindowHandle has to be called before any of
 * these paths, because they all reach m_AppMainWnd; a circular plate is held only as a centre and
 * a point on the radius.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Input;
using CustomControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using Region = devDept.Eyeshot.Entities.Region;

namespace DALRONO.TORMEREX.UIPresentation.UserControls._2DModelling.Base_Plate_Layout.View
{
    public class PlateLayoutViewport : ViewportLayout
    {
        #region Class Variables

        /// <summary>
        /// Half the side length of the square drawn for each node; the constructor scales it by the
        /// design unit.
        /// </summary>
        private double nNodeSize = 0.3;
        private double nNodeTextSize = 0.3;

        /// <summary>
        /// The plane that ScreenToPlane projects mouse positions onto; it stays XY unless SetPlane
        /// replaces it.
        /// </summary>
        private Plane plane = Plane.XY;

        /// <summary>
        /// The three points last passed to SetPlane.
        /// </summary>
        private Point3D p1 = Point3D.Origin;
        private Point3D p2 = Point3D.Origin;
        private Point3D p3 = Point3D.Origin;

        /// <summary>
        /// Positions in the final or clicked list of the nearest corners, found by InsertNewNode
        /// and OnMouseMove; ShowNearestNodes reports them 1-based.
        /// </summary>
        private int nIndexStart = -1;
        private int nIndexMiddle = -1;
        private int nIndexEnd = -1;

        /// <summary>
        /// Scratch points shared by the mouse handlers; pStartPoint and pMiddlePoint carry the
        /// first two clicks forward to later clicks.
        /// </summary>
        private Point3D pCurretPoint = new Point3D();
        private Point3D pStartPoint = new Point3D();
        private Point3D pEndPoint = new Point3D();
        private Point3D pMiddlePoint = new Point3D();

        /// <summary>
        /// Text built by ShowNodesInMessage; being a field, each call appends to whatever earlier
        /// calls left.
        /// </summary>
        string strPoints = "";

        private _2DUtilities m_2DUtils;

        /// <summary>
        /// Corners of the concrete block as a closed list (last equals first). ShowConcreteBlock
        /// builds it as a square, or InitializeGraphics loads it from saved data.
        /// </summary>
        private List<Point3D> m_listConcretePts = new List<Point3D>();
        private List<Point3D> m_listOrigBasePlatePts = new List<Point3D>();

        /// <summary>
        /// Half the side of the concrete square. It also positions the dimension entities outside
        /// the block; the default is 10 units times the scale factor.
        /// </summary>
        private double m_nBasePlateSize = 10;
        /// <summary>
        /// Dimension offset, stored as an int, so in the inch-based unit 3 * 25.4 = 76.2 is
        /// truncated to 76.
        /// </summary>
        private int nDimOffset = 3;
        private int nDecimalPlaces = Constants.GeomEditorDecimalCount;
        private double nDimArrowHeadSize = 0.5;

        /// <summary>
        /// Change of the plate centroid between two successive GetCentroidOfAnchorPlate calls.
        /// </summary>
        private Point3D ptPlateCentroidTranslation = new Point3D();

        /// <summary>
        /// Plate corners in drawing order, without the closing repeat. Index i matches node number
        /// i + 1 and listNodesOnViewPort[i]; AddClickedNodeInList caps it at 30 entries.
        /// </summary>
        private List<Point3D> m_listClickedPoints = new List<Point3D>();
        private List<Point3D> m_listBeamProfilePoints = new List<Point3D>();
        /// <summary>
        /// Node-number labels that PutNodeOnViewPort adds; entries are only ever appended to this
        /// list.
        /// </summary>
        private List<NodeNumber> m_listNodeNumbers = new List<NodeNumber>();
        /// <summary>
        /// Node squares in the order drawn. OnSelectionChanged finds a selected square's position
        /// here and uses it as the node index into the corner lists.
        /// </summary>
        private List<Quad> listNodesOnViewPort = new List<Quad>();

        public eLayoutType m_eLayoutType = eLayoutType.eLayoutTypeCustom;

        private AnchorPlateRegion m_BasePlate;

        /// <summary>
        /// Grid spacing and snap step. It is an int, so the inch-based unit gives (int)(1 * 25.4) =
        /// 25.
        /// </summary>
        private int nGridpointsDist = 1;
        private double nDimTextSize = 0.7;

        private int nZoomFitScale = 4000;
        private double ScaleFactor = 1;

        /// <summary>
        /// Drawing progress. OnMouseUp sets these from the final list's size, so a loaded plate
        /// with two or more corners goes straight to the third-click branch; ClearAllData resets
        /// them.
        /// </summary>
        private bool bFirstClick;
        private bool bSecondClick;

        /// <summary>
        /// Rubber-band preview entities; each mouse move replaces them, and mouse-up removes them
        /// before handling the click.
        /// </summary>
        private Region rDynamic;
        private Quad nodeQadDynamic;
        private NodeNumber tDynamicNodeText;
        private NodeNumber dynamicNodeNumber;

        private LinearPath m_linearPath;

        private LinearPath m_concreteBlocklinearPath;
        private ConcreteBlockRegion m_concreteBlockRegion;

        /// <summary>
        /// Mesh from the last triangulation of the drawn plate; null means the outline could not be
        /// triangulated and is treated as invalid.
        /// </summary>
        private Mesh meshFromRegion;

        /// <summary>
        /// Region and radius used when the layout type is circle; the region is centred where
        /// DrawCircularPlate was told.
        /// </summary>
        private CircularAnchorPlateRegion m_cirReg;
        private double m_dcircRegRadius = 0;

        private NodeData m_NodeData;

        private PlateLayoutWindow m_AppMainWnd;

        /// <summary>
        /// Index of the selected node square in listNodesOnViewPort, or -1 if the selected square
        /// is not one of them; node move and delete act on it.
        /// </summary>
        private int nSelectedNodeIndex;
        private Quad m_PreviousSelNode;
        private Quad m_CurrentSelNode;

        /// <summary>
        /// Clicked-list corner belonging to the node selected while a non-delete tool is active;
        /// OnMouseMove finds that node's neighbours through it.
        /// </summary>
        private Point3D m_CurrentSelNodeCoord;

        /// <summary>
        /// When true, SnapToGrid rounds every picked point to the grid.
        /// </summary>
        public bool m_bSnapToGrid
        {
            get;
            set;
        }

        public bool m_bShowGrid
        {
            get;
            set;
        }


        /// <summary>
        /// NearestNode mode inserts a new corner between the two existing corners nearest to it;
        /// any other mode appends it after the last corner.
        /// </summary>
        public eNodeDrawMode m_eLayoutMode
        {
            get;
            set;
        }

        /// <summary>
        /// Preview line shown from the first corner to the cursor, or between the first two
        /// corners.
        /// </summary>
        private Line lnFromFirstTwoPts;

        /// <summary>
        /// Distance from the cursor or new point to each clicked corner, keyed by corner;
        /// GetMiddleAndStartPoint reads it, and keys already present are skipped.
        /// </summary>
        private Dictionary<Point3D, double> dicPointDistances = new Dictionary<Point3D, double>();
        private bool m_bRefreshDisplay = false;

        private Mesh m_SoliddPlate;
        private Mesh m_ConcreteBlock;
        private Mesh m_beam;

        /// <summary>
        /// Extreme plate corners by X and Y. FindPlateMinMaxPoints sets them, or Show2DLayout sets
        /// them as ±radius for a circle; they size the concrete block and place the width and
        /// height dimensions.
        /// </summary>
        private Point3D ptPlateMinX;
        private Point3D ptPlateMaxX;
        private Point3D ptPlateMinY;
        private Point3D ptPlateMaxY;


        /// <summary>
        /// Extreme corners of the concrete block. ShowConcreteBlock only resizes the block once all
        /// four are non-null, which happens after its own first run.
        /// </summary>
        private Point3D ptBaseMtlMaxY;
        private Point3D ptBaseMtlMaxX;
        private Point3D ptBaseMtlMinY;
        private Point3D ptBaseMtlMinX;

        /// <summary>
        /// Plate area centroid (origin for a circle), beam-profile centroid and the previous plate
        /// centroid. The beam is placed relative to the plate centroid, and the CG dimensions
        /// measure between the two centroids.
        /// </summary>
        private Point3D ptPlateCentroid;
        private Point3D ptPlateCentroidPrev;
        private Point3D ptBeamCentroid;

        /// <summary>
        /// XY copies of the two centroids that the CG dimensions are built on.
        /// </summary>
        private Point3D ptPlateCentroidEx;
        private Point3D ptBeamCentroidEx;

        /// <summary>
        /// Absolute beam offsets set by TranlateBeamProfile and applied in ShowBeamProfile; the
        /// angle is in degrees and is converted there with PI/180.
        /// </summary>
        private double dBeamOffsetAngle = 0;
        private double dBeamXOffset = 0;
        private double dBeamYOffset = 0;

        /// <summary>
        /// Dimension entities that are kept so the next redraw can remove them before adding new
        /// ones.
        /// </summary>
        private AnchorPlateDimHorizontal m_dimAnchorPlateWidth;
        private AnchorPlateDimVertical m_dimAnchorPlateHeight;

        private AnchorPlateDimHorizontal m_dimCGXCoordinates;
        private AnchorPlateDimVertical m_dimCGYCoordinates;
        private AnchorPlateDimHorizontal m_dimCircAnchorPlateRadius;


        /// <summary>
        /// One point cloud per quadrant for the background grid; ShowBackgroundGrid(false) disposes
        /// them and sets them to null.
        /// </summary>
        private MyFastPointCloud pointCloudFirstQuadrant = null;
        private MyFastPointCloud pointCloudSecondQuadrant = null;
        private MyFastPointCloud pointCloudThirdQuadrant = null;
        private MyFastPointCloud pointCloudForthQuadrant = null;

        /// <summary>
        /// Plate polygon with its closing repeat, null until data is loaded or a click creates it.
        /// The closing entry is added as the same object as the first, so in-place X/Y edits of
        /// corner 0 move both.
        /// </summary>
        private List<Point3D> m_listFinalPoints;


        /// <summary>
        /// Active tool (none, add, move or delete), set by SetCommandState; the mouse and selection
        /// handlers branch on it.
        /// </summary>
        public eCommandState m_cmdState;

        private eDesignMode m_eDesignMode;

        private BeameRegion beamProfile;

        /// <summary>
        /// Set at the end of InitializeGraphics so that later calls return at once.
        /// </summary>
        private bool m_bWindowInitialized;
        #endregion

        #region Constructor
        /// <summary>
        /// Registers a bold Arial text style and a DashDot line type, then scales every drawing
        /// size by the design unit. Unit 1 keeps the base sizes; unit 2 multiplies them by 25.4, so
        /// the node half-size becomes 7.62 and the grid step 25. Any other unit value keeps the
        /// field defaults and registers no DashDot type.
        /// </summary>
        public PlateLayoutViewport()
        {
            var ts = new TextStyle("Arial", System.Drawing.FontStyle.Bold, 1);
            TextStyles.Add("customtext", ts);

            // Dash lengths are multiplied by ScaleFactor, so the pattern keeps its proportions in
            // both units.
            if (Globals.Default.CurrentDesignUnit == 1)
            {
                ScaleFactor = 1;

                float fdashSize = (float)(0.6 * ScaleFactor);
                LineTypes.Add("DashDot", new LinePattern(new[] { fdashSize, -fdashSize, 0, (float)ScaleFactor }));

                nDimTextSize = (0.7 * ScaleFactor);
                nDimArrowHeadSize = (0.5 * ScaleFactor);
                nNodeSize = (0.3 * ScaleFactor);
                nNodeTextSize = (0.3 * ScaleFactor);
                m_nBasePlateSize = (10 * ScaleFactor);
                nDimOffset = (int)(3 * ScaleFactor);
                nGridpointsDist = (int)(1 * ScaleFactor);
            }
            else if (Globals.Default.CurrentDesignUnit == 2)
            {
                // 25.4 converts the base sizes, given per inch, into millimetres.
                ScaleFactor = 25.4;

                float fdashSize = (float)(0.6 * ScaleFactor);
                LineTypes.Add("DashDot", new LinePattern(new[] { fdashSize, -fdashSize, 0, (float)ScaleFactor }));

                nDimTextSize = 0.7 * ScaleFactor;
                nDimArrowHeadSize = (0.5 * ScaleFactor);
                nNodeSize = (0.3 * ScaleFactor);
                nNodeTextSize = (0.3 * ScaleFactor);
                m_nBasePlateSize = (10 * ScaleFactor);
                nDimOffset = (int)(3 * ScaleFactor);
                nGridpointsDist = (int)(1 * ScaleFactor);
            }

            ((DisplayModeSettingsShaded)Rendered).ShadowMode = devDept.Graphics.shadowType.None;

            // Created last so that the utilities receive the final ScaleFactor.
            m_2DUtils = new _2DUtilities(this, ScaleFactor);
        }
        #endregion

        #region Events
        /// <summary>
        /// Stores the owning window. Grid updates, node highlighting and the end of a drawing
        /// operation all go through it, so it has to be set before any drawing happens.
        /// </summary>
        public void SetWindowHandle(PlateLayoutWindow wndIn)
        {
            m_AppMainWnd = wndIn;
        }

        /// <summary>
        /// Builds the projection plane from three points; ShowRefAxis later moves its origin back
        /// to the world origin.
        /// </summary>
        public void SetPlane(Point3D p1, Point3D p2, Point3D p3)
        {
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;

            plane = new Plane(p1, p2, p3);
        }

        /// <summary>
        /// Marks every key as handled, so the base viewport's own key handling never runs; Escape
        /// deselection lives in the public OnKeyDown overload, which this override does not call.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A right click asks the window to end the current drawing operation, then redraws the
        /// layout with the current lists.
        /// </summary>
        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            try
            {
                m_AppMainWnd.EndDrawingOperation();
                Show2DLayout();
                base.OnMouseRightButtonDown(e);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function OnMouseRightButtonDown", LogType.Error, ex);
            }

        }


        /// <summary>
        /// Handles a left click while the add or move tool is active. A move replaces the selected
        /// corner and rolls back if the redraw rejects the shape. An add places the first, second,
        /// then further corners, validating each by triangulation before drawing it. All other
        /// tools fall through to the base handling.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            try
            {
                RemoveEntity(rDynamic);

                RemoveEntity(nodeQadDynamic);
                RemoveEntity(tDynamicNodeText);

                // Progress comes from the polygon already held, so an edit that shortens the list
                // does not reset the flags.
                if (m_listFinalPoints != null)
                {
                    int nCount = m_listFinalPoints.Count;
                    if (nCount >= 1)
                    {
                        bFirstClick = true;

                    }
                    if (nCount >= 2)
                    {
                        bSecondClick = true;
                    }
                }

                // Only the add and move tools consume the click; other states fall through to base
                // selection handling.
                if (m_cmdState == eCommandState.eStateAddNode || m_cmdState == eCommandState.eStateMoveNode)
                {
                    var pt = devDept.Graphics.RenderContextUtility.ConvertPoint(GetMousePosition(e));
                    ScreenToPlane(pt, plane, out pCurretPoint);
                    ResetZCoordinate(ref pCurretPoint);
                }
                else
                {
                    base.OnMouseUp(e);
                    return;
                }

                if (m_cmdState == eCommandState.eStateMoveNode)
                {
                    var pt = devDept.Graphics.RenderContextUtility.ConvertPoint(GetMousePosition(e));
                    ScreenToPlane(pt, plane, out pEndPoint);
                    ResetZCoordinate(ref pEndPoint);

                    if (nSelectedNodeIndex != -1)
                    {
                        Point3D ptProp = new Point3D();

                        // A separate point keeps the selected corner's earlier coordinates for the
                        // rollback below.
                        ptProp.X = GetNodeFromFinalList(nSelectedNodeIndex).X;
                        ptProp.Y = GetNodeFromFinalList(nSelectedNodeIndex).Y;
                        SnapToGrid(ref pEndPoint);

                        // Dropping a node on an existing corner is ignored, and the layout is just
                        // redrawn.
                        if (m_listFinalPoints.Contains(pEndPoint))
                        {
                            Show2DLayout(false);
                            return;
                        }

                        // Shallow copy: it holds the same point objects but its own ordering, so
                        // it can be restored if the moved shape is rejected.
                        List<Point3D> listPrevPoints = new List<Point3D>(m_listFinalPoints);
                        m_listFinalPoints[nSelectedNodeIndex] = pEndPoint;
                        // Corner 0 is also the closing entry, so both slots must move together to
                        // keep the polygon closed.
                        if (nSelectedNodeIndex == 0)
                        {
                            m_listFinalPoints[m_listFinalPoints.Count - 1] = pEndPoint;
                        }

                        // Show2DLayout returns false when CreateBasePlate rejects the shape; the
                        // list is restored and drawn again.
                        if (Show2DLayout(false) == false)
                        {
                            m_listFinalPoints = listPrevPoints;

                            m_listFinalPoints[nSelectedNodeIndex] = ptProp;
                            if (nSelectedNodeIndex == 0)
                            {
                                m_listFinalPoints[m_listFinalPoints.Count - 1] = ptProp;
                            }

                            Show2DLayout(false);
                        }
                    }

                    base.OnMouseUp(e);
                    return;
                }

                // First corner. It is projected, flattened to Z = 0, snapped, and flattened again,
                // because snapping sets Z only when snap is on.
                if (!bFirstClick)
                {
                    var pt = devDept.Graphics.RenderContextUtility.ConvertPoint(GetMousePosition(e));
                    ScreenToPlane(pt, plane, out pStartPoint);
                    ResetZCoordinate(ref pStartPoint);
                    SnapToGrid(ref pStartPoint);
                    ResetZCoordinate(ref pStartPoint);
                    bFirstClick = true;



                    // Checks the 30-corner cap, duplicates and validity; on false nothing is drawn
                    // for this click.
                    if (AddClickedNodeInList(pStartPoint, e) != true)
                    {
                        return;
                    }


                    //This is first visual confirmation to user that a node is placed
                    PutNodeOnViewPort(pStartPoint, 1);

                    UpdateNodeDataGrid(1, pStartPoint.X, pStartPoint.Y);
                }

                else if (!bSecondClick)
                {
                    // Second corner: drawn as node 2 and joined to the first by a preview line,
                    // since no area exists yet.
                    var pt = devDept.Graphics.RenderContextUtility.ConvertPoint(GetMousePosition(e));
                    ScreenToPlane(pt, plane, out pMiddlePoint);
                    ResetZCoordinate(ref pMiddlePoint);
                    SnapToGrid(ref pMiddlePoint);
                    bSecondClick = true;

                    if (AddClickedNodeInList(pMiddlePoint, e) != true)
                    {
                        return;
                    }

                    PutNodeOnViewPort(pMiddlePoint, 2);
                    UpdateNodeDataGrid(2, pMiddlePoint.X, pMiddlePoint.Y);

                    // Straight line between the first two corners, so the user sees the first edge
                    // before any area exists.
                    lnFromFirstTwoPts = new Line(pStartPoint.X, pStartPoint.Y, pMiddlePoint.X, pMiddlePoint.Y);
                    AddEntity(lnFromFirstTwoPts, 0, Constants.color_DynamicLine);

                }
                else
                {

                    // Third and later corners: after validation the polygon is rebuilt from the
                    // clicked corners and closed again.
                    var pt = devDept.Graphics.RenderContextUtility.ConvertPoint(GetMousePosition(e));
                    ScreenToPlane(pt, plane, out pEndPoint);
                    ResetZCoordinate(ref pEndPoint);
                    SnapToGrid(ref pEndPoint);

                    //If the layout mode is Custom, add new points
                    if (m_eLayoutMode == eNodeDrawMode.eNodeDrawModeNearestNode)
                    {

                        // AddClickedNodeInList has already appended the point and trial-inserted
                        // it. The final list is rebuilt from the clicked corners, and
                        // InsertNewNode moves the new point between its two nearest corners.
                        if (AddClickedNodeInList(pEndPoint, e) != true)
                        {
                            Show2DLayout(false);
                            return;
                        }
                        m_listFinalPoints = new List<Point3D>(m_listClickedPoints);
                        InsertNewNode(pEndPoint);
                    }
                    else
                    {
                        // Append mode: the new corner follows the last one. The first and last
                        // corners are kept as the other two vertices of the invalid-area triangle.
                        pStartPoint = GetNodeFromClickedList(0);
                        pMiddlePoint = GetNodeFromClickedList(m_listClickedPoints.Count - 1);

                        if (AddClickedNodeInList(pEndPoint, e) != true)
                        {
                            Show2DLayout(false);

                            return;
                        }

                        m_listFinalPoints = new List<Point3D>(m_listClickedPoints);
                    }


                    // Closes the polygon by appending the first corner object again.
                    AddFinalNode(GetNodeFromFinalList(0), true);

                    // More than three entries means at least three distinct corners plus the
                    // closing repeat.
                    if (m_listFinalPoints.Count > 3)
                    {
                        m_linearPath = new LinearPath(m_listFinalPoints);

                        m_BasePlate = new AnchorPlateRegion(m_linearPath);

                        // A null mesh means the outline cannot be triangulated. The same arguments
                        // are used in IsValidLayout and IsValidNode, so all the validity checks
                        // agree.
                        meshFromRegion = m_BasePlate.Triangulate(10.0, 40 * (Math.PI / 180), 8);
                        if (meshFromRegion == null)
                        {
                            // Retry with the entries ordered by polar angle around the origin; for
                            // example, a crossing order of (1,1),(-1,-1),(1,-1),(-1,1) becomes a
                            // square.
                            m_listFinalPoints.Sort(SortNodesAntiClockwise);
                            m_linearPath = new LinearPath(m_listFinalPoints);
                            m_BasePlate = new AnchorPlateRegion(m_linearPath);
                            meshFromRegion = m_BasePlate.Triangulate(10.0, 40 * (Math.PI / 180), 8);
                            // Still invalid: the new point is removed from both lists, the
                            // offending triangle is flashed in the invalid colour with an error,
                            // and the polygon is rebuilt from the remaining corners.
                            if (meshFromRegion == null)
                            {
                                m_listClickedPoints.Remove(pEndPoint);
                                RemoveFinalNode(pEndPoint);

                                Region rDynamicForInvalid = new Region(new LinearPath(new[] { pStartPoint, pMiddlePoint, pEndPoint }), Plane.XY);
                                RemoveEntity(rDynamic);
                                AddEntity(rDynamicForInvalid, 0, Constants.color_Invalidpolygon);
                                Invalidate();
                                ShowError("Cannot insert this point because it would make the shape invalid" +
                                          "Please check the point coordinates.");

                                // The corner list is rebuilt from the remaining clicked corners
                                // and closed again.
                                m_listFinalPoints = new List<Point3D>(m_listClickedPoints);
                                AddFinalNode(GetNodeFromFinalList(0), true);
                                RemoveEntity(rDynamicForInvalid);
                                Invalidate();
                                base.OnMouseUp(e);
                            }

                        }
                        else
                        {
                            // Accepted: adds the grid row, redraws the node squares, and
                            // re-derives the clicked list from the final list so both share the
                            // accepted order.
                            UpdateNodeDataGrid(m_listClickedPoints.Count, pEndPoint.X, pEndPoint.Y);

                            UpdateNodesOnViewPort();

                            m_listClickedPoints.Clear();
                            // Stops at Count - 1 to leave out the closing repeat.
                            for (int index = 0; index != m_listFinalPoints.Count - 1; index++)
                            {
                                AddClickedNode((GetNodeFromFinalList(index)), false);
                            }


                            AddEntity(m_BasePlate, 0, Constants.color_AnchorPlate);

                            Show2DLayout();
                        }
                    }
                }

                Invalidate();
                // Distances are only valid for this click; the next move or insertion fills them
                // again.
                dicPointDistances.Clear();
                base.OnMouseUp(e);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function OnMouseUp", LogType.Error, ex);

            }
        }

        /// <summary>
        /// Places pEndPoint between its two nearest clicked corners in m_listFinalPoints. It
        /// records each corner's distance, lets GetMiddleAndStartPoint pick the nearest (start) and
        /// second nearest (middle), removes the point and reinserts it by position rules. It always
        /// returns false, and both callers ignore the result.
        /// </summary>
        private bool InsertNewNode(Point3D pEndPoint)
        {
            bool bIsModified = false;
            Point2D pInput = new Point2D(pEndPoint.X, pEndPoint.Y);

            // Clicked corners here still include pEndPoint at distance 0; GetMiddleAndStartPoint
            // passes over zero distances once a nonzero minimum exists.
            dicPointDistances.Clear();
            foreach (var element in m_listClickedPoints)
            {
                var dist = Point2D.Distance(pInput, element);

                if (!dicPointDistances.ContainsKey(element))
                {
                    dicPointDistances.Add(element, dist);
                }
            }

            // Nothing is reordered when the new point equals the first corner.
            if (pEndPoint != m_listClickedPoints[0])
            {
                // The two nearest corners are written into the pStartPoint and pMiddlePoint
                // fields.
                GetMiddleAndStartPoint(ref pStartPoint, ref pMiddlePoint);

                nIndexMiddle = m_listFinalPoints.FindIndex(a => a == pMiddlePoint);
                nIndexStart = m_listFinalPoints.FindIndex(a => a == pStartPoint);

                nIndexEnd = m_listFinalPoints.FindIndex(a => a == pEndPoint);

                // The point was appended last, so removing it leaves the indices of start and
                // middle unchanged.
                RemoveFinalNode(pEndPoint);

                // Right-angle case: the new point shares X with one neighbour and Y with the
                // other. For example, start (0,5), middle (5,0) and new (5,5) give middle.X == 5
                // and start.Y == 5.
                if (((pMiddlePoint.X == pEndPoint.X) && (pStartPoint.Y == pEndPoint.Y)) ||
                   ((pMiddlePoint.Y == pEndPoint.Y) && (pStartPoint.X == pEndPoint.X)))
                {
                    // In that example, start (0,5) is at or below-left of (5,5) and the point is
                    // not in the negative quadrant, so it goes right after start.
                    if (m_listFinalPoints[nIndexStart].X <= pEndPoint.X && m_listFinalPoints[nIndexStart].Y <= pEndPoint.Y)
                    {
                        // When both of the point's coordinates are negative, it goes in front of
                        // start instead.
                        if (pEndPoint.X < 0 && pEndPoint.Y < 0)
                        {
                            m_listFinalPoints.Insert(nIndexStart, pEndPoint);
                        }
                        else
                        {
                            m_listFinalPoints.Insert(nIndexStart + 1, pEndPoint);
                        }
                    }
                    else
                    {
                        m_listFinalPoints.Insert(nIndexStart, pEndPoint);
                    }
                }
                else if (nIndexMiddle == 0 && nIndexStart == m_listFinalPoints.Count - 1)
                {
                    // The nearest corners are the last and first, so the point belongs on the
                    // closing edge; appending places it there.
                    AddFinalNode(pEndPoint);
                }
                else if (nIndexStart == 0 && nIndexMiddle == m_listFinalPoints.Count - 1)
                {
                    // Same wrap-around case with start and middle the other way round.
                    AddFinalNode(pEndPoint);
                }
                else if (nIndexMiddle > nIndexStart)
                {
                    // Start and middle are adjacent, so inserting at middle's index puts the point
                    // between them. Otherwise it goes right after start.
                    if (nIndexMiddle - nIndexStart == 1)
                    {
                        m_listFinalPoints.Insert((nIndexMiddle), pEndPoint);
                    }
                    else
                    {
                        nIndexMiddle = nIndexStart + 1;
                        m_listFinalPoints.Insert(nIndexMiddle, pEndPoint);
                    }
                }
                else if (nIndexStart > nIndexMiddle)
                {
                    // Middle comes before start; if they are adjacent, inserting at start's index
                    // puts the point between them.
                    if (nIndexStart - nIndexMiddle == 1)
                    {
                        m_listFinalPoints.Insert((nIndexStart), pEndPoint);
                    }
                    else if (m_listFinalPoints[nIndexStart].X <= pEndPoint.X && m_listFinalPoints[nIndexStart].Y >= pEndPoint.Y)
                    {
                        // Not adjacent, and start is at or left of and at or above the point:
                        // insert in front of start.
                        m_listFinalPoints.Insert((nIndexStart), pEndPoint);
                    }
                    else
                    {
                        // Otherwise the point goes right after middle.
                        nIndexStart = nIndexMiddle + 1;
                        m_listFinalPoints.Insert((nIndexStart), pEndPoint);
                    }
                }
                else
                {
                    // Start and middle share an index (for example both -1 when not found);
                    // nothing is inserted, so the point stays out of the final list.
                    bIsModified = false;
                    ShowDebugMessage("Same index for 2 nodes. Something went wrong!", "ERROR: OnMouseUp");
                }
            }

            // bIsModified is never set to true in this method.
            return bIsModified;
        }

        public eLayoutType GetCurrentLayoutType()
        {
            return m_eLayoutType;
        }

        public void SetLayoutType(eLayoutType eInType)
        {
            m_eLayoutType = eInType;

        }

        public List<Point3D> GetAnchorPlatePoints()
        {
            return m_listFinalPoints;
        }

        /// <summary>
        /// Builds the beam region from the profile in the global plate data and returns early when
        /// there is none. It moves the region to the plate centroid plus the beam offsets, rotates
        /// it by the offset angle about the centroid, then applies the stored rotation and
        /// translation. The bounding points it keeps feed the containment check and the beam
        /// centroid.
        /// </summary>
        public void ShowBeamProfile()
        {
            try
            {
                if (Globals.Default.PlateAndAnchorData.plateData == null)
                {
                    return;
                }
                if (Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints == null)
                {
                    return;
                }

                // Start from the raw profile points; they are replaced by the bounding points
                // below.
                m_listBeamProfilePoints.Clear();

                Point3D[] pts = Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints;

                m_listBeamProfilePoints.AddRange(pts);
                var line = new LinearPath(pts);
                beamProfile = new BeameRegion(line);

                // Without a plate centroid the offsets and offset angle are not applied.
                if (this.ptPlateCentroid != null)
                {
                    // The offsets are absolute and are re-applied from the untransformed profile
                    // on each call, so repeated redraws do not accumulate.
                    beamProfile.Translate(this.ptPlateCentroid.X + dBeamXOffset, this.ptPlateCentroid.Y + dBeamYOffset, this.ptPlateCentroid.Z);
                    this.beamProfile.Rotate((Math.PI / 180) * (this.dBeamOffsetAngle), Vector3D.AxisZ, this.ptPlateCentroid);

                }



                // The stored rotation is passed as is, with no degree conversion and no centre
                // argument.
                beamProfile.Rotate(Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dRotnAngle, Vector3D.AxisZ);
                beamProfile.Translate(Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dXTranslation, Globals.Default.PlateAndAnchorData.plateData.beamProfileData.dYTranslation, 0);

                // These points replace the profile points, so TranlateBeamProfile and
                // GetCentroidOfBeamProfile work on the transformed bounding points.
                var ptBbPoints = beamProfile.GetPointsForBb();

                m_listBeamProfilePoints.Clear();
                m_listBeamProfilePoints.AddRange(ptBbPoints);

                // Updates ptBeamCentroid, which the CG dimensions read afterwards.
                GetCentroidOfBeamProfile();

                if (beamProfile != null)
                {
                    RemoveEntity(beamProfile);
                }

                AddEntity(beamProfile, 0, Constants.color_BeamProfile);
            }
            catch (Exception exc)
            {
                Log.WriteLog("Error in function ShowBeamProfile", LogType.Error, exc);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Sets Z to 0 on every point in place, so every list sharing those point objects sees the
        /// change; a null list is ignored.
        /// </summary>
        public void ResetZCoordinates(ref List<Point3D> listInputNodes)
        {
            try
            {
                if (listInputNodes != null)
                {
                    foreach (var node in listInputNodes)
                    {
                        node.Z = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ResetZCoordinate", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Sets Z to 0 on one point in place; null is ignored.
        /// </summary>
        public void ResetZCoordinate(ref Point3D inputNode)
        {
            try
            {
                if (null != inputNode)
                {
                    inputNode.Z = 0;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ResetZCoordinate", LogType.Error, ex);
            }
        }

        public AnchorPlateRegion GetAnchorPlate()
        {
            return m_BasePlate;
        }

        /// <summary>
        /// Sets the beam X offset, Y offset or angle to dTranslateValue (an absolute value, not an
        /// increment), then redraws. With a plate present, every beam bounding point is shifted by
        /// the change from the current offset and must stay inside the plate. Otherwise an error
        /// is shown and nothing changes.
        /// </summary>
        public void TranlateBeamProfile(eBeamProfTranlsateDir etransDir, double dTranslateValue)
        {
            try
            {
                if (NotNullEntity(m_BasePlate))
                {
                    // The check uses the change from the current offset. If the X offset is 2 and
                    // dTranslateValue is 5, each bounding point is tested at X + 3.
                    double dXtranslateFactor = 0;
                    double dYtranslateFactor = 0;
                    if (etransDir == eBeamProfTranlsateDir.eBeamProfTranlsateDirX)
                    {
                        dXtranslateFactor = dTranslateValue - this.dBeamXOffset;
                    }
                    else if (etransDir == eBeamProfTranlsateDir.eBeamProfTranlsateDirY)
                    {
                        dYtranslateFactor = dTranslateValue - this.dBeamYOffset;
                    }

                    // For an angle change both factors are 0, so this only confirms that the
                    // current points are inside the plate.
                    for (int i = 0; i < m_listBeamProfilePoints.Count; i++)
                    {
                        Point3D ptNode = new Point3D((m_listBeamProfilePoints[i].X + dXtranslateFactor), (m_listBeamProfilePoints[i].Y + dYtranslateFactor));
                        if (!m_BasePlate.IsPointInside(ptNode))
                        {
                            ShowError("Beam profile must lie within the anchor plate!");
                            return;
                        }
                    }
                }

                // Only the field matching the direction is updated; any direction other than X or
                // Y is taken as the angle.
                if (etransDir == eBeamProfTranlsateDir.eBeamProfTranlsateDirX)
                {
                    if (this.dBeamXOffset != dTranslateValue)
                    {
                        this.dBeamXOffset = dTranslateValue;
                    }
                }
                else if (etransDir == eBeamProfTranlsateDir.eBeamProfTranlsateDirY)
                {
                    if (this.dBeamYOffset != dTranslateValue)
                    {
                        this.dBeamYOffset = dTranslateValue;
                    }
                }
                else
                {
                    if (this.dBeamOffsetAngle != dTranslateValue)
                    {
                        this.dBeamOffsetAngle = dTranslateValue;
                    }

                }
                // The redraw rebuilds the beam from scratch through ShowBeamProfile, which applies
                // the new offset.
                Show2DLayout();

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function TranslateBeamProfile", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Switches to an orthographic front view and draws the concrete block as a square centred
        /// on the origin. It resizes the square when bRefreshDisplay is false and every extreme
        /// point is known; otherwise it keeps the existing corners.
        /// </summary>
        public void ShowConcreteBlock(bool bRefreshDisplay = false)
        {
            try
            {
                SetView(viewType.Front);

                Camera.ProjectionMode = devDept.Graphics.projectionType.Orthographic;

                // Margin between the plate and the block edge: 2.5 units times the scale factor.
                double dOffset = 2.5 * ScaleFactor;
                double dRatio = 0;
                if (bRefreshDisplay == false)
                {
                    // The block extremes only exist after FindBaseMaterialMinMaxPoints has run at
                    // the end of an earlier call, so the first call keeps the default or loaded
                    // square.
                    if ((null != this.ptPlateMaxX) && (null != this.ptPlateMaxY)
                    && (null != this.ptBaseMtlMaxX) && (null != this.ptPlateMinX)
                    && (null != this.ptBaseMtlMaxY) && (null != this.ptBaseMtlMinX)
                    && (null != this.ptBaseMtlMinY) && (null != this.ptPlateMinY))
                    {
                        // Takes the largest absolute coordinate among the plate extremes. Extremes
                        // at ±6 and ±4 give 6, and in unit 1 the half-size becomes 6 + 2.5 = 8.5.
                        dRatio = new List<double>() { Math.Abs(this.ptPlateMaxX.X),
                                                    Math.Abs(this.ptPlateMaxX.Y),
                                                    Math.Abs(this.ptPlateMaxY.X),
                                                    Math.Abs(this.ptPlateMaxY.Y),
                                                    Math.Abs(this.ptPlateMinX.X),
                                                    Math.Abs(this.ptPlateMinX.Y),
                                                    Math.Abs(this.ptPlateMinX.X),
                                                    Math.Abs(this.ptPlateMinY.Y)
                    }.OrderBy(t => t).Last();

                        // With the example above the corners are (±8.5, ±8.5).
                        m_nBasePlateSize = dRatio + dOffset;

                        m_listConcretePts.Clear();

                        // Five points: the first corner repeats at the end so the path is closed.
                        m_listConcretePts.Add(new Point3D(m_nBasePlateSize, m_nBasePlateSize));
                        m_listConcretePts.Add(new Point3D(m_nBasePlateSize, -m_nBasePlateSize));
                        m_listConcretePts.Add(new Point3D(-m_nBasePlateSize, -m_nBasePlateSize));
                        m_listConcretePts.Add(new Point3D(-m_nBasePlateSize, m_nBasePlateSize));
                        m_listConcretePts.Add(new Point3D(m_nBasePlateSize, m_nBasePlateSize));
                    }
                }

                // The region is rebuilt on every call, even when the corner list is unchanged.
                m_concreteBlocklinearPath = new LinearPath(m_listConcretePts);

                m_concreteBlockRegion = new ConcreteBlockRegion(m_concreteBlocklinearPath);
                m_concreteBlockRegion.EdgeColor = Color.FromArgb(128, 124, 124);
                m_concreteBlockRegion.DrawingSize = 5;
                // Not selectable, so clicks on the block cannot select it in place of a node
                // square.
                m_concreteBlockRegion.Selectable = false;

                // Sets the extremes that allow the next call to resize the block.
                FindBaseMaterialMinMaxPoints();
                AddEntity(m_concreteBlockRegion, 0, Constants.color_BaseMaterial);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function ShowConcreteBlock", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Two passes over dicPointDistances: the first finds the key with the smallest distance
        /// (startPoint), the second the smallest whose key differs from startPoint (middlePoint).
        /// With distances A:3, B:1, C:2, startPoint is B; the second pass takes A at 3, skips B,
        /// and C at 2 replaces A. With a single key, middlePoint keeps whatever the caller passed
        /// in.
        /// </summary>
        public void GetMiddleAndStartPoint(ref Point3D startPoint, ref Point3D middlePoint)
        {
            try
            {
                double minDist = 0;
                // The minimum restarts at 0 for the second pass, so the first eligible entry seeds
                // it again.
                for (int i = 0; i < 2; i++)
                {
                    foreach (var element in dicPointDistances)
                    {
                        // A minimum of 0 means no candidate yet; a zero-distance entry taken here
                        // is replaced by the next entry, because the minimum stays 0.
                        if (minDist == 0)
                        {
                            if (i == 0)
                            {
                                minDist = element.Value;
                                startPoint = element.Key;
                            }
                            else if (i == 1 && startPoint != element.Key)
                            {
                                minDist = element.Value;
                                middlePoint = element.Key;
                            }
                        }
                        else if (element.Value != 0 && element.Value < minDist)
                        {
                            // Later entries replace the candidate only when their distance is
                            // nonzero and strictly smaller; ties keep the earlier entry.
                            if (i == 0)
                            {
                                minDist = element.Value;
                                startPoint = element.Key;
                            }
                            else if (i == 1 && startPoint != element.Key)
                            {
                                minDist = element.Value;
                                middlePoint = element.Key;
                            }
                        }
                    }

                    // Reset between passes so that the second search does not compare against the
                    // first pass's minimum.
                    minDist = 0;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetMiddleAndStartPoint", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        #region Overriden functions
        protected override void OnRender(System.Windows.Media.DrawingContext dc)
        {
            base.OnRender(dc);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        #endregion

        /// <summary>
        /// Loads the layout from the global plate data once per window: grid, snap and draw-mode
        /// flags, concrete corners and plate corners. Two plate coordinates are read as a circle;
        /// more are read as a polygon and closed. It then zooms to fit, even when there is no plate
        /// data.
        /// </summary>
        public void InitializeGraphics()
        {
            try
            {
                // Later calls do nothing, so the layout keeps whatever state the user has drawn
                // since.
                if (m_bWindowInitialized)
                {
                    return;
                }
                m_cmdState = eCommandState.eStateNone;

                if (Globals.Default.PlateAndAnchorData.plateData != null)
                {
                    this.m_bShowGrid = Globals.Default.PlateAndAnchorData.plateData.bShowGrid;
                    this.m_bSnapToGrid = Globals.Default.PlateAndAnchorData.plateData.bSnapToGrid;
                    this.m_eLayoutMode = Globals.Default.PlateAndAnchorData.plateData.eNodeDrawMode;

                    int nCoordinatesCount = Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Count;
                    // Saved block corners are added without duplicates, ordered by angle around
                    // the origin, and closed by repeating the first.
                    if (m_listConcretePts != null)
                    {
                        foreach (var item in Globals.Default.PlateAndAnchorData.plateData.listBaseMtlCoordiantes)
                        {
                            if (!m_listConcretePts.Contains(new Point3D(item.X, item.Y, item.Z)))
                            {
                                m_listConcretePts.Add(new Point3D(item.X, item.Y, item.Z));
                            }
                        }
                        // Angle order turns the saved block corners into a simple outline around
                        // the origin, whatever order they were saved in.
                        m_listConcretePts.Sort(SortNodesAntiClockwise);
                        m_listConcretePts.Add(m_listConcretePts.First());

                    }

                    // Loads only into an empty viewport; when the final list already exists or no
                    // corners are saved, the current state is redrawn.
                    if (m_listFinalPoints == null && nCoordinatesCount != 0)
                    {
                        m_listFinalPoints = new List<Point3D>();
                        // GetPlateData saves a circle as exactly two points, the centre and
                        // (radius, 0).
                        if (nCoordinatesCount == 2)
                        {
                            this.m_eLayoutType = eLayoutType.eLayoutTypeCircle;
                            // For example, coordinates (0,0) and (12,0) give radius 12.
                            m_dcircRegRadius =
                                Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes[1].X -
                                Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes[0].X;
                            DrawCircularPlate(Point3D.Origin, m_dcircRegRadius);
                        }
                        else
                        {
                            // Polygon corners are copied with Z forced to 0; AddFinalNode skips
                            // duplicates.
                            foreach (var p in Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes)
                            {
                                AddFinalNode(new Point3D(p.X, p.Y, 0), false);
                            }

                            // Closes the outline only if it was saved open.
                            if (m_listFinalPoints.First() != m_listFinalPoints.Last())
                            {
                                AddFinalNode(m_listFinalPoints[0], true);
                            }

                            Show2DLayout();
                        }
                    }
                    else
                    {
                        // This branch also runs when the saved plate has no coordinates.
                        Show2DLayout();

                    }

                }

                // Zoom is applied in every case, even when there is no plate data.
                ZoomFit(-nZoomFitScale);
                m_bWindowInitialized = true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function InitializeGraphics", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }


        /// <summary>
        /// Draws the preview that follows the cursor. With no corners it shows only a node; with
        /// one corner, a line to the cursor; with more, a triangle from two chosen corners to the
        /// cursor, coloured by whether the cursor is inside the plate. It repaints at once through
        /// PaintBackBuffer and SwapBuffers.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                // No preview in the idle and delete states.
                if (m_cmdState == eCommandState.eStateNone || m_cmdState == eCommandState.eStateDeleteNode)
                {
                    return;
                }

                if (m_cmdState == eCommandState.eStateMoveNode)
                {
                    // Moving a node previews only while the left button is held down.
                    if (e.LeftButton != MouseButtonState.Pressed)
                    {
                        return;
                    }
                }

                var pt = devDept.Graphics.RenderContextUtility.ConvertPoint(GetMousePosition(e));
                ScreenToPlane(pt, plane, out pCurretPoint);
                // The preview uses the same snapping as the click that will follow.
                SnapToGrid(ref pCurretPoint);

                // Before any click, only the dynamic node and its coordinate label are shown,
                // numbered 1.
                if (m_listClickedPoints.Count == 0)
                {
                    PutDynamicNodeOnViewPort(pCurretPoint, 1);
                }
                //if clicked points list has only one node-Paint the just a dynamic line
                else if (m_listClickedPoints.Count == 1 && m_cmdState != eCommandState.eStateMoveNode)
                {
                    if (NotNullEntity(lnFromFirstTwoPts))
                    {
                        RemoveEntity(lnFromFirstTwoPts);
                    }


                    // One corner: the previous line is replaced by a line from the corner to the
                    // cursor.
                    lnFromFirstTwoPts = new Line(m_listClickedPoints[0], pCurretPoint);
                    AddEntity(lnFromFirstTwoPts, 0, Constants.color_DynamicLine);
                }
                //if there are more than one nodes,
                else
                {
                    //Custom
                    if (m_eLayoutMode == eNodeDrawMode.eNodeDrawModeNearestNode)
                    {
                        // Moving in nearest mode: the triangle uses the moved corner's neighbours,
                        // so it shows the two edges that will change.
                        if (m_cmdState == eCommandState.eStateMoveNode)
                        {
                            // -1 when no node has been selected for moving, or when its
                            // coordinates are no longer in the clicked list.
                            int nVal = m_listClickedPoints.FindIndex(a => a == m_CurrentSelNodeCoord);

                            if (nVal == -1)
                            {
                                return;
                            }
                            // A circle has no polygon edges to preview.
                            if (m_eLayoutType == eLayoutType.eLayoutTypeCircle)
                            {
                                return;
                            }
                            // Neighbours wrap around: with 5 corners, corner 0's neighbours are 1
                            // and 4, and corner 4's are 0 and 3.
                            if (nVal == 0)
                            {
                                pStartPoint = m_listClickedPoints[nVal + 1];
                                pEndPoint = m_listClickedPoints[m_listClickedPoints.Count - 1];

                            }
                            else if (nVal == m_listClickedPoints.Count - 1)
                            {
                                pStartPoint = m_listClickedPoints[0];
                                pEndPoint = m_listClickedPoints[nVal - 1];
                            }
                            else
                            {
                                // An interior corner uses the corners just before and after it.
                                pEndPoint = m_listClickedPoints[nVal + 1];
                                pStartPoint = m_listClickedPoints[nVal - 1];
                            }

                        }
                        else
                        {
                            // Adding in nearest mode: the triangle spans the two corners nearest
                            // the cursor, which is where InsertNewNode will put the point.
                            Point2D pInput = new Point2D(pCurretPoint.X, pCurretPoint.Y);

                            dicPointDistances.Clear();
                            foreach (var element in m_listClickedPoints)
                            {
                                var dist = Point2D.Distance(pInput, element);

                                if (!dicPointDistances.ContainsKey(element))
                                {
                                    dicPointDistances.Add(element, dist);
                                }
                            }

                            // The two nearest corners go into pStartPoint and pEndPoint.
                            GetMiddleAndStartPoint(ref pStartPoint, ref pEndPoint);

                            nIndexMiddle = m_listClickedPoints.FindIndex(a => a == pStartPoint);
                            nIndexStart = m_listClickedPoints.FindIndex(a => a == pEndPoint);
                        }
                        // The previous triangle is removed before a new one is built.
                        RemoveEntity(rDynamic);
                        rDynamic = new Region(new LinearPath(new[] { pStartPoint, pEndPoint, pCurretPoint }));

                    }
                    else
                    {
                        // Append mode: the triangle spans the first and last corners, which are
                        // the edges a new last corner would create.
                        if (m_listClickedPoints.Count >= 1)
                        {
                            pStartPoint = GetNodeFromClickedList(0);
                        }

                        pEndPoint = GetNodeFromClickedList(m_listClickedPoints.Count - 1);

                        RemoveEntity(rDynamic);
                        rDynamic = new Region(new LinearPath(new[] { pStartPoint, pEndPoint, pCurretPoint }));

                    }

                    // The fill colour shows whether the cursor is inside the current plate.
                    if (m_BasePlate != null && m_BasePlate.IsPointInside(pCurretPoint) == true)
                    {
                        AddEntity(rDynamic, 0, Constants.color_Innerpolygon);
                    }
                    else
                    {
                        AddEntity(rDynamic, 0, Constants.color_DynamicPolygon);
                    }

                    //Display the dynamic node
                    if (m_cmdState == eCommandState.eStateMoveNode)
                    {
                        // While moving, the label keeps the selected node's number; while adding,
                        // it shows the number the new node would get.
                        PutDynamicNodeOnViewPort(pCurretPoint, nSelectedNodeIndex + 1);
                    }
                    else
                    {
                        PutDynamicNodeOnViewPort(pCurretPoint, m_listClickedPoints.Count + 1);
                    }

                }
                // Painting the back buffer and swapping directly shows the preview without waiting
                // for a queued redraw.
                Invalidate();
                PaintBackBuffer();
                SwapBuffers();
                base.OnMouseMove(e);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function OnMouseMve", LogType.Error, ex);
            }

        }

        /// <summary>
        /// Turns grid snapping on or off for later clicks and moves.
        /// </summary>
        public void Snaptogrid(bool bSnaptogrid)
        {
            m_bSnapToGrid = bSnaptogrid;
        }

        /// <summary>
        /// Rounds X and Y to the nearest multiple of nGridpointsDist and zeroes Z, only when
        /// snapping is on. With step 25, X = 37.6 gives 37.6/25 = 1.504, which rounds to 2 and
        /// becomes 50. Math.Round rounds halves to even, so 12.5 (0.5 steps) becomes 0.
        /// </summary>
        private void SnapToGrid(ref Point3D p)
        {
            try
            {
                if (m_bSnapToGrid)
                {
                    // Dividing by the step, rounding and multiplying back snaps to the grid lines,
                    // which pass through the origin.
                    p.X = Math.Round(p.X / (nGridpointsDist)) * (nGridpointsDist);
                    p.Y = Math.Round(p.Y / (nGridpointsDist)) * (nGridpointsDist);
                    p.Z = 0;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function SnapToGrid", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Draw the Quad node
        /// </summary>
        public void PutNodeOnViewPort(Point3D inputPoint, int nIndex)
        {
            try
            {
                Point3D pt1 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt1.X = pt1.X - nNodeSize;
                pt1.Y = pt1.Y + nNodeSize;

                Point3D pt3 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt3.X = pt3.X - nNodeSize;
                pt3.Y = pt3.Y - nNodeSize;

                Point3D pt2 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt2.X = pt2.X + nNodeSize;
                pt2.Y = pt2.Y - nNodeSize;

                Point3D pt4 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt4.X = pt4.X + nNodeSize;
                pt4.Y = pt4.Y + nNodeSize;

                // Corners go top-left, bottom-left, bottom-right, top-right.
                Quad nodeQad = new Quad(pt1, pt3, pt2, pt4);
                nodeQad.Selectable = true;

                AddEntity(nodeQad, 0, Constants.color_Node);
                // Appended in drawing order; callers clear the list before renumbering, so that
                // the index stays equal to node number - 1.
                listNodesOnViewPort.Add(nodeQad);


                // The label is placed at the node's centre.
                NodeNumber t = new NodeNumber(inputPoint, nIndex.ToString(), nNodeTextSize);
                AddEntity(t, 0, Constants.color_NodeNumber);
                m_listNodeNumbers.Add(t);


            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function PutNodeOnViewPort", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }

        }

        /// <summary>
        /// Same square as PutNodeOnViewPort, but it replaces the previous dynamic square and labels
        /// instead of adding new ones, and it also shows the coordinates. The concrete block has to
        /// exist, since the label colour tests it; a null block raises an exception that the catch
        /// logs and reports.
        /// </summary>
        public void PutDynamicNodeOnViewPort(Point3D inputPoint, int nIndex)
        {
            try
            {
                Point3D pt1 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt1.X = pt1.X - nNodeSize;
                pt1.Y = pt1.Y + nNodeSize;

                Point3D pt3 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt3.X = pt3.X - nNodeSize;
                pt3.Y = pt3.Y - nNodeSize;

                Point3D pt2 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt2.X = pt2.X + nNodeSize;
                pt2.Y = pt2.Y - nNodeSize;

                Point3D pt4 = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                pt4.X = pt4.X + nNodeSize;
                pt4.Y = pt4.Y + nNodeSize;



                // Removing first keeps exactly one dynamic square on screen.
                RemoveEntity(nodeQadDynamic);
                nodeQadDynamic = new Quad(pt1, pt3, pt2, pt4);
                AddEntity(nodeQadDynamic, 0, Constants.color_Node);

                Point3D ptTemp = new Point3D(inputPoint.X, inputPoint.Y, inputPoint.Z);
                // The coordinate label is shifted right and down by one unit, truncated to an int,
                // so 25 in the inch-based unit.
                int nTextoffset = (int)(1 * ScaleFactor);
                ptTemp.X += nTextoffset;
                ptTemp.Y -= nTextoffset;

                RemoveEntity(tDynamicNodeText);


                string sOpDesc = " (" + inputPoint.X.ToString(Constants.GeomEditorDecimalFormat) + "," + inputPoint.Y.ToString(Constants.GeomEditorDecimalFormat) + ")";

                // The coordinate label has a fixed height of 0.5, which is not scaled by the unit.
                tDynamicNodeText = new NodeNumber(ptTemp, sOpDesc, 0.5);

                Color color = Color.Black;
                // The label is black outside the concrete block and in the dynamic text colour
                // inside it.
                if (m_concreteBlockRegion.IsPointInside(inputPoint) == false)
                {
                    color = Color.Black;
                }
                else
                {
                    color = Constants.color_DynamicText;
                }
                AddEntity(tDynamicNodeText, 0, color);

                RemoveEntity(dynamicNodeNumber);
                dynamicNodeNumber = new NodeNumber(inputPoint, nIndex.ToString(), nNodeTextSize);
                AddEntity(dynamicNodeNumber, 0, color);


            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function PutDynamicNodeOnViewPort", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Swaps two entries in place; indices out of range throw.
        /// </summary>
        public void SwapListItems(ref List<Point3D> lisIn, int n1, int n2)
        {
            var pt = lisIn[n1];
            lisIn[n1] = lisIn[n2];
            lisIn[n2] = pt;

        }

        /// <summary>
        /// The mouse and selection handlers read this state on their next event.
        /// </summary>
        public void SetCommandState(eCommandState inState)
        {
            m_cmdState = inState;
        }

        public void SetDesignMode(eDesignMode ineDesignMode)
        {
            m_eDesignMode = ineDesignMode;
        }

        /// <summary>
        /// Takes effect from the next click or move.
        /// </summary>
        public void SetLayoutMode(eNodeDrawMode inLayoutMode)
        {
            m_eLayoutMode = inLayoutMode;
        }

        /// <summary>
        /// Clears every entity, including the grid clouds, the plate and the beam, then puts back
        /// the reference axis and, if enabled, a freshly generated grid.
        /// </summary>
        public void RemoveAllEntities()
        {
            Entities.Clear();
            ShowRefAxis();
            ShowBackgroundGrid(m_bShowGrid);

        }

        /// <summary>
        /// Zeroes a point in place, so every reference to it sees (0,0,0); null is ignored.
        /// </summary>
        private void ResetPointData(ref Point3D ptInout)
        {
            if (null != ptInout)
            {
                ptInout.X = ptInout.Y = ptInout.Z = 0;
            }
        }

        /// <summary>
        /// Resets the drawing: it empties the lists, disposes the plate, path and circle, clears
        /// the click flags, zeroes the centroids and redraws an empty scene with block, beam and
        /// grid. Unlike most methods here, it rethrows after logging.
        /// </summary>
        public void ClearAllData()
        {
            try
            {
                if (m_listClickedPoints != null)
                {
                    m_listClickedPoints.Clear();
                }
                if (m_listFinalPoints != null)
                {
                    m_listFinalPoints.Clear();
                }

                dicPointDistances.Clear();

                if (m_linearPath != null)
                {
                    m_linearPath.Dispose();
                    m_linearPath = null;
                }
                if (m_BasePlate != null)
                {
                    m_BasePlate.Dispose();
                    m_BasePlate = null;
                }
                if (m_listBeamProfilePoints != null)
                {
                    m_listBeamProfilePoints.Clear();
                }
                if (m_cirReg != null)
                {
                    m_cirReg.Dispose();
                    m_cirReg = null;
                }

                bFirstClick = false;
                bSecondClick = false;
                // The centroids are zeroed in place, not set to null, so the next ShowBeamProfile
                // still places the beam, now at the origin.
                ResetPointData(ref ptBeamCentroid);
                ResetPointData(ref ptPlateCentroid);


                // Everything is removed first; the scene is then rebuilt in a fixed order: axis,
                // block, beam, grid.
                Entities.Clear();
                ShowRefAxis();
                // The plate extremes still hold their values, so the block keeps being sized from
                // the plate that was cleared.
                ShowConcreteBlock(false);
                ShowBeamProfile();

                ShowBackgroundGrid(m_bShowGrid);
                m_AppMainWnd.ClearNodeGrid();

                Invalidate();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ClearAllData", LogType.Error, ex);
                throw;
            }

        }

        /// <summary>
        /// Sends one row to the window's node grid. The number is sent as text, and X and Y are
        /// rounded to nDecimalPlaces and formatted with the editor's decimal format.
        /// </summary>
        public void UpdateNodeDataGrid(int nubm, double dX, double dY)
        {
            m_NodeData = new NodeData();
            m_NodeData.No = nubm.ToString();
            // Rounding before formatting keeps the grid in step with the editor's decimal count.
            m_NodeData.X = (Math.Round(dX, nDecimalPlaces).ToString(Constants.GeomEditorDecimalFormat));
            m_NodeData.Y = (Math.Round(dY, nDecimalPlaces).ToString(Constants.GeomEditorDecimalFormat));

            // Needs SetWindowHandle to have been called; with no window set this throws.
            m_AppMainWnd.AddNodeToGrid(m_NodeData);
        }

        /// <summary>
        /// When a node square is selected, acts according to the current tool. The idle tool
        /// highlights the node here and in the grid. Delete removes the corner and redraws. Any
        /// other tool marks the node and remembers its corner for OnMouseMove.
        /// </summary>
        public void OnSelectionChanged(object spEndPointer, SelectionChangedEventArgs e)
        {
            try
            {
                // Scans every entity, because the selection event does not say which one changed.
                for (int i = 0; i < Entities.Count; i++)
                {
                    Entity ent = Entities[i];
                    if (ent.Selected == true)
                    {
                        if (ent is Quad)
                        {
                            m_PreviousSelNode = m_CurrentSelNode;
                            m_CurrentSelNode = ((Quad)ent);
                            // Position in listNodesOnViewPort is the node index; the dynamic
                            // preview square is not in that list.
                            nSelectedNodeIndex = listNodesOnViewPort.FindIndex(a => a == m_CurrentSelNode);

                            // A selected square that is not a node ends the whole scan, so later
                            // selected entities are ignored.
                            if (nSelectedNodeIndex == -1)
                            {
                                return;
                            }

                            else
                            {
                                if (m_cmdState == eCommandState.eStateNone)
                                {
                                    UpdateAnchorHoleWithDefaultColor();
                                    Highlightnode(nSelectedNodeIndex);
                                    m_AppMainWnd.HighlightNodeEntry(nSelectedNodeIndex);
                                    ent.Color = Color.Aqua;
                                    Invalidate();
                                }
                                else if (m_cmdState == eCommandState.eStateDeleteNode)
                                {
                                    // DeleteNode refuses below four corners plus the closing
                                    // entry; the redraw runs either way.
                                    DeleteNode(nSelectedNodeIndex);
                                    Show2DLayout();
                                }
                                else
                                {
                                    // The corner is taken from the clicked list, whose index
                                    // matches the square's index.
                                    ent.Color = Color.Aqua;
                                    m_CurrentSelNodeCoord = m_listClickedPoints[nSelectedNodeIndex];
                                    Show2DLayout();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function OnSelection Changed", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }


        /// <summary>
        /// Draws the reference axis through the plate centroid using the shared utilities.
        /// </summary>
        public void ShowRefAxis()
        {
            try
            {
                m_2DUtils.ShowRefAxis(this.ptPlateCentroid);
                // Moves the projection plane's origin back to the world origin.
                plane.Origin = Point3D.Origin;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ShowRefAxis", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Finds the corners with the smallest and largest X and Y. OrderBy is stable, so on ties
        /// the first in list order wins. The results are XY copies that the dimensions and the
        /// concrete sizing use; an empty list throws inside the try, and the previous extremes are
        /// kept.
        /// </summary>
        private void FindPlateMinMaxPoints()
        {
            try
            {
                Point3D ptTemp = null;


                // Each result is a new point, so later edits to the corners do not move the
                // dimensions until this runs again.
                ptTemp = m_listFinalPoints.OrderBy(t => t.X).First();
                ptPlateMinX = new Point3D(ptTemp.X, ptTemp.Y);

                ptTemp = m_listFinalPoints.OrderBy(t => t.Y).First();
                ptPlateMinY = new Point3D(ptTemp.X, ptTemp.Y);

                ptTemp = m_listFinalPoints.OrderBy(t => t.X).Last();
                ptPlateMaxX = new Point3D(ptTemp.X, ptTemp.Y);

                ptTemp = m_listFinalPoints.OrderBy(t => t.Y).Last();
                ptPlateMaxY = new Point3D(ptTemp.X, ptTemp.Y);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function FindPlateMinMaxPoints", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Same extreme search over the concrete corners. Setting these is what lets
        /// ShowConcreteBlock resize the block on its next call.
        /// </summary>
        private void FindBaseMaterialMinMaxPoints()
        {
            try
            {
                Point3D ptTemp = null;


                ptTemp = m_listConcretePts.OrderBy(t => t.X).Last();
                ptBaseMtlMaxX = new Point3D(ptTemp.X, ptTemp.Y);

                ptTemp = m_listConcretePts.OrderBy(t => t.Y).Last();
                ptBaseMtlMaxY = new Point3D(ptTemp.X, ptTemp.Y);

                ptTemp = m_listConcretePts.OrderBy(t => t.Y).First();
                ptBaseMtlMinY = new Point3D(ptTemp.X, ptTemp.Y);

                ptTemp = m_listConcretePts.OrderBy(t => t.X).First();
                ptBaseMtlMinX = new Point3D(ptTemp.X, ptTemp.Y);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function FindBaseMaterialMinMaxPoints", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Circles always report the origin. Polygons need more than three entries (three corners
        /// plus the closing repeat); otherwise null is returned and the stored centroid is left
        /// unchanged.
        /// </summary>
        private Point3D GetCentroidOfAnchorPlate()
        {
            try
            {
                // The origin is written into both the current and the previous centroid.
                if (m_eLayoutType == eLayoutType.eLayoutTypeCircle)
                {
                    this.ptPlateCentroidPrev = this.ptPlateCentroid = Point3D.Origin;
                    return Point3D.Origin;
                }

                // Too few entries for an area, so the stored centroid is not touched.
                if (m_listFinalPoints == null || m_listFinalPoints.Count <= 3)
                {
                    return null;
                }

                // The first two values returned by m_2DUtils.Calc_Area_Centroids are taken as the
                // centroid's X and Y.
                var temp = m_2DUtils.Calc_Area_Centroids(m_listFinalPoints);

                ptPlateCentroid = new Point3D(temp[0], temp[1]);
                // For example, a previous centroid (2,1) and a new one (3,1) give a translation of
                // (1,0).
                if (null != ptPlateCentroidPrev)
                {
                    this.ptPlateCentroidTranslation = this.ptPlateCentroid - this.ptPlateCentroidPrev;
                }
                this.ptPlateCentroidPrev = this.ptPlateCentroid;

            }
            catch (Exception exc)
            {
                Log.WriteLog("Error in function GetCentroidOfAnchorPlate", LogType.Error, exc);
                return null;
            }

            return ptPlateCentroid;
        }

        /// <summary>
        /// Area centroid of the beam bounding points by the shoelace formula. The last point is
        /// assumed to repeat the first and is left out. Null is returned for four or fewer points
        /// or an area near zero, and ptBeamCentroid is then left unchanged.
        /// </summary>
        private Point3D GetCentroidOfBeamProfile()
        {
            double signedArea = 0.0;
            double x = 0.0;
            double y = 0.0;
            List<Point2D> pEnv = new List<Point2D>();

            try
            {

                if (m_listBeamProfilePoints == null || m_listBeamProfilePoints.Count <= 3)
                {
                    return null;
                }

                // Copies every point except the last into 2D.
                for (int i = 0; i < m_listBeamProfilePoints.Count - 1; i++)
                {
                    pEnv.Add(new Point2D(m_listBeamProfilePoints[i].X, m_listBeamProfilePoints[i].Y));
                }

                //Shoelace formula

                int j = 0;
                // j is the next vertex, wrapping to 0 after the last. For the unit square
                // (0,0),(1,0),(1,1),(0,1) the cross terms are 0,1,1,0, summing to 2; both moment
                // sums come to 3.
                for (int i = 0; i < pEnv.Count; i++)
                {
                    j++;
                    if (j == pEnv.Count)
                    {
                        j = 0;
                    }
                    var factor = pEnv[i].X * pEnv[j].Y - pEnv[j].X * pEnv[i].Y;
                    signedArea += factor;
                    x = x + (pEnv[i].X + pEnv[j].X) * factor;
                    y = y + (pEnv[i].Y + pEnv[j].Y) * factor;

                }

                // Near-zero area, for instance collinear points, would divide by almost nothing.
                if (Math.Abs(signedArea) < 1e-7f)
                {
                    return null;
                }

                // The cross-term sum is twice the area, so multiplying by 3 gives 6 * area. The
                // square example gives 3/6 = 0.5, so the centroid is (0.5, 0.5).
                signedArea = signedArea * 3.0f;

                ptBeamCentroid = new Point3D(x / (signedArea), y / (signedArea));



            }
            catch (Exception exc)
            {
                Log.WriteLog("Error in function GetCentroidOfBeamProfile", LogType.Error, exc);
                return null;
            }

            return ptBeamCentroid;
        }

        /// <summary>
        /// Removes the previous dimension entities and draws new ones. A circle gets one horizontal
        /// dimension across its diameter; a polygon gets the width between its X extremes and the
        /// height between its Y extremes, placed by the block half-size plus the dimension offset.
        /// Every dimension is moved 100 units along Z.
        /// </summary>
        public void ShowPlateDimensions()
        {
            try
            {
                if (m_eLayoutType == eLayoutType.eLayoutTypeCircle)
                {

                    // For a circle the placement point is (r + offset, r + offset).
                    var ptOffSet = new Point3D(m_dcircRegRadius + nDimOffset, m_dcircRegRadius + nDimOffset);

                    if (m_dimCircAnchorPlateRadius != null)
                    {
                        RemoveEntity(m_dimCircAnchorPlateRadius);
                    }

                    // The measured points are (r,0) and (-r,0), so the value shown is the
                    // diameter.
                    Point3D ptExtline1 = new Point3D(m_dcircRegRadius, 0, 0);
                    Point3D ptExtline2 = new Point3D(-m_dcircRegRadius, 0, 0);

                    m_dimCircAnchorPlateRadius = new AnchorPlateDimHorizontal(plane, ptExtline1, ptExtline2, ptOffSet, nDimTextSize);
                    m_dimCircAnchorPlateRadius.ExtLine1 = ptExtline1;
                    m_dimCircAnchorPlateRadius.ExtLine2 = ptExtline2;

                    m_dimCircAnchorPlateRadius.TextLocation = elementPositionType.Exterior;
                    m_dimCircAnchorPlateRadius.ArrowsLocation = elementPositionType.Exterior;

                    // All plate dimensions share this Z shift.
                    m_dimCircAnchorPlateRadius.Translate(0, 0, 100);
                    m_dimCircAnchorPlateRadius.ArrowheadSize = nDimArrowHeadSize;
                    AddEntity(m_dimCircAnchorPlateRadius, 0, Constants.color_Dimension);

                }
                else
                {
                    if (m_listFinalPoints == null || m_listFinalPoints.Count == 0)
                    {
                        return;
                    }
                    // The offset is measured from the block half-size, so the dimensions sit
                    // outside the concrete square.
                    var ptOffSet = new Point3D(m_nBasePlateSize + nDimOffset, m_nBasePlateSize + nDimOffset);
                    if (m_dimAnchorPlateWidth != null)
                    {
                        RemoveEntity(m_dimAnchorPlateWidth);
                    }

                    m_dimAnchorPlateWidth = new AnchorPlateDimHorizontal(plane,
                                                                          ptPlateMinX,
                                                                          ptPlateMaxX, ptOffSet, nDimTextSize);

                    m_dimAnchorPlateWidth.ExtLine1 = ptPlateMinX;
                    m_dimAnchorPlateWidth.ExtLine2 = ptPlateMaxX;

                    m_dimAnchorPlateWidth.TextLocation = elementPositionType.Exterior;
                    m_dimAnchorPlateWidth.ArrowsLocation = elementPositionType.Exterior;

                    m_dimAnchorPlateWidth.Translate(0, 0, 100);
                    m_dimAnchorPlateWidth.ArrowheadSize = nDimArrowHeadSize;
                    AddEntity(m_dimAnchorPlateWidth, 0, Constants.color_Dimension);

                    var ptOffSetVertical = new Point3D(m_nBasePlateSize + nDimOffset, m_nBasePlateSize + nDimOffset);
                    if (m_dimAnchorPlateHeight != null)
                    {
                        RemoveEntity(m_dimAnchorPlateHeight);
                    }


                    // The height dimension runs from the highest corner to the lowest.
                    m_dimAnchorPlateHeight = new AnchorPlateDimVertical(plane,
                                                                       ptPlateMaxY,
                                                                       ptPlateMinY, ptOffSetVertical, nDimTextSize);

                    m_dimAnchorPlateHeight.ExtLine1 = ptPlateMinY;
                    m_dimAnchorPlateHeight.ExtLine2 = ptPlateMaxY;

                    m_dimAnchorPlateHeight.TextLocation = elementPositionType.Exterior;
                    m_dimAnchorPlateHeight.ArrowsLocation = elementPositionType.Exterior;
                    m_dimAnchorPlateHeight.Translate(0, 0, 100);

                    m_dimAnchorPlateHeight.ArrowheadSize = nDimArrowHeadSize;
                    AddEntity(m_dimAnchorPlateHeight, 0, Constants.color_Dimension);
                }
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function ShowPlateDimensions", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Draws horizontal and vertical dimensions for the offset between the plate and beam
        /// centroids. Each is drawn only when its offset, rounded to 2 decimals, is nonzero: 0.004
        /// rounds to 0 and draws nothing. Nothing is drawn if either centroid is null.
        /// </summary>
        public void ShowBeamCGtoPlateCGDimensions()
        {
            try
            {
                if (this.ptPlateCentroid == null || this.ptBeamCentroid == null)
                {
                    return;
                }


                this.ptPlateCentroidEx = new Point3D(this.ptPlateCentroid.X, this.ptPlateCentroid.Y);
                this.ptBeamCentroidEx = new Point3D(this.ptBeamCentroid.X, this.ptBeamCentroid.Y);

                // A near-zero X offset gets no horizontal dimension.
                if (Math.Round((this.ptPlateCentroidEx.X - this.ptBeamCentroidEx.X), 2) != 0)
                {
                    // Text is placed nDimOffset inside the block edge, above the centroids.
                    var textOffset = new Point3D(0, m_nBasePlateSize - (nDimOffset));

                    if (this.m_dimCGXCoordinates != null)
                    {
                        RemoveEntity(m_dimCGXCoordinates);
                    }
                    m_dimCGXCoordinates = new AnchorPlateDimHorizontal(plane,
                                                                          ptPlateCentroidEx,
                                                                          ptBeamCentroidEx, textOffset, nDimTextSize);


                    this.m_dimCGXCoordinates.ExtLine1 = new Point3D(ptBeamCentroidEx.X, ptBeamCentroidEx.Y);
                    this.m_dimCGXCoordinates.ExtLine2 = new Point3D(ptPlateCentroidEx.X, ptPlateCentroidEx.Y);


                    this.m_dimCGXCoordinates.TextLocation = elementPositionType.Interior;
                    this.m_dimCGXCoordinates.ArrowsLocation = elementPositionType.Interior;
                    m_dimCGXCoordinates.Translate(0, 0, 10);

                    this.m_dimCGXCoordinates.ArrowheadSize = nDimArrowHeadSize;
                    AddEntity(m_dimCGXCoordinates, 0, Constants.color_Dimension);

                }
                if (Math.Round((this.ptPlateCentroidEx.Y - this.ptBeamCentroidEx.Y), 2) != 0)
                {



                    // The vertical dimension's text sits inside the block's top-right area.
                    var textOffsetY = new Point3D(m_nBasePlateSize - (nDimOffset), m_nBasePlateSize - (nDimOffset));

                    if (this.m_dimCGYCoordinates != null)
                    {
                        RemoveEntity(m_dimCGYCoordinates);
                    }
                    m_dimCGYCoordinates = new AnchorPlateDimVertical(plane,
                                                                      ptPlateCentroidEx,
                                                                      ptBeamCentroidEx, textOffsetY, nDimTextSize);


                    this.m_dimCGYCoordinates.ExtLine1 = new Point3D(ptPlateCentroidEx.X, ptPlateCentroidEx.Y);
                    this.m_dimCGYCoordinates.ExtLine2 = new Point3D(ptBeamCentroidEx.X, ptBeamCentroidEx.Y);

                    m_dimCGYCoordinates.Translate(0, 0, 10);
                    this.m_dimCGYCoordinates.TextLocation = elementPositionType.Interior;
                    this.m_dimCGYCoordinates.ArrowsLocation = elementPositionType.Interior;
                    this.m_dimCGYCoordinates.ArrowheadSize = nDimArrowHeadSize;
                    AddEntity(m_dimCGYCoordinates, 0, Constants.color_Dimension);

                }
            }
            catch (Exception exc)
            {
                Log.WriteLog("Error in function ShowBeamCGtoPlateCGDimensions", LogType.Error, exc);
                return;
            }


        }

        /// <summary>
        /// Central redraw. For a circle it resets both lists to the centre and the radius point and
        /// redraws the single node and its dimension. For a polygon it validates the outline
        /// through CreateBasePlate before clearing anything, so a rejected shape leaves the screen
        /// as it was and returns false. Block, beam and CG dimensions are drawn in both cases;
        /// exceptions are logged and still return true.
        /// </summary>
        public bool Show2DLayout(bool bRefreshDisplay = false)
        {
            try
            {
                SetView(viewType.Front);


                Camera.ProjectionMode = devDept.Graphics.projectionType.Orthographic;

                // The circle branch runs whatever the lists held, because the circle is defined
                // only by m_dcircRegRadius.
                if (m_eLayoutType == eLayoutType.eLayoutTypeCircle)
                {
                    RemoveAllEntities();

                    if (m_listFinalPoints != null)
                    {
                        m_listFinalPoints.Clear();

                    }
                    else
                    {
                        m_listFinalPoints = new List<Point3D>();
                    }
                    // A circle is stored as the origin and (radius, 0), the form GetPlateData
                    // saves.
                    m_listFinalPoints.Add(Point3D.Origin);
                    m_listFinalPoints.Add(new Point3D(m_dcircRegRadius, 0, 0));

                    m_listClickedPoints.Clear();
                    m_listClickedPoints.Add(Point3D.Origin);
                    m_listClickedPoints.Add(new Point3D(m_dcircRegRadius, 0, 0));

                    // The extremes are ±radius on each axis, so the block sizing and the
                    // dimensions treat the circle like its bounding square.
                    this.ptPlateMaxY = new Point3D(0, m_dcircRegRadius, 0);
                    this.ptPlateMaxX = new Point3D(m_dcircRegRadius, 0, 0);
                    this.ptPlateMinY = new Point3D(0, -m_dcircRegRadius, 0);
                    this.ptPlateMinX = new Point3D(-m_dcircRegRadius, 0, 0);

                    this.ptPlateCentroid = Point3D.Origin;
                    GetCentroidOfBeamProfile();
                    ShowPlateDimensions();

                    listNodesOnViewPort.Clear();
                    // A circle shows only node 1 at the origin.
                    PutNodeOnViewPort(Point3D.Origin, 1);


                    m_AppMainWnd.ClearNodeGrid();
                    UpdateNodeDataGrid(1, 0, 0);
                    m_AppMainWnd.AddAdditionalRowsToDatagrid();

                    AddEntity(m_cirReg, 0, Constants.color_AnchorPlate);

                }
                else
                {
                    // An empty polygon is reported as a failure; a null list skips the polygon
                    // part entirely.
                    if (m_listFinalPoints != null && m_listFinalPoints.Count == 0)
                    {
                        return false;
                    }

                    // After a delete has left fewer than three corners, the nodes and grid rows
                    // are renumbered from the final list.
                    if (m_cmdState == eCommandState.eStateDeleteNode && m_listClickedPoints.Count < 3)
                    {
                        UpdateNodesOnViewPort();
                        m_AppMainWnd.ClearNodeGrid();
                        for (int index = 0; index != m_listFinalPoints.Count - 1; index++)
                        {
                            UpdateNodeDataGrid(index + 1, GetNodeFromFinalList(index).X, GetNodeFromFinalList(index).Y);
                        }
                    }

                    // Three or more entries: rebuild and redraw the whole polygon.
                    if (m_listFinalPoints != null && m_listFinalPoints.Count >= 3)
                    {
                        // The clicked list is re-derived in final-list order, without the closing
                        // repeat, so node numbers match the stored order.
                        m_listClickedPoints.Clear();
                        for (int index = 0; index != m_listFinalPoints.Count - 1; index++)
                        {
                            AddClickedNode((GetNodeFromFinalList(index)), false);
                        }

                        // Cleared so the CG dimensions use a beam centroid computed in this
                        // redraw.
                        this.ptBeamCentroid = null;
                        GetCentroidOfAnchorPlate();

                        // A rejected shape returns here, before any entity is removed.
                        if (CreateBasePlate() != true)
                        {
                            return false;
                        }

                        // From here on the scene is rebuilt in order: extremes, dimensions, nodes,
                        // grid rows, plate.
                        RemoveAllEntities();

                        FindPlateMinMaxPoints();

                        GetCentroidOfBeamProfile();
                        ShowPlateDimensions();

                        UpdateNodesOnViewPort();

                        m_AppMainWnd.ClearNodeGrid();

                        m_AppMainWnd.MakeGridReadOnly(false);


                        for (int index = 0; index != m_listFinalPoints.Count - 1; index++)
                        {
                            UpdateNodeDataGrid(index + 1, GetNodeFromFinalList(index).X, GetNodeFromFinalList(index).Y);
                        }


                        m_AppMainWnd.AddAdditionalRowsToDatagrid();

                        AddEntity(m_BasePlate, 0, Constants.color_AnchorPlate);

                    }

                }

                // bRefreshDisplay true keeps the current block size; false lets the block resize
                // to the plate.
                ShowConcreteBlock(bRefreshDisplay);
                ShowBeamProfile();

                ShowBeamCGtoPlateCGDimensions();

                Invalidate();
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function Show2DLayout", LogType.Error, ex);
            }
            // Reached after exceptions too, so callers can only detect a rejected shape, not an
            // error.
            return true;
        }

        /// <summary>
        /// Closes the polygon if needed and checks that the path is closed and can be triangulated.
        /// On failure it shows an error and removes the entry just before the closing repeat, so
        /// [A,B,C,D,A] becomes [A,B,C,A]. On success it replaces m_BasePlate.
        /// </summary>
        public bool CreateBasePlate()
        {
            try
            {
                // Closure is compared on X and Y only, so a last point differing from the first
                // only in Z counts as closed.
                if (!AreEqualNodes(m_listFinalPoints.Last(), m_listFinalPoints.First()))
                    m_listFinalPoints.Add(m_listFinalPoints.First());

                m_linearPath = new LinearPath(m_listFinalPoints);

                // An open path cannot become a region.
                if (m_linearPath.IsClosed == false)
                {
                    ShowError("Cannot insert this point because it would make the shape invalid. " +
                              "Please check the point coordinates.");

                    // Removes the last corner before the closing entry.
                    m_listFinalPoints.RemoveAt(m_listFinalPoints.Count - 2);
                    return false;
                }
                var rTemp = new AnchorPlateRegion(m_linearPath);
                // The candidate region is thrown away after the check; the stored plate changes
                // only when the check passes.
                if (IsValidLayout(rTemp) == false)
                {
                    RemoveEntity(nodeQadDynamic);
                    RemoveEntity(dynamicNodeNumber);
                    RemoveEntity(tDynamicNodeText);
                    ShowError("Cannot insert this point because it would make the shape invalid" +
                              "Please check the point coordinates.");

                    m_listFinalPoints.RemoveAt(m_listFinalPoints.Count - 2);
                    return false;
                }

                // The new region is built on the path that was just validated.
                m_BasePlate = null;
                m_BasePlate = new AnchorPlateRegion(m_linearPath);

                return true;

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function CreateBasePlate", LogType.Error, ex);
                return false;
            }

        }

        /// <summary>
        /// Passes each stored point, including the closing repeat, through m_2DUtils.RotatePoint
        /// with dRotnAngle. The list object is refilled in place, so anyone holding
        /// GetAnchorPlatePoints' result sees the rotated points; the layout is then redrawn.
        /// </summary>
        public void RotateAnchorPlate(double dRotnAngle)
        {
            try
            {
                List<Point3D> lisTemp = new List<Point3D>();
                foreach (var temp in m_listFinalPoints)
                {
                    lisTemp.Add(m_2DUtils.RotatePoint(dRotnAngle, temp));
                }

                // The contents are replaced, not the list object itself.
                if (lisTemp != null)
                {
                    m_listFinalPoints.Clear();
                    m_listFinalPoints.AddRange(lisTemp);
                }

                Show2DLayout();

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RotateAnchorPlate", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Removes an entity from the scene; null is ignored, so callers can pass entities that
        /// were never created.
        /// </summary>
        public void RemoveEntity(Entity entTobeRemoved)
        {

            try
            {
                if (entTobeRemoved == null)
                {
                    return;
                }

                base.Entities.Remove(entTobeRemoved);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function RemoveEntity", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        private void ShowDebugMessage(string strMsg, String strCaption)
        {
        }

        public void ShowError(string strMsg)
        {

            WPFMessageBox.Show(LocalizedText.BraterioDesignAssist,
                       strMsg,
                      WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
        }

        /// <summary>
        /// Adds an entity on the given layer with a fixed colour; null is skipped with no message.
        /// </summary>
        public void AddEntity(Entity entTobeAdded, int layerIndex, Color entColor)
        {
            try
            {
                if (entTobeAdded == null)
                {
                    ShowDebugMessage("AddEntity: Input Entity is NULL!", "ERROR");
                    return;
                }

                base.Entities.Add(entTobeAdded, layerIndex, entColor);
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function AddEntity", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Treats an outline as valid when triangulation returns a mesh. It uses the same arguments
        /// as the other checks, and an exception counts as invalid after a message box.
        /// </summary>
        public bool IsValidLayout(Region rgInput)
        {

            try
            {
                Mesh mTestRg = rgInput.Triangulate(10.0, 40 * (Math.PI / 180), 8);
                if (mTestRg == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function IsValidLayout", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                return false;
            }

        }


        /// <summary>
        /// Switches to circle mode, which lasts until SetLayoutType changes it. It creates the
        /// circle region at center with radius dSize and redraws; Show2DLayout draws the node,
        /// extremes and dimensions about the origin.
        /// </summary>
        public void DrawCircularPlate(Point3D center, double dSize)
        {
            try
            {
                m_eLayoutType = eLayoutType.eLayoutTypeCircle;
                m_dcircRegRadius = dSize;
                m_cirReg = new CircularAnchorPlateRegion(center, dSize);

                // The redraw rebuilds both corner lists from the new radius.
                Show2DLayout();

            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function DrawCircularPlate", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }


        }

        /// <summary>
        /// Redraws one node square per corner, numbered from 1 and skipping the closing repeat, so
        /// 5 entries give nodes 1 to 4. It empties listNodesOnViewPort but not the scene, so
        /// earlier squares are not removed here.
        /// </summary>
        public void UpdateNodesOnViewPort()
        {
            try
            {
                listNodesOnViewPort.Clear();

                // index runs from 1 to Count - 1 and draws entry index - 1 labelled index.
                for (int index = 1; index != m_listFinalPoints.Count; index++)
                {
                    PutNodeOnViewPort((GetNodeFromFinalList(index - 1)), index);
                }
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function UpdateNodesOnVP", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Counts the open corners; a closed polygon's repeat is not included.
        /// </summary>
        public int GetNodeCount()
        {
            if (m_listClickedPoints != null)
            {

                return m_listClickedPoints.Count;
            }
            return 0;
        }

        /// <summary>
        /// Trial-inserts ptInput and reports whether the outline stays valid. It adds the point to
        /// the clicked list and rebuilds the final list with the point placed by InsertNewNode,
        /// whatever the layout mode. It closes the list and triangulates, retrying once after an
        /// angle sort. The point is left in both lists either way, so callers remove it on failure.
        /// </summary>
        private bool IsValidNode(Point3D ptInput)
        {
            if (!m_listClickedPoints.Contains(ptInput))
            {
                AddClickedNode(ptInput);
            }
            // The final list is rebuilt from the clicked corners, so any ordering it held before
            // is replaced.
            m_listFinalPoints = new List<Point3D>(m_listClickedPoints);
            // Uses the nearest-corner placement rule.
            InsertNewNode(ptInput);
            AddFinalNode(GetNodeFromFinalList(0), true);

            List<Point3D> pDynamicFinalPoints = new List<Point3D>(m_listFinalPoints);

            if (pDynamicFinalPoints == null)
            {
                return false;
            }
            // Three or fewer entries (fewer than three corners plus the closing repeat) are
            // accepted without a test.
            if (pDynamicFinalPoints.Count > 3)
            {
                var temppath = new LinearPath(pDynamicFinalPoints);
                var temp = new AnchorPlateRegion(temppath);
                var tempmesh = (Mesh)temp.Triangulate(10.0, 40 * (Math.PI / 180), 8);
                if (tempmesh == null)
                {

                    // The angle sort changes m_listFinalPoints itself, and the sorted order stays
                    // when the check succeeds.
                    m_listFinalPoints.Sort(SortNodesAntiClockwise);
                    temppath = new LinearPath(m_listFinalPoints);
                    temp = new AnchorPlateRegion(temppath);
                    tempmesh = (Mesh)temp.Triangulate(10.0, 40 * (Math.PI / 180), 8);
                    if (tempmesh == null)
                    {

                        return false;
                    }
                }

            }
            // Reached for short lists and for any outline that triangulated.
            return true;

        }

        /// <summary>
        /// Adds a corner typed into the node grid. It parses X and Y, ignores exact duplicates with
        /// a redraw, and validates through IsValidNode. It redraws keeping the block size, and
        /// drops the point from the clicked list again if the redraw rejects it. Unparsable text
        /// throws inside the try and returns false.
        /// </summary>
        public bool AddNodeFromGrid(NodeData ndIn)
        {


            try
            {
                // double.Parse uses the current culture, so the grid text has to match its number
                // format.
                var ptTemp = new Point3D(double.Parse(ndIn.X), double.Parse(ndIn.Y), 0.0);

                if (null == ptTemp)
                {
                    return false;
                }

                // An existing corner is not added twice; the redraw restores the grid's contents.
                if (m_listFinalPoints.Contains(ptTemp))
                {
                    Show2DLayout();
                    return false;
                }



                if (IsValidNode(ptTemp))
                {
                    // true keeps the block at its current size while the shape changes.
                    if (Show2DLayout(true) != true)
                    {
                        RemoveClickedNode(ptTemp);
                        RepopulateGrid();

                    }

                }

                else
                {
                    ShowError("Cannot insert this point because it would make the shape invalid" +
                                      "Please check the point coordinates.");

                    // Drops the trial point that IsValidNode added to both lists.
                    m_listClickedPoints.Remove(ptTemp);
                    RemoveFinalNode(ptTemp);
                    return false;

                }

            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function AddNodeFromGrid", LogType.Error, ex);
                return false;
            }



            return true;
        }

        /// <summary>
        /// Rewrites the node grid from the clicked corners, numbered from 1, then calls
        /// AddAdditionalRowsToDatagrid.
        /// </summary>
        public void RepopulateGrid()
        {
            try
            {
                m_AppMainWnd.ClearNodeGrid();
                for (int index = 0; index != m_listClickedPoints.Count; index++)
                {
                    UpdateNodeDataGrid(index + 1, GetNodeFromClickedList(index).X, GetNodeFromClickedList(index).Y);
                }
                m_AppMainWnd.AddAdditionalRowsToDatagrid();
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function RePopulateGrid", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Accepts a clicked point as a new corner. It refuses past 30 corners, refuses a point
        /// already present, and refuses an outline that fails validation. On failure it removes the
        /// trial point from both lists and shows an error; the caller decides what to draw.
        /// </summary>
        public bool AddClickedNodeInList(Point3D ptInput, MouseButtonEventArgs e)
        {
            try
            {
                // Thirty corners is the limit, so the 31st click is refused.
                if (m_listClickedPoints.Count >= 30)
                {
                    ShowError("Cannot add another node to the anchor plate (max = 30)");
                    // Runs the base mouse-up here because the caller returns straight away.
                    base.OnMouseUp(e);
                    return false;
                }

                // A point already in the list is refused silently.
                if (!m_listClickedPoints.Contains(ptInput))
                {
                    if (IsValidNode(ptInput))
                    {
                        // IsValidNode has already appended the point, so this does not add a
                        // second copy.
                        AddClickedNode(ptInput);
                        return true;
                    }
                    else
                    {
                        // Undoes the trial insertion made by IsValidNode.
                        m_listClickedPoints.Remove(ptInput);
                        RemoveFinalNode(ptInput);
                        ShowError("Cannot insert this point because it would make the shape invalid. " +
                                       "Please check the point coordinates.");

                        return false;
                    }
                }
                else
                {
                    // Returned for a duplicate point, with no message.
                    return false;
                }

            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function AddClickedNodeInList", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                return false;
            }

        }
        /// <summary>
        /// True when either a polygon plate or a circle region exists.
        /// </summary>
        public bool IsRegionPresent()
        {
            if (NotNullEntity(m_BasePlate))
            {


                return true;
            }
            else if (NotNullEntity(m_cirReg))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves corner nIndex to (dX, dY) in place and redraws. If the redraw rejects the shape,
        /// it restores the list and the corner's coordinates and redraws again. Exact duplicates
        /// are refused. An out-of-range index makes ElementAt throw, which returns false.
        /// </summary>
        public bool ModifyNodeFromGrid(int nIndex, double dX, double dY)
        {


            try
            {
                if (nIndex == -1)
                {
                    return false;
                }
                if (m_listFinalPoints == null || m_listFinalPoints.Count <= 0)
                {
                    return false;
                }

                Point3D ptProp = m_listFinalPoints.ElementAt(nIndex);
                // A copy of the coordinates, because the corner object itself is edited below.
                Point3D ptPropCloned = new Point3D(ptProp.X, ptProp.Y, ptProp.Z);
                // Shallow copy: restoring it brings back the order, while the copied coordinates
                // bring back the position.
                List<Point3D> listPrevPoints = new List<Point3D>(m_listFinalPoints);

                Point3D ptTemp = new Point3D(dX, dY, 0.0);

                // Moving onto another corner's exact position is refused.
                if (m_listFinalPoints.Contains(ptTemp))
                {
                    Show2DLayout();
                    return false;
                }



                // Editing in place also moves the closing entry when it is the same object as
                // corner 0.
                ptProp.X = dX;
                ptProp.Y = dY;


                if (Show2DLayout() == true)
                {
                    return true;
                }


                // Show2DLayout may have removed or added entries, so the earlier list is put back
                // first.
                m_listFinalPoints = listPrevPoints;
                ptProp.X = ptPropCloned.X;
                ptProp.Y = ptPropCloned.Y;


                Show2DLayout();
                return false;



            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function ModifyNodeXCoordinate", LogType.Error, ex);
                return false;
            }

        }

        /// <summary>
        /// Null when the list is empty; an index out of range throws.
        /// </summary>
        private Point3D GetNodeFromClickedList(int nIndex)
        {
            if (m_listClickedPoints.Count != 0)
            {
                return m_listClickedPoints[nIndex];

            }
            return null;
        }

        /// <summary>
        /// Same rule as GetNodeFromClickedList, for the closed list.
        /// </summary>
        private Point3D GetNodeFromFinalList(int nIndex)
        {
            if (m_listFinalPoints.Count != 0)
            {
                return (m_listFinalPoints[nIndex]);

            }
            return null;
        }

        /// <summary>
        /// Sets corner nIndex's Y in place and redraws, with no duplicate check and no rollback if
        /// the redraw rejects the shape.
        /// </summary>
        public void ModifyNodeYCoordinate(int nIndex, double dY)
        {
            try
            {
                if (nIndex == -1)
                {
                    return;
                }

                if (m_listFinalPoints == null || m_listFinalPoints.Count <= 0)
                {
                    return;
                }

                Point3D ptProp = m_listFinalPoints.ElementAt(nIndex);
                ptProp.Y = dY;

                Show2DLayout();
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function ModifyNodeYCoordinate", LogType.Error, ex);

            }
        }

        /// <summary>
        /// Compares only X and Y exactly, so (1,2,5) equals (1,2,0); either argument null gives
        /// false.
        /// </summary>
        private bool AreEqualNodes(Point3D p1, Point3D p2)
        {
            if (null == p1 || null == p2)
            {
                return false;
            }
            if (p1.X.Equals(p2.X) && p1.Y.Equals(p2.Y))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes a corner from the final list; the caller redraws. It refuses unless more than
        /// four entries exist, so a triangle cannot lose a corner.
        /// </summary>
        public bool DeleteNode(int nIndex)
        {

            try
            {
                if (nIndex == -1)
                {
                    return false;
                }
                // Four entries are three corners plus the closing repeat, the minimum for an area.
                if (m_listFinalPoints == null || m_listFinalPoints.Count <= 4)
                {
                    return false;
                }

                m_listFinalPoints.RemoveAt(nIndex);
                // Deleting corner 0 makes the old second corner the new first, and the closing
                // entry is replaced to match: [A,B,C,D,A] becomes [B,C,D,A] and then [B,C,D,B].
                if (nIndex == 0)
                {
                    m_listFinalPoints[m_listFinalPoints.Count - 1] = m_listFinalPoints[0];
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function DeleteNode", LogType.Error, ex);
                return false;
            }

        }

        private bool NotNullEntity(Entity ent)
        {
            if (null != ent)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Records the flag and either generates the grid clouds or removes and disposes them.
        /// </summary>
        public void ShowBackgroundGrid(bool bShow)
        {
            try
            {
                this.m_bShowGrid = bShow;

                if (bShow == true)
                {
                    GenerateBackgroundGrid();
                }
                else
                {
                    // Each quadrant cloud is removed from the scene, disposed and set to null.
                    if (NotNullEntity(pointCloudFirstQuadrant))
                    {
                        RemoveEntity(pointCloudFirstQuadrant);
                        pointCloudFirstQuadrant.Dispose();
                        pointCloudFirstQuadrant = null;
                    }

                    if (NotNullEntity(pointCloudThirdQuadrant))
                    {
                        RemoveEntity(pointCloudThirdQuadrant);
                        pointCloudThirdQuadrant.Dispose();
                        pointCloudThirdQuadrant = null;
                    }

                    if (NotNullEntity(pointCloudSecondQuadrant))
                    {
                        RemoveEntity(pointCloudSecondQuadrant);
                        pointCloudSecondQuadrant.Dispose();
                        pointCloudSecondQuadrant = null;
                    }

                    if (NotNullEntity(pointCloudForthQuadrant))
                    {
                        RemoveEntity(pointCloudForthQuadrant);
                        pointCloudForthQuadrant.Dispose();
                        pointCloudForthQuadrant = null;
                    }
                }
                Invalidate();
            }

            catch (Exception ex)
            {

                Log.WriteLog("Error in function ShowBackgroundGrid", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }

        }

        /// <summary>
        /// Builds the background grid as four 100×100 point clouds, one per quadrant, mirroring the
        /// same step pattern with each sign combination. Points run from 0 to 99 grid steps, so in
        /// unit 1 they cover -99 to 99 on each axis. Points on the axes appear in more than one
        /// cloud.
        /// </summary>
        public void GenerateBackgroundGrid()
        {
            try
            {
                int rows = 100;
                int cols = 100;
                int scale = nGridpointsDist;
                float ptSize = 0.01f;
                float distance = 5f;

                Color baseColor = Constants.color_Grid;

                // The first quadrant uses point size 0.01; the other three use 0.01 * 30 = 0.3.
                var p = new PointCloud(rows * cols, ptSize, PointCloud.natureType.Plain);
                p.LineWeightMethod = colorMethodType.byEntity;
                p.LineWeight = 0.1f;

                //First Quadrant
                for (int i = 0; i < rows; ++i)
                {
                    for (int j = 0; j < cols; ++j)
                    {
                        var x = j / distance;
                        var y = i / distance;

                        x = j * scale;
                        y = i * scale;
                        // Row-major fill: row i, column j lands at index j + i * cols.
                        p.Vertices[j + (i * cols)] = new PointRGB(x, y, 0, baseColor);
                    }

                }

                pointCloudFirstQuadrant = new MyFastPointCloud((FastPointCloud)p.ConvertToFastPointCloud(), this);

                // Grid points are not selectable, so clicks pick nodes rather than grid points.
                pointCloudFirstQuadrant.Selectable = false;
                base.Entities.Add(pointCloudFirstQuadrant);

                //Second Quadrant

                p = null;
                // Same layout with X mirrored.
                p = new PointCloud(rows * cols, ptSize * 30, PointCloud.natureType.Plain);

                for (int i = 0; i < rows; ++i)
                {
                    for (int j = 0; j < cols; ++j)
                    {
                        var x = j / distance;
                        var y = i / distance;

                        x = j * scale;
                        y = i * scale;
                        p.Vertices[j + (i * cols)] = new PointRGB(-(x), y, 0, baseColor);


                    }
                }

                pointCloudSecondQuadrant = new MyFastPointCloud((FastPointCloud)p.ConvertToFastPointCloud(), this);
                pointCloudSecondQuadrant.Selectable = false;
                base.Entities.Add(pointCloudSecondQuadrant);

                //Third Quadrant

                p = null;
                p = new PointCloud(rows * cols, ptSize * 30, PointCloud.natureType.Plain);

                for (int i = 0; i < rows; ++i)
                {
                    for (int j = 0; j < cols; ++j)
                    {
                        var x = j / distance;
                        var y = i / distance;

                        x = j * scale;

                        y = i * scale;

                        p.Vertices[j + (i * cols)] = new PointRGB(x, -(y), 0, baseColor);

                    }
                }

                pointCloudThirdQuadrant = new MyFastPointCloud((FastPointCloud)p.ConvertToFastPointCloud(), this);
                pointCloudThirdQuadrant.Selectable = false;
                base.Entities.Add(pointCloudThirdQuadrant);

                //Forth Quadrant

                p = null;
                p = new PointCloud(rows * cols, ptSize * 30, PointCloud.natureType.Plain);

                for (int i = 0; i < rows; ++i)
                {
                    for (int j = 0; j < cols; ++j)
                    {
                        var x = j / distance;
                        var y = i / distance;

                        x = j * scale;

                        y = i * scale;
                        p.Vertices[j + (i * cols)] = new PointRGB(-(x), -(y), 0, baseColor);

                    }
                }

                pointCloudForthQuadrant = new MyFastPointCloud((FastPointCloud)p.ConvertToFastPointCloud(), this);
                pointCloudForthQuadrant.Selectable = false;
                base.Entities.Add(pointCloudForthQuadrant);

                Invalidate();
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function GenerateBackgroundGrid", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Appends a corner to the clicked list unless an equal one is present, or always when
        /// bAllowDuplicate is set. A null list or point is ignored.
        /// </summary>
        public void AddClickedNode(Point3D pClickedNode, bool bAllowDuplicate = false)
        {
            if (m_listClickedPoints == null)
            {
                return;
            }
            if (null == pClickedNode)
            {
                return;
            }
            // The non-short-circuit | evaluates Contains even when duplicates are allowed.
            if (!m_listClickedPoints.Contains(pClickedNode) | bAllowDuplicate)
            {
                m_listClickedPoints.Add(pClickedNode);
            }

        }

        /// <summary>
        /// Same rule for the final list; callers pass true to append the closing repeat.
        /// </summary>
        public void AddFinalNode(Point3D pClickedNode, bool bAllowDuplicate = false)
        {
            if (m_listFinalPoints == null)
            {
                return;
            }
            if (null == pClickedNode)
            {
                return;
            }
            if (!m_listFinalPoints.Contains(pClickedNode) | bAllowDuplicate)
            {
                m_listFinalPoints.Add(pClickedNode);
            }
        }

        /// <summary>
        /// Removes the first equal corner, then re-sorts the rest by angle around the origin, which
        /// can renumber nodes.
        /// </summary>
        public void RemoveClickedNode(Point3D pClickedNode)
        {
            if (m_listClickedPoints == null)
            {
                return;
            }
            if (null == pClickedNode)
            {
                return;
            }
            m_listClickedPoints.Remove(pClickedNode);
            // The angle sort changes the remaining order, not only the removed slot.
            m_listClickedPoints.Sort(SortNodesAntiClockwise);
        }

        /// <summary>
        /// Removes only the first equal entry, so removing the first corner leaves its closing copy
        /// at the end.
        /// </summary>
        public void RemoveFinalNode(Point3D pClickedNode)
        {
            if (m_listFinalPoints == null)
            {
                return;
            }
            if (null == pClickedNode)
            {
                return;
            }
            m_listFinalPoints.Remove(pClickedNode);
        }

        /// <summary>
        /// Sorts the list
        /// </summary>
        public int SortNodesAntiClockwise(Point3D A, Point3D B)
        {
            try
            {
                // Atan2 gives angles in (-π, π] measured from +X. (1,0) → 0, (0,1) → π/2, (-1,0) →
                // π, (0,-1) → -π/2, so the sort order is (0,-1),(1,0),(0,1),(-1,0).
                double tempA = Math.Atan2(A.Y - Point3D.Origin.Y, A.X - Point3D.Origin.X);
                double tempB = Math.Atan2(B.Y - Point3D.Origin.Y, B.X - Point3D.Origin.X);

                // Points on the same ray, such as (1,1) and (2,2), compare equal, and List.Sort
                // does not keep their order.
                if (tempA < tempB)
                {
                    return -1;
                }
                else if (tempA > tempB)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function OffsetDataGrid_KeyDown:" + ex.Message + ex.StackTrace, LogType.Error);
                return 0;
            }
        }


        /// <summary>
        /// Escape deselects every entity; any key triggers a repaint.
        /// </summary>
        public void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    for (int i = 0; i < Entities.Count; i++)
                    {
                        Entity ent = Entities[i];
                        ent.Selected = false;
                    }
                }
                Invalidate();
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function OnKeyDown", LogType.Error, ex);
            }
        }


        /// <summary>
        /// Gives every node square the default node colour.
        /// </summary>
        public void UpdateAnchorHoleWithDefaultColor()
        {
            try
            {
                for (int index = 0; index < listNodesOnViewPort.Count; index++)
                {
                    listNodesOnViewPort[index].Color = Constants.color_Node;
                }
                Invalidate();
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function UpdateAnchorHoleWithDefaultColor", LogType.Error, ex);
            }
        }


        /// <summary>
        /// Resets all node colours, then colours the given node aqua if the index is in range.
        /// </summary>
        public void Highlightnode(int nIndex)
        {
            try
            {
                UpdateAnchorHoleWithDefaultColor();
                if (nIndex != -1)
                {
                    if (nIndex < listNodesOnViewPort.Count)
                    {
                        listNodesOnViewPort[nIndex].Color = Color.Aqua;
                        Invalidate();
                    }
                }

            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function Highlightnode", LogType.Error, ex);
            }
        }

        public int GetGridPointDistance()
        {
            return nGridpointsDist;
        }

        /// <summary>
        /// Divides X and Y by the grid step in place and zeroes Z; with step 25, 50 becomes 2.
        /// </summary>
        private void ScaledDownNode(ref Point3D ptIn)
        {
            try
            {
                ptIn.X = ptIn.X / nGridpointsDist;
                ptIn.Y = ptIn.Y / nGridpointsDist;
                ptIn.Z = 0;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ScaledDownNode", LogType.Error, ex);
            }
        }



        /// <summary>
        /// The inverse of ScaledDownNode: with step 25, 2 becomes 50.
        /// </summary>
        private void ScaledUpNode(ref Point3D ptIn)
        {
            try
            {
                ptIn.X = ptIn.X * nGridpointsDist;
                ptIn.Y = ptIn.Y * nGridpointsDist;
                ptIn.Z = 0;

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ScaledUpNode", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Returns the live list, so changes by the caller affect the viewport.
        /// </summary>
        public List<Point3D> GetClickedNodes()
        {
            return m_listClickedPoints;
        }
        /// <summary>
        /// Copies the layout into ptLayoutInfo. A circle is stored as radius plus the two points
        /// InitializeGraphics reads back as a circle; a polygon as its open corners with radius 0.
        /// The concrete corners, grid step and plate centroid are stored too.
        /// </summary>
        public void GetPlateData(ref _2DLayoutData ptLayoutInfo)
        {
            try
            {
                List<Point3D> passPts = new List<Point3D>();
                // Two points are what InitializeGraphics takes as a circle when loading.
                if (m_eLayoutType == eLayoutType.eLayoutTypeCircle)
                {
                    ptLayoutInfo.Radius = m_dcircRegRadius;
                    passPts.Add(Point3D.Origin);
                    passPts.Add(new Point3D(m_dcircRegRadius, 0, 0));
                }
                else
                {
                    // The clicked list carries no closing repeat, and InitializeGraphics closes it
                    // again on load.
                    foreach (var temp in m_listClickedPoints)
                    {
                        passPts.Add(temp);
                    }
                    ptLayoutInfo.Radius = 0;
                }

                ptLayoutInfo.plateData.SetPlateCoordinates(passPts);
                ptLayoutInfo.plateData.SetConcreteCoordinates(m_listConcretePts);
                // The grid step is saved as the scaling factor.
                ptLayoutInfo.scalingFactor = nGridpointsDist;
                ptLayoutInfo.plateData.ptBasePlateCG = this.ptPlateCentroid;
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function GetPlateNodes", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }

        }

        /// <summary>
        /// Adopts the caller's list as the final list and closes it if the last entry differs from
        /// the first. An empty list makes Last throw, which is logged.
        /// </summary>
        public void SetPlateCoordinates(List<Point3D> listInputPoints)
        {
            try
            {
                if (m_listFinalPoints != null)
                {
                    m_listFinalPoints.Clear();
                }
                else
                {
                    m_listFinalPoints = new List<Point3D>();
                }

                // The caller's list object itself is kept, so later edits here change the caller's
                // list too.
                m_listFinalPoints = listInputPoints;

                // The closing entry is the same object as the first point.
                if (m_listFinalPoints.Last() != m_listFinalPoints.First())
                    AddFinalNode(m_listFinalPoints.First(), true);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function SetPlateCoordinates", LogType.Error, ex);
            }

        }


        /// <summary>
        /// Shows the last nearest-corner indices, 1-based, and points from the last nearest search.
        /// </summary>
        public void ShowNearestNodes()
        {
            string strMsg = "Middle:   " + (nIndexMiddle + 1).ToString() + "  (" + pMiddlePoint.ToString() + ")         " +
                "Start:    " + (nIndexStart + 1).ToString() + "  (" + pStartPoint.ToString() + ")";


            WPFMessageBox.Show(LocalizedText.ShowNodes, strMsg, WPFMessageBoxButtons.Ok);
        }

        /// <summary>
        /// Type 1 lists the final points separated by spaces, type 2 as constructor text, and type
        /// 0 shows nothing. The text builds on what earlier calls left in strPoints.
        /// </summary>
        public void ShowNodesInMessage(int nType)
        {

            if (nType == 1)
            {
                foreach (var val in m_listFinalPoints)
                {
                    strPoints += val.ToString() + "         ";
                }
            }

            else if (nType == 2)
            {
                foreach (var val in m_listFinalPoints)
                {
                    strPoints += "new Point3D(" + val.ToString() + "),";
                }
            }
            if (nType != 0)
            {
                System.Windows.Forms.MessageBox.Show(strPoints);
            }
        }
        #endregion



    }
}
