/*
 * View model for a generic popup window that offers just a close command. Executing that command
 * closes whichever application window is active, and any exception is logged instead of thrown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.ViewModel
{
    public class PopupWindowViewModel : INotifyPropertyChanged
    {
        public PopupWindowViewModel()
        {
            InitializeCommands();
        }


        public ICommand CloseButtonCommand { get; set; }




        private void InitializeCommands()
        {
            CloseButtonCommand = new Utility.CustomCommand(OnCloseButtonClick, CanClose);
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// With no active window nothing happens. With more than one, SingleOrDefault throws
        /// InvalidOperationException, which the catch logs and swallows. Any exception from Close
        /// is handled the same way.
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
                Logging.Log.WriteLog("Error in close popupWindowVM", Logging.LogType.ERROR, ex);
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
