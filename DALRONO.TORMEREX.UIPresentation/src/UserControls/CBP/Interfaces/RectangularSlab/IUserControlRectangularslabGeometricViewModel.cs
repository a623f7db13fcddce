using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab
{
    /// <summary>
    /// Geometric settings of a rectangular slab that the test model and the geometric view share.
    /// </summary>
    public interface IuserControlRectangularslabGeometricViewModel
    {
        BaseMaterialForm SelectedType { get; set; }

        double Strength { get; set; }
    }
}
