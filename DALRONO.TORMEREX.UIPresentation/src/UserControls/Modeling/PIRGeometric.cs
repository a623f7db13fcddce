namespace DALRONO.TORMEREX.UIPresentation.UserControls.Modeling
{
    /// <summary>
    /// Message sent by the 2D sketch when a dimension is edited: the dimension's line-type name
    /// (one of the Const_* geometric names) and the value typed for it.
    /// </summary>
    public class PIRGeometric
    {
        public string geometricName { get; set; }

        public double geometricvalue { get; set; }
    }
}
