/*
 * Dialog code-behind for entering a rectangular anchor grid. The constructor copies the incoming
 * stAnchorPatternData into public properties and text boxes, and stores the two on/off options as
 * which button of each pair is enabled. While the control is loaded, an idle handler keeps
 * Generate disabled until the four count and spacing boxes hold non-zero values. Generate reads
 * the boxes back through GetParameters, sets bGenearetPattern and closes the active window. Cancel
 * only clears the flag and closes, so the properties keep the opening values.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls._2D_Modelling.Anchor_Hole_Layout.View;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Shared.Utility;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.GridAnchorPattern.View
{
    /// <summary>
    /// Interaction logic for popUpGridAnchorPattern.xaml
    /// </summary>
    public partial class popUpGridAnchorPattern : UserControl
    {
        /// <summary>
        /// These hold the values the dialog opened with and, after Generate, the values read back
        /// from the boxes; counts are whole numbers, while spacings and eccentricities are doubles.
        /// </summary>
        public int nNumOfCols { get; set; }
        public int nNumOfRows { get; set; }
        public double nYSpacing { get; set; }
        public double nXSpacing { get; set; }
        public double dEccentrictyX { get; set; }
        public double dEccentrictyY { get; set; }
        public string strUnit { get; set; }
        /// <summary>
        /// bNoCorners and bShellPattern are not filled from stAnchordata; they change only through
        /// the toggle handlers and GetParameters, which reads them from the button states.
        /// </summary>
        public bool bNoCorners { get; set; }
        public bool bShellPattern { get; set; }
        /// <summary>
        /// Set true by Generate and false by Cancel; until either runs it keeps the field default
        /// of false.
        /// </summary>
        public bool bGenearetPattern;

        /// <summary>
        /// constructor of pop up window 
        /// </summary>
        public popUpGridAnchorPattern(stAnchorPatternData stAnchordata)
        {
            // Must run first, because the text boxes and buttons assigned below are created by it.
            InitializeComponent();
            strUnit = stAnchordata.strUnit;
            nNumOfRows = stAnchordata.nNumOfRows;
            nNumOfCols = stAnchordata.nNumOfCols;
            nYSpacing = stAnchordata.nSpacingRows;
            nXSpacing = stAnchordata.nSpacinColumns;
            dEccentrictyX = stAnchordata.dEccentrictyX;
            dEccentrictyY = stAnchordata.dEccentrictyY;
            textBoxCountRows.Text = stAnchordata.nNumOfRows.ToString();
            textBoxCountColumns.Text = stAnchordata.nNumOfCols.ToString();
            textBoxSpacingRows.Text = stAnchordata.nSpacingRows.ToString();
            textBoxSpacingColumns.Text = stAnchordata.nSpacinColumns.ToString();
            textBoxPatternEccentrictyX.Text = stAnchordata.dEccentrictyX.ToString();
            textBoxPatternEccentrictyY.Text = stAnchordata.dEccentrictyY.ToString();
            // Each option is stored as which button of its pair is enabled: with bExcludeCorners
            // true, On is disabled and Off is enabled, and GetParameters later reads the flag back
            // as !buttonExcludeCornersOn.IsEnabled.
            buttonExcludeCornersOn.IsEnabled = !stAnchordata.bExcludeCorners;
            buttonExcludeCornersOff.IsEnabled = stAnchordata.bExcludeCorners;
            buttonShellPatternOn.IsEnabled = !stAnchordata.bShellPattern;
            buttonShellPatternOff.IsEnabled = stAnchordata.bShellPattern;
            // ThreadIdle is a static event, so the handler is attached only while the control is
            // loaded and detached on Unloaded; left attached, the event would keep this control
            // referenced and the handler running.
            Loaded += (s, e) => ComponentDispatcher.ThreadIdle += ComponentDispatcher_ThreadIdle;
            Unloaded += (s, e) => ComponentDispatcher.ThreadIdle -= ComponentDispatcher_ThreadIdle;
        }

        /// <summary>
        /// Runs each time the dispatcher goes idle, so Generate follows the boxes as the user
        /// types. It is disabled when either count or either spacing is empty or parses to zero:
        /// rows "0" disables it, while rows "3", columns "4" and both spacings "50" enable it.
        /// Counts are tested with double parsing here, and the eccentricity boxes are not tested.
        /// </summary>
        private void ComponentDispatcher_ThreadIdle(object sender, EventArgs e)
        {
            double rows, columns,columnSpacing,rowSpacing;
            if (textBoxCountRows.Text.Length == 0 || (double.TryParse(textBoxCountRows.Text, out rows) && rows == 0) ||
                textBoxCountColumns.Text.Length == 0 || (double.TryParse(textBoxCountColumns.Text, out columns) && columns == 0) ||
                textBoxSpacingRows.Text.Length == 0 || (double.TryParse(textBoxSpacingRows.Text, out rowSpacing) && rowSpacing == 0) ||
                textBoxSpacingColumns.Text.Length == 0 || (double.TryParse(textBoxSpacingColumns.Text, out columnSpacing) && columnSpacing == 0)) 
            {
                buttonGenerate.IsEnabled = false;
                return;
            }
                buttonGenerate.IsEnabled = true;
        }

        #region control events

        /// <summary>
        /// on cancel click event of popup window
        /// </summary>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            bGenearetPattern = false;
            closeWindow();
        }

        public void closeWindow()
        {
            // SingleOrDefault returns null when no window is active, which is handled below, and
            // throws InvalidOperationException if more than one window reports IsActive.
            var window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
            if (window == null) return;
            window.Close();
        }

        private void buttonGenerate_Click(object sender, RoutedEventArgs e)
        {
            // Values are read back before the flag is set and the window closed, so once
            // bGenearetPattern is true the properties already hold the edited values.
            GetParameters();
            bGenearetPattern = true;
            closeWindow();
        }

        public void GetParameters()
        {
            int nSelectedNum = 0;
             double uSelectedNum = 0;
            // A box that does not parse keeps the value the dialog opened with; with Int32 parsing,
            // "2.5" keeps the old column count.
            if (Int32.TryParse(textBoxCountColumns.Text, out nSelectedNum))
                nNumOfCols = nSelectedNum;

            if (Int32.TryParse(textBoxCountRows.Text, out nSelectedNum))
                nNumOfRows = nSelectedNum;

            if (double.TryParse(textBoxSpacingRows.Text, out uSelectedNum))
                nYSpacing = uSelectedNum;

            if (double.TryParse(textBoxSpacingColumns.Text, out uSelectedNum))
                nXSpacing = uSelectedNum;

            if (double.TryParse(textBoxPatternEccentrictyX.Text, out uSelectedNum))
                dEccentrictyX = uSelectedNum;

            if (double.TryParse(textBoxPatternEccentrictyY.Text, out uSelectedNum))
                dEccentrictyY = uSelectedNum;

            // The flags come from the button pairs, not the text: an option is on when its On
            // button is disabled.
            bNoCorners = !buttonExcludeCornersOn.IsEnabled;
            bShellPattern = !buttonShellPatternOn.IsEnabled;
        }

        private void buttonExcludeCornersOn_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the flag and the button pair in step; the disabled On button is what
            // GetParameters reads.
            bNoCorners = true;
            buttonExcludeCornersOn.IsEnabled = false;
            buttonExcludeCornersOff.IsEnabled = true;
        }

        private void buttonExcludeCornersOff_Click(object sender, RoutedEventArgs e)
        {
            bNoCorners = false;
            buttonExcludeCornersOn.IsEnabled = true;
            buttonExcludeCornersOff.IsEnabled = false;
        }

        private void buttonShellPatternOn_Click(object sender, RoutedEventArgs e)
        {
           bShellPattern = true;
            buttonShellPatternOn.IsEnabled = false;
            buttonShellPatternOff.IsEnabled = true;
        }

        private void buttonShellPatternOff_Click(object sender, RoutedEventArgs e)
        {
             bShellPattern = false;
            buttonShellPatternOn.IsEnabled = true;
            buttonShellPatternOff.IsEnabled = false;
        }

        #endregion
    }
}
