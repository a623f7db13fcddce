/*
 * Holds one location factor entry, a name with an optional numeric value, and loads the full list
 * from the data layer without any filter. Errors are logged and an empty collection is returned.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    public class LocationFactor : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        /// <summary>
        /// Nullable, so a factor can be absent rather than zero.
        /// </summary>
        private double? _value;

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

        public double? Value
        {
            get { return this._value; }

            // No equality check: every assignment raises PropertyChanged, including an assignment
            // of null.
            set
            {
                this._value = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Gets the Location factor from database.
        /// </summary>
        /// <returns>The Locationfactors</returns>
        public static ObservableCollection<LocationFactor> GetLocationFactors()
        {
            ObservableCollection<LocationFactor> allLoadStates = new ObservableCollection<LocationFactor>();

            try
            {
                // Takes no design method or preset, unlike most lookups here, and uses only the
                // first table of the result.
                allLoadStates = LoadLookupValues.GetLocationFactors().Tables[0].ToObservableCollection<LocationFactor>();
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while getting location factor from sdf", LogType.Error, ex);
            }

            return allLoadStates;
        }

        #region Event Handlers

        public event PropertyChangedEventHandler PropertyChanged;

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
