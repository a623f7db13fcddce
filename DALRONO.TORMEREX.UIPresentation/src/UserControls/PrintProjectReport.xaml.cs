/*
 * Code-behind for the print report dialog, which keeps the report option controls consistent with
 * one another and with the Generate button. Choosing the short summary clears all six section
 * checkboxes and disables the three full-summary sections. Clearing it checks those three again
 * and restores full summary. checkValidation enables Generate only while the design panel is
 * visible and at least one section is checked. Generate hides the options panel, and each cancel
 * button closes the active window through CloseWindow.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared.Helpers;
using DALRONO.TORMEREX.UIPresentation.ViewModels;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for PrintProjectReport.xaml
    /// </summary>
    public partial class PrintProjectReport : UserControl
    {
        public PrintProjectReport()
        {
            InitializeComponent();
            // Generate starts enabled, before any checkbox handler has run.
            btnGenerate.IsEnabled = true;
        }
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {

        }
        private void btnDesignNext_Click(object sender, RoutedEventArgs e)
        {
           
        }
        private void btnCoverPrev_Click(object sender, RoutedEventArgs e)
        {
            
        }
        private void btnGenerate_Click(object sender, RoutedEventArgs e)
        {
            // Only hides the panel border here; nothing else is done on click.
            PrintProjectPanelBorder.Visibility = Visibility.Hidden;
        }
        private void btnDesignPrev_Click(object sender, RoutedEventArgs e)
        {
           
        }

        /// <summary>
        /// In the design panel, choosing full summary clears the three supporting documents:
        /// approval report, technical literature and instruction card.
        /// </summary>
        private void RBFullSummary_Checked(object sender, RoutedEventArgs e)
        {
            if (ProjectDesignPanel.Visibility == Visibility.Visible)
            {
                ChkApprovalReport.IsChecked = false;
                ChkTechnicalLiterature.IsChecked = false;
                ChkInstructionCard.IsChecked = false;
            }
        }

        private void RBFullSummary_Unchecked(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// All six sections are cleared, yet Generate is enabled explicitly afterwards, so this
        /// path does not go through checkValidation's "nothing checked" rule.
        /// </summary>
        private void ShortSummaryRadio_Checked(object sender, RoutedEventArgs e)
        {
            FullSummaryRadio.IsChecked = false;
            ChkProjectDataSummary.IsChecked = false;
            ChkGeometryAndLoadInformation.IsChecked = false;
            ChkDetailedResults.IsChecked = false;
            ChkApprovalReport.IsChecked = false;
            ChkTechnicalLiterature.IsChecked = false;
            ChkInstructionCard.IsChecked = false;
            ChkProjectDataSummary.IsEnabled = false;
            ChkGeometryAndLoadInformation.IsEnabled = false;
            ChkDetailedResults.IsEnabled = false;
            btnGenerate.IsEnabled = true;
        }

        /// <summary>
        /// Reverses the short-summary state: the three full-summary sections are re-enabled and
        /// checked, while the three supporting-document boxes stay as they were.
        /// </summary>
        private void ShortSummaryRadio_Unchecked(object sender, RoutedEventArgs e)
        {
            FullSummaryRadio.IsChecked = true;
            ChkProjectDataSummary.IsChecked = true;
            ChkGeometryAndLoadInformation.IsChecked = true;
            ChkDetailedResults.IsChecked = true;
            ChkProjectDataSummary.IsEnabled = true;
            ChkGeometryAndLoadInformation.IsEnabled = true;
            ChkDetailedResults.IsEnabled = true;
        }

        private void ChkProjectdataandSummary_Checked(object sender, RoutedEventArgs e)
        {
            checkValidation();
        }

        /// <summary>
        /// Does nothing unless ProjectDesignPanel is visible. IsChecked is a nullable bool, so a
        /// box in the indeterminate (null) state counts neither as false nor as true. If, for
        /// example, five boxes are false and one is null, neither branch runs and Generate keeps
        /// its previous state.
        /// </summary>
        private void checkValidation()
        {
            try 
            { 
                if (ProjectDesignPanel.Visibility == Visibility.Visible)
                {
                    if (ChkProjectDataSummary.IsChecked == false && ChkGeometryAndLoadInformation.IsChecked == false &&
                        ChkDetailedResults.IsChecked == false && ChkApprovalReport.IsChecked == false &&
                        ChkTechnicalLiterature.IsChecked == false && ChkInstructionCard.IsChecked == false)
                    {
                        btnGenerate.IsEnabled = false;
                    }
                    else if (ChkProjectDataSummary.IsChecked == true || ChkGeometryAndLoadInformation.IsChecked == true ||
                        ChkDetailedResults.IsChecked == true || ChkApprovalReport.IsChecked == true ||
                        ChkTechnicalLiterature.IsChecked == true || ChkInstructionCard.IsChecked == true)
                    {
                        btnGenerate.IsEnabled = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and swallowed, which leaves the button state as it was.
                Log.WriteLog("Error while checking validation in PrintProject", LogType.Error, ex);
            }

        }
        private void btnCoverCancel_Click(object sender, RoutedEventArgs e)
        {
            CloseWindow();
        }

        public void CloseWindow()
        {
            try 
            { 
                // SingleOrDefault gives null when no window is active, so the call does nothing.
                // It throws if more than one window reports active, and the catch below logs that
                // case.
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                window?.Close();
            }
            catch (System.Exception ex)
            {
                Log.WriteLog("Error while close PrintProject",LogType.Error, ex);
            }
         }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            CloseWindow();
        }

        private void btnDesignCancel_Click(object sender, RoutedEventArgs e)
        {
            CloseWindow();
        }
        
    }
}
