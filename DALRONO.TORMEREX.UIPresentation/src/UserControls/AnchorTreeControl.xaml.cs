using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interop;


using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CalculationSummary;
using DALRONO.TORMEREX.Shared;
using Windows = System.Windows;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for AnchorTreeControl.xaml
    /// </summary>
    public partial class AnchorTree : UserControl
    {
        /// <summary>
        /// The tree's bindings resolve against a view model built from the preset passed in, so the
        /// preset must be ready before the control is created.
        /// </summary>
        public AnchorTree(DesignPresets designPreset)
        {
            InitializeComponent();

            this.DataContext = new AnchorTreeViewModel(designPreset);
        }

        /// <summary>
        /// Clicking a group header toggles its expanded state, so each click opens or closes that
        /// group.
        /// </summary>
        private void NavBarGroup_Click(object sender, EventArgs e)
        {
            (sender as DevExpress.Xpf.NavBar.NavBarGroup).IsExpanded = !(sender as DevExpress.Xpf.NavBar.NavBarGroup).IsExpanded;
        }

        /// <summary>
        /// Handling the event when the datatrigger or any event raised from tree view item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_Selected(object sender, RoutedEventArgs e)
        {
        }

      
        /// <summary>
        /// This event is executed while clicking button CalculateAll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCalcAll_Click(object sender, RoutedEventArgs e)
        {
            Log.WriteLog("CalculateAll button click", LogType.Info);

            // Any failure while building or showing the dialog is logged here and never reaches
            // the caller.
            try
            {
                // The info log entries mark each step of the click, so the log shows how far it
                // got.
                Log.WriteLog("CalculateAll try block", LogType.Info);

                //Get the application folder to take the relative path of icon
                string applicationFolder = Utilities.GetApplicationFolder();
                
                //Open a new window with Anchor Calculate Usercontrol
                Windows.Window win = new Windows.Window
                {
                    Content = new AnchorCalculateAll.View.AnchorCalculate { DataContext = new AnchorCalculateAllViewModel() },
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
                    WindowStyle = Windows.WindowStyle.None,
                    SizeToContent = System.Windows.SizeToContent.WidthAndHeight,
                    ResizeMode = System.Windows.ResizeMode.NoResize,
                    Owner = Windows.Application.Current.MainWindow,
                    //To provide the icon to the window
                    Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(applicationFolder + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Calculate All"
                };

                // This entry is written before the dialog opens, and ShowDialog blocks until the
                // dialog closes.
                Log.WriteLog("CalculateAll call ended-showDialog", LogType.Info);

                //ShowDialog will open a new window by blocking other user actions
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                //Log exception
                Log.WriteLog("Error while buttonCalcAll_Click", LogType.Error, ex);
            }
        }
    }
}
