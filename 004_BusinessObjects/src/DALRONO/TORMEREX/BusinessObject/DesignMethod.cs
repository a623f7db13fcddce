using System;
using System.ComponentModel;

namespace DALRONO.TORMEREX.BusinessObject
{
    /// <summary>
    /// Name/value pair raising PropertyChanged for data binding. The event field is not serialized,
    /// so listeners are not carried through binary serialization.
    /// </summary>
    [Serializable]
    public class DesignMethod : INotifyPropertyChanged
    {
        private string _name;
        private int _value;

        public string Name
        {
            get { return _name; }

            set
            {
                // The event is raised even when the value is unchanged, so setting the same value
                // still notifies listeners.
                if (value != _name)
                {
                    _name = value;
                }
                RaisePropertyChanged("Name");
            }
        }

        public int Value
        {
            get { return _value; }

            set
            {
                if (value != _value)
                {
                    _value = value;
                }
                RaisePropertyChanged("Value");
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Subscribers are dropped on deserialization, so bindings must be attached again
        /// afterwards.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
