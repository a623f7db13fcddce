using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    /// <summary>
    /// The plain layout of the reports without a designed page: a title, then one line per value,
    /// its caption on the left and the bound member of the report's data source on the right.
    /// </summary>
    internal static class ReportRows
    {
        /// <summary>Each row is { caption, binding path[, format string] }.</summary>
        public static void Add(Band band, string title, params string[][] rows)
        {
            var titleLabel = new XRLabel
            {
                Name = "titleLabel",
                Text = title,
                Font = new Font("Times New Roman", 14F, FontStyle.Bold),
                LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F),
                SizeF = new SizeF(650F, 30F)
            };
            band.Controls.Add(titleLabel);
            float y = 40F;
            foreach (string[] row in rows)
            {
                var caption = new XRLabel
                {
                    Text = row[0],
                    LocationFloat = new DevExpress.Utils.PointFloat(0F, y),
                    SizeF = new SizeF(300F, 20F)
                };
                var value = new XRLabel
                {
                    LocationFloat = new DevExpress.Utils.PointFloat(310F, y),
                    SizeF = new SizeF(340F, 20F)
                };
                value.DataBindings.Add(row.Length > 2 ? new XRBinding("Text", null, row[1], row[2]) : new XRBinding("Text", null, row[1]));
                band.Controls.AddRange(new XRControl[] { caption, value });
                y += 22F;
            }
            band.HeightF = y;
        }

        /// <summary>The bands every report has: margins and the detail band the rows go in.</summary>
        public static DetailBand Bands(XtraReport report)
        {
            var detail = new DetailBand { Name = "Detail" };
            report.Bands.AddRange(new Band[] { new TopMarginBand { Name = "TopMargin", HeightF = 50F }, detail, new BottomMarginBand { Name = "BottomMargin", HeightF = 50F } });
            report.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            report.Version = "16.2";
            return detail;
        }

        /// <summary>
        /// A post-installed rebar report (PIRResultMessage): the project rows, the design's own row
        /// groups, then the lengths that govern it.
        /// </summary>
        public static void AddPir(Band band, string title, params string[][][] designRows)
        {
            Add(band, title, PirProject.Concat(designRows.SelectMany(rows => rows)).Concat(PirLengths).ToArray());
        }

        /// <summary>The bar of a single-bar design.</summary>
        public static readonly string[][] PirBar =
        {
            new[] { "Bar", "RebarSize" },
            new[] { "Coating", "RebarCoating" },
        };

        /// <summary>The factors of the tension development length of a single-bar design.</summary>
        public static readonly string[][] PirFactors =
        {
            new[] { "cb (in.)", "Cb" },
            new[] { "(cb + Ktr)/db", "VarC" },
            new[] { "psi t", "PsiT" },
            new[] { "psi e", "PsiE" },
            new[] { "psi s", "PsiS" },
            new[] { "ld,calc", "LdCalcForReport" },
        };

        /// <summary>The governing result of every post-installed rebar design.</summary>
        public static readonly string[][] PirLengths =
        {
            new[] { "Development length ld (in.)", "DevelopmentLength" },
            new[] { "Development length", "Ld" },
            new[] { "Drilling length (in.)", "DrillingLength" },
            new[] { "Drilling length", "Ldrill" },
        };

        /// <summary>Rows every post-installed rebar report starts with (PIRResultMessage).</summary>
        public static readonly string[][] PirProject =
        {
            new[] { "Project", "ProjectName" },
            new[] { "Design", "DesignName" },
            new[] { "Design date", "DesignDate", "{0:d}" },
            new[] { "Company", "Company" },
            new[] { "Engineer", "ProjectEngineer" },
            new[] { "Design method", "DesignMethod" },
            new[] { "Adhesive", "SelectedAnchorName" },
            new[] { "Base material", "BaseMaterialType" },
            new[] { "Concrete state", "ConcreteState" },
            new[] { "Drilling method", "DrillMethod" },
            new[] { "Drill bit diameter", "DrillBitDiameter" },
            new[] { "Hole condition", "HoleCondition" },
            new[] { "Load state", "LoadState" },
            new[] { "Load direction", "LoadDirection" },
        };
    }
}
