/*
 * Holds one material node of the anchor tree: a name, a connection style and the AnchorSize items
 * under it, plus expand and select flags for a bound view. Each setter raises PropertyChanged with
 * the property's name. Selecting the node also flips its expanded state, so a bound tree opens or
 * closes on every selection.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree
{
    /// <summary>
    /// Model class for Anchormaterial - derived from table anchorsize_View
    /// </summary>
    public class AnchorMaterial : INotifyPropertyChanged
    {
        private string _name;
        private string _connectionStyle;
        private ObservableCollection<AnchorSize> _anchorSizes;

        public string Name
        {
            get => _name;
            set
            {
                // Only a different value is stored, but the event is raised on every assignment,
                // even when the value is unchanged.
                if (value != _name)
                {
                    _name = value;
                }
                RaisePropertyChanged();
            }
        }

        public string Connectionstyle
        {
            get => _connectionStyle;
            set
            {
                _connectionStyle = value;
                RaisePropertyChanged();
            }
        }

        public ObservableCollection<AnchorSize> AnchorSizes
        {
            get => _anchorSizes;
            set
            {
                if (value != _anchorSizes)
                {
                    _anchorSizes = value;
                }
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Built on each read, so a connection style "A" and a name "B" give "A - B". Changing
        /// either part raises no event for this property.
        /// </summary>
        public string ConnectionStyleAndName
        {
            get => Connectionstyle + " - " + Name;
        }

        private bool _isGroupExpanded;

        public bool IsGroupExpanded
        {
            get { return _isGroupExpanded; }
            set
            {
                _isGroupExpanded = value;
                RaisePropertyChanged();
            }
        }

        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged();
                // Every assignment, true or false, toggles IsGroupExpanded. Two events follow in
                // order: IsSelected, then IsGroupExpanded.
                IsGroupExpanded = !IsGroupExpanded;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so the Name setter reports
        /// "Name".
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
