using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

using System.Windows;


namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP {
    /// <summary>
    /// Summary description for CBPRectangularSlabforCENXtraReport
    /// </summary>
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart5() {
            // 
            // SummaryTensionSteelStrengthControlsCheck
            // 
            this.SummaryTensionSteelStrengthControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSteelStrengthControlsCheck.Name = "SummaryTensionSteelStrengthControlsCheck";
            // 
            // SubBand9
            // 
            this.SubBand9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel770,
            this.xrLabel771,
            this.xrLabel772,
            this.xrLabel773,
            this.xrLabel774,
            this.xrLabel310,
            this.xrLabel858});
            this.SubBand9.Dpi = 100F;
            this.SubBand9.FormattingRules.Add(this.ShowPulloutRule);
            this.SubBand9.HeightF = 20.58337F;
            this.SubBand9.Name = "SubBand9";
            // 
            // xrLabel770
            // 
            this.xrLabel770.Dpi = 100F;
            this.xrLabel770.FormattingRules.Add(this.SummaryTensionPulloutStatusOK);
            this.xrLabel770.LocationFloat = new DevExpress.Utils.PointFloat(500.162F, 0.7917404F);
            this.xrLabel770.Name = "xrLabel770";
            this.xrLabel770.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel770.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel770.StylePriority.UseBorders = false;
            this.xrLabel770.Text = "OK";
            // 
            // SummaryTensionPulloutStatusOK
            // 
            this.SummaryTensionPulloutStatusOK.Condition = "!([CalculationResult.DCR_N_Pullout]<=1.000)";
            this.SummaryTensionPulloutStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionPulloutStatusOK.Name = "SummaryTensionPulloutStatusOK";
            // 
            // xrLabel771
            // 
            this.xrLabel771.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Pullout", "{0:#0.000}")});
            this.xrLabel771.Dpi = 100F;
            this.xrLabel771.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 0F);
            this.xrLabel771.Name = "xrLabel771";
            this.xrLabel771.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel771.SizeF = new System.Drawing.SizeF(89.7291F, 18.99995F);
            this.xrLabel771.StylePriority.UseBorders = false;
            // 
            // xrLabel772
            // 
            this.xrLabel772.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Pullout", "{0:f}")});
            this.xrLabel772.Dpi = 100F;
            this.xrLabel772.LocationFloat = new DevExpress.Utils.PointFloat(304.0067F, 0F);
            this.xrLabel772.Name = "xrLabel772";
            this.xrLabel772.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel772.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel772.StylePriority.UseBorders = false;
            // 
            // xrLabel773
            // 
            this.xrLabel773.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Pullout", "{0:f}")});
            this.xrLabel773.Dpi = 100F;
            this.xrLabel773.LocationFloat = new DevExpress.Utils.PointFloat(201.0506F, 0F);
            this.xrLabel773.Name = "xrLabel773";
            this.xrLabel773.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel773.SizeF = new System.Drawing.SizeF(97.23734F, 19.79167F);
            this.xrLabel773.StylePriority.UseBorders = false;
            // 
            // xrLabel774
            // 
            this.xrLabel774.Dpi = 100F;
            this.xrLabel774.LocationFloat = new DevExpress.Utils.PointFloat(12.45864F, 0.7917404F);
            this.xrLabel774.Name = "xrLabel774";
            this.xrLabel774.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel774.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel774.StylePriority.UseBorders = false;
            this.xrLabel774.Text = "Pullout Strength";
            // 
            // xrLabel310
            // 
            this.xrLabel310.Dpi = 100F;
            this.xrLabel310.FormattingRules.Add(this.SummaryTensionPulloutStatusNotOK);
            this.xrLabel310.LocationFloat = new DevExpress.Utils.PointFloat(500.1623F, 1.583417F);
            this.xrLabel310.Name = "xrLabel310";
            this.xrLabel310.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel310.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel310.StylePriority.UseBorders = false;
            this.xrLabel310.Text = "Not OK";
            // 
            // SummaryTensionPulloutStatusNotOK
            // 
            this.SummaryTensionPulloutStatusNotOK.Condition = "!([CalculationResult.DCR_N_Pullout]>1.000)";
            this.SummaryTensionPulloutStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionPulloutStatusNotOK.Name = "SummaryTensionPulloutStatusNotOK";
            // 
            // xrLabel858
            // 
            this.xrLabel858.Dpi = 100F;
            this.xrLabel858.FormattingRules.Add(this.SummaryTensionPulloutControlsCheck);
            this.xrLabel858.LocationFloat = new DevExpress.Utils.PointFloat(567.7852F, 0.7917404F);
            this.xrLabel858.Name = "xrLabel858";
            this.xrLabel858.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel858.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel858.StylePriority.UseBorders = false;
            this.xrLabel858.Text = "Controls";
            // 
            // SummaryTensionPulloutControlsCheck
            // 
            this.SummaryTensionPulloutControlsCheck.Condition = "[CalculationResult.TensionPulloutStrengthControlsCheckforReport]!=true";
            this.SummaryTensionPulloutControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionPulloutControlsCheck.Name = "SummaryTensionPulloutControlsCheck";
            // 
            // ShowPulloutRule
            // 
            this.ShowPulloutRule.Condition = "!([SelectedAnchor.AnchorGroupId]==1 && [CalculationResult.DCR_N_Pullout]!=0)";
            this.ShowPulloutRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowPulloutRule.Name = "ShowPulloutRule";
            // 
            // SubBand10
            // 
            this.SubBand10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel775,
            this.xrLabel776,
            this.xrLabel777,
            this.xrLabel778,
            this.xrLabel779,
            this.xrLabel311,
            this.xrLabel859});
            this.SubBand10.Dpi = 100F;
            this.SubBand10.FormattingRules.Add(this.ShowonlyforAdhesive);
            this.SubBand10.HeightF = 19.79169F;
            this.SubBand10.Name = "SubBand10";
            // 
            // xrLabel775
            // 
            this.xrLabel775.Dpi = 100F;
            this.xrLabel775.LocationFloat = new DevExpress.Utils.PointFloat(12.45866F, 0F);
            this.xrLabel775.Name = "xrLabel775";
            this.xrLabel775.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel775.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel775.StylePriority.UseBorders = false;
            this.xrLabel775.Text = "Bond Strength";
            // 
            // xrLabel776
            // 
            this.xrLabel776.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Bond", "{0:f}")});
            this.xrLabel776.Dpi = 100F;
            this.xrLabel776.LocationFloat = new DevExpress.Utils.PointFloat(202.0145F, 0F);
            this.xrLabel776.Name = "xrLabel776";
            this.xrLabel776.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel776.SizeF = new System.Drawing.SizeF(97.23735F, 19.7916F);
            this.xrLabel776.StylePriority.UseBorders = false;
            // 
            // xrLabel777
            // 
            this.xrLabel777.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Bond", "{0:f}")});
            this.xrLabel777.Dpi = 100F;
            this.xrLabel777.LocationFloat = new DevExpress.Utils.PointFloat(303.9648F, 0F);
            this.xrLabel777.Name = "xrLabel777";
            this.xrLabel777.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel777.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel777.StylePriority.UseBorders = false;
            // 
            // xrLabel778
            // 
            this.xrLabel778.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Bond", "{0:#0.000}")});
            this.xrLabel778.Dpi = 100F;
            this.xrLabel778.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 0F);
            this.xrLabel778.Name = "xrLabel778";
            this.xrLabel778.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel778.SizeF = new System.Drawing.SizeF(89.7291F, 18.99995F);
            this.xrLabel778.StylePriority.UseBorders = false;
            // 
            // xrLabel779
            // 
            this.xrLabel779.Dpi = 100F;
            this.xrLabel779.FormattingRules.Add(this.SummaryTensionBondStrengthStatusOK);
            this.xrLabel779.LocationFloat = new DevExpress.Utils.PointFloat(500.2806F, 0.7917086F);
            this.xrLabel779.Name = "xrLabel779";
            this.xrLabel779.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel779.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel779.StylePriority.UseBorders = false;
            this.xrLabel779.Text = "OK";
            // 
            // SummaryTensionBondStrengthStatusOK
            // 
            this.SummaryTensionBondStrengthStatusOK.Condition = "!([CalculationResult.DCR_N_Bond]<=1.000)";
            this.SummaryTensionBondStrengthStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionBondStrengthStatusOK.Name = "SummaryTensionBondStrengthStatusOK";
            // 
            // xrLabel311
            // 
            this.xrLabel311.Dpi = 100F;
            this.xrLabel311.FormattingRules.Add(this.SummaryTensionBondStrengthStatusNotOK);
            this.xrLabel311.LocationFloat = new DevExpress.Utils.PointFloat(499.7386F, 0.7917086F);
            this.xrLabel311.Name = "xrLabel311";
            this.xrLabel311.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel311.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel311.StylePriority.UseBorders = false;
            this.xrLabel311.Text = "Not OK";
            // 
            // SummaryTensionBondStrengthStatusNotOK
            // 
            this.SummaryTensionBondStrengthStatusNotOK.Condition = "!([CalculationResult.DCR_N_Bond]>1.000)";
            this.SummaryTensionBondStrengthStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionBondStrengthStatusNotOK.Name = "SummaryTensionBondStrengthStatusNotOK";
            // 
            // xrLabel859
            // 
            this.xrLabel859.Dpi = 100F;
            this.xrLabel859.FormattingRules.Add(this.SummaryTensionBondStrengthControlCheck);
            this.xrLabel859.LocationFloat = new DevExpress.Utils.PointFloat(567.1598F, 0F);
            this.xrLabel859.Name = "xrLabel859";
            this.xrLabel859.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel859.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel859.StylePriority.UseBorders = false;
            this.xrLabel859.Text = "Controls";
            // 
            // SummaryTensionBondStrengthControlCheck
            // 
            this.SummaryTensionBondStrengthControlCheck.Condition = "[CalculationResult.TensionBondStrengthControlsCheckforReport]!=true";
            this.SummaryTensionBondStrengthControlCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionBondStrengthControlCheck.Name = "SummaryTensionBondStrengthControlCheck";
            // 
            // SubBand11
            // 
            this.SubBand11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel785,
            this.xrLabel786,
            this.xrLabel787,
            this.xrLabel788,
            this.xrLabel789,
            this.xrLabel313,
            this.xrLabel861});
            this.SubBand11.Dpi = 100F;
            this.SubBand11.FormattingRules.Add(this.ShowConcreteSplittingRule);
            this.SubBand11.HeightF = 20.58337F;
            this.SubBand11.Name = "SubBand11";
            // 
            // xrLabel785
            // 
            this.xrLabel785.Dpi = 100F;
            this.xrLabel785.LocationFloat = new DevExpress.Utils.PointFloat(12.45864F, 0F);
            this.xrLabel785.Name = "xrLabel785";
            this.xrLabel785.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel785.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel785.StylePriority.UseBorders = false;
            this.xrLabel785.Text = "Splitting";
            // 
            // xrLabel786
            // 
            this.xrLabel786.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Split", "{0:f}")});
            this.xrLabel786.Dpi = 100F;
            this.xrLabel786.LocationFloat = new DevExpress.Utils.PointFloat(202.0145F, 0F);
            this.xrLabel786.Name = "xrLabel786";
            this.xrLabel786.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel786.SizeF = new System.Drawing.SizeF(97.23735F, 20.58328F);
            this.xrLabel786.StylePriority.UseBorders = false;
            // 
            // xrLabel787
            // 
            this.xrLabel787.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Split", "{0:f}")});
            this.xrLabel787.Dpi = 100F;
            this.xrLabel787.LocationFloat = new DevExpress.Utils.PointFloat(303.9648F, 0F);
            this.xrLabel787.Name = "xrLabel787";
            this.xrLabel787.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel787.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel787.StylePriority.UseBorders = false;
            // 
            // xrLabel788
            // 
            this.xrLabel788.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Split", "{0:#0.000}")});
            this.xrLabel788.Dpi = 100F;
            this.xrLabel788.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 0F);
            this.xrLabel788.Name = "xrLabel788";
            this.xrLabel788.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel788.SizeF = new System.Drawing.SizeF(89.7291F, 18.99995F);
            this.xrLabel788.StylePriority.UseBorders = false;
            // 
            // xrLabel789
            // 
            this.xrLabel789.Dpi = 100F;
            this.xrLabel789.FormattingRules.Add(this.SummaryTensionSplitStatusOK);
            this.xrLabel789.LocationFloat = new DevExpress.Utils.PointFloat(500.2807F, 0.7917086F);
            this.xrLabel789.Name = "xrLabel789";
            this.xrLabel789.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel789.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel789.StylePriority.UseBorders = false;
            this.xrLabel789.Text = "OK";
            // 
            // SummaryTensionSplitStatusOK
            // 
            this.SummaryTensionSplitStatusOK.Condition = "!([CalculationResult.DCR_Split]<=1.000)";
            this.SummaryTensionSplitStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSplitStatusOK.Name = "SummaryTensionSplitStatusOK";
            // 
            // xrLabel313
            // 
            this.xrLabel313.Dpi = 100F;
            this.xrLabel313.FormattingRules.Add(this.SummaryTensionSplitStatusNotOK);
            this.xrLabel313.LocationFloat = new DevExpress.Utils.PointFloat(500.2806F, 1.583385F);
            this.xrLabel313.Name = "xrLabel313";
            this.xrLabel313.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel313.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel313.StylePriority.UseBorders = false;
            this.xrLabel313.Text = "Not OK";
            // 
            // SummaryTensionSplitStatusNotOK
            // 
            this.SummaryTensionSplitStatusNotOK.Condition = "!([CalculationResult.DCR_Split]>1.000)";
            this.SummaryTensionSplitStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSplitStatusNotOK.Name = "SummaryTensionSplitStatusNotOK";
            // 
            // xrLabel861
            // 
            this.xrLabel861.Dpi = 100F;
            this.xrLabel861.FormattingRules.Add(this.SummaryTensionSplitControlCheck);
            this.xrLabel861.LocationFloat = new DevExpress.Utils.PointFloat(567.7017F, 0.7916768F);
            this.xrLabel861.Name = "xrLabel861";
            this.xrLabel861.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel861.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel861.StylePriority.UseBorders = false;
            this.xrLabel861.Text = "Controls";
            // 
            // SummaryTensionSplitControlCheck
            // 
            this.SummaryTensionSplitControlCheck.Condition = "[CalculationResult.TensionSplitControlsCheckforReport]!=true";
            this.SummaryTensionSplitControlCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSplitControlCheck.Name = "SummaryTensionSplitControlCheck";
            // 
            // ShowConcreteSplittingRule
            // 
            this.ShowConcreteSplittingRule.Condition = "[CalculationResult.DCR_Split]==0";
            this.ShowConcreteSplittingRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowConcreteSplittingRule.Name = "ShowConcreteSplittingRule";
            // 
            // SubBand12
            // 
            this.SubBand12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel554,
            this.xrLabel555,
            this.xrLabel556,
            this.xrLabel557,
            this.xrLabel790,
            this.xrLabel791,
            this.xrLabel792,
            this.xrLabel793,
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
            this.SubBand12.Dpi = 100F;
            this.SubBand12.HeightF = 70.72922F;
            this.SubBand12.Name = "SubBand12";
            // 
            // xrLabel554
            // 
            this.xrLabel554.Dpi = 100F;
            this.xrLabel554.LocationFloat = new DevExpress.Utils.PointFloat(9.708039F, 31.4376F);
            this.xrLabel554.Name = "xrLabel554";
            this.xrLabel554.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel554.SizeF = new System.Drawing.SizeF(150.6314F, 19.99989F);
            this.xrLabel554.StylePriority.UseBorders = false;
            this.xrLabel554.Text = "Design Proof";
            // 
            // xrLabel555
            // 
            this.xrLabel555.Dpi = 100F;
            this.xrLabel555.LocationFloat = new DevExpress.Utils.PointFloat(201.9686F, 31.43735F);
            this.xrLabel555.Name = "xrLabel555";
            this.xrLabel555.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel555.SizeF = new System.Drawing.SizeF(61.80176F, 20.00001F);
            this.xrLabel555.StylePriority.UseBorders = false;
            this.xrLabel555.Text = "Demand";
            // 
            // xrLabel556
            // 
            this.xrLabel556.Dpi = 100F;
            this.xrLabel556.LocationFloat = new DevExpress.Utils.PointFloat(304.7146F, 31.43735F);
            this.xrLabel556.Name = "xrLabel556";
            this.xrLabel556.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel556.SizeF = new System.Drawing.SizeF(60.60645F, 20.00001F);
            this.xrLabel556.StylePriority.UseBorders = false;
            this.xrLabel556.Text = "Capacity";
            // 
            // xrLabel557
            // 
            this.xrLabel557.Dpi = 100F;
            this.xrLabel557.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 31.4373F);
            this.xrLabel557.Name = "xrLabel557";
            this.xrLabel557.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel557.SizeF = new System.Drawing.SizeF(89.72903F, 20.00001F);
            this.xrLabel557.StylePriority.UseBorders = false;
            this.xrLabel557.Text = "Utilization";
            // 
            // xrLabel790
            // 
            this.xrLabel790.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel790.Dpi = 100F;
            this.xrLabel790.LocationFloat = new DevExpress.Utils.PointFloat(264.367F, 31.43735F);
            this.xrLabel790.Name = "xrLabel790";
            this.xrLabel790.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel790.SizeF = new System.Drawing.SizeF(31.56012F, 20.00001F);
            // 
            // xrLabel791
            // 
            this.xrLabel791.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel791.Dpi = 100F;
            this.xrLabel791.LocationFloat = new DevExpress.Utils.PointFloat(367.2631F, 31.43735F);
            this.xrLabel791.Name = "xrLabel791";
            this.xrLabel791.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel791.SizeF = new System.Drawing.SizeF(32.68896F, 20.00001F);
            // 
            // xrLabel792
            // 
            this.xrLabel792.Dpi = 100F;
            this.xrLabel792.LocationFloat = new DevExpress.Utils.PointFloat(497.7867F, 31.43735F);
            this.xrLabel792.Name = "xrLabel792";
            this.xrLabel792.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel792.SizeF = new System.Drawing.SizeF(57.08081F, 20.00001F);
            this.xrLabel792.StylePriority.UseBorders = false;
            this.xrLabel792.Text = "Status";
            // 
            // xrLabel793
            // 
            this.xrLabel793.Dpi = 100F;
            this.xrLabel793.LocationFloat = new DevExpress.Utils.PointFloat(558.8808F, 31.4376F);
            this.xrLabel793.Name = "xrLabel793";
            this.xrLabel793.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel793.SizeF = new System.Drawing.SizeF(64.75006F, 19.99989F);
            this.xrLabel793.StylePriority.UseBorders = false;
            this.xrLabel793.Text = "Critical";
            // 
            // xrLabel553
            // 
            this.xrLabel553.Dpi = 100F;
            this.xrLabel553.LocationFloat = new DevExpress.Utils.PointFloat(9.708357F, 12.04177F);
            this.xrLabel553.Name = "xrLabel553";
            this.xrLabel553.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel553.SizeF = new System.Drawing.SizeF(613.9228F, 20.70847F);
            this.xrLabel553.StylePriority.UseBorders = false;
            this.xrLabel553.Text = "Shear Loading";
            // 
            // xrLine147
            // 
            this.xrLine147.Dpi = 100F;
            this.xrLine147.LocationFloat = new DevExpress.Utils.PointFloat(10.75002F, 26.14611F);
            this.xrLine147.Name = "xrLine147";
            this.xrLine147.SizeF = new System.Drawing.SizeF(612.8813F, 5.291672F);
            // 
            // xrLine148
            // 
            this.xrLine148.Dpi = 100F;
            this.xrLine148.LocationFloat = new DevExpress.Utils.PointFloat(9.708357F, 45.43754F);
            this.xrLine148.Name = "xrLine148";
            this.xrLine148.SizeF = new System.Drawing.SizeF(612.8813F, 5.291672F);
            // 
            // xrLabel794
            // 
            this.xrLabel794.Dpi = 100F;
            this.xrLabel794.FormattingRules.Add(this.SummaryShearSteelStrengthStatusOK);
            this.xrLabel794.LocationFloat = new DevExpress.Utils.PointFloat(499.4949F, 51.72927F);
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
            this.xrLabel795.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 51.7292F);
            this.xrLabel795.Name = "xrLabel795";
            this.xrLabel795.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel795.SizeF = new System.Drawing.SizeF(87.68451F, 18.99995F);
            this.xrLabel795.StylePriority.UseBorders = false;
            // 
            // xrLabel796
            // 
            this.xrLabel796.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RD_Steel", "{0:f}")});
            this.xrLabel796.Dpi = 100F;
            this.xrLabel796.LocationFloat = new DevExpress.Utils.PointFloat(303.2977F, 51.72925F);
            this.xrLabel796.Name = "xrLabel796";
            this.xrLabel796.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel796.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel796.StylePriority.UseBorders = false;
            // 
            // xrLabel797
            // 
            this.xrLabel797.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_ED_Steel", "{0:f}")});
            this.xrLabel797.Dpi = 100F;
            this.xrLabel797.LocationFloat = new DevExpress.Utils.PointFloat(199.2639F, 51.72925F);
            this.xrLabel797.Name = "xrLabel797";
            this.xrLabel797.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel797.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel797.StylePriority.UseBorders = false;
            // 
            // xrLabel798
            // 
            this.xrLabel798.Dpi = 100F;
            this.xrLabel798.LocationFloat = new DevExpress.Utils.PointFloat(9.708039F, 51.72925F);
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
            this.xrLabel316.LocationFloat = new DevExpress.Utils.PointFloat(500.1619F, 51.72927F);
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
            this.xrLabel862.FormattingRules.Add(this.SummaryShearSteelStrengthControlCheck);
            this.xrLabel862.LocationFloat = new DevExpress.Utils.PointFloat(566.7318F, 51.72927F);
            this.xrLabel862.Name = "xrLabel862";
            this.xrLabel862.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel862.SizeF = new System.Drawing.SizeF(68.55988F, 18.99993F);
            this.xrLabel862.StylePriority.UseBorders = false;
            this.xrLabel862.Text = "Controls";
            // 
            // SummaryShearSteelStrengthControlCheck
            // 
            this.SummaryShearSteelStrengthControlCheck.Condition = "[CalculationResult.ShearSteelStrengthControlsCheckforReport]!=true";
            this.SummaryShearSteelStrengthControlCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearSteelStrengthControlCheck.Name = "SummaryShearSteelStrengthControlCheck";
            // 
            // SubBand13
            // 
            this.SubBand13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel804,
            this.xrLabel803,
            this.xrLabel802,
            this.xrLabel801,
            this.xrLabel800,
            this.xrLabel799,
            this.xrLabel320});
            this.SubBand13.Dpi = 100F;
            this.SubBand13.FormattingRules.Add(this.ShowwhenBP_STANDOFFisnotNone);
            this.SubBand13.FormattingRules.Add(this.ShowSteelStrengthwithLeverArm);
            this.SubBand13.HeightF = 19.62496F;
            this.SubBand13.Name = "SubBand13";
            // 
            // xrLabel804
            // 
            this.xrLabel804.Dpi = 100F;
            this.xrLabel804.FormattingRules.Add(this.SummaryShearSteelLeverControlsCheck);
            this.xrLabel804.LocationFloat = new DevExpress.Utils.PointFloat(566.7318F, 0F);
            this.xrLabel804.Name = "xrLabel804";
            this.xrLabel804.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel804.SizeF = new System.Drawing.SizeF(67.35321F, 18.99996F);
            this.xrLabel804.StylePriority.UseBorders = false;
            this.xrLabel804.Text = "Controls";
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
            this.xrLabel803.LocationFloat = new DevExpress.Utils.PointFloat(499.1971F, 0.6250064F);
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
            this.xrLabel802.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 0F);
            this.xrLabel802.Name = "xrLabel802";
            this.xrLabel802.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel802.SizeF = new System.Drawing.SizeF(87.68451F, 18.99995F);
            this.xrLabel802.StylePriority.UseBorders = false;
            // 
            // xrLabel801
            // 
            this.xrLabel801.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RD_Lever", "{0:f}")});
            this.xrLabel801.Dpi = 100F;
            this.xrLabel801.LocationFloat = new DevExpress.Utils.PointFloat(303.298F, 0F);
            this.xrLabel801.Name = "xrLabel801";
            this.xrLabel801.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel801.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel801.StylePriority.UseBorders = false;
            // 
            // xrLabel800
            // 
            this.xrLabel800.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_ED_Lever", "{0:f}")});
            this.xrLabel800.Dpi = 100F;
            this.xrLabel800.LocationFloat = new DevExpress.Utils.PointFloat(200.3058F, 0F);
            this.xrLabel800.Name = "xrLabel800";
            this.xrLabel800.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel800.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel800.StylePriority.UseBorders = false;
            // 
            // xrLabel799
            // 
            this.xrLabel799.Dpi = 100F;
            this.xrLabel799.LocationFloat = new DevExpress.Utils.PointFloat(10.75002F, 0F);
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
            this.xrLabel320.LocationFloat = new DevExpress.Utils.PointFloat(500.2808F, 0.6250064F);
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
            // ShowSteelStrengthwithLeverArm
            // 
            this.ShowSteelStrengthwithLeverArm.Condition = "[CalculationResult.DCR_V_Steel_Lever]==0";
            this.ShowSteelStrengthwithLeverArm.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowSteelStrengthwithLeverArm.Name = "ShowSteelStrengthwithLeverArm";
            // 
            // SubBand14
            // 
            this.SubBand14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.SubBand14.Dpi = 100F;
            this.SubBand14.HeightF = 38.24971F;
            this.SubBand14.Name = "SubBand14";
            // 
            // xrLabel805
            // 
            this.xrLabel805.Dpi = 100F;
            this.xrLabel805.FormattingRules.Add(this.SummaryShearConcreteBreakoutStatusOK);
            this.xrLabel805.LocationFloat = new DevExpress.Utils.PointFloat(498.2807F, 0F);
            this.xrLabel805.Name = "xrLabel805";
            this.xrLabel805.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel805.SizeF = new System.Drawing.SizeF(59.08072F, 18.99995F);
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
            this.xrLabel806.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 0.0002543131F);
            this.xrLabel806.Name = "xrLabel806";
            this.xrLabel806.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel806.SizeF = new System.Drawing.SizeF(85.6933F, 18.99995F);
            this.xrLabel806.StylePriority.UseBorders = false;
            // 
            // xrLabel807
            // 
            this.xrLabel807.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.V_RD", "{0:f}")});
            this.xrLabel807.Dpi = 100F;
            this.xrLabel807.LocationFloat = new DevExpress.Utils.PointFloat(303.2982F, 0.000222524F);
            this.xrLabel807.Name = "xrLabel807";
            this.xrLabel807.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel807.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel807.StylePriority.UseBorders = false;
            // 
            // xrLabel808
            // 
            this.xrLabel808.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.V_ED", "{0:f}")});
            this.xrLabel808.Dpi = 100F;
            this.xrLabel808.LocationFloat = new DevExpress.Utils.PointFloat(200.3058F, 0.000222524F);
            this.xrLabel808.Name = "xrLabel808";
            this.xrLabel808.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel808.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel808.StylePriority.UseBorders = false;
            // 
            // xrLabel809
            // 
            this.xrLabel809.Dpi = 100F;
            this.xrLabel809.LocationFloat = new DevExpress.Utils.PointFloat(10.75002F, 0.000222524F);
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
            this.xrLabel810.LocationFloat = new DevExpress.Utils.PointFloat(498.281F, 19.24976F);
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
            this.xrLabel811.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 18.99999F);
            this.xrLabel811.Name = "xrLabel811";
            this.xrLabel811.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel811.SizeF = new System.Drawing.SizeF(85.25439F, 18.99995F);
            this.xrLabel811.StylePriority.UseBorders = false;
            // 
            // xrLabel812
            // 
            this.xrLabel812.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RD_Pryout", "{0:f}")});
            this.xrLabel812.Dpi = 100F;
            this.xrLabel812.LocationFloat = new DevExpress.Utils.PointFloat(303.2981F, 18.99996F);
            this.xrLabel812.Name = "xrLabel812";
            this.xrLabel812.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel812.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
        }
    }
}
