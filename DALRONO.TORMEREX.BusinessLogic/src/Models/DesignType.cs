using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Design types offered on the start screen; the values are the IDs of the DesignType lookup table.
    /// </summary>
    public enum DesignTypeEnums
    {
        SteelConcrete = 1,
        SteelMasonry = 2,
        SteelSteel = 3,
        AISC341_10 = 4
    }

    /// <summary>
    /// Name/value pair of a design type, as the start screen lists it and a design file records it.
    /// </summary>
    public class DesignType
    {
        public string Name { get; set; }

        public int Value { get; set; }

        public static ObservableCollection<DesignType> LoadDesignTypes()
        {
            return new ObservableCollection<DesignType>
            {
                new DesignType { Name = "Steel to Concrete", Value = (int)DesignTypeEnums.SteelConcrete },
                new DesignType { Name = "Steel to Masonry", Value = (int)DesignTypeEnums.SteelMasonry },
                new DesignType { Name = "Steel to Steel", Value = (int)DesignTypeEnums.SteelSteel },
                new DesignType { Name = "AISC 341-10", Value = (int)DesignTypeEnums.AISC341_10 }
            };
        }
    }
}
