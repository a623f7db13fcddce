namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            this.xrLabel83.Dpi = 100F;
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(92.59778F, 40.99986F);
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(259.9633F, 17.99995F);
            this.xrLabel83.Text = "Horizontal Wind Design Pressure";
            // 
            // xrLabel84
            // 
            this.xrLabel84.ControlKey = "abel84";
            this.xrLabel84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Ph")});
            this.xrLabel84.Dpi = 100F;
            this.xrLabel84.LocalizationKey = "abel84";
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(33.26824F, 40.99986F);
            this.xrLabel84.Multiline = true;
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(58.61389F, 17.99995F);
            // 
            // xrLabel85
            // 
            this.xrLabel85.ControlKey = "abel85";
            this.xrLabel85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_WF_Fv")});
            this.xrLabel85.Dpi = 100F;
            this.xrLabel85.LocalizationKey = "abel85";
            this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(33.26824F, 59.00014F);
            this.xrLabel85.Multiline = true;
            this.xrLabel85.Name = "xrLabel85";
            this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel85.SizeF = new System.Drawing.SizeF(58.61389F, 17.99996F);
            // 
            // xrLabel86
            // 
            this.xrLabel86.Dpi = 100F;
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(92.59778F, 59.00014F);
            this.xrLabel86.Name = "xrLabel86";
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(259.9633F, 17.99995F);
            this.xrLabel86.Text = "Vertical Wind Design Force";
            // 
            // xrLabel87
            // 
            this.xrLabel87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Wind_Force_N", "{0:#0.00}")});
            this.xrLabel87.Dpi = 100F;
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(411.7434F, 59.00014F);
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(72.98126F, 17.99995F);
            // 
            // xrLabel88
            // 
            this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Wind_Pressure_N", "{0:#0.00}")});
            this.xrLabel88.Dpi = 100F;
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(411.3491F, 76.99992F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(72.98126F, 17.99995F);
            // 
            // xrLabel89
            // 
            this.xrLabel89.Dpi = 100F;
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(92.59778F, 76.99992F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(259.9633F, 17.99995F);
            this.xrLabel89.Text = "Vertical Wind Design Pressure";
            // 
            // xrLabel90
            // 
            this.xrLabel90.ControlKey = "abel90";
            this.xrLabel90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Pv")});
            this.xrLabel90.Dpi = 100F;
            this.xrLabel90.LocalizationKey = "abel90";
            this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(33.26824F, 76.99992F);
            this.xrLabel90.Multiline = true;
            this.xrLabel90.Name = "xrLabel90";
            this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel90.SizeF = new System.Drawing.SizeF(57.17387F, 17.99996F);
            // 
            // SubBand26
            // 
            this.SubBand26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                                           this.xrLine7,
                                                                                           this.xrLabel122,
                                                                                           this.xrLine5,
                                                                                           this.xrLabel128});
            this.SubBand26.Dpi = 100F;
            this.SubBand26.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand26.HeightF = 23.95833F;
            this.SubBand26.KeepTogether = true;
            this.SubBand26.Name = "SubBand26";
            this.SubBand26.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLine7
            // 
            this.xrLine7.Dpi = 100F;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(1.500003F, 19.20827F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(647.417F, 2.083332F);
            // 
            // xrLabel122
            // 
            this.xrLabel122.Dpi = 100F;
            this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(553.224F, 0F);
            this.xrLabel122.Name = "xrLabel122";
            this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel122.SizeF = new System.Drawing.SizeF(74.10907F, 15.70835F);
            this.xrLabel122.Text = "Reference";
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 100F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 15.92712F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(647.3333F, 2.713236F);
            // 
            // xrLabel128
            // 
            this.xrLabel128.Dpi = 100F;
            this.xrLabel128.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 0F);
            this.xrLabel128.Name = "xrLabel128";
            this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel128.SizeF = new System.Drawing.SizeF(647.2062F, 18.64036F);
            this.xrLabel128.Text = " 11. Design Proof Tension Loading";
            // 
            // DisplaywhenTension_NgraterthanZero
            // 
            this.DisplaywhenTension_NgraterthanZero.Condition = "!(([CalculationResult.Tension_N].Count) >  0)";
            this.DisplaywhenTension_NgraterthanZero.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DisplaywhenTension_NgraterthanZero.Name = "DisplaywhenTension_NgraterthanZero";
            // 
            // SubBand27
            // 
            this.SubBand27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                                           this.xrLabel969,
                                                                                           this.xrLabel919,
                                                                                           this.xrPictureBox8,
                                                                                           this.xrLabel144,
                                                                                           this.xrLabel133,
                                                                                           this.xrPictureBox5,
                                                                                           this.xrLabel401,
                                                                                           this.xrLabel135,
                                                                                           this.xrLabel136,
                                                                                           this.xrLabel137,
                                                                                           this.xrLabel138,
                                                                                           this.xrLabel139,
                                                                                           this.xrLabel140,
                                                                                           this.xrLabel141,
                                                                                           this.xrLabel142,
                                                                                           this.xrLine6,
                                                                                           this.xrLabel143});
            this.SubBand27.Dpi = 100F;
            this.SubBand27.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand27.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.SubBand27.FormattingRules.Add(this.ShowifL_SeismicNequalsCaseA);
            this.SubBand27.HeightF = 224.9794F;
            this.SubBand27.Name = "SubBand27";
            // 
            // xrLabel969
            // 
            this.xrLabel969.Dpi = 100F;
            this.xrLabel969.FormattingRules.Add(this.DemandSteelNLessThanNsaModRule);
            this.xrLabel969.LocationFloat = new DevExpress.Utils.PointFloat(132.6095F, 151.1766F);
            this.xrLabel969.Name = "xrLabel969";
            this.xrLabel969.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel969.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel969.Text = "<";
            // 
            // DemandSteelNLessThanNsaModRule
            // 
            this.DemandSteelNLessThanNsaModRule.Condition = "!([CalculationResult.Demand_Steel_N]<[CalculationResult.Nsa_Mod])";
            this.DemandSteelNLessThanNsaModRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DemandSteelNLessThanNsaModRule.Name = "DemandSteelNLessThanNsaModRule";
            // 
            // xrLabel919
            // 
            this.xrLabel919.Dpi = 100F;
            this.xrLabel919.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel919.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel919.LocationFloat = new DevExpress.Utils.PointFloat(29.12781F, 24.7082F);
            this.xrLabel919.Name = "xrLabel919";
            this.xrLabel919.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel919.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel919.StylePriority.UseTextAlignment = false;
            this.xrLabel919.Text = "ACI 318-11 D.3.3.4.3 (a)";
            this.xrLabel919.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ShowOnlyForACI31811
            // 
            this.ShowOnlyForACI31811.Condition = "([SelectedDesignMethod.Value]!=1)";
            this.ShowOnlyForACI31811.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowOnlyForACI31811.Name = "ShowOnlyForACI31811";
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.Dpi = 100F;
            this.xrPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox8.Image")));
            this.xrPictureBox8.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(58.42645F, 80.12489F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(94.97466F, 19.42158F);
            // 
            // xrLabel144
            // 
            this.xrLabel144.Dpi = 100F;
            this.xrLabel144.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 57.41659F);
            this.xrLabel144.Name = "xrLabel144";
            this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel144.SizeF = new System.Drawing.SizeF(90.78191F, 22.70829F);
            this.xrLabel144.StylePriority.UseTextAlignment = false;
            this.xrLabel144.Text = "Equations";
            this.xrLabel144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel133
            // 
            this.xrLabel133.Dpi = 100F;
            this.xrLabel133.FormattingRules.Add(this.DemandSteelNLessThanNsaModRule);
            this.xrLabel133.LocationFloat = new DevExpress.Utils.PointFloat(58.62075F, 170.9684F);
            this.xrLabel133.Name = "xrLabel133";
            this.xrLabel133.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel133.SizeF = new System.Drawing.SizeF(196.0888F, 22.70827F);
            this.xrLabel133.StylePriority.UseTextAlignment = false;
            this.xrLabel133.Text = "Ductility Check Not Satisfied\u00A0";
            this.xrLabel133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.Dpi = 100F;
            this.xrPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox5.Image")));
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(554.044F, 8.000007F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(84.61536F, 82.005F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel401
            // 
            this.xrLabel401.Dpi = 100F;
            this.xrLabel401.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel401.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel401.LocationFloat = new DevExpress.Utils.PointFloat(28.79438F, 24.7083F);
            this.xrLabel401.Name = "xrLabel401";
            this.xrLabel401.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel401.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel401.StylePriority.UseTextAlignment = false;
            this.xrLabel401.Text = "ACI 318-14 17.2.3.4.3 (a)";
            this.xrLabel401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ShowOnlyForACI31814
            // 
            this.ShowOnlyForACI31814.Condition = "([SelectedDesignMethod.Value]!=2)";
            this.ShowOnlyForACI31814.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowOnlyForACI31814.Name = "ShowOnlyForACI31814";
            // 
            // xrLabel135
            // 
            this.xrLabel135.Dpi = 100F;
            this.xrLabel135.FormattingRules.Add(this.DemandSteelNGreaterThanNsaModRule);
            this.xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(58.42645F, 170.9684F);
            this.xrLabel135.Name = "xrLabel135";
            this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel135.SizeF = new System.Drawing.SizeF(166.6762F, 22.70828F);
            this.xrLabel135.StylePriority.UseTextAlignment = false;
            this.xrLabel135.Text = "Ductility Check Satisfied\u00A0";
            this.xrLabel135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DemandSteelNGreaterThanNsaModRule
            // 
            this.DemandSteelNGreaterThanNsaModRule.Condition = "!([CalculationResult.Demand_Steel_N]>[CalculationResult.Nsa_Mod])";
            this.DemandSteelNGreaterThanNsaModRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DemandSteelNGreaterThanNsaModRule.Name = "DemandSteelNGreaterThanNsaModRule";
            // 
            // xrLabel136
            // 
            this.xrLabel136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_N", "{0:#0.0}")});
            this.xrLabel136.Dpi = 100F;
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(58.42645F, 151.1767F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(74.34591F, 19.79178F);
            // 
            // xrLabel137
            // 
            this.xrLabel137.Dpi = 100F;
            this.xrLabel137.FormattingRules.Add(this.DemandSteelNGreaterThanNsaModRule);
            this.xrLabel137.LocationFloat = new DevExpress.Utils.PointFloat(132.7722F, 151.1767F);
            this.xrLabel137.Name = "xrLabel137";
            this.xrLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel137.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel137.Text = ">";
            // 
            // xrLabel138
            // 
            this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nsa_Mod", "{0:#0.0}")});
            this.xrLabel138.Dpi = 100F;
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(150.8683F, 151.1767F);
            this.xrLabel138.Name = "xrLabel138";
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel139
            // 
            this.xrLabel139.ControlKey = "abel139";
            this.xrLabel139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "NnLabel")});
            this.xrLabel139.Dpi = 100F;
            this.xrLabel139.LocalizationKey = "abel139";
            this.xrLabel139.LocationFloat = new DevExpress.Utils.PointFloat(58.42645F, 131.3848F);
            this.xrLabel139.Multiline = true;
            this.xrLabel139.Name = "xrLabel139";
            this.xrLabel139.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel139.SizeF = new System.Drawing.SizeF(74.34591F, 19.79178F);
            // 
            // xrLabel140
            // 
            this.xrLabel140.Dpi = 100F;
            this.xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(132.7722F, 131.3848F);
            this.xrLabel140.Name = "xrLabel140";
            this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel140.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel140.Text = ">";
            // 
            // xrLabel141
            // 
            this.xrLabel141.ControlKey = "abel141";
            this.xrLabel141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "NsLabel")});
            this.xrLabel141.Dpi = 100F;
            this.xrLabel141.LocalizationKey = "abel141";
            this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(150.8683F, 131.3848F);
            this.xrLabel141.Multiline = true;
            this.xrLabel141.Name = "xrLabel141";
            this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel141.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel142
            // 
            this.xrLabel142.Dpi = 100F;
            this.xrLabel142.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel142.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 109.6765F);
            this.xrLabel142.Name = "xrLabel142";
            this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel142.SizeF = new System.Drawing.SizeF(90.78191F, 22.70829F);
            this.xrLabel142.StylePriority.UseTextAlignment = false;
            this.xrLabel142.Text = "Results";
            this.xrLabel142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine6
            // 
            this.xrLine6.Dpi = 100F;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(616.4117F, 8.250046F);
            // 
            // xrLabel143
            // 
            this.xrLabel143.Dpi = 100F;
            this.xrLabel143.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 1.999919F);
            this.xrLabel143.Name = "xrLabel143";
            this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel143.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel143.StylePriority.UseTextAlignment = false;
            this.xrLabel143.Text = "Anchor Ductility Requirements:";
            this.xrLabel143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ShowifA_GROUPINGisFalse
            // 
            this.ShowifA_GROUPINGisFalse.Condition = "[CalculationResult.A_GROUPING]!=false";
            this.ShowifA_GROUPINGisFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowifA_GROUPINGisFalse.Name = "ShowifA_GROUPINGisFalse";
            // 
            // SubBand28
            // 
            this.SubBand28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                                           this.xrLabel970,
                                                                                           this.xrLabel920,
                                                                                           this.xrLabel146,
                                                                                           this.xrPictureBox1,
                                                                                           this.xrLabel340,
                                                                                           this.xrLabel145,
                                                                                           this.xrLine8,
                                                                                           this.xrLabel317,
                                                                                           this.xrLabel322,
                                                                                           this.xrLabel323,
                                                                                           this.xrLabel324,
                                                                                           this.xrLabel325,
                                                                                           this.xrLabel326,
                                                                                           this.xrPictureBox3,
                                                                                           this.xrLabel327,
                                                                                           this.xrLabel328,
                                                                                           this.xrLabel329});
            this.SubBand28.Dpi = 100F;
            this.SubBand28.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand28.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.SubBand28.FormattingRules.Add(this.ShowifL_SeismicNequalsCaseA);
            this.SubBand28.HeightF = 241.6046F;
            this.SubBand28.Name = "SubBand28";
            // 
            // xrLabel970
            // 
            this.xrLabel970.Dpi = 100F;
            this.xrLabel970.FormattingRules.Add(this.DemandSteelNLessThanNsaModRule);
            this.xrLabel970.LocationFloat = new DevExpress.Utils.PointFloat(134.0105F, 168.8542F);
            this.xrLabel970.Name = "xrLabel970";
            this.xrLabel970.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel970.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel970.Text = "<";
            // 
            // xrLabel920
            // 
            this.xrLabel920.Dpi = 100F;
            this.xrLabel920.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel920.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel920.LocationFloat = new DevExpress.Utils.PointFloat(30.128F, 26.29152F);
            this.xrLabel920.Name = "xrLabel920";
            this.xrLabel920.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel920.SizeF = new System.Drawing.SizeF(218.9753F, 22.70829F);
            this.xrLabel920.StylePriority.UseTextAlignment = false;
            this.xrLabel920.Text = "ACI 318-11 D.3.3.4.3 (a)";
            this.xrLabel920.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel146
            // 
            this.xrLabel146.Dpi = 100F;
            this.xrLabel146.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 63.99982F);
            this.xrLabel146.Name = "xrLabel146";
            this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel146.SizeF = new System.Drawing.SizeF(90.78191F, 22.70829F);
            this.xrLabel146.StylePriority.UseTextAlignment = false;
            this.xrLabel146.Text = "Equations";
            this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 100F;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(60.46757F, 76.7081F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(102.7024F, 38.95003F);
            // 
            // xrLabel340
            // 
            this.xrLabel340.Dpi = 100F;
            this.xrLabel340.FormattingRules.Add(this.DemandSteelNLessThanNsaModRule);
            this.xrLabel340.LocationFloat = new DevExpress.Utils.PointFloat(60.30486F, 188.6461F);
            this.xrLabel340.Name = "xrLabel340";
            this.xrLabel340.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel340.SizeF = new System.Drawing.SizeF(196.0888F, 22.70827F);
            this.xrLabel340.StylePriority.UseTextAlignment = false;
            this.xrLabel340.Text = "Ductility Check Not Satisfied\u00A0";
            this.xrLabel340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel145
            // 
            this.xrLabel145.Dpi = 100F;
            this.xrLabel145.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel145.LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 3.58314F);
            this.xrLabel145.Name = "xrLabel145";
            this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel145.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel145.StylePriority.UseTextAlignment = false;
            this.xrLabel145.Text = "Anchor Ductility Requirements:";
            this.xrLabel145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine8
            // 
            this.xrLine8.Dpi = 100F;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 3F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(616.4117F, 8.250046F);
            // 
            // xrLabel317
            // 
            this.xrLabel317.Dpi = 100F;
            this.xrLabel317.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel317.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 127.3542F);
            this.xrLabel317.Name = "xrLabel317";
            this.xrLabel317.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel317.SizeF = new System.Drawing.SizeF(90.78191F, 22.70829F);
            this.xrLabel317.StylePriority.UseTextAlignment = false;
            this.xrLabel317.Text = "Results";
            this.xrLabel317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel322
            // 
            this.xrLabel322.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nsa_Mod", "{0:#0.0}")});
            this.xrLabel322.Dpi = 100F;
            this.xrLabel322.LocationFloat = new DevExpress.Utils.PointFloat(151.2424F, 168.8544F);
            this.xrLabel322.Name = "xrLabel322";
            this.xrLabel322.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel322.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel323
            // 
            this.xrLabel323.Dpi = 100F;
            this.xrLabel323.FormattingRules.Add(this.DemandSteelNGreaterThanNsaModRule);
            this.xrLabel323.LocationFloat = new DevExpress.Utils.PointFloat(133.1463F, 168.8544F);
            this.xrLabel323.Name = "xrLabel323";
            this.xrLabel323.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel323.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel323.Text = ">";
            // 
            // xrLabel324
            // 
            this.xrLabel324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_N", "{0:#0.0}")});
            this.xrLabel324.Dpi = 100F;
            this.xrLabel324.LocationFloat = new DevExpress.Utils.PointFloat(58.80053F, 168.8544F);
            this.xrLabel324.Name = "xrLabel324";
            this.xrLabel324.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel324.SizeF = new System.Drawing.SizeF(74.34591F, 19.79178F);
            // 
            // xrLabel325
            // 
            this.xrLabel325.Dpi = 100F;
            this.xrLabel325.FormattingRules.Add(this.DemandSteelNGreaterThanNsaModRule);
            this.xrLabel325.LocationFloat = new DevExpress.Utils.PointFloat(58.80555F, 188.6463F);
            this.xrLabel325.Name = "xrLabel325";
            this.xrLabel325.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel325.SizeF = new System.Drawing.SizeF(166.6762F, 22.70828F);
            this.xrLabel325.StylePriority.UseTextAlignment = false;
            this.xrLabel325.Text = "Ductility Check Satisfied\u00A0";
            this.xrLabel325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel326
            // 
            this.xrLabel326.Dpi = 100F;
            this.xrLabel326.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel326.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel326.LocationFloat = new DevExpress.Utils.PointFloat(28.7944F, 26.29152F);
            this.xrLabel326.Name = "xrLabel326";
            this.xrLabel326.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel326.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel326.StylePriority.UseTextAlignment = false;
            this.xrLabel326.Text = "ACI 318-14 17.2.3.4.3 (a)";
            this.xrLabel326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.Dpi = 100F;
            this.xrPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox3.Image")));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(554.044F, 11.25005F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(84.61536F, 82.005F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel327
            // 
            this.xrLabel327.ControlKey = "abel327";
            this.xrLabel327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "AnchorDuctilityEqu1")});
            this.xrLabel327.Dpi = 100F;
            this.xrLabel327.LocalizationKey = "abel327";
            this.xrLabel327.LocationFloat = new DevExpress.Utils.PointFloat(58.80064F, 149.0625F);
            this.xrLabel327.Multiline = true;
            this.xrLabel327.Name = "xrLabel327";
            this.xrLabel327.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel327.SizeF = new System.Drawing.SizeF(74.34591F, 19.79178F);
            // 
            // xrLabel328
            // 
            this.xrLabel328.Dpi = 100F;
            this.xrLabel328.LocationFloat = new DevExpress.Utils.PointFloat(133.1465F, 149.0625F);
            this.xrLabel328.Name = "xrLabel328";
            this.xrLabel328.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel328.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel328.Text = ">";
            // 
            // xrLabel329
            // 
            this.xrLabel329.ControlKey = "abel329";
            this.xrLabel329.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "AnchorDuctilityEqu2")});
            this.xrLabel329.Dpi = 100F;
            this.xrLabel329.LocalizationKey = "abel329";
            this.xrLabel329.LocationFloat = new DevExpress.Utils.PointFloat(151.2426F, 149.0625F);
            this.xrLabel329.Multiline = true;
            this.xrLabel329.Name = "xrLabel329";
            this.xrLabel329.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel329.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // ShowifA_GROUPINGisTrue
            // 
            this.ShowifA_GROUPINGisTrue.Condition = "[CalculationResult.A_GROUPING]!=true";
            this.ShowifA_GROUPINGisTrue.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowifA_GROUPINGisTrue.Name = "ShowifA_GROUPINGisTrue";
            // 
            // SubBand29
            // 
            this.SubBand29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                                           this.xrLabel921,
                                                                                           this.xrLabel150,
                                                                                           this.xrLabel147,
                                                                                           this.xrLine10,
                                                                                           this.xrPictureBox6,
                                                                                           this.xrLabel148,
                                                                                           this.xrPanel5,
                                                                                           this.xrPanel32});
            this.SubBand29.Dpi = 100F;
            this.SubBand29.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand29.HeightF = 752.6466F;
            this.SubBand29.Name = "SubBand29";
            // 
            // xrLabel921
            // 
            this.xrLabel921.Dpi = 100F;
            this.xrLabel921.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel921.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel921.LocationFloat = new DevExpress.Utils.PointFloat(28.91678F, 32.00012F);
            this.xrLabel921.Name = "xrLabel921";
            this.xrLabel921.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel921.SizeF = new System.Drawing.SizeF(215.0138F, 22.7083F);
            this.xrLabel921.StylePriority.UseTextAlignment = false;
            this.xrLabel921.Text = "ACI 318-11 D.5.1";
            this.xrLabel921.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel150
            // 
            this.xrLabel150.Dpi = 100F;
            this.xrLabel150.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 139.355F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(153.8396F, 23.00009F);
            this.xrLabel150.Text = "Results";
            // 
            // xrLabel147
            // 
            this.xrLabel147.Dpi = 100F;
            this.xrLabel147.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel147.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(29.58371F, 32.00009F);
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(231.4069F, 22.70829F);
            this.xrLabel147.StylePriority.UseTextAlignment = false;
            this.xrLabel147.Text = "ACI 318-14 17.4.1";
            this.xrLabel147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine10
            // 
            this.xrLine10.Dpi = 100F;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(27.33369F, 0.0001182556F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(620.5832F, 8.999999F);
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.Dpi = 100F;
            this.xrPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox6.Image")));
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 9.000015F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(86.78888F, 80.00488F);
            this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel148
            // 
            this.xrLabel148.Dpi = 100F;
            this.xrLabel148.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(28.7944F, 9.000007F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(266.3396F, 23.00009F);
            this.xrLabel148.Text = "Steel Strength:\u00A0";
            // 
            // xrPanel5
            // 
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                                          this.xrLabel923,
                                                                                          this.xrLabel149,
                                                                                          this.customLabel1,
                                                                                          this.xrLabel151,
                                                                                          this.xrLabel152,
                                                                                          this.customLabel2,
                                                                                          this.xrLabel153,
                                                                                          this.xrLabel157,
                                                                                          this.xrLabel158,
                                                                                          this.xrLabel159,
                                                                                          this.xrLabel160,
                                                                                          this.xrLabel161,
                                                                                          this.xrLabel739});
            this.xrPanel5.Dpi = 100F;
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(44.4194F, 137.355F);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(599.8625F, 79.87506F);
            // 
            // xrLabel923
            // 
            this.xrLabel923.Dpi = 100F;
            this.xrLabel923.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel923.LocationFloat = new DevExpress.Utils.PointFloat(502.4949F, 34.4165F);
            this.xrLabel923.Name = "xrLabel923";
            this.xrLabel923.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel923.SizeF = new System.Drawing.SizeF(93.72928F, 23F);
            this.xrLabel923.Text = "Table D.4.1.1";
            // 
            // xrLabel149
            // 
            this.xrLabel149.Dpi = 100F;
            this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(180.729F, 21.83314F);
            this.xrLabel149.Name = "xrLabel149";
            this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel149.SizeF = new System.Drawing.SizeF(27.15922F, 17.79176F);
            this.xrLabel149.Text = "lb";
            // 
            // customLabel1
            // 
            this.customLabel1.ControlKey = "abel37";
            this.customLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNsaLabel")});
            this.customLabel1.Dpi = 100F;
            this.customLabel1.LocalizationKey = "abel37";
            this.customLabel1.LocationFloat = new DevExpress.Utils.PointFloat(17.04817F, 21.83314F);
            this.customLabel1.Multiline = true;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel1.SizeF = new System.Drawing.SizeF(74.34591F, 17.79176F);
            // 
            // xrLabel151
            // 
            this.xrLabel151.Dpi = 100F;
            this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(92.39898F, 21.83314F);
            this.xrLabel151.Name = "xrLabel151";
            this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel151.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel151.Text = "=";
            // 
            // xrLabel152
            // 
            this.xrLabel152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Capacity_Steel_N", "{0:#0.0}")});
            this.xrLabel152.Dpi = 100F;
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(110.4948F, 21.83314F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(71.20126F, 17.79173F);
            // 
            // customLabel2
            // 
            this.customLabel2.ControlKey = "abel45";
            this.customLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                  new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel")});
            this.customLabel2.Dpi = 100F;
            this.customLabel2.LocalizationKey = "abel45";
            this.customLabel2.LocationFloat = new DevExpress.Utils.PointFloat(16.28698F, 39.62488F);
            this.customLabel2.Multiline = true;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel2.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel153
            // 
            this.xrLabel153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Demand_Steel_N", "{0:#0.0}")});
            this.xrLabel153.Dpi = 100F;
        }
    }
}
