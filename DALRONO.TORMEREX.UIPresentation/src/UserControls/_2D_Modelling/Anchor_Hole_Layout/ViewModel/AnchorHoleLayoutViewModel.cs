/*
 * Holds clockwise and counterclockwise rotation angles, each starting at 45, and raises
 * PropertyChanged when either is set. The constructor builds close and drag commands. Their
 * handlers act on whichever application window is currently active, and their can-execute checks
 * always return true. Exceptions in either handler are logged as errors and not rethrown.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.Utility;


namespace DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.ViewModel
{
    public class AnchorHoleLayoutViewModel : System.ComponentModel.INotifyPropertyChanged
    {

        private double _rotationAngleClockwise = 45;
        private double _rotationAngleCounterClockwise = 45;

        public AnchorHoleLayoutViewModel()
        {
            InitializeCommands();
        }
        
        public double RotationAngleClockwise
        {
            get
            {
                return _rotationAngleClockwise;
            }
            set 
            {
                if (value != _rotationAngleClockwise)
                {
                    this._rotationAngleClockwise = value;
                }
                // Notification fires on every assignment, even when the new value equals the
                // stored one, so listeners also refresh on repeated values.
                RaisePropertyChanged("RotationAngleClockwise");
            }
        }

        public double RotationAngleCounterClockwise
        {
            get
            {
                return _rotationAngleCounterClockwise;
            }
            set
            {
                if (value != _rotationAngleCounterClockwise)
                {
                    this._rotationAngleCounterClockwise = value;
                }
                RaisePropertyChanged("RotationAngleCounterClockwise");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising the event when no handler is subscribed.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public ICommand CloseButtonCommand { get; set; }

        public ICommand DragCommand { get; set; }

        /// <summary>
        /// Runs from the constructor, so both command properties are set as soon as the object
        /// exists.
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
        }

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
                // SingleOrDefault gives null when no window is active, and the next line then does
                // nothing. It throws if more than one window reports IsActive, and the catch below
                // logs that exception.
                Window win = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                // DragMove throws unless the left mouse button is down, and the catch below also
                // absorbs that.
                win?.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag AnchorHoleLayoutVM", LogType.Error, ex);
            }
        }

        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Same active-window lookup as dragging, so with no active window nothing closes.
                Window win1 = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                win1?.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close AnchorHoleLayoutVM", LogType.Error, ex);
            }
        }
    }
}
