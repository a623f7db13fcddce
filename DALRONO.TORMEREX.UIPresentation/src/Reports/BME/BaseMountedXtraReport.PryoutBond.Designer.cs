using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;


namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart21()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DALRONO.TORMEREX.UIPresentation.Reports.BME.BaseMountedXtraReport));
            this.xrLine154.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLine154.LocationFloat = new DevExpress.Utils.PointFloat(455.5644F, 73.01045F);
            this.xrLine154.Name = "xrLine154";
            this.xrLine154.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Nb", "{0:#0.0}")});
            this.xrLabel679.Dpi = 100F;
            this.xrLabel679.LocationFloat = new DevExpress.Utils.PointFloat(14.0224F, 131.0937F);
            this.xrLabel679.Name = "xrLabel679";
            this.xrLabel679.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel679.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel697.ControlKey = "abel697";
            this.xrLabel697.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NbLabel")});
            this.xrLabel697.Dpi = 100F;
            this.xrLabel697.LocalizationKey = "abel697";
            this.xrLabel697.LocationFloat = new DevExpress.Utils.PointFloat(14.0224F, 106.7605F);
            this.xrLabel697.Multiline = true;
            this.xrLabel697.Name = "xrLabel697";
            this.xrLabel697.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel697.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel699.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel699.Dpi = 100F;
            this.xrLabel699.LocationFloat = new DevExpress.Utils.PointFloat(57.48057F, 106.7605F);
            this.xrLabel699.Name = "xrLabel699";
            this.xrLabel699.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel699.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            this.xrLine155.Dpi = 100F;
            this.xrLine155.LocationFloat = new DevExpress.Utils.PointFloat(14.0224F, 125.5939F);
            this.xrLine155.Name = "xrLine155";
            this.xrLine155.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel700.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K_CP", "{0:#0.000}")});
            this.xrLabel700.Dpi = 100F;
            this.xrLabel700.LocationFloat = new DevExpress.Utils.PointFloat(101.436F, 131.0937F);
            this.xrLabel700.Name = "xrLabel700";
            this.xrLabel700.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel700.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel701.ControlKey = "abel701";
            this.xrLabel701.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "kcpLabel")});
            this.xrLabel701.Dpi = 100F;
            this.xrLabel701.LocalizationKey = "abel701";
            this.xrLabel701.LocationFloat = new DevExpress.Utils.PointFloat(101.436F, 106.7605F);
            this.xrLabel701.Multiline = true;
            this.xrLabel701.Name = "xrLabel701";
            this.xrLabel701.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel701.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLine156.Dpi = 100F;
            this.xrLine156.LocationFloat = new DevExpress.Utils.PointFloat(101.436F, 125.5939F);
            this.xrLine156.Name = "xrLine156";
            this.xrLine156.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel706.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Breakout_NP", "{0:#0.0}")});
            this.xrLabel706.Dpi = 100F;
            this.xrLabel706.LocationFloat = new DevExpress.Utils.PointFloat(185.106F, 131.0937F);
            this.xrLabel706.Name = "xrLabel706";
            this.xrLabel706.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel706.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel740.ControlKey = "abel740";
            this.xrLabel740.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NcpLabel")});
            this.xrLabel740.Dpi = 100F;
            this.xrLabel740.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.xrLabel740.LocalizationKey = "abel740";
            this.xrLabel740.LocationFloat = new DevExpress.Utils.PointFloat(185.106F, 106.7605F);
            this.xrLabel740.Multiline = true;
            this.xrLabel740.Name = "xrLabel740";
            this.xrLabel740.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel740.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel741.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel741.Dpi = 100F;
            this.xrLabel741.LocationFloat = new DevExpress.Utils.PointFloat(229.5642F, 106.7605F);
            this.xrLabel741.Name = "xrLabel741";
            this.xrLabel741.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel741.SizeF = new System.Drawing.SizeF(28.17273F, 18.83336F);
            this.xrLine157.Dpi = 100F;
            this.xrLine157.LocationFloat = new DevExpress.Utils.PointFloat(185.106F, 125.5939F);
            this.xrLine157.Name = "xrLine157";
            this.xrLine157.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel744.Dpi = 100F;
            this.xrLabel744.LocationFloat = new DevExpress.Utils.PointFloat(274.2088F, 106.7605F);
            this.xrLabel744.Name = "xrLabel744";
            this.xrLabel744.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel744.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel744.Text = "φ";
            this.xrLine158.Dpi = 100F;
            this.xrLine158.LocationFloat = new DevExpress.Utils.PointFloat(274.2088F, 125.5939F);
            this.xrLine158.Name = "xrLine158";
            this.xrLine158.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLine160.Dpi = 100F;
            this.xrLine160.LocationFloat = new DevExpress.Utils.PointFloat(364.7026F, 73.01045F);
            this.xrLine160.Name = "xrLine160";
            this.xrLine160.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel748.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetricInBrace")});
            this.xrLabel748.Dpi = 100F;
            this.xrLabel748.LocationFloat = new DevExpress.Utils.PointFloat(408.1609F, 54.17704F);
            this.xrLabel748.Name = "xrLabel748";
            this.xrLabel748.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel748.SizeF = new System.Drawing.SizeF(32.99519F, 18.83334F);
            this.xrLabel749.ControlKey = "abel749";
            this.xrLabel749.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "fcLabel")});
            this.xrLabel749.Dpi = 100F;
            this.xrLabel749.LocalizationKey = "abel749";
            this.xrLabel749.LocationFloat = new DevExpress.Utils.PointFloat(364.7026F, 54.17704F);
            this.xrLabel749.Multiline = true;
            this.xrLabel749.Name = "xrLabel749";
            this.xrLabel749.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel749.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel754.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength")});
            this.xrLabel754.Dpi = 100F;
            this.xrLabel754.LocationFloat = new DevExpress.Utils.PointFloat(364.7026F, 78.51022F);
            this.xrLabel754.Name = "xrLabel754";
            this.xrLabel754.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel754.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel423.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_V_Pryout", "{0:#0.00}")});
            this.xrLabel423.Dpi = 100F;
            this.xrLabel423.LocationFloat = new DevExpress.Utils.PointFloat(273.2088F, 131.0937F);
            this.xrLabel423.Name = "xrLabel423";
            this.xrLabel423.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel423.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel425.Dpi = 100F;
            this.xrLabel425.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel425.LocationFloat = new DevExpress.Utils.PointFloat(42.93817F, 11F);
            this.xrLabel425.Name = "xrLabel425";
            this.xrLabel425.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel425.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel425.Text = "Variables";
            this.SubBand63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox36,
            this.xrLabel426,
            this.xrLine85,
            this.xrLabel427,
            this.xrLabel428});
            this.SubBand63.Dpi = 100F;
            this.SubBand63.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand63.FormattingRules.Add(this.ShearPrayoutSection2);
            this.SubBand63.HeightF = 95.83334F;
            this.SubBand63.Name = "SubBand63";
            this.SubBand63.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.xrPictureBox36.Dpi = 100F;
            this.xrPictureBox36.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox36.Image")));
            this.xrPictureBox36.LocationFloat = new DevExpress.Utils.PointFloat(554.463F, 9.995066F);
            this.xrPictureBox36.Name = "xrPictureBox36";
            this.xrPictureBox36.SizeF = new System.Drawing.SizeF(89.83008F, 82.00493F);
            this.xrPictureBox36.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel426.Dpi = 100F;
            this.xrLabel426.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(28.7944F, 9.999974F);
            this.xrLabel426.Name = "xrLabel426";
            this.xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel426.SizeF = new System.Drawing.SizeF(253.2919F, 23.00009F);
            this.xrLabel426.Text = "Pryout Strength:\u00A0";
            this.xrLine85.Dpi = 100F;
            this.xrLine85.LocationFloat = new DevExpress.Utils.PointFloat(28.83857F, 0.9998322F);
            this.xrLine85.Name = "xrLine85";
            this.xrLine85.SizeF = new System.Drawing.SizeF(618.9949F, 8.000056F);
            this.xrLabel427.Dpi = 100F;
            this.xrLabel427.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel427.LocationFloat = new DevExpress.Utils.PointFloat(45.64331F, 66.99991F);
            this.xrLabel427.Name = "xrLabel427";
            this.xrLabel427.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel427.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel427.Text = "Equations";
            this.xrLabel428.Dpi = 100F;
            this.xrLabel428.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel428.LocationFloat = new DevExpress.Utils.PointFloat(29.25027F, 33.00006F);
            this.xrLabel428.Name = "xrLabel428";
            this.xrLabel428.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel428.SizeF = new System.Drawing.SizeF(168.6753F, 23.00009F);
            this.xrLabel428.Text = "ACI 318-14 17.5.3";
            this.ShearPrayoutSection2.Condition = "!([SelectedAnchor.AnchorGroupId] == 2 && ([CalculationResult.NagP] > [CalculationR" +
                "esult.Breakout_NP]))";
            this.ShearPrayoutSection2.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShearPrayoutSection2.Name = "ShearPrayoutSection2";
            this.SubBand64.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel13});
            this.SubBand64.Dpi = 100F;
            this.SubBand64.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand64.FormattingRules.Add(this.ShearPrayoutSection2);
            this.SubBand64.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.SubBand64.HeightF = 62.5F;
            this.SubBand64.Name = "SubBand64";
            this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox37,
            this.xrLabel429,
            this.xrLabel430,
            this.xrPictureBox38});
            this.xrPanel13.Dpi = 100F;
            this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(37.17267F, 0F);
            this.xrPanel13.Name = "xrPanel13";
            this.xrPanel13.SizeF = new System.Drawing.SizeF(609.6113F, 62.5F);
            this.xrPictureBox37.Dpi = 100F;
            this.xrPictureBox37.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox37.Image")));
            this.xrPictureBox37.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox37.LocationFloat = new DevExpress.Utils.PointFloat(19.75266F, 0F);
            this.xrPictureBox37.Name = "xrPictureBox37";
            this.xrPictureBox37.SizeF = new System.Drawing.SizeF(92.44162F, 22.99999F);
            this.xrLabel429.Dpi = 100F;
            this.xrLabel429.LocationFloat = new DevExpress.Utils.PointFloat(516.8712F, 0F);
            this.xrLabel429.Name = "xrLabel429";
            this.xrLabel429.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel429.SizeF = new System.Drawing.SizeF(89.5267F, 23F);
            this.xrLabel429.Text = "Eqn. 17.5.3.1a";
            this.xrLabel430.Dpi = 100F;
            this.xrLabel430.LocationFloat = new DevExpress.Utils.PointFloat(517.2795F, 29.50001F);
            this.xrLabel430.Name = "xrLabel430";
            this.xrLabel430.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel430.SizeF = new System.Drawing.SizeF(89.28754F, 23.00001F);
            this.xrLabel430.Text = "Eqn. 17.4.5.1a";
            this.xrPictureBox38.Dpi = 100F;
            this.xrPictureBox38.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox38.Image")));
            this.xrPictureBox38.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox38.LocationFloat = new DevExpress.Utils.PointFloat(16.927F, 23.00008F);
            this.xrPictureBox38.Name = "xrPictureBox38";
            this.xrPictureBox38.SizeF = new System.Drawing.SizeF(171.304F, 36.9167F);
            this.SubBand65.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel14});
            this.SubBand65.Dpi = 100F;
            this.SubBand65.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand65.FormattingRules.Add(this.ShearPrayoutSection2);
            this.SubBand65.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.SubBand65.HeightF = 61.87498F;
            this.SubBand65.Name = "SubBand65";
            this.xrPanel14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox39,
            this.xrLabel756,
            this.xrLabel757,
            this.xrPictureBox51});
            this.xrPanel14.Dpi = 100F;
            this.xrPanel14.LocationFloat = new DevExpress.Utils.PointFloat(33.46952F, 0F);
            this.xrPanel14.Name = "xrPanel14";
            this.xrPanel14.SizeF = new System.Drawing.SizeF(611.8235F, 61.87498F);
            this.xrPictureBox39.Dpi = 100F;
            this.xrPictureBox39.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox39.Image")));
            this.xrPictureBox39.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox39.LocationFloat = new DevExpress.Utils.PointFloat(19.13584F, 23.00008F);
            this.xrPictureBox39.Name = "xrPictureBox39";
            this.xrPictureBox39.SizeF = new System.Drawing.SizeF(228.8974F, 36.91671F);
            this.xrLabel756.Dpi = 100F;
            this.xrLabel756.LocationFloat = new DevExpress.Utils.PointFloat(520.4107F, 22.99999F);
            this.xrLabel756.Name = "xrLabel756";
            this.xrLabel756.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel756.SizeF = new System.Drawing.SizeF(86.23395F, 23F);
            this.xrLabel756.Text = "Eqn. 17.4.5.1b";
            this.xrLabel757.Dpi = 100F;
            this.xrLabel757.LocationFloat = new DevExpress.Utils.PointFloat(520.2957F, 0F);
            this.xrLabel757.Name = "xrLabel757";
            this.xrLabel757.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel757.SizeF = new System.Drawing.SizeF(88.04449F, 23F);
            this.xrLabel757.Text = "Eqn. 17.5.3.1b";
            this.xrPictureBox51.Dpi = 100F;
            this.xrPictureBox51.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox51.Image")));
            this.xrPictureBox51.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox51.LocationFloat = new DevExpress.Utils.PointFloat(21.96083F, 0F);
            this.xrPictureBox51.Name = "xrPictureBox51";
            this.xrPictureBox51.SizeF = new System.Drawing.SizeF(92.44162F, 22.99999F);
            this.SubBand66.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox55,
            this.xrLabel431});
            this.SubBand66.Dpi = 100F;
            this.SubBand66.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand66.FormattingRules.Add(this.ShearPrayoutSection2);
            this.SubBand66.FormattingRules.Add(this.ShowwhenUnCrackedState);
            this.SubBand66.HeightF = 23.00001F;
            this.SubBand66.Name = "SubBand66";
            this.xrPictureBox55.Dpi = 100F;
            this.xrPictureBox55.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox55.Image")));
            this.xrPictureBox55.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox55.LocationFloat = new DevExpress.Utils.PointFloat(55.43035F, 0F);
            this.xrPictureBox55.Name = "xrPictureBox55";
            this.xrPictureBox55.SizeF = new System.Drawing.SizeF(187.5043F, 22.99999F);
            this.xrLabel431.Dpi = 100F;
            this.xrLabel431.LocationFloat = new DevExpress.Utils.PointFloat(553.8269F, 0F);
            this.xrLabel431.Name = "xrLabel431";
            this.xrLabel431.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel431.SizeF = new System.Drawing.SizeF(89.28754F, 23.00001F);
            this.xrLabel431.Text = "Eqn. 17.4.5.2";
            this.SubBand67.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel622,
            this.xrPictureBox57});
            this.SubBand67.Dpi = 100F;
            this.SubBand67.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand67.FormattingRules.Add(this.ShearPrayoutSection2);
            this.SubBand67.FormattingRules.Add(this.ShowwhenCrackedState);
            this.SubBand67.HeightF = 23.00001F;
            this.SubBand67.Name = "SubBand67";
            this.xrLabel622.Dpi = 100F;
            this.xrLabel622.LocationFloat = new DevExpress.Utils.PointFloat(553.8802F, 0F);
            this.xrLabel622.Name = "xrLabel622";
            this.xrLabel622.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel622.SizeF = new System.Drawing.SizeF(89.28754F, 23.00001F);
            this.xrLabel622.Text = "Eqn. 17.4.5.2";
            this.xrPictureBox57.Dpi = 100F;
            this.xrPictureBox57.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox57.Image")));
            this.xrPictureBox57.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox57.LocationFloat = new DevExpress.Utils.PointFloat(55.43035F, 0F);
            this.xrPictureBox57.Name = "xrPictureBox57";
            this.xrPictureBox57.SizeF = new System.Drawing.SizeF(189.9966F, 22.99999F);
            this.SubBand68.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel15,
            this.xrLabel537,
            this.xrPanel16});
            this.SubBand68.Dpi = 100F;
            this.SubBand68.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand68.FormattingRules.Add(this.ShearPrayoutSection2);
            this.SubBand68.HeightF = 274.4316F;
            this.SubBand68.Name = "SubBand68";
            this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel963,
            this.xrLabel471,
            this.xrLabel488,
            this.xrLabel489,
            this.xrLabel490,
            this.xrLabel491,
            this.xrLabel492,
            this.xrLabel493,
            this.customLabel65,
            this.xrLabel494,
            this.xrLabel495,
            this.xrLabel496,
            this.customLabel66,
            this.customLabel67,
            this.xrLabel497});
            this.xrPanel15.Dpi = 100F;
            this.xrPanel15.LocationFloat = new DevExpress.Utils.PointFloat(46.76906F, 193.4603F);
            this.xrPanel15.Name = "xrPanel15";
            this.xrPanel15.SizeF = new System.Drawing.SizeF(599.342F, 80.97127F);
            this.xrLabel963.Dpi = 100F;
            this.xrLabel963.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel963.LocationFloat = new DevExpress.Utils.PointFloat(506.5517F, 37.79175F);
            this.xrLabel963.Name = "xrLabel963";
            this.xrLabel963.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel963.SizeF = new System.Drawing.SizeF(84.18982F, 19.79152F);
            this.xrLabel963.Text = "Table D.4.1.1";
            this.xrLabel471.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Pryout", "{0:#0.0%}")});
            this.xrLabel471.Dpi = 100F;
            this.xrLabel471.LocationFloat = new DevExpress.Utils.PointFloat(107.6319F, 58.05389F);
            this.xrLabel471.Name = "xrLabel471";
            this.xrLabel471.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel471.SizeF = new System.Drawing.SizeF(66.81916F, 17.79173F);
            this.xrLabel488.Dpi = 100F;
            this.xrLabel488.LocationFloat = new DevExpress.Utils.PointFloat(88.49686F, 57.6379F);
            this.xrLabel488.Name = "xrLabel488";
            this.xrLabel488.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel488.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel488.Text = "=";
            this.xrLabel489.Dpi = 100F;
            this.xrLabel489.LocationFloat = new DevExpress.Utils.PointFloat(14.48455F, 57.6379F);
            this.xrLabel489.Name = "xrLabel489";
            this.xrLabel489.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel489.SizeF = new System.Drawing.SizeF(65.63103F, 17.79175F);
            this.xrLabel489.Text = "Utilization";
            this.xrLabel490.Dpi = 100F;
            this.xrLabel490.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel490.LocationFloat = new DevExpress.Utils.PointFloat(506.9962F, 37.84644F);
            this.xrLabel490.Name = "xrLabel490";
            this.xrLabel490.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel490.SizeF = new System.Drawing.SizeF(84.18982F, 19.79152F);
            this.xrLabel490.Text = "Table 17.3.1.1";
            this.xrLabel491.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel491.Dpi = 100F;
            this.xrLabel491.LocationFloat = new DevExpress.Utils.PointFloat(170.937F, 37.79218F);
            this.xrLabel491.Name = "xrLabel491";
            this.xrLabel491.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel491.SizeF = new System.Drawing.SizeF(25.22862F, 19.79177F);
            this.xrLabel492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_Demand_Pryout", "{0:#0.0}")});
            this.xrLabel492.Dpi = 100F;
            this.xrLabel492.LocationFloat = new DevExpress.Utils.PointFloat(107.6318F, 37.79175F);
            this.xrLabel492.Name = "xrLabel492";
            this.xrLabel492.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel492.SizeF = new System.Drawing.SizeF(62.6004F, 19.79178F);
            this.xrLabel493.Dpi = 100F;
            this.xrLabel493.LocationFloat = new DevExpress.Utils.PointFloat(89.12556F, 37.79187F);
            this.xrLabel493.Name = "xrLabel493";
            this.xrLabel493.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel493.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel493.Text = "=";
            this.customLabel65.ControlKey = "abel355";
            this.customLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel")});
            this.customLabel65.Dpi = 100F;
            this.customLabel65.LocalizationKey = "abel355";
            this.customLabel65.LocationFloat = new DevExpress.Utils.PointFloat(14.48455F, 37.84617F);
            this.customLabel65.Multiline = true;
            this.customLabel65.Name = "customLabel65";
            this.customLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel65.SizeF = new System.Drawing.SizeF(56.18948F, 19.79175F);
            this.xrLabel494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel494.Dpi = 100F;
            this.xrLabel494.LocationFloat = new DevExpress.Utils.PointFloat(170.2322F, 18.00032F);
            this.xrLabel494.Name = "xrLabel494";
            this.xrLabel494.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel494.SizeF = new System.Drawing.SizeF(25.93338F, 19.79177F);
            this.xrLabel495.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_Capacity_Pryout", "{0:#0.0}")});
            this.xrLabel495.Dpi = 100F;
            this.xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(107.2636F, 18.00008F);
            this.xrLabel495.Name = "xrLabel495";
            this.xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel495.SizeF = new System.Drawing.SizeF(62.9686F, 19.79175F);
            this.xrLabel496.Dpi = 100F;
            this.xrLabel496.LocationFloat = new DevExpress.Utils.PointFloat(89.1675F, 18.00008F);
            this.xrLabel496.Name = "xrLabel496";
            this.xrLabel496.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel496.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel496.Text = "=";
            this.customLabel66.ControlKey = "abel346";
            this.customLabel66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNaLabel")});
            this.customLabel66.Dpi = 100F;
            this.customLabel66.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.customLabel66.LocalizationKey = "abel346";
            this.customLabel66.LocationFloat = new DevExpress.Utils.PointFloat(13.8167F, 18.00008F);
            this.customLabel66.Multiline = true;
            this.customLabel66.Name = "customLabel66";
            this.customLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel66.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            this.customLabel67.ControlKey = "abel354";
            this.customLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNagLabel")});
            this.customLabel67.Dpi = 100F;
            this.customLabel67.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.customLabel67.LocalizationKey = "abel354";
            this.customLabel67.LocationFloat = new DevExpress.Utils.PointFloat(12.7756F, 18.00009F);
            this.customLabel67.Multiline = true;
            this.customLabel67.Name = "customLabel67";
            this.customLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel67.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            this.xrLabel497.Dpi = 100F;
            this.xrLabel497.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel497.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel497.Name = "xrLabel497";
            this.xrLabel497.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel497.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel497.Text = "Results";
            this.xrLabel537.Dpi = 100F;
            this.xrLabel537.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel537.LocationFloat = new DevExpress.Utils.PointFloat(46.79697F, 7.000007F);
            this.xrLabel537.Name = "xrLabel537";
            this.xrLabel537.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel537.SizeF = new System.Drawing.SizeF(90.78188F, 23.46617F);
            this.xrLabel537.Text = "Variables";
            this.xrPanel16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel538,
            this.customLabel68,
            this.customLabel69,
            this.xrLabel838,
            this.xrLabel822,
            this.xrLabel743,
            this.xrLabel755,
            this.xrLabel816,
            this.xrLine150,
            this.xrLine162,
            this.xrLabel821,
            this.xrLine163,
            this.xrLabel823,
            this.xrLabel824,
            this.xrLine164,
            this.xrLabel825,
            this.xrLabel826,
            this.xrLine165,
            this.xrLabel827,
            this.xrLabel828,
            this.xrLabel829,
            this.xrLabel830,
            this.xrLine166,
            this.xrLabel831,
            this.xrLabel832,
            this.xrLabel833,
            this.xrLine167,
            this.xrLabel834,
            this.xrLabel835,
            this.xrLine168,
            this.xrLabel836,
            this.xrLabel837,
            this.xrLine170,
            this.xrLabel840,
            this.xrLabel841,
            this.xrLine171,
            this.xrLabel842,
            this.xrLabel843,
            this.xrLine172,
            this.xrLabel844,
            this.xrLine173,
            this.xrLabel846,
            this.xrLabel847,
            this.xrLine174,
            this.xrLabel848,
            this.xrLabel849,
            this.xrLine175,
            this.xrLabel850,
            this.xrLabel851,
            this.xrLine176,
            this.xrLabel852,
            this.xrLabel853,
            this.xrLabel854,
            this.xrLabel855,
            this.xrLabel856});
            this.xrPanel16.Dpi = 100F;
            this.xrPanel16.LocationFloat = new DevExpress.Utils.PointFloat(46.79697F, 30.46624F);
            this.xrPanel16.Name = "xrPanel16";
            this.xrPanel16.SizeF = new System.Drawing.SizeF(596.9019F, 153.2445F);
            this.xrLabel538.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_A_Heff_P", "{0:#0.000}")});
            this.xrLabel538.Dpi = 100F;
            this.xrLabel538.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel538.LocationFloat = new DevExpress.Utils.PointFloat(277.0014F, 78.52869F);
            this.xrLabel538.Name = "xrLabel538";
            this.xrLabel538.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel538.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel68.ControlKey = "abel70";
            this.customLabel68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            this.customLabel68.Dpi = 100F;
            this.customLabel68.FormattingRules.Add(this.ShowHefAlternate);
            this.customLabel68.LocalizationKey = "abel70";
            this.customLabel68.LocationFloat = new DevExpress.Utils.PointFloat(278.0013F, 54.19543F);
            this.customLabel68.Multiline = true;
            this.customLabel68.Name = "customLabel68";
            this.customLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel68.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.customLabel69.ControlKey = "abel68";
            this.customLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "τKuncrLabel")});
            this.customLabel69.Dpi = 100F;
            this.customLabel69.FormattingRules.Add(this.ShowwhenUnCrackedState);
            this.customLabel69.LocalizationKey = "abel68";
            this.customLabel69.LocationFloat = new DevExpress.Utils.PointFloat(14.86795F, 55.1954F);
            this.customLabel69.Multiline = true;
            this.customLabel69.Name = "customLabel69";
            this.customLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel69.SizeF = new System.Drawing.SizeF(62.02049F, 18.83337F);
            this.xrLabel838.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Lambda_A", "{0:#0.000}")});
            this.xrLabel838.Dpi = 100F;
            this.xrLabel838.LocationFloat = new DevExpress.Utils.PointFloat(459.2368F, 26.42428F);
            this.xrLabel838.Name = "xrLabel838";
            this.xrLabel838.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel838.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            this.xrLabel822.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_V_Pryout", "{0:#0.00}")});
            this.xrLabel822.Dpi = 100F;
            this.xrLabel822.LocationFloat = new DevExpress.Utils.PointFloat(191.4605F, 133.0278F);
            this.xrLabel822.Name = "xrLabel822";
            this.xrLabel822.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel822.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel743.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Nba", "{0:#0.0}")});
            this.xrLabel743.Dpi = 100F;
            this.xrLabel743.LocationFloat = new DevExpress.Utils.PointFloat(11.35995F, 132.0287F);
            this.xrLabel743.Name = "xrLabel743";
            this.xrLabel743.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel743.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel755.ControlKey = "abel755";
            this.xrLabel755.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NbaLabel")});
            this.xrLabel755.Dpi = 100F;
            this.xrLabel755.LocalizationKey = "abel755";
            this.xrLabel755.LocationFloat = new DevExpress.Utils.PointFloat(11.35995F, 107.6955F);
            this.xrLabel755.Multiline = true;
            this.xrLabel755.Name = "xrLabel755";
            this.xrLabel755.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel755.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel816.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel816.Dpi = 100F;
            this.xrLabel816.LocationFloat = new DevExpress.Utils.PointFloat(54.8183F, 107.6955F);
            this.xrLabel816.Name = "xrLabel816";
            this.xrLabel816.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel816.SizeF = new System.Drawing.SizeF(32.99519F, 18.83334F);
            this.xrLine150.Dpi = 100F;
            this.xrLine150.LocationFloat = new DevExpress.Utils.PointFloat(11.35995F, 126.5289F);
            this.xrLine150.Name = "xrLine150";
            this.xrLine150.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLine162.Dpi = 100F;
            this.xrLine162.LocationFloat = new DevExpress.Utils.PointFloat(191.4605F, 126.5287F);
            this.xrLine162.Name = "xrLine162";
            this.xrLine162.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel821.Dpi = 100F;
            this.xrLabel821.LocationFloat = new DevExpress.Utils.PointFloat(191.4605F, 107.6948F);
            this.xrLabel821.Name = "xrLabel821";
            this.xrLabel821.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel821.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
        }
    }
}
