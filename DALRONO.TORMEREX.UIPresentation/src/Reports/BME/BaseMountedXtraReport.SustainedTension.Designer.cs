#pragma warning disable 1591

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME {
    public partial class BaseMountedXtraReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart15() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            this.xrLabel636.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel636.SizeF = new System.Drawing.SizeF(58.30624F, 18.83336F);
			this.xrLine126.Dpi = 100F;
            this.xrLine126.LocationFloat = new DevExpress.Utils.PointFloat(109.5309F, 92.08781F);
            this.xrLine126.Name = "xrLine126";
            this.xrLine126.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel637.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.C_Na", "{0:#0.000}")});
            this.xrLabel637.Dpi = 100F;
            this.xrLabel637.LocationFloat = new DevExpress.Utils.PointFloat(292.5182F, 97.5886F);
            this.xrLabel637.Name = "xrLabel637";
            this.xrLabel637.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel637.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLabel638.ControlKey = "abel638";
            this.xrLabel638.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cNaLabel")});
            this.xrLabel638.Dpi = 100F;
            this.xrLabel638.LocalizationKey = "abel638";
            this.xrLabel638.LocationFloat = new DevExpress.Utils.PointFloat(292.5182F, 73.25439F);
            this.xrLabel638.Multiline = true;
            this.xrLabel638.Name = "xrLabel638";
            this.xrLabel638.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel638.SizeF = new System.Drawing.SizeF(41.35455F, 18.83336F);
			this.xrLine127.Dpi = 100F;
            this.xrLine127.LocationFloat = new DevExpress.Utils.PointFloat(292.5182F, 92.08781F);
            this.xrLine127.Name = "xrLine127";
            this.xrLine127.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel639.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Camin", "{0:#0.000}")});
            this.xrLabel639.Dpi = 100F;
            this.xrLabel639.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel639.LocationFloat = new DevExpress.Utils.PointFloat(481.327F, 97.58867F);
            this.xrLabel639.Name = "xrLabel639";
            this.xrLabel639.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel639.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLabel640.ControlKey = "abel640";
            this.xrLabel640.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "caminLabel")});
            this.xrLabel640.Dpi = 100F;
            this.xrLabel640.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel640.LocalizationKey = "abel640";
            this.xrLabel640.LocationFloat = new DevExpress.Utils.PointFloat(481.327F, 73.25446F);
            this.xrLabel640.Multiline = true;
            this.xrLabel640.Name = "xrLabel640";
            this.xrLabel640.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel640.SizeF = new System.Drawing.SizeF(41.47403F, 18.83338F);
			this.xrLine128.Dpi = 100F;
            this.xrLine128.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLine128.LocationFloat = new DevExpress.Utils.PointFloat(481.327F, 92.08788F);
            this.xrLine128.Name = "xrLine128";
            this.xrLine128.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel641.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Heff", "{0:#0.000}")});
            this.xrLabel641.Dpi = 100F;
            this.xrLabel641.FormattingRules.Add(this.ShowHef);
            this.xrLabel641.LocationFloat = new DevExpress.Utils.PointFloat(205.2608F, 97.58816F);
            this.xrLabel641.Name = "xrLabel641";
            this.xrLabel641.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel641.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLine129.Dpi = 100F;
            this.xrLine129.LocationFloat = new DevExpress.Utils.PointFloat(205.2608F, 92.08788F);
            this.xrLine129.Name = "xrLine129";
            this.xrLine129.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel642.ControlKey = "abel642";
            this.xrLabel642.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.xrLabel642.Dpi = 100F;
            this.xrLabel642.FormattingRules.Add(this.ShowHef);
            this.xrLabel642.LocalizationKey = "abel642";
            this.xrLabel642.LocationFloat = new DevExpress.Utils.PointFloat(205.2608F, 73.25446F);
            this.xrLabel642.Multiline = true;
            this.xrLabel642.Name = "xrLabel642";
            this.xrLabel642.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel642.SizeF = new System.Drawing.SizeF(43.23251F, 18.83334F);
			this.xrLabel643.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel643.Dpi = 100F;
            this.xrLabel643.LocationFloat = new DevExpress.Utils.PointFloat(249.524F, 73.25404F);
            this.xrLabel643.Name = "xrLabel643";
            this.xrLabel643.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel643.SizeF = new System.Drawing.SizeF(29.90625F, 18.83337F);
			this.xrLabel644.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel644.Dpi = 100F;
            this.xrLabel644.LocationFloat = new DevExpress.Utils.PointFloat(335.3209F, 73.25471F);
            this.xrLabel644.Name = "xrLabel644";
            this.xrLabel644.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel644.SizeF = new System.Drawing.SizeF(31.62076F, 18.83336F);
			this.xrLabel645.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel645.Dpi = 100F;
            this.xrLabel645.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel645.LocationFloat = new DevExpress.Utils.PointFloat(522.8011F, 73.25471F);
            this.xrLabel645.Name = "xrLabel645";
            this.xrLabel645.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel645.SizeF = new System.Drawing.SizeF(32.87177F, 18.83337F);
			this.xrLabel646.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel646.Dpi = 100F;
            this.xrLabel646.LocationFloat = new DevExpress.Utils.PointFloat(427.0607F, 73.25471F);
            this.xrLabel646.Name = "xrLabel646";
            this.xrLabel646.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel646.SizeF = new System.Drawing.SizeF(29.88943F, 18.83336F);
			this.xrLabel647.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel647.Dpi = 100F;
            this.xrLabel647.LocationFloat = new DevExpress.Utils.PointFloat(62.13125F, 126.4212F);
            this.xrLabel647.Name = "xrLabel647";
            this.xrLabel647.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel647.SizeF = new System.Drawing.SizeF(29.89419F, 18.83337F);
			this.xrLabel648.ControlKey = "abel648";
            this.xrLabel648.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NbaLabel")});
            this.xrLabel648.Dpi = 100F;
            this.xrLabel648.LocalizationKey = "abel648";
            this.xrLabel648.LocationFloat = new DevExpress.Utils.PointFloat(17.86816F, 126.4216F);
            this.xrLabel648.Multiline = true;
            this.xrLabel648.Name = "xrLabel648";
            this.xrLabel648.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel648.SizeF = new System.Drawing.SizeF(43.23251F, 18.83334F);
			this.xrLine130.Dpi = 100F;
            this.xrLine130.LocationFloat = new DevExpress.Utils.PointFloat(17.86816F, 145.255F);
            this.xrLine130.Name = "xrLine130";
            this.xrLine130.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel649.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nba", "{0:#0.000}")});
            this.xrLabel649.Dpi = 100F;
            this.xrLabel649.LocationFloat = new DevExpress.Utils.PointFloat(17.86816F, 150.7553F);
            this.xrLabel649.Name = "xrLabel649";
            this.xrLabel649.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel649.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLine131.Dpi = 100F;
            this.xrLine131.LocationFloat = new DevExpress.Utils.PointFloat(202.9598F, 145.2545F);
            this.xrLine131.Name = "xrLine131";
            this.xrLine131.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel650.Dpi = 100F;
            this.xrLabel650.LocationFloat = new DevExpress.Utils.PointFloat(202.9598F, 126.4211F);
            this.xrLabel650.Name = "xrLabel650";
            this.xrLabel650.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel650.SizeF = new System.Drawing.SizeF(41.51611F, 18.83336F);
            this.xrLabel650.Text = "φ";
			this.xrLabel651.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_Bond", "{0:#0.00}")});
            this.xrLabel651.Dpi = 100F;
            this.xrLabel651.LocationFloat = new DevExpress.Utils.PointFloat(202.9598F, 150.7548F);
            this.xrLabel651.Name = "xrLabel651";
            this.xrLabel651.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel651.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLine132.Dpi = 100F;
            this.xrLine132.LocationFloat = new DevExpress.Utils.PointFloat(108.9812F, 145.2545F);
            this.xrLine132.Name = "xrLine132";
            this.xrLine132.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel652.ControlKey = "abel652";
            this.xrLabel652.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨgNaLabel")});
            this.xrLabel652.Dpi = 100F;
            this.xrLabel652.LocalizationKey = "abel652";
            this.xrLabel652.LocationFloat = new DevExpress.Utils.PointFloat(108.9812F, 126.4211F);
            this.xrLabel652.Multiline = true;
            this.xrLabel652.Name = "xrLabel652";
            this.xrLabel652.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel652.SizeF = new System.Drawing.SizeF(51.96114F, 18.83337F);
			this.xrLabel653.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_G_NA", "{0:#0.000}")});
            this.xrLabel653.Dpi = 100F;
            this.xrLabel653.LocationFloat = new DevExpress.Utils.PointFloat(108.9812F, 150.7548F);
            this.xrLabel653.Name = "xrLabel653";
            this.xrLabel653.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel653.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLabel654.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Phi_Seismic", "{0:#0.000}")});
            this.xrLabel654.Dpi = 100F;
            this.xrLabel654.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLabel654.LocationFloat = new DevExpress.Utils.PointFloat(293.9984F, 150.7548F);
            this.xrLabel654.Name = "xrLabel654";
            this.xrLabel654.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel654.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLabel655.ControlKey = "abel655";
            this.xrLabel655.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φseisLabel")});
            this.xrLabel655.Dpi = 100F;
            this.xrLabel655.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLabel655.LocalizationKey = "abel655";
            this.xrLabel655.LocationFloat = new DevExpress.Utils.PointFloat(293.9984F, 126.4211F);
            this.xrLabel655.Multiline = true;
            this.xrLabel655.Name = "xrLabel655";
            this.xrLabel655.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel655.SizeF = new System.Drawing.SizeF(45.94052F, 18.83337F);
			this.xrLine133.Dpi = 100F;
            this.xrLine133.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLine133.LocationFloat = new DevExpress.Utils.PointFloat(293.9984F, 145.2545F);
            this.xrLine133.Name = "xrLine133";
            this.xrLine133.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.customLabel27.ControlKey = "abel177";
            this.customLabel27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "τKuncrLabel")});
            this.customLabel27.Dpi = 100F;
            this.customLabel27.FormattingRules.Add(this.ShowwhenUnCrackedState);
            this.customLabel27.LocalizationKey = "abel177";
            this.customLabel27.LocationFloat = new DevExpress.Utils.PointFloat(109.1872F, 73.25439F);
            this.customLabel27.Multiline = true;
            this.customLabel27.Name = "customLabel27";
            this.customLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel27.SizeF = new System.Drawing.SizeF(58.30624F, 18.83336F);
			this.SubBand43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel941,
            this.xrLabel940,
            this.xrLabel680,
            this.xrLabel681,
            this.xrLabel682,
            this.xrLine134,
            this.xrPictureBox44,
            this.xrLabel683,
            this.xrPictureBox45,
            this.xrPictureBox46,
            this.xrPanel20,
            this.xrPanel28});
            this.SubBand43.Dpi = 100F;
            this.SubBand43.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand43.FormattingRules.Add(this.ShowwhenL_SustainedgraterthanZero);
            this.SubBand43.HeightF = 306.547F;
            this.SubBand43.Name = "SubBand43";
            this.xrLabel941.Dpi = 100F;
            this.xrLabel941.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel941.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 90.52114F);
            this.xrLabel941.Name = "xrLabel941";
            this.xrLabel941.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel941.SizeF = new System.Drawing.SizeF(89.81348F, 23F);
            this.xrLabel941.Text = "Eqn. D-1";
			this.xrLabel940.Dpi = 100F;
            this.xrLabel940.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel940.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel940.LocationFloat = new DevExpress.Utils.PointFloat(30.69537F, 32.0001F);
            this.xrLabel940.Name = "xrLabel940";
            this.xrLabel940.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel940.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel940.StylePriority.UseTextAlignment = false;
            this.xrLabel940.Text = "ACI 318-11 D.4.1.2";
            this.xrLabel940.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel680.Dpi = 100F;
            this.xrLabel680.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel680.LocationFloat = new DevExpress.Utils.PointFloat(42.93817F, 68.00483F);
            this.xrLabel680.Name = "xrLabel680";
            this.xrLabel680.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel680.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel680.Text = "Equations";
			this.xrLabel681.Dpi = 100F;
            this.xrLabel681.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel681.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel681.LocationFloat = new DevExpress.Utils.PointFloat(30.37789F, 32.0001F);
            this.xrLabel681.Name = "xrLabel681";
            this.xrLabel681.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel681.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel681.StylePriority.UseTextAlignment = false;
            this.xrLabel681.Text = "ACI 318-14 17.3.1.2";
            this.xrLabel681.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel682.Dpi = 100F;
            this.xrLabel682.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel682.LocationFloat = new DevExpress.Utils.PointFloat(30.37786F, 9.000017F);
            this.xrLabel682.Name = "xrLabel682";
            this.xrLabel682.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel682.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            this.xrLabel682.Text = "Sustained Tension Load:\u00A0";
			this.xrLine134.Dpi = 100F;
            this.xrLine134.LocationFloat = new DevExpress.Utils.PointFloat(29.58371F, 3.000132F);
            this.xrLine134.Name = "xrLine134";
            this.xrLine134.SizeF = new System.Drawing.SizeF(617.42F, 6.00001F);
			this.xrPictureBox44.Dpi = 100F;
            this.xrPictureBox44.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox44.Image")));
            this.xrPictureBox44.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox44.LocationFloat = new DevExpress.Utils.PointFloat(61.46757F, 90.52115F);
            this.xrPictureBox44.Name = "xrPictureBox44";
            this.xrPictureBox44.SizeF = new System.Drawing.SizeF(154.1808F, 23.48391F);
			this.xrLabel683.Dpi = 100F;
            this.xrLabel683.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel683.LocationFloat = new DevExpress.Utils.PointFloat(554.2186F, 91.00504F);
            this.xrLabel683.Name = "xrLabel683";
            this.xrLabel683.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel683.SizeF = new System.Drawing.SizeF(89.81348F, 23F);
            this.xrLabel683.Text = "Eqn. 17.3.1.2";
			this.xrPictureBox45.Dpi = 100F;
            this.xrPictureBox45.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox45.Image")));
            this.xrPictureBox45.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox45.LocationFloat = new DevExpress.Utils.PointFloat(58.09318F, 115.0054F);
            this.xrPictureBox45.Name = "xrPictureBox45";
            this.xrPictureBox45.SizeF = new System.Drawing.SizeF(153.5551F, 23.48391F);
			this.xrPictureBox46.Dpi = 100F;
            this.xrPictureBox46.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox46.Image")));
            this.xrPictureBox46.LocationFloat = new DevExpress.Utils.PointFloat(553.7653F, 9.000015F);
            this.xrPictureBox46.Name = "xrPictureBox46";
            this.xrPictureBox46.SizeF = new System.Drawing.SizeF(89.71112F, 82.0049F);
            this.xrPictureBox46.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel692,
            this.xrLabel693,
            this.xrLabel694,
            this.xrLabel695,
            this.xrLabel696,
            this.xrLabel698,
            this.xrLabel702,
            this.xrLabel703,
            this.xrLabel704,
            this.xrLabel705,
            this.xrLabel707,
            this.xrLabel237,
            this.xrLabel238});
            this.xrPanel20.Dpi = 100F;
            this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(43.62531F, 227.1667F);
            this.xrPanel20.Name = "xrPanel20";
            this.xrPanel20.SizeF = new System.Drawing.SizeF(602.5413F, 79.38028F);
			this.xrLabel692.Dpi = 100F;
            this.xrLabel692.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel692.LocationFloat = new DevExpress.Utils.PointFloat(1F, 2.187309F);
            this.xrLabel692.Name = "xrLabel692";
            this.xrLabel692.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel692.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel692.Text = "Results";
			this.xrLabel693.ControlKey = "abel693";
            this.xrLabel693.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNbaLabel")});
            this.xrLabel693.Dpi = 100F;
            this.xrLabel693.LocalizationKey = "abel693";
            this.xrLabel693.LocationFloat = new DevExpress.Utils.PointFloat(16.73479F, 21.1874F);
            this.xrLabel693.Multiline = true;
            this.xrLabel693.Name = "xrLabel693";
            this.xrLabel693.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel693.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
			this.xrLabel694.Dpi = 100F;
            this.xrLabel694.LocationFloat = new DevExpress.Utils.PointFloat(93.08569F, 21.1874F);
            this.xrLabel694.Name = "xrLabel694";
            this.xrLabel694.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel694.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel694.Text = "=";
			this.xrLabel695.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Capacity_Sustained", "{0:#0.0}")});
            this.xrLabel695.Dpi = 100F;
            this.xrLabel695.LocationFloat = new DevExpress.Utils.PointFloat(111.1817F, 21.1874F);
            this.xrLabel695.Name = "xrLabel695";
            this.xrLabel695.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel695.SizeF = new System.Drawing.SizeF(63.46983F, 19.79175F);
			this.xrLabel696.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel696.Dpi = 100F;
            this.xrLabel696.LocationFloat = new DevExpress.Utils.PointFloat(175.1501F, 21.18754F);
            this.xrLabel696.Name = "xrLabel696";
            this.xrLabel696.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel696.SizeF = new System.Drawing.SizeF(24.15923F, 19.7918F);
			this.xrLabel698.ControlKey = "abel698";
            this.xrLabel698.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuasLabel")});
            this.xrLabel698.Dpi = 100F;
            this.xrLabel698.LocalizationKey = "abel698";
            this.xrLabel698.LocationFloat = new DevExpress.Utils.PointFloat(16.40347F, 40.97932F);
            this.xrLabel698.Multiline = true;
            this.xrLabel698.Name = "xrLabel698";
            this.xrLabel698.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel698.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
			this.xrLabel702.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Bond_Sustained", "{0:#0.0%}")});
            this.xrLabel702.Dpi = 100F;
            this.xrLabel702.LocationFloat = new DevExpress.Utils.PointFloat(110.85F, 60.77102F);
            this.xrLabel702.Name = "xrLabel702";
            this.xrLabel702.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel702.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);
			this.xrLabel703.Dpi = 100F;
            this.xrLabel703.LocationFloat = new DevExpress.Utils.PointFloat(92.75432F, 60.77102F);
            this.xrLabel703.Name = "xrLabel703";
            this.xrLabel703.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel703.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel703.Text = "=";
			this.xrLabel704.Dpi = 100F;
            this.xrLabel704.LocationFloat = new DevExpress.Utils.PointFloat(16.40334F, 60.77102F);
            this.xrLabel704.Name = "xrLabel704";
            this.xrLabel704.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel704.SizeF = new System.Drawing.SizeF(74.34591F, 17.79176F);
            this.xrLabel704.Text = "Utilization";
			this.xrLabel705.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tension_Demand_Sustained", "{0:#0.0}")});
            this.xrLabel705.Dpi = 100F;
            this.xrLabel705.LocationFloat = new DevExpress.Utils.PointFloat(111.8483F, 40.97957F);
            this.xrLabel705.Name = "xrLabel705";
            this.xrLabel705.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel705.SizeF = new System.Drawing.SizeF(62.80315F, 19.79181F);
			this.xrLabel707.Dpi = 100F;
            this.xrLabel707.LocationFloat = new DevExpress.Utils.PointFloat(509.8269F, 59.38034F);
            this.xrLabel707.Name = "xrLabel707";
            this.xrLabel707.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel707.SizeF = new System.Drawing.SizeF(84.12207F, 19.99995F);
            this.xrLabel707.Text = "Table D.4.1.1";
			this.xrLabel237.Dpi = 100F;
            this.xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(93.41572F, 40.97932F);
            this.xrLabel237.Name = "xrLabel237";
            this.xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel237.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel237.Text = "=";
			this.xrLabel238.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel238.Dpi = 100F;
            this.xrLabel238.LocationFloat = new DevExpress.Utils.PointFloat(175.6404F, 40.97874F);
            this.xrLabel238.Name = "xrLabel238";
            this.xrLabel238.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel238.SizeF = new System.Drawing.SizeF(23.66893F, 19.79177F);
			this.xrPanel28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel684,
            this.xrLabel685,
            this.xrLabel686,
            this.xrLabel687,
            this.xrLine135,
            this.xrLabel688,
            this.xrLabel689,
            this.xrLine136,
            this.xrLabel690,
            this.xrLine137,
            this.xrLabel691});
            this.xrPanel28.Dpi = 100F;
            this.xrPanel28.LocationFloat = new DevExpress.Utils.PointFloat(43.39083F, 150.5834F);
            this.xrPanel28.Name = "xrPanel28";
            this.xrPanel28.SizeF = new System.Drawing.SizeF(302.2582F, 64.58333F);
			this.xrLabel684.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel684.Dpi = 100F;
            this.xrLabel684.LocationFloat = new DevExpress.Utils.PointFloat(62.40548F, 19.00014F);
            this.xrLabel684.Name = "xrLabel684";
            this.xrLabel684.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel684.SizeF = new System.Drawing.SizeF(26.60224F, 18.83337F);
			this.xrLabel685.Dpi = 100F;
            this.xrLabel685.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel685.LocationFloat = new DevExpress.Utils.PointFloat(1.201235F, 6.357829E-05F);
            this.xrLabel685.Name = "xrLabel685";
            this.xrLabel685.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel685.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel685.Text = "Variables";
			this.xrLabel686.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nba", "{0:#0.000}")});
            this.xrLabel686.Dpi = 100F;
            this.xrLabel686.LocationFloat = new DevExpress.Utils.PointFloat(14.66174F, 43.33334F);
            this.xrLabel686.Name = "xrLabel686";
            this.xrLabel686.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel686.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLabel687.ControlKey = "abel687";
            this.xrLabel687.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NbaLabel")});
            this.xrLabel687.Dpi = 100F;
            this.xrLabel687.LocalizationKey = "abel687";
            this.xrLabel687.LocationFloat = new DevExpress.Utils.PointFloat(14.66174F, 19.00014F);
            this.xrLabel687.Multiline = true;
            this.xrLabel687.Name = "xrLabel687";
            this.xrLabel687.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel687.SizeF = new System.Drawing.SizeF(47.29748F, 18.83336F);
			this.xrLine135.Dpi = 100F;
            this.xrLine135.LocationFloat = new DevExpress.Utils.PointFloat(14.66174F, 37.83356F);
            this.xrLine135.Name = "xrLine135";
            this.xrLine135.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel688.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_Bond", "{0:#0.00}")});
            this.xrLabel688.Dpi = 100F;
            this.xrLabel688.LocationFloat = new DevExpress.Utils.PointFloat(106.9919F, 43.33334F);
            this.xrLabel688.Name = "xrLabel688";
            this.xrLabel688.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel688.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLabel689.Dpi = 100F;
            this.xrLabel689.LocationFloat = new DevExpress.Utils.PointFloat(106.9919F, 19.00014F);
            this.xrLabel689.Name = "xrLabel689";
            this.xrLabel689.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel689.SizeF = new System.Drawing.SizeF(46.84766F, 18.83336F);
            this.xrLabel689.Text = "φ";
			this.xrLine136.Dpi = 100F;
            this.xrLine136.LocationFloat = new DevExpress.Utils.PointFloat(106.9919F, 37.83356F);
            this.xrLine136.Name = "xrLine136";
            this.xrLine136.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel690.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SustainedLoadN", "{0:#0.000}")});
            this.xrLabel690.Dpi = 100F;
            this.xrLabel690.LocationFloat = new DevExpress.Utils.PointFloat(193.9917F, 43.33384F);
            this.xrLabel690.Name = "xrLabel690";
            this.xrLabel690.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel690.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
			this.xrLine137.Dpi = 100F;
            this.xrLine137.LocationFloat = new DevExpress.Utils.PointFloat(193.9917F, 37.83356F);
            this.xrLine137.Name = "xrLine137";
            this.xrLine137.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
			this.xrLabel691.Dpi = 100F;
            this.xrLabel691.LocationFloat = new DevExpress.Utils.PointFloat(193.9917F, 19.00014F);
            this.xrLabel691.Name = "xrLabel691";
            this.xrLabel691.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel691.SizeF = new System.Drawing.SizeF(66.18872F, 18.83334F);
            this.xrLabel691.Text = "%sust";
			// 
            // ShowwhenL_SustainedgraterthanZero
            // 
            this.ShowwhenL_SustainedgraterthanZero.Condition = "!(Trim([CalculationResult.L_Sustained])>0)";
            this.ShowwhenL_SustainedgraterthanZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowwhenL_SustainedgraterthanZero.Name = "ShowwhenL_SustainedgraterthanZero";
            this.SubBand44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel942,
            this.xrLabel708,
            this.xrLine138,
            this.xrLabel709,
            this.xrLabel710,
            this.xrPictureBox47});
            this.SubBand44.Dpi = 100F;
            this.SubBand44.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand44.FormattingRules.Add(this.ShowonlyforCastinPlaceBolt);
            this.SubBand44.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand44.HeightF = 100F;
            this.SubBand44.Name = "SubBand44";
            this.xrLabel942.Dpi = 100F;
            this.xrLabel942.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel942.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel942.LocationFloat = new DevExpress.Utils.PointFloat(30.69537F, 33.00008F);
            this.xrLabel942.Name = "xrLabel942";
            this.xrLabel942.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel942.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel942.StylePriority.UseTextAlignment = false;
            this.xrLabel942.Text = "ACI 318-11 D.5.4";
            this.xrLabel942.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrLabel708.Dpi = 100F;
            this.xrLabel708.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel708.LocationFloat = new DevExpress.Utils.PointFloat(30.37788F, 10.00001F);
            this.xrLabel708.Name = "xrLabel708";
            this.xrLabel708.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel708.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            this.xrLabel708.Text = "Side-Face Blowout";
			this.xrLine138.Dpi = 100F;
            this.xrLine138.LocationFloat = new DevExpress.Utils.PointFloat(27.62782F, 0.9999593F);
            this.xrLine138.Name = "xrLine138";
            this.xrLine138.SizeF = new System.Drawing.SizeF(620.4951F, 8.999984F);
			this.xrLabel709.Dpi = 100F;
            this.xrLabel709.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel709.LocationFloat = new DevExpress.Utils.PointFloat(42.58504F, 67.99992F);
            this.xrLabel709.Name = "xrLabel709";
            this.xrLabel709.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel709.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel709.Text = "Equations";
			this.xrLabel710.Dpi = 100F;
            this.xrLabel710.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel710.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel710.LocationFloat = new DevExpress.Utils.PointFloat(30.37788F, 33.00009F);
            this.xrLabel710.Name = "xrLabel710";
            this.xrLabel710.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel710.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel710.StylePriority.UseTextAlignment = false;
            this.xrLabel710.Text = "ACI 318-14 17.4.4";
            this.xrLabel710.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrPictureBox47.Dpi = 100F;
            this.xrPictureBox47.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox47.Image")));
            this.xrPictureBox47.LocationFloat = new DevExpress.Utils.PointFloat(553.9768F, 10.00001F);
            this.xrPictureBox47.Name = "xrPictureBox47";
        }
    }
}

#pragma warning restore 1591
