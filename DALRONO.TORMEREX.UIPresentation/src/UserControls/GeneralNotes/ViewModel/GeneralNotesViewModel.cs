/*
 * Gives the general-notes window two commands that both act on whichever application window is
 * currently active: one starts a mouse drag of that window and the other closes it. Both commands
 * find the window the same way and log any exception instead of rethrowing it. PropertyChanged is
 * declared so the view can bind to this class.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.GeneralNotes.ViewModel
{
    public class GeneralNotesViewModel : INotifyPropertyChanged
    {
        public GeneralNotesViewModel()
        {
            InitializeCommands();
        }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand DragCommand { get; set; }

        private void InitializeCommands()
        {
            // CanClose and CanDrag both return true, so neither command is ever disabled.
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
        }
        #region CommandImpliments
        private bool CanClose(object obj)
        {
            return true;
        }
        private bool CanDrag(object obj)
        {
            return true;
        }
        private void OnDragClick(object obj)
        {
            try
            {
                // The drag is skipped when no window is active; if more than one window is active,
                // SingleOrDefault throws and the catch logs it.
                var win = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (win != null)
                    win.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag GeneralNotesVM", LogType.ERROR, ex);
            }
        }
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // This closes whichever window is active, which can be a window other than the one
                // bound to this view model.
                var win = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (win != null)
                    win.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close GeneralNotesVM", LogType.ERROR, ex);
            }
        }
        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
