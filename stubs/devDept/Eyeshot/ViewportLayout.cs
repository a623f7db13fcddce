// Stand-in for devDept.Eyeshot.ViewportLayout (the Eyeshot viewport control, not served). A plain WPF control:
// it holds the entities, labels, styles and settings the code gives it and keeps a top view (ZoomFit sets its
// scale) so that screen points map to the model for picking; it renders nothing. Its licence stays in force:
// Unlock accepts no key.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using devDept.Eyeshot.Entities;
using Label = devDept.Eyeshot.Labels.Label;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class ViewportLayout : Control
    {
        public class SelectionChangedEventArgs : EventArgs { }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        // the top view: model point at the control's centre and pixels per model unit
        private double centerX, centerY, pixelsPerUnit = 1;
        private readonly ToolBar toolBar = new ToolBar();
        private readonly ViewportGrid grid = new ViewportGrid();
        private readonly Background background = new Background();

        public EntityList Entities { get; } = new EntityList();
        public List<Label> Labels { get; } = new List<Label>();
        public LinePatternList LineTypes { get; } = new LinePatternList();
        public Dictionary<string, Material> Materials { get; } = new Dictionary<string, Material>();
        public Dictionary<string, TextStyle> TextStyles { get; } = new Dictionary<string, TextStyle>();
        public Camera Camera { get; set; } = new Camera();
        public ShortcutKeysSettings ShortcutKeys { get; } = new ShortcutKeysSettings();
        public DisplayModeSettingsShaded Rendered { get; } = new DisplayModeSettingsShaded();
        public MouseSettings Pan { get; } = new MouseSettings();
        public MouseSettings Rotate { get; } = new MouseSettings();
        public MouseSettings Zoom { get; } = new MouseSettings();
        public ButtonStyleSettings ButtonStyle { get; } = new ButtonStyleSettings();
        public LightSettings Light1 { get; } = new LightSettings();
        public LightSettings Light2 { get; } = new LightSettings();
        public LightSettings Light3 { get; } = new LightSettings();
        public LightSettings Light4 { get; } = new LightSettings();
        public LightSettings Light5 { get; } = new LightSettings();
        public LightSettings Light6 { get; } = new LightSettings();
        public LightSettings Light7 { get; } = new LightSettings();
        public LightSettings Light8 { get; } = new LightSettings();
        public actionType ActionMode { get; set; }
        public rendererType Renderer { get; set; }
        public bool AskForDirect3DLevel9_3 { get; set; }
        public bool AskForHardwareAcceleration { get; set; }
        public bool ForceHardwareAcceleration { get; set; }
        public bool AccurateTransparency { get; set; }
        public bool AutoHideLabels { get; set; }
        public viewType View { get; private set; } = viewType.Top;

        /// <summary>No licence key is valid for this stand-in: the control stays unlicensed.</summary>
        public void Unlock(string serialNumber) { }

        public ToolBar GetToolBar() => toolBar;

        public ViewportGrid GetGrid() => grid;

        private readonly ViewCubeIcon viewCubeIcon = new ViewCubeIcon();

        public ViewCubeIcon GetViewCubeIcon() => viewCubeIcon;

        /// <summary>The stand-in draws no toolbar or view cube, so there is nothing to rebuild.</summary>
        public void CompileUserInterfaceElements() { }

        public Background GetBackground() => background;

        /// <summary>The control is ready as soon as WPF creates it.</summary>
        public void CreateControl() { }

        public void Invalidate() => InvalidateVisual();

        public void Refresh() => InvalidateVisual();

        protected void PaintBackBuffer() { }

        protected void SwapBuffers() { }

        public void SetView(viewType view, bool animate = false)
        {
            View = view;
            Invalidate();
        }

        public void SetView(Vector3D direction, bool animate, double rotation = 0, bool showTrackball = false) => Invalidate();

        public void RotateUp(double degrees) => Invalidate();

        /// <summary>Fits the given entities into the control, margin pixels from its edges.</summary>
        public void ZoomFit(IList<Entity> entities, bool selectedOnly = false, int margin = 0)
        {
            Point3D[] points = entities.Where(e => e.Visible && (!selectedOnly || e.Selected)).SelectMany(e => e.ExtentPoints()).ToArray();
            if (points.Length == 0)
                return;
            double minX = points.Min(p => p.X), maxX = points.Max(p => p.X), minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            centerX = (minX + maxX) / 2;
            centerY = (minY + maxY) / 2;
            double width = Math.Max(ActualWidth - 2 * margin, 1), height = Math.Max(ActualHeight - 2 * margin, 1);
            double scale = Math.Min(maxX > minX ? width / (maxX - minX) : double.MaxValue, maxY > minY ? height / (maxY - minY) : double.MaxValue);
            pixelsPerUnit = scale == double.MaxValue ? 1 : scale;
            Invalidate();
        }

        public void ZoomFit(int margin) => ZoomFit(Entities, false, margin);

        public System.Windows.Point GetMousePosition(MouseEventArgs e) => e.GetPosition(this);

        private PointF ToScreen(Point3D p) => new PointF((float)(ActualWidth / 2 + (p.X - centerX) * pixelsPerUnit), (float)(ActualHeight / 2 - (p.Y - centerY) * pixelsPerUnit));

        /// <summary>The model point under a screen point, on the given plane (seen from above).</summary>
        public bool ScreenToPlane(System.Drawing.Point screen, Plane plane, out Point3D point)
        {
            double x = centerX + (screen.X - ActualWidth / 2) / pixelsPerUnit;
            double y = centerY - (screen.Y - ActualHeight / 2) / pixelsPerUnit;
            Vector3D n = plane.AxisZ;
            if (Math.Abs(n.Z) < 1e-12)
            {
                point = null;
                return false;
            }
            Point3D o = plane.Origin;
            point = new Point3D(x, y, o.Z - (n.X * (x - o.X) + n.Y * (y - o.Y)) / n.Z);
            return true;
        }

        /// <summary>Index of the top-most visible, selectable entity whose extent (3 pixels round) holds the point; -1 if none.</summary>
        public int GetEntityUnderMouseCursor(System.Drawing.Point screen, bool firstOnly = true)
        {
            for (int i = Entities.Count - 1; i >= 0; i--)
            {
                Entity e = Entities[i];
                if (!e.Visible || !e.Selectable || !e.ExtentPoints().Any())
                    continue;
                PointF a = ToScreen(e.BoxMin), b = ToScreen(e.BoxMax);
                if (screen.X >= Math.Min(a.X, b.X) - 3 && screen.X <= Math.Max(a.X, b.X) + 3 && screen.Y >= Math.Min(a.Y, b.Y) - 3 && screen.Y <= Math.Max(a.Y, b.Y) + 3)
                    return i;
            }
            return -1;
        }

        /// <summary>Index of the top-most visible label anchored within 10 pixels of the point; -1 if none.</summary>
        public int GetLabelUnderMouseCursor(System.Drawing.Point screen, bool firstOnly = true)
        {
            for (int i = Labels.Count - 1; i >= 0; i--)
            {
                PointF a = ToScreen(Labels[i].Position);
                if (Labels[i].Visible && Math.Abs(a.X - screen.X) <= 10 && Math.Abs(a.Y - screen.Y) <= 10)
                    return i;
            }
            return -1;
        }

        /// <summary>In a pick mode, a left click toggles the selection of the entity under the mouse.</summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (ActionMode != actionType.SelectVisibleByPick)
                return;
            int index = GetEntityUnderMouseCursor(GetMousePosition(e).ConvertPoint(), true);
            foreach (Entity entity in Entities)
                entity.Selected = Entities.IndexOf(entity) == index && !entity.Selected;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        protected override void OnGotFocus(System.Windows.RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            OnGotFocus((EventArgs)e);
        }

        protected virtual void OnGotFocus(EventArgs e) { }

        /// <summary>Nothing is drawn, so the picture is the control's blank background.</summary>
        public Bitmap RenderToBitmap(System.Drawing.Size size)
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                g.Clear(background.TopColor);
            return bitmap;
        }
    }

    public class EntityList : List<Entity>
    {
        public void Add(Entity entity, int layerIndex, System.Drawing.Color color)
        {
            entity.Color = color;
            entity.ColorMethod = colorMethodType.byEntity;
            Add(entity);
        }

        /// <summary>Display data is built on demand here, so there is nothing to regenerate.</summary>
        public void Regen() { }
    }
}
