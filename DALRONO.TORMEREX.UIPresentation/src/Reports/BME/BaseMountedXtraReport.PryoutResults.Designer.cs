namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports;
    using DevExpress.XtraPrinting;
    
    partial class BaseMountedXtraReport
    {
        private void InitializeComponentPart20()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            // 
            // xrLabel959
            // 
            this.xrLabel959.Dpi = 100F;
            this.xrLabel959.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel959.LocationFloat = new DevExpress.Utils.PointFloat(552.4606F, 0F);
            this.xrLabel959.Name = "xrLabel959";
            this.xrLabel959.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel959.SizeF = new System.Drawing.SizeF(91.58807F, 23F);
            this.xrLabel959.Text = "Eqn. D-3";
            // 
            // xrLabel379
            // 
            this.xrLabel379.Dpi = 100F;
            this.xrLabel379.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel379.LocationFloat = new DevExpress.Utils.PointFloat(555.0256F, 25.00051F);
            this.xrLabel379.Name = "xrLabel379";
            this.xrLabel379.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel379.SizeF = new System.Drawing.SizeF(86.23395F, 23F);
            this.xrLabel379.Text = "Eqn. 17.4.2.1b";
            // 
            // xrLabel380
            // 
            this.xrLabel380.Dpi = 100F;
            this.xrLabel380.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel380.LocationFloat = new DevExpress.Utils.PointFloat(554.4522F, 0F);
            this.xrLabel380.Name = "xrLabel380";
            this.xrLabel380.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel380.SizeF = new System.Drawing.SizeF(88.04449F, 23F);
            this.xrLabel380.Text = "Eqn. 17.5.3.1b";
            // 
            // xrPictureBox53
            // 
            this.xrPictureBox53.Dpi = 100F;
            this.xrPictureBox53.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox53.Image")));
            this.xrPictureBox53.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox53.LocationFloat = new DevExpress.Utils.PointFloat(57.41434F, 25.00051F);
            this.xrPictureBox53.Name = "xrPictureBox53";
            this.xrPictureBox53.SizeF = new System.Drawing.SizeF(289.5111F, 36.91671F);
            // 
            // xrPictureBox52
            // 
            this.xrPictureBox52.Dpi = 100F;
            this.xrPictureBox52.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox52.Image")));
            this.xrPictureBox52.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox52.LocationFloat = new DevExpress.Utils.PointFloat(59.41434F, 0F);
            this.xrPictureBox52.Name = "xrPictureBox52";
            this.xrPictureBox52.SizeF = new System.Drawing.SizeF(92.44162F, 22.99999F);
            // 
            // SubBand60
            // 
            this.SubBand60.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel961,
            this.xrPictureBox54,
            this.xrLabel381});
            this.SubBand60.Dpi = 100F;
            this.SubBand60.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand60.FormattingRules.Add(this.ShearPrayoutSection1);
            this.SubBand60.FormattingRules.Add(this.ShearPrayoutEq5);
            this.SubBand60.HeightF = 31.33333F;
            this.SubBand60.Name = "SubBand60";
            // 
            // xrLabel961
            // 
            this.xrLabel961.Dpi = 100F;
            this.xrLabel961.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel961.LocationFloat = new DevExpress.Utils.PointFloat(551.6637F, 0F);
            this.xrLabel961.Name = "xrLabel961";
            this.xrLabel961.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel961.SizeF = new System.Drawing.SizeF(91.58807F, 23F);
            this.xrLabel961.Text = "Eqn. D-6";
            // 
            // xrPictureBox54
            // 
            this.xrPictureBox54.Dpi = 100F;
            this.xrPictureBox54.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox54.Image")));
            this.xrPictureBox54.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox54.LocationFloat = new DevExpress.Utils.PointFloat(58.20106F, 0F);
            this.xrPictureBox54.Name = "xrPictureBox54";
            this.xrPictureBox54.SizeF = new System.Drawing.SizeF(169.2295F, 28.93823F);
            // 
            // xrLabel381
            // 
            this.xrLabel381.Dpi = 100F;
            this.xrLabel381.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel381.LocationFloat = new DevExpress.Utils.PointFloat(553.4522F, 0.9382119F);
            this.xrLabel381.Name = "xrLabel381";
            this.xrLabel381.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel381.SizeF = new System.Drawing.SizeF(89.28754F, 23.00001F);
            this.xrLabel381.Text = "Eqn. 17.4.2.2a";
            // 
            // ShearPrayoutEq5
            // 
            this.ShearPrayoutEq5.Condition = "!(([SelectedAnchor.AnchorGroupId] == 1) || ([SelectedAnchor.AnchorGroupId] == 3 &" +
    "& ([CalculationResult.SelectedHnom]<11 || [CalculationResult.SelectedHnom]>25)))" +
    "";
            this.ShearPrayoutEq5.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShearPrayoutEq5.Name = "ShearPrayoutEq5";
            // 
            // SubBand61
            //
            this.SubBand61.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel962,
            this.xrPictureBox60,
            this.xrLabel865});
            this.SubBand61.Dpi = 100F;
            this.SubBand61.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand61.FormattingRules.Add(this.ShearPrayoutSection1);
            this.SubBand61.FormattingRules.Add(this.ShearPryoutEq6);
            this.SubBand61.HeightF = 28.83333F;
            this.SubBand61.Name = "SubBand61";
            // 
            // xrLabel962
            // 
            this.xrLabel962.Dpi = 100F;
            this.xrLabel962.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel962.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 0F);
            this.xrLabel962.Name = "xrLabel962";
            this.xrLabel962.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel962.SizeF = new System.Drawing.SizeF(91.58807F, 23F);
            this.xrLabel962.Text = "Eqn. D-7";
            // 
            // xrPictureBox60
            // 
            this.xrPictureBox60.Dpi = 100F;
            this.xrPictureBox60.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox60.Image")));
            this.xrPictureBox60.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox60.LocationFloat = new DevExpress.Utils.PointFloat(57.47277F, 0F);
            this.xrPictureBox60.Name = "xrPictureBox60";
            this.xrPictureBox60.SizeF = new System.Drawing.SizeF(150.6362F, 22.99999F);
            // 
            // xrLabel865
            // 
            this.xrLabel865.Dpi = 100F;
            this.xrLabel865.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel865.LocationFloat = new DevExpress.Utils.PointFloat(553.8802F, 0F);
            this.xrLabel865.Name = "xrLabel865";
            this.xrLabel865.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel865.SizeF = new System.Drawing.SizeF(90.91406F, 23F);
            this.xrLabel865.Text = "Eqn. 17.4.2.2b";
            // 
            // ShearPryoutEq6
            // 
            this.ShearPryoutEq6.Condition = "!([SelectedAnchor.AnchorGroupId] == 3 && ([CalculationResult.SelectedHnom]>=11 &&" +
    " [CalculationResult.SelectedHnom]<=25))";
            this.ShearPryoutEq6.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShearPryoutEq6.Name = "ShearPryoutEq6";
            // 
            // SubBand62
            //
            this.SubBand62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel11,
            this.xrPanel9,
            this.xrLabel425});
            this.SubBand62.Dpi = 100F;
            this.SubBand62.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand62.FormattingRules.Add(this.ShearPrayoutSection1);
            this.SubBand62.HeightF = 278.6402F;
            this.SubBand62.Name = "SubBand62";
            // 
            // xrPanel11
            // 
            this.xrPanel11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel382,
            this.xrLabel383,
            this.xrLabel384,
            this.xrLabel385,
            this.xrLabel386,
            this.xrLabel387,
            this.xrLabel583,
            this.xrLabel580,
            this.xrLabel388,
            this.customLabel54,
            this.xrLabel389,
            this.xrLabel390,
            this.xrLabel391,
            this.customLabel55});
            this.xrPanel11.Dpi = 100F;
            this.xrPanel11.LocationFloat = new DevExpress.Utils.PointFloat(42.93817F, 199.5417F);
            this.xrPanel11.Name = "xrPanel11";
            this.xrPanel11.SizeF = new System.Drawing.SizeF(604.439F, 79.0985F);
            // 
            // xrLabel382
            // 
            this.xrLabel382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Pryout", "{0:#0.0%}")});
            this.xrLabel382.Dpi = 100F;
            this.xrLabel382.LocationFloat = new DevExpress.Utils.PointFloat(111.0266F, 58.58316F);
            this.xrLabel382.Name = "xrLabel382";
            this.xrLabel382.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel382.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);
            // 
            // xrLabel383
            // 
            this.xrLabel383.Dpi = 100F;
            this.xrLabel383.LocationFloat = new DevExpress.Utils.PointFloat(92.93076F, 58.79148F);
            this.xrLabel383.Name = "xrLabel383";
            this.xrLabel383.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel383.SizeF = new System.Drawing.SizeF(18.09592F, 18.58342F);
            this.xrLabel383.Text = "=";
            // 
            // xrLabel384
            // 
            this.xrLabel384.Dpi = 100F;
            this.xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(14.66176F, 57.58316F);
            this.xrLabel384.Name = "xrLabel384";
            this.xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel384.SizeF = new System.Drawing.SizeF(65.63103F, 17.79175F);
            this.xrLabel384.Text = "Utilization";
            // 
            // xrLabel385
            // 
            this.xrLabel385.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel385.Dpi = 100F;
            this.xrLabel385.LocationFloat = new DevExpress.Utils.PointFloat(175.5099F, 38.79136F);
            this.xrLabel385.Name = "xrLabel385";
            this.xrLabel385.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel385.SizeF = new System.Drawing.SizeF(26.97891F, 19.7918F);
            // 
            // xrLabel386
            // 
            this.xrLabel386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_Demand_Pryout", "{0:#0.0}")});
            this.xrLabel386.Dpi = 100F;
            this.xrLabel386.LocationFloat = new DevExpress.Utils.PointFloat(111.0552F, 38.7914F);
            this.xrLabel386.Name = "xrLabel386";
            this.xrLabel386.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel386.SizeF = new System.Drawing.SizeF(63.96935F, 19.79179F);
            // 
            // xrLabel387
            // 
            this.xrLabel387.Dpi = 100F;
            this.xrLabel387.LocationFloat = new DevExpress.Utils.PointFloat(92.34099F, 38.7914F);
            this.xrLabel387.Name = "xrLabel387";
            this.xrLabel387.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel387.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel387.Text = "=";
            // 
            // xrLabel583
            // 
            this.xrLabel583.ControlKey = "abel583";
            this.xrLabel583.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "vuaLabel")});
            this.xrLabel583.Dpi = 100F;
            this.xrLabel583.LocalizationKey = "abel583";
            this.xrLabel583.LocationFloat = new DevExpress.Utils.PointFloat(14.66176F, 37.79143F);
            this.xrLabel583.Multiline = true;
            this.xrLabel583.Name = "xrLabel583";
            this.xrLabel583.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel583.SizeF = new System.Drawing.SizeF(56.18948F, 19.79175F);
            // 
            // xrLabel580
            // 
            this.xrLabel580.Dpi = 100F;
            this.xrLabel580.LocationFloat = new DevExpress.Utils.PointFloat(510.5141F, 58.00032F);
            this.xrLabel580.Name = "xrLabel580";
            this.xrLabel580.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel580.SizeF = new System.Drawing.SizeF(83.39645F, 18.09819F);
            this.xrLabel580.Text = "Table 17.3.1.1";
            // 
            // xrLabel388
            // 
            this.xrLabel388.Dpi = 100F;
            this.xrLabel388.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel388.LocationFloat = new DevExpress.Utils.PointFloat(0.01140296F, 6.357829E-05F);
            this.xrLabel388.Name = "xrLabel388";
            this.xrLabel388.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel388.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel388.Text = "Results";
            // 
            // customLabel54
            // 
            this.customLabel54.ControlKey = "abel334";
            this.customLabel54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φVcpgLabel")});
            this.customLabel54.Dpi = 100F;
            this.customLabel54.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.customLabel54.LocalizationKey = "abel334";
            this.customLabel54.LocationFloat = new DevExpress.Utils.PointFloat(15.66184F, 18.00014F);
            this.customLabel54.Multiline = true;
            this.customLabel54.Name = "customLabel54";
            this.customLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel54.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel389
            // 
            this.xrLabel389.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel389.Dpi = 100F;
            this.xrLabel389.LocationFloat = new DevExpress.Utils.PointFloat(175.0374F, 18.00032F);
            this.xrLabel389.Name = "xrLabel389";
            this.xrLabel389.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel389.SizeF = new System.Drawing.SizeF(27.45132F, 19.79177F);
            // 
            // xrLabel390
            // 
            this.xrLabel390.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.V_Capacity_Pryout", "{0:#0.0}")});
            this.xrLabel390.Dpi = 100F;
            this.xrLabel390.LocationFloat = new DevExpress.Utils.PointFloat(111.275F, 18.00018F);
            this.xrLabel390.Name = "xrLabel390";
            this.xrLabel390.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel390.SizeF = new System.Drawing.SizeF(62.9686F, 19.79175F);
            // 
            // xrLabel391
            // 
            this.xrLabel391.Dpi = 100F;
            this.xrLabel391.LocationFloat = new DevExpress.Utils.PointFloat(92.1789F, 18.00018F);
            this.xrLabel391.Name = "xrLabel391";
            this.xrLabel391.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel391.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel391.Text = "=";
            // 
            // customLabel55
            // 
            this.customLabel55.ControlKey = "abel333";
            this.customLabel55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φVcpLabel")});
            this.customLabel55.Dpi = 100F;
            this.customLabel55.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.customLabel55.LocalizationKey = "abel333";
            this.customLabel55.LocationFloat = new DevExpress.Utils.PointFloat(15.8281F, 18.00018F);
            this.customLabel55.Multiline = true;
            this.customLabel55.Name = "customLabel55";
            this.customLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel55.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrPanel9
            // 
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel392,
            this.xrLabel668,
            this.customLabel56,
            this.xrLabel393,
            this.xrLabel394,
            this.xrLabel395,
            this.customLabel57,
            this.xrLabel396,
            this.xrLine82,
            this.xrLabel397,
            this.customLabel58,
            this.xrLine83,
            this.xrLabel399,
            this.customLabel59,
            this.xrLine84,
            this.xrLabel400,
            this.customLabel60,
            this.xrLine95,
            this.xrLabel415,
            this.customLabel61,
            this.xrLine96,
            this.xrLabel419,
            this.customLabel62,
            this.xrLine120,
            this.xrLabel420,
            this.customLabel63,
            this.xrLine149,
            this.xrLabel421,
            this.customLabel64,
            this.xrLine151,
            this.xrLabel422,
            this.xrLabel581,
            this.xrLine152,
            this.xrLabel582,
            this.xrLabel621,
            this.xrLabel665,
            this.xrLine153,
            this.xrLabel667,
            this.xrLabel670,
            this.xrLabel674,
            this.xrLine154,
            this.xrLabel679,
            this.xrLabel697,
            this.xrLabel699,
            this.xrLine155,
            this.xrLabel700,
            this.xrLabel701,
            this.xrLine156,
            this.xrLabel706,
            this.xrLabel740,
            this.xrLabel741,
            this.xrLine157,
            this.xrLabel744,
            this.xrLine158,
            this.xrLine160,
            this.xrLabel748,
            this.xrLabel749,
            this.xrLabel754,
            this.xrLabel423});
            this.xrPanel9.Dpi = 100F;
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(48.40441F, 34.62467F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(593.899F, 153.125F);
            // 
            // xrLabel392
            // 
            this.xrLabel392.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_A_Heff_P", "{0:#0.000}")});
            this.xrLabel392.Dpi = 100F;
            this.xrLabel392.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel392.LocationFloat = new DevExpress.Utils.PointFloat(273.7269F, 78.51012F);
            this.xrLabel392.Name = "xrLabel392";
            this.xrLabel392.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel392.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel668
            // 
            this.xrLabel668.ControlKey = "abel668";
            this.xrLabel668.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            this.xrLabel668.Dpi = 100F;
            this.xrLabel668.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel668.LocalizationKey = "abel668";
            this.xrLabel668.LocationFloat = new DevExpress.Utils.PointFloat(275.3939F, 54.1771F);
            this.xrLabel668.Multiline = true;
            this.xrLabel668.Name = "xrLabel668";
            this.xrLabel668.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel668.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // customLabel56
            // 
            this.customLabel56.ControlKey = "abel362";
            this.customLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NcpgLabel")});
            this.customLabel56.Dpi = 100F;
            this.customLabel56.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.customLabel56.LocalizationKey = "abel362";
            this.customLabel56.LocationFloat = new DevExpress.Utils.PointFloat(185.1466F, 106.7605F);
            this.customLabel56.Multiline = true;
            this.customLabel56.Name = "customLabel56";
            this.customLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel56.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel393
            // 
            this.xrLabel393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Camin", "{0:#0.000}")});
            this.xrLabel393.Dpi = 100F;
            this.xrLabel393.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel393.LocationFloat = new DevExpress.Utils.PointFloat(455.5644F, 78.51048F);
            this.xrLabel393.Name = "xrLabel393";
            this.xrLabel393.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel393.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel394
            // 
            this.xrLabel394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Cac", "{0:#0.000}")});
            this.xrLabel394.Dpi = 100F;
            this.xrLabel394.LocationFloat = new DevExpress.Utils.PointFloat(11.82353F, 78.51036F);
            this.xrLabel394.Name = "xrLabel394";
            this.xrLabel394.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel394.SizeF = new System.Drawing.SizeF(72.90459F, 18.83333F);
            // 
            // xrLabel395
            // 
            this.xrLabel395.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_A_Heff_P", "{0:#0.000}")});
            this.xrLabel395.Dpi = 100F;
            this.xrLabel395.FormattingRules.Add(this.ShowHef);
            this.xrLabel395.LocationFloat = new DevExpress.Utils.PointFloat(273.7269F, 78.51022F);
            this.xrLabel395.Name = "xrLabel395";
            this.xrLabel395.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel395.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel57
            // 
            this.customLabel57.ControlKey = "abel335";
            this.customLabel57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.customLabel57.Dpi = 100F;
            this.customLabel57.FormattingRules.Add(this.ShowHef);
            this.customLabel57.LocalizationKey = "abel335";
            this.customLabel57.LocationFloat = new DevExpress.Utils.PointFloat(273.7269F, 54.17704F);
            this.customLabel57.Multiline = true;
            this.customLabel57.Name = "customLabel57";
            this.customLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel57.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel396
            // 
            this.xrLabel396.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel396.Dpi = 100F;
            this.xrLabel396.LocationFloat = new DevExpress.Utils.PointFloat(317.1853F, 54.17683F);
            this.xrLabel396.Name = "xrLabel396";
            this.xrLabel396.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel396.SizeF = new System.Drawing.SizeF(33.6788F, 18.83337F);
            // 
            // xrLine82
            // 
            this.xrLine82.Dpi = 100F;
            this.xrLine82.LocationFloat = new DevExpress.Utils.PointFloat(273.7269F, 73.01045F);
            this.xrLine82.Name = "xrLine82";
            this.xrLine82.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel397
            // 
            this.xrLabel397.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Lambda_A", "{0:#0.000}")});
            this.xrLabel397.Dpi = 100F;
            this.xrLabel397.LocationFloat = new DevExpress.Utils.PointFloat(185.106F, 78.51022F);
            this.xrLabel397.Name = "xrLabel397";
            this.xrLabel397.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel397.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            // 
            // customLabel58
            // 
            this.customLabel58.ControlKey = "abel227";
            this.customLabel58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "λaLabel")});
            this.customLabel58.Dpi = 100F;
            this.customLabel58.LocalizationKey = "abel227";
            this.customLabel58.LocationFloat = new DevExpress.Utils.PointFloat(185.106F, 54.17704F);
            this.customLabel58.Multiline = true;
            this.customLabel58.Name = "customLabel58";
            this.customLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel58.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine83
            // 
            this.xrLine83.Dpi = 100F;
            this.xrLine83.LocationFloat = new DevExpress.Utils.PointFloat(185.106F, 73.01045F);
            this.xrLine83.Name = "xrLine83";
            this.xrLine83.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            // 
            // xrLabel399
            // 
            this.xrLabel399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Kc", "{0:#0.000}")});
            this.xrLabel399.Dpi = 100F;
            this.xrLabel399.LocationFloat = new DevExpress.Utils.PointFloat(98.89857F, 78.51022F);
            this.xrLabel399.Name = "xrLabel399";
            this.xrLabel399.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel399.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            // 
            // customLabel59
            // 
            this.customLabel59.ControlKey = "abel230";
            this.customLabel59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "kcLabel")});
            this.customLabel59.Dpi = 100F;
            this.customLabel59.LocalizationKey = "abel230";
            this.customLabel59.LocationFloat = new DevExpress.Utils.PointFloat(98.89857F, 54.17704F);
            this.customLabel59.Multiline = true;
            this.customLabel59.Name = "customLabel59";
            this.customLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel59.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine84
            // 
            this.xrLine84.Dpi = 100F;
            this.xrLine84.LocationFloat = new DevExpress.Utils.PointFloat(98.89857F, 73.01045F);
            this.xrLine84.Name = "xrLine84";
            this.xrLine84.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            // 
            // xrLabel400
            // 
            this.xrLabel400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel400.Dpi = 100F;
            this.xrLabel400.LocationFloat = new DevExpress.Utils.PointFloat(55.13318F, 54.17704F);
            this.xrLabel400.Name = "xrLabel400";
            this.xrLabel400.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel400.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            // 
            // customLabel60
            // 
            this.customLabel60.ControlKey = "abel287";
            this.customLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CacLabel")});
            this.customLabel60.Dpi = 100F;
            this.customLabel60.LocalizationKey = "abel287";
            this.customLabel60.LocationFloat = new DevExpress.Utils.PointFloat(13.67488F, 54.17704F);
            this.customLabel60.Multiline = true;
            this.customLabel60.Name = "customLabel60";
            this.customLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel60.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine95
            // 
            this.xrLine95.Dpi = 100F;
            this.xrLine95.LocationFloat = new DevExpress.Utils.PointFloat(13.67488F, 73.01045F);
            this.xrLine95.Name = "xrLine95";
            this.xrLine95.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel415
            // 
            this.xrLabel415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Psi_CP_N", "{0:#0.000}")});
            this.xrLabel415.Dpi = 100F;
            this.xrLabel415.LocationFloat = new DevExpress.Utils.PointFloat(455.5645F, 25.78107F);
            this.xrLabel415.Name = "xrLabel415";
            this.xrLabel415.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel415.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel61
            // 
            this.customLabel61.ControlKey = "abel293";
            this.customLabel61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcpNLabel")});
            this.customLabel61.Dpi = 100F;
            this.customLabel61.LocalizationKey = "abel293";
            this.customLabel61.LocationFloat = new DevExpress.Utils.PointFloat(455.5645F, 1.447876F);
            this.customLabel61.Multiline = true;
            this.customLabel61.Name = "customLabel61";
            this.customLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel61.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine96
            // 
            this.xrLine96.Dpi = 100F;
            this.xrLine96.LocationFloat = new DevExpress.Utils.PointFloat(455.5645F, 20.28129F);
            this.xrLine96.Name = "xrLine96";
            this.xrLine96.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel419
            // 
            this.xrLabel419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Psi_C_N", "{0:#0.000}")});
            this.xrLabel419.Dpi = 100F;
            this.xrLabel419.LocationFloat = new DevExpress.Utils.PointFloat(364.7025F, 26.78103F);
            this.xrLabel419.Name = "xrLabel419";
            this.xrLabel419.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel419.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel62
            // 
            this.customLabel62.ControlKey = "abel356";
            this.customLabel62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcNLabel")});
            this.customLabel62.Dpi = 100F;
            this.customLabel62.LocalizationKey = "abel356";
            this.customLabel62.LocationFloat = new DevExpress.Utils.PointFloat(364.7025F, 1.447876F);
            this.customLabel62.Multiline = true;
            this.customLabel62.Name = "customLabel62";
            this.customLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel62.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine120
            // 
            this.xrLine120.Dpi = 100F;
            this.xrLine120.LocationFloat = new DevExpress.Utils.PointFloat(364.7025F, 21.28074F);
            this.xrLine120.Name = "xrLine120";
            this.xrLine120.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel420
            // 
            this.xrLabel420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Psi_ED_N", "{0:#0.000}")});
            this.xrLabel420.Dpi = 100F;
            this.xrLabel420.LocationFloat = new DevExpress.Utils.PointFloat(273.7269F, 26.78052F);
            this.xrLabel420.Name = "xrLabel420";
            this.xrLabel420.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel420.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel63
            // 
            this.customLabel63.ControlKey = "abel358";
            this.customLabel63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨedNLabel")});
            this.customLabel63.Dpi = 100F;
            this.customLabel63.LocalizationKey = "abel358";
            this.customLabel63.LocationFloat = new DevExpress.Utils.PointFloat(273.7269F, 2.447327F);
            this.customLabel63.Multiline = true;
            this.customLabel63.Name = "customLabel63";
            this.customLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel63.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine149
            // 
            this.xrLine149.Dpi = 100F;
            this.xrLine149.LocationFloat = new DevExpress.Utils.PointFloat(273.7269F, 21.28074F);
            this.xrLine149.Name = "xrLine149";
            this.xrLine149.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel421
            // 
            this.xrLabel421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Psi_EC_N", "{0:#0.000}")});
            this.xrLabel421.Dpi = 100F;
            this.xrLabel421.LocationFloat = new DevExpress.Utils.PointFloat(185.3146F, 26.78052F);
            this.xrLabel421.Name = "xrLabel421";
            this.xrLabel421.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel421.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel64
            // 
            this.customLabel64.ControlKey = "abel367";
            this.customLabel64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNLabel")});
            this.customLabel64.Dpi = 100F;
            this.customLabel64.LocalizationKey = "abel367";
            this.customLabel64.LocationFloat = new DevExpress.Utils.PointFloat(185.3146F, 2.447327F);
            this.customLabel64.Multiline = true;
            this.customLabel64.Name = "customLabel64";
            this.customLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel64.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine151
            // 
            this.xrLine151.Dpi = 100F;
            this.xrLine151.LocationFloat = new DevExpress.Utils.PointFloat(185.3146F, 21.28074F);
            this.xrLine151.Name = "xrLine151";
            this.xrLine151.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel422
            // 
            this.xrLabel422.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Anco", "{0:#0.000}")});
            this.xrLabel422.Dpi = 100F;
            this.xrLabel422.LocationFloat = new DevExpress.Utils.PointFloat(98.74567F, 26.78103F);
            this.xrLabel422.Name = "xrLabel422";
            this.xrLabel422.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel422.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel581
            // 
            this.xrLabel581.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel581.Dpi = 100F;
            this.xrLabel581.LocationFloat = new DevExpress.Utils.PointFloat(140.204F, 2.447327F);
            this.xrLabel581.Name = "xrLabel581";
            this.xrLabel581.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel581.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            // 
            // xrLine152
            // 
            this.xrLine152.Dpi = 100F;
            this.xrLine152.LocationFloat = new DevExpress.Utils.PointFloat(98.74567F, 21.28074F);
            this.xrLine152.Name = "xrLine152";
            this.xrLine152.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel582
            // 
            this.xrLabel582.ControlKey = "abel582";
            this.xrLabel582.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Anc0Label")});
            this.xrLabel582.Dpi = 100F;
            this.xrLabel582.LocalizationKey = "abel582";
            this.xrLabel582.LocationFloat = new DevExpress.Utils.PointFloat(98.74567F, 1.447876F);
            this.xrLabel582.Multiline = true;
            this.xrLabel582.Name = "xrLabel582";
            this.xrLabel582.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel582.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel621
            // 
            this.xrLabel621.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Anc", "{0:#0.000}")});
            this.xrLabel621.Dpi = 100F;
            this.xrLabel621.LocationFloat = new DevExpress.Utils.PointFloat(12.98456F, 25.78107F);
            this.xrLabel621.Name = "xrLabel621";
            this.xrLabel621.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel621.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel665
            // 
            this.xrLabel665.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel665.Dpi = 100F;
            this.xrLabel665.LocationFloat = new DevExpress.Utils.PointFloat(49.44294F, 1.447876F);
            this.xrLabel665.Name = "xrLabel665";
            this.xrLabel665.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel665.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLine153
            // 
            this.xrLine153.Dpi = 100F;
            this.xrLine153.LocationFloat = new DevExpress.Utils.PointFloat(12.9846F, 20.28129F);
            this.xrLine153.Name = "xrLine153";
            this.xrLine153.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel667
            // 
            this.xrLabel667.ControlKey = "abel667";
            this.xrLabel667.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AncLabel")});
            this.xrLabel667.Dpi = 100F;
            this.xrLabel667.LocalizationKey = "abel667";
            this.xrLabel667.LocationFloat = new DevExpress.Utils.PointFloat(12.98456F, 1.447876F);
            this.xrLabel667.Multiline = true;
            this.xrLabel667.Name = "xrLabel667";
            this.xrLabel667.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel667.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLabel670
            // 
            this.xrLabel670.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel670.Dpi = 100F;
            this.xrLabel670.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel670.LocationFloat = new DevExpress.Utils.PointFloat(505.0227F, 54.17704F);
            this.xrLabel670.Name = "xrLabel670";
            this.xrLabel670.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel670.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            // 
            // xrLabel674
            // 
            this.xrLabel674.ControlKey = "abel674";
            this.xrLabel674.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "caminLabel")});
            this.xrLabel674.Dpi = 100F;
            this.xrLabel674.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel674.LocalizationKey = "abel674";
            this.xrLabel674.LocationFloat = new DevExpress.Utils.PointFloat(455.5644F, 54.17704F);
            this.xrLabel674.Multiline = true;
            this.xrLabel674.Name = "xrLabel674";
            this.xrLabel674.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel674.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine154
            //
            this.xrLine154.Dpi = 100F;
        }
    }
}
