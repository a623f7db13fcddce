/*
 * Loads base conditions, each with a CoverBase and a CoverEdge value, from the lookup data set and
 * serves them through the LookupsBase contract. GetLookups only delegates to the static loader, so
 * both entry points share one error path.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Base conditions with their base and edge covers. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class BaseCondition : LookupsBase<BaseCondition>
    {
        public double CoverBase { get; set; }

        public double CoverEdge { get; set; }

        public static ObservableCollection<BaseCondition> GetBaseConditions()
        {
            ObservableCollection<BaseCondition> baseConditions = new ObservableCollection<BaseCondition>();
            try
            {
                // Only the first table of the returned data set is read. A data set with no tables
                // throws on the index, and that exception is handled in the catch below like any
                // other load failure.
                baseConditions = LoadLookupValues.GetBaseConditions().Tables[0].ToObservableCollection<BaseCondition>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting BaseCondition from sdf", LogType.Error, ex);
            }
            return baseConditions;
        }

        public override ObservableCollection<BaseCondition> GetLookups()
        {
            return GetBaseConditions();
        }
    }
}
