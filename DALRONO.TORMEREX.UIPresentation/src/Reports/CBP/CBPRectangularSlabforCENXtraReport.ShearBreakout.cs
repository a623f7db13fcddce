/*
 * Positions and binds the shear pryout and breakout result labels, formula images and visibility
 * rules.
 */
using DevExpress.XtraReports.UI;
namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport: XtraReport
    {
        private void InitializeComponentPart18()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(502.7349f, 61.58345f);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(104.6716f, 17.79175f);

            this.xrLabel490.Dpi = 100F;
            this.xrLabel490.LocationFloat = new DevExpress.Utils.PointFloat(13.83774f, 60.58359f);
            this.xrLabel490.Name = "xrLabel490";
            this.xrLabel490.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel490.SizeF = new System.Drawing.SizeF(65.70985f, 17.79175f);
            this.xrLabel490.Text = "Utilization";

            this.xrLabel491.Dpi = 100F;
            this.xrLabel491.LocationFloat = new DevExpress.Utils.PointFloat(91.42236f, 61.58358f);
            this.xrLabel491.Name = "xrLabel491";
            this.xrLabel491.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel491.SizeF = new System.Drawing.SizeF(18.1747f, 17.79175f);
            this.xrLabel491.Text = "=";

            this.xrLabel492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Pryout", "{0:0.00%}")});
            this.xrLabel492.Dpi = 100F;
            this.xrLabel492.LocationFloat = new DevExpress.Utils.PointFloat(110.4068f, 61.58345f);
            this.xrLabel492.Name = "xrLabel492";
            this.xrLabel492.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel492.SizeF = new System.Drawing.SizeF(106.6608f, 17.79171f);

            this.xrLabel493.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_ED_Pryout")});
            this.xrLabel493.Dpi = 100F;
            this.xrLabel493.LocationFloat = new DevExpress.Utils.PointFloat(111.4857f, 40.79132f);
            this.xrLabel493.Name = "xrLabel493";
            this.xrLabel493.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel493.SizeF = new System.Drawing.SizeF(71.70193f, 19.79176f);

            this.customLabel116.ControlKey = "abel226";
            this.customLabel116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRdcpLabel")});
            this.customLabel116.Dpi = 100F;
            this.customLabel116.LocalizationKey = "abel226";
            this.customLabel116.LocationFloat = new DevExpress.Utils.PointFloat(15.15541f, 20.99978f);
            this.customLabel116.Multiline = true;
            this.customLabel116.Name = "customLabel116";
            this.customLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel116.SizeF = new System.Drawing.SizeF(65.63103f, 19.79178f);

            this.customLabel117.ControlKey = "abel228";
            this.customLabel117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VEdLabel")});
            this.customLabel117.Dpi = 100F;
            this.customLabel117.LocalizationKey = "abel228";
            this.customLabel117.LocationFloat = new DevExpress.Utils.PointFloat(14.83777f, 40.79195f);
            this.customLabel117.Multiline = true;
            this.customLabel117.Name = "customLabel117";
            this.customLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel117.SizeF = new System.Drawing.SizeF(74.23428f, 19.79175f);

            this.xrLabel494.Dpi = 100F;
            this.xrLabel494.LocationFloat = new DevExpress.Utils.PointFloat(2.300358f, 0F);
            this.xrLabel494.Name = "xrLabel494";
            this.xrLabel494.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel494.SizeF = new System.Drawing.SizeF(90.78188f, 19.00015f);
            this.xrLabel494.Text = "Results";

            this.xrLabel495.Dpi = 100F;
            this.xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(92.50628f, 21.00028f);
            this.xrLabel495.Name = "xrLabel495";
            this.xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel495.SizeF = new System.Drawing.SizeF(18.09592f, 19.79178f);
            this.xrLabel495.Text = "=";

            this.xrLabel496.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RD_Pryout")});
            this.xrLabel496.Dpi = 100F;
            this.xrLabel496.LocationFloat = new DevExpress.Utils.PointFloat(110.6022f, 20.99965f);
            this.xrLabel496.Name = "xrLabel496";
            this.xrLabel496.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel496.SizeF = new System.Drawing.SizeF(71.05011f, 19.79173f);

            this.xrLabel497.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel497.Dpi = 100F;
            this.xrLabel497.LocationFloat = new DevExpress.Utils.PointFloat(183.1876f, 21.00023f);
            this.xrLabel497.Name = "xrLabel497";
            this.xrLabel497.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel497.SizeF = new System.Drawing.SizeF(35.24837f, 19.79183f);

            this.xrLabel507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel507.Dpi = 100F;
            this.xrLabel507.LocationFloat = new DevExpress.Utils.PointFloat(183.3137f, 41.79134f);
            this.xrLabel507.Name = "xrLabel507";
            this.xrLabel507.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel507.SizeF = new System.Drawing.SizeF(35.1223f, 19.79179f);

            this.xrLabel508.Dpi = 100F;
            this.xrLabel508.LocationFloat = new DevExpress.Utils.PointFloat(92.78752f, 41.7914f);
            this.xrLabel508.Name = "xrLabel508";
            this.xrLabel508.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel508.SizeF = new System.Drawing.SizeF(18.09592f, 19.79178f);
            this.xrLabel508.Text = "=";

            //
            // SubBand38
            //
            this.SubBand38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBox55,
            xrLabel246,
            xrPictureBox44,
            xrLabel644,
            xrLabel645,
            xrPictureBox45,
            xrPictureBox40,
            xrLabel509,
            xrLabel510,
            xrLine189,
            xrLabel530,
            xrPictureBox42,
            xrLabel546,
            xrLabel547,
            xrPictureBox43,
            xrPanel19});
            this.SubBand38.Dpi = 100F;
            this.SubBand38.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand38.FormattingRules.Add(this.ShearConcreateBreakoutStrengthRule);
            this.SubBand38.HeightF = 450.5437F;
            this.SubBand38.Name = "SubBand38";
            this.SubBand38.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;

            //
            // xrPictureBox55
            //
            this.xrPictureBox55.Dpi = 100F;
            this.xrPictureBox55.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrPictureBox55.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox55.Image")));
            this.xrPictureBox55.LocationFloat = new DevExpress.Utils.PointFloat(35.37533f, 145.2417f);
            this.xrPictureBox55.Name = "xrPictureBox55";
            this.xrPictureBox55.SizeF = new System.Drawing.SizeF(259.4093f, 40.33366f);

            //
            // xrLabel246
            //
            this.xrLabel246.Dpi = 100F;
            this.xrLabel246.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel246.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(19.53929f, 30.97331f);
            this.xrLabel246.Name = "xrLabel246";
            this.xrLabel246.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel246.SizeF = new System.Drawing.SizeF(278.7486f, 21.70832f);
            this.xrLabel246.StylePriority.UseTextAlignment = false;
            this.xrLabel246.Text = "AS 5216:2018 7.2.3";
            this.xrLabel246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            //
            // xrPictureBox44
            //
            this.xrPictureBox44.Dpi = 100F;
            this.xrPictureBox44.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox44.Image")));
            this.xrPictureBox44.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox44.LocationFloat = new DevExpress.Utils.PointFloat(36.46991f, 185.5754f);
            this.xrPictureBox44.Name = "xrPictureBox44";
            this.xrPictureBox44.SizeF = new System.Drawing.SizeF(143.5275f, 42.83284f);

            //
            // xrLabel644
            //
            this.xrLabel644.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_ConcreteBreakout_Ref3")});
            this.xrLabel644.Dpi = 100F;
            this.xrLabel644.LocationFloat = new DevExpress.Utils.PointFloat(537.8727f, 185.5754f);
            this.xrLabel644.Name = "xrLabel644";
            this.xrLabel644.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel644.SizeF = new System.Drawing.SizeF(101.6687f, 23.00006f);

            //
            // xrLabel645
            //
            this.xrLabel645.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_ConcreteBreakout_Ref4")});
            this.xrLabel645.Dpi = 100F;
            this.xrLabel645.LocationFloat = new DevExpress.Utils.PointFloat(536.0419f, 228.4082f);
            this.xrLabel645.Name = "xrLabel645";
            this.xrLabel645.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel645.SizeF = new System.Drawing.SizeF(101.5438f, 22.99976f);

            //
            // xrPictureBox45
            //
            this.xrPictureBox45.Dpi = 100F;
            this.xrPictureBox45.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox45.Image")));
            this.xrPictureBox45.LocationFloat = new DevExpress.Utils.PointFloat(35.67434f, 228.4082f);
            this.xrPictureBox45.Name = "xrPictureBox45";
            this.xrPictureBox45.SizeF = new System.Drawing.SizeF(209.4972f, 41.33383f);

            //
            // xrPictureBox40
            //
            this.xrPictureBox40.Dpi = 100F;
            this.xrPictureBox40.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox40.Image")));
            this.xrPictureBox40.LocationFloat = new DevExpress.Utils.PointFloat(537.8727f, 6.972885f);
            this.xrPictureBox40.Name = "xrPictureBox40";
            this.xrPictureBox40.SizeF = new System.Drawing.SizeF(89.83008f, 82.00493f);
            this.xrPictureBox40.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            //
            // xrLabel509
            //
            this.xrLabel509.Dpi = 100F;
            this.xrLabel509.LocationFloat = new DevExpress.Utils.PointFloat(34.04416f, 52.68148f);
            this.xrLabel509.Name = "xrLabel509";
            this.xrLabel509.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel509.SizeF = new System.Drawing.SizeF(90.78189f, 27.78646f);
            this.xrLabel509.Text = "Equations";

            //
            // xrLabel510
            //
            this.xrLabel510.Dpi = 100F;
            this.xrLabel510.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel510.LocationFloat = new DevExpress.Utils.PointFloat(18.75257f, 7.972799f);
            this.xrLabel510.Name = "xrLabel510";
            this.xrLabel510.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel510.SizeF = new System.Drawing.SizeF(266.3396f, 23.00009f);
            this.xrLabel510.Text = "Concrete Breakout Strength:\u00A0";

            //
            // xrLine189
            //
            this.xrLine189.Dpi = 100F;
            this.xrLine189.LocationFloat = new DevExpress.Utils.PointFloat(16.95844f, 1f);
            this.xrLine189.Name = "xrLine189";
            this.xrLine189.SizeF = new System.Drawing.SizeF(621.5833f, 5.972894f);

            //
            // xrLabel530
            //
            this.xrLabel530.Dpi = 100F;
            this.xrLabel530.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel530.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel530.LocationFloat = new DevExpress.Utils.PointFloat(18.75261f, 29.97292f);
            this.xrLabel530.Name = "xrLabel530";
            this.xrLabel530.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel530.SizeF = new System.Drawing.SizeF(269.6563f, 22.70829f);
            this.xrLabel530.StylePriority.UseTextAlignment = false;
            this.xrLabel530.Text = "EN 1992-4:2018 7.2.2.5";
            this.xrLabel530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            //
            // xrPictureBox42
            //
            this.xrPictureBox42.Dpi = 100F;
            this.xrPictureBox42.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrPictureBox42.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox42.Image")));
            this.xrPictureBox42.LocationFloat = new DevExpress.Utils.PointFloat(34.80655f, 145.2417f);
            this.xrPictureBox42.Name = "xrPictureBox42";
            this.xrPictureBox42.SizeF = new System.Drawing.SizeF(209.4972f, 37.50005f);

            //
            // xrLabel546
            //
            this.xrLabel546.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_ConcreteBreakout_Ref2")});
            this.xrLabel546.Dpi = 100F;
            this.xrLabel546.LocationFloat = new DevExpress.Utils.PointFloat(536.0419f, 145.2417f);
            this.xrLabel546.Name = "xrLabel546";
            this.xrLabel546.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel546.SizeF = new System.Drawing.SizeF(102.8121f, 23.00018f);

            //
            // xrLabel547
            //
            this.xrLabel547.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_ConcreteBreakout_Ref1")});
            this.xrLabel547.Dpi = 100F;
            this.xrLabel547.LocationFloat = new DevExpress.Utils.PointFloat(534.1824f, 111.2419f);
            this.xrLabel547.Name = "xrLabel547";
            this.xrLabel547.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel547.SizeF = new System.Drawing.SizeF(104.6717f, 21.95835f);

            //
            // xrPictureBox43
            //
            this.xrPictureBox43.Dpi = 100F;
            this.xrPictureBox43.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox43.Image")));
            this.xrPictureBox43.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox43.LocationFloat = new DevExpress.Utils.PointFloat(35.60211f, 98.74166f);
            this.xrPictureBox43.Name = "xrPictureBox43";
            this.xrPictureBox43.SizeF = new System.Drawing.SizeF(396.6143f, 46.50004f);

            //
            // xrPanel19
            //
            this.xrPanel19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel223,
            xrLabel222,
            xrLabel221,
            xrLabel220,
            xrLabel613,
            xrLine194,
            customLabel120,
            xrLabel620,
            customLabel134,
            xrLine190,
            customLabel118,
            xrLabel548,
            xrLine191,
            xrLabel580,
            xrLabel581,
            xrLine192,
            customLabel119,
            xrLabel582,
            xrLine193,
            xrLabel584,
            customLabel121,
            xrLabel585,
            xrLine195,
            customLabel122,
            xrLabel615,
            xrLabel616,
            customLabel123,
            xrLine196,
            xrLine197,
            customLabel124,
            xrLabel618,
            xrLine198,
            customLabel125,
            xrLabel619,
            xrPanel20,
            xrLine200,
            customLabel127,
            xrLabel623,
            xrLine201,
            xrLabel624,
            customLabel128,
            xrLine202,
            xrLabel625,
            customLabel129,
            customLabel130,
            xrLine203,
            xrLabel626,
            customLabel131,
            xrLine204,
            xrLabel627,
            xrLabel628,
            xrLabel629,
            xrLabel630,
            customLabel132,
            xrLine205,
            xrLabel631,
            xrLabel632,
            customLabel133,
            xrLine206});
            this.xrPanel19.Dpi = 100F;
            this.xrPanel19.LocationFloat = new DevExpress.Utils.PointFloat(34.04416f, 269.742f);
            this.xrPanel19.Name = "xrPanel19";
            this.xrPanel19.SizeF = new System.Drawing.SizeF(611.4879f, 180.8017f);

            //
            // xrLabel223
            //
            this.xrLabel223.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel223.Dpi = 100F;
            this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(334.2145f, 125.0616f);
            this.xrLabel223.Name = "xrLabel223";
            this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel223.SizeF = new System.Drawing.SizeF(34.16927f, 17.8339f);

            //
            // xrLabel222
            //
            this.xrLabel222.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel222.Dpi = 100F;
            this.xrLabel222.LocationFloat = new DevExpress.Utils.PointFloat(248.6404f, 125.062f);
            this.xrLabel222.Name = "xrLabel222";
            this.xrLabel222.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel222.SizeF = new System.Drawing.SizeF(34.16927f, 17.8339f);

            //
            // xrLabel221
            //
            this.xrLabel221.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetricInBrace")});
            this.xrLabel221.Dpi = 100F;
            this.xrLabel221.LocationFloat = new DevExpress.Utils.PointFloat(46.91501f, 125.0631f);
            this.xrLabel221.Name = "xrLabel221";
            this.xrLabel221.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel221.SizeF = new System.Drawing.SizeF(59.04366f, 17.83253f);

            //
            // xrLabel220
            //
            this.xrLabel220.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel220.Dpi = 100F;
            this.xrLabel220.LocationFloat = new DevExpress.Utils.PointFloat(221.8853f, 71.81244f);
            this.xrLabel220.Name = "xrLabel220";
            this.xrLabel220.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel220.SizeF = new System.Drawing.SizeF(38.85513f, 17.83311f);

            //
            // xrLabel613
            //
            this.xrLabel613.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel613.Dpi = 100F;
            this.xrLabel613.LocationFloat = new DevExpress.Utils.PointFloat(143.3146f, 122.0621f);
            this.xrLabel613.Name = "xrLabel613";
            this.xrLabel613.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel613.SizeF = new System.Drawing.SizeF(47.55603f, 18.8334f);

            //
            // xrLine194
            //
            this.xrLine194.Dpi = 100F;
            this.xrLine194.LocationFloat = new DevExpress.Utils.PointFloat(104.1312f, 141.895f);
            this.xrLine194.Name = "xrLine194";
            this.xrLine194.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // customLabel120
            //
            this.customLabel120.ControlKey = "abel274";
            this.customLabel120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ca1Label")});
            this.customLabel120.Dpi = 100F;
            this.customLabel120.FormattingRules.Add(this.ShowShearBreakoutCa1);
            this.customLabel120.LocalizationKey = "abel274";
            this.customLabel120.LocationFloat = new DevExpress.Utils.PointFloat(104.1312f, 123.0628f);
            this.customLabel120.Multiline = true;
            this.customLabel120.Name = "customLabel120";
            this.customLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel120.SizeF = new System.Drawing.SizeF(37.38733f, 19.83276f);

            //
            // ShowShearBreakoutCa1
            //
            this.ShowShearBreakoutCa1.Condition = "([CalculationResult.DCR_V_Breakout_1.Caone_Min] != [CalculationResult.DCR_V_Breakout" +
    "_1.Caone_Min_Prime])";
            this.ShowShearBreakoutCa1.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowShearBreakoutCa1.Name = "ShowShearBreakoutCa1";

            //
            // xrLabel620
            //
            this.xrLabel620.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Caone_Min_Prime")});
            this.xrLabel620.Dpi = 100F;
            this.xrLabel620.LocationFloat = new DevExpress.Utils.PointFloat(104.1312f, 147.3953f);
            this.xrLabel620.Name = "xrLabel620";
            this.xrLabel620.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel620.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // customLabel134
            //
            this.customLabel134.ControlKey = "abel176";
            this.customLabel134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ca1PLabel")});
            this.customLabel134.Dpi = 100F;
            this.customLabel134.FormattingRules.Add(this.ShowShearBreakoutCa1P);
            this.customLabel134.LocalizationKey = "abel176";
            this.customLabel134.LocationFloat = new DevExpress.Utils.PointFloat(104.5459f, 123.0626f);
            this.customLabel134.Multiline = true;
            this.customLabel134.Name = "customLabel134";
            this.customLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel134.SizeF = new System.Drawing.SizeF(36.97263f, 18.83337f);

            //
            // ShowShearBreakoutCa1P
            //
            this.ShowShearBreakoutCa1P.Condition = "([CalculationResult.DCR_V_Breakout_1.Caone_Min] == [CalculationResult.DCR_V_Breakou" +
    "t_1.Caone_Min_Prime])";
            this.ShowShearBreakoutCa1P.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowShearBreakoutCa1P.Name = "ShowShearBreakoutCa1P";

            //
            // xrLine190
            //
            this.xrLine190.Dpi = 100F;
            this.xrLine190.LocationFloat = new DevExpress.Utils.PointFloat(382.7136f, 142.8957f);
            this.xrLine190.Name = "xrLine190";
            this.xrLine190.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // customLabel118
            //
            this.customLabel118.ControlKey = "abel96";
            this.customLabel118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Mc")});
            this.customLabel118.Dpi = 100F;
            this.customLabel118.LocalizationKey = "abel96";
            this.customLabel118.LocationFloat = new DevExpress.Utils.PointFloat(382.7136f, 124.0623f);
            this.customLabel118.Multiline = true;
            this.customLabel118.Name = "customLabel118";
            this.customLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel118.SizeF = new System.Drawing.SizeF(76.81723f, 18.83338f);

            //
            // xrLabel548
            //
            this.xrLabel548.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_V_ConcreteBreakout_Value", "{0:#0.00}")});
            this.xrLabel548.Dpi = 100F;
            this.xrLabel548.LocationFloat = new DevExpress.Utils.PointFloat(382.7136f, 148.396f);
            this.xrLabel548.Name = "xrLabel548";
            this.xrLabel548.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel548.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // xrLine191
            //
            this.xrLine191.Dpi = 100F;
            this.xrLine191.LocationFloat = new DevExpress.Utils.PointFloat(197.7396f, 142.896f);
            this.xrLine191.Name = "xrLine191";
            this.xrLine191.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // xrLabel580
            //
            this.xrLabel580.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.V_RK_0")});
            this.xrLabel580.Dpi = 100F;
            this.xrLabel580.LocationFloat = new DevExpress.Utils.PointFloat(195.8666f, 148.3958f);
            this.xrLabel580.Name = "xrLabel580";
            this.xrLabel580.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel580.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // xrLabel581
            //
            this.xrLabel581.ControlKey = "abel581";
            this.xrLabel581.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "V0RkcLabel")});
            this.xrLabel581.Dpi = 100F;
            this.xrLabel581.LocalizationKey = "abel581";
            this.xrLabel581.LocationFloat = new DevExpress.Utils.PointFloat(197.0869f, 124.0626f);
            this.xrLabel581.Multiline = true;
            this.xrLabel581.Name = "xrLabel581";
            this.xrLabel581.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel581.SizeF = new System.Drawing.SizeF(57.27788f, 18.83338f);

            //
            // xrLine192
            //
            this.xrLine192.Dpi = 100F;
            this.xrLine192.LocationFloat = new DevExpress.Utils.PointFloat(290.623f, 142.896f);
            this.xrLine192.Name = "xrLine192";
            this.xrLine192.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // customLabel119
            //
            this.customLabel119.ControlKey = "abel96";
            this.customLabel119.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRkcLabel")});
            this.customLabel119.Dpi = 100F;
            this.customLabel119.LocalizationKey = "abel96";
            this.customLabel119.LocationFloat = new DevExpress.Utils.PointFloat(290.623f, 124.0626f);
            this.customLabel119.Multiline = true;
            this.customLabel119.Name = "customLabel119";
            this.customLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel119.SizeF = new System.Drawing.SizeF(43.40436f, 18.83338f);

            //
            // xrLabel582
            //
            this.xrLabel582.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.V_RK")});
            this.xrLabel582.Dpi = 100F;
            this.xrLabel582.LocationFloat = new DevExpress.Utils.PointFloat(290.623f, 148.3963f);
            this.xrLabel582.Name = "xrLabel582";
            this.xrLabel582.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel582.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // xrLine193
            //
            this.xrLine193.Dpi = 100F;
            this.xrLine193.LocationFloat = new DevExpress.Utils.PointFloat(380.6348f, 90.6456f);
            this.xrLine193.Name = "xrLine193";
            this.xrLine193.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // xrLabel584
            //
            this.xrLabel584.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel584.Dpi = 100F;
            this.xrLabel584.LocationFloat = new DevExpress.Utils.PointFloat(420.0932f, 71.81244f);
            this.xrLabel584.Name = "xrLabel584";
            this.xrLabel584.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel584.SizeF = new System.Drawing.SizeF(37.65396f, 18.83335f);

            //
            // customLabel121
            //
            this.customLabel121.ControlKey = "abel59";
            this.customLabel121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "LfLabel")});
            this.customLabel121.Dpi = 100F;
            this.customLabel121.LocalizationKey = "abel59";
            this.customLabel121.LocationFloat = new DevExpress.Utils.PointFloat(381.6348f, 70.81223f);
            this.customLabel121.Multiline = true;
            this.customLabel121.Name = "customLabel121";
            this.customLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel121.SizeF = new System.Drawing.SizeF(41.45839f, 18.83336f);

            //
            // xrLabel585
            //
            this.xrLabel585.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.AnchorLengthEffective")});
            this.xrLabel585.Dpi = 100F;
            this.xrLabel585.LocationFloat = new DevExpress.Utils.PointFloat(380.6348f, 96.14563f);
            this.xrLabel585.Name = "xrLabel585";
            this.xrLabel585.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel585.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // xrLine195
            //
            this.xrLine195.Dpi = 100F;
            this.xrLine195.LocationFloat = new DevExpress.Utils.PointFloat(14.86044f, 142.8958f);
            this.xrLine195.Name = "xrLine195";
            this.xrLine195.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // customLabel122
            //
            this.customLabel122.ControlKey = "abel90";
            this.customLabel122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FckcylLabel")});
            this.customLabel122.Dpi = 100F;
            this.customLabel122.LocalizationKey = "abel90";
            this.customLabel122.LocationFloat = new DevExpress.Utils.PointFloat(14.86044f, 124.0626f);
            this.customLabel122.Multiline = true;
            this.customLabel122.Name = "customLabel122";
            this.customLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel122.SizeF = new System.Drawing.SizeF(34.05455f, 18.83338f);

            //
            // xrLabel615
            //
            this.xrLabel615.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0.00}")});
            this.xrLabel615.Dpi = 100F;
            this.xrLabel615.LocationFloat = new DevExpress.Utils.PointFloat(14.86044f, 148.3958f);
            this.xrLabel615.Name = "xrLabel615";
            this.xrLabel615.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel615.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // xrLabel616
            //
            this.xrLabel616.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Alpha_V_Breakout", "{0:#0.00}")});
            this.xrLabel616.Dpi = 100F;
            this.xrLabel616.LocationFloat = new DevExpress.Utils.PointFloat(289.6811f, 96.14563f);
            this.xrLabel616.Name = "xrLabel616";
            this.xrLabel616.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel616.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // customLabel123
            //
            this.customLabel123.ControlKey = "abel87";
            this.customLabel123.Dpi = 100F;
            this.customLabel123.LocalizationKey = "abel87";
            this.customLabel123.LocationFloat = new DevExpress.Utils.PointFloat(289.6811f, 71.81244f);
            this.customLabel123.Multiline = true;
            this.customLabel123.Name = "customLabel123";
            this.customLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel123.SizeF = new System.Drawing.SizeF(41.45839f, 18.83336f);
            this.customLabel123.Text = "α";

            //
            // xrLine196
            //
            this.xrLine196.Dpi = 100F;
            this.xrLine196.LocationFloat = new DevExpress.Utils.PointFloat(289.6811f, 90.6456f);
            this.xrLine196.Name = "xrLine196";
            this.xrLine196.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // xrLine197
            //
            this.xrLine197.Dpi = 100F;
            this.xrLine197.LocationFloat = new DevExpress.Utils.PointFloat(197.2537f, 90.6456f);
            this.xrLine197.Name = "xrLine197";
            this.xrLine197.SizeF = new System.Drawing.SizeF(65.63095f, 5.500038f);

            //
            // customLabel124
            //
            this.customLabel124.ControlKey = "abel85";
            this.customLabel124.Dpi = 100F;
            this.customLabel124.LocalizationKey = "abel85";
            this.customLabel124.LocationFloat = new DevExpress.Utils.PointFloat(197.2537f, 71.81244f);
            this.customLabel124.Multiline = true;
            this.customLabel124.Name = "customLabel124";
            this.customLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel124.SizeF = new System.Drawing.SizeF(24.63162f, 18.83338f);
            this.customLabel124.Text = "d";

            //
            // xrLabel618
            //
            this.xrLabel618.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Diameter_V_Breakout")});
            this.xrLabel618.Dpi = 100F;
            this.xrLabel618.LocationFloat = new DevExpress.Utils.PointFloat(197.2537f, 96.14563f);
            this.xrLabel618.Name = "xrLabel618";
            this.xrLabel618.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel618.SizeF = new System.Drawing.SizeF(65.63095f, 18.83334f);

            //
            // xrLine198
            //
            this.xrLine198.Dpi = 100F;
            this.xrLine198.LocationFloat = new DevExpress.Utils.PointFloat(105.8476f, 90.6456f);
            this.xrLine198.Name = "xrLine198";
            this.xrLine198.SizeF = new System.Drawing.SizeF(65.63086f, 5.500031f);

            //
            // customLabel125
            //
            this.customLabel125.ControlKey = "abel83";
            this.customLabel125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "K9Label")});
            this.customLabel125.Dpi = 100F;
            this.customLabel125.LocalizationKey = "abel83";
            this.customLabel125.LocationFloat = new DevExpress.Utils.PointFloat(105.8476f, 71.81244f);
            this.customLabel125.Multiline = true;
            this.customLabel125.Name = "customLabel125";
            this.customLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel125.SizeF = new System.Drawing.SizeF(65.63092f, 18.83336f);

            //
            // xrLabel619
            //
            this.xrLabel619.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K9", "{0:#0.00}")});
            this.xrLabel619.Dpi = 100F;
            this.xrLabel619.LocationFloat = new DevExpress.Utils.PointFloat(105.8476f, 96.14588f);
            this.xrLabel619.Name = "xrLabel619";
            this.xrLabel619.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel619.SizeF = new System.Drawing.SizeF(65.63086f, 18.83337f);

            //
            // xrPanel20
            //
            this.xrPanel20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine199,
            customLabel126,
            xrLabel621});
            this.xrPanel20.Dpi = 100F;
            this.xrPanel20.LocationFloat = new DevExpress.Utils.PointFloat(462.4029f, 71.81269f);
            this.xrPanel20.Name = "xrPanel20";
            this.xrPanel20.SizeF = new System.Drawing.SizeF(103.9482f, 43.16667f);

            //
            // xrLine199
            //
            this.xrLine199.Dpi = 100F;
            this.xrLine199.LocationFloat = new DevExpress.Utils.PointFloat(13.1993f, 18.83329f);
            this.xrLine199.Name = "xrLine199";
            this.xrLine199.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // customLabel126
            //
            this.customLabel126.ControlKey = "abel80";
            this.customLabel126.Dpi = 100F;
            this.customLabel126.LocalizationKey = "abel80";
            this.customLabel126.LocationFloat = new DevExpress.Utils.PointFloat(13.1993f, 0F);
            this.customLabel126.Multiline = true;
            this.customLabel126.Name = "customLabel126";
            this.customLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel126.SizeF = new System.Drawing.SizeF(49.92987f, 18.83335f);
            this.customLabel126.Text = "β";

            //
            // xrLabel621
            //
            this.xrLabel621.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.Beta_V_Breakout", "{0:#0.00}")});
            this.xrLabel621.Dpi = 100F;
            this.xrLabel621.LocationFloat = new DevExpress.Utils.PointFloat(13.1993f, 24.33332f);
            this.xrLabel621.Name = "xrLabel621";
            this.xrLabel621.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel621.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // xrLine200
            //
            this.xrLine200.Dpi = 100F;
            this.xrLine200.LocationFloat = new DevExpress.Utils.PointFloat(14.86044f, 90.6456f);
            this.xrLine200.Name = "xrLine200";
            this.xrLine200.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // customLabel127
            //
            this.customLabel127.ControlKey = "abel77";
            this.customLabel127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨreVLabel")});
            this.customLabel127.Dpi = 100F;
            this.customLabel127.LocalizationKey = "abel77";
            this.customLabel127.LocationFloat = new DevExpress.Utils.PointFloat(14.86044f, 71.81244f);
            this.customLabel127.Multiline = true;
            this.customLabel127.Name = "customLabel127";
            this.customLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel127.SizeF = new System.Drawing.SizeF(43.19189f, 18.83335f);

            //
            // xrLabel623
            //
            this.xrLabel623.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.PSI_RE_Breakout")});
            this.xrLabel623.Dpi = 100F;
            this.xrLabel623.LocationFloat = new DevExpress.Utils.PointFloat(14.86044f, 96.14588f);
            this.xrLabel623.Name = "xrLabel623";
            this.xrLabel623.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel623.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // xrLine201
            //
            this.xrLine201.Dpi = 100F;
            this.xrLine201.LocationFloat = new DevExpress.Utils.PointFloat(383.4012f, 39.7906f);
            this.xrLine201.Name = "xrLine201";
            this.xrLine201.SizeF = new System.Drawing.SizeF(74.3459f, 5.500031f);

            //
            // xrLabel624
            //
            this.xrLabel624.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Breakout_1.PSI_EC_V", "{0:#0.000}")});
            this.xrLabel624.Dpi = 100F;
            this.xrLabel624.LocationFloat = new DevExpress.Utils.PointFloat(383.4012f, 45.29063f);
            this.xrLabel624.Name = "xrLabel624";
            this.xrLabel624.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel624.SizeF = new System.Drawing.SizeF(74.34592f, 18.83336f);

            //
            // customLabel128
            //
            this.customLabel128.ControlKey = "abel74";
            this.customLabel128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecVLabel")});
            this.customLabel128.Dpi = 100F;
            this.customLabel128.LocalizationKey = "abel74";
            this.customLabel128.LocationFloat = new DevExpress.Utils.PointFloat(383.4012f, 20.95744f);
            this.customLabel128.Multiline = true;
            this.customLabel128.Name = "customLabel128";
            this.customLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel128.SizeF = new System.Drawing.SizeF(65.63092f, 18.83336f);

            //
            // xrLine202
            //
            this.xrLine202.Dpi = 100F;
            this.xrLine202.LocationFloat = new DevExpress.Utils.PointFloat(288.9741f, 39.79085f);
            this.xrLine202.Name = "xrLine202";
        }
    }
}
