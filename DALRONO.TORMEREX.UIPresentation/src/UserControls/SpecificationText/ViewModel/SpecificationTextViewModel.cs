/*
 * Holds the text shown by the specification text control and exposes commands that drag or close
 * the active window. The constructor creates the commands first and then seeds the text from the
 * shared global default. A view that assigns SpecificationText afterwards overrides that seed.
 * Every assignment raises PropertyChanged, even when the value is unchanged, so bindings refresh
 * each time.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.SpecificationText.ViewModel
{
    public class SpecificationTextViewModel : INotifyPropertyChanged
    {
        #region constructors
        public SpecificationTextViewModel()//initialise constructors and update the specificationText from globals.
        {
            InitializeCommands();
            // This goes through the property setter, but no handler is attached yet during
            // construction, so the null-conditional invoke in RaisePropertyChanged skips the
            // event.
            this.SpecificationText = Shared.Globals.Default.SpecificationText;
        }

        #endregion
        #region properties
        private string _specificationText;
        public string SpecificationText//Property for binding to the view
        {
            get
            { return _specificationText; }
            set
            {
                _specificationText = value;
                RaisePropertyChanged("SpecificationText");
            }
        }
        //Property for binding the close command to the button
        public ICommand CloseButtonCommand { get; set; }
        //Property for binding the drag command to the view
        public ICommand DragCommand { get; set; }        
        #endregion
        #region commands
        //Initialise the command properties
        private void InitializeCommands()
        {
            // Both can-execute predicates return true, so the bound controls are never disabled by
            // these commands.
            CloseButtonCommand = new CustomCommand(x => OnCloseButtonClick(x), x => CanClose(x));
            DragCommand = new CustomCommand(x => OnDragClick(x), x => CanDrag(x));
        }
        private bool CanClose(object obj)
        {
            return true;
        }
        private bool CanDrag(object obj)
        {
            return true;
        }
        //Method for dragging specification text
        private void OnDragClick(object obj)
        {
            try
            {
                // DragMove throws InvalidOperationException unless the left mouse button is down,
                // and SingleOrDefault throws if several windows are active. The catch below logs
                // either case.
                var movableWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (movableWindow != null)
                {
                    movableWindow.DragMove();
                }

            }
            catch (Exception ex)

            {

                Log.WriteLog("Error while drag in specificationText", LogType.Error, ex);
            }
        }

        //Method for closing the specification text window
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // This closes whatever window is active at the moment, which is not necessarily
                // the window hosting this control.
                var closeableWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (closeableWindow != null)
                {
                    closeableWindow.Close();
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error while close in specificationText", LogType.Error, ex);

            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional invoke is needed because no handler may be attached when the
            // setter runs.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion
}
