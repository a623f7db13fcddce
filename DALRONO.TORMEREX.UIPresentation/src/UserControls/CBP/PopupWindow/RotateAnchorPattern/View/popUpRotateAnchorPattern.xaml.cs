/*
 * Code-behind for the rotate anchor pattern popup, whose only logic closes the hosting window when
 * Cancel is clicked.
 */
using DALRONO.TORMEREX.Logging;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RotateAnchorPattern;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RotateAnchorPattern.View
{
    /// <summary>
    /// Interaction logic for popUpRotateAnchorPattern.xaml
    /// </summary>
    public partial class popUpRotateAnchorPattern : UserControl
    {
   
        #region Constructor
        public popUpRotateAnchorPattern()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            closeWindow();
        }
        public void closeWindow()
        {
            try
            {
                // Closes the window active at that moment; with none active nothing happens, and
                // an exception, such as more than one active match, is only logged.
                var wd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                wd?.Close();
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while close popupRotateAnchorPattern", LogType.Error, ex);
            }
        }
        #endregion
    }
}
