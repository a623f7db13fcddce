using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
   partial class  BaseMountedXtraReport : XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// Each row stacks OK and Not OK labels; rules comparing DCR with 1.000 choose which
        /// prints.
        /// </summary>
        private void InitializeComponentPart5()
        { 
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));

            // xrLabel759
            //
            this.xrLabel759.FormattingRules.Add(this.SummaryTensionConcreteBreakoutStatusOK);

            this.xrLabel759.LocationFloat = new DevExpress.Utils.PointFloat(495.0788F, 90.27077F);
            this.xrLabel759.Name = "xrLabel759";
            this.xrLabel759.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel759.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel759.StylePriority.UseBorders = false;
            this.xrLabel759.Text = "OK";
            // 
            // SummaryTensionConcreteBreakoutStatusOK
            // 
            this.SummaryTensionConcreteBreakoutStatusOK.Condition = "!([CalculationResult.DCR_N_Breakout]<=1.000)";
            this.SummaryTensionConcreteBreakoutStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionConcreteBreakoutStatusOK.Name = "SummaryTensionConcreteBreakoutStatusOK";
            // 
            // xrLabel760
            // 
            this.xrLabel760.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Breakout", "{0:#0.000}")});
            this.xrLabel760.Dpi = 100F;
            this.xrLabel760.LocationFloat = new DevExpress.Utils.PointFloat(409.9002F, 90.2707F);
            this.xrLabel760.Name = "xrLabel760";
            this.xrLabel760.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel760.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel760.StylePriority.UseBorders = false;
            // 
            // xrLabel761
            // 
            this.xrLabel761.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_Capacity_Breakout")});
            this.xrLabel761.Dpi = 100F;
            this.xrLabel761.LocationFloat = new DevExpress.Utils.PointFloat(304.0067F, 90.2707F);
            this.xrLabel761.Name = "xrLabel761";
            this.xrLabel761.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel761.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel761.StylePriority.UseBorders = false;
            // 
            // xrLabel762
            // 
            this.xrLabel762.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_Demand_Breakout")});
            this.xrLabel762.Dpi = 100F;
            this.xrLabel762.LocationFloat = new DevExpress.Utils.PointFloat(201.0145F, 90.2707F);
            this.xrLabel762.Name = "xrLabel762";
            this.xrLabel762.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel762.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel762.StylePriority.UseBorders = false;
            // 
            // xrLabel763
            //
            this.xrLabel763.Dpi = 100F;
            this.xrLabel763.LocationFloat = new DevExpress.Utils.PointFloat(11.45864F, 90.2707F);
            this.xrLabel763.Name = "xrLabel763";
            this.xrLabel763.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel763.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel763.StylePriority.UseBorders = false;
            this.xrLabel763.Text = "Concrete Breakout Strength";
            // 
            // xrLabel398
            // 
            this.xrLabel398.Dpi = 100F;
            this.xrLabel398.LocationFloat = new DevExpress.Utils.PointFloat(11.41664F, 71.27082F);
            this.xrLabel398.Name = "xrLabel398";
            this.xrLabel398.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel398.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel398.StylePriority.UseBorders = false;
            this.xrLabel398.Text = "Steel Strength";
            // 
            // xrLabel413
            // 
            this.xrLabel413.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_N")});
            this.xrLabel413.Dpi = 100F;
            this.xrLabel413.LocationFloat = new DevExpress.Utils.PointFloat(200.9725F, 71.27079F);
            this.xrLabel413.Name = "xrLabel413";
            this.xrLabel413.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel413.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel413.StylePriority.UseBorders = false;
            // 
            // xrLabel414
            // 
            this.xrLabel414.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Steel_N")});
            this.xrLabel414.Dpi = 100F;
            this.xrLabel414.LocationFloat = new DevExpress.Utils.PointFloat(303.9648F, 71.27079F);
            this.xrLabel414.Name = "xrLabel414";
            this.xrLabel414.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel414.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel414.StylePriority.UseBorders = false;
            // 
            // xrLabel456
            // 
            this.xrLabel456.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Tension_Steel", "{0:#0.000}")});
            this.xrLabel456.Dpi = 100F;
            this.xrLabel456.LocationFloat = new DevExpress.Utils.PointFloat(409.8582F, 71.27079F);
            this.xrLabel456.Name = "xrLabel456";
            this.xrLabel456.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel456.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel456.StylePriority.UseBorders = false;
            // 
            // xrLabel758
            // 
            this.xrLabel758.Dpi = 100F;
            this.xrLabel758.FormattingRules.Add(this.SummaryTensionSteelStrengthStatusOK);
            this.xrLabel758.LocationFloat = new DevExpress.Utils.PointFloat(494.0368F, 71.27079F);
            this.xrLabel758.Name = "xrLabel758";
            this.xrLabel758.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel758.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel758.StylePriority.UseBorders = false;
            this.xrLabel758.Text = "OK";
            // 
            // SummaryTensionSteelStrengthStatusOK
            // 
            this.SummaryTensionSteelStrengthStatusOK.Condition = "!([CalculationResult.DCR_Tension_Steel]<=1.000)";
            this.SummaryTensionSteelStrengthStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSteelStrengthStatusOK.Name = "SummaryTensionSteelStrengthStatusOK";
            // 
            // xrLine105
            // 
            this.xrLine105.Dpi = 100F;
            this.xrLine105.LocationFloat = new DevExpress.Utils.PointFloat(11.41697F, 64.97916F);
            this.xrLine105.Name = "xrLine105";
            this.xrLine105.SizeF = new System.Drawing.SizeF(612.8813F, 5.291672F);
            // 
            // xrLabel551
            // 
            this.xrLabel551.Dpi = 100F;
            this.xrLabel551.LocationFloat = new DevExpress.Utils.PointFloat(495.5372F, 50.97903F);
            this.xrLabel551.Name = "xrLabel551";
            this.xrLabel551.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel551.SizeF = new System.Drawing.SizeF(57.08081F, 20.00001F);
            this.xrLabel551.StylePriority.UseBorders = false;
            this.xrLabel551.Text = "Status";
            // 
            // xrLabel550
            // 
            this.xrLabel550.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel550.Dpi = 100F;
            this.xrLabel550.LocationFloat = new DevExpress.Utils.PointFloat(370.0135F, 50.97903F);
            this.xrLabel550.Name = "xrLabel550";
            this.xrLabel550.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel550.SizeF = new System.Drawing.SizeF(32.68896F, 20.00001F);
            // 
            // xrLabel477
            // 
            this.xrLabel477.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel477.Dpi = 100F;
            this.xrLabel477.LocationFloat = new DevExpress.Utils.PointFloat(267.1176F, 50.97903F);
            this.xrLabel477.Name = "xrLabel477";
            this.xrLabel477.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel477.SizeF = new System.Drawing.SizeF(31.56012F, 20.00001F);
            // 
            // xrLine104
            // 
            this.xrLine104.Dpi = 100F;
            this.xrLine104.LocationFloat = new DevExpress.Utils.PointFloat(12.45864F, 46.68746F);
            this.xrLine104.Name = "xrLine104";
            this.xrLine104.SizeF = new System.Drawing.SizeF(612.8813F, 5.291672F);
            // 
            // xrLabel476
            // 
            this.xrLabel476.Dpi = 100F;
            this.xrLabel476.LocationFloat = new DevExpress.Utils.PointFloat(411.8817F, 50.97903F);
            this.xrLabel476.Name = "xrLabel476";
            this.xrLabel476.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel476.SizeF = new System.Drawing.SizeF(65.40491F, 20.00001F);
            this.xrLabel476.StylePriority.UseBorders = false;
            this.xrLabel476.Text = "Utilization";
            // 
            // xrLabel475
            // 
            this.xrLabel475.Dpi = 100F;
            this.xrLabel475.LocationFloat = new DevExpress.Utils.PointFloat(307.4651F, 50.97903F);
            this.xrLabel475.Name = "xrLabel475";
            this.xrLabel475.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel475.SizeF = new System.Drawing.SizeF(60.60645F, 20.00001F);
            this.xrLabel475.StylePriority.UseBorders = false;
            this.xrLabel475.Text = "Capacity";
            // 
            // xrLabel474
            // 
            this.xrLabel474.Dpi = 100F;
            this.xrLabel474.LocationFloat = new DevExpress.Utils.PointFloat(204.7192F, 50.97903F);
            this.xrLabel474.Name = "xrLabel474";
            this.xrLabel474.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel474.SizeF = new System.Drawing.SizeF(61.80176F, 20.00001F);
            this.xrLabel474.StylePriority.UseBorders = false;
            this.xrLabel474.Text = "Demand";
            // 
            // xrLabel473
            // 
            this.xrLabel473.Dpi = 100F;
            this.xrLabel473.LocationFloat = new DevExpress.Utils.PointFloat(12.45864F, 50.97916F);
            this.xrLabel473.Name = "xrLabel473";
            this.xrLabel473.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel473.SizeF = new System.Drawing.SizeF(150.6314F, 19.99989F);
            this.xrLabel473.StylePriority.UseBorders = false;
            this.xrLabel473.Text = "Design Proof";
            // 
            // xrLabel472
            // 
            this.xrLabel472.Dpi = 100F;
            this.xrLabel472.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel472.LocationFloat = new DevExpress.Utils.PointFloat(11.41697F, 29.97907F);
            this.xrLabel472.Name = "xrLabel472";
            this.xrLabel472.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel472.SizeF = new System.Drawing.SizeF(613.9228F, 20.7084F);
            this.xrLabel472.StylePriority.UseBorders = false;
            this.xrLabel472.Text = "Tension Loading";
            // 
            // SubLabelsBoldFormattingRule
            // 
            this.SubLabelsBoldFormattingRule.Condition = "1=1";
            this.SubLabelsBoldFormattingRule.Formatting.Font = new System.Drawing.Font("Cambria", 9.2F, System.Drawing.FontStyle.Bold);
            this.SubLabelsBoldFormattingRule.Name = "SubLabelsBoldFormattingRule";
            // 
            // xrLine109
            // 
            this.xrLine109.Dpi = 100F;
            this.xrLine109.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.7709F);
            this.xrLine109.Name = "xrLine109";
            this.xrLine109.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine108
            // 
            this.xrLine108.Dpi = 100F;
            this.xrLine108.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.7709F);
            this.xrLine108.Name = "xrLine108";
            this.xrLine108.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel478
            // 
            this.xrLabel478.Dpi = 100F;
            this.xrLabel478.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel478.LocationFloat = new DevExpress.Utils.PointFloat(0.7500185F, 0F);
            this.xrLabel478.Name = "xrLabel478";
            this.xrLabel478.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel478.SizeF = new System.Drawing.SizeF(649.3333F, 18.64036F);
            this.xrLabel478.Text = " 6. Summary Results";
            // 
            // xrLabel305
            // 
            this.xrLabel305.Dpi = 100F;
            this.xrLabel305.FormattingRules.Add(this.SummaryTensionSteelStrengthStatusNotOK);
            this.xrLabel305.LocationFloat = new DevExpress.Utils.PointFloat(494.9955F, 71.27081F);
            this.xrLabel305.Name = "xrLabel305";
            this.xrLabel305.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel305.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel305.StylePriority.UseBorders = false;
            this.xrLabel305.Text = "Not OK";
            // 
            // SummaryTensionSteelStrengthStatusNotOK
            // 
            this.SummaryTensionSteelStrengthStatusNotOK.Condition = "!([CalculationResult.DCR_Tension_Steel]>1.000)";
            this.SummaryTensionSteelStrengthStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSteelStrengthStatusNotOK.Name = "SummaryTensionSteelStrengthStatusNotOK";
            // 
            // xrLabel308
            // 
            this.xrLabel308.Dpi = 100F;
            this.xrLabel308.FormattingRules.Add(this.SummaryTensionConcreteBreakoutStatusNotOK);
            this.xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(494.4535F, 90.27068F);
            this.xrLabel308.Name = "xrLabel308";
            this.xrLabel308.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel308.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel308.StylePriority.UseBorders = false;
            this.xrLabel308.Text = "Not OK";
            // 
            // SummaryTensionConcreteBreakoutStatusNotOK
            // 
            this.SummaryTensionConcreteBreakoutStatusNotOK.Condition = "!([CalculationResult.DCR_N_Breakout]>1.000)";
            this.SummaryTensionConcreteBreakoutStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionConcreteBreakoutStatusNotOK.Name = "SummaryTensionConcreteBreakoutStatusNotOK";
            // 
            // xrLabel845
            // 
            this.xrLabel845.Dpi = 100F;
            this.xrLabel845.FormattingRules.Add(this.SummaryTensionSteelStrengthControlsCheck);
            this.xrLabel845.LocationFloat = new DevExpress.Utils.PointFloat(560.0256F, 71.27075F);
            this.xrLabel845.Name = "xrLabel845";
            this.xrLabel845.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel845.SizeF = new System.Drawing.SizeF(71.08148F, 18.99995F);
            this.xrLabel845.StylePriority.UseBorders = false;
            this.xrLabel845.Text = "Controlling";
            // 
            // SummaryTensionSteelStrengthControlsCheck
            // 
            this.SummaryTensionSteelStrengthControlsCheck.Condition = "[CalculationResult.TensionSteelStrengthControlsCheckforReport]!=true";
            this.SummaryTensionSteelStrengthControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSteelStrengthControlsCheck.Name = "SummaryTensionSteelStrengthControlsCheck";
            // 
            // SubBand9
            // 
            this.SubBand9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel764,
            this.xrLabel765,
            this.xrLabel766,
            this.xrLabel767,
            this.xrLabel768,
            this.xrLabel309,
            this.xrLabel857});
            this.SubBand9.Dpi = 100F;
            this.SubBand9.FormattingRules.Add(this.ShowifL_SeismicNequalsCaseA);
            this.SubBand9.HeightF = 19.79172F;
            this.SubBand9.Name = "SubBand9";
            // 
            // xrLabel764
            //
            this.xrLabel764.Dpi = 100F;
            this.xrLabel764.LocationFloat = new DevExpress.Utils.PointFloat(12.45864F, 0.7917722F);
            this.xrLabel764.Name = "xrLabel764";
            this.xrLabel764.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel764.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel764.StylePriority.UseBorders = false;
            this.xrLabel764.Text = "Steel Ductility Requirement";
            // 
            // xrLabel765
            // 
            this.xrLabel765.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_N")});
            this.xrLabel765.Dpi = 100F;
            this.xrLabel765.LocationFloat = new DevExpress.Utils.PointFloat(202.0145F, 0.7917722F);
            this.xrLabel765.Name = "xrLabel765";
            this.xrLabel765.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel765.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel765.StylePriority.UseBorders = false;
            // 
            // xrLabel766
            // 
            this.xrLabel766.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nsa_Mod")});
            this.xrLabel766.Dpi = 100F;
            this.xrLabel766.LocationFloat = new DevExpress.Utils.PointFloat(305.0067F, 0.7917722F);
            this.xrLabel766.Name = "xrLabel766";
            this.xrLabel766.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel766.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel766.StylePriority.UseBorders = false;
            // 
            // xrLabel767
            // 
            this.xrLabel767.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Steel_Mod", "{0:#0.000}")});
            this.xrLabel767.Dpi = 100F;
            this.xrLabel767.LocationFloat = new DevExpress.Utils.PointFloat(410.9001F, 0.7917722F);
            this.xrLabel767.Name = "xrLabel767";
            this.xrLabel767.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel767.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel767.StylePriority.UseBorders = false;
            // 
            // xrLabel768
            // 
            this.xrLabel768.Dpi = 100F;
            this.xrLabel768.FormattingRules.Add(this.SummaryTensionSteelDuctilityStatusOK);
            this.xrLabel768.LocationFloat = new DevExpress.Utils.PointFloat(494.0788F, 0.7917722F);
            this.xrLabel768.Name = "xrLabel768";
            this.xrLabel768.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel768.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel768.StylePriority.UseBorders = false;
            this.xrLabel768.Text = "OK";
            // 
            // SummaryTensionSteelDuctilityStatusOK
            // 
            this.SummaryTensionSteelDuctilityStatusOK.Condition = "!([CalculationResult.DCR_N_Steel_Mod]<=1.000)";
            this.SummaryTensionSteelDuctilityStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSteelDuctilityStatusOK.Name = "SummaryTensionSteelDuctilityStatusOK";
            // 
            // xrLabel309
            // 
            this.xrLabel309.Dpi = 100F;
            this.xrLabel309.FormattingRules.Add(this.SummaryTensionSteelDuctilityStatusNotOK);
            this.xrLabel309.LocationFloat = new DevExpress.Utils.PointFloat(494.0787F, 0.7917722F);
            this.xrLabel309.Name = "xrLabel309";
            this.xrLabel309.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel309.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel309.StylePriority.UseBorders = false;
            this.xrLabel309.Text = "Not OK";
            // 
            // SummaryTensionSteelDuctilityStatusNotOK
            // 
            this.SummaryTensionSteelDuctilityStatusNotOK.Condition = "!([CalculationResult.DCR_N_Steel_Mod]>1.000)";
            this.SummaryTensionSteelDuctilityStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSteelDuctilityStatusNotOK.Name = "SummaryTensionSteelDuctilityStatusNotOK";
            // 
            // xrLabel857
            // 
            this.xrLabel857.Dpi = 100F;
            this.xrLabel857.FormattingRules.Add(this.SummaryTensionSteelDuctilityControlsCheck);
            this.xrLabel857.LocationFloat = new DevExpress.Utils.PointFloat(560.0257F, 0F);
            this.xrLabel857.Name = "xrLabel857";
            this.xrLabel857.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel857.SizeF = new System.Drawing.SizeF(71.08154F, 18.99995F);
            this.xrLabel857.StylePriority.UseBorders = false;
            this.xrLabel857.Text = "Controlling";
            // 
            // SummaryTensionSteelDuctilityControlsCheck
            // 
            this.SummaryTensionSteelDuctilityControlsCheck.Condition = "[CalculationResult.TensionSteelDuctilityControlsCheckforReport]!=true";
            this.SummaryTensionSteelDuctilityControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSteelDuctilityControlsCheck.Name = "SummaryTensionSteelDuctilityControlsCheck";
            // 
            // ShowifL_SeismicNequalsCaseA
            // 
            this.ShowifL_SeismicNequalsCaseA.Condition = resources.GetString("ShowifL_SeismicNequalsCaseA.Condition");
            this.ShowifL_SeismicNequalsCaseA.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.ShowifL_SeismicNequalsCaseA.Name = "ShowifL_SeismicNequalsCaseA";
            // 
            // SubBand10
            // 
            this.SubBand10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel770,
            this.xrLabel771,
            this.xrLabel772,
            this.xrLabel773,
            this.xrLabel774,
            this.xrLabel310,
            this.xrLabel858});
            this.SubBand10.Dpi = 100F;
            this.SubBand10.FormattingRules.Add(this.DisplayTensionPulloutStrength);
            this.SubBand10.HeightF = 19.79169F;
            this.SubBand10.Name = "SubBand10";
            // 
            // xrLabel770
            // 
            this.xrLabel770.Dpi = 100F;
            this.xrLabel770.FormattingRules.Add(this.SummaryTensionPulloutStatusOK);
            this.xrLabel770.LocationFloat = new DevExpress.Utils.PointFloat(494.162F, 0F);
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
            this.xrLabel771.LocationFloat = new DevExpress.Utils.PointFloat(410.9002F, 0F);
            this.xrLabel771.Name = "xrLabel771";
            this.xrLabel771.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel771.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel771.StylePriority.UseBorders = false;
            // 
            // xrLabel772
            // 
            this.xrLabel772.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Pullout")});
            this.xrLabel772.Dpi = 100F;
            this.xrLabel772.LocationFloat = new DevExpress.Utils.PointFloat(306.0899F, 0.7917404F);
            this.xrLabel772.Name = "xrLabel772";
            this.xrLabel772.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel772.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel772.StylePriority.UseBorders = false;
            // 
            // xrLabel773
            // 
            this.xrLabel773.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Pullout")});
            this.xrLabel773.Dpi = 100F;
            this.xrLabel773.LocationFloat = new DevExpress.Utils.PointFloat(203.2427F, 0.7917404F);
            this.xrLabel773.Name = "xrLabel773";
            this.xrLabel773.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel773.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel773.StylePriority.UseBorders = false;
            // 
            // xrLabel774
            // 
            this.xrLabel774.Dpi = 100F;
            this.xrLabel774.LocationFloat = new DevExpress.Utils.PointFloat(12.45866F, 0F);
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
            this.xrLabel310.LocationFloat = new DevExpress.Utils.PointFloat(494.1623F, 0.7917404F);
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
            this.xrLabel858.LocationFloat = new DevExpress.Utils.PointFloat(560.0257F, 0F);
            this.xrLabel858.Name = "xrLabel858";
            this.xrLabel858.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel858.SizeF = new System.Drawing.SizeF(70.31415F, 18.99995F);
            this.xrLabel858.StylePriority.UseBorders = false;
            this.xrLabel858.Text = "Controlling";
            // 
            // SummaryTensionPulloutControlsCheck
            // 
            this.SummaryTensionPulloutControlsCheck.Condition = "[CalculationResult.TensionPulloutStrengthControlsCheckforReport]!=true";
            this.SummaryTensionPulloutControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionPulloutControlsCheck.Name = "SummaryTensionPulloutControlsCheck";
            // 
            // DisplayTensionPulloutStrength
            // 
            this.DisplayTensionPulloutStrength.Condition = "!(([SelectedAnchor.AnchorGroupId]==1 && [CalculationResult.A_Np]>0)|| [SelectedAn" +
                "chor.AnchorGroupId]==3 )";
            this.DisplayTensionPulloutStrength.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DisplayTensionPulloutStrength.Name = "DisplayTensionPulloutStrength";
            // 
            // SubBand19
            // 
            this.SubBand19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel780,
            this.xrLabel781,
            this.xrLabel782,
            this.xrLabel783,
            this.xrLabel784,
            this.xrLabel775,
            this.xrLabel776,
            this.xrLabel777,
            this.xrLabel778,
            this.xrLabel779,
            this.xrLabel311,
            this.xrLabel312,
            this.xrLabel859,
            this.xrLabel860});
            this.SubBand19.Dpi = 100F;
            this.SubBand19.FormattingRules.Add(this.ShowonlyforAdhesive);
            this.SubBand19.HeightF = 38.54167F;
            this.SubBand19.Name = "SubBand19";
            // 
            // xrLabel780
            //
            this.xrLabel780.Dpi = 100F;
            this.xrLabel780.LocationFloat = new DevExpress.Utils.PointFloat(10.41663F, 18.99999F);
            this.xrLabel780.Name = "xrLabel780";
            this.xrLabel780.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel780.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel780.StylePriority.UseBorders = false;
            this.xrLabel780.Text = "Sustained Load Bond Strength";
            // 
            // xrLabel781
            // 
            this.xrLabel781.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Demand_Sustained")});
            this.xrLabel781.Dpi = 100F;
            this.xrLabel781.LocationFloat = new DevExpress.Utils.PointFloat(199.9724F, 18.99999F);
            this.xrLabel781.Name = "xrLabel781";
            this.xrLabel781.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel781.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel781.StylePriority.UseBorders = false;
            // 
            // xrLabel782
            // 
            this.xrLabel782.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Capacity_Sustained")});
            this.xrLabel782.Dpi = 100F;
            this.xrLabel782.LocationFloat = new DevExpress.Utils.PointFloat(302.9647F, 18.99999F);
            this.xrLabel782.Name = "xrLabel782";
            this.xrLabel782.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel782.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel782.StylePriority.UseBorders = false;
            // 
            // xrLabel783
            // 
            this.xrLabel783.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Bond_Sustained", "{0:#0.000}")});
            this.xrLabel783.Dpi = 100F;
            this.xrLabel783.LocationFloat = new DevExpress.Utils.PointFloat(408.8582F, 18.99999F);
            this.xrLabel783.Name = "xrLabel783";
            this.xrLabel783.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel783.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel783.StylePriority.UseBorders = false;
            // 
            // xrLabel784
            // 
            this.xrLabel784.Dpi = 100F;
            this.xrLabel784.FormattingRules.Add(this.SummaryTensionSustainedBondStatusOK);
            this.xrLabel784.LocationFloat = new DevExpress.Utils.PointFloat(495.0368F, 18.99999F);
            this.xrLabel784.Name = "xrLabel784";
            this.xrLabel784.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel784.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel784.StylePriority.UseBorders = false;
            this.xrLabel784.Text = "OK";
            // 
            // SummaryTensionSustainedBondStatusOK
            // 
            this.SummaryTensionSustainedBondStatusOK.Condition = "!([CalculationResult.DCR_N_Bond_Sustained]<=1.000)";
            this.SummaryTensionSustainedBondStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSustainedBondStatusOK.Name = "SummaryTensionSustainedBondStatusOK";
            // 
            // xrLabel775
            // 
            this.xrLabel775.Dpi = 100F;
            this.xrLabel775.LocationFloat = new DevExpress.Utils.PointFloat(11.45864F, 0F);
            this.xrLabel775.Name = "xrLabel775";
            this.xrLabel775.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel775.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel775.StylePriority.UseBorders = false;
            this.xrLabel775.Text = "Bond Strength";
            // 
            // xrLabel776
            // 
            this.xrLabel776.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Demand")});
            this.xrLabel776.Dpi = 100F;
            this.xrLabel776.LocationFloat = new DevExpress.Utils.PointFloat(201.0145F, 0F);
            this.xrLabel776.Name = "xrLabel776";
            this.xrLabel776.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel776.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel776.StylePriority.UseBorders = false;
            // 
            // xrLabel777
            // 
            this.xrLabel777.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Capacity")});
            this.xrLabel777.Dpi = 100F;
            this.xrLabel777.LocationFloat = new DevExpress.Utils.PointFloat(304.0067F, 0F);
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
            this.xrLabel778.LocationFloat = new DevExpress.Utils.PointFloat(409.9001F, 0F);
            this.xrLabel778.Name = "xrLabel778";
            this.xrLabel778.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel778.SizeF = new System.Drawing.SizeF(61.92801F, 18.99995F);
            this.xrLabel778.StylePriority.UseBorders = false;
            // 
            // xrLabel779
            // 
            this.xrLabel779.Dpi = 100F;
            this.xrLabel779.FormattingRules.Add(this.SummaryTensionBondStrengthStatusOK);
            this.xrLabel779.LocationFloat = new DevExpress.Utils.PointFloat(495.0787F, 0F);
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
            this.xrLabel311.LocationFloat = new DevExpress.Utils.PointFloat(494.5369F, 0F);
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
            // xrLabel312
            // 
            this.xrLabel312.Dpi = 100F;
            this.xrLabel312.FormattingRules.Add(this.SummaryTensionSustainedBondStatusNotOK);
            this.xrLabel312.LocationFloat = new DevExpress.Utils.PointFloat(495.5369F, 19.54168F);
            this.xrLabel312.Name = "xrLabel312";
            this.xrLabel312.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel312.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel312.StylePriority.UseBorders = false;
            this.xrLabel312.Text = "Not OK";
            // 
            // SummaryTensionSustainedBondStatusNotOK
            // 
            this.SummaryTensionSustainedBondStatusNotOK.Condition = "!([CalculationResult.DCR_N_Bond_Sustained]>1.000)";
            this.SummaryTensionSustainedBondStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSustainedBondStatusNotOK.Name = "SummaryTensionSustainedBondStatusNotOK";
            // 
            // xrLabel859
            // 
            this.xrLabel859.Dpi = 100F;
            this.xrLabel859.FormattingRules.Add(this.SummaryTensionBondStrengthControlCheck);
            this.xrLabel859.LocationFloat = new DevExpress.Utils.PointFloat(560.0258F, 0F);
            this.xrLabel859.Name = "xrLabel859";
            this.xrLabel859.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel859.SizeF = new System.Drawing.SizeF(70.31421F, 18.99995F);
            this.xrLabel859.StylePriority.UseBorders = false;
            this.xrLabel859.Text = "Controlling";
            // 
            // SummaryTensionBondStrengthControlCheck
            // 
            this.SummaryTensionBondStrengthControlCheck.Condition = "[CalculationResult.TensionBondStrengthControlsCheckforReport]!=true";
            this.SummaryTensionBondStrengthControlCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionBondStrengthControlCheck.Name = "SummaryTensionBondStrengthControlCheck";
            // 
            // xrLabel860
            // 
            this.xrLabel860.Dpi = 100F;
            this.xrLabel860.FormattingRules.Add(this.SummaryTensionSustainedBondControlCheck);
            this.xrLabel860.LocationFloat = new DevExpress.Utils.PointFloat(560.0258F, 19.54168F);
            this.xrLabel860.Name = "xrLabel860";
            this.xrLabel860.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel860.SizeF = new System.Drawing.SizeF(71.08142F, 18.99994F);
            this.xrLabel860.StylePriority.UseBorders = false;
            this.xrLabel860.Text = "Controlling";
            // 
            // SummaryTensionSustainedBondControlCheck
            // 
            this.SummaryTensionSustainedBondControlCheck.Condition = "[CalculationResult.TensionSustainedLoadControlsCheckforReport]!=true";
            this.SummaryTensionSustainedBondControlCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionSustainedBondControlCheck.Name = "SummaryTensionSustainedBondControlCheck";
            // 
            // SubBand20
            // 
            this.SubBand20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel785,
            this.xrLabel786,
            this.xrLabel787,
            this.xrLabel788,
            this.xrLabel789,
            this.xrLabel313,
            this.xrLabel861});
            this.SubBand20.Dpi = 100F;
            this.SubBand20.FormattingRules.Add(this.ShowonlyforCIP);
            this.SubBand20.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand20.HeightF = 19.79167F;
            this.SubBand20.Name = "SubBand20";
            // 
            // xrLabel785
            //

            this.xrLabel785.Dpi = 100F;
            this.xrLabel785.LocationFloat = new DevExpress.Utils.PointFloat(12.45864F, 0F);
            this.xrLabel785.Name = "xrLabel785";
            this.xrLabel785.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel785.SizeF = new System.Drawing.SizeF(183.8331F, 18.99992F);
            this.xrLabel785.StylePriority.UseBorders = false;
            this.xrLabel785.Text = "Side-Face Blowout";
            // 
            // xrLabel786
            // 
            this.xrLabel786.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Final_Demand")});
            this.xrLabel786.Dpi = 100F;
            this.xrLabel786.LocationFloat = new DevExpress.Utils.PointFloat(202.0144F, 0F);
            this.xrLabel786.Name = "xrLabel786";
            this.xrLabel786.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel786.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
 
       
        }


        #endregion
   }
}
