// Stand-in for DevExpress.Xpf.Bars and DevExpress.Xpf.LayoutControl (not served): a bar button item (a
// menu item where the program places it, in a context menu) and a layout control that lines its
// children up from left to right.
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class BarButtonItem : MenuItem
    {
    }
}

namespace DevExpress.Xpf.LayoutControl
{
    public class LayoutControl : StackPanel
    {
        public LayoutControl()
        {
            Orientation = Orientation.Horizontal;
        }
    }
}
