/*
 * Read/write contract for a view model that holds installation inputs. It has four boolean flags,
 * enum selections typed from BusinessLogic.Models, a location string, ShortTerm and LongTerm as
 * strings, and a numeric Strength.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;
using System;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab
{
    public interface IuserControlRectangularSlabInstallationViewModel
    {

        bool IsAnchorShear { get; set; }
        bool IsAnchorTension { get; set; }
        bool IsCloslySpaced { get; set; }

        bool IsSupplemental { get; set; }

        /// <summary>
        /// LongTerm and ShortTerm are strings, so any numeric use of them needs parsing.
        /// </summary>
        String LongTerm { get; set; }

        Direction SelectedDirection { get; set; }

        Edge SelectedEdge { get; set; }

        HoleCondition SelectedHoleCondition { get; set; }

        LoadState SelectedLoadState { get; set; }

        string SelectedLocation { get; set; }

        Method SelectedMethod { get; set; }

        SpacingShear SelectedSpacingShear { get; set; }

        SpacingTension SelectedSpacingTension { get; set; }

        State SelectedState { get; set; }

        TemperatureRange SelectedTemperatureRange { get; set; }

        BaseMaterialType SelectedType { get; set; }

        String ShortTerm { get; set; }

        double Strength { get; set; }
    }
}
