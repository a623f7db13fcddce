using System.Collections.ObjectModel;
using System;

using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System.Data;

namespace DALRONO.TORMEREX.BusinessLogic
{
    public static class GetSurfaceTypes
    {
        /// <summary>
        /// Returns an empty collection when the data set is unusable or loading throws. The
        /// exception is logged and never rethrown.
        /// </summary>
        public static ObservableCollection<SurfaceType> LoadSurfaceTypes() {
            ObservableCollection<SurfaceType> calcList = new ObservableCollection<SurfaceType>();
            try
            {
                DataSet surfaceTypesData = LoadLookupValues.LoadSurfaceTypes();//get surface types from sdf
                // Only the first table of the data set is read.
                if (Utilities.IsDataSetUsable(surfaceTypesData))//if the data set is usable then go ahead
                {
                    //convert the data to observable collection
                    calcList = surfaceTypesData.Tables[0].ToObservableCollection<SurfaceType>();
                }
            }
            catch (Exception ex)
            {
                //if an exception occurs write into log
                Log.WriteLog("Error while getting Surface Types from sdf", LogType.Error, ex);
            }
            return calcList;
        }
        
    }
}
