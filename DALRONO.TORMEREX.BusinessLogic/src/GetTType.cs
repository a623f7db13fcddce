using System.Collections.ObjectModel;
using System;

using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic
{
    /// <summary>
    /// Static loader for TType rows from the local database.
    /// </summary>
    public static class GetTType
    {
        /// <summary>
        /// Method to retrieve T- Types
        /// </summary>
        public static ObservableCollection<TType> LoadTTypes()
        {
            //create new list for storing T-Types
            ObservableCollection<TType> tTypeList = new ObservableCollection<TType>();
            // On any failure the empty list created above is returned, so callers must handle an
            // empty collection rather than an exception.
            try
            {
                //get T-Types from sdf
                System.Data.DataSet tTypeData = LoadLookupValues.LoadTTypes();
                //if the data set is usable then go ahead
                if (Utilities.IsDataSetUsable(tTypeData))
                {
                    //convert the data to observable collection
                    tTypeList = tTypeData.Tables[0].ToObservableCollection<TType>();
                }
            }
            catch (Exception ex)
            {
                //if an exception occurs write into log
                Log.WriteLog("Error in LoadTTypes", LogType.Error, ex);
            }
            return tTypeList;
        }
    }
}
