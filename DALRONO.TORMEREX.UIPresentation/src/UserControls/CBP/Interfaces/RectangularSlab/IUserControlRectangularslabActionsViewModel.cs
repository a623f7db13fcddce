/*
 * Read/write contract for a view model of load inputs. It covers base and edge covers, forces
 * along and moments about X, Y and Z, load reversals in X and Y, a sustained load, three flags,
 * and enum selections that include two seismic conditions.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab
{
    public interface IuserControlRectangularslabActionsViewModel
    {
        double CoverBase { get; set; }
        double CoverEdge { get; set; }
        double ForceXAxis { get; set; }

        double ForceYAxis { get; set; }

        double ForceZAxis { get; set; }

        bool IsResultsinASD { get; set; }

        bool IsShorttermLoading { get; set; }

        bool IsTorquedAnchor { get; set; }

        double LoadReversalX { get; set; }

        double LoadReversalY { get; set; }

        double MomentXAxis { get; set; }

        double MomentYAxis { get; set; }

        double MomentZAxis { get; set; }

        BaseCondition SelectedBaseCondition { get; set; }
        LoadCombination SelectedLoadcombination { get; set; }

        /// <summary>
        /// This has the same name and type as SelectedLoadState on the installation interface, so
        /// one class can satisfy both with a single property.
        /// </summary>
        LoadState SelectedLoadState { get; set; }
        SeismicConditionN SelectedSeismicConditionN { get; set; }

        SeismicConditionV SelectedSeismicConditionV { get; set; }

        double SustainedLoadN { get; set; }
    }
}
