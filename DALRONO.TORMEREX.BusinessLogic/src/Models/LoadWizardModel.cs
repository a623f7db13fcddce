/*
 * Holds one load entry for the wizard page: a LoadType label, a LoadDefinition string, IsSelected
 * and IsReadonly flags, and six doubles that are rounded to two decimals. Each setter stores the
 * value and then raises PropertyChanged with its property name on every assignment, including
 * repeats, so a bound view rereads after each assignment. The event is excluded from
 * serialization, so a deserialized instance has no listeners until the view subscribes again.
 */
using System;
using System.ComponentModel;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    ///     Model for Load Wizard Page
    /// </summary>
    [Serializable]
    public class LoadWizardModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Empty public constructor, kept so serializers and binding can create instances.
        /// </summary>
        public LoadWizardModel()
        {
        }

        #region Fields

        /// <summary>
        /// Stored exactly as assigned, null included; nothing here checks it against a list of
        /// types.
        /// </summary>
        private string _loadType;
        private bool _isSelected;
        /// <summary>
        /// Only stored and reported; no setter in this class reads it, so the numeric properties
        /// still accept new values when it is true.
        /// </summary>
        private bool _isReadonly;

        /// <summary>
        /// All six doubles default to 0 and change only through their setters, which round every
        /// differing input.
        /// </summary>
        private double _nuz;
        private double _nux;
        private double _nuy;
        private double _muz;
        private double _mux;
        private double _muy;
        private string _loadDefinition;

        #endregion Fields

        #region Properties

        public string LoadType
        {
            get { return _loadType; }

            set
            {
                // The comparison is by string value, but the event below fires either way.
                if (value != _loadType)
                {
                    _loadType = value;
                }

                RaisePropertyChanged("LoadType");
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }

            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;
                }

                // IsSelected and IsReadonly notify on every assignment, including repeats.
                RaisePropertyChanged("IsSelected");
            }
        }

        public bool IsReadonly
        {
            get { return _isReadonly; }

            set
            {
                if (value != _isReadonly)
                {
                    _isReadonly = value;
                }

                RaisePropertyChanged("IsReadonly");
            }
        }

        /// <summary>
        /// The force and moment values Nuz, Nux, Nuy, Muz, Mux and Muy all keep two decimals.
        /// Rounding happens only when the incoming value differs from the stored one.
        /// </summary>
        public double Nuz
        {
            get { return this._nuz; }

            set
            {
                if (value != this._nuz)
                {
                    // With midpoint-to-even rounding, 2.345 is stored as about 2.34 or 2.35
                    // depending on its binary representation. Values are not exact decimals.
                    value = Math.Round(value, 2);
                    this._nuz = value;
                }

                this.RaisePropertyChanged("Nuz");
            }
        }

        public double Nux
        {
            get { return this._nux; }

            set
            {
                // Example: Nux holds 1.50 and 1.499 is assigned; 1.499 differs, rounds to 1.50,
                // and the stored value stays the same while Nux is still announced.
                if (value != this._nux)
                {
                    value = Math.Round(value, 2);
                    this._nux = value;
                }

                this.RaisePropertyChanged("Nux");
            }
        }

        public double Nuy
        {
            get { return this._nuy; }

            set
            {
                // NaN compares unequal to everything, itself included, so it is always accepted
                // and stored unchanged by Math.Round.
                if (value != this._nuy)
                {
                    value = Math.Round(value, 2);
                    this._nuy = value;
                }

                this.RaisePropertyChanged("Nuy");
            }
        }

        public double Muz
        {
            get { return this._muz; }

            set
            {
                if (value != this._muz)
                {
                    value = Math.Round(value, 2);
                    this._muz = value;
                }

                this.RaisePropertyChanged("Muz");
            }
        }

        public double Mux
        {
            get { return this._mux; }

            set
            {
                if (value != this._mux)
                {
                    // Rounding is to nearest with ties to even: -7.126 becomes -7.13, and tiny
                    // inputs such as 0.004 become 0.
                    value = Math.Round(value, 2);
                    this._mux = value;
                }

                this.RaisePropertyChanged("Mux");
            }
        }

        public double Muy
        {
            get { return this._muy; }

            set
            {
                if (value != this._muy)
                {
                    value = Math.Round(value, 2);
                    this._muy = value;
                }

                this.RaisePropertyChanged("Muy");
            }
        }

        public string LoadDefinition
        {
            get { return _loadDefinition; }

            set
            {
                if (value != _loadDefinition)
                {
                    // Stored as assigned; no rounding or validation applies to string properties.
                    _loadDefinition = value;
                }

                RaisePropertyChanged("LoadDefinition");
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Marked NonSerialized, so binary serialization skips listeners attached to this
        /// event.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by all ten setters with the property name as a literal, so renaming a property
        /// means changing its string too, or bindings stop refreshing.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // Does nothing when no handler is attached; otherwise handlers run synchronously
                // before the setter returns.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
