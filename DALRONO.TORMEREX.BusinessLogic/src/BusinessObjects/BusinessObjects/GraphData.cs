namespace BusinessObjects.BusinessObjects
{
    /// <summary>
    /// One result row (design proof, demand, capacity, utilisation) of an anchor's tension or shear
    /// checks, kept on AnchorData for the comparison chart and table of Calculate All.
    /// </summary>
    public class GraphData
    {
        public string DesignProof { get; set; }
        public double Demand { get; set; }
        public double Capacity { get; set; }
        public double Utilization { get; set; }
        public string Status { get; set; }
        public string Critical { get; set; }
    }
}
