/*
 * Loads the base plate stand-off types from the lookup data set. The list does not depend on the
 * design method, and GetLookups delegates to the static loader so both share one error path.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Stand-off types of the base plate. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class StandoffType : LookupsBase<StandoffType>
    {
        public static ObservableCollection<StandoffType> GetStandoffTypes()
        {
            ObservableCollection<StandoffType> standoffTypes = new ObservableCollection<StandoffType>();
            try
            {
                // Only the first table is read. A data set without tables throws on the index, and
                // that exception is logged in the catch below.
                standoffTypes = LoadLookupValues.GetStandoffTypes().Tables[0].ToObservableCollection<StandoffType>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting StandoffType from sdf", LogType.Error, ex);
            }
            return standoffTypes;
        }

        public override ObservableCollection<StandoffType> GetLookups()
        {
            return GetStandoffTypes();
        }
    }
}
