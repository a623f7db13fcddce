namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(16.0025F, 28.04896F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(269.6563F, 22.70829F);
            this.xrLabel51.StylePriority.UseTextAlignment = false;
            this.xrLabel51.Text = "EN 1992-4:2018 7.2.1.4";
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine11
            // 
            this.xrLine11.Dpi = 100F;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(14.20834F, 0.07603836F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(621.5833F, 9.000014F);
            // 
            // xrLabel53
            // 
            this.xrLabel53.Dpi = 100F;
            this.xrLabel53.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(16.00247F, 6.04875F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(266.3396F, 23.00009F);
            this.xrLabel53.Text = "Concrete Breakout Strength:\u00A0";
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.Dpi = 100F;
            this.xrPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox7.Image")));
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(537.8729F, 5.048735F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(86.78882F, 83.3012F);
            this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel55
            // 
            this.xrLabel55.Dpi = 100F;
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(31.29406F, 66.37714F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel55.Text = "Equations";
            // 
            // SubBand25
            // 
            this.SubBand25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox53,
            this.xrLabel241,
            this.xrLabel434,
            this.xrPanel33,
            this.xrPictureBox63,
            this.xrLabel435,
            this.xrLine39,
            this.xrLabel114,
            this.xrPictureBox68});
            this.SubBand25.Dpi = 100F;
            this.SubBand25.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand25.FormattingRules.Add(this.ShowPulloutRule);
            this.SubBand25.HeightF = 202.8651F;
            this.SubBand25.Name = "SubBand25";
            this.SubBand25.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrPictureBox53
            // 
            this.xrPictureBox53.Dpi = 100F;
            this.xrPictureBox53.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrPictureBox53.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox53.Image")));
            this.xrPictureBox53.LocationFloat = new DevExpress.Utils.PointFloat(46.15451F, 82.70834F);
            this.xrPictureBox53.Name = "xrPictureBox53";
            this.xrPictureBox53.SizeF = new System.Drawing.SizeF(199.3431F, 51.3848F);
            // 
            // xrLabel241
            // 
            this.xrLabel241.Dpi = 100F;
            this.xrLabel241.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel241.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel241.LocationFloat = new DevExpress.Utils.PointFloat(18.75261F, 33.00008F);
            this.xrLabel241.Name = "xrLabel241";
            this.xrLabel241.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel241.SizeF = new System.Drawing.SizeF(268.7004F, 22.70829F);
            this.xrLabel241.StylePriority.UseTextAlignment = false;
            this.xrLabel241.Text = "AS 5216:2018 6.2.4";
            this.xrLabel241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel434
            // 
            this.xrLabel434.Dpi = 100F;
            this.xrLabel434.LocationFloat = new DevExpress.Utils.PointFloat(32.85197F, 55.70842F);
            this.xrLabel434.Name = "xrLabel434";
            this.xrLabel434.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel434.SizeF = new System.Drawing.SizeF(90.78189F, 26.99992F);
            this.xrLabel434.Text = "Equations";
            // 
            // xrPanel33
            // 
            this.xrPanel33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel126,
            this.xrLabel115,
            this.xrLine67,
            this.xrLabel879,
            this.xrLabel880,
            this.xrLine68,
            this.xrLabel881,
            this.xrLabel882,
            this.xrLine69,
            this.xrLabel883,
            this.xrLabel884,
            this.xrLine71,
            this.xrLabel885,
            this.xrLabel886,
            this.xrLabel887});
            this.xrPanel33.Dpi = 100F;
            this.xrPanel33.LocationFloat = new DevExpress.Utils.PointFloat(28.69196F, 134.0931F);
            this.xrPanel33.Name = "xrPanel33";
            this.xrPanel33.SizeF = new System.Drawing.SizeF(597.222F, 68.07359F);
            // 
            // xrLabel126
            // 
            this.xrLabel126.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetricInBrace")});
            this.xrLabel126.Dpi = 100F;
            this.xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(148.8707F, 23.00049F);
            this.xrLabel126.Name = "xrLabel126";
            this.xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel126.SizeF = new System.Drawing.SizeF(59.73293F, 18.83336F);
            // 
            // xrLabel115
            // 
            this.xrLabel115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel115.Dpi = 100F;
            this.xrLabel115.LocationFloat = new DevExpress.Utils.PointFloat(72.13927F, 23.00034F);
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel115.SizeF = new System.Drawing.SizeF(33.7148F, 17.83295F);
            // 
            // xrLine67
            // 
            this.xrLine67.Dpi = 100F;
            this.xrLine67.LocationFloat = new DevExpress.Utils.PointFloat(296.696F, 40.83306F);
            this.xrLine67.Name = "xrLine67";
            this.xrLine67.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel879
            // 
            this.xrLabel879.ControlKey = "abel879";
            this.xrLabel879.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Mp")});
            this.xrLabel879.Dpi = 100F;
            this.xrLabel879.LocalizationKey = "abel879";
            this.xrLabel879.LocationFloat = new DevExpress.Utils.PointFloat(296.696F, 21.9999F);
            this.xrLabel879.Multiline = true;
            this.xrLabel879.Name = "xrLabel879";
            this.xrLabel879.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel879.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel880
            // 
            this.xrLabel880.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_N_Pullout_Value", "{0:#0.00}")});
            this.xrLabel880.Dpi = 100F;
            this.xrLabel880.LocationFloat = new DevExpress.Utils.PointFloat(296.696F, 46.3336F);
            this.xrLabel880.Name = "xrLabel880";
            this.xrLabel880.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel880.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine68
            // 
            this.xrLine68.Dpi = 100F;
            this.xrLine68.LocationFloat = new DevExpress.Utils.PointFloat(203.9249F, 40.83331F);
            this.xrLine68.Name = "xrLine68";
            this.xrLine68.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel881
            // 
            this.xrLabel881.Dpi = 100F;
            this.xrLabel881.LocationFloat = new DevExpress.Utils.PointFloat(218.8996F, 22.00033F);
            this.xrLabel881.Name = "xrLabel881";
            this.xrLabel881.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel881.SizeF = new System.Drawing.SizeF(50.65617F, 18.83336F);
            this.xrLabel881.Text = "n";
            // 
            // xrLabel882
            // 
            this.xrLabel882.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.nExp_Pullout", "{0:#0.00}")});
            this.xrLabel882.Dpi = 100F;
            this.xrLabel882.LocationFloat = new DevExpress.Utils.PointFloat(203.9249F, 46.33385F);
            this.xrLabel882.Name = "xrLabel882";
            this.xrLabel882.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel882.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine69
            // 
            this.xrLine69.Dpi = 100F;
            this.xrLine69.LocationFloat = new DevExpress.Utils.PointFloat(113.4856F, 40.83316F);
            this.xrLine69.Name = "xrLine69";
            this.xrLine69.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel883
            // 
            this.xrLabel883.ControlKey = "abel883";
            this.xrLabel883.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FckcylLabel")});
            this.xrLabel883.Dpi = 100F;
            this.xrLabel883.LocalizationKey = "abel883";
            this.xrLabel883.LocationFloat = new DevExpress.Utils.PointFloat(109.0556F, 22.00033F);
            this.xrLabel883.Multiline = true;
            this.xrLabel883.Name = "xrLabel883";
            this.xrLabel883.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel883.SizeF = new System.Drawing.SizeF(40.85088F, 18.83334F);
            // 
            // xrLabel884
            // 
            this.xrLabel884.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0.00}")});
            this.xrLabel884.Dpi = 100F;
            this.xrLabel884.LocationFloat = new DevExpress.Utils.PointFloat(113.4856F, 46.33319F);
            this.xrLabel884.Name = "xrLabel884";
            this.xrLabel884.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel884.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine71
            // 
            this.xrLine71.Dpi = 100F;
            this.xrLine71.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 40.83316F);
            this.xrLine71.Name = "xrLine71";
            this.xrLine71.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel885
            // 
            this.xrLabel885.ControlKey = "abel885";
            this.xrLabel885.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRkpLabel")});
            this.xrLabel885.Dpi = 100F;
            this.xrLabel885.LocalizationKey = "abel885";
            this.xrLabel885.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 22.00012F);
            this.xrLabel885.Multiline = true;
            this.xrLabel885.Name = "xrLabel885";
            this.xrLabel885.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel885.SizeF = new System.Drawing.SizeF(55.06923F, 18.83337F);
            // 
            // xrLabel886
            // 
            this.xrLabel886.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_Pullout")});
            this.xrLabel886.Dpi = 100F;
            this.xrLabel886.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 46.33319F);
            this.xrLabel886.Name = "xrLabel886";
            this.xrLabel886.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel886.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel887
            // 
            this.xrLabel887.Dpi = 100F;
            this.xrLabel887.LocationFloat = new DevExpress.Utils.PointFloat(1.493645F, 0F);
            this.xrLabel887.Name = "xrLabel887";
            this.xrLabel887.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel887.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel887.Text = "Variables";
            // 
            // xrPictureBox63
            // 
            this.xrPictureBox63.Dpi = 100F;
            this.xrPictureBox63.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox63.Image")));
            this.xrPictureBox63.LocationFloat = new DevExpress.Utils.PointFloat(537.8729F, 10.7036F);
            this.xrPictureBox63.Name = "xrPictureBox63";
            this.xrPictureBox63.SizeF = new System.Drawing.SizeF(86.78864F, 82.00487F);
            this.xrPictureBox63.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel435
            // 
            this.xrLabel435.Dpi = 100F;
            this.xrLabel435.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel435.LocationFloat = new DevExpress.Utils.PointFloat(14.70839F, 9.999974F);
            this.xrLabel435.Name = "xrLabel435";
            this.xrLabel435.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel435.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            this.xrLabel435.Text = "Pullout Strength:\u00A0";
            // 
            // xrLine39
            // 
            this.xrLine39.Dpi = 100F;
            this.xrLine39.LocationFloat = new DevExpress.Utils.PointFloat(13.91427F, 3.999964F);
            this.xrLine39.Name = "xrLine39";
            this.xrLine39.SizeF = new System.Drawing.SizeF(621.5833F, 6.000042F);
            // 
            // xrLabel114
            // 
            this.xrLabel114.Dpi = 100F;
            this.xrLabel114.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel114.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(15.70845F, 33.00018F);
            this.xrLabel114.Name = "xrLabel114";
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel114.SizeF = new System.Drawing.SizeF(213.2058F, 22.70829F);
            this.xrLabel114.StylePriority.UseTextAlignment = false;
            this.xrLabel114.Text = "EN 1992-4:2018 7.2.1.5";
            this.xrLabel114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox68
            // 
            this.xrPictureBox68.Dpi = 100F;
            this.xrPictureBox68.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrPictureBox68.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox68.Image")));
            this.xrPictureBox68.LocationFloat = new DevExpress.Utils.PointFloat(45.28422F, 82.70834F);
            this.xrPictureBox68.Name = "xrPictureBox68";
            this.xrPictureBox68.SizeF = new System.Drawing.SizeF(203.0811F, 49.38425F);
            // 
            // SubBand27
            // 
            this.SubBand27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel2});
            this.SubBand27.Dpi = 100F;
            this.SubBand27.FormattingRules.Add(this.ShowonlyforSeismic);
            this.SubBand27.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand27.FormattingRules.Add(this.ShowPulloutRule);
            this.SubBand27.HeightF = 48.95833F;
            this.SubBand27.Name = "SubBand27";
            // 
            // xrPanel2
            // 
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel117,
            this.xrLabel116,
            this.xrLabel125,
            this.customLabel7,
            this.xrLine42,
            this.xrLabel124,
            this.customLabel6,
            this.xrLine41,
            this.xrLabel123,
            this.xrLabel122,
            this.xrLine40});
            this.xrPanel2.Dpi = 100F;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(25.56021F, 1.833437F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(598.8796F, 45.29146F);
            // 
            // xrLabel117
            // 
            this.xrLabel117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel117.Dpi = 100F;
            this.xrLabel117.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(318.8012F, 3.000523F);
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(38.85513F, 16.99956F);
            // 
            // xrLabel116
            // 
            this.xrLabel116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel116.Dpi = 100F;
            this.xrLabel116.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel116.LocationFloat = new DevExpress.Utils.PointFloat(192.401F, 2.000427F);
            this.xrLabel116.Name = "xrLabel116";
            this.xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel116.SizeF = new System.Drawing.SizeF(38.85512F, 16.99966F);
            // 
            // xrLabel125
            // 
            this.xrLabel125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_N_Pullout", "{0:#0.00}")});
            this.xrLabel125.Dpi = 100F;
            this.xrLabel125.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel125.LocationFloat = new DevExpress.Utils.PointFloat(20.5943F, 24.50016F);
            this.xrLabel125.Name = "xrLabel125";
            this.xrLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel125.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel7
            // 
            this.customLabel7.ControlKey = "abel885";
            this.customLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.customLabel7.Dpi = 100F;
            this.customLabel7.FormattingRules.Add(this.ShowonlyforSeismic);
            this.customLabel7.LocalizationKey = "abel885";
            this.customLabel7.LocationFloat = new DevExpress.Utils.PointFloat(20.59428F, 1.000095F);
            this.customLabel7.Multiline = true;
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel7.SizeF = new System.Drawing.SizeF(55.06923F, 17.9999F);
            // 
            // xrLine42
            // 
            this.xrLine42.Dpi = 100F;
            this.xrLine42.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine42.LocationFloat = new DevExpress.Utils.PointFloat(20.5943F, 19.00013F);
            this.xrLine42.Name = "xrLine42";
            this.xrLine42.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel124
            // 
            this.xrLabel124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N")});
            this.xrLabel124.Dpi = 100F;
            this.xrLabel124.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(118.0551F, 24.4999F);
            this.xrLabel124.Name = "xrLabel124";
            this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel124.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel6
            // 
            this.customLabel6.ControlKey = "abel883";
            this.customLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNreqDLSLabel")});
            this.customLabel6.Dpi = 100F;
            this.customLabel6.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel6.LocalizationKey = "abel883";
            this.customLabel6.LocationFloat = new DevExpress.Utils.PointFloat(119.1812F, 2.000309F);
            this.customLabel6.Multiline = true;
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel6.SizeF = new System.Drawing.SizeF(76.37643F, 16.99969F);
            // 
            // xrLine41
            // 
            this.xrLine41.Dpi = 100F;
            this.xrLine41.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine41.LocationFloat = new DevExpress.Utils.PointFloat(118.0551F, 19.00013F);
            this.xrLine41.Name = "xrLine41";
            this.xrLine41.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel123
            // 
            this.xrLabel123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N_Anchor")});
            this.xrLabel123.Dpi = 100F;
            this.xrLabel123.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel123.LocationFloat = new DevExpress.Utils.PointFloat(241.9048F, 25.50139F);
            this.xrLabel123.Name = "xrLabel123";
            this.xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel123.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel122
            // 
            this.xrLabel122.ControlKey = "abel122";
            this.xrLabel122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNseiDLSLabel")});
            this.xrLabel122.Dpi = 100F;
            this.xrLabel122.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel122.LocalizationKey = "abel122";
            this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(241.9049F, 2.000309F);
            this.xrLabel122.Multiline = true;
            this.xrLabel122.Name = "xrLabel122";
            this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel122.SizeF = new System.Drawing.SizeF(78.89635F, 18.83337F);
            // 
            // xrLine40
            // 
            this.xrLine40.Dpi = 100F;
            this.xrLine40.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine40.LocationFloat = new DevExpress.Utils.PointFloat(241.9048F, 20.00059F);
            this.xrLine40.Name = "xrLine40";
            this.xrLine40.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // SubBand43
            // 
            this.SubBand43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel4});
            this.SubBand43.Dpi = 100F;
            this.SubBand43.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand43.FormattingRules.Add(this.ShowPulloutRule);
            this.SubBand43.HeightF = 89.04146F;
            this.SubBand43.Name = "SubBand43";
            // 
            // xrPanel4
            // 
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel140,
            this.xrLabel141,
            this.xrLabel142,
            this.xrLabel146,
            this.customLabel9,
            this.xrLabel147,
            this.customLabel10,
            this.xrLabel148,
            this.xrLabel149,
            this.xrLabel150,
            this.xrLabel151,
            this.xrLabel152,
            this.xrLabel153});
            this.xrPanel4.Dpi = 100F;
            this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(30.1856F, 0F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(614.7922F, 81.74979F);
            // 
            // xrLabel140
            // 
            this.xrLabel140.Dpi = 100F;
            this.xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.6560643F);
            this.xrLabel140.Name = "xrLabel140";
            this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel140.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel140.Text = "Results";
            // 
            // xrLabel141
            // 
            this.xrLabel141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Pullout")});
            this.xrLabel141.Dpi = 100F;
            this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(98.54412F, 23.65621F);
            this.xrLabel141.Name = "xrLabel141";
            this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel141.SizeF = new System.Drawing.SizeF(78.779F, 19.79175F);
            // 
            // xrLabel142
            // 
            this.xrLabel142.Dpi = 100F;
            this.xrLabel142.LocationFloat = new DevExpress.Utils.PointFloat(76.83345F, 23.65615F);
            this.xrLabel142.Name = "xrLabel142";
            this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel142.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel142.Text = "=";
            // 
            // xrLabel146
            // 
            this.xrLabel146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel146.Dpi = 100F;
            this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(177.5336F, 23.65615F);
            this.xrLabel146.Name = "xrLabel146";
            this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel146.SizeF = new System.Drawing.SizeF(34.16931F, 19.79179F);
            // 
            // customLabel9
            // 
            this.customLabel9.ControlKey = "abel103";
            this.customLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRdpLabel")});
            this.customLabel9.Dpi = 100F;
            this.customLabel9.LocalizationKey = "abel103";
            this.customLabel9.LocationFloat = new DevExpress.Utils.PointFloat(14.25187F, 23.65615F);
            this.customLabel9.Multiline = true;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel9.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel147
            // 
            this.xrLabel147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_Pullout_Ref")});
            this.xrLabel147.Dpi = 100F;
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(508.1873F, 23.65621F);
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(98.46448F, 19.79179F);
            // 
            // customLabel10
            // 
            this.customLabel10.ControlKey = "abel110";
            this.customLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NEdLabel")});
            this.customLabel10.Dpi = 100F;
            this.customLabel10.LocalizationKey = "abel110";
            this.customLabel10.LocationFloat = new DevExpress.Utils.PointFloat(13.10218F, 43.44791F);
            this.customLabel10.Multiline = true;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel10.SizeF = new System.Drawing.SizeF(44.73114F, 19.79175F);
            // 
            // xrLabel148
            // 
            this.xrLabel148.Dpi = 100F;
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(12.10218F, 63.23975F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(65.63107F, 19.79178F);
            this.xrLabel148.Text = "Utilization";
            // 
            // xrLabel149
            // 
            this.xrLabel149.Dpi = 100F;
            this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(77.83342F, 63.23975F);
            this.xrLabel149.Name = "xrLabel149";
            this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel149.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel149.Text = "=";
            // 
            // xrLabel150
            // 
            this.xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Pullout", "{0:0.00%}")});
            this.xrLabel150.Dpi = 100F;
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(98.54402F, 63.23954F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(112.6041F, 19.79174F);
            // 
            // xrLabel151
            // 
            this.xrLabel151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Pullout")});
            this.xrLabel151.Dpi = 100F;
            this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(98.21069F, 43.44788F);
            this.xrLabel151.Name = "xrLabel151";
            this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel151.SizeF = new System.Drawing.SizeF(78.03484F, 19.79175F);
            // 
            // xrLabel152
            // 
            this.xrLabel152.Dpi = 100F;
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(76.83344F, 43.44794F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel152.Text = "=";
            // 
            // xrLabel153
            // 
            this.xrLabel153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel153.Dpi = 100F;
            this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(177.1294F, 43.44781F);
            this.xrLabel153.Name = "xrLabel153";
            this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel153.SizeF = new System.Drawing.SizeF(33.7148F, 19.79179F);
            // 
            // SubBand26
            // 
            this.SubBand26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel248,
            this.xrLabel158,
            this.xrPictureBox9,
            this.xrLabel159,
            this.xrLine37,
            this.xrLabel160,
            this.xrPictureBox11,
            this.xrLabel161,
            this.xrLabel162,
            this.xrPictureBox13,
            this.xrPanel6,
            this.xrPanel8});
            this.SubBand26.Dpi = 100F;
            this.SubBand26.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand26.FormattingRules.Add(this.ShowonlyforAdhesive);
            this.SubBand26.HeightF = 400.5373F;
            this.SubBand26.Name = "SubBand26";
            this.SubBand26.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel248
            // 
            this.xrLabel248.Dpi = 100F;
            this.xrLabel248.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel248.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(19.53929F, 22.52889F);
            this.xrLabel248.Name = "xrLabel248";
            this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel248.SizeF = new System.Drawing.SizeF(266.3475F, 22.70828F);
            this.xrLabel248.StylePriority.UseTextAlignment = false;
            this.xrLabel248.Text = "AS 5216:2018 6.2.5";
            this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel158
            // 
            this.xrLabel158.Dpi = 100F;
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(33.08818F, 45.23722F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(90.78189F, 23.61976F);
            this.xrLabel158.Text = "Equations";
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.Dpi = 100F;
            this.xrPictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox9.Image")));
            this.xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(536.998F, 0F);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.SizeF = new System.Drawing.SizeF(86.78882F, 83.3012F);
            this.xrPictureBox9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel159
            // 
            this.xrLabel159.Dpi = 100F;
            this.xrLabel159.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(17.7966F, 3.083293F);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel159.SizeF = new System.Drawing.SizeF(338.0307F, 19.44561F);
            this.xrLabel159.Text = "Combined Pull-Out and Concrete Strength";
            // 
            // xrLine37
            // 
            this.xrLine37.Dpi = 100F;
            this.xrLine37.LocationFloat = new DevExpress.Utils.PointFloat(16.00246F, 1F);
            this.xrLine37.Name = "xrLine37";
            this.xrLine37.SizeF = new System.Drawing.SizeF(621.5833F, 2.083333F);
            // 
            // xrLabel160
            // 
            this.xrLabel160.Dpi = 100F;
            this.xrLabel160.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel160.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(17.79663F, 22.52895F);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel160.SizeF = new System.Drawing.SizeF(269.6563F, 22.70829F);
            this.xrLabel160.StylePriority.UseTextAlignment = false;
            this.xrLabel160.Text = "EN 1992-4:2018 7.2.1.6";
            this.xrLabel160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox11
            // 
            this.xrPictureBox11.Dpi = 100F;
            this.xrPictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox11.Image")));
            this.xrPictureBox11.LocationFloat = new DevExpress.Utils.PointFloat(33.85056F, 116.2979F);
            this.xrPictureBox11.Name = "xrPictureBox11";
            this.xrPictureBox11.SizeF = new System.Drawing.SizeF(209.4972F, 33.0099F);
            // 
            // xrLabel161
            // 
            this.xrLabel161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_Bond_Ref2")});
            this.xrLabel161.Dpi = 100F;
            this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(538.3729F, 116.2979F);
            this.xrLabel161.Name = "xrLabel161";
            this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel161.SizeF = new System.Drawing.SizeF(101.9603F, 20.49655F);
            // 
            // xrLabel162
            // 
            this.xrLabel162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_Bond_Ref1")});
            this.xrLabel162.Dpi = 100F;
            this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(537.8729F, 83.30129F);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel162.SizeF = new System.Drawing.SizeF(102.4604F, 23F);
            // 
            // xrPictureBox13
            // 
            this.xrPictureBox13.Dpi = 100F;
            this.xrPictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox13.Image")));
            this.xrPictureBox13.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox13.LocationFloat = new DevExpress.Utils.PointFloat(34.64612F, 68.85702F);
            this.xrPictureBox13.Name = "xrPictureBox13";
            this.xrPictureBox13.SizeF = new System.Drawing.SizeF(265.3692F, 37.44425F);
            // 
            // xrPanel6
            // 
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel130,
            this.xrLabel129,
            this.xrLabel128,
            this.xrLabel127,
            this.xrLine60,
            this.xrLabel190,
            this.customLabel30,
            this.xrLabel185,
            this.xrLabel183,
            this.customLabel16,
            this.xrLine49,
            this.xrLine43,
            this.customLabel11,
            this.xrLabel163,
            this.xrLine44,
            this.xrLabel164,
            this.xrLabel170,
            this.xrLine45,
            this.customLabel12,
            this.xrLabel171,
            this.xrLabel172,
            this.customLabel13,
            this.xrLine46,
            this.xrLabel175,
            this.customLabel14,
            this.xrLabel176,
            this.xrLine47,
            this.xrLabel177,
            this.xrLine48,
            this.customLabel15,
            this.xrLabel179,
            this.xrLabel180,
            this.xrLine50,
            this.customLabel17,
            this.xrLabel186,
            this.xrLine51,
            this.customLabel18,
            this.xrLabel187,
            this.xrPanel7,
            this.xrLine53,
            this.customLabel20,
            this.xrLabel191,
            this.xrLine54,
            this.xrLabel192,
            this.customLabel21,
            this.xrLine55,
            this.xrLabel193,
            this.customLabel22,
            this.customLabel23,
            this.xrLine56,
            this.xrLabel194,
            this.customLabel24,
            this.xrLine57,
            this.xrLabel195,
            this.xrLabel196,
            this.xrLabel197,
            this.xrLabel198,
            this.customLabel25,
            this.xrLine58,
            this.xrLabel199,
            this.xrLabel200,
            this.customLabel26,
            this.xrLine59,
            this.customLabel27});
            this.xrPanel6.Dpi = 100F;
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(33.08818F, 149.3078F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(611.4878F, 158.75F);
            // 
            // xrLabel130
            // 
            this.xrLabel130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel130.Dpi = 100F;
            this.xrLabel130.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel130.LocationFloat = new DevExpress.Utils.PointFloat(447.3485F, 115.0616F);
            this.xrLabel130.Name = "xrLabel130";
            this.xrLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel130.SizeF = new System.Drawing.SizeF(38.37851F, 18.83335F);
            // 
            // xrLabel129
            // 
            this.xrLabel129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel129.Dpi = 100F;
            this.xrLabel129.FormattingRules.Add(this.ShowonlyforSeismicC2);
        }
    }
}
