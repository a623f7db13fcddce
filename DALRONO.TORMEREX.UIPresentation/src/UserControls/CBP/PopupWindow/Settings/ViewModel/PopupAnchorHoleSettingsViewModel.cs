/*
 * Binding source for the anchor-hole settings popup. The constructor loads snap-to-grid and
 * show-grid from the Globals.Default hole data into two notifying properties. It also exposes a
 * close command for the active window. It only reads the globals; the view's OK handler is what
 * writes them back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.Settings.ViewModel
{
    public class popUpAnchorHoleSettingsViewModel : INotifyPropertyChanged
    {

        private bool _isSnaptoGrid;
        private bool _isViewGrid;

        public popUpAnchorHoleSettingsViewModel()
        {
            InitializeCommands();
        }


        public bool IsSnaptoGrid
        {
            get { return _isSnaptoGrid; }
            set
            {
                if (value != _isSnaptoGrid)
                {
                    _isSnaptoGrid = value;
                }
                // Raised on every assignment, even when the value did not change; IsViewGrid
                // behaves the same way.
                RaisePropertyChanged("IsSnaptoGrid");
            }
        }

        public bool IsViewGrid
        {
            get { return _isViewGrid; }
            set
            {
                if (value != _isViewGrid)
                {
                    _isViewGrid = value;
                }
                RaisePropertyChanged("IsViewGrid");
            }
        }


        public ICommand CloseButtonCommand { get; set; }



        /// <summary>
        /// The property assignments below do raise PropertyChanged, but inside the constructor no
        /// handler can be attached yet, so nothing observes them. Bindings read the loaded values
        /// when they first attach.
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new Utility.CustomCommand(OnCloseButtonClick, CanClose);

            IsSnaptoGrid = Shared.Globals.Default.PlateAndAnchorData.holeData.bSnapToGrid;
            IsViewGrid = Shared.Globals.Default.PlateAndAnchorData.holeData.bShowGrid;
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Returns quietly if no window is active. If more than one window reports IsActive,
        /// SingleOrDefault throws and the exception is logged.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                var focusedWindow = Application.Current.Windows.OfType<System.Windows.Window>().SingleOrDefault(x => x.IsActive);

                if (focusedWindow == null)
                {
                    return;
                }
                focusedWindow.Close();
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error while close popupAnchorHoleSettingsVM", Logging.LogType.ERROR, ex);
                return;
            }

        }

        #region implement INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
