/*
 * Mirrors anchor choices made in the inherited selector onto the shared slab business object. A
 * PropertyChanged handler, attached in the constructor, first filters by design preset and then
 * routes four property names to matching business-object setters. Family changes also broadcast an
 * AnchorType message on the default messenger. Any other property name falls through the switch
 * and changes nothing.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor
{
    using System.ComponentModel;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
    using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
    using DALRONO.TORMEREX.Shared;
    using DALRONO.TORMEREX.Shared.Utility;
    using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted;

    /// <summary>
    /// Anchor selector of the slab design: the base-mounted selector's lists, loads and messages,
    /// with each choice also written to the slab business object (which recalculates), and the
    /// anchor kind sent to the installation panel.
    /// </summary>
    internal class userControlAnchorSelectorViewModelCBP : userControlAnchorSelectorViewModelBME
    {
        public userControlAnchorSelectorViewModelCBP()
        {
            // Because the view model listens to its own event, every inherited setter that raises
            // PropertyChanged reaches the business object. The handler is never detached, so it
            // lives as long as the view model.
            PropertyChanged += OnSelectionChanged;
        }

        private void OnSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Under any other preset the change stays in the view model only.
            if (Globals.Default.SelectedDesignPreset != DesignPresets.RectangularSlab && Globals.Default.SelectedDesignPreset != DesignPresets.TopOfDeckMember)
                return;
            // The business object is read from the singleton on every event rather than cached, so
            // the current field value is always the one written.
            var businessObject = RectangularSlab.Instance._rectangularSlabBusinessObject;
            switch (e.PropertyName)
            {
                case "SelectedAnchor":
                    businessObject.SelectedAnchor = SelectedAnchor;
                    SendAnchorType(SelectedAnchor);
                    break;
                // Both lists write the same SelectedAnchor property, so whichever list changed
                // last decides the business object's anchor.
                case "SelectedMechanicalAnchor":
                    businessObject.SelectedAnchor = SelectedMechanicalAnchor;
                    SendAnchorType(SelectedMechanicalAnchor);
                    break;
                case "SelectedAnchorMaterial":
                    businessObject.SelectedAnchorMaterial = SelectedAnchorMaterial;
                    break;
                case "SelectedAnchorSize":
                    businessObject.SelectedAnchorSize = SelectedAnchorSize;
                    break;
            }
        }

        private static void SendAnchorType(AnchorFamily anchor)
        {
            // A cleared selection sends nothing, so listeners keep the last kind they were sent.
            if (anchor == null)
                return;
            // Both flags come from AnchorGroupId. A family in any other group sends both as false.
            Messenger.Default.Send(new DALRONO.TORMEREX.BusinessLogic.Messages.AnchorType
            {
                IsAdhesive = anchor.AnchorGroupId == (int)AnchorGroups.Adhesive,
                IsCastInplace = anchor.AnchorGroupId == (int)AnchorGroups.CastInPlace
            });
        }
    }
}
