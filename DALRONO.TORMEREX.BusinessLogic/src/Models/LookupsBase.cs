/*
 * Generic base for lookup entries with a nullable integer value, a name and change notification;
 * each subclass must supply its own list through GetLookups.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Base model for retrieving lookup tables
    /// </summary>
    [Serializable]
    public abstract class LookupsBase<T> : INotifyPropertyChanged
    {
        //Private variables
        private int? _value;
        private string _name;

        //Public Variables
        public int? Value
        {
            get { return _value; }

            // Every assignment notifies, even with the same value, and null is allowed.
            set
            {
                _value = value;
                RaisePropertyChanged("Value");
            }
        }

        public string Name
        {
            get { return _name; }

            set
            {
                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// This functions is used to get lookups value based on selection
        /// </summary>
        /// 
        /// <returns></returns>
        public abstract ObservableCollection<T> GetLookups();

        #region Event Handlers

        /// <summary>
        /// Excludes the delegate field from binary serialization, so deserialized objects start
        /// with no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
