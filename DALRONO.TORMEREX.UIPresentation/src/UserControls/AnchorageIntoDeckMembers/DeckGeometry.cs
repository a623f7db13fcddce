/*
 * Builds the scaled dimensions of a deck member cross-section for drawing. The constructor picks
 * one fixed set of base dimensions by comparing the deck type string with the shared deck type
 * constants. It multiplies each base value by the scale factor, so every length grows in
 * proportion. A type that matches no constant gets the default set. Any exception is logged, not
 * rethrown, and fields not yet assigned stay at 0.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers
{
    /// <summary>
    /// Holds plain mutable values; nothing here checks them, so a caller can overwrite any
    /// dimension after construction.
    /// </summary>
    public class DeckGeometry
    {
        #region Properties

        /// <summary>
        /// Overall width of the member, already multiplied by the scale factor like every dimension
        /// below.
        /// </summary>
        public double DeckMemberWidth { get; set; }
        public double DeckMemberLength { get; set; }
        public double DeckConcreteHeight { get; set; }
        public double SteelPlateThinkness { get; set; }
        /// <summary>
        /// Upper and lower flute widths differ for B1 and N2 (a tapered flute) and are equal for
        /// the other types.
        /// </summary>
        public double FluteWidthUpper { get; set; }
        public double FluteWidthLower { get; set; }
        public double FluteDepth { get; set; }
        public double FluteSpan { get; set; }
        /// <summary>
        /// The constructor never sets this, so it stays null until a caller assigns it.
        /// </summary>
        public string AnchorPlacement { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// ScaleFactor is applied as a plain multiplier with no range check: 0 gives all-zero
        /// geometry, and a negative value flips every dimension's sign.
        /// </summary>
        public DeckGeometry(string DeckMemberType, double ScaleFactor)
        {
            try
            {
                // The == operator on strings compares them ordinally and is case-sensitive, so a
                // type that differs only in letter case falls through to the default branch.
                if (DeckMemberType == Constants.DeckMemberTypeB1)
                {
                    // Worked example: with ScaleFactor 2, B1 gives width 72, length 36, concrete
                    // height 6 and upper flute width 7.25.
                    DeckMemberWidth = ScaleFactor * 36;
                    DeckMemberLength = ScaleFactor * 18;
                    DeckConcreteHeight = ScaleFactor * 3;
                    SteelPlateThinkness = ScaleFactor * 0.1;
                    FluteWidthUpper = ScaleFactor * 3.625;
                    FluteWidthLower = ScaleFactor * 1.75;
                    FluteDepth = ScaleFactor * 1.5;
                    FluteSpan = ScaleFactor * 2.375;
                }
                else if (DeckMemberType == Constants.DeckMemberTypeW1)
                {
                    // W1 is the only type with a width of 32 and a length of 16. Every other
                    // branch uses 36 and 18.
                    DeckMemberWidth = ScaleFactor * 32;
                    DeckMemberLength = ScaleFactor * 16;
                    DeckConcreteHeight = ScaleFactor * 3;
                    SteelPlateThinkness = ScaleFactor * 0.1;
                    FluteWidthUpper = ScaleFactor * 1.3125;
                    FluteWidthLower = ScaleFactor * 1.3125;
                    FluteDepth = ScaleFactor * 1.375;
                    FluteSpan = ScaleFactor * 4.5625;
                }
                else if (DeckMemberType == Constants.DeckMemberTypeW4)
                {
                    DeckMemberWidth = ScaleFactor * 36;
                    DeckMemberLength = ScaleFactor * 18;
                    DeckConcreteHeight = ScaleFactor * 3;
                    SteelPlateThinkness = ScaleFactor * 0.1;
                    FluteWidthUpper = ScaleFactor * 4.5;
                    FluteWidthLower = ScaleFactor * 4.5;
                    FluteDepth = ScaleFactor * 3;
                    FluteSpan = ScaleFactor * 12;
                }
                else if (DeckMemberType == Constants.DeckMemberTypeW5)
                {
                    DeckMemberWidth = ScaleFactor * 36;
                    DeckMemberLength = ScaleFactor * 18;
                    DeckConcreteHeight = ScaleFactor * 3;
                    SteelPlateThinkness = ScaleFactor * 0.1;
                    FluteWidthUpper = ScaleFactor * 5;
                    FluteWidthLower = ScaleFactor * 5;
                    FluteDepth = ScaleFactor * 2.125;
                    FluteSpan = ScaleFactor * 12;
                }
                else if (DeckMemberType == Constants.DeckMemberTypeN2)
                {
                    DeckMemberWidth = ScaleFactor * 36;
                    DeckMemberLength = ScaleFactor * 18;
                    DeckConcreteHeight = ScaleFactor * 3;
                    SteelPlateThinkness = ScaleFactor * 0.1;
                    FluteWidthUpper = ScaleFactor * 3.875;
                    FluteWidthLower = ScaleFactor * 2.125;
                    FluteDepth = ScaleFactor * 3;
                    FluteSpan = ScaleFactor * 4.125;
                }
                else if (DeckMemberType == Constants.DeckMemberTypeW3)
                {
                    DeckMemberWidth = ScaleFactor * 36;
                    DeckMemberLength = ScaleFactor * 18;
                    DeckConcreteHeight = ScaleFactor * 3;
                    SteelPlateThinkness = ScaleFactor * 0.1;
                    FluteWidthUpper = ScaleFactor * 3.875;
                    FluteWidthLower = ScaleFactor * 3.875;
                    FluteDepth = ScaleFactor * 3.0;
                    FluteSpan = ScaleFactor * 12;
                }
                else
                {
                    // Default for any unmatched type. Its numbers equal the W4 set, so an unknown
                    // type is drawn exactly like W4.
                    DeckMemberWidth = ScaleFactor * 36;
                    DeckMemberLength = ScaleFactor * 18;
                    DeckConcreteHeight = ScaleFactor * 3;
                    SteelPlateThinkness = ScaleFactor * 0.1;
                    FluteWidthUpper = ScaleFactor * 4.5;
                    FluteWidthLower = ScaleFactor * 4.5;
                    FluteDepth = ScaleFactor * 3.0;
                    FluteSpan = ScaleFactor * 12;
                }
            }
            catch (Exception ex)
            {
                // The failure is only logged, so the caller still receives an object, with zeros
                // in any property not yet assigned.
                Log.WriteLog("Error in function DeckGeometry", LogType.Error, ex);
            }

        }
        #endregion
    }
}
