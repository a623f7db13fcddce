/*
 * Lays out report controls, binds them to calculation results formatted to three decimals, and
 * attaches visibility rules for the tension-shear interaction section.
 */
#region Using Directives

using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using DevExpress.XtraReports.UI;
using System.Collections.Concurrent;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic;
using System.Windows.Media.Media3D;
using System.Windows;
using Brushes = System.Windows.Media.Brushes;
using Rectangle = System.Drawing.Rectangle;

#endregion

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport : XtraReport
    {
        /// <summary>
        /// The interaction check compares DCR_Interaction with 1: above 1 shows "&gt;" and hides
        /// "OK"; otherwise "≤" and "OK" show.
        /// </summary>
        private void InitializeComponentPart22()
        {
            this.xrLabel821.Text = "φ";
            this.xrLine163.Dpi = 100F;
            this.xrLine163.LocationFloat = new DevExpress.Utils.PointFloat(101.4178F, 126.5287F);
            this.xrLine163.Name = "xrLine163";
            this.xrLine163.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel823.ControlKey = "abel823";
            this.xrLabel823.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "kcpLabel")
            });
            this.xrLabel823.Dpi = 100F;
            this.xrLabel823.LocalizationKey = "abel823";
            this.xrLabel823.LocationFloat = new DevExpress.Utils.PointFloat(101.4178F, 107.6953F);
            this.xrLabel823.Multiline = true;
            this.xrLabel823.Name = "xrLabel823";
            this.xrLabel823.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel823.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel824.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.K_CP", "{0:#0.000}")
            });
            this.xrLabel824.Dpi = 100F;
            this.xrLabel824.LocationFloat = new DevExpress.Utils.PointFloat(101.4178F, 132.0285F);
            this.xrLabel824.Name = "xrLabel824";
            this.xrLabel824.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel824.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine164.Dpi = 100F;
            this.xrLine164.LocationFloat = new DevExpress.Utils.PointFloat(370.109F, 73.02863F);
            this.xrLine164.Name = "xrLine164";
            this.xrLine164.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel825.ControlKey = "abel825";
            this.xrLabel825.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨgNaLabel")
            });
            this.xrLabel825.Dpi = 100F;
            this.xrLabel825.LocalizationKey = "abel825";
            this.xrLabel825.LocationFloat = new DevExpress.Utils.PointFloat(370.109F, 54.19521F);
            this.xrLabel825.Multiline = true;
            this.xrLabel825.Name = "xrLabel825";
            this.xrLabel825.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel825.SizeF = new System.Drawing.SizeF(63.01289F, 18.83334F);
            this.xrLabel826.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_PSI_G_NA", "{0:#0.000}")
            });
            this.xrLabel826.Dpi = 100F;
            this.xrLabel826.LocationFloat = new DevExpress.Utils.PointFloat(370.109F, 78.5284F);
            this.xrLabel826.Name = "xrLabel826";
            this.xrLabel826.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel826.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine165.Dpi = 100F;
            this.xrLine165.LocationFloat = new DevExpress.Utils.PointFloat(276.8812F, 73.02863F);
            this.xrLine165.Name = "xrLine165";
            this.xrLine165.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel827.ControlKey = "abel827";
            this.xrLabel827.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "HefLabel")
            });
            this.xrLabel827.Dpi = 100F;
            this.xrLabel827.FormattingRules.Add(this.ShowHef);
            this.xrLabel827.LocalizationKey = "abel827";
            this.xrLabel827.LocationFloat = new DevExpress.Utils.PointFloat(276.8812F, 54.19521F);
            this.xrLabel827.Multiline = true;
            this.xrLabel827.Name = "xrLabel827";
            this.xrLabel827.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel827.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel828.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")
            });
            this.xrLabel828.Dpi = 100F;
            this.xrLabel828.LocationFloat = new DevExpress.Utils.PointFloat(320.3394F, 54.19521F);
            this.xrLabel828.Name = "xrLabel828";
            this.xrLabel828.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel828.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            this.xrLabel829.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_A_Heff_P", "{0:#0.000}")
            });
            this.xrLabel829.Dpi = 100F;
            this.xrLabel829.FormattingRules.Add(this.ShowHef);
            this.xrLabel829.LocationFloat = new DevExpress.Utils.PointFloat(276.8812F, 78.5284F);
            this.xrLabel829.Name = "xrLabel829";
            this.xrLabel829.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel829.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel830.ControlKey = "abel830";
            this.xrLabel830.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ANaLabel")
            });
            this.xrLabel830.Dpi = 100F;
            this.xrLabel830.LocalizationKey = "abel830";
            this.xrLabel830.LocationFloat = new DevExpress.Utils.PointFloat(11.69329F, 2.091248F);
            this.xrLabel830.Multiline = true;
            this.xrLabel830.Name = "xrLabel830";
            this.xrLabel830.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel830.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            this.xrLine166.Dpi = 100F;
            this.xrLine166.LocationFloat = new DevExpress.Utils.PointFloat(11.69332F, 20.92466F);
            this.xrLine166.Name = "xrLine166";
            this.xrLine166.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel831.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetric")
            });
            this.xrLabel831.Dpi = 100F;
            this.xrLabel831.LocationFloat = new DevExpress.Utils.PointFloat(48.15167F, 2.091248F);
            this.xrLabel831.Name = "xrLabel831";
            this.xrLabel831.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel831.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            this.xrLabel832.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Ana", "{0:#0.000}")
            });
            this.xrLabel832.Dpi = 100F;
            this.xrLabel832.LocationFloat = new DevExpress.Utils.PointFloat(11.69329F, 26.42444F);
            this.xrLabel832.Name = "xrLabel832";
            this.xrLabel832.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel832.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel833.ControlKey = "abel833";
            this.xrLabel833.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ANa0Label")
            });
            this.xrLabel833.Dpi = 100F;
            this.xrLabel833.LocalizationKey = "abel833";
            this.xrLabel833.LocationFloat = new DevExpress.Utils.PointFloat(104.0237F, 1.091288F);
            this.xrLabel833.Multiline = true;
            this.xrLabel833.Name = "xrLabel833";
            this.xrLabel833.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel833.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLine167.Dpi = 100F;
            this.xrLine167.LocationFloat = new DevExpress.Utils.PointFloat(104.0237F, 20.92415F);
            this.xrLine167.Name = "xrLine167";
            this.xrLine167.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel834.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace")
            });
            this.xrLabel834.Dpi = 100F;
            this.xrLabel834.LocationFloat = new DevExpress.Utils.PointFloat(145.482F, 2.090738F);
            this.xrLabel834.Name = "xrLabel834";
            this.xrLabel834.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel834.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            this.xrLabel835.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_Anao", "{0:#0.000}")
            });
            this.xrLabel835.Dpi = 100F;
            this.xrLabel835.LocationFloat = new DevExpress.Utils.PointFloat(104.0237F, 26.42444F);
            this.xrLabel835.Name = "xrLabel835";
            this.xrLabel835.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel835.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine168.Dpi = 100F;
            this.xrLine168.LocationFloat = new DevExpress.Utils.PointFloat(193.5736F, 20.92466F);
            this.xrLine168.Name = "xrLine168";
            this.xrLine168.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel836.ControlKey = "abel836";
            this.xrLabel836.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨecNaLabel")
            });
            this.xrLabel836.Dpi = 100F;
            this.xrLabel836.LocalizationKey = "abel836";
            this.xrLabel836.LocationFloat = new DevExpress.Utils.PointFloat(193.5736F, 2.091248F);
            this.xrLabel836.Multiline = true;
            this.xrLabel836.Name = "xrLabel836";
            this.xrLabel836.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel836.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel837.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_PSI_EC_NA", "{0:#0.000}")
            });
            this.xrLabel837.Dpi = 100F;
            this.xrLabel837.LocationFloat = new DevExpress.Utils.PointFloat(193.5736F, 26.42444F);
            this.xrLabel837.Name = "xrLabel837";
            this.xrLabel837.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel837.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine170.Dpi = 100F;
            this.xrLine170.LocationFloat = new DevExpress.Utils.PointFloat(278.1256F, 18.83322F);
            this.xrLine170.Name = "xrLine170";
            this.xrLine170.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel840.ControlKey = "abel840";
            this.xrLabel840.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨedNaLabel")
            });
            this.xrLabel840.Dpi = 100F;
            this.xrLabel840.LocalizationKey = "abel840";
            this.xrLabel840.LocationFloat = new DevExpress.Utils.PointFloat(278.1256F, 0F);
            this.xrLabel840.Multiline = true;
            this.xrLabel840.Name = "xrLabel840";
            this.xrLabel840.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel840.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel841.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_PSI_ED_NA", "{0:#0.000}")
            });
            this.xrLabel841.Dpi = 100F;
            this.xrLabel841.LocationFloat = new DevExpress.Utils.PointFloat(278.1256F, 24.333F);
            this.xrLabel841.Name = "xrLabel841";
            this.xrLabel841.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel841.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine171.Dpi = 100F;
            this.xrLine171.LocationFloat = new DevExpress.Utils.PointFloat(369.2746F, 18.92447F);
            this.xrLine171.Name = "xrLine171";
            this.xrLine171.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel842.ControlKey = "abel842";
            this.xrLabel842.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ΨcpNaLabel")
            });
            this.xrLabel842.Dpi = 100F;
            this.xrLabel842.LocalizationKey = "abel842";
            this.xrLabel842.LocationFloat = new DevExpress.Utils.PointFloat(370.109F, 0F);
            this.xrLabel842.Multiline = true;
            this.xrLabel842.Name = "xrLabel842";
            this.xrLabel842.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel842.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel843.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_PSI_CP_NA", "{0:#0.000}")
            });
            this.xrLabel843.Dpi = 100F;
            this.xrLabel843.LocationFloat = new DevExpress.Utils.PointFloat(370.3749F, 25.33281F);
            this.xrLabel843.Name = "xrLabel843";
            this.xrLabel843.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel843.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine172.Dpi = 100F;
            this.xrLine172.LocationFloat = new DevExpress.Utils.PointFloat(459.5419F, 20.92396F);
            this.xrLine172.Name = "xrLine172";
            this.xrLine172.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel844.ControlKey = "abel844";
            this.xrLabel844.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "λaLabel")
            });
            this.xrLabel844.Dpi = 100F;
            this.xrLabel844.LocalizationKey = "abel844";
            this.xrLabel844.LocationFloat = new DevExpress.Utils.PointFloat(459.5419F, 2.090549F);
            this.xrLabel844.Multiline = true;
            this.xrLabel844.Name = "xrLabel844";
            this.xrLabel844.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel844.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLine173.Dpi = 100F;
            this.xrLine173.LocationFloat = new DevExpress.Utils.PointFloat(12.36812F, 73.02879F);
            this.xrLine173.Name = "xrLine173";
            this.xrLine173.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel846.ControlKey = "abel846";
            this.xrLabel846.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "τKcrLabel")
            });
            this.xrLabel846.Dpi = 100F;
            this.xrLabel846.FormattingRules.Add(this.ShowwhenCrackedState);
            this.xrLabel846.LocalizationKey = "abel846";
            this.xrLabel846.LocationFloat = new DevExpress.Utils.PointFloat(12.368F, 54.19537F);
            this.xrLabel846.Multiline = true;
            this.xrLabel846.Name = "xrLabel846";
            this.xrLabel846.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel846.SizeF = new System.Drawing.SizeF(62.02049F, 18.83337F);
            this.xrLabel847.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr", "{0:#0.000}")
            });
            this.xrLabel847.Dpi = 100F;
            this.xrLabel847.LocationFloat = new DevExpress.Utils.PointFloat(12.36812F, 78.52856F);
            this.xrLabel847.Name = "xrLabel847";
            this.xrLabel847.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel847.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine174.Dpi = 100F;
            this.xrLine174.LocationFloat = new DevExpress.Utils.PointFloat(192.0313F, 73.0284F);
            this.xrLine174.Name = "xrLine174";
            this.xrLine174.SizeF = new System.Drawing.SizeF(65.63086F, 5.500031F);
            this.xrLabel848.ControlKey = "abel848";
            this.xrLabel848.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "cNaLabel")
            });
            this.xrLabel848.Dpi = 100F;
            this.xrLabel848.LocalizationKey = "abel848";
            this.xrLabel848.LocationFloat = new DevExpress.Utils.PointFloat(192.0313F, 54.19499F);
            this.xrLabel848.Multiline = true;
            this.xrLabel848.Name = "xrLabel848";
            this.xrLabel848.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel848.SizeF = new System.Drawing.SizeF(36.78986F, 18.83337F);
            this.xrLabel849.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Pryout_C_Na", "{0:#0.000}")
            });
            this.xrLabel849.Dpi = 100F;
            this.xrLabel849.LocationFloat = new DevExpress.Utils.PointFloat(192.0313F, 78.52818F);
            this.xrLabel849.Name = "xrLabel849";
            this.xrLabel849.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel849.SizeF = new System.Drawing.SizeF(65.63086F, 18.83337F);
            this.xrLine175.Dpi = 100F;
            this.xrLine175.LocationFloat = new DevExpress.Utils.PointFloat(102.571F, 73.02859F);
            this.xrLine175.Name = "xrLine175";
            this.xrLine175.SizeF = new System.Drawing.SizeF(65.63095F, 5.500038F);
            this.xrLabel850.ControlKey = "abel850";
            this.xrLabel850.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CacLabel")
            });
            this.xrLabel850.Dpi = 100F;
            this.xrLabel850.LocalizationKey = "abel850";
            this.xrLabel850.LocationFloat = new DevExpress.Utils.PointFloat(102.571F, 54.19518F);
            this.xrLabel850.Multiline = true;
            this.xrLabel850.Name = "xrLabel850";
            this.xrLabel850.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel850.SizeF = new System.Drawing.SizeF(41.62823F, 18.83337F);
            this.xrLabel851.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Cac", "{0:#0.000}")
            });
            this.xrLabel851.Dpi = 100F;
            this.xrLabel851.LocationFloat = new DevExpress.Utils.PointFloat(102.571F, 78.52837F);
            this.xrLabel851.Name = "xrLabel851";
            this.xrLabel851.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel851.SizeF = new System.Drawing.SizeF(65.63095F, 18.83334F);
            this.xrLine176.Dpi = 100F;
            this.xrLine176.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLine176.LocationFloat = new DevExpress.Utils.PointFloat(459.542F, 73.02859F);
            this.xrLine176.Name = "xrLine176";
            this.xrLine176.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel852.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")
            });
            this.xrLabel852.Dpi = 100F;
            this.xrLabel852.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel852.LocationFloat = new DevExpress.Utils.PointFloat(503.0006F, 54.19527F);
            this.xrLabel852.Name = "xrLabel852";
            this.xrLabel852.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel852.SizeF = new System.Drawing.SizeF(30.88727F, 18.83336F);
            this.xrLabel853.ControlKey = "abel853";
            this.xrLabel853.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CaminLabel")
            });
            this.xrLabel853.Dpi = 100F;
            this.xrLabel853.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel853.LocalizationKey = "abel853";
            this.xrLabel853.LocationFloat = new DevExpress.Utils.PointFloat(459.542F, 54.19518F);
            this.xrLabel853.Multiline = true;
            this.xrLabel853.Name = "xrLabel853";
            this.xrLabel853.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel853.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            this.xrLabel854.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Camin", "{0:#0.000}")
            });
            this.xrLabel854.Dpi = 100F;
            this.xrLabel854.FormattingRules.Add(this.ConcreteBreakoutCaminRule);
            this.xrLabel854.LocationFloat = new DevExpress.Utils.PointFloat(459.542F, 78.52837F);
            this.xrLabel854.Name = "xrLabel854";
            this.xrLabel854.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel854.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel855.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")
            });
            this.xrLabel855.Dpi = 100F;
            this.xrLabel855.LocationFloat = new DevExpress.Utils.PointFloat(231.6017F, 54.19499F);
            this.xrLabel855.Name = "xrLabel855";
            this.xrLabel855.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel855.SizeF = new System.Drawing.SizeF(30.63042F, 18.83337F);
            this.xrLabel856.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace")
            });
            this.xrLabel856.Dpi = 100F;
            this.xrLabel856.LocationFloat = new DevExpress.Utils.PointFloat(146.2305F, 54.19527F);
            this.xrLabel856.Name = "xrLabel856";
            this.xrLabel856.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel856.SizeF = new System.Drawing.SizeF(31.68112F, 18.83336F);
            this.SubBand69.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel964,
                this.xrLine94,
                this.xrLine86,
                this.xrLabel539,
                this.xrLabel540,
                this.xrLabel890});
            this.SubBand69.Dpi = 100F;
            this.SubBand69.HeightF = 58.83342F;
            this.SubBand69.KeepTogether = true;
            this.SubBand69.Name = "SubBand69";
            this.SubBand69.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.xrLabel964.Dpi = 100F;
            this.xrLabel964.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel964.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel964.LocationFloat = new DevExpress.Utils.PointFloat(26.61644F, 22.44787F);
            this.xrLabel964.Name = "xrLabel964";
            this.xrLabel964.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel964.SizeF = new System.Drawing.SizeF(222.0167F, 23.00009F);
            this.xrLabel964.Text = "ACI 318-11 D.7";
            this.xrLine94.Dpi = 100F;
            this.xrLine94.LocationFloat = new DevExpress.Utils.PointFloat(0.3333321F, 20.44787F);
            this.xrLine94.Name = "xrLine94";
            this.xrLine94.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            this.xrLine86.Dpi = 100F;
            this.xrLine86.LocationFloat = new DevExpress.Utils.PointFloat(0.333325F, 17.41148F);
            this.xrLine86.Name = "xrLine86";
            this.xrLine86.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            this.xrLabel539.Dpi = 100F;
            this.xrLabel539.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel539.LocationFloat = new DevExpress.Utils.PointFloat(0.333313F, 0F);
            this.xrLabel539.Name = "xrLabel539";
            this.xrLabel539.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel539.SizeF = new System.Drawing.SizeF(649.3333F, 18.85945F);
            this.xrLabel539.Text = " 13. Interaction of Tension and Shear Loads";
            this.xrLabel540.Dpi = 100F;
            this.xrLabel540.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel540.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel540.LocationFloat = new DevExpress.Utils.PointFloat(29.3779F, 22.44786F);
            this.xrLabel540.Name = "xrLabel540";
            this.xrLabel540.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel540.SizeF = new System.Drawing.SizeF(222.0167F, 23.00009F);
            this.xrLabel540.Text = "ACI 318-14 17.6";
            this.xrLabel890.Dpi = 100F;
            this.xrLabel890.LocationFloat = new DevExpress.Utils.PointFloat(551.998F, 1.552036F);
            this.xrLabel890.Name = "xrLabel890";
            this.xrLabel890.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel890.SizeF = new System.Drawing.SizeF(74.10907F, 15.70835F);
            this.xrLabel890.Text = "Reference";
            this.SubBand70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.customLabel78,
                this.customLabel77,
                this.customLabel76,
                this.customLabel127,
                this.xrLabel967,
                this.xrLabel965,
                this.xrLabel541,
                this.xrLabel542,
                this.xrLabel543,
                this.xrLabel544,
                this.xrLabel545,
                this.xrLabel546,
                this.xrLabel547,
                this.xrLabel548,
                this.xrLine87,
                this.xrLabel549,
                this.xrLine89,
                this.xrLabel552,
                this.xrLabel793,
                this.xrLabel888,
                this.xrLabel891});
            this.SubBand70.Dpi = 100F;
            this.SubBand70.HeightF = 270.4583F;
            this.SubBand70.Name = "SubBand70";
            this.customLabel78.ControlKey = "abel109";
            this.customLabel78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Report_Interaction_VariableEquationText3")
            });
            this.customLabel78.Dpi = 100F;
            this.customLabel78.LocalizationKey = "abel109";
            this.customLabel78.LocationFloat = new DevExpress.Utils.PointFloat(173.2879F, 123.5575F);
            this.customLabel78.Multiline = true;
            this.customLabel78.Name = "customLabel78";
            this.customLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel78.SizeF = new System.Drawing.SizeF(75.81541F, 32.73421F);
            this.customLabel77.ControlKey = "abel109";
            this.customLabel77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Report_Interaction_VariableEquationText2")
            });
            this.customLabel77.Dpi = 100F;
            this.customLabel77.LocalizationKey = "abel109";
            this.customLabel77.LocationFloat = new DevExpress.Utils.PointFloat(59.41434F, 123.5575F);
            this.customLabel77.Multiline = true;
            this.customLabel77.Name = "customLabel77";
            this.customLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel77.SizeF = new System.Drawing.SizeF(76.32053F, 32.7342F);
            this.customLabel76.ControlKey = "abel109";
            this.customLabel76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Report_Interaction_ACI_CSA_EquationText1")
            });
            this.customLabel76.Dpi = 100F;
            this.customLabel76.FormattingRules.Add(this.IsTrilinearInteractionforACI_CSA);
            this.customLabel76.LocalizationKey = "abel109";
            this.customLabel76.LocationFloat = new DevExpress.Utils.PointFloat(61.66492F, 25F);
            this.customLabel76.Multiline = true;
            this.customLabel76.Name = "customLabel76";
            this.customLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel76.SizeF = new System.Drawing.SizeF(440.8441F, 32.73421F);
            this.IsTrilinearInteractionforACI_CSA.Condition = "!([CalculationResult.IsTrilinearInteraction]==True)";
            this.IsTrilinearInteractionforACI_CSA.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.IsTrilinearInteractionforACI_CSA.Name = "IsTrilinearInteractionforACI_CSA";
            this.customLabel127.ControlKey = "abel109";
            this.customLabel127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Report_Interaction_EquationText1")
            });
            this.customLabel127.Dpi = 100F;
            this.customLabel127.FormattingRules.Add(this.IsTrilinearInteractionFalse);
            this.customLabel127.LocalizationKey = "abel109";
            this.customLabel127.LocationFloat = new DevExpress.Utils.PointFloat(62.73349F, 25F);
            this.customLabel127.Multiline = true;
            this.customLabel127.Name = "customLabel127";
            this.customLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.customLabel127.SizeF = new System.Drawing.SizeF(440.8441F, 34.94225F);
            this.IsTrilinearInteractionFalse.Condition = "!([CalculationResult.IsTrilinearInteraction]==False)";
            this.IsTrilinearInteractionFalse.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.IsTrilinearInteractionFalse.Name = "IsTrilinearInteractionFalse";
            this.xrLabel967.Dpi = 100F;
            this.xrLabel967.FormattingRules.Add(this.DCRInteractionGreaterThanRule);
            this.xrLabel967.LocationFloat = new DevExpress.Utils.PointFloat(136.1734F, 213.3748F);
            this.xrLabel967.Name = "xrLabel967";
            this.xrLabel967.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel967.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel967.Text = ">";
            this.DCRInteractionGreaterThanRule.Condition = "!([CalculationResult.DCR_Interaction]>1)";
            this.DCRInteractionGreaterThanRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DCRInteractionGreaterThanRule.Name = "DCRInteractionGreaterThanRule";
            this.xrLabel965.Dpi = 100F;
            this.xrLabel965.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel965.LocationFloat = new DevExpress.Utils.PointFloat(558.2189F, 25F);
            this.xrLabel965.Name = "xrLabel965";
            this.xrLabel965.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel965.SizeF = new System.Drawing.SizeF(80.61389F, 23F);
            this.xrLabel965.Text = "Eqn. D-42";
            this.xrLabel541.Dpi = 100F;
            this.xrLabel541.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel541.LocationFloat = new DevExpress.Utils.PointFloat(554.463F, 25F);
            this.xrLabel541.Name = "xrLabel541";
            this.xrLabel541.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel541.SizeF = new System.Drawing.SizeF(80.61389F, 23F);
            this.xrLabel541.Text = "Eqn. 17.6.3";
            this.xrLabel542.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_Interaction", "{0:#0.000}")
            });
            this.xrLabel542.Dpi = 100F;
            this.xrLabel542.LocationFloat = new DevExpress.Utils.PointFloat(58.88082F, 213.3748F);
            this.xrLabel542.Name = "xrLabel542";
            this.xrLabel542.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel542.SizeF = new System.Drawing.SizeF(65.63103F, 19.79181F);
            this.xrLabel543.Dpi = 100F;
            this.xrLabel543.FormattingRules.Add(this.DCRInteractionIsLessThanorEqualRule);
            this.xrLabel543.LocationFloat = new DevExpress.Utils.PointFloat(136.8987F, 213.3748F);
            this.xrLabel543.Name = "xrLabel543";
            this.xrLabel543.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel543.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel543.Text = "≤";
            this.DCRInteractionIsLessThanorEqualRule.Condition = "!([CalculationResult.DCR_Interaction]<=1)";
            this.DCRInteractionIsLessThanorEqualRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DCRInteractionIsLessThanorEqualRule.Name = "DCRInteractionIsLessThanorEqualRule";
            this.xrLabel544.Dpi = 100F;
            this.xrLabel544.LocationFloat = new DevExpress.Utils.PointFloat(155.9952F, 213.3748F);
            this.xrLabel544.Name = "xrLabel544";
            this.xrLabel544.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel544.SizeF = new System.Drawing.SizeF(74.23428F, 19.79178F);
            this.xrLabel544.Text = "1.0";
            this.xrLabel545.Dpi = 100F;
            this.xrLabel545.LocationFloat = new DevExpress.Utils.PointFloat(59.214F, 234.1665F);
            this.xrLabel545.Name = "xrLabel545";
            this.xrLabel545.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel545.SizeF = new System.Drawing.SizeF(65.63102F, 20.79175F);
            this.xrLabel545.Text = "Status";
            this.xrLabel546.Dpi = 100F;
            this.xrLabel546.LocationFloat = new DevExpress.Utils.PointFloat(134.8938F, 236.1664F);
            this.xrLabel546.Name = "xrLabel546";
            this.xrLabel546.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel546.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel546.Text = ":";
            this.xrLabel547.Dpi = 100F;
            this.xrLabel547.FormattingRules.Add(this.InteractionStatusOK);
            this.xrLabel547.LocationFloat = new DevExpress.Utils.PointFloat(155.9952F, 237.1669F);
            this.xrLabel547.Name = "xrLabel547";
            this.xrLabel547.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel547.SizeF = new System.Drawing.SizeF(34.39224F, 20.79143F);
            this.xrLabel547.Text = "OK";
            this.InteractionStatusOK.Condition = "[CalculationResult.DCR_Interaction]>1.0";
            this.InteractionStatusOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionStatusOK.Name = "InteractionStatusOK";
            this.xrLabel548.Dpi = 100F;
            this.xrLabel548.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel548.LocationFloat = new DevExpress.Utils.PointFloat(44.55242F, 193.6666F);
            this.xrLabel548.Name = "xrLabel548";
            this.xrLabel548.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel548.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel548.Text = "Results";
            this.xrLine87.Dpi = 100F;
            this.xrLine87.LocationFloat = new DevExpress.Utils.PointFloat(173.0395F, 156.2922F);
            this.xrLine87.Name = "xrLine87";
            this.xrLine87.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel549.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_V_Max", "{0:#0.000}")
            });
            this.xrLabel549.Dpi = 100F;
            this.xrLabel549.LocationFloat = new DevExpress.Utils.PointFloat(173.0395F, 162.7919F);
            this.xrLabel549.Name = "xrLabel549";
            this.xrLabel549.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel549.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLine89.Dpi = 100F;
            this.xrLine89.LocationFloat = new DevExpress.Utils.PointFloat(58.8809F, 156.292F);
            this.xrLine89.Name = "xrLine89";
            this.xrLine89.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            this.xrLabel552.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.DCR_N_Max", "{0:#0.000}")
            });
            this.xrLabel552.Dpi = 100F;
            this.xrLabel552.LocationFloat = new DevExpress.Utils.PointFloat(58.8809F, 161.7917F);
            this.xrLabel552.Name = "xrLabel552";
            this.xrLabel552.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel552.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel793.Dpi = 100F;
            this.xrLabel793.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel793.LocationFloat = new DevExpress.Utils.PointFloat(44.55242F, 99.29148F);
            this.xrLabel793.Name = "xrLabel793";
            this.xrLabel793.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel793.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel793.Text = "Variables";
            this.xrLabel888.Dpi = 100F;
            this.xrLabel888.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel888.LocationFloat = new DevExpress.Utils.PointFloat(44.55242F, 0F);
            this.xrLabel888.Name = "xrLabel888";
            this.xrLabel888.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel888.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel888.Text = "Equations";
            this.xrLabel891.Dpi = 100F;
        }
    }
}
