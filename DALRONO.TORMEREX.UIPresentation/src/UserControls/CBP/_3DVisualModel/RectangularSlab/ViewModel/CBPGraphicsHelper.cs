/*
 * Builds a steel deck member with an anchor plate and produces linear dimensions for its upper
 * flute width, lower flute width, flute span and height. GetDeckMemberWithPlate must run first,
 * because it stores the SODM3DGraphics instance and scale factor that every Draw method reads.
 * Each Draw method takes X from the first entry of SteelDeckPlateXDesc and Z from the first or
 * last entry of SteelDeckPlateZDesc, combines them with the deck's flute widths, slant width,
 * plate thickness or depth, and hands the points to SODM3DGraphics.DrawLinearDimension.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel
{
    public class CBPGraphicsHelper
    {
        #region Design 3D Graphics

        /// <summary>
        /// Null until GetDeckMemberWithPlate runs; every Draw method dereferences it.
        /// </summary>
        AnchorageIntoDeckMembers.SODM3DGraphics SoffitDeckWithPlate { get; set; }
        /// <summary>
        /// Stays 1 until GetDeckMemberWithPlate overwrites it; drag point offsets scale with it.
        /// </summary>
        private double ScaleFactor = 1;

        public CBPGraphicsHelper()
        {

        }

        /// <summary>
        /// Sizes a DeckGeometry of the given type, wraps it with a null second argument and the
        /// anchor placement, and keeps the result for later dimension calls.
        /// </summary>
        public AnchorageIntoDeckMembers.SODM3DGraphics GetDeckMemberWithPlate(double DeckWidth, double DeckLength, string DeckType, string AnchorPlaceMent, double CBPScaleFactor)
        {
            ScaleFactor = CBPScaleFactor;
            AnchorageIntoDeckMembers.DeckGeometry Deck = new AnchorageIntoDeckMembers.DeckGeometry(DeckType, ScaleFactor)
            {
                DeckMemberWidth = DeckWidth,
                DeckMemberLength = DeckLength
            };
            SoffitDeckWithPlate = new AnchorageIntoDeckMembers.SODM3DGraphics(Deck, null, ScaleFactor)
            {
                AnchorPlacement = AnchorPlaceMent
            };
            return SoffitDeckWithPlate;
        }

        /// <summary>
        /// Spans the upper flute symmetrically about Y = 0 at the first Z: FluteWidthUpper 4 gives
        /// Y from -2 to 2; the drag point sits half a scale unit below the last Z.
        /// </summary>
        public LinearDim DrawSteelDeckUpperFluteWidth()
        {
            Point3D DimensionStart = new Point3D();
            Point3D DimensionEnd = new Point3D();
            Point3D DimensionDragPoint = new Point3D();

            DimensionStart.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionStart.Y = -(SoffitDeckWithPlate.FluteWidthUpper / 2);
            DimensionStart.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.FirstOrDefault().Z;

            DimensionEnd.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionEnd.Y = (SoffitDeckWithPlate.FluteWidthUpper / 2);
            DimensionEnd.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.FirstOrDefault().Z;

            DimensionDragPoint.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionDragPoint.Y = 0;
            DimensionDragPoint.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.LastOrDefault().Z - 0.5 * ScaleFactor;

            return SoffitDeckWithPlate.DrawLinearDimension(Plane.YZ, DimensionStart, DimensionEnd, DimensionDragPoint, 2, Shared.Constants.LDSDUpperFluteWidth, 0.4, false);
        }

        /// <summary>
        /// Starts after half the upper flute plus one slant edge and spans FluteWidthLower at the
        /// last Z: upper 4, slant 1, lower 3 gives Y from 3 to 6, with the drag point at Y 4.5.
        /// </summary>
        public LinearDim DrawSteelDeckLowerFluteWidth()
        {
            Point3D DimensionStart = new Point3D();
            Point3D DimensionEnd = new Point3D();
            Point3D DimensionDragPoint = new Point3D();

            DimensionStart.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionStart.Y = (SoffitDeckWithPlate.FluteWidthUpper / 2) + SoffitDeckWithPlate.SlantEdgeWidth;
            DimensionStart.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.LastOrDefault().Z;

            DimensionEnd.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionEnd.Y = (SoffitDeckWithPlate.FluteWidthUpper / 2) + SoffitDeckWithPlate.SlantEdgeWidth + SoffitDeckWithPlate.FluteWidthLower;
            DimensionEnd.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.LastOrDefault().Z;

            DimensionDragPoint.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionDragPoint.Y = DimensionStart.Y + SoffitDeckWithPlate.FluteWidthLower / 2;
            DimensionDragPoint.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.LastOrDefault().Z - 0.5 * ScaleFactor;

            return SoffitDeckWithPlate.DrawLinearDimension(Plane.YZ, DimensionStart, DimensionEnd, DimensionDragPoint, 2, Shared.Constants.LDSDLowerFluteWidth, -0.9, false);
        }

        /// <summary>
        /// Measures one full flute period from Y = 0, two plate thicknesses below the first Z:
        /// upper 4, slant 1, lower 3 gives 4 + 2 + 3 = 9, with the drag point at Y 4.5.
        /// </summary>
        public LinearDim DrawSteelDeckFluteSpanWidth()
        {
            Point3D DimensionStart = new Point3D();
            Point3D DimensionEnd = new Point3D();
            Point3D DimensionDragPoint = new Point3D();

            DimensionStart.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionStart.Y = 0;
            DimensionStart.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.FirstOrDefault().Z - (2 * SoffitDeckWithPlate.SteelPlateThinkness);

            DimensionEnd.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionEnd.Y = (SoffitDeckWithPlate.FluteWidthUpper) + (SoffitDeckWithPlate.SlantEdgeWidth * 2) + SoffitDeckWithPlate.FluteWidthLower;
            DimensionEnd.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.FirstOrDefault().Z - (2 * SoffitDeckWithPlate.SteelPlateThinkness);

            DimensionDragPoint.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionDragPoint.Y = ((SoffitDeckWithPlate.FluteWidthUpper) + (SoffitDeckWithPlate.SlantEdgeWidth * 2) + SoffitDeckWithPlate.FluteWidthLower)/2;
            // Unlike the other drag points, this Z is fixed at six scale units rather than taken
            // from the deck's Z values.
            DimensionDragPoint.Z = (6) * ScaleFactor;

            return SoffitDeckWithPlate.DrawLinearDimension(Plane.YZ, DimensionStart, DimensionEnd, DimensionDragPoint, 2, Shared.Constants.LDSDFluteSpanWidth, 0.4, false);
        }

        /// <summary>
        /// Measures FluteDepth vertically in the ZY plane, starting one plate thickness above the
        /// last Z at the last Y, with the drag point 1.5 scale units back in Y at mid-depth.
        /// </summary>
        public LinearDim DrawSteelDeckHeight()
        {
            Point3D DimensionStart = new Point3D();
            Point3D DimensionEnd = new Point3D();
            Point3D DimensionDragPoint = new Point3D();

            DimensionStart.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionStart.Y = SoffitDeckWithPlate.SteelDeckPlateYDesc.LastOrDefault().Y;
            DimensionStart.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.LastOrDefault().Z + SoffitDeckWithPlate.SteelPlateThinkness;

            DimensionEnd.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionEnd.Y = SoffitDeckWithPlate.SteelDeckPlateYDesc.LastOrDefault().Y;
            DimensionEnd.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.LastOrDefault().Z + SoffitDeckWithPlate.FluteDepth + SoffitDeckWithPlate.SteelPlateThinkness;

            DimensionDragPoint.X = SoffitDeckWithPlate.SteelDeckPlateXDesc.FirstOrDefault().X;
            DimensionDragPoint.Y = SoffitDeckWithPlate.SteelDeckPlateYDesc.LastOrDefault().Y - 1.5 * ScaleFactor;
            DimensionDragPoint.Z = SoffitDeckWithPlate.SteelDeckPlateZDesc.LastOrDefault().Z + SoffitDeckWithPlate.SteelPlateThinkness + (SoffitDeckWithPlate.FluteDepth * 0.5);

            return SoffitDeckWithPlate.DrawLinearDimension(Plane.ZY, DimensionStart, DimensionEnd, DimensionDragPoint, 2, Shared.Constants.LDSDHeight, -1.8, false);
        }

        #endregion
    }
}
