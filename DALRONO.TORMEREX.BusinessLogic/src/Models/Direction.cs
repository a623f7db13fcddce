/*
 * Loads the installation directions from the lookup data set. A static accessor serves callers
 * that have no instance, and GetLookups returns the same result for code written against
 * LookupsBase.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Installation directions. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class Direction : LookupsBase<Direction>
    {
        public static ObservableCollection<Direction> GetDirections()
        {
            ObservableCollection<Direction> directions = new ObservableCollection<Direction>();
            try
            {
                // The direction list does not depend on the design method, so every call returns
                // the same full table.
                directions = LoadLookupValues.GetDirections().Tables[0].ToObservableCollection<Direction>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting Direction from sdf", LogType.Error, ex);
            }
            return directions;
        }

        public override ObservableCollection<Direction> GetLookups()
        {
            return GetDirections();
        }
    }
}
