/*
 * Checks on a background task whether a base material thickness falls below the minimum hmin, and
 * returns a keyed error message object. It also keeps the shared global 3D error list in step: the
 * "BaseMaterialThickness" entry is removed first and added back only when the check fails. When
 * the soffit design preset is selected, it then sends a completion message carrying the global
 * anchor force object.
 */
using System.Threading.Tasks;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.Validations
{
    public static class SoffitOfDeckMemberValidations
    {
        public static Task<RandomErrorMessage> ValidateBaseMaterialThickness(double hmin,
            double baseMaterialThickness)
        {
            return Task.Factory.StartNew(() =>
            {
                var baseMaterialThicknessErrorMessage = new RandomErrorMessage();
                baseMaterialThicknessErrorMessage.Key = "BaseMaterialThicknessErrorMessageSODM";

                // Removing the entry first means a passing value leaves no stale error behind, and
                // a null list is simply skipped.
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("BaseMaterialThickness"))
                {
                    Globals.Default.ErrorList3D.Remove("BaseMaterialThickness");
                }

                // Equal values pass, so a thickness of 100 with hmin 100 gives no error.
                if (baseMaterialThickness < hmin)
                {
                    baseMaterialThicknessErrorMessage.ErrorMessages = new System.Collections.Generic.List<string>();
                    baseMaterialThicknessErrorMessage.Value = string.Format(LocalizedText.BaseMaterialThicknessErrorMessageSODM, baseMaterialThickness, hmin);
                    baseMaterialThicknessErrorMessage.ErrorMessages.Add(baseMaterialThicknessErrorMessage.Value);

                    if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("BaseMaterialThickness"))
                    {
                        Globals.Default.ErrorList3D.Add("BaseMaterialThickness");
                    }

                }
                else
                {
                    // Null ErrorMessages, not an empty list, marks success.
                    baseMaterialThicknessErrorMessage.ErrorMessages = null;
                }

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    Messenger.Default.Send<AnchorForce>((AnchorForce)Globals.Default.AnchorForceObj, "SODM_ValidationForUiComplete");
                }

                return baseMaterialThicknessErrorMessage;
            });
        }
    }
}
