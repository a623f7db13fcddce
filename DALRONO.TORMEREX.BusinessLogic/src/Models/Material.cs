/*
 * Holds one base material entry with a name, a value, an image id, a picture and strength bounds,
 * and loads the list for the current design method and culture. GetMaterials turns the first table
 * of the data-layer result into objects. It then loads each missing picture by its ImageID in
 * parallel. Setters raise PropertyChanged on every assignment. Errors, including those from the
 * image loads, are logged, and the collection built so far is returned, possibly with some
 * pictures still null.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    public class Material : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        private int _value;

        /// <summary>
        /// Key passed to LoadImageOnImageId when the row carries no picture bytes.
        /// </summary>
        private int _imageID;
        private byte[] _image;

        private double _strengthMinimun;
        private double _strengthMaximum;

        #endregion Fields

        public string Name
        {
            get { return _name; }

            set
            {
                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        public int Value
        {
            get { return _value; }

            set
            {
                _value = value;
                RaisePropertyChanged("Value");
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

        /// <summary>
        /// Left out of XML serialization; notifies even when the same array is assigned again.
        /// </summary>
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
        /// Strength bounds are tagged as a Pressure quantity for unit conversion, so they are
        /// converted as pressures.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Pressure)]
        public double StrengthMinimun
        {
            get { return _strengthMinimun; }

            set
            {
                if (value != _strengthMinimun)
                {
                    _strengthMinimun = value;
                }
                RaisePropertyChanged("StrengthMinimun");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure)]
        public double StrengthMaximum
        {
            get { return _strengthMaximum; }

            set
            {
                if (value != _strengthMaximum)
                {
                    _strengthMaximum = value;
                }

                RaisePropertyChanged("StrengthMaximum");
            }
        }

        /// <summary>
        ///     Gets the materials from database.
        /// </summary>
        /// <returns>The materials</returns>
        public static ObservableCollection<Material> GetMaterials()
        {
            ObservableCollection<Material> allLoadStates = new ObservableCollection<Material>();

            try
            {
                // Passes both the design method and the culture from the global settings to the
                // query, and uses only the first table of the result.
                allLoadStates =
                    LoadLookupValues.GetMaterialBaseTypes(Globals.Default.SelectedDesignMethod.Value, Globals.Default.CurrentCulture).Tables[0].ToObservableCollection<Material>();

                // Each missing picture costs one separate data-layer call, and these calls run
                // concurrently, so PropertyChanged for Image may fire on thread-pool threads. An
                // exception in any call stops the loop and reaches the catch below as an
                // AggregateException.
                Parallel.ForEach(allLoadStates, (item) =>
                {
                    if (item.Image == null)
                    {
                        item.Image =
                            LoadLookupValues.LoadImageOnImageId(item.ImageID, "Image");
                    }
                });
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while loading - GetMaterials()",
                    LogType.Error, ex);
            }

            return allLoadStates;
        }

        #region Event Handlers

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
