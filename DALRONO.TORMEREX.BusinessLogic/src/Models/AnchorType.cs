/*
 * Represents one anchor type as a bindable value and name pair and loads the types that belong to
 * a given anchor group. GetAnchorTypesOnAnchorGroupId passes the group ID to LoadLookupValues,
 * converts the first table of the result into AnchorType items and places an "ALL" entry with
 * Value 0 first. Errors are logged and the collection is still returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    public class AnchorType : INotifyPropertyChanged
    {
        private int _value;
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                RaisePropertyChanged(value, ref _value);
            }
        }

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                RaisePropertyChanged(value, ref _name);
            }
        }

        public static ObservableCollection<AnchorType> GetAnchorTypesOnAnchorGroupId(int anchorGroupId)
        {
            ObservableCollection<AnchorType> anchorTypes = new ObservableCollection<AnchorType>();
            try
            {
                // The local named approvals holds the anchor type rows for the requested group.
                System.Data.DataSet approvals = LoadLookupValues.LoadAnchorTypesOnAnchorGroupId(anchorGroupId);
                if (Utilities.IsDataSetUsable(approvals))
                {
                    anchorTypes = approvals.Tables[0].ToObservableCollection<AnchorType>();
                    // Inserted only after a usable load, so an empty or failed result has no "ALL"
                    // entry; a caught exception leaves the initial empty collection.
                    anchorTypes.Insert(0, new AnchorType { Name = "ALL", Value = 0 });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - GetAnchorTypesOnAnchorGroupId()", LogType.Error, ex);
            }
            return anchorTypes;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Assigns and raises only on a real change per Object.Equals; CallerMemberName supplies
        /// "Value" or "Name".
        /// </summary>
        private void RaisePropertyChanged<T>(T value, ref T field, [CallerMemberName]string propertyName = "")
        {
            if (!Object.Equals(value, field))
            {
                field = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
