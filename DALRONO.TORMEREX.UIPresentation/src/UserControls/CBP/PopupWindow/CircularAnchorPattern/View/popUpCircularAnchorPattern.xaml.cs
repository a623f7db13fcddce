/*
 * Shows the circular anchor pattern inputs (anchor count, radius, X and Y eccentricity), filled
 * from a stCircAnchData value. While the control is loaded, each WPF thread-idle pass rechecks the
 * count and radius text and enables or disables Generate. Generate parses the boxes into the
 * public properties, sets bGeneratePattern to true and closes the active window, while Cancel sets
 * the flag to false and closes it.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.CircularAnchorPattern.View
{
    /// <summary>
    /// Interaction logic for popUpCircularAnchorPattern.xaml
    /// </summary>
    public partial class popUpCircularAnchorPattern : UserControl
    {
        #region Declaration and Properties
        public int nNumOfAnchors { get; set; }
        public double nRadius { get; set; }
        public double dEccentricityInX { get; set; }
        public double dEccentricityInY { get; set; }
        public string strUnit { get; set; }
        public bool bGeneratePattern { get; set; }
        #endregion

        #region Constructor
        public popUpCircularAnchorPattern(stCircAnchData InCircAnchorData)
        {
            InitializeComponent();
            textBoxAnchorCount.Text = InCircAnchorData.nNumOfAnchors.ToString();
            textBoxPatternRadius.Text = InCircAnchorData.nRadius.ToString();
            textBoxPatternEccentrictyX.Text = InCircAnchorData.dEccentricityInX.ToString();
            textBoxPatternEccentrictyY.Text = InCircAnchorData.dEccentricityInY.ToString();
            System
                .Windows.Interop.ComponentDispatcher.ThreadIdle +=
                this.ComponentDispatcher_ThreadIdle;
            this.Loaded += (s, a) =>
            {
                // Removing before adding leaves exactly one subscription, including the first load
                // after the constructor's subscription and any reload after Unloaded, so the
                // handler never runs twice per idle pass.
                System.Windows.Interop.ComponentDispatcher.ThreadIdle -= this.ComponentDispatcher_ThreadIdle;
                System.Windows.Interop.ComponentDispatcher.ThreadIdle += this.ComponentDispatcher_ThreadIdle;
            };
            // Detaching on unload stops the static ThreadIdle event from calling into a control
            // that is no longer shown.
            this.Unloaded += (s, a) =>
                System.Windows.Interop.ComponentDispatcher.ThreadIdle -= this.ComponentDispatcher_ThreadIdle;
        } 
        #endregion

        #region GUIEvents
        private void ComponentDispatcher_ThreadIdle(object sender, EventArgs e)
        {
            double dBuffer = 0;
            // Generate is disabled when count or radius is empty or parses to zero; text that
            // fails to parse, such as "abc", or a count such as "2.5" leaves it enabled, and those
            // inputs fail later in GetParameters.
            if (Utilities.IsEmpty(textBoxAnchorCount.Text) || (Double.TryParse(textBoxAnchorCount.Text,
                out dBuffer) && dBuffer == 0)
                || Utilities.IsEmpty(textBoxPatternRadius.Text) || (Double.TryParse(textBoxPatternRadius.Text,
                out dBuffer) && dBuffer == 0))
            {
                buttonGenerate.IsEnabled = false;
            }
            else
            {
                buttonGenerate.IsEnabled = true;
            }
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            bGeneratePattern = false;
            closeWindow();
        }

        #endregion

        #region Helper Methods
        public void closeWindow()
        {
            try
            {
                // SingleOrDefault gives null when no window is active, so nothing closes; if
                // several match it throws, and the catch logs that.
                Window temp = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (temp == null)
                {
                    return;
                }
                temp.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function cloaseWindow", LogType.ERROR, ex); 
            }
        }

        private void buttonGenerate_Click(object sender, RoutedEventArgs e)
        {
            // The flag is set only after the fields have been parsed.
            try
            {
                // With a count of "2.5", Int32.Parse throws FormatException; the window stays open
                // and the flag is unchanged. Exceptions of other types are not caught here.
                GetParameters();
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                Log.WriteLog("Error in function GetParameters", LogType.ERROR, ex);
                return;
            }
            bGeneratePattern = true;
            closeWindow();
        }

        private void GetParameters()
        {
            double dVal = 0;
            nNumOfAnchors = Int32.Parse(textBoxAnchorCount.Text);
            nRadius = Double.Parse(textBoxPatternRadius.Text);
            // Eccentricities are optional: text that fails to parse keeps the property's previous
            // value instead of throwing.
            if (Double.TryParse(textBoxPatternEccentrictyX.Text, out dVal))
            {
                dEccentricityInX = dVal;
            }
            if (Double.TryParse(textBoxPatternEccentrictyY.Text, out dVal))
            {
                dEccentricityInY = dVal;
            }
        } 
        #endregion
    }
}
