/*
 * Loads the drilling methods for the post-installed rebar designs as Name and Value pairs that
 * raise change notifications. It does not derive from LookupsBase, so only the static loader
 * produces the list.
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
    /// Drilling methods of the post-installed rebar designs. Value is the table ID as text. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class DrillBitType : INotifyPropertyChanged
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
                // The event is raised on every assignment, even when the text is unchanged, so
                // bound controls refresh on each set.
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

        public static ObservableCollection<DrillBitType> GetDrillBitTypes()
        {
            ObservableCollection<DrillBitType> drillBitTypes = new ObservableCollection<DrillBitType>();
            try
            {
                // This source is specific to post-installed rebar and takes no design method, so
                // the same list is returned whatever method is selected.
                drillBitTypes = LoadLookupValues.GetDrillBitTypesForPIR().Tables[0].ToObservableCollection<DrillBitType>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting DrillBitType from sdf", LogType.Error, ex);
            }
            return drillBitTypes;
        }

        #region Event Handlers

        /// <summary>
        /// The event's backing field is excluded from serialization, so subscribers are not written
        /// out with the object. After a deserialization the event has no handlers until something
        /// subscribes again.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when there are no subscribers. The property name comes from the
        /// caller's literal, so a renamed property also needs its string updated.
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
