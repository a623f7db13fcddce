/*
 * Represents one approval as a bindable value and name pair and loads the approvals matching an
 * anchor group and an anchor type. GetApprovalsOnAnchorGroupandAnchorTypeID hands both IDs to
 * LoadLookupValues, turns the first table into Approval items and inserts an "ALL" entry with
 * Value 0 at index 0. Exceptions are logged rather than rethrown.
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
    public class Approval : INotifyPropertyChanged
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

        public static ObservableCollection<Approval> GetApprovalsOnAnchorGroupandAnchorTypeID(int anchorGroupId, int anchorTypeId)
        {
            ObservableCollection<Approval> approvals = new ObservableCollection<Approval>();
            try
            {
                // The local anchorTypes holds the approval rows returned for the given group and
                // type IDs.
                System.Data.DataSet anchorTypes = LoadLookupValues.LoadApprovalsOnAnchorGroupandAnchorTypeID(anchorGroupId, anchorTypeId);
                if (Utilities.IsDataSetUsable(anchorTypes))
                {
                    approvals = anchorTypes.Tables[0].ToObservableCollection<Approval>();
                    // Index 0 keeps "ALL" as the first choice; the entry exists only when
                    // IsDataSetUsable accepted the data, so an unusable result returns an empty
                    // collection.
                    approvals.Insert(0, new Approval { Name = "ALL", Value = 0 });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - GetApprovalsOnAnchorGroupandAnchorTypeId()", LogType.Error, ex);
            }
            return approvals;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips both the assignment and the event when the new value equals the old one by
        /// Object.Equals, which also handles null names.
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
