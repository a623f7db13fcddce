/*
 * Lays out and data-binds report rows for project, anchor, design and base-material details.
 */
#pragma warning disable 1591

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP {
    using System;
    using DevExpress.XtraReports.UI;
    
    
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// SubBand8 is hidden unless CalculationResult.L_State.Value is 9 or 10, and SubBand4
        /// starts a new page.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.xrTableCell20.Weight = 1.8645837402343748D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Company")});
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Weight = 4.2187493896484375D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "Project Engineer:";
            this.xrTableCell22.Weight = 1.8645837402343748D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProjectEngineer")});
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 4.2187493896484375D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell25});
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "Address:";
            this.xrTableCell24.Weight = 1.8645837402343748D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Address")});
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Weight = 4.2187493896484375D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell27});
            this.xrTableRow11.Dpi = 100F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "Phone:";
            this.xrTableCell26.Weight = 1.8645837402343748D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Phone")});
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Weight = 4.2187493896484375D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell29});
            this.xrTableRow12.Dpi = 100F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "Email:";
            this.xrTableCell28.Weight = 1.8645837402343748D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Email")});
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Weight = 4.2187493896484375D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell31});
            this.xrTableRow13.Dpi = 100F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Dpi = 100F;
            this.xrTableCell30.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "Project Name:";
            this.xrTableCell30.Weight = 1.8645837402343748D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProjectName")});
            this.xrTableCell31.Dpi = 100F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Weight = 4.2187493896484375D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.xrTableCell33});
            this.xrTableRow14.Dpi = 100F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "Project Address:";
            this.xrTableCell32.Weight = 1.8645837402343748D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProjectAddress")});
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 4.2187493896484375D;
            // 
            // SubBand2
            // 
            this.SubBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel444,
            this.xrLine98,
            this.xrLine99,
            this.xrPictureBox33,
            this.xrTable2});
            this.SubBand2.Dpi = 100F;
            this.SubBand2.HeightF = 176.5129F;
            this.SubBand2.Name = "SubBand2";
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
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(11.33327F, 24.84614F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow5,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow1});
            this.xrTable2.SizeF = new System.Drawing.SizeF(432.0195F, 151.6667F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Selected Anchor:";
            this.xrTableCell8.Weight = 1.9044465059271D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedAnchor.AnchorFamilyName")});
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 2.3849605382768937D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "Brand:";
            this.xrTableCell14.Weight = 1.9044464110636086D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedAnchor.AnchorBrandName")});
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 2.3849606331403854D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Material:";
            this.xrTableCell11.Weight = 1.9044465059271D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AnchorMaterialforReport")});
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Weight = 2.3849605382768937D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell13});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Embedment:";
            this.xrTableCell10.Weight = 1.9044465059271D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel131,
            this.xrLabel132,
            this.xrLabel318,
            this.xrLabel341,
            this.xrLabel868,
            this.xrLabel869});
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 2.3849605382768937D;
            // 
            // xrLabel131
            // 
            this.xrLabel131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel131.Dpi = 100F;
            this.xrLabel131.LocationFloat = new DevExpress.Utils.PointFloat(181.5973F, 0.4999695F);
            this.xrLabel131.Name = "xrLabel131";
            this.xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel131.SizeF = new System.Drawing.SizeF(26.36742F, 23F);
            // 
            // xrLabel132
            // 
            this.xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedHnomforReport")});
            this.xrLabel132.Dpi = 100F;
            this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(143.3205F, 1.500003F);
            this.xrLabel132.Name = "xrLabel132";
            this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel132.SizeF = new System.Drawing.SizeF(44.02521F, 23F);
            // 
            // xrLabel318
            // 
            this.xrLabel318.ControlKey = "abel318";
            this.xrLabel318.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HnomLabel")});
            this.xrLabel318.Dpi = 100F;
            this.xrLabel318.LocalizationKey = "abel318";
            this.xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(109.0201F, 0.5000353F);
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
            this.xrLabel341.LocationFloat = new DevExpress.Utils.PointFloat(67.33716F, 0.5000432F);
            this.xrLabel341.Name = "xrLabel341";
            this.xrLabel341.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel341.SizeF = new System.Drawing.SizeF(26.39983F, 22.99999F);
            // 
            // xrLabel868
            // 
            this.xrLabel868.ControlKey = "abel868";
            this.xrLabel868.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.xrLabel868.Dpi = 100F;
            this.xrLabel868.LocalizationKey = "abel868";
            this.xrLabel868.LocationFloat = new DevExpress.Utils.PointFloat(1.083496F, 0.50002F);
            this.xrLabel868.Multiline = true;
            this.xrLabel868.Name = "xrLabel868";
            this.xrLabel868.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel868.SizeF = new System.Drawing.SizeF(29.51024F, 23F);
            // 
            // xrLabel869
            // 
            this.xrLabel869.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedAhefforReport")});
            this.xrLabel869.Dpi = 100F;
            this.xrLabel869.LocationFloat = new DevExpress.Utils.PointFloat(29.26938F, 1.500003F);
            this.xrLabel869.Name = "xrLabel869";
            this.xrLabel869.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel869.SizeF = new System.Drawing.SizeF(42.75856F, 22.99999F);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell17});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Approval:";
            this.xrTableCell16.Weight = 1.9044465120098184D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Approval")});
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 2.384960532194176D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell19});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Issued | Revision:";
            this.xrTableCell18.Weight = 1.9007496263501464D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel870,
            this.xrLabel871});
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 2.3886574178538478D;
            // 
            // xrLabel870
            // 
            this.xrLabel870.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValidRevisionDateString", "{0:MMM, yyyy}")});
            this.xrLabel870.Dpi = 100F;
            this.xrLabel870.LocationFloat = new DevExpress.Utils.PointFloat(87.85102F, 4.500008F);
            this.xrLabel870.Name = "xrLabel870";
            this.xrLabel870.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel870.SizeF = new System.Drawing.SizeF(99.72155F, 15.99998F);
            // 
            // xrLabel871
            // 
            this.xrLabel871.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValidFromDateString", "{0:MMM, yyyy}")});
            this.xrLabel871.Dpi = 100F;
            this.xrLabel871.LocationFloat = new DevExpress.Utils.PointFloat(1.946665F, 4.499918F);
            this.xrLabel871.Name = "xrLabel871";
            this.xrLabel871.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel871.SizeF = new System.Drawing.SizeF(86.93205F, 16.00002F);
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
            this.xrTableCell1.Text = "Drill Method:";
            this.xrTableCell1.Weight = 1.9007496263501464D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedMethod.Name")});
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 2.3886574178538473D;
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
            this.SubBand3.HeightF = 49.26036F;
            this.SubBand3.Name = "SubBand3";
            // 
            // xrLabel445
            // 
            this.xrLabel445.Dpi = 100F;
            this.xrLabel445.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel445.LocationFloat = new DevExpress.Utils.PointFloat(0.3333855F, 0F);
            this.xrLabel445.Name = "xrLabel445";
            this.xrLabel445.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel445.SizeF = new System.Drawing.SizeF(649.3333F, 18.8542F);
            this.xrLabel445.Text = " 3.Design Principles";
            // 
            // xrLabel467
            // 
            this.xrLabel467.Dpi = 100F;
            this.xrLabel467.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel467.LocationFloat = new DevExpress.Utils.PointFloat(11.33331F, 25.42709F);
            this.xrLabel467.Name = "xrLabel467";
            this.xrLabel467.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel467.SizeF = new System.Drawing.SizeF(173.6889F, 23F);
            this.xrLabel467.Text = "Design Method:";
            // 
            // xrLabel460
            // 
            this.xrLabel460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedDesignMethod.Name")});
            this.xrLabel460.Dpi = 100F;
            this.xrLabel460.LocationFloat = new DevExpress.Utils.PointFloat(200.4999F, 25.42709F);
            this.xrLabel460.Name = "xrLabel460";
            this.xrLabel460.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel460.SizeF = new System.Drawing.SizeF(231.7165F, 22.99999F);
            // 
            // xrLine100
            // 
            this.xrLine100.Dpi = 100F;
            this.xrLine100.LocationFloat = new DevExpress.Utils.PointFloat(0.4166895F, 20.9508F);
            this.xrLine100.Name = "xrLine100";
            this.xrLine100.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine101
            // 
            this.xrLine101.Dpi = 100F;
            this.xrLine101.LocationFloat = new DevExpress.Utils.PointFloat(0.2500305F, 17.42706F);
            this.xrLine101.Name = "xrLine101";
            this.xrLine101.SizeF = new System.Drawing.SizeF(649.3333F, 2.523741F);
            // 
            // SubBand8
            // 
            this.SubBand8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel236,
            this.xrLabel237,
            this.xrLabel238,
            this.xrLabel239});
            this.SubBand8.Dpi = 100F;
            this.SubBand8.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.SubBand8.HeightF = 51.66672F;
            this.SubBand8.Name = "SubBand8";
            // 
            // xrLabel236
            // 
            this.xrLabel236.Dpi = 100F;
            this.xrLabel236.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(14.81427F, 0F);
            this.xrLabel236.Name = "xrLabel236";
            this.xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel236.SizeF = new System.Drawing.SizeF(169.312F, 23.73957F);
            this.xrLabel236.Text = "Seismic Design Category:";
            // 
            // xrLabel237
            // 
            this.xrLabel237.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedLoadState.Name")});
            this.xrLabel237.Dpi = 100F;
            this.xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(201.9686F, 0F);
            this.xrLabel237.Name = "xrLabel237";
            this.xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel237.SizeF = new System.Drawing.SizeF(234.3765F, 23.73957F);
            // 
            // xrLabel238
            // 
            this.xrLabel238.Dpi = 100F;
            this.xrLabel238.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel238.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrLabel238.LocationFloat = new DevExpress.Utils.PointFloat(14.81427F, 23.73957F);
            this.xrLabel238.Name = "xrLabel238";
            this.xrLabel238.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel238.SizeF = new System.Drawing.SizeF(169.312F, 26.26048F);
            this.xrLabel238.Text = "Seismic Design Type:";
            // 
            // ShowonlyforCENSeismic
            // 
            this.ShowonlyforCENSeismic.Condition = "!([CalculationResult.L_State.Value] == 10 || [CalculationResult.L_State.Value] =" +
    "= 9)";
            this.ShowonlyforCENSeismic.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyforCENSeismic.Name = "ShowonlyforCENSeismic";
            // 
            // xrLabel239
            // 
            this.xrLabel239.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedSeismicConditionN.Name")});
            this.xrLabel239.Dpi = 100F;
            this.xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(200.4999F, 23.73957F);
            this.xrLabel239.Name = "xrLabel239";
            this.xrLabel239.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel239.SizeF = new System.Drawing.SizeF(235.8452F, 26.26048F);
            // 
            // SubBand4
            // 
            this.SubBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.customLabel235,
            this.xrLabel451,
            this.xrLabel466,
            this.xrLabel315,
            this.xrLabel314,
            this.xrLabel498,
            this.xrLabel373,
            this.xrLine103,
            this.xrLine102,
            this.xrLabel459,
            this.xrLabel549,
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
            this.xrLabel457});
            this.SubBand4.Dpi = 100F;
            this.SubBand4.HeightF = 280.0001F;
            this.SubBand4.Name = "SubBand4";
            this.SubBand4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // customLabel235
            // 
            this.customLabel235.ControlKey = "tomLabel235";
            this.customLabel235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FckcylLabel")});
            this.customLabel235.Dpi = 100F;
            this.customLabel235.LocalizationKey = "tomLabel235";
            this.customLabel235.LocationFloat = new DevExpress.Utils.PointFloat(86.31113F, 61.91671F);
            this.customLabel235.Multiline = true;
            this.customLabel235.Name = "customLabel235";
            this.customLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel235.SizeF = new System.Drawing.SizeF(63.08987F, 19.08326F);
            this.customLabel235.StylePriority.UseTextAlignment = false;
            this.customLabel235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel451
            // 
            this.xrLabel451.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedHoleCondition.Name")});
            this.xrLabel451.Dpi = 100F;
            this.xrLabel451.LocationFloat = new DevExpress.Utils.PointFloat(202.0145F, 261F);
            this.xrLabel451.Name = "xrLabel451";
            this.xrLabel451.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel451.SizeF = new System.Drawing.SizeF(147.8445F, 18.99999F);
            // 
            // xrLabel466
            // 
            this.xrLabel466.Dpi = 100F;
            this.xrLabel466.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel466.LocationFloat = new DevExpress.Utils.PointFloat(12.12538F, 261F);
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
            this.xrLabel315.LocationFloat = new DevExpress.Utils.PointFloat(333.6293F, 244F);
            this.xrLabel315.Name = "xrLabel315";
            this.xrLabel315.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel315.SizeF = new System.Drawing.SizeF(202.4557F, 16.99998F);
            // 
            // xrLabel314
            // 
            this.xrLabel314.Dpi = 100F;
            this.xrLabel314.LocationFloat = new DevExpress.Utils.PointFloat(37.00576F, 102F);
            this.xrLabel314.Name = "xrLabel314";
            this.xrLabel314.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel314.SizeF = new System.Drawing.SizeF(78.97015F, 22.99999F);
            this.xrLabel314.Text = "Supplemental";
            // 
            // xrLabel498
            // 
            this.xrLabel498.Dpi = 100F;
            this.xrLabel498.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel498.LocationFloat = new DevExpress.Utils.PointFloat(14.33369F, 23.99999F);
            this.xrLabel498.Name = "xrLabel498";
            this.xrLabel498.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel498.SizeF = new System.Drawing.SizeF(87.66638F, 18.9167F);
            this.xrLabel498.Text = "Concrete:";
            // 
            // xrLabel373
            // 
            this.xrLabel373.Dpi = 100F;
            this.xrLabel373.LocationFloat = new DevExpress.Utils.PointFloat(36.46991F, 61.91671F);
            this.xrLabel373.Name = "xrLabel373";
            this.xrLabel373.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel373.SizeF = new System.Drawing.SizeF(64.49501F, 20.91665F);
            this.xrLabel373.Text = "Strength,";
            // 
            // xrLine103
            // 
            this.xrLine103.Dpi = 100F;
            this.xrLine103.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.99999F);
            this.xrLine103.Name = "xrLine103";
            this.xrLine103.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine102
            // 
            this.xrLine102.Dpi = 100F;
            this.xrLine102.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.00001F);
            this.xrLine102.Name = "xrLine102";
            this.xrLine102.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel459
            // 
            this.xrLabel459.Dpi = 100F;
            this.xrLabel459.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel459.LocationFloat = new DevExpress.Utils.PointFloat(0.7500556F, 0F);
            this.xrLabel459.Name = "xrLabel459";
            this.xrLabel459.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel459.SizeF = new System.Drawing.SizeF(649.3333F, 17.00001F);
            this.xrLabel459.Text = " 4. Base Material Information";
            // 
            // xrLabel549
            // 
            this.xrLabel549.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.R_Supplemental")});
            this.xrLabel549.Dpi = 100F;
            this.xrLabel549.LocationFloat = new DevExpress.Utils.PointFloat(200.2946F, 101.9999F);
            this.xrLabel549.Name = "xrLabel549";
            this.xrLabel549.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel549.SizeF = new System.Drawing.SizeF(318.5207F, 23.00001F);
            // 
            // xrLabel529
            // 
            this.xrLabel529.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedProfileType.Name")});
            this.xrLabel529.Dpi = 100F;
            this.xrLabel529.LocationFloat = new DevExpress.Utils.PointFloat(200.9724F, 242.9999F);
            this.xrLabel529.Name = "xrLabel529";
            this.xrLabel529.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel529.SizeF = new System.Drawing.SizeF(136.0004F, 18.00006F);
            // 
            // xrLabel528
            // 
            this.xrLabel528.Dpi = 100F;
            this.xrLabel528.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel528.LocationFloat = new DevExpress.Utils.PointFloat(12.25034F, 242.9999F);
            this.xrLabel528.Name = "xrLabel528";
            this.xrLabel528.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel528.SizeF = new System.Drawing.SizeF(87.66635F, 19.00011F);
            this.xrLabel528.Text = "Profile:";
            // 
            // xrLabel527
            // 
            this.xrLabel527.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetric")});
            this.xrLabel527.Dpi = 100F;
            this.xrLabel527.LocationFloat = new DevExpress.Utils.PointFloat(259.2985F, 221F);
            this.xrLabel527.Name = "xrLabel527";
            this.xrLabel527.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel527.SizeF = new System.Drawing.SizeF(77.67435F, 23F);
            // 
            // xrLabel526
            // 
            this.xrLabel526.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Strength")});
            this.xrLabel526.Dpi = 100F;
            this.xrLabel526.LocationFloat = new DevExpress.Utils.PointFloat(200.4999F, 221F);
            this.xrLabel526.Name = "xrLabel526";
            this.xrLabel526.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel526.SizeF = new System.Drawing.SizeF(58.7986F, 22.99998F);
            // 
            // xrLabel525
            // 
            this.xrLabel525.Dpi = 100F;
            this.xrLabel525.LocationFloat = new DevExpress.Utils.PointFloat(36.4699F, 221F);
            this.xrLabel525.Name = "xrLabel525";
            this.xrLabel525.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel525.SizeF = new System.Drawing.SizeF(63.44679F, 23F);
            this.xrLabel525.Text = "Strength";
            // 
            // xrLabel523
            // 
            this.xrLabel523.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.StandoffDistance")});
            this.xrLabel523.Dpi = 100F;
            this.xrLabel523.LocationFloat = new DevExpress.Utils.PointFloat(411.0077F, 202.0001F);
            this.xrLabel523.Name = "xrLabel523";
            this.xrLabel523.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel523.SizeF = new System.Drawing.SizeF(49.4613F, 22.99998F);
            // 
            // xrLabel524
            // 
            this.xrLabel524.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel524.Dpi = 100F;
            this.xrLabel524.LocationFloat = new DevExpress.Utils.PointFloat(462.6974F, 202F);
            this.xrLabel524.Name = "xrLabel524";
            this.xrLabel524.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel524.SizeF = new System.Drawing.SizeF(28.80304F, 22.99998F);
            // 
            // xrLabel522
            // 
            this.xrLabel522.Dpi = 100F;
            this.xrLabel522.LocationFloat = new DevExpress.Utils.PointFloat(354.8273F, 202.0001F);
            this.xrLabel522.Name = "xrLabel522";
            this.xrLabel522.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel522.SizeF = new System.Drawing.SizeF(56.18039F, 23F);
            this.xrLabel522.Text = "Height";
            // 
            // xrLabel450
            // 
            this.xrLabel450.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedStandoffType.Name")});
            this.xrLabel450.Dpi = 100F;
            this.xrLabel450.LocationFloat = new DevExpress.Utils.PointFloat(200.4999F, 202.0001F);
            this.xrLabel450.Name = "xrLabel450";
            this.xrLabel450.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel450.SizeF = new System.Drawing.SizeF(147.8446F, 22.99998F);
            // 
            // xrLabel448
            // 
            this.xrLabel448.Dpi = 100F;
            this.xrLabel448.LocationFloat = new DevExpress.Utils.PointFloat(36.4699F, 202F);
            this.xrLabel448.Name = "xrLabel448";
            this.xrLabel448.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel448.SizeF = new System.Drawing.SizeF(63.44679F, 23F);
            this.xrLabel448.Text = "Standoff";
            // 
            // xrLabel519
            // 
            this.xrLabel519.Dpi = 100F;
            this.xrLabel519.LocationFloat = new DevExpress.Utils.PointFloat(493.9677F, 182F);
            this.xrLabel519.Name = "xrLabel519";
            this.xrLabel519.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel519.SizeF = new System.Drawing.SizeF(50.48367F, 23F);
            this.xrLabel519.Text = "Width";
            // 
            // xrLabel520
            // 
            this.xrLabel520.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.BasePlateWidth")});
            this.xrLabel520.Dpi = 100F;
            this.xrLabel520.LocationFloat = new DevExpress.Utils.PointFloat(544.4634F, 182F);
            this.xrLabel520.Name = "xrLabel520";
            this.xrLabel520.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel520.SizeF = new System.Drawing.SizeF(55.21582F, 22.99998F);
            // 
            // xrLabel521
            // 
            this.xrLabel521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel521.Dpi = 100F;
            this.xrLabel521.LocationFloat = new DevExpress.Utils.PointFloat(600.3334F, 182F);
            this.xrLabel521.Name = "xrLabel521";
            this.xrLabel521.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel521.SizeF = new System.Drawing.SizeF(30.78357F, 22.99998F);
            // 
            // xrLabel516
            // 
            this.xrLabel516.Dpi = 100F;
            this.xrLabel516.LocationFloat = new DevExpress.Utils.PointFloat(355.8273F, 182F);
            this.xrLabel516.Name = "xrLabel516";
            this.xrLabel516.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel516.SizeF = new System.Drawing.SizeF(54.83847F, 23F);
            this.xrLabel516.Text = "Length";
            // 
            // xrLabel517
            // 
            this.xrLabel517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.BasePlateLength")});
            this.xrLabel517.Dpi = 100F;
            this.xrLabel517.LocationFloat = new DevExpress.Utils.PointFloat(411.0077F, 182F);
            this.xrLabel517.Name = "xrLabel517";
            this.xrLabel517.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel517.SizeF = new System.Drawing.SizeF(50.86169F, 22.99998F);
            // 
            // xrLabel518
            // 
            this.xrLabel518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel518.Dpi = 100F;
            this.xrLabel518.LocationFloat = new DevExpress.Utils.PointFloat(462.6974F, 182F);
            this.xrLabel518.Name = "xrLabel518";
            this.xrLabel518.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel518.SizeF = new System.Drawing.SizeF(29.63745F, 22.99998F);
        }
    }
}

#pragma warning restore 1591
