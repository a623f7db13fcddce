/*
 * Holds one load state entry, with a name, a value and a picture, and loads the list of them.
 * GetLoadStates runs the same load-condition query as LoadCondition for the design method selected
 * in the global settings. It maps the first table into LoadState objects and fills missing
 * pictures with the placeholder image in parallel. Errors are logged and the collection built so
 * far is returned.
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
    [Serializable]
    public class LoadState : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        private int _value;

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

        /// <summary>
        /// Left out of XML serialization; the setter notifies even when the same array is assigned
        /// again.
        /// </summary>
        [XmlIgnore]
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
        ///     Get LoadState from DB
        /// </summary>

        public static ObservableCollection<LoadState> GetLoadStates()
        {
            ObservableCollection<LoadState> allLoadStates = new ObservableCollection<LoadState>();

            try
            {
                // Rows come from GetLoadConditions, so the LoadState and LoadCondition lists are
                // built from the same query.
                allLoadStates =
                    LoadLookupValues.GetLoadConditions(Globals.Default.SelectedDesignMethod.Value).Tables[0].ToObservableCollection<LoadState>();
                // Items are processed concurrently, so PropertyChanged for Image may fire off the
                // calling thread; an AggregateException from here is caught below.
                Parallel.ForEach(allLoadStates, (item) =>
                {
                    if (item.Image == null)
                    {
                        item.Image = LoadLookupValues.LoadPlaceholderImage();
                    }
                });
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while getting LoadStates from sdf", LogType.Error, ex);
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
