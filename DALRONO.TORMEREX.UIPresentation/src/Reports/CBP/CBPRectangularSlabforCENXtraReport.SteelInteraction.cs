/*
 * Configures report controls for shear breakout values, seismic factors, results and the
 * tension–shear interaction heading; formatting rules hide a control when their condition holds.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Picture box images come from this report type's embedded resources.
        /// </summary>
        private void InitializeComponentPart19()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            // 
            // xrLine202
            // 
            this.xrLine202.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel625
            // 
            this.xrLabel625.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.PSI_H_V", "{0:#0.000}")});
            this.xrLabel625.Dpi = 100F;
            this.xrLabel625.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 45.29088F);
            this.xrLabel625.Name = "xrLabel625";
            this.xrLabel625.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel625.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel129
            // 
            this.customLabel129.ControlKey = "abel72";
            this.customLabel129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨhVLabel")});
            this.customLabel129.Dpi = 100F;
            this.customLabel129.LocalizationKey = "abel72";
            this.customLabel129.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 20.95769F);
            this.customLabel129.Multiline = true;
            this.customLabel129.Name = "customLabel129";
            this.customLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel129.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // customLabel130
            // 
            this.customLabel130.ControlKey = "abel67";
            this.customLabel130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsVLabel")});
            this.customLabel130.Dpi = 100F;
            this.customLabel130.LocalizationKey = "abel67";
            this.customLabel130.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 20.9582F);
            this.customLabel130.Multiline = true;
            this.customLabel130.Name = "customLabel130";
            this.customLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel130.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine203
            // 
            this.xrLine203.Dpi = 100F;
            this.xrLine203.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 39.79161F);
            this.xrLine203.Name = "xrLine203";
            this.xrLine203.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel626
            // 
            this.xrLabel626.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.PSI_S_V", "{0:#0.000}")});
            this.xrLabel626.Dpi = 100F;
            this.xrLabel626.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 45.29165F);
            this.xrLabel626.Name = "xrLabel626";
            this.xrLabel626.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel626.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel131
            // 
            this.customLabel131.ControlKey = "abel64";
            this.customLabel131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "A0cVLabel")});
            this.customLabel131.Dpi = 100F;
            this.customLabel131.LocalizationKey = "abel64";
            this.customLabel131.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 20.95795F);
            this.customLabel131.Multiline = true;
            this.customLabel131.Name = "customLabel131";
            this.customLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel131.SizeF = new System.Drawing.SizeF(45.84691F, 18.83335F);
            // 
            // xrLine204
            // 
            this.xrLine204.Dpi = 100F;
            this.xrLine204.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 39.79136F);
            this.xrLine204.Name = "xrLine204";
            this.xrLine204.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel627
            // 
            this.xrLabel627.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel627.Dpi = 100F;
            this.xrLabel627.LocationFloat = new DevExpress.Utils.PointFloat(151.3839F, 20.95769F);
            this.xrLabel627.Name = "xrLabel627";
            this.xrLabel627.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel627.SizeF = new System.Drawing.SizeF(45.54449F, 18.83335F);
            // 
            // xrLabel628
            // 
            this.xrLabel628.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Avco")});
            this.xrLabel628.Dpi = 100F;
            this.xrLabel628.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 45.29139F);
            this.xrLabel628.Name = "xrLabel628";
            this.xrLabel628.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel628.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel629
            // 
            this.xrLabel629.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel629.Dpi = 100F;
            this.xrLabel629.LocationFloat = new DevExpress.Utils.PointFloat(51.665F, 20.95846F);
            this.xrLabel629.Name = "xrLabel629";
            this.xrLabel629.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel629.SizeF = new System.Drawing.SizeF(45.86641F, 18.83337F);
            // 
            // xrLabel630
            // 
            this.xrLabel630.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Avc")});
            this.xrLabel630.Dpi = 100F;
            this.xrLabel630.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 45.29165F);
            this.xrLabel630.Name = "xrLabel630";
            this.xrLabel630.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel630.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel132
            // 
            this.customLabel132.ControlKey = "abel62";
            this.customLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcVLabel")});
            this.customLabel132.Dpi = 100F;
            this.customLabel132.LocalizationKey = "abel62";
            this.customLabel132.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 20.9582F);
            this.customLabel132.Multiline = true;
            this.customLabel132.Name = "customLabel132";
            this.customLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel132.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLine205
            // 
            this.xrLine205.Dpi = 100F;
            this.xrLine205.LocationFloat = new DevExpress.Utils.PointFloat(15.20673F, 39.79161F);
            this.xrLine205.Name = "xrLine205";
            this.xrLine205.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel631
            // 
            this.xrLabel631.Dpi = 100F;
            this.xrLabel631.LocationFloat = new DevExpress.Utils.PointFloat(0.5449772F, 0F);
            this.xrLabel631.Name = "xrLabel631";
            this.xrLabel631.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel631.SizeF = new System.Drawing.SizeF(90.78188F, 20.95836F);
            this.xrLabel631.Text = "Variables";
            // 
            // xrLabel632
            // 
            this.xrLabel632.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.PSI_Alpha_V", "{0:#0.000}")});
            this.xrLabel632.Dpi = 100F;
            this.xrLabel632.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 45.29063F);
            this.xrLabel632.Name = "xrLabel632";
            this.xrLabel632.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel632.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel133
            // 
            this.customLabel133.ControlKey = "abel75";
            this.customLabel133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨαVLabel")});
            this.customLabel133.Dpi = 100F;
            this.customLabel133.LocalizationKey = "abel75";
            this.customLabel133.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 20.95744F);
            this.customLabel133.Multiline = true;
            this.customLabel133.Name = "customLabel133";
            this.customLabel133.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel133.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine206
            // 
            this.xrLine206.Dpi = 100F;
            this.xrLine206.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 39.7906F);
            this.xrLine206.Name = "xrLine206";
            this.xrLine206.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // ShearConcreateBreakoutStrengthRule
            // 
            this.ShearConcreateBreakoutStrengthRule.Condition = "[CalculationResult.InfinityCheckforReport] == true";
            this.ShearConcreateBreakoutStrengthRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShearConcreateBreakoutStrengthRule.Name = "ShearConcreateBreakoutStrengthRule";
            // 
            // SubBand52
            // 
            this.SubBand52.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel11});
            this.SubBand52.Dpi = 100F;
            this.SubBand52.FormattingRules.Add(this.ShowonlyforSeismic);
            this.SubBand52.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand52.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
            this.SubBand52.HeightF = 50F;
            this.SubBand52.Name = "SubBand52";
            // 
            // xrPanel11
            // 
            this.xrPanel11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel225,
            this.xrLabel224,
            this.xrLine207,
            this.xrLabel646,
            this.xrLabel647,
            this.xrLine208,
            this.customLabel137,
            this.xrLabel648,
            this.xrLine209,
            this.xrLabel649,
            this.xrLabel650,
            this.xrLine210,
            this.customLabel138,
            this.xrLabel651});
            this.xrPanel11.Dpi = 100F;
            this.xrPanel11.LocationFloat = new DevExpress.Utils.PointFloat(32.44495F, 0F);
            this.xrPanel11.Name = "xrPanel11";
            this.xrPanel11.SizeF = new System.Drawing.SizeF(608.4305F, 50F);
            // 
            // xrLabel225
            // 
            this.xrLabel225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel225.Dpi = 100F;
            this.xrLabel225.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel225.LocationFloat = new DevExpress.Utils.PointFloat(270.1772F, 0F);
            this.xrLabel225.Name = "xrLabel225";
            this.xrLabel225.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel225.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel224
            // 
            this.xrLabel224.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel224.Dpi = 100F;
            this.xrLabel224.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel224.LocationFloat = new DevExpress.Utils.PointFloat(384.2339F, 0F);
            this.xrLabel224.Name = "xrLabel224";
            this.xrLabel224.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel224.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLine207
            // 
            this.xrLine207.Dpi = 100F;
            this.xrLine207.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine207.LocationFloat = new DevExpress.Utils.PointFloat(17.12051F, 18.83341F);
            this.xrLine207.Name = "xrLine207";
            this.xrLine207.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel646
            // 
            this.xrLabel646.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Alpha_Gap", "{0:#0.00}")});
            this.xrLabel646.Dpi = 100F;
            this.xrLabel646.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel646.LocationFloat = new DevExpress.Utils.PointFloat(15.24753F, 24.33319F);
            this.xrLabel646.Name = "xrLabel646";
            this.xrLabel646.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel646.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel647
            // 
            this.xrLabel647.ControlKey = "abel647";
            this.xrLabel647.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αgapLabel")});
            this.xrLabel647.Dpi = 100F;
            this.xrLabel647.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel647.LocalizationKey = "abel647";
            this.xrLabel647.LocationFloat = new DevExpress.Utils.PointFloat(16.46779F, 0F);
            this.xrLabel647.Multiline = true;
            this.xrLabel647.Name = "xrLabel647";
            this.xrLabel647.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel647.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine208
            // 
            this.xrLine208.Dpi = 100F;
            this.xrLine208.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine208.LocationFloat = new DevExpress.Utils.PointFloat(309.7209F, 18.83341F);
            this.xrLine208.Name = "xrLine208";
            this.xrLine208.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel137
            // 
            this.customLabel137.ControlKey = "abel96";
            this.customLabel137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVseiDLSLabel")});
            this.customLabel137.Dpi = 100F;
            this.customLabel137.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel137.LocalizationKey = "abel96";
            this.customLabel137.LocationFloat = new DevExpress.Utils.PointFloat(309.7209F, 0F);
            this.customLabel137.Multiline = true;
            this.customLabel137.Name = "customLabel137";
            this.customLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel137.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLabel648
            // 
            this.xrLabel648.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V_Anchor")});
            this.xrLabel648.Dpi = 100F;
            this.xrLabel648.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel648.LocationFloat = new DevExpress.Utils.PointFloat(309.7209F, 24.3337F);
            this.xrLabel648.Name = "xrLabel648";
            this.xrLabel648.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel648.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine209
            // 
            this.xrLine209.Dpi = 100F;
            this.xrLine209.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine209.LocationFloat = new DevExpress.Utils.PointFloat(106.7468F, 18.83392F);
            this.xrLine209.Name = "xrLine209";
            this.xrLine209.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel649
            // 
            this.xrLabel649.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Alpha_EQ", "{0:#0.00}")});
            this.xrLabel649.Dpi = 100F;
            this.xrLabel649.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel649.LocationFloat = new DevExpress.Utils.PointFloat(104.8738F, 24.3337F);
            this.xrLabel649.Name = "xrLabel649";
            this.xrLabel649.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel649.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel650
            // 
            this.xrLabel650.ControlKey = "abel650";
            this.xrLabel650.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.xrLabel650.Dpi = 100F;
            this.xrLabel650.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel650.LocalizationKey = "abel650";
            this.xrLabel650.LocationFloat = new DevExpress.Utils.PointFloat(106.0941F, 0.0005086263F);
            this.xrLabel650.Multiline = true;
            this.xrLabel650.Name = "xrLabel650";
            this.xrLabel650.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel650.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine210
            // 
            this.xrLine210.Dpi = 100F;
            this.xrLine210.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine210.LocationFloat = new DevExpress.Utils.PointFloat(197.6302F, 18.83392F);
            this.xrLine210.Name = "xrLine210";
            this.xrLine210.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel138
            // 
            this.customLabel138.ControlKey = "abel96";
            this.customLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVreqDLSLabel")});
            this.customLabel138.Dpi = 100F;
            this.customLabel138.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel138.LocalizationKey = "abel96";
            this.customLabel138.LocationFloat = new DevExpress.Utils.PointFloat(197.6302F, 0.0005086263F);
            this.customLabel138.Multiline = true;
            this.customLabel138.Name = "customLabel138";
            this.customLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel138.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLabel651
            // 
            this.xrLabel651.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V")});
            this.xrLabel651.Dpi = 100F;
            this.xrLabel651.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel651.LocationFloat = new DevExpress.Utils.PointFloat(197.6302F, 24.33421F);
            this.xrLabel651.Name = "xrLabel651";
            this.xrLabel651.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel651.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // SubBand53
            // 
            this.SubBand53.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel21});
            this.SubBand53.Dpi = 100F;
            this.SubBand53.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand53.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
            this.SubBand53.HeightF = 105.7082F;
            this.SubBand53.Name = "SubBand53";
            // 
            // xrPanel21
            // 
            this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel652,
            this.xrLabel653,
            this.xrLabel654,
            this.xrLabel633,
            this.xrLabel634,
            this.xrLabel635,
            this.xrLabel636,
            this.customLabel135,
            this.xrLabel637,
            this.customLabel136,
            this.xrLabel638,
            this.xrLabel639,
            this.xrLabel640,
            this.xrLabel641,
            this.xrLabel642,
            this.xrLabel643});
            this.xrPanel21.Dpi = 100F;
            this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(31.29404F, 0F);
            this.xrPanel21.Name = "xrPanel21";
            this.xrPanel21.SizeF = new System.Drawing.SizeF(608.4065F, 101.5415F);
            // 
            // xrLabel652
            // 
            this.xrLabel652.Dpi = 100F;
            this.xrLabel652.LocationFloat = new DevExpress.Utils.PointFloat(11.88755F, 83.74966F);
            this.xrLabel652.Name = "xrLabel652";
            this.xrLabel652.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel652.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            this.xrLabel652.Text = "Direction";
            // 
            // xrLabel653
            // 
            this.xrLabel653.Dpi = 100F;
            this.xrLabel653.LocationFloat = new DevExpress.Utils.PointFloat(77.83341F, 84.74944F);
            this.xrLabel653.Name = "xrLabel653";
            this.xrLabel653.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel653.SizeF = new System.Drawing.SizeF(18.09591F, 17.79207F);
            this.xrLabel653.Text = "=";
            // 
            // xrLabel654
            // 
            this.xrLabel654.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Critical_Edge_Name")});
            this.xrLabel654.Dpi = 100F;
            this.xrLabel654.LocationFloat = new DevExpress.Utils.PointFloat(99.2698F, 84.74941F);
            this.xrLabel654.Name = "xrLabel654";
            this.xrLabel654.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel654.SizeF = new System.Drawing.SizeF(63.19501F, 19.79175F);
            // 
            // xrLabel633
            // 
            this.xrLabel633.Dpi = 100F;
            this.xrLabel633.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.656044F);
            this.xrLabel633.Name = "xrLabel633";
            this.xrLabel633.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel633.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel633.Text = "Results";
            // 
            // xrLabel634
            // 
            this.xrLabel634.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.V_RD")});
            this.xrLabel634.Dpi = 100F;
            this.xrLabel634.LocationFloat = new DevExpress.Utils.PointFloat(98.54414F, 23.65621F);
            this.xrLabel634.Name = "xrLabel634";
            this.xrLabel634.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel634.SizeF = new System.Drawing.SizeF(77.78072F, 19.79175F);
            // 
            // xrLabel635
            // 
            this.xrLabel635.Dpi = 100F;
            this.xrLabel635.LocationFloat = new DevExpress.Utils.PointFloat(76.83345F, 23.65615F);
            this.xrLabel635.Name = "xrLabel635";
            this.xrLabel635.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel635.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel635.Text = "=";
            // 
            // xrLabel636
            // 
            this.xrLabel636.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel636.Dpi = 100F;
            this.xrLabel636.LocationFloat = new DevExpress.Utils.PointFloat(176.7291F, 23.65621F);
            this.xrLabel636.Name = "xrLabel636";
            this.xrLabel636.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel636.SizeF = new System.Drawing.SizeF(34.16931F, 19.79179F);
            // 
            // customLabel135
            // 
            this.customLabel135.ControlKey = "abel103";
            this.customLabel135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRdcLabel")});
            this.customLabel135.Dpi = 100F;
            this.customLabel135.LocalizationKey = "abel103";
            this.customLabel135.LocationFloat = new DevExpress.Utils.PointFloat(14.25187F, 23.65615F);
            this.customLabel135.Multiline = true;
            this.customLabel135.Name = "customLabel135";
            this.customLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel135.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel637
            // 
            this.xrLabel637.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_ConcreteBreakout_Ref5")});
            this.xrLabel637.Dpi = 100F;
            this.xrLabel637.LocationFloat = new DevExpress.Utils.PointFloat(505.7039F, 63.23954F);
            this.xrLabel637.Name = "xrLabel637";
            this.xrLabel637.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel637.SizeF = new System.Drawing.SizeF(98.49957F, 19.79179F);
            // 
            // customLabel136
            // 
            this.customLabel136.ControlKey = "abel110";
            this.customLabel136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VEdLabel")});
            this.customLabel136.Dpi = 100F;
            this.customLabel136.LocalizationKey = "abel110";
            this.customLabel136.LocationFloat = new DevExpress.Utils.PointFloat(13.10218F, 43.44791F);
            this.customLabel136.Multiline = true;
            this.customLabel136.Name = "customLabel136";
            this.customLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel136.SizeF = new System.Drawing.SizeF(44.73114F, 19.79175F);
            // 
            // xrLabel638
            // 
            this.xrLabel638.Dpi = 100F;
            this.xrLabel638.LocationFloat = new DevExpress.Utils.PointFloat(12.10218F, 63.23975F);
            this.xrLabel638.Name = "xrLabel638";
            this.xrLabel638.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel638.SizeF = new System.Drawing.SizeF(65.63107F, 19.79178F);
            this.xrLabel638.Text = "Utilization";
            // 
            // xrLabel639
            // 
            this.xrLabel639.Dpi = 100F;
            this.xrLabel639.LocationFloat = new DevExpress.Utils.PointFloat(77.83342F, 63.23975F);
            this.xrLabel639.Name = "xrLabel639";
            this.xrLabel639.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel639.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel639.Text = "=";
            // 
            // xrLabel640
            // 
            this.xrLabel640.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.DCR_V_Breakout", "{0:0.00%}")});
            this.xrLabel640.Dpi = 100F;
            this.xrLabel640.LocationFloat = new DevExpress.Utils.PointFloat(98.54401F, 63.23954F);
            this.xrLabel640.Name = "xrLabel640";
            this.xrLabel640.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel640.SizeF = new System.Drawing.SizeF(111.7156F, 19.79174F);
            // 
            // xrLabel641
            // 
            this.xrLabel641.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.V_ED")});
            this.xrLabel641.Dpi = 100F;
            this.xrLabel641.LocationFloat = new DevExpress.Utils.PointFloat(98.21067F, 43.44788F);
            this.xrLabel641.Name = "xrLabel641";
            this.xrLabel641.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel641.SizeF = new System.Drawing.SizeF(76.28933F, 19.79175F);
            // 
            // xrLabel642
            // 
            this.xrLabel642.Dpi = 100F;
            this.xrLabel642.LocationFloat = new DevExpress.Utils.PointFloat(76.83344F, 43.44794F);
            this.xrLabel642.Name = "xrLabel642";
            this.xrLabel642.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel642.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel642.Text = "=";
            // 
            // xrLabel643
            // 
            this.xrLabel643.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel643.Dpi = 100F;
            this.xrLabel643.LocationFloat = new DevExpress.Utils.PointFloat(176.3249F, 43.44788F);
            this.xrLabel643.Name = "xrLabel643";
            this.xrLabel643.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel643.SizeF = new System.Drawing.SizeF(33.7148F, 19.79179F);
            // 
            // SubBand39
            // 
            this.SubBand39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel247,
            this.xrLine211,
            this.xrLine212,
            this.xrLabel655,
            this.xrLabel656,
            this.xrLabel890});
            this.SubBand39.Dpi = 100F;
            this.SubBand39.HeightF = 48.20841F;
            this.SubBand39.KeepTogether = true;
            this.SubBand39.Name = "SubBand39";
            this.SubBand39.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel247
            // 
            this.xrLabel247.Dpi = 100F;
            this.xrLabel247.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel247.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(19.53929F, 24.44824F);
            this.xrLabel247.Name = "xrLabel247";
            this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel247.SizeF = new System.Drawing.SizeF(266.3475F, 23.00008F);
            this.xrLabel247.Text = "AS 5216:2018 Section 8";
            // 
            // xrLine211
            // 
            this.xrLine211.Dpi = 100F;
            this.xrLine211.LocationFloat = new DevExpress.Utils.PointFloat(0.3333321F, 22.44787F);
            this.xrLine211.Name = "xrLine211";
            this.xrLine211.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine212
            // 
            this.xrLine212.Dpi = 100F;
            this.xrLine212.LocationFloat = new DevExpress.Utils.PointFloat(0.333325F, 19.41148F);
            this.xrLine212.Name = "xrLine212";
            this.xrLine212.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel655
            // 
            this.xrLabel655.Dpi = 100F;
            this.xrLabel655.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel655.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel655.LocationFloat = new DevExpress.Utils.PointFloat(0.333313F, 0.5520363F);
            this.xrLabel655.Name = "xrLabel655";
            this.xrLabel655.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel655.SizeF = new System.Drawing.SizeF(649.3333F, 18.85945F);
            this.xrLabel655.Text = " 12. Interaction of Tension and Shear Loads";
            // 
            // xrLabel656
            // 
            this.xrLabel656.Dpi = 100F;
            this.xrLabel656.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel656.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel656.LocationFloat = new DevExpress.Utils.PointFloat(17.79663F, 24.44785F);
            this.xrLabel656.Name = "xrLabel656";
            this.xrLabel656.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel656.SizeF = new System.Drawing.SizeF(222.0167F, 23.00009F);
            this.xrLabel656.Text = "EN 1992-4:2018 7.2.3";
            // 
            // xrLabel890
            // 
            this.xrLabel890.Dpi = 100F;
            this.xrLabel890.LocationFloat = new DevExpress.Utils.PointFloat(551.998F, 3.552036F);
            this.xrLabel890.Name = "xrLabel890";
            this.xrLabel890.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel890.SizeF = new System.Drawing.SizeF(74.10907F, 15.70835F);
            this.xrLabel890.Text = "Reference";
            // 
            // SubBand40
            // 
            this.SubBand40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel231,
            this.xrLabel251,
            this.xrLabel235,
            this.xrPictureBox60,
            this.xrPictureBox59,
            this.xrPictureBox57,
            this.xrLabel657,
            this.xrLabel658,
            this.xrLabel659,
            this.xrLabel660,
            this.xrLabel661,
            this.xrLabel664,
            this.xrLabel665,
            this.xrLabel666,
            this.xrLine213,
            this.xrLabel667,
            this.xrPictureBox46,
            this.xrPictureBox47,
            this.xrLine214,
            this.xrLabel668,
            this.xrLabel669,
            this.xrPictureBox48,
            this.xrLabel670,
            this.xrLabel674});
            this.SubBand40.Dpi = 100F;
            this.SubBand40.FormattingRules.Add(this.InteractionSection1Rule);
            this.SubBand40.HeightF = 274.6249F;
            this.SubBand40.Name = "SubBand40";
            // 
            // xrLabel231
            // 
            this.xrLabel231.Dpi = 100F;
            this.xrLabel231.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel231.LocationFloat = new DevExpress.Utils.PointFloat(16.79419F, 0F);
            this.xrLabel231.Name = "xrLabel231";
            this.xrLabel231.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel231.SizeF = new System.Drawing.SizeF(222.0167F, 19.71881F);
            this.xrLabel231.Text = "Steel Verification";
            // 
            // xrLabel251
            // 
            this.xrLabel251.Dpi = 100F;
            this.xrLabel251.FormattingRules.Add(this.DCRISGreaterThanRule);
            this.xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(146.1918F, 229.3332F);
            this.xrLabel251.Name = "xrLabel251";
            this.xrLabel251.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel251.SizeF = new System.Drawing.SizeF(16.89825F, 14.49992F);
            this.xrLabel251.Text = ">";
            // 
            // DCRISGreaterThanRule
            // 
            this.DCRISGreaterThanRule.Condition = "!([CalculationResult.DCR_I_S]>1)";
            this.DCRISGreaterThanRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DCRISGreaterThanRule.Name = "DCRISGreaterThanRule";
            // 
            // xrLabel235
            // 
            this.xrLabel235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_AS_Interaction_Ref1")});
            this.xrLabel235.Dpi = 100F;
            this.xrLabel235.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrLabel235.LocationFloat = new DevExpress.Utils.PointFloat(536.3165F, 51.57814F);
            this.xrLabel235.Name = "xrLabel235";
            this.xrLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel235.SizeF = new System.Drawing.SizeF(103.2247F, 23F);
            // 
            // xrPictureBox60
            // 
            this.xrPictureBox60.Dpi = 100F;
            this.xrPictureBox60.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrPictureBox60.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox60.Image")));
            this.xrPictureBox60.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox60.LocationFloat = new DevExpress.Utils.PointFloat(166.7473F, 133.2497F);
            this.xrPictureBox60.Name = "xrPictureBox60";
            this.xrPictureBox60.SizeF = new System.Drawing.SizeF(56.34512F, 50.87493F);
            // 
            // xrPictureBox59
            // 
            this.xrPictureBox59.Dpi = 100F;
            this.xrPictureBox59.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrPictureBox59.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox59.Image")));
            this.xrPictureBox59.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox59.LocationFloat = new DevExpress.Utils.PointFloat(48.84507F, 133.7499F);
            this.xrPictureBox59.Name = "xrPictureBox59";
            this.xrPictureBox59.SizeF = new System.Drawing.SizeF(59.7334F, 50.37471F);
            // 
            // xrPictureBox57
            // 
            this.xrPictureBox57.Dpi = 100F;
            this.xrPictureBox57.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrPictureBox57.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox57.Image")));
            this.xrPictureBox57.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox57.LocationFloat = new DevExpress.Utils.PointFloat(44.99041F, 51.57814F);
            this.xrPictureBox57.Name = "xrPictureBox57";
            this.xrPictureBox57.SizeF = new System.Drawing.SizeF(249.1883F, 59.17179F);
            this.xrPictureBox57.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // xrLabel657
            // 
            this.xrLabel657.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Interaction_Ref1")});
            this.xrLabel657.Dpi = 100F;
            this.xrLabel657.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrLabel657.LocationFloat = new DevExpress.Utils.PointFloat(536.3166F, 51.57814F);
            this.xrLabel657.Name = "xrLabel657";
            this.xrLabel657.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel657.SizeF = new System.Drawing.SizeF(103.2247F, 23F);
            // 
            // ShowOnlyforNonSeismic
            // 
            this.ShowOnlyforNonSeismic.Condition = "!([CalculationResult.L_State.Value] == 1)";
            this.ShowOnlyforNonSeismic.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowOnlyforNonSeismic.Name = "ShowOnlyforNonSeismic";
            // 
            // xrLabel658
            // 
            this.xrLabel658.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_I_S", "{0:#0.000}")});
            this.xrLabel658.Dpi = 100F;
            this.xrLabel658.LocationFloat = new DevExpress.Utils.PointFloat(49.19124F, 227.3331F);
            this.xrLabel658.Name = "xrLabel658";
            this.xrLabel658.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel658.SizeF = new System.Drawing.SizeF(94.66895F, 16.50003F);
            // 
            // xrLabel659
            // 
            this.xrLabel659.Dpi = 100F;
            this.xrLabel659.FormattingRules.Add(this.DCRISLessThanOrEqualRule);
            this.xrLabel659.LocationFloat = new DevExpress.Utils.PointFloat(145.3845F, 227.3331F);
            this.xrLabel659.Name = "xrLabel659";
            this.xrLabel659.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel659.SizeF = new System.Drawing.SizeF(16.89825F, 14.49992F);
            this.xrLabel659.Text = "≤";
            // 
            // DCRISLessThanOrEqualRule
            // 
            this.DCRISLessThanOrEqualRule.Condition = "!([CalculationResult.DCR_I_S]<=1)";
            this.DCRISLessThanOrEqualRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DCRISLessThanOrEqualRule.Name = "DCRISLessThanOrEqualRule";
            // 
            // xrLabel660
            // 
            this.xrLabel660.Dpi = 100F;
            this.xrLabel660.LocationFloat = new DevExpress.Utils.PointFloat(167.3194F, 227.3332F);
            this.xrLabel660.Name = "xrLabel660";
            this.xrLabel660.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel660.SizeF = new System.Drawing.SizeF(74.23428F, 16.49997F);
            this.xrLabel660.Text = "1.0";
            // 
            // xrLabel661
            // 
            this.xrLabel661.Dpi = 100F;
        }
    }
}
