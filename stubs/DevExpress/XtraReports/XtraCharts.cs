// Stand-in for DevExpress.XtraCharts (not served): the bar series and titles the comparison charts are built from.
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum FillMode
    {
        Empty,
        Solid,
        Gradient,
        Hatch
    }

    public enum ChartTitleDockStyle
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; } = FillMode.Empty;
    }

    public abstract class SeriesViewBase
    {
        public Color Color { get; set; } = Color.Empty;
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;

        public FillStyle FillStyle { get; } = new FillStyle();
    }

    /// <summary>A series: its points come from DataSource (one object or a list), read by member name.</summary>
    public class Series
    {
        public object DataSource { get; set; }

        public string ArgumentDataMember { get; set; }

        public string ValueDataMembersSerializable { get; set; }

        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;

        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
    }

    public class ChartTitle
    {
        public string Text { get; set; }

        public Font Font { get; set; }

        public ChartTitleDockStyle Dock { get; set; } = ChartTitleDockStyle.Top;
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles)
        {
            foreach (ChartTitle title in titles)
                Add(title);
        }
    }
}
