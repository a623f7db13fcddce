/*
 * Loads the profile families offered for a design method. The static loader takes an explicit
 * method value, while GetLookups uses the method currently selected in Globals, so the two can
 * return different lists for different methods.
 */
using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Profile families offered for a design method. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class ProfileType : LookupsBase<ProfileType>
    {
        public static ObservableCollection<ProfileType> GetProfileTypes(int selectedDesignMethod)
        {
            ObservableCollection<ProfileType> profileTypes = new ObservableCollection<ProfileType>();
            try
            {
                // A failure in the fetch, the first-table index or the conversion ends in the
                // catch, and the empty collection made above is returned.
                profileTypes = LoadLookupValues.GetProfileTypes(selectedDesignMethod).Tables[0].ToObservableCollection<ProfileType>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting ProfileType from sdf", LogType.Error, ex);
            }
            return profileTypes;
        }

        public override ObservableCollection<ProfileType> GetLookups()
        {
            // The selection is read outside the loader's try block, so an exception raised while
            // reading it is not caught here.
            return GetProfileTypes(Globals.Default.SelectedDesignMethod.Value);
        }
    }
}
