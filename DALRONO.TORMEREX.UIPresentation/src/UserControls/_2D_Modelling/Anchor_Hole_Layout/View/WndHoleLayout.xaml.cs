/*
 * Edits the anchor hole layout of a plate through three views that must stay in step: a hole grid
 * (m_listNodeData), a single-row offset grid (listOffsetVal) and the hole_Viewport drawing. Grid
 * edits, key handlers, toolbar buttons and pattern dialogs collect values into shared fields and
 * then hand them to viewport calls such as AddHoleFromGrid, ModifyHoleFromGrid, TranslateAnchors
 * and the PutAnchorsIn...Pattern methods. Public members such as AddNodeToGrid, ClearNodeGrid,
 * HighlightNodeEntry, UpdateOffsetDataGrid and ShowDimensionPopup let outside code update the
 * grids and the dimension popup. The shared state is m_iHoleCount, refreshed whenever the
 * dispatcher goes idle, plus the current X/Y text and pending coordinates that pass between the
 * key, selection and edit handlers. Saving writes the viewport's anchors and the offset row into
 * Globals.Default.PlateAndAnchorData and closes the host window, while printing writes a PDF with
 * a coordinate table and a rendered image.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CustomControls;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.CircularAnchorPattern.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.GridAnchorPattern.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.Settings.View;

namespace DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View
{
    /// <summary>
    /// Editor for the anchor hole layout of a base plate.
    /// </summary>
    public partial class WndHoleLayout : UserControl
    {
        /// <summary>
        /// Read by IsLayoutActive and used to gate UpdateDimension, so the dimension popup opens
        /// from that path only while this flag is true.
        /// </summary>
        private bool m_bAnchorLayout;
        /// <summary>
        /// Set by HoleDataGrid_KeyDown when Tab leaves a cell other than the Y column. While it is
        /// true, HoleDataGrid_RowEdit stores the committed value but neither adds nor modifies a
        /// hole, so X and Y can both be typed before anything is sent to the viewport.
        /// </summary>
        private bool m_bTabKeyPress;
        /// <summary>
        /// Pending coordinates for the next AddHole or ModifyHole. They are filled from committed
        /// cells, from the selected row in HoleDataGrid_SelectionChanged, or zeroed by AddemptyRow.
        /// </summary>
        private double m_dNewNodeXCoord;
        private double m_dNewNodeYCoord;
        /// <summary>
        /// Baseline eccentricity that GenerateOffsetRectHolePattern measures each move from. It is
        /// loaded from the offset row when that row is selected and replaced only after
        /// TranslateAnchors accepts a move.
        /// </summary>
        private double m_dXEccentricity;
        private double m_dYEccentricity;
        /// <summary>
        /// Offset-grid counterpart of m_bTabKeyPress: while it is true, OffsetDataGrid_RowEdit
        /// stores the value without moving the anchors.
        /// </summary>
        private bool m_bOffsetTabKeyPress;
        /// <summary>
        /// Pattern settings passed into the grid and circle dialogs when they open. The grid data
        /// is updated only after the viewport accepts a pattern, while the circle data is updated
        /// as soon as the dialog asks to generate.
        /// </summary>
        private stAnchorPatternData m_stAnchorData;
        private stCircAnchData m_circPatternData;
        /// <summary>
        /// Last slot direction chosen in OnSlotTypeChanged, where true means along X; it is passed
        /// to the viewport with its negation.
        /// </summary>
        private bool bSlotInX;
        /// <summary>
        /// Records which predefined pattern was generated last; within this file it is only
        /// assigned.
        /// </summary>
        private ePredefinedLayoutType activeLayout;
        /// <summary>
        /// Hole count as the viewport last reported it. Rows with an index below it are holes, the
        /// row at this index is the "Add Hole" placeholder, and rows beyond it are padding. Every
        /// grid handler uses these bounds to decide what a row may do.
        /// </summary>
        private int m_iHoleCount;
        /// <summary>
        /// Marks that grid coordinates were typed or committed. ResetCell asks the viewport to
        /// repopulate the grid only when it is set, so an untouched grid is not rebuilt.
        /// </summary>
        private bool m_bNodeDataInGridEdited;

        public ObservableCollection<string> listLayoutTypes { get; set; }

        public ObservableCollection<eSlotDirection> OffsetSlotCollection { get; set; }

        /// <summary>
        /// Items source of HoleDataGrid. It holds the hole rows, then one placeholder row, then
        /// blank padding rows, in that order.
        /// </summary>
        public ObservableCollection<NodeData> m_listNodeData = new ObservableCollection<NodeData>();
        /// <summary>
        /// Items source of OffsetGrid. It is expected to hold exactly one row; the Update*Offset
        /// methods act only when Count is 1, and several handlers read index 0 directly.
        /// </summary>
        public List<OffsetVals> listOffsetVal = new List<OffsetVals>();
        /// <summary>
        /// Text of the X and Y values last committed, or read from the selected row.
        /// HoleDataGrid_RowEdit restores a box to this text on bad input and adds a hole only once
        /// both hold real values.
        /// </summary>
        private string m_strCurrXVal = "";
        private string m_strCurrYVal = "";
        private string m_strCurrNodeNumb = "";
        /// <summary>
        /// Folder used to build the absolute icon path for the dialog windows.
        /// </summary>
        private string path = Utilities.GetApplicationFolder();
        private int nZoomScale = -4000;
        /// <summary>
        /// Number of decimals to which grid and offset values are rounded.
        /// </summary>
        private int nDecimalPlaces = Constants.GeomEditorDecimalCount;
        /// <summary>
        /// Upper bound used by AddAdditionalRowsToDatagrid when padding the grid with blank rows.
        /// </summary>
        private int m_iAdditionalHoleCount = 25;

        public WndHoleLayout()
        {
            // InitializeComponent must run first because InitialzeControls works with the named
            // XAML elements, such as HoleDataGrid, OffsetGrid and DimPopup.
            InitializeComponent();
            InitialzeControls();
            // Hands the viewport this control, then sets up its view, projection, transparency and
            // action mode before any geometry is added.
            hole_Viewport.SetWindowHandle(this);
            hole_Viewport.SetView((devDept.Eyeshot.viewType)4);
            hole_Viewport.Camera.ProjectionMode = (devDept.Graphics.projectionType)0;
            hole_Viewport.AccurateTransparency = false;
            hole_Viewport.ActionMode = (devDept.Eyeshot.actionType)9;
            hole_Viewport.Unlock("EYESHOT-LICENSE-KEY");
            // Pattern data starts from its Initialize defaults, so the first dialog opens with
            // those values.
            m_stAnchorData.Initialize();
            m_circPatternData.Initialize();
            // This handler is attached while the control is loaded and detached when it is
            // unloaded.
            ComponentDispatcher.ThreadIdle += ComponentDispatcher_ThreadIdle;
            this.Unloaded += (s, args) => ComponentDispatcher.ThreadIdle -= ComponentDispatcher_ThreadIdle;
            // Removing the handler before adding it means a control that is loaded again after
            // being unloaded keeps exactly one idle subscription rather than two.
            this.Loaded += (s, args) =>
            {
                ComponentDispatcher.ThreadIdle -= ComponentDispatcher_ThreadIdle;
                ComponentDispatcher.ThreadIdle += ComponentDispatcher_ThreadIdle;
            };
            // PreviewKeyDown sees Escape before child controls do, so Escape cancels the current
            // drawing command wherever focus is inside the control.
            this.PreviewKeyDown += HandleEsc;
        }

        /// <summary>
        /// Cancels an interactive operation. It removes the dynamic anchor, its node text and its
        /// number entity from the viewport, redraws, and returns every tool button to the
        /// no-command state.
        /// </summary>
        private void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                hole_Viewport.RemoveEntity(hole_Viewport.m_regDynamicAnchor);
                hole_Viewport.RemoveEntity(hole_Viewport.tDynamicNodeText);
                hole_Viewport.RemoveEntity(hole_Viewport.m_DynamicAnchorNumber);
                hole_Viewport.Invalidate();
                ResetCommandState(eCommandState.eStateNone);
                EndDrawingOperation();
            }
        }

        /// <summary>
        /// Every mouse move over the control calls the viewport's InitializeHolData; this override
        /// does not call the base implementation.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            hole_Viewport.InitializeHolData();
        }

        /// <summary>
        /// Runs each time the dispatcher goes idle, so button states follow the viewport without
        /// explicit notifications. Delete, move and delete-all need at least one node. Rotation
        /// also needs the angle text to be something other than exactly "0", so "0.0" still enables
        /// the rotate buttons and is then handled by the click handlers.
        /// </summary>
        private void ComponentDispatcher_ThreadIdle(object sender, EventArgs e)
        {
            m_iHoleCount = hole_Viewport.GetNodeCount();
            bool bHasNodes = hole_Viewport.GetNodeCount() != 0;
            buttonDeleteAnchor.IsEnabled = bHasNodes;
            buttonMoveAnchor.IsEnabled = bHasNodes;
            buttonDeleteAllAnchors.IsEnabled = bHasNodes;
            bool bCanRotate = bHasNodes && textboxRotationAngle.Text != "0";
            buttonClockwise.IsEnabled = bCanRotate;
            buttonCounterClockWise.IsEnabled = bCanRotate;
        }

        public bool IsLayoutActive()
        {
            return m_bAnchorLayout;
        }

        /// <summary>
        /// Binds both grids to their collections and attaches their edit, key and selection
        /// handlers; it is called once from the constructor. Failures are logged and not rethrown,
        /// so a partly initialised control can still appear.
        /// </summary>
        public void InitialzeControls()
        {
            try
            {
                DimPopup.IsOpen = false;
                HoleDataGrid.ItemsSource = m_listNodeData;
                HoleDataGrid.CellEditEnding += HoleDataGrid_RowEdit;
                HoleDataGrid.PreviewKeyDown += HoleDataGrid_KeyDown;
                HoleDataGrid.BeginningEdit += HoleDataGrid_BeginEdit;
                // Column sorting is switched off because every handler treats the row index as the
                // hole index; sorting would break that mapping.
                HoleDataGrid.CanUserSortColumns = false;
                MakeNumbcolReadOnly();
                InitializeOffsetData();
                OffsetGrid.ItemsSource = listOffsetVal;
                OffsetGrid.CellEditEnding += OffsetDataGrid_RowEdit;
                OffsetGrid.PreviewKeyDown += OffsetDataGrid_KeyDown;
                OffsetGrid.SelectionChanged += OffsetDataGrid_SelectionChanged;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function InitialzeControls:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Fills the slot-direction combo with every eSlotDirection value in declaration order.
        /// OnSlotTypeChanged treats combo index 0 as eSlotAlongX and index 1 as eSlotAlongY, so
        /// this order must match. It then seeds the single offset row from the saved hole data, or
        /// from zero offsets along X when nothing is saved.
        /// </summary>
        public void InitializeOffsetData()
        {
            try
            {
                ObservableCollection<eSlotDirection> slotDirections = new ObservableCollection<eSlotDirection>();
                foreach (eSlotDirection slotDirection in Enum.GetValues(typeof(eSlotDirection)))
                {
                    slotDirections.Add(slotDirection);
                }
                OffsetSlotCollection = slotDirections;
                OffsetSlotCombo.ItemsSource = OffsetSlotCollection;
                if (Globals.Default.PlateAndAnchorData != null)
                {
                    listOffsetVal.Add(new OffsetVals(Globals.Default.PlateAndAnchorData.holeData.dEccentricInX, Globals.Default.PlateAndAnchorData.holeData.dEccentricInY, Globals.Default.PlateAndAnchorData.holeData.slotDir));
                }
                else
                {
                    listOffsetVal.Add(new OffsetVals(0d, 0d, eSlotDirection.eSlotAlongX));
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function InitializeOffsetData:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Converts the selected hole into a slotted one, using the slot direction currently held
        /// in the offset row. With no selection it does nothing. For a row beyond the placeholder
        /// it unticks the box and marks the event handled, so padding rows never keep a ticked
        /// slot.
        /// </summary>
        private void HoleDataGrid_OnSlotOptionSelected(object sender, RoutedEventArgs e)
        {
            int nSelectedIndex = HoleDataGrid.SelectedIndex;
            CheckBox checkBox = sender as CheckBox;
            if (nSelectedIndex == -1)
            {
                return;
            }
            if (nSelectedIndex > m_iHoleCount)
            {
                checkBox.IsChecked = false;
                e.Handled = true;
                return;
            }
            hole_Viewport.ConvertCircularAnchorInToSlottedAnchor(nSelectedIndex, listOffsetVal[0].slotDir == eSlotDirection.eSlotAlongX);
        }

        /// <summary>
        /// Turns the selected hole back into a circular anchor; nothing happens when no row is
        /// selected.
        /// </summary>
        private void HoleDataGrid_OnSlotOptionUnSelected(object sender, RoutedEventArgs e)
        {
            if (HoleDataGrid.SelectedIndex != -1)
            {
                hole_Viewport.ConvertSlotedAnchorToCircularAnchor(HoleDataGrid.SelectedIndex);
            }
        }

        /// <summary>
        /// Appends the placeholder row, numbered hole count + 1 with "Add Hole" in both
        /// coordinates, then blank rows. The loop runs from count - 1 up to 24, so 3 holes give 23
        /// blank rows (nRow 2..24) and 0 holes give 26. The collection is not cleared here, so
        /// callers clear or repopulate it first.
        /// </summary>
        public void AddAdditionalRowsToDatagrid()
        {
            try
            {
                m_iHoleCount = hole_Viewport.GetNodeCount();
                m_listNodeData.Add(new NodeData((m_iHoleCount + 1).ToString(), "Add Hole", "Add Hole", false));
                for (int nRow = m_iHoleCount - 1; nRow < m_iAdditionalHoleCount; nRow++)
                {
                    m_listNodeData.Add(new NodeData());
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function AddAdditionalRowsToDatagrid", LogType.Error, ex);
            }
        }

        /// <summary>
        /// When editing starts on a cell that still shows "Add Hole", it empties both coordinates
        /// of that row. The user then types into a blank box instead of editing the placeholder
        /// text.
        /// </summary>
        private void HoleDataGrid_BeginEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            DataGridRow row = e.Row;
            DataGridCell cell = null;
            try
            {
                if (row != null)
                {
                    cell = e.Column.GetCellContent(row).Parent as DataGridCell;
                    if (cell != null && ((TextBlock)cell.Content).Text == "Add Hole")
                    {
                        ((NodeData)cell.DataContext).nodeXCoord = "";
                        ((NodeData)cell.DataContext).nodeYCoord = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function HoleDataGrid_BeginEdit:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Commits an X or Y cell edit. It either stores the value and waits for the other
        /// coordinate, adds a hole from the placeholder row, or moves an existing hole. Column 0
        /// (the read-only number) and rows past the placeholder are ignored.
        /// </summary>
        private void HoleDataGrid_RowEdit(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                if (e.EditAction == DataGridEditAction.Commit)
                {
                    DataGridBoundColumn column = e.Column as DataGridBoundColumn;
                    if (column == null)
                    {
                        return;
                    }
                    int nColumnIndex = column.DisplayIndex;
                    int nRowIndex = HoleDataGrid.SelectedIndex;
                    if (nColumnIndex == 0 || nRowIndex > m_iHoleCount)
                    {
                        return;
                    }
                    double dValue = 0d;
                    string strValue = "";
                    TextBox textBox = e.EditingElement as TextBox;
                    strValue = textBox.Text;
                    // Text that is not a number always ends in ResetCell. When the text differs
                    // from the remembered value, the box is first set back to that value; if it
                    // already matches, ResetCell runs at once.
                    if (!double.TryParse(strValue, out dValue))
                    {
                        if (nColumnIndex == 1)
                        {
                            if (textBox.Text == m_strCurrXVal)
                            {
                                ResetCell();
                                return;
                            }
                            textBox.Text = m_strCurrXVal;
                        }
                        else if (nColumnIndex == 2)
                        {
                            if (textBox.Text == m_strCurrYVal)
                            {
                                ResetCell();
                                return;
                            }
                            textBox.Text = m_strCurrYVal;
                        }
                        else
                        {
                            return;
                        }
                    }
                    dValue = 0d;
                    if (!double.TryParse(strValue, out dValue))
                    {
                        ResetCell();
                        return;
                    }
                    // The box shows the value rounded to nDecimalPlaces in the editor's format,
                    // while the typed text itself becomes the remembered current value for that
                    // column.
                    dValue = Math.Round(dValue, nDecimalPlaces);
                    textBox.Text = dValue.ToString(Constants.GeomEditorDecimalFormat);
                    if (nColumnIndex == 1)
                    {
                        m_dNewNodeXCoord = double.Parse(strValue);
                        m_strCurrXVal = strValue;
                        m_bNodeDataInGridEdited = true;
                    }
                    else if (nColumnIndex == 2)
                    {
                        m_dNewNodeYCoord = double.Parse(strValue);
                        m_strCurrYVal = strValue;
                        m_bNodeDataInGridEdited = true;
                    }
                    // Tab out of the X cell defers the add or modify step until the Y cell is
                    // committed.
                    if (m_bTabKeyPress)
                    {
                        return;
                    }
                    // A row index at or beyond the hole count is the placeholder row, because rows
                    // further down were already rejected above.
                    if (nRowIndex >= m_iHoleCount)
                    {
                        // A hole is created only after both X and Y hold real values. While either
                        // one is still empty or shows the placeholder, nothing is added.
                        if (m_strCurrXVal != "" && m_strCurrXVal != "Add Hole" && m_strCurrYVal != "" && m_strCurrYVal != "Add Hole")
                        {
                            AddHole();
                            m_bNodeDataInGridEdited = false;
                        }
                    }
                    else
                    {
                        ModifyHole(nRowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function HoleDataGrid_RowEdit:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Selects a row, puts the current cell in the X column (index 1) and starts editing there,
        /// so the user can type at once. The grid must use full-row selection. An out-of-range
        /// index throws, and the exception is caught and logged; for example, ModifyHole on the
        /// last row asks for a row past the end.
        /// </summary>
        public void SetCellFocused(int rowIndex)
        {
            try
            {
                if (!HoleDataGrid.SelectionUnit.Equals(DataGridSelectionUnit.FullRow))
                {
                    throw new ArgumentException("The SelectionUnit of the DataGrid must be set to FullRow.");
                }
                if (rowIndex < 0 || rowIndex > HoleDataGrid.Items.Count - 1)
                {
                    throw new ArgumentException(string.Format("{0} is an invalid row index.", rowIndex));
                }
                object item = HoleDataGrid.Items[rowIndex];
                DataGridColumn column = null;
                ObservableCollection<DataGridColumn> columns = HoleDataGrid.Columns;
                if (columns != null && columns.Count != 0)
                {
                    column = columns[1];
                    if (column == null)
                    {
                        return;
                    }
                }
                HoleDataGrid.SelectedItem = item;
                // A row that has not been generated yet, for example one scrolled out of a
                // virtualised grid, is scrolled into view first so the edit has a container to
                // start in.
                if (!(HoleDataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex) is DataGridRow))
                {
                    HoleDataGrid.ScrollIntoView(item, column);
                }
                HoleDataGrid.CurrentCell = new DataGridCellInfo(HoleDataGrid.Items[rowIndex], HoleDataGrid.Columns[1]);
                HoleDataGrid.BeginEdit();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function SetCellFocused", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Filters keys in the hole grid. Delete outside edit mode removes a real hole; Enter is
        /// let through so the commit can go ahead; letters are blocked; and digits, minus, decimal
        /// point and Tab mark the grid as edited. Delete on the placeholder or a padding row is
        /// swallowed, and any key on a row past the placeholder is blocked.
        /// </summary>
        private void HoleDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (HoleDataGrid != null)
                {
                    int nSelectedIndex = HoleDataGrid.SelectedIndex;
                    DataGridRow row = (DataGridRow)HoleDataGrid.ItemContainerGenerator.ContainerFromIndex(nSelectedIndex);
                    if (e.Key == Key.Delete && !row.IsEditing)
                    {
                        if (m_iHoleCount <= nSelectedIndex)
                        {
                            e.Handled = true;
                            return;
                        }
                        // Deletion goes through the viewport and the layout refresh; the grid row
                        // itself is not removed here.
                        if (nSelectedIndex != -1 && m_listNodeData.Count >= 1)
                        {
                            hole_Viewport.DeleteNode(nSelectedIndex);
                            hole_Viewport.UpdateAnchorLayout(true);
                        }
                    }
                    else
                    {
                        // Enter clears the Tab deferral, so the following CellEditEnding adds or
                        // modifies the hole immediately.
                        if (e.Key == Key.Return)
                        {
                            e.Handled = false;
                            m_bTabKeyPress = false;
                            return;
                        }
                        char keyChar = GetCharacterForKey(e);
                        string strKeyChar = keyChar.ToString();
                        string strKey = e.Key.ToString();
                        if (nSelectedIndex > m_iHoleCount)
                        {
                            e.Handled = true;
                            return;
                        }
                        m_bTabKeyPress = false;
                        if (char.IsDigit(keyChar) || strKey == "Subtract" || strKey == "Decimal" || strKey == "Tab")
                        {
                            double dValue = 0d;
                            // Tab from the Y column with no X value either remembered or typed
                            // resets the row instead of leaving a half-entered hole. Tab from any
                            // other column sets the deferral flag read by HoleDataGrid_RowEdit.
                            if (strKey == "Tab")
                            {
                                string strX = "";
                                string strY = "";
                                GetCurrSelCoordinateValues(ref strX, ref strY);
                                if (HoleDataGrid.CurrentCell.Column.DisplayIndex == 2)
                                {
                                    if (m_strCurrXVal == "" && strX == "")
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
                            if (char.IsDigit(keyChar) && !double.TryParse(strKeyChar, out dValue))
                            {
                                return;
                            }
                            m_bNodeDataInGridEdited = true;
                        }
                        else
                        {
                            // Keys that map to no character, such as arrows, come back from
                            // GetCharacterForKey as a space. They are not letters, so they pass
                            // through unhandled.
                            if (char.IsLetter(keyChar))
                            {
                                e.Handled = true;
                                return;
                            }
                            e.Handled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function HoleDataGrid_DeleteRow", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Builds a row numbered hole count + 1 from the pending coordinates, formatted the way the
        /// grid shows them, and offers it to the viewport. Whether the hole is really added is
        /// decided by AddHoleFromGrid; when it returns false, ResetNewCell rewrites the selected
        /// row's editing boxes.
        /// </summary>
        private void AddHole()
        {
            try
            {
                NodeData newNode = new NodeData();
                if (newNode == null)
                {
                    return;
                }
                newNode.nodeNum = (m_iHoleCount + 1).ToString();
                newNode.nodeXCoord = m_dNewNodeXCoord.ToString(Constants.GeomEditorDecimalFormat);
                newNode.nodeYCoord = m_dNewNodeYCoord.ToString(Constants.GeomEditorDecimalFormat);
                newNode.nodeSlot = false;
                if (!hole_Viewport.AddHoleFromGrid(newNode))
                {
                    ResetNewCell();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function AddHole", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Moves an existing hole to the pending or typed coordinates. It calls the viewport only
        /// when at least one coordinate differs from the row's current value, and an unchanged edit
        /// does nothing.
        /// </summary>
        private void ModifyHole(int nRowIndex)
        {
            if (nRowIndex < m_listNodeData.Count)
            {
                string strX = "";
                string strY = "";
                NodeData node = m_listNodeData[nRowIndex];
                if (node == null)
                {
                    return;
                }
                // CellEditEnding fires before the edited text is written to the bound item, so
                // node still holds the hole's old coordinates, and these serve as the comparison
                // baseline.
                double dOldX = double.Parse(node.nodeXCoord);
                double dOldY = double.Parse(node.nodeYCoord);
                GetCurrSelCoordinateValues(ref strX, ref strY);
                // When both editing boxes can be read, their live text wins over the pending
                // values. For example, with old (10, 20) and the boxes showing 15 and 20, X
                // differs, so the hole is moved to (15, 20).
                if (strX != "" && strY != "")
                {
                    double.TryParse(strX, out m_dNewNodeXCoord);
                    double.TryParse(strY, out m_dNewNodeYCoord);
                }
                if (dOldX != m_dNewNodeXCoord || dOldY != m_dNewNodeYCoord)
                {
                    // On success the row takes the formatted new values and focus moves to the X
                    // cell of the next row, ready for the next entry. On rejection ResetCell
                    // rebuilds the grid from the viewport.
                    if (hole_Viewport.ModifyHoleFromGrid(nRowIndex, m_dNewNodeXCoord, m_dNewNodeYCoord))
                    {
                        node.nodeXCoord = m_dNewNodeXCoord.ToString(Constants.GeomEditorDecimalFormat);
                        node.nodeYCoord = m_dNewNodeYCoord.ToString(Constants.GeomEditorDecimalFormat);
                        SetCellFocused(nRowIndex + 1);
                        return;
                    }
                    ResetCell();
                    return;
                }
            }
            else
            {
                ResetCell();
            }
        }

        /// <summary>
        /// Turns a WPF Key into the character it types, using the key's name. Single-letter names
        /// return themselves ("A" gives 'A'), top-row digits drop the D ("D5" gives '5'), numpad
        /// keys give their last character ("NumPad7" gives '7'), and any other key gives a space.
        /// </summary>
        private char GetCharacterForKey(KeyEventArgs e)
        {
            string strKey = e.Key.ToString();
            char keyChar = ' ';
            if (strKey.Length == 1)
            {
                return strKey[0];
            }
            if (strKey.StartsWith("D") && strKey.Length == 2)
            {
                return strKey[1];
            }
            if (strKey.StartsWith("NumPad"))
            {
                return strKey[strKey.Length - 1];
            }
            return keyChar;
        }

        /// <summary>
        /// Sets the viewport's command state and checks only the toolbar button that matches it.
        /// eStateNone therefore unchecks all three, keeping the toggle buttons consistent with the
        /// viewport.
        /// </summary>
        public void ResetCommandState(eCommandState estate)
        {
            hole_Viewport.SetCommandState(estate);
            buttonAddAnchor.IsChecked = estate == eCommandState.eStateAddNode;
            buttonDeleteAnchor.IsChecked = estate == eCommandState.eStateDeleteNode;
            buttonMoveAnchor.IsChecked = estate == eCommandState.eStateMoveNode;
        }

        /// <summary>
        /// The toggle button has already flipped when Click fires, so checked means entering delete
        /// mode and unchecked means leaving it. The add and move handlers work the same way.
        /// </summary>
        private void DeleteNode_Click(object sender, RoutedEventArgs e)
        {
            if (buttonDeleteAnchor.IsChecked == true)
            {
                ResetCommandState(eCommandState.eStateDeleteNode);
                return;
            }
            ResetCommandState(eCommandState.eStateNone);
        }

        private void AddNode_Click(object sender, RoutedEventArgs e)
        {
            if (buttonAddAnchor.IsChecked == true)
            {
                ResetCommandState(eCommandState.eStateAddNode);
                return;
            }
            ResetCommandState(eCommandState.eStateNone);
        }

        /// <summary>
        /// Clears the drawing, cancels any command and empties the grid before the layout refresh,
        /// so the refresh starts from an empty layout.
        /// </summary>
        private void DeleteAll_Click(object sender, RoutedEventArgs e)
        {
            hole_Viewport.ClearAllGraphics();
            ResetCommandState(eCommandState.eStateNone);
            ClearNodeGrid();
            hole_Viewport.UpdateAnchorLayout(true);
        }

        /// <summary>
        /// Shows the circular-pattern dialog modally and reads its result after it closes. The
        /// stored circle data takes the dialog's values before the viewport call, so they are kept
        /// even if PutAnchorsInCircularPattern returns false. The offset row and activeLayout
        /// change only when the dialog asked to generate, and the offset row only on success.
        /// </summary>
        private void buttonAnchorCircle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ResetCommandState(eCommandState.eStateNone);
                Window patternWindow = new Window
                {
                    Content = new popUpCircularAnchorPattern(m_circPatternData),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(path + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Generate Grid Anchor Pattern"
                };
                patternWindow.ShowDialog();
                popUpCircularAnchorPattern circularPattern = (popUpCircularAnchorPattern)patternWindow.Content;
                if (circularPattern.bGeneratePattern)
                {
                    activeLayout = ePredefinedLayoutType.ePredefinedLayoutCircle;
                    m_circPatternData.nNumOfAnchors = circularPattern.nNumOfAnchors;
                    m_circPatternData.nRadius = circularPattern.nRadius;
                    m_circPatternData.dEccentricityInX = circularPattern.dEccentricityInX;
                    m_circPatternData.dEccentricityInY = circularPattern.dEccentricityInY;
                    if (hole_Viewport.PutAnchorsInCircularPattern(m_circPatternData.nNumOfAnchors, m_circPatternData.nRadius, m_circPatternData.dEccentricityInX, m_circPatternData.dEccentricityInY))
                    {
                        UpdateOffsetDataGrid(m_circPatternData.dEccentricityInX, m_circPatternData.dEccentricityInY);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while executing CircularPlate_Click function." + ex.Message, LogType.Info);
            }
        }

        /// <summary>
        /// Shows the grid-pattern dialog modally and applies it when the dialog asks to generate.
        /// The matrix pattern type is set only for shell or no-corner patterns, so a plain grid
        /// leaves the type that was set before. Row and column spacing go to the viewport in
        /// Y-then-X order, and the stored data changes only when the viewport accepts the pattern.
        /// </summary>
        private void buttonAnchorGrid_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ResetCommandState(eCommandState.eStateNone);
                Window patternWindow = new Window
                {
                    Content = new popUpGridAnchorPattern(m_stAnchorData),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(path + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Generate Grid Anchor Pattern"
                };
                patternWindow.ShowDialog();
                popUpGridAnchorPattern gridPattern = (popUpGridAnchorPattern)patternWindow.Content;
                if (gridPattern.bGenearetPattern)
                {
                    if (gridPattern.bShellPattern)
                    {
                        hole_Viewport.SetMatrixpatternType(ePredefinedLayoutType.ePredefinedLayoutRect);
                    }
                    else if (gridPattern.bNoCorners)
                    {
                        hole_Viewport.SetMatrixpatternType(ePredefinedLayoutType.ePredefinedLayoutRectNoConer);
                    }
                    if (hole_Viewport.PutAnchorsInMatrixPattern(gridPattern.nNumOfRows, gridPattern.nNumOfCols, gridPattern.nYSpacing, gridPattern.nXSpacing, gridPattern.dEccentrictyX, gridPattern.dEccentrictyY, gridPattern.bShellPattern, gridPattern.bNoCorners))
                    {
                        m_stAnchorData.nNumOfRows = gridPattern.nNumOfRows;
                        m_stAnchorData.nNumOfCols = gridPattern.nNumOfCols;
                        m_stAnchorData.nSpacinColumns = gridPattern.nXSpacing;
                        m_stAnchorData.nSpacingRows = gridPattern.nYSpacing;
                        m_stAnchorData.dEccentrictyX = gridPattern.dEccentrictyX;
                        m_stAnchorData.dEccentrictyY = gridPattern.dEccentrictyY;
                        m_stAnchorData.bShellPattern = gridPattern.bShellPattern;
                        m_stAnchorData.bExcludeCorners = gridPattern.bNoCorners;
                        activeLayout = ePredefinedLayoutType.ePredefinedLayoutMatrix;
                        UpdateOffsetDataGrid(m_stAnchorData.dEccentrictyX, m_stAnchorData.dEccentrictyY);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while executing CircularPlate_Click function." + ex.Message, LogType.Info);
            }
        }

        private void MoveNode_Click(object sender, RoutedEventArgs e)
        {
            if (buttonMoveAnchor.IsChecked == true)
            {
                ResetCommandState(eCommandState.eStateMoveNode);
                return;
            }
            ResetCommandState(eCommandState.eStateNone);
        }

        /// <summary>
        /// Rotates the layout by the typed angle, which must parse and lie within -360 to 360
        /// inclusive; otherwise an error box is shown. Clockwise passes the angle negated, so 45
        /// becomes -45, while the counter-clockwise handler passes it unchanged.
        /// </summary>
        private void buttonClockwise_Click(object sender, RoutedEventArgs e)
        {
            ResetCommandState(eCommandState.eStateNone);
            double dAngle = 0d;
            if (!double.TryParse(textboxRotationAngle.Text, out dAngle))
            {
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "Please enter a valid angle value", WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                return;
            }
            if (dAngle > 360d || dAngle < -360d)
            {
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "The angle value should be between -360 to 360", WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                return;
            }
            hole_Viewport.RotateAnchorLayout(-dAngle);
        }

        private void buttonCounterClockWise_Click(object sender, RoutedEventArgs e)
        {
            ResetCommandState(eCommandState.eStateNone);
            double dAngle = 0d;
            if (!double.TryParse(textboxRotationAngle.Text, out dAngle))
            {
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "Please enter a valid angle value", WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                return;
            }
            if (dAngle > 360d || dAngle < -360d)
            {
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "The angle value should be between -360 to 360", WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
                return;
            }
            hole_Viewport.RotateAnchorLayout(dAngle);
        }

        /// <summary>
        /// Leaves any command, then fits the view using nZoomScale and redraws.
        /// </summary>
        public void Zoomfit_Click(object sender, RoutedEventArgs e)
        {
            ResetCommandState(eCommandState.eStateNone);
            hole_Viewport.ZoomFit(nZoomScale);
            hole_Viewport.Invalidate();
        }

        public void Undo_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("The command is under development", "Development in Progress", MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        /// <summary>
        /// Writes the hole table and a picture of the layout to a new PDF in the current directory
        /// and opens it. The table has three columns (number, X, Y) under grey header cells. The
        /// picture is an 800 x 800 render saved beside the PDF, and the PDF is written even when no
        /// picture could be made.
        /// </summary>
        public void PrintNodes_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int nFileIndex = 1;
                iTextSharp.text.Image layoutImage = null;
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(3);
                table.DefaultCell.Padding = 3f;
                table.WidthPercentage = 30f;
                table.HorizontalAlignment = 0;
                table.DefaultCell.BorderWidth = 1f;
                iTextSharp.text.pdf.PdfPCell numberHeader = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("No."));
                numberHeader.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                table.AddCell(numberHeader);
                iTextSharp.text.pdf.PdfPCell xHeader = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("X"));
                xHeader.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                table.AddCell(xHeader);
                iTextSharp.text.pdf.PdfPCell yHeader = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Y"));
                yHeader.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                table.AddCell(yHeader);
                foreach (NodeData node in m_listNodeData)
                {
                    // The "Add Hole" row and the blank rows below it are not holes.
                    if (node.nodeNum == null || node.nodeXCoord == "Add Hole")
                        continue;
                    table.AddCell(node.nodeNum.ToString());
                    table.AddCell(node.nodeXCoord.ToString());
                    table.AddCell(node.nodeYCoord.ToString());
                }
                string strFolder = Directory.GetCurrentDirectory();
                string strPdfFile;
                string strImageFile;
                // The first unused index is chosen; if the _1 and _2 PDFs already exist, this run
                // writes _3. The image name is searched separately from 1, so the two numbers can
                // differ.
                do
                {
                    strPdfFile = strFolder + "\\TORMEREX_Anchor_Hole_Data_" + nFileIndex.ToString() + ".pdf";
                    nFileIndex++;
                } while (File.Exists(strPdfFile));
                nFileIndex = 1;
                do
                {
                    strImageFile = strFolder + "\\TORMEREX_Anchor_Hole_Data_" + nFileIndex.ToString() + ".jpg";
                    nFileIndex++;
                } while (File.Exists(strImageFile));
                System.Drawing.Bitmap bitmap = hole_Viewport.RenderToBitmap(new System.Drawing.Size(800, 800));
                if (bitmap != null)
                {
                    bitmap.Save(strImageFile);
                    // The image is attached only after it is found on disk and reloaded by
                    // iTextSharp, with a black one-unit border on every side.
                    if (File.Exists(strImageFile))
                    {
                        layoutImage = iTextSharp.text.Image.GetInstance(strImageFile);
                        if (layoutImage != null)
                        {
                            layoutImage.BorderWidth = 1f;
                            layoutImage.Border = 2;
                            layoutImage.BorderWidthBottom = 1f;
                            layoutImage.BorderWidthLeft = 1f;
                            layoutImage.BorderWidthRight = 1f;
                            layoutImage.BorderWidthTop = 1f;
                            layoutImage.BorderColor = iTextSharp.text.BaseColor.Black;
                            layoutImage.BorderColorBottom = iTextSharp.text.BaseColor.Black;
                            layoutImage.BorderColorLeft = iTextSharp.text.BaseColor.Black;
                            layoutImage.BorderColorRight = iTextSharp.text.BaseColor.Black;
                            layoutImage.BorderColorTop = iTextSharp.text.BaseColor.Black;
                        }
                    }
                }
                using (FileStream stream = new FileStream(strPdfFile, FileMode.Create))
                {
                    // A2 page with margins of 10 on left, right and top and 0 at the bottom. The
                    // table and the image each follow a heading and a blank line.
                    iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                    document.Open();
                    document.Add(new iTextSharp.text.Paragraph("Anchor Hole Position Data"));
                    document.Add(new iTextSharp.text.Paragraph("\n"));
                    document.Add(table);
                    document.Add(new iTextSharp.text.Paragraph("\n"));
                    document.Add(new iTextSharp.text.Paragraph("Anchor Hole Layout"));
                    document.Add(new iTextSharp.text.Paragraph("\n"));
                    if (layoutImage != null)
                    {
                        document.Add(layoutImage);
                    }
                    document.Close();
                    stream.Close();
                    // After the document is closed and the stream flushed, an existing file is
                    // opened with the system's default handler for PDF files, and a missing one
                    // produces an error box.
                    if (File.Exists(strPdfFile))
                    {
                        System.Diagnostics.Process.Start(strPdfFile);
                    }
                    else
                    {
                        MessageBox.Show("Failed to generate node data PDF", "Print Node Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function PrintNodes_Click:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        public void LayoutType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Supplies the grid's new-item row with a fresh NodeData, so user-added rows match the
        /// collection's item type.
        /// </summary>
        private void OnAddingNewItem(object sender, AddingNewItemEventArgs e)
        {
            e.NewItem = new NodeData();
        }

        /// <summary>
        /// Appends a blank row and writes "Add Hole" into the display text of the current row's X
        /// and Y cells. Only the TextBlocks change, not the bound NodeData. The pending coordinates
        /// are zeroed, so a new hole does not inherit the previous one's position.
        /// </summary>
        public void AddemptyRow()
        {
            try
            {
                m_listNodeData.Add(new NodeData());
                int nCurrentIndex = HoleDataGrid.Items.IndexOf(HoleDataGrid.CurrentItem);
                DataGridRow row = (DataGridRow)HoleDataGrid.ItemContainerGenerator.ContainerFromIndex(nCurrentIndex);
                DataGridCell cell = null;
                if (row != null)
                {
                    cell = HoleDataGrid.Columns[1].GetCellContent(row).Parent as DataGridCell;
                    if (cell != null)
                    {
                        ((TextBlock)cell.Content).Text = "Add Hole";
                    }
                    cell = HoleDataGrid.Columns[2].GetCellContent(row).Parent as DataGridCell;
                    if (cell != null)
                    {
                        ((TextBlock)cell.Content).Text = "Add Hole";
                    }
                }
                m_dNewNodeYCoord = 0d;
                m_dNewNodeXCoord = 0d;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function AddemptyRow:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Writes placeholder text into the X and Y editing boxes of the selected row, for use
        /// after a rejected add. The cells must be in edit mode, where their content is a TextBox;
        /// otherwise the cast throws and the exception is logged.
        /// </summary>
        public void ResetNewCell()
        {
            try
            {
                if (HoleDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                object cellContent = null;
                DataGridRow row = (DataGridRow)HoleDataGrid.ItemContainerGenerator.ContainerFromIndex(HoleDataGrid.SelectedIndex);
                if (row == null)
                {
                    return;
                }
                DataGridCell cell = null;
                cell = HoleDataGrid.Columns[1].GetCellContent(row).Parent as DataGridCell;
                if (cell != null)
                {
                    cellContent = cell.Content;
                }
                if (cellContent != null)
                {
                    ((TextBox)cellContent).Text = "Add Node";
                }
                cell = HoleDataGrid.Columns[2].GetCellContent(row).Parent as DataGridCell;
                if (cell != null)
                {
                    cellContent = cell.Content;
                }
                if (cellContent != null)
                {
                    ((TextBox)cellContent).Text = "Add Node";
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function ResetNewCell", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Appends a row, ignoring null. When the first row arrives, the read-only setting of the
        /// number column is applied again.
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

        public void MakeNumbcolReadOnly()
        {
            try
            {
                if (HoleDataGrid != null)
                {
                    ObservableCollection<DataGridColumn> columns = HoleDataGrid.Columns;
                    if (columns != null && columns.Count != 0)
                    {
                        DataGridColumn numberColumn = columns[0];
                        if (numberColumn != null)
                        {
                            numberColumn.IsReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function MakeNumbcolReadOnly:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Paints every generated row white. Rows a virtualised grid has not created have no
        /// container and are skipped.
        /// </summary>
        public void ResetDataGridBackground()
        {
            try
            {
                Color whiteColor = Color.FromRgb(255, 255, 255);
                for (int nRow = 0; nRow < HoleDataGrid.Items.Count; nRow++)
                {
                    DataGridRow row = (DataGridRow)HoleDataGrid.ItemContainerGenerator.ContainerFromIndex(nRow);
                    if (row != null)
                    {
                        row.Background = new SolidColorBrush(whiteColor);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function ResetDataGridBackground:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Clears the previous highlight and then paints the row at nIndex, so at most one
        /// generated row is highlighted. An index without a container changes nothing beyond the
        /// reset.
        /// </summary>
        public void HighlightNodeEntry(int nIndex)
        {
            try
            {
                if (HoleDataGrid != null)
                {
                    ResetDataGridBackground();
                    DataGridRow row = (DataGridRow)HoleDataGrid.ItemContainerGenerator.ContainerFromIndex(nIndex);
                    Color highlightColor = (Color)ColorConverter.ConvertFromString("#FECD74");
                    if (row != null)
                    {
                        row.Background = new SolidColorBrush(highlightColor);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Removes the given row from the grid; null is ignored.
        /// </summary>
        public void RemoveNodeFromGrid(NodeData inNodeData)
        {
            if (inNodeData != null)
            {
                m_listNodeData.Remove(inNodeData);
            }
        }

        /// <summary>
        /// Opens the dimension popup with the given value and focus, but only while m_bAnchorLayout
        /// is set. ShowDimensionPopup opens it without that check.
        /// </summary>
        public void UpdateDimension(string strNewVal)
        {
            try
            {
                if (m_bAnchorLayout)
                {
                    DimPopup.IsOpen = true;
                    DimValue.Text = strNewVal;
                    DimValue.Focus();
                    DimValue.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function UpdateDimension:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Empties the grid collection, including the placeholder and padding rows.
        /// </summary>
        public void ClearNodeGrid()
        {
            m_listNodeData.Clear();
        }

        /// <summary>
        /// Cancels any active command and unchecks the tool buttons.
        /// </summary>
        public void EndDrawingOperation()
        {
            ResetCommandState(eCommandState.eStateNone);
        }

        /// <summary>
        /// Undoes grid edits by having the viewport rebuild the grid, but only when something was
        /// edited since the last successful add. An untouched grid is left as it is.
        /// </summary>
        public void ResetCell()
        {
            if (m_bNodeDataInGridEdited)
            {
                hole_Viewport.RepopulateGrid();
            }
        }

        /// <summary>
        /// Tracks the selected row for later edits. A hole row is highlighted in both the grid and
        /// the viewport and becomes the source of the pending coordinates and current text. The
        /// placeholder row clears the current text, so HoleDataGrid_RowEdit waits for both X and Y,
        /// and rows past the placeholder are ignored.
        /// </summary>
        private void HoleDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (HoleDataGrid.SelectedIndex == -1 || HoleDataGrid.SelectedIndex > m_iHoleCount)
                {
                    return;
                }
                ResetDataGridBackground();
                hole_Viewport.HighlightHole(HoleDataGrid.SelectedIndex);
                NodeData selectedNode = (NodeData)HoleDataGrid.SelectedItem;
                if (HoleDataGrid.SelectedIndex != m_iHoleCount)
                {
                    double.TryParse(selectedNode.nodeXCoord, out m_dNewNodeXCoord);
                    double.TryParse(selectedNode.nodeYCoord, out m_dNewNodeYCoord);
                    m_strCurrXVal = selectedNode.nodeXCoord;
                    m_strCurrYVal = selectedNode.nodeYCoord;
                }
                else
                {
                    m_strCurrXVal = "";
                    m_strCurrYVal = "";
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function HoleDataGrid_SelectionChanged:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Any cell outside the fourth column enters edit mode as soon as it becomes current, so
        /// typing goes straight into the box.
        /// </summary>
        private void HoleDataGrid_CurCellChange(object sender, EventArgs e)
        {
            if (HoleDataGrid.CurrentColumn != HoleDataGrid.Columns[3])
            {
                HoleDataGrid.BeginEdit();
            }
        }

        /// <summary>
        /// Reads the live text of the selected row's X and Y editing boxes. With no selection or no
        /// generated row it returns without touching the references. Callers pass in "" so that an
        /// empty result means "not available"; the cells must be in edit mode for their content to
        /// be a TextBox.
        /// </summary>
        public void GetCurrSelCoordinateValues(ref string strX, ref string strY)
        {
            try
            {
                if (HoleDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                object cellContent = null;
                DataGridRow row = (DataGridRow)HoleDataGrid.ItemContainerGenerator.ContainerFromIndex(HoleDataGrid.SelectedIndex);
                if (row == null)
                {
                    return;
                }
                DataGridCell cell = null;
                cell = HoleDataGrid.Columns[1].GetCellContent(row).Parent as DataGridCell;
                if (cell != null)
                {
                    cellContent = cell.Content;
                }
                if (cellContent != null)
                {
                    strX = ((TextBox)cellContent).Text;
                }
                cell = HoleDataGrid.Columns[2].GetCellContent(row).Parent as DataGridCell;
                if (cell != null)
                {
                    cellContent = cell.Content;
                }
                if (cellContent != null)
                {
                    strY = ((TextBox)cellContent).Text;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function GetCurrSelCoordinateValues:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Opens the combo's drop-down as soon as this is called, so one click shows the choices.
        /// </summary>
        public void OnComboSelect(object sender, FrameworkElement e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.AllowDrop = true;
            comboBox.IsDropDownOpen = true;
        }

        /// <summary>
        /// Changes the slot direction only when the combo picks a direction different from the
        /// offset row's. The row is updated and the viewport receives the X and Y flags as
        /// opposites. Reselecting the current direction does nothing.
        /// </summary>
        public void OnSlotTypeChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (listOffsetVal != null && listOffsetVal.Count != 0)
            {
                if (comboBox.SelectedIndex == 0 && listOffsetVal[0].slotDir != eSlotDirection.eSlotAlongX)
                {
                    bSlotInX = true;
                    listOffsetVal[0].slotDir = eSlotDirection.eSlotAlongX;
                    hole_Viewport.ChangeSlotDirection(bSlotInX, !bSlotInX);
                    return;
                }
                if (comboBox.SelectedIndex == 1 && listOffsetVal[0].slotDir != eSlotDirection.eSlotAlongY)
                {
                    bSlotInX = false;
                    listOffsetVal[0].slotDir = eSlotDirection.eSlotAlongY;
                    hole_Viewport.ChangeSlotDirection(bSlotInX, !bSlotInX);
                }
            }
        }

        /// <summary>
        /// Sets the read-only state of the first two offset-grid columns, the X and Y offsets,
        /// together.
        /// </summary>
        public void MakeoffsetGridReadOnly(bool bReadOnly)
        {
            try
            {
                if (OffsetGrid != null)
                {
                    ObservableCollection<DataGridColumn> columns = OffsetGrid.Columns;
                    if (columns != null && columns.Count != 0)
                    {
                        DataGridColumn column = columns[0];
                        if (column != null)
                        {
                            column.IsReadOnly = bReadOnly;
                        }
                        column = columns[1];
                        if (column != null)
                        {
                            column.IsReadOnly = bReadOnly;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function MakeNumbcolReadOnly:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Replaces the single offset row with rounded offsets, keeping the slot direction. With
        /// nDecimalPlaces at 2, 1.236 would show as 1.24. The items source is reset because a List
        /// raises no change notification. Offsets become read-only while the hole count read on the
        /// last idle pass is at most one.
        /// </summary>
        public void UpdateOffsetDataGrid(double dXoffset, double dYoffset)
        {
            if (listOffsetVal != null && listOffsetVal.Count == 1)
            {
                eSlotDirection slotDirection = listOffsetVal[0].slotDir;
                listOffsetVal.Clear();
                listOffsetVal.Add(new OffsetVals(Math.Round(dXoffset, nDecimalPlaces), Math.Round(dYoffset, nDecimalPlaces), slotDirection));
                OffsetGrid.ItemsSource = null;
                OffsetGrid.ItemsSource = listOffsetVal;
                MakeoffsetGridReadOnly(m_iHoleCount <= 1);
            }
        }

        /// <summary>
        /// Replaces only the X offset, keeping Y and the slot direction; unlike
        /// UpdateOffsetDataGrid, it does not round and leaves the read-only state alone.
        /// </summary>
        public void UpdateXOffset(double dXoffset)
        {
            if (listOffsetVal != null && listOffsetVal.Count == 1)
            {
                eSlotDirection slotDirection = listOffsetVal[0].slotDir;
                double dYoffset = listOffsetVal[0].yOffset;
                listOffsetVal.Clear();
                listOffsetVal.Add(new OffsetVals(dXoffset, dYoffset, slotDirection));
                OffsetGrid.ItemsSource = null;
                OffsetGrid.ItemsSource = listOffsetVal;
            }
        }

        /// <summary>
        /// Replaces only the Y offset, keeping X and the slot direction; it does not round and
        /// leaves the read-only state alone.
        /// </summary>
        public void UpdateYOffset(double dYoffset)
        {
            if (listOffsetVal != null && listOffsetVal.Count == 1)
            {
                eSlotDirection slotDirection = listOffsetVal[0].slotDir;
                double dXoffset = listOffsetVal[0].xOffset;
                listOffsetVal.Clear();
                listOffsetVal.Add(new OffsetVals(dXoffset, dYoffset, slotDirection));
                OffsetGrid.ItemsSource = null;
                OffsetGrid.ItemsSource = listOffsetVal;
            }
        }

        /// <summary>
        /// Moves every anchor so that the layout's eccentricity goes from the stored baseline to
        /// the requested offset. Each branch, and the untouched case of a non-zero offset with zero
        /// baseline, reduces to offset minus baseline. For example, baseline 5 and new offset 2
        /// give a shift of -3; baseline -4 and offset 3 give 7.
        /// </summary>
        private void GenerateOffsetRectHolePattern(double dOffsetX, double dOffsetY)
        {
            try
            {
                double dTranslateX = dOffsetX;
                double dTranslateY = dOffsetY;
                if (dOffsetX == 0d)
                {
                    dTranslateX = -m_dXEccentricity;
                }
                else if (dOffsetX > 0d && m_dXEccentricity > 0d)
                {
                    dTranslateX = dOffsetX > m_dXEccentricity ? dOffsetX - m_dXEccentricity : -(m_dXEccentricity - dOffsetX);
                }
                else if (dOffsetX < 0d && m_dXEccentricity < 0d)
                {
                    dTranslateX = dOffsetX > m_dXEccentricity ? dOffsetX - m_dXEccentricity : -(m_dXEccentricity - dOffsetX);
                }
                else if (dOffsetX < 0d && m_dXEccentricity > 0d)
                {
                    dTranslateX = -(Math.Abs(dOffsetX) + m_dXEccentricity);
                }
                else if (dOffsetX > 0d && m_dXEccentricity < 0d)
                {
                    dTranslateX = dOffsetX + Math.Abs(m_dXEccentricity);
                }
                if (dOffsetY == 0d)
                {
                    dTranslateY = -m_dYEccentricity;
                }
                else if (dOffsetY > 0d && m_dYEccentricity > 0d)
                {
                    dTranslateY = dOffsetY > m_dYEccentricity ? dOffsetY - m_dYEccentricity : -(m_dYEccentricity - dOffsetY);
                }
                else if (dOffsetY < 0d && m_dYEccentricity < 0d)
                {
                    dTranslateY = dOffsetY > m_dYEccentricity ? dOffsetY - m_dYEccentricity : -(m_dYEccentricity - dOffsetY);
                }
                else if (dOffsetY < 0d && m_dYEccentricity > 0d)
                {
                    dTranslateY = -(Math.Abs(dOffsetY) + m_dYEccentricity);
                }
                else if (dOffsetY > 0d && m_dYEccentricity < 0d)
                {
                    dTranslateY = dOffsetY + Math.Abs(m_dYEccentricity);
                }
                // If the viewport rejects the move, the offset row goes back to the last
                // eccentricity it accepted. The stored eccentricity is only updated after a
                // successful move, so the next delta is measured from where the holes really are.
                // The shift comes from an edited offset, so the next centroid is read back from the
                // offset grid instead of recomputed.
                AnchorLayoutViewport.isEccentricitySetFromGrid = true;
                if (!hole_Viewport.TranslateAnchors(dTranslateX, dTranslateY))
                {
                    UpdateOffsetDataGrid(m_dXEccentricity, m_dYEccentricity);
                }
                else
                {
                    m_dXEccentricity = dOffsetX;
                    m_dYEccentricity = dOffsetY;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function GenerateOffsetRectHolePattern:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Takes the selected offset row's values as the move baseline. This happens on selection,
        /// before any edit, so the next commit's shift is measured from the values shown when the
        /// row was picked.
        /// </summary>
        private void OffsetDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (OffsetGrid.SelectedIndex == -1)
                {
                    return;
                }
                OffsetVals selectedOffset = (OffsetVals)OffsetGrid.SelectedItem;
                m_dXEccentricity = selectedOffset.xOffset;
                m_dYEccentricity = selectedOffset.yOffset;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function HoleDataGrid_SelectionChanged:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Filters keys in the offset grid. Delete outside edit mode moves the anchors back to zero
        /// offset and then shows zeros; Enter applies the row's current values; letters are
        /// blocked. Tab from the first column defers the move until the second is committed, and
        /// Tab from the second clears the deferral.
        /// </summary>
        private void OffsetDataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int nSelectedIndex = OffsetGrid.SelectedIndex;
                DataGridRow row = (DataGridRow)OffsetGrid.ItemContainerGenerator.ContainerFromIndex(nSelectedIndex);
                if (e.Key == Key.Delete && !row.IsEditing)
                {
                    GenerateOffsetRectHolePattern(0d, 0d);
                    UpdateOffsetDataGrid(0d, 0d);
                }
                else if (e.Key == Key.Return)
                {
                    if (listOffsetVal.Count >= 1 && OffsetGrid != null)
                    {
                        GenerateOffsetRectHolePattern(listOffsetVal[0].xOffset, listOffsetVal[0].yOffset);
                    }
                }
                else
                {
                    char keyChar = GetCharacterForKey(e);
                    string strKey = e.Key.ToString();
                    m_bOffsetTabKeyPress = false;
                    if (char.IsDigit(keyChar) || strKey == "Subtract" || strKey == "Decimal" || strKey == "Tab")
                    {
                        if (OffsetGrid.CurrentCell.Column.DisplayIndex == 0 && strKey == "Tab")
                        {
                            m_bOffsetTabKeyPress = true;
                        }
                        else if (OffsetGrid.CurrentCell.Column.DisplayIndex == 1 && strKey == "Tab")
                        {
                            m_bOffsetTabKeyPress = false;
                        }
                    }
                    else
                    {
                        if (char.IsLetter(keyChar))
                        {
                            e.Handled = true;
                            return;
                        }
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function OffsetDataGrid_KeyDown:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Commits an offset cell: column 0 is X and column 1 is Y. Values are rounded and written
        /// into the single offset row. Unless Tab deferred it, the anchors are then moved to the
        /// row's X and Y together.
        /// </summary>
        private void OffsetDataGrid_RowEdit(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                if (e.EditAction == DataGridEditAction.Commit)
                {
                    DataGridBoundColumn column = e.Column as DataGridBoundColumn;
                    if (column == null)
                    {
                        return;
                    }
                    int nColumnIndex = column.DisplayIndex;
                    double dValue = 0d;
                    string strValue = "";
                    TextBox textBox = e.EditingElement as TextBox;
                    strValue = textBox.Text;
                    // Text that is not a number restores the current offset text and
                    // leaves the offsets unchanged.
                    if (!double.TryParse(strValue, out dValue))
                    {
                        if (nColumnIndex == 0)
                        {
                            textBox.Text = listOffsetVal[0].xOffset.ToString(Constants.GeomEditorDecimalFormat);
                        }
                        if (nColumnIndex == 1)
                        {
                            textBox.Text = listOffsetVal[0].yOffset.ToString(Constants.GeomEditorDecimalFormat);
                        }
                        return;
                    }
                    dValue = double.Parse(strValue);
                    dValue = Math.Round(dValue, nDecimalPlaces);
                    if (nColumnIndex == 0)
                    {
                        listOffsetVal[0].xOffset = dValue;
                    }
                    if (nColumnIndex == 1)
                    {
                        listOffsetVal[0].yOffset = dValue;
                    }
                    if (m_bOffsetTabKeyPress)
                    {
                        return;
                    }
                    GenerateOffsetRectHolePattern(listOffsetVal[0].xOffset, listOffsetVal[0].yOffset);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function HoleDataGrid_RowEdit:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Only the last character of each text input is checked. Digits and a lone "." pass and
        /// anything else is blocked, so "5" and "." are accepted while "-" and "," are refused.
        /// </summary>
        private void DimValue_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (!char.IsDigit(e.Text, e.Text.Length - 1) && e.Text != ".")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Closes the dimension popup and hides its box.
        /// </summary>
        public void HideDimensionPopup()
        {
            DimPopup.IsOpen = false;
            DimValue.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Sends a non-blank dimension to the viewport and closes the popup. Blank or whitespace
        /// input clears the box and keeps focus there, leaving the popup open.
        /// </summary>
        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(DimValue.Text))
            {
                DimValue.Clear();
                DimValue.Focus();
                return;
            }
            hole_Viewport.DimValue_Updated(DimValue.Text);
            DimPopup.IsOpen = false;
        }

        /// <summary>
        /// Closes the popup and empties the box, so the discarded value is not shown next time.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DimPopup.IsOpen = false;
            DimValue.EditValue = string.Empty;
        }

        /// <summary>
        /// Opens the popup with the given value whatever m_bAnchorLayout holds. The box is made
        /// focusable before Keyboard.Focus, so keyboard focus can land on it.
        /// </summary>
        public void ShowDimensionPopup(string strNewVal)
        {
            try
            {
                DimPopup.IsOpen = true;
                DimValue.Focusable = true;
                Keyboard.Focus(DimValue);
                DimValue.Text = strNewVal;
                DimValue.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function :" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Enter behaves like Apply, including refocusing on blank input. Escape closes the popup
        /// but keeps the typed text, unlike Cancel.
        /// </summary>
        private void DimValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrWhiteSpace(DimValue.Text))
                {
                    DimValue.Clear();
                    DimValue.Focus();
                }
                else
                {
                    hole_Viewport.DimValue_Updated(DimValue.Text);
                    DimPopup.IsOpen = false;
                }
            }
            if (e.Key == Key.Escape)
            {
                DimPopup.IsOpen = false;
            }
        }

        /// <summary>
        /// Shows a warning box with an OK button and the given message.
        /// </summary>
        public void ShowWarning(string strMsg)
        {
            WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, strMsg, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Warning);
        }

        /// <summary>
        /// Saves the layout and closes the host window. It refuses when the viewport has no
        /// anchors. The viewport's data is written into the layout object passed by reference and
        /// stored in Globals. That object is then handed to the business object of the selected
        /// preset, and the other preset's objects are set to null.
        /// </summary>
        public void OnSave(object sender, RoutedEventArgs e)
        {
            try
            {
                if (hole_Viewport.GetAnchorCount() == 0)
                {
                    ShowWarning("You cannot delete all anchors. At least one anchor should be present.");
                }
                else
                {
                    _2DLayoutData layoutData = Globals.Default.PlateAndAnchorData;
                    hole_Viewport.GetAnchorData(ref layoutData);
                    Globals.Default.PlateAndAnchorData = layoutData;
                    if (Globals.Default.SelectedDesignPreset.Equals(DesignPresets.BaseMounted))
                    {
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData = Globals.Default.PlateAndAnchorData;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.PlateAndAnchorData = Globals.Default.PlateAndAnchorData;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject = null;
                    }
                    else
                    {
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.PlateAndAnchorData = Globals.Default.PlateAndAnchorData;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject = null;
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy = null;
                    }
                    // The offset row is written after GetAnchorData, so its eccentricity and slot
                    // direction are the values holeData ends with.
                    Globals.Default.PlateAndAnchorData.holeData.dEccentricInX = listOffsetVal[0].xOffset;
                    Globals.Default.PlateAndAnchorData.holeData.dEccentricInY = listOffsetVal[0].yOffset;
                    Globals.Default.PlateAndAnchorData.holeData.slotDir = listOffsetVal[0].slotDir;
                    // The module message matches the preset branch above, naming the layout editor
                    // of the preset that received the data.
                    if (Globals.Default.SelectedDesignPreset.Equals(DesignPresets.BaseMounted))
                    {
                        DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Send<eActive2DModule>(eActive2DModule.eActive2DBMEModuleLayoutEditor);
                    }
                    else
                    {
                        DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Send<eActive2DModule>(eActive2DModule.eActive2DCBPModuleLayoutEditor);
                    }
                    Window parentWindow = Window.GetWindow(this);
                    if (parentWindow != null)
                    {
                        parentWindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function OnSave:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }

        /// <summary>
        /// Closes the host window without writing anything to Globals.
        /// </summary>
        public void OnCancel(object sender, RoutedEventArgs e)
        {
            Window parentWindow = Window.GetWindow(this);
            if (parentWindow != null)
            {
                parentWindow.Close();
            }
        }

        /// <summary>
        /// Shows the settings dialog modally. Only when it reports bSaveSettings does the
        /// viewport's snap-to-grid and background-grid state take the flags then held in the saved
        /// hole data.
        /// </summary>
        public void buttonsettings_click(object sender, RoutedEventArgs e)
        {
            try
            {
                ResetCommandState(eCommandState.eStateNone);
                Window settingsWindow = new Window
                {
                    Content = new popUpAnchorHoleSettings(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(path + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Anchor holes settings"
                };
                if (settingsWindow != null)
                {
                    settingsWindow.ShowDialog();
                    popUpAnchorHoleSettings settings = (popUpAnchorHoleSettings)settingsWindow.Content;
                    if (settings != null && settings.bSaveSettings)
                    {
                        hole_Viewport.Snaptogrid(Globals.Default.PlateAndAnchorData.holeData.bSnapToGrid);
                        hole_Viewport.ShowBackgroundGrid(Globals.Default.PlateAndAnchorData.holeData.bShowGrid);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception in function PolygonPlate_Click:" + ex.Message + ex.StackTrace, LogType.Error);
            }
        }
    }
}
