/*
 * Shows a specification string in a WPF user control and lets the user copy it to the clipboard or
 * close the window that is active. The parameterless constructor lets the view model load its text
 * from the shared globals. The string constructor then overwrites that text with the caller's
 * value. Both button handlers catch and log any exception instead of letting it leave the click
 * event.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.SpecificationText.ViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.SpecificationText.View
{
    /// <summary>
    /// Interaction logic for SpecificationText.xaml
    /// </summary>
    public partial class SpecificationText : UserControl
    {
        #region constructors
        public SpecificationText()
        {
            InitializeComponent();
            this.DataContext = new SpecificationTextViewModel();
        }
        /// <summary>
        /// The view model constructor has already loaded the global text, so this assignment
        /// replaces it with the caller's string, including when that string is null.
        /// </summary>
        public SpecificationText(string specText)//specText passed from different clients
        {
            InitializeComponent();
            var viewmodel = new SpecificationTextViewModel();
            viewmodel.SpecificationText = specText;
            //Sets the data context of the specification text.
            this.DataContext = viewmodel;
        }
        #endregion
        #region events

        private void btnOkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SingleOrDefault throws if more than one window reports IsActive, and the catch
                // below logs that. When no window is active, nothing is closed.
                var closeableView = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);//Find the active window
                if (closeableView != null)
                {
                    closeableView.Close();//Closes the specificationText window on click of Ok button.
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error while ok click in specificationText", LogType.Error, ex);

            }
        }

        private void btnCopyText_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button and the two text elements switch to their copied state before SetText
                // runs, so they change even when the clipboard call fails and is logged.
                btnCopyText.IsEnabled = false;
                txtNote.Visibility = Visibility.Visible;
                txtCopyText.Visibility = Visibility.Hidden;
                // The cast relies on DataContext still holding the SpecificationTextViewModel that
                // both constructors set; any other object throws InvalidCastException, which the
                // catch logs.
                Clipboard.SetText(((SpecificationTextViewModel)this.DataContext).SpecificationText);
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error while setting text to Clip Board. " + ex.Message, LogType.Error);
            }
        }        
        #endregion
    }
}
