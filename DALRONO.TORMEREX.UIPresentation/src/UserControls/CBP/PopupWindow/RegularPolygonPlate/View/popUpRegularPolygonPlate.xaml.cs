/*
 * Hosts the input form that builds a regular polygon base plate from a side count and a side
 * length. The constructor fills both text boxes from stPlatePolygonData and hooks the dispatcher's
 * idle event, which enables the Generate button only while the text passes a basic check. Generate
 * parses the text, computes the vertices into m_listBasePlatePoints, sets the generated flag and
 * closes the active window, after which the caller reads GeneratePolygon() and
 * GetBasePlatePoints().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using CustomControls;
using devDept.Geometry;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls._2DModelling.Base_Plate_Layout.View;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RegularPolygonPlate.View
{
    /// <summary>
    /// Interaction logic for popUpRegularPolygonPlate.xaml
    /// </summary>
    public partial class popUpRegularPolygonPlate : UserControl
    {
    
        /// <summary>
        /// Stays false unless buttonGenerate_Click gets past DrawPolygon, so a cancelled popup
        /// reports false from GeneratePolygon.
        /// </summary>
        bool m_bGeneratePolygon;
        public int nNumOfSides;
        public double dSideLength;
        //Variables
        public List<Point3D> m_listBasePlatePoints = new List<Point3D>();

        #region Constructor
       public popUpRegularPolygonPlate(stPlatePolygonData platePolygon)
         {

            InitializeComponent();
            textBoxSideCount.Focusable = true;
            textBoxSideCount.Text = platePolygon.nNumOfSides.ToString();
            textBoxSideLength.Text = platePolygon.dSideLength.ToString();
            // This static handler is detached when the popup unloads and attached again if it loads.
            ComponentDispatcher.ThreadIdle += new EventHandler(ComponentDispatcher_ThreadIdle);
            Loaded += (s, args) =>
            {
                // Removing before adding keeps one subscription, since the constructor already
                // attached the handler and Loaded can fire again after Unloaded.
                ComponentDispatcher.ThreadIdle -= ComponentDispatcher_ThreadIdle;
                ComponentDispatcher.ThreadIdle += ComponentDispatcher_ThreadIdle;
            };
            Unloaded += (s, args) => ComponentDispatcher.ThreadIdle -= ComponentDispatcher_ThreadIdle;
           
            Keyboard.Focus(textBoxSideCount);
        }
        #endregion


        #region Methods
        /// <summary>
        /// Disables Generate when the side length is empty or parses to 0, or the side count is
        /// empty or parses to 2 or less. Text that does not parse, such as "abc", leaves the button
        /// enabled, and the parse in buttonGenerate_Click then throws into its catch.
        /// </summary>
        void ComponentDispatcher_ThreadIdle(object sender, EventArgs e)
        {
            double dValue;
            double result = 0;
            if ((textBoxSideLength.Text.Length == 0 || (Double.TryParse(textBoxSideLength.Text, out dValue) && dValue == 0)
                || (textBoxSideCount.Text.Length == 0 || (Double.TryParse(textBoxSideCount.Text, out result) && result <= 02))))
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
        public bool GeneratePolygon()
        {
            return m_bGeneratePolygon;
        }
        public void closeWindow()
        {
            try
            {
                // With no active window nothing closes; if SingleOrDefault throws on more than one
                // match, the catch logs it.
                var wd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                wd?.Close();
            }
            catch (Exception ex)
            {

                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while close popupregularPolygonPlate", LogType.Error, ex);

            }
        }
        public List<Point3D> GetBasePlatePoints()
        {
            return m_listBasePlatePoints;
        }
        /// <summary>
        /// Appends numbSides vertices at z = 0 around the origin to m_listBasePlatePoints without
        /// clearing it; the center argument is replaced by the origin.
        /// </summary>
        private void DrawPolygon(int numbSides, double sideLength, Point3D center)
        {
            try
            {
               


                double rotation = 0;
                center = new Point3D(0, 0, 0);
                // The start angle depends on numbSides mod 4 and uses integer division: 3 sides
                // give 90 - 90 = 0 (apex up), 4 give 90 - 45 = 45 (edges parallel to the axes), 5
                // give 90 - 18 = 72, 7 give 90 - 38 = 52, and counts of the form 4k+2 start at 0.
                if ((numbSides - 3) % 4 == 0)
                {
                    rotation = (90 - (270 / numbSides));
                }
                else if ((numbSides - 4) % 4 == 0)
                {
                    rotation = (90 - (180 / numbSides));
                }
                else if ((numbSides - 5) % 4 == 0)
                {
                    rotation = (90 - (90 / numbSides));
                }
                else
                {
                    rotation = 0;
                }
                double radangle = (Math.PI / 180.00) * rotation;


                // Circumradius from the side length: 4 sides of 10 give 10 / (2 sin 45°) ≈ 7.071,
                // so the first vertex at 45° is (5, 5).
                var edgeDistance = sideLength / (2.0 * Math.Sin(Math.PI / numbSides));

                for (var i = 0; i < numbSides; i++)
                {
                    // The angle runs from +Y towards +X, so each 2π/n step walks clockwise; the
                    // square continues (5, -5), (-5, -5), (-5, 5).
                    var x = (double)center.X + edgeDistance * Math.Sin(radangle);
                    var y = (double)center.Y + edgeDistance * Math.Cos(radangle);
                    radangle += 2 * Math.PI / numbSides;

                    m_listBasePlatePoints.Add(new Point3D((double)x, (double)y, 0));
                }
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function DrawPolygon", LogType.Error, ex);

            }
        }
        private void buttonGenerate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // int.Parse rejects text such as "4.5" that the idle check allows; any exception
                // skips the flag and the close and shows an error box.
                nNumOfSides = int.Parse(textBoxSideCount.Text);
                dSideLength = double.Parse(textBoxSideLength.Text);
                this.DrawPolygon(nNumOfSides, dSideLength, new Point3D(0, 0, 0));
                m_bGeneratePolygon = true;
                this.closeWindow();
            }
            catch(Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while generating", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);

            }
        }


        #endregion
    }
}
