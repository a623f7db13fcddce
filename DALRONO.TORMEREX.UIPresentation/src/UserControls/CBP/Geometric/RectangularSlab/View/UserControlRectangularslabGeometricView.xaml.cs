/*
 * Code-behind for a user control with a numeric-only key filter and two buttons. Each button opens
 * a layout editor in a modal, borderless window owned by the main window, and logs any error
 * rather than letting it escape.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Geometric.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for UserControlRectangularslabGeometricView.xaml
    /// </summary>
    public partial class userControlRectangularslabGeometric : System.Windows.Controls.UserControl
    {
        #region Constructor
        public userControlRectangularslabGeometric()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Private Functions
        /// <summary>
        /// Runs on typed text: the pattern matches any character other than a digit or a dot, and
        /// setting Handled cancels that input, so "7" or "." is accepted while "a" or "-" is
        /// dropped.
        /// </summary>
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9.]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        #endregion Private Functions

        private void buttonBPEditGeometry_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string appFolderPath = Utilities.GetApplicationFolder();
                // WPF requires WindowStyle.None when AllowsTransparency is true, so these two
                // settings must change together. The size caps are 90% of the work area, so a
                // 1920x1040 work area gives at most 1728x936.
                Window window = new Window
                {
                    Content = new UserControls._2DModelling.Base_Plate_Layout.View.PlateLayoutWindow(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(appFolderPath + @"/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "BASE PLATE LAYOUT",
                    AllowsTransparency = true,
                    MaxWidth = SystemParameters.WorkArea.Width * 0.90,
                    MaxHeight = SystemParameters.WorkArea.Height * 0.90
                };
                // ShowDialog blocks this handler until the editor window closes.
                window.ShowDialog();
            }
            catch (System.Exception handle)
            {
                // Any failure while building the icon URI, loading the image or showing the window
                // ends here, so the click only writes a log entry.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function buttonBPEditGeometry_Click", DALRONO.TORMEREX.Logging.LogType.ERROR, handle);
            }
        }

        private void buttonEditLayout_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string appFolderPath = Utilities.GetApplicationFolder();
                // Builds the same window as the base plate handler, but hosts the anchor hole
                // editor and uses a different title.
                Window window = new Window
                {
                    Content = new UserControls._2D_Modelling.Anchor_Hole_Layout.View.WndHoleLayout(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(appFolderPath + @"/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "ANCHOR HOLE LAYOUT",
                    AllowsTransparency = true,
                    MaxWidth = SystemParameters.WorkArea.Width * 0.90,
                    MaxHeight = SystemParameters.WorkArea.Height * 0.90
                };
                window.ShowDialog();
            }
            catch (System.Exception handle)
            {
                // As in the base plate handler, the exception is logged and not rethrown.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function buttonEditLayout_Click", DALRONO.TORMEREX.Logging.LogType.ERROR, handle);
            }
        }
    }
}
