using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Spacing conditions in shear offered for a design method; they share the table of the tension ones. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class SpacingShear : LookupsBase<SpacingShear>
    {
        public static ObservableCollection<SpacingShear> GetSpacingShears(int selectedDesignMethod)
        {
            ObservableCollection<SpacingShear> spacingShears = new ObservableCollection<SpacingShear>();
            try
            {
                spacingShears = LoadLookupValues.GetSpacingTension(selectedDesignMethod).Tables[0].ToObservableCollection<SpacingShear>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting SpacingShear from sdf", LogType.Error, ex);
            }
            return spacingShears;
        }

        public override ObservableCollection<SpacingShear> GetLookups()
        {
            return GetSpacingShears(Globals.Default.SelectedDesignMethod.Value);
        }
    }
}
