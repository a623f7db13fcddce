/*
 * Eyeshot entity subclasses for drawing anchors, anchor plates, concrete blocks, node labels and
 * grab handles, each adjusting the render context around the base drawing. Eight of the ten
 * classes set Selectable to false so picking skips them, while AnchorPlateNode and lineGrabHandle
 * stay pickable. Several overrides wrap the base call in a push, set and pop of the rasterizer
 * state, so face culling applies only to that entity. The region classes close the render
 * environment before drawing and apply their own EdgeColor and DrawingSize just before the base
 * draws the edges.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using Region = devDept.Eyeshot.Entities.Region;

namespace DALRONO.TORMEREX.Shared
{
    public class DashLine : Line
    {
        public DashLine(AnchorPoint ptStart, AnchorPoint ptEnd)
            : base(ptStart, ptEnd)
        {
            LineTypeMethod = colorMethodType.byLayer;
            LineTypeName = "DashDot";
            // Excluded from viewport selection, so picks pass through this dashed guide line.
            Selectable = false;
        }
    }

    public class AnchorNumberText : Text
    {
        public AnchorNumberText(AnchorPoint insPoint, string textString, double height)
            : base(insPoint, textString, height)
        {
            Selectable = false;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            // Saving the state first lets the pop below restore it, so front-face culling does not
            // carry over to entities drawn after this text.
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.cullFace_FrontSide);

            base.Draw(data);

            data.RenderContext.PopRasterizerState();
        }
    }

    public class AnchorPlateRegion : Region
    {
        /// <summary>
        /// Passed unchanged to SetColorWireframe on every edge draw, so callers assign a color
        /// before rendering or Color.Empty is what gets used.
        /// </summary>
        public Color EdgeColor = Color.Empty;
        /// <summary>
        /// Line width handed to SetLineSize on each DrawEdges call, 1 unless changed.
        /// </summary>
        public float DrawingSize = 1f;

        public AnchorPlateRegion(LinearPath linPath)
            : base(linPath)
        {
            Selectable = false;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            // The environment is closed before the base region draws; the two other region classes
            // below follow the same order.
            data.RenderContext.CloseEnvironment();
            base.Draw(data);
        }

        protected override void DrawEdges(devDept.Eyeshot.DrawParams data)
        {
            // Color and width are set immediately before base.DrawEdges so these edges use this
            // entity's values rather than whatever an earlier entity left in the context.
            data.RenderContext.SetColorWireframe(EdgeColor, false);
            data.RenderContext.SetLineSize(DrawingSize, true, false);
            base.DrawEdges(data);
        }
    }

    public class CircularAnchorPlateRegion : CircularRegion
    {
        public Color EdgeColor = Color.Empty;
        public float DrawingSize = 1f;

        public CircularAnchorPlateRegion(devDept.Geometry.Point3D center, double dRadius)
            : base(center, dRadius)
        {
            Selectable = false;
            // The plane is reassigned to XY after the base constructor runs, so the circle is
            // drawn in XY around the given center.
            Plane = devDept.Geometry.Plane.XY;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.CloseEnvironment();
            base.Draw(data);
        }

        protected override void DrawEdges(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.SetColorWireframe(EdgeColor, false);
            data.RenderContext.SetLineSize(DrawingSize, true, false);
            base.DrawEdges(data);
        }
    }

    public class ConcreteBlockRegion : Region
    {
        /// <summary>
        /// Unlike the anchor plate regions, edges default to blue when no color is assigned.
        /// </summary>
        public Color EdgeColor = Color.Blue;
        public float DrawingSize = 1f;

        public ConcreteBlockRegion(LinearPath linPath)
            : base(linPath)
        {
            Selectable = false;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.CloseEnvironment();
            base.Draw(data);
        }

        protected override void DrawEdges(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.SetColorWireframe(EdgeColor, false);
            data.RenderContext.SetLineSize(DrawingSize, true, false);
            base.DrawEdges(data);
        }
    }

    public class Anchor : Solid
    {
        public Anchor()
            : base()
        {
            Selectable = false;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.cullFace_FrontSide);

            data.RenderContext.PopRasterizerState();
            base.Draw(data);
        }

        protected override void Render(devDept.Eyeshot.RenderParams data)
        {
            // The shaded render path applies front-face culling only while this solid renders, and
            // the pop restores the previous state afterwards.
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.cullFace_FrontSide);

            base.Render(data);

            data.RenderContext.PopRasterizerState();
        }
    }

    public class AnchorPlate : Solid
    {
        public AnchorPlate()
            : base()
        {
            Selectable = false;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.CloseEnvironment();
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.shadedTwoSided_FrontSideWire);

            data.RenderContext.PopRasterizerState();
            base.Draw(data);
        }
    }

    public class AnchorPlateNode : Region
    {
        public AnchorPlateNode(System.Collections.Generic.IList<ICurve> contours)
            : base(contours)
        {
            // Kept selectable so plate nodes can be picked in the viewport.
            Selectable = true;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.cullFace_FrontSide);
            base.Draw(data);
            data.RenderContext.PopRasterizerState();
        }
    }

    public class NodeNumber : Text
    {
        public NodeNumber(devDept.Geometry.Point3D insPoint, string textString, double height)
            : base(insPoint, textString, height)
        {
            Selectable = false;
            Style = "customtext";
            // MiddleCenter places the label's center on insPoint.
            Alignment = alignmentType.MiddleCenter;
            LineWeight = 5;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.cullFace_FrontSide);
            base.Draw(data);
            data.RenderContext.PopRasterizerState();
        }
    }

    public class lineGrabHandle : CircularRegion
    {
        /// <summary>
        /// A fixed radius of 1 in the XY plane around the given point.
        /// </summary>
        public lineGrabHandle(AnchorPoint dCenter)
            : base(devDept.Geometry.Plane.XY, dCenter, 1f)
        {
            LineTypeMethod = colorMethodType.byLayer;
            Selectable = true;
            Color = Color.Black;
        }

        protected override void Draw(devDept.Eyeshot.DrawParams data)
        {
            // Draw and Render both close the environment and then cull front faces around the base
            // call, so the handle is treated the same in wireframe and shaded modes.
            data.RenderContext.CloseEnvironment();
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.cullFace_FrontSide);
            base.Draw(data);
            data.RenderContext.PopRasterizerState();
        }

        protected override void Render(devDept.Eyeshot.RenderParams data)
        {
            data.RenderContext.CloseEnvironment();
            data.RenderContext.PushRasterizerState();
            data.RenderContext.SetState(rasterizerStateType.cullFace_FrontSide);
            base.Render(data);
            data.RenderContext.PopRasterizerState();
        }
    }
}
