/*
 * Holds one anchor design row (page number, design name and design count) as bindable text that
 * raises change notifications. Each getter returns a fixed placeholder whenever its stored value
 * is null, empty or whitespace, so a bound view always shows something. Setters store the raw
 * value and notify, and placeholders are never written back to the fields.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public class AnchorDesign : INotifyPropertyChanged
    {
        private string _pageNumber;
        private string _design;
        private string _designCount;

        /// <summary>
        /// Setting "" or "  " still notifies, but the getter then answers "1-2 Default" rather than
        /// the blank value.
        /// </summary>
        public string PageNumber
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pageNumber))
                {
                    return _pageNumber;
                }
                return "1-2 Default";
            }
            set
            {
                _pageNumber = value;
                RaisePropertyChanged("PageNumber");
            }
        }
        public string Design
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_design))
                {
                    return _design;
                }
                return "Design Name / Design Type";
            }
            set
            {
                _design = value;
                RaisePropertyChanged("Design");
            }
        }
        /// <summary>
        /// Shows "-" until a non-blank count is set.
        /// </summary>
        public string DesignCount
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designCount))
                {
                    return _designCount;
                }
                return "-";
            }
            set
            {
                _designCount = value;
                RaisePropertyChanged("DesignCount");
            }
        }

        /// <summary>
        /// Invokes the event directly: the empty delegate it starts with is never removed in this
        /// class, so it is not null.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
    }
}
