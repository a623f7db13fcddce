// Stand-in for DevExpress.Xpf.NavBar (not served): a bar of groups, each a header over its items that
// can be expanded or collapsed; a click on the header raises Click and makes the group the active one.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace DevExpress.Xpf.NavBar
{
    public enum ScrollMode
    {
        ScrollBar,
        DeferredWithScrollButtons,
        DeferredWithVirtualScrollBar
    }

    public class NavBarViewBase
    {
        /// <summary>
        /// Only stored in this stub, where groups open and close at once, unlike DevExpress, where
        /// this setting animates a group's expansion.
        /// </summary>
        public bool AnimateGroupExpansion { get; set; } = true;
    }

    /// <summary>Holds its groups one above the other.</summary>
    [ContentProperty("Groups")]
    public class NavBarControl : ItemsControl
    {
        private NavBarGroup activeGroup;

        public ItemCollection Groups => Items;

        public NavBarViewBase View { get; } = new NavBarViewBase();

        /// <summary>The group in use; making a group active expands it.</summary>
        public NavBarGroup ActiveGroup
        {
            get => activeGroup;
            set
            {
                activeGroup = value;
                if (value != null)
                    value.IsExpanded = true;
            }
        }
    }

    /// <summary>A header button over its items; the items show while IsExpanded.</summary>
    [ContentProperty("Items")]
    public class NavBarGroup : ItemsControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(
            "Header", typeof(object), typeof(NavBarGroup), new PropertyMetadata(null));

        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(
            "IsExpanded", typeof(bool), typeof(NavBarGroup), new PropertyMetadata(true));

        public NavBarGroup()
        {
            var dock = new FrameworkElementFactory(typeof(DockPanel));
            var header = new FrameworkElementFactory(typeof(Button));
            header.SetValue(DockPanel.DockProperty, Dock.Top);
            header.SetValue(ContentControl.ContentProperty, new TemplateBindingExtension(HeaderProperty));
            header.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) => OnHeaderClick()));
            var scroll = new FrameworkElementFactory(typeof(ScrollViewer));
            scroll.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
            scroll.SetBinding(VisibilityProperty, new System.Windows.Data.Binding("IsExpanded")
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent,
                Converter = new BooleanToVisibilityConverter()
            });
            scroll.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            dock.AppendChild(header);
            dock.AppendChild(scroll);
            Template = new ControlTemplate(typeof(NavBarGroup)) { VisualTree = dock };
        }

        public event EventHandler Click;

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        /// <summary>
        /// Only stored in this stub, where every group's items scroll in a plain ScrollViewer whose
        /// bar shows as needed, unlike DevExpress, where the mode picks how a group scrolls.
        /// </summary>
        public ScrollMode GroupScrollMode { get; set; } = ScrollMode.ScrollBar;

        private void OnHeaderClick()
        {
            if (ItemsControlFromItemContainer(this) is NavBarControl bar)
                bar.ActiveGroup = this;
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}
