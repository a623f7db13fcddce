/*
 * Builds the project cover page through ReportRows: one detail band titled Project summary with
 * caption and field rows for project, designer, contact, notes and version.
 */
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    /// <summary>
    /// The cover page of a project report: the project and designer details of the print-project
    /// wizard (PrintProjectReportViewModel).
    /// </summary>
    public class ProjectSummaryXtraReport : XtraReport
    {
        public ProjectSummaryXtraReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand detail = ReportRows.Bands(this);
            ReportRows.Add(detail, "Project summary",
                new[] { "Project", "ProjectName" },
                new[] { "Reference number", "RefNumber" },
                new[] { "Address", "ProjectStreetAddress" },
                new[] { "State", "ProjectState" },
                new[] { "Country", "ProjectCountry" },
                new[] { "Designer", "DesignerName" },
                new[] { "Title", "DesignerTitle" },
                new[] { "Company", "DesignerCompany" },
                new[] { "E-mail", "ContactEmail" },
                new[] { "Phone", "ContactPhone" },
                new[] { "Notes", "ProjectNotes" },
                new[] { "Program version", "ProductVersion" });
        }
    }
}
