namespace DALRONO.TORMEREX.Services
{
    /// <summary>
    /// StandOffs IDs of the stand-off kinds whose anchors are drawn with clamping nuts and washers
    /// (with clamp: above and below the plate; without clamp, or both: below it).
    /// </summary>
    public enum StandOffType
    {
        WithoutClamp = 3,
        Both = 4,
        WithClamp = 5
    }
}
