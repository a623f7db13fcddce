/*
 * Lays out the report's shear summary rows, binding calculated demand, capacity and utilization,
 * and showing status labels through hide-when-true formatting rules.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME {
    public partial class BaseMountedXtraReport : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Rules hide a control when their condition holds, so each condition is negated. With a
        /// DCR of 1.2, "OK" is hidden and "Not OK" is shown.
        /// </summary>
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            this.xrLabel786.StylePriority.UseBorders = false;
            this.xrLabel787.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Final_Capacity")});
            this.xrLabel787.Dpi = 100F;
            this.xrLabel787.LocationFloat = new DevExpress.Utils.PointFloat(305.0067F, 0F);
            this.xrLabel787.Name = "xrLabel787";
            this.xrLabel787.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel787.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel787.StylePriority.UseBorders = false;
            this.xrLabel788.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Final_DCR_N_Blowout", "{0:#0.000}")});
            this.xrLabel788.Dpi = 100F;
            this.xrLabel788.LocationFloat = new DevExpress.Utils.PointFloat(410.9002F, 0F);
            this.xrLabel788.Name = "xrLabel788";
            this.xrLabel788.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel788.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel788.StylePriority.UseBorders = false;
            this.xrLabel789.Dpi = 100F;
            this.xrLabel789.FormattingRules.Add(this.SummaryTensionSideBlowoutStatusOK);
            this.xrLabel789.LocationFloat = new DevExpress.Utils.PointFloat(494.0788F, 0F);
            this.xrLabel789.Name = "xrLabel789";
            this.xrLabel789.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel789.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel789.StylePriority.UseBorders = false;
            this.xrLabel789.Text = "OK";
            // 
            // SummaryTensionSideBlowoutStatusOK
            // 
            this.SummaryTensionSideBlowoutStatusOK.Condition = "!([CalculationResult.Final_DCR_N_Blowout]<=1.000)";
            this.SummaryTensionSideBlowoutStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSideBlowoutStatusOK.Name = "SummaryTensionSideBlowoutStatusOK";
            // 
            // xrLabel313
            // 
            this.xrLabel313.Dpi = 100F;
            this.xrLabel313.FormattingRules.Add(this.SummaryTensionSideBlowoutStatusNotOK);
            this.xrLabel313.LocationFloat = new DevExpress.Utils.PointFloat(494.0786F, 0.7916768F);
            this.xrLabel313.Name = "xrLabel313";
            this.xrLabel313.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel313.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel313.StylePriority.UseBorders = false;
            this.xrLabel313.Text = "Not OK";
            // 
            // SummaryTensionSideBlowoutStatusNotOK
            // 
            this.SummaryTensionSideBlowoutStatusNotOK.Condition = "!([CalculationResult.Final_DCR_N_Blowout]>1.000)";
            this.SummaryTensionSideBlowoutStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSideBlowoutStatusNotOK.Name = "SummaryTensionSideBlowoutStatusNotOK";
            // 
            // xrLabel861
            // 
            this.xrLabel861.Dpi = 100F;
            this.xrLabel861.FormattingRules.Add(this.SummaryTensionSideBlowoutControlsCheck);
            this.xrLabel861.LocationFloat = new DevExpress.Utils.PointFloat(561.0258F, 0.7916768F);
            this.xrLabel861.Name = "xrLabel861";
            this.xrLabel861.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel861.SizeF = new System.Drawing.SizeF(70.31396F, 18.99995F);
            this.xrLabel861.StylePriority.UseBorders = false;
            this.xrLabel861.Text = "Controlling";
            // 
            // SummaryTensionSideBlowoutControlsCheck
            // 
            this.SummaryTensionSideBlowoutControlsCheck.Condition = "[CalculationResult.TensionSideFaceBlowoutControlsCheckforReport]!=true";
            this.SummaryTensionSideBlowoutControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSideBlowoutControlsCheck.Name = "SummaryTensionSideBlowoutControlsCheck";
            // 
            // ShowonlyforCIP
            // 
            this.ShowonlyforCIP.Condition = "[SelectedAnchor.AnchorGroupId] != 3";
            this.ShowonlyforCIP.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyforCIP.Name = "ShowonlyforCIP";
            // 
            // SideFaceBlowoutEq1
            // 
            this.SideFaceBlowoutEq1.Condition = "!([CalculationResult.IsSideFaceBlowoutCalculated]==true)";
            this.SideFaceBlowoutEq1.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SideFaceBlowoutEq1.Name = "SideFaceBlowoutEq1";
            // 
            // SubBand11
            // 
            this.SubBand11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel820,
            this.xrLabel554,
            this.xrLabel555,
            this.xrLabel556,
            this.xrLabel557,
            this.xrLabel790,
            this.xrLabel791,
            this.xrLabel792,
            this.xrLabel553,
            this.xrLine147,
            this.xrLine148,
            this.xrLabel794,
            this.xrLabel795,
            this.xrLabel796,
            this.xrLabel797,
            this.xrLabel798,
            this.xrLabel316,
            this.xrLabel862});
            this.SubBand11.Dpi = 100F;
            this.SubBand11.HeightF = 71.38541F;
            this.SubBand11.Name = "SubBand11";
            // 
            // xrLabel820
            // 
            this.xrLabel820.Dpi = 100F;
            this.xrLabel820.LocationFloat = new DevExpress.Utils.PointFloat(470.5578F, 31.38542F);
            this.xrLabel820.Name = "xrLabel820";
            this.xrLabel820.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel820.SizeF = new System.Drawing.SizeF(32.68896F, 20.00001F);
            this.xrLabel820.Text = "(%)";
            // 
            // xrLabel554
            // 
            this.xrLabel554.Dpi = 100F;
            this.xrLabel554.LocationFloat = new DevExpress.Utils.PointFloat(11.41667F, 32.0938F);
            this.xrLabel554.Name = "xrLabel554";
            this.xrLabel554.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel554.SizeF = new System.Drawing.SizeF(150.6314F, 19.99989F);
            this.xrLabel554.StylePriority.UseBorders = false;
            this.xrLabel554.Text = "Design Proof";
            // 
            // xrLabel555
            // 
            this.xrLabel555.Dpi = 100F;
            this.xrLabel555.LocationFloat = new DevExpress.Utils.PointFloat(203.6772F, 32.09355F);
            this.xrLabel555.Name = "xrLabel555";
            this.xrLabel555.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel555.SizeF = new System.Drawing.SizeF(61.80176F, 20.00001F);
            this.xrLabel555.StylePriority.UseBorders = false;
            this.xrLabel555.Text = "Demand";
            // 
            // xrLabel556
            // 
            this.xrLabel556.Dpi = 100F;
            this.xrLabel556.LocationFloat = new DevExpress.Utils.PointFloat(306.4232F, 32.09355F);
            this.xrLabel556.Name = "xrLabel556";
            this.xrLabel556.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel556.SizeF = new System.Drawing.SizeF(60.60645F, 20.00001F);
            this.xrLabel556.StylePriority.UseBorders = false;
            this.xrLabel556.Text = "Capacity";
            // 
            // xrLabel557
            // 
            this.xrLabel557.Dpi = 100F;
            this.xrLabel557.LocationFloat = new DevExpress.Utils.PointFloat(410.8395F, 32.09355F);
            this.xrLabel557.Name = "xrLabel557";
            this.xrLabel557.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel557.SizeF = new System.Drawing.SizeF(65.40491F, 20.00001F);
            this.xrLabel557.StylePriority.UseBorders = false;
            this.xrLabel557.Text = "Utilization";
            // 
            // xrLabel790
            // 
            this.xrLabel790.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel790.Dpi = 100F;
            this.xrLabel790.LocationFloat = new DevExpress.Utils.PointFloat(266.0756F, 32.09355F);
            this.xrLabel790.Name = "xrLabel790";
            this.xrLabel790.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel790.SizeF = new System.Drawing.SizeF(31.56012F, 20.00001F);
            // 
            // xrLabel791
            // 
            this.xrLabel791.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel791.Dpi = 100F;
            this.xrLabel791.LocationFloat = new DevExpress.Utils.PointFloat(368.9718F, 32.09355F);
            this.xrLabel791.Name = "xrLabel791";
            this.xrLabel791.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel791.SizeF = new System.Drawing.SizeF(32.68896F, 20.00001F);
            // 
            // xrLabel792
            // 
            this.xrLabel792.Dpi = 100F;
            this.xrLabel792.LocationFloat = new DevExpress.Utils.PointFloat(495.4953F, 32.09355F);
            this.xrLabel792.Name = "xrLabel792";
            this.xrLabel792.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel792.SizeF = new System.Drawing.SizeF(57.08081F, 20.00001F);
            this.xrLabel792.StylePriority.UseBorders = false;
            this.xrLabel792.Text = "Status";
            // 
            // xrLabel553
            // 
            this.xrLabel553.Dpi = 100F;
            this.xrLabel553.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel553.LocationFloat = new DevExpress.Utils.PointFloat(11.41699F, 13.69794F);
            this.xrLabel553.Name = "xrLabel553";
            this.xrLabel553.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel553.SizeF = new System.Drawing.SizeF(613.9228F, 20.70847F);
            this.xrLabel553.StylePriority.UseBorders = false;
            this.xrLabel553.Text = "Shear Loading";
            // 
            // xrLine147
            // 
            this.xrLine147.Dpi = 100F;
            this.xrLine147.LocationFloat = new DevExpress.Utils.PointFloat(12.45866F, 26.80231F);
            this.xrLine147.Name = "xrLine147";
            this.xrLine147.SizeF = new System.Drawing.SizeF(612.8813F, 5.291672F);
            // 
            // xrLine148
            // 
            this.xrLine148.Dpi = 100F;
            this.xrLine148.LocationFloat = new DevExpress.Utils.PointFloat(11.41699F, 46.09375F);
            this.xrLine148.Name = "xrLine148";
            this.xrLine148.SizeF = new System.Drawing.SizeF(612.8813F, 5.291672F);
            // 
            // xrLabel794
            // 
            this.xrLabel794.Dpi = 100F;
            this.xrLabel794.FormattingRules.Add(this.SummaryShearSteelStrengthStatusOK);
            this.xrLabel794.LocationFloat = new DevExpress.Utils.PointFloat(495.0369F, 52.38545F);
            this.xrLabel794.Name = "xrLabel794";
            this.xrLabel794.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel794.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel794.StylePriority.UseBorders = false;
            this.xrLabel794.Text = "OK";
            // 
            // SummaryShearSteelStrengthStatusOK
            // 
            this.SummaryShearSteelStrengthStatusOK.Condition = "!([CalculationResult.DCR_Shear_Steel]<=1.000)";
            this.SummaryShearSteelStrengthStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearSteelStrengthStatusOK.Name = "SummaryShearSteelStrengthStatusOK";
            // 
            // xrLabel795
            // 
            this.xrLabel795.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Shear_Steel", "{0:#0.000}")});
            this.xrLabel795.Dpi = 100F;
            this.xrLabel795.LocationFloat = new DevExpress.Utils.PointFloat(409.8581F, 52.38545F);
            this.xrLabel795.Name = "xrLabel795";
            this.xrLabel795.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel795.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel795.StylePriority.UseBorders = false;
            // 
            // xrLabel796
            // 
            this.xrLabel796.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Steel_V")});
            this.xrLabel796.Dpi = 100F;
            this.xrLabel796.LocationFloat = new DevExpress.Utils.PointFloat(305.0063F, 52.38545F);
            this.xrLabel796.Name = "xrLabel796";
            this.xrLabel796.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel796.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel796.StylePriority.UseBorders = false;
            // 
            // xrLabel797
            // 
            this.xrLabel797.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_V")});
            this.xrLabel797.Dpi = 100F;
            this.xrLabel797.LocationFloat = new DevExpress.Utils.PointFloat(200.9725F, 52.38545F);
            this.xrLabel797.Name = "xrLabel797";
            this.xrLabel797.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel797.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel797.StylePriority.UseBorders = false;
            // 
            // xrLabel798
            // 
            this.xrLabel798.Dpi = 100F;
            this.xrLabel798.LocationFloat = new DevExpress.Utils.PointFloat(11.41667F, 52.38545F);
            this.xrLabel798.Name = "xrLabel798";
            this.xrLabel798.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel798.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel798.StylePriority.UseBorders = false;
            this.xrLabel798.Text = "Steel Strength";
            // 
            // xrLabel316
            // 
            this.xrLabel316.Dpi = 100F;
            this.xrLabel316.FormattingRules.Add(this.SummaryShearSteelStrengthStatusNotOK);
            this.xrLabel316.LocationFloat = new DevExpress.Utils.PointFloat(495.7039F, 52.38545F);
            this.xrLabel316.Name = "xrLabel316";
            this.xrLabel316.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel316.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel316.StylePriority.UseBorders = false;
            this.xrLabel316.Text = "Not OK";
            // 
            // SummaryShearSteelStrengthStatusNotOK
            // 
            this.SummaryShearSteelStrengthStatusNotOK.Condition = "!([CalculationResult.DCR_Shear_Steel]>1.000)";
            this.SummaryShearSteelStrengthStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearSteelStrengthStatusNotOK.Name = "SummaryShearSteelStrengthStatusNotOK";
            // 
            // xrLabel862
            // 
            this.xrLabel862.Dpi = 100F;
            this.xrLabel862.FormattingRules.Add(this.SummaryShearSteelStrengthControlsCheck);
            this.xrLabel862.LocationFloat = new DevExpress.Utils.PointFloat(559.0259F, 52.38546F);
            this.xrLabel862.Name = "xrLabel862";
            this.xrLabel862.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel862.SizeF = new System.Drawing.SizeF(71.08142F, 18.99995F);
            this.xrLabel862.StylePriority.UseBorders = false;
            this.xrLabel862.Text = "Controlling";
            // 
            // SummaryShearSteelStrengthControlsCheck
            // 
            this.SummaryShearSteelStrengthControlsCheck.Condition = "[CalculationResult.ShearSteelStrengthControlsCheckforReport]!=true";
            this.SummaryShearSteelStrengthControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearSteelStrengthControlsCheck.Name = "SummaryShearSteelStrengthControlsCheck";
            // 
            // SubBand12
            // 
            this.SubBand12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel804,
            this.xrLabel803,
            this.xrLabel802,
            this.xrLabel801,
            this.xrLabel800,
            this.xrLabel799,
            this.xrLabel320});
            this.SubBand12.Dpi = 100F;
            this.SubBand12.FormattingRules.Add(this.ShowwhenBP_STANDOFFisnotNone);
            this.SubBand12.HeightF = 19.79167F;
            this.SubBand12.Name = "SubBand12";
            // 
            // xrLabel804
            // 
            this.xrLabel804.Dpi = 100F;
            this.xrLabel804.FormattingRules.Add(this.SummaryShearSteelLeverControlsCheck);
            this.xrLabel804.LocationFloat = new DevExpress.Utils.PointFloat(559.0259F, 0F);
            this.xrLabel804.Name = "xrLabel804";
            this.xrLabel804.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel804.SizeF = new System.Drawing.SizeF(69.27234F, 18.99995F);
            this.xrLabel804.StylePriority.UseBorders = false;
            this.xrLabel804.Text = "Controlling";
            // 
            // SummaryShearSteelLeverControlsCheck
            // 
            this.SummaryShearSteelLeverControlsCheck.Condition = "[CalculationResult.ShearSteelLeverArmControlsCheckforReport]!=true";
            this.SummaryShearSteelLeverControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearSteelLeverControlsCheck.Name = "SummaryShearSteelLeverControlsCheck";
            // 
            // xrLabel803
            // 
            this.xrLabel803.Dpi = 100F;
            this.xrLabel803.FormattingRules.Add(this.SummaryShearSteelLeverStatusOK);
            this.xrLabel803.LocationFloat = new DevExpress.Utils.PointFloat(494.6203F, 0F);
            this.xrLabel803.Name = "xrLabel803";
            this.xrLabel803.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel803.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel803.StylePriority.UseBorders = false;
            this.xrLabel803.Text = "OK";
            // 
            // SummaryShearSteelLeverStatusOK
            // 
            this.SummaryShearSteelLeverStatusOK.Condition = "!([CalculationResult.DCR_V_Steel_Lever]<=1.000)";
            this.SummaryShearSteelLeverStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearSteelLeverStatusOK.Name = "SummaryShearSteelLeverStatusOK";
            // 
            // xrLabel802
            // 
            this.xrLabel802.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Steel_Lever", "{0:#0.000}")});
            this.xrLabel802.Dpi = 100F;
            this.xrLabel802.LocationFloat = new DevExpress.Utils.PointFloat(409.4415F, 0F);
            this.xrLabel802.Name = "xrLabel802";
            this.xrLabel802.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel802.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel802.StylePriority.UseBorders = false;
            // 
            // xrLabel801
            // 
            this.xrLabel801.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Lever")});
            this.xrLabel801.Dpi = 100F;
            this.xrLabel801.LocationFloat = new DevExpress.Utils.PointFloat(303.548F, 0F);
            this.xrLabel801.Name = "xrLabel801";
            this.xrLabel801.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel801.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel801.StylePriority.UseBorders = false;
            // 
            // xrLabel800
            // 
            this.xrLabel800.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Lever")});
            this.xrLabel800.Dpi = 100F;
            this.xrLabel800.LocationFloat = new DevExpress.Utils.PointFloat(200.5558F, 0F);
            this.xrLabel800.Name = "xrLabel800";
            this.xrLabel800.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel800.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel800.StylePriority.UseBorders = false;
            // 
            // xrLabel799
            // 
            this.xrLabel799.Dpi = 100F;
            this.xrLabel799.LocationFloat = new DevExpress.Utils.PointFloat(11.00003F, 0F);
            this.xrLabel799.Name = "xrLabel799";
            this.xrLabel799.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel799.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel799.StylePriority.UseBorders = false;
            this.xrLabel799.Text = "Steel Strength (Lever Arm)";
            // 
            // xrLabel320
            // 
            this.xrLabel320.Dpi = 100F;
            this.xrLabel320.FormattingRules.Add(this.SummaryShearSteelLeverStatusNotOK);
            this.xrLabel320.LocationFloat = new DevExpress.Utils.PointFloat(495.704F, 0F);
            this.xrLabel320.Name = "xrLabel320";
            this.xrLabel320.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel320.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel320.StylePriority.UseBorders = false;
            this.xrLabel320.Text = "Not OK";
            // 
            // SummaryShearSteelLeverStatusNotOK
            // 
            this.SummaryShearSteelLeverStatusNotOK.Condition = "!([CalculationResult.DCR_V_Steel_Lever]>1.000)";
            this.SummaryShearSteelLeverStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearSteelLeverStatusNotOK.Name = "SummaryShearSteelLeverStatusNotOK";
            // 
            // ShowwhenBP_STANDOFFisnotNone
            // 
            this.ShowwhenBP_STANDOFFisnotNone.Condition = "Trim([SelectedStandoffType.Name])==\'None\'";
            this.ShowwhenBP_STANDOFFisnotNone.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowwhenBP_STANDOFFisnotNone.Name = "ShowwhenBP_STANDOFFisnotNone";
            // 
            // SubBand13
            // 
            this.SubBand13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel805,
            this.xrLabel806,
            this.xrLabel807,
            this.xrLabel808,
            this.xrLabel809,
            this.xrLabel810,
            this.xrLabel811,
            this.xrLabel812,
            this.xrLabel813,
            this.xrLabel814,
            this.xrLabel321,
            this.xrLabel839,
            this.xrLabel863,
            this.xrLabel864});
            this.SubBand13.Dpi = 100F;
            this.SubBand13.HeightF = 38.54167F;
            this.SubBand13.Name = "SubBand13";
            // 
            // xrLabel805
            // 
            this.xrLabel805.Dpi = 100F;
            this.xrLabel805.FormattingRules.Add(this.SummaryShearConcreteBreakoutStatusOK);
            this.xrLabel805.LocationFloat = new DevExpress.Utils.PointFloat(495.0787F, 0F);
            this.xrLabel805.Name = "xrLabel805";
            this.xrLabel805.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel805.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel805.StylePriority.UseBorders = false;
            this.xrLabel805.Text = "OK";
            // 
            // SummaryShearConcreteBreakoutStatusOK
            // 
            this.SummaryShearConcreteBreakoutStatusOK.Condition = "!([CalculationResult.DCR_V_Breakout_1.DCR_V_Breakout]<=1.000)";
            this.SummaryShearConcreteBreakoutStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearConcreteBreakoutStatusOK.Name = "SummaryShearConcreteBreakoutStatusOK";
            // 
            // xrLabel806
            // 
            this.xrLabel806.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.DCR_V_Breakout", "{0:#0.000}")});
            this.xrLabel806.Dpi = 100F;
            this.xrLabel806.LocationFloat = new DevExpress.Utils.PointFloat(409.9001F, 0F);
            this.xrLabel806.Name = "xrLabel806";
            this.xrLabel806.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel806.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel806.StylePriority.UseBorders = false;
            // 
            // xrLabel807
            // 
            this.xrLabel807.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.PHI_Vcbg")});
            this.xrLabel807.Dpi = 100F;
            this.xrLabel807.LocationFloat = new DevExpress.Utils.PointFloat(304.0068F, 0F);
            this.xrLabel807.Name = "xrLabel807";
            this.xrLabel807.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel807.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel807.StylePriority.UseBorders = false;
            // 
            // xrLabel808
            // 
            this.xrLabel808.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Vu")});
            this.xrLabel808.Dpi = 100F;
            this.xrLabel808.LocationFloat = new DevExpress.Utils.PointFloat(201.0144F, 0F);
            this.xrLabel808.Name = "xrLabel808";
            this.xrLabel808.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel808.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel808.StylePriority.UseBorders = false;
            // 
            // xrLabel809
            // 
            this.xrLabel809.Dpi = 100F;
            this.xrLabel809.LocationFloat = new DevExpress.Utils.PointFloat(11.45864F, 0F);
            this.xrLabel809.Name = "xrLabel809";
            this.xrLabel809.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel809.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel809.StylePriority.UseBorders = false;
            this.xrLabel809.Text = "Concrete Breakout Strength";
            // 
            // xrLabel810
            // 
            this.xrLabel810.Dpi = 100F;
            this.xrLabel810.FormattingRules.Add(this.SummaryShearPrayoutStatusOK);
            this.xrLabel810.LocationFloat = new DevExpress.Utils.PointFloat(495.0787F, 18.99967F);
            this.xrLabel810.Name = "xrLabel810";
            this.xrLabel810.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel810.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel810.StylePriority.UseBorders = false;
            this.xrLabel810.Text = "OK";
            // 
            // SummaryShearPrayoutStatusOK
            // 
            this.SummaryShearPrayoutStatusOK.Condition = "!([CalculationResult.DCR_V_Pryout]<=1.000)";
            this.SummaryShearPrayoutStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearPrayoutStatusOK.Name = "SummaryShearPrayoutStatusOK";
            // 
            // xrLabel811
            // 
            this.xrLabel811.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Pryout", "{0:#0.000}")});
            this.xrLabel811.Dpi = 100F;
            this.xrLabel811.LocationFloat = new DevExpress.Utils.PointFloat(409.9001F, 18.99967F);
            this.xrLabel811.Name = "xrLabel811";
            this.xrLabel811.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel811.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel811.StylePriority.UseBorders = false;
            // 
            // xrLabel812
            // 
            this.xrLabel812.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_Capacity_Pryout")});
            this.xrLabel812.Dpi = 100F;
            this.xrLabel812.LocationFloat = new DevExpress.Utils.PointFloat(304.0067F, 18.99967F);
            this.xrLabel812.Name = "xrLabel812";
            this.xrLabel812.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel812.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel812.StylePriority.UseBorders = false;
            // 
            // xrLabel813
            // 
            this.xrLabel813.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_Demand_Pryout")});
            this.xrLabel813.Dpi = 100F;
            this.xrLabel813.LocationFloat = new DevExpress.Utils.PointFloat(201.0144F, 18.99967F);
            this.xrLabel813.Name = "xrLabel813";
            this.xrLabel813.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel813.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel813.StylePriority.UseBorders = false;
            // 
            // xrLabel814
            // 
            this.xrLabel814.Dpi = 100F;
            this.xrLabel814.LocationFloat = new DevExpress.Utils.PointFloat(11.45864F, 18.99967F);
            this.xrLabel814.Name = "xrLabel814";
            this.xrLabel814.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel814.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel814.StylePriority.UseBorders = false;
            this.xrLabel814.Text = "Pryout Strength";
            // 
            // xrLabel321
            // 
            this.xrLabel321.Dpi = 100F;
            this.xrLabel321.FormattingRules.Add(this.SummaryShearConcreteBreakoutStatusNotOK);
            this.xrLabel321.LocationFloat = new DevExpress.Utils.PointFloat(495.079F, 0F);
            this.xrLabel321.Name = "xrLabel321";
            this.xrLabel321.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel321.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel321.StylePriority.UseBorders = false;
            this.xrLabel321.Text = "Not OK";
            // 
            // SummaryShearConcreteBreakoutStatusNotOK
            // 
            this.SummaryShearConcreteBreakoutStatusNotOK.Condition = "!([CalculationResult.DCR_V_Breakout_1.DCR_V_Breakout]>1.000)";
            this.SummaryShearConcreteBreakoutStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearConcreteBreakoutStatusNotOK.Name = "SummaryShearConcreteBreakoutStatusNotOK";
            // 
            // xrLabel839
            // 
            this.xrLabel839.Dpi = 100F;
            this.xrLabel839.FormattingRules.Add(this.SummaryShearPrayoutStatusNotOK);
            this.xrLabel839.LocationFloat = new DevExpress.Utils.PointFloat(495.079F, 18.99967F);
            this.xrLabel839.Name = "xrLabel839";
            this.xrLabel839.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel839.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel839.StylePriority.UseBorders = false;
            this.xrLabel839.Text = "Not OK";
            // 
            // SummaryShearPrayoutStatusNotOK
            // 
            this.SummaryShearPrayoutStatusNotOK.Condition = "!([CalculationResult.DCR_V_Pryout]>1.000)";
            this.SummaryShearPrayoutStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearPrayoutStatusNotOK.Name = "SummaryShearPrayoutStatusNotOK";
            // 
            // xrLabel863
            // 
            this.xrLabel863.Dpi = 100F;
            this.xrLabel863.FormattingRules.Add(this.SummaryShearConcreteBreakoutControlsCheck);
            this.xrLabel863.LocationFloat = new DevExpress.Utils.PointFloat(559.0259F, 0F);
            this.xrLabel863.Name = "xrLabel863";
            this.xrLabel863.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel863.SizeF = new System.Drawing.SizeF(69.27234F, 18.99995F);
            this.xrLabel863.StylePriority.UseBorders = false;
            this.xrLabel863.Text = "Controlling";
            // 
            // SummaryShearConcreteBreakoutControlsCheck
            // 
            this.SummaryShearConcreteBreakoutControlsCheck.Condition = "[CalculationResult.ShearConcreteBreakoutControlsCheckforReport]!=true";
            this.SummaryShearConcreteBreakoutControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearConcreteBreakoutControlsCheck.Name = "SummaryShearConcreteBreakoutControlsCheck";
            // 
            // xrLabel864
            // 
            this.xrLabel864.Dpi = 100F;
            this.xrLabel864.FormattingRules.Add(this.SummaryShearPrayoutControlsCheck);
            this.xrLabel864.LocationFloat = new DevExpress.Utils.PointFloat(559.0259F, 18.99999F);
            this.xrLabel864.Name = "xrLabel864";
            this.xrLabel864.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel864.SizeF = new System.Drawing.SizeF(70.31396F, 18.99994F);
            this.xrLabel864.StylePriority.UseBorders = false;
            this.xrLabel864.Text = "Controlling";
            // 
            // SummaryShearPrayoutControlsCheck
            // 
            this.SummaryShearPrayoutControlsCheck.Condition = "[CalculationResult.ShearPrayoutControlsCheckforReport]!=true";
            this.SummaryShearPrayoutControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearPrayoutControlsCheck.Name = "SummaryShearPrayoutControlsCheck";
            // 
            // SubBand14
            // 
            this.SubBand14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel35,
            this.xrLine146,
            this.xrLine88,
            this.xrLabel366});
            this.SubBand14.Dpi = 100F;
            this.SubBand14.HeightF = 66.86983F;
            this.SubBand14.Name = "SubBand14";
            // 
            // xrPanel35
            // 
            this.xrPanel35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox70,
            this.xrPictureBox71,
            this.xrLabel487,
            this.xrLabel908});
            this.xrPanel35.Dpi = 100F;
            this.xrPanel35.LocationFloat = new DevExpress.Utils.PointFloat(35.86801F, 34.83849F);
            this.xrPanel35.Name = "xrPanel35";
            this.xrPanel35.SizeF = new System.Drawing.SizeF(578.264F, 29.94801F);
            // 
            // xrPictureBox70
            // 
            this.xrPictureBox70.Dpi = 100F;
            this.xrPictureBox70.FormattingRules.Add(this.FastenerDesignInValid);
            this.xrPictureBox70.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox70.Image")));
            this.xrPictureBox70.LocationFloat = new DevExpress.Utils.PointFloat(436.0092F, 4.733944F);
            this.xrPictureBox70.Name = "xrPictureBox70";
            this.xrPictureBox70.SizeF = new System.Drawing.SizeF(19.51126F, 19.47918F);
            this.xrPictureBox70.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // FastenerDesignInValid
            // 
            this.FastenerDesignInValid.Condition = "([CalculationResult.IsDesignValid])";
            this.FastenerDesignInValid.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.FastenerDesignInValid.Name = "FastenerDesignInValid";
            // 
            // xrPictureBox71
            // 
            this.xrPictureBox71.Dpi = 100F;
            this.xrPictureBox71.FormattingRules.Add(this.FastenerDesignValid);
            this.xrPictureBox71.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox71.Image")));
            this.xrPictureBox71.LocationFloat = new DevExpress.Utils.PointFloat(422.1688F, 4.733912F);
            this.xrPictureBox71.Name = "xrPictureBox71";
            this.xrPictureBox71.SizeF = new System.Drawing.SizeF(18.7934F, 17.29743F);
            this.xrPictureBox71.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // FastenerDesignValid
            // 
            this.FastenerDesignValid.Condition = "!([CalculationResult.IsDesignValid])";
            this.FastenerDesignValid.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.FastenerDesignValid.Name = "FastenerDesignValid";
            // 
            // xrLabel487
            // 
            this.xrLabel487.Dpi = 100F;
            this.xrLabel487.FormattingRules.Add(this.FastenerDesignInValid);
            this.xrLabel487.LocationFloat = new DevExpress.Utils.PointFloat(111.5829F, 9.000183F);
            this.xrLabel487.Name = "xrLabel487";
            this.xrLabel487.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel487.SizeF = new System.Drawing.SizeF(311.1227F, 20.54199F);
            this.xrLabel487.Text = "ANCHOR DESIGN CRITERIA IS NOT SATISFIED";
            // 
            // xrLabel908
            // 
            this.xrLabel908.Dpi = 100F;
            this.xrLabel908.FormattingRules.Add(this.FastenerDesignValid);
            this.xrLabel908.LocationFloat = new DevExpress.Utils.PointFloat(111.5829F, 8.99942F);
            this.xrLabel908.Name = "xrLabel908";
            this.xrLabel908.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel908.SizeF = new System.Drawing.SizeF(311.1224F, 20.54199F);
            this.xrLabel908.Text = "ANCHOR DESIGN CRITERIA IS SATISFIED";
            // 
            // xrLine146
            // 
            this.xrLine146.Dpi = 100F;
            this.xrLine146.LocationFloat = new DevExpress.Utils.PointFloat(1.375087F, 28.20854F);
            this.xrLine146.Name = "xrLine146";
            this.xrLine146.SizeF = new System.Drawing.SizeF(648.2916F, 2.083334F);
            // 
            // xrLine88
            // 
            this.xrLine88.Dpi = 100F;
            this.xrLine88.LocationFloat = new DevExpress.Utils.PointFloat(0.375087F, 24.29144F);
            this.xrLine88.Name = "xrLine88";
            this.xrLine88.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel366
            // 
            this.xrLabel366.Dpi = 100F;
            this.xrLabel366.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel366.LocationFloat = new DevExpress.Utils.PointFloat(1.375055F, 7.29154F);
            this.xrLabel366.Name = "xrLabel366";
            this.xrLabel366.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel366.SizeF = new System.Drawing.SizeF(648.2916F, 16.92972F);
            this.xrLabel366.Text = " 7. Warning and Remarks";
            // 
            // ShowWarningsandErrorsBullets
            // 
            this.ShowWarningsandErrorsBullets.Condition = "[CalculationResult.ErrorsAndWarnings].count==0";
            this.ShowWarningsandErrorsBullets.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowWarningsandErrorsBullets.Name = "ShowWarningsandErrorsBullets";
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 3;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 0F;
            this.Detail3.Name = "Detail3";
            this.Detail3.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand15,
            this.SubBand16,
            this.SubBand17});
            // 
            // SubBand15
            // 
            this.SubBand15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel412,
            this.xrLabel747,
            this.xrLabel746,
            this.xrLabel411,
            this.xrLine93,
            this.xrPictureBox76,
            this.xrLabel914,
            this.xrLabel913,
            this.xrLabel912,
            this.xrLabel911,
            this.xrLabel579,
            this.xrLabel578,
            this.xrLabel577,
            this.xrLabel20,
            this.xrLabel23,
            this.xrLabel24,
            this.xrLabel567,
            this.xrLabel568,
            this.xrLabel569,
            this.xrLabel570,
            this.xrLabel571,
            this.xrLabel572,
            this.xrLabel573,
            this.xrLabel574,
            this.xrPictureBox41,
            this.xrLabel25,
            this.xrLabel26,
            this.xrLabel565,
            this.xrLabel27,
            this.xrLabel28,
            this.xrLabel29,
            this.xrLine112,
            this.xrLabel30,
            this.xrLabel31,
            this.xrLabel32,
            this.xrLine2,
            this.xrLine3,
            this.xrLabel33,
            this.xrLabel481});
            this.SubBand15.Dpi = 100F;
            this.SubBand15.HeightF = 217.6328F;
            this.SubBand15.KeepTogether = true;
            this.SubBand15.Name = "SubBand15";
            this.SubBand15.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel412
            // 
            this.xrLabel412.Dpi = 100F;
            this.xrLabel412.LocationFloat = new DevExpress.Utils.PointFloat(294.4792F, 133.3164F);
            this.xrLabel412.Name = "xrLabel412";
            this.xrLabel412.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel412.SizeF = new System.Drawing.SizeF(27.04166F, 22.99998F);
            this.xrLabel412.Text = "°";
            // 
            // xrLabel747
            // 
            this.xrLabel747.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Angle_Increment")});
            this.xrLabel747.Dpi = 100F;
            this.xrLabel747.LocationFloat = new DevExpress.Utils.PointFloat(84.54342F, 157.0018F);
            this.xrLabel747.Name = "xrLabel747";
            this.xrLabel747.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel747.SizeF = new System.Drawing.SizeF(28.63959F, 22.99998F);
            // 
            // xrLabel746
            // 
            this.xrLabel746.Dpi = 100F;
            this.xrLabel746.LocationFloat = new DevExpress.Utils.PointFloat(105.3455F, 157.0018F);
            this.xrLabel746.Name = "xrLabel746";
            this.xrLabel746.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel746.SizeF = new System.Drawing.SizeF(65.45705F, 23.00005F);
            this.xrLabel746.Text = "° intervals";
            // 
            // xrLabel411
            // 
            this.xrLabel411.Dpi = 100F;
            this.xrLabel411.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 157.0018F);
            this.xrLabel411.Name = "xrLabel411";
            this.xrLabel411.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel411.SizeF = new System.Drawing.SizeF(75.1292F, 23.00005F);
            this.xrLabel411.Text = "Calculated at";
            // 
            // xrLine93
            // 
            this.xrLine93.Dpi = 100F;
        }
    }
}
