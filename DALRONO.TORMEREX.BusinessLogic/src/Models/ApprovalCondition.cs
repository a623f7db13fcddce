/*
 * Represents one approval condition as a bindable value and name pair and loads every condition
 * from LoadLookupValues. GetApprovalConditions converts the first table of the returned data set
 * into ApprovalCondition items when IsDataSetUsable accepts it. Unlike the group, type and
 * approval lists, it adds no "ALL" entry. Any exception is logged and an empty collection comes
 * back.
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
    public class ApprovalCondition : INotifyPropertyChanged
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

        public static ObservableCollection<ApprovalCondition> GetApprovalConditions()
        {
            ObservableCollection<ApprovalCondition> conds = new ObservableCollection<ApprovalCondition>();
            try
            {
                System.Data.DataSet approvalConds = LoadLookupValues.LoadApprovalConditions();
                if (Utilities.IsDataSetUsable(approvalConds))
                {
                    conds = approvalConds.Tables[0].ToObservableCollection<ApprovalCondition>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - GetAnchorConditions()", LogType.Error, ex);
            }
            // Returned even after a logged failure, so callers cannot tell a failed load from an
            // empty table.
            return conds;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only after assigning a changed value, with the property name
        /// filled in by CallerMemberName.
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
