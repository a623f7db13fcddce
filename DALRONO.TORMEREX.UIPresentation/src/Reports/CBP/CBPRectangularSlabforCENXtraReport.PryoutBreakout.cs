/*
 * Lays out the report's pryout-strength sub-bands and binds their labels to calculation results.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// SubBand30–33 show only when AnchorGroupId is 1, or it is 2 and N_RK_Pryout_BR is below
        /// N_RK_Pryout_BO.
        /// </summary>
        private void InitializeComponentPart15()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrLabel346.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_M", "{0:#0.000}")});
            this.xrLabel346.Dpi = 100F;
            this.xrLabel346.LocationFloat = new DevExpress.Utils.PointFloat(15.51986F, 45.42736F);
            this.xrLabel346.Name = "xrLabel346";
            this.xrLabel346.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel346.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel347.Dpi = 100F;
            this.xrLabel347.LocationFloat = new DevExpress.Utils.PointFloat(0.8581543F, 2.093651F);
            this.xrLabel347.Name = "xrLabel347";
            this.xrLabel347.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel347.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel347.Text = "Variables";
            this.SubBand30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel245,
            this.xrPictureBox32,
            this.xrLabel348,
            this.xrLine142,
            this.xrLabel355,
            this.xrLabel356});
            this.SubBand30.Dpi = 100F;
            this.SubBand30.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand30.FormattingRules.Add(this.ShearPryoutSection1Rule);
            this.SubBand30.HeightF = 91.00508F;
            this.SubBand30.Name = "SubBand30";
            this.xrLabel245.Dpi = 100F;
            this.xrLabel245.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel245.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(17.79661F, 31.00016F);
            this.xrLabel245.Name = "xrLabel245";
            this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel245.SizeF = new System.Drawing.SizeF(220.9044F, 23.00019F);
            this.xrLabel245.Text = "AS 5216:2018 7.2.4";
            this.xrPictureBox32.Dpi = 100F;
            this.xrPictureBox32.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox32.Image")));
            this.xrPictureBox32.LocationFloat = new DevExpress.Utils.PointFloat(537.8728F, 8.000152F);
            this.xrPictureBox32.Name = "xrPictureBox32";
            this.xrPictureBox32.SizeF = new System.Drawing.SizeF(89.83008F, 82.00493F);
            this.xrPictureBox32.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel348.Dpi = 100F;
            this.xrLabel348.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel348.LocationFloat = new DevExpress.Utils.PointFloat(19.08344F, 8.000076F);
            this.xrLabel348.Name = "xrLabel348";
            this.xrLabel348.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel348.SizeF = new System.Drawing.SizeF(253.2919F, 23.00009F);
            this.xrLabel348.Text = "Pryout Strength:\u00A0";
            this.xrLine142.Dpi = 100F;
            this.xrLine142.LocationFloat = new DevExpress.Utils.PointFloat(17.12761F, 0F);
            this.xrLine142.Name = "xrLine142";
            this.xrLine142.SizeF = new System.Drawing.SizeF(617.9117F, 8.000151F);
            this.xrLabel355.Dpi = 100F;
            this.xrLabel355.LocationFloat = new DevExpress.Utils.PointFloat(35.37532F, 67.56276F);
            this.xrLabel355.Name = "xrLabel355";
            this.xrLabel355.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel355.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel355.Text = "Equations";
            this.xrLabel356.Dpi = 100F;
            this.xrLabel356.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel356.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel356.LocationFloat = new DevExpress.Utils.PointFloat(19.53929F, 31.00027F);
            this.xrLabel356.Name = "xrLabel356";
            this.xrLabel356.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel356.SizeF = new System.Drawing.SizeF(216.552F, 23.00009F);
            this.xrLabel356.Text = "EN 1992-4:2018 7.2.2.4";
            this.ShearPryoutSection1Rule.Condition = "!([SelectedAnchor.AnchorGroupId]==1 || ([SelectedAnchor.AnchorGroupId]==2 && ([Ca" +
    "lculationResult.N_RK_Pryout_BR]<[CalculationResult.N_RK_Pryout_BO])))";
            this.ShearPryoutSection1Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShearPryoutSection1Rule.Name = "ShearPryoutSection1Rule";
            this.SubBand31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel357,
            this.xrPictureBox29});
            this.SubBand31.Dpi = 100F;
            this.SubBand31.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand31.FormattingRules.Add(this.ShearPryoutSection1Rule);
            this.SubBand31.HeightF = 22.60911F;
            this.SubBand31.Name = "SubBand31";
            this.xrLabel357.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout1_Ref1")});
            this.xrLabel357.Dpi = 100F;
            this.xrLabel357.LocationFloat = new DevExpress.Utils.PointFloat(537.8728F, 0F);
            this.xrLabel357.Name = "xrLabel357";
            this.xrLabel357.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel357.SizeF = new System.Drawing.SizeF(102.4606F, 22.60911F);
            this.xrPictureBox29.Dpi = 100F;
            this.xrPictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox29.Image")));
            this.xrPictureBox29.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox29.LocationFloat = new DevExpress.Utils.PointFloat(42.81313F, 0F);
            this.xrPictureBox29.Name = "xrPictureBox29";
            this.xrPictureBox29.SizeF = new System.Drawing.SizeF(140.7688F, 22.60911F);
            this.SubBand32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox30,
            this.xrLabel358});
            this.SubBand32.Dpi = 100F;
            this.SubBand32.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand32.FormattingRules.Add(this.ShearPryoutSection1Rule);
            this.SubBand32.HeightF = 23.48391F;
            this.SubBand32.Name = "SubBand32";
            this.xrPictureBox30.Dpi = 100F;
            this.xrPictureBox30.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox30.Image")));
            this.xrPictureBox30.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox30.LocationFloat = new DevExpress.Utils.PointFloat(42.81335F, 0F);
            this.xrPictureBox30.Name = "xrPictureBox30";
            this.xrPictureBox30.SizeF = new System.Drawing.SizeF(182.8987F, 23.00002F);
            this.xrLabel358.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout1_Ref2")});
            this.xrLabel358.Dpi = 100F;
            this.xrLabel358.LocationFloat = new DevExpress.Utils.PointFloat(537.8728F, 0F);
            this.xrLabel358.Name = "xrLabel358";
            this.xrLabel358.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel358.SizeF = new System.Drawing.SizeF(102.4606F, 23.00002F);
            this.SubBand33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox54,
            this.xrPanel13,
            this.xrLabel360,
            this.xrLabel359,
            this.xrPictureBox34,
            this.xrPictureBox31});
            this.SubBand33.Dpi = 100F;
            this.SubBand33.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand33.FormattingRules.Add(this.ShearPryoutSection1Rule);
            this.SubBand33.HeightF = 249.9376F;
            this.SubBand33.Name = "SubBand33";
            this.xrPictureBox54.Dpi = 100F;
            this.xrPictureBox54.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrPictureBox54.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox54.Image")));
            this.xrPictureBox54.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox54.LocationFloat = new DevExpress.Utils.PointFloat(42.81314F, 42.31761F);
            this.xrPictureBox54.Name = "xrPictureBox54";
            this.xrPictureBox54.SizeF = new System.Drawing.SizeF(182.8989F, 42.4118F);
            this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel213,
            this.xrLabel212,
            this.xrLabel139,
            this.xrLabel138,
            this.xrLine165,
            this.xrLabel390,
            this.customLabel94,
            this.xrLabel378,
            this.xrLabel379,
            this.customLabel85,
            this.xrLine156,
            this.xrLabel369,
            this.customLabel80,
            this.xrLine151,
            this.xrLabel370,
            this.customLabel81,
            this.xrLabel371,
            this.xrLine143,
            this.xrLabel361,
            this.customLabel76,
            this.xrLabel363,
            this.customLabel77,
            this.xrLine144,
            this.xrLine152,
            this.xrLabel372,
            this.xrLine153,
            this.customLabel82,
            this.xrLabel374,
            this.xrLabel375,
            this.xrLine154,
            this.customLabel83,
            this.xrLabel376,
            this.xrLine155,
            this.customLabel84,
            this.xrLabel377,
            this.xrLine157,
            this.customLabel86,
            this.xrLabel380,
            this.xrLine158,
            this.xrLabel381,
            this.customLabel87,
            this.xrLine159,
            this.xrLabel382,
            this.customLabel88,
            this.customLabel89,
            this.xrLine160,
            this.xrLabel383,
            this.customLabel90,
            this.xrLine162,
            this.xrLabel384,
            this.xrLabel385,
            this.xrLabel386,
            this.xrLabel387,
            this.customLabel91,
            this.xrLine163,
            this.xrLabel388,
            this.xrLabel389,
            this.customLabel92,
            this.xrLine164,
            this.customLabel93});
            this.xrPanel13.Dpi = 100F;
            this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(34.64612F, 84.72941F);
            this.xrPanel13.Name = "xrPanel13";
            this.xrPanel13.SizeF = new System.Drawing.SizeF(611.4878F, 165.2082F);
            this.xrLabel213.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel213.Dpi = 100F;
            this.xrLabel213.LocationFloat = new DevExpress.Utils.PointFloat(249.7845F, 118.0616F);
            this.xrLabel213.Name = "xrLabel213";
            this.xrLabel213.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel213.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);
            this.xrLabel212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetricInBrace")});
            this.xrLabel212.Dpi = 100F;
            this.xrLabel212.LocationFloat = new DevExpress.Utils.PointFloat(311.5551F, 67.8536F);
            this.xrLabel212.Name = "xrLabel212";
            this.xrLabel212.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel212.SizeF = new System.Drawing.SizeF(65.50446F, 18.79185F);
            this.xrLabel139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel139.Dpi = 100F;
            this.xrLabel139.LocationFloat = new DevExpress.Utils.PointFloat(148.0569F, 68.81256F);
            this.xrLabel139.Name = "xrLabel139";
            this.xrLabel139.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel139.SizeF = new System.Drawing.SizeF(40.95251F, 18.79183F);
            this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel138.Dpi = 100F;
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(56.97692F, 69.81252F);
            this.xrLabel138.Name = "xrLabel138";
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(40.95251F, 17.79187F);
            this.xrLine165.Dpi = 100F;
            this.xrLine165.LocationFloat = new DevExpress.Utils.PointFloat(285.4922F, 136.895F);
            this.xrLine165.Name = "xrLine165";
            this.xrLine165.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel390.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_V_Pryout_Value", "{0:#0.00}")});
            this.xrLabel390.Dpi = 100F;
            this.xrLabel390.LocationFloat = new DevExpress.Utils.PointFloat(286.1949F, 143.6506F);
            this.xrLabel390.Name = "xrLabel390";
            this.xrLabel390.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel390.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel94.ControlKey = "abel417";
            this.customLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Mc")});
            this.customLabel94.Dpi = 100F;
            this.customLabel94.LocalizationKey = "abel417";
            this.customLabel94.LocationFloat = new DevExpress.Utils.PointFloat(287.4921F, 118.0616F);
            this.customLabel94.Multiline = true;
            this.customLabel94.Name = "customLabel94";
            this.customLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel94.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel378.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel378.Dpi = 100F;
            this.xrLabel378.LocationFloat = new DevExpress.Utils.PointFloat(527.1642F, 67.85386F);
            this.xrLabel378.Name = "xrLabel378";
            this.xrLabel378.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel378.SizeF = new System.Drawing.SizeF(33.91765F, 19.79178F);
            this.xrLabel379.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_0_Pryout_BR")});
            this.xrLabel379.Dpi = 100F;
            this.xrLabel379.LocationFloat = new DevExpress.Utils.PointFloat(474.4028F, 93.14554F);
            this.xrLabel379.Name = "xrLabel379";
            this.xrLabel379.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel379.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel85.ControlKey = "abel87";
            this.customLabel85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "N0RkcLabel")});
            this.customLabel85.Dpi = 100F;
            this.customLabel85.LocalizationKey = "abel87";
            this.customLabel85.LocationFloat = new DevExpress.Utils.PointFloat(474.4028F, 68.81244F);
            this.customLabel85.Multiline = true;
            this.customLabel85.Name = "customLabel85";
            this.customLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel85.SizeF = new System.Drawing.SizeF(51.89539F, 18.83334F);
            this.xrLine156.Dpi = 100F;
            this.xrLine156.LocationFloat = new DevExpress.Utils.PointFloat(474.4028F, 87.64576F);
            this.xrLine156.Name = "xrLine156";
            this.xrLine156.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel369.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.H_Eff_Prime_Pryout", "{0:#0.00}")});
            this.xrLabel369.Dpi = 100F;
            this.xrLabel369.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel369.LocationFloat = new DevExpress.Utils.PointFloat(380.6468F, 95.14542F);
            this.xrLabel369.Name = "xrLabel369";
            this.xrLabel369.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel369.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel80.ControlKey = "abel339";
            this.customLabel80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            this.customLabel80.Dpi = 100F;
            this.customLabel80.FormattingRules.Add(this.ShowHefAlternate);
            this.customLabel80.LocalizationKey = "abel339";
            this.customLabel80.LocationFloat = new DevExpress.Utils.PointFloat(379.4294F, 67.85375F);
            this.customLabel80.Multiline = true;
            this.customLabel80.Name = "customLabel80";
            this.customLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel80.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLine151.Dpi = 100F;
            this.xrLine151.LocationFloat = new DevExpress.Utils.PointFloat(377.6529F, 86.68691F);
            this.xrLine151.Name = "xrLine151";
            this.xrLine151.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel370.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel370.Dpi = 100F;
            this.xrLabel370.LocationFloat = new DevExpress.Utils.PointFloat(420.8878F, 67.85365F);
            this.xrLabel370.Name = "xrLabel370";
            this.xrLabel370.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel370.SizeF = new System.Drawing.SizeF(37.65396F, 18.83335F);
            this.customLabel81.ControlKey = "abel59";
            this.customLabel81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.customLabel81.Dpi = 100F;
            this.customLabel81.FormattingRules.Add(this.ShowHef);
            this.customLabel81.LocalizationKey = "abel59";
            this.customLabel81.LocationFloat = new DevExpress.Utils.PointFloat(381.6468F, 69.81227F);
            this.customLabel81.Multiline = true;
            this.customLabel81.Name = "customLabel81";
            this.customLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel81.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel371.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.H_Eff_Prime_Pryout", "{0:#0.00}")});
            this.xrLabel371.Dpi = 100F;
            this.xrLabel371.FormattingRules.Add(this.ShowHef);
            this.xrLabel371.LocationFloat = new DevExpress.Utils.PointFloat(380.6468F, 95.14542F);
            this.xrLabel371.Name = "xrLabel371";
            this.xrLabel371.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel371.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine143.Dpi = 100F;
            this.xrLine143.LocationFloat = new DevExpress.Utils.PointFloat(197.7396F, 136.895F);
            this.xrLine143.Name = "xrLine143";
            this.xrLine143.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RK_Pryout")});
            this.xrLabel361.Dpi = 100F;
            this.xrLabel361.LocationFloat = new DevExpress.Utils.PointFloat(195.8666F, 142.3952F);
            this.xrLabel361.Name = "xrLabel361";
            this.xrLabel361.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel361.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel76.ControlKey = "abel93";
            this.customLabel76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRkcpLabel")});
            this.customLabel76.Dpi = 100F;
            this.customLabel76.LocalizationKey = "abel93";
            this.customLabel76.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 118.0618F);
            this.customLabel76.Multiline = true;
            this.customLabel76.Name = "customLabel76";
            this.customLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel76.SizeF = new System.Drawing.SizeF(52.71675F, 18.83337F);
            this.xrLabel363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0.00}")});
            this.xrLabel363.Dpi = 100F;
            this.xrLabel363.LocationFloat = new DevExpress.Utils.PointFloat(287.5631F, 93.14569F);
            this.xrLabel363.Name = "xrLabel363";
            this.xrLabel363.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel363.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel77.ControlKey = "abel87";
            this.customLabel77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FckcylLabel")});
            this.customLabel77.Dpi = 100F;
            this.customLabel77.LocalizationKey = "abel87";
            this.customLabel77.LocationFloat = new DevExpress.Utils.PointFloat(274.5447F, 67.8536F);
            this.customLabel77.Multiline = true;
            this.customLabel77.Name = "customLabel77";
            this.customLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel77.SizeF = new System.Drawing.SizeF(37.17053F, 18.83337F);
            this.xrLine144.Dpi = 100F;
            this.xrLine144.LocationFloat = new DevExpress.Utils.PointFloat(287.5631F, 87.64592F);
            this.xrLine144.Name = "xrLine144";
            this.xrLine144.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLine152.Dpi = 100F;
            this.xrLine152.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 136.8958F);
            this.xrLine152.Name = "xrLine152";
            this.xrLine152.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel372.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K8_Pryout", "{0:#0.00}")});
            this.xrLabel372.Dpi = 100F;
            this.xrLabel372.LocationFloat = new DevExpress.Utils.PointFloat(103.9746F, 142.3958F);
            this.xrLabel372.Name = "xrLabel372";
            this.xrLabel372.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel372.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine153.Dpi = 100F;
            this.xrLine153.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 136.8958F);
            this.xrLine153.Name = "xrLine153";
            this.xrLine153.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel82.ControlKey = "abel90";
            this.customLabel82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRkcLabel")});
            this.customLabel82.Dpi = 100F;
            this.customLabel82.LocalizationKey = "abel90";
            this.customLabel82.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 118.0626F);
            this.customLabel82.Multiline = true;
            this.customLabel82.Name = "customLabel82";
            this.customLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel82.SizeF = new System.Drawing.SizeF(51.45836F, 18.83338F);
            this.xrLabel374.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel374.Dpi = 100F;
            this.xrLabel374.LocationFloat = new DevExpress.Utils.PointFloat(66.31881F, 118.0626F);
            this.xrLabel374.Name = "xrLabel374";
            this.xrLabel374.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel374.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);
            this.xrLabel375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_Pryout_BR")});
            this.xrLabel375.Dpi = 100F;
            this.xrLabel375.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 142.3958F);
            this.xrLabel375.Name = "xrLabel375";
            this.xrLabel375.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel375.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine154.Dpi = 100F;
            this.xrLine154.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 87.6456F);
            this.xrLine154.Name = "xrLine154";
            this.xrLine154.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            this.customLabel83.ControlKey = "abel85";
            this.customLabel83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "K1Label")});
            this.customLabel83.Dpi = 100F;
            this.customLabel83.LocalizationKey = "abel85";
            this.customLabel83.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 68.81244F);
            this.customLabel83.Multiline = true;
            this.customLabel83.Name = "customLabel83";
            this.customLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel83.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel376.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K1_Pryout_BR", "{0:#0.00}")});
            this.xrLabel376.Dpi = 100F;
            this.xrLabel376.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 93.14563F);
            this.xrLabel376.Name = "xrLabel376";
            this.xrLabel376.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel376.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            this.xrLine155.Dpi = 100F;
            this.xrLine155.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 87.6456F);
            this.xrLine155.Name = "xrLine155";
            this.xrLine155.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            this.customLabel84.ControlKey = "abel83";
            this.customLabel84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CcrNLabel")});
            this.customLabel84.Dpi = 100F;
            this.customLabel84.LocalizationKey = "abel83";
            this.customLabel84.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 68.81256F);
            this.customLabel84.Multiline = true;
            this.customLabel84.Name = "customLabel84";
            this.customLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel84.SizeF = new System.Drawing.SizeF(41.20935F, 18.83336F);
            this.xrLabel377.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.C_CR_N_Pryout_BR")});
            this.xrLabel377.Dpi = 100F;
            this.xrLabel377.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 93.14588F);
            this.xrLabel377.Name = "xrLabel377";
            this.xrLabel377.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel377.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            this.xrLine157.Dpi = 100F;
            this.xrLine157.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 87.6456F);
            this.xrLine157.Name = "xrLine157";
            this.xrLine157.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel86.ControlKey = "abel77";
            this.customLabel86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrNLabel")});
            this.customLabel86.Dpi = 100F;
            this.customLabel86.LocalizationKey = "abel77";
            this.customLabel86.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 68.81244F);
            this.customLabel86.Multiline = true;
            this.customLabel86.Name = "customLabel86";
            this.customLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel86.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel380.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.S_CR_NP_Pryout_BR")});
            this.xrLabel380.Dpi = 100F;
            this.xrLabel380.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 93.14588F);
            this.xrLabel380.Name = "xrLabel380";
            this.xrLabel380.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel380.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine158.Dpi = 100F;
            this.xrLine158.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 39.7906F);
            this.xrLine158.Name = "xrLine158";
            this.xrLine158.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel381.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_EC_Pryout_BR", "{0:#0.000}")});
            this.xrLabel381.Dpi = 100F;
            this.xrLabel381.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 45.29063F);
            this.xrLabel381.Name = "xrLabel381";
            this.xrLabel381.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel381.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel87.ControlKey = "abel74";
            this.customLabel87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNLabel")});
            this.customLabel87.Dpi = 100F;
            this.customLabel87.LocalizationKey = "abel74";
            this.customLabel87.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 20.95744F);
            this.customLabel87.Multiline = true;
            this.customLabel87.Name = "customLabel87";
            this.customLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel87.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLine159.Dpi = 100F;
            this.xrLine159.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 39.79085F);
            this.xrLine159.Name = "xrLine159";
            this.xrLine159.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_RE_Pryout_BR", "{0:#0.000}")});
            this.xrLabel382.Dpi = 100F;
            this.xrLabel382.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 45.29088F);
            this.xrLabel382.Name = "xrLabel382";
            this.xrLabel382.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel382.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel88.ControlKey = "abel72";
            this.customLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨreNLabel")});
            this.customLabel88.Dpi = 100F;
            this.customLabel88.LocalizationKey = "abel72";
            this.customLabel88.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 20.95769F);
            this.customLabel88.Multiline = true;
            this.customLabel88.Name = "customLabel88";
            this.customLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel88.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.customLabel89.ControlKey = "abel67";
            this.customLabel89.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsNLabel")});
            this.customLabel89.Dpi = 100F;
            this.customLabel89.LocalizationKey = "abel67";
            this.customLabel89.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 20.9582F);
            this.customLabel89.Multiline = true;
            this.customLabel89.Name = "customLabel89";
            this.customLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel89.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLine160.Dpi = 100F;
            this.xrLine160.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 39.79161F);
            this.xrLine160.Name = "xrLine160";
            this.xrLine160.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_S_Pryout_BR", "{0:#0.000}")});
            this.xrLabel383.Dpi = 100F;
            this.xrLabel383.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 45.29165F);
            this.xrLabel383.Name = "xrLabel383";
            this.xrLabel383.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel383.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel90.ControlKey = "abel64";
            this.customLabel90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "A0cNLabel")});
            this.customLabel90.Dpi = 100F;
            this.customLabel90.LocalizationKey = "abel64";
            this.customLabel90.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 20.95795F);
            this.customLabel90.Multiline = true;
            this.customLabel90.Name = "customLabel90";
            this.customLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel90.SizeF = new System.Drawing.SizeF(45.84691F, 18.83335F);
            this.xrLine162.Dpi = 100F;
            this.xrLine162.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 39.79136F);
            this.xrLine162.Name = "xrLine162";
            this.xrLine162.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel384.Dpi = 100F;
            this.xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(151.3839F, 20.95769F);
            this.xrLabel384.Name = "xrLabel384";
            this.xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel384.SizeF = new System.Drawing.SizeF(45.54449F, 18.83335F);
            this.xrLabel385.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_REF_Pryout_BR")});
            this.xrLabel385.Dpi = 100F;
            this.xrLabel385.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 45.29139F);
            this.xrLabel385.Name = "xrLabel385";
            this.xrLabel385.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel385.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel386.Dpi = 100F;
            this.xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(51.665F, 20.95846F);
            this.xrLabel386.Name = "xrLabel386";
            this.xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel386.SizeF = new System.Drawing.SizeF(45.86641F, 18.83337F);
            this.xrLabel387.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_ACT_Pryout_BR")});
            this.xrLabel387.Dpi = 100F;
            this.xrLabel387.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 45.29165F);
            this.xrLabel387.Name = "xrLabel387";
            this.xrLabel387.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel387.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel91.ControlKey = "abel62";
            this.customLabel91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcNLabel")});
            this.customLabel91.Dpi = 100F;
            this.customLabel91.LocalizationKey = "abel62";
            this.customLabel91.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 20.9582F);
            this.customLabel91.Multiline = true;
            this.customLabel91.Name = "customLabel91";
            this.customLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel91.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            this.xrLine163.Dpi = 100F;
            this.xrLine163.LocationFloat = new DevExpress.Utils.PointFloat(15.20673F, 39.79161F);
            this.xrLine163.Name = "xrLine163";
            this.xrLine163.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel388.Dpi = 100F;
            this.xrLabel388.LocationFloat = new DevExpress.Utils.PointFloat(0.5449772F, 0F);
            this.xrLabel388.Name = "xrLabel388";
            this.xrLabel388.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel388.SizeF = new System.Drawing.SizeF(90.78188F, 20.95836F);
            this.xrLabel388.Text = "Variables";
            this.xrLabel389.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_M_Pryout_BR", "{0:#0.000}")});
            this.xrLabel389.Dpi = 100F;
        }
    }
}
