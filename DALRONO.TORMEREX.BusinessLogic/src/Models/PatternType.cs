using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Anchor patterns; the base-mounted preset gets its own set. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class PatternType : LookupsBase<PatternType>
    {
        public int AnchorCount { get; set; }

        /// <summary>
        /// Name of the pattern in force before the layout was edited into a custom one.
        /// </summary>
        public string OriginalPatternType { get; set; }

        public static ObservableCollection<PatternType> GetPatternTypes()
        {
            ObservableCollection<PatternType> patternTypes = new ObservableCollection<PatternType>();
            try
            {
                patternTypes = LoadLookupValues.GetPatternTypes().Tables[0].ToObservableCollection<PatternType>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting PatternType from sdf", LogType.Error, ex);
            }
            return patternTypes;
        }

        public override ObservableCollection<PatternType> GetLookups()
        {
            return GetPatternTypes();
        }
    }
}
