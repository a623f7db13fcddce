using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{

    partial class CBPRectangularSlabforCENXtraReport
    {
        #region Designer generated code

        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrPanel14.LocationFloat = new DevExpress.Utils.PointFloat(31.29406F, 0F);
            this.xrPanel14.Name = "xrPanel14";
            this.xrPanel14.SizeF = new System.Drawing.SizeF(611.4879F, 76.54144F);
            // 
            // xrLabel289
            // 
            this.xrLabel289.Dpi = 100F;
            this.xrLabel289.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.9998372F);
            this.xrLabel289.Name = "xrLabel289";
            this.xrLabel289.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel289.SizeF = new System.Drawing.SizeF(90.78186F, 19.65644F);
            this.xrLabel289.Text = "Results";
            // 
            // xrLabel290
            // 
            this.xrLabel290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Split")});
            this.xrLabel290.Dpi = 100F;
            this.xrLabel290.LocationFloat = new DevExpress.Utils.PointFloat(98.54412F, 20.65633F);
            this.xrLabel290.Name = "xrLabel290";
            this.xrLabel290.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel290.SizeF = new System.Drawing.SizeF(76.59295F, 19.79175F);
            // 
            // xrLabel292
            // 
            this.xrLabel292.Dpi = 100F;
            this.xrLabel292.LocationFloat = new DevExpress.Utils.PointFloat(76.83345F, 20.65615F);
            this.xrLabel292.Name = "xrLabel292";
            this.xrLabel292.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel292.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel292.Text = "=";
            // 
            // xrLabel293
            // 
            this.xrLabel293.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel293.Dpi = 100F;
            this.xrLabel293.LocationFloat = new DevExpress.Utils.PointFloat(176.842F, 20.65633F);
            this.xrLabel293.Name = "xrLabel293";
            this.xrLabel293.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel293.SizeF = new System.Drawing.SizeF(34.16931F, 19.79179F);
            // 
            // customLabel69
            // 
            this.customLabel69.ControlKey = "abel103";
            this.customLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRdspLabel")});
            this.customLabel69.Dpi = 100F;
            this.customLabel69.LocalizationKey = "abel103";
            this.customLabel69.LocationFloat = new DevExpress.Utils.PointFloat(14.25187F, 20.65615F);
            this.customLabel69.Multiline = true;
            this.customLabel69.Name = "customLabel69";
            this.customLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel69.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel294
            // 
            this.xrLabel294.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_Splitting_Ref2")});
            this.xrLabel294.Dpi = 100F;
            this.xrLabel294.LocationFloat = new DevExpress.Utils.PointFloat(507.0788F, 20.65633F);
            this.xrLabel294.Name = "xrLabel294";
            this.xrLabel294.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel294.SizeF = new System.Drawing.SizeF(99.21283F, 19.79176F);
            // 
            // customLabel70
            // 
            this.customLabel70.ControlKey = "abel110";
            this.customLabel70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NEdLabel")});
            this.customLabel70.Dpi = 100F;
            this.customLabel70.LocalizationKey = "abel110";
            this.customLabel70.LocationFloat = new DevExpress.Utils.PointFloat(13.10218F, 40.44791F);
            this.customLabel70.Multiline = true;
            this.customLabel70.Name = "customLabel70";
            this.customLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel70.SizeF = new System.Drawing.SizeF(44.73114F, 19.79175F);
            // 
            // xrLabel295
            // 
            this.xrLabel295.Dpi = 100F;
            this.xrLabel295.LocationFloat = new DevExpress.Utils.PointFloat(12.10218F, 60.23975F);
            this.xrLabel295.Name = "xrLabel295";
            this.xrLabel295.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel295.SizeF = new System.Drawing.SizeF(65.63107F, 19.79178F);
            this.xrLabel295.Text = "Utilization";
            // 
            // xrLabel296
            // 
            this.xrLabel296.Dpi = 100F;
            this.xrLabel296.LocationFloat = new DevExpress.Utils.PointFloat(77.83342F, 60.23975F);
            this.xrLabel296.Name = "xrLabel296";
            this.xrLabel296.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel296.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel296.Text = "=";
            // 
            // xrLabel297
            // 
            this.xrLabel297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Split", "{0:0.00%}")});
            this.xrLabel297.Dpi = 100F;
            this.xrLabel297.LocationFloat = new DevExpress.Utils.PointFloat(98.54402F, 60.23967F);
            this.xrLabel297.Name = "xrLabel297";
            this.xrLabel297.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel297.SizeF = new System.Drawing.SizeF(110.1917F, 19.79174F);
            // 
            // xrLabel298
            // 
            this.xrLabel298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Split")});
            this.xrLabel298.Dpi = 100F;
            this.xrLabel298.LocationFloat = new DevExpress.Utils.PointFloat(98.21066F, 40.448F);
            this.xrLabel298.Name = "xrLabel298";
            this.xrLabel298.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel298.SizeF = new System.Drawing.SizeF(76.92641F, 19.79176F);
            // 
            // xrLabel299
            // 
            this.xrLabel299.Dpi = 100F;
            this.xrLabel299.LocationFloat = new DevExpress.Utils.PointFloat(76.83344F, 40.44794F);
            this.xrLabel299.Name = "xrLabel299";
            this.xrLabel299.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel299.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel299.Text = "=";
            // 
            // xrLabel300
            // 
            this.xrLabel300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel300.Dpi = 100F;
            this.xrLabel300.LocationFloat = new DevExpress.Utils.PointFloat(176.4378F, 40.448F);
            this.xrLabel300.Name = "xrLabel300";
            this.xrLabel300.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel300.SizeF = new System.Drawing.SizeF(33.7148F, 19.79179F);
            // 
            // SubBand24
            // 
            this.SubBand24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel243,
            this.customLabel2,
            this.xrLabel57,
            this.xrLine15,
            this.xrLine29,
            this.xrLabel68,
            this.xrLabel70,
            this.xrLabel100,
            this.xrLabel56,
            this.xrLabel157,
            this.xrLabel46,
            this.xrLabel44,
            this.xrPictureBox8,
            this.xrLabel156,
            this.xrLine35,
            this.xrLabel155,
            this.xrPictureBox14,
            this.xrLine34,
            this.xrLine33,
            this.xrLabel154,
            this.xrLabel889,
            this.xrLabel872,
            this.xrLabel738,
            this.xrLine161,
            this.xrLine72,
            this.xrLabel418,
            this.xrLabel417});
            this.SubBand24.Dpi = 100F;
            this.SubBand24.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand24.HeightF = 212.9582F;
            this.SubBand24.KeepTogether = true;
            this.SubBand24.Name = "SubBand24";
            this.SubBand24.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel243
            // 
            this.xrLabel243.Dpi = 100F;
            this.xrLabel243.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel243.FormattingRules.Add(this.ShowonlyifAS5216);
            this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(16.00246F, 55F);
            this.xrLabel243.Name = "xrLabel243";
            this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel243.SizeF = new System.Drawing.SizeF(231.0331F, 22.7083F);
            this.xrLabel243.StylePriority.UseTextAlignment = false;
            this.xrLabel243.Text = "AS 5216:2018 7.2.2.2";
            this.xrLabel243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // customLabel2
            // 
            this.customLabel2.ControlKey = "abel417";
            this.customLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Ms")});
            this.customLabel2.Dpi = 100F;
            this.customLabel2.LocalizationKey = "abel417";
            this.customLabel2.LocationFloat = new DevExpress.Utils.PointFloat(324.8018F, 165.2077F);
            this.customLabel2.Multiline = true;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel2.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel57
            // 
            this.xrLabel57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_V_Steel_Value", "{0:#0.00}")});
            this.xrLabel57.Dpi = 100F;
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(323.5046F, 190.7967F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine15
            // 
            this.xrLine15.Dpi = 100F;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(322.8018F, 184.0411F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine29
            // 
            this.xrLine29.Dpi = 100F;
            this.xrLine29.LocationFloat = new DevExpress.Utils.PointFloat(216.3236F, 184.0416F);
            this.xrLine29.Name = "xrLine29";
            this.xrLine29.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel68
            // 
            this.xrLabel68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RK_Steel")});
            this.xrLabel68.Dpi = 100F;
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(216.4508F, 189.5414F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel70
            // 
            this.xrLabel70.ControlKey = "abel70";
            this.xrLabel70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRksLabel")});
            this.xrLabel70.Dpi = 100F;
            this.xrLabel70.LocalizationKey = "abel70";
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(217.6711F, 165.2082F);
            this.xrLabel70.Multiline = true;
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel70.SizeF = new System.Drawing.SizeF(53.36515F, 18.83336F);
            // 
            // xrLabel100
            // 
            this.xrLabel100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel100.Dpi = 100F;
            this.xrLabel100.LocationFloat = new DevExpress.Utils.PointFloat(266.282F, 165.2079F);
            this.xrLabel100.Name = "xrLabel100";
            this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel100.SizeF = new System.Drawing.SizeF(39.79691F, 22.99998F);
            // 
            // xrLabel56
            // 
            this.xrLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel56.Dpi = 100F;
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(100.1603F, 165.2084F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(38.28814F, 22.99998F);
            // 
            // xrLabel157
            // 
            this.xrLabel157.Dpi = 100F;
            this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(36.84863F, 142.2081F);
            this.xrLabel157.Name = "xrLabel157";
            this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel157.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel157.Text = "Variables";
            // 
            // xrLabel46
            // 
            this.xrLabel46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_SteelStrength_Ref1")});
            this.xrLabel46.Dpi = 100F;
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(536.998F, 114.7085F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(106.3898F, 22.99998F);
            // 
            // xrLabel44
            // 
            this.xrLabel44.Dpi = 100F;
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(36.84861F, 91.0052F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel44.Text = "Equations";
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.Dpi = 100F;
            this.xrPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox8.Image")));
            this.xrPictureBox8.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(51.04996F, 114.7083F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(136.5092F, 27.49985F);
            // 
            // xrLabel156
            // 
            this.xrLabel156.Dpi = 100F;
            this.xrLabel156.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel156.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(14.70839F, 55.00006F);
            this.xrLabel156.Name = "xrLabel156";
            this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel156.SizeF = new System.Drawing.SizeF(222.5872F, 22.70829F);
            this.xrLabel156.StylePriority.UseTextAlignment = false;
            this.xrLabel156.Text = "EN 1992-4:2018 7.2.2.3.1";
            this.xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine35
            // 
            this.xrLine35.Dpi = 100F;
            this.xrLine35.LocationFloat = new DevExpress.Utils.PointFloat(14.70839F, 28.00014F);
            this.xrLine35.Name = "xrLine35";
            this.xrLine35.SizeF = new System.Drawing.SizeF(619.0782F, 2.083334F);
            // 
            // xrLabel155
            // 
            this.xrLabel155.Dpi = 100F;
            this.xrLabel155.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(14.70839F, 31.99998F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            this.xrLabel155.Text = "Steel Strength:\u00A0";
            // 
            // xrPictureBox14
            // 
            this.xrPictureBox14.Dpi = 100F;
            this.xrPictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox14.Image")));
            this.xrPictureBox14.LocationFloat = new DevExpress.Utils.PointFloat(537.873F, 31.20308F);
            this.xrPictureBox14.Name = "xrPictureBox14";
            this.xrPictureBox14.SizeF = new System.Drawing.SizeF(89.83008F, 82.00503F);
            this.xrPictureBox14.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLine34
            // 
            this.xrLine34.Dpi = 100F;
            this.xrLine34.LocationFloat = new DevExpress.Utils.PointFloat(0.3333435F, 21.99995F);
            this.xrLine34.Name = "xrLine34";
            this.xrLine34.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine33
            // 
            this.xrLine33.Dpi = 100F;
            this.xrLine33.LocationFloat = new DevExpress.Utils.PointFloat(0.3333594F, 18.85931F);
            this.xrLine33.Name = "xrLine33";
            this.xrLine33.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel154
            // 
            this.xrLabel154.Dpi = 100F;
            this.xrLabel154.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel154.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(0.3333594F, 0F);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel154.SizeF = new System.Drawing.SizeF(649.3333F, 18.85931F);
            this.xrLabel154.Text = " 11. Design Proof Shear Loading";
            // 
            // xrLabel889
            // 
            this.xrLabel889.Dpi = 100F;
            this.xrLabel889.LocationFloat = new DevExpress.Utils.PointFloat(546.1646F, 2F);
            this.xrLabel889.Name = "xrLabel889";
            this.xrLabel889.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel889.SizeF = new System.Drawing.SizeF(74.10907F, 15.70835F);
            this.xrLabel889.Text = "Reference";
            // 
            // xrLabel872
            // 
            this.xrLabel872.ControlKey = "abel872";
            this.xrLabel872.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "V0RksLabel")});
            this.xrLabel872.Dpi = 100F;
            this.xrLabel872.LocalizationKey = "abel872";
            this.xrLabel872.LocationFloat = new DevExpress.Utils.PointFloat(51.54948F, 165.2082F);
            this.xrLabel872.Multiline = true;
            this.xrLabel872.Name = "xrLabel872";
            this.xrLabel872.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel872.SizeF = new System.Drawing.SizeF(53.36515F, 18.83336F);
            // 
            // xrLabel738
            // 
            this.xrLabel738.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V0_RK_Steel")});
            this.xrLabel738.Dpi = 100F;
            this.xrLabel738.LocationFloat = new DevExpress.Utils.PointFloat(50.32927F, 189.5414F);
            this.xrLabel738.Name = "xrLabel738";
            this.xrLabel738.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel738.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine161
            // 
            this.xrLine161.Dpi = 100F;
            this.xrLine161.LocationFloat = new DevExpress.Utils.PointFloat(50.20208F, 184.0416F);
            this.xrLine161.Name = "xrLine161";
            this.xrLine161.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine72
            // 
            this.xrLine72.Dpi = 100F;
            this.xrLine72.LocationFloat = new DevExpress.Utils.PointFloat(143.6803F, 184.0416F);
            this.xrLine72.Name = "xrLine72";
            this.xrLine72.SizeF = new System.Drawing.SizeF(54.87888F, 5.500031F);
            // 
            // xrLabel418
            // 
            this.xrLabel418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K7_V_Steel", "{0:#0.00}")});
            this.xrLabel418.Dpi = 100F;
            this.xrLabel418.LocationFloat = new DevExpress.Utils.PointFloat(144.3831F, 190.7972F);
            this.xrLabel418.Name = "xrLabel418";
            this.xrLabel418.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel418.SizeF = new System.Drawing.SizeF(67.22107F, 18.83334F);
            // 
            // xrLabel417
            // 
            this.xrLabel417.ControlKey = "abel417";
            this.xrLabel417.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "K7Label")});
            this.xrLabel417.Dpi = 100F;
            this.xrLabel417.LocalizationKey = "abel417";
            this.xrLabel417.LocationFloat = new DevExpress.Utils.PointFloat(145.6801F, 165.2082F);
            this.xrLabel417.Multiline = true;
            this.xrLabel417.Name = "xrLabel417";
            this.xrLabel417.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel417.SizeF = new System.Drawing.SizeF(48.66492F, 18.83334F);
            // 
            // DisplaywhenForcesVgraterthanZero
            // 
            this.DisplaywhenForcesVgraterthanZero.Condition = "!([CalculationResult.DCR_Shear_Steel]>0)";
            // 
            // 
            // 
            this.DisplaywhenForcesVgraterthanZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DisplaywhenForcesVgraterthanZero.Name = "DisplaywhenForcesVgraterthanZero";
            // 
            // SubBand46
            // 
            this.SubBand46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.customLabel4,
            this.xrLabel113,
            this.xrLine36,
            this.xrLine32,
            this.xrLabel112,
            this.xrLabel109,
            this.xrLabel106,
            this.xrLabel105,
            this.xrLine31,
            this.xrLine30,
            this.xrLabel104,
            this.customLabel3,
            this.xrLabel107,
            this.xrLabel108});
            this.SubBand46.Dpi = 100F;
            this.SubBand46.FormattingRules.Add(this.ShowonlyforSeismic);
            this.SubBand46.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand46.HeightF = 50F;
            this.SubBand46.Name = "SubBand46";
            // 
            // customLabel4
            // 
            this.customLabel4.ControlKey = "abel417";
            this.customLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVseiDLSLabel")});
            this.customLabel4.Dpi = 100F;
            this.customLabel4.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel4.LocalizationKey = "abel417";
            this.customLabel4.LocationFloat = new DevExpress.Utils.PointFloat(332.2094F, 1F);
            this.customLabel4.Multiline = true;
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel4.SizeF = new System.Drawing.SizeF(73.04871F, 18.83336F);
            // 
            // xrLabel113
            // 
            this.xrLabel113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V_Anchor")});
            this.xrLabel113.Dpi = 100F;
            this.xrLabel113.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(330.9123F, 26.58899F);
            this.xrLabel113.Name = "xrLabel113";
            this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel113.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine36
            // 
            this.xrLine36.Dpi = 100F;
            this.xrLine36.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine36.LocationFloat = new DevExpress.Utils.PointFloat(330.2093F, 19.83341F);
            this.xrLine36.Name = "xrLine36";
            this.xrLine36.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine32
            // 
            this.xrLine32.Dpi = 100F;
            this.xrLine32.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine32.LocationFloat = new DevExpress.Utils.PointFloat(216.1034F, 19.83341F);
            this.xrLine32.Name = "xrLine32";
            this.xrLine32.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel112
            // 
            this.xrLabel112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V")});
            this.xrLabel112.Dpi = 100F;
            this.xrLabel112.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(216.2306F, 25.33319F);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel109
            // 
            this.xrLabel109.ControlKey = "abel109";
            this.xrLabel109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVreqDLSLabel")});
            this.xrLabel109.Dpi = 100F;
            this.xrLabel109.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel109.LocalizationKey = "abel109";
            this.xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(217.4508F, 1F);
            this.xrLabel109.Multiline = true;
            this.xrLabel109.Name = "xrLabel109";
            this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel109.SizeF = new System.Drawing.SizeF(79.70296F, 18.83336F);
            // 
            // xrLabel106
            // 
            this.xrLabel106.ControlKey = "abel106";
            this.xrLabel106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αgapLabel")});
            this.xrLabel106.Dpi = 100F;
            this.xrLabel106.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel106.LocalizationKey = "abel106";
            this.xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(51.32927F, 1F);
            this.xrLabel106.Multiline = true;
            this.xrLabel106.Name = "xrLabel106";
            this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel106.SizeF = new System.Drawing.SizeF(53.36515F, 18.83336F);
            // 
            // xrLabel105
            // 
            this.xrLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_Gap_V_Steel")});
            this.xrLabel105.Dpi = 100F;
            this.xrLabel105.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(50.10908F, 25.3337F);
            this.xrLabel105.Name = "xrLabel105";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine31
            // 
            this.xrLine31.Dpi = 100F;
            this.xrLine31.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine31.LocationFloat = new DevExpress.Utils.PointFloat(49.98189F, 19.83392F);
            this.xrLine31.Name = "xrLine31";
            this.xrLine31.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine30
            // 
            this.xrLine30.Dpi = 100F;
            this.xrLine30.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine30.LocationFloat = new DevExpress.Utils.PointFloat(132.4599F, 19.83392F);
            this.xrLine30.Name = "xrLine30";
            this.xrLine30.SizeF = new System.Drawing.SizeF(64.95905F, 5.500031F);
            // 
            // xrLabel104
            // 
            this.xrLabel104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_V_Steel", "{0:#0.00}")});
            this.xrLabel104.Dpi = 100F;
            this.xrLabel104.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(133.1628F, 26.58899F);
            this.xrLabel104.Name = "xrLabel104";
            this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel104.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel3
            // 
            this.customLabel3.ControlKey = "abel417";
            this.customLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.customLabel3.Dpi = 100F;
            this.customLabel3.FormattingRules.Add(this.ShowonlyforSeismic);
            this.customLabel3.LocalizationKey = "abel417";
            this.customLabel3.LocationFloat = new DevExpress.Utils.PointFloat(134.46F, 1F);
            this.customLabel3.Multiline = true;
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel3.SizeF = new System.Drawing.SizeF(49.34517F, 18.83334F);
            // 
            // xrLabel107
            // 
            this.xrLabel107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel107.Dpi = 100F;
            this.xrLabel107.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(400.9955F, 0.9999593F);
            this.xrLabel107.Name = "xrLabel107";
            this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel107.SizeF = new System.Drawing.SizeF(38.85513F, 18.83338F);
            // 
            // xrLabel108
            // 
            this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel108.Dpi = 100F;
            this.xrLabel108.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(293.6966F, 1.000055F);
            this.xrLabel108.Name = "xrLabel108";
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // SubBand47
            // 
            this.SubBand47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel22});
            this.SubBand47.Dpi = 100F;
            this.SubBand47.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand47.HeightF = 88.95849F;
            this.SubBand47.Name = "SubBand47";
            // 
            // xrPanel22
            // 
            this.xrPanel22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel165,
            this.xrLabel166,
            this.xrLabel167,
            this.xrLabel168,
            this.xrLabel169,
            this.xrLabel173,
            this.xrLabel174,
            this.xrLabel181,
            this.xrLabel182,
            this.xrLabel184,
            this.xrLabel143,
            this.xrLabel144,
            this.xrLabel145});
            this.xrPanel22.Dpi = 100F;
            this.xrPanel22.LocationFloat = new DevExpress.Utils.PointFloat(30.1856F, 0F);
            this.xrPanel22.Name = "xrPanel22";
            this.xrPanel22.SizeF = new System.Drawing.SizeF(610.6899F, 82.70851F);
            // 
            // xrLabel165
            // 
            this.xrLabel165.Dpi = 100F;
            this.xrLabel165.LocationFloat = new DevExpress.Utils.PointFloat(5.077521F, 0.9999593F);
            this.xrLabel165.Name = "xrLabel165";
            this.xrLabel165.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel165.SizeF = new System.Drawing.SizeF(90.78188F, 18.75019F);
            this.xrLabel165.Text = "Results";
            // 
            // xrLabel166
            // 
            this.xrLabel166.ControlKey = "abel166";
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VRdsLabel")});
            this.xrLabel166.Dpi = 100F;
            this.xrLabel166.LocalizationKey = "abel166";
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(18.42249F, 19.75009F);
            this.xrLabel166.Multiline = true;
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel167
            // 
            this.xrLabel167.Dpi = 100F;
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(94.06712F, 19.75014F);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel167.Text = "=";
            // 
            // xrLabel168
            // 
            this.xrLabel168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_RD_Steel")});
            this.xrLabel168.Dpi = 100F;
            this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(113.1629F, 19.74996F);
            this.xrLabel168.Name = "xrLabel168";
            this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel168.SizeF = new System.Drawing.SizeF(73.06927F, 19.79175F);
            // 
            // xrLabel169
            // 
            this.xrLabel169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel169.Dpi = 100F;
            this.xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(186.4639F, 19.75015F);
            this.xrLabel169.Name = "xrLabel169";
            this.xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel169.SizeF = new System.Drawing.SizeF(33.91765F, 19.79178F);
            // 
            // xrLabel173
            // 
            this.xrLabel173.ControlKey = "abel173";
            this.xrLabel173.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VEdLabel")});
            this.xrLabel173.Dpi = 100F;
            this.xrLabel173.LocalizationKey = "abel173";
            this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(18.75533F, 39.54193F);
            this.xrLabel173.Multiline = true;
            this.xrLabel173.Name = "xrLabel173";
            this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel173.SizeF = new System.Drawing.SizeF(53.73579F, 19.79175F);
            // 
            // xrLabel174
            // 
            this.xrLabel174.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_SteelStrength_Ref2")});
            this.xrLabel174.Dpi = 100F;
            this.xrLabel174.LocationFloat = new DevExpress.Utils.PointFloat(506.8124F, 39.54213F);
            this.xrLabel174.Name = "xrLabel174";
            this.xrLabel174.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel174.SizeF = new System.Drawing.SizeF(98.04132F, 19.79183F);
            // 
            // xrLabel181
            // 
            this.xrLabel181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_ED_Steel")});
            this.xrLabel181.Dpi = 100F;
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(112.4245F, 39.54213F);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(73.30533F, 19.79176F);
            // 
            // xrLabel182
            // 
            this.xrLabel182.Dpi = 100F;
            this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(18.42248F, 59.33369F);
            this.xrLabel182.Name = "xrLabel182";
            this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel182.SizeF = new System.Drawing.SizeF(65.63107F, 19.79178F);
            this.xrLabel182.Text = "Utilization";
            // 
            // xrLabel184
            // 
            this.xrLabel184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Shear_Steel", "{0:0.00%}")});
            this.xrLabel184.Dpi = 100F;
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(112.1035F, 60.33376F);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(109.0417F, 19.79174F);
            // 
            // xrLabel143
            // 
            this.xrLabel143.Dpi = 100F;
            this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(93.72891F, 39.5419F);
            this.xrLabel143.Name = "xrLabel143";
            this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel143.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel143.Text = "=";
            // 
            // xrLabel144
            // 
            this.xrLabel144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel144.Dpi = 100F;
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(185.7298F, 39.54182F);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(37.11243F, 19.79179F);
            // 
            // xrLabel145
            // 
            this.xrLabel145.Dpi = 100F;
            this.xrLabel145.LocationFloat = new DevExpress.Utils.PointFloat(93.72891F, 59.33369F);
            this.xrLabel145.Name = "xrLabel145";
            this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel145.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel145.Text = "=";
            // 
            // SubBand29
            // 
            this.SubBand29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel244,
            this.xrLabel354,
            this.xrLabel350,
            this.xrLabel349,
            this.xrPictureBox28,
            this.xrPictureBox56,
            this.xrLabel406,
            this.xrPictureBox20,
            this.xrPictureBox21,
            this.xrPictureBox22,
            this.xrPictureBox24,
            this.xrPictureBox26,
            this.xrLabel259,
            this.xrLine95,
            this.xrLabel261,
            this.xrPanel23,
            this.xrPanel25});
            this.SubBand29.Dpi = 100F;
            this.SubBand29.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
        }
        #endregion
    }
}
