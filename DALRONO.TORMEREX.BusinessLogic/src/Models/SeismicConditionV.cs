/*
 * Loads the seismic shear conditions that apply to a design method. GetLookups forwards the method
 * selected in Globals to the static loader, so a list fetched earlier does not follow later method
 * changes until it is reloaded.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Seismic conditions in shear offered for a design method. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class SeismicConditionV : LookupsBase<SeismicConditionV>
    {
        public static ObservableCollection<SeismicConditionV> GetSeismicConditionsV(int selectedDesignMethod)
        {
            ObservableCollection<SeismicConditionV> seismicConditionVs = new ObservableCollection<SeismicConditionV>();
            try
            {
                // Only the first table of the data set is converted. Any exception on the way is
                // logged and yields an empty collection rather than reaching the caller.
                seismicConditionVs = LoadLookupValues.GetSeismicConditionsV(selectedDesignMethod).Tables[0].ToObservableCollection<SeismicConditionV>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting SeismicConditionV from sdf", LogType.Error, ex);
            }
            return seismicConditionVs;
        }

        public override ObservableCollection<SeismicConditionV> GetLookups()
        {
            // Reading SelectedDesignMethod happens outside the loader's try block, so a failure
            // there is not turned into an empty list.
            return GetSeismicConditionsV(Globals.Default.SelectedDesignMethod.Value);
        }
    }
}
