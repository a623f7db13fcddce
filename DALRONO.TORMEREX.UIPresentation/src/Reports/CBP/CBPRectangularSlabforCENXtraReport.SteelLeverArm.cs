/*
 * Lays out the steel-strength-with-lever-arm report band, binding its labels to calculation
 * results and standoff-dependent formatting rules.
 */
#pragma warning disable 1591

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    using DevExpress.XtraCharts;
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CBPRectangularSlabforCENXtraReport
    {
        /// <summary>
        /// Equation images come from the report's resource file by control-name keys.
        /// </summary>
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.SubBand29.FormattingRules.Add(this.ShowwhenBP_STANDOFFisnotNone);
            this.SubBand29.FormattingRules.Add(this.ShowSteelStrengthwithLeverArm);
            this.SubBand29.HeightF = 513.2912f;
            this.SubBand29.Name = "SubBand29";
            this.xrLabel244.Dpi = 100F;
            this.xrLabel244.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel244.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(17.79663F, 33.00008F);
            this.xrLabel244.Name = "xrLabel244";
            this.xrLabel244.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel244.SizeF = new System.Drawing.SizeF(244.0847F, 23.00008F);
            this.xrLabel244.Text = "AS 5216:2018 7.2.2.3";
            this.xrLabel354.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_LeverArm_Ref3")});
            this.xrLabel354.Dpi = 100F;
            this.xrLabel354.LocationFloat = new DevExpress.Utils.PointFloat(539.4446F, 221.2321F);
            this.xrLabel354.Name = "xrLabel354";
            this.xrLabel354.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel354.SizeF = new System.Drawing.SizeF(99.40936F, 23F);
            this.xrLabel350.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_LeverArm_Ref2")});
            this.xrLabel350.Dpi = 100F;
            this.xrLabel350.LocationFloat = new DevExpress.Utils.PointFloat(539.4446F, 122.6969F);
            this.xrLabel350.Name = "xrLabel350";
            this.xrLabel350.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel350.SizeF = new System.Drawing.SizeF(100.8886F, 23.00002F);
            this.xrLabel349.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_LeverArm_Ref1")});
            this.xrLabel349.Dpi = 100F;
            this.xrLabel349.LocationFloat = new DevExpress.Utils.PointFloat(537.8728F, 90.08789F);
            this.xrLabel349.Name = "xrLabel349";
            this.xrLabel349.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel349.SizeF = new System.Drawing.SizeF(101.8278F, 23.00002F);
            this.xrPictureBox28.Dpi = 100F;
            this.xrPictureBox28.FormattingRules.Add(this.ShowwhenBP_STANDOFFisnotNone);
            this.xrPictureBox28.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox28.Image")));
            this.xrPictureBox28.LocationFloat = new DevExpress.Utils.PointFloat(540.0543F, 10.00001F);
            this.xrPictureBox28.Name = "xrPictureBox28";
            this.xrPictureBox28.SizeF = new System.Drawing.SizeF(86.38495F, 73.42148F);
            this.xrPictureBox28.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.xrPictureBox56.Dpi = 100F;
            this.xrPictureBox56.FormattingRules.Add(this.ShowwhenBP_STANDOFFisNone);
            this.xrPictureBox56.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox56.Image")));
            this.xrPictureBox56.LocationFloat = new DevExpress.Utils.PointFloat(539.4446F, 11.50452F);
            this.xrPictureBox56.Name = "xrPictureBox56";
            this.xrPictureBox56.SizeF = new System.Drawing.SizeF(86.38495F, 73.42148F);
            this.xrPictureBox56.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // ShowwhenBP_STANDOFFisNone
            // 
            this.ShowwhenBP_STANDOFFisNone.Condition = "Trim([SelectedStandoffType.Name])!=\'None\'";
            this.ShowwhenBP_STANDOFFisNone.Name = "ShowwhenBP_STANDOFFisNone";
            this.xrLabel406.Dpi = 100F;
            this.xrLabel406.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel406.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel406.LocationFloat = new DevExpress.Utils.PointFloat(16.16429F, 33.00006F);
            this.xrLabel406.Name = "xrLabel406";
            this.xrLabel406.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel406.SizeF = new System.Drawing.SizeF(247.8361F, 23.00009F);
            this.xrLabel406.Text = "EN 1992-4:2018 7.2.2.3.2";
            this.xrPictureBox20.Dpi = 100F;
            this.xrPictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox20.Image")));
            this.xrPictureBox20.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox20.LocationFloat = new DevExpress.Utils.PointFloat(45.6619F, 221.2321F);
            this.xrPictureBox20.Name = "xrPictureBox20";
            this.xrPictureBox20.SizeF = new System.Drawing.SizeF(113.0154F, 22.99997F);
            this.xrPictureBox21.Dpi = 100F;
            this.xrPictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox21.Image")));
            this.xrPictureBox21.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox21.LocationFloat = new DevExpress.Utils.PointFloat(45.66193F, 184.2066F);
            this.xrPictureBox21.Name = "xrPictureBox21";
            this.xrPictureBox21.SizeF = new System.Drawing.SizeF(83.82721F, 37.02556F);
            this.xrPictureBox22.Dpi = 100F;
            this.xrPictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox22.Image")));
            this.xrPictureBox22.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox22.LocationFloat = new DevExpress.Utils.PointFloat(45.66172F, 160.7222F);
            this.xrPictureBox22.Name = "xrPictureBox22";
            this.xrPictureBox22.SizeF = new System.Drawing.SizeF(145.9798F, 23.48398F);
            this.xrPictureBox24.Dpi = 100F;
            this.xrPictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox24.Image")));
            this.xrPictureBox24.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox24.LocationFloat = new DevExpress.Utils.PointFloat(45.66194F, 122.697F);
            this.xrPictureBox24.Name = "xrPictureBox24";
            this.xrPictureBox24.SizeF = new System.Drawing.SizeF(182.8987F, 37.02556F);
            this.xrPictureBox26.Dpi = 100F;
            this.xrPictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox26.Image")));
            this.xrPictureBox26.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox26.LocationFloat = new DevExpress.Utils.PointFloat(45.6619F, 83.42148F);
            this.xrPictureBox26.Name = "xrPictureBox26";
            this.xrPictureBox26.SizeF = new System.Drawing.SizeF(140.7688F, 39.27551F);
            this.xrLabel259.Dpi = 100F;
            this.xrLabel259.LocationFloat = new DevExpress.Utils.PointFloat(31.00004F, 56.00016F);
            this.xrLabel259.Name = "xrLabel259";
            this.xrLabel259.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel259.SizeF = new System.Drawing.SizeF(90.78188F, 27.42131F);
            this.xrLabel259.Text = "Equations";
            this.xrLine95.Dpi = 100F;
            this.xrLine95.LocationFloat = new DevExpress.Utils.PointFloat(15.70845F, 0.9999743F);
            this.xrLine95.Name = "xrLine95";
            this.xrLine95.SizeF = new System.Drawing.SizeF(620.0832F, 8.249792F);
            this.xrLabel261.Dpi = 100F;
            this.xrLabel261.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel261.LocationFloat = new DevExpress.Utils.PointFloat(15.70845F, 9.999974F);
            this.xrLabel261.Name = "xrLabel261";
            this.xrLabel261.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel261.SizeF = new System.Drawing.SizeF(305.2211F, 23.00009F);
            this.xrLabel261.Text = "Steel Strength with Lever Arm:";
            this.xrPanel23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel228,
            this.xrLabel265,
            this.xrLabel266,
            this.xrLabel271,
            this.xrLabel272,
            this.customLabel51,
            this.customLabel55,
            this.xrLabel276,
            this.xrLabel277,
            this.xrLabel301,
            this.xrLabel302,
            this.xrLabel303,
            this.xrLabel306});
            this.xrPanel23.Dpi = 100F;
            this.xrPanel23.LocationFloat = new DevExpress.Utils.PointFloat(28.35301F, 398.5413F);
            this.xrPanel23.Name = "xrPanel23";
            this.xrPanel23.SizeF = new System.Drawing.SizeF(610.3893F, 85.41663F);
            this.xrLabel228.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_LeverArm_Ref4")});
            this.xrLabel228.Dpi = 100F;
            this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(507.8868F, 54.29179F);
            this.xrLabel228.Name = "xrLabel228";
            this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel228.SizeF = new System.Drawing.SizeF(96.66644F, 18.79174F);
            this.xrLabel265.Dpi = 100F;
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(13.83774F, 57.58359F);
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(65.70985F, 17.79175F);
            this.xrLabel265.Text = "Utilization";
            this.xrLabel266.Dpi = 100F;
            this.xrLabel266.LocationFloat = new DevExpress.Utils.PointFloat(91.42236F, 58.58358F);
            this.xrLabel266.Name = "xrLabel266";
            this.xrLabel266.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel266.SizeF = new System.Drawing.SizeF(18.1747F, 17.79175F);
            this.xrLabel266.Text = "=";
            this.xrLabel271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Steel_Lever", "{0:0.00%}")});
            this.xrLabel271.Dpi = 100F;
            this.xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(110.4068F, 58.58358F);
            this.xrLabel271.Name = "xrLabel271";
            this.xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel271.SizeF = new System.Drawing.SizeF(107.3081F, 17.79171F);
            this.xrLabel272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_ED_Lever")});
            this.xrLabel272.Dpi = 100F;
            this.xrLabel272.LocationFloat = new DevExpress.Utils.PointFloat(111.4857F, 37.79144F);
            this.xrLabel272.Name = "xrLabel272";
            this.xrLabel272.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel272.SizeF = new System.Drawing.SizeF(68.74422F, 19.79176F);
            this.customLabel51.ControlKey = "abel226";
            this.customLabel51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRdsLabel")});
            this.customLabel51.Dpi = 100F;
            this.customLabel51.LocalizationKey = "abel226";
            this.customLabel51.LocationFloat = new DevExpress.Utils.PointFloat(15.15541F, 17.99978F);
            this.customLabel51.Multiline = true;
            this.customLabel51.Name = "customLabel51";
            this.customLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel51.SizeF = new System.Drawing.SizeF(65.63103F, 19.79178F);
            this.customLabel55.ControlKey = "abel228";
            this.customLabel55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VEdLabel")});
            this.customLabel55.Dpi = 100F;
            this.customLabel55.LocalizationKey = "abel228";
            this.customLabel55.LocationFloat = new DevExpress.Utils.PointFloat(14.83777F, 37.79195F);
            this.customLabel55.Multiline = true;
            this.customLabel55.Name = "customLabel55";
            this.customLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel55.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            this.xrLabel276.Dpi = 100F;
            this.xrLabel276.LocationFloat = new DevExpress.Utils.PointFloat(1.493645F, 0F);
            this.xrLabel276.Name = "xrLabel276";
            this.xrLabel276.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel276.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel276.Text = "Results";
            this.xrLabel277.Dpi = 100F;
            this.xrLabel277.LocationFloat = new DevExpress.Utils.PointFloat(92.50628F, 18.00028F);
            this.xrLabel277.Name = "xrLabel277";
            this.xrLabel277.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel277.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel277.Text = "=";
            this.xrLabel301.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RD_Lever")});
            this.xrLabel301.Dpi = 100F;
            this.xrLabel301.LocationFloat = new DevExpress.Utils.PointFloat(110.6022F, 17.99978F);
            this.xrLabel301.Name = "xrLabel301";
            this.xrLabel301.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel301.SizeF = new System.Drawing.SizeF(70.39922F, 19.79167F);
            this.xrLabel302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel302.Dpi = 100F;
            this.xrLabel302.LocationFloat = new DevExpress.Utils.PointFloat(181.301F, 18.00028F);
            this.xrLabel302.Name = "xrLabel302";
            this.xrLabel302.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel302.SizeF = new System.Drawing.SizeF(35.24837F, 19.79183F);
            this.xrLabel303.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel303.Dpi = 100F;
            this.xrLabel303.LocationFloat = new DevExpress.Utils.PointFloat(181.4271F, 38.7914F);
            this.xrLabel303.Name = "xrLabel303";
            this.xrLabel303.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel303.SizeF = new System.Drawing.SizeF(35.1223F, 19.79179F);
            this.xrLabel306.Dpi = 100F;
            this.xrLabel306.LocationFloat = new DevExpress.Utils.PointFloat(92.78752F, 38.7914F);
            this.xrLabel306.Name = "xrLabel306";
            this.xrLabel306.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel306.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel306.Text = "=";
            this.xrPanel25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel334,
            this.xrLine139,
            this.customLabel75,
            this.xrLabel340,
            this.xrLine140,
            this.xrLabel342,
            this.xrLabel343,
            this.xrPictureBox27,
            this.xrLabel307,
            this.xrLine118,
            this.customLabel60,
            this.xrLabel317,
            this.xrLine121,
            this.xrLabel319,
            this.xrLabel322,
            this.xrLine125,
            this.xrLabel323,
            this.xrLabel324,
            this.xrLine133,
            this.customLabel68,
            this.xrLabel325,
            this.xrLabel326,
            this.xrLine134,
            this.customLabel71,
            this.xrLabel327,
            this.xrLabel328,
            this.xrLine135,
            this.customLabel72,
            this.xrLabel329,
            this.xrLabel330,
            this.xrLabel331,
            this.xrLabel332,
            this.xrLabel333,
            this.xrLine136,
            this.xrLabel335,
            this.xrLabel336,
            this.xrLine137,
            this.customLabel73,
            this.xrLabel337,
            this.xrLine138,
            this.customLabel74,
            this.xrLabel338,
            this.xrLine141,
            this.CustomLabel344,
            this.xrLabel346,
            this.xrLabel347});
            this.xrPanel25.Dpi = 100F;
            this.xrPanel25.LocationFloat = new DevExpress.Utils.PointFloat(28.35301F, 259.4584F);
            this.xrPanel25.Name = "xrPanel25";
            this.xrPanel25.SizeF = new System.Drawing.SizeF(609.8473F, 126.4583F);
            this.xrLabel334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetricInBrace")});
            this.xrLabel334.Dpi = 100F;
            this.xrLabel334.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLabel334.LocationFloat = new DevExpress.Utils.PointFloat(408.5282F, 20.09318F);
            this.xrLabel334.Name = "xrLabel334";
            this.xrLabel334.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel334.SizeF = new System.Drawing.SizeF(51.82092F, 19.79174F);
            this.xrLine139.Dpi = 100F;
            this.xrLine139.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLine139.LocationFloat = new DevExpress.Utils.PointFloat(381.4427F, 39.92675F);
            this.xrLine139.Name = "xrLine139";
            this.xrLine139.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel75.ControlKey = "abel192";
            this.customLabel75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FckcylLabel")});
            this.customLabel75.Dpi = 100F;
            this.customLabel75.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.customLabel75.LocalizationKey = "abel192";
            this.customLabel75.LocationFloat = new DevExpress.Utils.PointFloat(381.4427F, 21.09334F);
            this.customLabel75.Multiline = true;
            this.customLabel75.Name = "customLabel75";
            this.customLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel75.SizeF = new System.Drawing.SizeF(32.44429F, 18.83338F);
            this.xrLabel340.Dpi = 100F;
            this.xrLabel340.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLabel340.LocationFloat = new DevExpress.Utils.PointFloat(381.4427F, 45.42704F);
            this.xrLabel340.Name = "xrLabel340";
            this.xrLabel340.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel340.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel340.Text = "xxx";
            this.xrLine140.Dpi = 100F;
            this.xrLine140.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLine140.LocationFloat = new DevExpress.Utils.PointFloat(289.6522F, 39.92717F);
            this.xrLine140.Name = "xrLine140";
            this.xrLine140.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel342.ControlKey = "abel342";
            this.xrLabel342.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "WelLabel")});
            this.xrLabel342.Dpi = 100F;
            this.xrLabel342.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLabel342.LocalizationKey = "abel342";
            this.xrLabel342.LocationFloat = new DevExpress.Utils.PointFloat(289.6522F, 21.09375F);
            this.xrLabel342.Multiline = true;
            this.xrLabel342.Name = "xrLabel342";
            this.xrLabel342.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel342.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel343.Dpi = 100F;
            this.xrLabel343.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLabel343.LocationFloat = new DevExpress.Utils.PointFloat(289.6522F, 45.42745F);
            this.xrLabel343.Name = "xrLabel343";
            this.xrLabel343.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel343.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel343.Text = "xxxx";
            this.xrPictureBox27.Dpi = 100F;
            this.xrPictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox27.Image")));
            this.xrPictureBox27.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox27.LocationFloat = new DevExpress.Utils.PointFloat(291.7231F, 68.32224F);
            this.xrPictureBox27.Name = "xrPictureBox27";
            this.xrPictureBox27.SizeF = new System.Drawing.SizeF(32.42978F, 18.83326F);
            this.xrLabel307.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetricInBrace")});
            this.xrLabel307.Dpi = 100F;
            this.xrLabel307.LocationFloat = new DevExpress.Utils.PointFloat(424.2757F, 69.32217F);
            this.xrLabel307.Name = "xrLabel307";
            this.xrLabel307.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel307.SizeF = new System.Drawing.SizeF(46.2373F, 19.79172F);
            this.xrLine118.Dpi = 100F;
            this.xrLine118.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 87.15527F);
            this.xrLine118.Name = "xrLine118";
            this.xrLine118.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel60.ControlKey = "abel219";
            this.customLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Ms")});
            this.customLabel60.Dpi = 100F;
            this.customLabel60.LocalizationKey = "abel219";
            this.customLabel60.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 68.32224F);
            this.customLabel60.Multiline = true;
            this.customLabel60.Name = "customLabel60";
            this.customLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel60.SizeF = new System.Drawing.SizeF(48.93817F, 18.83338F);
            this.xrLabel317.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_V_Lever_Value", "{0:#0.00}")});
            this.xrLabel317.Dpi = 100F;
            this.xrLabel317.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 92.65557F);
            this.xrLabel317.Name = "xrLabel317";
            this.xrLabel317.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel317.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine121.Dpi = 100F;
            this.xrLine121.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 88.11376F);
            this.xrLine121.Name = "xrLine121";
            this.xrLine121.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel319.ControlKey = "abel319";
            this.xrLabel319.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MRksLabel")});
            this.xrLabel319.Dpi = 100F;
            this.xrLabel319.LocalizationKey = "abel319";
            this.xrLabel319.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 69.28049F);
            this.xrLabel319.Multiline = true;
            this.xrLabel319.Name = "xrLabel319";
            this.xrLabel319.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel319.SizeF = new System.Drawing.SizeF(45.11954F, 18.83338F);
            this.xrLabel322.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.M_RK_Lever")});
            this.xrLabel322.Dpi = 100F;
            this.xrLabel322.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 93.61407F);
            this.xrLabel322.Name = "xrLabel322";
            this.xrLabel322.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel322.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine125.Dpi = 100F;
            this.xrLine125.LocationFloat = new DevExpress.Utils.PointFloat(291.5616F, 89.07226F);
            this.xrLine125.Name = "xrLine125";
            this.xrLine125.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel323.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetricInBrace")});
            this.xrLabel323.Dpi = 100F;
            this.xrLabel323.LocationFloat = new DevExpress.Utils.PointFloat(325.735F, 69.28049F);
            this.xrLabel323.Name = "xrLabel323";
            this.xrLabel323.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel323.SizeF = new System.Drawing.SizeF(49.9473F, 19.79173F);
            this.xrLabel324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.M0_RK_Lever")});
            this.xrLabel324.Dpi = 100F;
            this.xrLabel324.LocationFloat = new DevExpress.Utils.PointFloat(291.5616F, 94.57256F);
            this.xrLabel324.Name = "xrLabel324";
            this.xrLabel324.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel324.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine133.Dpi = 100F;
            this.xrLine133.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 90.03088F);
            this.xrLine133.Name = "xrLine133";
            this.xrLine133.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel68.ControlKey = "abel210";
            this.customLabel68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRdsLabel")});
            this.customLabel68.Dpi = 100F;
            this.customLabel68.LocalizationKey = "abel210";
            this.customLabel68.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 71.19765F);
            this.customLabel68.Multiline = true;
            this.customLabel68.Name = "customLabel68";
            this.customLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel68.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
            this.xrLabel325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel325.Dpi = 100F;
            this.xrLabel325.LocationFloat = new DevExpress.Utils.PointFloat(239.5735F, 70.23926F);
            this.xrLabel325.Name = "xrLabel325";
            this.xrLabel325.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel325.SizeF = new System.Drawing.SizeF(37.70163F, 19.7917F);
            this.xrLabel326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Lever")});
            this.xrLabel326.Dpi = 100F;
            this.xrLabel326.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 95.53106F);
            this.xrLabel326.Name = "xrLabel326";
            this.xrLabel326.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel326.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine134.Dpi = 100F;
            this.xrLine134.LocationFloat = new DevExpress.Utils.PointFloat(100.9618F, 90.03088F);
            this.xrLine134.Name = "xrLine134";
            this.xrLine134.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel71.ControlKey = "abel207";
            this.customLabel71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NEdLabel")});
            this.customLabel71.Dpi = 100F;
            this.customLabel71.LocalizationKey = "abel207";
            this.customLabel71.LocationFloat = new DevExpress.Utils.PointFloat(100.9618F, 71.19765F);
            this.customLabel71.Multiline = true;
            this.customLabel71.Name = "customLabel71";
            this.customLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel71.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
            this.xrLabel327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel327.Dpi = 100F;
            this.xrLabel327.LocationFloat = new DevExpress.Utils.PointFloat(142.1351F, 70.23926F);
            this.xrLabel327.Name = "xrLabel327";
            this.xrLabel327.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel327.SizeF = new System.Drawing.SizeF(34.26605F, 19.7917F);
            this.xrLabel328.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Lever")});
            this.xrLabel328.Dpi = 100F;
            this.xrLabel328.LocationFloat = new DevExpress.Utils.PointFloat(100.9618F, 95.53106F);
            this.xrLabel328.Name = "xrLabel328";
            this.xrLabel328.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel328.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine135.Dpi = 100F;
            this.xrLine135.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 90.98925F);
            this.xrLine135.Name = "xrLine135";
            this.xrLine135.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel72.ControlKey = "abel204";
            this.customLabel72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ℓLabel")});
            this.customLabel72.Dpi = 100F;
            this.customLabel72.LocalizationKey = "abel204";
            this.customLabel72.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 72.15615F);
            this.customLabel72.Multiline = true;
            this.customLabel72.Name = "customLabel72";
            this.customLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel72.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
            this.xrLabel329.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel329.Dpi = 100F;
            this.xrLabel329.LocationFloat = new DevExpress.Utils.PointFloat(51.69325F, 71.19751F);
            this.xrLabel329.Name = "xrLabel329";
            this.xrLabel329.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel329.SizeF = new System.Drawing.SizeF(39.60254F, 19.79173F);
            this.xrLabel330.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Length_A", "{0:#0}")});
            this.xrLabel330.Dpi = 100F;
            this.xrLabel330.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 96.48956F);
            this.xrLabel330.Name = "xrLabel330";
            this.xrLabel330.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel330.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel331.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel331.Dpi = 100F;
            this.xrLabel331.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLabel331.LocationFloat = new DevExpress.Utils.PointFloat(509.5682F, 20.13499F);
            this.xrLabel331.Name = "xrLabel331";
            this.xrLabel331.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel331.SizeF = new System.Drawing.SizeF(40.95251F, 19.79173F);
            this.xrLabel332.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel332.Dpi = 100F;
            this.xrLabel332.LocationFloat = new DevExpress.Utils.PointFloat(232.2474F, 20.13496F);
            this.xrLabel332.Name = "xrLabel332";
            this.xrLabel332.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel332.SizeF = new System.Drawing.SizeF(38.40891F, 19.79176F);
            this.xrLabel333.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel333.Dpi = 100F;
            this.xrLabel333.LocationFloat = new DevExpress.Utils.PointFloat(129.1911F, 20.13499F);
            this.xrLabel333.Name = "xrLabel333";
            this.xrLabel333.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel333.SizeF = new System.Drawing.SizeF(41.45337F, 19.79176F);
            this.xrLine136.Dpi = 100F;
            this.xrLine136.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLine136.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 39.92718F);
            this.xrLine136.Name = "xrLine136";
            this.xrLine136.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel335.Dpi = 100F;
            this.xrLabel335.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLabel335.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 21.09375F);
            this.xrLabel335.Name = "xrLabel335";
            this.xrLabel335.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel335.SizeF = new System.Drawing.SizeF(32.0282F, 18.83338F);
            this.xrLabel335.Text = "d";
            this.xrLabel336.Dpi = 100F;
            this.xrLabel336.FormattingRules.Add(this.VisibleFalseFormattingRule);
            this.xrLabel336.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 45.42736F);
            this.xrLabel336.Name = "xrLabel336";
            this.xrLabel336.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel336.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel336.Text = "xxx";
            this.xrLine137.Dpi = 100F;
            this.xrLine137.LocationFloat = new DevExpress.Utils.PointFloat(195.7831F, 39.92713F);
            this.xrLine137.Name = "xrLine137";
            this.xrLine137.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel73.ControlKey = "abel196";
            this.customLabel73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "e1Label")});
            this.customLabel73.Dpi = 100F;
            this.customLabel73.LocalizationKey = "abel196";
            this.customLabel73.LocationFloat = new DevExpress.Utils.PointFloat(195.7831F, 21.09372F);
            this.customLabel73.Multiline = true;
            this.customLabel73.Name = "customLabel73";
            this.customLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel73.SizeF = new System.Drawing.SizeF(36.46423F, 18.83337F);
            this.xrLabel337.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Var_E1")});
            this.xrLabel337.Dpi = 100F;
            this.xrLabel337.LocationFloat = new DevExpress.Utils.PointFloat(195.7831F, 45.42742F);
            this.xrLabel337.Name = "xrLabel337";
            this.xrLabel337.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel337.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine138.Dpi = 100F;
            this.xrLine138.LocationFloat = new DevExpress.Utils.PointFloat(99.01857F, 39.92717F);
            this.xrLine138.Name = "xrLine138";
            this.xrLine138.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel74.ControlKey = "abel194";
            this.customLabel74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "a3Label")});
            this.customLabel74.Dpi = 100F;
            this.customLabel74.LocalizationKey = "abel194";
            this.customLabel74.LocationFloat = new DevExpress.Utils.PointFloat(99.01857F, 21.09375F);
            this.customLabel74.Multiline = true;
            this.customLabel74.Name = "customLabel74";
            this.customLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel74.SizeF = new System.Drawing.SizeF(29.17261F, 18.83337F);
            this.xrLabel338.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Var_A3")});
            this.xrLabel338.Dpi = 100F;
            this.xrLabel338.LocationFloat = new DevExpress.Utils.PointFloat(99.01857F, 45.42745F);
            this.xrLabel338.Name = "xrLabel338";
            this.xrLabel338.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel338.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine141.Dpi = 100F;
            this.xrLine141.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 39.92718F);
            this.xrLine141.Name = "xrLine141";
            this.xrLine141.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.CustomLabel344.ControlKey = "abel344";
            this.CustomLabel344.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αmLabel")});
            this.CustomLabel344.Dpi = 100F;
            this.CustomLabel344.LocalizationKey = "abel344";
            this.CustomLabel344.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 21.09365F);
            this.CustomLabel344.Multiline = true;
            this.CustomLabel344.Name = "CustomLabel344";
            this.CustomLabel344.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CustomLabel344.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
        }
    }
}
#pragma warning restore 1591
