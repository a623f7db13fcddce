/*
 * Lays out the report's labels, lines and panels, binding them to CalculationResult bond values,
 * unit strings and visibility rules.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport
    {

        #region InitializeComponent
        /// <summary>
        /// Every control and rule it touches must already be instantiated. CheckCaminRule hides the
        /// Camin group unless InfinityCheckforReport is false.
        /// </summary>
        private void InitializeComponentPart11()
        {
            // 
            // xrLabel129
            // 
            this.xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(558.0157F, 115.0616F);
            this.xrLabel129.Name = "xrLabel129";
            this.xrLabel129.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel129.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel128
            // 
            this.xrLabel128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetricInBrace")});
            this.xrLabel128.Dpi = 100F;
            this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(213.9854F, 68.81226F);
            this.xrLabel128.Name = "xrLabel128";
            this.xrLabel128.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel128.SizeF = new System.Drawing.SizeF(65.6732F, 18.83326F);


            // 
            // xrLabel127
            // 
            this.xrLabel127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel127.Dpi = 100F;
            this.xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(150.3015F, 115.0616F);
            this.xrLabel127.Name = "xrLabel127";
            this.xrLabel127.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel127.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);


            // 
            // xrLine60
            // 
            this.xrLine60.Dpi = 100F;
            this.xrLine60.LocationFloat = new DevExpress.Utils.PointFloat(197.7396F, 133.8950F);
            this.xrLine60.Name = "xrLine60";
            this.xrLine60.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel190
            // 
            this.xrLabel190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_N_Bond_Value", "{0:#0.00}")});
            this.xrLabel190.Dpi = 100F;
            this.xrLabel190.LocationFloat = new DevExpress.Utils.PointFloat(195.8666F, 139.3952F);
            this.xrLabel190.Name = "xrLabel190";
            this.xrLabel190.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel190.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel30
            // 
            this.customLabel30.ControlKey = "abel93";
            this.customLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Mp")});
            this.customLabel30.Dpi = 100F;
            this.customLabel30.LocalizationKey = "abel93";
            this.customLabel30.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 115.0616F);
            this.customLabel30.Multiline = true;
            this.customLabel30.Name = "customLabel30";
            this.customLabel30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel30.SizeF = new System.Drawing.SizeF(55.25806F, 18.83338F);
            // 
            // xrLabel185
            // 
            this.xrLabel185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel185.Dpi = 100F;
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(424.8596F, 67.8124F);
            this.xrLabel185.Name = "xrLabel185";
            this.xrLabel185.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(36.57927F, 18.83335F);
            // 
            // xrLabel183
            // 
            this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.C_CR_NP_Bond")});
            this.xrLabel183.Dpi = 100F;
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 92.14563F);
            this.xrLabel183.Name = "xrLabel183";
            this.xrLabel183.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel16
            // 
            this.customLabel16.ControlKey = "abel87";
            this.customLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CcrNpLabel")});
            this.customLabel16.Dpi = 100F;
            this.customLabel16.LocalizationKey = "abel87";
            this.customLabel16.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 67.81244F);
            this.customLabel16.Multiline = true;
            this.customLabel16.Name = "customLabel16";
            this.customLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel16.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine49
            // 
            this.xrLine49.Dpi = 100F;
            this.xrLine49.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 86.64585F);
            this.xrLine49.Name = "xrLine49";
            this.xrLine49.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine43
            // 
            this.xrLine43.Dpi = 100F;
            this.xrLine43.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine43.LocationFloat = new DevExpress.Utils.PointFloat(487.5137F, 133.895F);
            this.xrLine43.Name = "xrLine43";
            this.xrLine43.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel11
            // 
            this.customLabel11.ControlKey = "abel96";
            this.customLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNseiDLSLabel")});
            this.customLabel11.Dpi = 100F;
            this.customLabel11.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel11.LocalizationKey = "abel96";
            this.customLabel11.LocationFloat = new DevExpress.Utils.PointFloat(487.5137F, 115.0616F);
            this.customLabel11.Multiline = true;
            this.customLabel11.Name = "customLabel11";
            this.customLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel11.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLabel163
            // 
            this.xrLabel163.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N_Anchor")});
            this.xrLabel163.Dpi = 100F;
            this.xrLabel163.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(487.5137F, 139.3953F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine44
            // 
            this.xrLine44.Dpi = 100F;
            this.xrLine44.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine44.LocationFloat = new DevExpress.Utils.PointFloat(288.5397F, 133.8955F);
            this.xrLine44.Name = "xrLine44";
            this.xrLine44.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel164
            // 
            this.xrLabel164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_N_Bond", "{0:#0.00}")});
            this.xrLabel164.Dpi = 100F;
            this.xrLabel164.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(286.6667F, 139.3953F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel170
            // 
            this.xrLabel170.ControlKey = "abel170";
            this.xrLabel170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.xrLabel170.Dpi = 100F;
            this.xrLabel170.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel170.LocalizationKey = "abel170";
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(287.887F, 115.0621F);
            this.xrLabel170.Multiline = true;
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel170.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine45
            // 
            this.xrLine45.Dpi = 100F;
            this.xrLine45.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine45.LocationFloat = new DevExpress.Utils.PointFloat(375.4231F, 133.8955F);
            this.xrLine45.Name = "xrLine45";
            this.xrLine45.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel12
            // 
            this.customLabel12.ControlKey = "abel96";
            this.customLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNreqDLSLabel")});
            this.customLabel12.Dpi = 100F;
            this.customLabel12.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel12.LocalizationKey = "abel96";
            this.customLabel12.LocationFloat = new DevExpress.Utils.PointFloat(375.4231F, 115.0621F);
            this.customLabel12.Multiline = true;
            this.customLabel12.Name = "customLabel12";
            this.customLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel12.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLabel171
            // 
            this.xrLabel171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N")});
            this.xrLabel171.Dpi = 100F;
            this.xrLabel171.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(375.4231F, 139.3958F);
            this.xrLabel171.Name = "xrLabel171";
            this.xrLabel171.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel171.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel172
            // 
            this.xrLabel172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.H_Eff_Prime_Bond", "{0:#0.00}")});
            this.xrLabel172.Dpi = 100F;
            this.xrLabel172.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(285.8535F, 93.14559F);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel13
            // 
            this.customLabel13.ControlKey = "abel339";
            this.customLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            this.customLabel13.Dpi = 100F;
            this.customLabel13.FormattingRules.Add(this.ShowHefAlternate);
            this.customLabel13.LocalizationKey = "abel339";
            this.customLabel13.LocationFloat = new DevExpress.Utils.PointFloat(288.05F, 67.81244F);
            this.customLabel13.Multiline = true;
            this.customLabel13.Name = "customLabel13";
            this.customLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel13.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine46
            // 
            this.xrLine46.Dpi = 100F;
            this.xrLine46.LocationFloat = new DevExpress.Utils.PointFloat(285.8535F, 87.64581F);
            this.xrLine46.Name = "xrLine46";
            this.xrLine46.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel175
            // 
            this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel175.Dpi = 100F;
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(325.3119F, 68.8124F);
            this.xrLabel175.Name = "xrLabel175";
            this.xrLabel175.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(37.65396F, 18.83335F);
            // 
            // customLabel14
            // 
            this.customLabel14.ControlKey = "abel59";
            this.customLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.customLabel14.Dpi = 100F;
            this.customLabel14.FormattingRules.Add(this.ShowHef);
            this.customLabel14.LocalizationKey = "abel59";
            this.customLabel14.LocationFloat = new DevExpress.Utils.PointFloat(286.8535F, 67.81244F);
            this.customLabel14.Multiline = true;
            this.customLabel14.Name = "customLabel14";
            this.customLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel14.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel176
            // 
            this.xrLabel176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Heff", "{0:#0.00}")});
            this.xrLabel176.Dpi = 100F;
            this.xrLabel176.FormattingRules.Add(this.ShowHef);
            this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(285.8535F, 93.14559F);
            this.xrLabel176.Name = "xrLabel176";
            this.xrLabel176.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel176.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine47
            // 
            this.xrLine47.Dpi = 100F;
            this.xrLine47.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 133.8958F);
            this.xrLine47.Name = "xrLine47";
            this.xrLine47.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel177
            // 
            this.xrLabel177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_Bond")});
            this.xrLabel177.Dpi = 100F;
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(103.9746F, 139.3958F);
            this.xrLabel177.Name = "xrLabel177";
            this.xrLabel177.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine48
            // 
            this.xrLine48.Dpi = 100F;
            this.xrLine48.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 133.8958F);
            this.xrLine48.Name = "xrLine48";
            this.xrLine48.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel15
            // 
            this.customLabel15.ControlKey = "abel90";
            this.customLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "N0RkpLabel")});
            this.customLabel15.Dpi = 100F;
            this.customLabel15.LocalizationKey = "abel90";
            this.customLabel15.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 115.0626F);
            this.customLabel15.Multiline = true;
            this.customLabel15.Name = "customLabel15";
            this.customLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel15.SizeF = new System.Drawing.SizeF(51.45836F, 18.83338F);
            // 
            // xrLabel179
            // 
            this.xrLabel179.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel179.Dpi = 100F;
            this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(66.31881F, 115.0626F);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel179.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);
            // 
            // xrLabel180
            // 
            this.xrLabel180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_0_Bond")});
            this.xrLabel180.Dpi = 100F;
            this.xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 139.3958F);
            this.xrLabel180.Name = "xrLabel180";
            this.xrLabel180.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel180.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine50
            // 
            this.xrLine50.Dpi = 100F;
            this.xrLine50.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 86.6456F);
            this.xrLine50.Name = "xrLine50";
            this.xrLine50.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            // 
            // customLabel17
            // 
            this.customLabel17.ControlKey = "abel85";
            this.customLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "τRkLabel")});
            this.customLabel17.Dpi = 100F;
            this.customLabel17.LocalizationKey = "abel85";
            this.customLabel17.LocationFloat = new DevExpress.Utils.PointFloat(183.5613F, 67.81217F);
            this.customLabel17.Multiline = true;
            this.customLabel17.Name = "customLabel17";
            this.customLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel17.SizeF = new System.Drawing.SizeF(37.4877F, 18.83337F);
            // 
            // xrLabel186
            // 
            this.xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tau_RK")});
            this.xrLabel186.Dpi = 100F;
            this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 92.14563F);
            this.xrLabel186.Name = "xrLabel186";
            this.xrLabel186.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel186.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            // 
            // xrLine51
            // 
            this.xrLine51.Dpi = 100F;
            this.xrLine51.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 86.6456F);
            this.xrLine51.Name = "xrLine51";
            this.xrLine51.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            // 
            // customLabel18
            // 
            this.customLabel18.ControlKey = "abel83";
            this.customLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsusLabel")});
            this.customLabel18.Dpi = 100F;
            this.customLabel18.LocalizationKey = "abel83";
            this.customLabel18.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 67.81244F);
            this.customLabel18.Multiline = true;
            this.customLabel18.Name = "customLabel18";
            this.customLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel18.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel187
            // 
            this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_SUS_Bond", "{0:#0.00}")});
            this.xrLabel187.Dpi = 100F;
            this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 92.14588F);
            this.xrLabel187.Name = "xrLabel187";
            this.xrLabel187.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel187.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            // 
            // xrPanel7
            // 
            this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine52,
            this.customLabel19,
            this.xrLabel188,
            this.xrLabel189});
            this.xrPanel7.Dpi = 100F;
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(462.4029F, 67.81269F);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(103.9482F, 43.16667F);

            // 
            // xrLine52
            // 
            this.xrLine52.Dpi = 100F;
            this.xrLine52.FormattingRules.Add(this.CheckCaminRule);
            this.xrLine52.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 18.83329F);
            this.xrLine52.Name = "xrLine52";
            this.xrLine52.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // CheckCaminRule
            // 
            this.CheckCaminRule.Condition = "[CalculationResult.InfinityCheckforReport] != false";
            this.CheckCaminRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.CheckCaminRule.Name = "CheckCaminRule";
            // 
            // customLabel19
            // 
            this.customLabel19.ControlKey = "abel80";
            this.customLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CminLabel")});
            this.customLabel19.Dpi = 100F;
            this.customLabel19.FormattingRules.Add(this.CheckCaminRule);
            this.customLabel19.LocalizationKey = "abel80";
            this.customLabel19.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 0F);
            this.customLabel19.Multiline = true;
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel19.SizeF = new System.Drawing.SizeF(49.92987F, 18.83335F);
            // 
            // xrLabel188
            // 
            this.xrLabel188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel188.Dpi = 100F;
            this.xrLabel188.FormattingRules.Add(this.CheckCaminRule);
            this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(63.65764F, 0F);
            this.xrLabel188.Name = "xrLabel188";
            this.xrLabel188.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel188.SizeF = new System.Drawing.SizeF(36.57927F, 18.83335F);
            // 
            // xrLabel189
            // 
            this.xrLabel189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Camin")});
            this.xrLabel189.Dpi = 100F;
            this.xrLabel189.FormattingRules.Add(this.CheckCaminRule);
            this.xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 24.33332F);
            this.xrLabel189.Name = "xrLabel189";
            this.xrLabel189.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel189.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine53
            // 
            this.xrLine53.Dpi = 100F;
            this.xrLine53.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 86.6456F);
            this.xrLine53.Name = "xrLine53";
            this.xrLine53.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel20
            // 
            this.customLabel20.ControlKey = "abel77";
            this.customLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αsusLabel")});
            this.customLabel20.Dpi = 100F;
            this.customLabel20.LocalizationKey = "abel77";
            this.customLabel20.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 67.81244F);
            this.customLabel20.Multiline = true;
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel20.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel191
            // 
            this.xrLabel191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_Sus_Bond", "{0:#0.00}")});
            this.xrLabel191.Dpi = 100F;
            this.xrLabel191.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 92.14588F);
            this.xrLabel191.Name = "xrLabel191";
            this.xrLabel191.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel191.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine54
            // 
            this.xrLine54.Dpi = 100F;
            this.xrLine54.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 39.7906F);
            this.xrLine54.Name = "xrLine54";
            this.xrLine54.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel192
            // 
            this.xrLabel192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_RE_Bond", "{0:#0.000}")});
            this.xrLabel192.Dpi = 100F;
            this.xrLabel192.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 45.29063F);
            this.xrLabel192.Name = "xrLabel192";
            this.xrLabel192.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel192.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel21
            // 
            this.customLabel21.ControlKey = "abel74";
            this.customLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨreNaLabel")});
            this.customLabel21.Dpi = 100F;
            this.customLabel21.LocalizationKey = "abel74";
            this.customLabel21.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 20.95744F);
            this.customLabel21.Multiline = true;
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel21.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine55
            // 
            this.xrLine55.Dpi = 100F;
            this.xrLine55.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 39.79085F);
            this.xrLine55.Name = "xrLine55";
            this.xrLine55.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel193
            // 
            this.xrLabel193.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_S_Bond", "{0:#0.000}")});
            this.xrLabel193.Dpi = 100F;
            this.xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 45.29088F);
            this.xrLabel193.Name = "xrLabel193";
            this.xrLabel193.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel193.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel22
            // 
            this.customLabel22.ControlKey = "abel72";
            this.customLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsNaLabel")});
            this.customLabel22.Dpi = 100F;
            this.customLabel22.LocalizationKey = "abel72";
            this.customLabel22.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 20.95769F);
            this.customLabel22.Multiline = true;
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel22.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // customLabel23
            // 
            this.customLabel23.ControlKey = "abel67";
            this.customLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨgNaLabel")});
            this.customLabel23.Dpi = 100F;
            this.customLabel23.LocalizationKey = "abel67";
            this.customLabel23.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 20.9582F);
            this.customLabel23.Multiline = true;
            this.customLabel23.Name = "customLabel23";
            this.customLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel23.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine56
            // 
            this.xrLine56.Dpi = 100F;
            this.xrLine56.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 39.79161F);
            this.xrLine56.Name = "xrLine56";
            this.xrLine56.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel194
            // 
            this.xrLabel194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_G_Bond", "{0:#0.000}")});
            this.xrLabel194.Dpi = 100F;
            this.xrLabel194.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 45.29165F);
            this.xrLabel194.Name = "xrLabel194";
            this.xrLabel194.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel194.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel24
            // 
            this.customLabel24.ControlKey = "abel64";
            this.customLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "A0pNLabel")});
            this.customLabel24.Dpi = 100F;
            this.customLabel24.LocalizationKey = "abel64";
            this.customLabel24.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 20.95795F);
            this.customLabel24.Multiline = true;
            this.customLabel24.Name = "customLabel24";
            this.customLabel24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel24.SizeF = new System.Drawing.SizeF(45.84691F, 18.83335F);
            // 
            // xrLine57
            // 
            this.xrLine57.Dpi = 100F;
            this.xrLine57.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 39.79136F);
            this.xrLine57.Name = "xrLine57";
            this.xrLine57.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel195
            // 
            this.xrLabel195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel195.Dpi = 100F;
            this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(151.3839F, 20.95769F);
            this.xrLabel195.Name = "xrLabel195";
            this.xrLabel195.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel195.SizeF = new System.Drawing.SizeF(45.54449F, 18.83335F);

            // 
            // xrLabel196
            // 
            this.xrLabel196.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_REF_Bond")});
            this.xrLabel196.Dpi = 100F;
            this.xrLabel196.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 45.29139F);
            this.xrLabel196.Name = "xrLabel196";
            this.xrLabel196.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel196.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel197
            // 
            this.xrLabel197.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel197.Dpi = 100F;
            this.xrLabel197.LocationFloat = new DevExpress.Utils.PointFloat(51.665F, 20.95846F);
            this.xrLabel197.Name = "xrLabel197";
            this.xrLabel197.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel197.SizeF = new System.Drawing.SizeF(45.86641F, 18.83337F);
            // 
            // xrLabel198
            // 
            this.xrLabel198.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_ACT_Bond")});
            this.xrLabel198.Dpi = 100F;
            this.xrLabel198.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 45.29165F);
            this.xrLabel198.Name = "xrLabel198";
            this.xrLabel198.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel198.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel25
            // 
            this.customLabel25.ControlKey = "abel62";
            this.customLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ApNLabel")});
            this.customLabel25.Dpi = 100F;
            this.customLabel25.LocalizationKey = "abel62";
            this.customLabel25.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 20.9582F);
            this.customLabel25.Multiline = true;
            this.customLabel25.Name = "customLabel25";
            this.customLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel25.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLine58
            // 
            this.xrLine58.Dpi = 100F;
            this.xrLine58.LocationFloat = new DevExpress.Utils.PointFloat(15.20673F, 39.79161F);
            this.xrLine58.Name = "xrLine58";
            this.xrLine58.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel199
            // 
            this.xrLabel199.Dpi = 100F;
            this.xrLabel199.LocationFloat = new DevExpress.Utils.PointFloat(0.5449772F, 0F);
            this.xrLabel199.Name = "xrLabel199";
            this.xrLabel199.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel199.SizeF = new System.Drawing.SizeF(90.78188F, 20.95836F);
            this.xrLabel199.Text = "Variables";
            // 
            // xrLabel200
            // 
            this.xrLabel200.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_EC_Bond", "{0:#0.000}")});
            this.xrLabel200.Dpi = 100F;
            this.xrLabel200.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 45.29063F);
            this.xrLabel200.Name = "xrLabel200";
            this.xrLabel200.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel200.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel26
            // 
            this.customLabel26.ControlKey = "abel75";
            this.customLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNaLabel")});
            this.customLabel26.Dpi = 100F;
            this.customLabel26.LocalizationKey = "abel75";
            this.customLabel26.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 20.95744F);
            this.customLabel26.Multiline = true;
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel26.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine59
            // 
            this.xrLine59.Dpi = 100F;
            this.xrLine59.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 39.7906F);
            this.xrLine59.Name = "xrLine59";
            this.xrLine59.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel27
            // 
            this.customLabel27.ControlKey = "abel93";
            this.customLabel27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRkpLabel")});
            this.customLabel27.Dpi = 100F;
            this.customLabel27.LocalizationKey = "abel93";
            this.customLabel27.LocationFloat = new DevExpress.Utils.PointFloat(105.1949F, 115.0621F);
            this.customLabel27.Multiline = true;
            this.customLabel27.Name = "customLabel27";
            this.customLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel27.SizeF = new System.Drawing.SizeF(55.25806F, 18.83338F);
            // 
            // xrPanel8
            // 
            this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel201,
            this.xrLabel202,
            this.xrLabel203,
            this.xrLabel204,
            this.customLabel28,
            this.xrLabel205,
            this.customLabel29,
            this.xrLabel206,
            this.xrLabel207,
            this.xrLabel208,
            this.xrLabel209,
            this.xrLabel210,
            this.xrLabel211});
            this.xrPanel8.Dpi = 100F;
            this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(34.26316F, 312.5375F);
            this.xrPanel8.Name = "xrPanel8";
            this.xrPanel8.SizeF = new System.Drawing.SizeF(608.4065F, 81.74979F);
            // 
            // xrLabel201
            // 
            this.xrLabel201.Dpi = 100F;
            this.xrLabel201.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.656044F);
            this.xrLabel201.Name = "xrLabel201";
            this.xrLabel201.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel201.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel201.Text = "Results";
            // 
            // xrLabel202
            // 
            this.xrLabel202.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RD_Bond")});
            this.xrLabel202.Dpi = 100F;
            this.xrLabel202.LocationFloat = new DevExpress.Utils.PointFloat(98.54415F, 23.65621F);
            this.xrLabel202.Name = "xrLabel202";
            this.xrLabel202.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel202.SizeF = new System.Drawing.SizeF(72.71528F, 19.79176F);
            // 
            // xrLabel203
            // 
            this.xrLabel203.Dpi = 100F;
            this.xrLabel203.LocationFloat = new DevExpress.Utils.PointFloat(76.83345F, 23.65615F);
            this.xrLabel203.Name = "xrLabel203";
            this.xrLabel203.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel203.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel203.Text = "=";
            // 
            // xrLabel204
            // 
            this.xrLabel204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel204.Dpi = 100F;
            this.xrLabel204.LocationFloat = new DevExpress.Utils.PointFloat(172.456F, 23.65608F);
            this.xrLabel204.Name = "xrLabel204";
            this.xrLabel204.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel204.SizeF = new System.Drawing.SizeF(34.16931F, 19.79179F);
            // 
            // customLabel28
            // 
            this.customLabel28.ControlKey = "abel103";
            this.customLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRdpLabel")});
            this.customLabel28.Dpi = 100F;
            this.customLabel28.LocalizationKey = "abel103";
            this.customLabel28.LocationFloat = new DevExpress.Utils.PointFloat(14.25187F, 23.65615F);
            this.customLabel28.Multiline = true;
            this.customLabel28.Name = "customLabel28";
            this.customLabel28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel28.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel205
            // 
            this.xrLabel205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_Bond_Ref3")});
            this.xrLabel205.Dpi = 100F;
        }
        #endregion
    }
}
