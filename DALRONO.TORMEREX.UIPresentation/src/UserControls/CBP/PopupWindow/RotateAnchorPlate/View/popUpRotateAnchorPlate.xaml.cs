/*
 * Code-behind for the rotate-anchor-plate popup. Its Cancel handler closes whichever application
 * window is active at that moment; the control never looks up the window that hosts it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RotateAnchorPlate.View
{
    /// <summary>
    /// Interaction logic for popUpRotateAnchorPlate.xaml
    /// </summary>
    public partial class popUpRotateAnchorPlate : UserControl
    {
        public popUpRotateAnchorPlate()
        {
            InitializeComponent();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            closeWindow();
        }

        public void closeWindow()
        {
            try
            {
                // SingleOrDefault throws when more than one window reports IsActive. The catch
                // then logs the error and closes nothing. When no window is active, the method
                // simply returns.
                var focusedWindow = Application.Current.Windows.OfType<System.Windows.Window>().SingleOrDefault(x => x.IsActive);

                if (focusedWindow == null)
                {
                    return;
                }
                focusedWindow.Close();
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error while close popUpRotateAnchorPlate", Logging.LogType.ERROR, ex);
                return;
            }
        }
    }
}
