// Stand-in for DevExpress.Xpf.Docking (not served): the dock layout of the main window. Groups lay their
// items side by side (by Orientation); a document group shows its panels as tabs with their captions,
// the active one selected and a close button where allowed. A panel holds its content.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Docking
{
    using Grid = System.Windows.Controls.Grid;

    public class AppearanceObject
    {
        public Color TabBackgroundColor { get; set; } = Colors.Transparent;
    }

    public class Appearance
    {
        public AppearanceObject Normal { get; set; } = new AppearanceObject();

        /// <summary>
        /// Only Normal.TabBackgroundColor is ever read in this stub, and only by DocumentGroup. The
        /// Active appearance has no effect here, while in DevExpress it styles the active item.
        /// </summary>
        public AppearanceObject Active { get; set; } = new AppearanceObject();
    }

    public class DockController
    {
        /// <summary>Docks an auto-hidden item back into its place.</summary>
        public void Dock(BaseLayoutItem item)
        {
            // This stub only clears the flag and moves nothing in the layout. In DevExpress, Dock
            // puts a floating or hidden item back into the dock layout.
            item.IsAutoHidden = false;
        }
    }

    public class DockLayoutManager : ContentControl
    {
        public DockController DockController { get; } = new DockController();

        /// <summary>The layout item an element lies in (itself, or the nearest one above it).</summary>
        public static BaseLayoutItem GetLayoutItem(DependencyObject element)
        {
            for (DependencyObject current = element; current != null; current = Up(current))
                if (current is BaseLayoutItem item)
                    return item;
            return null;
        }

        internal static DependencyObject Up(DependencyObject element) =>
            (element is Visual || element is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(element) : null)
            ?? LogicalTreeHelper.GetParent(element);
    }

    public abstract class BaseLayoutItem : ContentControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(
            "Caption", typeof(object), typeof(BaseLayoutItem), new PropertyMetadata(null, (d, e) => ((BaseLayoutItem)d).Group?.Refresh()));

        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            "IsActive", typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(false, (d, e) => ((BaseLayoutItem)d).OnIsActiveChanged((bool)e.NewValue)));

        public static readonly DependencyProperty IsAutoHiddenProperty = DependencyProperty.Register(
            "IsAutoHidden", typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(false));

        public object Caption
        {
            get => GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }

        /// <summary>The text on the item's tab: its caption.</summary>
        public object TabCaption => Caption;

        /// <summary>The tab's caption as text.</summary>
        public string ActualTabCaption => Caption?.ToString() ?? string.Empty;

        /// <summary>True once the item has left its group; setting it closes the item.</summary>
        public bool Closed
        {
            get => Group == null;
            set { if (value) Group?.Items.Remove(this); }
        }

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        public bool IsAutoHidden
        {
            get => (bool)GetValue(IsAutoHiddenProperty);
            set => SetValue(IsAutoHiddenProperty, value);
        }

        public bool AllowClose { get; set; } = true;

        /// <summary>
        /// This setting, AllowHide, ShowHideButton and FloatOnDoubleClick only store a value in
        /// this stub. No panel floats or hides and no hide button is drawn, unlike DevExpress,
        /// where they govern those actions.
        /// </summary>
        public bool AllowFloat { get; set; } = true;

        public bool AllowHide { get; set; } = true;

        public bool ShowCloseButton { get; set; } = true;

        public bool ShowHideButton { get; set; } = true;

        public bool FloatOnDoubleClick { get; set; } = true;

        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; } = ScrollBarVisibility.Disabled;

        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; } = ScrollBarVisibility.Disabled;

        public Appearance Appearance { get; set; } = new Appearance();

        internal LayoutGroup Group { get; set; }

        public DockLayoutManager GetDockLayoutManager()
        {
            for (DependencyObject current = this; current != null; current = DockLayoutManager.Up(current))
                if (current is DockLayoutManager manager)
                    return manager;
            return null;
        }

        private void OnIsActiveChanged(bool active)
        {
            if (active)
                Group?.Activate(this);
        }
    }

    public class LayoutPanel : BaseLayoutItem
    {
    }

    public class DocumentPanel : LayoutPanel
    {
    }

    public class BaseLayoutItemCollection : ObservableCollection<BaseLayoutItem>
    {
    }

    /// <summary>Lays its items out in a row or a column, each taking an equal share.</summary>
    [ContentProperty("Items")]
    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup()
        {
            Items.CollectionChanged += OnItemsChanged;
            Content = CreateHost();
        }

        public BaseLayoutItemCollection Items { get; } = new BaseLayoutItemCollection();

        public Orientation Orientation
        {
            get => orientation;
            set
            {
                orientation = value;
                Refresh();
            }
        }

        private Orientation orientation = Orientation.Horizontal;

        public void Add(BaseLayoutItem item) => Items.Add(item);

        /// <summary>Lays the items out again.</summary>
        public void Refresh()
        {
            Detach();
            Arrange();
        }

        internal virtual void Activate(BaseLayoutItem item) { }

        protected virtual FrameworkElement CreateHost() => new Grid();

        protected virtual void Detach() => ((Grid)Content).Children.Clear();

        protected virtual void Arrange()
        {
            var grid = (Grid)Content;
            grid.RowDefinitions.Clear();
            grid.ColumnDefinitions.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Orientation == Orientation.Horizontal)
                {
                    grid.ColumnDefinitions.Add(new ColumnDefinition());
                    Grid.SetColumn(Items[i], i);
                    Grid.SetRow(Items[i], 0);
                }
                else
                {
                    grid.RowDefinitions.Add(new RowDefinition());
                    Grid.SetRow(Items[i], i);
                    Grid.SetColumn(Items[i], 0);
                }
                grid.Children.Add(Items[i]);
            }
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Detach();
            if (e.OldItems != null)
                foreach (BaseLayoutItem item in e.OldItems)
                    item.Group = null;
            foreach (BaseLayoutItem item in Items)
                item.Group = this;
            Arrange();
            if (e.NewItems != null)
                foreach (BaseLayoutItem item in e.NewItems.OfType<BaseLayoutItem>().Where(i => i.IsActive))
                    Activate(item);
        }
    }

    /// <summary>Shows its panels as tabs.</summary>
    public class DocumentGroup : LayoutGroup
    {
        protected override FrameworkElement CreateHost() => new TabControl();

        protected override void Detach()
        {
            var tabs = (TabControl)Content;
            foreach (TabItem tab in tabs.Items.OfType<TabItem>())
                ((ScrollViewer)tab.Content).Content = null;
            tabs.Items.Clear();
        }

        protected override void Arrange()
        {
            var tabs = (TabControl)Content;
            foreach (BaseLayoutItem item in Items)
            {
                var tab = new TabItem
                {
                    Header = Header(item),
                    Content = new ScrollViewer
                    {
                        Content = item,
                        HorizontalScrollBarVisibility = item.HorizontalScrollBarVisibility,
                        VerticalScrollBarVisibility = item.VerticalScrollBarVisibility
                    }
                };
                if (item.Appearance.Normal.TabBackgroundColor.A > 0)
                    tab.Background = new SolidColorBrush(item.Appearance.Normal.TabBackgroundColor);
                tabs.Items.Add(tab);
                if (item.IsActive)
                    tabs.SelectedItem = tab;
            }
            if (tabs.SelectedIndex < 0 && tabs.Items.Count > 0)
                tabs.SelectedIndex = 0;
        }

        internal override void Activate(BaseLayoutItem item)
        {
            int index = Items.IndexOf(item);
            var tabs = (TabControl)Content;
            if (index >= 0 && index < tabs.Items.Count)
                tabs.SelectedIndex = index;
        }

        private object Header(BaseLayoutItem item)
        {
            if (!item.ShowCloseButton || !item.AllowClose)
                return item.Caption;
            var close = new Button { Content = "×", Margin = new Thickness(6, 0, 0, 0), Padding = new Thickness(3, 0, 3, 0) };
            close.Click += (s, e) => Items.Remove(item);
            var header = new StackPanel { Orientation = Orientation.Horizontal };
            header.Children.Add(new ContentPresenter { Content = item.Caption });
            header.Children.Add(close);
            return header;
        }
    }
}
