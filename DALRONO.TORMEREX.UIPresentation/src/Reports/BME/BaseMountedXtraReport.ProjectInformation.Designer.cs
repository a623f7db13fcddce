using System.ComponentModel;

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{

    public partial class BaseMountedXtraReport :DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart3()
        {
            
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseMountedXtraReport));

            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(238.422F, 65.08336F);
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(244.198F, 19.95831F);
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Text = "Project Number";
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VisibleFalseFormattingRule
            // 
            this.VisibleFalseFormattingRule.Condition = "1=1";
            this.VisibleFalseFormattingRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.VisibleFalseFormattingRule.Name = "VisibleFalseFormattingRule";
            // 
            // xrLabel98
            // 
            this.xrLabel98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DesignName")});
            this.xrLabel98.Dpi = 100F;
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(238.422F, 44.16667F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(291.9598F, 20.91667F);
            // 
            // xrPictureBox12
            // 
            this.xrPictureBox12.Dpi = 100F;
            this.xrPictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox12.Image")));
            this.xrPictureBox12.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox12.LocationFloat = new DevExpress.Utils.PointFloat(4F, 12.20835F);
            this.xrPictureBox12.Name = "xrPictureBox12";
            this.xrPictureBox12.SizeF = new System.Drawing.SizeF(185.2546F, 59.79165F);
            this.xrPictureBox12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLabel479
            // 
            this.xrLabel479.Dpi = 100F;
            this.xrLabel479.LocationFloat = new DevExpress.Utils.PointFloat(238.422F, 2.99998F);
            this.xrLabel479.Name = "xrLabel479";
            this.xrLabel479.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel479.SizeF = new System.Drawing.SizeF(164.6998F, 19.95831F);
            this.xrLabel479.StylePriority.UseTextAlignment = false;
            this.xrLabel479.Text = "TORQUEX Design Assist Ver.";
            this.xrLabel479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel94
            // 
            this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductVersion")});
            this.xrLabel94.Dpi = 100F;
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(406.1217F, 3.000005F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(69.4075F, 19.95829F);
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel178
            // 
            this.xrLabel178.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DesignDate", "{0:MMM dd yyyy}")});
            this.xrLabel178.Dpi = 100F;
            this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(551.2783F, 65.08334F);
            this.xrLabel178.Name = "xrLabel178";
            this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel178.SizeF = new System.Drawing.SizeF(79.10352F, 19.9583F);

            // PageFooter
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrLabel345,
            this.xrLabel866});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 51.04167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 100F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.3333435F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel345
            // 
            this.xrLabel345.Dpi = 100F;
            this.xrLabel345.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xrLabel345.FormattingRules.Add(this.FooterNoteRule);
            this.xrLabel345.LocationFloat = new DevExpress.Utils.PointFloat(5.585815F, 3.895664F);
            this.xrLabel345.Name = "xrLabel345";
            this.xrLabel345.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel345.SizeF = new System.Drawing.SizeF(638.7401F, 27.50002F);
            this.xrLabel345.StylePriority.UseFont = false;
            this.xrLabel345.Text = "Input data and results must be checked for agreement with the existing conditions" +
    ", the standards and guidelines and must be checked for plausibility";
            // 
            // FooterNoteRule
            // 
            this.FooterNoteRule.Condition = "1=1";
            this.FooterNoteRule.Formatting.Font = new System.Drawing.Font("Times New Roman", 7.5F);
            this.FooterNoteRule.Name = "FooterNoteRule";
            // 
            // xrLabel866
            // 
            this.xrLabel866.Dpi = 100F;
            this.xrLabel866.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xrLabel866.FormattingRules.Add(this.ShowHiltiFooterNote);
            this.xrLabel866.FormattingRules.Add(this.FooterNoteRule);
            this.xrLabel866.LocationFloat = new DevExpress.Utils.PointFloat(5.674091F, 31.00024F);
            this.xrLabel866.Name = "xrLabel866";
            this.xrLabel866.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel866.SizeF = new System.Drawing.SizeF(638.7401F, 16.14577F);
            this.xrLabel866.StylePriority.UseFont = false;
            this.xrLabel866.Text = "Hilti® is a registered trademark of Hilti Aktiengesellschaft (“Hilti AG”)";
            // 
            // ShowHiltiFooterNote
            // 
            this.ShowHiltiFooterNote.Condition = "[SelectedAnchor.AnchorBrandId]!=3";
            this.ShowHiltiFooterNote.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowHiltiFooterNote.Name = "ShowHiltiFooterNote";

            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.BorderWidth = 2F;
            this.xrCrossBandBox1.Dpi = 100F;
            this.xrCrossBandBox1.EndBand = this.PageFooter;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 51.04167F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.PageHeader;

            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 650f;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 0F;
            this.Detail1.Name = "Detail1";
            this.Detail1.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand1,
            this.SubBand2,
            this.SubBand3,
            this.SubBand4,
             this.SubBand5,
            this.SubBand6,
            this.SubBand7,
            this.SubBand8,
            this.SubBand9,
            this.SubBand10,
            this.SubBand19,
            this.SubBand20,
            this.SubBand11,
            this.SubBand12,
            this.SubBand13,
            this.SubBand14});
            // 
            // SubBand1
            // 
            this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel416,
            this.xrLine97,
            this.xrLabel424,
            this.xrLabel432,
            this.xrLine78,
            this.xrLine79});
            this.SubBand1.Dpi = 100F;
            this.SubBand1.HeightF = 273.8585F;
            this.SubBand1.Name = "SubBand1";
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 28.41667F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7});
            this.xrTable1.SizeF = new System.Drawing.SizeF(608.3333F, 135F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Company:";
            this.xrTableCell1.Weight = 1.8645837402343748D;
            // 
            // LabelsBoldFormattingRule
            // 
            this.LabelsBoldFormattingRule.Condition = "1=1";
            this.LabelsBoldFormattingRule.Formatting.Font = new System.Drawing.Font("Cambria", 10.2F, System.Drawing.FontStyle.Bold);
            this.LabelsBoldFormattingRule.Name = "LabelsBoldFormattingRule";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Company")});
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 4.218749389648438D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Project Engineer:";
            this.xrTableCell3.Weight = 1.8645837402343748D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProjectEngineer")});
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 4.218749389648438D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Address:";
            this.xrTableCell5.Weight = 1.8645837402343748D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Address")});
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 4.218749389648438D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Phone:";
            this.xrTableCell7.Weight = 1.8645837402343748D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Phone")});
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 4.218749389648438D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "Email:";
            this.xrTableCell9.Weight = 1.8645837402343748D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Email")});
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 4.218749389648438D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Project Name:";
            this.xrTableCell11.Weight = 1.8645837402343748D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProjectName")});
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Weight = 4.218749389648438D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Project Address:";
            this.xrTableCell13.Weight = 1.8645837402343748D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProjectAddress")});
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Weight = 4.218749389648438D;
            // 
            // xrLabel416
            // 
            this.xrLabel416.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "AdditionalComments")
            });
            this.xrLabel416.Dpi = 100F;
            this.xrLabel416.LocationFloat = new DevExpress.Utils.PointFloat(10.00007F, 192.4167F);
            this.xrLabel416.Multiline = true;
            this.xrLabel416.Name = "xrLabel416";
            this.xrLabel416.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel416.SizeF = new System.Drawing.SizeF(629.7501F, 81.44174F);
            // 
            // xrLine97
            // 
            this.xrLine97.Dpi = 100F;
            this.xrLine97.LocationFloat = new DevExpress.Utils.PointFloat(11.00003F, 181.4422F);
            this.xrLine97.Name = "xrLine97";
            this.xrLine97.SizeF = new System.Drawing.SizeF(627.8328F, 10.9744F);
            // 
            // xrLabel424
            // 
            this.xrLabel424.Dpi = 100F;
            this.xrLabel424.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel424.LocationFloat = new DevExpress.Utils.PointFloat(9.00001F, 162.4167F);
            this.xrLabel424.Name = "xrLabel424";
            this.xrLabel424.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel424.SizeF = new System.Drawing.SizeF(152.6315F, 23.00009F);
            this.xrLabel424.Text = "Notes:";
            // 
            // xrLabel432
            // 
            this.xrLabel432.Dpi = 100F;
            this.xrLabel432.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel432.LocationFloat = new DevExpress.Utils.PointFloat(1.375088F, 0F);
            this.xrLabel432.Name = "xrLabel432";
            this.xrLabel432.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel432.SizeF = new System.Drawing.SizeF(648.5833F, 18.06141F);
            this.xrLabel432.Text = " 1. Project Information";
            // 
            // SubHeadingFormattingRule
            // 
            this.SubHeadingFormattingRule.Condition = "1=1";
            this.SubHeadingFormattingRule.Formatting.BackColor = System.Drawing.Color.DarkGray;
            this.SubHeadingFormattingRule.Formatting.Font = new System.Drawing.Font("Cambria", 10.8F, System.Drawing.FontStyle.Bold);
            this.SubHeadingFormattingRule.Name = "SubHeadingFormattingRule";
            // 
            // xrLine78
            // 
            this.xrLine78.Dpi = 100F;
            this.xrLine78.LocationFloat = new DevExpress.Utils.PointFloat(0.2083626F, 18.06138F);
            this.xrLine78.Name = "xrLine78";
            this.xrLine78.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine79
            // 
            this.xrLine79.Dpi = 100F;
            this.xrLine79.LocationFloat = new DevExpress.Utils.PointFloat(0.04156494F, 21.0614F);
            this.xrLine79.Name = "xrLine79";
            this.xrLine79.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // SubBand2
            // 
            this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel449,
            this.xrLabel446,
            this.xrLabel444,
            this.xrLine98,
            this.xrLine99,
            this.xrPictureBox33,
            this.xrTable2});
            this.SubBand2.Dpi = 100F;
            this.SubBand2.HeightF = 156.5545F;
            this.SubBand2.Name = "SubBand2";
            // 
            // xrLabel449
            // 
            this.xrLabel449.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedMethod.Name")});
            this.xrLabel449.Dpi = 100F;
            this.xrLabel449.LocationFloat = new DevExpress.Utils.PointFloat(200.3474F, 140.5545F);
            this.xrLabel449.Name = "xrLabel449";
            this.xrLabel449.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel449.SizeF = new System.Drawing.SizeF(166.1883F, 15.99998F);
            // 
            // xrLabel446
            // 
            this.xrLabel446.Dpi = 100F;
            this.xrLabel446.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel446.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 140.5545F);
            this.xrLabel446.Name = "xrLabel446";
            this.xrLabel446.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel446.SizeF = new System.Drawing.SizeF(152.1315F, 15.99998F);
            this.xrLabel446.Text = "Drill Method:";
            // 
            // xrLabel444
            // 
            this.xrLabel444.Dpi = 100F;
            this.xrLabel444.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel444.LocationFloat = new DevExpress.Utils.PointFloat(0.3333435F, 0F);
            this.xrLabel444.Name = "xrLabel444";
            this.xrLabel444.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel444.SizeF = new System.Drawing.SizeF(649.3333F, 18.00003F);
            this.xrLabel444.Text = " 2. Selected Anchor Information";
            // 
            // xrLine98
            // 
            this.xrLine98.Dpi = 100F;
            this.xrLine98.LocationFloat = new DevExpress.Utils.PointFloat(0.3333435F, 21.0898F);
            this.xrLine98.Name = "xrLine98";
            this.xrLine98.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine99
            // 
            this.xrLine99.Dpi = 100F;
            this.xrLine99.LocationFloat = new DevExpress.Utils.PointFloat(0.3333435F, 18.0898F);
            this.xrLine99.Name = "xrLine99";
            this.xrLine99.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrPictureBox33
            // 
            this.xrPictureBox33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "SelectedAnchor.Image")});
            this.xrPictureBox33.Dpi = 100F;
            this.xrPictureBox33.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox33.LocationFloat = new DevExpress.Utils.PointFloat(470F, 30F);
            this.xrPictureBox33.Name = "xrPictureBox33";
            this.xrPictureBox33.SizeF = new System.Drawing.SizeF(140F, 64F);
            this.xrPictureBox33.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(11.33327F, 24.84616F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13});
            this.xrTable2.SizeF = new System.Drawing.SizeF(423.5174F, 115F);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "Selected Anchor:";
            this.xrTableCell15.Weight = 1.914345547318101D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedAnchor.AnchorFamilyName")});
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 2.375061496885893D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "Brand:";
            this.xrTableCell17.Weight = 1.9248950369085573D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedAnchor.AnchorBrandName")});
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Weight = 2.3645120072954366D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "Material:";
            this.xrTableCell19.Weight = 1.914345547318101D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AnchorMaterialforReport")});
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Weight = 2.375061496885893D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow11.Dpi = 100F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "Embedment:";
            this.xrTableCell21.Weight = 1.914345547318101D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel868,
            this.xrLabel131,
            this.xrLabel132,
            this.xrLabel318,
            this.xrLabel341,
            this.xrLabel869});
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "xrTableCell13";
            this.xrTableCell22.Weight = 2.375061496885893D;
            // 
            // xrLabel868
            // 
            this.xrLabel868.ControlKey = "abel868";
            this.xrLabel868.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.xrLabel868.Dpi = 100F;
            this.xrLabel868.LocalizationKey = "abel868";
            this.xrLabel868.LocationFloat = new DevExpress.Utils.PointFloat(0.2083778F, 1.500003F);
            this.xrLabel868.Multiline = true;
            this.xrLabel868.Name = "xrLabel868";
            this.xrLabel868.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel868.SizeF = new System.Drawing.SizeF(34.9143F, 17.66666F);
            // 
            // xrLabel131
            // 
            this.xrLabel131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel131.Dpi = 100F;
            this.xrLabel131.LocationFloat = new DevExpress.Utils.PointFloat(189.6239F, 0.5000353F);
            this.xrLabel131.Name = "xrLabel131";
            this.xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel131.SizeF = new System.Drawing.SizeF(25F, 23F);
            // 
            // xrLabel132
            // 
            this.xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedHnomforReport")});
            this.xrLabel132.Dpi = 100F;
            this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(144.4109F, 1.49999F);
            this.xrLabel132.Name = "xrLabel132";
            this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel132.SizeF = new System.Drawing.SizeF(45.21301F, 22.99999F);
            // 
            // xrLabel318
            // 
            this.xrLabel318.ControlKey = "abel318";
            this.xrLabel318.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HnomLabel")});
            this.xrLabel318.Dpi = 100F;
            this.xrLabel318.LocalizationKey = "abel318";
            this.xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(100.0201F, 0.5000353F);
            this.xrLabel318.Multiline = true;
            this.xrLabel318.Name = "xrLabel318";
            this.xrLabel318.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel318.SizeF = new System.Drawing.SizeF(44.26859F, 23F);
            // 
            // xrLabel341
            // 
            this.xrLabel341.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel341.Dpi = 100F;
            this.xrLabel341.LocationFloat = new DevExpress.Utils.PointFloat(65.72823F, 0.500061F);
            this.xrLabel341.Name = "xrLabel341";
            this.xrLabel341.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel341.SizeF = new System.Drawing.SizeF(33.39924F, 18.6666F);
            // 
            // xrLabel869
            // 
            this.xrLabel869.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedAhefforReport")});
            this.xrLabel869.Dpi = 100F;
            this.xrLabel869.LocationFloat = new DevExpress.Utils.PointFloat(31.5938F, 1.49999F);
            this.xrLabel869.Name = "xrLabel869";
            this.xrLabel869.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel869.SizeF = new System.Drawing.SizeF(45.21301F, 22.99999F);
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24});
            this.xrTableRow12.Dpi = 100F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "Approval:";
            this.xrTableCell23.Weight = 1.9143458564017801D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Approval")});
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Weight = 2.375061187802214D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell26});
            this.xrTableRow13.Dpi = 100F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "Issued | Revision:";
            this.xrTableCell25.Weight = 1.9159793636453983D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel870,
            this.xrLabel871});
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "xrTableCell19";
            this.xrTableCell26.Weight = 2.3734276805585957D;
            // 
            // xrLabel870
            // 
            this.xrLabel870.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValidRevisionDateString", "{0:MMM, yyyy}")});
            this.xrLabel870.Dpi = 100F;
            this.xrLabel870.LocationFloat = new DevExpress.Utils.PointFloat(87.85102F, 0.5000081F);
            this.xrLabel870.Name = "xrLabel870";
            this.xrLabel870.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel870.SizeF = new System.Drawing.SizeF(99.72155F, 15.99998F);
            // 
            // xrLabel871
            // 
            this.xrLabel871.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValidFromDateString", "{0:MMM, yyyy}")});
            this.xrLabel871.Dpi = 100F;
            this.xrLabel871.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.166656F);
            this.xrLabel871.Name = "xrLabel871";
            this.xrLabel871.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel871.SizeF = new System.Drawing.SizeF(86.93205F, 16.00002F);
            // 
            // SubBand3
            // 
            this.SubBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel445,
            this.xrLabel467,
            this.xrLabel460,
            this.xrLine100,
            this.xrLine101});
            this.SubBand3.Dpi = 100F;
            this.SubBand3.HeightF = 44.42709F;
            this.SubBand3.Name = "SubBand3";
            // 
            // xrLabel445
            // 
            this.xrLabel445.Dpi = 100F;
            this.xrLabel445.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel445.LocationFloat = new DevExpress.Utils.PointFloat(0.3333887F, 0F);
            this.xrLabel445.Name = "xrLabel445";
            this.xrLabel445.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel445.SizeF = new System.Drawing.SizeF(649.3333F, 18.42705F);
            this.xrLabel445.Text = " 3.Design Principles";
            // 
            // xrLabel467
            // 
            this.xrLabel467.Dpi = 100F;
            this.xrLabel467.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel467.LocationFloat = new DevExpress.Utils.PointFloat(11.33332F, 24.95083F);
            this.xrLabel467.Name = "xrLabel467";
            this.xrLabel467.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel467.SizeF = new System.Drawing.SizeF(151.1315F, 19.47626F);
            this.xrLabel467.Text = "Design Method:";
            // 
            // xrLabel460
            // 
            this.xrLabel460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedDesignMethod.Name")});
            this.xrLabel460.Dpi = 100F;
            this.xrLabel460.LocationFloat = new DevExpress.Utils.PointFloat(201.0506F, 26.42704F);
            this.xrLabel460.Name = "xrLabel460";
            this.xrLabel460.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel460.SizeF = new System.Drawing.SizeF(217.5669F, 18.00003F);
            // 
            // xrLine100
            // 
            this.xrLine100.Dpi = 100F;
            this.xrLine100.LocationFloat = new DevExpress.Utils.PointFloat(0.4166895F, 21.9508F);
            this.xrLine100.Name = "xrLine100";
            this.xrLine100.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine101
            // 
            this.xrLine101.Dpi = 100F;
            this.xrLine101.LocationFloat = new DevExpress.Utils.PointFloat(0.2500216F, 18.42706F);
            this.xrLine101.Name = "xrLine101";
            this.xrLine101.SizeF = new System.Drawing.SizeF(649.3333F, 2.083334F);
            // 
            // SubBand4
            // 
            this.SubBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel451,
            this.xrLabel466,
            this.xrLabel315,
            this.xrLabel498,
            this.xrLabel373,
            this.xrLabel529,
            this.xrLabel528,
            this.xrLabel527,
            this.xrLabel526,
            this.xrLabel525,
            this.xrLabel523,
            this.xrLabel524,
            this.xrLabel522,
            this.xrLabel450,
            this.xrLabel448,
            this.xrLabel519,
            this.xrLabel520,
            this.xrLabel521,
            this.xrLabel516,
            this.xrLabel517,
            this.xrLabel518,
            this.xrLabel515,
            this.xrLabel514,
            this.xrLabel513,
            this.xrLabel512,
            this.xrLabel511,
            this.xrLabel507,
            this.xrLabel508,
            this.xrLabel509,
            this.xrLabel510,
            this.xrLabel506,
            this.xrLabel502,
            this.xrLabel503,
            this.xrLabel504,
            this.xrLabel505,
            this.xrLabel501,
            this.xrLabel500,
            this.xrLabel499,
            this.xrLabel452,
            this.xrLabel453,
            this.xrLabel454,
            this.xrLabel455,
            this.xrLabel457,
            this.xrLabel458,
            this.xrLine103,
            this.xrLine102,
            this.xrLabel459});
            this.SubBand4.Dpi = 100F;
            this.SubBand4.HeightF = 253.4793F;
            this.SubBand4.Name = "SubBand4";
            this.SubBand4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel451
            // 
            this.xrLabel451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedHoleCondition.Name")});
            this.xrLabel451.Dpi = 100F;
            this.xrLabel451.LocationFloat = new DevExpress.Utils.PointFloat(213.4995F, 234.4792F);
            this.xrLabel451.Name = "xrLabel451";
            this.xrLabel451.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel451.SizeF = new System.Drawing.SizeF(147.8445F, 18.99999F);
            // 
            // xrLabel466
            // 
            this.xrLabel466.Dpi = 100F;
            this.xrLabel466.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel466.LocationFloat = new DevExpress.Utils.PointFloat(9.249957F, 234.4792F);
            this.xrLabel466.Name = "xrLabel466";
            this.xrLabel466.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel466.SizeF = new System.Drawing.SizeF(169.5526F, 19.00012F);
            this.xrLabel466.Text = "Hole Condition:";
            // 
            // xrLabel315
            // 
            this.xrLabel315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedProfileMember.Name")});
            this.xrLabel315.Dpi = 100F;
            this.xrLabel315.LocationFloat = new DevExpress.Utils.PointFloat(263.629F, 218.6249F);
            this.xrLabel315.Name = "xrLabel315";
            this.xrLabel315.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel315.SizeF = new System.Drawing.SizeF(202.4557F, 18.00011F);
            // 
            // xrLabel498
            // 
            this.xrLabel498.Dpi = 100F;
            this.xrLabel498.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel498.LocationFloat = new DevExpress.Utils.PointFloat(11.33332F, 22.99998F);
            this.xrLabel498.Name = "xrLabel498";
            this.xrLabel498.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel498.SizeF = new System.Drawing.SizeF(87.66638F, 18.9167F);
            this.xrLabel498.Text = "Concrete:";
            // 
            // xrLabel373
            // 
            this.xrLabel373.Dpi = 100F;
            this.xrLabel373.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 56.91661F);
            this.xrLabel373.Name = "xrLabel373";
            this.xrLabel373.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel373.SizeF = new System.Drawing.SizeF(63.44678F, 20.91665F);
            this.xrLabel373.Text = "Strength";
            // 
            // xrLabel529
            // 
            this.xrLabel529.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedProfileType.Name")});
            this.xrLabel529.Dpi = 100F;
            this.xrLabel529.LocationFloat = new DevExpress.Utils.PointFloat(213.4995F, 217.9999F);
            this.xrLabel529.Name = "xrLabel529";
            this.xrLabel529.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel529.SizeF = new System.Drawing.SizeF(50.12949F, 18.00011F);
            // 
            // xrLabel528
            // 
            this.xrLabel528.Dpi = 100F;
            this.xrLabel528.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel528.LocationFloat = new DevExpress.Utils.PointFloat(9.249957F, 217F);
            this.xrLabel528.Name = "xrLabel528";
            this.xrLabel528.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel528.SizeF = new System.Drawing.SizeF(87.66635F, 19.00011F);
            this.xrLabel528.Text = "Profile:";
            // 
            // xrLabel527
            // 
            this.xrLabel527.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetric")});
            this.xrLabel527.Dpi = 100F;
            this.xrLabel527.LocationFloat = new DevExpress.Utils.PointFloat(272.2981F, 200F);
            this.xrLabel527.Name = "xrLabel527";
            this.xrLabel527.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel527.SizeF = new System.Drawing.SizeF(77.67435F, 23F);
            // 
            // xrLabel526
            // 
            this.xrLabel526.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Strength")});
            this.xrLabel526.Dpi = 100F;
        }
    }

}
