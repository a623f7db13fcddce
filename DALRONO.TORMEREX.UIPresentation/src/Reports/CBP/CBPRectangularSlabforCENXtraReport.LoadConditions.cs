/*
 * Lays out the report's shear summary, warnings, remarks and load sections; each rule hides its
 * controls when its condition holds.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP {
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            // 
            // xrLabel812
            // 
            this.xrLabel812.StylePriority.UseBorders = false;
            // 
            // xrLabel813
            // 
            this.xrLabel813.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_ED_Pryout", "{0:f}")});
            this.xrLabel813.Dpi = 100F;
            this.xrLabel813.LocationFloat = new DevExpress.Utils.PointFloat(200.3058F, 18.99996F);
            this.xrLabel813.Name = "xrLabel813";
            this.xrLabel813.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel813.SizeF = new System.Drawing.SizeF(97.23734F, 18.99995F);
            this.xrLabel813.StylePriority.UseBorders = false;
            // 
            // xrLabel814
            // 
            this.xrLabel814.Dpi = 100F;
            this.xrLabel814.LocationFloat = new DevExpress.Utils.PointFloat(10.75002F, 18.99996F);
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
            this.xrLabel321.LocationFloat = new DevExpress.Utils.PointFloat(498.281F, 0F);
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
            this.xrLabel839.LocationFloat = new DevExpress.Utils.PointFloat(498.2812F, 19.24976F);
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
            this.xrLabel863.LocationFloat = new DevExpress.Utils.PointFloat(566.7318F, 0.0002543131F);
            this.xrLabel863.Name = "xrLabel863";
            this.xrLabel863.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel863.SizeF = new System.Drawing.SizeF(67.02075F, 18.99996F);
            this.xrLabel863.StylePriority.UseBorders = false;
            this.xrLabel863.Text = "Controls";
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
            this.xrLabel864.LocationFloat = new DevExpress.Utils.PointFloat(566.7317F, 19.00024F);
            this.xrLabel864.Name = "xrLabel864";
            this.xrLabel864.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel864.SizeF = new System.Drawing.SizeF(67.02081F, 18.99999F);
            this.xrLabel864.StylePriority.UseBorders = false;
            this.xrLabel864.Text = "Controls";
            // 
            // SummaryShearPrayoutControlsCheck
            // 
            this.SummaryShearPrayoutControlsCheck.Condition = "[CalculationResult.ShearPrayoutControlsCheckforReport]!=true";
            this.SummaryShearPrayoutControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryShearPrayoutControlsCheck.Name = "SummaryShearPrayoutControlsCheck";
            // 
            // SubBand15
            // 
            this.SubBand15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel366,
            this.xrLine88,
            this.xrLine146,
            this.xrPanel35});
            this.SubBand15.Dpi = 100F;
            this.SubBand15.HeightF = 59.31285F;
            this.SubBand15.Name = "SubBand15";
            this.SubBand15.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel366
            // 
            this.xrLabel366.Dpi = 100F;
            this.xrLabel366.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel366.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel366.LocationFloat = new DevExpress.Utils.PointFloat(0.3333435F, 0F);
            this.xrLabel366.Name = "xrLabel366";
            this.xrLabel366.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel366.SizeF = new System.Drawing.SizeF(649.3333F, 16.92972F);
            this.xrLabel366.Text = " 7. Warnings and Remarks";
            // 
            // xrLine88
            // 
            this.xrLine88.Dpi = 100F;
            this.xrLine88.LocationFloat = new DevExpress.Utils.PointFloat(0.3333727F, 17.00007F);
            this.xrLine88.Name = "xrLine88";
            this.xrLine88.SizeF = new System.Drawing.SizeF(649.3334F, 3.916996F);
            // 
            // xrLine146
            // 
            this.xrLine146.Dpi = 100F;
            this.xrLine146.LocationFloat = new DevExpress.Utils.PointFloat(0.3333635F, 20.91708F);
            this.xrLine146.Name = "xrLine146";
            this.xrLine146.SizeF = new System.Drawing.SizeF(649.3333F, 2.083334F);
            // 
            // xrPanel35
            // 
            this.xrPanel35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox64,
            this.xrPictureBox65,
            this.xrLabel487,
            this.xrLabel888});
            this.xrPanel35.Dpi = 100F;
            this.xrPanel35.LocationFloat = new DevExpress.Utils.PointFloat(35.86798F, 28.00029F);
            this.xrPanel35.Name = "xrPanel35";
            this.xrPanel35.SizeF = new System.Drawing.SizeF(578.264F, 30.47921F);
            // 
            // xrPictureBox64
            // 
            this.xrPictureBox64.Dpi = 100F;
            this.xrPictureBox64.FormattingRules.Add(this.FastenerDesignInvalid);
            this.xrPictureBox64.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox64.Image")));
            this.xrPictureBox64.LocationFloat = new DevExpress.Utils.PointFloat(439.2315F, 0F);
            this.xrPictureBox64.Name = "xrPictureBox64";
            this.xrPictureBox64.SizeF = new System.Drawing.SizeF(20.25409F, 19.47918F);
            this.xrPictureBox64.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // FastenerDesignInvalid
            // 
            this.FastenerDesignInvalid.Condition = "([CalculationResult.IsDesignValid])";
            this.FastenerDesignInvalid.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.FastenerDesignInvalid.Name = "FastenerDesignInvalid";
            // 
            // xrPictureBox65
            // 
            this.xrPictureBox65.Dpi = 100F;
            this.xrPictureBox65.FormattingRules.Add(this.FastenerDesignValid);
            this.xrPictureBox65.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox65.Image")));
            this.xrPictureBox65.LocationFloat = new DevExpress.Utils.PointFloat(425.4047F, 1.000127F);
            this.xrPictureBox65.Name = "xrPictureBox65";
            this.xrPictureBox65.SizeF = new System.Drawing.SizeF(18.45847F, 20.47911F);
            this.xrPictureBox65.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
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
            this.xrLabel487.FormattingRules.Add(this.FastenerDesignInvalid);
            this.xrLabel487.LocationFloat = new DevExpress.Utils.PointFloat(111.5829F, 8.000183F);
            this.xrLabel487.Name = "xrLabel487";
            this.xrLabel487.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel487.SizeF = new System.Drawing.SizeF(311.1227F, 20.54199F);
            this.xrLabel487.Text = "ANCHOR DESIGN CRITERIA IS NOT SATISFIED";
            // 
            // xrLabel888
            // 
            this.xrLabel888.Dpi = 100F;
            this.xrLabel888.FormattingRules.Add(this.FastenerDesignValid);
            this.xrLabel888.LocationFloat = new DevExpress.Utils.PointFloat(111.5829F, 7.99942F);
            this.xrLabel888.Name = "xrLabel888";
            this.xrLabel888.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel888.SizeF = new System.Drawing.SizeF(311.1224F, 20.54199F);
            this.xrLabel888.Text = "ANCHOR DESIGN CRITERIA IS SATISFIED";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport1.DataMember = "WarningsandRemarksforReport";
            this.DetailReport1.DataSource = this.objectDataSource1;
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel26});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 29.41674F;
            this.Detail2.Name = "Detail2";
            // 
            // xrPanel26
            // 
            this.xrPanel26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel419,
            this.xrPictureBox66});
            this.xrPanel26.Dpi = 100F;
            this.xrPanel26.LocationFloat = new DevExpress.Utils.PointFloat(3.019555F, 6F);
            this.xrPanel26.Name = "xrPanel26";
            this.xrPanel26.SizeF = new System.Drawing.SizeF(643.9609F, 23.41674F);
            // 
            // xrLabel419
            // 
            this.xrLabel419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "WarningsandRemarksforReport.Value")});
            this.xrLabel419.Dpi = 100F;
            this.xrLabel419.FormattingRules.Add(this.WarningsFontRule);
            this.xrLabel419.LocationFloat = new DevExpress.Utils.PointFloat(25.33345F, 3.000005F);
            this.xrLabel419.Name = "xrLabel419";
            this.xrLabel419.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel419.SizeF = new System.Drawing.SizeF(617.5393F, 23F);
            // 
            // WarningsFontRule
            // 
            this.WarningsFontRule.Condition = "1=1";
            this.WarningsFontRule.Formatting.Font = new System.Drawing.Font("Times New Roman", 8.5F);
            this.WarningsFontRule.Name = "WarningsFontRule";
            // 
            // xrPictureBox66
            // 
            this.xrPictureBox66.Dpi = 100F;
            this.xrPictureBox66.FormattingRules.Add(this.ShowWarningsandRemarksBullets);
            this.xrPictureBox66.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox66.Image")));
            this.xrPictureBox66.LocationFloat = new DevExpress.Utils.PointFloat(4.129966F, 3F);
            this.xrPictureBox66.Name = "xrPictureBox66";
            this.xrPictureBox66.SizeF = new System.Drawing.SizeF(12.50116F, 14F);
            this.xrPictureBox66.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // ShowWarningsandRemarksBullets
            // 
            this.ShowWarningsandRemarksBullets.Condition = "[WarningsandRemarksforReport].count==0";
            this.ShowWarningsandRemarksBullets.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowWarningsandRemarksBullets.Name = "ShowWarningsandRemarksBullets";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // DisplayTensionPulloutStrength
            // 
            this.DisplayTensionPulloutStrength.Condition = "!([SelectedAnchor.AnchorGroupId]==1 && [CalculationResult.DCR_N_Pullout]>0)";
            this.DisplayTensionPulloutStrength.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DisplayTensionPulloutStrength.Name = "DisplayTensionPulloutStrength";
            // 
            // SummaryTensionSteelDuctilityStatusOK
            // 
            SummaryTensionSteelDuctilityStatusOK.Condition = "!([CalculationResult.DCR_N_Steel_Mod]<=1.000)";
            SummaryTensionSteelDuctilityStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            SummaryTensionSteelDuctilityStatusOK.Name = "SummaryTensionSteelDuctilityStatusOK";
            // 
            // SummaryTensionSteelDuctilityStatusNotOK
            // 
            SummaryTensionSteelDuctilityStatusNotOK.Condition = "!([CalculationResult.DCR_N_Steel_Mod]>1.000)";
            SummaryTensionSteelDuctilityStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            SummaryTensionSteelDuctilityStatusNotOK.Name = "SummaryTensionSteelDuctilityStatusNotOK";
            // 
            // SummaryTensionSteelDuctilityControlsCheck
            // 
            SummaryTensionSteelDuctilityControlsCheck.Condition = "[CalculationResult.TensionSteelDuctilityControlsCheckforReport]!=true";
            SummaryTensionSteelDuctilityControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            SummaryTensionSteelDuctilityControlsCheck.Name = "SummaryTensionSteelDuctilityControlsCheck";
            // 
            // AnchorDuctilityRule
            // 
            AnchorDuctilityRule.Condition = "!([CalculationResult.L_State.Value] == 10 && ([CalculationResult.L_SeismicN.Value" +
                "]==18 || [CalculationResult.L_SeismicN.Value]==21))";
            AnchorDuctilityRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            AnchorDuctilityRule.Name = "AnchorDuctilityRule";
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport2.DataMember = "CalculationResult.ErrorsAndWarnings";
            this.DetailReport2.DataSource = this.objectDataSource1;
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 1;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel36});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 32.29167F;
            this.Detail3.Name = "Detail3";
            // 
            // xrPanel36
            // 
            this.xrPanel36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel17,
            this.xrPictureBox67});
            this.xrPanel36.Dpi = 100F;
            this.xrPanel36.LocationFloat = new DevExpress.Utils.PointFloat(2.811146F, 7.062439F);
            this.xrPanel36.Name = "xrPanel36";
            this.xrPanel36.SizeF = new System.Drawing.SizeF(644.3777F, 24.43759F);
            // 
            // xrLabel17
            // 
            this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.ErrorsAndWarnings.Value")});
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.FormattingRules.Add(this.WarningsFontRule);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(25.75011F, 1.000005F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(617.5393F, 23F);
            // 
            // xrPictureBox67
            // 
            this.xrPictureBox67.Dpi = 100F;
            this.xrPictureBox67.FormattingRules.Add(this.ShowWarningsandErrorsBullets);
            this.xrPictureBox67.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox67.Image")));
            this.xrPictureBox67.LocationFloat = new DevExpress.Utils.PointFloat(4.546627F, 1F);
            this.xrPictureBox67.Name = "xrPictureBox67";
            this.xrPictureBox67.SizeF = new System.Drawing.SizeF(12.50116F, 14F);
            this.xrPictureBox67.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // ShowWarningsandErrorsBullets
            // 
            this.ShowWarningsandErrorsBullets.Condition = "[CalculationResult.ErrorsAndWarnings].count==0";
            this.ShowWarningsandErrorsBullets.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowWarningsandErrorsBullets.Name = "ShowWarningsandErrorsBullets";
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 2;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail4
            // 
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 0F;
            this.Detail4.Name = "Detail4";
            this.Detail4.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand16,
            this.SubBand17,
            this.SubBand18});
            // 
            // SubBand16
            // 
            this.SubBand16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel481,
            this.xrLabel482,
            this.xrLine110,
            this.xrLine111,
            this.xrLabel559,
            this.xrLabel558,
            this.xrLabel480,
            this.xrLine112,
            this.xrLabel562,
            this.xrLabel561,
            this.xrLabel560,
            this.xrLabel565,
            this.xrLabel564,
            this.xrLabel563,
            this.xrPictureBox41,
            this.xrLabel574,
            this.xrLabel573,
            this.xrLabel572,
            this.xrLabel571,
            this.xrLabel570,
            this.xrLabel569,
            this.xrLabel568,
            this.xrLabel567,
            this.xrLabel566,
            this.xrLabel575,
            this.xrLabel576,
            this.xrLabel577,
            this.xrLabel578,
            this.xrLabel579});
            this.SubBand16.Dpi = 100F;
            this.SubBand16.HeightF = 141.9605F;
            this.SubBand16.KeepTogether = true;
            this.SubBand16.Name = "SubBand16";
            // 
            // xrLabel481
            // 
            this.xrLabel481.Dpi = 100F;
            this.xrLabel481.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel481.LocationFloat = new DevExpress.Utils.PointFloat(9.750001F, 23.12673F);
            this.xrLabel481.Name = "xrLabel481";
            this.xrLabel481.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel481.SizeF = new System.Drawing.SizeF(160.5357F, 17.79169F);
            this.xrLabel481.Text = "Design Loads / Actions";
            // 
            // xrLabel482
            // 
            this.xrLabel482.Dpi = 100F;
            this.xrLabel482.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel482.LocationFloat = new DevExpress.Utils.PointFloat(0.4166921F, 0F);
            this.xrLabel482.Name = "xrLabel482";
            this.xrLabel482.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel482.SizeF = new System.Drawing.SizeF(648.9166F, 15F);
            this.xrLabel482.Text = " 8. Load Conditions";
            // 
            // xrLine110
            // 
            this.xrLine110.Dpi = 100F;
            this.xrLine110.LocationFloat = new DevExpress.Utils.PointFloat(0.2500305F, 15.41667F);
            this.xrLine110.Name = "xrLine110";
            this.xrLine110.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine111
            // 
            this.xrLine111.Dpi = 100F;
            this.xrLine111.LocationFloat = new DevExpress.Utils.PointFloat(0.2500305F, 18.41667F);
            this.xrLine111.Name = "xrLine111";
            this.xrLine111.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel559
            // 
            this.xrLabel559.ControlKey = "abel559";
            this.xrLabel559.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NEdLabel")});
            this.xrLabel559.Dpi = 100F;
            this.xrLabel559.LocalizationKey = "abel559";
            this.xrLabel559.LocationFloat = new DevExpress.Utils.PointFloat(9.750001F, 45.00181F);
            this.xrLabel559.Multiline = true;
            this.xrLabel559.Name = "xrLabel559";
            this.xrLabel559.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel559.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            // 
            // xrLabel558
            // 
            this.xrLabel558.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nuz")});
            this.xrLabel558.Dpi = 100F;
            this.xrLabel558.LocationFloat = new DevExpress.Utils.PointFloat(55.93041F, 45.00173F);
            this.xrLabel558.Name = "xrLabel558";
            this.xrLabel558.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel558.SizeF = new System.Drawing.SizeF(54.4223F, 23F);
            // 
            // xrLabel480
            // 
            this.xrLabel480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel480.Dpi = 100F;
            this.xrLabel480.LocationFloat = new DevExpress.Utils.PointFloat(110.3527F, 45.00182F);
            this.xrLabel480.Name = "xrLabel480";
            this.xrLabel480.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel480.SizeF = new System.Drawing.SizeF(22.29446F, 20.00002F);
            // 
            // xrLine112
            // 
            this.xrLine112.Dpi = 100F;
            this.xrLine112.LocationFloat = new DevExpress.Utils.PointFloat(10.85671F, 37.91848F);
            this.xrLine112.Name = "xrLine112";
            this.xrLine112.SizeF = new System.Drawing.SizeF(156.46F, 4.083317F);
            // 
            // xrLabel562
            // 
            this.xrLabel562.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel562.Dpi = 100F;
            this.xrLabel562.LocationFloat = new DevExpress.Utils.PointFloat(265.5536F, 45.00173F);
            this.xrLabel562.Name = "xrLabel562";
            this.xrLabel562.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel562.SizeF = new System.Drawing.SizeF(31.81036F, 22.99999F);
            // 
            // xrLabel561
            // 
            this.xrLabel561.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nux")});
            this.xrLabel561.Dpi = 100F;
            this.xrLabel561.LocationFloat = new DevExpress.Utils.PointFloat(199.1313F, 45.00173F);
            this.xrLabel561.Name = "xrLabel561";
            this.xrLabel561.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel561.SizeF = new System.Drawing.SizeF(66.42229F, 23F);
            // 
            // xrLabel560
            // 
            this.xrLabel560.ControlKey = "abel560";
            this.xrLabel560.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VEdxLabel")});
            this.xrLabel560.Dpi = 100F;
            this.xrLabel560.LocalizationKey = "abel560";
            this.xrLabel560.LocationFloat = new DevExpress.Utils.PointFloat(152.9509F, 45.00182F);
            this.xrLabel560.Multiline = true;
            this.xrLabel560.Name = "xrLabel560";
            this.xrLabel560.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel560.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            // 
            // xrLabel565
            // 
            this.xrLabel565.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel565.Dpi = 100F;
            this.xrLabel565.LocationFloat = new DevExpress.Utils.PointFloat(405.8996F, 45.00173F);
            this.xrLabel565.Name = "xrLabel565";
            this.xrLabel565.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel565.SizeF = new System.Drawing.SizeF(28.72516F, 22.99999F);
            // 
            // xrLabel564
            // 
            this.xrLabel564.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nuy")});
            this.xrLabel564.Dpi = 100F;
            this.xrLabel564.LocationFloat = new DevExpress.Utils.PointFloat(350.4773F, 45.00173F);
            this.xrLabel564.Name = "xrLabel564";
            this.xrLabel564.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel564.SizeF = new System.Drawing.SizeF(55.42227F, 23F);
            // 
            // xrLabel563
            // 
            this.xrLabel563.ControlKey = "abel563";
            this.xrLabel563.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VEdyLabel")});
            this.xrLabel563.Dpi = 100F;
            this.xrLabel563.LocalizationKey = "abel563";
            this.xrLabel563.LocationFloat = new DevExpress.Utils.PointFloat(304.2969F, 45.00179F);
            this.xrLabel563.Multiline = true;
            this.xrLabel563.Name = "xrLabel563";
            this.xrLabel563.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel563.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            // 
            // xrPictureBox41
            // 
            this.xrPictureBox41.Dpi = 100F;
            this.xrPictureBox41.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox41.Image")));
            this.xrPictureBox41.LocationFloat = new DevExpress.Utils.PointFloat(454.1374F, 21.12681F);
            this.xrPictureBox41.Name = "xrPictureBox41";
            this.xrPictureBox41.SizeF = new System.Drawing.SizeF(186.1958F, 120.8337F);
            this.xrPictureBox41.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel574
            // 
            this.xrLabel574.ControlKey = "abel574";
            this.xrLabel574.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MEdyLabel")});
            this.xrLabel574.Dpi = 100F;
            this.xrLabel574.LocalizationKey = "abel574";
            this.xrLabel574.LocationFloat = new DevExpress.Utils.PointFloat(304.2969F, 68.00181F);
            this.xrLabel574.Multiline = true;
            this.xrLabel574.Name = "xrLabel574";
            this.xrLabel574.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel574.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            // 
            // xrLabel573
            // 
            this.xrLabel573.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Muy")});
            this.xrLabel573.Dpi = 100F;
            this.xrLabel573.LocationFloat = new DevExpress.Utils.PointFloat(350.4773F, 68.00181F);
            this.xrLabel573.Name = "xrLabel573";
            this.xrLabel573.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel573.SizeF = new System.Drawing.SizeF(54.78082F, 23F);
            // 
            // xrLabel572
            // 
            this.xrLabel572.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetric")});
            this.xrLabel572.Dpi = 100F;
            this.xrLabel572.LocationFloat = new DevExpress.Utils.PointFloat(405.8995F, 68.00183F);
            this.xrLabel572.Name = "xrLabel572";
            this.xrLabel572.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel572.SizeF = new System.Drawing.SizeF(44.9512F, 22.99999F);
            // 
            // xrLabel571
            // 
            this.xrLabel571.ControlKey = "abel571";
            this.xrLabel571.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MEdxLabel")});
            this.xrLabel571.Dpi = 100F;
            this.xrLabel571.LocalizationKey = "abel571";
            this.xrLabel571.LocationFloat = new DevExpress.Utils.PointFloat(152.9509F, 68.00181F);
            this.xrLabel571.Multiline = true;
            this.xrLabel571.Name = "xrLabel571";
            this.xrLabel571.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel571.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            // 
            // xrLabel570
            // 
            this.xrLabel570.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Mux")});
            this.xrLabel570.Dpi = 100F;
            this.xrLabel570.LocationFloat = new DevExpress.Utils.PointFloat(199.1313F, 68.00181F);
            this.xrLabel570.Name = "xrLabel570";
            this.xrLabel570.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel570.SizeF = new System.Drawing.SizeF(66.42229F, 23F);
            // 
            // xrLabel569
            // 
            this.xrLabel569.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetric")});
            this.xrLabel569.Dpi = 100F;
            this.xrLabel569.LocationFloat = new DevExpress.Utils.PointFloat(265.5536F, 68.00181F);
            this.xrLabel569.Name = "xrLabel569";
            this.xrLabel569.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel569.SizeF = new System.Drawing.SizeF(38.74342F, 22.99999F);
            // 
            // xrLabel568
            // 
            this.xrLabel568.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetric")});
            this.xrLabel568.Dpi = 100F;
            this.xrLabel568.LocationFloat = new DevExpress.Utils.PointFloat(110.3527F, 68.00181F);
            this.xrLabel568.Name = "xrLabel568";
            this.xrLabel568.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel568.SizeF = new System.Drawing.SizeF(42.59819F, 22.99999F);
            // 
            // xrLabel567
            // 
            this.xrLabel567.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Muz")});
            this.xrLabel567.Dpi = 100F;
            this.xrLabel567.LocationFloat = new DevExpress.Utils.PointFloat(55.93039F, 68.00181F);
            this.xrLabel567.Name = "xrLabel567";
            this.xrLabel567.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel567.SizeF = new System.Drawing.SizeF(54.42231F, 23F);
            // 
            // xrLabel566
            // 
            this.xrLabel566.ControlKey = "abel566";
            this.xrLabel566.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MEdzLabel")});
            this.xrLabel566.Dpi = 100F;
            this.xrLabel566.LocalizationKey = "abel566";
            this.xrLabel566.LocationFloat = new DevExpress.Utils.PointFloat(9.749981F, 68.00181F);
            this.xrLabel566.Multiline = true;
            this.xrLabel566.Name = "xrLabel566";
            this.xrLabel566.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel566.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            // 
            // xrLabel575
            // 
            this.xrLabel575.Dpi = 100F;
            this.xrLabel575.LocationFloat = new DevExpress.Utils.PointFloat(9.750001F, 91.00176F);
            this.xrLabel575.Name = "xrLabel575";
            this.xrLabel575.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel575.SizeF = new System.Drawing.SizeF(118.9474F, 23.00001F);
            this.xrLabel575.Text = "Load Reversal";
            // 
            // xrLabel576
            // 
            this.xrLabel576.Dpi = 100F;
            this.xrLabel576.LocationFloat = new DevExpress.Utils.PointFloat(152.9509F, 91.00176F);
            this.xrLabel576.Name = "xrLabel576";
            this.xrLabel576.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel576.SizeF = new System.Drawing.SizeF(80.96333F, 23F);
            this.xrLabel576.Text = "X Direction";
            // 
            // xrLabel577
            // 
            this.xrLabel577.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.L_ReversalX_Report", "{0}%")});
            this.xrLabel577.Dpi = 100F;
            this.xrLabel577.LocationFloat = new DevExpress.Utils.PointFloat(233.9143F, 91.00189F);
            this.xrLabel577.Name = "xrLabel577";
            this.xrLabel577.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel577.SizeF = new System.Drawing.SizeF(60.09756F, 22.99999F);
            // 
            // xrLabel578
            // 
            this.xrLabel578.Dpi = 100F;
            this.xrLabel578.LocationFloat = new DevExpress.Utils.PointFloat(296.4307F, 91.00176F);
            this.xrLabel578.Name = "xrLabel578";
            this.xrLabel578.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel578.SizeF = new System.Drawing.SizeF(82.96327F, 23F);
            this.xrLabel578.Text = "Y Direction";
            // 
            // xrLabel579
            // 
            this.xrLabel579.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.L_ReversalY_Report", "{0}%")});
            this.xrLabel579.Dpi = 100F;
            this.xrLabel579.LocationFloat = new DevExpress.Utils.PointFloat(379.3939F, 91.00189F);
            this.xrLabel579.Name = "xrLabel579";
            this.xrLabel579.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel579.SizeF = new System.Drawing.SizeF(65.39639F, 22.99999F);
            // 
            // SubBand17
            // 
            this.SubBand17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel587,
            this.xrLabel586,
            this.xrLabel588,
            this.xrLine113,
            this.xrLine114,
            this.xrLabel589,
            this.xrLabel591,
            this.xrLabel590,
            this.xrLabel592,
            this.xrLabel593,
            this.xrLabel596,
            this.xrLabel595,
            this.customLabel594,
            this.customLabel599,
            this.xrLabel598,
            this.xrLabel597,
            this.xrLine115});
            this.SubBand17.Dpi = 100F;
            this.SubBand17.HeightF = 74.81273F;
            this.SubBand17.Name = "SubBand17";
            this.SubBand17.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel587
            // 
            this.xrLabel587.Dpi = 100F;
            this.xrLabel587.LocationFloat = new DevExpress.Utils.PointFloat(9.416612F, 28.81241F);
            this.xrLabel587.Name = "xrLabel587";
            this.xrLabel587.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel587.SizeF = new System.Drawing.SizeF(198.0642F, 22.99998F);
            this.xrLabel587.Text = "Max. concrete compressive strain:";
            // 
            // xrLabel586
            // 
            this.xrLabel586.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.MaxConcreteCompressionStrain", "{0:#0.00}")});
            this.xrLabel586.Dpi = 100F;
            this.xrLabel586.LocationFloat = new DevExpress.Utils.PointFloat(204.7192F, 28.81241F);
            this.xrLabel586.Name = "xrLabel586";
            this.xrLabel586.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel586.SizeF = new System.Drawing.SizeF(81.54555F, 22.99999F);
            // 
            // xrLabel588
            // 
            this.xrLabel588.Dpi = 100F;
            this.xrLabel588.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel588.LocationFloat = new DevExpress.Utils.PointFloat(0.5833626F, 0F);
            this.xrLabel588.Name = "xrLabel588";
            this.xrLabel588.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel588.SizeF = new System.Drawing.SizeF(648.7499F, 16.00002F);
            this.xrLabel588.Text = " 9. Load Distribution";
            // 
            // xrLine113
            // 
            this.xrLine113.Dpi = 100F;
            this.xrLine113.LocationFloat = new DevExpress.Utils.PointFloat(0.416692F, 16.00001F);
            this.xrLine113.Name = "xrLine113";
            this.xrLine113.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine114
            // 
            this.xrLine114.Dpi = 100F;
            this.xrLine114.LocationFloat = new DevExpress.Utils.PointFloat(0.08331299F, 19.81254F);
            this.xrLine114.Name = "xrLine114";
            this.xrLine114.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel589
            // 
            this.xrLabel589.Dpi = 100F;
            this.xrLabel589.LocationFloat = new DevExpress.Utils.PointFloat(353.3441F, 28.81246F);
            this.xrLabel589.Name = "xrLabel589";
            this.xrLabel589.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel589.SizeF = new System.Drawing.SizeF(280.7409F, 16.74998F);
            this.xrLabel589.Text = "Anchor Eccentricity";
            // 
            // xrLabel591
            // 
            this.xrLabel591.Dpi = 100F;
            this.xrLabel591.LocationFloat = new DevExpress.Utils.PointFloat(9.416612F, 51.81249F);
            this.xrLabel591.Name = "xrLabel591";
            this.xrLabel591.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel591.SizeF = new System.Drawing.SizeF(198.2023F, 22.99999F);
            this.xrLabel591.Text = "Max. concrete compressive stress:";
            // 
            // xrLabel590
            // 
            this.xrLabel590.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.MaxConcreteCompressionStress", "{0:#0.00}")});
            this.xrLabel590.Dpi = 100F;
            this.xrLabel590.LocationFloat = new DevExpress.Utils.PointFloat(204.7192F, 51.81249F);
            this.xrLabel590.Name = "xrLabel590";
            this.xrLabel590.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel590.SizeF = new System.Drawing.SizeF(81.54555F, 23F);
            // 
            // xrLabel592
            // 
            this.xrLabel592.Dpi = 100F;
            this.xrLabel592.LocationFloat = new DevExpress.Utils.PointFloat(284.4306F, 28.8125F);
            this.xrLabel592.Name = "xrLabel592";
            this.xrLabel592.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel592.SizeF = new System.Drawing.SizeF(34.52576F, 22.99998F);
            this.xrLabel592.Text = "%";
            // 
            // xrLabel593
            // 
            this.xrLabel593.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetric")});
            this.xrLabel593.Dpi = 100F;
            this.xrLabel593.LocationFloat = new DevExpress.Utils.PointFloat(284.6845F, 51.81249F);
            this.xrLabel593.Name = "xrLabel593";
            this.xrLabel593.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel593.SizeF = new System.Drawing.SizeF(42.70163F, 23.00024F);
            // 
            // xrLabel596
            // 
            this.xrLabel596.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel596.Dpi = 100F;
            this.xrLabel596.LocationFloat = new DevExpress.Utils.PointFloat(439.0143F, 51.81234F);
            this.xrLabel596.Name = "xrLabel596";
            this.xrLabel596.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel596.SizeF = new System.Drawing.SizeF(29.8356F, 22.99998F);
            // 
            // xrLabel595
            // 
            this.xrLabel595.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorEccentricityX")});
            this.xrLabel595.Dpi = 100F;
            this.xrLabel595.LocationFloat = new DevExpress.Utils.PointFloat(379.3939F, 51.81254F);
            this.xrLabel595.Name = "xrLabel595";
            this.xrLabel595.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel595.SizeF = new System.Drawing.SizeF(52.82248F, 22.99999F);
            // 
            // customLabel594
            // 
            this.customLabel594.ControlKey = "tomLabel594";
            this.customLabel594.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "exLabel")});
            this.customLabel594.Dpi = 100F;
            this.customLabel594.LocalizationKey = "tomLabel594";
            this.customLabel594.LocationFloat = new DevExpress.Utils.PointFloat(350.4773F, 51.81254F);
            this.customLabel594.Multiline = true;
            this.customLabel594.Name = "customLabel594";
            this.customLabel594.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel594.SizeF = new System.Drawing.SizeF(21.73456F, 22.99999F);
            // 
            // customLabel599
            // 
            this.customLabel599.ControlKey = "tomLabel599";
            this.customLabel599.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EyLabel")});
        }
    }
}
