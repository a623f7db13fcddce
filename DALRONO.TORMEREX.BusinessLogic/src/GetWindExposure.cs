using System.Collections.ObjectModel;
using System;

using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System.Data;

namespace DALRONO.TORMEREX.BusinessLogic
{
    public static class GetWindExposure
    {
        /// <summary>
        /// Returns wind exposures from the first table, or an empty collection if the data is
        /// unusable or an exception was logged.
        /// </summary>
        public static ObservableCollection<WindExposure> GetWindExposures()
        {
            ObservableCollection<WindExposure> windExposureCols = new ObservableCollection<WindExposure>();
            try
            {
                DataSet windExposureData = LoadLookupValues.LoadWindExposures();//get wind exposures from sdf
                if (Utilities.IsDataSetUsable(windExposureData))//if the data set is usable then go ahead
                {
                    //convert the data to observable collection
                    windExposureCols = windExposureData.Tables[0].ToObservableCollection<WindExposure>();
                }
            }
            catch (Exception ex)
            {
                //if an exception occurs write into log
                Log.WriteLog("Error while getting GetWindExposures from sdf", LogType.Error, ex);
            }
            return windExposureCols;
        }        
    }
}
