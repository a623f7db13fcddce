namespace UnitsNet
{
    /// <summary>
    /// The quantity kinds the Quantity attributes name. UnitsNet 5 no longer has this enum; the names
    /// are the quantity names UnitConverter.ConvertByName accepts.
    /// </summary>
    public enum QuantityType
    {
        Undefined = 0,
        Area,
        Factor,
        Force,
        Length,
        Pressure,
        Temperature,
        Torque
    }
}
