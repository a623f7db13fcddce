namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.ViewModel
{
    /// <summary>
    /// Carries a dimension edited in the 3D deck view back to the SODM action panel.
    /// </summary>
    public class SODMValues3DToActionControl
    {
        public string PropertyName { get; set; }
        public double PropertyValue { get; set; }
    }
}
