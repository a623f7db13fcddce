/*
 * Lookup models whose properties raise PropertyChanged on every set, so UI bindings refresh even
 * when a value is reassigned unchanged. State, TemperatureRange and BaseMaterialType each have a
 * static loader that takes the first table of a LoadLookupValues query and converts it into an
 * ObservableCollection. The loaders read shared settings from Globals.Default, such as the current
 * culture and the selected design method. Temperature builds its list in code, based on the
 * current design unit. Each loader catches any exception and logs it, then returns whatever the
 * collection held at that moment, which is often empty.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;
using UnitsNet;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Serializable lookup row carrying a display name, a value code and an image that is fetched
    /// separately by ImageID.
    /// </summary>
    [Serializable]
    public class State : INotifyPropertyChanged
    {
        private string _name;
        private string _value;
        private int _imageID;
        private byte[] _image;

        public String Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChanged("Name"); }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; RaisePropertyChanged("Value"); }
        }

        public int ImageID
        {
            get { return _imageID; }
            set { _imageID = value; RaisePropertyChanged("ImageID"); }
        }

        /// <summary>
        /// Excluded from XML serialization, so the bytes must be reloaded through ImageID after the
        /// object is read back.
        /// </summary>
        [XmlIgnore]
        public byte[] Image
        {
            get { return _image; }
            // Arrays are compared by reference, and the event is raised whether or not the
            // reference changed.
            set { if (value != _image) { _image = value; } RaisePropertyChanged("Image"); }
        }
        /// <summary>
        /// Loads all states for the current culture and then fills in missing images. With the
        /// default isPIR of true, rows whose Value is "2" are dropped before any images are loaded.
        /// </summary>
        public static ObservableCollection<State> GetStates(bool isPIR = true)
        {
            //Getting the states as per PIR
            var states = new ObservableCollection<State>();

            try
            {
                states = LoadLookupValues.GetStates(Globals.Default.CurrentCulture).Tables[0].ToObservableCollection<State>();
                // The Where produces a new collection, so the one returned is not the instance
                // that was built from the table.
                if (isPIR == true)
                { states = states.Where(t => t.Value != "2").ToObservableCollection<State>(); }

                // Images load concurrently, one call per row. Each Image setter, and so each
                // PropertyChanged, may run on a thread-pool thread rather than the caller's
                // thread.
                Parallel.ForEach(states, item =>
                {
                    if (item.Image == null)
                    {
                        item.Image = LoadLookupValues.LoadImageOnImageId(item.ImageID, "Image");
                    }
                });
            }
            catch (Exception ex)
            {
                // If an image load fails, states is already assigned, so the list comes back with
                // some images possibly still null.
                Log.WriteLog("Error while getting States from sdf", LogType.Error, ex);
            }

            return states;
        }

        /// <summary>
        /// Keeps event subscribers out of binary serialization. After deserialization the event is
        /// null, which is why RaisePropertyChanged checks for null.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    public class TemperatureRange : INotifyPropertyChanged
    {
        private string _shortTermName;
        private double _shortTermValue;
        private string _longTermName;
        private double _longTermValue;
        private string _name;
        private int _id;

        public string ShortTermName
        {
            get { return _shortTermName; }
            set { _shortTermName = value; RaisePropertyChanged("ShortTermName"); }
        }

        /// <summary>
        /// Marked as a temperature quantity for consumers of the Quantity attribute.
        /// </summary>
        [Quantity(QuantityType.Temperature, -1)]
        public double ShortTermValue
        {
            get { return _shortTermValue; }
            set { _shortTermValue = value; RaisePropertyChanged("ShortTermValue"); }
        }

        public string LongTermName
        {
            get { return _longTermName; }
            set { _longTermName = value; RaisePropertyChanged("LongTermName"); }
        }

        [Quantity(QuantityType.Temperature, -1)]
        public double LongTermValue
        {
            get { return _longTermValue; }
            set { _longTermValue = value; RaisePropertyChanged("LongTermValue"); }
        }

        public string Name
        {
            get { return _name; }
            // Raises PropertyChanged even when the new name equals the old one.
            set { if (value != _name) { _name = value; } RaisePropertyChanged("Name"); }
        }

        public int ID
        {
            get { return _id; }
            set { if (value != _id) { _id = value; } RaisePropertyChanged("ID"); }
        }


        /// <summary>
        /// Unlike the other loaders, this query is not filtered by culture or design method. On
        /// failure an empty collection is returned.
        /// </summary>
        public static ObservableCollection<TemperatureRange> GetTemperatureRanges()
        {
            var temperatures = new ObservableCollection<TemperatureRange>();

            try
            {
                temperatures = LoadLookupValues.GetTemperatureRanges().Tables[0].ToObservableCollection<TemperatureRange>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting temperature from sdf", LogType.Error, ex);
            }
            return temperatures;
        }

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Not marked Serializable. Its items are generated on demand and are not loaded from the
    /// lookup data.
    /// </summary>
    public class Temperature : INotifyPropertyChanged
    {
        private string _name;
        private double _value;

        public int Index { get; set; }
        public string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChanged("Name"); }
        }

        public double Value
        {
            get { return _value; }
            set { _value = value; RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Builds one entry per whole Fahrenheit degree, from initialTemperature up to 249
        /// inclusive. With the default of -40, that gives 290 entries with Index 0 through 289. If
        /// the design unit is neither USCustomary nor SI, the list is empty.
        /// </summary>
        public static ObservableCollection<Temperature> GetTemperatures(double initialTemperature = -40.0)
        {
            // The cast truncates toward zero, so -40.7 starts at -40. A start at or above 250
            // yields no entries.
            int temperatureCounter = (int)initialTemperature;
            var temperatures = new ObservableCollection<Temperature>();

            try
            {
                var i = 0;
                if (Globals.Default.CurrentDesignUnit == DesignUnit.USCustomary)
                {
                    // In US customary units the step value is used as is, for example Name "-40°F"
                    // with Value -40.
                    for (int index = temperatureCounter; index < 250; index++)
                    {
                        temperatures.Add(new Temperature {Index=i, Name = index + "°F", Value = index });
                        i += 1;
                    }
                }
                else if (Globals.Default.CurrentDesignUnit == DesignUnit.SI)
                {
                    // In SI units the same Fahrenheit steps are converted to Celsius. The Celsius
                    // values are therefore not whole degrees, and they are spaced 5/9 of a degree
                    // apart.
                    for (int index = temperatureCounter; index < 250; index++)
                    {
                        // Applies (F - 32) * 5/9 and rounds to one decimal. For example, 100 gives
                        // 68 * 0.5556 = 37.777…, which rounds to 37.8, while -40 maps to -40.
                        var temperature = Math.Round((index - 32) * (0.5555555555555556), 1);
                        // The name is formatted with the current culture's decimal separator, for
                        // example "37.8°C". Value holds the rounded Celsius number.
                        temperatures.Add(new Temperature {Index=i, Name = temperature + "°C", Value = (double)temperature });
                        i += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting method from sdf", LogType.Error, ex);
            }
            return temperatures;
        }

        /// <summary>
        /// Not marked NonSerialized, because this class is never serialized.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Serializable material row with a code, a minimum and maximum strength, and an image fetched
    /// by ImageID.
    /// </summary>
    [Serializable]
    public class BaseMaterialType : INotifyPropertyChanged
    {
        private string _name;
        private int _value;
        private double _strengthMinimum;
        private double _strengthMaximum;
        private int _imageID;
        private byte[] _image;

        public String Name
        {
            get { return _name; }
            set { if (value != _name) { _name = value; } RaisePropertyChanged("Name"); }
        }

        public int Value
        {
            get { return _value; }
            set { if (value != _value) { _value = value; } RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Marked as a pressure quantity for consumers of the Quantity attribute.
        /// </summary>
        [Quantity(QuantityType.Pressure, 22)]
        public Double StrengthMinimum
        {
            get { return _strengthMinimum; }
            set { if (value != _strengthMinimum) { _strengthMinimum = value; } RaisePropertyChanged("StrengthMinimum"); }
        }

        [Quantity(QuantityType.Pressure, 22)]
        public Double StrengthMaximum
        {
            get { return _strengthMaximum; }
            set { if (value != _strengthMaximum) { _strengthMaximum = value; } RaisePropertyChanged("StrengthMaximum"); }
        }

        public int ImageID
        {
            get { return _imageID; }
            set { _imageID = value; RaisePropertyChanged("ImageID"); }
        }

        [XmlIgnore]
        public byte[] Image
        {
            get { return _image; }
            set { if (value != _image) { _image = value; } RaisePropertyChanged("Image"); }
        }

        /// <summary>
        /// Loads the base material types for the selected design method and the current culture,
        /// then fills in missing images in parallel in the same way as GetStates. An exception
        /// while reading SelectedDesignMethod.Value is caught and logged like any load error.
        /// </summary>
        public static ObservableCollection<BaseMaterialType> GetTypes()
        {
            var types = new ObservableCollection<BaseMaterialType>();

            try
            {
                types = LoadLookupValues.GetMaterialBaseTypes(Globals.Default.SelectedDesignMethod.Value, Globals.Default.CurrentCulture).Tables[0].ToObservableCollection<BaseMaterialType>();
                // Image setters may raise PropertyChanged on worker threads.
                Parallel.ForEach(types, item =>
                {
                    if (item.Image == null)
                    {
                        item.Image = LoadLookupValues.LoadImageOnImageId(item.ImageID, "Image");
                    }
                });
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting type from sdf", LogType.Error, ex);
            }

            return types;
        }

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Numbered warning entry with a key and a text value, serializable like the lookup rows.
    /// </summary>
    [Serializable]

    public class Warnings : INotifyPropertyChanged
    {
        int _number;
        string _value;
        string _key;
        public int Number
        {
            get { return _number; }
            set { if (value != _number) { _number = value; } RaisePropertyChanged("Number"); }
        }

        public string Value
        {
            get { return _value; }
            set { if (value != _value) { _value = value; } RaisePropertyChanged("Value"); }
        }

        public string Key
        {
            get { return _key; }
            set { if (value != _key) { _key = value; } RaisePropertyChanged("Key"); }
        }

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Same shape as Warnings, but identified by Id instead of Number.
    /// </summary>
    [Serializable]

    public class WarningsforReport : INotifyPropertyChanged
    {
        int _id;
        string _value;
        string _key;
        public int Id
        {
            get { return _id; }
            // Raises PropertyChanged even when the Id is unchanged.
            set { if (value != _id) { _id = value; } RaisePropertyChanged("Id"); }
        }

        public string Value
        {
            get { return _value; }
            set { if (value != _value) { _value = value; } RaisePropertyChanged("Value"); }
        }

        public string Key
        {
            get { return _key; }
            set { if (value != _key) { _key = value; } RaisePropertyChanged("Key"); }
        }

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
