using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic;

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport 
    {
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            this.xrLabel436.Dpi = 100F;
            this.xrLabel436.LocalizationKey = "abel436";
            this.xrLabel436.LocationFloat = new DevExpress.Utils.PointFloat(15.27472F, 42.97929F);
            this.xrLabel436.Multiline = true;
            this.xrLabel436.Name = "xrLabel436";
            this.xrLabel436.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel436.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);

            this.xrLabel437.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Pullout", "{0:#0.0}")});
            this.xrLabel437.Dpi = 100F;
            this.xrLabel437.LocationFloat = new DevExpress.Utils.PointFloat(110.0645F, 42.97935F);
            this.xrLabel437.Name = "xrLabel437";
            this.xrLabel437.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel437.SizeF = new System.Drawing.SizeF(67.93501F, 19.79178F);

            this.xrLabel438.Dpi = 100F;
            this.xrLabel438.LocationFloat = new DevExpress.Utils.PointFloat(15.60814F, 62.77103F);
            this.xrLabel438.Name = "xrLabel438";
            this.xrLabel438.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel438.SizeF = new System.Drawing.SizeF(74.34591F, 17.79176F);
            this.xrLabel438.Text = "Utilization";
            this.xrLabel439.Dpi = 100F;
            this.xrLabel439.LocationFloat = new DevExpress.Utils.PointFloat(90.95894F, 62.77103F);
            this.xrLabel439.Name = "xrLabel439";
            this.xrLabel439.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel439.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel439.Text = "=";
            this.xrLabel440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Pullout", "{0:#0.0%}")});
            this.xrLabel440.Dpi = 100F;
            this.xrLabel440.LocationFloat = new DevExpress.Utils.PointFloat(110.0548F, 62.77103F);
            this.xrLabel440.Name = "xrLabel440";
            this.xrLabel440.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel440.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);

            this.xrLabel441.Dpi = 100F;
            this.xrLabel441.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel441.LocationFloat = new DevExpress.Utils.PointFloat(512.4481F, 57.56273F);
            this.xrLabel441.Name = "xrLabel441";
            this.xrLabel441.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel441.SizeF = new System.Drawing.SizeF(87.61664F, 23.00003F);
            this.xrLabel441.Text = "Table 17.3.1.1";
            this.xrLabel442.ControlKey = "abel442";
            this.xrLabel442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNpnLabel")});
            this.xrLabel442.Dpi = 100F;
            this.xrLabel442.LocalizationKey = "abel442";
            this.xrLabel442.LocationFloat = new DevExpress.Utils.PointFloat(15.60805F, 23.18749F);
            this.xrLabel442.Multiline = true;
            this.xrLabel442.Name = "xrLabel442";
            this.xrLabel442.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel442.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);

            this.xrLabel443.Dpi = 100F;
            this.xrLabel443.LocationFloat = new DevExpress.Utils.PointFloat(91.95895F, 23.18749F);
            this.xrLabel443.Name = "xrLabel443";
            this.xrLabel443.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel443.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel443.Text = "=";
            this.xrLabel483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Pullout", "{0:#0.0}")});
            this.xrLabel483.Dpi = 100F;
            this.xrLabel483.LocationFloat = new DevExpress.Utils.PointFloat(110.0548F, 23.18743F);
            this.xrLabel483.Name = "xrLabel483";
            this.xrLabel483.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel483.SizeF = new System.Drawing.SizeF(68.42999F, 19.79176F);

            this.xrLabel484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel484.Dpi = 100F;
            this.xrLabel484.LocationFloat = new DevExpress.Utils.PointFloat(178.4848F, 23.18746F);
            this.xrLabel484.Name = "xrLabel484";
            this.xrLabel484.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel484.SizeF = new System.Drawing.SizeF(21.0405F, 19.79178F);

            this.xrLabel485.Dpi = 100F;
            this.xrLabel485.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel485.LocationFloat = new DevExpress.Utils.PointFloat(0.9463196F, 3.187187F);
            this.xrLabel485.Name = "xrLabel485";
            this.xrLabel485.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel485.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel485.Text = "Results";
            this.xrLabel486.Dpi = 100F;
            this.xrLabel486.LocationFloat = new DevExpress.Utils.PointFloat(91.29227F, 42.97929F);
            this.xrLabel486.Name = "xrLabel486";
            this.xrLabel486.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel486.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel486.Text = "=";
            this.xrLabel664.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel664.Dpi = 100F;
            this.xrLabel664.LocationFloat = new DevExpress.Utils.PointFloat(178.4901F, 42.97926F);
            this.xrLabel664.Name = "xrLabel664";
            this.xrLabel664.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel664.SizeF = new System.Drawing.SizeF(19.78529F, 19.79178F);
            this.xrPictureBox63.Dpi = 100F;
            this.xrPictureBox63.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox63.Image")));
            this.xrPictureBox63.LocationFloat = new DevExpress.Utils.PointFloat(553.3056F, 10.00001F);
            this.xrPictureBox63.Name = "xrPictureBox63";
            this.xrPictureBox63.SizeF = new System.Drawing.SizeF(86.78864F, 82.00487F);
            this.xrPictureBox63.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel435.Dpi = 100F;
            this.xrLabel435.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel435.LocationFloat = new DevExpress.Utils.PointFloat(27.33369F, 10.00001F);
            this.xrLabel435.Name = "xrLabel435";
            this.xrLabel435.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel435.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            this.xrLabel435.Text = "Pullout Strength:\u00A0";
            this.xrLine29.Dpi = 100F;
            this.xrLine29.LocationFloat = new DevExpress.Utils.PointFloat(26.53956F, 4.000092F);
            this.xrLine29.Name = "xrLine29";
            this.xrLine29.SizeF = new System.Drawing.SizeF(619.3464F, 6.000042F);
            this.xrLabel434.Dpi = 100F;
            this.xrLabel434.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel434.LocationFloat = new DevExpress.Utils.PointFloat(43.62531F, 75.00471F);
            this.xrLabel434.Name = "xrLabel434";
            this.xrLabel434.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel434.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel434.Text = "Equations";

            this.xrLabel433.Dpi = 100F;
            this.xrLabel433.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel433.LocationFloat = new DevExpress.Utils.PointFloat(552.4522F, 96.06743F);
            this.xrLabel433.Name = "xrLabel433";
            this.xrLabel433.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel433.SizeF = new System.Drawing.SizeF(89.54297F, 22.99999F);
            this.xrLabel433.Text = "Eqn. 17.4.3.1";
            this.xrPictureBox62.Dpi = 100F;
            this.xrPictureBox62.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox62.Image")));
            this.xrPictureBox62.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox62.LocationFloat = new DevExpress.Utils.PointFloat(58.28706F, 94.06725F);
            this.xrPictureBox62.Name = "xrPictureBox62";
            this.xrPictureBox62.SizeF = new System.Drawing.SizeF(150.6361F, 37.02557F);
            this.xrLabel210.Dpi = 100F;
            this.xrLabel210.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel210.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel210.LocationFloat = new DevExpress.Utils.PointFloat(28.33374F, 33.00009F);
            this.xrLabel210.Name = "xrLabel210";
            this.xrLabel210.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel210.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel210.StylePriority.UseTextAlignment = false;
            this.xrLabel210.Text = "ACI 318-14 17.4.3";
            this.xrLabel210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            DisplayMechanicalTensionPulloutStrength.Condition = "!([SelectedAnchor.AnchorGroupId]==1 && [CalculationResult.A_Np]>0)";
            DisplayMechanicalTensionPulloutStrength.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            DisplayMechanicalTensionPulloutStrength.Name = "DisplayMechanicalTensionPulloutStrength";
            // 
            // SubBand36
            // 
            this.SubBand36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel927,
            this.xrPictureBox77,
            this.xrLabel930,
            this.xrLabel403,
            this.xrPictureBox13,
            this.xrLabel211,
            this.xrLabel212,
            this.xrLine31,
            this.xrLabel213,
            this.xrPictureBox4,
            this.xrPanel18,
            this.xrPanel3,
            this.xrPictureBox26,
            this.xrLabel241});
            this.SubBand36.Dpi = 100F;
            this.SubBand36.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand36.FormattingRules.Add(this.DisplayCIPTensionPulloutStrength);
            this.SubBand36.HeightF = 322.4425F;
            this.SubBand36.Name = "SubBand36";
            this.SubBand36.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;

            this.xrLabel927.Dpi = 100F;
            this.xrLabel927.FormattingRules.Add(this.ShowIfHookedBolt);
            this.xrLabel927.LocationFloat = new DevExpress.Utils.PointFloat(554.8615F, 119.0672F);
            this.xrLabel927.Name = "xrLabel927";
            this.xrLabel927.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel927.SizeF = new System.Drawing.SizeF(93.69806F, 22.99999F);
            this.xrLabel927.Text = "Eqn. 17.4.3.5";
            ShowIfHookedBolt.Condition = "!([SelectedAnchor.AnchorFamilyID]==37 || [SelectedAnchor.AnchorFamilyID] ==38)";
            ShowIfHookedBolt.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            ShowIfHookedBolt.Name = "ShowIfHookedBolt";

            this.xrPictureBox77.Dpi = 100F;
            this.xrPictureBox77.FormattingRules.Add(this.ShowIfHookedBolt);
            this.xrPictureBox77.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox77.Image")));
            this.xrPictureBox77.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox77.LocationFloat = new DevExpress.Utils.PointFloat(59.09265F, 122.0929F);
            this.xrPictureBox77.Name = "xrPictureBox77";
            this.xrPictureBox77.SizeF = new System.Drawing.SizeF(197.3435F, 26.02568F);

            this.xrLabel930.Dpi = 100F;
            this.xrLabel930.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel930.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel930.LocationFloat = new DevExpress.Utils.PointFloat(29.12796F, 33.00008F);
            this.xrLabel930.Name = "xrLabel930";
            this.xrLabel930.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel930.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel930.StylePriority.UseTextAlignment = false;
            this.xrLabel930.Text = "ACI 318-11 D.5.3";
            this.xrLabel930.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel403.Dpi = 100F;
            this.xrLabel403.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel403.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel403.LocationFloat = new DevExpress.Utils.PointFloat(29.46099F, 33.00009F);
            this.xrLabel403.Name = "xrLabel403";
            this.xrLabel403.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel403.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel403.StylePriority.UseTextAlignment = false;
            this.xrLabel403.Text = "ACI 318-14 17.4.3";
            this.xrLabel403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox13.Dpi = 100F;
            this.xrPictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox13.Image")));
            this.xrPictureBox13.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox13.LocationFloat = new DevExpress.Utils.PointFloat(59.41434F, 96.06718F);
            this.xrPictureBox13.Name = "xrPictureBox13";
            this.xrPictureBox13.SizeF = new System.Drawing.SizeF(150.6361F, 26.02568F);
            this.xrLabel211.Dpi = 100F;
            this.xrLabel211.LocationFloat = new DevExpress.Utils.PointFloat(553.3056F, 96.06718F);
            this.xrLabel211.Name = "xrLabel211";
            this.xrLabel211.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel211.SizeF = new System.Drawing.SizeF(93.69806F, 22.99999F);
            this.xrLabel211.Text = "Eqn. 17.4.3.1";

            this.xrLabel212.Dpi = 100F;
            this.xrLabel212.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel212.LocationFloat = new DevExpress.Utils.PointFloat(44.75257F, 75.00471F);
            this.xrLabel212.Name = "xrLabel212";
            this.xrLabel212.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel212.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel212.Text = "Equations";
            this.xrLine31.Dpi = 100F;
            this.xrLine31.LocationFloat = new DevExpress.Utils.PointFloat(27.66681F, 4.000092F);
            this.xrLine31.Name = "xrLine31";
            this.xrLine31.SizeF = new System.Drawing.SizeF(616.1402F, 6.000042F);
            this.xrLabel213.Dpi = 100F;
            this.xrLabel213.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel213.LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 10.00001F);
            this.xrLabel213.Name = "xrLabel213";
            this.xrLabel213.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel213.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            this.xrLabel213.Text = "Pullout Strength:\u00A0";
            this.xrPictureBox4.Dpi = 100F;
            this.xrPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox4.Image")));
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(553.3055F, 10.00001F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(86.78864F, 82.00487F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPanel18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel933,
            this.customLabel21,
            this.xrLabel214,
            this.xrLabel215,
            this.xrLabel216,
            this.xrLabel217,
            this.xrLabel218,
            this.customLabel22,
            this.xrLabel219,
            this.xrLabel220,
            this.xrLabel221,
            this.xrLabel222,
            this.xrLabel223,
            this.xrLabel224});
            this.xrPanel18.Dpi = 100F;
            this.xrPanel18.LocationFloat = new DevExpress.Utils.PointFloat(42.44452F, 239.9999F);
            this.xrPanel18.Name = "xrPanel18";
            this.xrPanel18.SizeF = new System.Drawing.SizeF(600.8893F, 82.44249F);
            this.xrLabel933.Dpi = 100F;
            this.xrLabel933.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel933.LocationFloat = new DevExpress.Utils.PointFloat(510.4357F, 57.56256F);
            this.xrLabel933.Name = "xrLabel933";
            this.xrLabel933.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel933.SizeF = new System.Drawing.SizeF(84.66083F, 23.00005F);
            this.xrLabel933.Text = "Table D.4.1.1";
            this.customLabel21.ControlKey = "abel146";
            this.customLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel")});
            this.customLabel21.Dpi = 100F;
            this.customLabel21.LocalizationKey = "abel146";
            this.customLabel21.LocationFloat = new DevExpress.Utils.PointFloat(15.27472F, 42.97929F);
            this.customLabel21.Multiline = true;
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel21.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            this.xrLabel214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Pullout", "{0:#0.0}")});
            this.xrLabel214.Dpi = 100F;
            this.xrLabel214.LocationFloat = new DevExpress.Utils.PointFloat(110.0645F, 42.97935F);
            this.xrLabel214.Name = "xrLabel214";
            this.xrLabel214.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel214.SizeF = new System.Drawing.SizeF(67.93501F, 19.79178F);
            this.xrLabel215.Dpi = 100F;
            this.xrLabel215.LocationFloat = new DevExpress.Utils.PointFloat(15.60814F, 62.77103F);
            this.xrLabel215.Name = "xrLabel215";
            this.xrLabel215.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel215.SizeF = new System.Drawing.SizeF(74.34591F, 17.79176F);
            this.xrLabel215.Text = "Utilization";
            this.xrLabel216.Dpi = 100F;
            this.xrLabel216.LocationFloat = new DevExpress.Utils.PointFloat(90.95894F, 62.77103F);
            this.xrLabel216.Name = "xrLabel216";
            this.xrLabel216.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel216.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel216.Text = "=";
            this.xrLabel217.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Pullout", "{0:#0.0%}")});
            this.xrLabel217.Dpi = 100F;
            this.xrLabel217.LocationFloat = new DevExpress.Utils.PointFloat(110.0548F, 62.77103F);
            this.xrLabel217.Name = "xrLabel217";
            this.xrLabel217.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel217.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);
            this.xrLabel218.Dpi = 100F;
            this.xrLabel218.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel218.LocationFloat = new DevExpress.Utils.PointFloat(511.3208F, 57.56283F);
            this.xrLabel218.Name = "xrLabel218";
            this.xrLabel218.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel218.SizeF = new System.Drawing.SizeF(84.66083F, 23.00005F);
            this.xrLabel218.Text = "Table 17.3.1.1";
            this.customLabel22.ControlKey = "abel139";
            this.customLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNpnLabel")});
            this.customLabel22.Dpi = 100F;
            this.customLabel22.LocalizationKey = "abel139";
            this.customLabel22.LocationFloat = new DevExpress.Utils.PointFloat(15.60805F, 23.18749F);
            this.customLabel22.Multiline = true;
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel22.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            this.xrLabel219.Dpi = 100F;
            this.xrLabel219.LocationFloat = new DevExpress.Utils.PointFloat(91.95895F, 23.18749F);
            this.xrLabel219.Name = "xrLabel219";
            this.xrLabel219.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel219.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel219.Text = "=";
            this.xrLabel220.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Pullout", "{0:#0.0}")});
            this.xrLabel220.Dpi = 100F;
            this.xrLabel220.LocationFloat = new DevExpress.Utils.PointFloat(110.0548F, 23.18743F);
            this.xrLabel220.Name = "xrLabel220";
            this.xrLabel220.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel220.SizeF = new System.Drawing.SizeF(68.42999F, 19.79176F);
            this.xrLabel221.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel221.Dpi = 100F;
            this.xrLabel221.LocationFloat = new DevExpress.Utils.PointFloat(178.4848F, 23.18721F);
            this.xrLabel221.Name = "xrLabel221";
            this.xrLabel221.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel221.SizeF = new System.Drawing.SizeF(26.39996F, 19.7918F);
            this.xrLabel222.Dpi = 100F;
            this.xrLabel222.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel222.LocationFloat = new DevExpress.Utils.PointFloat(0.9463196F, 3.187187F);
            this.xrLabel222.Name = "xrLabel222";
            this.xrLabel222.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel222.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel222.Text = "Results";
            this.xrLabel223.Dpi = 100F;
            this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(91.29227F, 42.97929F);
            this.xrLabel223.Name = "xrLabel223";
            this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel223.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel223.Text = "=";
            this.xrLabel224.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel224.Dpi = 100F;
            this.xrLabel224.LocationFloat = new DevExpress.Utils.PointFloat(178.4901F, 42.97907F);
            this.xrLabel224.Name = "xrLabel224";
            this.xrLabel224.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel224.SizeF = new System.Drawing.SizeF(27.5417F, 19.79177F);
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine183,
            this.xrLabel966,
            this.customLabel75,
            this.xrLabel405,
            this.customLabel23,
            this.xrLine91,
            this.xrLabel404,
            this.xrLabel225,
            this.xrPanel30,
            this.xrLine36,
            this.xrLabel227,
            this.xrLabel228,
            this.xrLine37,
            this.customLabel25,
            this.xrLabel229,
            this.xrLine38,
            this.customLabel26,
            this.xrLabel230,
            this.xrLabel231});
            this.xrPanel3.Dpi = 100F;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(42.44452F, 158.0929F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(597.222F, 68.07391F);
            this.xrLine183.Dpi = 100F;
            this.xrLine183.FormattingRules.Add(this.ShowIfHookedBolt);
            this.xrLine183.LocationFloat = new DevExpress.Utils.PointFloat(109.6117F, 40.83371F);
            this.xrLine183.Name = "xrLine183";
            this.xrLine183.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel966.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.DistanceCMin", "{0:#0.00}")});
            this.xrLabel966.Dpi = 100F;
            this.xrLabel966.FormattingRules.Add(this.ShowIfHookedBolt);
            this.xrLabel966.LocationFloat = new DevExpress.Utils.PointFloat(111.0155F, 46.33315F);
            this.xrLabel966.Name = "xrLabel966";
            this.xrLabel966.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel966.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel75.ControlKey = "abel920";
            this.customLabel75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ehLabel")});
            this.customLabel75.Dpi = 100F;
            this.customLabel75.FormattingRules.Add(this.ShowIfHookedBolt);
            this.customLabel75.LocalizationKey = "abel920";
            this.customLabel75.LocationFloat = new DevExpress.Utils.PointFloat(109.6117F, 22.00021F);
            this.customLabel75.Multiline = true;
            this.customLabel75.Name = "customLabel75";
            this.customLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel75.SizeF = new System.Drawing.SizeF(42.61367F, 18.83324F);
            this.xrLabel405.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetricInBrace")});
            this.xrLabel405.Dpi = 100F;
            this.xrLabel405.LocationFloat = new DevExpress.Utils.PointFloat(250.1009F, 21.99999F);
            this.xrLabel405.Name = "xrLabel405";
            this.xrLabel405.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel405.SizeF = new System.Drawing.SizeF(36.2249F, 18.83337F);
            this.customLabel23.ControlKey = "abel123";
            this.customLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "fcLabel")});
            this.customLabel23.Dpi = 100F;
            this.customLabel23.LocalizationKey = "abel123";
            this.customLabel23.LocationFloat = new DevExpress.Utils.PointFloat(206.6426F, 21.99999F);
            this.customLabel23.Multiline = true;
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel23.SizeF = new System.Drawing.SizeF(42.56555F, 18.83334F);
            this.xrLine91.Dpi = 100F;
            this.xrLine91.LocationFloat = new DevExpress.Utils.PointFloat(206.6426F, 40.83366F);
            this.xrLine91.Name = "xrLine91";
            this.xrLine91.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel404.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0}")});
            this.xrLabel404.Dpi = 100F;
            this.xrLabel404.LocationFloat = new DevExpress.Utils.PointFloat(206.6426F, 46.33395F);
            this.xrLabel404.Name = "xrLabel404";
            this.xrLabel404.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel404.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel225.Dpi = 100F;
            this.xrLabel225.FormattingRules.Add(this.ShowIfHeadedBolt);
            this.xrLabel225.LocationFloat = new DevExpress.Utils.PointFloat(156.7915F, 21.99999F);
            this.xrLabel225.Name = "xrLabel225";
            this.xrLabel225.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel225.SizeF = new System.Drawing.SizeF(24.91275F, 18.83336F);
            ShowIfHeadedBolt.Condition = "!([SelectedAnchor.AnchorFamilyID]==20 || [SelectedAnchor.AnchorFamilyID] ==36)";
            ShowIfHeadedBolt.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            ShowIfHeadedBolt.Name = "ShowIfHeadedBolt";
            this.xrPanel30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine32,
            this.customLabel24,
            this.xrLabel226});
            this.xrPanel30.Dpi = 100F;
            this.xrPanel30.LocationFloat = new DevExpress.Utils.PointFloat(399.4117F, 22.00006F);
            this.xrPanel30.Name = "xrPanel30";
            this.xrPanel30.SizeF = new System.Drawing.SizeF(83.91486F, 43.16731F);
            this.xrLine32.Dpi = 100F;
            this.xrLine32.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLine32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.83367F);
            this.xrLine32.Name = "xrLine32";
            this.xrLine32.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel24.ControlKey = "abel135";
            this.customLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φseisLabel")});
            this.customLabel24.Dpi = 100F;
            this.customLabel24.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.customLabel24.LocalizationKey = "abel135";
            this.customLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1.300557F, 0F);
            this.customLabel24.Multiline = true;
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel24.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel226.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Phi_Seismic", "{0:#0.000}")});
            this.xrLabel226.Dpi = 100F;
            this.xrLabel226.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.3337F);
            this.xrLabel226.Name = "xrLabel226";
            this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel226.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine36.Dpi = 100F;
            this.xrLine36.LocationFloat = new DevExpress.Utils.PointFloat(304.2656F, 40.83322F);
            this.xrLine36.Name = "xrLine36";
            this.xrLine36.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel227.Dpi = 100F;
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(304.2656F, 22.00006F);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel227.Text = "φ";
            this.xrLabel228.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_N_Pullout", "{0:#0.00}")});
            this.xrLabel228.Dpi = 100F;
            this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(304.2656F, 46.33376F);
            this.xrLabel228.Name = "xrLabel228";
            this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel228.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine37.Dpi = 100F;
            this.xrLine37.FormattingRules.Add(this.ShowIfHeadedBolt);
            this.xrLine37.LocationFloat = new DevExpress.Utils.PointFloat(108.4856F, 40.83316F);
            this.xrLine37.Name = "xrLine37";
            this.xrLine37.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel25.ControlKey = "abel129";
            this.customLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AbrgLabel")});
            this.customLabel25.Dpi = 100F;
            this.customLabel25.FormattingRules.Add(this.ShowIfHeadedBolt);
            this.customLabel25.LocalizationKey = "abel129";
            this.customLabel25.LocationFloat = new DevExpress.Utils.PointFloat(109.6117F, 22.00012F);
            this.customLabel25.Multiline = true;
            this.customLabel25.Name = "customLabel25";
            this.customLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel25.SizeF = new System.Drawing.SizeF(42.56884F, 18.83335F);
            this.xrLabel229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.I_Abrg", "{0:#0.0}")});
            this.xrLabel229.Dpi = 100F;
            this.xrLabel229.FormattingRules.Add(this.ShowIfHeadedBolt);
            this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(108.4856F, 46.33319F);
            this.xrLabel229.Name = "xrLabel229";
            this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel229.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine38.Dpi = 100F;
            this.xrLine38.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 40.83316F);
            this.xrLine38.Name = "xrLine38";
            this.xrLine38.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel26.ControlKey = "abel127";
            this.customLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcPLabel")});
            this.customLabel26.Dpi = 100F;
            this.customLabel26.LocalizationKey = "abel127";
            this.customLabel26.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 21.99999F);
            this.customLabel26.Multiline = true;
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel26.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_CP", "{0:#0.000}")});
            this.xrLabel230.Dpi = 100F;
            this.xrLabel230.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 46.33319F);
            this.xrLabel230.Name = "xrLabel230";
            this.xrLabel230.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel230.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel231.Dpi = 100F;
            this.xrLabel231.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel231.LocationFloat = new DevExpress.Utils.PointFloat(0.493645F, 0F);
            this.xrLabel231.Name = "xrLabel231";
            this.xrLabel231.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel231.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel231.Text = "Variables";
            this.xrPictureBox26.Dpi = 100F;
            this.xrPictureBox26.FormattingRules.Add(this.ShowIfHeadedBolt);
            this.xrPictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox26.Image")));
            this.xrPictureBox26.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox26.LocationFloat = new DevExpress.Utils.PointFloat(58.90657F, 121.0929F);
            this.xrPictureBox26.Name = "xrPictureBox26";
            this.xrPictureBox26.SizeF = new System.Drawing.SizeF(150.6361F, 26.02568F);
            this.xrLabel241.Dpi = 100F;
        }
    }
}
