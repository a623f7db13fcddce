#pragma warning disable 1591

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME {
    partial class BaseMountedXtraReport {
    
        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();

            // 
            // xrLine93
            // 
            this.xrLine93.LocationFloat = new DevExpress.Utils.PointFloat(1.33334F, 126.2919F);
            this.xrLine93.Name = "xrLine93";
            this.xrLine93.SizeF = new System.Drawing.SizeF(439.8694F, 3.709824F);
            // 
            // xrPictureBox76
            // 
            this.xrPictureBox76.Dpi = 100F;
            this.xrPictureBox76.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox76.Image")));
            this.xrPictureBox76.LocationFloat = new DevExpress.Utils.PointFloat(342.6039F, 134.0017F);
            this.xrPictureBox76.Name = "xrPictureBox76";
            this.xrPictureBox76.SizeF = new System.Drawing.SizeF(91.43616F, 80.92284F);
            this.xrPictureBox76.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel914
            // 
            this.xrLabel914.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.CriticalAngle")});
            this.xrLabel914.Dpi = 100F;
            this.xrLabel914.LocationFloat = new DevExpress.Utils.PointFloat(278.5001F, 134.0016F);
            this.xrLabel914.Name = "xrLabel914";
            this.xrLabel914.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel914.SizeF = new System.Drawing.SizeF(47.02075F, 22.99997F);
            // 
            // xrLabel913
            // 
            this.xrLabel913.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.CriticalLoading")});
            this.xrLabel913.Dpi = 100F;
            this.xrLabel913.LocationFloat = new DevExpress.Utils.PointFloat(112.8527F, 134.0017F);
            this.xrLabel913.Name = "xrLabel913";
            this.xrLabel913.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel913.SizeF = new System.Drawing.SizeF(70.61374F, 23.00001F);
            // 
            // xrLabel912
            // 
            this.xrLabel912.Dpi = 100F;
            this.xrLabel912.LocationFloat = new DevExpress.Utils.PointFloat(188.9858F, 134.0017F);
            this.xrLabel912.Name = "xrLabel912";
            this.xrLabel912.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel912.SizeF = new System.Drawing.SizeF(88.1685F, 23.00002F);
            this.xrLabel912.Text = "Critical Angle";
            // 
            // xrLabel911
            // 
            this.xrLabel911.Dpi = 100F;
            this.xrLabel911.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 134.0017F);
            this.xrLabel911.Name = "xrLabel911";
            this.xrLabel911.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel911.SizeF = new System.Drawing.SizeF(102.4818F, 23.00002F);
            this.xrLabel911.Text = "Critical Loading";
            // 
            // xrLabel579
            // 
            this.xrLabel579.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.L_ReversalY", "{0}%")});
            this.xrLabel579.Dpi = 100F;
            this.xrLabel579.LocationFloat = new DevExpress.Utils.PointFloat(380.3322F, 91.00176F);
            this.xrLabel579.Name = "xrLabel579";
            this.xrLabel579.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel579.SizeF = new System.Drawing.SizeF(54.51837F, 23.00001F);
            // 
            // xrLabel578
            // 
            this.xrLabel578.Dpi = 100F;
            this.xrLabel578.LocationFloat = new DevExpress.Utils.PointFloat(302.9648F, 91.00189F);
            this.xrLabel578.Name = "xrLabel578";
            this.xrLabel578.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel578.SizeF = new System.Drawing.SizeF(77.3674F, 23.00001F);
            this.xrLabel578.Text = "Y-Direction";
            // 
            // xrLabel577
            // 
            this.xrLabel577.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.L_ReversalX", "{0}%")});
            this.xrLabel577.Dpi = 100F;
            this.xrLabel577.LocationFloat = new DevExpress.Utils.PointFloat(230.4142F, 91.00176F);
            this.xrLabel577.Name = "xrLabel577";
            this.xrLabel577.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel577.SizeF = new System.Drawing.SizeF(53.49498F, 23F);
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(147.4509F, 91.00176F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(82.96327F, 23F);
            this.xrLabel20.Text = "X-Direction";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Dpi = 100F;
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 91.00176F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(129.5226F, 23.00001F);
            this.xrLabel23.Text = "Load Reversal";
            // 
            // xrLabel24
            // 
            this.xrLabel24.Dpi = 100F;
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(9.249942F, 68.00181F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(39.15446F, 23F);
            this.xrLabel24.Text = "Muz";
            // 
            // xrLabel567
            // 
            this.xrLabel567.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Muz", "{0:#0.00}")});
            this.xrLabel567.Dpi = 100F;
            this.xrLabel567.LocationFloat = new DevExpress.Utils.PointFloat(48.40441F, 68.00181F);
            this.xrLabel567.Name = "xrLabel567";
            this.xrLabel567.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel567.SizeF = new System.Drawing.SizeF(68.07372F, 23F);
            // 
            // xrLabel568
            // 
            this.xrLabel568.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetric")});
            this.xrLabel568.Dpi = 100F;
            this.xrLabel568.LocationFloat = new DevExpress.Utils.PointFloat(116.4781F, 68.00179F);
            this.xrLabel568.Name = "xrLabel568";
            this.xrLabel568.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel568.SizeF = new System.Drawing.SizeF(37.09359F, 22.99999F);
            // 
            // xrLabel569
            // 
            this.xrLabel569.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetric")});
            this.xrLabel569.Dpi = 100F;
            this.xrLabel569.LocationFloat = new DevExpress.Utils.PointFloat(268.0536F, 68.00178F);
            this.xrLabel569.Name = "xrLabel569";
            this.xrLabel569.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel569.SizeF = new System.Drawing.SizeF(34.10063F, 22.99999F);
            // 
            // xrLabel570
            // 
            this.xrLabel570.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Mux", "{0:#0.00}")});
            this.xrLabel570.Dpi = 100F;
            this.xrLabel570.LocationFloat = new DevExpress.Utils.PointFloat(188.6085F, 68.00181F);
            this.xrLabel570.Name = "xrLabel570";
            this.xrLabel570.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel570.SizeF = new System.Drawing.SizeF(79.4451F, 23F);
            // 
            // xrLabel571
            // 
            this.xrLabel571.Dpi = 100F;
            this.xrLabel571.LocationFloat = new DevExpress.Utils.PointFloat(147.4509F, 68.00181F);
            this.xrLabel571.Name = "xrLabel571";
            this.xrLabel571.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel571.SizeF = new System.Drawing.SizeF(40.90794F, 23F);
            this.xrLabel571.Text = "Mux";
            // 
            // xrLabel572
            // 
            this.xrLabel572.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetric")});
            this.xrLabel572.Dpi = 100F;
            this.xrLabel572.LocationFloat = new DevExpress.Utils.PointFloat(425.906F, 68.00179F);
            this.xrLabel572.Name = "xrLabel572";
            this.xrLabel572.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel572.SizeF = new System.Drawing.SizeF(37.65942F, 22.99999F);
            // 
            // xrLabel573
            // 
            this.xrLabel573.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Muy", "{0:#0.00}")});
            this.xrLabel573.Dpi = 100F;
            this.xrLabel573.LocationFloat = new DevExpress.Utils.PointFloat(337.7609F, 68.00179F);
            this.xrLabel573.Name = "xrLabel573";
            this.xrLabel573.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel573.SizeF = new System.Drawing.SizeF(88.14511F, 22.99999F);
            // 
            // xrLabel574
            // 
            this.xrLabel574.Dpi = 100F;
            this.xrLabel574.LocationFloat = new DevExpress.Utils.PointFloat(302.7969F, 68.00181F);
            this.xrLabel574.Name = "xrLabel574";
            this.xrLabel574.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel574.SizeF = new System.Drawing.SizeF(34.3374F, 23F);
            this.xrLabel574.Text = "Muy";
            // 
            // xrPictureBox41
            // 
            this.xrPictureBox41.Dpi = 100F;
            this.xrPictureBox41.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox41.Image")));
            this.xrPictureBox41.LocationFloat = new DevExpress.Utils.PointFloat(441.8777F, 23.12673F);
            this.xrPictureBox41.Name = "xrPictureBox41";
            this.xrPictureBox41.SizeF = new System.Drawing.SizeF(204.2888F, 148.3337F);
            this.xrPictureBox41.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(302.7969F, 45.00173F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(34.3374F, 23F);
            this.xrLabel25.Text = "Vuy";
            // 
            // xrLabel26
            // 
            this.xrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ForceYAxis", "{0:#0.00}")});
            this.xrLabel26.Dpi = 100F;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(337.7609F, 45.00173F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(79.0972F, 23F);
            // 
            // xrLabel565
            // 
            this.xrLabel565.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel565.Dpi = 100F;
            this.xrLabel565.LocationFloat = new DevExpress.Utils.PointFloat(416.8581F, 45.00176F);
            this.xrLabel565.Name = "xrLabel565";
            this.xrLabel565.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel565.SizeF = new System.Drawing.SizeF(23.34464F, 22.99998F);
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 100F;
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(147.4509F, 45.00186F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(41.15759F, 23F);
            this.xrLabel27.Text = "Vux";
            // 
            // xrLabel28
            // 
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ForceXAxis", "{0:#0.00}")});
            this.xrLabel28.Dpi = 100F;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(188.6085F, 45.00186F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(79.2211F, 23F);
            // 
            // xrLabel29
            // 
            this.xrLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel29.Dpi = 100F;
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(268.0536F, 45.00182F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(23.34464F, 22.99998F);
            // 
            // xrLine112
            // 
            this.xrLine112.Dpi = 100F;
            this.xrLine112.LocationFloat = new DevExpress.Utils.PointFloat(10.35668F, 37.91848F);
            this.xrLine112.Name = "xrLine112";
            this.xrLine112.SizeF = new System.Drawing.SizeF(156.46F, 4.083317F);
            // 
            // xrLabel30
            // 
            this.xrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel30.Dpi = 100F;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(122.8527F, 45.00181F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(23.34464F, 22.99998F);
            // 
            // xrLabel31
            // 
            this.xrLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ForceZAxis", "{0:#0.00}")});
            this.xrLabel31.Dpi = 100F;
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(48.40442F, 45.00179F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(75.53851F, 23F);
            // 
            // xrLabel32
            // 
            this.xrLabel32.Dpi = 100F;
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 45.00186F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(39.15443F, 23F);
            this.xrLabel32.Text = "Nu";
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.7500005F, 18.41667F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 100F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0.7500005F, 15.41667F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 100F;
            this.xrLabel33.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(649.3333F, 15F);
            this.xrLabel33.Text = " 8. Load Conditions";
            // 
            // xrLabel481
            // 
            this.xrLabel481.Dpi = 100F;
            this.xrLabel481.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel481.LocationFloat = new DevExpress.Utils.PointFloat(9.249969F, 23.12673F);
            this.xrLabel481.Name = "xrLabel481";
            this.xrLabel481.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel481.SizeF = new System.Drawing.SizeF(160.5357F, 17.79169F);
            this.xrLabel481.Text = "Design Loads / Actions";
            // 
            // SubBand16
            // 
            this.SubBand16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine115,
            this.xrLabel597,
            this.xrLabel598,
            this.xrLabel599,
            this.xrLabel594,
            this.xrLabel595,
            this.xrLabel596,
            this.xrLabel593,
            this.xrLabel592,
            this.xrLabel590,
            this.xrLabel591,
            this.xrLabel589,
            this.xrLine114,
            this.xrLine113,
            this.xrLabel588,
            this.xrLabel586,
            this.xrLabel587});
            this.SubBand16.Dpi = 100F;
            this.SubBand16.HeightF = 76.04166F;
            this.SubBand16.Name = "SubBand16";
            // 
            // xrLine115
            // 
            this.xrLine115.Dpi = 100F;
            this.xrLine115.LocationFloat = new DevExpress.Utils.PointFloat(319.7213F, 44.15625F);
            this.xrLine115.Name = "xrLine115";
            this.xrLine115.SizeF = new System.Drawing.SizeF(128.8581F, 2.083336F);
            // 
            // xrLabel597
            // 
            this.xrLabel597.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel597.Dpi = 100F;
            this.xrLabel597.LocationFloat = new DevExpress.Utils.PointFloat(568.3386F, 51.40625F);
            this.xrLabel597.Name = "xrLabel597";
            this.xrLabel597.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel597.SizeF = new System.Drawing.SizeF(28.63959F, 22.99998F);
            // 
            // xrLabel598
            // 
            this.xrLabel598.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorEccentricityY")});
            this.xrLabel598.Dpi = 100F;
            this.xrLabel598.LocationFloat = new DevExpress.Utils.PointFloat(501.0761F, 51.40625F);
            this.xrLabel598.Name = "xrLabel598";
            this.xrLabel598.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel598.SizeF = new System.Drawing.SizeF(67.04474F, 23F);
            // 
            // xrLabel599
            // 
            this.xrLabel599.Dpi = 100F;
            this.xrLabel599.LocationFloat = new DevExpress.Utils.PointFloat(469.1205F, 51.40625F);
            this.xrLabel599.Name = "xrLabel599";
            this.xrLabel599.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel599.SizeF = new System.Drawing.SizeF(30.66483F, 23F);
            this.xrLabel599.Text = "ey";
            // 
            // xrLabel594
            // 
            this.xrLabel594.Dpi = 100F;
            this.xrLabel594.LocationFloat = new DevExpress.Utils.PointFloat(320.7215F, 51.40625F);
            this.xrLabel594.Name = "xrLabel594";
            this.xrLabel594.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel594.SizeF = new System.Drawing.SizeF(30.66483F, 23F);
            this.xrLabel594.Text = "ex";
            // 
            // xrLabel595
            // 
            this.xrLabel595.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorEccentricityX")});
            this.xrLabel595.Dpi = 100F;
            this.xrLabel595.LocationFloat = new DevExpress.Utils.PointFloat(352.6772F, 51.40625F);
            this.xrLabel595.Name = "xrLabel595";
            this.xrLabel595.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel595.SizeF = new System.Drawing.SizeF(67.04474F, 23F);
            // 
            // xrLabel596
            // 
            this.xrLabel596.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel596.Dpi = 100F;
            this.xrLabel596.LocationFloat = new DevExpress.Utils.PointFloat(419.9398F, 51.40614F);
            this.xrLabel596.Name = "xrLabel596";
            this.xrLabel596.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel596.SizeF = new System.Drawing.SizeF(28.63959F, 22.99998F);
            // 
            // xrLabel593
            // 
            this.xrLabel593.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetric")});
            this.xrLabel593.Dpi = 100F;
            this.xrLabel593.LocationFloat = new DevExpress.Utils.PointFloat(267.9489F, 51.4062F);
            this.xrLabel593.Name = "xrLabel593";
            this.xrLabel593.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel593.SizeF = new System.Drawing.SizeF(34.72162F, 22.99998F);
            // 
            // xrLabel592
            // 
            this.xrLabel592.Dpi = 100F;
            this.xrLabel592.LocationFloat = new DevExpress.Utils.PointFloat(268.5468F, 28.40617F);
            this.xrLabel592.Name = "xrLabel592";
            this.xrLabel592.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel592.SizeF = new System.Drawing.SizeF(27.04166F, 22.99998F);
            this.xrLabel592.Text = "%";
            // 
            // xrLabel590
            // 
            this.xrLabel590.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.MaxConcreteCompressionStress", "{0:#0.000}")});
            this.xrLabel590.Dpi = 100F;
            this.xrLabel590.LocationFloat = new DevExpress.Utils.PointFloat(218.701F, 51.40625F);
            this.xrLabel590.Name = "xrLabel590";
            this.xrLabel590.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel590.SizeF = new System.Drawing.SizeF(49.24791F, 23F);
            // 
            // xrLabel591
            // 
            this.xrLabel591.Dpi = 100F;
            this.xrLabel591.LocationFloat = new DevExpress.Utils.PointFloat(8.999934F, 51.40625F);
            this.xrLabel591.Name = "xrLabel591";
            this.xrLabel591.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel591.SizeF = new System.Drawing.SizeF(209.3894F, 22.99999F);
            this.xrLabel591.Text = "Max. concrete compressive stress:";
            // 
            // xrLabel589
            // 
            this.xrLabel589.Dpi = 100F;
            this.xrLabel589.LocationFloat = new DevExpress.Utils.PointFloat(319.7213F, 28.40617F);
            this.xrLabel589.Name = "xrLabel589";
            this.xrLabel589.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel589.SizeF = new System.Drawing.SizeF(319.9452F, 16.74998F);
            this.xrLabel589.Text = "Anchor Eccentricity";
            // 
            // xrLine114
            // 
            this.xrLine114.Dpi = 100F;
            this.xrLine114.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.4063F);
            this.xrLine114.Name = "xrLine114";
            this.xrLine114.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine113
            // 
            this.xrLine113.Dpi = 100F;
            this.xrLine113.LocationFloat = new DevExpress.Utils.PointFloat(1.000005F, 15.59377F);
            this.xrLine113.Name = "xrLine113";
            this.xrLine113.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel588
            // 
            this.xrLabel588.Dpi = 100F;
            this.xrLabel588.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel588.LocationFloat = new DevExpress.Utils.PointFloat(0.1666695F, 0F);
            this.xrLabel588.Name = "xrLabel588";
            this.xrLabel588.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel588.SizeF = new System.Drawing.SizeF(649.3333F, 16.00002F);
            this.xrLabel588.Text = " 9. Load Distribution";
            // 
            // xrLabel586
            // 
            this.xrLabel586.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.MaxConcreteCompressionStrain", "{0:#0.000}")});
            this.xrLabel586.Dpi = 100F;
            this.xrLabel586.LocationFloat = new DevExpress.Utils.PointFloat(218.701F, 28.40617F);
            this.xrLabel586.Name = "xrLabel586";
            this.xrLabel586.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel586.SizeF = new System.Drawing.SizeF(49.12856F, 22.99999F);
            // 
            // xrLabel587
            // 
            this.xrLabel587.Dpi = 100F;
            this.xrLabel587.LocationFloat = new DevExpress.Utils.PointFloat(8.999919F, 28.40617F);
            this.xrLabel587.Name = "xrLabel587";
            this.xrLabel587.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel587.SizeF = new System.Drawing.SizeF(209.3894F, 22.99998F);
            this.xrLabel587.Text = "Max. concrete compressive strain:";
            // 
            // SubBand17
            // 
            this.SubBand17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel600,
            this.xrLabel601,
            this.xrLabel602,
            this.xrLabel603,
            this.xrLabel604,
            this.xrLabel605,
            this.xrLabel606,
            this.xrLabel607,
            this.xrLabel608,
            this.xrLabel609,
            this.xrLabel610,
            this.xrLabel611,
            this.xrLabel612,
            this.xrLine116});
            this.SubBand17.Dpi = 100F;
            this.SubBand17.HeightF = 46.875F;
            this.SubBand17.Name = "SubBand17";
            // 
            // xrLabel600
            // 
            this.xrLabel600.Dpi = 100F;
            this.xrLabel600.LocationFloat = new DevExpress.Utils.PointFloat(8.749644F, 0F);
            this.xrLabel600.Name = "xrLabel600";
            this.xrLabel600.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel600.SizeF = new System.Drawing.SizeF(209.3894F, 22.99998F);
            this.xrLabel600.Text = "Resulting tension force:";
            // 
            // xrLabel601
            // 
            this.xrLabel601.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.ResultingTensionForce", "{0:#0.000}")});
            this.xrLabel601.Dpi = 100F;
            this.xrLabel601.LocationFloat = new DevExpress.Utils.PointFloat(218.4506F, 0F);
            this.xrLabel601.Name = "xrLabel601";
            this.xrLabel601.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel601.SizeF = new System.Drawing.SizeF(57.23952F, 22.99999F);
            // 
            // xrLabel602
            // 
            this.xrLabel602.Dpi = 100F;
            this.xrLabel602.LocationFloat = new DevExpress.Utils.PointFloat(319.4709F, 0F);
            this.xrLabel602.Name = "xrLabel602";
            this.xrLabel602.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel602.SizeF = new System.Drawing.SizeF(319.9452F, 16.74998F);
            this.xrLabel602.Text = "Profile Eccentricity";
            // 
            // xrLabel603
            // 
            this.xrLabel603.Dpi = 100F;
            this.xrLabel603.LocationFloat = new DevExpress.Utils.PointFloat(8.749676F, 23.00008F);
            this.xrLabel603.Name = "xrLabel603";
            this.xrLabel603.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel603.SizeF = new System.Drawing.SizeF(209.3894F, 22.99999F);
            this.xrLabel603.Text = "Resulting compression force:";
            // 
            // xrLabel604
            // 
            this.xrLabel604.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.OUTPUT.ResultingCompressionForce", "{0:#0.000}")});
            this.xrLabel604.Dpi = 100F;
            this.xrLabel604.LocationFloat = new DevExpress.Utils.PointFloat(218.9334F, 23.00008F);
            this.xrLabel604.Name = "xrLabel604";
            this.xrLabel604.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel604.SizeF = new System.Drawing.SizeF(56.75676F, 23F);
            // 
            // xrLabel605
            // 
            this.xrLabel605.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel605.Dpi = 100F;
            this.xrLabel605.LocationFloat = new DevExpress.Utils.PointFloat(278.2966F, 0F);
            this.xrLabel605.Name = "xrLabel605";
            this.xrLabel605.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel605.SizeF = new System.Drawing.SizeF(27.04166F, 22.99998F);
            // 
            // xrLabel606
            // 
            this.xrLabel606.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel606.Dpi = 100F;
            this.xrLabel606.LocationFloat = new DevExpress.Utils.PointFloat(276.6987F, 23.00008F);
            this.xrLabel606.Name = "xrLabel606";
            this.xrLabel606.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel606.SizeF = new System.Drawing.SizeF(28.63959F, 22.99998F);
            // 
            // xrLabel607
            // 
            this.xrLabel607.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel607.Dpi = 100F;
            this.xrLabel607.LocationFloat = new DevExpress.Utils.PointFloat(419.6896F, 23.00008F);
            this.xrLabel607.Name = "xrLabel607";
            this.xrLabel607.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel607.SizeF = new System.Drawing.SizeF(28.63959F, 22.99998F);
            // 
            // xrLabel608
            // 
            this.xrLabel608.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Prof_e_X")});
            this.xrLabel608.Dpi = 100F;
            this.xrLabel608.LocationFloat = new DevExpress.Utils.PointFloat(352.427F, 23.00008F);
            this.xrLabel608.Name = "xrLabel608";
            this.xrLabel608.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel608.SizeF = new System.Drawing.SizeF(67.04474F, 23F);
            // 
            // xrLabel609
            // 
            this.xrLabel609.Dpi = 100F;
            this.xrLabel609.LocationFloat = new DevExpress.Utils.PointFloat(320.4712F, 23.00008F);
            this.xrLabel609.Name = "xrLabel609";
            this.xrLabel609.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel609.SizeF = new System.Drawing.SizeF(30.66483F, 23F);
            this.xrLabel609.Text = "ex";
            // 
            // xrLabel610
            // 
            this.xrLabel610.Dpi = 100F;
            this.xrLabel610.LocationFloat = new DevExpress.Utils.PointFloat(468.8703F, 23.00008F);
            this.xrLabel610.Name = "xrLabel610";
            this.xrLabel610.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel610.SizeF = new System.Drawing.SizeF(30.66483F, 23F);
            this.xrLabel610.Text = "ey";
            // 
            // xrLabel611
            // 
            this.xrLabel611.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Prof_e_Y")});
            this.xrLabel611.Dpi = 100F;
            this.xrLabel611.LocationFloat = new DevExpress.Utils.PointFloat(500.8259F, 23.00008F);
            this.xrLabel611.Name = "xrLabel611";
            this.xrLabel611.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel611.SizeF = new System.Drawing.SizeF(67.04474F, 23F);
            // 
            // xrLabel612
            // 
            this.xrLabel612.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetric")});
            this.xrLabel612.Dpi = 100F;
            this.xrLabel612.LocationFloat = new DevExpress.Utils.PointFloat(568.0884F, 23.00008F);
            this.xrLabel612.Name = "xrLabel612";
            this.xrLabel612.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel612.SizeF = new System.Drawing.SizeF(28.63959F, 22.99998F);
            // 
            // xrLine116
            // 
            this.xrLine116.Dpi = 100F;
            this.xrLine116.LocationFloat = new DevExpress.Utils.PointFloat(319.4709F, 15.75012F);
            this.xrLine116.Name = "xrLine116";
            this.xrLine116.SizeF = new System.Drawing.SizeF(128.8581F, 2.083336F);
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.ReportHeader});
            this.DetailReport3.DataMember = "CalculationResult.AnchorLocations";
            this.DetailReport3.DataSource = this.objectDataSource1;
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 4;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 29.16667F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable3.Dpi = 100F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 2.000007F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 1, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTable3.SizeF = new System.Drawing.SizeF(616.7832F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell33});
            this.xrTableRow14.Dpi = 100F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Name = "xrTableCell27";
            xrSummary1.FormatString = "{0:#}";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCell27.Summary = xrSummary1;
            this.xrTableCell27.Text = "xrTableCell1";
            this.xrTableCell27.Weight = 0.5221759465908014D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.Tensions_N", "{0:#0.00}")});
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Weight = 0.9964987911145631D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.V", "{0:#0.0}")});
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Weight = 1.1718288462203672D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.Vx", "{0:#0.0}")});
            this.xrTableCell30.Dpi = 100F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 1.0075522642951453D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.Vy", "{0:#0.0}")});
            this.xrTableCell31.Dpi = 100F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Weight = 1.0023089585673894D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.PointX", "{0:#0.0}")});
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Weight = 0.6762781511387478D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLocations.PointY", "{0:#0.0}")});
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 0.7911894437856822D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel918,
            this.xrLabel917,
            this.xrLabel916,
            this.xrLabel915,
            this.xrLabel817,
            this.xrLabel815,
            this.xrLabel673,
            this.xrLine76,
            this.xrLabel672,
            this.xrLabel671,
            this.xrLabel663,
            this.xrLine75,
            this.xrLabel662,
            this.xrLabel352,
            this.xrLabel351,
            this.xrLine77,
            this.xrLabel353});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 60.41667F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel918
            // 
            this.xrLabel918.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel918.Dpi = 100F;
            this.xrLabel918.LocationFloat = new DevExpress.Utils.PointFloat(612.7424F, 28.74981F);
            this.xrLabel918.Name = "xrLabel918";
            this.xrLabel918.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel918.SizeF = new System.Drawing.SizeF(34.99957F, 22.99998F);
            // 
            // xrLabel917
            // 
            this.xrLabel917.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel917.Dpi = 100F;
            this.xrLabel917.LocationFloat = new DevExpress.Utils.PointFloat(438.9373F, 27.41675F);
            this.xrLabel917.Name = "xrLabel917";
            this.xrLabel917.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel917.SizeF = new System.Drawing.SizeF(34.53137F, 22.99998F);
            // 
            // xrLabel916
            // 
            this.xrLabel916.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel916.Dpi = 100F;
            this.xrLabel916.LocationFloat = new DevExpress.Utils.PointFloat(144.8205F, 28.74981F);
            this.xrLabel916.Name = "xrLabel916";
            this.xrLabel916.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel916.SizeF = new System.Drawing.SizeF(33.98207F, 22.99998F);
            // 
            // xrLabel915
            // 
            this.xrLabel915.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel915.Dpi = 100F;
            this.xrLabel915.LocationFloat = new DevExpress.Utils.PointFloat(245.6607F, 28.74981F);
            this.xrLabel915.Name = "xrLabel915";
            this.xrLabel915.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel915.SizeF = new System.Drawing.SizeF(42.30246F, 22.99998F);
            // 
            // xrLabel817
            // 
            this.xrLabel817.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel817.BorderWidth = 1F;
            this.xrLabel817.Dpi = 100F;
            this.xrLabel817.LocationFloat = new DevExpress.Utils.PointFloat(9.022713F, 28.74977F);
            this.xrLabel817.Name = "xrLabel817";
        }
    }
}

#pragma warning restore 1591
