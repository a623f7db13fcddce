/*
 * Loads the seismic tension conditions that apply to a design method. GetLookups forwards the
 * method selected in Globals to the static loader, so a list fetched before the method changed
 * stays stale until it is loaded again.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Seismic conditions in tension offered for a design method. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class SeismicConditionN : LookupsBase<SeismicConditionN>
    {
        public static ObservableCollection<SeismicConditionN> GetSeismicConditionsN(int selectedDesignMethod)
        {
            ObservableCollection<SeismicConditionN> seismicConditionNs = new ObservableCollection<SeismicConditionN>();
            try
            {
                // Only the first table of the data set is converted. Any exception on the way is
                // logged and yields an empty collection rather than reaching the caller.
                seismicConditionNs = LoadLookupValues.GetSeismicConditionsN(selectedDesignMethod).Tables[0].ToObservableCollection<SeismicConditionN>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting SeismicConditionN from sdf", LogType.Error, ex);
            }
            return seismicConditionNs;
        }

        public override ObservableCollection<SeismicConditionN> GetLookups()
        {
            // Reading SelectedDesignMethod happens before the loader's try, so a failure there
            // goes to the caller and does not become an empty list.
            return GetSeismicConditionsN(Globals.Default.SelectedDesignMethod.Value);
        }
    }
}
