// Stand-in for devDept.Graphics (Eyeshot render layer, not served): materials, render states and the render
// context the code's own entities call while drawing. Nothing is rendered here, so the states are only held.
using System.Collections.Generic;
using System.Drawing;

namespace devDept.Graphics
{
    public enum rasterizerStateType { cullFace_FrontSide, shadedTwoSided_FrontSideWire }

    public enum shadowType { None }

    public enum projectionType { Perspective, Orthographic }

    public class Material
    {
        public Color Ambient { get; set; } = Color.FromArgb(64, 64, 64);
        public Color Diffuse { get; set; } = Color.Silver;
        public Color Specular { get; set; } = Color.White;
        public float Environment { get; set; }
        public float Shininess { get; set; } = 0.5f;

        public Material(Image texture) { }

        private Material(Color diffuse, float shininess, float environment)
        {
            Diffuse = diffuse;
            Shininess = shininess;
            Environment = environment;
        }

        public static Material Chrome => new Material(Color.FromArgb(200, 200, 205), 1f, 0.6f);
        public static Material StructuralSteel => new Material(Color.FromArgb(140, 140, 145), 0.4f, 0.1f);
    }

    /// <summary>The state a draw pass works with; kept so pushes and pops pair up.</summary>
    public class RenderContextBase
    {
        private readonly Stack<rasterizerStateType?> rasterizerStates = new Stack<rasterizerStateType?>();
        private rasterizerStateType? rasterizerState;

        public void PushRasterizerState() => rasterizerStates.Push(rasterizerState);

        public void PopRasterizerState() => rasterizerState = rasterizerStates.Count > 0 ? rasterizerStates.Pop() : null;

        public void SetState(rasterizerStateType state) => rasterizerState = state;

        public void SetLineSize(float size, bool multiplyByDpi, bool forceSetLineWidth) { }

        public void SetColorWireframe(Color color, bool multiplyAlpha) { }

        public void CloseEnvironment() { }
    }

    public static class RenderContextUtility
    {
        /// <summary>A WPF point (device-independent units) as a whole-pixel drawing point.</summary>
        public static System.Drawing.Point ConvertPoint(this System.Windows.Point p) => new System.Drawing.Point((int)p.X, (int)p.Y);
    }
}
