/*
 * Loads the hole conditions offered for a given design method as Name and Value pairs that raise
 * change notifications. It does not derive from LookupsBase and has no GetLookups, so callers must
 * pass the design method themselves.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Hole conditions offered for a design method. Value is the table ID as text. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class HoleCondition : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        private string _value;

        #endregion Fields

        public string Name
        {
            get { return this._name; }

            set
            {
                this._name = value;
                this.RaisePropertyChanged("Name");
            }
        }

        public string Value
        {
            get { return this._value; }

            set
            {
                this._value = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// The same method value always asks the lookup for the same set. A different method may
        /// return a different list, so callers should reload after the method changes.
        /// </summary>
        public static ObservableCollection<HoleCondition> GetHoleConditions(int selectedDesignMethod)
        {
            ObservableCollection<HoleCondition> holeConditions = new ObservableCollection<HoleCondition>();
            try
            {
                holeConditions = LoadLookupValues.GetHoleConditions(selectedDesignMethod).Tables[0].ToObservableCollection<HoleCondition>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting HoleCondition from sdf", LogType.Error, ex);
            }
            return holeConditions;
        }

        #region Event Handlers

        /// <summary>
        /// Marked non-serialized so that serializing a HoleCondition does not try to serialize the
        /// objects listening to it. A deserialized copy starts with no listeners.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters call this on every assignment, unchanged or not, with names that must match
        /// the property names exactly for bindings to refresh.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
