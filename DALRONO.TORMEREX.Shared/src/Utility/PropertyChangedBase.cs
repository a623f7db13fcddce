using System;
using System.ComponentModel;

namespace DALRONO.TORMEREX.Shared.Utility
{
    /// <summary>Base of view models that raise PropertyChanged by name.</summary>
    [Serializable]
    public class PropertyChangedBase : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
