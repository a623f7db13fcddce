namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport
    {

        #region Designer generated code

        private void InitializeComponentPart17()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            #region "xrLabel948"
            //
            // xrLabel948
            //
            this.xrLabel948.LocationFloat = new DevExpress.Utils.PointFloat(509.2191F, 39.54152F);
            this.xrLabel948.Name = "xrLabel948";
            this.xrLabel948.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel948.SizeF = new System.Drawing.SizeF(90.7937F, 23F);
            this.xrLabel948.Text = "Table D.4.1.1";
            #endregion
            #region "xrLabel343"
            //
            // xrLabel343
            //
            this.xrLabel343.ControlKey = "abel343";
            this.xrLabel343.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φvsaeqLabel")});
            this.xrLabel343.Dpi = 100F;
            this.xrLabel343.FormattingRules.Add(this.ShowifL_SeismicVisnotNone);
            this.xrLabel343.LocalizationKey = "abel343";
            this.xrLabel343.LocationFloat = new DevExpress.Utils.PointFloat(18.33788F, 19.75009F);
            this.xrLabel343.Multiline = true;
            this.xrLabel343.Name = "xrLabel343";
            this.xrLabel343.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel343.SizeF = new System.Drawing.SizeF(68.96593F, 19.79178F);
            // 
            // ShowifL_SeismicVisnotNone
            // 
            this.ShowifL_SeismicVisnotNone.Condition = resources.GetString("ShowifL_SeismicVisnotNone.Condition");
            this.ShowifL_SeismicVisnotNone.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowifL_SeismicVisnotNone.Name = "ShowifL_SeismicVisnotNone";

            #endregion

            #region "xrLabel245"
            // 
            // xrLabel245
            // 
            this.xrLabel245.Dpi = 100F;
            this.xrLabel245.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(1.054443F, 0.7498322F);
            this.xrLabel245.Name = "xrLabel245";
            this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel245.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel245.Text = "Results";
            #endregion

            #region "xrLabel166"
            // 
            // customLabel28
            // 
            this.customLabel28.ControlKey = "abel166";
            this.customLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φvsaLabel")});
            this.customLabel28.Dpi = 100F;
            this.customLabel28.FormattingRules.Add(this.ShowifL_SeismicVisNone);
            this.customLabel28.LocalizationKey = "abel166";
            this.customLabel28.LocationFloat = new DevExpress.Utils.PointFloat(18.42249F, 19.75009F);
            this.customLabel28.Multiline = true;
            this.customLabel28.Name = "customLabel28";
            this.customLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.customLabel28.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // ShowifL_SeismicVisNone
            // 
            this.ShowifL_SeismicVisNone.Condition = resources.GetString("ShowifL_SeismicVisNone.Condition");
            this.ShowifL_SeismicVisNone.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowifL_SeismicVisNone.Name = "ShowifL_SeismicVisNone";

            #endregion

            #region "xrLabel246"
            // 
            // xrLabel246
            // 
            this.xrLabel246.Dpi = 100F;
            this.xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(94.06712F, 19.75014F);
            this.xrLabel246.Name = "xrLabel246";
            this.xrLabel246.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel246.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel246.Text = "=";
            #endregion

            #region "xrLabel247"
            // 
            // xrLabel247
            // 
            this.xrLabel247.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Steel_V", "{0:#0.0}")});
            this.xrLabel247.Dpi = 100F;
            this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(113.1629F, 19.74996F);
            this.xrLabel247.Name = "xrLabel247";
            this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.xrLabel247.SizeF = new System.Drawing.SizeF(66.67963F, 19.79175F);
            #endregion

            #region "xrLabel248"
            // 
            // xrLabel248
            // 
            this.xrLabel248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel248.Dpi = 100F;
            this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(180.4035F, 19.74985F);
            this.xrLabel248.Name = "xrLabel248";
            this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.xrLabel248.SizeF = new System.Drawing.SizeF(18.32545F, 19.79178F);
            #endregion

            #region "xrLabel173"
            // 
            // customLabel29
            // 
            this.customLabel29.ControlKey = "abel173";
            this.customLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "vuaLabel")});
            this.customLabel29.Dpi = 100F;
            this.customLabel29.LocalizationKey = "abel173";
            this.customLabel29.LocationFloat = new DevExpress.Utils.PointFloat(18.75533F, 39.54193F);
            this.customLabel29.Multiline = true;
            this.customLabel29.Name = "customLabel29";
            this.customLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.customLabel29.SizeF = new System.Drawing.SizeF(53.73579F, 19.79175F);
            #endregion

            #region "xrLabel249"
            // 
            // xrLabel249
            // 
            this.xrLabel249.Dpi = 100F;
            this.xrLabel249.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(511.5995F, 39.54163F);
            this.xrLabel249.Name = "xrLabel249";
            this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel249.SizeF = new System.Drawing.SizeF(90.7937F, 23F);
            this.xrLabel249.Text = "Table 17.3.1.1";

            #endregion

            #region "xrLabel250"
            // 
            // xrLabel250
            // 
            this.xrLabel250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_V", "{0:#0.0}")});
            this.xrLabel250.Dpi = 100F;
            this.xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(112.4245F, 39.54213F);
            this.xrLabel250.Name = "xrLabel250";
            this.xrLabel250.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.xrLabel250.SizeF = new System.Drawing.SizeF(65.85356F, 19.79176F);
            #endregion

            #region "xrLabel251"
            // 
            // xrLabel251
            // 
            this.xrLabel251.Dpi = 100F;
            this.xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(18.42248F, 59.33369F);
            this.xrLabel251.Name = "xrLabel251";
            this.xrLabel251.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel251.SizeF = new System.Drawing.SizeF(65.63107F, 19.79178F);
            this.xrLabel251.Text = "Utilization";
            #endregion

            #region "xrLabel252"
            // 
            // xrLabel252
            // 
            this.xrLabel252.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Shear_Steel", "{0:#0.0%}")});
            this.xrLabel252.Dpi = 100F;
            this.xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(112.1035F, 60.33376F);
            this.xrLabel252.Name = "xrLabel252";
            this.xrLabel252.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.xrLabel252.SizeF = new System.Drawing.SizeF(70.16058F, 19.79174F);
            #endregion

            #region "xrLabel253"
            // 
            // xrLabel253
            // 
            this.xrLabel253.Dpi = 100F;
            this.xrLabel253.LocationFloat = new DevExpress.Utils.PointFloat(93.72891F, 39.5419F);
            this.xrLabel253.Name = "xrLabel253";
            this.xrLabel253.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel253.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel253.Text = "=";
            #endregion

            #region "xrLabel254"
            // 
            // xrLabel254
            // 
            this.xrLabel254.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel254.Dpi = 100F;
            this.xrLabel254.LocationFloat = new DevExpress.Utils.PointFloat(179.6694F, 39.54164F);
            this.xrLabel254.Name = "xrLabel254";
            this.xrLabel254.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.xrLabel254.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            #endregion

            #region "xrLabel255"
            // 
            // xrLabel255
            // 
            this.xrLabel255.Dpi = 100F;
            this.xrLabel255.LocationFloat = new DevExpress.Utils.PointFloat(93.72891F, 59.33369F);
            this.xrLabel255.Name = "xrLabel255";
            this.xrLabel255.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel255.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel255.Text = "=";
            #endregion

            #region "xrPanel4"
            // 
            // xrPanel4
            // 
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                           this.xrLine72,
                                                                           this.xrLabel418,
                                                                           this.xrLabel417,
                                                                           this.customLabel30,
                                                                           this.xrLabel344,
                                                                           this.xrLine42,
                                                                           this.xrLabel256,
                                                                           this.xrLabel257,
                                                                           this.xrLine43,
                                                                           this.xrLabel258,
                                                                           this.xrLabel259,
                                                                           this.xrLabel260});
            this.xrPanel4.Dpi = 100F;
            this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(43.62531F, 90.28657F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(303.6729F, 65.42155F);
            #endregion

            #region "xrLine72"
            // 
            // xrLine72
            // 
            this.xrLine72.Dpi = 100F;
            this.xrLine72.FormattingRules.Add(this.ShowwhenStandoffTypeisGroutpad);
            this.xrLine72.LocationFloat = new DevExpress.Utils.PointFloat(191.4143F, 39.83332F);
            this.xrLine72.Name = "xrLine72";
            this.xrLine72.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // ShowwhenStandoffTypeisGroutpad
            // 
            this.ShowwhenStandoffTypeisGroutpad.Condition = "!([CalculationResult.SelectedStandoffType.Value]==2)";
            this.ShowwhenStandoffTypeisGroutpad.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowwhenStandoffTypeisGroutpad.Name = "ShowwhenStandoffTypeisGroutpad";
            #endregion

            #region "xrLabel418"
            // 
            // xrLabel418
            // 
            this.xrLabel418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_Grout", "{0:#0.00}")});
            this.xrLabel418.Dpi = 100F;
            this.xrLabel418.FormattingRules.Add(this.ShowwhenStandoffTypeisGroutpad);
            this.xrLabel418.LocationFloat = new DevExpress.Utils.PointFloat(192.1172F, 46.58839F);
            this.xrLabel418.Name = "xrLabel418";
            this.xrLabel418.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel418.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            #endregion

            #region "xrLabel417"
            // 
            // xrLabel417
            // 
            this.xrLabel417.ControlKey = "abel417";
            this.xrLabel417.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φgroutLabel")});
            this.xrLabel417.Dpi = 100F;
            this.xrLabel417.FormattingRules.Add(this.ShowwhenStandoffTypeisGroutpad);
            this.xrLabel417.LocalizationKey = "abel417";
            this.xrLabel417.LocationFloat = new DevExpress.Utils.PointFloat(193.4143F, 20.99991F);
            this.xrLabel417.Multiline = true;
            this.xrLabel417.Name = "xrLabel417";
            this.xrLabel417.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel417.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            #endregion

            #region "xrLabel158"
            // 
            // customLabel30
            // 
            this.customLabel30.ControlKey = "abel158";
            this.customLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VsaLabel")});
            this.customLabel30.Dpi = 100F;
            this.customLabel30.FormattingRules.Add(this.ShowifL_SeismicVisNone);
            this.customLabel30.LocalizationKey = "abel158";
            this.customLabel30.LocationFloat = new DevExpress.Utils.PointFloat(17.18086F, 20.99991F);
            this.customLabel30.Multiline = true;
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.customLabel30.SizeF = new System.Drawing.SizeF(63.13677F, 18.83337F);
            #endregion

            #region "xrLabel344"
            // 
            // xrLabel344
            // 
            this.xrLabel344.ControlKey = "abel344";
            this.xrLabel344.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VsaeqLabel")});
            this.xrLabel344.Dpi = 100F;
            this.xrLabel344.FormattingRules.Add(this.ShowifL_SeismicVisnotNone);
            this.xrLabel344.LocalizationKey = "abel344";
            this.xrLabel344.LocationFloat = new DevExpress.Utils.PointFloat(17.34704F, 20.99991F);
            this.xrLabel344.Multiline = true;
            this.xrLabel344.Name = "xrLabel344";
            this.xrLabel344.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel344.SizeF = new System.Drawing.SizeF(55.5898F, 18.83337F);
            #endregion

            #region "xrLine42"
            // 
            // xrLine42
            // 
            this.xrLine42.Dpi = 100F;
            this.xrLine42.LocationFloat = new DevExpress.Utils.PointFloat(17.58897F, 39.83358F);
            this.xrLine42.Name = "xrLine42";
            this.xrLine42.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            #endregion

            #region "xrLabel256"
            // 
            // xrLabel256
            // 
            this.xrLabel256.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel256.Dpi = 100F;
            this.xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(67.89494F, 20.99983F);
            this.xrLabel256.Name = "xrLabel256";
            this.xrLabel256.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel256.SizeF = new System.Drawing.SizeF(29.05441F, 18.83336F);
            #endregion

            #region "xrLabel257"
            // 
            // xrLabel257
            // 
            this.xrLabel257.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nominal_Steel_V", "{0:#0.0}")});
            this.xrLabel257.Dpi = 100F;
            this.xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(17.58897F, 45.33335F);
            this.xrLabel257.Name = "xrLabel257";
            this.xrLabel257.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel257.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            #endregion

            #region "xrLine43"
            // 
            // xrLine43
            // 
            this.xrLine43.Dpi = 100F;
            this.xrLine43.LocationFloat = new DevExpress.Utils.PointFloat(108.1389F, 39.83358F);
            this.xrLine43.Name = "xrLine43";
            this.xrLine43.SizeF = new System.Drawing.SizeF(66.02853F, 5.500023F);
            #endregion

            #region "xrLabel258"
            // 
            // xrLabel258
            // 
            this.xrLabel258.Dpi = 100F;
            this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(108.1389F, 21.00016F);
            this.xrLabel258.Name = "xrLabel258";
            this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel258.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel258.Text = "φ";
            #endregion

            #region "xrLabel259"
            // 
            // xrLabel259
            // 
            this.xrLabel259.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_Steel_V", "{0:#0.00}")});
            this.xrLabel259.Dpi = 100F;
            this.xrLabel259.LocationFloat = new DevExpress.Utils.PointFloat(108.1389F, 45.33386F);
            this.xrLabel259.Name = "xrLabel259";
            this.xrLabel259.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel259.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            #endregion

            #region "xrLabel260"
            // 
            // xrLabel260
            // 
            this.xrLabel260.Dpi = 100F;
            this.xrLabel260.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(0.9271221F, 0F);
            this.xrLabel260.Name = "xrLabel260";
            this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel260.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel260.Text = "Variables";
            #endregion

            #region "xrLabel261"
            // 
            // xrLabel261
            // 
            this.xrLabel261.Dpi = 100F;
            this.xrLabel261.LocationFloat = new DevExpress.Utils.PointFloat(553.1646F, 1F);
            this.xrLabel261.Name = "xrLabel261";
            this.xrLabel261.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel261.SizeF = new System.Drawing.SizeF(74.10907F, 15.70835F);
            this.xrLabel261.Text = "Reference";
            #endregion

            #region "SubBand52"
            // 
            // DisplaywhenForcesVgraterthanZero
            // 
            this.DisplaywhenForcesVgraterthanZero.Condition = "!([CalculationResult.DCR_Shear_Steel]>0)";
            this.DisplaywhenForcesVgraterthanZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DisplaywhenForcesVgraterthanZero.Name = "DisplaywhenForcesVgraterthanZero";
            // 
            // SubBand52
            // 
            this.SubBand52.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                            this.xrLabel406,
                                                                            this.xrPictureBox21,
                                                                            this.xrPictureBox22,
                                                                            this.xrPictureBox24,
                                                                            this.xrPictureBox25,
                                                                            this.xrPictureBox27,
                                                                            this.xrLabel262,
                                                                            this.xrLine44,
                                                                            this.xrLabel263,
                                                                            this.xrPictureBox28,
                                                                            this.xrPictureBox56,
                                                                            this.xrPanel23,
                                                                            this.xrPanel25});
            this.SubBand52.Dpi = 100F;
            this.SubBand52.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand52.FormattingRules.Add(this.ShowwhenBP_STANDOFFisnotNone);
            this.SubBand52.HeightF = 460.8331F;
            this.SubBand52.Name = "SubBand52";
            #endregion

            #region "xrLabel406"
            // 
            // xrLabel406
            // 
            this.xrLabel406.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Report_Shear_LeverArm_RefText")});
            this.xrLabel406.Dpi = 100F;
            this.xrLabel406.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel406.LocationFloat = new DevExpress.Utils.PointFloat(27.78953F, 33.00009F);
            this.xrLabel406.Name = "xrLabel406";
            this.xrLabel406.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel406.SizeF = new System.Drawing.SizeF(247.8361F, 23.00009F);
            #endregion

            #region "xrPictureBox21"
            // 
            // xrPictureBox21
            // 
            this.xrPictureBox21.Dpi = 100F;
            this.xrPictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox21.Image")));
            this.xrPictureBox21.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox21.LocationFloat = new DevExpress.Utils.PointFloat(57.28714F, 221.232F);
            this.xrPictureBox21.Name = "xrPictureBox21";
            this.xrPictureBox21.SizeF = new System.Drawing.SizeF(72.91653F, 25.56725F);
            
            #endregion

            #region "xrPictureBox22"
            // 
            // xrPictureBox22
            // 
            this.xrPictureBox22.Dpi = 100F;
            this.xrPictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox22.Image")));
            this.xrPictureBox22.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox22.LocationFloat = new DevExpress.Utils.PointFloat(57.28717F, 182.2066F);
            this.xrPictureBox22.Name = "xrPictureBox22";
            this.xrPictureBox22.SizeF = new System.Drawing.SizeF(83.82721F, 37.02556F);
            #endregion

            #region "xrPictureBox24"
            // 
            // xrPictureBox24
            // 
            this.xrPictureBox24.Dpi = 100F;
            this.xrPictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox24.Image")));
            this.xrPictureBox24.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox24.LocationFloat = new DevExpress.Utils.PointFloat(57.28695F, 155.7222F);
            this.xrPictureBox24.Name = "xrPictureBox24";
            this.xrPictureBox24.SizeF = new System.Drawing.SizeF(126.9002F, 23.48398F);
            #endregion

            #region "xrPictureBox25"
            // 
            // xrPictureBox25
            // 
            this.xrPictureBox25.Dpi = 100F;
            this.xrPictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox25.Image")));
            this.xrPictureBox25.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox25.LocationFloat = new DevExpress.Utils.PointFloat(57.28719F, 117.6968F);
            this.xrPictureBox25.Name = "xrPictureBox25";
            this.xrPictureBox25.SizeF = new System.Drawing.SizeF(130.1729F, 37.02557F);
            #endregion

            #region "xrPictureBox27"
            // 
            // xrPictureBox27
            // 
            this.xrPictureBox27.Dpi = 100F;
            this.xrPictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox27.Image")));
            this.xrPictureBox27.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox27.LocationFloat = new DevExpress.Utils.PointFloat(57.28714F, 90.08802F);
            this.xrPictureBox27.Name = "xrPictureBox27";
            this.xrPictureBox27.SizeF = new System.Drawing.SizeF(81.82713F, 26.60888F);
            #endregion

            #region "xrLabel262"
            // 
            // xrLabel262
            // 
            this.xrLabel262.Dpi = 100F;
            this.xrLabel262.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel262.LocationFloat = new DevExpress.Utils.PointFloat(42.62528F, 67.08794F);
            this.xrLabel262.Name = "xrLabel262";
            this.xrLabel262.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel262.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel262.Text = "Equations";
            #endregion

            #region "xrLine44"
            // 
            // xrLine44
            // 
            this.xrLine44.Dpi = 100F;
            this.xrLine44.LocationFloat = new DevExpress.Utils.PointFloat(27.33369F, 0.9998639F);
            this.xrLine44.Name = "xrLine44";
            this.xrLine44.SizeF = new System.Drawing.SizeF(620.0832F, 8.249792F);
            #endregion

            #region "xrLabel263"
            // 
            // xrLabel263
            // 
            this.xrLabel263.Dpi = 100F;
            this.xrLabel263.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel263.LocationFloat = new DevExpress.Utils.PointFloat(27.33369F, 10.00001F);
            this.xrLabel263.Name = "xrLabel263";
            this.xrLabel263.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel263.SizeF = new System.Drawing.SizeF(305.2211F, 23.00009F);
            this.xrLabel263.Text = "Steel Strength with Lever Arm:";
            #endregion

            #region "xrPictureBox28"
            // 
            // xrPictureBox28
            // 
            this.xrPictureBox28.Dpi = 100F;
            this.xrPictureBox28.FormattingRules.Add(this.ShowwhenBP_STANDOFFisnotNone);
            this.xrPictureBox28.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox28.Image")));
            this.xrPictureBox28.LocationFloat = new DevExpress.Utils.PointFloat(553.3056F, 9.249656F);
            this.xrPictureBox28.Name = "xrPictureBox28";
            this.xrPictureBox28.SizeF = new System.Drawing.SizeF(86.38495F, 73.42148F);
            this.xrPictureBox28.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            #endregion

            #region "xrPictureBox56"
            // 
            // xrPictureBox56
            // 
            this.xrPictureBox56.Dpi = 100F;
            this.xrPictureBox56.FormattingRules.Add(this.ShowwhenBP_STANDOFFisNone);
            this.xrPictureBox56.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox56.Image")));
            this.xrPictureBox56.LocationFloat = new DevExpress.Utils.PointFloat(552.9244F, 10.83822F);
            this.xrPictureBox56.Name = "xrPictureBox56";
            this.xrPictureBox56.SizeF = new System.Drawing.SizeF(86.38495F, 73.42148F);
            this.xrPictureBox56.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // ShowwhenBP_STANDOFFisNone
            // 
            this.ShowwhenBP_STANDOFFisNone.Condition = "Trim([SelectedStandoffType.Name])!='None'";
            this.ShowwhenBP_STANDOFFisNone.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowwhenBP_STANDOFFisNone.Name = "ShowwhenBP_STANDOFFisNone";
            #endregion

            #region "xrPanel23"
            // 
            // xrPanel23
            // 
            this.xrPanel23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                            this.xrLabel264,
                                                                            this.xrLabel265,
                                                                            this.xrLabel266,
                                                                            this.xrLabel267,
                                                                            this.customLabel31,
                                                                            this.customLabel32,
                                                                            this.xrLabel268,
                                                                            this.xrLabel269,
                                                                            this.xrLabel270,
                                                                            this.xrLabel271,
                                                                            this.xrLabel272,
                                                                            this.xrLabel273});
            this.xrPanel23.Dpi = 100F;
            this.xrPanel23.LocationFloat = new DevExpress.Utils.PointFloat(42.11138F, 383.7498F);
            this.xrPanel23.Name = "xrPanel23";
            this.xrPanel23.SizeF = new System.Drawing.SizeF(600.5348F, 77.08331F);
            #endregion

            #region "xrLabel264"
            // 
            // xrLabel264
            // 
            this.xrLabel264.Dpi = 100F;
            this.xrLabel264.LocationFloat = new DevExpress.Utils.PointFloat(17.07649F, 57.58362F);
            this.xrLabel264.Name = "xrLabel264";
            this.xrLabel264.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel264.SizeF = new System.Drawing.SizeF(65.70985F, 17.79175F);
            this.xrLabel264.Text = "Utilization";
            #endregion

            #region "xrLabel265"
            // 
            // xrLabel265
            // 
            this.xrLabel265.Dpi = 100F;
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(91.42236F, 58.58358F);
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(18.1747F, 17.79175F);
            this.xrLabel265.Text = "=";
            #endregion

            #region "xrLabel266"
            // 
            // xrLabel266
            // 
            this.xrLabel266.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Steel_Lever", "{0:#0.0%}")});
            this.xrLabel266.Dpi = 100F;
            this.xrLabel266.LocationFloat = new DevExpress.Utils.PointFloat(110.4068F, 58.58358F);
            this.xrLabel266.Name = "xrLabel266";
            this.xrLabel266.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel266.SizeF = new System.Drawing.SizeF(66.58795F, 17.79171F);
            #endregion

            #region "xrLabel267"
            // 
            // xrLabel267
            // 
            this.xrLabel267.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Lever", "{0:#0.0}")});
            this.xrLabel267.Dpi = 100F;
            this.xrLabel267.LocationFloat = new DevExpress.Utils.PointFloat(111.4857F, 37.79144F);
            this.xrLabel267.Name = "xrLabel267";
            this.xrLabel267.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel267.SizeF = new System.Drawing.SizeF(64.45929F, 19.79176F);
            #endregion

            #region "xrLabel226"
            // 
            // customLabel31
            // 
            this.customLabel31.ControlKey = "abel226";
            this.customLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                           new DevExpress.XtraReports.UI.XRBinding("Text", null, "φvsaLabel")});
            this.customLabel31.Dpi = 100F;
            this.customLabel31.LocalizationKey = "abel226";
            this.customLabel31.LocationFloat = new DevExpress.Utils.PointFloat(15.15541F, 17.99978F);
            this.customLabel31.Multiline = true;
            this.customLabel31.Name = "customLabel31";
            this.customLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel31.SizeF = new System.Drawing.SizeF(65.63103F, 19.79178F);
            #endregion

            #region "xrLabel228"
            // 
            // customLabel32
            // 
            this.customLabel32.ControlKey = "abel228";
            this.customLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "vuaLabel")});
            this.customLabel32.Dpi = 100F;
            this.customLabel32.LocalizationKey = "abel228";
            this.customLabel32.LocationFloat = new DevExpress.Utils.PointFloat(14.83777F, 37.79195F);
            this.customLabel32.Multiline = true;
            this.customLabel32.Name = "customLabel32";
            this.customLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2,2,0,0,100F);
            this.customLabel32.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            #endregion

            #region "xrLabel268"
            // 
            // xrLabel268
            // 
            this.xrLabel268.Dpi = 100F;
            this.xrLabel268.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel268.LocationFloat = new DevExpress.Utils.PointFloat(1.493645F, 0F);
            this.xrLabel268.Name = "xrLabel268";
            this.xrLabel268.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel268.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel268.Text = "Results";
            #endregion

            #region "xrLabel269"
            // 
            // xrLabel269
            // 
            this.xrLabel269.Dpi = 100F;
            this.xrLabel269.LocationFloat = new DevExpress.Utils.PointFloat(92.50628F, 18.00028F);
            this.xrLabel269.Name = "xrLabel269";
            this.xrLabel269.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel269.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel269.Text = "=";
            #endregion

            #region "xrLabel270"
            // 
            // xrLabel270
            // 
            this.xrLabel270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Lever", "{0:#0.0}")});
            this.xrLabel270.Dpi = 100F;
            this.xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(110.6022F, 17.99978F);
            this.xrLabel270.Name = "xrLabel270";
            this.xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel270.SizeF = new System.Drawing.SizeF(65.34277F, 19.79173F);
            #endregion

            #region "xrLabel271"
            // 
            // xrLabel271
            // 
            this.xrLabel271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel271.Dpi = 100F;
            this.xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(176.5708F, 18.00032F);
            this.xrLabel271.Name = "xrLabel271";
            this.xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel271.SizeF = new System.Drawing.SizeF(26.74472F, 19.79177F);
            #endregion

            #region "xrLabel272"
            // 
            // xrLabel272
            // 
            this.xrLabel272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel272.Dpi = 100F;
            this.xrLabel272.LocationFloat = new DevExpress.Utils.PointFloat(176.6969F, 38.79136F);
            this.xrLabel272.Name = "xrLabel272";
            this.xrLabel272.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel272.SizeF = new System.Drawing.SizeF(26.61868F, 19.79177F);
            #endregion

            #region "xrLabel273"
            // 
            // xrLabel273
            // 
            this.xrLabel273.Dpi = 100F;
            this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(92.78752F, 38.7914F);
            this.xrLabel273.Name = "xrLabel273";
            this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel273.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel273.Text = "=";
            #endregion

            #region "xrPanel25"
            // 
            // xrPanel25
            // 
            this.xrPanel25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                            this.xrPictureBox29,
                                                                            this.xrLabel274,
                                                                            this.xrLine51,
                                                                            this.xrLabel275,
                                                                            this.xrLabel276,
                                                                            this.xrLine50,
                                                                            this.xrLabel277,
                                                                            this.xrLabel278,
                                                                            this.xrLine49,
                                                                            this.xrLabel280,
                                                                            this.xrLabel281,
                                                                            this.xrLine48,
                                                                            this.customLabel33,
                                                                            this.xrLabel282,
                                                                            this.xrLabel283,
                                                                            this.xrLine47,
                                                                            this.customLabel34,
                                                                            this.xrLabel284,
                                                                            this.xrLabel285,
                                                                            this.xrLine46,
                                                                            this.customLabel35,
                                                                            this.xrLabel286,
                                                                            this.xrLabel287,
                                                                            this.xrLabel288,
                                                                            this.xrLabel289,
                                                                            this.xrLabel290,
                                                                            this.xrLabel291,
                                                                            this.xrLine45,
                                                                            this.xrLabel292,
                                                                            this.xrLabel293,
                                                                            this.xrLine52,
                                                                            this.customLabel36,
                                                                            this.xrLabel294,
                                                                            this.xrLine53,
                                                                            this.customLabel37,
                                                                            this.xrLabel295,
                                                                            this.xrLine54,
                                                                            this.customLabel38,
                                                                            this.xrLabel296,
                                                                            this.xrLine55,
                                                                            this.xrLabel297,
                                                                            this.xrLabel298,
                                                                            this.xrLine56,
                                                                            this.xrLabel300,
                                                                            this.xrLabel301,
                                                                            this.xrLabel302});
            this.xrPanel25.Dpi = 100F;
            this.xrPanel25.LocationFloat = new DevExpress.Utils.PointFloat(41.31727F, 254.6665F);
            this.xrPanel25.Name = "xrPanel25";
            this.xrPanel25.SizeF = new System.Drawing.SizeF(600.599F, 117.0833F);
            #endregion

            #region "xrPictureBox29"
            // 
            // xrPictureBox29
            //
            this.xrPictureBox29.Dpi = 100F;
            this.xrPictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox29.Image")));
            this.xrPictureBox29.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox29.LocationFloat = new DevExpress.Utils.PointFloat(291.7231F, 68.32217F);
            this.xrPictureBox29.Name = "xrPictureBox29";
            this.xrPictureBox29.SizeF = new System.Drawing.SizeF(29.01105F, 18.83328F);
            #endregion

            #region "xrLabel274"
            // 
            // xrLabel274
            // 
            this.xrLabel274.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel274.Dpi = 100F;
            this.xrLabel274.LocationFloat = new DevExpress.Utils.PointFloat(425.2757F, 68.32217F);
            this.xrLabel274.Name = "xrLabel274";
            this.xrLabel274.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel274.SizeF = new System.Drawing.SizeF(46.2373F, 19.79172F);
            #endregion

            #region "xrLine51"
            // 
            // xrLine51
            // 
            this.xrLine51.Dpi = 100F;
            this.xrLine51.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 87.15527F);
            this.xrLine51.Name = "xrLine51";
            this.xrLine51.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            #endregion

            #region "xrLabel275"
            // 
            // xrLabel275
            // 
            this.xrLabel275.Dpi = 100F;
            this.xrLabel275.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 68.32217F);
            this.xrLabel275.Name = "xrLabel275";
            this.xrLabel275.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel275.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
            this.xrLabel275.Text = "φ";
            #endregion

            #region "xrLabel276"
            // 
            // xrLabel276
            // 
            this.xrLabel276.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_V_Steel_Lever", "{0:#0.000}")});
            this.xrLabel276.Dpi = 100F;
            this.xrLabel276.LocationFloat = new DevExpress.Utils.PointFloat(477.395F, 92.65557F);
            this.xrLabel276.Name = "xrLabel276";
            this.xrLabel276.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel276.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            #endregion

            #region "xrLine50"
            // 
            // xrLine50
            // 
            this.xrLine50.Dpi = 100F;
            this.xrLine50.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 88.11376F);
            this.xrLine50.Name = "xrLine50";
            this.xrLine50.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            #endregion

            #region "xrLabel277"
            // 
            // xrLabel277
            // 
            this.xrLabel277.Dpi = 100F;
            this.xrLabel277.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 69.28066F);
            this.xrLabel277.Name = "xrLabel277";
            this.xrLabel277.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel277.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
            this.xrLabel277.Text = "Ms";
            #endregion

            #region "xrLabel278"
            // 
            // xrLabel278
            // 
            this.xrLabel278.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.M_RKS", "{0:#0.000}")});
            this.xrLabel278.Dpi = 100F;
            this.xrLabel278.LocationFloat = new DevExpress.Utils.PointFloat(382.9679F, 93.61407F);
            this.xrLabel278.Name = "xrLabel278";
            this.xrLabel278.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel278.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            #endregion

            #region "xrLine49"
            // 
            // xrLine49
            // 
            this.xrLine49.Dpi = 100F;
            this.xrLine49.LocationFloat = new DevExpress.Utils.PointFloat(291.5616F, 89.07226F);
            this.xrLine49.Name = "xrLine49";
            this.xrLine49.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            #endregion

            #region "xrLabel280"
            // 
            // xrLabel280
            // 
            this.xrLabel280.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InlbMetricInBrace")});
            this.xrLabel280.Dpi = 100F;
            this.xrLabel280.LocationFloat = new DevExpress.Utils.PointFloat(333.735F, 69.28066F);
            this.xrLabel280.Name = "xrLabel280";
            this.xrLabel280.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel280.SizeF = new System.Drawing.SizeF(49.23288F, 19.79172F);
            #endregion

            #region "xrLabel281"
            // 
            // xrLabel281
            // 
            this.xrLabel281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.M_0RKS", "{0:#0.000}")});
            this.xrLabel281.Dpi = 100F;
            this.xrLabel281.LocationFloat = new DevExpress.Utils.PointFloat(291.5616F, 94.57256F);
            this.xrLabel281.Name = "xrLabel281";
            this.xrLabel281.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel281.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            #endregion

            #region "xrLine48"
            // 
            // xrLine48
            // 
            this.xrLine48.Dpi = 100F;
            this.xrLine48.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 90.03088F);
            this.xrLine48.Name = "xrLine48";
            this.xrLine48.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            #endregion

            #region "xrLabel210"
            // 
            // customLabel33
            // 
            this.customLabel33.ControlKey = "abel210";
            this.customLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNsaLabel")});
            this.customLabel33.Dpi = 100F;
            this.customLabel33.LocalizationKey = "abel210";
            this.customLabel33.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 71.19765F);
            this.customLabel33.Multiline = true;
            this.customLabel33.Name = "customLabel33";
            this.customLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel33.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
            #endregion

            #region "xrLabel282"
            // 
            // xrLabel282
            // 
            this.xrLabel282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel282.Dpi = 100F;
            this.xrLabel282.LocationFloat = new DevExpress.Utils.PointFloat(243.5735F, 70.23916F);
            this.xrLabel282.Name = "xrLabel282";
            this.xrLabel282.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel282.SizeF = new System.Drawing.SizeF(32.17249F, 19.79172F);
            #endregion

            #region "xrLabel283"
            // 
            // xrLabel283
            // 
            this.xrLabel283.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Steel_N", "{0:#0.000}")});
            this.xrLabel283.Dpi = 100F;
            this.xrLabel283.LocationFloat = new DevExpress.Utils.PointFloat(197.4002F, 95.53106F);
            this.xrLabel283.Name = "xrLabel283";
            this.xrLabel283.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel283.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            #endregion

            #region "xrLine47"
            // 
            // xrLine47
            // 
            this.xrLine47.Dpi = 100F;
            this.xrLine47.LocationFloat = new DevExpress.Utils.PointFloat(100.9618F, 90.03088F);
            this.xrLine47.Name = "xrLine47";
            this.xrLine47.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            #endregion

            #region "xrLabel207"
            // 
            // customLabel34
            // 
            this.customLabel34.ControlKey = "abel207";
            this.customLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel")});
            this.customLabel34.Dpi = 100F;
            this.customLabel34.LocalizationKey = "abel207";
            this.customLabel34.LocationFloat = new DevExpress.Utils.PointFloat(100.9618F, 71.19765F);
            this.customLabel34.Multiline = true;
            this.customLabel34.Name = "customLabel34";
            this.customLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel34.SizeF = new System.Drawing.SizeF(41.45831F, 18.83337F);
            #endregion

            #region "xrLabel284"
            // 
            // xrLabel284
            // 
            this.xrLabel284.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel284.Dpi = 100F;
            this.xrLabel284.LocationFloat = new DevExpress.Utils.PointFloat(145.1351F, 70.23916F);
            this.xrLabel284.Name = "xrLabel284";
            this.xrLabel284.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel284.SizeF = new System.Drawing.SizeF(32.17249F, 19.79172F);
            #endregion
        }
        #endregion

    }
}
