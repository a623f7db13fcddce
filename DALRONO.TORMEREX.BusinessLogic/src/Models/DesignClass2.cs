/*
 * Loads design class 2 entries from the lookup data set through the LookupsBase contract. It has
 * no static accessor, so the list can be reached only through an instance's GetLookups.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Design class 2 of the post-installed rebar designs. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class DesignClass2 : LookupsBase<DesignClass2>
    {
        public override ObservableCollection<DesignClass2> GetLookups()
        {
            ObservableCollection<DesignClass2> designClasses = new ObservableCollection<DesignClass2>();
            try
            {
                // The fresh empty collection is replaced only when the fetch, the first-table
                // index and the conversion all succeed. Each call therefore returns a new list and
                // never shares one between calls.
                designClasses = LoadLookupValues.GetDesignClass2().Tables[0].ToObservableCollection<DesignClass2>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting DesignClass2 from sdf", LogType.Error, ex);
            }
            return designClasses;
        }
    }
}
