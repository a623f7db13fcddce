using DevExpress.Xpf.Grid;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    /// <summary>
    /// Execute of the grid's Expand command: the parameter is the grid; every group row of the
    /// column the focused row is grouped by is expanded.
    /// </summary>
    internal partial class ExpandCommand
    {
        public void Execute(object parameter)
        {
            GridControl grid = parameter as GridControl;
            string fieldName = GroupRowCommands.FocusedGroupField(grid);
            if (fieldName == null)
                return;
            foreach (int rowHandle in GroupRowCommands.TopGroupRows(grid))
            {
                if (((TableView)grid.View).GroupedColumns[0].FieldName == fieldName)
                    grid.ExpandGroupRow(rowHandle);
                else
                    ExpandRows(rowHandle, grid, fieldName);
            }
        }
    }

    /// <summary>
    /// Execute of the grid's Collapse command: the parameter is the grid; every group row of the
    /// column the focused row is grouped by is collapsed.
    /// </summary>
    internal partial class CollapseCommand
    {
        public void Execute(object parameter)
        {
            GridControl grid = parameter as GridControl;
            string fieldName = GroupRowCommands.FocusedGroupField(grid);
            if (fieldName == null)
                return;
            foreach (int rowHandle in GroupRowCommands.TopGroupRows(grid))
            {
                if (((TableView)grid.View).GroupedColumns[0].FieldName == fieldName)
                    grid.CollapseGroupRow(rowHandle);
                else
                    CollapseRows(rowHandle, grid, fieldName);
            }
        }
    }

    internal static class GroupRowCommands
    {
        internal static string FocusedGroupField(GridControl grid)
        {
            if (grid == null || !(grid.View is TableView view))
                return null;
            int rowHandle = view.FocusedRowHandle;
            if (!grid.IsGroupRowHandle(rowHandle))
                rowHandle = grid.GetParentRowHandle(rowHandle);
            if (!grid.IsGroupRowHandle(rowHandle))
                return null;
            return view.GroupedColumns[grid.GetRowLevelByRowHandle(rowHandle)].FieldName;
        }

        internal static System.Collections.Generic.List<int> TopGroupRows(GridControl grid)
        {
            var rows = new System.Collections.Generic.List<int>();
            for (int i = 0; i < grid.VisibleRowCount; i++)
            {
                int rowHandle = grid.GetRowHandleByVisibleIndex(i);
                if (grid.IsGroupRowHandle(rowHandle) && grid.GetRowLevelByRowHandle(rowHandle) == 0)
                    rows.Add(rowHandle);
            }
            return rows;
        }
    }
}
