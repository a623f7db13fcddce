/*
 * Lays out the load-distribution part of the report: force and eccentricity labels, a per-anchor
 * table, and tension-design bands that formatting rules hide when their conditions hold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Numbers anchor rows with a running record count that runs across the whole report.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            // 
            // customLabel599
            // 
            this.customLabel599.Dpi = 100F;
            this.customLabel599.LocalizationKey = "tomLabel599";
            this.customLabel599.LocationFloat = new DevExpress.Utils.PointFloat(480.4367F, 51.81254F);
            this.customLabel599.Multiline = true;
            this.customLabel599.Name = "customLabel599";
            this.customLabel599.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel599.SizeF = new System.Drawing.SizeF(24.09018F, 22.99999F);
            // 
            // xrLabel598
            // 
            this.xrLabel598.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorEccentricityY")});
            this.xrLabel598.Dpi = 100F;
            this.xrLabel598.LocationFloat = new DevExpress.Utils.PointFloat(520.6019F, 51.81254F);
            this.xrLabel598.Name = "xrLabel598";
            this.xrLabel598.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel598.SizeF = new System.Drawing.SizeF(59.44098F, 22.99999F);
            // 
            // xrLabel597
            // 
            this.xrLabel597.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel597.Dpi = 100F;
            this.xrLabel597.LocationFloat = new DevExpress.Utils.PointFloat(591.1039F, 51.81254F);
            this.xrLabel597.Name = "xrLabel597";
            this.xrLabel597.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel597.SizeF = new System.Drawing.SizeF(29.1698F, 22.99998F);
            // 
            // xrLine115
            // 
            this.xrLine115.Dpi = 100F;
            this.xrLine115.LocationFloat = new DevExpress.Utils.PointFloat(353.3441F, 43.47916F);
            this.xrLine115.Name = "xrLine115";
            this.xrLine115.SizeF = new System.Drawing.SizeF(128.8581F, 2.083336F);
            // 
            // SubBand18
            // 
            this.SubBand18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine116,
            this.xrLabel612,
            this.xrLabel611,
            this.customLabel610,
            this.customLabel609,
            this.xrLabel608,
            this.xrLabel607,
            this.xrLabel606,
            this.xrLabel605,
            this.xrLabel604,
            this.xrLabel603,
            this.xrLabel602,
            this.xrLabel601,
            this.xrLabel600});
            this.SubBand18.Dpi = 100F;
            this.SubBand18.HeightF = 46.00019F;
            this.SubBand18.Name = "SubBand18";
            // 
            // xrLine116
            // 
            this.xrLine116.Dpi = 100F;
            this.xrLine116.LocationFloat = new DevExpress.Utils.PointFloat(352.074F, 14.66665F);
            this.xrLine116.Name = "xrLine116";
            this.xrLine116.SizeF = new System.Drawing.SizeF(128.8581F, 2.083336F);
            // 
            // xrLabel612
            // 
            this.xrLabel612.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel612.Dpi = 100F;
            this.xrLabel612.LocationFloat = new DevExpress.Utils.PointFloat(591.1039F, 23.00008F);
            this.xrLabel612.Name = "xrLabel612";
            this.xrLabel612.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel612.SizeF = new System.Drawing.SizeF(25.94781F, 22.99998F);
            // 
            // xrLabel611
            // 
            this.xrLabel611.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Prof_e_Y")});
            this.xrLabel611.Dpi = 100F;
            this.xrLabel611.LocationFloat = new DevExpress.Utils.PointFloat(520.6019F, 23.00008F);
            this.xrLabel611.Name = "xrLabel611";
            this.xrLabel611.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel611.SizeF = new System.Drawing.SizeF(59.44098F, 23F);
            // 
            // customLabel610
            // 
            this.customLabel610.ControlKey = "tomLabel610";
            this.customLabel610.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EyLabel")});
            this.customLabel610.Dpi = 100F;
            this.customLabel610.LocalizationKey = "tomLabel610";
            this.customLabel610.LocationFloat = new DevExpress.Utils.PointFloat(480.4367F, 23.00008F);
            this.customLabel610.Multiline = true;
            this.customLabel610.Name = "customLabel610";
            this.customLabel610.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel610.SizeF = new System.Drawing.SizeF(28.34451F, 23F);
            // 
            // customLabel609
            // 
            this.customLabel609.ControlKey = "tomLabel609";
            this.customLabel609.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExLabel")});
            this.customLabel609.Dpi = 100F;
            this.customLabel609.LocalizationKey = "tomLabel609";
            this.customLabel609.LocationFloat = new DevExpress.Utils.PointFloat(350.4773F, 23.00008F);
            this.customLabel609.Multiline = true;
            this.customLabel609.Name = "customLabel609";
            this.customLabel609.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel609.SizeF = new System.Drawing.SizeF(21.73456F, 23F);
            // 
            // xrLabel608
            // 
            this.xrLabel608.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Prof_e_X")});
            this.xrLabel608.Dpi = 100F;
            this.xrLabel608.LocationFloat = new DevExpress.Utils.PointFloat(379.3939F, 23.00008F);
            this.xrLabel608.Name = "xrLabel608";
            this.xrLabel608.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel608.SizeF = new System.Drawing.SizeF(55.23083F, 23F);
            // 
            // xrLabel607
            // 
            this.xrLabel607.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel607.Dpi = 100F;
            this.xrLabel607.LocationFloat = new DevExpress.Utils.PointFloat(445.1787F, 23.00008F);
            this.xrLabel607.Name = "xrLabel607";
            this.xrLabel607.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel607.SizeF = new System.Drawing.SizeF(27.46875F, 22.99998F);
            // 
            // xrLabel606
            // 
            this.xrLabel606.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel606.Dpi = 100F;
            this.xrLabel606.LocationFloat = new DevExpress.Utils.PointFloat(286.0594F, 23.00008F);
            this.xrLabel606.Name = "xrLabel606";
            this.xrLabel606.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel606.SizeF = new System.Drawing.SizeF(40.21844F, 23.00011F);
            // 
            // xrLabel605
            // 
            this.xrLabel605.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel605.Dpi = 100F;
            this.xrLabel605.LocationFloat = new DevExpress.Utils.PointFloat(285.0594F, 0F);
            this.xrLabel605.Name = "xrLabel605";
            this.xrLabel605.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel605.SizeF = new System.Drawing.SizeF(40.21848F, 22.99999F);
            // 
            // xrLabel604
            // 
            this.xrLabel604.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.ResultingCompressionForce", "{0:#0.00}")});
            this.xrLabel604.Dpi = 100F;
            this.xrLabel604.LocationFloat = new DevExpress.Utils.PointFloat(204.7192F, 23.00008F);
            this.xrLabel604.Name = "xrLabel604";
            this.xrLabel604.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel604.SizeF = new System.Drawing.SizeF(80.93962F, 22.99999F);
            // 
            // xrLabel603
            // 
            this.xrLabel603.Dpi = 100F;
            this.xrLabel603.LocationFloat = new DevExpress.Utils.PointFloat(9.666808F, 23.00008F);
            this.xrLabel603.Name = "xrLabel603";
            this.xrLabel603.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel603.SizeF = new System.Drawing.SizeF(197.9521F, 22.99999F);
            this.xrLabel603.Text = "Resulting compression force:";
            // 
            // xrLabel602
            // 
            this.xrLabel602.Dpi = 100F;
            this.xrLabel602.LocationFloat = new DevExpress.Utils.PointFloat(353.0939F, 0F);
            this.xrLabel602.Name = "xrLabel602";
            this.xrLabel602.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel602.SizeF = new System.Drawing.SizeF(287.2392F, 16.74998F);
            this.xrLabel602.Text = "Profile Eccentricity";
            // 
            // xrLabel601
            // 
            this.xrLabel601.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.ResultingTensionForce", "{0:#0.00}")});
            this.xrLabel601.Dpi = 100F;
            this.xrLabel601.LocationFloat = new DevExpress.Utils.PointFloat(204.2284F, 0F);
            this.xrLabel601.Name = "xrLabel601";
            this.xrLabel601.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel601.SizeF = new System.Drawing.SizeF(81.43045F, 22.99999F);
            // 
            // xrLabel600
            // 
            this.xrLabel600.Dpi = 100F;
            this.xrLabel600.LocationFloat = new DevExpress.Utils.PointFloat(9.666777F, 0F);
            this.xrLabel600.Name = "xrLabel600";
            this.xrLabel600.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel600.SizeF = new System.Drawing.SizeF(197.9521F, 22.99999F);
            this.xrLabel600.Text = "Resulting tension force:";
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.ReportHeader});
            this.DetailReport4.DataMember = "CalculationResult.AnchorLocations";
            this.DetailReport4.DataSource = this.objectDataSource1;
            this.DetailReport4.Dpi = 100F;
            this.DetailReport4.Level = 3;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail5.Dpi = 100F;
            this.Detail5.HeightF = 32.29167F;
            this.Detail5.Name = "Detail5";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(16.6084F, 3.645834F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 1, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            this.xrTable1.SizeF = new System.Drawing.SizeF(616.7832F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell34,
            this.xrTableCell35});
            this.xrTableRow15.Dpi = 100F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            xrSummary13.FormatString = "{0:#}";
            xrSummary13.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCell3.Summary = xrSummary13;
            this.xrTableCell3.Text = "xrTableCell1";
            this.xrTableCell3.Weight = 0.5221759465908014D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.Tensions_N", "{0:#0.00}")});
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 0.9964987911145631D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.V", "{0:f}")});
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 1.1718288462203672D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.Vx", "{0:f}")});
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 1.0075522642951453D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.Vy", "{0:f}")});
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 1.0023089585673894D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.PointX", "{0:#0.000}")});
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Weight = 0.6762781511387478D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.PointY", "{0:#0.000}")});
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Weight = 0.7911894437856822D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine75,
            this.xrLabel817,
            this.xrLabel815,
            this.xrLabel673,
            this.xrLine76,
            this.xrLabel672,
            this.xrLabel671,
            this.xrLabel663,
            this.xrLabel662,
            this.xrLabel352,
            this.xrLabel351,
            this.xrLine77,
            this.xrLabel353,
            this.xrLabel240,
            this.xrLabel291,
            this.xrLabel420});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 52.31205F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine75
            // 
            this.xrLine75.Dpi = 100F;
            this.xrLine75.LocationFloat = new DevExpress.Utils.PointFloat(11.33334F, 48.18802F);
            this.xrLine75.Name = "xrLine75";
            this.xrLine75.SizeF = new System.Drawing.SizeF(627.3333F, 2.124023F);
            // 
            // xrLabel817
            // 
            this.xrLabel817.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel817.BorderWidth = 1F;
            this.xrLabel817.Dpi = 100F;
            this.xrLabel817.LocationFloat = new DevExpress.Utils.PointFloat(11.1459F, 20.49967F);
            this.xrLabel817.Name = "xrLabel817";
            this.xrLabel817.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel817.SizeF = new System.Drawing.SizeF(54.73993F, 27.00036F);
            this.xrLabel817.StylePriority.UseBorders = false;
            this.xrLabel817.StylePriority.UseBorderWidth = false;
            this.xrLabel817.Text = "Anchor";
            // 
            // xrLabel815
            // 
            this.xrLabel815.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel815.BorderWidth = 1F;
            this.xrLabel815.Dpi = 100F;
            this.xrLabel815.LocationFloat = new DevExpress.Utils.PointFloat(499.3971F, 33.75092F);
            this.xrLabel815.Name = "xrLabel815";
            this.xrLabel815.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel815.SizeF = new System.Drawing.SizeF(61.54727F, 14.58333F);
            this.xrLabel815.StylePriority.UseBorders = false;
            this.xrLabel815.StylePriority.UseBorderWidth = false;
            this.xrLabel815.Text = "X";
            // 
            // xrLabel673
            // 
            this.xrLabel673.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel673.BorderWidth = 1F;
            this.xrLabel673.Dpi = 100F;
            this.xrLabel673.LocationFloat = new DevExpress.Utils.PointFloat(61.88584F, 20.33344F);
            this.xrLabel673.Name = "xrLabel673";
            this.xrLabel673.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel673.SizeF = new System.Drawing.SizeF(79.97684F, 27.00036F);
            this.xrLabel673.StylePriority.UseBorders = false;
            this.xrLabel673.StylePriority.UseBorderWidth = false;
            this.xrLabel673.Text = "Tension Load";
            // 
            // xrLine76
            // 
            this.xrLine76.Dpi = 100F;
            this.xrLine76.LocationFloat = new DevExpress.Utils.PointFloat(11.14592F, 17.33373F);
            this.xrLine76.Name = "xrLine76";
            this.xrLine76.SizeF = new System.Drawing.SizeF(627.7081F, 2.999622F);
            // 
            // xrLabel672
            // 
            this.xrLabel672.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel672.BorderWidth = 1F;
            this.xrLabel672.Dpi = 100F;
            this.xrLabel672.LocationFloat = new DevExpress.Utils.PointFloat(295.6966F, 20.33344F);
            this.xrLabel672.Name = "xrLabel672";
            this.xrLabel672.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel672.SizeF = new System.Drawing.SizeF(138.9281F, 14.58333F);
            this.xrLabel672.StylePriority.UseBorders = false;
            this.xrLabel672.StylePriority.UseBorderWidth = false;
            this.xrLabel672.Text = "Component Shear Load";
            // 
            // xrLabel671
            // 
            this.xrLabel671.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel671.BorderWidth = 1F;
            this.xrLabel671.Dpi = 100F;
            this.xrLabel671.LocationFloat = new DevExpress.Utils.PointFloat(490.397F, 20.33441F);
            this.xrLabel671.Name = "xrLabel671";
            this.xrLabel671.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel671.SizeF = new System.Drawing.SizeF(114.258F, 14.58333F);
            this.xrLabel671.StylePriority.UseBorders = false;
            this.xrLabel671.StylePriority.UseBorderWidth = false;
            this.xrLabel671.Text = "Anchor Coordinates";
            // 
            // xrLabel663
            // 
            this.xrLabel663.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel663.BorderWidth = 1F;
            this.xrLabel663.Dpi = 100F;
            this.xrLabel663.LocationFloat = new DevExpress.Utils.PointFloat(11.1459F, 0F);
            this.xrLabel663.Name = "xrLabel663";
            this.xrLabel663.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel663.SizeF = new System.Drawing.SizeF(433.6444F, 13.83292F);
            this.xrLabel663.StylePriority.UseBorders = false;
            this.xrLabel663.StylePriority.UseBorderWidth = false;
            this.xrLabel663.Text = "Resulting anchor forces / Load distribution";
            // 
            // xrLabel662
            // 
            this.xrLabel662.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel662.BorderWidth = 1F;
            this.xrLabel662.Dpi = 100F;
            this.xrLabel662.LocationFloat = new DevExpress.Utils.PointFloat(386.6342F, 32.91673F);
            this.xrLabel662.Name = "xrLabel662";
            this.xrLabel662.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel662.SizeF = new System.Drawing.SizeF(60.52913F, 14.58333F);
            this.xrLabel662.StylePriority.UseBorders = false;
            this.xrLabel662.StylePriority.UseBorderWidth = false;
            this.xrLabel662.Text = "Shear Y";
            // 
            // xrLabel352
            // 
            this.xrLabel352.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel352.BorderWidth = 1F;
            this.xrLabel352.Dpi = 100F;
            this.xrLabel352.LocationFloat = new DevExpress.Utils.PointFloat(308.8714F, 33.7499F);
            this.xrLabel352.Name = "xrLabel352";
            this.xrLabel352.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel352.SizeF = new System.Drawing.SizeF(66.02281F, 14.58334F);
            this.xrLabel352.StylePriority.UseBorders = false;
            this.xrLabel352.StylePriority.UseBorderWidth = false;
            this.xrLabel352.Text = "Shear X";
            // 
            // xrLabel351
            // 
            this.xrLabel351.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel351.BorderWidth = 1F;
            this.xrLabel351.Dpi = 100F;
            this.xrLabel351.LocationFloat = new DevExpress.Utils.PointFloat(560.9443F, 33.7499F);
            this.xrLabel351.Name = "xrLabel351";
            this.xrLabel351.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel351.SizeF = new System.Drawing.SizeF(56.10736F, 14.75021F);
            this.xrLabel351.StylePriority.UseBorders = false;
            this.xrLabel351.StylePriority.UseBorderWidth = false;
            this.xrLabel351.Text = "Y";
            // 
            // xrLine77
            // 
            this.xrLine77.Dpi = 100F;
            this.xrLine77.LocationFloat = new DevExpress.Utils.PointFloat(11.37317F, 13.66712F);
            this.xrLine77.Name = "xrLine77";
            this.xrLine77.SizeF = new System.Drawing.SizeF(238.0793F, 2.165794F);
            // 
            // xrLabel353
            // 
            this.xrLabel353.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel353.BorderWidth = 1F;
            this.xrLabel353.Dpi = 100F;
            this.xrLabel353.LocationFloat = new DevExpress.Utils.PointFloat(175.1751F, 20.33344F);
            this.xrLabel353.Name = "xrLabel353";
            this.xrLabel353.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel353.SizeF = new System.Drawing.SizeF(71.86037F, 27.00036F);
            this.xrLabel353.StylePriority.UseBorders = false;
            this.xrLabel353.StylePriority.UseBorderWidth = false;
            this.xrLabel353.Text = "Shear Load";
            // 
            // xrLabel240
            // 
            this.xrLabel240.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel240.Dpi = 100F;
            this.xrLabel240.LocationFloat = new DevExpress.Utils.PointFloat(142.5931F, 20.33344F);
            this.xrLabel240.Name = "xrLabel240";
            this.xrLabel240.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel240.SizeF = new System.Drawing.SizeF(32.582F, 22.99998F);
            // 
            // xrLabel291
            // 
            this.xrLabel291.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel291.Dpi = 100F;
            this.xrLabel291.LocationFloat = new DevExpress.Utils.PointFloat(247.5916F, 20.33344F);
            this.xrLabel291.Name = "xrLabel291";
            this.xrLabel291.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel291.SizeF = new System.Drawing.SizeF(34.51985F, 22.99998F);
            // 
            // xrLabel420
            // 
            this.xrLabel420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel420.Dpi = 100F;
            this.xrLabel420.LocationFloat = new DevExpress.Utils.PointFloat(435.6813F, 20.49967F);
            this.xrLabel420.Name = "xrLabel420";
            this.xrLabel420.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel420.SizeF = new System.Drawing.SizeF(33.16864F, 13.41703F);
            // 
            // DetailReport5
            // 
            this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6});
            this.DetailReport5.Dpi = 100F;
            this.DetailReport5.Level = 4;
            this.DetailReport5.Name = "DetailReport5";
            // 
            // Detail6
            // 
            this.Detail6.Dpi = 100F;
            this.Detail6.HeightF = 0F;
            this.Detail6.Name = "Detail6";
            this.Detail6.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand19,
            this.SubBand20,
            this.SubBand21,
            this.SubBand22,
            this.SubBand23,
            this.SubBand25,
            this.SubBand27,
            this.SubBand43,
            this.SubBand26,
            this.SubBand28,
            this.SubBand44,
            this.SubBand45,
            this.SubBand24,
            this.SubBand46,
            this.SubBand47,
            this.SubBand29,
            this.SubBand30,
            this.SubBand31,
            this.SubBand32,
            this.SubBand33,
            this.SubBand48,
            this.SubBand49,
            this.SubBand34,
            this.SubBand35,
            this.SubBand36,
            this.SubBand37,
            this.SubBand50,
            this.SubBand51,
            this.SubBand38,
            this.SubBand52,
            this.SubBand53,
            this.SubBand39,
            this.SubBand40,
            this.SubBand41,
            this.SubBand42});
            // 
            // SubBand19
            // 
            this.SubBand19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine7,
            this.xrLabel15,
            this.xrLine4,
            this.xrLabel3});
            this.SubBand19.Dpi = 100F;
            this.SubBand19.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand19.HeightF = 24.08333F;
            this.SubBand19.KeepTogether = true;
            this.SubBand19.Name = "SubBand19";
            this.SubBand19.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLine7
            // 
            this.xrLine7.Dpi = 100F;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(0.5833435F, 20F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.Dpi = 100F;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(543.3074F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(74.10907F, 15.70835F);
            this.xrLabel15.Text = "Reference";
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 100F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0.08334351F, 16.71874F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel3.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.08334351F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(649.3333F, 18.64036F);
            this.xrLabel3.Text = " 10. Design Proof Tension Loading";
            // 
            // DisplaywhenTension_NgraterthanZero
            // 
            this.DisplaywhenTension_NgraterthanZero.Condition = "!(([CalculationResult.Tension_N].Count) >  0)";
            this.DisplaywhenTension_NgraterthanZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DisplaywhenTension_NgraterthanZero.Name = "DisplaywhenTension_NgraterthanZero";
            // 
            // SubBand20
            // 
            this.SubBand20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLabel829,
            this.xrLine73,
            this.xrLabel820,
            this.xrLabel819,
            this.xrLabel747,
            this.xrLabel746,
            this.xrLabel431,
            this.xrLabel430,
            this.xrLabel428,
            this.xrLabel427,
            this.xrPictureBox61,
            this.xrLabel426,
            this.xrLabel891,
            this.xrPictureBox70,
            this.xrLabel892,
            this.xrLabel893});
            this.SubBand20.Dpi = 100F;
            this.SubBand20.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand20.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.SubBand20.FormattingRules.Add(this.AnchorDuctilityRule);
            this.SubBand20.HeightF = 207.6449F;
            this.SubBand20.Name = "SubBand20";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 100F;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(45.28422F, 150.0612F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(81.36566F, 29.79198F);
            // 
            // xrLabel829
            // 
            this.xrLabel829.Dpi = 100F;
            this.xrLabel829.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel829.LocationFloat = new DevExpress.Utils.PointFloat(16.79419F, 1.999919F);
            this.xrLabel829.Name = "xrLabel829";
            this.xrLabel829.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel829.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel829.StylePriority.UseTextAlignment = false;
            this.xrLabel829.Text = "Anchor Ductility Requirements:";
            this.xrLabel829.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine73
            // 
            this.xrLine73.Dpi = 100F;
            this.xrLine73.LocationFloat = new DevExpress.Utils.PointFloat(16.79419F, 0F);
            this.xrLine73.Name = "xrLine73";
            this.xrLine73.SizeF = new System.Drawing.SizeF(616.4117F, 8.250046F);
            // 
            // xrLabel820
            // 
            this.xrLabel820.Dpi = 100F;
            this.xrLabel820.LocationFloat = new DevExpress.Utils.PointFloat(32.852F, 110.5613F);
            this.xrLabel820.Name = "xrLabel820";
            this.xrLabel820.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel820.SizeF = new System.Drawing.SizeF(90.78191F, 22.70829F);
            this.xrLabel820.StylePriority.UseTextAlignment = false;
            this.xrLabel820.Text = "Results";
            this.xrLabel820.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel819
            // 
            this.xrLabel819.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_S", "{0:#0.00}")});
            this.xrLabel819.Dpi = 100F;
            this.xrLabel819.LocationFloat = new DevExpress.Utils.PointFloat(139.9556F, 130.2693F);
            this.xrLabel819.Name = "xrLabel819";
            this.xrLabel819.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel819.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel747
            // 
            this.xrLabel747.Dpi = 100F;
            this.xrLabel747.LocationFloat = new DevExpress.Utils.PointFloat(121.8596F, 130.2693F);
            this.xrLabel747.Name = "xrLabel747";
            this.xrLabel747.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel747.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel747.Text = "=";
            // 
            // xrLabel746
            // 
            this.xrLabel746.ControlKey = "abel746";
            this.xrLabel746.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RkseqLabel")});
            this.xrLabel746.Dpi = 100F;
            this.xrLabel746.LocalizationKey = "abel746";
            this.xrLabel746.LocationFloat = new DevExpress.Utils.PointFloat(47.51376F, 130.2693F);
            this.xrLabel746.Multiline = true;
            this.xrLabel746.Name = "xrLabel746";
            this.xrLabel746.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel746.SizeF = new System.Drawing.SizeF(74.34591F, 19.79178F);
            // 
            // xrLabel431
            // 
            this.xrLabel431.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_C", "{0:#0.00}")});
            this.xrLabel431.Dpi = 100F;
            this.xrLabel431.LocationFloat = new DevExpress.Utils.PointFloat(139.9556F, 150.0615F);
            this.xrLabel431.Name = "xrLabel431";
            this.xrLabel431.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel431.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel430
            // 
            this.xrLabel430.Dpi = 100F;
            this.xrLabel430.LocationFloat = new DevExpress.Utils.PointFloat(121.8596F, 150.0615F);
            this.xrLabel430.Name = "xrLabel430";
            this.xrLabel430.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel430.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel430.Text = "=";
            // 
            // xrLabel428
            // 
            this.xrLabel428.Dpi = 100F;
            this.xrLabel428.FormattingRules.Add(this.DuctilityCheckSatisfied);
            this.xrLabel428.LocationFloat = new DevExpress.Utils.PointFloat(47.51376F, 179.8532F);
            this.xrLabel428.Name = "xrLabel428";
            this.xrLabel428.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel428.SizeF = new System.Drawing.SizeF(166.6762F, 22.70828F);
            this.xrLabel428.StylePriority.UseTextAlignment = false;
            this.xrLabel428.Text = "Ductility Check Satisfied\u00a0";
            this.xrLabel428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DuctilityCheckSatisfied
            // 
            this.DuctilityCheckSatisfied.Condition = "!([CalculationResult.Seismic_Ductility]==true)";
            this.DuctilityCheckSatisfied.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DuctilityCheckSatisfied.Name = "DuctilityCheckSatisfied";
            // 
            // xrLabel427
            // 
            this.xrLabel427.Dpi = 100F;
            this.xrLabel427.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel427.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel427.LocationFloat = new DevExpress.Utils.PointFloat(17.12764F, 24.7083F);
            this.xrLabel427.Name = "xrLabel427";
            this.xrLabel427.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel427.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel427.StylePriority.UseTextAlignment = false;
            this.xrLabel427.Text = "EN 1992-4:2018 Annex C.3(3)";
            this.xrLabel427.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ShowonlyifCEN
            // 
            this.ShowonlyifCEN.Condition = "[SelectedDesignMethod.Value]!=3";
            this.ShowonlyifCEN.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyifCEN.Name = "ShowonlyifCEN";
            // 
            // xrPictureBox61
            // 
            this.xrPictureBox61.Dpi = 100F;
            this.xrPictureBox61.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox61.Image")));
            this.xrPictureBox61.LocationFloat = new DevExpress.Utils.PointFloat(536.998F, 8.249919F);
            this.xrPictureBox61.Name = "xrPictureBox61";
            this.xrPictureBox61.SizeF = new System.Drawing.SizeF(84.61536F, 82.005F);
            this.xrPictureBox61.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel426
            // 
            this.xrLabel426.Dpi = 100F;
            this.xrLabel426.FormattingRules.Add(this.DuctilityCheckNotSatisfied);
            this.xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(48.30659F, 179.8532F);
            this.xrLabel426.Name = "xrLabel426";
            this.xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel426.SizeF = new System.Drawing.SizeF(196.0888F, 22.70827F);
            this.xrLabel426.StylePriority.UseTextAlignment = false;
            this.xrLabel426.Text = "Ductility Check Not Satisfied\u00a0";
            this.xrLabel426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DuctilityCheckNotSatisfied
            // 
            this.DuctilityCheckNotSatisfied.Condition = "[CalculationResult.Seismic_Ductility]=true";
            this.DuctilityCheckNotSatisfied.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DuctilityCheckNotSatisfied.Name = "DuctilityCheckNotSatisfied";
            // 
            // xrLabel891
            // 
            this.xrLabel891.Dpi = 100F;
            this.xrLabel891.LocationFloat = new DevExpress.Utils.PointFloat(32.852F, 56.54662F);
            this.xrLabel891.Name = "xrLabel891";
            this.xrLabel891.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel891.SizeF = new System.Drawing.SizeF(90.78191F, 22.70829F);
            this.xrLabel891.StylePriority.UseTextAlignment = false;
            this.xrLabel891.Text = "Equations";
            this.xrLabel891.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox70
            // 
            this.xrPictureBox70.Dpi = 100F;
            this.xrPictureBox70.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox70.Image")));
            this.xrPictureBox70.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox70.LocationFloat = new DevExpress.Utils.PointFloat(45.28422F, 81.33723F);
            this.xrPictureBox70.Name = "xrPictureBox70";
            this.xrPictureBox70.SizeF = new System.Drawing.SizeF(182.435F, 29.22409F);
            // 
            // xrLabel892
            // 
            this.xrLabel892.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel892.Dpi = 100F;
            this.xrLabel892.LocationFloat = new DevExpress.Utils.PointFloat(214.19F, 130.2693F);
            this.xrLabel892.Name = "xrLabel892";
            this.xrLabel892.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel892.SizeF = new System.Drawing.SizeF(38.69139F, 17.79176F);
            // 
            // xrLabel893
            // 
            this.xrLabel893.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel893.Dpi = 100F;
            this.xrLabel893.LocationFloat = new DevExpress.Utils.PointFloat(214.19F, 152.0617F);
            this.xrLabel893.Name = "xrLabel893";
            this.xrLabel893.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel893.SizeF = new System.Drawing.SizeF(37.14073F, 17.79176F);
            // 
            // ShowifA_GROUPINGisFalse
            // 
            this.ShowifA_GROUPINGisFalse.Condition = "[CalculationResult.A_GROUPING]!=false";
            this.ShowifA_GROUPINGisFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowifA_GROUPINGisFalse.Name = "ShowifA_GROUPINGisFalse";
            // 
            // SubBand21
            // 
            this.SubBand21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox5,
            this.xrLabel4,
            this.xrLabel5,
            this.xrPictureBox2,
            this.xrLabel6,
            this.xrLabel7,
            this.xrPictureBox3,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLine2,
            this.xrLabel16,
            this.xrPictureBox4});
            this.SubBand21.Dpi = 100F;
            this.SubBand21.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand21.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.SubBand21.FormattingRules.Add(this.AnchorDuctilityRule);
            this.SubBand21.HeightF = 222.8115F;
            this.SubBand21.Name = "SubBand21";
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.Dpi = 100F;
            this.xrPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox5.Image")));
            this.xrPictureBox5.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(48.30658F, 117.4362F);
            this.xrPictureBox5.Name = "xrPictureBox5";
        }
    }
}
