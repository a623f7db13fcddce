namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP {
    partial class CBPRectangularSlabforCENXtraReport {
        #region Designer generated code
        private void InitializeComponentPart12() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));

            // 
            // xrLabel205
            // 
            this.xrLabel205.LocationFloat = new DevExpress.Utils.PointFloat(503.6097F, 23.6557F);
            this.xrLabel205.Name = "xrLabel205";
            this.xrLabel205.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel205.SizeF = new System.Drawing.SizeF(95.33298F, 19.79205F);
            // 
            // customLabel29
            // 
            this.customLabel29.ControlKey = "abel110";
            this.customLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NEdLabel")});
            this.customLabel29.Dpi = 100F;
            this.customLabel29.LocalizationKey = "abel110";
            this.customLabel29.LocationFloat = new DevExpress.Utils.PointFloat(13.10218F, 43.44791F);
            this.customLabel29.Multiline = true;
            this.customLabel29.Name = "customLabel29";
            this.customLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel29.SizeF = new System.Drawing.SizeF(44.73114F, 19.79175F);
            // 
            // xrLabel206
            // 
            this.xrLabel206.Dpi = 100F;
            this.xrLabel206.LocationFloat = new DevExpress.Utils.PointFloat(12.10218F, 63.23975F);
            this.xrLabel206.Name = "xrLabel206";
            this.xrLabel206.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel206.SizeF = new System.Drawing.SizeF(65.63107F, 19.79178F);
            this.xrLabel206.Text = "Utilization";
            // 
            // xrLabel207
            // 
            this.xrLabel207.Dpi = 100F;
            this.xrLabel207.LocationFloat = new DevExpress.Utils.PointFloat(77.83342F, 63.23975F);
            this.xrLabel207.Name = "xrLabel207";
            this.xrLabel207.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel207.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel207.Text = "=";
            // 
            // xrLabel208
            // 
            this.xrLabel208.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Bond", "{0:0.00%}")});
            this.xrLabel208.Dpi = 100F;
            this.xrLabel208.LocationFloat = new DevExpress.Utils.PointFloat(98.54402F, 63.23954F);
            this.xrLabel208.Name = "xrLabel208";
            this.xrLabel208.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel208.SizeF = new System.Drawing.SizeF(107.2226F, 19.79173F);
            // 
            // xrLabel209
            // 
            this.xrLabel209.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Bond")});
            this.xrLabel209.Dpi = 100F;
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(98.21066F, 43.44788F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(73.04874F, 19.79173F);
            // 
            // xrLabel210
            // 
            this.xrLabel210.Dpi = 100F;
            this.xrLabel210.LocationFloat = new DevExpress.Utils.PointFloat(76.83344F, 43.44794F);
            this.xrLabel210.Name = "xrLabel210";
            this.xrLabel210.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel210.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel210.Text = "=";
            // 
            // xrLabel211
            // 
            this.xrLabel211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel211.Dpi = 100F;
            this.xrLabel211.LocationFloat = new DevExpress.Utils.PointFloat(172.0518F, 43.44775F);
            this.xrLabel211.Name = "xrLabel211";
            this.xrLabel211.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel211.SizeF = new System.Drawing.SizeF(33.7148F, 19.79179F);
            // 
            // SubBand28
            // 
            this.SubBand28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel242,
            this.xrPictureBox15,
            this.xrLabel256,
            this.xrLabel257,
            this.xrLine94,
            this.xrLabel258,
            this.xrPictureBox18,
            this.xrLabel260,
            this.xrPictureBox19,
            this.xrPanel12});
            this.SubBand28.Dpi = 100F;
            this.SubBand28.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand28.FormattingRules.Add(this.ShowConcreteSplittingRule);
            this.SubBand28.HeightF = 266.5789F;
            this.SubBand28.Name = "SubBand28";
            // 
            // xrLabel242
            // 
            this.xrLabel242.Dpi = 100F;
            this.xrLabel242.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel242.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(18.75257F, 22.44588F);
            this.xrLabel242.Name = "xrLabel242";
            this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel242.SizeF = new System.Drawing.SizeF(277.0534F, 22.7082F);
            this.xrLabel242.StylePriority.UseTextAlignment = false;
            this.xrLabel242.Text = "AS 5216:2018 6.2.6";
            this.xrLabel242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox15.Dpi = 100F;
            this.xrPictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox15.Image")));
            this.xrPictureBox15.LocationFloat = new DevExpress.Utils.PointFloat(537.873F, 2.083333F);
            this.xrPictureBox15.Name = "xrPictureBox15";
            this.xrPictureBox15.SizeF = new System.Drawing.SizeF(86.78864F, 82.00487F);
            this.xrPictureBox15.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel256
            // 
            this.xrLabel256.Dpi = 100F;
            this.xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(31.89997F, 45.15422F);
            this.xrLabel256.Name = "xrLabel256";
            this.xrLabel256.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel256.SizeF = new System.Drawing.SizeF(90.78189F, 22.89347F);
            this.xrLabel256.Text = "Equations";
            // 
            // xrLabel257
            // 
            this.xrLabel257.Dpi = 100F;
            this.xrLabel257.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(16.6084F, 3F);
            this.xrLabel257.Name = "xrLabel257";
            this.xrLabel257.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel257.SizeF = new System.Drawing.SizeF(338.0307F, 19.44561F);
            this.xrLabel257.Text = "Concrete Splitting";
            // 
            // xrLine94
            // 
            this.xrLine94.Dpi = 100F;
            this.xrLine94.LocationFloat = new DevExpress.Utils.PointFloat(14.81427F, 0F);
            this.xrLine94.Name = "xrLine94";
            this.xrLine94.SizeF = new System.Drawing.SizeF(621.5833F, 2.083333F);
            // 
            // xrLabel258
            // 
            this.xrLabel258.Dpi = 100F;
            this.xrLabel258.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel258.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(16.60843F, 22.4458F);
            this.xrLabel258.Name = "xrLabel258";
            this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel258.SizeF = new System.Drawing.SizeF(269.6563F, 22.70829F);
            this.xrLabel258.StylePriority.UseTextAlignment = false;
            this.xrLabel258.Text = "EN 1992-4:2018 7.2.1.7";
            this.xrLabel258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox18.Dpi = 100F;
            this.xrPictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox18.Image")));
            this.xrPictureBox18.LocationFloat = new DevExpress.Utils.PointFloat(32.66236F, 116.2146F);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.SizeF = new System.Drawing.SizeF(209.4972F, 23F);
            // 
            // xrLabel260
            // 
            this.xrLabel260.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_Splitting_Ref1")});
            this.xrLabel260.Dpi = 100F;
            this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(537.8728F, 84.08813F);
            this.xrLabel260.Name = "xrLabel260";
            this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel260.SizeF = new System.Drawing.SizeF(100.6689F, 22.99999F);
            // 
            // xrPictureBox19
            // 
            this.xrPictureBox19.Dpi = 100F;
            this.xrPictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox19.Image")));
            this.xrPictureBox19.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox19.LocationFloat = new DevExpress.Utils.PointFloat(33.45795F, 68.04769F);
            this.xrPictureBox19.Name = "xrPictureBox19";
            this.xrPictureBox19.SizeF = new System.Drawing.SizeF(287.4716F, 39.04042F);
            // 
            // xrPanel12
            // 
            this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel135,
            this.xrLabel134,
            this.xrLabel133,
            this.xrLabel263,
            this.customLabel52,
            this.xrLine96,
            this.xrLine120,
            this.xrLabel269,
            this.customLabel56,
            this.xrLabel270,
            this.xrLine123,
            this.customLabel58,
            this.xrLabel274,
            this.xrLine124,
            this.customLabel59,
            this.xrLabel275,
            this.xrLine126,
            this.customLabel61,
            this.xrLabel278,
            this.xrLine127,
            this.xrLabel280,
            this.customLabel62,
            this.xrLine128,
            this.xrLabel281,
            this.customLabel63,
            this.customLabel64,
            this.xrLine129,
            this.xrLabel282,
            this.customLabel65,
            this.xrLine130,
            this.xrLabel283,
            this.xrLabel284,
            this.xrLabel285,
            this.xrLabel286,
            this.customLabel66,
            this.xrLine131,
            this.xrLabel287,
            this.xrLabel288,
            this.customLabel67,
            this.xrLine132});
            this.xrPanel12.Dpi = 100F;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(31.89998F, 149.2243F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(611.4878F, 113.9583F);
            // 
            // xrLabel135
            // 
            this.xrLabel135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel135.Dpi = 100F;
            this.xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(238.4358F, 69.81239F);
            this.xrLabel135.Name = "xrLabel135";
            this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel135.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel134
            // 
            this.xrLabel134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel134.Dpi = 100F;
            this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(143.5266F, 68.81218F);
            this.xrLabel134.Name = "xrLabel134";
            this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel134.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel133
            // 
            this.xrLabel133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel133.Dpi = 100F;
            this.xrLabel133.LocationFloat = new DevExpress.Utils.PointFloat(244.7354F, 20.95846F);
            this.xrLabel133.Name = "xrLabel133";
            this.xrLabel133.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel133.SizeF = new System.Drawing.SizeF(45.54449F, 18.83335F);
            // 
            // xrLabel263
            // 
            this.xrLabel263.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_N_Splitting_Value", "{0:#0.00}")});
            this.xrLabel263.Dpi = 100F;
            this.xrLabel263.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 93.14563F);
            this.xrLabel263.Name = "xrLabel263";
            this.xrLabel263.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel263.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel52
            // 
            this.customLabel52.ControlKey = "abel87";
            this.customLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Msp")});
            this.customLabel52.Dpi = 100F;
            this.customLabel52.LocalizationKey = "abel87";
            this.customLabel52.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 68.81244F);
            this.customLabel52.Multiline = true;
            this.customLabel52.Name = "customLabel52";
            this.customLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel52.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine96
            // 
            this.xrLine96.Dpi = 100F;
            this.xrLine96.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 87.64585F);
            this.xrLine96.Name = "xrLine96";
            this.xrLine96.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine120
            // 
            this.xrLine120.Dpi = 100F;
            this.xrLine120.LocationFloat = new DevExpress.Utils.PointFloat(285.8535F, 88.64581F);
            this.xrLine120.Name = "xrLine120";
            this.xrLine120.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel269
            // 
            this.xrLabel269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel269.Dpi = 100F;
            this.xrLabel269.LocationFloat = new DevExpress.Utils.PointFloat(340.3119F, 69.8124F);
            this.xrLabel269.Name = "xrLabel269";
            this.xrLabel269.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel269.SizeF = new System.Drawing.SizeF(37.65396F, 18.83335F);
            // 
            // customLabel56
            // 
            this.customLabel56.ControlKey = "abel59";
            this.customLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRkspLabel")});
            this.customLabel56.Dpi = 100F;
            this.customLabel56.LocalizationKey = "abel59";
            this.customLabel56.LocationFloat = new DevExpress.Utils.PointFloat(286.8535F, 68.81256F);
            this.customLabel56.Multiline = true;
            this.customLabel56.Name = "customLabel56";
            this.customLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel56.SizeF = new System.Drawing.SizeF(53.45837F, 18.83334F);
            // 
            // xrLabel270
            // 
            this.xrLabel270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_Split")});
            this.xrLabel270.Dpi = 100F;
            this.xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(285.8535F, 94.14559F);
            this.xrLabel270.Name = "xrLabel270";
            this.xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel270.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine123
            // 
            this.xrLine123.Dpi = 100F;
            this.xrLine123.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 87.6456F);
            this.xrLine123.Name = "xrLine123";
            this.xrLine123.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            // 
            // customLabel58
            // 
            this.customLabel58.ControlKey = "abel85";
            this.customLabel58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CcrspLabel")});
            this.customLabel58.Dpi = 100F;
            this.customLabel58.LocalizationKey = "abel85";
            this.customLabel58.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 68.81256F);
            this.customLabel58.Multiline = true;
            this.customLabel58.Name = "customLabel58";
            this.customLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel58.SizeF = new System.Drawing.SizeF(43.22166F, 18.83335F);
            // 
            // xrLabel274
            // 
            this.xrLabel274.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.C_CR_SP_Split")});
            this.xrLabel274.Dpi = 100F;
            this.xrLabel274.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 93.14563F);
            this.xrLabel274.Name = "xrLabel274";
            this.xrLabel274.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel274.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            // 
            // xrLine124
            // 
            this.xrLine124.Dpi = 100F;
            this.xrLine124.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 87.6456F);
            this.xrLine124.Name = "xrLine124";
            this.xrLine124.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            // 
            // customLabel59
            // 
            this.customLabel59.ControlKey = "abel83";
            this.customLabel59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrspLabel")});
            this.customLabel59.Dpi = 100F;
            this.customLabel59.LocalizationKey = "abel83";
            this.customLabel59.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 68.81256F);
            this.customLabel59.Multiline = true;
            this.customLabel59.Name = "customLabel59";
            this.customLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel59.SizeF = new System.Drawing.SizeF(40.85089F, 18.83335F);
            // 
            // xrLabel275
            // 
            this.xrLabel275.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.S_CR_SP_Split")});
            this.xrLabel275.Dpi = 100F;
            this.xrLabel275.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 93.14588F);
            this.xrLabel275.Name = "xrLabel275";
            this.xrLabel275.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel275.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            // 
            // xrLine126
            // 
            this.xrLine126.Dpi = 100F;
            this.xrLine126.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 87.6456F);
            this.xrLine126.Name = "xrLine126";
            this.xrLine126.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel61
            // 
            this.customLabel61.ControlKey = "abel77";
            this.customLabel61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨhspLabel")});
            this.customLabel61.Dpi = 100F;
            this.customLabel61.LocalizationKey = "abel77";
            this.customLabel61.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 68.81244F);
            this.customLabel61.Multiline = true;
            this.customLabel61.Name = "customLabel61";
            this.customLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel61.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel278
            // 
            this.xrLabel278.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_H_Split", "{0:#0.000}")});
            this.xrLabel278.Dpi = 100F;
            this.xrLabel278.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 93.14588F);
            this.xrLabel278.Name = "xrLabel278";
            this.xrLabel278.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel278.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine127
            // 
            this.xrLine127.Dpi = 100F;
            this.xrLine127.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 39.7906F);
            this.xrLine127.Name = "xrLine127";
            this.xrLine127.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel280
            // 
            this.xrLabel280.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_RE_Split", "{0:#0.000}")});
            this.xrLabel280.Dpi = 100F;
            this.xrLabel280.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 45.29063F);
            this.xrLabel280.Name = "xrLabel280";
            this.xrLabel280.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel280.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel62
            // 
            this.customLabel62.ControlKey = "abel74";
            this.customLabel62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨreNLabel")});
            this.customLabel62.Dpi = 100F;
            this.customLabel62.LocalizationKey = "abel74";
            this.customLabel62.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 20.95744F);
            this.customLabel62.Multiline = true;
            this.customLabel62.Name = "customLabel62";
            this.customLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel62.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine128
            // 
            this.xrLine128.Dpi = 100F;
            this.xrLine128.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 39.79085F);
            this.xrLine128.Name = "xrLine128";
            this.xrLine128.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel281
            // 
            this.xrLabel281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_S_Split", "{0:#0.000}")});
            this.xrLabel281.Dpi = 100F;
            this.xrLabel281.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 45.29088F);
            this.xrLabel281.Name = "xrLabel281";
            this.xrLabel281.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel281.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel63
            // 
            this.customLabel63.ControlKey = "abel72";
            this.customLabel63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsNLabel")});
            this.customLabel63.Dpi = 100F;
            this.customLabel63.LocalizationKey = "abel72";
            this.customLabel63.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 20.95769F);
            this.customLabel63.Multiline = true;
            this.customLabel63.Name = "customLabel63";
            this.customLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel63.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // customLabel64
            // 
            this.customLabel64.ControlKey = "abel67";
            this.customLabel64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "A0cNLabel")});
            this.customLabel64.Dpi = 100F;
            this.customLabel64.LocalizationKey = "abel67";
            this.customLabel64.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 20.95795F);
            this.customLabel64.Multiline = true;
            this.customLabel64.Name = "customLabel64";
            this.customLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel64.SizeF = new System.Drawing.SizeF(55.46294F, 18.83335F);
            // 
            // xrLine129
            // 
            this.xrLine129.Dpi = 100F;
            this.xrLine129.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 39.79161F);
            this.xrLine129.Name = "xrLine129";
            this.xrLine129.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel282
            // 
            this.xrLabel282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_REF_Split")});
            this.xrLabel282.Dpi = 100F;
            this.xrLabel282.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 45.29165F);
            this.xrLabel282.Name = "xrLabel282";
            this.xrLabel282.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel282.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel65
            // 
            this.customLabel65.ControlKey = "abel64";
            this.customLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcNLabel")});
            this.customLabel65.Dpi = 100F;
            this.customLabel65.LocalizationKey = "abel64";
            this.customLabel65.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 20.95795F);
            this.customLabel65.Multiline = true;
            this.customLabel65.Name = "customLabel65";
            this.customLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel65.SizeF = new System.Drawing.SizeF(45.84691F, 18.83335F);
            // 
            // xrLine130
            // 
            this.xrLine130.Dpi = 100F;
            this.xrLine130.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 39.79136F);
            this.xrLine130.Name = "xrLine130";
            this.xrLine130.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel283
            // 
            this.xrLabel283.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel283.Dpi = 100F;
            this.xrLabel283.LocationFloat = new DevExpress.Utils.PointFloat(151.3839F, 20.95769F);
            this.xrLabel283.Name = "xrLabel283";
            this.xrLabel283.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel283.SizeF = new System.Drawing.SizeF(45.54449F, 18.83335F);
            // 
            // xrLabel284
            // 
            this.xrLabel284.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_ACT_Split")});
            this.xrLabel284.Dpi = 100F;
            this.xrLabel284.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 45.29139F);
            this.xrLabel284.Name = "xrLabel284";
            this.xrLabel284.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel284.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel285
            // 
            this.xrLabel285.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel285.Dpi = 100F;
            this.xrLabel285.LocationFloat = new DevExpress.Utils.PointFloat(70.31881F, 20.95846F);
            this.xrLabel285.Name = "xrLabel285";
            this.xrLabel285.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel285.SizeF = new System.Drawing.SizeF(37.73673F, 18.83337F);
            // 
            // xrLabel286
            // 
            this.xrLabel286.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_0_Split")});
            this.xrLabel286.Dpi = 100F;
            this.xrLabel286.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 45.29165F);
            this.xrLabel286.Name = "xrLabel286";
            this.xrLabel286.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel286.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel66
            // 
            this.customLabel66.ControlKey = "abel62";
            this.customLabel66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "N0RkspLabel")});
            this.customLabel66.Dpi = 100F;
            this.customLabel66.LocalizationKey = "abel62";
            this.customLabel66.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 20.95846F);
            this.customLabel66.Multiline = true;
            this.customLabel66.Name = "customLabel66";
            this.customLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel66.SizeF = new System.Drawing.SizeF(54.89335F, 18.83337F);
            // 
            // xrLine131
            // 
            this.xrLine131.Dpi = 100F;
            this.xrLine131.LocationFloat = new DevExpress.Utils.PointFloat(15.20673F, 39.79161F);
            this.xrLine131.Name = "xrLine131";
            this.xrLine131.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel287
            // 
            this.xrLabel287.Dpi = 100F;
            this.xrLabel287.LocationFloat = new DevExpress.Utils.PointFloat(0.5449772F, 0F);
            this.xrLabel287.Name = "xrLabel287";
            this.xrLabel287.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel287.SizeF = new System.Drawing.SizeF(90.78188F, 20.95836F);
            this.xrLabel287.Text = "Variables";
            // 
            // xrLabel288
            // 
            this.xrLabel288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_EC_Split", "{0:#0.000}")});
            this.xrLabel288.Dpi = 100F;
            this.xrLabel288.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 45.29063F);
            this.xrLabel288.Name = "xrLabel288";
            this.xrLabel288.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel288.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel67
            // 
            this.customLabel67.ControlKey = "abel75";
            this.customLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNLabel")});
            this.customLabel67.Dpi = 100F;
            this.customLabel67.LocalizationKey = "abel75";
            this.customLabel67.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 20.95744F);
            this.customLabel67.Multiline = true;
            this.customLabel67.Name = "customLabel67";
            this.customLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel67.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine132
            // 
            this.xrLine132.Dpi = 100F;
            this.xrLine132.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 39.7906F);
            this.xrLine132.Name = "xrLine132";
            this.xrLine132.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // SubBand44
            // 
            this.SubBand44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3});
            this.SubBand44.Dpi = 100F;
            this.SubBand44.FormattingRules.Add(this.ShowonlyforSeismic);
            this.SubBand44.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand44.FormattingRules.Add(this.ShowConcreteSplittingRule);
            this.SubBand44.HeightF = 50F;
            this.SubBand44.Name = "SubBand44";
            // 
            // xrPanel3
            // 
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel137,
            this.xrLabel136,
            this.xrLine117,
            this.customLabel53,
            this.xrLabel264,
            this.xrLine119,
            this.customLabel54,
            this.xrLabel267,
            this.xrLine122,
            this.customLabel57,
            this.xrLabel273});
            this.xrPanel3.Dpi = 100F;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(32.44495F, 3.999898F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(608.4306F, 44.79167F);
            // 
            // xrLabel137
            // 
            this.xrLabel137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel137.Dpi = 100F;
            this.xrLabel137.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel137.LocationFloat = new DevExpress.Utils.PointFloat(175.6673F, 0.0005722046F);
            this.xrLabel137.Name = "xrLabel137";
            this.xrLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel137.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel136
            // 
            this.xrLabel136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel136.Dpi = 100F;
            this.xrLabel136.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(291.7635F, 6.357829E-05F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLine117
            // 
            this.xrLine117.Dpi = 100F;
            this.xrLine117.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine117.LocationFloat = new DevExpress.Utils.PointFloat(217.0157F, 18.83341F);
            this.xrLine117.Name = "xrLine117";
            this.xrLine117.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel53
            // 
            this.customLabel53.ControlKey = "abel96";
            this.customLabel53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNseiDLSLabel")});
            this.customLabel53.Dpi = 100F;
            this.customLabel53.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel53.LocalizationKey = "abel96";
            this.customLabel53.LocationFloat = new DevExpress.Utils.PointFloat(217.0157F, 0F);
            this.customLabel53.Multiline = true;
            this.customLabel53.Name = "customLabel53";
            this.customLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel53.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLabel264
            // 
            this.xrLabel264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N_Anchor")});
            this.xrLabel264.Dpi = 100F;
            this.xrLabel264.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel264.LocationFloat = new DevExpress.Utils.PointFloat(217.0157F, 24.3337F);
            this.xrLabel264.Name = "xrLabel264";
            this.xrLabel264.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel264.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine119
            // 
            this.xrLine119.Dpi = 100F;
            this.xrLine119.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine119.LocationFloat = new DevExpress.Utils.PointFloat(103.9252F, 18.83392F);
            this.xrLine119.Name = "xrLine119";
            this.xrLine119.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel54
            // 
            this.customLabel54.ControlKey = "abel96";
            this.customLabel54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNreqDLSLabel")});
            this.customLabel54.Dpi = 100F;
            this.customLabel54.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel54.LocalizationKey = "abel96";
            this.customLabel54.LocationFloat = new DevExpress.Utils.PointFloat(103.9252F, 0.0005086263F);
            this.customLabel54.Multiline = true;
            this.customLabel54.Name = "customLabel54";
            this.customLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel54.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLabel267
            // 
            this.xrLabel267.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N")});
            this.xrLabel267.Dpi = 100F;
            this.xrLabel267.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel267.LocationFloat = new DevExpress.Utils.PointFloat(103.9252F, 24.33421F);
            this.xrLabel267.Name = "xrLabel267";
            this.xrLabel267.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel267.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine122
            // 
            this.xrLine122.Dpi = 100F;
            this.xrLine122.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine122.LocationFloat = new DevExpress.Utils.PointFloat(12.4025F, 18.83341F);
            this.xrLine122.Name = "xrLine122";
            this.xrLine122.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel57
            // 
            this.customLabel57.ControlKey = "abel90";
            this.customLabel57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.customLabel57.Dpi = 100F;
            this.customLabel57.FormattingRules.Add(this.ShowonlyforSeismic);
            this.customLabel57.LocalizationKey = "abel90";
            this.customLabel57.LocationFloat = new DevExpress.Utils.PointFloat(12.4025F, 0F);
            this.customLabel57.Multiline = true;
            this.customLabel57.Name = "customLabel57";
            this.customLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel57.SizeF = new System.Drawing.SizeF(51.45836F, 18.83338F);
            // 
            // xrLabel273
            // 
            this.xrLabel273.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_N_Split", "{0:#0.00}")});
            this.xrLabel273.Dpi = 100F;
            this.xrLabel273.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(12.4025F, 24.33319F);
            this.xrLabel273.Name = "xrLabel273";
            this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel273.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // SubBand45
            // 
            this.SubBand45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel14});
            this.SubBand45.Dpi = 100F;
            this.SubBand45.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand45.FormattingRules.Add(this.ShowConcreteSplittingRule);
            this.SubBand45.HeightF = 79.66646F;
            this.SubBand45.Name = "SubBand45";
            // 
            // xrPanel14
            // 
            this.xrPanel14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel289,
            this.xrLabel290,
            this.xrLabel292,
            this.xrLabel293,
            this.customLabel69,
            this.xrLabel294,
            this.customLabel70,
            this.xrLabel295,
            this.xrLabel296,
            this.xrLabel297,
            this.xrLabel298,
            this.xrLabel299,
            this.xrLabel300});
            this.xrPanel14.Dpi = 100F;
        }

        #endregion
    }
}
