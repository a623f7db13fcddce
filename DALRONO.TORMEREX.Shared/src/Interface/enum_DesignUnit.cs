namespace DALRONO.TORMEREX.Interface.Resources
{
    /// <summary>Unit systems, by the values Globals.Default.CurrentDesignUnit holds.</summary>
    public enum enum_DesignUnit
    {
        IMPERIAL = 1,
        METRIC = 2
    }
}
