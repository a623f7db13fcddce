/*
 * Holds one anchor type node: a name, an integer value and its child connection-style collection,
 * plus expand and select flags for a bound tree. Name, Value and both flags raise PropertyChanged
 * on every assignment. Selecting the node also toggles its expanded state.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree
{
    /// <summary>
    /// Model class for Anchortype - derived from table anchorsize_View
    /// </summary>
    public class AnchorType : INotifyPropertyChanged
    {
        private string _name;
        private int _value;
        private ObservableCollection<AnchorConnectionStyle> _anchorConnectionStyles;

        public string Name
        {
            get => _name;
            set
            {
                // The value is stored only when it differs, yet the event is raised on every
                // assignment.
                if(value != _name)
                {
                    _name = value;
                }
                RaisePropertyChanged();
            }
        }

        public int Value
        {
            get => _value;
            set
            {
                if (value != _value)
                {
                    _value = value;
                }
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Replacing the collection raises no PropertyChanged. Additions and removals inside the
        /// existing ObservableCollection are reported by the collection itself.
        /// </summary>
        public ObservableCollection<AnchorConnectionStyle> AnchorConnectionstyles
        {
            get => _anchorConnectionStyles;
            set => _anchorConnectionStyles = value;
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

                // This runs after the IsSelected notification and flips the flag whatever value
                // was assigned, raising a second event for IsGroupExpanded.
                IsGroupExpanded = !IsGroupExpanded;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With CallerMemberName, a call from the Value setter passes "Value".
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
