/*
 * Loads design class 1 entries from the lookup data set through the LookupsBase contract. Unlike
 * most lookups here it has no static accessor, so a caller needs an instance to reach GetLookups.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Design class 1 of the post-installed rebar designs. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class DesignClass1 : LookupsBase<DesignClass1>
    {
        public override ObservableCollection<DesignClass1> GetLookups()
        {
            ObservableCollection<DesignClass1> designClasses = new ObservableCollection<DesignClass1>();
            try
            {
                // The whole load is one expression, so a failure at any stage (the fetch, the
                // first-table index or the conversion) leaves the collection empty.
                designClasses = LoadLookupValues.GetDesignClass1().Tables[0].ToObservableCollection<DesignClass1>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting DesignClass1 from sdf", LogType.Error, ex);
            }
            return designClasses;
        }
    }
}
