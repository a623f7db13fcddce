/*
 * Stores one wizard row as a string Type plus thirteen double properties, D through C7, each
 * backed by its own field and independent of the others. Every numeric setter compares the raw
 * incoming value with the stored one and rounds it to two decimals only when they differ. It then
 * raises PropertyChanged with the property's name whether or not anything changed. The class is
 * Serializable while its event field is not, so a deserialized copy starts with no subscribers and
 * must be subscribed to again.
 */
using System;
using System.ComponentModel;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Holds one row of component loads in the load wizard. Every numeric property is rounded to
    /// two decimals when it changes.
    /// </summary>
    [Serializable]
    public class LoadWizardComponentLoadsModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Free text with no validation; null is accepted and stored like any other string.
        /// </summary>
        private string _type;

        /// <summary>
        /// All numeric fields start at 0 and afterwards only hold results of Math.Round(value, 2).
        /// </summary>
        private double _d;
        private double _f;
        private double _t;
        private double _l;
        private double _h;
        private double _lr;
        private double _s;
        private double _r;
        private double _w;
        private double _e;
        private double _lXC;
        private double _c;
        private double _c7;

        #endregion Fields

        #region Properties

        public string Type
        {
            get { return _type; }

            set
            {
                if (value != _type)
                {
                    _type = value;
                }

                // Notifies even when the same text is assigned again, because the call sits
                // outside the inequality check.
                RaisePropertyChanged("Type");
            }
        }

        public double D
        {
            get { return _d; }

            set
            {
                // The incoming value is compared before rounding. Setting 1.234 when 1.23 is
                // stored counts as a change and stores 1.23 again, and 1.235 is stored as 1.24
                // under Math.Round's default banker's rounding only at exact midpoints.
                if (value != _d)
                {
                    // Math.Round uses MidpointRounding.ToEven, so 0.125 becomes 0.12 and 0.135
                    // becomes 0.14.
                    value = Math.Round(value, 2);
                    _d = value;
                }
                
                // The event is raised even when nothing changed, so the view rereads the rounded
                // value after any entry.
                RaisePropertyChanged("D");
            }
        }

        public double F
        {
            get { return _f; }

            set
            {
                // NaN never equals itself, so assigning NaN always passes this check and stores
                // NaN, since rounding leaves it unchanged; infinities pass through rounding the
                // same way.
                if (value != _f)
                {
                    // Example: F holds 3.00 and 2.999 is assigned; the values differ, 2.999 rounds
                    // to 3.00, and the stored value ends up unchanged but a notification still
                    // follows.
                    value = Math.Round(value, 2);
                    _f = value;
                }

                RaisePropertyChanged("F");
            }
        }

        public double T
        {
            get { return _t; }

            set
            {
                if (value != _t)
                {
                    // Negative input rounds the same way on the other side of zero, so -2.456 is
                    // stored as -2.46.
                    value = Math.Round(value, 2);
                    _t = value;
                }

                RaisePropertyChanged("T");
            }
        }

        public double L
        {
            get { return _l; }

            set
            {
                if (value != _l)
                {
                    value = Math.Round(value, 2);
                    _l = value;
                }
                
                // The string passed here must match the property name exactly, or bound views will
                // not refresh this property.
                RaisePropertyChanged("L");
            }
        }

        public double H
        {
            get { return _h; }

            set
            {
                if (value != _h)
                {
                    // Small entries can collapse to zero: 0.004 rounds to 0, so the field holds 0
                    // even though the assignment differed from it.
                    value = Math.Round(value, 2);
                    _h = value;
                }
                
                RaisePropertyChanged("H");
            }
        }

        public double Lr
        {
            get { return _lr; }

            set
            {
                if (value != _lr)
                {
                    value = Math.Round(value, 2);
                    _lr = value;
                }
                
                RaisePropertyChanged("Lr");
            }
        }

        public double S
        {
            get { return _s; }

            set
            {
                if (value != _s)
                {
                    value = Math.Round(value, 2);
                    _s = value;
                }
                
                RaisePropertyChanged("S");
            }
        }

        public double R
        {
            get { return _r; }

            set
            {
                if (value != _r)
                {
                    value = Math.Round(value, 2);
                    _r = value;
                }
                
                RaisePropertyChanged("R");
            }
        }

        public double W
        {
            get { return _w; }

            set
            {
                if (value != _w)
                {
                    value = Math.Round(value, 2);
                    _w = value;
                }
                
                RaisePropertyChanged("W");
            }
        }

        public double E
        {
            get { return _e; }

            set
            {
                if (value != _e)
                {
                    value = Math.Round(value, 2);
                    _e = value;
                }
                
                RaisePropertyChanged("E");
            }
        }

        public double LXC
        {
            get { return _lXC; }

            set
            {
                if (value != _lXC)
                {
                    value = Math.Round(value, 2);
                    _lXC = value;
                }
                
                // Raised as "LXC", the property name, not the field name _lXC.
                RaisePropertyChanged("LXC");
            }
        }

        public double C
        {
            get { return _c; }

            set
            {
                if (value != _c)
                {
                    value = Math.Round(value, 2);
                    _c = value;
                }
                
                RaisePropertyChanged("C");
            }
        }

        public double C7
        {
            get { return _c7; }

            set
            {
                if (value != _c7)
                {
                    value = Math.Round(value, 2);
                    _c7 = value;
                }
                
                // As in every setter here, the event fires after the field is written, so handlers
                // reading C7 see the rounded value.
                RaisePropertyChanged("C7");
            }
        }
        #endregion Properties

        #region Events

        /// <summary>
        /// This event is marked NonSerialized, like the events in other Serializable lookups
        /// in this folder, so binary serialization does not serialize subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by all fourteen setters; it does nothing while no handler is attached, and
        /// otherwise passes this instance as sender with the given name.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // Handlers run synchronously on the thread that assigned the property, before the
                // setter returns.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion Events
    }
}
