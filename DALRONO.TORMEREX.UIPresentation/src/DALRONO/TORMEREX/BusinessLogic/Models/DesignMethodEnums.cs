namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Design methods the start screen treats apart, by Specification ID (see BusinessObject.DesignMethod):
    /// ACI318 is the method selected first, ACI318TenthEdition goes with CEN (metric, steel to concrete,
    /// CEN default file), AS5216 is the Australian method.
    /// </summary>
    public enum DesignMethodEnums
    {
        ACI318 = 1,
        ACI318TenthEdition = 38,
        AS5216 = 7
    }
}
