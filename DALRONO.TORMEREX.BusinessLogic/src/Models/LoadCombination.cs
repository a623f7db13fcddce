/*
 * Holds one load combination entry, with a name, a numeric value and a picture, and loads the list
 * for a design method. GetLoadCombinations turns the first table of the data-layer result into
 * objects. It then gives each entry without a picture the placeholder image, working through the
 * entries in parallel. Any failure, including a missing table, is logged, and the collection built
 * so far is returned.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Fields take part in binary serialization; the event's delegate field is excluded below, and
    /// Image is left out of XML serialization.
    /// </summary>
    [Serializable]
    public class LoadCombination : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        private int _value;

        private byte[] _image;

        #endregion Fields

        public string Name
        {
            get { return this._name; }

            // Stores and notifies on every assignment, with no equality check.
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

        [XmlIgnore()]
        public byte[] Image
        {
            get { return _image; }
            set
            {
                if (value != _image)
                {
                    _image = value;
                }

                RaisePropertyChanged("Image");
            }
        }

        /// <summary>
        ///     Get LoadCombination from DB
        /// </summary>

        public static ObservableCollection<LoadCombination> GetLoadCombinations(int selectedDesignMethod)
        {
            ObservableCollection<LoadCombination> allLoadCombination = new ObservableCollection<LoadCombination>();

            try
            {
                allLoadCombination =
                    LoadLookupValues.GetLoadCombinations(selectedDesignMethod).Tables[0].ToObservableCollection<LoadCombination>();

                // Each entry is handled by one worker, but PropertyChanged for Image can then be
                // raised on thread-pool threads. An exception inside the loop arrives as an
                // AggregateException and is caught below.
                Parallel.ForEach(allLoadCombination, (item) =>
                {
                    if (item.Image == null)
                    {
                        item.Image = LoadLookupValues.LoadPlaceholderImage();
                    }
                });
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while getting load combinations from sdf", LogType.Error, ex);
            }
            return allLoadCombination;
        }

        #region Event Handlers

        /// <summary>
        /// Keeps subscribers out of binary serialization.
        /// </summary>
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
