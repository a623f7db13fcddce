/*
 * Holds one method entry with a name, a value, an image id and a picture, and loads the drill bit
 * types for a design preset. GetMethods turns the first table of the data-layer result into Method
 * objects and then loads each missing picture by its ImageID in parallel. Every setter raises
 * PropertyChanged on each assignment. Failures are logged and the collection built so far is
 * returned.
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
    /// Binary serializable; the event field is excluded below, and Image is left out of XML
    /// serialization.
    /// </summary>
    [Serializable]
    public class Method : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        private int _value;

        private int _imageID;
        private byte[] _image;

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

        public int ImageID
        {
            get { return _imageID; }

            set
            {
                _imageID = value;
                RaisePropertyChanged("ImageID");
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
        /// Gets the methods from database.
        /// </summary>
        /// <returns>The methods</returns>
        public static ObservableCollection<Method> GetMethods(DesignPresets designPreset)
        {
            ObservableCollection<Method> allLoadStates = new ObservableCollection<Method>();

            try
            {
                // The preset goes straight to the drill bit type query. Only the first table is
                // used, and a missing one throws and is caught below.
                allLoadStates = LoadLookupValues.GetDrillBitTypesForCBP(designPreset).Tables[0].ToObservableCollection<Method>();

                // Rows that already carry picture bytes are left untouched. Each of the others
                // gets its own image query, run concurrently, so PropertyChanged for Image can
                // fire off the calling thread.
                Parallel.ForEach(allLoadStates, item =>
                                                                    {
                                                                        if (item.Image == null)
                                                                        {
                                                                            item.Image =
                                                                              LoadLookupValues.LoadImageOnImageId(
                                                                                item.ImageID, "Image");
                                                                        }
                                                                    });
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while getting GetMethods from sdf", LogType.Error, ex);
            }

            return allLoadStates;
        }

        #region Event Handlers

        /// <summary>
        /// Subscribers are not carried through binary serialization.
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
