using System;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP {
    #region Imports
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    #endregion
    public partial class CBPRectangularSlabforCENXtraReport {
        private void InitializeComponentPart20() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrLabel661.LocationFloat = new DevExpress.Utils.PointFloat(49.41854F, 243.8332F);
            this.xrLabel661.Name = "xrLabel661";
            this.xrLabel661.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel661.SizeF = new System.Drawing.SizeF(65.63102F, 20.79175F);
            this.xrLabel661.Text = "Status";
            // 
            // xrLabel664
            // 
            this.xrLabel664.Dpi = 100F;
            this.xrLabel664.LocationFloat = new DevExpress.Utils.PointFloat(145.3845F, 246.8332F);
            this.xrLabel664.Name = "xrLabel664";
            this.xrLabel664.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel664.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel664.Text = ":";
            // 
            // xrLabel665
            // 
            this.xrLabel665.Dpi = 100F;
            this.xrLabel665.FormattingRules.Add(this.InteractionSection1StatusOK);
            this.xrLabel665.LocationFloat = new DevExpress.Utils.PointFloat(166.7384F, 243.8332F);
            this.xrLabel665.Name = "xrLabel665";
            this.xrLabel665.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel665.SizeF = new System.Drawing.SizeF(34.39224F, 20.79143F);
            this.xrLabel665.Text = "OK";
            // 
            // InteractionSection1StatusOK
            // 
            this.InteractionSection1StatusOK.Condition = "!([CalculationResult.DCR_I_S]<=1.2)";
            this.InteractionSection1StatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionSection1StatusOK.Name = "InteractionSection1StatusOK";
            // 
            // xrLabel666
            // 
            this.xrLabel666.Dpi = 100F;
            this.xrLabel666.LocationFloat = new DevExpress.Utils.PointFloat(32.81491F, 207.4581F);
            this.xrLabel666.Name = "xrLabel666";
            this.xrLabel666.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel666.SizeF = new System.Drawing.SizeF(90.78188F, 19.87508F);
            this.xrLabel666.Text = "Results";
            // 
            // xrLine213
            // 
            this.xrLine213.Dpi = 100F;
            this.xrLine213.LocationFloat = new DevExpress.Utils.PointFloat(165.8023F, 184.1246F);
            this.xrLine213.Name = "xrLine213";
            this.xrLine213.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel667
            // 
            this.xrLabel667.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_S", "{0:#0.000}")});
            this.xrLabel667.Dpi = 100F;
            this.xrLabel667.LocationFloat = new DevExpress.Utils.PointFloat(164.3551F, 189.6247F);
            this.xrLabel667.Name = "xrLabel667";
            this.xrLabel667.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel667.SizeF = new System.Drawing.SizeF(121.3037F, 17.8334F);
            // 
            // xrPictureBox46
            // 
            this.xrPictureBox46.Dpi = 100F;
            this.xrPictureBox46.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrPictureBox46.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox46.Image")));
            this.xrPictureBox46.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox46.LocationFloat = new DevExpress.Utils.PointFloat(166.4441F, 142.083F);
            this.xrPictureBox46.Name = "xrPictureBox46";
            this.xrPictureBox46.SizeF = new System.Drawing.SizeF(51.51714F, 42.04163F);
            // 
            // xrPictureBox47
            // 
            this.xrPictureBox47.Dpi = 100F;
            this.xrPictureBox47.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrPictureBox47.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox47.Image")));
            this.xrPictureBox47.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox47.LocationFloat = new DevExpress.Utils.PointFloat(49.44779F, 142.0833F);
            this.xrPictureBox47.Name = "xrPictureBox47";
            this.xrPictureBox47.SizeF = new System.Drawing.SizeF(51.51712F, 42.04137F);
            // 
            // xrLine214
            // 
            this.xrLine214.Dpi = 100F;
            this.xrLine214.LocationFloat = new DevExpress.Utils.PointFloat(48.98928F, 184.1246F);
            this.xrLine214.Name = "xrLine214";
            this.xrLine214.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel668
            // 
            this.xrLabel668.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_S", "{0:#0.000}")});
            this.xrLabel668.Dpi = 100F;
            this.xrLabel668.LocationFloat = new DevExpress.Utils.PointFloat(48.94093F, 189.6247F);
            this.xrLabel668.Name = "xrLabel668";
            this.xrLabel668.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel668.SizeF = new System.Drawing.SizeF(112.2684F, 17.83339F);
            // 
            // xrLabel669
            // 
            this.xrLabel669.Dpi = 100F;
            this.xrLabel669.LocationFloat = new DevExpress.Utils.PointFloat(36.84863F, 110.7499F);
            this.xrLabel669.Name = "xrLabel669";
            this.xrLabel669.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel669.SizeF = new System.Drawing.SizeF(90.78189F, 22.99998F);
            this.xrLabel669.Text = "Variables";
            // 
            // xrPictureBox48
            // 
            this.xrPictureBox48.Dpi = 100F;
            this.xrPictureBox48.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrPictureBox48.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox48.Image")));
            this.xrPictureBox48.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox48.LocationFloat = new DevExpress.Utils.PointFloat(45.28423F, 55.70857F);
            this.xrPictureBox48.Name = "xrPictureBox48";
            this.xrPictureBox48.SizeF = new System.Drawing.SizeF(136.4774F, 36.46342F);
            this.xrPictureBox48.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // xrLabel670
            // 
            this.xrLabel670.Dpi = 100F;
            this.xrLabel670.LocationFloat = new DevExpress.Utils.PointFloat(30.1856F, 28.57806F);
            this.xrLabel670.Name = "xrLabel670";
            this.xrLabel670.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel670.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel670.Text = "Equations";
            // 
            // xrLabel674
            // 
            this.xrLabel674.Dpi = 100F;
            this.xrLabel674.FormattingRules.Add(this.InteractionSection1StatusNotOK);
            this.xrLabel674.LocationFloat = new DevExpress.Utils.PointFloat(166.7546F, 243.8332F);
            this.xrLabel674.Name = "xrLabel674";
            this.xrLabel674.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel674.SizeF = new System.Drawing.SizeF(136.625F, 20.79143F);
            this.xrLabel674.Text = "Not Recommended";
            // 
            // InteractionSection1StatusNotOK
            // 
            this.InteractionSection1StatusNotOK.Condition = "!([CalculationResult.DCR_I_S]>1.2)";
            this.InteractionSection1StatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionSection1StatusNotOK.Name = "InteractionSection1StatusNotOK";
            // 
            // InteractionSection1Rule
            // 
            this.InteractionSection1Rule.Condition = "[CalculationResult.DCR_V_Steel_Lever]>0";
            this.InteractionSection1Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionSection1Rule.Name = "InteractionSection1Rule";
            // 
            // SubBand41
            // 
            this.SubBand41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel252,
            this.xrLabel250,
            this.xrPictureBox69,
            this.xrPictureBox62,
            this.xrPictureBox58,
            this.xrLabel232,
            this.xrLabel675,
            this.xrLabel676,
            this.xrPictureBox49,
            this.xrLabel677,
            this.xrLabel678,
            this.xrLine215,
            this.xrPictureBox50,
            this.xrPictureBox51,
            this.xrLabel679,
            this.xrLine216,
            this.xrLabel680,
            this.xrLabel681,
            this.xrLabel682,
            this.xrLabel683,
            this.xrLabel684,
            this.xrLabel685,
            this.xrLabel686,
            this.xrLabel687});
            this.SubBand41.Dpi = 100F;
            this.SubBand41.HeightF = 255.8749F;
            this.SubBand41.Name = "SubBand41";
            // 
            // xrLabel252
            // 
            this.xrLabel252.Dpi = 100F;
            this.xrLabel252.FormattingRules.Add(this.DCRInteractionGreaterThanRule);
            this.xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(147.4509F, 208.5832F);
            this.xrLabel252.Name = "xrLabel252";
            this.xrLabel252.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel252.SizeF = new System.Drawing.SizeF(16.89825F, 14.49992F);
            this.xrLabel252.Text = ">";
            // 
            // DCRInteractionGreaterThanRule
            // 
            this.DCRInteractionGreaterThanRule.Condition = "!([CalculationResult.DCR_Interaction]>1)";
            this.DCRInteractionGreaterThanRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DCRInteractionGreaterThanRule.Name = "DCRInteractionGreaterThanRule";
            // 
            // xrLabel250
            // 
            this.xrLabel250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_AS_Interaction_Ref1")});
            this.xrLabel250.Dpi = 100F;
            this.xrLabel250.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(532.2728F, 43.86959F);
            this.xrLabel250.Name = "xrLabel250";
            this.xrLabel250.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel250.SizeF = new System.Drawing.SizeF(103.2247F, 23F);
            // 
            // xrPictureBox69
            // 
            this.xrPictureBox69.Dpi = 100F;
            this.xrPictureBox69.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrPictureBox69.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox69.Image")));
            this.xrPictureBox69.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox69.LocationFloat = new DevExpress.Utils.PointFloat(169.0064F, 115.8748F);
            this.xrPictureBox69.Name = "xrPictureBox69";
            this.xrPictureBox69.SizeF = new System.Drawing.SizeF(51.51712F, 50.54148F);
            // 
            // xrPictureBox62
            // 
            this.xrPictureBox62.Dpi = 100F;
            this.xrPictureBox62.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrPictureBox62.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox62.Image")));
            this.xrPictureBox62.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox62.LocationFloat = new DevExpress.Utils.PointFloat(52.88916F, 120.3751F);
            this.xrPictureBox62.Name = "xrPictureBox62";
            this.xrPictureBox62.SizeF = new System.Drawing.SizeF(57.91071F, 46.04116F);
            // 
            // xrPictureBox58
            // 
            this.xrPictureBox58.Dpi = 100F;
            this.xrPictureBox58.FormattingRules.Add(this.ShowonlyforCENSeismic);
            this.xrPictureBox58.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox58.Image")));
            this.xrPictureBox58.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox58.LocationFloat = new DevExpress.Utils.PointFloat(47.94862F, 43.86953F);
            this.xrPictureBox58.Name = "xrPictureBox58";
            this.xrPictureBox58.SizeF = new System.Drawing.SizeF(248.3549F, 57.50498F);
            this.xrPictureBox58.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // xrLabel232
            // 
            this.xrLabel232.Dpi = 100F;
            this.xrLabel232.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(19.08344F, 0F);
            this.xrLabel232.Name = "xrLabel232";
            this.xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel232.SizeF = new System.Drawing.SizeF(218.9407F, 18.33405F);
            this.xrLabel232.Text = "Verification of Modes Other Than Steel";
            // 
            // xrLabel675
            // 
            this.xrLabel675.Dpi = 100F;
            this.xrLabel675.FormattingRules.Add(this.InteractionStatusNotOK);
            this.xrLabel675.LocationFloat = new DevExpress.Utils.PointFloat(164.4615F, 225.0835F);
            this.xrLabel675.Name = "xrLabel675";
            this.xrLabel675.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel675.SizeF = new System.Drawing.SizeF(136.625F, 20.79143F);
            this.xrLabel675.Text = "Not Recommended";
            // 
            // InteractionStatusNotOK
            // 
            this.InteractionStatusNotOK.Condition = "!([CalculationResult.DCR_Interaction]>1.0)";
            this.InteractionStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionStatusNotOK.Name = "InteractionStatusNotOK";
            // 
            // xrLabel676
            // 
            this.xrLabel676.Dpi = 100F;
            this.xrLabel676.LocationFloat = new DevExpress.Utils.PointFloat(28.56125F, 18.33405F);
            this.xrLabel676.Multiline = true;
            this.xrLabel676.Name = "xrLabel676";
            this.xrLabel676.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel676.SizeF = new System.Drawing.SizeF(91.39264F, 22.78641F);
            this.xrLabel676.Text = "Equations";
            // 
            // xrPictureBox49
            // 
            this.xrPictureBox49.Dpi = 100F;
            this.xrPictureBox49.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrPictureBox49.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox49.Image")));
            this.xrPictureBox49.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox49.LocationFloat = new DevExpress.Utils.PointFloat(46.72092F, 41.12046F);
            this.xrPictureBox49.Name = "xrPictureBox49";
            this.xrPictureBox49.SizeF = new System.Drawing.SizeF(146.8955F, 38.54705F);
            this.xrPictureBox49.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // xrLabel677
            // 
            this.xrLabel677.Dpi = 100F;
            this.xrLabel677.LocationFloat = new DevExpress.Utils.PointFloat(38.48267F, 101.3745F);
            this.xrLabel677.Name = "xrLabel677";
            this.xrLabel677.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel677.SizeF = new System.Drawing.SizeF(91.70985F, 13.83341F);
            this.xrLabel677.Text = "Variables";
            // 
            // xrLabel678
            // 
            this.xrLabel678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Max_Interaction", "{0:#0.000}")});
            this.xrLabel678.Dpi = 100F;
            this.xrLabel678.LocationFloat = new DevExpress.Utils.PointFloat(41.80533F, 171.9163F);
            this.xrLabel678.Name = "xrLabel678";
            this.xrLabel678.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel678.SizeF = new System.Drawing.SizeF(113.5704F, 17.83339F);
            // 
            // xrLine215
            // 
            this.xrLine215.Dpi = 100F;
            this.xrLine215.LocationFloat = new DevExpress.Utils.PointFloat(42.19074F, 166.4163F);
            this.xrLine215.Name = "xrLine215";
            this.xrLine215.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrPictureBox50
            // 
            this.xrPictureBox50.Dpi = 100F;
            this.xrPictureBox50.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrPictureBox50.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox50.Image")));
            this.xrPictureBox50.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox50.LocationFloat = new DevExpress.Utils.PointFloat(52.88916F, 115.2079F);
            this.xrPictureBox50.Name = "xrPictureBox50";
            this.xrPictureBox50.SizeF = new System.Drawing.SizeF(51.51712F, 51.20835F);
            // 
            // xrPictureBox51
            // 
            this.xrPictureBox51.Dpi = 100F;
            this.xrPictureBox51.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrPictureBox51.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox51.Image")));
            this.xrPictureBox51.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox51.LocationFloat = new DevExpress.Utils.PointFloat(167.2889F, 115.2079F);
            this.xrPictureBox51.Name = "xrPictureBox51";
            this.xrPictureBox51.SizeF = new System.Drawing.SizeF(51.51714F, 50.20879F);
            // 
            // xrLabel679
            // 
            this.xrLabel679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Max_Interaction", "{0:#0.000}")});
            this.xrLabel679.Dpi = 100F;
            this.xrLabel679.LocationFloat = new DevExpress.Utils.PointFloat(164.6615F, 170.9164F);
            this.xrLabel679.Name = "xrLabel679";
            this.xrLabel679.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel679.SizeF = new System.Drawing.SizeF(120.7716F, 18.83334F);
            // 
            // xrLine216
            // 
            this.xrLine216.Dpi = 100F;
            this.xrLine216.LocationFloat = new DevExpress.Utils.PointFloat(165.8023F, 166.4163F);
            this.xrLine216.Name = "xrLine216";
            this.xrLine216.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel680
            // 
            this.xrLabel680.Dpi = 100F;
            this.xrLabel680.LocationFloat = new DevExpress.Utils.PointFloat(35.19109F, 189.7497F);
            this.xrLabel680.Name = "xrLabel680";
            this.xrLabel680.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel680.SizeF = new System.Drawing.SizeF(90.78188F, 18.83342F);
            this.xrLabel680.Text = "Results";
            // 
            // xrLabel681
            // 
            this.xrLabel681.Dpi = 100F;
            this.xrLabel681.FormattingRules.Add(this.InteractionStatusOK);
            this.xrLabel681.LocationFloat = new DevExpress.Utils.PointFloat(165.2883F, 225.0832F);
            this.xrLabel681.Name = "xrLabel681";
            this.xrLabel681.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel681.SizeF = new System.Drawing.SizeF(34.39224F, 20.79143F);
            this.xrLabel681.Text = "OK";
            // 
            // InteractionStatusOK
            // 
            this.InteractionStatusOK.Condition = "!([CalculationResult.DCR_Interaction]<=1.0)";
            this.InteractionStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionStatusOK.Name = "InteractionStatusOK";
            // 
            // xrLabel682
            // 
            this.xrLabel682.Dpi = 100F;
            this.xrLabel682.LocationFloat = new DevExpress.Utils.PointFloat(144.5607F, 228.0831F);
            this.xrLabel682.Name = "xrLabel682";
            this.xrLabel682.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel682.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel682.Text = ":";
            // 
            // xrLabel683
            // 
            this.xrLabel683.Dpi = 100F;
            this.xrLabel683.LocationFloat = new DevExpress.Utils.PointFloat(49.85283F, 225.0832F);
            this.xrLabel683.Name = "xrLabel683";
            this.xrLabel683.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel683.SizeF = new System.Drawing.SizeF(65.63102F, 20.79175F);
            this.xrLabel683.Text = "Status";
            // 
            // xrLabel684
            // 
            this.xrLabel684.Dpi = 100F;
            this.xrLabel684.LocationFloat = new DevExpress.Utils.PointFloat(165.579F, 206.5831F);
            this.xrLabel684.Name = "xrLabel684";
            this.xrLabel684.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel684.SizeF = new System.Drawing.SizeF(74.23428F, 16.5F);
            this.xrLabel684.Text = "1.0";
            // 
            // xrLabel685
            // 
            this.xrLabel685.Dpi = 100F;
            this.xrLabel685.FormattingRules.Add(this.DCRInteractionIsLessThanOrEqualRule);
            this.xrLabel685.LocationFloat = new DevExpress.Utils.PointFloat(147.4509F, 208.5832F);
            this.xrLabel685.Name = "xrLabel685";
            this.xrLabel685.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel685.SizeF = new System.Drawing.SizeF(17.21948F, 14.49992F);
            this.xrLabel685.Text = "≤";
            // 
            // DCRInteractionIsLessThanOrEqualRule
            // 
            this.DCRInteractionIsLessThanOrEqualRule.Condition = "!([CalculationResult.DCR_Interaction]<=1)";
            this.DCRInteractionIsLessThanOrEqualRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DCRInteractionIsLessThanOrEqualRule.Name = "DCRInteractionIsLessThanOrEqualRule";
            // 
            // xrLabel686
            // 
            this.xrLabel686.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Interaction", "{0:#0.000}")});
            this.xrLabel686.Dpi = 100F;
            this.xrLabel686.LocationFloat = new DevExpress.Utils.PointFloat(50.52956F, 208.5832F);
            this.xrLabel686.Name = "xrLabel686";
            this.xrLabel686.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel686.SizeF = new System.Drawing.SizeF(95.34583F, 16.5F);
            // 
            // xrLabel687
            // 
            this.xrLabel687.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Interaction_Ref2")});
            this.xrLabel687.Dpi = 100F;
            this.xrLabel687.FormattingRules.Add(this.ShowOnlyforNonSeismic);
            this.xrLabel687.LocationFloat = new DevExpress.Utils.PointFloat(535.3825F, 43.86953F);
            this.xrLabel687.Name = "xrLabel687";
            this.xrLabel687.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel687.SizeF = new System.Drawing.SizeF(100.4091F, 23.00005F);
            // 
            // SubBand42
            // 
            this.SubBand42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel24});
            this.SubBand42.Dpi = 100F;
            this.SubBand42.HeightF = 63.54167F;
            this.SubBand42.Name = "SubBand42";
            // 
            // xrPanel24
            // 
            this.xrPanel24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox16,
            this.xrPictureBox17,
            this.xrLabel688,
            this.xrLabel689});
            this.xrPanel24.Dpi = 100F;
            this.xrPanel24.LocationFloat = new DevExpress.Utils.PointFloat(35.86801F, 8.87484F);
            this.xrPanel24.Name = "xrPanel24";
            this.xrPanel24.SizeF = new System.Drawing.SizeF(578.264F, 48.25032F);
            // 
            // xrPictureBox16
            // 
            this.xrPictureBox16.Dpi = 100F;
            this.xrPictureBox16.FormattingRules.Add(this.FastenerDesignInvalid);
            this.xrPictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox16.Image")));
            this.xrPictureBox16.LocationFloat = new DevExpress.Utils.PointFloat(435.1478F, 8.999634F);
            this.xrPictureBox16.Name = "xrPictureBox16";
            this.xrPictureBox16.SizeF = new System.Drawing.SizeF(18.62296F, 19.47918F);
            this.xrPictureBox16.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox17
            // 
            this.xrPictureBox17.Dpi = 100F;
            this.xrPictureBox17.FormattingRules.Add(this.FastenerDesignValid);
            this.xrPictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox17.Image")));
            this.xrPictureBox17.LocationFloat = new DevExpress.Utils.PointFloat(418.321F, 9.000412F);
            this.xrPictureBox17.Name = "xrPictureBox17";
            this.xrPictureBox17.SizeF = new System.Drawing.SizeF(18.45847F, 20.47911F);
            this.xrPictureBox17.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel688
            // 
            this.xrLabel688.Dpi = 100F;
            this.xrLabel688.FormattingRules.Add(this.FastenerDesignInvalid);
            this.xrLabel688.LocationFloat = new DevExpress.Utils.PointFloat(98.56184F, 17.99908F);
            this.xrLabel688.Name = "xrLabel688";
            this.xrLabel688.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel688.SizeF = new System.Drawing.SizeF(314.2531F, 23.54272F);
            this.xrLabel688.Text = "ANCHOR DESIGN CRITERIA IS NOT SATISFIED";
            // 
            // xrLabel689
            // 
            this.xrLabel689.Dpi = 100F;
            this.xrLabel689.FormattingRules.Add(this.FastenerDesignValid);
            this.xrLabel689.LocationFloat = new DevExpress.Utils.PointFloat(98.14252F, 17.99927F);
            this.xrLabel689.Name = "xrLabel689";
            this.xrLabel689.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel689.SizeF = new System.Drawing.SizeF(314.563F, 23.54272F);
            this.xrLabel689.Text = "ANCHOR DESIGN CRITERIA IS SATISFIED";
            // 
            // InteractionSection2Rule
            // 
            this.InteractionSection2Rule.Condition = "([CalculationResult.DCR_V_Steel_Lever]>0)";
            this.InteractionSection2Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionSection2Rule.Name = "InteractionSection2Rule";
            // 
            // InteractionofTensionandShearRule
            // 
            this.InteractionofTensionandShearRule.Condition = "1=1";
            this.InteractionofTensionandShearRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionofTensionandShearRule.Name = "InteractionofTensionandShearRule";
            // 
            // CBPRectangularSlabforCENXtraReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4,
            this.DetailReport5});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataSource = this.objectDataSource1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.SubHeadingFormattingRule,
            this.LabelsBoldFormattingRule,
            this.ShowonlyforAdhesive,
            this.DisplayTensionPulloutStrength,
            this.ShowwhenBP_STANDOFFisnotNone,
            this.DisplaywhenTension_NgraterthanZero,
            this.DisplaywhenForcesVgraterthanZero,
            this.ShowifA_GROUPINGisFalse,
            this.ShowifA_GROUPINGisTrue,
            this.AnchorDuctilityRule,
            this.ShowonlyforSeismic,
            this.ShowonlyforSeismicC2,
            this.ShowHef,
            this.ShowHefAlternate,
            this.CheckCaminRule,
            this.InteractionofTensionandShearRule,
            this.FastenerDesignValid,
            this.FastenerDesignInvalid,
            this.SummaryTensionSteelStrengthStatusOK,
            this.SummaryTensionSteelStrengthStatusNotOK,
            this.SummaryTensionSteelStrengthControlsCheck,
            this.SummaryTensionPulloutStatusOK,
            this.SummaryTensionPulloutStatusNotOK,
            this.SummaryTensionPulloutControlsCheck,
            this.SummaryTensionConcreteBreakoutStatusOK,
            this.SummaryTensionConcreteBreakoutStatusNotOK,
            this.SummaryTensionConcreteBreakoutControlsCheck,
            this.SummaryTensionBondStrengthStatusOK,
            this.SummaryTensionBondStrengthStatusNotOK,
            this.SummaryTensionBondStrengthControlCheck,
            this.SummaryTensionSplitStatusOK,
            this.SummaryTensionSplitStatusNotOK,
            this.SummaryTensionSplitControlCheck,
            this.SummaryShearSteelStrengthStatusOK,
            this.SummaryShearSteelStrengthStatusNotOK,
            this.SummaryShearSteelLeverStatusNotOK,
            this.SummaryShearSteelStrengthControlCheck,
            this.SummaryShearSteelLeverStatusOK,
            this.SummaryShearSteelLeverControlsCheck,
            this.SummaryShearConcreteBreakoutStatusOK,
            this.SummaryShearConcreteBreakoutStatusNotOK,
            this.SummaryShearConcreteBreakoutControlsCheck,
            this.SummaryShearPrayoutStatusNotOK,
            this.SummaryShearPrayoutStatusOK,
            this.SummaryShearPrayoutControlsCheck,
            this.SummaryTensionSteelDuctilityStatusOK,
            this.SummaryTensionSteelDuctilityStatusNotOK,
            this.SummaryTensionSteelDuctilityControlsCheck,
            this.ShowWarningsandErrorsBullets,
            this.ShowWarningsandRemarksBullets,
            this.WarningsFontRule,
            this.ShowShearBreakoutCa1,
            this.ShowShearBreakoutCa1P,
            this.ShearPryoutSection1Rule,
            this.ShearPryoutSection2Rule,
            this.ShowwhenBP_STANDOFFisNone,
            this.InteractionSection2Rule,
            this.ShearConcreateBreakoutStrengthRule,
            this.InteractionSection1Rule,
            this.InteractionStatusOK,
            this.InteractionStatusNotOK,
            this.DuctilityCheckSatisfied,
            this.DuctilityCheckNotSatisfied,
            this.ShowConcreteSplittingRule,
            this.ShowPulloutRule,
            this.InteractionSection1StatusOK,
            this.InteractionSection1StatusNotOK,
            this.VisibleFalseFormattingRule,
            this.ShowSteelStrengthwithLeverArm,
            this.ShowonlyforCENSeismic,
            this.ShowonlyifCEN,
            this.ShowonlyifAS5216,
            this.ShowOnlyforNonSeismic,
            this.DCRInteractionIsLessThanOrEqualRule,
            this.DCRInteractionGreaterThanRule,
            this.DCRISLessThanOrEqualRule,
            this.DCRISGreaterThanRule});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 43, 41);
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
