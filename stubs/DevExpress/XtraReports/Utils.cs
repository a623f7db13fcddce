// Stand-in for DevExpress.Utils (not served): the float point and three-state boolean the reports use.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
