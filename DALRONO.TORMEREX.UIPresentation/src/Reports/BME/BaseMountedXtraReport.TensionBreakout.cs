/*
 * Places tension breakout labels, lines and images, binds them to calculation results, and sets
 * rules that show or hide them.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport : XtraReport
    {
        /// <summary>
        /// Equation images and one rule condition are read from this report's resource file, keyed
        /// by control or rule name.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));

            this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(110.4948F, 39.62488F);
            this.xrLabel153.Name = "xrLabel153";
            this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel153.SizeF = new System.Drawing.SizeF(70.13689F, 19.79178F);
            this.xrLabel157.Dpi = 100F;
            this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(16.04815F, 59.41655F);
            this.xrLabel157.Name = "xrLabel157";
            this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel157.SizeF = new System.Drawing.SizeF(74.34591F, 17.79176F);
            this.xrLabel157.Text = "Utilization";
            this.xrLabel158.Dpi = 100F;
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(92.39891F, 59.41655F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel158.Text = "=";
            this.xrLabel159.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Tension_Steel", "{0:#0.0%}")});
            this.xrLabel159.Dpi = 100F;
            this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(110.4948F, 59.41655F);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel159.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);
            this.xrLabel160.Dpi = 100F;
            // Set formatting rules
            this.xrLabel160.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(509.6246F, 35.41656F);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel160.SizeF = new System.Drawing.SizeF(87.33795F, 23F);
            this.xrLabel160.Text = "Table 17.3.1.1";
            this.xrLabel161.Dpi = 100F;
            this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(92.73225F, 39.62488F);
            this.xrLabel161.Name = "xrLabel161";
            this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel161.SizeF = new System.Drawing.SizeF(16.24971F, 17.79176F);
            this.xrLabel161.Text = "=";
            this.xrLabel739.Dpi = 100F;
            this.xrLabel739.LocationFloat = new DevExpress.Utils.PointFloat(180.6317F, 39.62488F);
            this.xrLabel739.Name = "xrLabel739";
            this.xrLabel739.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel739.SizeF = new System.Drawing.SizeF(27.15922F, 17.79176F);
            this.xrLabel739.Text = "lb";

            // VARIABLES
            this.xrPanel32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel162, this.customLabel3, this.xrLabel163, this.xrLine9, this.xrLabel164, this.xrLabel165, this.xrLine11, this.xrLabel166});
            this.xrPanel32.Dpi = 100F;
            this.xrPanel32.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 63.66666F);
            this.xrPanel32.Name = "xrPanel32";
            this.xrPanel32.SizeF = new System.Drawing.SizeF(244.6962F, 62.5F);

            this.xrLabel162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel162.Dpi = 100F;
            this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(64.38263F, 22.8751F);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel162.SizeF = new System.Drawing.SizeF(27.15922F, 17.79176F);

            // Custom Label
            customLabel3.ControlKey = "abel32";
            this.customLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NsaLabel")});
            this.customLabel3.Dpi = 100F;
            customLabel3.LocalizationKey = "abel32";
            customLabel3.LocationFloat = new DevExpress.Utils.PointFloat(17.04817F, 22.99997F);
            customLabel3.Multiline = true;
            customLabel3.Name = "customLabel3";
            customLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            customLabel3.SizeF = new System.Drawing.SizeF(47.96429F, 17.79176F);

            this.xrLabel163.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nominal_Steel_N", "{0:#0.0}")});
            this.xrLabel163.Dpi = 100F;
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(15.38124F, 46.29175F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(74.34591F, 17.79175F);
            this.xrLine9.Dpi = 100F;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(15.38124F, 40.79172F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(72.91658F, 5.500031F);
            this.xrLabel164.Dpi = 100F;
            // Set formatting rules
            this.xrLabel164.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(153.8396F, 23.00009F);
            this.xrLabel164.Text = "Variables";
            this.xrLabel165.Dpi = 100F;
            this.xrLabel165.LocationFloat = new DevExpress.Utils.PointFloat(118.2226F, 26.20839F);
            this.xrLabel165.Name = "xrLabel165";
            this.xrLabel165.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel165.SizeF = new System.Drawing.SizeF(37.17296F, 12.58342F);
            this.xrLabel165.Text = "φ";
            this.xrLine11.Dpi = 100F;
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(118.2226F, 40.79172F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(61.01117F, 5.500031F);
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_Steel_N", "{0:#0.00}")});
            this.xrLabel166.Dpi = 100F;
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(118.2226F, 46.29175F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(74.34591F, 17.79175F);

            // Concrete Breakout Strength Section - Headers
            this.SubBand30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel922, this.xrLabel167, this.xrLine12, this.xrLabel168, this.xrPictureBox7, this.xrLabel169});
            this.SubBand30.Dpi = 100F;
            // Set formatting rules
            this.SubBand30.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand30.FormattingRules.Add(this.IsAnchorTensionChecked);
            this.SubBand30.FormattingRules.Add(this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero);
            this.SubBand30.HeightF = 95.83334F;
            this.SubBand30.Name = "SubBand30";
            this.xrLabel922.Dpi = 100F;
            // Set formatting rules
            this.xrLabel922.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel922.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel922.LocationFloat = new DevExpress.Utils.PointFloat(30.128F, 28.97268F);
            this.xrLabel922.Name = "xrLabel922";
            this.xrLabel922.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel922.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel922.StylePriority.UseTextAlignment = false;
            this.xrLabel922.Text = "ACI 318-11 D.5.2";
            this.xrLabel922.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel167.Dpi = 100F;
            // Set formatting rules
            this.xrLabel167.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel167.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(30.37788F, 28.97268F);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel167.StylePriority.UseTextAlignment = false;
            this.xrLabel167.Text = "ACI 318-14 17.4.2";
            this.xrLabel167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLine12.Dpi = 100F;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(27.33369F, 1.000023F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(618.5523F, 9.000014F);
            this.xrLabel168.Dpi = 100F;
            // Set formatting rules
            this.xrLabel168.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(29.1278F, 5.972591F);
            this.xrLabel168.Name = "xrLabel168";
            this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel168.SizeF = new System.Drawing.SizeF(266.3396F, 23.00009F);
            this.xrLabel168.Text = "Concrete Breakout Strength:\u00A0";
            this.xrPictureBox7.Dpi = 100F;
            this.xrPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox7.Image")));
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(554.044F, 9.000007F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(86.78882F, 83.3012F);
            this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel169.Dpi = 100F;
            // Set formatting rules
            this.xrLabel169.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 67.30094F);
            this.xrLabel169.Name = "xrLabel169";
            this.xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel169.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel169.Text = "Equations";

            // Sub-Band 30 -> Condition Formatting

            this.IsAnchorTensionChecked.Condition = "[IsAnchorTension]==true";
            this.IsAnchorTensionChecked.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.IsAnchorTensionChecked.Name = "IsAnchorTensionChecked";
            this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero.Condition = "([CalculationResult.N_Demand_Breakout] == 0 AND [CalculationResult.N_Capacity_Bre" +
                "akout] == 0 AND [CalculationResult.DCR_N_Breakout] == 0)";
            this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero.Name = "DontShowTensionConcreteBreakoutForCIPBoltsWithZero";


            // Sub-Band 31
            this.SubBand31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel924,
            this.xrLabel170,
            this.xrPictureBox2});
            this.SubBand31.Dpi = 100F;
            // Set formatting rules
            this.SubBand31.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand31.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.SubBand31.FormattingRules.Add(this.IsAnchorTensionChecked);
            this.SubBand31.FormattingRules.Add(this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero);
            this.SubBand31.HeightF = 37.02558F;
            this.SubBand31.Name = "SubBand31";
            this.xrLabel924.Dpi = 100F;
            // Set formatting rules
            this.xrLabel924.FormattingRules.Add(ShowOnlyForACI31811);
            this.xrLabel924.LocationFloat = new DevExpress.Utils.PointFloat(554.5775F, 1.00001F);
            this.xrLabel924.Name = "xrLabel924";
            this.xrLabel924.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel924.SizeF = new System.Drawing.SizeF(92.53955F, 23F);
            this.xrLabel924.Text = "Eqn. D-3";
            this.xrLabel170.Dpi = 100F;
            // Set formatting rules
            this.xrLabel170.FormattingRules.Add(ShowOnlyForACI31814);
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(554.044F, 1F);
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel170.SizeF = new System.Drawing.SizeF(92.53955F, 23F);
            this.xrLabel170.Text = "Eqn. 17.4.2.1a";
            this.xrPictureBox2.Dpi = 100F;
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(61.46757F, 0F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(223.3387F, 37.02558F);

            // Sub-Band 32
            this.SubBand32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel925,
            this.xrPictureBox9,
            this.xrLabel171});
            this.SubBand32.Dpi = 100F;
            // Set formatting rules
            this.SubBand32.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand32.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.SubBand32.FormattingRules.Add(this.IsAnchorTensionChecked);
            this.SubBand32.FormattingRules.Add(this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero);
            this.SubBand32.HeightF = 37.02558F;
            this.SubBand32.Name = "SubBand32";
            this.xrLabel925.Dpi = 100F;
            // Set formatting rules
            this.xrLabel925.FormattingRules.Add(ShowOnlyForACI31811);
            this.xrLabel925.LocationFloat = new DevExpress.Utils.PointFloat(552.4522F, 0F);
            this.xrLabel925.Name = "xrLabel925";
            this.xrLabel925.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel925.SizeF = new System.Drawing.SizeF(92.53955F, 23F);
            this.xrLabel925.Text = "Eqn. D-4";

            this.xrPictureBox9.Dpi = 100F;
            this.xrPictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox9.Image")));
            this.xrPictureBox9.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(61.46757F, 0F);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.SizeF = new System.Drawing.SizeF(267.3028F, 37.02558F);
            this.xrLabel171.Dpi = 100F;
            // Set formatting rules
            this.xrLabel171.FormattingRules.Add(ShowOnlyForACI31814);
            this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(554.0649F, 0F);
            this.xrLabel171.Name = "xrLabel171";
            this.xrLabel171.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel171.SizeF = new System.Drawing.SizeF(91.11676F, 23F);
            this.xrLabel171.Text = "Eqn. 17.4.2.1b";

            // Sub-Band 33
            this.SubBand33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel926,
            this.xrPictureBox10,
            this.xrLabel172});
            this.SubBand33.Dpi = 100F;
            // Set formatting rules
            this.SubBand33.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand33.FormattingRules.Add(this.ConcreteBreakoutStrengthEq3);
            this.SubBand33.FormattingRules.Add(this.IsAnchorTensionChecked);
            this.SubBand33.FormattingRules.Add(this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero);
            this.SubBand33.HeightF = 23F;
            this.SubBand33.Name = "SubBand33";
            this.xrLabel926.Dpi = 100F;
            // Set formatting rules
            this.xrLabel926.FormattingRules.Add(ShowOnlyForACI31811);
            this.xrLabel926.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 0F);
            this.xrLabel926.Name = "xrLabel926";
            this.xrLabel926.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel926.SizeF = new System.Drawing.SizeF(92.53955F, 23F);
            this.xrLabel926.Text = "Eqn. D-6";
            this.xrPictureBox10.Dpi = 100F;
            this.xrPictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox10.Image")));
            this.xrPictureBox10.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox10.LocationFloat = new DevExpress.Utils.PointFloat(60.76266F, 0F);
            this.xrPictureBox10.Name = "xrPictureBox10";
            this.xrPictureBox10.SizeF = new System.Drawing.SizeF(150.6362F, 22.99999F);
            this.xrLabel172.Dpi = 100F;
            // Set formatting rules
            this.xrLabel172.FormattingRules.Add(ShowOnlyForACI31814);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(553.827F, 0F);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(91.71216F, 23F);
            this.xrLabel172.Text = "Eqn. 17.4.2.2a";

            // Sub-Band 33 -> Condition Formatting

            this.ConcreteBreakoutStrengthEq3.Condition = "!(([SelectedAnchor.AnchorGroupId] == 1) || ([SelectedAnchor.AnchorGroupId] == 2) |" +
                "| ([SelectedAnchor.AnchorGroupId] == 3 && [CalculationResult.SelectedHnom]<11))";
            this.ConcreteBreakoutStrengthEq3.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ConcreteBreakoutStrengthEq3.Name = "ConcreteBreakoutStrengthEq3";

            // Sub-Band 34
            this.SubBand34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel17,
            this.xrPanel1});
            this.SubBand34.Dpi = 100F;
            // Set formatting rules
            this.SubBand34.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand34.FormattingRules.Add(this.IsAnchorTensionChecked);
            this.SubBand34.FormattingRules.Add(this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero);
            this.SubBand34.HeightF = 273.4791F;
            this.SubBand34.Name = "SubBand34";
            this.xrPanel17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.customLabel4,
            this.xrLabel928,
            this.xrLabel173,
            this.xrLabel175,
            this.xrLabel176,
            this.xrLabel177,
            this.customLabel5,
            this.xrLabel179,
            this.customLabel6,
            this.xrLabel180,
            this.xrLabel181,
            this.xrLabel182,
            this.xrLabel183,
            this.xrLabel184,
            this.xrLabel185});
            this.xrPanel17.Dpi = 100F;
            this.xrPanel17.LocationFloat = new DevExpress.Utils.PointFloat(46.79698F, 179.2293F);
            this.xrPanel17.Name = "xrPanel17";
            this.xrPanel17.SizeF = new System.Drawing.SizeF(598.7422F, 94.24977F);
            // Custom Label
            customLabel4.ControlKey = "abel6";
            this.customLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNcbLabel")});
            this.customLabel4.Dpi = 100F;
            // Set formatting rules
            this.customLabel4.FormattingRules.Add(ShowifA_GROUPINGisFalse);
            customLabel4.LocalizationKey = "abel6";
            customLabel4.LocationFloat = new DevExpress.Utils.PointFloat(13.56313F, 21.65604F);
            customLabel4.Multiline = true;
            customLabel4.Name = "customLabel4";
            customLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            customLabel4.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            this.xrLabel928.Dpi = 100F;
            // Set formatting rules
            this.xrLabel928.FormattingRules.Add(ShowOnlyForACI31811);
            this.xrLabel928.LocationFloat = new DevExpress.Utils.PointFloat(506.4308F, 58.2397F);
            this.xrLabel928.Name = "xrLabel928";
            this.xrLabel928.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel928.SizeF = new System.Drawing.SizeF(89.26898F, 19.79179F);
            this.xrLabel928.Text = "Table D.4.1.1";
            this.xrLabel173.Dpi = 100F;
            // Set formatting rules
            this.xrLabel173.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel173.Name = "xrLabel173";
            this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel173.SizeF = new System.Drawing.SizeF(90.78188F, 26.65609F);
            this.xrLabel173.Text = "Results";
            this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_Capacity_Breakout", "{0:#0.0}")});
            this.xrLabel175.Dpi = 100F;
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(96.39244F, 21.65615F);
            this.xrLabel175.Name = "xrLabel175";
            this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(69.50694F, 19.79175F);
            this.xrLabel176.Dpi = 100F;
            this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(74.68172F, 21.65615F);
            this.xrLabel176.Name = "xrLabel176";
            this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel176.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel176.Text = "=";
            this.xrLabel177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel177.Dpi = 100F;
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(168.5175F, 23.65615F);
            this.xrLabel177.Name = "xrLabel177";
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(20.757F, 19.79178F);

            // Custom Label
            customLabel5.ControlKey = "abel103";
            this.customLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNcbgLabel")});
            this.customLabel5.Dpi = 100F;
            // Set formatting rules
            this.customLabel5.FormattingRules.Add(ShowifA_GROUPINGisTrue);
            customLabel5.LocalizationKey = "abel103";
            customLabel5.LocationFloat = new DevExpress.Utils.PointFloat(14.10017F, 21.65615F);
            customLabel5.Multiline = true;
            customLabel5.Name = "customLabel5";
            customLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            customLabel5.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            this.xrLabel179.Dpi = 100F;
            // Set formatting rules
            this.xrLabel179.FormattingRules.Add(ShowOnlyForACI31814);
            this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(507.2679F, 58.23969F);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel179.SizeF = new System.Drawing.SizeF(89.26898F, 19.79179F);
            this.xrLabel179.Text = "Table 17.3.1.1";

            // Custom Label
            customLabel6.ControlKey = "abel110";
            this.customLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel")});
            this.customLabel6.Dpi = 100F;
            customLabel6.LocalizationKey = "abel110";
            customLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10.95049F, 41.44782F);
            customLabel6.Multiline = true;
            customLabel6.Name = "customLabel6";
            customLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            customLabel6.SizeF = new System.Drawing.SizeF(44.73114F, 19.79175F);
            this.xrLabel180.Dpi = 100F;
            this.xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(9.950479F, 61.23974F);
            this.xrLabel180.Name = "xrLabel180";
            this.xrLabel180.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel180.SizeF = new System.Drawing.SizeF(65.63107F, 19.79178F);
            this.xrLabel180.Text = "Utilization";
            this.xrLabel181.Dpi = 100F;
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(75.68175F, 61.23974F);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel181.Text = "=";
            this.xrLabel182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Breakout", "{0:#0.0%}")});
            this.xrLabel182.Dpi = 100F;
            this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(96.39231F, 61.23974F);
            this.xrLabel182.Name = "xrLabel182";
            this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel182.SizeF = new System.Drawing.SizeF(64.86118F, 19.79175F);
            this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_Demand_Breakout", "{0:#0.0}")});
            this.xrLabel183.Dpi = 100F;
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(96.05898F, 41.44782F);
            this.xrLabel183.Name = "xrLabel183";
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(69.8404F, 19.79175F);
            this.xrLabel184.Dpi = 100F;
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(74.68172F, 41.44782F);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel184.Text = "=";
            this.xrLabel185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel185.Dpi = 100F;
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(168.1133F, 43.44794F);
            this.xrLabel185.Name = "xrLabel185";
            this.xrLabel185.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(20.55981F, 19.79178F);

            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine26,
            customLabel7,
            this.xrLabel187,
            this.xrLabel279,
            this.xrLabel339,
            this.xrLine90,
            this.xrLabel188,
            customLabel8,
            this.xrLabel402,
            this.xrLine25,
            this.xrLabel189,
            this.xrLine24,
            customLabel9,
            this.xrLabel190,
            this.xrLabel191,
            this.xrLabel192,
            customLabel10,
            this.xrLine23,
            this.xrLabel193,
            this.xrLine22,
            customLabel11,
            this.xrLabel194,
            this.xrLine21,
            customLabel12,
            this.xrLabel195,
            this.xrPanel31,
            this.xrLine19,
            customLabel14,
            this.xrLabel198,
            this.xrLabel199,
            this.xrLine17,
            this.xrLabel200,
            customLabel15,
            this.xrLine16,
            this.xrLabel201,
            customLabel16,
            customLabel17,
            this.xrLine14,
            this.xrLabel202,
            customLabel18,
            this.xrLine13,
            this.xrLabel203,
            this.xrLabel204,
            this.xrLabel205,
            this.xrLabel206,
            customLabel19,
            this.xrLine15,
            this.xrLabel207,
            this.xrLabel208,
            customLabel20,
            this.xrLine18,
            this.xrLabel209});
            this.xrPanel1.Dpi = 100F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(584.4592F, 172.2917F);

            // Seismic line
            this.xrLine26.Dpi = 100F;
            // Set formatting rules
            this.xrLine26.FormattingRules.Add(ShowifL_SeismicNisnotNone);
            this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(198.334F, 142.8961F);
            this.xrLine26.Name = "xrLine26";
            this.xrLine26.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);

            ShowifL_SeismicNisnotNone.Condition = resources.GetString("ShowifL_SeismicNisnotNone.Condition");
            this.ShowifL_SeismicNisnotNone.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowifL_SeismicNisnotNone.Name = "ShowifL_SeismicNisnotNone";

            // Label 96
            customLabel7.ControlKey = "abel96";
            this.customLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φseisLabel")});
            this.customLabel7.Dpi = 100F;
            // Set formatting rules
            this.customLabel7.FormattingRules.Add(ShowifL_SeismicNisnotNone);
            customLabel7.LocalizationKey = "abel96";
            customLabel7.LocationFloat = new DevExpress.Utils.PointFloat(198.334F, 124.0628F);
            customLabel7.Multiline = true;
            customLabel7.Name = "customLabel7";
            customLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            customLabel7.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);

            this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Phi_Seismic", "{0:#0.000}")});
            this.xrLabel187.Dpi = 100F;
            // Set formatting rules
            this.xrLabel187.FormattingRules.Add(ShowifL_SeismicNisnotNone);
            this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(198.334F, 148.3964F);
            this.xrLabel187.Name = "xrLabel187";
            this.xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel187.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);

            this.xrLabel279.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Heff_P", "{0:#0.000}")});
            this.xrLabel279.Dpi = 100F;
            // Set formatting rules
            this.xrLabel279.FormattingRules.Add(ShowHefAlternate);
            this.xrLabel279.LocationFloat = new DevExpress.Utils.PointFloat(381.715F, 96.1463F);
            this.xrLabel279.Name = "xrLabel279";
            this.xrLabel279.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel279.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // Set formatting rules
            this.ShowHefAlternate.Condition = "(Trim([CalculationResult.A_Heff])==Trim([CalculationResult.A_Heff_P]))";
            this.ShowHefAlternate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowHefAlternate.Name = "ShowHefAlternate";
            // Label Hef2
            this.xrLabel339.ControlKey = "abel339";
            this.xrLabel339.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            this.xrLabel339.Dpi = 100F;
            // Set formatting rules
            this.xrLabel339.FormattingRules.Add(this.ShowHefAlternate);
            xrLabel339.LocalizationKey = "abel339";
            this.xrLabel339.LocationFloat = new DevExpress.Utils.PointFloat(383.9115F, 70.81239F);
            xrLabel339.Multiline = true;
            this.xrLabel339.Name = "xrLabel339";
            this.xrLabel339.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel339.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLine90.Dpi = 100F;
            this.xrLine90.LocationFloat = new DevExpress.Utils.PointFloat(381.715F, 90.64576F);
            this.xrLine90.Name = "xrLine90";
            this.xrLine90.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel188.Dpi = 100F;
            this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(423.1735F, 71.81258F);
            this.xrLabel188.Name = "xrLabel188";
            this.xrLabel188.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel188.SizeF = new System.Drawing.SizeF(31.03815F, 18.83335F);

            // Label 59
            this.customLabel8.ControlKey = "abel59";
            this.customLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.customLabel8.Dpi = 100F;
            // Set formatting rules
            this.customLabel8.FormattingRules.Add(ShowHef);
            customLabel8.LocalizationKey = "abel59";
            customLabel8.LocationFloat = new DevExpress.Utils.PointFloat(382.715F, 70.81239F);
            customLabel8.Multiline = true;
            customLabel8.Name = "customLabel8";
            customLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            customLabel8.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);

            this.xrLabel402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Heff", "{0:#0.000}")});
            this.xrLabel402.Dpi = 100F;
            // Set formatting rules
            this.xrLabel402.FormattingRules.Add(ShowHef);
            this.xrLabel402.LocationFloat = new DevExpress.Utils.PointFloat(381.715F, 96.14579F);
            this.xrLabel402.Name = "xrLabel402";
            this.xrLabel402.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel402.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // Set formatting rules
            this.ShowHef.Condition = "(Trim([CalculationResult.A_Heff])!=Trim([CalculationResult.A_Heff_P]))";
            this.ShowHef.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowHef.Name = "ShowHef";
            this.xrLine25.Dpi = 100F;
            this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(106.9279F, 142.8959F);
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);

            this.xrLabel189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_N_Breakout", "{0:#0.00}")});
            this.xrLabel189.Dpi = 100F;
            this.xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(105.0549F, 148.3959F);
            this.xrLabel189.Name = "xrLabel189";
            this.xrLabel189.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel189.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine24.Dpi = 100F;
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(15.9407F, 142.8959F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);

            // Label 90
            this.customLabel9.ControlKey = "abel90";
            this.customLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NbLabel")});
            this.customLabel9.Dpi = 100F;
            customLabel9.LocalizationKey = "abel90";
            customLabel9.LocationFloat = new DevExpress.Utils.PointFloat(15.9407F, 124.0628F);
            customLabel9.Multiline = true;
            customLabel9.Name = "customLabel9";
            customLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            customLabel9.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);

            this.xrLabel190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel190.Dpi = 100F;
            this.xrLabel190.LocationFloat = new DevExpress.Utils.PointFloat(57.39907F, 124.0628F);
            this.xrLabel190.Name = "xrLabel190";
            this.xrLabel190.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel190.SizeF = new System.Drawing.SizeF(29.36453F, 18.83336F);
        }
    }
}
