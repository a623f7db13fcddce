/*
 * Declares an empty internal class named Validations with no members.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View
{
    class Validations
    {
    }
}
