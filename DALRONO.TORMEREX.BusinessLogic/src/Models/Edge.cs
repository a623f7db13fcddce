/*
 * Loads the edge types that are valid for a design method. The static loader takes the method as a
 * parameter, while GetLookups reads the current selection from Globals.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Edge types offered for a design method. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class Edge : LookupsBase<Edge>
    {
        public static ObservableCollection<Edge> GetEdges(int selectedDesignMethod)
        {
            ObservableCollection<Edge> edges = new ObservableCollection<Edge>();
            try
            {
                edges = LoadLookupValues.GetEdges(selectedDesignMethod).Tables[0].ToObservableCollection<Edge>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting Edge from sdf", LogType.Error, ex);
            }
            return edges;
        }

        public override ObservableCollection<Edge> GetLookups()
        {
            // Globals is read before GetEdges runs, so an exception from reading
            // SelectedDesignMethod reaches the caller instead of turning into an empty list.
            return GetEdges(Globals.Default.SelectedDesignMethod.Value);
        }
    }
}
