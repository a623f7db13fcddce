namespace DALRONO.TORMEREX.UIPresentation.Reports.BME {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    public partial class BaseMountedXtraReport : DevExpress.XtraReports.UI.XtraReport {
             private void InitializeComponentPart14() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            xrLabel241.FormattingRules.Add(ShowIfHeadedBolt);
            xrLabel241.LocationFloat = new DevExpress.Utils.PointFloat(554.0439F, 119.0929F);
            xrLabel241.Name = "xrLabel241";
            xrLabel241.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel241.SizeF = new System.Drawing.SizeF(93.69806F, 22.99999F);
            xrLabel241.Text = "Eqn. 17.4.3.4";
             // 
            // DisplayCIPTensionPulloutStrength
            // 
            DisplayCIPTensionPulloutStrength.Condition = "!([SelectedAnchor.AnchorGroupId]==3 && [CalculationResult.Basic_Pullout] > 0)";
            DisplayCIPTensionPulloutStrength.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            DisplayCIPTensionPulloutStrength.Name = "DisplayCIPTensionPulloutStrength";
            // 
            // SubBand37
            // 
            SubBand37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel934,
            xrLabel232,
            xrLine117,
            xrLabel233,
            xrLabel613,
            xrPictureBox11});
            SubBand37.Dpi = 100F;
            SubBand37.FormattingRules.Add(DisplaywhenTension_NgraterthanZero);
            SubBand37.FormattingRules.Add(ShowonlyforAdhesive);
            SubBand37.HeightF = 97.91666F;
            SubBand37.Name = "SubBand37";
            SubBand37.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel934
            // 
            xrLabel934.Dpi = 100F;
            xrLabel934.FormattingRules.Add(LabelsBoldFormattingRule);
            xrLabel934.FormattingRules.Add(ShowOnlyForACI31811);
            xrLabel934.LocationFloat = new DevExpress.Utils.PointFloat(30.69537F, 29.00009F);
            xrLabel934.Name = "xrLabel934";
            xrLabel934.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel934.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            xrLabel934.StylePriority.UseTextAlignment = false;
            xrLabel934.Text = "ACI 318-11 D.5.5";
            xrLabel934.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel232
            // 
            xrLabel232.Dpi = 100F;
            xrLabel232.FormattingRules.Add(LabelsBoldFormattingRule);
            xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(29.12796F, 6.00001F);
            xrLabel232.Name = "xrLabel232";
            xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel232.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            xrLabel232.Text = "Bond Strength:\u00A0";
            // 
            // xrLine117
            // 
            xrLine117.Dpi = 100F;
            xrLine117.LocationFloat = new DevExpress.Utils.PointFloat(28.33381F, 0F);
            xrLine117.Name = "xrLine117";
            xrLine117.SizeF = new System.Drawing.SizeF(620.5832F, 5.999947F);
            // 
            // xrLabel233
            // 
            xrLabel233.Dpi = 100F;
            xrLabel233.FormattingRules.Add(SubLabelsBoldFormattingRule);
            xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 66.00464F);
            xrLabel233.Name = "xrLabel233";
            xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel233.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            xrLabel233.Text = "Equations";
            // 
            // xrLabel613
            // 
            xrLabel613.Dpi = 100F;
            xrLabel613.FormattingRules.Add(LabelsBoldFormattingRule);
            xrLabel613.FormattingRules.Add(ShowOnlyForACI31814);
            xrLabel613.LocationFloat = new DevExpress.Utils.PointFloat(30.12799F, 29.00009F);
            xrLabel613.Name = "xrLabel613";
            xrLabel613.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel613.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            xrLabel613.StylePriority.UseTextAlignment = false;
            xrLabel613.Text = "ACI 318-14 17.4.5";
            xrLabel613.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox11
            // 
            xrPictureBox11.Dpi = 100F;
            xrPictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox11.Image")));
            xrPictureBox11.LocationFloat = new DevExpress.Utils.PointFloat(553.827F, 6F);
            xrPictureBox11.Name = "xrPictureBox11";
            xrPictureBox11.SizeF = new System.Drawing.SizeF(86.70502F, 82.00474F);
            xrPictureBox11.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // SubBand38
            // 
            SubBand38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel935,
            xrLabel614,
            xrPictureBox14});
            SubBand38.Dpi = 100F;
            SubBand38.FormattingRules.Add(DisplaywhenTension_NgraterthanZero);
            SubBand38.FormattingRules.Add(ShowonlyforAdhesive);
            SubBand38.FormattingRules.Add(ShowifA_GROUPINGisFalse);
            SubBand38.HeightF = 37.5F;
            SubBand38.Name = "SubBand38";
            // 
            // xrLabel935
            // 
            xrLabel935.Dpi = 100F;
            xrLabel935.FormattingRules.Add(ShowOnlyForACI31811);
            xrLabel935.LocationFloat = new DevExpress.Utils.PointFloat(554.9996F, 0F);
            xrLabel935.Name = "xrLabel935";
            xrLabel935.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel935.SizeF = new System.Drawing.SizeF(93.55994F, 23F);
            xrLabel935.Text = "Eqn. D-18";
            // 
            // xrLabel614
            // 
            xrLabel614.Dpi = 100F;
            xrLabel614.FormattingRules.Add(ShowOnlyForACI31814);
            xrLabel614.LocationFloat = new DevExpress.Utils.PointFloat(553.827F, 0F);
            xrLabel614.Name = "xrLabel614";
            xrLabel614.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel614.SizeF = new System.Drawing.SizeF(93.55994F, 23F);
            xrLabel614.Text = "Eqn. 17.4.5.1a";
            // 
            // xrPictureBox14
            // 
            xrPictureBox14.Dpi = 100F;
            xrPictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox14.Image")));
            xrPictureBox14.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            xrPictureBox14.LocationFloat = new DevExpress.Utils.PointFloat(58.89716F, 0F);
            xrPictureBox14.Name = "xrPictureBox14";
            xrPictureBox14.SizeF = new System.Drawing.SizeF(180.5116F, 37.02557F);
            // 
            // SubBand39
            // 
            SubBand39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel936,
            xrPictureBox43,
            xrLabel818});
            SubBand39.Dpi = 100F;
            SubBand39.FormattingRules.Add(DisplaywhenTension_NgraterthanZero);
            SubBand39.FormattingRules.Add(ShowonlyforAdhesive);
            SubBand39.FormattingRules.Add(ShowifA_GROUPINGisTrue);
            SubBand39.HeightF = 38F;
            SubBand39.Name = "SubBand39";
            // 
            // xrLabel936
            // 
            xrLabel936.Dpi = 100F;
            xrLabel936.FormattingRules.Add(ShowOnlyForACI31811);
            xrLabel936.LocationFloat = new DevExpress.Utils.PointFloat(553.3056F, 0F);
            xrLabel936.Name = "xrLabel936";
            xrLabel936.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel936.SizeF = new System.Drawing.SizeF(93.55994F, 23F);
            xrLabel936.Text = "Eqn. D-19";
            // 
            // xrPictureBox43
            // 
            xrPictureBox43.Dpi = 100F;
            xrPictureBox43.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox43.Image")));
            xrPictureBox43.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            xrPictureBox43.LocationFloat = new DevExpress.Utils.PointFloat(58.42645F, 0F);
            xrPictureBox43.Name = "xrPictureBox43";
            xrPictureBox43.SizeF = new System.Drawing.SizeF(237.3863F, 37.02559F);
            // 
            // xrLabel818
            // 
            xrLabel818.Dpi = 100F;
            xrLabel818.FormattingRules.Add(ShowOnlyForACI31814);
            xrLabel818.LocationFloat = new DevExpress.Utils.PointFloat(553.224F, 0F);
            xrLabel818.Name = "xrLabel818";
            xrLabel818.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel818.SizeF = new System.Drawing.SizeF(93.55994F, 23F);
            xrLabel818.Text = "Eqn. 17.4.5.1b";
            // 
            // SubBand40
            // 
            SubBand40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel937,
            xrLabel615,
            xrPictureBox42});
            SubBand40.Dpi = 100F;
            SubBand40.FormattingRules.Add(DisplaywhenTension_NgraterthanZero);
            SubBand40.FormattingRules.Add(ShowonlyforAdhesive);
            SubBand40.FormattingRules.Add(ShowwhenCrackedState);
            SubBand40.HeightF = 30.5F;
            SubBand40.Name = "SubBand40";
            // 
            // xrLabel937
            // 
            xrLabel937.Dpi = 100F;
            xrLabel937.FormattingRules.Add(ShowOnlyForACI31811);
            xrLabel937.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 0F);
            xrLabel937.Name = "xrLabel937";
            xrLabel937.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel937.SizeF = new System.Drawing.SizeF(93.55994F, 23F);
            xrLabel937.Text = "Eqn. D-22";
            // 
            // xrLabel615
            // 
            xrLabel615.Dpi = 100F;
            xrLabel615.FormattingRules.Add(ShowOnlyForACI31814);
            xrLabel615.LocationFloat = new DevExpress.Utils.PointFloat(552.4522F, 0F);
            xrLabel615.Name = "xrLabel615";
            xrLabel615.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel615.SizeF = new System.Drawing.SizeF(93.65887F, 23F);
            xrLabel615.Text = "Eqn. 17.4.5.2";
            // 
            // xrPictureBox42
            // 
            xrPictureBox42.Dpi = 100F;
            xrPictureBox42.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox42.Image")));
            xrPictureBox42.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            xrPictureBox42.LocationFloat = new DevExpress.Utils.PointFloat(59.21926F, 0F);
            xrPictureBox42.Name = "xrPictureBox42";
            xrPictureBox42.SizeF = new System.Drawing.SizeF(237.3863F, 25.56725F);
            // 
            // SubBand41
            // 
            SubBand41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel938,
            xrPictureBox15,
            xrLabel234});
            SubBand41.Dpi = 100F;
            SubBand41.FormattingRules.Add(DisplaywhenTension_NgraterthanZero);
            SubBand41.FormattingRules.Add(ShowonlyforAdhesive);
            SubBand41.FormattingRules.Add(ShowwhenUnCrackedState);
            SubBand41.HeightF = 30.5F;
            SubBand41.Name = "SubBand41";
            // 
            // xrLabel938
            // 
            xrLabel938.Dpi = 100F;
            xrLabel938.FormattingRules.Add(ShowOnlyForACI31811);
            xrLabel938.LocationFloat = new DevExpress.Utils.PointFloat(553.3056F, 0F);
            xrLabel938.Name = "xrLabel938";
            xrLabel938.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel938.SizeF = new System.Drawing.SizeF(93.55994F, 23F);
            xrLabel938.Text = "Eqn. D-22";
            // 
            // xrPictureBox15
            // 
            xrPictureBox15.Dpi = 100F;
            xrPictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox15.Image")));
            xrPictureBox15.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            xrPictureBox15.LocationFloat = new DevExpress.Utils.PointFloat(58.60001F, 0F);
            xrPictureBox15.Name = "xrPictureBox15";
            xrPictureBox15.SizeF = new System.Drawing.SizeF(237.3863F, 25.56725F);
            // 
            // xrLabel234
            // 
            xrLabel234.Dpi = 100F;
            xrLabel234.FormattingRules.Add(ShowOnlyForACI31814);
            xrLabel234.LocationFloat = new DevExpress.Utils.PointFloat(552.9245F, 0F);
            xrLabel234.Name = "xrLabel234";
            xrLabel234.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel234.SizeF = new System.Drawing.SizeF(93.65887F, 23F);
            xrLabel234.Text = "Eqn. 17.4.5.2";
            // 
            // SubBand42
            // 
            SubBand42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPanel19,
            xrPanel29});
            SubBand42.Dpi = 100F;
            SubBand42.FormattingRules.Add(DisplaywhenTension_NgraterthanZero);
            SubBand42.FormattingRules.Add(ShowonlyforAdhesive);
            SubBand42.HeightF = 259.5104F;
            SubBand42.Name = "SubBand42";
            // 
            // xrPanel19
            // 
            xrPanel19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel939,
            xrLabel656,
            xrLabel661,
            xrLabel657,
            xrLabel658,
            xrLabel659,
            xrLabel660,
            xrLabel666,
            xrLabel669,
            xrLabel675,
            xrLabel676,
            xrLabel677,
            xrLabel678,
            xrLabel235,
            xrLabel236});
            xrPanel19.Dpi = 100F;
            xrPanel19.LocationFloat = new DevExpress.Utils.PointFloat(41.31727F, 177.1664F);
            xrPanel19.Name = "xrPanel19";
            xrPanel19.SizeF = new System.Drawing.SizeF(610.5211F, 82.34361F);
            // 
            // xrLabel939
            // 
            xrLabel939.Dpi = 100F;
            xrLabel939.FormattingRules.Add(ShowOnlyForACI31811);
            xrLabel939.LocationFloat = new DevExpress.Utils.PointFloat(510.3464F, 60.34373F);
            xrLabel939.Name = "xrLabel939";
            xrLabel939.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel939.SizeF = new System.Drawing.SizeF(85.185F, 21.17736F);
            xrLabel939.Text = "Table D.4.1.1";
            // 
            // xrLabel656
            // 
            xrLabel656.Dpi = 100F;
            xrLabel656.FormattingRules.Add(SubLabelsBoldFormattingRule);
            xrLabel656.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel656.Name = "xrLabel656";
            xrLabel656.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel656.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            xrLabel656.Text = "Results";
            // 
            // xrLabel661
            // 
            xrLabel661.ControlKey = "abel661";
            xrLabel661.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNagLabel")});
            xrLabel661.Dpi = 100F;
            xrLabel661.FormattingRules.Add(ShowifA_GROUPINGisTrue);
            xrLabel661.LocalizationKey = "abel661";
            xrLabel661.LocationFloat = new DevExpress.Utils.PointFloat(17.79672F, 24.35395F);
            xrLabel661.Multiline = true;
            xrLabel661.Name = "xrLabel661";
            xrLabel661.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel661.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel657
            // 
            xrLabel657.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            xrLabel657.Dpi = 100F;
            xrLabel657.LocationFloat = new DevExpress.Utils.PointFloat(177.0569F, 24.14621F);
            xrLabel657.Name = "xrLabel657";
            xrLabel657.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel657.SizeF = new System.Drawing.SizeF(21.83565F, 19.7918F);
            // 
            // xrLabel658
            // 
            xrLabel658.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Capacity", "{0:#0.0}")});
            xrLabel658.Dpi = 100F;
            xrLabel658.LocationFloat = new DevExpress.Utils.PointFloat(112.0884F, 24.14602F);
            xrLabel658.Name = "xrLabel658";
            xrLabel658.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel658.SizeF = new System.Drawing.SizeF(64.136F, 19.79175F);
            // 
            // xrLabel659
            // 
            xrLabel659.Dpi = 100F;
            xrLabel659.LocationFloat = new DevExpress.Utils.PointFloat(93.9924F, 24.14569F);
            xrLabel659.Name = "xrLabel659";
            xrLabel659.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel659.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            xrLabel659.Text = "=";
            // 
            // xrLabel660
            // 
            xrLabel660.ControlKey = "abel660";
            xrLabel660.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNaLabel")});
            xrLabel660.Dpi = 100F;
            xrLabel660.FormattingRules.Add(ShowifA_GROUPINGisFalse);
            xrLabel660.LocalizationKey = "abel660";
            xrLabel660.LocationFloat = new DevExpress.Utils.PointFloat(17.64154F, 24.14569F);
            xrLabel660.Multiline = true;
            xrLabel660.Name = "xrLabel660";
            xrLabel660.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel660.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel666
            // 
            xrLabel666.ControlKey = "abel666";
            xrLabel666.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel")});
            xrLabel666.Dpi = 100F;
            xrLabel666.LocalizationKey = "abel666";
            xrLabel666.LocationFloat = new DevExpress.Utils.PointFloat(17.30346F, 43.9375F);
            xrLabel666.Multiline = true;
            xrLabel666.Name = "xrLabel666";
            xrLabel666.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel666.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel669
            // 
            xrLabel669.Dpi = 100F;
            xrLabel669.FormattingRules.Add(ShowOnlyForACI31814);
            xrLabel669.LocationFloat = new DevExpress.Utils.PointFloat(511.1349F, 60.34368F);
            xrLabel669.Name = "xrLabel669";
            xrLabel669.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel669.SizeF = new System.Drawing.SizeF(85.185F, 21.17736F);
            xrLabel669.Text = "Table 17.3.1.1";
            // 
            // xrLabel675
            // 
            xrLabel675.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Demand", "{0:#0.0}")});
            xrLabel675.Dpi = 100F;
            xrLabel675.LocationFloat = new DevExpress.Utils.PointFloat(112.241F, 43.93768F);
            xrLabel675.Name = "xrLabel675";
            xrLabel675.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel675.SizeF = new System.Drawing.SizeF(62.68184F, 19.79181F);
            // 
            // xrLabel676
            // 
            xrLabel676.Dpi = 100F;
            xrLabel676.LocationFloat = new DevExpress.Utils.PointFloat(16.80772F, 63.72931F);
            xrLabel676.Name = "xrLabel676";
            xrLabel676.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel676.SizeF = new System.Drawing.SizeF(74.34591F, 17.79176F);
            xrLabel676.Text = "Utilization";
            // 
            // xrLabel677
            // 
            xrLabel677.Dpi = 100F;
            xrLabel677.LocationFloat = new DevExpress.Utils.PointFloat(94.15851F, 63.72931F);
            xrLabel677.Name = "xrLabel677";
            xrLabel677.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel677.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            xrLabel677.Text = "=";
            // 
            // xrLabel678
            // 
            xrLabel678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Bond", "{0:#0.0%}")});
            xrLabel678.Dpi = 100F;
            xrLabel678.LocationFloat = new DevExpress.Utils.PointFloat(112.2544F, 63.72931F);
            xrLabel678.Name = "xrLabel678";
            xrLabel678.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel678.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);
            // 
            // xrLabel235
            // 
            xrLabel235.Dpi = 100F;
            xrLabel235.LocationFloat = new DevExpress.Utils.PointFloat(93.86061F, 43.9375F);
            xrLabel235.Name = "xrLabel235";
            xrLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel235.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            xrLabel235.Text = "=";
            // 
            // xrLabel236
            // 
            xrLabel236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            xrLabel236.Dpi = 100F;
            xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(176.0569F, 43.93807F);
            xrLabel236.Name = "xrLabel236";
            xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel236.SizeF = new System.Drawing.SizeF(23.82314F, 19.79177F);
            // 
            // xrPanel29
            // 
            xrPanel29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel299,
            xrLabel342,
            xrLabel616,
            xrLine118,
            xrLabel617,
            xrLabel618,
            xrLine119,
            xrLabel619,
            xrLabel620,
            xrLine121,
            xrLabel623,
            xrLabel624,
            xrLine122,
            xrLabel625,
            xrLabel626,
            xrLabel627,
            xrLabel628,
            xrLabel629,
            xrLabel630,
            xrLine123,
            xrLine124,
            xrLabel631,
            xrLabel632,
            xrLabel633,
            xrLabel634,
            xrLine125,
            xrLabel635,
            xrLabel636,
            xrLine126,
            xrLabel637,
            xrLabel638,
            xrLine127,
            xrLabel639,
            xrLabel640,
            xrLine128,
            xrLabel641,
            xrLine129,
            xrLabel642,
            xrLabel643,
            xrLabel644,
            xrLabel645,
            xrLabel646,
            xrLabel647,
            xrLabel648,
            xrLine130,
            xrLabel649,
            xrLine131,
            xrLabel650,
            xrLabel651,
            xrLine132,
            xrLabel652,
            xrLabel653,
            xrLabel654,
            xrLabel655,
            xrLine133,
            customLabel27});
            xrPanel29.Dpi = 100F;
            xrPanel29.LocationFloat = new DevExpress.Utils.PointFloat(42.58504F, 0F);
            xrPanel29.Name = "xrPanel29";
            xrPanel29.SizeF = new System.Drawing.SizeF(593.0524F, 171.4167F);
            // 
            // xrLabel299
            // 
            xrLabel299.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Heff_P", "{0:#0.000}")});
            xrLabel299.Dpi = 100F;
            xrLabel299.FormattingRules.Add(ShowHefAlternate);
            xrLabel299.LocationFloat = new DevExpress.Utils.PointFloat(205.0843F, 97.58791F);
            xrLabel299.Name = "xrLabel299";
            xrLabel299.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel299.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel342
            // 
            xrLabel342.ControlKey = "abel342";
            xrLabel342.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            xrLabel342.Dpi = 100F;
            xrLabel342.FormattingRules.Add(ShowHefAlternate);
            xrLabel342.LocalizationKey = "abel342";
            xrLabel342.LocationFloat = new DevExpress.Utils.PointFloat(205.0843F, 73.42104F);
            xrLabel342.Multiline = true;
            xrLabel342.Name = "xrLabel342";
            xrLabel342.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel342.SizeF = new System.Drawing.SizeF(43.23251F, 18.83334F);
            // 
            // xrLabel616
            // 
            xrLabel616.ControlKey = "abel616";
            xrLabel616.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNaLabel")});
            xrLabel616.Dpi = 100F;
            xrLabel616.LocalizationKey = "abel616";
            xrLabel616.LocationFloat = new DevExpress.Utils.PointFloat(204.7609F, 22.57846F);
            xrLabel616.Multiline = true;
            xrLabel616.Name = "xrLabel616";
            xrLabel616.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel616.SizeF = new System.Drawing.SizeF(66.18872F, 18.83334F);
            // 
            // xrLine118
            // 
            xrLine118.Dpi = 100F;
            xrLine118.LocationFloat = new DevExpress.Utils.PointFloat(204.7609F, 41.41188F);
            xrLine118.Name = "xrLine118";
            xrLine118.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel617
            // 
            xrLabel617.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_EC_NA", "{0:#0.000}")});
            xrLabel617.Dpi = 100F;
            xrLabel617.LocationFloat = new DevExpress.Utils.PointFloat(204.7609F, 46.91165F);
            xrLabel617.Name = "xrLabel617";
            xrLabel617.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel617.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel618
            // 
            xrLabel618.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            xrLabel618.Dpi = 100F;
            xrLabel618.LocationFloat = new DevExpress.Utils.PointFloat(158.1707F, 21.57847F);
            xrLabel618.Name = "xrLabel618";
            xrLabel618.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel618.SizeF = new System.Drawing.SizeF(33.08073F, 18.83336F);
            // 
            // xrLine119
            // 
            xrLine119.Dpi = 100F;
            xrLine119.LocationFloat = new DevExpress.Utils.PointFloat(293.9983F, 41.41185F);
            xrLine119.Name = "xrLine119";
            xrLine119.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel619
            // 
            xrLabel619.ControlKey = "abel619";
            xrLabel619.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨedNaLabel")});
            xrLabel619.Dpi = 100F;
            xrLabel619.LocalizationKey = "abel619";
            xrLabel619.LocationFloat = new DevExpress.Utils.PointFloat(293.9983F, 22.57843F);
            xrLabel619.Multiline = true;
            xrLabel619.Name = "xrLabel619";
            xrLabel619.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel619.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel620
            // 
            xrLabel620.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_ED_NA", "{0:#0.000}")});
            xrLabel620.Dpi = 100F;
            xrLabel620.LocationFloat = new DevExpress.Utils.PointFloat(293.9983F, 46.91213F);
            xrLabel620.Name = "xrLabel620";
            xrLabel620.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel620.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine121
            // 
            xrLine121.Dpi = 100F;
            xrLine121.LocationFloat = new DevExpress.Utils.PointFloat(110.8647F, 41.41133F);
            xrLine121.Name = "xrLine121";
            xrLine121.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel623
            // 
            xrLabel623.ControlKey = "abel623";
            xrLabel623.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ANa0Label")});
            xrLabel623.Dpi = 100F;
            xrLabel623.LocalizationKey = "abel623";
            xrLabel623.LocationFloat = new DevExpress.Utils.PointFloat(110.8647F, 22.57792F);
            xrLabel623.Multiline = true;
            xrLabel623.Name = "xrLabel623";
            xrLabel623.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel623.SizeF = new System.Drawing.SizeF(46.84766F, 18.83336F);
            // 
            // xrLabel624
            // 
            xrLabel624.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Anao", "{0:#0.000}")});
            xrLabel624.Dpi = 100F;
            xrLabel624.LocationFloat = new DevExpress.Utils.PointFloat(110.8647F, 46.91111F);
            xrLabel624.Name = "xrLabel624";
            xrLabel624.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel624.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine122
            // 
            xrLine122.Dpi = 100F;
            xrLine122.LocationFloat = new DevExpress.Utils.PointFloat(18.53467F, 41.41133F);
            xrLine122.Name = "xrLine122";
            xrLine122.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel625
            // 
            xrLabel625.ControlKey = "abel625";
            xrLabel625.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ANaLabel")});
            xrLabel625.Dpi = 100F;
            xrLabel625.LocalizationKey = "abel625";
            xrLabel625.LocationFloat = new DevExpress.Utils.PointFloat(18.53467F, 22.57792F);
            xrLabel625.Multiline = true;
            xrLabel625.Name = "xrLabel625";
            xrLabel625.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel625.SizeF = new System.Drawing.SizeF(47.29748F, 18.83336F);
            // 
            // xrLabel626
            // 
            xrLabel626.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Ana", "{0:#0.000}")});
            xrLabel626.Dpi = 100F;
            xrLabel626.LocationFloat = new DevExpress.Utils.PointFloat(18.53467F, 46.91111F);
            xrLabel626.Name = "xrLabel626";
            xrLabel626.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel626.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel627
            // 
            xrLabel627.Dpi = 100F;
            xrLabel627.FormattingRules.Add(SubLabelsBoldFormattingRule);
            xrLabel627.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel627.Name = "xrLabel627";
            xrLabel627.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel627.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            xrLabel627.Text = "Variables";
            // 
            // xrLabel628
            // 
            xrLabel628.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            xrLabel628.Dpi = 100F;
            xrLabel628.LocationFloat = new DevExpress.Utils.PointFloat(66.27821F, 22.57792F);
            xrLabel628.Name = "xrLabel628";
            xrLabel628.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel628.SizeF = new System.Drawing.SizeF(35.08306F, 18.83336F);
            // 
            // xrLabel629
            // 
            xrLabel629.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_CP_NA", "{0:#0.000}")});
            xrLabel629.Dpi = 100F;
            xrLabel629.LocationFloat = new DevExpress.Utils.PointFloat(385.394F, 46.91213F);
            xrLabel629.Name = "xrLabel629";
            xrLabel629.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel629.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel630
            // 
            xrLabel630.ControlKey = "abel630";
            xrLabel630.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcpNaLabel")});
            xrLabel630.Dpi = 100F;
            xrLabel630.LocalizationKey = "abel630";
            xrLabel630.LocationFloat = new DevExpress.Utils.PointFloat(385.394F, 22.57843F);
            xrLabel630.Multiline = true;
            xrLabel630.Name = "xrLabel630";
            xrLabel630.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel630.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine123
            // 
            xrLine123.Dpi = 100F;
            xrLine123.LocationFloat = new DevExpress.Utils.PointFloat(385.394F, 41.41185F);
            xrLine123.Name = "xrLine123";
            xrLine123.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine124
            // 
            xrLine124.Dpi = 100F;
            xrLine124.LocationFloat = new DevExpress.Utils.PointFloat(385.3939F, 92.08781F);
            xrLine124.Name = "xrLine124";
            xrLine124.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel631
            // 
            xrLabel631.ControlKey = "abel631";
            xrLabel631.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CacLabel")});
            xrLabel631.Dpi = 100F;
            xrLabel631.LocalizationKey = "abel631";
            xrLabel631.LocationFloat = new DevExpress.Utils.PointFloat(385.3939F, 73.25439F);
            xrLabel631.Multiline = true;
            xrLabel631.Name = "xrLabel631";
            xrLabel631.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel631.SizeF = new System.Drawing.SizeF(40.5423F, 18.83336F);
            // 
            // xrLabel632
            // 
            xrLabel632.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Cac", "{0:#0.000}")});
            xrLabel632.Dpi = 100F;
            xrLabel632.LocationFloat = new DevExpress.Utils.PointFloat(385.3939F, 97.5886F);
            xrLabel632.Name = "xrLabel632";
            xrLabel632.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel632.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel633
            // 
            xrLabel633.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Lambda_AB", "{0:#0.000}")});
            xrLabel633.Dpi = 100F;
            xrLabel633.LocationFloat = new DevExpress.Utils.PointFloat(17.20094F, 97.5886F);
            xrLabel633.Name = "xrLabel633";
            xrLabel633.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel633.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel634
            // 
            xrLabel634.ControlKey = "abel634";
            xrLabel634.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "λaLabel")});
            xrLabel634.Dpi = 100F;
            xrLabel634.LocalizationKey = "abel634";
            xrLabel634.LocationFloat = new DevExpress.Utils.PointFloat(17.20094F, 73.25439F);
            xrLabel634.Multiline = true;
            xrLabel634.Name = "xrLabel634";
            xrLabel634.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel634.SizeF = new System.Drawing.SizeF(47.29748F, 18.83336F);
            // 
            // xrLine125
            // 
            xrLine125.Dpi = 100F;
            xrLine125.LocationFloat = new DevExpress.Utils.PointFloat(17.20094F, 92.08781F);
            xrLine125.Name = "xrLine125";
            xrLine125.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel635
            // 
            xrLabel635.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tau_Final", "{0:#0.000}")});
            xrLabel635.Dpi = 100F;
            xrLabel635.LocationFloat = new DevExpress.Utils.PointFloat
                (109.5309F, 97.5886F);
            xrLabel635.Name = "xrLabel635";
            xrLabel635.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel635.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel636
            // 
            xrLabel636.ControlKey = "abel636";
            xrLabel636.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "τKcrLabel")});
            xrLabel636.Dpi = 100F;
            xrLabel636.FormattingRules.Add(ShowwhenCrackedState);
            xrLabel636.LocalizationKey = "abel636";
            xrLabel636.LocationFloat = new DevExpress.Utils.PointFloat(109.7546F, 73.42101F);
            xrLabel636.Multiline = true;
            xrLabel636.Name = "xrLabel636";
        }
      
    }
}
