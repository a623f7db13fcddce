 /*
  * Code-behind for a WPF user control that relays binding source updates to its view model and
  * opens an anchor hole layout editor in a modal window. Binding updates go through
  * SourceUpdatedTags.Forward with the view model's OnSourceUpdated as the callback, so DataContext
  * must already be that view model when bindings fire.
  */
 using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Geometric
{
    /// <summary>
    /// Interaction logic for userControlBaseMountedGeometricView.xaml
    /// </summary>
    public partial class userControlBaseMountedGeometricView : System.Windows.Controls.UserControl
    {
        public userControlBaseMountedGeometricView()
        {
            InitializeComponent();
        }

        private void OnBindingSourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            SourceUpdatedTags.Forward<BMEProperties>(e, ((ViewModel.userControlBaseMountedGeometricViewModel)DataContext).OnSourceUpdated);
        }

        private void buttonEditLayout_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The icon URI is made by appending to this folder and must be absolute; a
                // malformed path makes the Uri constructor throw, and the catch below logs it.
                string path = Utilities.GetApplicationFolder();

                Window win = new Window()
                {
                    Content = new WndHoleLayout(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.CanResizeWithGrip,
                    Owner = System.Windows.Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri((path + "/Images/Icon.jpg"), System.UriKind.Absolute)),
                    Title = "ANCHOR HOLE LAYOUT",
                    AllowsTransparency = true,
                    MaxWidth = SystemParameters.WorkArea.Width * 0.9,// 90% of screen width
                    MaxHeight = SystemParameters.WorkArea.Height * 0.9, // 90% of screen height
                };
                // ShowDialog blocks this handler until the layout window closes.
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the window is logged and swallowed, so the
                // click shows the user no error.
                Log.WriteLog("Error in function buttonEditLayout_Click", LogType.ERROR, ex);
            }
        }
    }
}
