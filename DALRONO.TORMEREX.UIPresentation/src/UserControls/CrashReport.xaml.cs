/*
 * Builds the crash report control and gives it a fresh view model as its data context, filling
 * that model's texts from localized resources. The parameterless constructor sets all four texts
 * and shows the checkbox, while the string constructor uses default texts, leaves CrashLine unset
 * and collapses the checkbox.
 */
using System.Windows.Controls;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using System.Windows;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    #region CrashReport
    /// <summary>
    /// Interaction logic for CrashReport.xaml
    /// </summary>
    public partial class CrashReport : UserControl
    {
        #region CrashReport()
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CrashReport()
        {
            InitializeComponent();
            CrashReportViewModel CrashReportContext = new CrashReportViewModel();
            // The data context is assigned before the texts are filled in, which works because
            // each view model setter raises PropertyChanged and bindings refresh.
            this.DataContext = CrashReportContext;
            CrashReportContext.CrashHeading = LocalizedText.ZalmeTo;
            CrashReportContext.CrashLine = LocalizedText.CrashLine; 
            CrashReportContext.CrashLine1 = LocalizedText.CrashLine1;
            CrashReportContext.TellMore = LocalizedText.TellMore;
            CrashReportContext.CrashChkVisibility = Visibility.Visible;
        }
        #endregion

        public CrashReport(string CrashLine)
        {
            InitializeComponent();
            CrashReportViewModel CrashReportContext = new CrashReportViewModel();
            this.DataContext = CrashReportContext;
            CrashReportContext.CrashHeading = LocalizedText.CrashHeading;
            CrashReportContext.CrashLine1 = LocalizedText.PDACrashLineDefault;
            CrashReportContext.TellMore = LocalizedText.TellMoreDefault;
            // Collapsed removes the checkbox from layout entirely, unlike Hidden, which would keep
            // its space.
            CrashReportContext.CrashChkVisibility = Visibility.Collapsed;
        }
    }
    #endregion
}
