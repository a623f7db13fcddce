/*
 * Loads the tension spacing conditions offered for a design method. GetLookups forwards the method
 * currently selected in Globals to the static loader, so the list depends on that selection at the
 * moment of the call.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Spacing conditions in tension offered for a design method. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class SpacingTension : LookupsBase<SpacingTension>
    {
        public static ObservableCollection<SpacingTension> GetSpacingTensions(int selectedDesignMethod)
        {
            ObservableCollection<SpacingTension> spacingTensions = new ObservableCollection<SpacingTension>();
            try
            {
                // The lookup call takes the design method as an argument, and the result is read
                // from the first table only. A failure anywhere on this line leaves the empty
                // collection to be returned.
                spacingTensions = LoadLookupValues.GetSpacingTension(selectedDesignMethod).Tables[0].ToObservableCollection<SpacingTension>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting SpacingTension from sdf", LogType.Error, ex);
            }
            return spacingTensions;
        }

        public override ObservableCollection<SpacingTension> GetLookups()
        {
            // The selected method is read before the loader's try block, so an exception from that
            // read propagates to the caller.
            return GetSpacingTensions(Globals.Default.SelectedDesignMethod.Value);
        }
    }
}
