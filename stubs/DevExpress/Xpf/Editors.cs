// Stand-in for DevExpress.Xpf.Editors (not served): a text editor with buttons beside the text
// (ButtonEdit, ButtonInfo) and a password editor whose EditValue is the password (PasswordBoxEdit).
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DevExpress.Xpf.Editors
{
    public enum GlyphKind
    {
        None,
        Apply,
        Cancel
    }

    /// <summary>A button of a ButtonEdit; shows its glyph as text where it has no content of its own.</summary>
    public class ButtonInfo : Button
    {
        private GlyphKind glyphKind;

        public GlyphKind GlyphKind
        {
            get => glyphKind;
            set
            {
                glyphKind = value;
                if (Content == null || Content is string)
                    Content = value == GlyphKind.Apply ? "\u2714" : value == GlyphKind.Cancel ? "\u2716" : null;
            }
        }
    }

    /// <summary>
    /// These arguments carry no OldValue or NewValue in this stub, unlike DevExpress, whose
    /// EditValueChangedEventArgs reports both values.
    /// </summary>
    public class EditValueChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    /// <summary>A text box with its Buttons on the right; EditValue and Text follow each other.</summary>
    public class ButtonEdit : TextBox
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(
            "EditValue", typeof(object), typeof(ButtonEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((ButtonEdit)d).OnEditValueChanged(e.NewValue)));

        private bool syncing;

        public ButtonEdit()
        {
            Template = CreateTemplate();
            TextChanged += (s, e) => Sync(() => EditValue = Text);
        }

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        public ObservableCollection<ButtonInfo> Buttons { get; } = new ObservableCollection<ButtonInfo>();

        /// <summary>The input mask name set by the caller.</summary>
        public string Mask { get; set; }

        /// <summary>
        /// This flag, ShowDefaultButton and Mask above are only stored in this stub: no default
        /// button is drawn and no mask limits what is typed. DevExpress enforces the mask and draws
        /// a default button.
        /// </summary>
        public bool AllowDefaultButton { get; set; } = true;

        public bool ShowDefaultButton { get; set; } = true;

        private void OnEditValueChanged(object value) => Sync(() => Text = Convert.ToString(value));

        private void Sync(Action action)
        {
            if (syncing)
                return;
            syncing = true;
            try
            {
                action();
            }
            finally
            {
                syncing = false;
            }
        }

        private static ControlTemplate CreateTemplate()
        {
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            var dock = new FrameworkElementFactory(typeof(DockPanel));
            var buttons = new FrameworkElementFactory(typeof(ItemsControl));
            buttons.SetValue(DockPanel.DockProperty, Dock.Right);
            buttons.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Buttons") { RelativeSource = RelativeSource.TemplatedParent });
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttons.SetValue(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate(panel));
            var host = new FrameworkElementFactory(typeof(ScrollViewer), "PART_ContentHost");
            dock.AppendChild(buttons);
            dock.AppendChild(host);
            border.AppendChild(dock);
            return new ControlTemplate(typeof(ButtonEdit)) { VisualTree = border };
        }
    }

    /// <summary>A password box whose EditValue is the password typed; EditValueChanged follows each change.</summary>
    public class PasswordBoxEdit : Control
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(
            "EditValue", typeof(object), typeof(PasswordBoxEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((PasswordBoxEdit)d).OnEditValueChanged(e.OldValue, e.NewValue), null, false, UpdateSourceTrigger.Explicit));

        private readonly PasswordBox box = new PasswordBox();
        private bool syncing;

        public PasswordBoxEdit()
        {
            box.PasswordChanged += (s, e) =>
            {
                syncing = true;
                EditValue = box.Password;
                syncing = false;
            };
            var root = new FrameworkElementFactory(typeof(ContentPresenter));
            root.SetValue(ContentPresenter.ContentProperty, box);
            Template = new ControlTemplate(typeof(PasswordBoxEdit)) { VisualTree = root };
        }

        public event EditValueChangedEventHandler EditValueChanged;

        public object EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        private void OnEditValueChanged(object oldValue, object newValue)
        {
            if (!syncing)
                box.Password = Convert.ToString(newValue);
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs());
        }
    }
}
