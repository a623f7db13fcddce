namespace CommonModel
{
    /// <summary>
    /// Concrete weight classes, by the IDs of the base materials (Material table) they stand for.
    /// </summary>
    public enum ConcreteType
    {
        Normalweight = 1,
        Lightweight = 2
    }
}
