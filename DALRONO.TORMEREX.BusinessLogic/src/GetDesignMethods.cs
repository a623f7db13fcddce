using System.Collections.ObjectModel;
using System;

using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System.Data;

namespace DALRONO.TORMEREX.BusinessLogic
{
    public static class GetDesignMethods
    {
        /// <summary>
        /// Returns design methods from the first table, or an empty collection on unusable data or
        /// a logged exception.
        /// </summary>
        public static ObservableCollection<DesignMethod> LoadDesignMethods() {
            ObservableCollection<DesignMethod> designMethods = new ObservableCollection<DesignMethod>();
            try
            {
                // The variable name refers to surface types, but it holds the design-method data
                // set.
                DataSet surfaceTypesData = LoadLookupValues.LoadDesignMethods();//get design methods from sdf
                if (Utilities.IsDataSetUsable(surfaceTypesData))//if the data set is usable then go ahead
                {
                    //convert the data to observable collection
                    designMethods = surfaceTypesData.Tables[0].ToObservableCollection<DesignMethod>();
                }
            }
            catch (Exception ex)
            {
                //if an exception occurs write into log
                Log.WriteLog("Error in LoadDesignMethods", LogType.Error, ex);
            }
            return designMethods;
        }
    }
}
