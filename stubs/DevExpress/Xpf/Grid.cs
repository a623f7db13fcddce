// Stand-in for DevExpress.Xpf.Grid (not served): a grid over ItemsSource whose rows can be grouped by
// columns (GridColumn.GroupIndex). Data rows have handles 0, 1, ... (their index in the source); group
// rows have handles -1, -2, ...; groups start collapsed. The TableView shows the visible rows as a list,
// group rows as "field: value" lines that expand or collapse when clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    public class GridColumn : DependencyObject
    {
        public string FieldName { get; set; }

        /// <summary>
        /// The header is only stored in this stub and the TableView draws no column headers, unlike
        /// DevExpress, which shows each column's Header above its cells.
        /// </summary>
        public object Header { get; set; }

        /// <summary>The column's place among the grouped columns; -1 when not grouped.</summary>
        public int GroupIndex { get; set; } = -1;
    }

    /// <summary>The grid's list of visible rows.</summary>
    public class TableView : ContentControl
    {
        private readonly ListBox list = new ListBox();
        private bool refreshing;

        public TableView()
        {
            Content = list;
            list.SelectionChanged += (s, e) =>
            {
                if (!refreshing && list.SelectedItem is Row row)
                    Grid.Focus(row.Handle);
            };
            list.PreviewMouseLeftButtonUp += (s, e) =>
            {
                if (list.SelectedItem is Row row && row.IsGroup)
                    Grid.ToggleGroup(row.Handle);
            };
        }

        internal GridControl Grid { get; set; }

        public IList<GridColumn> GroupedColumns =>
            Grid == null ? new List<GridColumn>() : Grid.Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();

        public int FocusedRowHandle
        {
            get => Grid?.FocusedRowHandle ?? GridControl.InvalidRowHandle;
            set => Grid?.Focus(value);
        }

        public void ScrollIntoView(int rowHandle)
        {
            Row row = list.Items.OfType<Row>().FirstOrDefault(r => r.Handle == rowHandle);
            if (row != null)
                list.ScrollIntoView(row);
        }

        internal void Show(IEnumerable<Row> rows, int focused)
        {
            refreshing = true;
            list.ItemsSource = rows.ToList();
            refreshing = false;
            Select(focused);
        }

        internal void Select(int focused)
        {
            refreshing = true;
            list.SelectedItem = list.Items.OfType<Row>().FirstOrDefault(r => r.Handle == focused);
            refreshing = false;
        }

        internal sealed class Row
        {
            public int Handle;
            public bool IsGroup;
            public int Level;
            public string Text;

            public override string ToString() => new string(' ', Level * 4) + (IsGroup ? "\u25B8 " + Text : Text);
        }
    }

    [ContentProperty("Columns")]
    public class GridControl : Control
    {
        public const int InvalidRowHandle = int.MinValue;

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(GridControl), new PropertyMetadata(null, (d, e) => ((GridControl)d).OnItemsSourceChanged(e.OldValue, e.NewValue)));

        private readonly List<Group> groups = new List<Group>();
        private readonly List<object> records = new List<object>();
        private readonly List<Node> topLevel = new List<Node>();
        private readonly Dictionary<int, int> parents = new Dictionary<int, int>();
        private TableView view;

        public GridControl()
        {
            View = new TableView();
            // In this stub only adding or removing columns regroups the rows. Changing GroupIndex
            // on a column already in Columns takes effect only at the next rebuild, whereas in
            // DevExpress setting GroupIndex regroups at once.
            Columns.CollectionChanged += (s, e) => Rebuild();
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ObservableCollection<GridColumn> Columns { get; } = new ObservableCollection<GridColumn>();

        public TableView View
        {
            get => view;
            set
            {
                view = value;
                view.Grid = this;
                var host = new FrameworkElementFactory(typeof(ContentPresenter));
                host.SetValue(ContentPresenter.ContentProperty, view);
                Template = new ControlTemplate(typeof(GridControl)) { VisualTree = host };
                Rebuild();
            }
        }

        public int FocusedRowHandle { get; private set; } = InvalidRowHandle;

        /// <summary>The focused data row's record.</summary>
        public object CurrentCellValue => IsGroupRowHandle(FocusedRowHandle) ? null : GetRow(FocusedRowHandle);

        public int VisibleRowCount => VisibleRows().Count;

        public int GetRowHandleByVisibleIndex(int visibleIndex)
        {
            List<TableView.Row> rows = VisibleRows();
            return visibleIndex >= 0 && visibleIndex < rows.Count ? rows[visibleIndex].Handle : InvalidRowHandle;
        }

        public bool IsValidRowHandle(int rowHandle) =>
            rowHandle >= 0 ? rowHandle < records.Count : rowHandle != InvalidRowHandle && -rowHandle <= groups.Count;

        public bool IsGroupRowHandle(int rowHandle) => rowHandle < 0 && IsValidRowHandle(rowHandle);

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < records.Count ? records[rowHandle] : null;

        public object GetGroupRowValue(int rowHandle) => IsGroupRowHandle(rowHandle) ? GroupOf(rowHandle).Value : null;

        public int GetChildRowCount(int groupRowHandle) => IsGroupRowHandle(groupRowHandle) ? GroupOf(groupRowHandle).Children.Count : 0;

        public int GetChildRowHandle(int groupRowHandle, int childIndex)
        {
            if (!IsGroupRowHandle(groupRowHandle))
                return InvalidRowHandle;
            List<Node> children = GroupOf(groupRowHandle).Children;
            return childIndex >= 0 && childIndex < children.Count ? children[childIndex].Handle : InvalidRowHandle;
        }

        public int GetParentRowHandle(int rowHandle) =>
            parents.TryGetValue(rowHandle, out int parent) ? parent : InvalidRowHandle;

        /// <summary>The grouping level of a row: 0 for the outermost groups; data rows are below the last level.</summary>
        public int GetRowLevelByRowHandle(int rowHandle)
        {
            int level = 0;
            for (int parent = GetParentRowHandle(rowHandle); parent != InvalidRowHandle; parent = GetParentRowHandle(parent))
                level++;
            return level;
        }

        public void ExpandGroupRow(int groupRowHandle) => SetExpanded(groupRowHandle, true);

        public void CollapseGroupRow(int groupRowHandle) => SetExpanded(groupRowHandle, false);

        internal void ToggleGroup(int groupRowHandle) => SetExpanded(groupRowHandle, !GroupOf(groupRowHandle).Expanded);

        internal void Focus(int rowHandle)
        {
            FocusedRowHandle = IsValidRowHandle(rowHandle) ? rowHandle : InvalidRowHandle;
            view?.Select(FocusedRowHandle);
        }

        private void SetExpanded(int groupRowHandle, bool expanded)
        {
            if (!IsGroupRowHandle(groupRowHandle))
                return;
            GroupOf(groupRowHandle).Expanded = expanded;
            Show();
        }

        private Group GroupOf(int handle) => groups[-handle - 1];

        private void OnItemsSourceChanged(object oldValue, object newValue)
        {
            if (oldValue is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= OnSourceCollectionChanged;
            if (newValue is INotifyCollectionChanged newItems)
                newItems.CollectionChanged += OnSourceCollectionChanged;
            Rebuild();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

        private void Rebuild()
        {
            groups.Clear();
            records.Clear();
            topLevel.Clear();
            parents.Clear();
            if (ItemsSource != null)
                records.AddRange(ItemsSource.Cast<object>());
            List<GridColumn> grouped = view?.GroupedColumns.ToList() ?? new List<GridColumn>();
            topLevel.AddRange(Build(Enumerable.Range(0, records.Count).ToList(), grouped, 0, InvalidRowHandle));
            if (!IsValidRowHandle(FocusedRowHandle))
                FocusedRowHandle = InvalidRowHandle;
            Show();
        }

        private List<Node> Build(List<int> rows, List<GridColumn> grouped, int level, int parent)
        {
            var nodes = new List<Node>();
            if (level >= grouped.Count)
            {
                foreach (int row in rows)
                {
                    parents[row] = parent;
                    nodes.Add(new Node { Handle = row });
                }
                return nodes;
            }
            // Groups keep the order in which their values first occur in the source, unsorted in
            // this stub. DevExpress sorts the rows by each grouped column, so its group order
            // follows the values.
            foreach (IGrouping<object, int> part in rows.GroupBy(r => FieldValue(records[r], grouped[level].FieldName)))
            {
                var group = new Group { Value = part.Key };
                groups.Add(group);
                group.Handle = -groups.Count;
                parents[group.Handle] = parent;
                group.Children = Build(part.ToList(), grouped, level + 1, group.Handle);
                nodes.Add(group);
            }
            return nodes;
        }

        /// <summary>A field of a record; a "RowData.Row." prefix names the record itself.</summary>
        private static object FieldValue(object record, string fieldName)
        {
            object value = record;
            string path = fieldName?.StartsWith("RowData.Row.", StringComparison.Ordinal) == true ? fieldName.Substring(12) : fieldName;
            foreach (string step in (path ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                PropertyInfo property = value?.GetType().GetProperty(step);
                value = property?.GetValue(value, null);
            }
            return value;
        }

        private List<TableView.Row> VisibleRows()
        {
            var rows = new List<TableView.Row>();
            AddVisible(topLevel, 0, rows);
            return rows;
        }

        private void AddVisible(List<Node> nodes, int level, List<TableView.Row> rows)
        {
            foreach (Node node in nodes)
            {
                if (node is Group group)
                {
                    rows.Add(new TableView.Row { Handle = group.Handle, IsGroup = true, Text = Convert.ToString(group.Value), Level = level });
                    if (group.Expanded)
                        AddVisible(group.Children, level + 1, rows);
                }
                else
                {
                    object record = records[node.Handle];
                    List<GridColumn> shown = Columns.Where(c => c.GroupIndex < 0).ToList();
                    string text = shown.Count == 0
                        ? Convert.ToString(record)
                        : string.Join("   ", shown.Select(c => Convert.ToString(FieldValue(record, c.FieldName))));
                    rows.Add(new TableView.Row { Handle = node.Handle, Text = text, Level = level });
                }
            }
        }

        private void Show() => view?.Show(VisibleRows(), FocusedRowHandle);

        private class Node
        {
            public int Handle;
        }

        private sealed class Group : Node
        {
            public object Value;
            public bool Expanded;
            public List<Node> Children = new List<Node>();
        }
    }
}
