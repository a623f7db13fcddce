/*
 * Edits a base plate outline as numbered 2D nodes, keeping an Eyeshot viewport (plate_Viewport)
 * and a three-column DataGrid (number, X, Y) in step. Grid rows below index m_iNodeCount are real
 * nodes, the row at m_iNodeCount is the "Add Node" row, and blank filler rows follow. A committed
 * cell edit goes through NodeDataGrid_RowEdit into AddNode or ModifyNode, and the viewport decides
 * whether the change is accepted. A ThreadIdle handler re-reads the node count and enables the
 * toolbar, while toolbar toggles set one viewport command state at a time. OnSave copies the
 * viewport's plate data into shared globals before closing the host window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
#region Exa imports
using devDept.Eyeshot;
using devDept.Geometry;
using System.Windows.Input;
using System.Windows.Media;
#endregion
#region SandBox import
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using Microsoft.Win32;
using DALRONO.TORMEREX.Shared.Utility;
using System.Runtime.CompilerServices;
using DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View;
using System.Collections.ObjectModel;
using System.Diagnostics;
#endregion
using System.Windows.Media.Imaging;
using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.ComponentModel;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using CustomControls;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.CircularPlate.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RegularPolygonPlate.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.Settings.View;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;

namespace DALRONO.TORMEREX.UIPresentation.UserControls._2DModelling.Base_Plate_Layout.View
{
    /// <summary>
    /// Interaction logic for WndPlateLayout.xaml
    /// </summary>
    public partial class PlateLayoutWindow : UserControl
    {
        /// <summary>
        /// Backing field for Instance; null until the first read of Instance creates the control.
        /// </summary>
        private static PlateLayoutWindow _PlateLayoutWindow;

        /// <summary>
        /// Guards the one-time creation in Instance; it is public, so other code can lock on it
        /// too.
        /// </summary>
        public static readonly object _lockObject = new object();

        #region Data Members

        private bool m_bAnchorLayout = false;
        /// <summary>
        /// Set by NodeDataGrid_KeyDown when Tab leaves a cell other than the Y column. While it is
        /// true, NodeDataGrid_RowEdit stores the committed value but does not add or move a node,
        /// so X can be entered and Tab moves on to Y first. Cleared on the next key or on Return.
        /// </summary>
        private bool m_bTabKeyPress = false;
        /// <summary>
        /// Pending coordinates for the node being typed. They are filled from the selected row,
        /// from each committed cell and, in ModifyNode, from the live cell text, then read by
        /// AddNode and ModifyNode.
        /// </summary>
        private double m_dNewNodeXCoord = 0;
        private double m_dNewNodeYCoord = 0;
        /// <summary>
        /// Last regular polygon inputs (side count, side length), passed to the polygon popup so it
        /// opens with the previous values.
        /// </summary>
        private stPlatePolygonData m_stPolygonData = new stPlatePolygonData();
        /// <summary>
        /// Last circular plate radius, passed to the circle popup; 0 until a circle has been
        /// generated.
        /// </summary>
        private double m_dCircPlateRadius = 0;
        /// <summary>
        /// Node count as last read from the viewport, refreshed on every idle pass. The grid row at
        /// this index is the "Add Node" row and rows beyond it are fillers.
        /// </summary>
        private int m_iNodeCount = 0;
        /// <summary>
        /// Set when a grid cell has been edited. ResetCell only rebuilds the grid from the viewport
        /// while it is true, and the add path in NodeDataGrid_RowEdit clears it.
        /// </summary>
        private bool m_bNodeDataInGridEdited = false;
        /// <summary>
        /// Upper bound for the filler row loop in AddAdditionalRowsToDatagrid; the row count that
        /// results is worked out there.
        /// </summary>
        private int m_iAdditionalNodeCount = 25;
        #endregion

        public ObservableCollection<string> listLayoutTypes { get; set; }

        /// <summary>
        /// Application folder, used to build the absolute icon URI for every popup window.
        /// </summary>
        static string path = DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder();
        /// <summary>
        /// Lazily creates one shared control with double-checked locking: the outer null test
        /// avoids the lock on later reads, and the inner one stops two threads that both passed the
        /// outer test from creating two controls. The public constructor can still create separate
        /// instances.
        /// </summary>
        public static PlateLayoutWindow Instance
        {
            get
            {
                if (_PlateLayoutWindow == null)
                {
                    lock (_lockObject)
                    {
                        if (_PlateLayoutWindow == null)
                        {
                            _PlateLayoutWindow = new PlateLayoutWindow();
                            return _PlateLayoutWindow;
                        }
                        return _PlateLayoutWindow;
                    }
                }
                else
                    return _PlateLayoutWindow;
            }
        }
        /// <summary>
        /// Sets the viewport to an orthographic top view with zoom-in-window as the default mouse
        /// action, wires the grid through InitialzeControls and hooks idle and keyboard events. The
        /// polygon data is initialized so that the first polygon popup has starting values.
        /// </summary>
        public PlateLayoutWindow()
        {
            InitializeComponent();
            plate_Viewport.SetWindowHandle(this);
            plate_Viewport.SetView(viewType.Top);
            plate_Viewport.Camera.ProjectionMode = devDept.Graphics.projectionType.Orthographic;
            plate_Viewport.AccurateTransparency = false;
            plate_Viewport.ActionMode = actionType.ZoomInWindow;

            plate_Viewport.Unlock("YOUR-EYESHOT-LICENSE-KEY");

            plate_Viewport.ShowRefAxis();
            InitialzeControls();

            //this done to capture idle event for enabling/disabling controls
            System.Windows.Interop.ComponentDispatcher.ThreadIdle += this.ComponentDispatcher_ThreadIdle;
            // ThreadIdle is a static event, so the handler is removed on Unloaded; otherwise the
            // dispatcher keeps calling it and keeps this control referenced.
            this.Unloaded += (s, args) => System.Windows.Interop.ComponentDispatcher.ThreadIdle -= this.ComponentDispatcher_ThreadIdle;
            // Loaded removes the handler before adding it, so it is attached once whether or not
            // the earlier subscription is still in place; removing a handler that is not attached
            // does nothing.
            this.Loaded += (s, args) =>
            {
                System.Windows.Interop.ComponentDispatcher.ThreadIdle -= this.ComponentDispatcher_ThreadIdle;
                System.Windows.Interop.ComponentDispatcher.ThreadIdle += this.ComponentDispatcher_ThreadIdle;
            };
            // A preview event runs before child controls see the key, so Escape resets the command
            // state even when the grid or the viewport has focus.
            this.PreviewKeyDown += new KeyEventHandler(HandleEsc);

            m_stPolygonData.Initialize();
        }

        /// <summary>
        /// Moves the mouse pointer to 45% of the work area width and height (0.9 / 2); on a 1920 x
        /// 1080 work area that is 864, 486. Failures are only logged.
        /// </summary>
        private void plate_Viewport_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                NativeMethods.SetCursorPos(Convert.ToInt32(SystemParameters.WorkArea.Width * 0.9 / 2),
                                           Convert.ToInt32(SystemParameters.WorkArea.Height * 0.9 / 2));
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function plate_Viewport_Loaded:" + ex.Message + ex.StackTrace, LogType.ERROR);
            }
        }

        /// <summary>
        /// Empty override: mouse moves over the control run no code here, and base.OnMouseMove is
        /// not called.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Re-initializes the viewport graphics every time the pointer enters the control.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            plate_Viewport.InitializeGraphics();
        }

        /// <summary>
        /// Triggers on Component idle event
        /// </summary>
        private void ComponentDispatcher_ThreadIdle(object sender, EventArgs e)
        {
            // Runs each time the dispatcher goes idle, so the button states below always follow
            // the current node count and layout type. Anything set elsewhere, for example by
            // EnableDisableLayoutControls, is overwritten on the next idle pass.
            try
            {
                m_iNodeCount = plate_Viewport.GetNodeCount();
                // A circular plate has no editable nodes, so every node and rotation control is
                // turned off and only Save stays on.
                if (plate_Viewport.GetCurrentLayoutType() == eLayoutType.eLayoutTypeCircle)
                {
                    buttonDeleteNode.IsEnabled = false;
                    buttonDeleteAllNodes.IsEnabled = false;
                    buttonAddNode.IsEnabled = false;
                    buttonClockwise.IsEnabled = false;
                    buttonCounterClockWise.IsEnabled = false;
                    textboxRotationAngle.IsEnabled = false;
                    buttonMoveNode.IsEnabled = false;
                    btnLayoutSave.IsEnabled = true;
                }
                else
                {
                    // Everything starts on and is then narrowed by node count and region below;
                    // the rotation box value set here is overwritten by the region check.
                    buttonDeleteNode.IsEnabled = true;
                    buttonDeleteAllNodes.IsEnabled = true;
                    buttonAddNode.IsEnabled = true;
                    buttonClockwise.IsEnabled = true;
                    buttonCounterClockWise.IsEnabled = true;
                    textboxRotationAngle.IsEnabled = true;

                    // we need at least one point to be added to enable the button
                    if (m_iNodeCount == 0)
                    {
                        buttonDeleteNode.IsEnabled = false;
                        buttonMoveNode.IsEnabled = false;
                    }
                    else
                    {
                        buttonDeleteNode.IsEnabled = true;
                        buttonMoveNode.IsEnabled = true;
                    }
                    // Rotation needs a region in the viewport. The buttons also need angle text
                    // other than exactly "0", so "0.0" or an empty box still enables them; the
                    // click handlers validate the text.
                    bool bValid = plate_Viewport.IsRegionPresent();
                    textboxRotationAngle.IsEnabled = bValid;
                    buttonClockwise.IsEnabled = (bValid && textboxRotationAngle.Text != "0");
                    buttonCounterClockWise.IsEnabled = (bValid && textboxRotationAngle.Text != "0");

                    // A plate outline needs at least three nodes, so Save is off for 0, 1 or 2
                    // nodes.
                    if (m_iNodeCount < 3)
                    {
                        btnLayoutSave.IsEnabled = false;
                    }
                    else
                    {
                        btnLayoutSave.IsEnabled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ComponentDispatcher_ThreadIdle", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Binds the grid to m_listNodeData and hooks the edit, begin-edit and key events. The
        /// number column is made read-only here and again when the first row arrives.
        /// </summary>
        public void InitialzeControls()
        {
            try
            {
                NodeDataGrid.ItemsSource = m_listNodeData;
                //Handler to catch edit events
                NodeDataGrid.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(NodeDataGrid_RowEdit);
                NodeDataGrid.PreviewKeyDown += new KeyEventHandler(NodeDataGrid_KeyDown);
                NodeDataGrid.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(NodeDataGrid_BeginEdit);
                MakeNumbcolReadOnly();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function InitializeControls", LogType.ERROR, ex);
            }
        }

        #region DataMembers
        //Collection to hold the listview collection

        public ObservableCollection<NodeData> m_listNodeData = new ObservableCollection<NodeData>();
        /// <summary>
        /// Last accepted X and Y text of the selected row. Non-numeric input is reset to these, and
        /// both must be set and not "Add Node" before AddNode runs.
        /// </summary>
        private string m_strCurrXVal = "";
        private string m_strCurrYVal = "";
        private string m_strCurrNodeNumb = "";
        #endregion

        /// <summary>
        /// Number of decimal places used to round committed cell values.
        /// </summary>
        private int nDecimalPlaces = Constants.GeomEditorDecimalCount;

        /// <summary>
        /// Maps a WPF Key name to one character: "A" gives 'A', "D7" gives '7' and "NumPad3" gives
        /// '3'. Any other key (Tab, Subtract, OemMinus) gives a space, which the key filter treats
        /// as neither digit nor letter.
        /// </summary>
        private char GetCharacterForKey(KeyEventArgs e)
        {
            string key = e.Key.ToString();
            char character = ' ';
            //When a alphabet key is pressed, it shows the key name itself as a single character.
            if (key.Length == 1)
            {
                return key[0];
            }
            //When a number key is pressed, it shows the key as, eg. D0 or D1
            if (key.StartsWith("D") && key.Length == 2)
            {
                return key[1];
            }
            //When a number key in numpad is pressed, it shows the key as, eg. Numpad0, simply use the last character.
            if (key.StartsWith("NumPad"))
            {
                return key[key.Length - 1];
            }

            return character;
        }

        /// <summary>
        /// Rebuilds the grid from the viewport to drop a rejected edit, but only if an edit was
        /// recorded; the flag is not cleared here.
        /// </summary>
        public void ResetCell()
        {
            if (m_bNodeDataInGridEdited == true)
            {
                plate_Viewport.RepopulateGrid();
                return;
            }
        }

        /// <summary>
        /// When editing starts on the placeholder row, its X and Y are cleared so the editor opens
        /// empty instead of showing "Add Node".
        /// </summary>
        private void NodeDataGrid_BeginEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            DataGridRow r = e.Row;
            DataGridCell dataGridCell = null;

            if (r != null)
            {
                // The cell is found through the parent of its content, and its TextBlock text
                // shows whether this is the placeholder row.
                dataGridCell = e.Column.GetCellContent(r).Parent as DataGridCell;
                if ((dataGridCell != null) && (((TextBlock)dataGridCell.Content).Text == "Add Node"))
                {
                    ((NodeData)dataGridCell.DataContext).X = "";
                    ((NodeData)dataGridCell.DataContext).Y = "";
                }
            }
        }

        /// <summary>
        /// Keeps the pending coordinates in line with the selected row before any edit commits.
        /// </summary>
        private void NodeDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Clears the highlights first, so only the row picked below is marked.
                ResetDataGridBackground();

                if (NodeDataGrid.SelectedIndex == -1)
                {
                    return;
                }

                // Filler rows below the "Add Node" row are not nodes, so selecting one changes
                // nothing.
                if (NodeDataGrid.SelectedIndex > m_iNodeCount)
                {
                    return;
                }

                NodeData selectedobject = (NodeData)NodeDataGrid.SelectedItem;

                // For a real node the pending coordinates start from its current values, so a
                // commit of only X or only Y still has the other coordinate. On the "Add Node" row
                // both remembered strings are emptied, so no node is added until both have been
                // entered.
                if(NodeDataGrid.SelectedIndex != m_iNodeCount)
                {
                    double.TryParse(selectedobject.X, out m_dNewNodeXCoord);
                    double.TryParse(selectedobject.Y, out m_dNewNodeYCoord);

                    m_strCurrXVal = selectedobject.X;
                    m_strCurrYVal = selectedobject.Y;
                }
                // current cell display
                else
                {
                    m_strCurrXVal = "";
                    m_strCurrYVal = "";
                }
                // The "Add Node" index, which equals the node count, is passed to the viewport as
                // well.
                plate_Viewport.Highlightnode(NodeDataGrid.SelectedIndex);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function NodeDataGrid_SelectionChanged", LogType.ERROR, ex);
            }

        }

        /// <summary>
        /// Opens the editor as soon as the current cell changes, so typing goes straight into the
        /// cell.
        /// </summary>
        private void NodeDataGrid_CurCellChange(object sender, EventArgs e)
        {
            NodeDataGrid.BeginEdit();
        }
        /// <summary>
        /// Validates a committed X or Y cell and writes the rounded value back. It then adds a node
        /// from the "Add Node" row or moves an existing node; edit actions other than Commit are
        /// ignored.
        /// </summary>
        private void NodeDataGrid_RowEdit(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                if (e.EditAction == DataGridEditAction.Commit)
                {
                    DataGridBoundColumn dataGridBoundColumn = e.Column as DataGridBoundColumn;

                    // Display index 0 is the read-only number column, 1 is X and 2 is Y.
                    int nCellIndex = dataGridBoundColumn.DisplayIndex;
                    int nRowIndex = NodeDataGrid.SelectedIndex;

                    if (nCellIndex == 0 || nRowIndex > m_iNodeCount)
                    {
                        return;
                    }

                    if (dataGridBoundColumn != null)
                    {
                        int nOrigRowIndex = e.Row.GetIndex();
                        //Get the EditingElement (Control that is used when in Edit mode i.e. TextBox or TextBlock)
                        double dNoDesignBlocks = 0;

                        string strXPosValue = "";
                        TextBox tB = e.EditingElement as TextBox;

                        strXPosValue = tB.Text;
                        // For non-numeric text equal to the remembered value (for example the
                        // empty placeholder left by NodeDataGrid_BeginEdit), the grid is rebuilt.
                        // Otherwise the editor text is put back to the remembered value, and since
                        // strXPosValue still holds the rejected text, the next parse fails and the
                        // method returns.
                        if (!double.TryParse(strXPosValue, out dNoDesignBlocks))
                        {
                            if (nCellIndex == 1)
                            {
                                if(tB.Text == m_strCurrXVal)
                                {
                                    ResetCell();
                                    return;
                                }
                                else
                                {
                                    tB.Text = m_strCurrXVal;
                                }
                            }
                            else if (nCellIndex == 2)
                            {
                                if (tB.Text == m_strCurrYVal)
                                {
                                    ResetCell();
                                    return;
                                }
                                else
                                {
                                    tB.Text = m_strCurrYVal;
                                }
                            }
                        }

                        dNoDesignBlocks = 0;
                        if (!double.TryParse(strXPosValue, out dNoDesignBlocks))
                        {
                            return;
                        }

                        if (!string.IsNullOrEmpty(strXPosValue))
                        {
                            // Values above 4999.5 are rejected by rebuilding the grid; the same
                            // limit applies to X and Y.
                            if (double.Parse(strXPosValue) > 4999.5)
                            {
                                ResetCell();
                                return;
                            }
                        }

                        // Only the displayed text is rounded; the stored coordinate below is
                        // parsed again from the raw text. With nDecimalPlaces of 2, the input
                        // 1.236 is shown rounded to 1.24 while m_dNewNodeXCoord keeps 1.236.
                        dNoDesignBlocks = Math.Round(dNoDesignBlocks, nDecimalPlaces);

                        tB.Text = dNoDesignBlocks.ToString(Constants.GeomEditorDecimalFormat);

                        if (nCellIndex == 1)
                        {
                            m_dNewNodeXCoord = double.Parse(strXPosValue);
                            m_strCurrXVal = strXPosValue;
                            m_bNodeDataInGridEdited = true;
                        }
                        else if (nCellIndex == 2)
                        {
                            m_dNewNodeYCoord = double.Parse(strXPosValue);
                            m_strCurrYVal = strXPosValue;
                            m_bNodeDataInGridEdited = true;
                        }

                        // After Tab from the X cell the node is not created or moved yet; the Y
                        // commit that follows does it.
                        if (m_bTabKeyPress)
                        {
                            return;
                        }

                        // if last row is being edited
                        if (nRowIndex >= m_iNodeCount)
                        {
                            // Both fallbacks must hold real values, not empty and not the
                            // placeholder, or no node is created.
                            if (m_strCurrXVal != "" && m_strCurrXVal != "Add Node" && m_strCurrYVal != "" && m_strCurrYVal != "Add Node")
                            {
                                AddNode();
                                // Cleared after AddNode, which on rejection has already used the
                                // flag to rebuild the grid through ResetCell.
                                m_bNodeDataInGridEdited = false;
                            }
                        }
                        // if actual node is getting edited
                        else
                        {
                            // Rows below the node count are real nodes, so the edit moves that
                            // node.
                            ModifyNode(nRowIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is logged and also shown as a loading error box.
                Log.WriteLog("Error in function NodeDataGrid_RowEdit", LogType.ERROR, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Filters keys typed into the grid. Delete removes a node, and Return ends editing
        /// normally. Digits, numpad minus, decimal and Tab are allowed, letter keys are blocked,
        /// and all other keys pass through.
        /// </summary>
        private void NodeDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.NodeDataGrid != null)
                {
                    var dataGrid = this.NodeDataGrid;
                    var selectedRowIndex = dataGrid.SelectedIndex;
                    var selectedRow = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(selectedRowIndex);

                    // Delete only acts when the row is not in edit mode, so Delete inside a cell
                    // editor still removes characters. The node is removed in the viewport and the
                    // layout is redrawn; m_listNodeData is not changed here.
                    if (e.Key == Key.Delete && selectedRow.IsEditing == false)
                    {
                        // On the "Add Node" row or a filler row, Delete is swallowed.
                        if (m_iNodeCount <= selectedRowIndex)
                        {
                            e.Handled = true;
                            return;
                        }
                        if (selectedRowIndex != -1 && m_listNodeData.Count >= 1)
                        {
                            plate_Viewport.DeleteNode(selectedRowIndex);
                            plate_Viewport.Show2DLayout(false);
                        }
                        return;
                    }
                    // move focus from one cell to subsequent cell it in edit mode.
                    else if (e.Key == Key.Return)
                    {
                        // Return is left to the grid so that it commits the edit, and the Tab flag
                        // is cleared so that this commit adds or moves the node.
                        e.Handled = false;
                        m_bTabKeyPress = false;
                        return;
                    }

                    char key = GetCharacterForKey(e);
                    String strKeyPress = key.ToString();
                    String strKeyEntered = e.Key.ToString();

                    // Any key in a filler row is swallowed, so those rows cannot be typed into.
                    if(selectedRowIndex > m_iNodeCount)
                    {
                        e.Handled = true;
                        return;
                    }

                    m_bTabKeyPress = false;
                    if (Char.IsDigit(key) || strKeyEntered == "Subtract" || strKeyEntered == "Decimal" || strKeyEntered == "Tab")
                    {
                        double dNoDesignBlocks = 0;

                        // Tab from the Y column with no X entered rebuilds the grid instead of
                        // moving on. Tab from any other column sets m_bTabKeyPress, so the X
                        // commit does not yet create or move a node.
                        if (strKeyEntered == "Tab")
                        {
                            string strCurrentXCoord = "";
                            string strCurrentYCoord = "";
                            GetCurrSelCoordinateValues(ref strCurrentXCoord, ref strCurrentYCoord);

                            if (NodeDataGrid.CurrentCell.Column.DisplayIndex == 2)
                            {
                                if (m_strCurrXVal == "" && strCurrentXCoord == "")
                                {
                                    ResetCell();
                                    return;
                                }
                            }
                            else
                            {
                                m_bTabKeyPress = true;
                            }
                        }

                        if (Char.IsDigit(key))
                        {
                            if (!double.TryParse(strKeyPress, out dNoDesignBlocks))
                            {
                                return;
                            }
                        }
                        // Marks the grid as edited, so a later rejected value can be undone by
                        // ResetCell.
                        m_bNodeDataInGridEdited = true;
                    }
                    else if (Char.IsLetter(key))
                    {
                        // Letter keys are marked handled, so they never reach the cell editor.
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function NodeDataGrid_DeleteRow", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Creates a NodeData numbered one past the current node count from the pending
        /// coordinates. It is appended to m_listNodeData only if the viewport accepts it; a refused
        /// node rebuilds the grid through ResetCell. With 4 nodes and pending 10, 20, the new entry
        /// is numbered "5".
        /// </summary>
        private void AddNode()
        {
            try
            {
                NodeData data = new NodeData();

                if (data == null)
                {
                    return;
                }

                data.No = (m_iNodeCount + 1).ToString();
                data.X = m_dNewNodeXCoord.ToString(Constants.GeomEditorDecimalFormat);
                data.Y = m_dNewNodeYCoord.ToString(Constants.GeomEditorDecimalFormat);

                if (plate_Viewport.AddNodeFromGrid(data))
                {
                    m_listNodeData.Add(data);
                }
                else
                {
                    ResetCell();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function AddNode", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Selects the given row and opens its X cell for editing, which ModifyNode uses so entry
        /// continues on the next row. Full-row selection and a valid index are required; otherwise
        /// the ArgumentException thrown is caught and logged.
        /// </summary>
        public void SetCellFocused(int rowIndex)
        {
            try
            {
                if (!NodeDataGrid.SelectionUnit.Equals(DataGridSelectionUnit.FullRow))
                    throw new ArgumentException("The SelectionUnit of the DataGrid must be set to FullRow.");

                if (rowIndex < 0 || rowIndex > (NodeDataGrid.Items.Count - 1))
                    throw new ArgumentException(string.Format("{0} is an invalid row index.", rowIndex));

                object item = NodeDataGrid.Items[rowIndex];

                DataGridColumn column = null;
                ObservableCollection<DataGridColumn> columns = NodeDataGrid.Columns;
                if (columns != null && columns.Count != 0)
                {
                    column = columns[1];
                    if (column == null) { return; }
                }
                NodeDataGrid.SelectedItem = item;

                // If no row container exists yet because the row is virtualized, ScrollIntoView
                // makes the grid create it so that the current cell can be set.
                if (NodeDataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex) is DataGridRow)
                {
                    // in this state, the row is loaded but we don't have a reference to it.
                }
                else
                {
                    //call this to virtualize the row
                    NodeDataGrid.ScrollIntoView(item, column);

                    DataGridRow row = (DataGridRow)NodeDataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
                    // now we have a reference to the row.
                }
                //ignore clicks/taps on the number column
                NodeDataGrid.CurrentCell = new DataGridCellInfo(NodeDataGrid.Items[rowIndex], NodeDataGrid.Columns[1]);
                NodeDataGrid.BeginEdit();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function SetCellFocused", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Moves an existing node to the pending coordinates when they differ from the row's stored
        /// values; the viewport decides whether the move is allowed.
        /// </summary>
        private void ModifyNode(int nRowIndex)
        {
            if (nRowIndex < m_listNodeData.Count)
            {
                NodeData data = m_listNodeData[nRowIndex];
                if (data == null)
                {
                    return;
                }

                double dPreviousValue = double.Parse(data.X);
                double dPreviousYValue = double.Parse(data.Y);

                string strXCoordValue = "";
                string strYCoordValue = "";

                // Reads the live editor text of both cells, so a value typed but not yet committed
                // in the other cell is also used. Only when both strings are non-empty do they
                // replace the pending coordinates.
                GetCurrSelCoordinateValues(ref strXCoordValue, ref strYCoordValue);


                if(strXCoordValue != "" && strYCoordValue != "")
                {
                    double.TryParse(strXCoordValue, out m_dNewNodeXCoord);
                    double.TryParse(strYCoordValue, out m_dNewNodeYCoord);
                }

                // Equal values mean no change, so the viewport is not called and focus stays put;
                // if the row shows 10, 20 and 10 is entered again, nothing happens.
                if (dPreviousValue != m_dNewNodeXCoord || dPreviousYValue != m_dNewNodeYCoord)
                {
                    // On success the row text is updated and editing moves to the next row's X
                    // cell. After row index 2 of a three-node plate, it moves to index 3, the "Add
                    // Node" row.
                    if (plate_Viewport.ModifyNodeFromGrid(nRowIndex, m_dNewNodeXCoord, m_dNewNodeYCoord))
                    {
                        data.X = m_dNewNodeXCoord.ToString(Constants.GeomEditorDecimalFormat);
                        data.Y = m_dNewNodeYCoord.ToString(Constants.GeomEditorDecimalFormat);
                        SetCellFocused(nRowIndex + 1);
                    }
                    else
                    {
                        ResetCell();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the five node and rotation buttons together; the idle handler recomputes them on
        /// its next pass.
        /// </summary>
        public void EnableDisableLayoutControls(bool bEnable)
        {
            buttonAddNode.IsEnabled = bEnable;
            buttonDeleteNode.IsEnabled = bEnable;
            buttonMoveNode.IsEnabled = bEnable;
            buttonCounterClockWise.IsEnabled = bEnable;
            buttonClockwise.IsEnabled = bEnable;
        }

        /// <summary>
        /// Sends the command to the viewport and checks at most one of the three toggle buttons to
        /// match it, so turning one mode on turns the others off; the layout is then redrawn.
        /// </summary>
        private void ReSetCommandState(eCommandState eStateIn)
        {
            plate_Viewport.SetCommandState(eStateIn);
            buttonAddNode.IsChecked = (eStateIn == eCommandState.eStateAddNode);
            buttonDeleteNode.IsChecked = (eStateIn == eCommandState.eStateDeleteNode);
            buttonMoveNode.IsChecked = (eStateIn == eCommandState.eStateMoveNode);
            plate_Viewport.Show2DLayout(true);
        }

        /// <summary>
        /// Checking a toggle button enters its mode, and unchecking it returns to no command.
        /// </summary>
        private void DeleteNode_Click(object sender, RoutedEventArgs e)
        {
            if (buttonDeleteNode.IsChecked == true)
            {
                ReSetCommandState(eCommandState.eStateDeleteNode);
            }
            else
            {
                ReSetCommandState(eCommandState.eStateNone);
            }
        }

        /// <summary>
        /// Same toggle rule as DeleteNode_Click, with failures logged.
        /// </summary>
        private void AddNode_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (buttonAddNode.IsChecked == true)
                {
                    ReSetCommandState(eCommandState.eStateAddNode);
                }
                else
                {
                    ReSetCommandState(eCommandState.eStateNone);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function Add click", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Clears every node in the viewport and leaves any drawing mode.
        /// </summary>
        private void DeleteAll_Click(object sender, RoutedEventArgs e)
        {
            plate_Viewport.ClearAllData();
            ReSetCommandState(eCommandState.eStateNone);
        }

        private void MoveNode_Click(object sender, RoutedEventArgs e)
        {
            if (buttonMoveNode.IsChecked == true)
            {
                ReSetCommandState(eCommandState.eStateMoveNode);
            }
            else
            {
                ReSetCommandState(eCommandState.eStateNone);
            }
        }

        /// <summary>
        /// Clockwise sends the negated angle to RotateAnchorPlate, so the viewport treats positive
        /// angles as counter-clockwise; 30 entered here gives -30. The angle must parse and lie
        /// within -360 to 360 inclusive.
        /// </summary>
        private void RotateClockwise_Click(object sender, RoutedEventArgs e)
        {
            ReSetCommandState(eCommandState.eStateNone);

            double dAngle = 0;
            if (!double.TryParse(textboxRotationAngle.Text, out dAngle))
            {
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "Please enter a valid angle value", WPFMessageBoxButtons.OK, WPFMessageBoxImage.Warning);
                return;
            }

            if (dAngle > 360 || dAngle < -360)
            {
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "The angle value should be between -360 to 360", WPFMessageBoxButtons.OK, WPFMessageBoxImage.Warning);
                return;
            }


            plate_Viewport.RotateAnchorPlate(-dAngle);
        }

        /// <summary>
        /// Sends the entered angle unchanged, with the same checks as RotateClockwise_Click; -45
        /// entered here turns the plate the same way as 45 clockwise.
        /// </summary>
        private void RotateAntiClockwise_Click(object sender, RoutedEventArgs e)
        {
            ReSetCommandState(eCommandState.eStateNone);

            double dAngle = 0;
            if (!double.TryParse(textboxRotationAngle.Text, out dAngle))
            {
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "Please enter a valid angle value", WPFMessageBoxButtons.OK, WPFMessageBoxImage.Warning);
                return;
            }

            if (dAngle > 360 || dAngle < -360)
            {
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "The angle value should be between -360 to 360", WPFMessageBoxButtons.OK, WPFMessageBoxImage.Warning);
                return;
            }

            plate_Viewport.RotateAnchorPlate(dAngle);
        }

        /// <summary>
        /// Opens the regular polygon popup modally, seeded with the last side count and length.
        /// After it closes, a generated polygon of at most 30 points replaces the plate outline as
        /// a custom layout.
        /// </summary>
        private void PolygonPlate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReSetCommandState(eCommandState.eStateNone);
                List<Point3D> listTmpPlatePoints = new List<Point3D>();


                popUpRegularPolygonPlate polygonPopup = new popUpRegularPolygonPlate(m_stPolygonData);
                Window window = new Window
                {
                    Content = polygonPopup,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(path + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Calculate Forces - CBP",
                };

                window.ShowDialog();

                // The popup object is read back from the closed window's Content to get its
                // results.
                popUpRegularPolygonPlate popRegPlatePonts = (popUpRegularPolygonPlate)window.Content;

                if (popRegPlatePonts != null)
                {
                    if (popRegPlatePonts.GeneratePolygon())
                    {
                        //Check if more than 30 points have been generated
                        if (popRegPlatePonts.m_listBasePlatePoints.Count > 30)
                        {
                            plate_Viewport.ShowError("Cannot add another node to the anchor plate (max = 30)");
                            return;
                        }

                        // These are remembered only on success, so a cancelled or rejected popup
                        // keeps the previous values for next time.
                        m_stPolygonData.nNumOfSides = popRegPlatePonts.nNumOfSides;
                        m_stPolygonData.dSideLength = popRegPlatePonts.dSideLength;

                        plate_Viewport.SetPlateCoordinates(popRegPlatePonts.m_listBasePlatePoints);
                        plate_Viewport.SetLayoutType(eLayoutType.eLayoutTypeCustom);
                        plate_Viewport.Show2DLayout(false);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function PolygonPlateClick", LogType.ERROR, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Same modal flow for a circular plate. A generated circle switches the layout to circle,
        /// which makes the idle handler disable node editing, and the circle is drawn at the origin
        /// with the new radius.
        /// </summary>
        private void CircularPlate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReSetCommandState(eCommandState.eStateNone);

                popUpCircularPlate circlePlate = new popUpCircularPlate(m_dCircPlateRadius);
                Window window = new Window
                {
                    Content = circlePlate,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(path + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Calculate Forces - CBP",
                };
                window.ShowDialog();


                popUpCircularPlate circularzPlatePonts = (popUpCircularPlate)window.Content;
                if (circularzPlatePonts.GenerateCircle())
                {
                    // Radius remembered for the next popup.
                    m_dCircPlateRadius = circularzPlatePonts.GetRadius();
                    plate_Viewport.SetLayoutType(eLayoutType.eLayoutTypeCircle);

                    plate_Viewport.DrawCircularPlate(Point3D.Origin, m_dCircPlateRadius);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function CircularPlateGrid", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Opens the settings popup modally. Only when it reports saved settings are snap-to-grid,
        /// background grid and node draw mode read from Globals and applied to the viewport.
        /// </summary>
        public void buttonsettings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReSetCommandState(eCommandState.eStateNone);

                popUpBasePlateSettings SettingsPopUp = new popUpBasePlateSettings();
                Window window = new Window
                {
                    Content = SettingsPopUp,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(path + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Calculate Forces - CBP",
                };


                if (window != null)
                {
                    window.ShowDialog();

                    popUpBasePlateSettings settingspopUp = (popUpBasePlateSettings)window.Content;

                    if (settingspopUp != null)
                    {
                        if (settingspopUp.bSaveSettings == true)
                        {
                            plate_Viewport.Snaptogrid(Globals.Default.PlateAndAnchorData.plateData.bSnapToGrid);
                            plate_Viewport.ShowBackgroundGrid(Globals.Default.PlateAndAnchorData.plateData.bShowGrid);
                            plate_Viewport.SetLayoutMode(Globals.Default.PlateAndAnchorData.plateData.eNodeDrawMode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function btnSettings Click", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Leaves any drawing mode, fits the view using nZoomScale and repaints.
        /// </summary>
        public void Zoomfit_Click(object sender, RoutedEventArgs e)
        {
            ReSetCommandState(eCommandState.eStateNone);
            plate_Viewport.ZoomFit(nZoomScale);
            plate_Viewport.Invalidate();
        }

        public void Undo_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("The command is under development", "Development in Progress", MessageBoxButton.OK, MessageBoxImage.Hand);
        }
        /// <summary>
        /// Passed to ZoomFit by Zoomfit_Click.
        /// </summary>
        int nZoomScale = -4000;

        /// <summary>
        /// Writes a PDF of the node table plus an 800 x 800 picture of the viewport into the
        /// working directory, then opens it with the system's default handler. Failures are only
        /// logged.
        /// </summary>
        public void PrintNodes_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int nNumber = 1;
                iTextSharp.text.Image img = null;
                // The three columns match the grid (number, X, Y), and the first three cells are
                // the shaded header row.
                PdfPTable table = new PdfPTable(3);
                // we set the width of the table and cell padding
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 30;
                table.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;
                PdfPCell cell = new PdfPCell(new Phrase("No."));
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                table.AddCell(cell);

                PdfPCell cellX = new PdfPCell(new Phrase("X"));
                cellX.BackgroundColor = new BaseColor(240, 240, 240);
                table.AddCell(cellX);
                PdfPCell cellY = new PdfPCell(new Phrase("Y"));
                cellY.BackgroundColor = new BaseColor(240, 240, 240);
                table.AddCell(cellY);
                // Rows come from m_listNodeData as shown in the grid; the "Add Node" row and the
                // blank filler rows are not nodes and are left out.
                foreach (NodeData data in m_listNodeData)
                {
                    if (data.No == null || data.X == "Add Node")
                        continue;
                    table.AddCell(data.No.ToString());
                    table.AddCell(data.X.ToString());
                    table.AddCell(data.Y.ToString());
                }


                // Resolved against the process's current working directory, not the application
                // folder.
                String sCurrFilePath = Directory.GetCurrentDirectory();

                string inputfilename;
                // Picks the first unused number: if _1.pdf and _2.pdf exist, the new file is
                // _3.pdf.
                do
                {
                    inputfilename = sCurrFilePath + "\\TORMEREX_Anchor_Plate_Node_Data_" + nNumber.ToString() + ".pdf";
                    nNumber++;

                } while (System.IO.File.Exists(inputfilename) == true);

                // The JPG is numbered on its own and stays on disk after the PDF is built, so its
                // number can differ from the PDF's.
                nNumber = 1;
                string strFileName;
                do
                {
                    strFileName = sCurrFilePath + "\\TORMEREX_Anchor_Plate_Node_Data_" + nNumber.ToString() + ".jpg";
                    nNumber++;

                } while (System.IO.File.Exists(strFileName) == true);

                // The picture is added only if the render, the save and the reload all succeed;
                // otherwise the PDF holds the table alone.
                System.Drawing.Bitmap bm = plate_Viewport.RenderToBitmap(new System.Drawing.Size(800, 800));
                if (bm != null)
                {
                    bm.Save(strFileName);

                    if (System.IO.File.Exists(strFileName) == true)
                    {
                        img = iTextSharp.text.Image.GetInstance(strFileName);
                        if (img != null)
                        {
                            img.BorderWidth = 1;
                            img.Border = iTextSharp.text.Image.BOTTOM_BORDER;
                            img.BorderWidthBottom = 1;
                            img.BorderWidthLeft = 1;
                            img.BorderWidthRight = 1;
                            img.BorderWidthTop = 1;
                            img.BorderColor = iTextSharp.text.BaseColor.Black;
                            img.BorderColorBottom = iTextSharp.text.BaseColor.Black;
                            img.BorderColorLeft = iTextSharp.text.BaseColor.Black;
                            img.BorderColorRight = iTextSharp.text.BaseColor.Black;
                            img.BorderColorTop = iTextSharp.text.BaseColor.Black;

                        }
                    }
                }
                // A2 pages with 10-point margins on three sides and 0 at the bottom;
                // FileMode.Create overwrites, though the name was already chosen to be unused.
                using (FileStream stream = new FileStream(inputfilename, FileMode.Create))
                {
                    iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    iTextSharp.text.pdf.PdfWriter.GetInstance(doc, stream);
                    doc.Open();

                    doc.Add(new Paragraph("Anchor Plate Node Position Data"));
                    doc.Add(new Paragraph("\n"));
                    doc.Add(table);
                    doc.Add(new Paragraph("\n"));
                    doc.Add(new Paragraph("Anchor Hole Layout"));
                    doc.Add(new Paragraph("\n"));
                    if (img != null)
                        doc.Add(img);

                    doc.Close();
                    stream.Close();

                    // Process.Start with the file path opens it in the default PDF viewer.
                    if (System.IO.File.Exists(inputfilename))
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = "AcroRd32.exe";
                        p.StartInfo.Arguments = inputfilename;
                        Process.Start(inputfilename);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Failed to generate node data PDF",
                                                       "Print Node Error",
                                                       MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function PrintNodes Click", LogType.ERROR, ex);
            }
        }

        private void EnableDisableProfileEceentricityControls(bool benable)
        {
        }

        /// <summary>
        /// Appends one blank row.
        /// </summary>
        public void AddemptyRow()
        {
            m_listNodeData.Add(new NodeData());
        }
        /// <summary>
        /// Drops the last row; throws ArgumentOutOfRangeException when the list is empty.
        /// </summary>
        public void RemoveRecentRow()
        {
            m_listNodeData.RemoveAt(m_listNodeData.Count - 1);
        }
        /// <summary>
        /// Appends the editing rows after the nodes. For a circle layout, the X and Y columns
        /// become read-only and no "Add Node" row is added. Otherwise the count is re-read and an
        /// editable "Add Node" row numbered count + 1 is added.
        /// </summary>
        public void AddAdditionalRowsToDatagrid()
        {
            try
            {
                if (plate_Viewport.GetCurrentLayoutType() == eLayoutType.eLayoutTypeCircle)
                {
                    MakeGridReadOnly(true);
                }
                else
                {
                    m_iNodeCount = plate_Viewport.GetNodeCount();
                    m_listNodeData.Add(new NodeData((m_iNodeCount + 1).ToString(), "Add Node",
                                                "Add Node"));
                    MakeGridReadOnly(false);
                }

                // Fillers run from m_iNodeCount - 1 up to 24, giving 26 - count rows: 4 nodes give
                // 22 fillers, 0 nodes give 26, and 26 or more give none. In the circle branch the
                // count comes from the last idle pass.
                for (int nCount = m_iNodeCount - 1; nCount < m_iAdditionalNodeCount; nCount++)
                {
                    m_listNodeData.Add(new NodeData());
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function AddAdditionalRowsToDatagrid", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Appends a node row, ignoring null; when it is the first row, the number column is made
        /// read-only again.
        /// </summary>
        public void AddNodeToGrid(NodeData inNodeData)
        {
            if (inNodeData != null)
            {
                m_listNodeData.Add(inNodeData);
            }

            if (m_listNodeData.Count == 1)
            {
                MakeNumbcolReadOnly();
            }
        }

        /// <summary>
        /// Column 0 is always read-only, and X and Y follow bReadOnly. Fewer than three columns
        /// make the indexing throw, which is logged.
        /// </summary>
        public void MakeGridReadOnly(bool bReadOnly)
        {
            try
            {
                if (this.NodeDataGrid != null)
                {
                    ObservableCollection<DataGridColumn> oDataGridColumn = this.NodeDataGrid.Columns;
                    if (oDataGridColumn != null)
                    {
                        if (oDataGridColumn.Count != 0)
                        {
                            DataGridColumn ddc = oDataGridColumn[0];
                            if (ddc != null)
                            {
                                ddc.IsReadOnly = true;      //make the number column readonly
                            }
                            ddc = oDataGridColumn[1];
                            if (ddc != null)
                            {
                                ddc.IsReadOnly = bReadOnly;
                            }
                            ddc = oDataGridColumn[2];
                            if (ddc != null)
                            {
                                ddc.IsReadOnly = bReadOnly;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function MakeNumbcolReadOnly:" + ex.Message + ex.StackTrace, LogType.ERROR);
            }
        }
        public void MakeNumbcolReadOnly()
        {
            try
            {
                if (this.NodeDataGrid != null)
                {
                    ObservableCollection<DataGridColumn> oDataGridColumn = this.NodeDataGrid.Columns;
                    if (oDataGridColumn != null)
                    {
                        if (oDataGridColumn.Count != 0)
                        {
                            DataGridColumn ddc = oDataGridColumn[0];
                            if (ddc != null)
                            {
                                ddc.IsReadOnly = true;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function MakeNumbcolReadOnly", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Removes the given entry using NodeData's equality; nothing happens if it is absent.
        /// </summary>
        public void RemoveNodeFromGrid(NodeData inNodeData)
        {
            if (inNodeData != null)
            {
                m_listNodeData.Remove(inNodeData);
            }
        }


        /// <summary>
        /// Forwards viewport selection events to the viewport's own handler.
        /// </summary>
        private void plate_Viewport_SelectionChanged(object sender, devDept.Eyeshot.ViewportLayout.SelectionChangedEventArgs e)
        {
            this.plate_Viewport.OnSelectionChanged(sender, e);
        }

        /// <summary>
        /// Forwards viewport key events to the viewport's own handler.
        /// </summary>
        private void plate_Viewport_KeyDown(object sender, KeyEventArgs e)
        {
            this.plate_Viewport.OnKeyDown(sender, e);
        }

        /// <summary>
        /// Empties the grid, including the "Add Node" and filler rows.
        /// </summary>
        public void ClearNodeGrid()
        {
            m_listNodeData.Clear();
        }

        /// <summary>
        /// Lets other code leave any drawing mode and uncheck the tool buttons.
        /// </summary>
        public void EndDrawingOperation()
        {
            ReSetCommandState(eCommandState.eStateNone);
        }

        /// <summary>
        /// Only rows whose containers exist get the plain background; virtualized rows return null
        /// and are skipped.
        /// </summary>
        public void ResetDataGridBackground()
        {
            try
            {
                // Reset the color
                Color color = Color.FromRgb(254, 255, 255);

                for (int nCount = 0; nCount < NodeDataGrid.Items.Count; nCount++)
                {
                    DataGridRow row = (DataGridRow)NodeDataGrid.ItemContainerGenerator.ContainerFromIndex(nCount);
                    if (row != null)
                    {
                        row.Background = new System.Windows.Media.SolidColorBrush(color);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ResetDataGridBackground", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Clears all highlights, then colours the row at nIndex; an index with no realized row
        /// leaves nothing highlighted.
        /// </summary>
        public void HighlightNodeEntry(int nIndex)
        {
            try
            {
                if (this.NodeDataGrid != null)
                {
                    ResetDataGridBackground();

                    var row = (DataGridRow)NodeDataGrid.ItemContainerGenerator.ContainerFromIndex(nIndex);
                    Color color = (Color)ColorConverter.ConvertFromString("#FECD74");
                    if (row != null)
                    {
                        row.Background = new System.Windows.Media.SolidColorBrush(color);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function HighLightNodeEntry", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Reads the live text of the X and Y cells of the selected row; with no selected or
        /// realized row, the strings keep their incoming values. If a cell's content is not a
        /// TextBox, the cast throws; the catch logs it, and any string not yet set keeps its
        /// incoming value.
        /// </summary>
        public void GetCurrSelCoordinateValues(ref string strXCoord, ref string strYCoord)
        {
            try
            {
                if (this.NodeDataGrid.SelectedIndex == -1)
                {
                    return;
                }

                Object cellContent = null;

                var datagridrow = (DataGridRow)this.NodeDataGrid.ItemContainerGenerator.ContainerFromIndex(this.NodeDataGrid.SelectedIndex);
                if (datagridrow == null)
                {
                    return;
                }

                DataGridCell dataGridCell = null;
                dataGridCell = this.NodeDataGrid.Columns[1].GetCellContent(datagridrow).Parent as DataGridCell;

                if (dataGridCell != null)
                {
                    cellContent = dataGridCell.Content;
                }

                if (cellContent != null)
                {
                    strXCoord = ((TextBox)cellContent).Text;
                }

                dataGridCell = this.NodeDataGrid.Columns[2].GetCellContent(datagridrow).Parent as DataGridCell;

                if (dataGridCell != null)
                {
                    cellContent = dataGridCell.Content;
                }

                if (cellContent != null)
                {
                    strYCoord = ((TextBox)cellContent).Text;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GetCurrSelCoordinateValues", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Writes "Add Node" back into the X and Y editors of the selected row, with the same
        /// lookup and cast rules as GetCurrSelCoordinateValues.
        /// </summary>
        public void ResetNewCell()
        {
            try
            {
                if (this.NodeDataGrid.SelectedIndex == -1)
                {
                    return;
                }

                Object cellContent = null;

                var datagridrow = (DataGridRow)this.NodeDataGrid.ItemContainerGenerator.ContainerFromIndex(this.NodeDataGrid.SelectedIndex);
                if (datagridrow == null)
                {
                    return;
                }

                DataGridCell dataGridCell = null;
                dataGridCell = this.NodeDataGrid.Columns[1].GetCellContent(datagridrow).Parent as DataGridCell;

                if (dataGridCell != null)
                {
                    cellContent = dataGridCell.Content;
                }

                if (cellContent != null)
                {
                    ((TextBox)cellContent).Text = "Add Node";
                }

                dataGridCell = this.NodeDataGrid.Columns[2].GetCellContent(datagridrow).Parent as DataGridCell;

                if (dataGridCell != null)
                {
                    cellContent = dataGridCell.Content;
                }

                if (cellContent != null)
                {
                    ((TextBox)cellContent).Text = "Add Node";
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ResetNewCell", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Copies the viewport's plate data into Globals, closes the window hosting this control,
        /// and then opens the anchor hole layout as a modal window.
        /// </summary>
        private void btnAnchorLayout_Editor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                _2DLayoutData layoutData = Globals.Default.PlateAndAnchorData;
                plate_Viewport.GetPlateData(ref layoutData);
                Globals.Default.PlateAndAnchorData = layoutData;
                Window thiswindow = Window.GetWindow(this);
                if (thiswindow != null)
                {
                    thiswindow.Close();
                }

                WndHoleLayout windowAnchorHoleLayout = new WndHoleLayout();
                Window window = new Window
                {

                    Content = windowAnchorHoleLayout,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(path + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Wnd Plate Layout",
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function btnAnchorLayout_Editor_Click", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Escape leaves any drawing mode and unchecks the tool buttons.
        /// </summary>
        private void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                ReSetCommandState(eCommandState.eStateNone);
        }

        /// <summary>
        /// These check box handlers switch snapping and the background grid directly on the
        /// viewport.
        /// </summary>
        private void Snaptogrid_Checked(object sender, RoutedEventArgs e)
        {
            this.plate_Viewport.Snaptogrid(true);
        }

        private void ShowGrid_Checked(object sender, RoutedEventArgs e)
        {
            this.plate_Viewport.ShowBackgroundGrid(true);
        }

        private void Snaptogrid_Unchecked(object sender, RoutedEventArgs e)
        {
            this.plate_Viewport.Snaptogrid(false);
        }

        private void ShowGrid_Unchecked(object sender, RoutedEventArgs e)
        {
            this.plate_Viewport.ShowBackgroundGrid(false);
        }
        /// <summary>
        /// Close the current window and Continue with the main compoent window
        /// </summary>
        public void OnSave(object sender, RoutedEventArgs e)
        {
            // Merges the viewport's plate data into Globals and the rectangular slab business
            // object. It then sends the next module through Messenger: the base plate material
            // step for the base plate and weld preset, otherwise the plate editor step. The idle
            // handler enables Save only for a circle or for at least three nodes.
            try
            {
                _2DLayoutData layoutData = Globals.Default.PlateAndAnchorData;
                plate_Viewport.GetPlateData(ref layoutData);
                Globals.Default.PlateAndAnchorData = layoutData;
                RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData = Globals.Default.PlateAndAnchorData;
                #region 2D Modelling Design Preset Options
                if (Globals.Default.SelectedDesignPreset.Equals(DesignPresets.BaseplateAndWeldLayout))
                {
                    Messenger.Default.Send(eActive2DModule.BASE_PLATE_MATERIAL);
                }
                else
                {
                    Messenger.Default.Send(eActive2DModule.eActive2DCBPModulePlateEditor);
                }
                #endregion
                Window thiswindow = Window.GetWindow(this);
                if (thiswindow != null)
                {
                    thiswindow.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function OnSave", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Current Window is closed and the control will move to the main component window
        /// </summary>
        public void OnCancel(object sender, RoutedEventArgs e)
        {
            // Closes the host window without reading the viewport, so Globals keeps its previous
            // plate data.
            try
            {
                Window thiswindow = Window.GetWindow(this);
                if (thiswindow != null)
                {
                    thiswindow.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function OnCancel", LogType.ERROR, ex);
            }
        }


    }
}
