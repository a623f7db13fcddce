#pragma warning disable 1591

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME {
    partial class BaseMountedXtraReport {
        private void InitializeComponentPart12() {
            this.xrLabel191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nb", "{0:#0.0}")});
            this.xrLabel191.Dpi = 100F;
            this.xrLabel191.LocationFloat = new DevExpress.Utils.PointFloat(15.9407F, 148.3959F);
            this.xrLabel191.Name = "xrLabel191";
            this.xrLabel191.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel191.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel192
            // 
            this.xrLabel192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0}")});
            this.xrLabel192.Dpi = 100F;
            this.xrLabel192.LocationFloat = new DevExpress.Utils.PointFloat(290.7614F, 96.14579F);
            this.xrLabel192.Name = "xrLabel192";
            this.xrLabel192.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel192.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel10
            // 
            this.customLabel10.ControlKey = "abel87";
            this.customLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "fcLabel")});
            this.customLabel10.Dpi = 100F;
            this.customLabel10.LocalizationKey = "abel87";
            this.customLabel10.LocationFloat = new DevExpress.Utils.PointFloat(290.7614F, 71.8126F);
            this.customLabel10.Multiline = true;
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel10.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine23
            // 
            this.xrLine23.Dpi = 100F;
            this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(290.7614F, 90.64576F);
            this.xrLine23.Name = "xrLine23";
            this.xrLine23.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel193
            // 
            this.xrLabel193.Dpi = 100F;
            this.xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(334.2195F, 71.81258F);
            this.xrLabel193.Name = "xrLabel193";
            this.xrLabel193.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel193.SizeF = new System.Drawing.SizeF(33.70212F, 18.83335F);
            this.xrLabel193.Text = "(psi)";
            // 
            // xrLine22
            // 
            this.xrLine22.Dpi = 100F;
            this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(198.334F, 90.64576F);
            this.xrLine22.Name = "xrLine22";
            this.xrLine22.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            // 
            // customLabel11
            // 
            this.customLabel11.ControlKey = "abel85";
            this.customLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "λaLabel")});
            this.customLabel11.Dpi = 100F;
            this.customLabel11.LocalizationKey = "abel85";
            this.customLabel11.LocationFloat = new DevExpress.Utils.PointFloat(198.334F, 71.8126F);
            this.customLabel11.Multiline = true;
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel11.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel194
            // 
            this.xrLabel194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Lambda_A", "{0:#0.000}")});
            this.xrLabel194.Dpi = 100F;
            this.xrLabel194.LocationFloat = new DevExpress.Utils.PointFloat(198.334F, 96.14579F);
            this.xrLabel194.Name = "xrLabel194";
            this.xrLabel194.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel194.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            // 
            // xrLine21
            // 
            this.xrLine21.Dpi = 100F;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(106.9279F, 90.64576F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            // 
            // customLabel12
            // 
            this.customLabel12.ControlKey = "abel83";
            this.customLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "kcLabel")});
            this.customLabel12.Dpi = 100F;
            this.customLabel12.LocalizationKey = "abel83";
            this.customLabel12.LocationFloat = new DevExpress.Utils.PointFloat(106.9279F, 71.8126F);
            this.customLabel12.Multiline = true;
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel12.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel195
            // 
            this.xrLabel195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Kc", "{0:#0.000}")});
            this.xrLabel195.Dpi = 100F;
            this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(106.9279F, 96.14604F);
            this.xrLabel195.Name = "xrLabel195";
            this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel195.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            // 
            // xrPanel31
            // 
            this.xrPanel31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine20,
            this.customLabel13,
            this.xrLabel196,
            this.xrLabel197});
            this.xrPanel31.Dpi = 100F;
            this.xrPanel31.LocationFloat = new DevExpress.Utils.PointFloat(463.4832F, 71.81285F);
            this.xrPanel31.Name = "xrPanel31";
            this.xrPanel31.SizeF = new System.Drawing.SizeF(98.62186F, 43.16666F);
            // 
            // xrLine20
            // 
            this.xrLine20.Dpi = 100F;
            this.xrLine20.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 18.83329F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // ConcreteBreakoutCaminRule
            // 
            this.ConcreteBreakoutCaminRule.Condition = "[CalculationResult.InfinityCheckforReport] != false";
            this.ConcreteBreakoutCaminRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ConcreteBreakoutCaminRule.Name = "ConcreteBreakoutCaminRule";
            // 
            // customLabel13
            // 
            this.customLabel13.ControlKey = "abel80";
            this.customLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CaminLabel")});
            this.customLabel13.Dpi = 100F;
            this.customLabel13.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.customLabel13.LocalizationKey = "abel80";
            this.customLabel13.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 0F);
            this.customLabel13.Multiline = true;
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel13.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel196
            // 
            this.xrLabel196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel196.Dpi = 100F;
            this.xrLabel196.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel196.LocationFloat = new DevExpress.Utils.PointFloat(61.65762F, 0F);
            this.xrLabel196.Name = "xrLabel196";
            this.xrLabel196.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel196.SizeF = new System.Drawing.SizeF(24.88318F, 18.83336F);
            // 
            // xrLabel197
            // 
            this.xrLabel197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Camin", "{0:#0.000}")});
            this.xrLabel197.Dpi = 100F;
            this.xrLabel197.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel197.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 24.33332F);
            this.xrLabel197.Name = "xrLabel197";
            this.xrLabel197.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel197.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine19
            // 
            this.xrLine19.Dpi = 100F;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(15.9407F, 90.64576F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel14
            // 
            this.customLabel14.ControlKey = "abel77";
            this.customLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CacLabel")});
            this.customLabel14.Dpi = 100F;
            this.customLabel14.LocalizationKey = "abel77";
            this.customLabel14.LocationFloat = new DevExpress.Utils.PointFloat(15.9407F, 71.8126F);
            this.customLabel14.Multiline = true;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel14.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel198
            // 
            this.xrLabel198.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel198.Dpi = 100F;
            this.xrLabel198.LocationFloat = new DevExpress.Utils.PointFloat(57.399F, 71.81226F);
            this.xrLabel198.Name = "xrLabel198";
            this.xrLabel198.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel198.SizeF = new System.Drawing.SizeF(35.76046F, 18.83336F);
            // 
            // xrLabel199
            // 
            this.xrLabel199.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Cac", "{0:#0.000}")});
            this.xrLabel199.Dpi = 100F;
            this.xrLabel199.LocationFloat = new DevExpress.Utils.PointFloat(15.9407F, 96.14604F);
            this.xrLabel199.Name = "xrLabel199";
            this.xrLabel199.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel199.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine17
            // 
            this.xrLine17.Dpi = 100F;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(384.4814F, 39.79076F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel200
            // 
            this.xrLabel200.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Psi_C_N", "{0:#0.000}")});
            this.xrLabel200.Dpi = 100F;
            this.xrLabel200.LocationFloat = new DevExpress.Utils.PointFloat(384.4814F, 45.29079F);
            this.xrLabel200.Name = "xrLabel200";
            this.xrLabel200.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel200.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel15
            // 
            this.customLabel15.ControlKey = "abel74";
            this.customLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcNLabel")});
            this.customLabel15.Dpi = 100F;
            this.customLabel15.LocalizationKey = "abel74";
            this.customLabel15.LocationFloat = new DevExpress.Utils.PointFloat(384.4814F, 20.9576F);
            this.customLabel15.Multiline = true;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel15.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine16
            // 
            this.xrLine16.Dpi = 100F;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(290.0543F, 39.79101F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel201
            // 
            this.xrLabel201.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Psi_ED_N", "{0:#0.000}")});
            this.xrLabel201.Dpi = 100F;
            this.xrLabel201.LocationFloat = new DevExpress.Utils.PointFloat(290.0543F, 45.29104F);
            this.xrLabel201.Name = "xrLabel201";
            this.xrLabel201.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel201.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel16
            // 
            this.customLabel16.ControlKey = "abel72";
            this.customLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨedNLabel")});
            this.customLabel16.Dpi = 100F;
            this.customLabel16.LocalizationKey = "abel72";
            this.customLabel16.LocationFloat = new DevExpress.Utils.PointFloat(290.0543F, 20.95785F);
            this.customLabel16.Multiline = true;
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel16.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // customLabel17
            // 
            this.customLabel17.ControlKey = "abel67";
            this.customLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNLabel")});
            this.customLabel17.Dpi = 100F;
            this.customLabel17.LocalizationKey = "abel67";
            this.customLabel17.LocationFloat = new DevExpress.Utils.PointFloat(198.1672F, 20.95836F);
            this.customLabel17.Multiline = true;
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel17.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine14
            // 
            this.xrLine14.Dpi = 100F;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(198.1672F, 39.79177F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel202
            // 
            this.xrLabel202.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Psi_EC_N", "{0:#0.000}")});
            this.xrLabel202.Dpi = 100F;
            this.xrLabel202.LocationFloat = new DevExpress.Utils.PointFloat(198.1672F, 45.29181F);
            this.xrLabel202.Name = "xrLabel202";
            this.xrLabel202.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel202.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel18
            // 
            this.customLabel18.ControlKey = "abel64";
            this.customLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Anc0Label")});
            this.customLabel18.Dpi = 100F;
            this.customLabel18.LocalizationKey = "abel64";
            this.customLabel18.LocationFloat = new DevExpress.Utils.PointFloat(106.6172F, 20.95811F);
            this.customLabel18.Multiline = true;
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel18.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine13
            // 
            this.xrLine13.Dpi = 100F;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(106.6172F, 39.79152F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel203
            // 
            this.xrLabel203.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel203.Dpi = 100F;
            this.xrLabel203.LocationFloat = new DevExpress.Utils.PointFloat(148.0756F, 20.958F);
            this.xrLabel203.Name = "xrLabel203";
            this.xrLabel203.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel203.SizeF = new System.Drawing.SizeF(36.65347F, 18.83336F);
            // 
            // xrLabel204
            // 
            this.xrLabel204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Anco", "{0:#0.000}")});
            this.xrLabel204.Dpi = 100F;
            this.xrLabel204.LocationFloat = new DevExpress.Utils.PointFloat(106.6172F, 45.29155F);
            this.xrLabel204.Name = "xrLabel204";
            this.xrLabel204.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel204.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel205
            // 
            this.xrLabel205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel205.Dpi = 100F;
            this.xrLabel205.LocationFloat = new DevExpress.Utils.PointFloat(52.74527F, 20.95833F);
            this.xrLabel205.Name = "xrLabel205";
            this.xrLabel205.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel205.SizeF = new System.Drawing.SizeF(39.60808F, 18.83336F);
            // 
            // xrLabel206
            // 
            this.xrLabel206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Anc", "{0:#0.000}")});
            this.xrLabel206.Dpi = 100F;
            this.xrLabel206.LocationFloat = new DevExpress.Utils.PointFloat(16.28698F, 45.29181F);
            this.xrLabel206.Name = "xrLabel206";
            this.xrLabel206.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel206.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel19
            // 
            this.customLabel19.ControlKey = "abel62";
            this.customLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AncLabel")});
            this.customLabel19.Dpi = 100F;
            this.customLabel19.LocalizationKey = "abel62";
            this.customLabel19.LocationFloat = new DevExpress.Utils.PointFloat(16.28698F, 20.95836F);
            this.customLabel19.Multiline = true;
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel19.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLine15
            // 
            this.xrLine15.Dpi = 100F;
            this.xrLine15.LocationFloat = new DevExpress.Utils.PointFloat(16.28699F, 39.79177F);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel207
            // 
            this.xrLabel207.Dpi = 100F;
            this.xrLabel207.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel207.LocationFloat = new DevExpress.Utils.PointFloat(0.5449772F, 0F);
            this.xrLabel207.Name = "xrLabel207";
            this.xrLabel207.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel207.SizeF = new System.Drawing.SizeF(90.78188F, 20.95836F);
            this.xrLabel207.Text = "Variables";
            // 
            // xrLabel208
            // 
            this.xrLabel208.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Psi_CP_N", "{0:#0.000}")});
            this.xrLabel208.Dpi = 100F;
            this.xrLabel208.LocationFloat = new DevExpress.Utils.PointFloat(475.4831F, 45.29079F);
            this.xrLabel208.Name = "xrLabel208";
            this.xrLabel208.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel208.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel20
            // 
            this.customLabel20.ControlKey = "abel75";
            this.customLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcpNLabel")});
            this.customLabel20.Dpi = 100F;
            this.customLabel20.LocalizationKey = "abel75";
            this.customLabel20.LocationFloat = new DevExpress.Utils.PointFloat(475.4831F, 20.9576F);
            this.customLabel20.Multiline = true;
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel20.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine18
            // 
            this.xrLine18.Dpi = 100F;
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(475.4831F, 39.79076F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel209
            // 
            this.xrLabel209.Dpi = 100F;
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(106.2752F, 124.0625F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel209.Text = "φ";
            // 
            // SubBand35
            // 
            this.SubBand35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel931,
            this.xrLabel929,
            this.xrPanel33,
            this.xrPanel2,
            this.xrPictureBox63,
            this.xrLabel435,
            this.xrLine29,
            this.xrLabel434,
            this.xrLabel433,
            this.xrPictureBox62,
            this.xrLabel210});
            this.SubBand35.Dpi = 100F;
            this.SubBand35.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand35.FormattingRules.Add(this.DisplayMechanicalTensionPulloutStrength);
            this.SubBand35.HeightF = 298.4425F;
            this.SubBand35.Name = "SubBand35";
            this.SubBand35.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel931
            // 
            this.xrLabel931.Dpi = 100F;
            this.xrLabel931.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel931.LocationFloat = new DevExpress.Utils.PointFloat(550.9572F, 96.06743F);
            this.xrLabel931.Name = "xrLabel931";
            this.xrLabel931.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel931.SizeF = new System.Drawing.SizeF(89.54297F, 22.99999F);
            this.xrLabel931.Text = "Eqn. D-13";
            // 
            // xrLabel929
            // 
            this.xrLabel929.Dpi = 100F;
            this.xrLabel929.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel929.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel929.LocationFloat = new DevExpress.Utils.PointFloat(27.62782F, 33.00008F);
            this.xrLabel929.Name = "xrLabel929";
            this.xrLabel929.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel929.SizeF = new System.Drawing.SizeF(195.4201F, 22.70829F);
            this.xrLabel929.StylePriority.UseTextAlignment = false;
            this.xrLabel929.Text = "ACI 318-11 D.5.3";
            this.xrLabel929.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel33
            // 
            this.xrPanel33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel738,
            this.xrLabel872,
            this.xrLabel873,
            this.xrLabel874,
            this.xrLine30,
            this.xrLabel875,
            this.xrLabel876,
            this.xrPanel34,
            this.xrLine67,
            this.xrLabel879,
            this.xrLabel880,
            this.xrLine68,
            this.xrLabel881,
            this.xrLabel882,
            this.xrLine69,
            this.xrLabel883,
            this.xrLabel884,
            this.xrLine71,
            this.xrLabel885,
            this.xrLabel886,
            this.xrLabel887});
            this.xrPanel33.Dpi = 100F;
            this.xrPanel33.LocationFloat = new DevExpress.Utils.PointFloat(41.31727F, 141.0931F);
            this.xrPanel33.Name = "xrPanel33";
            this.xrPanel33.SizeF = new System.Drawing.SizeF(597.222F, 68.07391F);
            // 
            // xrLabel738
            // 
            this.xrLabel738.ControlKey = "abel738";
            this.xrLabel738.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NpeqLabel")});
            this.xrLabel738.Dpi = 100F;
            this.xrLabel738.FormattingRules.Add(this.ShowTensionPulloutSeismicEq);
            this.xrLabel738.LocalizationKey = "abel738";
            this.xrLabel738.LocationFloat = new DevExpress.Utils.PointFloat(110.0645F, 22.00006F);
            this.xrLabel738.Multiline = true;
            this.xrLabel738.Name = "xrLabel738";
            this.xrLabel738.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel738.SizeF = new System.Drawing.SizeF(58.30583F, 18.83336F);
            // 
            // ShowTensionPulloutSeismicEq
            // 
            this.ShowTensionPulloutSeismicEq.Condition = "!(([SelectedState.Value]==2 || [SelectedState.Value]==1 )&& [SelectedLoadState.Va" +
                "lue]!=1)";
            this.ShowTensionPulloutSeismicEq.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowTensionPulloutSeismicEq.Name = "ShowTensionPulloutSeismicEq";
            // 
            // xrLabel872
            // 
            this.xrLabel872.ControlKey = "abel872";
            this.xrLabel872.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NpcrLabel")});
            this.xrLabel872.Dpi = 100F;
            this.xrLabel872.FormattingRules.Add(this.ShowwhenCrackedState);
            this.xrLabel872.FormattingRules.Add(this.DontShowifSeismic);
            this.xrLabel872.LocalizationKey = "abel872";
            this.xrLabel872.LocationFloat = new DevExpress.Utils.PointFloat(109.9197F, 21.9998F);
            this.xrLabel872.Multiline = true;
            this.xrLabel872.Name = "xrLabel872";
            this.xrLabel872.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel872.SizeF = new System.Drawing.SizeF(58.30583F, 18.83336F);
            // 
            // ShowwhenCrackedState
            // 
            this.ShowwhenCrackedState.Condition = "[SelectedState.Value]!=1";
            this.ShowwhenCrackedState.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowwhenCrackedState.Name = "ShowwhenCrackedState";
            // 
            // DontShowifSeismic
            // 
             this.DontShowifSeismic.Condition = "[SelectedLoadState.Value]!=1";
            this.DontShowifSeismic.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DontShowifSeismic.Name = "DontShowifSeismic";
            // 
            // xrLabel873
            // 
            this.xrLabel873.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetricInBrace")});
            this.xrLabel873.Dpi = 100F;
            this.xrLabel873.LocationFloat = new DevExpress.Utils.PointFloat(253.1009F, 21.99999F);
            this.xrLabel873.Name = "xrLabel873";
            this.xrLabel873.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel873.SizeF = new System.Drawing.SizeF(34.35216F, 18.83337F);
            // 
            // xrLabel874
            // 
            this.xrLabel874.ControlKey = "abel874";
            this.xrLabel874.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "fcLabel")});
            this.xrLabel874.Dpi = 100F;
            this.xrLabel874.LocalizationKey = "abel874";
            this.xrLabel874.LocationFloat = new DevExpress.Utils.PointFloat(209.6426F, 21.99999F);
            this.xrLabel874.Multiline = true;
            this.xrLabel874.Name = "xrLabel874";
            this.xrLabel874.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel874.SizeF = new System.Drawing.SizeF(42.56555F, 18.83334F);
            // 
            // xrLine30
            // 
            this.xrLine30.Dpi = 100F;
            this.xrLine30.LocationFloat = new DevExpress.Utils.PointFloat(209.6426F, 40.83366F);
            this.xrLine30.Name = "xrLine30";
            this.xrLine30.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel875
            // 
            this.xrLabel875.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0}")});
            this.xrLabel875.Dpi = 100F;
            this.xrLabel875.LocationFloat = new DevExpress.Utils.PointFloat(209.6426F, 46.33395F);
            this.xrLabel875.Name = "xrLabel875";
            this.xrLabel875.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel875.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel876
            // 
            this.xrLabel876.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel876.Dpi = 100F;
            this.xrLabel876.LocationFloat = new DevExpress.Utils.PointFloat(166.7915F, 21.99999F);
            this.xrLabel876.Name = "xrLabel876";
            this.xrLabel876.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel876.SizeF = new System.Drawing.SizeF(27.36133F, 18.83336F);
            // 
            // xrPanel34
            // 
             this.xrPanel34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine66,
            this.xrLabel877,
            this.xrLabel878});
            this.xrPanel34.Dpi = 100F;
            this.xrPanel34.LocationFloat = new DevExpress.Utils.PointFloat(478.7802F, 21.99999F);
            this.xrPanel34.Name = "xrPanel34";
            this.xrPanel34.SizeF = new System.Drawing.SizeF(83.91486F, 43.16731F);
            // 
            // xrLine66
            // 
            this.xrLine66.Dpi = 100F;
            this.xrLine66.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLine66.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.83367F);
            this.xrLine66.Name = "xrLine66";
            this.xrLine66.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel877
            // 
            this.xrLabel877.Dpi = 100F;
            this.xrLabel877.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLabel877.LocationFloat = new DevExpress.Utils.PointFloat(1.300557F, 0F);
            this.xrLabel877.Name = "xrLabel877";
            this.xrLabel877.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel877.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel877.Text = "φseis";
            // 
            // xrLabel878
            // 
            this.xrLabel878.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Phi_Seismic", "{0:#0.000}")});
            this.xrLabel878.Dpi = 100F;
            this.xrLabel878.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.xrLabel878.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.3337F);
            this.xrLabel878.Name = "xrLabel878";
            this.xrLabel878.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel878.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine67
            // 
            this.xrLine67.Dpi = 100F;
            this.xrLine67.LocationFloat = new DevExpress.Utils.PointFloat(385.6341F, 40.83316F);
            this.xrLine67.Name = "xrLine67";
            this.xrLine67.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel879
            // 
            this.xrLabel879.Dpi = 100F;
            this.xrLabel879.LocationFloat = new DevExpress.Utils.PointFloat(385.6341F, 21.99999F);
            this.xrLabel879.Name = "xrLabel879";
            this.xrLabel879.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel879.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel879.Text = "φ";
            // 
            // xrLabel880
            // 
            this.xrLabel880.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_N_Pullout", "{0:#0.00}")});
            this.xrLabel880.Dpi = 100F;
            this.xrLabel880.LocationFloat = new DevExpress.Utils.PointFloat(385.6341F, 46.33369F);
            this.xrLabel880.Name = "xrLabel880";
            this.xrLabel880.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel880.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine68
            // 
            this.xrLine68.Dpi = 100F;
            this.xrLine68.LocationFloat = new DevExpress.Utils.PointFloat(295.4728F, 40.83316F);
            this.xrLine68.Name = "xrLine68";
            this.xrLine68.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel881
            // 
            this.xrLabel881.Dpi = 100F;
            this.xrLabel881.LocationFloat = new DevExpress.Utils.PointFloat(295.4728F, 21.99999F);
            this.xrLabel881.Name = "xrLabel881";
            this.xrLabel881.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel881.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel881.Text = "n";
            // 
            // xrLabel882
            // 
            this.xrLabel882.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.nExp", "{0:#0.000}")});
            this.xrLabel882.Dpi = 100F;
            this.xrLabel882.LocationFloat = new DevExpress.Utils.PointFloat(295.4728F, 46.33369F);
            this.xrLabel882.Name = "xrLabel882";
            this.xrLabel882.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel882.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine69
            // 
            this.xrLine69.Dpi = 100F;
            this.xrLine69.LocationFloat = new DevExpress.Utils.PointFloat(108.4856F, 40.83316F);
            this.xrLine69.Name = "xrLine69";
            this.xrLine69.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel883
            // 
            this.xrLabel883.ControlKey = "abel883";
            this.xrLabel883.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NpuncrLabel")});
            this.xrLabel883.Dpi = 100F;
            this.xrLabel883.FormattingRules.Add(this.ShowwhenUnCrackedState);
            this.xrLabel883.FormattingRules.Add(this.DontShowifSeismic);
            this.xrLabel883.LocalizationKey = "abel883";
            this.xrLabel883.LocationFloat = new DevExpress.Utils.PointFloat(109.6117F, 21.99999F);
            this.xrLabel883.Multiline = true;
            this.xrLabel883.Name = "xrLabel883";
            this.xrLabel883.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel883.SizeF = new System.Drawing.SizeF(58.30583F, 18.83336F);
            // 
            // ShowwhenUnCrackedState
            // 
            this.ShowwhenUnCrackedState.Condition = "[SelectedState.Value]!=2";
            this.ShowwhenUnCrackedState.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowwhenUnCrackedState.Name = "ShowwhenUnCrackedState";
            // 
            // xrLabel884
            // 
            this.xrLabel884.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Nominal_Pullout", "{0:#0.0}")});
            this.xrLabel884.Dpi = 100F;
            this.xrLabel884.LocationFloat = new DevExpress.Utils.PointFloat(108.4856F, 46.33319F);
            this.xrLabel884.Name = "xrLabel884";
            this.xrLabel884.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel884.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine71
            // 
            this.xrLine71.Dpi = 100F;
            this.xrLine71.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 40.83316F);
            this.xrLine71.Name = "xrLine71";
            this.xrLine71.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel885
            // 
            this.xrLabel885.ControlKey = "abel885";
            this.xrLabel885.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcPLabel")});
            this.xrLabel885.Dpi = 100F;
            this.xrLabel885.LocalizationKey = "abel885";
            this.xrLabel885.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 21.99999F);
            this.xrLabel885.Multiline = true;
            this.xrLabel885.Name = "xrLabel885";
            this.xrLabel885.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel885.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel886
            // 
            this.xrLabel886.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_CP", "{0:#0.000}")});
            this.xrLabel886.Dpi = 100F;
            this.xrLabel886.LocationFloat = new DevExpress.Utils.PointFloat(16.1555F, 46.33319F);
            this.xrLabel886.Name = "xrLabel886";
            this.xrLabel886.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel886.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel887
            // 
            this.xrLabel887.Dpi = 100F;
            this.xrLabel887.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel887.LocationFloat = new DevExpress.Utils.PointFloat(1.493645F, 0F);
            this.xrLabel887.Name = "xrLabel887";
            this.xrLabel887.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel887.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel887.Text = "Variables";
            // 
            // xrPanel2
            // 
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel932,
            this.xrLabel436,
            this.xrLabel437,
            this.xrLabel438,
            this.xrLabel439,
            this.xrLabel440,
            this.xrLabel441,
            this.xrLabel442,
            this.xrLabel443,
            this.xrLabel483,
            this.xrLabel484,
            this.xrLabel485,
            this.xrLabel486,
            this.xrLabel664});
            this.xrPanel2.Dpi = 100F;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(41.31727F, 215.9999F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(602.4897F, 82.44246F);
            // 
            // xrLabel932
            // 
            this.xrLabel932.Dpi = 100F;
            this.xrLabel932.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel932.LocationFloat = new DevExpress.Utils.PointFloat(512.8473F, 57.56287F);
            this.xrLabel932.Name = "xrLabel932";
            this.xrLabel932.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel932.SizeF = new System.Drawing.SizeF(87.61664F, 23.00003F);
            this.xrLabel932.Text = "Table D.4.1.1";
            // 
            // xrLabel436
            // 
            this.xrLabel436.ControlKey = "abel436";
            this.xrLabel436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel")});
        }
    }
}

#pragma warning restore 1591
