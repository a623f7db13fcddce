/*
 * Supplies the load condition lookup list for the design method currently selected in the global
 * settings.
 */
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    public class LoadCondition : LookupsBase<LoadCondition>
    {

        public override System.Collections.ObjectModel.ObservableCollection<LoadCondition> GetLookups()
        {
            ObservableCollection<LoadCondition> allLoadConditions = new ObservableCollection<LoadCondition>();

            try
            {
                // Works as an instance method but ignores the instance's own Name and Value. Any
                // failure, including a missing first table, is logged and an empty collection is
                // returned.
                allLoadConditions = LoadLookupValues.GetLoadConditions(Globals.Default.SelectedDesignMethod.Value).Tables[0].ToObservableCollection<LoadCondition>();
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while getting loadCondition from sdf", LogType.Error, ex);
            }
            return allLoadConditions;
        }
    }
}
