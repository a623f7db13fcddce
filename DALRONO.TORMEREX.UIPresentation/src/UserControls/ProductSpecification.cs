/*
 * Holds one product line (SKU, specification, description and project total) as bindable text with
 * change notifications. Each getter falls back to a fixed placeholder when its stored value is
 * null, empty or whitespace, and each setter stores the raw value and raises PropertyChanged under
 * the property's name. Description and ProjectTotal share the same placeholder, "QTY D1".
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public class ProductSpecification : INotifyPropertyChanged
    {
        private string _sku;
        private string _specification;
        private string _description;
        private string _projectTotal;
        public string SKU
        {
            get
            {
                // A whitespace-only SKU counts as unset and shows the placeholder.
                if (!string.IsNullOrWhiteSpace(_sku))
                {
                    return _sku;
                }
                return "PFM123456 Default Text";
            }
            set
            {
                _sku = value;
                RaisePropertyChanged("SKU");
            }
        }
        public string Specification
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_specification))
                {
                    return _specification;
                }
                return "Product Specification Text";
            }
            set
            {
                _specification = value;
                RaisePropertyChanged("Specification");
            }
        }

        public string Description
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_description))
                {
                    return _description;
                }
                return "QTY D1";
            }
            set
            {
                _description = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// The placeholder text is the same as Description's, so the two look the same in the view
        /// until one of them is set.
        /// </summary>
        public string ProjectTotal
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projectTotal))
                {
                    return _projectTotal;
                }
                return "QTY D1";
            }
            set
            {
                _projectTotal = value;
                RaisePropertyChanged("ProjectTotal");
            }
        }

        /// <summary>
        /// Safe to call without a null check, because the event is set to an empty delegate and
        /// this class never clears it.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
    }
}
