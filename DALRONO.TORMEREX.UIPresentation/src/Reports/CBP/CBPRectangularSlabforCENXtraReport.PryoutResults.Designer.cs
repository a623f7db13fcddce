namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    using DevExpress.XtraReports.UI;

    public partial class CBPRectangularSlabforCENXtraReport : XtraReport
    {
        private void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrLabel389.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 45.29063F);
            this.xrLabel389.Name = "xrLabel389";
            this.xrLabel389.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel389.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel92.ControlKey = "abel75";
            this.customLabel92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨMNLabel")});
            this.customLabel92.Dpi = 100F;
            this.customLabel92.LocalizationKey = "abel75";
            this.customLabel92.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 20.95744F);
            this.customLabel92.Multiline = true;
            this.customLabel92.Name = "customLabel92";
            this.customLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel92.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLine164.Dpi = 100F;
            this.xrLine164.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 39.7906F);
            this.xrLine164.Name = "xrLine164";
            this.xrLine164.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel93.ControlKey = "abel93";
            this.customLabel93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "K8Label")});
            this.customLabel93.Dpi = 100F;
            this.customLabel93.LocalizationKey = "abel93";
            this.customLabel93.LocationFloat = new DevExpress.Utils.PointFloat(105.1949F, 118.0621F);
            this.customLabel93.Multiline = true;
            this.customLabel93.Name = "customLabel93";
            this.customLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel93.SizeF = new System.Drawing.SizeF(55.25806F, 18.83338F);
            this.xrLabel360.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout1_Ref3")});
            this.xrLabel360.Dpi = 100F;
            this.xrLabel360.LocationFloat = new DevExpress.Utils.PointFloat(537.873F, 0F);
            this.xrLabel360.Name = "xrLabel360";
            this.xrLabel360.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel360.SizeF = new System.Drawing.SizeF(103.0026F, 23.00002F);
            this.xrLabel359.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout1_Ref4")});
            this.xrLabel359.Dpi = 100F;
            this.xrLabel359.LocationFloat = new DevExpress.Utils.PointFloat(538.4446F, 31.48448F);
            this.xrLabel359.Name = "xrLabel359";
            this.xrLabel359.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel359.SizeF = new System.Drawing.SizeF(103.225F, 23.00002F);
            this.xrPictureBox34.Dpi = 100F;
            this.xrPictureBox34.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrPictureBox34.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox34.Image")));
            this.xrPictureBox34.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox34.LocationFloat = new DevExpress.Utils.PointFloat(42.81337F, 42.31761F);
            this.xrPictureBox34.Name = "xrPictureBox34";
            this.xrPictureBox34.SizeF = new System.Drawing.SizeF(164.6675F, 24.9118F);
            this.xrPictureBox31.Dpi = 100F;
            this.xrPictureBox31.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox31.Image")));
            this.xrPictureBox31.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox31.LocationFloat = new DevExpress.Utils.PointFloat(42.81314F, 0F);
            this.xrPictureBox31.Name = "xrPictureBox31";
            this.xrPictureBox31.SizeF = new System.Drawing.SizeF(407.9708F, 42.31761F);
            this.SubBand48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel9});
            this.SubBand48.Dpi = 100F;
            this.SubBand48.FormattingRules.Add(this.ShowonlyforSeismic);
            this.SubBand48.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand48.FormattingRules.Add(this.ShearPryoutSection1Rule);
            this.SubBand48.HeightF = 54.16667F;
            this.SubBand48.Name = "SubBand48";
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel215,
            this.xrLabel214,
            this.xrLine166,
            this.xrLabel391,
            this.xrLabel392,
            this.xrLine145,
            this.customLabel78,
            this.xrLabel364,
            this.xrLine149,
            this.xrLabel365,
            this.xrLabel367,
            this.xrLine150,
            this.customLabel79,
            this.xrLabel368});
            this.xrPanel9.Dpi = 100F;
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(35.37532F, 1.000102F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(611.6051F, 47.91666F);
            this.xrLabel215.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel215.Dpi = 100F;
            this.xrLabel215.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel215.LocationFloat = new DevExpress.Utils.PointFloat(376.5535F, 0.0001271566F);
            this.xrLabel215.Name = "xrLabel215";
            this.xrLabel215.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel215.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            this.xrLabel214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel214.Dpi = 100F;
            this.xrLabel214.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel214.LocationFloat = new DevExpress.Utils.PointFloat(264.2469F, 0.000667572F);
            this.xrLabel214.Name = "xrLabel214";
            this.xrLabel214.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel214.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            this.xrLine166.Dpi = 100F;
            this.xrLine166.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine166.LocationFloat = new DevExpress.Utils.PointFloat(14.38413F, 18.83341F);
            this.xrLine166.Name = "xrLine166";
            this.xrLine166.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_Gap_Pryout", "{0:#0.00}")});
            this.xrLabel391.Dpi = 100F;
            this.xrLabel391.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel391.LocationFloat = new DevExpress.Utils.PointFloat(12.51111F, 24.33319F);
            this.xrLabel391.Name = "xrLabel391";
            this.xrLabel391.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel391.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel392.ControlKey = "abel392";
            this.xrLabel392.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αgapLabel")});
            this.xrLabel392.Dpi = 100F;
            this.xrLabel392.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel392.LocalizationKey = "abel392";
            this.xrLabel392.LocationFloat = new DevExpress.Utils.PointFloat(13.73137F, 0F);
            this.xrLabel392.Multiline = true;
            this.xrLabel392.Name = "xrLabel392";
            this.xrLabel392.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel392.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLine145.Dpi = 100F;
            this.xrLine145.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine145.LocationFloat = new DevExpress.Utils.PointFloat(301.9844F, 18.83341F);
            this.xrLine145.Name = "xrLine145";
            this.xrLine145.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel78.ControlKey = "abel96";
            this.customLabel78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVseiDLSLabel")});
            this.customLabel78.Dpi = 100F;
            this.customLabel78.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel78.LocalizationKey = "abel96";
            this.customLabel78.LocationFloat = new DevExpress.Utils.PointFloat(301.9844F, 0F);
            this.customLabel78.Multiline = true;
            this.customLabel78.Name = "customLabel78";
            this.customLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel78.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            this.xrLabel364.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V_Anchor")});
            this.xrLabel364.Dpi = 100F;
            this.xrLabel364.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel364.LocationFloat = new DevExpress.Utils.PointFloat(301.9844F, 24.3337F);
            this.xrLabel364.Name = "xrLabel364";
            this.xrLabel364.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel364.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine149.Dpi = 100F;
            this.xrLine149.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine149.LocationFloat = new DevExpress.Utils.PointFloat(104.0104F, 18.83392F);
            this.xrLine149.Name = "xrLine149";
            this.xrLine149.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel365.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_Pryout", "{0:#0.00}")});
            this.xrLabel365.Dpi = 100F;
            this.xrLabel365.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel365.LocationFloat = new DevExpress.Utils.PointFloat(102.1373F, 24.3337F);
            this.xrLabel365.Name = "xrLabel365";
            this.xrLabel365.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel365.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel367.ControlKey = "abel367";
            this.xrLabel367.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.xrLabel367.Dpi = 100F;
            this.xrLabel367.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel367.LocalizationKey = "abel367";
            this.xrLabel367.LocationFloat = new DevExpress.Utils.PointFloat(103.3577F, 0.0005086263F);
            this.xrLabel367.Multiline = true;
            this.xrLabel367.Name = "xrLabel367";
            this.xrLabel367.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel367.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLine150.Dpi = 100F;
            this.xrLine150.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine150.LocationFloat = new DevExpress.Utils.PointFloat(188.8939F, 18.83392F);
            this.xrLine150.Name = "xrLine150";
            this.xrLine150.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.customLabel79.ControlKey = "abel96";
            this.customLabel79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVreqDLSLabel")});
            this.customLabel79.Dpi = 100F;
            this.customLabel79.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel79.LocalizationKey = "abel96";
            this.customLabel79.LocationFloat = new DevExpress.Utils.PointFloat(188.8939F, 0.0005086263F);
            this.customLabel79.Multiline = true;
            this.customLabel79.Name = "customLabel79";
            this.customLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel79.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            this.xrLabel368.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V")});
            this.xrLabel368.Dpi = 100F;
            this.xrLabel368.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel368.LocationFloat = new DevExpress.Utils.PointFloat(188.8939F, 24.33421F);
            this.xrLabel368.Name = "xrLabel368";
            this.xrLabel368.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel368.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.SubBand49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel15});
            this.SubBand49.Dpi = 100F;
            this.SubBand49.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand49.FormattingRules.Add(this.ShearPryoutSection1Rule);
            this.SubBand49.HeightF = 89.58346F;
            this.SubBand49.Name = "SubBand49";
            this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel226,
            this.xrLabel393,
            this.xrLabel394,
            this.xrLabel395,
            this.xrLabel396,
            this.customLabel95,
            this.customLabel96,
            this.xrLabel397,
            this.xrLabel399,
            this.xrLabel400,
            this.xrLabel401,
            this.xrLabel403,
            this.xrLabel404});
            this.xrPanel15.Dpi = 100F;
            this.xrPanel15.LocationFloat = new DevExpress.Utils.PointFloat(33.08818F, 0F);
            this.xrPanel15.Name = "xrPanel15";
            this.xrPanel15.SizeF = new System.Drawing.SizeF(609.6937F, 85.41679F);
            this.xrLabel226.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout1_Ref5")});
            this.xrLabel226.Dpi = 100F;
            this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(503.9098F, 67.00083F);
            this.xrLabel226.Name = "xrLabel226";
            this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel226.SizeF = new System.Drawing.SizeF(101.6687F, 18.41602F);
            this.xrLabel393.Dpi = 100F;
            this.xrLabel393.LocationFloat = new DevExpress.Utils.PointFloat(13.82454F, 63.58347F);
            this.xrLabel393.Name = "xrLabel393";
            this.xrLabel393.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel393.SizeF = new System.Drawing.SizeF(65.70985F, 17.79175F);
            this.xrLabel393.Text = "Utilization";
            this.xrLabel394.Dpi = 100F;
            this.xrLabel394.LocationFloat = new DevExpress.Utils.PointFloat(91.40917F, 64.58343F);
            this.xrLabel394.Name = "xrLabel394";
            this.xrLabel394.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel394.SizeF = new System.Drawing.SizeF(18.1747F, 17.79175F);
            this.xrLabel394.Text = "=";
            this.xrLabel395.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Pryout", "{0:0.00%}")});
            this.xrLabel395.Dpi = 100F;
            this.xrLabel395.LocationFloat = new DevExpress.Utils.PointFloat(110.3936F, 64.58334F);
            this.xrLabel395.Name = "xrLabel395";
            this.xrLabel395.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel395.SizeF = new System.Drawing.SizeF(105.0528F, 17.79169F);
            this.xrLabel396.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_ED_Pryout")});
            this.xrLabel396.Dpi = 100F;
            this.xrLabel396.LocationFloat = new DevExpress.Utils.PointFloat(111.4725F, 43.7912F);
            this.xrLabel396.Name = "xrLabel396";
            this.xrLabel396.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel396.SizeF = new System.Drawing.SizeF(68.40598F, 19.79176F);
            this.customLabel95.ControlKey = "abel226";
            this.customLabel95.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRdcpLabel")});
            this.customLabel95.Dpi = 100F;
            this.customLabel95.LocalizationKey = "abel226";
            this.customLabel95.LocationFloat = new DevExpress.Utils.PointFloat(15.1422F, 23.99963F);
            this.customLabel95.Multiline = true;
            this.customLabel95.Name = "customLabel95";
            this.customLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel95.SizeF = new System.Drawing.SizeF(65.63103F, 19.79178F);
            this.customLabel96.ControlKey = "abel228";
            this.customLabel96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VEdLabel")});
            this.customLabel96.Dpi = 100F;
            this.customLabel96.LocalizationKey = "abel228";
            this.customLabel96.LocationFloat = new DevExpress.Utils.PointFloat(14.82456F, 43.79181F);
            this.customLabel96.Multiline = true;
            this.customLabel96.Name = "customLabel96";
            this.customLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel96.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            this.xrLabel397.Dpi = 100F;
            this.xrLabel397.LocationFloat = new DevExpress.Utils.PointFloat(2.287149F, 2.999974F);
            this.xrLabel397.Name = "xrLabel397";
            this.xrLabel397.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel397.SizeF = new System.Drawing.SizeF(90.78188F, 18.99967F);
            this.xrLabel397.Text = "Results";
            this.xrLabel399.Dpi = 100F;
            this.xrLabel399.LocationFloat = new DevExpress.Utils.PointFloat(92.49306F, 24.00014F);
            this.xrLabel399.Name = "xrLabel399";
            this.xrLabel399.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel399.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel399.Text = "=";
            this.xrLabel400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RD_Pryout")});
            this.xrLabel400.Dpi = 100F;
            this.xrLabel400.LocationFloat = new DevExpress.Utils.PointFloat(110.589F, 23.99953F);
            this.xrLabel400.Name = "xrLabel400";
            this.xrLabel400.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel400.SizeF = new System.Drawing.SizeF(70.51278F, 19.79173F);
            this.xrLabel401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel401.Dpi = 100F;
            this.xrLabel401.LocationFloat = new DevExpress.Utils.PointFloat(181.5613F, 23.99953F);
            this.xrLabel401.Name = "xrLabel401";
            this.xrLabel401.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel401.SizeF = new System.Drawing.SizeF(35.24837F, 19.79183F);
            this.xrLabel403.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel403.Dpi = 100F;
            this.xrLabel403.LocationFloat = new DevExpress.Utils.PointFloat(180.6874F, 44.79065F);
            this.xrLabel403.Name = "xrLabel403";
            this.xrLabel403.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel403.SizeF = new System.Drawing.SizeF(35.1223F, 19.79179F);
            this.xrLabel404.Dpi = 100F;
            this.xrLabel404.LocationFloat = new DevExpress.Utils.PointFloat(92.77433F, 44.79126F);
            this.xrLabel404.Name = "xrLabel404";
            this.xrLabel404.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel404.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel404.Text = "=";
            this.SubBand34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel249,
            this.xrLabel405,
            this.xrLabel407,
            this.xrLine167,
            this.xrLabel408,
            this.xrPictureBox35});
            this.SubBand34.Dpi = 100F;
            this.SubBand34.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand34.FormattingRules.Add(this.ShearPryoutSection2Rule);
            this.SubBand34.HeightF = 92.56275F;
            this.SubBand34.Name = "SubBand34";
            this.xrLabel249.Dpi = 100F;
            this.xrLabel249.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel249.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(18.75261F, 31.00016F);
            this.xrLabel249.Name = "xrLabel249";
            this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel249.SizeF = new System.Drawing.SizeF(218.543F, 23.00008F);
            this.xrLabel249.Text = "AS 5216:2018 7.2.4";
            this.xrLabel405.Dpi = 100F;
            this.xrLabel405.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel405.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel405.LocationFloat = new DevExpress.Utils.PointFloat(18.25248F, 31.00006F);
            this.xrLabel405.Name = "xrLabel405";
            this.xrLabel405.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel405.SizeF = new System.Drawing.SizeF(216.552F, 23.00009F);
            this.xrLabel405.Text = "EN 1992-4:2018 7.2.2.4";
            this.xrLabel407.Dpi = 100F;
            this.xrLabel407.LocationFloat = new DevExpress.Utils.PointFloat(34.08852F, 67.56266F);
            this.xrLabel407.Name = "xrLabel407";
            this.xrLabel407.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel407.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel407.Text = "Equations";
            this.xrLine167.Dpi = 100F;
            this.xrLine167.LocationFloat = new DevExpress.Utils.PointFloat(15.8408F, 0F);
            this.xrLine167.Name = "xrLine167";
            this.xrLine167.SizeF = new System.Drawing.SizeF(617.9117F, 8.000151F);
            this.xrLabel408.Dpi = 100F;
            this.xrLabel408.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel408.LocationFloat = new DevExpress.Utils.PointFloat(17.79663F, 7.999974F);
            this.xrLabel408.Name = "xrLabel408";
            this.xrLabel408.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel408.SizeF = new System.Drawing.SizeF(253.2919F, 23.00009F);
            this.xrLabel408.Text = "Pryout Strength:\u00A0";
            this.xrPictureBox35.Dpi = 100F;
            this.xrPictureBox35.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox35.Image")));
            this.xrPictureBox35.LocationFloat = new DevExpress.Utils.PointFloat(537.998F, 8.557828F);
            this.xrPictureBox35.Name = "xrPictureBox35";
            this.xrPictureBox35.SizeF = new System.Drawing.SizeF(89.83008F, 82.00493F);
            this.xrPictureBox35.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.ShearPryoutSection2Rule.Condition = "!([SelectedAnchor.AnchorGroupId]==2 && ([CalculationResult.N_RK_Pryout_BR]>[Calcu" +
    "lationResult.N_RK_Pryout_BO]))";
            this.ShearPryoutSection2Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShearPryoutSection2Rule.Name = "ShearPryoutSection2Rule";
            this.SubBand35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox36,
            this.xrLabel409});
            this.SubBand35.Dpi = 100F;
            this.SubBand35.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand35.FormattingRules.Add(this.ShearPryoutSection2Rule);
            this.SubBand35.HeightF = 22.60911F;
            this.SubBand35.Name = "SubBand35";
            this.xrPictureBox36.Dpi = 100F;
            this.xrPictureBox36.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox36.Image")));
            this.xrPictureBox36.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox36.LocationFloat = new DevExpress.Utils.PointFloat(42.81335F, 0F);
            this.xrPictureBox36.Name = "xrPictureBox36";
            this.xrPictureBox36.SizeF = new System.Drawing.SizeF(140.7688F, 22.60911F);
            this.xrLabel409.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout2_Ref1")});
            this.xrLabel409.Dpi = 100F;
            this.xrLabel409.LocationFloat = new DevExpress.Utils.PointFloat(540.0543F, 0F);
            this.xrLabel409.Name = "xrLabel409";
            this.xrLabel409.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel409.SizeF = new System.Drawing.SizeF(100.6462F, 22.60911F);
            this.SubBand36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel410,
            this.xrPictureBox37});
            this.SubBand36.Dpi = 100F;
            this.SubBand36.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand36.FormattingRules.Add(this.ShearPryoutSection2Rule);
            this.SubBand36.HeightF = 23.00002F;
            this.SubBand36.Name = "SubBand36";
            this.xrLabel410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout2_Ref2")});
            this.xrLabel410.Dpi = 100F;
            this.xrLabel410.LocationFloat = new DevExpress.Utils.PointFloat(539.4446F, 0F);
            this.xrLabel410.Name = "xrLabel410";
            this.xrLabel410.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel410.SizeF = new System.Drawing.SizeF(103.9432F, 23.00002F);
            this.xrPictureBox37.Dpi = 100F;
            this.xrPictureBox37.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox37.Image")));
            this.xrPictureBox37.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox37.LocationFloat = new DevExpress.Utils.PointFloat(42.2878F, 0F);
            this.xrPictureBox37.Name = "xrPictureBox37";
            this.xrPictureBox37.SizeF = new System.Drawing.SizeF(182.8987F, 23.00002F);
            this.SubBand37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox38,
            this.xrPictureBox39,
            this.xrLabel411,
            this.xrLabel412,
            this.xrPanel16});
            this.SubBand37.Dpi = 100F;
            this.SubBand37.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand37.FormattingRules.Add(this.ShearPryoutSection2Rule);
            this.SubBand37.HeightF = 240.1454F;
            this.SubBand37.Name = "SubBand37";
            this.xrPictureBox38.Dpi = 100F;
            this.xrPictureBox38.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox38.Image")));
            this.xrPictureBox38.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox38.LocationFloat = new DevExpress.Utils.PointFloat(35.86801F, 0F);
            this.xrPictureBox38.Name = "xrPictureBox38";
            this.xrPictureBox38.SizeF = new System.Drawing.SizeF(400.4771F, 43.98438F);
            this.xrPictureBox39.Dpi = 100F;
            this.xrPictureBox39.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox39.Image")));
            this.xrPictureBox39.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox39.LocationFloat = new DevExpress.Utils.PointFloat(36.8486F, 43.98438F);
            this.xrPictureBox39.Name = "xrPictureBox39";
            this.xrPictureBox39.SizeF = new System.Drawing.SizeF(205.3109F, 34.91129F);
            this.xrLabel411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout2_Ref4")});
            this.xrLabel411.Dpi = 100F;
            this.xrLabel411.LocationFloat = new DevExpress.Utils.PointFloat(538.4449F, 32.39589F);
            this.xrLabel411.Name = "xrLabel411";
            this.xrLabel411.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel411.SizeF = new System.Drawing.SizeF(102.4306F, 21.08841F);
            this.xrLabel412.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout2_Ref3")});
            this.xrLabel412.Dpi = 100F;
            this.xrLabel412.LocationFloat = new DevExpress.Utils.PointFloat(537.873F, 0F);
            this.xrLabel412.Name = "xrLabel412";
            this.xrLabel412.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel412.SizeF = new System.Drawing.SizeF(104.7967F, 23.00002F);
            this.xrPanel16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel229,
            this.xrLine61,
            this.xrLabel230,
            this.customLabel5,
            this.xrLine188,
            this.xrLabel852,
            this.xrLabel853,
            this.xrLabel854,
            this.xrLabel217,
            this.xrLabel216,
            this.xrLabel446,
            this.xrLabel449,
            this.customLabel104,
            this.xrLine176,
            this.xrLine169,
            this.xrLabel422,
            this.customLabel97,
            this.xrLabel438,
            this.xrLabel439,
            this.customLabel100,
            this.xrLine173,
            this.xrLabel440,
            this.customLabel101,
            this.xrLine174,
            this.xrLabel441,
            this.customLabel102,
            this.xrLabel442,
            this.xrLine175,
            this.xrLabel443,
            this.customLabel103,
            this.xrLine177,
            this.xrLabel458,
            this.xrLine178,
            this.customLabel105,
            this.xrLabel461,
            this.xrLabel462,
            this.xrLine179,
            this.customLabel106,
            this.xrLabel463,
            this.xrLine180,
            this.customLabel107,
            this.xrLabel464,
            this.xrLine181,
            this.customLabel108,
            this.xrLabel465,
            this.xrLine182,
            this.xrLabel468,
            this.customLabel109,
            this.xrLine183,
            this.xrLabel469,
            this.customLabel110,
            this.customLabel111,
            this.xrLine184,
            this.xrLabel470,
            this.customLabel112,
            this.xrLine185,
            this.xrLabel483,
            this.xrLabel484,
            this.xrLabel485,
            this.xrLabel486,
            this.customLabel113,
            this.xrLine186,
            this.xrLabel488,
            this.xrLabel489,
            this.customLabel114,
            this.xrLine187,
            this.customLabel115});
            this.xrPanel16.Dpi = 100F;
            this.xrPanel16.LocationFloat = new DevExpress.Utils.PointFloat(33.63834F, 78.89567F);
            this.xrPanel16.Name = "xrPanel16";
            this.xrPanel16.SizeF = new System.Drawing.SizeF(611.4878F, 161.2498F);
            this.xrLabel229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel229.Dpi = 100F;
            this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(433.7547F, 119.2712F);
            this.xrLabel229.Name = "xrLabel229";
            this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel229.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);
            this.xrLine61.Dpi = 100F;
            this.xrLine61.LocationFloat = new DevExpress.Utils.PointFloat(381.7097F, 138.1046F);
            this.xrLine61.Name = "xrLine61";
            this.xrLine61.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RK_Pryout")});
            this.xrLabel230.Dpi = 100F;
            this.xrLabel230.LocationFloat = new DevExpress.Utils.PointFloat(379.8367F, 143.6049F);
            this.xrLabel230.Name = "xrLabel230";
            this.xrLabel230.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel230.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel5.ControlKey = "abel93";
            this.customLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRkcpLabel")});
            this.customLabel5.Dpi = 100F;
            this.customLabel5.LocalizationKey = "abel93";
            this.customLabel5.LocationFloat = new DevExpress.Utils.PointFloat(381.057F, 119.2712F);
            this.customLabel5.Multiline = true;
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel5.SizeF = new System.Drawing.SizeF(52.71675F, 18.83337F);
            this.xrLine188.Dpi = 100F;
            this.xrLine188.FormattingRules.Add(this.CheckCaminRule);
            this.xrLine188.LocationFloat = new DevExpress.Utils.PointFloat(14.2481F, 138.1046F);
            this.xrLine188.Name = "xrLine188";
            this.xrLine188.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel852.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel852.Dpi = 100F;
            this.xrLabel852.FormattingRules.Add(this.CheckCaminRule);
            this.xrLabel852.LocationFloat = new DevExpress.Utils.PointFloat(56.7067F, 119.2712F);
            this.xrLabel852.Name = "xrLabel852";
            this.xrLabel852.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel852.SizeF = new System.Drawing.SizeF(42.62411F, 18.83336F);
            this.xrLabel853.ControlKey = "abel853";
            this.xrLabel853.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CaminLabel")});
            this.xrLabel853.Dpi = 100F;
            this.xrLabel853.FormattingRules.Add(this.CheckCaminRule);
            this.xrLabel853.LocalizationKey = "abel853";
            this.xrLabel853.LocationFloat = new DevExpress.Utils.PointFloat(14.2481F, 119.2712F);
            this.xrLabel853.Multiline = true;
            this.xrLabel853.Name = "xrLabel853";
            this.xrLabel853.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel853.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel854.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Camin", "{0:#0}")});
            this.xrLabel854.Dpi = 100F;
            this.xrLabel854.FormattingRules.Add(this.CheckCaminRule);
            this.xrLabel854.LocationFloat = new DevExpress.Utils.PointFloat(14.2481F, 143.6044F);
            this.xrLabel854.Name = "xrLabel854";
            this.xrLabel854.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel854.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel217.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel217.Dpi = 100F;
            this.xrLabel217.LocationFloat = new DevExpress.Utils.PointFloat(242.4169F, 119.2702F);
            this.xrLabel217.Name = "xrLabel217";
            this.xrLabel217.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel217.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);
            this.xrLabel216.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetricInBrace")});
            this.xrLabel216.Dpi = 100F;
            this.xrLabel216.LocationFloat = new DevExpress.Utils.PointFloat(218.9289F, 68.81258F);
            this.xrLabel216.Name = "xrLabel216";
            this.xrLabel216.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel216.SizeF = new System.Drawing.SizeF(60.17953F, 18.83302F);
            this.xrLabel446.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel446.Dpi = 100F;
            this.xrLabel446.LocationFloat = new DevExpress.Utils.PointFloat(425.5154F, 68.81224F);
            this.xrLabel446.Name = "xrLabel446";
            this.xrLabel446.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel446.SizeF = new System.Drawing.SizeF(36.57927F, 18.83335F);
            this.xrLabel449.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.C_CR_NP_Pryout_BO")});
            this.xrLabel449.Dpi = 100F;
            this.xrLabel449.LocationFloat = new DevExpress.Utils.PointFloat(381.057F, 93.14547F);
            this.xrLabel449.Name = "xrLabel449";
            this.xrLabel449.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel449.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.customLabel104.ControlKey = "abel87";
        }
    }
}
