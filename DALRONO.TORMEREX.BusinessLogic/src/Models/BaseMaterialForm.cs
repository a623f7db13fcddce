using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Base material forms; for the soffit preset with the flute dimensions of the deck. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class BaseMaterialForm : LookupsBase<BaseMaterialForm>
    {
        public double FluteWidthLower { get; set; }

        public static ObservableCollection<BaseMaterialForm> GetBaseMaterialForms()
        {
            ObservableCollection<BaseMaterialForm> baseMaterialForms = new ObservableCollection<BaseMaterialForm>();
            try
            {
                baseMaterialForms = LoadLookupValues.GetMaterialBaseForms().Tables[0].ToObservableCollection<BaseMaterialForm>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting BaseMaterialForm from sdf", LogType.Error, ex);
            }
            return baseMaterialForms;
        }

        public override ObservableCollection<BaseMaterialForm> GetLookups()
        {
            return GetBaseMaterialForms();
        }
    }
}
