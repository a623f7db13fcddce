using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME {
	public partial class BaseMountedXtraReport {
		
		private void InitializeComponentPart18() {
   			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
   			// 
   			// xrLabel951
   			// 
   			this.xrLabel951.Dpi = 100F;
   			this.xrLabel951.FormattingRules.Add(this.ShowOnlyForACI31811);
   			this.xrLabel951.LocationFloat = new DevExpress.Utils.PointFloat(551.6637F, 0F);
   			this.xrLabel951.Name = "xrLabel951";
   			this.xrLabel951.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel951.SizeF = new System.Drawing.SizeF(93.33325F, 23F);
   			this.xrLabel951.Text = "Eqn. D-31";
   			// 
   			// xrLabel314
   			// 
   			this.xrLabel314.Dpi = 100F;
   			this.xrLabel314.FormattingRules.Add(this.ShowOnlyForACI31814);
   			this.xrLabel314.LocationFloat = new DevExpress.Utils.PointFloat(552.8802F, 0F);
   			this.xrLabel314.Name = "xrLabel314";
   			this.xrLabel314.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel314.SizeF = new System.Drawing.SizeF(94.65894F, 23F);
   			this.xrLabel314.Text = "Eqn. 17.5.2.1b";
   			// 
   			// xrPictureBox32
   			// 
   			this.xrPictureBox32.Dpi = 100F;
   			this.xrPictureBox32.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox32.Image")));
   			this.xrPictureBox32.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
   			this.xrPictureBox32.LocationFloat = new DevExpress.Utils.PointFloat(58.62074F, 0F);
   			this.xrPictureBox32.Name = "xrPictureBox32";
   			this.xrPictureBox32.SizeF = new System.Drawing.SizeF(236.3861F, 29.73388F);
   			// 
   			// xrLabel953
   			// 
   			this.xrLabel953.Dpi = 100F;
   			this.xrLabel953.FormattingRules.Add(this.ShowOnlyForACI31811);
   			this.xrLabel953.LocationFloat = new DevExpress.Utils.PointFloat(553.7838F, 31.66667F);
   			this.xrLabel953.Name = "xrLabel953";
   			this.xrLabel953.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel953.SizeF = new System.Drawing.SizeF(93.33325F, 23F);
   			this.xrLabel953.Text = "Eqn. D-34";
   			// 
   			// xrLabel952
   			// 
   			this.xrLabel952.Dpi = 100F;
   			this.xrLabel952.FormattingRules.Add(this.ShowOnlyForACI31811);
   			this.xrLabel952.LocationFloat = new DevExpress.Utils.PointFloat(553.6472F, 0F);
   			this.xrLabel952.Name = "xrLabel952";
   			this.xrLabel952.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel952.SizeF = new System.Drawing.SizeF(93.33325F, 23F);
   			this.xrLabel952.Text = "Eqn. D-33";
   			// 
   			// xrPictureBox75
   			// 
   			this.xrPictureBox75.Dpi = 100F;
   			this.xrPictureBox75.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox75.Image")));
   			this.xrPictureBox75.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
   			this.xrPictureBox75.LocationFloat = new DevExpress.Utils.PointFloat(58.60001F, 33.06712F);
   			this.xrPictureBox75.Name = "xrPictureBox75";
   			this.xrPictureBox75.SizeF = new System.Drawing.SizeF(241.8747F, 29.01621F);
   			// 
   			// xrLabel70
   			// 
   			this.xrLabel70.Dpi = 100F;
   			this.xrLabel70.FormattingRules.Add(this.ShowOnlyForACI31814);
   			this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(553.8269F, 33.06713F);
   			this.xrLabel70.Name = "xrLabel70";
   			this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel70.SizeF = new System.Drawing.SizeF(90.79364F, 23F);
   			this.xrLabel70.Text = "Eqn. 17.5.2.2b";
   			// 
   			// xrPictureBox74
   			// 
   			this.xrPictureBox74.Dpi = 100F;
   			this.xrPictureBox74.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox74.Image")));
   			this.xrPictureBox74.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
   			this.xrPictureBox74.LocationFloat = new DevExpress.Utils.PointFloat(59.55775F, 0F);
   			this.xrPictureBox74.Name = "xrPictureBox74";
   			this.xrPictureBox74.SizeF = new System.Drawing.SizeF(241.8747F, 32.99999F);
   			// 
   			// xrLabel64
   			// 
   			this.xrLabel64.Dpi = 100F;
   			this.xrLabel64.FormattingRules.Add(this.ShowOnlyForACI31814);
   			this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(553.8269F, 0F);
   			this.xrLabel64.Name = "xrLabel64";
   			this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel64.SizeF = new System.Drawing.SizeF(90.79364F, 23F);
   			this.xrLabel64.Text = "Eqn. 17.5.2.2a";
   			// 
   			// DontShowforCIP
   			// 
   			this.DontShowforCIP.Condition = "!([SelectedAnchor.AnchorGroupId] != 3)";
   			this.DontShowforCIP.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
   			this.DontShowforCIP.Name = "DontShowforCIP";
   			// 
   			// xrLabel954
   			// 
   			this.xrLabel954.Dpi = 100F;
   			this.xrLabel954.FormattingRules.Add(this.ShowOnlyForACI31811);
   			this.xrLabel954.LocationFloat = new DevExpress.Utils.PointFloat(552.2784F, 0F);
   			this.xrLabel954.Name = "xrLabel954";
   			this.xrLabel954.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel954.SizeF = new System.Drawing.SizeF(93.33325F, 23F);
   			this.xrLabel954.Text = "Eqn. D-35";
   			// 
   			// xrPictureBox34
   			// 
   			this.xrPictureBox34.Dpi = 100F;
   			this.xrPictureBox34.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox34.Image")));
   			this.xrPictureBox34.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
   			this.xrPictureBox34.LocationFloat = new DevExpress.Utils.PointFloat(58.59998F, 0F);
   			this.xrPictureBox34.Name = "xrPictureBox34";
   			this.xrPictureBox34.SizeF = new System.Drawing.SizeF(241.8747F, 38.06725F);
   			// 
   			// xrLabel319
   			// 
   			this.xrLabel319.Dpi = 100F;
   			this.xrLabel319.FormattingRules.Add(this.ShowOnlyForACI31814);
   			this.xrLabel319.LocationFloat = new DevExpress.Utils.PointFloat(553.7838F, 0F);
   			this.xrLabel319.Name = "xrLabel319";
   			this.xrLabel319.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel319.SizeF = new System.Drawing.SizeF(90.79364F, 23F);
   			this.xrLabel319.Text = "Eqn. 17.5.2.3";
   			// 
   			// xrLabel955
   			// 
   			this.xrLabel955.Dpi = 100F;
   			this.xrLabel955.FormattingRules.Add(this.ShowOnlyForACI31811);
   			this.xrLabel955.LocationFloat = new DevExpress.Utils.PointFloat(510.6954F, 80.18707F);
   			this.xrLabel955.Name = "xrLabel955";
   			this.xrLabel955.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel955.SizeF = new System.Drawing.SizeF(86.36987F, 18.58343F);
   			this.xrLabel955.Text = "Table D.4.1.1";
   			// 
   			// xrLabel330
   			// 
   			this.xrLabel330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_F.Vu", "{0:#0.0}")});
   			this.xrLabel330.Dpi = 100F;
   			this.xrLabel330.LocationFloat = new DevExpress.Utils.PointFloat(110.5646F, 61.18724F);
   			this.xrLabel330.Name = "xrLabel330";
   			this.xrLabel330.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel330.SizeF = new System.Drawing.SizeF(64.45998F, 19.79163F);
   			// 
   			// xrLabel331
   			// 
   			this.xrLabel331.Dpi = 100F;
   			this.xrLabel331.LocationFloat = new DevExpress.Utils.PointFloat(92.44066F, 82.97933F);
   			this.xrLabel331.Name = "xrLabel331";
   			this.xrLabel331.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel331.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
   			this.xrLabel331.Text = "=";
   			// 
   			// xrLabel332
   			// 
   			this.xrLabel332.Dpi = 100F;
   			this.xrLabel332.LocationFloat = new DevExpress.Utils.PointFloat(15.08931F, 80.9789F);
   			this.xrLabel332.Name = "xrLabel332";
   			this.xrLabel332.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel332.SizeF = new System.Drawing.SizeF(65.63103F, 17.79175F);
   			this.xrLabel332.Text = "Utilization";
   			// 
   			// xrLabel333
   			// 
   			this.xrLabel333.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_F.DCR_V_Breakout", "{0:#0.0%}")});
   			this.xrLabel333.Dpi = 100F;
   			this.xrLabel333.LocationFloat = new DevExpress.Utils.PointFloat(110.5366F, 81.77084F);
   			this.xrLabel333.Name = "xrLabel333";
   			this.xrLabel333.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel333.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);
   			// 
   			// xrLabel334
   			// 
   			this.xrLabel334.Dpi = 100F;
   			this.xrLabel334.FormattingRules.Add(this.ShowOnlyForACI31814);
   			this.xrLabel334.LocationFloat = new DevExpress.Utils.PointFloat(511.2017F, 80.18723F);
   			this.xrLabel334.Name = "xrLabel334";
   			this.xrLabel334.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel334.SizeF = new System.Drawing.SizeF(86.36987F, 18.58343F);
   			this.xrLabel334.Text = "Table 17.3.1.1";
   			// 
   			// xrLabel335
   			// 
   			this.xrLabel335.Dpi = 100F;
   			this.xrLabel335.LocationFloat = new DevExpress.Utils.PointFloat(15.78435F, 41.39535F);
   			this.xrLabel335.Name = "xrLabel335";
   			this.xrLabel335.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel335.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
   			this.xrLabel335.Text = "Direction";
   			// 
   			// xrLabel336
   			// 
   			this.xrLabel336.Dpi = 100F;
   			this.xrLabel336.LocationFloat = new DevExpress.Utils.PointFloat(92.13521F, 41.39535F);
   			this.xrLabel336.Name = "xrLabel336";
   			this.xrLabel336.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel336.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
   			this.xrLabel336.Text = "=";
   			// 
   			// xrLabel337
   			// 
   			this.xrLabel337.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Critical_Edge_Name")});
   			this.xrLabel337.Dpi = 100F;
   			this.xrLabel337.LocationFloat = new DevExpress.Utils.PointFloat(110.2312F, 41.3952F);
   			this.xrLabel337.Name = "xrLabel337";
   			this.xrLabel337.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel337.SizeF = new System.Drawing.SizeF(63.19501F, 19.79175F);
   			// 
   			// customLabel39
   			// 
   			this.customLabel39.ControlKey = "abel286";
   			this.customLabel39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "φVcbgLabel")});
   			this.customLabel39.Dpi = 100F;
   			this.customLabel39.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
   			this.customLabel39.LocalizationKey = "abel286";
   			this.customLabel39.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1F);
   			this.customLabel39.Multiline = true;
   			this.customLabel39.Name = "customLabel39";
   			this.customLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.customLabel39.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
   			// 
   			// customLabel40
   			// 
   			this.customLabel40.ControlKey = "abel252";
   			// 
   			// xrLabel285
   			// 
   			this.xrLabel285.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_N", "{0:#0.000}")});
   			this.xrLabel285.Dpi = 100F;
   			this.xrLabel285.LocationFloat = new DevExpress.Utils.PointFloat(100.9618F, 95.53106F);
   			this.xrLabel285.Name = "xrLabel285";
   			this.xrLabel285.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel285.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLine46
   			// 
   			this.xrLine46.Dpi = 100F;
   			this.xrLine46.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 90.98925F);
   			this.xrLine46.Name = "xrLine46";
   			this.xrLine46.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
   			// 
   			// customLabel35
   			// 
   			this.customLabel35.ControlKey = "abel204";
   			this.customLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "ℓLabel")});
   			this.customLabel35.Dpi = 100F;
   			this.customLabel35.LocalizationKey = "abel204";
   			this.customLabel35.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 72.15615F);
   			this.customLabel35.Multiline = true;
   			this.customLabel35.Name = "customLabel35";
   			this.customLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.customLabel35.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
   			// 
   			// xrLabel286
   			// 
   			this.xrLabel286.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
   			this.xrLabel286.Dpi = 100F;
   			this.xrLabel286.LocationFloat = new DevExpress.Utils.PointFloat(57.69325F, 71.19765F);
   			this.xrLabel286.Name = "xrLabel286";
   			this.xrLabel286.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel286.SizeF = new System.Drawing.SizeF(32.17249F, 19.79172F);
   			// 
   			// xrLabel287
   			// 
   			this.xrLabel287.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Length_Arm", "{0:#0.000}")});
   			this.xrLabel287.Dpi = 100F;
   			this.xrLabel287.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 96.48956F);
   			this.xrLabel287.Name = "xrLabel287";
   			this.xrLabel287.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel287.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLabel288
   			// 
   			this.xrLabel288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
   			this.xrLabel288.Dpi = 100F;
   			this.xrLabel288.LocationFloat = new DevExpress.Utils.PointFloat(519.5682F, 20.13515F);
   			this.xrLabel288.Name = "xrLabel288";
   			this.xrLabel288.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel288.SizeF = new System.Drawing.SizeF(32.17249F, 19.79172F);
   			// 
   			// xrLabel289
   			// 
   			this.xrLabel289.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
   			this.xrLabel289.Dpi = 100F;
   			this.xrLabel289.LocationFloat = new DevExpress.Utils.PointFloat(421.4321F, 20.13515F);
   			this.xrLabel289.Name = "xrLabel289";
   			this.xrLabel289.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel289.SizeF = new System.Drawing.SizeF(34.17255F, 19.79175F);
   			// 
   			// xrLabel290
   			// 
   			this.xrLabel290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
   			this.xrLabel290.Dpi = 100F;
   			this.xrLabel290.LocationFloat = new DevExpress.Utils.PointFloat(325.7342F, 20.13515F);
   			this.xrLabel290.Name = "xrLabel290";
   			this.xrLabel290.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel290.SizeF = new System.Drawing.SizeF(34.17255F, 19.79175F);
   			// 
   			// xrLabel291
   			// 
   			this.xrLabel291.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetricInBrace")});
   			this.xrLabel291.Dpi = 100F;
   			this.xrLabel291.LocationFloat = new DevExpress.Utils.PointFloat(251.6501F, 20.09377F);
   			this.xrLabel291.Name = "xrLabel291";
   			this.xrLabel291.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel291.SizeF = new System.Drawing.SizeF(34.17255F, 19.79175F);
   			// 
   			// xrLine45
   			// 
   			this.xrLine45.Dpi = 100F;
   			this.xrLine45.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 39.92718F);
   			this.xrLine45.Name = "xrLine45";
   			this.xrLine45.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
   			// 
   			// xrLabel292
   			// 
   			this.xrLabel292.Dpi = 100F;
   			this.xrLabel292.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 21.09365F);
   			this.xrLabel292.Name = "xrLabel292";
   			this.xrLabel292.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel292.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
   			this.xrLabel292.Text = "d";
   			// 
   			// xrLabel293
   			// 
   			this.xrLabel293.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Diameter", "{0:#0.000}")});
   			this.xrLabel293.Dpi = 100F;
   			this.xrLabel293.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 45.42736F);
   			this.xrLabel293.Name = "xrLabel293";
   			this.xrLabel293.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel293.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLine52
   			// 
   			this.xrLine52.Dpi = 100F;
   			this.xrLine52.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 39.92718F);
   			this.xrLine52.Name = "xrLine52";
   			this.xrLine52.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
   			// 
   			// customLabel36
   			// 
   			this.customLabel36.ControlKey = "abel196";
   			this.customLabel36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "e1Label")});
   			this.customLabel36.Dpi = 100F;
   			this.customLabel36.LocalizationKey = "abel196";
   			this.customLabel36.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 21.09365F);
   			this.customLabel36.Multiline = true;
   			this.customLabel36.Name = "customLabel36";
   			this.customLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.customLabel36.SizeF = new System.Drawing.SizeF(36.46423F, 18.83337F);
   			// 
   			// xrLabel294
   			// 
   			this.xrLabel294.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.E_Length", "{0:#0.000}")});
   			this.xrLabel294.Dpi = 100F;
   			this.xrLabel294.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 45.42736F);
   			this.xrLabel294.Name = "xrLabel294";
   			this.xrLabel294.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel294.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLine53
   			// 
   			this.xrLine53.Dpi = 100F;
   			this.xrLine53.LocationFloat = new DevExpress.Utils.PointFloat(291.5616F, 39.92718F);
   			this.xrLine53.Name = "xrLine53";
   			this.xrLine53.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
   			// 
   			// customLabel37
   			// 
   			this.customLabel37.ControlKey = "abel194";
   			this.customLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "a3Label")});
   			this.customLabel37.Dpi = 100F;
   			this.customLabel37.LocalizationKey = "abel194";
   			this.customLabel37.LocationFloat = new DevExpress.Utils.PointFloat(291.5616F, 21.09365F);
   			this.customLabel37.Multiline = true;
   			this.customLabel37.Name = "customLabel37";
   			this.customLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.customLabel37.SizeF = new System.Drawing.SizeF(29.17261F, 18.83337F);
   			// 
   			// xrLabel295
   			// 
   			this.xrLabel295.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Spalling_Factor", "{0:#0.000}")});
   			this.xrLabel295.Dpi = 100F;
   			this.xrLabel295.LocationFloat = new DevExpress.Utils.PointFloat(291.5616F, 45.42736F);
   			this.xrLabel295.Name = "xrLabel295";
   			this.xrLabel295.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel295.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLine54
   			// 
   			this.xrLine54.Dpi = 100F;
   			this.xrLine54.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 39.92718F);
   			this.xrLine54.Name = "xrLine54";
   			this.xrLine54.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
   			// 
   			// customLabel38
   			// 
   			this.customLabel38.ControlKey = "abel192";
   			this.customLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "fuminLabel")});
   			this.customLabel38.Dpi = 100F;
   			this.customLabel38.LocalizationKey = "abel192";
   			this.customLabel38.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 21.09365F);
   			this.customLabel38.Multiline = true;
   			this.customLabel38.Name = "customLabel38";
   			this.customLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.customLabel38.SizeF = new System.Drawing.SizeF(54.17256F, 18.83337F);
   			// 
   			// xrLabel296
   			// 
   			this.xrLabel296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.F_FutaV", "{0:#0.000}")});
   			this.xrLabel296.Dpi = 100F;
   			this.xrLabel296.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 45.42736F);
   			this.xrLabel296.Name = "xrLabel296";
   			this.xrLabel296.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel296.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLine55
   			// 
   			this.xrLine55.Dpi = 100F;
   			this.xrLine55.LocationFloat = new DevExpress.Utils.PointFloat(100.962F, 39.92718F);
   			this.xrLine55.Name = "xrLine55";
   			this.xrLine55.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
   			// 
   			// xrLabel297
   			// 
   			this.xrLabel297.Dpi = 100F;
   			this.xrLabel297.LocationFloat = new DevExpress.Utils.PointFloat(100.962F, 21.09365F);
   			this.xrLabel297.Name = "xrLabel297";
   			this.xrLabel297.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel297.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
   			this.xrLabel297.Text = "Wel";
   			// 
   			// xrLabel298
   			// 
   			this.xrLabel298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.W_Elastic", "{0:#0.000}")});
   			this.xrLabel298.Dpi = 100F;
   			this.xrLabel298.LocationFloat = new DevExpress.Utils.PointFloat(100.962F, 45.42736F);
   			this.xrLabel298.Name = "xrLabel298";
   			this.xrLabel298.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel298.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLine56
   			// 
   			this.xrLine56.Dpi = 100F;
   			this.xrLine56.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 39.92718F);
   			this.xrLine56.Name = "xrLine56";
   			this.xrLine56.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
   			// 
   			// xrLabel300
   			// 
   			this.xrLabel300.Dpi = 100F;
   			this.xrLabel300.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 21.09365F);
   			this.xrLabel300.Name = "xrLabel300";
   			this.xrLabel300.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel300.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
   			this.xrLabel300.Text = "αm";
   			// 
   			// xrLabel301
   			// 
   			this.xrLabel301.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			        new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DegofRestraint", "{0:#0.000}")});
   			this.xrLabel301.Dpi = 100F;
   			this.xrLabel301.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 45.42736F);
   			this.xrLabel301.Name = "xrLabel301";
   			this.xrLabel301.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel301.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
   			// 
   			// xrLabel302
   			// 
   			this.xrLabel302.Dpi = 100F;
   			this.xrLabel302.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
   			this.xrLabel302.LocationFloat = new DevExpress.Utils.PointFloat(0.8581543F, 2.093651F);
   			this.xrLabel302.Name = "xrLabel302";
   			this.xrLabel302.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel302.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
   			this.xrLabel302.Text = "Variables";
   			// 
   			// SubBand53
   			// 
   			this.SubBand53.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
   			this.SubBand53.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
   			this.SubBand53.FormattingRules.Add(this.HideShearConcreteBreakoutwhenPhiVcbgisZero);
   			this.SubBand53.FormattingRules.Add(this.IsAnchorShearChecked);
   			this.SubBand53.FormattingRules.Add(this.DontShowShearConcreteBreakoutForCIPBoltsWithZero);
   			this.SubBand53.Controls.AddRange(new XRControl[] {
			        this.xrLabel949,
			        this.xrLabel303,
			        this.xrLabel304,
			        this.xrLine57,
			        this.xrPictureBox30,
			        this.xrLabel306});
   			this.SubBand53.Dpi = 100F;
   			this.SubBand53.HeightF = 100F;
   			this.SubBand53.Name = "SubBand53";
   			// 
   			// xrLabel949
   			// 
   			this.xrLabel949.Dpi = 100F;
   			this.xrLabel949.FormattingRules.Add(this.LabelsBoldFormattingRule);
   			this.xrLabel949.FormattingRules.Add(this.ShowOnlyForACI31811);
   			this.xrLabel949.LocationFloat = new DevExpress.Utils.PointFloat(26.61644F, 34.00006F);
   			this.xrLabel949.Name = "xrLabel949";
   			this.xrLabel949.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel949.SizeF = new System.Drawing.SizeF(168.6753F, 23.00009F);
   			this.xrLabel949.Text = "ACI 318-11 D.6.2";
   			// 
   			// xrLabel303
   			// 
   			this.xrLabel303.Dpi = 100F;
   			this.xrLabel303.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
   			this.xrLabel303.LocationFloat = new DevExpress.Utils.PointFloat(43.62532F, 69.36588F);
   			this.xrLabel303.Name = "xrLabel303";
   			this.xrLabel303.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel303.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
   			this.xrLabel303.Text = "Equations";
   			// 
   			// xrLabel304
   			// 
   			this.xrLabel304.Dpi = 100F;
   			this.xrLabel304.FormattingRules.Add(this.LabelsBoldFormattingRule);
   			this.xrLabel304.FormattingRules.Add(this.ShowOnlyForACI31814);
   			this.xrLabel304.LocationFloat = new DevExpress.Utils.PointFloat(27.78955F, 34.00006F);
   			this.xrLabel304.Name = "xrLabel304";
   			this.xrLabel304.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel304.SizeF = new System.Drawing.SizeF(168.6753F, 23.00009F);
   			this.xrLabel304.Text = "ACI 318-14 17.5.2";
   			// 
   			// xrLine57
   			// 
   			this.xrLine57.Dpi = 100F;
   			this.xrLine57.LocationFloat = new DevExpress.Utils.PointFloat(26.28953F, 2.366043F);
   			this.xrLine57.Name = "xrLine57";
   			this.xrLine57.SizeF = new System.Drawing.SizeF(620.0832F, 8.633931F);
   			// 
   			// xrPictureBox30
   			// 
   			this.xrPictureBox30.Dpi = 100F;
   			this.xrPictureBox30.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox30.Image")));
   			this.xrPictureBox30.LocationFloat = new DevExpress.Utils.PointFloat(553.1646F, 10.36104F);
   			this.xrPictureBox30.Name = "xrPictureBox30";
   			this.xrPictureBox30.SizeF = new System.Drawing.SizeF(89.8302F, 82.00493F);
   			this.xrPictureBox30.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
   			// 
   			// xrLabel306
   			// 
   			this.xrLabel306.Dpi = 100F;
   			this.xrLabel306.FormattingRules.Add(this.LabelsBoldFormattingRule);
   			this.xrLabel306.LocationFloat = new DevExpress.Utils.PointFloat(27.33369F, 10.99997F);
   			this.xrLabel306.Name = "xrLabel306";
   			this.xrLabel306.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel306.SizeF = new System.Drawing.SizeF(253.2919F, 23.00009F);
   			this.xrLabel306.Text = "Concrete Breakout Strength:\u00A0";
   			// 
   			// ShearConcreateBreakoutStrengthRule
   			// 
   			this.ShearConcreateBreakoutStrengthRule.Condition = "[CalculationResult.InfinityCheckforReport] == true";
   			this.ShearConcreateBreakoutStrengthRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
   			this.ShearConcreateBreakoutStrengthRule.Name = "ShearConcreateBreakoutStrengthRule";
   			// 
   			// HideShearConcreteBreakoutwhenPhiVcbgisZero
   			// 
   			this.HideShearConcreteBreakoutwhenPhiVcbgisZero.Condition = "[CalculationResult.DCR_V_Breakout_F.PHI_Vcbg]==0";
   			this.HideShearConcreteBreakoutwhenPhiVcbgisZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
   			this.HideShearConcreteBreakoutwhenPhiVcbgisZero.Name = "HideShearConcreteBreakoutwhenPhiVcbgisZero";
   			// 
   			// IsAnchorShearChecked
   			// 
   			this.IsAnchorShearChecked.Condition = "[IsAnchorShear]==true";
   			this.IsAnchorShearChecked.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
   			this.IsAnchorShearChecked.Name = "IsAnchorShearChecked";
   			// 
   			// DontShowShearConcreteBreakoutForCIPBoltsWithZero
   			// 
   			this.DontShowShearConcreteBreakoutForCIPBoltsWithZero.Condition = "IsNull([CalculationResult.DCR_V_Breakout_1])";
   			this.DontShowShearConcreteBreakoutForCIPBoltsWithZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
   			this.DontShowShearConcreteBreakoutForCIPBoltsWithZero.Name = "DontShowShearConcreteBreakoutForCIPBoltsWithZero";
   			// 
   			// SubBand54
   			// 
   			this.SubBand54.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
   			this.SubBand54.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
   			this.SubBand54.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
   			this.SubBand54.FormattingRules.Add(this.HideShearConcreteBreakoutwhenPhiVcbgisZero);
   			this.SubBand54.FormattingRules.Add(this.IsAnchorShearChecked);
   			this.SubBand54.FormattingRules.Add(this.DontShowShearConcreteBreakoutForCIPBoltsWithZero);
   			this.SubBand54.Controls.AddRange(new XRControl[] {
			        this.xrLabel950,
			        this.xrLabel307,
			        this.xrPictureBox31});
   			this.SubBand54.Dpi = 100F;
   			this.SubBand54.HeightF = 30.5F;
   			this.SubBand54.Name = "SubBand54";
   			// 
   			// xrLabel950
   			// 
   			this.xrLabel950.Dpi = 100F;
   			this.xrLabel950.FormattingRules.Add(this.ShowOnlyForACI31811);
   			this.xrLabel950.LocationFloat = new DevExpress.Utils.PointFloat(553.3077F, 0F);
   			this.xrLabel950.Name = "xrLabel950";
   			this.xrLabel950.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel950.SizeF = new System.Drawing.SizeF(93.33325F, 23F);
   			this.xrLabel950.Text = "Eqn. D-30";
   			// 
   			// xrLabel307
   			// 
   			this.xrLabel307.Dpi = 100F;
   			this.xrLabel307.FormattingRules.Add(this.ShowOnlyForACI31814);
   			this.xrLabel307.LocationFloat = new DevExpress.Utils.PointFloat(554.0439F, 0F);
   			this.xrLabel307.Name = "xrLabel307";
   			this.xrLabel307.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   			this.xrLabel307.SizeF = new System.Drawing.SizeF(93.33325F, 23F);
   			this.xrLabel307.Text = "Eqn. 17.5.2.1a";
   			// 
   			// xrPictureBox31
   			// 
   			this.xrPictureBox31.Dpi = 100F;
   			this.xrPictureBox31.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox31.Image")));
   			this.xrPictureBox31.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
   			this.xrPictureBox31.LocationFloat = new DevExpress.Utils.PointFloat(59.80064F, 0F);
   			this.xrPictureBox31.Name = "xrPictureBox31";
   			this.xrPictureBox31.SizeF = new System.Drawing.SizeF(179.5114F, 29.73388F);
   			// 
   			// SubBand55
   			// 
   			this.SubBand55.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
   			this.SubBand55.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
   			this.SubBand55.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
   			this.SubBand55.FormattingRules.Add(this.HideShearConcreteBreakoutwhenPhiVcbgisZero);
   			this.SubBand55.FormattingRules.Add(this.IsAnchorShearChecked);
   			this.SubBand55.FormattingRules.Add(this.DontShowShearConcreteBreakoutForCIPBoltsWithZero);
   			this.SubBand55.Controls.AddRange(new XRControl[] {
			        this.xrLabel951,
			        this.xrLabel314,
			        this.xrPictureBox32});
   			this.SubBand55.Dpi = 100F;
   			this.SubBand55.HeightF = 38F;
   			this.SubBand55.Name = "SubBand55";
   			// 
   			// SubBand74
   			// 
   			this.SubBand74.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
   			this.SubBand74.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
   			this.SubBand74.FormattingRules.Add(this.HideShearConcreteBreakoutwhenPhiVcbgisZero);
   			this.SubBand74.FormattingRules.Add(this.DontShowforCIP);
   			this.SubBand74.FormattingRules.Add(this.IsAnchorShearChecked);
   			this.SubBand74.FormattingRules.Add(this.DontShowShearConcreteBreakoutForCIPBoltsWithZero);
   			this.SubBand74.Controls.AddRange(new XRControl[] {
			        this.xrLabel953,
			        this.xrLabel952,
			        this.xrPictureBox75,
			        this.xrLabel70,
			        this.xrPictureBox74,
			        this.xrLabel64});
   			this.SubBand74.Dpi = 100F;
   			this.SubBand74.HeightF = 64.66667F;
   			this.SubBand74.Name = "SubBand74";
   			// 
   			// SubBand75
   			// 
   			this.SubBand75.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
   			this.SubBand75.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
   			this.SubBand75.FormattingRules.Add(this.HideShearConcreteBreakoutwhenPhiVcbgisZero);
   			this.SubBand75.FormattingRules.Add(this.ShowonlyforCIP);
   			this.SubBand75.FormattingRules.Add(this.IsAnchorShearChecked);
   			this.SubBand75.FormattingRules.Add(this.DontShowShearConcreteBreakoutForCIPBoltsWithZero);
   			this.SubBand75.Controls.AddRange(new XRControl[] {
			        this.xrLabel954,
			        this.xrPictureBox34,
			        this.xrLabel319});
   			this.SubBand75.Dpi = 100F;
   			this.SubBand75.HeightF = 38.54167F;
   			this.SubBand75.Name = "SubBand75";
   			// 
   			// SubBand56
   			// 
   			this.SubBand56.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
   			this.SubBand56.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
   			this.SubBand56.FormattingRules.Add(this.HideShearConcreteBreakoutwhenPhiVcbgisZero);
   			this.SubBand56.FormattingRules.Add(this.IsAnchorShearChecked);
   			this.SubBand56.FormattingRules.Add(this.DontShowShearConcreteBreakoutForCIPBoltsWithZero);
   			this.SubBand56.Controls.AddRange(new XRControl[] {
			        this.xrPanel8,
			        this.xrPanel24});
   			this.SubBand56.Dpi = 100F;
   			this.SubBand56.HeightF = 295.3334F;
   			this.SubBand56.Name = "SubBand56";
   			// 
   			// xrPanel8
   			// 
   			this.xrPanel8.Controls.AddRange(new XRControl[] {
			        this.xrLabel955,
			        this.xrLabel330,
			        this.xrLabel331,
			        this.xrLabel332,
			        this.xrLabel333,
			        this.xrLabel334,
			        this.xrLabel335,
			        this.xrLabel336,
			        this.xrLabel337,
			        this.xrPanel10,
			        this.xrLabel348,
			        this.customLabel41,
			        this.xrLabel349,
			        this.xrLabel350});
   			this.xrPanel8.Dpi = 100F;
   			this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(42.62528F, 193.8752F);
   			this.xrPanel8.Name = "xrPanel8";
   			this.xrPanel8.SizeF = new System.Drawing.SizeF(603.4857F, 101.4582F);
   			// 
   			// xrPanel10
   			// 
   			this.xrPanel10.Controls.AddRange(new XRControl[] {
			        this.customLabel39,
			        this.customLabel40,
			        this.xrLabel338,
			        this.xrLabel346,
			        this.xrLabel347});
   			this.xrPanel10.Dpi = 100F;
   			this.xrPanel10.LocationFloat = new DevExpress.Utils.PointFloat(15.78435F, 18.14556F);
   			this.xrPanel10.Name = "xrPanel10";
   			this.xrPanel10.SizeF = new System.Drawing.SizeF(179.8446F, 23.24994F);
   		}
	}
	
}
