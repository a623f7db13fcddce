#region
#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    /// <summary>
    /// The load condition chosen for a post-installed rebar design.
    /// </summary>
    public class PIRSelectedLoadCondition1
    {
        public Models.LoadCondition SelectedLoadCondition { get; set; }
    }
}
