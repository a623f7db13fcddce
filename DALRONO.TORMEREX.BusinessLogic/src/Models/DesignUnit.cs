using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Unit systems; the values are those stored as Globals.CurrentDesignUnit (1 English, 2 metric).
    /// </summary>
    public enum DesignUnitEnums
    {
        EnglishUnit = 1,
        MetricUnit = 2
    }

    /// <summary>
    /// Name/value pair of a unit system, as the start screen lists it and a design file records it.
    /// </summary>
    public class DesignUnit
    {
        // Values of Globals.Default.CurrentDesignUnit, under the names the code compares them by.
        public const int Imperial = 1, UnitEnglish = 1, USCustomary = 1;
        public const int SI = 2, UnitMetric = 2;

        public string Name { get; set; }

        public int Value { get; set; }

        public static ObservableCollection<DesignUnit> LoadDesignUnits()
        {
            return new ObservableCollection<DesignUnit>
            {
                new DesignUnit { Name = "English", Value = (int)DesignUnitEnums.EnglishUnit },
                new DesignUnit { Name = "Metric", Value = (int)DesignUnitEnums.MetricUnit }
            };
        }
    }
}
