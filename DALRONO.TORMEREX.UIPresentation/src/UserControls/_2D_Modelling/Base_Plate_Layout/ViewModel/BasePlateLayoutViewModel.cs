namespace DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Base_Plate_Layout.ViewModel
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Input;
    using DALRONO.TORMEREX.UIPresentation.Utility;
    using System.Windows;
    using DALRONO.TORMEREX.Logging;

    /// <summary>
    /// Base Plate Layout View Model
    /// </summary>
    public class BasePlateLayoutViewModel : INotifyPropertyChanged
    {
        #region private properties
        /// <summary>
        /// Both angles start at 45 and no range is enforced; any double, including negative or NaN,
        /// is accepted.
        /// </summary>
        private double _rotationAngleClockwise = 45;
        private double _rotationAngleCounterClockwise = 45;
        #endregion

        #region constructor
        /// <summary>
        /// Initiate Base Plate Layout View Model
        /// </summary>
        public BasePlateLayoutViewModel()
        {
            // Commands must exist before the view binds, so they are created in the constructor.
            InitializeCommands();
        }
        #endregion

        #region public properties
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
                    _rotationAngleClockwise = value;
                }
                // The change event is raised even when the value is unchanged, so bindings refresh
                // on every assignment, not only on real changes.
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
                    _rotationAngleCounterClockwise = value;
                }
                // Raised on every set, including when the value equals the stored angle.
                RaisePropertyChanged("RotationAngleCounterClockwise");
            }
        }
        /// <summary>
        /// ICommand to close Base Plate Layout Window
        /// </summary>
        public ICommand CloseButtonCommand { get; set; }

        /// <summary>
        /// ICommand to drag and move Base Plate Layout Window from one place to another
        /// </summary>
        public ICommand DragCommand { get; set; }
        #endregion

        #region private methods
        /// <summary>
        /// Method to Initialize Commands for Base Plate Layout View Model       
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
        }

        /// <summary>
        /// Method returns a Boolean to check if you can close the Window.
        /// </summary>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Method returns a Boolean to check if you can drag on Window.
        /// </summary>
        private bool CanDrag(object obj)
        {
            return true;
        }

        /// <summary>
        /// Method invoked when User try to drag on Window.
        /// </summary>
        private void OnDragClick(object obj)
        {
            try
            {
                // SingleOrDefault throws if more than one window reports IsActive; that exception
                // is caught below and logged, so the drag silently does nothing.
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                {
                    return;
                }
                // DragMove only works while the left mouse button is held down; otherwise WPF
                // throws InvalidOperationException, which the catch block logs.
                window.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag BasePlateVM", LogType.Exception, ex);
            }
        }

        /// <summary>
        /// Method invoked when User tries to Close Window.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Closes whichever window is active, not necessarily the one bound to this view
                // model; null means no window of the application has focus.
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                {
                    return;
                }
                window.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while lose BasePlate", LogType.Exception, ex);
            }
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // Handler is read twice; a subscriber removed between the check and the call could
            // leave it null.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
