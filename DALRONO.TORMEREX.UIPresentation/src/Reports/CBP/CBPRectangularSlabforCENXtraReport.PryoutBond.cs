/*
 * Sets the position, size, data binding and formatting rules of each label and line in the pryout
 * bond section and its two sub-bands.
 */
using System.Drawing;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.Xpf.Editors;

using System.Collections.Generic;
using DALRONO.TORMEREX.BusinessLogic;


namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Only sets properties, so every control field it touches must already be created, or the
        /// first access throws.
        /// </summary>
        private void InitializeComponentPart17()
        {
            // 
            // customLabel104
            // 
            this.customLabel104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "CcrNpLabel")});
            this.customLabel104.Dpi = 100F;
            this.customLabel104.LocalizationKey = "abel87";
            this.customLabel104.LocationFloat = new DevExpress.Utils.PointFloat(381.057F, 68.81244F);
            this.customLabel104.Multiline = true;
            this.customLabel104.Name = "customLabel104";
            this.customLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel104.SizeF = new System.Drawing.SizeF(44.45834F, 18.83336F);
            // 
            // xrLine176
            // 
            this.xrLine176.Dpi = 100F;
            this.xrLine176.LocationFloat = new DevExpress.Utils.PointFloat(381.057F, 87.64569F);
            this.xrLine176.Name = "xrLine176";
            this.xrLine176.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLine169
            // 
            this.xrLine169.Dpi = 100F;
            this.xrLine169.LocationFloat = new DevExpress.Utils.PointFloat(473.0522F, 138.1036F);
            this.xrLine169.Name = "xrLine169";
            this.xrLine169.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel422
            // 
            this.xrLabel422.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_V_Pryout_Value", "{0:#0.00}")});
            this.xrLabel422.Dpi = 100F;
            this.xrLabel422.LocationFloat = new DevExpress.Utils.PointFloat(473.7549F, 144.8592F);
            this.xrLabel422.Name = "xrLabel422";
            this.xrLabel422.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel422.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel97
            // 
            this.customLabel97.ControlKey = "abel417";
            this.customLabel97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Mc")});
            this.customLabel97.Dpi = 100F;
            this.customLabel97.LocalizationKey = "abel417";
            this.customLabel97.LocationFloat = new DevExpress.Utils.PointFloat(475.0521F, 119.2702F);
            this.customLabel97.Multiline = true;
            this.customLabel97.Name = "customLabel97";
            this.customLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel97.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel438
            // 
            this.xrLabel438.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel438.Dpi = 100F;
            this.xrLabel438.LocationFloat = new DevExpress.Utils.PointFloat(527.1642F, 67.85386F);
            this.xrLabel438.Name = "xrLabel438";
            this.xrLabel438.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel438.SizeF = new System.Drawing.SizeF(33.91765F, 19.79178F);
            // 
            // xrLabel439
            // 
            this.xrLabel439.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.S_CR_NP_Pryout_BO")});
            this.xrLabel439.Dpi = 100F;
            this.xrLabel439.LocationFloat = new DevExpress.Utils.PointFloat(474.4028F, 93.14554F);
            this.xrLabel439.Name = "xrLabel439";
            this.xrLabel439.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel439.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel100
            // 
            this.customLabel100.ControlKey = "abel87";
            this.customLabel100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrNpLabel")});
            this.customLabel100.Dpi = 100F;
            this.customLabel100.LocalizationKey = "abel87";
            this.customLabel100.LocationFloat = new DevExpress.Utils.PointFloat(474.4028F, 68.81244F);
            this.customLabel100.Multiline = true;
            this.customLabel100.Name = "customLabel100";
            this.customLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel100.SizeF = new System.Drawing.SizeF(51.89539F, 18.83334F);
            // 
            // xrLine173
            // 
            this.xrLine173.Dpi = 100F;
            this.xrLine173.LocationFloat = new DevExpress.Utils.PointFloat(474.4028F, 87.64576F);
            this.xrLine173.Name = "xrLine173";
            this.xrLine173.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel440
            // 
            this.xrLabel440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.H_Eff_Prime_Pryout", "{0:#0.00}")});
            this.xrLabel440.Dpi = 100F;
            this.xrLabel440.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel440.LocationFloat = new DevExpress.Utils.PointFloat(286.9669F, 94.14543F);
            this.xrLabel440.Name = "xrLabel440";
            this.xrLabel440.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel440.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel101
            // 
            this.customLabel101.ControlKey = "abel339";
            this.customLabel101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            this.customLabel101.Dpi = 100F;
            this.customLabel101.FormattingRules.Add(this.ShowHefAlternate);
            this.customLabel101.LocalizationKey = "abel339";
            this.customLabel101.LocationFloat = new DevExpress.Utils.PointFloat(289.1635F, 68.81228F);
            this.customLabel101.Multiline = true;
            this.customLabel101.Name = "customLabel101";
            this.customLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel101.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine174
            // 
            this.xrLine174.Dpi = 100F;
            this.xrLine174.LocationFloat = new DevExpress.Utils.PointFloat(286.9669F, 88.64565F);
            this.xrLine174.Name = "xrLine174";
            this.xrLine174.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel441
            // 
            this.xrLabel441.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel441.Dpi = 100F;
            this.xrLabel441.LocationFloat = new DevExpress.Utils.PointFloat(326.4253F, 69.81224F);
            this.xrLabel441.Name = "xrLabel441";
            this.xrLabel441.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel441.SizeF = new System.Drawing.SizeF(37.65396F, 18.83335F);
            // 
            // customLabel102
            // 
            this.customLabel102.ControlKey = "abel59";
            this.customLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.customLabel102.Dpi = 100F;
            this.customLabel102.FormattingRules.Add(this.ShowHef);
            this.customLabel102.LocalizationKey = "abel59";
            this.customLabel102.LocationFloat = new DevExpress.Utils.PointFloat(287.9669F, 68.81228F);
            this.customLabel102.Multiline = true;
            this.customLabel102.Name = "customLabel102";
            this.customLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel102.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel442
            // 
            this.xrLabel442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.H_Eff_Prime_Pryout", "{0:#0.00}")});
            this.xrLabel442.Dpi = 100F;
            this.xrLabel442.FormattingRules.Add(this.ShowHef);
            this.xrLabel442.LocationFloat = new DevExpress.Utils.PointFloat(286.9669F, 94.14543F);
            this.xrLabel442.Name = "xrLabel442";
            this.xrLabel442.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel442.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine175
            // 
            this.xrLine175.Dpi = 100F;
            this.xrLine175.LocationFloat = new DevExpress.Utils.PointFloat(289.424F, 138.1036F);
            this.xrLine175.Name = "xrLine175";
            this.xrLine175.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel443
            // 
            this.xrLabel443.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K8_Pryout", "{0:#0.00}")});
            this.xrLabel443.Dpi = 100F;
            this.xrLabel443.LocationFloat = new DevExpress.Utils.PointFloat(287.551F, 143.6033F);
            this.xrLabel443.Name = "xrLabel443";
            this.xrLabel443.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel443.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel103
            // 
            this.customLabel103.ControlKey = "abel93";
            this.customLabel103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "K8Label")});
            this.customLabel103.Dpi = 100F;
            this.customLabel103.LocalizationKey = "abel93";
            this.customLabel103.LocationFloat = new DevExpress.Utils.PointFloat(288.7712F, 119.2702F);
            this.customLabel103.Multiline = true;
            this.customLabel103.Name = "customLabel103";
            this.customLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel103.SizeF = new System.Drawing.SizeF(59.06369F, 18.83337F);
            // 
            // xrLine177
            // 
            this.xrLine177.Dpi = 100F;
            this.xrLine177.LocationFloat = new DevExpress.Utils.PointFloat(197.5319F, 138.1041F);
            this.xrLine177.Name = "xrLine177";
            this.xrLine177.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel458
            // 
            this.xrLabel458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_Pryout_BO")});
            this.xrLabel458.Dpi = 100F;
            this.xrLabel458.LocationFloat = new DevExpress.Utils.PointFloat(195.659F, 143.6044F);
            this.xrLabel458.Name = "xrLabel458";
            this.xrLabel458.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel458.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine178
            // 
            this.xrLine178.Dpi = 100F;
            this.xrLine178.LocationFloat = new DevExpress.Utils.PointFloat(106.5448F, 138.1041F);
            this.xrLine178.Name = "xrLine178";
            this.xrLine178.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel105
            // 
            this.customLabel105.ControlKey = "abel90";
            this.customLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "N0RkpLabel")});
            this.customLabel105.Dpi = 100F;
            this.customLabel105.LocalizationKey = "abel90";
            this.customLabel105.LocationFloat = new DevExpress.Utils.PointFloat(106.5448F, 119.2712F);
            this.customLabel105.Multiline = true;
            this.customLabel105.Name = "customLabel105";
            this.customLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel105.SizeF = new System.Drawing.SizeF(51.45836F, 18.83338F);
            // 
            // xrLabel461
            // 
            this.xrLabel461.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel461.Dpi = 100F;
            this.xrLabel461.LocationFloat = new DevExpress.Utils.PointFloat(158.0032F, 119.2712F);
            this.xrLabel461.Name = "xrLabel461";
            this.xrLabel461.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel461.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);
            // 
            // xrLabel462
            // 
            this.xrLabel462.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_0_Pryout_BO")});
            this.xrLabel462.Dpi = 100F;
            this.xrLabel462.LocationFloat = new DevExpress.Utils.PointFloat(106.5448F, 143.6044F);
            this.xrLabel462.Name = "xrLabel462";
            this.xrLabel462.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel462.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine179
            // 
            this.xrLine179.Dpi = 100F;
            this.xrLine179.LocationFloat = new DevExpress.Utils.PointFloat(193.8534F, 87.64587F);
            this.xrLine179.Name = "xrLine179";
            this.xrLine179.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            // 
            // customLabel106
            // 
            this.customLabel106.ControlKey = "abel85";
            this.customLabel106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "τRkLabel")});
            this.customLabel106.Dpi = 100F;
            this.customLabel106.LocalizationKey = "abel85";
            this.customLabel106.LocationFloat = new DevExpress.Utils.PointFloat(193.8534F, 68.81266F);
            this.customLabel106.Multiline = true;
            this.customLabel106.Name = "customLabel106";
            this.customLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel106.SizeF = new System.Drawing.SizeF(36.50854F, 18.83337F);
            // 
            // xrLabel463
            // 
            this.xrLabel463.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Tau_RK_Pryout_BO")});
            this.xrLabel463.Dpi = 100F;
            this.xrLabel463.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 93.14563F);
            this.xrLabel463.Name = "xrLabel463";
            this.xrLabel463.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel463.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            // 
            // xrLine180
            // 
            this.xrLine180.Dpi = 100F;
            this.xrLine180.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 87.6456F);
            this.xrLine180.Name = "xrLine180";
            this.xrLine180.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            // 
            // customLabel107
            // 
            this.customLabel107.ControlKey = "abel83";
            this.customLabel107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsusLabel")});
            this.customLabel107.Dpi = 100F;
            this.customLabel107.LocalizationKey = "abel83";
            this.customLabel107.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 68.81244F);
            this.customLabel107.Multiline = true;
            this.customLabel107.Name = "customLabel107";
            this.customLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel107.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel464
            // 
            this.xrLabel464.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_SUS_Pryout_BO", "{0:#0.00}")});
            this.xrLabel464.Dpi = 100F;
            this.xrLabel464.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 93.14588F);
            this.xrLabel464.Name = "xrLabel464";
            this.xrLabel464.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel464.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            // 
            // xrLine181
            // 
            this.xrLine181.Dpi = 100F;
            this.xrLine181.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 87.6456F);
            this.xrLine181.Name = "xrLine181";
            this.xrLine181.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel108
            // 
            this.customLabel108.ControlKey = "abel77";
            this.customLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "αsusLabel")});
            this.customLabel108.Dpi = 100F;
            this.customLabel108.LocalizationKey = "abel77";
            this.customLabel108.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 68.81244F);
            this.customLabel108.Multiline = true;
            this.customLabel108.Name = "customLabel108";
            this.customLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel108.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel465
            // 
            this.xrLabel465.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_Sus_Pryout_BO", "{0:#0.00}")});
            this.xrLabel465.Dpi = 100F;
            this.xrLabel465.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 93.14588F);
            this.xrLabel465.Name = "xrLabel465";
            this.xrLabel465.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel465.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine182
            // 
            this.xrLine182.Dpi = 100F;
            this.xrLine182.LocationFloat = new DevExpress.Utils.PointFloat(381.057F, 39.79034F);
            this.xrLine182.Name = "xrLine182";
            this.xrLine182.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel468
            // 
            this.xrLabel468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_RE_Pryout_BO", "{0:#0.000}")});
            this.xrLabel468.Dpi = 100F;
            this.xrLabel468.LocationFloat = new DevExpress.Utils.PointFloat(381.057F, 45.29063F);
            this.xrLabel468.Name = "xrLabel468";
            this.xrLabel468.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel468.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel109
            // 
            this.customLabel109.ControlKey = "abel74";
            this.customLabel109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨreNaLabel")});
            this.customLabel109.Dpi = 100F;
            this.customLabel109.LocalizationKey = "abel74";
            this.customLabel109.LocationFloat = new DevExpress.Utils.PointFloat(381.057F, 19.95744F);
            this.customLabel109.Multiline = true;
            this.customLabel109.Name = "customLabel109";
            this.customLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel109.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine183
            // 
            this.xrLine183.Dpi = 100F;
            this.xrLine183.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 39.79085F);
            this.xrLine183.Name = "xrLine183";
            this.xrLine183.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel469
            // 
            this.xrLabel469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_S_Pryout_BO", "{0:#0.000}")});
            this.xrLabel469.Dpi = 100F;
            this.xrLabel469.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 45.29088F);
            this.xrLabel469.Name = "xrLabel469";
            this.xrLabel469.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel469.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel110
            // 
            this.customLabel110.ControlKey = "abel72";
            this.customLabel110.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsNaLabel")});
            this.customLabel110.Dpi = 100F;
            this.customLabel110.LocalizationKey = "abel72";
            this.customLabel110.LocationFloat = new DevExpress.Utils.PointFloat(288.9741F, 20.95769F);
            this.customLabel110.Multiline = true;
            this.customLabel110.Name = "customLabel110";
            this.customLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel110.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // customLabel111
            // 
            this.customLabel111.ControlKey = "abel67";
            this.customLabel111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨgNaLabel")});
            this.customLabel111.Dpi = 100F;
            this.customLabel111.LocalizationKey = "abel67";
            this.customLabel111.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 20.9582F);
            this.customLabel111.Multiline = true;
            this.customLabel111.Name = "customLabel111";
            this.customLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel111.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine184
            // 
            this.xrLine184.Dpi = 100F;
            this.xrLine184.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 39.79161F);
            this.xrLine184.Name = "xrLine184";
            this.xrLine184.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel470
            // 
            this.xrLabel470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_G_Pryout_BO", "{0:#0.000}")});
            this.xrLabel470.Dpi = 100F;
            this.xrLabel470.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 45.29165F);
            this.xrLabel470.Name = "xrLabel470";
            this.xrLabel470.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel470.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel112
            // 
            this.customLabel112.ControlKey = "abel64";
            this.customLabel112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "A0pNLabel")});
            this.customLabel112.Dpi = 100F;
            this.customLabel112.LocalizationKey = "abel64";
            this.customLabel112.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 20.95795F);
            this.customLabel112.Multiline = true;
            this.customLabel112.Name = "customLabel112";
            this.customLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel112.SizeF = new System.Drawing.SizeF(45.84691F, 18.83335F);
            // 
            // xrLine185
            // 
            this.xrLine185.Dpi = 100F;
            this.xrLine185.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 39.79136F);
            this.xrLine185.Name = "xrLine185";
            this.xrLine185.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel483
            // 
            this.xrLabel483.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel483.Dpi = 100F;
            this.xrLabel483.LocationFloat = new DevExpress.Utils.PointFloat(151.3839F, 20.95769F);
            this.xrLabel483.Name = "xrLabel483";
            this.xrLabel483.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel483.SizeF = new System.Drawing.SizeF(45.54449F, 18.83335F);
            // 
            // xrLabel484
            // 
            this.xrLabel484.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_REF_Pryout_BO")});
            this.xrLabel484.Dpi = 100F;
            this.xrLabel484.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 45.29139F);
            this.xrLabel484.Name = "xrLabel484";
            this.xrLabel484.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel484.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel485
            // 
            this.xrLabel485.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel485.Dpi = 100F;
            this.xrLabel485.LocationFloat = new DevExpress.Utils.PointFloat(51.665F, 20.95846F);
            this.xrLabel485.Name = "xrLabel485";
            this.xrLabel485.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel485.SizeF = new System.Drawing.SizeF(45.86641F, 18.83337F);
            // 
            // xrLabel486
            // 
            this.xrLabel486.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_ACT_Pryout_BO")});
            this.xrLabel486.Dpi = 100F;
            this.xrLabel486.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 45.29165F);
            this.xrLabel486.Name = "xrLabel486";
            this.xrLabel486.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel486.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel113
            // 
            this.customLabel113.ControlKey = "abel62";
            this.customLabel113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ApNLabel")});
            this.customLabel113.Dpi = 100F;
            this.customLabel113.LocalizationKey = "abel62";
            this.customLabel113.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 20.9582F);
            this.customLabel113.Multiline = true;
            this.customLabel113.Name = "customLabel113";
            this.customLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel113.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLine186
            // 
            this.xrLine186.Dpi = 100F;
            this.xrLine186.LocationFloat = new DevExpress.Utils.PointFloat(15.20673F, 39.79161F);
            this.xrLine186.Name = "xrLine186";
            this.xrLine186.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel488
            // 
            this.xrLabel488.Dpi = 100F;
            this.xrLabel488.LocationFloat = new DevExpress.Utils.PointFloat(0.6247997F, 9.536743E-05F);
            this.xrLabel488.Name = "xrLabel488";
            this.xrLabel488.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel488.SizeF = new System.Drawing.SizeF(90.78188F, 20.95836F);
            this.xrLabel488.Text = "Variables";
            // 
            // xrLabel489
            // 
            this.xrLabel489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_EC_Pryout_BO", "{0:#0.000}")});
            this.xrLabel489.Dpi = 100F;
            this.xrLabel489.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 45.29063F);
            this.xrLabel489.Name = "xrLabel489";
            this.xrLabel489.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel489.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel114
            // 
            this.customLabel114.ControlKey = "abel75";
            this.customLabel114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNaLabel")});
            this.customLabel114.Dpi = 100F;
            this.customLabel114.LocalizationKey = "abel75";
            this.customLabel114.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 20.95744F);
            this.customLabel114.Multiline = true;
            this.customLabel114.Name = "customLabel114";
            this.customLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel114.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine187
            // 
            this.xrLine187.Dpi = 100F;
            this.xrLine187.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 39.7906F);
            this.xrLine187.Name = "xrLine187";
            this.xrLine187.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel115
            // 
            this.customLabel115.ControlKey = "abel93";
            this.customLabel115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRkpLabel")});
            this.customLabel115.Dpi = 100F;
            this.customLabel115.LocalizationKey = "abel93";
            this.customLabel115.LocationFloat = new DevExpress.Utils.PointFloat(196.8792F, 119.2707F);
            this.customLabel115.Multiline = true;
            this.customLabel115.Name = "customLabel115";
            this.customLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel115.SizeF = new System.Drawing.SizeF(47.19684F, 18.83337F);
            // 
            // SubBand50
            // 
            this.SubBand50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                                             this.xrPanel10});
            this.SubBand50.Dpi = 100F;
            this.SubBand50.FormattingRules.Add(this.ShowonlyforSeismic);
            this.SubBand50.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand50.FormattingRules.Add(this.ShearPryoutSection2Rule);
            this.SubBand50.HeightF = 52.08346F;
            this.SubBand50.Name = "SubBand50";
            // 
            // xrPanel10
            // 
            this.xrPanel10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                            this.xrLabel437,
                                                                            this.customLabel99,
                                                                            this.xrLine172,
                                                                            this.xrLabel436,
                                                                            this.xrLabel433,
                                                                            this.xrLine171,
                                                                            this.xrLabel429,
                                                                            this.customLabel98,
                                                                            this.xrLine170,
                                                                            this.xrLabel421,
                                                                            this.xrLabel415,
                                                                            this.xrLine168,
                                                                            this.xrLabel218,
                                                                            this.xrLabel219});
            this.xrPanel10.Dpi = 100F;
            this.xrPanel10.LocationFloat = new DevExpress.Utils.PointFloat(35.26319F, 0F);
            this.xrPanel10.Name = "xrPanel10";
            this.xrPanel10.SizeF = new System.Drawing.SizeF(608.3624F, 46.25012F);
            // 
            // xrLabel437
            // 
            this.xrLabel437.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V")});
            this.xrLabel437.Dpi = 100F;
            this.xrLabel437.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel437.LocationFloat = new DevExpress.Utils.PointFloat(192.2286F, 24.33421F);
            this.xrLabel437.Name = "xrLabel437";
            this.xrLabel437.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel437.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel99
            // 
            this.customLabel99.ControlKey = "abel96";
            this.customLabel99.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVreqDLSLabel")});
            this.customLabel99.Dpi = 100F;
            this.customLabel99.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel99.LocalizationKey = "abel96";
            this.customLabel99.LocationFloat = new DevExpress.Utils.PointFloat(192.2286F, 0.0005086263F);
            this.customLabel99.Multiline = true;
            this.customLabel99.Name = "customLabel99";
            this.customLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel99.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLine172
            // 
            this.xrLine172.Dpi = 100F;
            this.xrLine172.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine172.LocationFloat = new DevExpress.Utils.PointFloat(192.2286F, 18.83392F);
            this.xrLine172.Name = "xrLine172";
            this.xrLine172.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel436
            // 
            this.xrLabel436.ControlKey = "abel436";
            this.xrLabel436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.xrLabel436.Dpi = 100F;
            this.xrLabel436.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel436.LocalizationKey = "abel436";
            this.xrLabel436.LocationFloat = new DevExpress.Utils.PointFloat(103.6925F, 0.0005086263F);
            this.xrLabel436.Multiline = true;
            this.xrLabel436.Name = "xrLabel436";
            this.xrLabel436.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel436.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel433
            // 
            this.xrLabel433.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_Pryout", "{0:#0.00}")});
            this.xrLabel433.Dpi = 100F;
            this.xrLabel433.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel433.LocationFloat = new DevExpress.Utils.PointFloat(102.4721F, 24.3337F);
            this.xrLabel433.Name = "xrLabel433";
            this.xrLabel433.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel433.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine171
            // 
            this.xrLine171.Dpi = 100F;
            this.xrLine171.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine171.LocationFloat = new DevExpress.Utils.PointFloat(104.3452F, 18.83392F);
            this.xrLine171.Name = "xrLine171";
            this.xrLine171.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel429
            // 
            this.xrLabel429.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_V_Anchor")});
            this.xrLabel429.Dpi = 100F;
            this.xrLabel429.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel429.LocationFloat = new DevExpress.Utils.PointFloat(304.3192F, 24.3337F);
            this.xrLabel429.Name = "xrLabel429";
            this.xrLabel429.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel429.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // customLabel98
            // 
            this.customLabel98.ControlKey = "abel96";
            this.customLabel98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                   new DevExpress.XtraReports.UI.XRBinding("Text", null, "γVseiDLSLabel")});
            this.customLabel98.Dpi = 100F;
            this.customLabel98.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel98.LocalizationKey = "abel96";
            this.customLabel98.LocationFloat = new DevExpress.Utils.PointFloat(304.3192F, 0F);
            this.customLabel98.Multiline = true;
            this.customLabel98.Name = "customLabel98";
            this.customLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel98.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLine170
            // 
            this.xrLine170.Dpi = 100F;
            this.xrLine170.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine170.LocationFloat = new DevExpress.Utils.PointFloat(304.3192F, 18.83341F);
            this.xrLine170.Name = "xrLine170";
            this.xrLine170.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel421
            // 
            this.xrLabel421.ControlKey = "abel421";
            this.xrLabel421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "αgapLabel")});
            this.xrLabel421.Dpi = 100F;
            this.xrLabel421.LocalizationKey = "abel421";
            this.xrLabel421.LocationFloat = new DevExpress.Utils.PointFloat(14.06615F, 0F);
            this.xrLabel421.Multiline = true;
            this.xrLabel421.Name = "xrLabel421";
            this.xrLabel421.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel421.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel415
            // 
            this.xrLabel415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_Gap_Pryout", "{0:#0.00}")});
            this.xrLabel415.Dpi = 100F;
            this.xrLabel415.LocationFloat = new DevExpress.Utils.PointFloat(12.84586F, 24.33319F);
            this.xrLabel415.Name = "xrLabel415";
            this.xrLabel415.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel415.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine168
            // 
            this.xrLine168.Dpi = 100F;
            this.xrLine168.LocationFloat = new DevExpress.Utils.PointFloat(14.71887F, 18.83341F);
            this.xrLine168.Name = "xrLine168";
            this.xrLine168.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel218
            // 
            this.xrLabel218.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel218.Dpi = 100F;
            this.xrLabel218.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel218.LocationFloat = new DevExpress.Utils.PointFloat(265.359F, 0.0005086263F);
            this.xrLabel218.Name = "xrLabel218";
            this.xrLabel218.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel218.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel219
            // 
            this.xrLabel219.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel219.Dpi = 100F;
            this.xrLabel219.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel219.LocationFloat = new DevExpress.Utils.PointFloat(375.2481F, 0.0005404155F);
            this.xrLabel219.Name = "xrLabel219";
            this.xrLabel219.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel219.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // SubBand51
            // 
            this.SubBand51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                            this.xrPanel18});
            this.SubBand51.Dpi = 100F;
            this.SubBand51.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand51.FormattingRules.Add(this.ShearPryoutSection2Rule);
            this.SubBand51.HeightF = 84.37513F;
            this.SubBand51.Name = "SubBand51";
            // 
            // xrPanel18
            // 
            this.xrPanel18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                                                                            this.xrLabel227,
                                                                            this.xrLabel490,
                                                                            this.xrLabel491,
                                                                            this.xrLabel492,
                                                                            this.xrLabel493,
                                                                            this.customLabel116,
                                                                            this.customLabel117,
                                                                            this.xrLabel494,
                                                                            this.xrLabel495,
                                                                            this.xrLabel496,
                                                                            this.xrLabel497,
                                                                            this.xrLabel507,
                                                                            this.xrLabel508});
            this.xrPanel18.Dpi = 100F;
            this.xrPanel18.LocationFloat = new DevExpress.Utils.PointFloat(34.26313F, 0F);
            this.xrPanel18.Name = "xrPanel18";
            this.xrPanel18.SizeF = new System.Drawing.SizeF(610.7148F, 79.16678F);
            // 
            // xrLabel227
            // 
            this.xrLabel227.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                                                                                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Shear_Pryout2_Ref5")});
            this.xrLabel227.Dpi = 100F;
        }
    }
}
