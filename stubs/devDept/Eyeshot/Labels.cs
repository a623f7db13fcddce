// Stand-in for devDept.Eyeshot.Labels (Eyeshot screen labels, not served): a label holds its anchor point,
// text and look; nothing is drawn.
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Labels
{
    public abstract class Label
    {
        public string Uid { get; set; }
        public Point3D Position { get; set; }
        public bool Visible { get; set; } = true;
        public bool Selectable { get; set; } = true;
        public bool Selected { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;

        protected Label(Point3D position)
        {
            Position = position;
        }
    }

    public class TextOnly : Label
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public Color FillColor { get; set; } = Color.Transparent;

        public TextOnly(Point3D position, string text, Font font, Color color) : base(position)
        {
            Text = text;
            Font = font;
            Color = color;
        }
    }

    /// <summary>A text joined to its anchor point by a leader of the given screen offset.</summary>
    public class LeaderAndText : TextOnly
    {
        public Vector2D Offset { get; }

        public LeaderAndText(Point3D position, string text, Font font, Color color, Vector2D offset) : base(position, text, font, color)
        {
            Offset = offset;
        }

        public LeaderAndText(double x, double y, double z, string text, Font font, Color color, Vector2D offset)
            : this(new Point3D(x, y, z), text, font, color, offset) { }

        public LeaderAndText(Point3D position, string text, Font font, Color color, double offsetX, double offsetY)
            : this(position, text, font, color, new Vector2D(offsetX, offsetY)) { }
    }
}
