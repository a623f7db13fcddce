/*
 * Connects the load-conditions base that also handles a design class to the special structural
 * wall business object held by SpecialStructuralWall.Instance: the two Store overrides write the
 * load condition and the DesignClass1 value onto it, and Strength and AnchorFamilyID read from it
 * on every access, with no cached copy.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialStructuralWall
{
    /// <summary>
    /// Load conditions view model for special structural wall: the load condition, and the design
    /// class of the special structural wall business object.
    /// </summary>
    public class userControlLoadConditionsSpecialStructuralWallViewModel : PIRLoadConditionsDesignClassViewModelBase
    {
        public userControlLoadConditionsSpecialStructuralWallViewModel() : base("SelectedLoadConditionforSSW")
        {
        }

        protected override void StoreLoadCondition(LoadCondition loadCondition)
        {
            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedLoadCondition = loadCondition;
        }

        protected override double Strength
        {
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Strength; }
        }

        protected override int AnchorFamilyID
        {
            // As in the other load-condition view models, the family ID comes through
            // SelectedAnchor, so it follows whichever anchor is selected when read.
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor.AnchorFamilyID; }
        }

        protected override void StoreDesignClass1(DesignClass1 designClass1)
        {
            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedDesignClass1 = designClass1;
        }
    }
}
