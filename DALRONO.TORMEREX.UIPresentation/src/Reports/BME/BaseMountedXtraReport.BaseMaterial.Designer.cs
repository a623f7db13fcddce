namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Report Object Designer
    /// </summary>
    public partial class BaseMountedXtraReport : XtraReport
    {

        private void InitializeComponentPart4()
        {
            this.xrLabel526.LocationFloat = new DevExpress.Utils.PointFloat(213.4995F, 200F);
            this.xrLabel526.Name = "xrLabel526";
            this.xrLabel526.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel526.SizeF = new System.Drawing.SizeF(58.7986F, 22.99998F);
            // 
            // xrLabel525
            // 
            this.xrLabel525.Dpi = 100F;
            this.xrLabel525.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 200F);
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
            this.xrLabel523.LocationFloat = new DevExpress.Utils.PointFloat(424.0074F, 181.0001F);
            this.xrLabel523.Name = "xrLabel523";
            this.xrLabel523.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel523.SizeF = new System.Drawing.SizeF(49.4613F, 22.99998F);
            // 
            // xrLabel524
            // 
            this.xrLabel524.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel524.Dpi = 100F;
            this.xrLabel524.LocationFloat = new DevExpress.Utils.PointFloat(475.697F, 180.9998F);
            this.xrLabel524.Name = "xrLabel524";
            this.xrLabel524.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel524.SizeF = new System.Drawing.SizeF(30.47733F, 22.99998F);
            this.xrLabel524.Text = "in";
            // 
            // xrLabel522
            // 
            this.xrLabel522.Dpi = 100F;
            this.xrLabel522.LocationFloat = new DevExpress.Utils.PointFloat(367.8269F, 181.0001F);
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
            this.xrLabel450.LocationFloat = new DevExpress.Utils.PointFloat(213.4995F, 181.0001F);
            this.xrLabel450.Name = "xrLabel450";
            this.xrLabel450.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel450.SizeF = new System.Drawing.SizeF(147.8446F, 22.99998F);
            // 
            // xrLabel448
            // 
            this.xrLabel448.Dpi = 100F;
            this.xrLabel448.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 180.9999F);
            this.xrLabel448.Name = "xrLabel448";
            this.xrLabel448.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel448.SizeF = new System.Drawing.SizeF(63.44679F, 23F);
            this.xrLabel448.Text = "Standoff";
            // 
            // xrLabel519
            // 
            this.xrLabel519.Dpi = 100F;
            this.xrLabel519.LocationFloat = new DevExpress.Utils.PointFloat(506.9674F, 163F);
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
            this.xrLabel520.LocationFloat = new DevExpress.Utils.PointFloat(557.463F, 163F);
            this.xrLabel520.Name = "xrLabel520";
            this.xrLabel520.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel520.SizeF = new System.Drawing.SizeF(55.21582F, 22.99998F);
            // 
            // xrLabel521
            // 
            this.xrLabel521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel521.Dpi = 100F;
            this.xrLabel521.LocationFloat = new DevExpress.Utils.PointFloat(613.333F, 163F);
            this.xrLabel521.Name = "xrLabel521";
            this.xrLabel521.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel521.SizeF = new System.Drawing.SizeF(32.20624F, 22.99998F);
            // 
            // xrLabel516
            // 
            this.xrLabel516.Dpi = 100F;
            this.xrLabel516.LocationFloat = new DevExpress.Utils.PointFloat(368.8269F, 163F);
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
            this.xrLabel517.LocationFloat = new DevExpress.Utils.PointFloat(424.0074F, 163F);
            this.xrLabel517.Name = "xrLabel517";
            this.xrLabel517.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel517.SizeF = new System.Drawing.SizeF(50.86169F, 22.99998F);
            // 
            // xrLabel518
            // 
            this.xrLabel518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel518.Dpi = 100F;
            this.xrLabel518.LocationFloat = new DevExpress.Utils.PointFloat(475.697F, 163F);
            this.xrLabel518.Name = "xrLabel518";
            this.xrLabel518.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel518.SizeF = new System.Drawing.SizeF(30.50995F, 22.99998F);
            // 
            // xrLabel515
            // 
            this.xrLabel515.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel515.Dpi = 100F;
            this.xrLabel515.LocationFloat = new DevExpress.Utils.PointFloat(337.7609F, 163F);
            this.xrLabel515.Name = "xrLabel515";
            this.xrLabel515.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel515.SizeF = new System.Drawing.SizeF(30.06601F, 22.99998F);
            // 
            // xrLabel514
            // 
            this.xrLabel514.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.BasePlateThickness")});
            this.xrLabel514.Dpi = 100F;
            this.xrLabel514.LocationFloat = new DevExpress.Utils.PointFloat(289.4301F, 163F);
            this.xrLabel514.Name = "xrLabel514";
            this.xrLabel514.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel514.SizeF = new System.Drawing.SizeF(47.70419F, 22.99998F);
            // 
            // xrLabel513
            // 
            this.xrLabel513.Dpi = 100F;
            this.xrLabel513.LocationFloat = new DevExpress.Utils.PointFloat(213.9832F, 163F);
            this.xrLabel513.Name = "xrLabel513";
            this.xrLabel513.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel513.SizeF = new System.Drawing.SizeF(75.44679F, 23F);
            this.xrLabel513.Text = "Thickness";
            // 
            // xrLabel512
            // 
            this.xrLabel512.Dpi = 100F;
            this.xrLabel512.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 163F);
            this.xrLabel512.Name = "xrLabel512";
            this.xrLabel512.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel512.SizeF = new System.Drawing.SizeF(63.44679F, 23F);
            this.xrLabel512.Text = "Sizing";
            // 
            // xrLabel511
            // 
            this.xrLabel511.Dpi = 100F;
            this.xrLabel511.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel511.LocationFloat = new DevExpress.Utils.PointFloat(7.749653F, 145F);
            this.xrLabel511.Name = "xrLabel511";
            this.xrLabel511.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel511.SizeF = new System.Drawing.SizeF(123.4338F, 23F);
            this.xrLabel511.Text = "Base Plate:";
            // 
            // xrLabel507
            // 
            this.xrLabel507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "IsAnchorShear")});
            this.xrLabel507.Dpi = 100F;
            this.xrLabel507.LocationFloat = new DevExpress.Utils.PointFloat(478.8772F, 127.9998F);
            this.xrLabel507.Name = "xrLabel507";
            this.xrLabel507.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel507.SizeF = new System.Drawing.SizeF(142.7431F, 22.99998F);
            // 
            // xrLabel508
            // 
            this.xrLabel508.Dpi = 100F;
            this.xrLabel508.LocationFloat = new DevExpress.Utils.PointFloat(423.5476F, 127.9998F);
            this.xrLabel508.Name = "xrLabel508";
            this.xrLabel508.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel508.SizeF = new System.Drawing.SizeF(55.32964F, 23.00001F);
            this.xrLabel508.Text = "Shear";
            // 
            // xrLabel509
            // 
            this.xrLabel509.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "IsAnchorTension")});
            this.xrLabel509.Dpi = 100F;
            this.xrLabel509.LocationFloat = new DevExpress.Utils.PointFloat(280.8293F, 127.9998F);
            this.xrLabel509.Name = "xrLabel509";
            this.xrLabel509.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel509.SizeF = new System.Drawing.SizeF(131.4901F, 22.99998F);
            // 
            // xrLabel510
            // 
            this.xrLabel510.Dpi = 100F;
            this.xrLabel510.LocationFloat = new DevExpress.Utils.PointFloat(213.4995F, 127.9999F);
            this.xrLabel510.Name = "xrLabel510";
            this.xrLabel510.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel510.SizeF = new System.Drawing.SizeF(65.81331F, 23F);
            this.xrLabel510.Text = "Tension";
            // 
            // xrLabel506
            // 
            this.xrLabel506.Dpi = 100F;
            this.xrLabel506.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 127.9999F);
            this.xrLabel506.Name = "xrLabel506";
            this.xrLabel506.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel506.SizeF = new System.Drawing.SizeF(152.9969F, 23F);
            this.xrLabel506.Text = "Controls Breakout";
            // 
            // xrLabel502
            // 
            this.xrLabel502.Dpi = 100F;
            this.xrLabel502.LocationFloat = new DevExpress.Utils.PointFloat(213.4995F, 109F);
            this.xrLabel502.Name = "xrLabel502";
            this.xrLabel502.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel502.SizeF = new System.Drawing.SizeF(67.32967F, 23.00002F);
            this.xrLabel502.Text = "Tension";
            // 
            // xrLabel503
            // 
            this.xrLabel503.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.R_SpacingN.Name")});
            this.xrLabel503.Dpi = 100F;
            this.xrLabel503.LocationFloat = new DevExpress.Utils.PointFloat(280.8291F, 108.9998F);
            this.xrLabel503.Name = "xrLabel503";
            this.xrLabel503.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel503.SizeF = new System.Drawing.SizeF(131.4902F, 22.99998F);
            // 
            // xrLabel504
            // 
            this.xrLabel504.Dpi = 100F;
            this.xrLabel504.LocationFloat = new DevExpress.Utils.PointFloat(423.5477F, 108.9998F);
            this.xrLabel504.Name = "xrLabel504";
            this.xrLabel504.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel504.SizeF = new System.Drawing.SizeF(55.32964F, 23.00001F);
            this.xrLabel504.Text = "Shear";
            // 
            // xrLabel505
            // 
            this.xrLabel505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedSpacingShear.Name")});
            this.xrLabel505.Dpi = 100F;
            this.xrLabel505.LocationFloat = new DevExpress.Utils.PointFloat(478.8773F, 108.9998F);
            this.xrLabel505.Name = "xrLabel505";
            this.xrLabel505.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel505.SizeF = new System.Drawing.SizeF(142.743F, 22.99998F);
            // 
            // xrLabel501
            // 
            this.xrLabel501.Dpi = 100F;
            this.xrLabel501.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 109F);
            this.xrLabel501.Name = "xrLabel501";
            this.xrLabel501.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel501.SizeF = new System.Drawing.SizeF(63.44679F, 23F);
            this.xrLabel501.Text = "Spacing";
            // 
            // xrLabel500
            // 
            this.xrLabel500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedEdge.Name")});
            this.xrLabel500.Dpi = 100F;
            this.xrLabel500.LocationFloat = new DevExpress.Utils.PointFloat(213.9832F, 91.99991F);
            this.xrLabel500.Name = "xrLabel500";
            this.xrLabel500.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel500.SizeF = new System.Drawing.SizeF(318.4678F, 23.00001F);
            // 
            // xrLabel499
            // 
            this.xrLabel499.Dpi = 100F;
            this.xrLabel499.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 38.99995F);
            this.xrLabel499.Name = "xrLabel499";
            this.xrLabel499.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel499.SizeF = new System.Drawing.SizeF(63.44678F, 20.91665F);
            this.xrLabel499.Text = "Type";
            // 
            // xrLabel452
            // 
            this.xrLabel452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetric")});
            this.xrLabel452.Dpi = 100F;
            this.xrLabel452.LocationFloat = new DevExpress.Utils.PointFloat(272.2981F, 55.8333F);
            this.xrLabel452.Name = "xrLabel452";
            this.xrLabel452.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel452.SizeF = new System.Drawing.SizeF(77.67435F, 23F);
            // 
            // xrLabel453
            // 
            this.xrLabel453.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength")});
            this.xrLabel453.Dpi = 100F;
            this.xrLabel453.LocationFloat = new DevExpress.Utils.PointFloat(213.9832F, 55.8333F);
            this.xrLabel453.Name = "xrLabel453";
            this.xrLabel453.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel453.SizeF = new System.Drawing.SizeF(58.3149F, 22.99999F);
            // 
            // xrLabel454
            // 
            this.xrLabel454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedState.Name")});
            this.xrLabel454.Dpi = 100F;
            this.xrLabel454.LocationFloat = new DevExpress.Utils.PointFloat(214.4669F, 36.91661F);
            this.xrLabel454.Name = "xrLabel454";
            this.xrLabel454.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel454.SizeF = new System.Drawing.SizeF(64.3842F, 23.00001F);
            // 
            // xrLabel455
            // 
            this.xrLabel455.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialType")});
            this.xrLabel455.Dpi = 100F;
            this.xrLabel455.LocationFloat = new DevExpress.Utils.PointFloat(279.0269F, 36.91661F);
            this.xrLabel455.Name = "xrLabel455";
            this.xrLabel455.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel455.SizeF = new System.Drawing.SizeF(183.2857F, 23F);
            // 
            // xrLabel457
            // 
            this.xrLabel457.Dpi = 100F;
            this.xrLabel457.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel457.LocationFloat = new DevExpress.Utils.PointFloat(9.249957F, 73.99992F);
            this.xrLabel457.Name = "xrLabel457";
            this.xrLabel457.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel457.SizeF = new System.Drawing.SizeF(135.0354F, 23F);
            this.xrLabel457.Text = "Reinforcement:";
            // 
            // xrLabel458
            // 
            this.xrLabel458.Dpi = 100F;
            this.xrLabel458.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 91.99985F);
            this.xrLabel458.Name = "xrLabel458";
            this.xrLabel458.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel458.SizeF = new System.Drawing.SizeF(63.44679F, 23F);
            this.xrLabel458.Text = "Edge";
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
            // SubBand5
            // 
            this.SubBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel447,
            this.xrLabel536,
            this.xrLabel535,
            this.xrLabel534,
            this.xrLabel533,
            this.xrLabel532,
            this.xrLabel531});
            this.SubBand5.Dpi = 100F;
            this.SubBand5.FormattingRules.Add(this.ShowonlyforAdhesive);
            this.SubBand5.HeightF = 71.49948F;
            this.SubBand5.Name = "SubBand5";
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.IsCloslySpaced")});
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(234.9832F, 53.6246F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(66.0959F, 17.87488F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(8.749644F, 53.6246F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(239.7266F, 17.87488F);
            this.xrLabel6.Text = "Closely Spaced Adhesive Anchors:";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.000015F, 35.74969F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(194.5274F, 17.87487F);
            this.xrLabel3.Text = "Short-term Loading only:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.IsShorttermLoading")});
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(214.4669F, 35.74975F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(66.0959F, 17.87488F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SustainedLoadN")});
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(213.7169F, 17.87491F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(66.0959F, 17.87488F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.249942F, 17.87491F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(194.2775F, 17.87488F);
            this.xrLabel1.Text = "Sustained Loading:";
            // 
            // xrLabel447
            // 
            this.xrLabel447.Dpi = 100F;
            this.xrLabel447.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel447.LocationFloat = new DevExpress.Utils.PointFloat(9.249942F, 0F);
            this.xrLabel447.Name = "xrLabel447";
            this.xrLabel447.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel447.SizeF = new System.Drawing.SizeF(194.2775F, 17.87488F);
            this.xrLabel447.Text = "In-Service Temperature:";
            // 
            // xrLabel536
            // 
            this.xrLabel536.Dpi = 100F;
            this.xrLabel536.LocationFloat = new DevExpress.Utils.PointFloat(214.4669F, 0F);
            this.xrLabel536.Name = "xrLabel536";
            this.xrLabel536.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel536.SizeF = new System.Drawing.SizeF(79.05853F, 17.87488F);
            this.xrLabel536.Text = "Long-Term:";
            // 
            // xrLabel535
            // 
            this.xrLabel535.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.LongTerm")});
            this.xrLabel535.Dpi = 100F;
            this.xrLabel535.LocationFloat = new DevExpress.Utils.PointFloat(291.6232F, 0F);
            this.xrLabel535.Name = "xrLabel535";
            this.xrLabel535.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel535.SizeF = new System.Drawing.SizeF(53.37129F, 17.87488F);
            // 
            // xrLabel534
            // 
            this.xrLabel534.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Farenheit")});
            this.xrLabel534.Dpi = 100F;
            this.xrLabel534.LocationFloat = new DevExpress.Utils.PointFloat(340.2733F, 0.958425F);
            this.xrLabel534.Name = "xrLabel534";
            this.xrLabel534.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel534.SizeF = new System.Drawing.SizeF(23.34464F, 14.91658F);
            // 
            // xrLabel533
            // 
            this.xrLabel533.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Farenheit")});
            this.xrLabel533.Dpi = 100F;
            this.xrLabel533.LocationFloat = new DevExpress.Utils.PointFloat(501.0448F, 0F);
            this.xrLabel533.Name = "xrLabel533";
            this.xrLabel533.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel533.SizeF = new System.Drawing.SizeF(23.34464F, 17.875F);
            // 
            // xrLabel532
            // 
            this.xrLabel532.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.ShortTerm")});
            this.xrLabel532.Dpi = 100F;
            this.xrLabel532.LocationFloat = new DevExpress.Utils.PointFloat(449.6225F, 0F);
            this.xrLabel532.Name = "xrLabel532";
            this.xrLabel532.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel532.SizeF = new System.Drawing.SizeF(56.55182F, 17.875F);
            // 
            // xrLabel531
            // 
            this.xrLabel531.Dpi = 100F;
            this.xrLabel531.LocationFloat = new DevExpress.Utils.PointFloat(372.548F, 0F);
            this.xrLabel531.Name = "xrLabel531";
            this.xrLabel531.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel531.SizeF = new System.Drawing.SizeF(81.07446F, 17.875F);
            this.xrLabel531.Text = "Short-Term:";


            // 
            // ShowonlyforAdhesive
            // 
            this.ShowonlyforAdhesive.Condition = "[SelectedAnchor.AnchorGroupId] != 2";
            this.ShowonlyforAdhesive.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyforAdhesive.Name = "ShowonlyforAdhesive";



            // 
            // SubBand6
            // 
            this.SubBand6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel461,
            this.xrLabel462,
            this.xrLabel463,
            this.xrLabel464,
            this.xrLabel465,
            this.xrLabel530,
            this.xrLabel470,
            this.xrLabel468,
            this.xrLabel469});
            this.SubBand6.Dpi = 100F;
            this.SubBand6.HeightF = 36.28413F;
            this.SubBand6.Name = "SubBand6";
            // 
            // xrLabel461
            // 
            this.xrLabel461.Dpi = 100F;
            this.xrLabel461.LocationFloat = new DevExpress.Utils.PointFloat(213.4995F, 19.09955F);
            this.xrLabel461.Name = "xrLabel461";
            this.xrLabel461.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel461.SizeF = new System.Drawing.SizeF(75.15631F, 17.18458F);
            this.xrLabel461.Text = "Base cover:";
            // 
            // xrLabel462
            // 
            this.xrLabel462.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CoverBase")});
            this.xrLabel462.Dpi = 100F;
            this.xrLabel462.LocationFloat = new DevExpress.Utils.PointFloat(288.6558F, 19.09943F);
            this.xrLabel462.Name = "xrLabel462";
            this.xrLabel462.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel462.SizeF = new System.Drawing.SizeF(54.4037F, 17.18458F);
            // 
            // xrLabel463
            // 
            this.xrLabel463.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel463.Dpi = 100F;
            this.xrLabel463.LocationFloat = new DevExpress.Utils.PointFloat(343.0597F, 19.09964F);
            this.xrLabel463.Name = "xrLabel463";
            this.xrLabel463.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel463.SizeF = new System.Drawing.SizeF(33.3981F, 17.18445F);
            // 
            // xrLabel464
            // 
            this.xrLabel464.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel464.Dpi = 100F;
            this.xrLabel464.LocationFloat = new DevExpress.Utils.PointFloat(507.0775F, 19.09964F);
            this.xrLabel464.Name = "xrLabel464";
            this.xrLabel464.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel464.SizeF = new System.Drawing.SizeF(34.04004F, 17.18445F);
            // 
            // xrLabel465
            // 
            this.xrLabel465.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CoverEdge")});
            this.xrLabel465.Dpi = 100F;
            this.xrLabel465.LocationFloat = new DevExpress.Utils.PointFloat(452.6552F, 19.09943F);
            this.xrLabel465.Name = "xrLabel465";
            this.xrLabel465.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel465.SizeF = new System.Drawing.SizeF(53.55173F, 17.18458F);
            // 
            // xrLabel530
            // 
            this.xrLabel530.Dpi = 100F;
            this.xrLabel530.LocationFloat = new DevExpress.Utils.PointFloat(380.4748F, 19.09968F);
            this.xrLabel530.Name = "xrLabel530";
            this.xrLabel530.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel530.SizeF = new System.Drawing.SizeF(71.39243F, 17.18445F);
            this.xrLabel530.Text = "End cover:";
            // 
            // xrLabel470
            // 
            this.xrLabel470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.IsTorquedAnchor")});
            this.xrLabel470.Dpi = 100F;
            this.xrLabel470.LocationFloat = new DevExpress.Utils.PointFloat(213.9832F, 0.0995636F);
            this.xrLabel470.Name = "xrLabel470";
            this.xrLabel470.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel470.SizeF = new System.Drawing.SizeF(347.3463F, 18.99999F);
            // 
            // xrLabel468
            // 
            this.xrLabel468.Dpi = 100F;
            this.xrLabel468.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel468.LocationFloat = new DevExpress.Utils.PointFloat(7.749653F, 0.0995636F);
            this.xrLabel468.Name = "xrLabel468";
            this.xrLabel468.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel468.SizeF = new System.Drawing.SizeF(186.5001F, 18.99999F);
            this.xrLabel468.Text = "Torqued Anchor Bolt:";
            // 
            // xrLabel469
            // 
            this.xrLabel469.Dpi = 100F;
            this.xrLabel469.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel469.LocationFloat = new DevExpress.Utils.PointFloat(7.749653F, 17.88228F);
            this.xrLabel469.Name = "xrLabel469";
            this.xrLabel469.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel469.SizeF = new System.Drawing.SizeF(186.5001F, 17.18458F);
            this.xrLabel469.Text = "Concrete Covers:";


            // 
            // SubBand7
            // 
            this.SubBand7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrLabel584,
            this.xrLabel585,
            this.xrLabel18,
            this.xrLabel576,
            this.xrLabel575,
            this.xrLabel566,
            this.xrLabel559,
            this.xrLine111,
            this.xrLine110,
            this.xrLabel482});
            this.SubBand7.Dpi = 100F;
            this.SubBand7.HeightF = 115.6269F;
            this.SubBand7.Name = "SubBand7";
            this.SubBand7.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel15
            // 
            this.xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EquipmentCenterofGravityforReport")});
            this.xrLabel15.Dpi = 100F;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(123.9997F, 68.00181F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(393.7446F, 23F);
            // 
            // xrLabel584
            // 
            this.xrLabel584.Dpi = 100F;
            this.xrLabel584.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 22.00184F);
            this.xrLabel584.Name = "xrLabel584";
            this.xrLabel584.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel584.SizeF = new System.Drawing.SizeF(89.99973F, 22.99998F);
            this.xrLabel584.Text = "Weight, Wp:";
            // 
            // xrLabel585
            // 
            this.xrLabel585.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.EQWeight")});
            this.xrLabel585.Dpi = 100F;
            this.xrLabel585.LocationFloat = new DevExpress.Utils.PointFloat(123.9997F, 22.00187F);
            this.xrLabel585.Name = "xrLabel585";
            this.xrLabel585.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel585.SizeF = new System.Drawing.SizeF(94.25014F, 22.99999F);
            // 
            // xrLabel18
            // 
            this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EquipmentDimentionsforReport")});
            this.xrLabel18.Dpi = 100F;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(123.9997F, 45.00186F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(393.7446F, 22.99999F);
            // 
            // xrLabel576
            // 
            this.xrLabel576.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.EQ_Surface.Name")});
            this.xrLabel576.Dpi = 100F;
            this.xrLabel576.LocationFloat = new DevExpress.Utils.PointFloat(123.9997F, 91.00189F);
            this.xrLabel576.Name = "xrLabel576";
            this.xrLabel576.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel576.SizeF = new System.Drawing.SizeF(117.1976F, 23F);
            // 
            // xrLabel575
            // 
            this.xrLabel575.Dpi = 100F;
            this.xrLabel575.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 91.00176F);
            this.xrLabel575.Name = "xrLabel575";
            this.xrLabel575.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel575.SizeF = new System.Drawing.SizeF(114.7498F, 23.00001F);
            this.xrLabel575.Text = "Surface:";
            // 
            // xrLabel566
            // 
            this.xrLabel566.Dpi = 100F;
            this.xrLabel566.LocationFloat = new DevExpress.Utils.PointFloat(9.249942F, 68.00181F);
            this.xrLabel566.Name = "xrLabel566";
            this.xrLabel566.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel566.SizeF = new System.Drawing.SizeF(114.7498F, 23F);
            this.xrLabel566.Text = "Center of Gravity:";
            // 
            // xrLabel559
            // 
            this.xrLabel559.Dpi = 100F;
            this.xrLabel559.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 45.00179F);
            this.xrLabel559.Name = "xrLabel559";
            this.xrLabel559.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel559.SizeF = new System.Drawing.SizeF(89.74976F, 23F);
            this.xrLabel559.Text = "Dimensions:";
            // 
            // xrLine111
            // 
            this.xrLine111.Dpi = 100F;
            this.xrLine111.LocationFloat = new DevExpress.Utils.PointFloat(0.7500005F, 18.41667F);
            this.xrLine111.Name = "xrLine111";
            this.xrLine111.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine110
            // 
            this.xrLine110.Dpi = 100F;
            this.xrLine110.LocationFloat = new DevExpress.Utils.PointFloat(0.7500005F, 15.41667F);
            this.xrLine110.Name = "xrLine110";
            this.xrLine110.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel482
            // 
            this.xrLabel482.Dpi = 100F;
            this.xrLabel482.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel482.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel482.Name = "xrLabel482";
            this.xrLabel482.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel482.SizeF = new System.Drawing.SizeF(649.3333F, 15F);
            this.xrLabel482.Text = " 5. Equipment Information";

            // 
            // SubBand8
            // 
            this.SubBand8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel819,
            this.xrLabel769,
            this.xrLabel759,
            this.xrLabel760,
            this.xrLabel761,
            this.xrLabel762,
            this.xrLabel763,
            this.xrLabel398,
            this.xrLabel413,
            this.xrLabel414,
            this.xrLabel456,
            this.xrLabel758,
            this.xrLine105,
            this.xrLabel551,
            this.xrLabel550,
            this.xrLabel477,
            this.xrLine104,
            this.xrLabel476,
            this.xrLabel475,
            this.xrLabel474,
            this.xrLabel473,
            this.xrLabel472,
            this.xrLine109,
            this.xrLine108,
            this.xrLabel478,
            this.xrLabel305,
            this.xrLabel308,
            this.xrLabel845});
            this.SubBand8.Dpi = 100F;
            this.SubBand8.HeightF = 109.2707F;
            this.SubBand8.Name = "SubBand8";

            // 
            // xrLabel819
            // 
            this.xrLabel819.Dpi = 100F;
            this.xrLabel819.LocationFloat = new DevExpress.Utils.PointFloat(470.8886F, 50.27082F);
            this.xrLabel819.Name = "xrLabel819";
            this.xrLabel819.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel819.SizeF = new System.Drawing.SizeF(32.68896F, 20.00001F);
            this.xrLabel819.Text = "(%)";
            // 
            // xrLabel769
            // 
            this.xrLabel769.Dpi = 100F;
            this.xrLabel769.FormattingRules.Add(this.SummaryTensionConcreteBreakoutControlsCheck);
            this.xrLabel769.LocationFloat = new DevExpress.Utils.PointFloat(560.0257F, 90.27074F);
            this.xrLabel769.Name = "xrLabel769";
            this.xrLabel769.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel769.SizeF = new System.Drawing.SizeF(71.08148F, 18.99994F);
            this.xrLabel769.StylePriority.UseBorders = false;
            this.xrLabel769.Text = "Controlling";
            // 
            // SummaryTensionConcreteBreakoutControlsCheck
            // 
            this.SummaryTensionConcreteBreakoutControlsCheck.Condition = "[CalculationResult.TensionConcreteBreakoutControlsCheckforReport]!=true";
            this.SummaryTensionConcreteBreakoutControlsCheck.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SummaryTensionConcreteBreakoutControlsCheck.Name = "SummaryTensionConcreteBreakoutControlsCheck";
            // 
            // xrLabel759
            // 
            this.xrLabel759.Dpi = 100F;
        }
    }
}
