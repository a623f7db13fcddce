/*
 * Holds one location entry, a name with an integer value, and builds the location list for a
 * design preset. GetLocations reads the list from the data layer for one preset and builds a fixed
 * list in code for another. Every setter raises PropertyChanged on each assignment. A failing
 * query is logged and the empty collection is returned.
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
    /// Binary serializable; the event field below is excluded, so subscribers are not serialized.
    /// </summary>
    [Serializable]
    public class Location : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        private int _value;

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

        public int Value
        {
            get { return this._value; }

            set
            {
                this._value = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        ///   Gets the Locations
        /// </summary>
        public static ObservableCollection<Location> GetLocations(DesignPresets designPreset)
        {
            ObservableCollection<Location> allLoadStates = new ObservableCollection<Location>();

            try
            {
                // For SoffitOfDeckMember the list comes from the database.
                if (designPreset == DesignPresets.SoffitOfDeckMember)
                {
                    // Uses only the first table of the result; a missing table throws and is
                    // caught below.
                    allLoadStates =
                        LoadLookupValues.GetLocations(designPreset).Tables[0].ToObservableCollection<Location>();
                }

                else if (designPreset == DesignPresets.RectangularSlab)
                {
                    // For RectangularSlab four fixed entries are built in code, named "Location 1"
                    // to "Location 4" with values 1 to 4. Any other preset returns an empty list.
                    for (int i = 0; i < 4; i++)
                    {
                        // The object initializer runs the setters, but no handler is attached yet,
                        // so their notifications do nothing. Example: i = 2 gives Name "Location
                        // 3" and Value 3.
                        Location lookupsBase = new Location
                        {
                            Name = "Location " + (i + 1).ToString(),
                            Value = i + 1
                        };

                        allLoadStates.Add(lookupsBase);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while getting Location from sdf", LogType.Error, ex);
            }

            return allLoadStates;
        }

        #region Event Handlers

        [field: NonSerializedAttribute()]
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
