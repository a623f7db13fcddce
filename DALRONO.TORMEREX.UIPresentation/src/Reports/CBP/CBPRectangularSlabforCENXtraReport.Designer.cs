namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    partial class CBPRectangularSlabforCENXtraReport
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4() {
            this.xrLabel515.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel515.Dpi = 100F;
            this.xrLabel515.LocationFloat = new DevExpress.Utils.PointFloat(324.7612F, 182F);
            this.xrLabel515.Name = "xrLabel515";
            this.xrLabel515.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel515.SizeF = new System.Drawing.SizeF(31.0661F, 22.99998F);
            // 
            // xrLabel514
            // 
            this.xrLabel514.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.BasePlateThickness")});
            this.xrLabel514.Dpi = 100F;
            this.xrLabel514.LocationFloat = new DevExpress.Utils.PointFloat(276.4304F, 182F);
            this.xrLabel514.Name = "xrLabel514";
            this.xrLabel514.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel514.SizeF = new System.Drawing.SizeF(47.70419F, 22.99998F);
            // 
            // xrLabel513
            // 
            this.xrLabel513.Dpi = 100F;
            this.xrLabel513.LocationFloat = new DevExpress.Utils.PointFloat(200.9836F, 182F);
            this.xrLabel513.Name = "xrLabel513";
            this.xrLabel513.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel513.SizeF = new System.Drawing.SizeF(75.44679F, 23F);
            this.xrLabel513.Text = "Thickness";
            // 
            // xrLabel512
            // 
            this.xrLabel512.Dpi = 100F;
            this.xrLabel512.LocationFloat = new DevExpress.Utils.PointFloat(36.4699F, 182F);
            this.xrLabel512.Name = "xrLabel512";
            this.xrLabel512.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel512.SizeF = new System.Drawing.SizeF(63.44679F, 23F);
            this.xrLabel512.Text = "Sizing";
            // 
            // xrLabel511
            // 
            this.xrLabel511.Dpi = 100F;
            this.xrLabel511.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel511.LocationFloat = new DevExpress.Utils.PointFloat(10.75003F, 160F);
            this.xrLabel511.Name = "xrLabel511";
            this.xrLabel511.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel511.SizeF = new System.Drawing.SizeF(99.5059F, 23F);
            this.xrLabel511.Text = "Base Plate:";
            // 
            // xrLabel506
            // 
            this.xrLabel506.Dpi = 100F;
            this.xrLabel506.LocationFloat = new DevExpress.Utils.PointFloat(36.4699F, 142F);
            this.xrLabel506.Name = "xrLabel506";
            this.xrLabel506.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel506.SizeF = new System.Drawing.SizeF(152.9969F, 23F);
            this.xrLabel506.Text = "Edge";
            // 
            // xrLabel502
            // 
            this.xrLabel502.Dpi = 100F;
            this.xrLabel502.LocationFloat = new DevExpress.Utils.PointFloat(200.4999F, 121F);
            this.xrLabel502.Name = "xrLabel502";
            this.xrLabel502.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel502.SizeF = new System.Drawing.SizeF(67.32967F, 23.00002F);
            this.xrLabel502.Text = "Tension";
            this.xrLabel502.Visible = false;
            // 
            // xrLabel503
            // 
            this.xrLabel503.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.R_SpacingN.Name")});
            this.xrLabel503.Dpi = 100F;
            this.xrLabel503.LocationFloat = new DevExpress.Utils.PointFloat(199.1313F, 120.9998F);
            this.xrLabel503.Name = "xrLabel503";
            this.xrLabel503.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel503.SizeF = new System.Drawing.SizeF(219.4862F, 21.00026F);
            // 
            // xrLabel504
            // 
            this.xrLabel504.Dpi = 100F;
            this.xrLabel504.LocationFloat = new DevExpress.Utils.PointFloat(421.5481F, 120.9998F);
            this.xrLabel504.Name = "xrLabel504";
            this.xrLabel504.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel504.SizeF = new System.Drawing.SizeF(55.32964F, 23.00001F);
            this.xrLabel504.Text = "Shear";
            this.xrLabel504.Visible = false;
            // 
            // xrLabel505
            // 
            this.xrLabel505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelectedSpacingShear.Name")});
            this.xrLabel505.Dpi = 100F;
            this.xrLabel505.LocationFloat = new DevExpress.Utils.PointFloat(468.8777F, 120.9998F);
            this.xrLabel505.Name = "xrLabel505";
            this.xrLabel505.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel505.SizeF = new System.Drawing.SizeF(173.904F, 22.99998F);
            this.xrLabel505.Visible = false;
            // 
            // xrLabel501
            // 
            this.xrLabel501.Dpi = 100F;
            this.xrLabel501.LocationFloat = new DevExpress.Utils.PointFloat(36.4699F, 121F);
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
            this.xrLabel500.LocationFloat = new DevExpress.Utils.PointFloat(200.3474F, 142F);
            this.xrLabel500.Name = "xrLabel500";
            this.xrLabel500.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel500.SizeF = new System.Drawing.SizeF(318.4678F, 23.00001F);
            // 
            // xrLabel499
            // 
            this.xrLabel499.Dpi = 100F;
            this.xrLabel499.LocationFloat = new DevExpress.Utils.PointFloat(36.4699F, 42F);
            this.xrLabel499.Name = "xrLabel499";
            this.xrLabel499.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel499.SizeF = new System.Drawing.SizeF(63.44678F, 20.91665F);
            this.xrLabel499.Text = "Type";
            // 
            // xrLabel452
            // 
            this.xrLabel452.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetric")});
            this.xrLabel452.Dpi = 100F;
            this.xrLabel452.LocationFloat = new DevExpress.Utils.PointFloat(259.2985F, 60.83332F);
            this.xrLabel452.Name = "xrLabel452";
            this.xrLabel452.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel452.SizeF = new System.Drawing.SizeF(77.67435F, 23F);
            // 
            // xrLabel453
            // 
            this.xrLabel453.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength")});
            this.xrLabel453.Dpi = 100F;
            this.xrLabel453.LocationFloat = new DevExpress.Utils.PointFloat(200.9836F, 60.83332F);
            this.xrLabel453.Name = "xrLabel453";
            this.xrLabel453.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel453.SizeF = new System.Drawing.SizeF(58.3149F, 22.99999F);
            // 
            // xrLabel454
            // 
            this.xrLabel454.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedState.Name")});
            this.xrLabel454.Dpi = 100F;
            this.xrLabel454.LocationFloat = new DevExpress.Utils.PointFloat(201.4673F, 39.91664F);
            this.xrLabel454.Name = "xrLabel454";
            this.xrLabel454.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel454.SizeF = new System.Drawing.SizeF(64.3842F, 23.00001F);
            // 
            // xrLabel455
            // 
            this.xrLabel455.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialType")});
            this.xrLabel455.Dpi = 100F;
            this.xrLabel455.LocationFloat = new DevExpress.Utils.PointFloat(266.0273F, 39.91663F);
            this.xrLabel455.Name = "xrLabel455";
            this.xrLabel455.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel455.SizeF = new System.Drawing.SizeF(253.4241F, 23F);
            // 
            // xrLabel457
            // 
            this.xrLabel457.Dpi = 100F;
            this.xrLabel457.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel457.LocationFloat = new DevExpress.Utils.PointFloat(12.25034F, 80.99998F);
            this.xrLabel457.Name = "xrLabel457";
            this.xrLabel457.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel457.SizeF = new System.Drawing.SizeF(135.0354F, 23F);
            this.xrLabel457.Text = "Reinforcement:";
            // 
            // SubBand5
            // 
            this.SubBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel531,
            this.xrLabel532,
            this.xrLabel533,
            this.xrLabel534,
            this.xrLabel535,
            this.xrLabel536,
            this.xrLabel447});
            this.SubBand5.Dpi = 100F;
            this.SubBand5.FormattingRules.Add(this.ShowonlyforAdhesive);
            this.SubBand5.HeightF = 36.45833F;
            this.SubBand5.Name = "SubBand5";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_Sus_Bond")});
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(201.4673F, 17.87491F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(74.15628F, 17.87488F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(11.56505F, 17.87491F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(186.8054F, 17.87488F);
            this.xrLabel1.Text = "Sustained Loading:";
            // 
            // xrLabel531
            // 
            this.xrLabel531.Dpi = 100F;
            this.xrLabel531.LocationFloat = new DevExpress.Utils.PointFloat(343.8699F, 0F);
            this.xrLabel531.Name = "xrLabel531";
            this.xrLabel531.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel531.SizeF = new System.Drawing.SizeF(76.51889F, 17.875F);
            this.xrLabel531.Text = "Short Term:";
            // 
            // xrLabel532
            // 
            this.xrLabel532.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.ShortTerm")});
            this.xrLabel532.Dpi = 100F;
            this.xrLabel532.LocationFloat = new DevExpress.Utils.PointFloat(416.0504F, 0F);
            this.xrLabel532.Name = "xrLabel532";
            this.xrLabel532.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel532.SizeF = new System.Drawing.SizeF(56.55182F, 17.875F);
            // 
            // xrLabel533
            // 
            this.xrLabel533.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Farenheit")});
            this.xrLabel533.Dpi = 100F;
            this.xrLabel533.LocationFloat = new DevExpress.Utils.PointFloat(467.393F, 0F);
            this.xrLabel533.Name = "xrLabel533";
            this.xrLabel533.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel533.SizeF = new System.Drawing.SizeF(27.134F, 17.875F);
            // 
            // xrLabel534
            // 
            this.xrLabel534.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Farenheit")});
            this.xrLabel534.Dpi = 100F;
            this.xrLabel534.LocationFloat = new DevExpress.Utils.PointFloat(309.1909F, 0F);
            this.xrLabel534.Name = "xrLabel534";
            this.xrLabel534.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel534.SizeF = new System.Drawing.SizeF(23.36084F, 17.87486F);
            // 
            // xrLabel535
            // 
            this.xrLabel535.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.LongTerm")});
            this.xrLabel535.Dpi = 100F;
            this.xrLabel535.LocationFloat = new DevExpress.Utils.PointFloat(270.0596F, 0F);
            this.xrLabel535.Name = "xrLabel535";
            this.xrLabel535.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel535.SizeF = new System.Drawing.SizeF(46.79425F, 17.87488F);
            // 
            // xrLabel536
            // 
            this.xrLabel536.Dpi = 100F;
            this.xrLabel536.LocationFloat = new DevExpress.Utils.PointFloat(200.9724F, 0F);
            this.xrLabel536.Name = "xrLabel536";
            this.xrLabel536.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel536.SizeF = new System.Drawing.SizeF(75.87437F, 17.87488F);
            this.xrLabel536.Text = "Long Term:";
            // 
            // xrLabel447
            // 
            this.xrLabel447.Dpi = 100F;
            this.xrLabel447.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel447.LocationFloat = new DevExpress.Utils.PointFloat(9.666774F, 0F);
            this.xrLabel447.Name = "xrLabel447";
            this.xrLabel447.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel447.SizeF = new System.Drawing.SizeF(168.9317F, 17.87488F);
            this.xrLabel447.Text = "Max. Service Temperature:";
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
            this.xrLabel539,
            this.xrLabel538,
            this.xrLabel537,
            this.xrLabel543,
            this.xrLabel544,
            this.xrLabel545,
            this.xrLabel540,
            this.xrLabel541,
            this.xrLabel542,
            this.xrPictureBox23,
            this.xrLine107,
            this.xrLine106,
            this.xrLabel471});
            this.SubBand6.Dpi = 100F;
            this.SubBand6.HeightF = 268.7022F;
            this.SubBand6.KeepTogether = true;
            this.SubBand6.Name = "SubBand6";
            // 
            // xrLabel539
            // 
            this.xrLabel539.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel539.Dpi = 100F;
            this.xrLabel539.LocationFloat = new DevExpress.Utils.PointFloat(422.0076F, 245.5355F);
            this.xrLabel539.Name = "xrLabel539";
            this.xrLabel539.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel539.SizeF = new System.Drawing.SizeF(30.2848F, 22.99997F);
            this.xrLabel539.Visible = false;
            // 
            // xrLabel538
            // 
            this.xrLabel538.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Hmin", "{0:#0.000}")});
            this.xrLabel538.Dpi = 100F;
            this.xrLabel538.LocationFloat = new DevExpress.Utils.PointFloat(360.0637F, 245.5355F);
            this.xrLabel538.Name = "xrLabel538";
            this.xrLabel538.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel538.SizeF = new System.Drawing.SizeF(57.17707F, 23F);
            this.xrLabel538.Visible = false;
            // 
            // xrLabel537
            // 
            this.xrLabel537.ControlKey = "abel537";
            this.xrLabel537.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HminLabel")});
            this.xrLabel537.Dpi = 100F;
            this.xrLabel537.LocalizationKey = "abel537";
            this.xrLabel537.LocationFloat = new DevExpress.Utils.PointFloat(316.0131F, 245.5355F);
            this.xrLabel537.Multiline = true;
            this.xrLabel537.Name = "xrLabel537";
            this.xrLabel537.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel537.SizeF = new System.Drawing.SizeF(45.15628F, 23F);
            this.xrLabel537.Visible = false;
            // 
            // xrLabel543
            // 
            this.xrLabel543.ControlKey = "abel543";
            this.xrLabel543.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SminLabel")});
            this.xrLabel543.Dpi = 100F;
            this.xrLabel543.LocalizationKey = "abel543";
            this.xrLabel543.LocationFloat = new DevExpress.Utils.PointFloat(154.9502F, 245.5356F);
            this.xrLabel543.Multiline = true;
            this.xrLabel543.Name = "xrLabel543";
            this.xrLabel543.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel543.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            this.xrLabel543.Visible = false;
            // 
            // xrLabel544
            // 
            this.xrLabel544.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "A_Smin", "{0:#0.000}")});
            this.xrLabel544.Dpi = 100F;
            this.xrLabel544.LocationFloat = new DevExpress.Utils.PointFloat(199.6133F, 245.5356F);
            this.xrLabel544.Name = "xrLabel544";
            this.xrLabel544.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel544.SizeF = new System.Drawing.SizeF(47.42227F, 23F);
            this.xrLabel544.Visible = false;
            // 
            // xrLabel545
            // 
            this.xrLabel545.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel545.Dpi = 100F;
            this.xrLabel545.LocationFloat = new DevExpress.Utils.PointFloat(249.4607F, 245.5356F);
            this.xrLabel545.Name = "xrLabel545";
            this.xrLabel545.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel545.SizeF = new System.Drawing.SizeF(30.29205F, 22.99997F);
            this.xrLabel545.Visible = false;
            // 
            // xrLabel540
            // 
            this.xrLabel540.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel540.Dpi = 100F;
            this.xrLabel540.LocationFloat = new DevExpress.Utils.PointFloat(102.3256F, 245.5356F);
            this.xrLabel540.Name = "xrLabel540";
            this.xrLabel540.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel540.SizeF = new System.Drawing.SizeF(30.64355F, 22.99997F);
            this.xrLabel540.Visible = false;
            // 
            // xrLabel541
            // 
            this.xrLabel541.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "A_Cmin", "{0:#0.000}")});
            this.xrLabel541.Dpi = 100F;
            this.xrLabel541.LocationFloat = new DevExpress.Utils.PointFloat(49.23072F, 245.5357F);
            this.xrLabel541.Name = "xrLabel541";
            this.xrLabel541.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel541.SizeF = new System.Drawing.SizeF(51.73419F, 23F);
            this.xrLabel541.Visible = false;
            // 
            // xrLabel542
            // 
            this.xrLabel542.ControlKey = "abel542";
            this.xrLabel542.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CminLabel")});
            this.xrLabel542.Dpi = 100F;
            this.xrLabel542.LocalizationKey = "abel542";
            this.xrLabel542.LocationFloat = new DevExpress.Utils.PointFloat(7.149521F, 245.5356F);
            this.xrLabel542.Multiline = true;
            this.xrLabel542.Name = "xrLabel542";
            this.xrLabel542.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel542.SizeF = new System.Drawing.SizeF(46.18042F, 23F);
            this.xrLabel542.Visible = false;
            // 
            // xrPictureBox23
            // 
            this.xrPictureBox23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "VisualImage")});
            this.xrPictureBox23.Dpi = 100F;
            this.xrPictureBox23.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox23.LocationFloat = new DevExpress.Utils.PointFloat(3.000037F, 34.29769F);
            this.xrPictureBox23.Name = "xrPictureBox23";
            this.xrPictureBox23.SizeF = new System.Drawing.SizeF(644.7562F, 211.2379F);
            this.xrPictureBox23.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLine107
            // 
            this.xrLine107.Dpi = 100F;
            this.xrLine107.LocationFloat = new DevExpress.Utils.PointFloat(0.750023F, 16.71429F);
            this.xrLine107.Name = "xrLine107";
            this.xrLine107.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine106
            // 
            this.xrLine106.Dpi = 100F;
            this.xrLine106.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.71436F);
            this.xrLine106.Name = "xrLine106";
            this.xrLine106.SizeF = new System.Drawing.SizeF(649.3333F, 2.083334F);
            // 
            // xrLabel471
            // 
            this.xrLabel471.Dpi = 100F;
            this.xrLabel471.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel471.LocationFloat = new DevExpress.Utils.PointFloat(0.5833943F, 0F);
            this.xrLabel471.Name = "xrLabel471";
            this.xrLabel471.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel471.SizeF = new System.Drawing.SizeF(648.7499F, 16.71429F);
            this.xrLabel471.Text = " 5. Geometric Conditions";
            // 
            // SubBand7
            // 
            this.SubBand7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.xrLabel552,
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
            this.SubBand7.Dpi = 100F;
            this.SubBand7.HeightF = 109.2707F;
            this.SubBand7.Name = "SubBand7";
            // 
            // xrLabel769
            // 
            this.xrLabel769.Dpi = 100F;
            this.xrLabel769.FormattingRules.Add(this.SummaryTensionConcreteBreakoutControlsCheck);
            this.xrLabel769.LocationFloat = new DevExpress.Utils.PointFloat(567.0764F, 90.2707F);
            this.xrLabel769.Name = "xrLabel769";
            this.xrLabel769.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel769.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel769.StylePriority.UseBorders = false;
            this.xrLabel769.Text = "Controls";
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
            this.xrLabel759.FormattingRules.Add(this.SummaryTensionConcreteBreakoutStatusOK);
            this.xrLabel759.LocationFloat = new DevExpress.Utils.PointFloat(500.2807F, 90.27068F);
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
            this.xrLabel760.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 90.27074F);
            this.xrLabel760.Name = "xrLabel760";
            this.xrLabel760.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel760.SizeF = new System.Drawing.SizeF(89.72903F, 18.99994F);
            this.xrLabel760.StylePriority.UseBorders = false;
            // 
            // xrLabel761
            // 
            this.xrLabel761.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Breakout", "{0:f}")});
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Breakout", "{0:f}")});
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Steel", "{0:f}")});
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Steel", "{0:f}")});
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
            this.xrLabel456.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 71.27075F);
            this.xrLabel456.Name = "xrLabel456";
            this.xrLabel456.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel456.SizeF = new System.Drawing.SizeF(89.72903F, 18.99994F);
            this.xrLabel456.StylePriority.UseBorders = false;
            // 
            // xrLabel758
            // 
            this.xrLabel758.Dpi = 100F;
            this.xrLabel758.FormattingRules.Add(this.SummaryTensionSteelStrengthStatusOK);
            this.xrLabel758.LocationFloat = new DevExpress.Utils.PointFloat(500.0368F, 71.27079F);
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
            // xrLabel552
            // 
            this.xrLabel552.Dpi = 100F;
            this.xrLabel552.LocationFloat = new DevExpress.Utils.PointFloat(566.7318F, 50.97923F);
            this.xrLabel552.Name = "xrLabel552";
            this.xrLabel552.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel552.SizeF = new System.Drawing.SizeF(56.94147F, 19.99989F);
            this.xrLabel552.StylePriority.UseBorders = false;
            this.xrLabel552.Text = "Critical";
            // 
            // xrLabel551
            // 
            this.xrLabel551.Dpi = 100F;
            this.xrLabel551.LocationFloat = new DevExpress.Utils.PointFloat(498.2807F, 50.97906F);
            this.xrLabel551.Name = "xrLabel551";
            this.xrLabel551.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel551.SizeF = new System.Drawing.SizeF(59.33734F, 20.00002F);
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
            this.xrLabel476.LocationFloat = new DevExpress.Utils.PointFloat(407.8817F, 50.9789F);
            this.xrLabel476.Name = "xrLabel476";
            this.xrLabel476.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel476.SizeF = new System.Drawing.SizeF(88.2536F, 20.00001F);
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
            this.xrLabel472.LocationFloat = new DevExpress.Utils.PointFloat(11.41697F, 29.97907F);
            this.xrLabel472.Name = "xrLabel472";
            this.xrLabel472.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel472.SizeF = new System.Drawing.SizeF(613.9228F, 20.7084F);
            this.xrLabel472.StylePriority.UseBorders = false;
            this.xrLabel472.Text = "Tension Loading";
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
            this.xrLabel478.LocationFloat = new DevExpress.Utils.PointFloat(0.7500172F, 0F);
            this.xrLabel478.Name = "xrLabel478";
            this.xrLabel478.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel478.SizeF = new System.Drawing.SizeF(647.2501F, 18.64036F);
            this.xrLabel478.Text = " 6. Summary Results";
            // 
            // xrLabel305
            // 
            this.xrLabel305.Dpi = 100F;
            this.xrLabel305.FormattingRules.Add(this.SummaryTensionSteelStrengthStatusNotOK);
            this.xrLabel305.LocationFloat = new DevExpress.Utils.PointFloat(500.9955F, 71.27081F);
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
            this.xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(500.4535F, 90.27068F);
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
            this.xrLabel845.LocationFloat = new DevExpress.Utils.PointFloat(567.0764F, 71.27081F);
            this.xrLabel845.Name = "xrLabel845";
            this.xrLabel845.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel845.SizeF = new System.Drawing.SizeF(57.08072F, 18.99995F);
            this.xrLabel845.StylePriority.UseBorders = false;
            this.xrLabel845.Text = "Controls";
            // 
            // SummaryTensionSteelStrengthControlsCheck
            // 
            this.SummaryTensionSteelStrengthControlsCheck.Condition = "[CalculationResult.TensionSteelStrengthControlsCheckforReport]!=true";
        }
        #endregion
    }
}
