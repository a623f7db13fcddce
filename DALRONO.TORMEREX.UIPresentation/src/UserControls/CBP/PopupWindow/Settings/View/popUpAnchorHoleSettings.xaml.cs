/*
 * Code-behind for the anchor-hole settings popup. The checkbox handlers record snap-to-grid and
 * view-grid in public fields. OK copies both into the shared hole data in Globals.Default and
 * closes the active window, while Cancel closes without writing anything. bSaveSettings records
 * which of the two buttons ended the dialog.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.Settings.View
{
    /// <summary>
    /// Interaction logic for popUpAnchorHoleSettings.xaml
    /// </summary>
    public partial class popUpAnchorHoleSettings : UserControl
    {
        /// <summary>
        /// Both fields default to false and change only through the checkbox handlers below. OK
        /// writes whatever they hold at the moment it is pressed.
        /// </summary>
        public bool IsSnaptoGrid;
        public bool IsViewGrid;

        public bool bSaveSettings
        {
            get; set;
        }

        public popUpAnchorHoleSettings()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            bSaveSettings = true;
            // The globals are written before the window closes. Cancel skips this step, so the
            // hole data keeps its previous values.
            Globals.Default.PlateAndAnchorData.holeData.bSnapToGrid = IsSnaptoGrid;
            Globals.Default.PlateAndAnchorData.holeData.bShowGrid = IsViewGrid;
            closeWindow();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            bSaveSettings = false;
            closeWindow();
        }

        public void closeWindow()
        {
            try
            {
                // Closes whichever window is active, found through Application.Current.Windows,
                // and not a window derived from this control.
                var focusedWindow = Application.Current.Windows.OfType<System.Windows.Window>().SingleOrDefault(x => x.IsActive);

                if (focusedWindow == null)
                {
                    return;
                }
                focusedWindow.Close();
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error in function cloaseWindow", Logging.LogType.ERROR, ex);
                return;
            }
        }

        private void checkboxSnaptoGrid_Checked(object sender, RoutedEventArgs e)
        {
            IsSnaptoGrid = true;
        }

        private void checkboxSnaptoGrid_Unchecked(object sender, RoutedEventArgs e)
        {
            IsSnaptoGrid = false;
        }

        private void checkboxViewGrid_Checked(object sender, RoutedEventArgs e)
        {
            IsViewGrid = true;
        }

        private void checkboxViewGrid_Unchecked(object sender, RoutedEventArgs e)
        {
            IsViewGrid = false;
        }
    }
}
