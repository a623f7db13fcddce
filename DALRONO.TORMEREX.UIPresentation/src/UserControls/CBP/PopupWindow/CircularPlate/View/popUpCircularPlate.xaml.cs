/*
 * Shows a single radius box for a circular plate, filled from the constructor argument, with
 * Generate and Cancel buttons. A thread-idle handler keeps Generate disabled while the box is
 * empty or zero. Generate stores the parsed radius, sets the private generate flag and closes the
 * active window. GenerateCircle then parses the box into dRadius again and returns true only if
 * that parse succeeds and Generate was pressed; after that, GetRadius returns the value.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.CircularPlate.View
{
    /// <summary>
    /// Interaction logic for popUpCircularPlate.xaml
    /// </summary>
    public partial class popUpCircularPlate : UserControl
    {
        #region Declarations and Properties
        public double dRadius;
        private bool m_bGenerateCircle;
        #endregion
        #region Constructor
        public popUpCircularPlate(double dInRadius)
        {
            InitializeComponent();
            textBoxRadius.Text = dInRadius.ToString();
            System.Windows.Interop.ComponentDispatcher.ThreadIdle += this.ComponentDispatcher_ThreadIdle;
            // Removing before adding keeps a single ThreadIdle subscription across repeated loads;
            // Unloaded detaches it.
            this.Loaded += (s, e) =>
            {
                System.Windows.Interop.ComponentDispatcher.ThreadIdle -= this.ComponentDispatcher_ThreadIdle;
                System.Windows.Interop.ComponentDispatcher.ThreadIdle += this.ComponentDispatcher_ThreadIdle;
            };
            this.Unloaded += (s, e) => System.Windows.Interop.ComponentDispatcher.ThreadIdle -= this.ComponentDispatcher_ThreadIdle;
        }
        #endregion

        #region GUI-Events
        private void ComponentDispatcher_ThreadIdle(object sender, EventArgs e)
        {
            double dRadiusVal = 0;
            // A zero-length box or one that parses to 0 disables Generate; text such as "abc"
            // fails to parse and leaves the button enabled.
            if (textBoxRadius.Text.Length == 0 || (Double.TryParse(textBoxRadius.Text, out dRadiusVal) && dRadiusVal == 0))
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
            closeWindow();
        }
        #endregion
        #region Helper Methods
        public bool GenerateCircle()
        {
            // TryParse runs first and writes dRadius on every call, setting it to 0 on failure.
            // With "abc" in the box after Generate, this returns false and GetRadius then returns
            // 0.
            return Double.TryParse(textBoxRadius.Text, out dRadius) && m_bGenerateCircle;
        }

        public void closeWindow()
        {
            try
            {
                Window temp = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (temp == null)
                {
                    return;
                }
                temp.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close popupCircularplate", LogType.ERROR, ex);

            }
        }

         

        public double GetRadius()
        {
            return dRadius;
        }

        private void buttonGenerate_Click(object sender, RoutedEventArgs e)
        {
            double dVal = 0;
            // Text that fails to parse keeps the previous dRadius here, but the flag is still set.
            if (Double.TryParse(textBoxRadius.Text, out dVal))
            {
                dRadius = dVal;
            }
            m_bGenerateCircle = true;
            closeWindow();
        }
        #endregion
    }
}
