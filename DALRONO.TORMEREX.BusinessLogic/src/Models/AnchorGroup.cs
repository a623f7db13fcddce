/*
 * Holds one anchor group as a bindable value and name pair and loads the full list of groups for
 * selection. GetAnchorGroups asks LoadLookupValues for the group data set, converts its first
 * table into AnchorGroup items and puts an "ALL" entry with Value 0 at the front. Any failure is
 * logged, and whatever collection exists at that point is returned.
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
    public class AnchorGroup : INotifyPropertyChanged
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

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared setter helper: it assigns and raises PropertyChanged only when Object.Equals
        /// reports a difference, so setting Name to "ALL" twice raises one event. CallerMemberName
        /// fills in the calling property's name.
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

        public static ObservableCollection<AnchorGroup> GetAnchorGroups()
        {
            ObservableCollection<AnchorGroup> anchorGrps = new ObservableCollection<AnchorGroup>();
            try
            {
                System.Data.DataSet anchorGroups = LoadLookupValues.LoadAllAnchorGroups();
                if (Utilities.IsDataSetUsable(anchorGroups))
                {
                    anchorGrps = anchorGroups.Tables[0].ToObservableCollection<AnchorGroup>();
                    // The "ALL" entry is added only when the data set passes IsDataSetUsable, so
                    // an unusable or failed load yields an empty collection with no "ALL" choice.
                    anchorGrps.Insert(0, new AnchorGroup { Name = "ALL", Value = 0 });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - GetAnchorGroups()", LogType.Error, ex);
            }
            return anchorGrps;
        }
    }
}
