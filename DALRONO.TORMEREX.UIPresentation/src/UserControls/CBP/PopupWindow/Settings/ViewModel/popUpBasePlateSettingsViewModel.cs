/*
 * Binding source for the base-plate settings popup. On construction it loads snap-to-grid,
 * show-grid and the node draw mode from the Globals.Default plate data into notifying properties,
 * and the draw mode becomes two flags that clear each other. It also exposes a close command for
 * the active window. When one node setter clears the other flag, it writes the field directly and
 * raises no PropertyChanged for that other flag.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.Settings.ViewModel
{
    public class popUpBasePlateSettingsViewModel : INotifyPropertyChanged
    {

        private bool _isSnaptoGrid;
        private bool _isLastNode;
        /// <summary>
        /// These start as true, but the constructor overwrites all four fields from the globals, so
        /// the initial values are never seen.
        /// </summary>
        private bool _isViewGrid = true;
        private bool _isNearestNode = true;

        public popUpBasePlateSettingsViewModel()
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

        public bool IsLastNode
        {
            get { return _isLastNode; }
            set
            {
                if (value != _isLastNode)
                {
                    _isLastNode = value;
                }

                // A true value clears _isNearestNode through the field, so no notification goes
                // out for IsNearestNode. A false value leaves the other flag alone, so both flags
                // can end up false.
                if (value)
                {
                    _isNearestNode = false;
                }
                RaisePropertyChanged("IsLastNode");
            }
        }

        public bool IsNearestNode
        {
            get { return _isNearestNode; }
            set
            {
                if (value != _isNearestNode)
                {
                    _isNearestNode = value;
                }

                // Mirror of IsLastNode: a true value silently clears _isLastNode, and a false
                // value leaves it as it was.
                if (value)
                {
                    _isLastNode = false;
                }
                RaisePropertyChanged("IsNearestNode");
            }
        }
        public ICommand CloseButtonCommand { get; set; }



        private void InitializeCommands()
        {
            CloseButtonCommand = new Utility.CustomCommand(OnCloseButtonClick, CanClose);

            IsSnaptoGrid = Shared.Globals.Default.PlateAndAnchorData.plateData.bSnapToGrid;
            IsViewGrid = Shared.Globals.Default.PlateAndAnchorData.plateData.bShowGrid;

            // Each flag is true only for its matching enum value. With mode LastNode,
            // IsLastNode=true clears _isNearestNode and then IsNearestNode=false changes nothing
            // further. With NearestNode, the second assignment clears _isLastNode. Any other mode
            // leaves both flags false.
            IsLastNode = Shared.Globals.Default.PlateAndAnchorData.plateData.eNodeDrawMode == eNodeDrawMode.eNodeDrawModeLastNode;
            IsNearestNode = Shared.Globals.Default.PlateAndAnchorData.plateData.eNodeDrawMode == eNodeDrawMode.eNodeDrawModeNearestNode;
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Closes the active window. With none active it returns, and with several active the
        /// exception from SingleOrDefault is logged and swallowed.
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
                Logging.Log.WriteLog("Error while close popupBase{lateSettings", Logging.LogType.ERROR, ex);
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
