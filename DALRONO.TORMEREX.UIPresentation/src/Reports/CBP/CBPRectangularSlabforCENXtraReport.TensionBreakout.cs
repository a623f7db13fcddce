using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DALRONO.TORMEREX.Services;
#if CHILE
using CustomControls.Interfaces;
#endif
#pragma warning disable 1591

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
    public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport));
            this.xrLabel118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_ED_Breakout")});
            this.xrLabel118.Dpi = 100F;
            this.xrLabel118.LocationFloat = new DevExpress.Utils.PointFloat(98.21066F, 43.44788F);
            this.xrLabel118.Name = "xrLabel118";
            this.xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel118.SizeF = new System.Drawing.SizeF(76.2076F, 19.79173F);
            // 
            // xrLabel42
            // 
            this.xrLabel42.Dpi = 100F;
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(76.83344F, 43.44794F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel42.Text = "=";
            // 
            // xrLabel43
            // 
            this.xrLabel43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel43.Dpi = 100F;
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(175.2628F, 43.44819F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(33.7148F, 19.79179F);
            // 
            // xrPanel1
            // 
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel692,
            this.xrLabel691,
            this.xrLabel690,
            this.xrLine8,
            this.customLabel1,
            this.xrLabel29,
            this.xrLine93,
            this.xrLabel28,
            this.xrLabel908,
            this.xrLine26,
            this.xrLabel96,
            this.xrLabel97,
            this.xrLabel279,
            this.xrLabel339,
            this.xrLine90,
            this.xrLabel54,
            this.xrLabel59,
            this.xrLabel402,
            this.xrLine25,
            this.xrLabel95,
            this.xrLine24,
            this.xrLabel90,
            this.xrLabel91,
            this.xrLabel92,
            this.xrLabel89,
            this.xrLabel87,
            this.xrLine23,
            this.xrLabel88,
            this.xrLine22,
            this.xrLabel85,
            this.xrLabel86,
            this.xrLine21,
            this.xrLabel83,
            this.xrLabel84,
            this.xrPanel31,
            this.xrLine19,
            this.xrLabel77,
            this.xrLabel78,
            this.xrLabel79,
            this.xrLine17,
            this.xrLabel73,
            this.xrLabel74,
            this.xrLine16,
            this.xrLabel71,
            this.xrLabel72,
            this.xrLabel67,
            this.xrLine14,
            this.xrLabel69,
            this.xrLabel64,
            this.xrLine13,
            this.xrLabel65,
            this.xrLabel66,
            this.xrLabel63,
            this.xrLabel61,
            this.xrLabel62,
            this.xrLine12,
            this.xrLabel60,
            this.xrLabel76,
            this.xrLabel75,
            this.xrLine18,
            this.xrLabel93});
            this.xrPanel1.Dpi = 100F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(31.29406F, 163.828F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(611.4878F, 172.2917F);
            // 
            // xrLabel692
            // 
            this.xrLabel692.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel692.Dpi = 100F;
            this.xrLabel692.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel692.LocationFloat = new DevExpress.Utils.PointFloat(355.1199F, 124.0623F);
            this.xrLabel692.Name = "xrLabel692";
            this.xrLabel692.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel692.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel691
            // 
            this.xrLabel691.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel691.Dpi = 100F;
            this.xrLabel691.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel691.LocationFloat = new DevExpress.Utils.PointFloat(466.4926F, 124.0626F);
            this.xrLabel691.Name = "xrLabel691";
            this.xrLabel691.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel691.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel690
            // 
            this.xrLabel690.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel690.Dpi = 100F;
            this.xrLabel690.LocationFloat = new DevExpress.Utils.PointFloat(146.2686F, 71.81223F);
            this.xrLabel690.Name = "xrLabel690";
            this.xrLabel690.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel690.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLine8
            // 
            this.xrLine8.Dpi = 100F;
            this.xrLine8.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(390.7136F, 142.8957F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // customLabel1
            // 
            this.customLabel1.ControlKey = "abel96";
            this.customLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNseiDLSLabel")});
            this.customLabel1.Dpi = 100F;
            this.customLabel1.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.customLabel1.LocalizationKey = "abel96";
            this.customLabel1.LocationFloat = new DevExpress.Utils.PointFloat(390.7136F, 124.0623F);
            this.customLabel1.Multiline = true;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel1.SizeF = new System.Drawing.SizeF(79.33121F, 18.83342F);
            // 
            // xrLabel29
            // 
            this.xrLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N_Anchor")});
            this.xrLabel29.Dpi = 100F;
            this.xrLabel29.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(390.7136F, 148.396F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine93
            // 
            this.xrLine93.Dpi = 100F;
            this.xrLine93.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLine93.LocationFloat = new DevExpress.Utils.PointFloat(197.7396F, 142.896F);
            this.xrLine93.Name = "xrLine93";
            this.xrLine93.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel28
            // 
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Alpha_EQ_N_Breakout", "{0:#0.00}")});
            this.xrLabel28.Dpi = 100F;
            this.xrLabel28.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(195.8666F, 148.3958F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel908
            // 
            this.xrLabel908.ControlKey = "abel908";
            this.xrLabel908.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "αeqLabel")});
            this.xrLabel908.Dpi = 100F;
            this.xrLabel908.FormattingRules.Add(this.ShowonlyforSeismic);
            this.xrLabel908.LocalizationKey = "abel908";
            this.xrLabel908.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 124.0626F);
            this.xrLabel908.Multiline = true;
            this.xrLabel908.Name = "xrLabel908";
            this.xrLabel908.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel908.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine26
            // 
            this.xrLine26.Dpi = 100F;
            this.xrLine26.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLine26.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 142.896F);
            this.xrLine26.Name = "xrLine26";
            this.xrLine26.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel96
            // 
            this.xrLabel96.ControlKey = "abel96";
            this.xrLabel96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "γNreqDLSLabel")});
            this.xrLabel96.Dpi = 100F;
            this.xrLabel96.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel96.LocalizationKey = "abel96";
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 124.0626F);
            this.xrLabel96.Multiline = true;
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(76.81723F, 18.83338F);
            // 
            // xrLabel97
            // 
            this.xrLabel97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Disp_DLS_N")});
            this.xrLabel97.Dpi = 100F;
            this.xrLabel97.FormattingRules.Add(this.ShowonlyforSeismicC2);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 148.3963F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel279
            // 
            this.xrLabel279.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Heff_P_Breakout", "{0:#0.00}")});
            this.xrLabel279.Dpi = 100F;
            this.xrLabel279.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel279.LocationFloat = new DevExpress.Utils.PointFloat(380.6348F, 96.14538F);
            this.xrLabel279.Name = "xrLabel279";
            this.xrLabel279.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel279.SizeF = new System.Drawing.SizeF(79.57153F, 18.83337F);
            // 
            // ShowHefAlternate
            // 
            this.ShowHefAlternate.Condition = "(Trim([CalculationResult.A_Heff])==Trim([CalculationResult.A_Heff_P]))";
            this.ShowHefAlternate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowHefAlternate.Name = "ShowHefAlternate";
            // 
            // xrLabel339
            // 
            this.xrLabel339.ControlKey = "abel339";
            this.xrLabel339.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "hef2Label")});
            this.xrLabel339.Dpi = 100F;
            this.xrLabel339.FormattingRules.Add(this.ShowHefAlternate);
            this.xrLabel339.LocalizationKey = "abel339";
            this.xrLabel339.LocationFloat = new DevExpress.Utils.PointFloat(382.9988F, 70.81219F);
            this.xrLabel339.Multiline = true;
            this.xrLabel339.Name = "xrLabel339";
            this.xrLabel339.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel339.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLine90
            // 
            this.xrLine90.Dpi = 100F;
            this.xrLine90.LocationFloat = new DevExpress.Utils.PointFloat(380.6348F, 90.6456F);
            this.xrLine90.Name = "xrLine90";
            this.xrLine90.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel54
            // 
            this.xrLabel54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel54.Dpi = 100F;
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(420.0932F, 71.81244F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(37.65396F, 18.83335F);
            // 
            // xrLabel59
            // 
            this.xrLabel59.ControlKey = "abel59";
            this.xrLabel59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")});
            this.xrLabel59.Dpi = 100F;
            this.xrLabel59.FormattingRules.Add(this.ShowHef);
            this.xrLabel59.LocalizationKey = "abel59";
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(381.6348F, 70.81223F);
            this.xrLabel59.Multiline = true;
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // ShowHef
            // 
            this.ShowHef.Condition = "(Trim([CalculationResult.A_Heff])!=Trim([CalculationResult.A_Heff_P]))";
            this.ShowHef.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowHef.Name = "ShowHef";
            // 
            // xrLabel402
            // 
            this.xrLabel402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Heff", "{0:#0.00}")});
            this.xrLabel402.Dpi = 100F;
            this.xrLabel402.FormattingRules.Add(this.ShowHef);
            this.xrLabel402.LocationFloat = new DevExpress.Utils.PointFloat(380.6348F, 96.14563F);
            this.xrLabel402.Name = "xrLabel402";
            this.xrLabel402.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel402.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine25
            // 
            this.xrLine25.Dpi = 100F;
            this.xrLine25.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 142.8958F);
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel95
            // 
            this.xrLabel95.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_N_Breakout_Value", "{0:#0.00}")});
            this.xrLabel95.Dpi = 100F;
            this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(103.9746F, 148.3958F);
            this.xrLabel95.Name = "xrLabel95";
            this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel95.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine24
            // 
            this.xrLine24.Dpi = 100F;
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 142.8958F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel90
            // 
            this.xrLabel90.ControlKey = "abel90";
            this.xrLabel90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NRkcLabel")});
            this.xrLabel90.Dpi = 100F;
            this.xrLabel90.LocalizationKey = "abel90";
            this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 124.0626F);
            this.xrLabel90.Multiline = true;
            this.xrLabel90.Name = "xrLabel90";
            this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel90.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // xrLabel91
            // 
            this.xrLabel91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel91.Dpi = 100F;
            this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(56.31881F, 124.0626F);
            this.xrLabel91.Name = "xrLabel91";
            this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel91.SizeF = new System.Drawing.SizeF(37.13385F, 18.83335F);
            // 
            // xrLabel92
            // 
            this.xrLabel92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_Breakout")});
            this.xrLabel92.Dpi = 100F;
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 148.3958F);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel89
            // 
            this.xrLabel89.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0.00}")});
            this.xrLabel89.Dpi = 100F;
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 95.14542F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel87
            // 
            this.xrLabel87.ControlKey = "abel87";
            this.xrLabel87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FckcylLabel")});
            this.xrLabel87.Dpi = 100F;
            this.xrLabel87.LocalizationKey = "abel87";
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(268.3282F, 70.81177F);
            this.xrLabel87.Multiline = true;
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(37.15982F, 18.83337F);
            // 
            // xrLine23
            // 
            this.xrLine23.Dpi = 100F;
            this.xrLine23.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 89.64539F);
            this.xrLine23.Name = "xrLine23";
            this.xrLine23.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel88
            // 
            this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiNMetricInBrace")});
            this.xrLabel88.Dpi = 100F;
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(305.618F, 70.81187F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(64.29007F, 18.83339F);
            // 
            // xrLine22
            // 
            this.xrLine22.Dpi = 100F;
            this.xrLine22.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 90.6456F);
            this.xrLine22.Name = "xrLine22";
            this.xrLine22.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            // 
            // xrLabel85
            // 
            this.xrLabel85.ControlKey = "abel85";
            this.xrLabel85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "K1Label")});
            this.xrLabel85.Dpi = 100F;
            this.xrLabel85.LocalizationKey = "abel85";
            this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 71.81244F);
            this.xrLabel85.Multiline = true;
            this.xrLabel85.Name = "xrLabel85";
            this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel85.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel86
            // 
            this.xrLabel86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K1_Breakout", "{0:#0.000}")});
            this.xrLabel86.Dpi = 100F;
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(197.2537F, 96.14563F);
            this.xrLabel86.Name = "xrLabel86";
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            // 
            // xrLine21
            // 
            this.xrLine21.Dpi = 100F;
            this.xrLine21.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 90.6456F);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            // 
            // xrLabel83
            // 
            this.xrLabel83.ControlKey = "abel83";
            this.xrLabel83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CcrNLabel")});
            this.xrLabel83.Dpi = 100F;
            this.xrLabel83.LocalizationKey = "abel83";
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 71.81244F);
            this.xrLabel83.Multiline = true;
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(39.42102F, 18.83335F);
            // 
            // xrLabel84
            // 
            this.xrLabel84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.C_CR_N_Breakout")});
            this.xrLabel84.Dpi = 100F;
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(105.8476F, 96.14588F);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            // 
            // xrPanel31
            // 
            this.xrPanel31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel81,
            this.xrLine20,
            this.xrLabel80,
            this.xrLabel82});
            this.xrPanel31.Dpi = 100F;
            this.xrPanel31.LocationFloat = new DevExpress.Utils.PointFloat(462.4029F, 71.81269F);
            this.xrPanel31.Name = "xrPanel31";
            this.xrPanel31.SizeF = new System.Drawing.SizeF(103.9482F, 43.16667F);
            // 
            // xrLabel81
            // 
            this.xrLabel81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetricInBrace")});
            this.xrLabel81.Dpi = 100F;
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(65.18383F, 0F);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(34.16931F, 19.79179F);
            // 
            // xrLine20
            // 
            this.xrLine20.Dpi = 100F;
            this.xrLine20.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 18.83329F);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel80
            // 
            this.xrLabel80.ControlKey = "abel80";
            this.xrLabel80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "N0RkcLabel")});
            this.xrLabel80.Dpi = 100F;
            this.xrLabel80.LocalizationKey = "abel80";
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 0F);
            this.xrLabel80.Multiline = true;
            this.xrLabel80.Name = "xrLabel80";
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(49.92987F, 18.83335F);
            // 
            // xrLabel82
            // 
            this.xrLabel82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.N_RK_0_Breakout")});
            this.xrLabel82.Dpi = 100F;
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(13.1993F, 24.33332F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine19
            // 
            this.xrLine19.Dpi = 100F;
            this.xrLine19.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 90.6456F);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel77
            // 
            this.xrLabel77.ControlKey = "abel77";
            this.xrLabel77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ScrNLabel")});
            this.xrLabel77.Dpi = 100F;
            this.xrLabel77.LocalizationKey = "abel77";
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 71.81244F);
            this.xrLabel77.Multiline = true;
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(38.59871F, 18.83335F);
            // 
            // xrLabel78
            // 
            this.xrLabel78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")});
            this.xrLabel78.Dpi = 100F;
            this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(52.31875F, 71.81244F);
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(38.85514F, 18.83335F);
            // 
            // xrLabel79
            // 
            this.xrLabel79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.S_CR_N_Breakout")});
            this.xrLabel79.Dpi = 100F;
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(14.86044F, 96.14588F);
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine17
            // 
            this.xrLine17.Dpi = 100F;
            this.xrLine17.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 39.7906F);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel73
            // 
            this.xrLabel73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_EC_Breakout", "{0:#0.000}")});
            this.xrLabel73.Dpi = 100F;
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 45.29063F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel74
            // 
            this.xrLabel74.ControlKey = "abel74";
            this.xrLabel74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNLabel")});
            this.xrLabel74.Dpi = 100F;
            this.xrLabel74.LocalizationKey = "abel74";
            this.xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(383.4012F, 20.95744F);
            this.xrLabel74.Multiline = true;
            this.xrLabel74.Name = "xrLabel74";
            this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel74.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine16
            // 
            this.xrLine16.Dpi = 100F;
            this.xrLine16.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 39.7906F);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel71
            // 
            this.xrLabel71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_RE_Breakout", "{0:#0.000}")});
            this.xrLabel71.Dpi = 100F;
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 45.29063F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel72
            // 
            this.xrLabel72.ControlKey = "abel72";
            this.xrLabel72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨreNLabel")});
            this.xrLabel72.Dpi = 100F;
            this.xrLabel72.LocalizationKey = "abel72";
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(280.9076F, 20.95744F);
            this.xrLabel72.Multiline = true;
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel67
            // 
            this.xrLabel67.ControlKey = "abel67";
            this.xrLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨsNLabel")});
            this.xrLabel67.Dpi = 100F;
            this.xrLabel67.LocalizationKey = "abel67";
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 20.9582F);
            this.xrLabel67.Multiline = true;
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine14
            // 
            this.xrLine14.Dpi = 100F;
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 39.79161F);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel69
            // 
            this.xrLabel69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_S_Breakout", "{0:#0.000}")});
            this.xrLabel69.Dpi = 100F;
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(197.0869F, 45.29165F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel64
            // 
            this.xrLabel64.ControlKey = "abel64";
            this.xrLabel64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "A0cNLabel")});
            this.xrLabel64.Dpi = 100F;
            this.xrLabel64.LocalizationKey = "abel64";
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 20.95795F);
            this.xrLabel64.Multiline = true;
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(45.84691F, 18.83335F);
            // 
            // xrLine13
            // 
            this.xrLine13.Dpi = 100F;
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 39.79136F);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel65
            // 
            this.xrLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel65.Dpi = 100F;
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(151.3839F, 20.95769F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(45.54449F, 18.83335F);
            // 
            // xrLabel66
            // 
            this.xrLabel66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_REF_Breakout")});
            this.xrLabel66.Dpi = 100F;
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(105.537F, 45.29139F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel63
            // 
            this.xrLabel63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")});
            this.xrLabel63.Dpi = 100F;
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(51.665F, 20.95846F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(45.86641F, 18.83337F);
            // 
            // xrLabel61
            // 
            this.xrLabel61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Area_ACT_Breakout")});
            this.xrLabel61.Dpi = 100F;
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 45.29165F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel62
            // 
            this.xrLabel62.ControlKey = "abel62";
            this.xrLabel62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcNLabel")});
            this.xrLabel62.Dpi = 100F;
            this.xrLabel62.LocalizationKey = "abel62";
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(15.20672F, 20.9582F);
            this.xrLabel62.Multiline = true;
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLine12
            // 
            this.xrLine12.Dpi = 100F;
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(15.20673F, 39.79161F);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel60
            // 
            this.xrLabel60.Dpi = 100F;
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(0.5449772F, 0F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(90.78188F, 20.95836F);
            this.xrLabel60.Text = "Variables";
            // 
            // xrLabel76
            // 
            this.xrLabel76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PSI_N_M_Breakout", "{0:#0.000}")});
            this.xrLabel76.Dpi = 100F;
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 45.29063F);
            this.xrLabel76.Name = "xrLabel76";
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel75
            // 
            this.xrLabel75.ControlKey = "abel75";
            this.xrLabel75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨMNLabel")});
            this.xrLabel75.Dpi = 100F;
            this.xrLabel75.LocalizationKey = "abel75";
            this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 20.95744F);
            this.xrLabel75.Multiline = true;
            this.xrLabel75.Name = "xrLabel75";
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel75.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLine18
            // 
            this.xrLine18.Dpi = 100F;
            this.xrLine18.LocationFloat = new DevExpress.Utils.PointFloat(474.4029F, 39.7906F);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel93
            // 
            this.xrLabel93.ControlKey = "abel93";
            this.xrLabel93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gamma_Phi_Mc")});
            this.xrLabel93.Dpi = 100F;
            this.xrLabel93.LocalizationKey = "abel93";
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(105.1949F, 124.0623F);
            this.xrLabel93.Multiline = true;
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(47.98314F, 18.83339F);
            // 
            // xrPictureBox10
            // 
            this.xrPictureBox10.Dpi = 100F;
            this.xrPictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox10.Image")));
            this.xrPictureBox10.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox10.LocationFloat = new DevExpress.Utils.PointFloat(32.85199F, 89.37744F);
            this.xrPictureBox10.Name = "xrPictureBox10";
            this.xrPictureBox10.SizeF = new System.Drawing.SizeF(274.1108F, 41.44077F);
            // 
            // xrLabel58
            // 
            this.xrLabel58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_ConcreteBreakout_Ref1")});
            this.xrLabel58.Dpi = 100F;
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(536.998F, 96.81803F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(101.5438F, 23F);
            // 
            // xrLabel304
            // 
            this.xrLabel304.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CEN_Tension_ConcreteBreakout_Ref2")});
            this.xrLabel304.Dpi = 100F;
            this.xrLabel304.LocationFloat = new DevExpress.Utils.PointFloat(537.8729F, 130.8179F);
            this.xrLabel304.Name = "xrLabel304";
            this.xrLabel304.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel304.SizeF = new System.Drawing.SizeF(98.96454F, 22.99998F);
            // 
            // xrPictureBox25
            // 
            this.xrPictureBox25.Dpi = 100F;
            this.xrPictureBox25.FormattingRules.Add(this.ShowonlyifCEN);
            this.xrPictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox25.Image")));
            this.xrPictureBox25.LocationFloat = new DevExpress.Utils.PointFloat(32.05643F, 130.818F);
            this.xrPictureBox25.Name = "xrPictureBox25";
            this.xrPictureBox25.SizeF = new System.Drawing.SizeF(209.4972F, 23F);
            // 
            // xrLabel51
            // 
            this.xrLabel51.Dpi = 100F;
            this.xrLabel51.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel51.FormattingRules.Add(this.ShowonlyifCEN);
        }
    }
}
