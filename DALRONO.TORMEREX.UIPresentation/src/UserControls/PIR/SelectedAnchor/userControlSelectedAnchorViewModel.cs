/*
 * View model that turns the selected design preset into visibility flags for the selected-anchor
 * view. Setting DesignPresets cascades: IsVisible becomes Visible only for LapSplice, which in
 * turn makes IsCastInPlaceReinforcedBar true only while visible. Each setter raises
 * PropertyChanged even when its value is unchanged, so every assignment re-announces all three
 * properties. LoadedCommand takes the preset from Globals.Default when the view loads.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.SelectedAnchor
{
    /// <summary> <c>userControlSelectedAnchorViewModel</c> class </summary>
    ///
    /// <remarks>
    /// ViewModel of <c>userControlSelectedAnchor</c> View.
    /// 
    /// Implements the INotifyPropertyChanged interface.
    /// </remarks>
    public class userControlSelectedAnchorViewModel : INotifyPropertyChanged
    {

        #region - Private fields -
        /// <summary>
        /// Backing field for DesignPresets. It holds the enum's default value until the Loaded
        /// command or another caller assigns it.
        /// </summary>
        private DesignPresets _designPresets;

        /// <summary>
        /// Backing field for IsVisible. Before the first DesignPresets assignment it holds
        /// Visibility's default, Visible, while IsCastInPlaceReinforcedBar is still false.
        /// </summary>
        private System.Windows.Visibility _isVisible;

        private bool _isCastInPlaceReinforcedBar;

        #endregion

        #region - Constructors -

        public userControlSelectedAnchorViewModel()
        {
            // LoadedCommand's setter raises no PropertyChanged, so the command is created here,
            // before the view reads it.
            InitializeCommands();
        }

        #region - Private Methods -
        /// <summary>
        /// Raised when the DesignPreset changes
        /// </summary>
        private void Globals_DesignPresetChanged(object sender, EventArgs e)
        {
            DesignPresets = ((Globals.args)e).DesignPresets;
        }
        #endregion

        #endregion

        #region - Commands -
        public ICommand LoadedCommand { get; set; }
        #endregion

        #region - Private Methods -
        private void InitializeCommands()
        {
            LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
        }

        /// <param name="obj"> As in object</param> 
        private bool CanUserControlLoadedExecute(object obj)
        {
            // The command is never disabled.
            return true;
        }

        /// <param name="obj"> As in object</param> 
        private void OnUserControlLoaded(object obj)
        {
            // A view loaded after the preset was chosen starts from that preset and not from the
            // enum default.
            DesignPresets = Globals.Default.SelectedDesignPreset;
        }
        #endregion

        #region - Public Properties -
        /// <summary>
        /// This property holds the value of selected Design Preset.
        /// </summary>
        public DesignPresets DesignPresets
        {
            get { return _designPresets; }
            set
            {
                if (value != _designPresets)
                {
                    _designPresets = value;
                }

                // Notification fires on every set, even when the value is unchanged, and the
                // visibility update below also runs each time.
                RaisePropertyChanged("DesignPresets");

                // For example, LapSplice gives IsVisible Visible and IsCastInPlaceReinforcedBar
                // true, while ShearDowels gives Collapsed and false.
                if (DesignPresets == DesignPresets.LapSplice)
                {
                    IsVisible = System.Windows.Visibility.Visible;
                }
                else
                {
                    IsVisible = System.Windows.Visibility.Collapsed;
                }
            }
        }

        public System.Windows.Visibility IsVisible
        {
            get { return _isVisible; }

            set
            {
                if (value != _isVisible)
                {
                    _isVisible = value;
                }

                RaisePropertyChanged("IsVisible");

                // Hidden is treated like Collapsed: any value other than Visible clears the flag.
                if (value == Visibility.Visible)
                {
                    IsCastInPlaceReinforcedBar = true;
                }
                else
                {
                    IsCastInPlaceReinforcedBar = false;
                }
            }
        }

        public bool IsCastInPlaceReinforcedBar
        {
            get { return _isCastInPlaceReinforcedBar; }
            set
            {
                if (value != _isCastInPlaceReinforcedBar)
                {
                    _isCastInPlaceReinforcedBar = value;
                }

                RaisePropertyChanged("IsCastInPlaceReinforcedBar");
            }
        }

        #endregion

        #region - INotifyPropertyChanged members -

        /// <summary>
        /// INotifyPropertyChange implementation.
        /// </summary>
        ///
        /// <remarks>
        /// Raises the PropertyChanged event when a property in this class changes. The UserControls are bound to the properties raising this event.
        /// </remarks>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void RaisePropertyChanged(string propertyName)
        {
            // PropertyChanged starts with an empty delegate, so it can be invoked without a null
            // check. Each call creates new event args for the given name.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }



        #endregion
    }
}
