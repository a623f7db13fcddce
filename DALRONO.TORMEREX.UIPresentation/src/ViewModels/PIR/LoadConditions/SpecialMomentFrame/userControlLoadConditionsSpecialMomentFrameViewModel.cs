/*
 * Connects the shared load-conditions base to the special moment frame business object held by
 * SpecialMomentFrame.Instance: StoreLoadCondition writes the chosen load condition onto it, and
 * Strength and AnchorFamilyID read from it on every access, with no cached copy.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialMomentFrame
{
    /// <summary>
    /// Load conditions view model for special moment frame: the load condition of the special
    /// moment frame business object.
    /// </summary>
    public class userControlLoadConditionsSpecialMomentFrameViewModel : PIRLoadConditionsViewModelBase
    {
        /// <summary>
        /// The base receives "SelectedLoadConditionforSMF"; the shear dowels and special structural
        /// wall view models pass their own strings instead.
        /// </summary>
        public userControlLoadConditionsSpecialMomentFrameViewModel() : base("SelectedLoadConditionforSMF")
        {
        }

        protected override void StoreLoadCondition(LoadCondition loadCondition)
        {
            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedLoadCondition = loadCondition;
        }

        protected override double Strength
        {
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Strength; }
        }

        protected override int AnchorFamilyID
        {
            get { return DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor.AnchorFamilyID; }
        }
    }
}
