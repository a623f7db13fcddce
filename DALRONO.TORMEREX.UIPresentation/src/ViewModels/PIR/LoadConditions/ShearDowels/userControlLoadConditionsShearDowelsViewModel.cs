/*
 * Connects the shared load-conditions base to the shear dowels business object held by
 * ShearDowels.Instance: StoreLoadCondition writes the chosen load condition onto it, and Strength
 * and AnchorFamilyID read from it on every access, with no cached copy.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.ShearDowels
{
    /// <summary>
    /// Load conditions view model for shear dowels: the load condition of the shear dowels business
    /// object.
    /// </summary>
    public class userControlLoadConditionsShearDowelsViewModel : PIRLoadConditionsViewModelBase
    {
        public userControlLoadConditionsShearDowelsViewModel() : base("SelectedLoadConditionforSD")
        {
        }

        protected override void StoreLoadCondition(LoadCondition loadCondition)
        {
            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedLoadCondition = loadCondition;
        }

        protected override double Strength
        {
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Strength; }
        }

        protected override int AnchorFamilyID
        {
            // The family ID is taken through SelectedAnchor, so it follows whichever anchor the
            // business object has selected at the moment it is read.
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor.AnchorFamilyID; }
        }
    }
}
