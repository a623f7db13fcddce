// Stand-in for DevExpress.XtraReports.UI (not served): report controls. A control keeps what the
// designer code sets (place, size, text, style, bindings, formatting rules, child controls); styles not
// set on a control are taken from its parent, as in the reports the program was designed with.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Which of a control's own style values win over a style sheet; kept as set.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;

        public bool UseBorders { get; set; } = true;

        public bool UseBorderWidth { get; set; } = true;

        public bool UsePadding { get; set; } = true;
    }

    public class XRControl : Component
    {
        private Font font;
        private BorderSide? borders;
        private float? borderWidth;
        private TextAlignment? textAlignment;
        private PaddingInfo? padding;
        private Color? backColor;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }

        public float Dpi { get; set; } = 100F;

        public XRControl Parent { get; internal set; }

        public PointFloat LocationFloat { get; set; }

        public PointF LocationF
        {
            get => new PointF(LocationFloat.X, LocationFloat.Y);
            set => LocationFloat = new PointFloat(value.X, value.Y);
        }

        public SizeF SizeF { get; set; } = new SizeF(100F, 23F);

        public float WidthF
        {
            get => SizeF.Width;
            set => SizeF = new SizeF(value, SizeF.Height);
        }

        public float HeightF
        {
            get => SizeF.Height;
            set => SizeF = new SizeF(SizeF.Width, value);
        }

        public virtual string Text { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        /// <summary>
        /// CanGrow is only stored in this stub, which lays nothing out, unlike XtraReports, where a
        /// control that can grow gets taller to fit its content when printed.
        /// </summary>
        public bool CanGrow { get; set; } = true;

        public Font Font
        {
            get => font ?? Parent?.Font ?? new Font("Times New Roman", 9.75F);
            set => font = value;
        }

        public BorderSide Borders
        {
            get => borders ?? Parent?.Borders ?? BorderSide.None;
            set => borders = value;
        }

        public float BorderWidth
        {
            get => borderWidth ?? Parent?.BorderWidth ?? 1F;
            set => borderWidth = value;
        }

        public TextAlignment TextAlignment
        {
            get => textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft;
            set => textAlignment = value;
        }

        public PaddingInfo Padding
        {
            get => padding ?? Parent?.Padding ?? new PaddingInfo(0, 0, 0, 0, 100F);
            set => padding = value;
        }

        public Color BackColor
        {
            get => backColor ?? Parent?.BackColor ?? Color.Transparent;
            set => backColor = value;
        }

        public StylePriority StylePriority { get; } = new StylePriority();

        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public FormattingRuleCollection FormattingRules { get; } = new FormattingRuleCollection();

        public XRControlCollection Controls { get; }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }

        public XRSummary Summary { get; set; }
    }

    public class XRLine : XRControl
    {
        public XRLine()
        {
            SizeF = new SizeF(100F, 2F);
        }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageAlignment ImageAlignment { get; set; } = ImageAlignment.TopLeft;

        public ImageSizeMode Sizing { get; set; } = ImageSizeMode.Normal;
    }

    /// <summary>Prints the page number (and page count) through Format: {0} the page, {1} the count.</summary>
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
    }

    public enum SummaryFunc
    {
        Sum,
        Count,
        RecordNumber
    }

    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }

    public class XRSummary
    {
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;

        public SummaryRunning Running { get; set; } = SummaryRunning.None;

        public string FormatString { get; set; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }

        /// <summary>
        /// Empty in this stub, unlike XtraReports, where BeginInit and EndInit bracket the designer
        /// code's changes so the table defers rearranging its rows and cells until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Sizes the table to hold its rows: the widest row and the sum of the row heights.</summary>
        public void AdjustSize()
        {
            float height = 0F;
            float width = WidthF;
            foreach (XRTableRow row in Rows)
            {
                height += row.HeightF;
                float rowWidth = 0F;
                foreach (XRTableCell cell in row.Cells)
                    rowWidth += cell.WidthF;
                if (rowWidth > width)
                    width = rowWidth;
            }
            SizeF = new SizeF(width, height);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
            SizeF = new SizeF(100F, 25F);
        }

        /// <summary>
        /// Weight is only stored in this stub, for rows and cells alike, so it never changes a
        /// size, unlike XtraReports, where rows and cells share the table's space by weight.
        /// </summary>
        public double Weight { get; set; } = 1D;

        public XRTableCellCollection Cells { get; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1D;
    }

    /// <summary>A control drawn across bands: from StartPointFloat in StartBand to EndPointFloat in EndBand.</summary>
    public class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }

        public Band EndBand { get; set; }

        public PointFloat StartPointFloat { get; set; }

        public PointFloat EndPointFloat { get; set; }
    }

    public class XRCrossBandBox : XRCrossBandControl
    {
    }

    public class XRChart : XRControl, ISupportInitialize
    {
        public XRChart()
        {
            SizeF = new SizeF(300F, 200F);
        }

        public DevExpress.XtraCharts.ChartTitleCollection Titles { get; } = new DevExpress.XtraCharts.ChartTitleCollection();

        public DevExpress.XtraCharts.Series[] SeriesSerializable { get; set; } = new DevExpress.XtraCharts.Series[0];

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Binds a property of a control ("Text" or "Image") to a member path of the report's data.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null) { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; }

        public object DataSource { get; }

        public string DataMember { get; }

        public string FormatString { get; set; }
    }

    public class Formatting
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;

        public Font Font { get; set; }

        public Color BackColor { get; set; } = Color.Empty;
    }

    /// <summary>When Condition (a criteria text over the report's data) holds, Formatting applies to the control.</summary>
    public class FormattingRule : Component
    {
        public string Name { get; set; }

        public string Condition { get; set; }

        public Formatting Formatting { get; } = new Formatting();
    }

    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }
    }

    public class XRBindingCollection : RangeCollection<XRBinding>
    {
    }

    public class FormattingRuleCollection : RangeCollection<FormattingRule>
    {
    }

    public class XRCrossBandControlCollection : RangeCollection<XRCrossBandControl>
    {
    }

    public class ComponentStorageCollection : RangeCollection<IComponent>
    {
    }

    /// <summary>A collection whose items get the owner as parent.</summary>
    public class OwnedCollection<T> : RangeCollection<T> where T : XRControl
    {
        private readonly XRControl owner;

        public OwnedCollection(XRControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            if (item != null)
                item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            if (item != null)
                item.Parent = owner;
            base.SetItem(index, item);
        }
    }

    public class XRControlCollection : OwnedCollection<XRControl>
    {
        public XRControlCollection(XRControl owner) : base(owner) { }
    }

    public class XRTableRowCollection : OwnedCollection<XRTableRow>
    {
        public XRTableRowCollection(XRControl owner) : base(owner) { }
    }

    public class XRTableCellCollection : OwnedCollection<XRTableCell>
    {
        public XRTableCellCollection(XRControl owner) : base(owner) { }
    }
}
