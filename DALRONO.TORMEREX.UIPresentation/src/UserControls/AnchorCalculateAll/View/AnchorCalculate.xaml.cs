/*
 * Sets up a grid view of anchor rows that, once its XAML is loaded, passes every visible group row
 * to CollapseCommand, then re-expands the groups above the checked anchor, focuses that row and
 * scrolls to it. A right-click handler removes the grid's context menu over the header strip or
 * over cells with no value and puts it back over cells that have one. While the menu is removed it
 * is kept in the context field.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View
{
    /// <summary>
    /// Interaction logic for AnchorCalculate.xaml
    /// </summary>
    public partial class AnchorCalculate : UserControl
    {

        /// <summary>
        /// Holds the grid's context menu while it is removed, so a later right-click can restore
        /// it.
        /// </summary>
        ContextMenu context;
        /// <summary>
        /// Constructor
        /// </summary>
        public AnchorCalculate()
        {
            InitializeComponent();
            CollapseAnchorFamily();
        }

        /// <summary>
        /// Method CollapseAnchorFamily
        /// </summary>

        public void CollapseAnchorFamily()
        {
            try
            {
                CollapseCommand cc = new CollapseCommand();
                ExpandCommand ec = new ExpandCommand();
                int SelectedAnchorHandle = 0;
                int ParentHandle = 0;
                int GrandParentHandle = 0;

                // If several rows are checked, the last one in visible order wins because the
                // handles are overwritten; if none is checked, all three handles stay 0.
                for (int i = 0; i < gridCalculateAll.VisibleRowCount; i++)
                {
                    int rowHandle = gridCalculateAll.GetRowHandleByVisibleIndex(i);
                    // Only AnchorData rows are considered; a group row yields null here and is skipped.
                    BusinessObjects.BusinessObjects.AnchorData anchorRow = gridCalculateAll.GetRow(rowHandle) as BusinessObjects.BusinessObjects.AnchorData;
                    if (anchorRow != null && anchorRow.IsChecked)
                    {
                        SelectedAnchorHandle = rowHandle;
                        ParentHandle = gridCalculateAll.GetParentRowHandle(SelectedAnchorHandle);
                        GrandParentHandle = gridCalculateAll.GetParentRowHandle(ParentHandle);
                        gridCalculateAll.View.FocusedRowHandle = rowHandle;
                    }

                }
                for (int i = 0; i < gridCalculateAll.VisibleRowCount; i++)
                {
                    int rowHandle = gridCalculateAll.GetRowHandleByVisibleIndex(i);
                    var s = gridCalculateAll.GetGroupRowValue(rowHandle);
                    if (gridCalculateAll.IsGroupRowHandle(rowHandle))
                    {
                        cc.CollapseRows(rowHandle, gridCalculateAll, "RowData.Row.AnchorFamily");
                    }
                }
                // The outer group is expanded before the inner one, opening the path down to the
                // checked row.
                ec.ExpandParentRows(GrandParentHandle, gridCalculateAll);
                ec.ExpandParentRows(ParentHandle, gridCalculateAll);
                // Scrolling is queued on the dispatcher at Render priority rather than run at
                // once, so it happens after this method returns.
                this.Dispatcher.BeginInvoke(

                new Action(() => { gridCalculateAll.View.ScrollIntoView(SelectedAnchorHandle); }),
            DispatcherPriority.Render);

            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the constructor never throws from this call.
                Log.WriteLog("Error in CollapseAnchorFamily", LogType.FATAL, ex);
            }
        }

        /// <summary>
        /// Handles the MouseRightButtonDown event of the TableView1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void tableView1_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            //Check if the cursor is on header
            Point point = Mouse.GetPosition(gridCalculateAll);
            // The header is taken as the top 40 pixels across the grid's width; a click at Y = 25
            // takes this branch.
            if (point.X >= 0 && point.X <= gridCalculateAll.DesiredSize.Width && point.Y >= 0 && point.Y <= 40)
            {
                // The guard keeps an already-saved menu from being overwritten with null on
                // repeated header clicks.
                if (gridCalculateAll.ContextMenu != null)
                    context = gridCalculateAll.ContextMenu;
                gridCalculateAll.ContextMenu = null;
            }

            else if (gridCalculateAll.CurrentCellValue != null)
            {
                // If no menu was ever saved, context is null and the grid stays without one.
                if (gridCalculateAll.ContextMenu == null)
                    gridCalculateAll.ContextMenu = context;
            }
            else
            {
                if (gridCalculateAll.ContextMenu != null)
                    context = gridCalculateAll.ContextMenu;
                gridCalculateAll.ContextMenu = null;
            }
        }
    }
}
