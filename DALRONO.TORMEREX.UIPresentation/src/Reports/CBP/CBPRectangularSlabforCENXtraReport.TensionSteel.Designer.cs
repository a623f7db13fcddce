namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraCharts;
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrPictureBox5.SizeF = new SizeF(59.76974f, 41.62486f);
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric") });
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(223.1899f, 170.0617f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(37.14073f, 17.79176f);
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric") });
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(223.1899f, 139.2693f);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(38.69139f, 17.79176f);
            this.xrPictureBox2.Dpi = 100F;
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(48.53755f, 68.42163f);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(180.3767f, 32.13969f);
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(32.85197f, 47.41658f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(90.78191f, 21.00505f);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Equations";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.FormattingRules.Add(this.DuctilityCheckNotSatisfied);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(48.30656f, 196.8532f);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(196.0888f, 22.70827f);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Ductility Check Not Satisfied\u00A0";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox3.Dpi = 100F;
            this.xrPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox3.Image")));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(536.998f, 8.249919f);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(84.61536f, 82.005f);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(17.12761f, 24.7083f);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(231.4069f, 22.70829f);
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "EN 1992-4:2018 Annex C.3(3)";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.Dpi = 100F;
            this.xrLabel9.FormattingRules.Add(this.DuctilityCheckSatisfied);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(47.51373f, 196.8532f);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(166.6762f, 22.70828f);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Ductility Check Satisfied\u00A0";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(130.8595f, 168.0615f);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(18.09592f, 19.79178f);
            this.xrLabel10.Text = "=";
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_C", "{0:#0.00}") });
            this.xrLabel11.Dpi = 100F;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(148.9556f, 168.0615f);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(74.23428f, 19.79175f);
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(130.8595f, 139.2693f);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(18.09592f, 19.79178f);
            this.xrLabel12.Text = "=";
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_S", "{0:#0.00}") });
            this.xrLabel13.Dpi = 100F;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(148.9556f, 139.2693f);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(74.23428f, 19.79175f);
            this.xrLabel14.Dpi = 100F;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(32.85197f, 100.5613f);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(90.78191f, 14.87488f);
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Results";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLine2.Dpi = 100F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(16.79416f, 0f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(616.4117f, 8.250046f);
            this.xrLabel16.Dpi = 100F;
            this.xrLabel16.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(16.79416f, 1.999919f);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(231.4069f, 22.70829f);
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Anchor Ductility Requirements:";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPictureBox4.Dpi = 100F;
            this.xrPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox4.Image")));
            this.xrPictureBox4.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(47.51373f, 164.0611f);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(81.18365f, 32.7921f);
            this.ShowifA_GROUPINGisTrue.Condition = "[CalculationResult.A_GROUPING]!=true";
            this.ShowifA_GROUPINGisTrue.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowifA_GROUPINGisTrue.Name = "ShowifA_GROUPINGisTrue";
            this.SubBand22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel233,
                this.xrLabel25,
                this.xrLabel24,
                this.xrLabel22,
                this.xrLine5,
                this.xrLabel23,
                this.xrLabel19,
                this.xrLine3,
                this.xrLabel21,
                this.xrLabel20,
                this.xrLine10,
                this.xrPictureBox6,
                this.xrLabel30,
                this.xrPanel5,
                this.xrPanel32,
                this.xrLabel425,
                this.xrLine38,
                this.xrLabel423
            });
            this.SubBand22.Dpi = 100F;
            this.SubBand22.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand22.HeightF = 220.8132f;
            this.SubBand22.Name = "SubBand22";
            this.xrLabel233.Dpi = 100F;
            this.xrLabel233.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel233.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(19.53929f, 32.00012f);
            this.xrLabel233.Name = "xrLabel233";
            this.xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel233.SizeF = new System.Drawing.SizeF(285.7363f, 22.70829f);
            this.xrLabel233.StylePriority.UseTextAlignment = false;
            this.xrLabel233.Text = "AS 5216:2018 6.2.2";
            this.xrLabel233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ShowonlyifAS5216.Condition = "[SelectedDesignMethod.Value]!=38";
            this.ShowonlyifAS5216.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyifAS5216.Name = "ShowonlyifAS5216";
            this.xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace") });
            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(509.4523f, 85.06317f);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(38.88715f, 15.58342f);
            this.ShowonlyforSeismicC2.Condition = "!([CalculationResult.L_State.Value] == 10)";
            this.ShowonlyforSeismicC2.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyforSeismicC2.Name = "ShowonlyforSeismicC2";
            this.xrLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace") });
            this.xrLabel24.Dpi = 100F;
            this.xrLabel24.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(390.5356f, 85.06317f);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(38.03329f, 15.58342f);
            this.xrLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N_Anchor") });
            this.xrLabel22.Dpi = 100F;
            this.xrLabel22.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(434.305f, 106.0218f);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(74.34591f, 17.79175f);
            this.xrLine5.Dpi = 100F;
            this.xrLine5.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(432.9298f, 100.5216f);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(77.52243f, 5.500031f);
            this.xrLabel23.ControlKey = "abel23";
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNseiDLSLabel") });
            this.xrLabel23.Dpi = 100F;
            this.xrLabel23.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel23.LocalizationKey = "abel23";
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(432.9298f, 84.73002f);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(77.52243f, 17.66688f);
            this.xrLabel19.ControlKey = "abel19";
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNreqDLSLabel") });
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel19.LocalizationKey = "abel19";
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(316.0131f, 84.85489f);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(77.52243f, 17.66688f);
            this.xrLine3.Dpi = 100F;
            this.xrLine3.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(317.3883f, 100.6466f);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(74.34601f, 5.500031f);
            this.xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N") });
            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(317.3884f, 106.1466f);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(74.34591f, 17.79175f);
            this.xrLabel20.Dpi = 100F;
            this.xrLabel20.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel20.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(15.12299f, 32.00012f);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(233.2423f, 22.70829f);
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "EN 1992-4:2018 7.2.1.3";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLine10.Dpi = 100F;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(14.7084f, 0f);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(620.5832f, 8.999999f);
            this.xrPictureBox6.Dpi = 100F;
            this.xrPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox6.Image")));
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(538.3729f, 9.000007f);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(86.78888f, 80.00488f);
            this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel30.Dpi = 100F;
            this.xrLabel30.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(14.33369f, 9.000041f);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(268.175f, 23.00009f);
            this.xrLabel30.Text = "Steel Strength:\u00A0";
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel18, this.xrLabel36, this.xrLabel37, this.xrLabel38, this.xrLabel39, this.xrLabel45, this.xrLabel47, this.xrLabel48, this.xrLabel49, this.xrLabel50, this.xrLabel52, this.xrLabel41, this.xrLabel739 });
            this.xrPanel5.Dpi = 100F;
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(41.80533f, 135.73f);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(600.8643f, 79.87506f);
            this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric") });
            this.xrLabel18.Dpi = 100F;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(181.3846f, 23.62493f);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(27.15922f, 17.79176f);
            this.xrLabel36.Dpi = 100F;
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(0f, 1.999947f);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(153.8396f, 23.00009f);
            this.xrLabel36.Text = "Results";
            this.xrLabel37.ControlKey = "abel37";
            this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRdsLabel") });
            this.xrLabel37.Dpi = 100F;
            this.xrLabel37.LocalizationKey = "abel37";
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(13.54702f, 23.62495f);
            this.xrLabel37.Multiline = true;
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(74.34591f, 17.79176f);
            this.xrLabel38.Dpi = 100F;
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(88.89781f, 23.62495f);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(18.09592f, 17.79176f);
            this.xrLabel38.Text = "=";
            this.xrLabel39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Steel") });
            this.xrLabel39.Dpi = 100F;
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(106.9936f, 23.62493f);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(74.39092f, 17.79173f);
            this.xrLabel45.ControlKey = "abel45";
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NEdLabel") });
            this.xrLabel45.Dpi = 100F;
            this.xrLabel45.LocalizationKey = "abel45";
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(12.78584f, 41.41669f);
            this.xrLabel45.Multiline = true;
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(74.23428f, 19.79175f);
            this.xrLabel47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Steel") });
            this.xrLabel47.Dpi = 100F;
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(106.9936f, 41.41668f);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(74.29351f, 19.79175f);
            this.xrLabel48.Dpi = 100F;
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(12.54701f, 61.20843f);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(74.34591f, 17.79176f);
            this.xrLabel48.Text = "Utilization";
            this.xrLabel49.Dpi = 100F;
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(88.8978f, 61.20843f);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(18.09592f, 17.79176f);
            this.xrLabel49.Text = "=";
            this.xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Tension_Steel", "{0:0.00%}") });
            this.xrLabel50.Dpi = 100F;
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(106.9937f, 61.20834f);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(104.2288f, 17.79173f);
            DevExpress.XtraReports.UI.XRSummary summaryInfo = new DevExpress.XtraReports.UI.XRSummary();
            summaryInfo.FormatString = "{0:0.00%}";
            this.xrLabel50.Summary = summaryInfo;
            this.xrLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_SteelStrength_Ref") });
            this.xrLabel52.Dpi = 100F;
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(495.1927f, 23.62493f);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(99.83939f, 23f);
            this.xrLabel41.Dpi = 100F;
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(89.23112f, 41.41663f);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(16.24971f, 17.79176f);
            this.xrLabel41.Text = "=";
            this.xrLabel739.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric") });
            this.xrLabel739.Dpi = 100F;
            this.xrLabel739.LocationFloat = new DevExpress.Utils.PointFloat(181.2872f, 41.41668f);
            this.xrLabel739.Name = "xrLabel739";
            this.xrLabel739.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel739.SizeF = new System.Drawing.SizeF(27.15922f, 17.79176f);
            this.xrPanel32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel40, this.xrLabel32, this.xrLabel33, this.xrLine6, this.xrLabel31, this.xrLabel35, this.xrLine9, this.xrLabel34 });
            this.xrPanel32.Dpi = 100F;
            this.xrPanel32.LocationFloat = new DevExpress.Utils.PointFloat(41.80534f, 64.72982f);
            this.xrPanel32.Name = "xrPanel32";
            this.xrPanel32.SizeF = new System.Drawing.SizeF(193.3501f, 62.5f);
            this.xrLabel40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace") });
            this.xrLabel40.Dpi = 100F;
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(61.84837f, 20.0002f);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(34.79474f, 17.79176f);
            this.xrLabel32.ControlKey = "abel32";
            this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRksLabel") });
            this.xrLabel32.Dpi = 100F;
            this.xrLabel32.LocalizationKey = "abel32";
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(17.51386f, 20.12507f);
            this.xrLabel32.Multiline = true;
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(47.96429f, 17.79176f);
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_Steel") });
            this.xrLabel33.Dpi = 100F;
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(15.84693f, 43.41685f);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(74.34591f, 17.79175f);
            this.xrLine6.Dpi = 100F;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(15.84693f, 37.91682f);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(72.91658f, 5.500031f);
            this.xrLabel31.Dpi = 100F;
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1.518543f, 0f);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(153.8396f, 23.00009f);
            this.xrLabel31.Text = "Variables";
            this.xrLabel35.ControlKey = "abel35";
            this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Ms") });
            this.xrLabel35.Dpi = 100F;
            this.xrLabel35.LocalizationKey = "abel35";
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(117.74f, 20.12507f);
            this.xrLabel35.Multiline = true;
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(43.59953f, 17.79175f);
            this.xrLine9.Dpi = 100F;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(118.6883f, 37.91682f);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(61.01117f, 5.500031f);
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_N_Steel_Value", "{0:#0.00}") });
            this.xrLabel34.Dpi = 100F;
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(118.6883f, 43.41685f);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(74.34591f, 17.79175f);
            this.xrLabel425.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_N_Steel", "{0:#0.00}") });
            this.xrLabel425.Dpi = 100F;
            this.xrLabel425.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel425.LocationFloat = new DevExpress.Utils.PointFloat(239.0043f, 106.1467f);
            this.xrLabel425.Name = "xrLabel425";
            this.xrLabel425.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel425.SizeF = new System.Drawing.SizeF(74.34591f, 17.79175f);
            this.ShowonlyforSeismic.Condition = "[CalculationResult.L_State.Value] == 1";
            this.ShowonlyforSeismic.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyforSeismic.Name = "ShowonlyforSeismic";
            this.xrLine38.Dpi = 100F;
            this.xrLine38.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine38.LocationFloat = new DevExpress.Utils.PointFloat(239.0042f, 100.6466f);
            this.xrLine38.Name = "xrLine38";
            this.xrLine38.SizeF = new System.Drawing.SizeF(61.0112f, 5.500031f);
            this.xrLabel423.ControlKey = "abel423";
            this.xrLabel423.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel") });
            this.xrLabel423.Dpi = 100F;
            this.xrLabel423.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel423.LocalizationKey = "abel423";
            this.xrLabel423.LocationFloat = new DevExpress.Utils.PointFloat(239.0043f, 84.06326f);
            this.xrLabel423.Multiline = true;
            this.xrLabel423.Name = "xrLabel423";
            this.xrLabel423.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel423.SizeF = new System.Drawing.SizeF(37.17296f, 16.58338f);
            this.SubBand23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrPictureBox52,
                this.xrLabel234,
                this.xrPanel17,
                this.xrPanel1,
                this.xrPictureBox10,
                this.xrLabel58,
                this.xrLabel304,
                this.xrPictureBox25,
                this.xrLabel51,
                this.xrLine11,
                this.xrLabel53,
                this.xrPictureBox7,
                this.xrLabel55
            });
            this.SubBand23.Dpi = 100F;
            this.SubBand23.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand23.HeightF = 430.6406f;
            this.SubBand23.Name = "SubBand23";
            this.xrPictureBox52.Dpi = 100F;
            this.xrPictureBox52.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrPictureBox52.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox52.Image")));
            this.xrPictureBox52.LocationFloat = new DevExpress.Utils.PointFloat(32.46905f, 130.8179f);
            this.xrPictureBox52.Name = "xrPictureBox52";
            this.xrPictureBox52.SizeF = new System.Drawing.SizeF(210.8787f, 33.01015f);
            this.xrLabel234.Dpi = 100F;
            this.xrLabel234.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel234.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel234.LocationFloat = new DevExpress.Utils.PointFloat(19.53929f, 28.04891f);
            this.xrLabel234.Name = "xrLabel234";
            this.xrLabel234.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel234.SizeF = new System.Drawing.SizeF(265.8255f, 22.70829f);
            this.xrLabel234.StylePriority.UseTextAlignment = false;
            this.xrLabel234.Text = "AS 5216:2018 6.2.3";
            this.xrLabel234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPanel17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel26,
                this.xrLabel101,
                this.xrLabel27,
                this.xrLabel102,
                this.xrLabel103,
                this.xrLabel111,
                this.xrLabel110,
                this.xrLabel119,
                this.xrLabel120,
                this.xrLabel121,
                this.xrLabel118,
                this.xrLabel42,
                this.xrLabel43
            });
            this.xrPanel17.Dpi = 100F;
            this.xrPanel17.LocationFloat = new DevExpress.Utils.PointFloat(32.46905f, 343.0573f);
            this.xrPanel17.Name = "xrPanel17";
            this.xrPanel17.SizeF = new System.Drawing.SizeF(608.4065f, 81.74979f);
            this.xrLabel26.Dpi = 100F;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(0f, 3.656044f);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(90.78188f, 23.00009f);
            this.xrLabel26.Text = "Results";
            this.xrLabel101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Breakout") });
            this.xrLabel101.Dpi = 100F;
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(98.54415f, 23.65621f);
            this.xrLabel101.Name = "xrLabel101";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(76.49552f, 19.79176f);
            this.xrLabel27.Dpi = 100F;
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(76.83345f, 23.65615f);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(18.09592f, 19.79178f);
            this.xrLabel27.Text = "=";
            this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric") });
            this.xrLabel102.Dpi = 100F;
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(175.667f, 23.65653f);
            this.xrLabel102.Name = "xrLabel102";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(34.16931f, 19.79179f);
            this.xrLabel103.ControlKey = "abel103";
            this.xrLabel103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRdcLabel") });
            this.xrLabel103.Dpi = 100F;
            this.xrLabel103.LocalizationKey = "abel103";
            this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(14.25187f, 23.65615f);
            this.xrLabel103.Multiline = true;
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel103.SizeF = new System.Drawing.SizeF(61.0112f, 19.79178f);
            this.xrLabel111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_ConcreteBreakout_Ref3") });
            this.xrLabel111.Dpi = 100F;
            this.xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(504.5289f, 23.65646f);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel111.SizeF = new System.Drawing.SizeF(98.7937f, 19.79179f);
            this.xrLabel110.ControlKey = "abel110";
            this.xrLabel110.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "NEdLabel") });
            this.xrLabel110.Dpi = 100F;
            this.xrLabel110.LocalizationKey = "abel110";
            this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(13.10218f, 43.44791f);
            this.xrLabel110.Multiline = true;
            this.xrLabel110.Name = "xrLabel110";
            this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel110.SizeF = new System.Drawing.SizeF(44.73114f, 19.79175f);
            this.xrLabel119.Dpi = 100F;
            this.xrLabel119.LocationFloat = new DevExpress.Utils.PointFloat(12.10218f, 63.23975f);
            this.xrLabel119.Name = "xrLabel119";
            this.xrLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel119.SizeF = new System.Drawing.SizeF(65.63107f, 19.79178f);
            this.xrLabel119.Text = "Utilization";
            this.xrLabel120.Dpi = 100F;
            this.xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(77.83342f, 63.23975f);
            this.xrLabel120.Name = "xrLabel120";
            this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel120.SizeF = new System.Drawing.SizeF(18.09592f, 19.79178f);
            this.xrLabel120.Text = "=";
            this.xrLabel121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Breakout", "{0:0.00%}") });
            this.xrLabel121.Dpi = 100F;
            this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(98.54402f, 63.2398f);
            this.xrLabel121.Name = "xrLabel121";
            this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel121.SizeF = new System.Drawing.SizeF(110.4336f, 19.79176f);
        }
    }
}
