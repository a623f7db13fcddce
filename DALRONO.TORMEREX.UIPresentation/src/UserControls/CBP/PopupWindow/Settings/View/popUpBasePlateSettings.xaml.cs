/*
 * Code-behind for the base-plate settings popup. The checkbox and radio-button handlers keep
 * snap-to-grid, view-grid and the node draw mode in public fields. OK copies those three values
 * into the plate data in Globals.Default and closes the active window. Cancel closes without
 * writing, and bSaveSettings records which of the two buttons was pressed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.Settings.View
{
    /// <summary>
    /// Interaction logic for popUpBasePlateSettings.xaml
    /// </summary>
    public partial class popUpBasePlateSettings : UserControl
    {
        /// <summary>
        /// Within this class the two node flags are only ever cleared, each by the opposite radio
        /// handler. The choice that OK actually saves is held in drawMode.
        /// </summary>
        public bool IsLastNode;
        public bool IsNearestNode;
        public bool IsSnaptoGrid;
        public bool IsViewGrid;

        /// <summary>
        /// Keeps the enum's default value until a radio button raises Checked. OK then writes it
        /// unchanged to plateData.eNodeDrawMode.
        /// </summary>
        public eNodeDrawMode drawMode;

        public bool bSaveSettings
        {
            get; set;
        }

        public popUpBasePlateSettings()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            bSaveSettings = true;
            Globals.Default.PlateAndAnchorData.plateData.bSnapToGrid = IsSnaptoGrid;
            Globals.Default.PlateAndAnchorData.plateData.bShowGrid = IsViewGrid;
            // All three plate settings are written together and only on OK. Closing through Cancel
            // leaves the global plate data as it was.
            Globals.Default.PlateAndAnchorData.plateData.eNodeDrawMode = drawMode;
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

        /// <summary>
        /// Selecting last-node sets drawMode and clears the nearest-node flag. The nearest-node
        /// handler mirrors this with the opposite values.
        /// </summary>
        private void radiobtnLastNode_Checked(object sender, RoutedEventArgs e)
        {
            drawMode = eNodeDrawMode.eNodeDrawModeLastNode;
            IsNearestNode = false;
        }

        private void radiobtnNearestNode_Checked(object sender, RoutedEventArgs e)
        {
            drawMode = eNodeDrawMode.eNodeDrawModeNearestNode;
            IsLastNode = false;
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
