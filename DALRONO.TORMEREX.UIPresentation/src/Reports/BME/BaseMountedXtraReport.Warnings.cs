/*
 * Sets up the report's interaction-check band, anchor-design verdict panel and two warning lists,
 * registers the formatting rules, and then ends initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared;


namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Rules here hide controls when their condition holds: a DCR_Interaction of 0.8 meets
        /// "&lt;=1.0", so "Not Recommended" is hidden. The EndInit calls must stay last.
        /// </summary>
        private void InitializeComponentPart23()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            this.xrLabel891.FormattingRules.Add(this.InteractionStatusNotOK);
            this.xrLabel891.LocationFloat = new DevExpress.Utils.PointFloat(156.5092F, 237.1666F);
            this.xrLabel891.Name = "xrLabel891";
            this.xrLabel891.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel891.SizeF = new System.Drawing.SizeF(136.625F, 20.79143F);
            this.xrLabel891.Text = "Not Recommended";
            // 
            // InteractionStatusNotOK
            // 
            this.InteractionStatusNotOK.Condition = "[CalculationResult.DCR_Interaction]<=1.0";
            this.InteractionStatusNotOK.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionStatusNotOK.Name = "InteractionStatusNotOK";
            this.SubBand71.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel968,
            this.xrLabel892,
            this.xrLine106,
            this.xrLabel893,
            this.xrLabel894,
            this.xrLabel895,
            this.xrLabel896,
            this.xrLabel897,
            this.xrLabel898,
            this.xrLabel899,
            this.xrLabel900,
            this.xrLabel901,
            this.xrLabel902,
            this.xrPictureBox65,
            this.xrLabel903,
            this.xrLine107,
            this.xrPictureBox66,
            this.xrLabel904,
            this.xrPictureBox67,
            this.xrLine169,
            this.xrLabel905});
            this.SubBand71.Dpi = 100F;
            this.SubBand71.FormattingRules.Add(this.InteractionofTensionandShearRule);
            this.SubBand71.HeightF = 258.563F;
            this.SubBand71.Name = "SubBand71";
            // 
            // xrLabel968
            // 
            this.xrLabel968.Dpi = 100F;
            this.xrLabel968.FormattingRules.Add(this.DCRInteractionGreaterThanRule);
            this.xrLabel968.LocationFloat = new DevExpress.Utils.PointFloat(136.8183F, 194.9374F);
            this.xrLabel968.Name = "xrLabel968";
            this.xrLabel968.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel968.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel968.Text = ">";
            // 
            // xrLabel892
            // 
            this.xrLabel892.Dpi = 100F;
            this.xrLabel892.LocationFloat = new DevExpress.Utils.PointFloat(554.9768F, 25F);
            this.xrLabel892.Name = "xrLabel892";
            this.xrLabel892.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel892.SizeF = new System.Drawing.SizeF(85.52325F, 23F);
            this.xrLabel892.Text = "Eqn. R17.6.3";
            // 
            // xrLine106
            // 
            this.xrLine106.Dpi = 100F;
            this.xrLine106.LocationFloat = new DevExpress.Utils.PointFloat(261.2271F, 130.7915F);
            this.xrLine106.Name = "xrLine106";
            this.xrLine106.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel893
            // 
            this.xrLabel893.Dpi = 100F;
            this.xrLabel893.LocationFloat = new DevExpress.Utils.PointFloat(261.2271F, 110.4164F);
            this.xrLabel893.Name = "xrLabel893";
            this.xrLabel893.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel893.SizeF = new System.Drawing.SizeF(41.45837F, 20.375F);
            this.xrLabel893.Text = "ς";
            // 
            // xrLabel894
            // 
            this.xrLabel894.Dpi = 100F;
            this.xrLabel894.LocationFloat = new DevExpress.Utils.PointFloat(261.2271F, 136.2915F);
            this.xrLabel894.Name = "xrLabel894";
            this.xrLabel894.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel894.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel894.Text = "xxxxxx";
            // 
            // xrLabel895
            // 
            this.xrLabel895.Dpi = 100F;
            this.xrLabel895.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel895.LocationFloat = new DevExpress.Utils.PointFloat(45.64333F, 175.2289F);
            this.xrLabel895.Name = "xrLabel895";
            this.xrLabel895.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel895.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel895.Text = "Results";
            // 
            // xrLabel896
            // 
            this.xrLabel896.Dpi = 100F;
            this.xrLabel896.LocationFloat = new DevExpress.Utils.PointFloat(59.97171F, 194.9374F);
            this.xrLabel896.Name = "xrLabel896";
            this.xrLabel896.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel896.SizeF = new System.Drawing.SizeF(65.63103F, 19.79181F);
            this.xrLabel896.Text = "xxxxxx";
            // 
            // xrLabel897
            // 
            this.xrLabel897.Dpi = 100F;
            this.xrLabel897.FormattingRules.Add(this.DCRInteractionIsLessThanorEqualRule);
            this.xrLabel897.LocationFloat = new DevExpress.Utils.PointFloat(137.9897F, 194.9374F);
            this.xrLabel897.Name = "xrLabel897";
            this.xrLabel897.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel897.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel897.Text = "≤";
            // 
            // xrLabel898
            // 
            this.xrLabel898.Dpi = 100F;
            this.xrLabel898.LocationFloat = new DevExpress.Utils.PointFloat(157.0862F, 194.9374F);
            this.xrLabel898.Name = "xrLabel898";
            this.xrLabel898.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel898.SizeF = new System.Drawing.SizeF(74.23428F, 19.79178F);
            this.xrLabel898.Text = "1.0";
            // 
            // xrLabel899
            // 
            this.xrLabel899.Dpi = 100F;
            this.xrLabel899.LocationFloat = new DevExpress.Utils.PointFloat(60.30486F, 214.729F);
            this.xrLabel899.Name = "xrLabel899";
            this.xrLabel899.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel899.SizeF = new System.Drawing.SizeF(65.63103F, 28.2084F);
            this.xrLabel899.Text = "Status";
            // 
            // xrLabel900
            // 
            this.xrLabel900.Dpi = 100F;
            this.xrLabel900.LocationFloat = new DevExpress.Utils.PointFloat(135.9848F, 217.7287F);
            this.xrLabel900.Name = "xrLabel900";
            this.xrLabel900.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel900.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel900.Text = ":";
            // 
            // xrLabel901
            // 
            this.xrLabel901.Dpi = 100F;
            this.xrLabel901.LocationFloat = new DevExpress.Utils.PointFloat(157.0861F, 214.7296F);
            this.xrLabel901.Name = "xrLabel901";
            this.xrLabel901.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel901.SizeF = new System.Drawing.SizeF(224.8804F, 28.2084F);
            this.xrLabel901.Text = "OK";
            // 
            // xrLabel902
            // 
            this.xrLabel902.Dpi = 100F;
            this.xrLabel902.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel902.LocationFloat = new DevExpress.Utils.PointFloat(45.64333F, 0F);
            this.xrLabel902.Name = "xrLabel902";
            this.xrLabel902.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel902.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel902.Text = "Equations";
            // 
            // xrPictureBox65
            // 
            this.xrPictureBox65.Dpi = 100F;
            this.xrPictureBox65.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox65.Image")));
            this.xrPictureBox65.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox65.LocationFloat = new DevExpress.Utils.PointFloat(61.30549F, 25F);
            this.xrPictureBox65.Name = "xrPictureBox65";
            this.xrPictureBox65.SizeF = new System.Drawing.SizeF(187.1708F, 42.66704F);
            // 
            // xrLabel903
            // 
            this.xrLabel903.Dpi = 100F;
            this.xrLabel903.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel903.LocationFloat = new DevExpress.Utils.PointFloat(45.64333F, 78.29157F);
            this.xrLabel903.Name = "xrLabel903";
            this.xrLabel903.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel903.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel903.Text = "Variables";
            // 
            // xrLine107
            // 
            this.xrLine107.Dpi = 100F;
            this.xrLine107.LocationFloat = new DevExpress.Utils.PointFloat(59.97178F, 136.2915F);
            this.xrLine107.Name = "xrLine107";
            this.xrLine107.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrPictureBox66
            // 
            this.xrPictureBox66.Dpi = 100F;
            this.xrPictureBox66.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox66.Image")));
            this.xrPictureBox66.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox66.LocationFloat = new DevExpress.Utils.PointFloat(61.30549F, 97.91641F);
            this.xrPictureBox66.Name = "xrPictureBox66";
            this.xrPictureBox66.SizeF = new System.Drawing.SizeF(51.51712F, 38.37527F);
            // 
            // xrLabel904
            // 
            this.xrLabel904.Dpi = 100F;
            this.xrLabel904.LocationFloat = new DevExpress.Utils.PointFloat(59.97178F, 141.7913F);
            this.xrLabel904.Name = "xrLabel904";
            this.xrLabel904.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel904.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel904.Text = "xxxxxx";
            // 
            // xrPictureBox67
            // 
            this.xrPictureBox67.Dpi = 100F;
            this.xrPictureBox67.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox67.Image")));
            this.xrPictureBox67.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox67.LocationFloat = new DevExpress.Utils.PointFloat(163.9691F, 97.91641F);
            this.xrPictureBox67.Name = "xrPictureBox67";
            this.xrPictureBox67.SizeF = new System.Drawing.SizeF(51.51712F, 38.37527F);
            // 
            // xrLine169
            // 
            this.xrLine169.Dpi = 100F;
            this.xrLine169.LocationFloat = new DevExpress.Utils.PointFloat(160.6305F, 136.2915F);
            this.xrLine169.Name = "xrLine169";
            this.xrLine169.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel905
            // 
            this.xrLabel905.Dpi = 100F;
            this.xrLabel905.LocationFloat = new DevExpress.Utils.PointFloat(160.6305F, 141.7918F);
            this.xrLabel905.Name = "xrLabel905";
            this.xrLabel905.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel905.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            this.xrLabel905.Text = "xxxxxx";
            // 
            // InteractionofTensionandShearRule
            // 
            this.InteractionofTensionandShearRule.Condition = "1=1";
            this.InteractionofTensionandShearRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.InteractionofTensionandShearRule.Name = "InteractionofTensionandShearRule";
            this.SubBand72.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel12});
            this.SubBand72.Dpi = 100F;
            this.SubBand72.HeightF = 70.83334F;
            this.SubBand72.Name = "SubBand72";
            // 
            // xrPanel12
            // 
            this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox68,
            this.xrPictureBox69,
            this.xrLabel906,
            this.xrLabel907});
            this.xrPanel12.Dpi = 100F;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(35.86801F, 9.87484F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(578.264F, 48.25032F);
            // 
            // xrPictureBox68
            // 
            this.xrPictureBox68.Dpi = 100F;
            this.xrPictureBox68.FormattingRules.Add(this.FastenerDesignInValid);
            this.xrPictureBox68.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox68.Image")));
            this.xrPictureBox68.LocationFloat = new DevExpress.Utils.PointFloat(427.5923F, 10.00036F);
            this.xrPictureBox68.Name = "xrPictureBox68";
            this.xrPictureBox68.SizeF = new System.Drawing.SizeF(19.51126F, 19.47918F);
            this.xrPictureBox68.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox69
            // 
            this.xrPictureBox69.Dpi = 100F;
            this.xrPictureBox69.FormattingRules.Add(this.FastenerDesignValid);
            this.xrPictureBox69.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox69.Image")));
            this.xrPictureBox69.LocationFloat = new DevExpress.Utils.PointFloat(415.1754F, 10.00036F);
            this.xrPictureBox69.Name = "xrPictureBox69";
            this.xrPictureBox69.SizeF = new System.Drawing.SizeF(18.45847F, 20.47911F);
            this.xrPictureBox69.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel906
            // 
            this.xrLabel906.Dpi = 100F;
            this.xrLabel906.FormattingRules.Add(this.FastenerDesignInValid);
            this.xrLabel906.LocationFloat = new DevExpress.Utils.PointFloat(98.45247F, 17.99927F);
            this.xrLabel906.Name = "xrLabel906";
            this.xrLabel906.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel906.SizeF = new System.Drawing.SizeF(314.2531F, 23.54272F);
            this.xrLabel906.Text = "ANCHOR DESIGN CRITERIA IS NOT SATISFIED";
            // 
            // xrLabel907
            // 
            this.xrLabel907.Dpi = 100F;
            this.xrLabel907.FormattingRules.Add(this.FastenerDesignValid);
            this.xrLabel907.LocationFloat = new DevExpress.Utils.PointFloat(98.14252F, 17.99927F);
            this.xrLabel907.Name = "xrLabel907";
            this.xrLabel907.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel907.SizeF = new System.Drawing.SizeF(314.563F, 23.54272F);
            this.xrLabel907.Text = "ANCHOR DESIGN CRITERIA IS SATISFIED";
            // 
            // DuctilityCheckNotSatisfied
            // 
            this.DuctilityCheckNotSatisfied.Condition = "!([CalculationResult.N_Demand_Steel] > [CalculationResult.N_Capacity_Steel])";
            this.DuctilityCheckNotSatisfied.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DuctilityCheckNotSatisfied.Name = "DuctilityCheckNotSatisfied";
            // 
            // DuctilityCheckSatisfied
            // 
            this.DuctilityCheckSatisfied.Condition = "([CalculationResult.N_Demand_Steel] > [CalculationResult.N_Capacity_Steel])";
            this.DuctilityCheckSatisfied.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DuctilityCheckSatisfied.Name = "DuctilityCheckSatisfied";
            // 
            // ShowonlyforMechanical
            // 
            this.ShowonlyforMechanical.Condition = "[SelectedAnchor.AnchorGroupId] != 1";
            this.ShowonlyforMechanical.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyforMechanical.Name = "ShowonlyforMechanical";
            // 
            // xrPictureBox72
            // 
            this.xrPictureBox72.Dpi = 100F;
            this.xrPictureBox72.FormattingRules.Add(this.ShowWarningsandErrorsBullets);
            this.xrPictureBox72.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox72.Image")));
            this.xrPictureBox72.LocationFloat = new DevExpress.Utils.PointFloat(3.749657F, 0F);
            this.xrPictureBox72.Name = "xrPictureBox72";
            this.xrPictureBox72.SizeF = new System.Drawing.SizeF(12.50116F, 14F);
            this.xrPictureBox72.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel909
            // 
            this.xrLabel909.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.ErrorsAndWarnings.Value")});
            this.xrLabel909.Dpi = 100F;
            this.xrLabel909.FormattingRules.Add(this.WarningsFontRule);
            this.xrLabel909.LocationFloat = new DevExpress.Utils.PointFloat(25.37791F, 0F);
            this.xrLabel909.Name = "xrLabel909";
            this.xrLabel909.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel909.SizeF = new System.Drawing.SizeF(611.4307F, 23F);
            // 
            // WarningsFontRule
            // 
            this.WarningsFontRule.Condition = "1=1";
            this.WarningsFontRule.Formatting.Font = new System.Drawing.Font("Times New Roman", 8.5F);
            this.WarningsFontRule.Name = "WarningsFontRule";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel6});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 32.33332F;
            this.Detail2.Name = "Detail2";
            // 
            // xrPanel6
            // 
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel909,
            this.xrPictureBox72});
            this.xrPanel6.Dpi = 100F;
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(3.999996F, 9.999959F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(642.7839F, 22.33337F);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport1.DataMember = "CalculationResult.ErrorsAndWarnings";
            this.DetailReport1.DataSource = this.objectDataSource1;
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 2;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // ConcreteBreakoutStrengthEq4
            // 
            this.ConcreteBreakoutStrengthEq4.Condition = "!([SelectedAnchor.AnchorGroupId] == 3 && ([CalculationResult.SelectedHnom]>=11 && " +
    "[CalculationResult.SelectedHnom]<=25))";
            this.ConcreteBreakoutStrengthEq4.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ConcreteBreakoutStrengthEq4.Name = "ConcreteBreakoutStrengthEq4";
            // 
            // DontShowifnonseismic
            // 
            this.DontShowifnonseismic.Condition = "[CalculationResult.L_State.Value]==1";
            this.DontShowifnonseismic.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DontShowifnonseismic.Name = "DontShowifnonseismic";
            // 
            // DetailReport6
            // 
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7});
            this.DetailReport6.DataMember = "WarningsandRemarksforReport";
            this.DetailReport6.DataSource = this.objectDataSource1;
            this.DetailReport6.Dpi = 100F;
            this.DetailReport6.Level = 1;
            this.DetailReport6.Name = "DetailReport6";
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel26});
            this.Detail7.Dpi = 100F;
            this.Detail7.HeightF = 33.70833F;
            this.Detail7.Name = "Detail7";
            // 
            // xrPanel26
            // 
            this.xrPanel26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel910,
            this.xrPictureBox73});
            this.xrPanel26.Dpi = 100F;
            this.xrPanel26.LocationFloat = new DevExpress.Utils.PointFloat(3.019562F, 10.29168F);
            this.xrPanel26.Name = "xrPanel26";
            this.xrPanel26.SizeF = new System.Drawing.SizeF(643.9609F, 23.41665F);
            // 
            // xrLabel910
            // 
            this.xrLabel910.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "WarningsandRemarksforReport.Value")});
            this.xrLabel910.Dpi = 100F;
            this.xrLabel910.FormattingRules.Add(this.WarningsFontRule);
            this.xrLabel910.LocationFloat = new DevExpress.Utils.PointFloat(25.33345F, 2.000005F);
            this.xrLabel910.Name = "xrLabel910";
            this.xrLabel910.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel910.SizeF = new System.Drawing.SizeF(617.5393F, 23F);
            // 
            // xrPictureBox73
            // 
            this.xrPictureBox73.Dpi = 100F;
            this.xrPictureBox73.FormattingRules.Add(this.ShowWarningsandRemarksBullets);
            this.xrPictureBox73.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox73.Image")));
            this.xrPictureBox73.LocationFloat = new DevExpress.Utils.PointFloat(4.129966F, 2F);
            this.xrPictureBox73.Name = "xrPictureBox73";
            this.xrPictureBox73.SizeF = new System.Drawing.SizeF(12.50116F, 14F);
            this.xrPictureBox73.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // ShowWarningsandRemarksBullets
            // 
            this.ShowWarningsandRemarksBullets.Condition = "[WarningsandRemarksforReport].count==0";
            this.ShowWarningsandRemarksBullets.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowWarningsandRemarksBullets.Name = "ShowWarningsandRemarksBullets";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport,
            this.DetailReport1,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4,
            this.DetailReport5,
            this.DetailReport6});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataSource = this.objectDataSource1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.VisibleFalseFormattingRule,
            this.SubHeadingFormattingRule,
            this.LabelsBoldFormattingRule,
            this.FastenerDesignInValid,
            this.FastenerDesignValid,
            this.ShowEquipmentSeismicForce,
            this.ShowEquipmentWindForce,
            this.ShowforEQConsiderTopography,
            this.SubLabelsBoldFormattingRule,
            this.FooterNoteRule,
            this.ShowHiltiFooterNote,
            this.DisplaywhenTension_NgraterthanZero,
            this.ShowifA_GROUPINGisFalse,
            this.ShowifA_GROUPINGisTrue,
            this.ShowifL_SeismicNequalsCaseA,
            this.ShowifL_SeismicNisnotNone,
            this.ShowifL_SeismicVisNone,
            this.ShowifL_SeismicVisnotNone,
            this.ShowWarningsandErrorsBullets,
            this.ShowonlyforAdhesive,
            this.ShowonlyforCIP,
            this.ShowonlyforMechanical,
            this.SideFaceBlowoutEq1,
            this.ShowwhenBP_STANDOFFisnotNone,
            this.ShowwhenBP_STANDOFFisNone,
            this.ShowwhenCrackedState,
            this.ShowwhenUnCrackedState,
            this.SummaryTensionBondStrengthControlCheck,
            this.SummaryTensionBondStrengthStatusNotOK,
            this.SummaryTensionBondStrengthStatusOK,
            this.SummaryTensionConcreteBreakoutControlsCheck,
            this.SummaryTensionConcreteBreakoutStatusNotOK,
            this.SummaryTensionConcreteBreakoutStatusOK,
            this.SummaryTensionPulloutControlsCheck,
            this.SummaryTensionPulloutStatusNotOK,
            this.SummaryTensionPulloutStatusOK,
            this.SummaryTensionSideBlowoutControlsCheck,
            this.SummaryTensionSideBlowoutStatusNotOK,
            this.SummaryTensionSideBlowoutStatusOK,
            this.SummaryTensionSteelDuctilityControlsCheck,
            this.SummaryTensionSteelDuctilityStatusNotOK,
            this.SummaryTensionSteelDuctilityStatusOK,
            this.SummaryTensionSteelStrengthControlsCheck,
            this.SummaryTensionSteelStrengthStatusNotOK,
            this.SummaryTensionSteelStrengthStatusOK,
            this.SummaryTensionSustainedBondControlCheck,
            this.SummaryTensionSustainedBondStatusNotOK,
            this.SummaryTensionSustainedBondStatusOK,
            this.SummaryShearConcreteBreakoutControlsCheck,
            this.SummaryShearConcreteBreakoutStatusNotOK,
            this.SummaryShearConcreteBreakoutStatusOK,
            this.SummaryShearPrayoutControlsCheck,
            this.SummaryShearPrayoutStatusNotOK,
            this.SummaryShearPrayoutStatusOK,
            this.SummaryShearSteelLeverControlsCheck,
            this.SummaryShearSteelLeverStatusNotOK,
            this.SummaryShearSteelLeverStatusOK,
            this.SummaryShearSteelStrengthControlsCheck,
            this.SummaryShearSteelStrengthStatusNotOK,
            this.SummaryShearSteelStrengthStatusOK,
            this.WarningsFontRule,
            this.DuctilityCheckNotSatisfied,
            this.DuctilityCheckSatisfied,
            this.ConcreteBreakoutStrengthEq3,
            this.ConcreteBreakoutStrengthEq4,
            this.ShowHef,
            this.ShowHefAlternate,
            this.ConcreteBreakoutCaminRule,
            this.DisplayMechanicalTensionPulloutStrength,
            this.DisplayCIPTensionPulloutStrength,
            this.ShowTensionPulloutSeismicEq,
            this.DontShowifnonseismic,
            this.DontShowifSeismic,
            this.ShowwhenL_SustainedgraterthanZero,
            this.ShowonlyforCastinPlaceBolt,
            this.SideFaceBlowoutEquationisCalculated,
            this.ShowCa2forSideFaceBlowout,
            this.DisplaywhenForcesVgraterthanZero,
            this.ShowwhenStandoffTypeisGroutpad,
            this.ShowShearBreakoutCa1,
            this.ShearConcreateBreakoutStrengthRule,
            this.ShowShearBreakoutCa1P,
            this.ShearPrayoutSection1,
            this.ShearPrayoutSection2,
            this.ShearPrayoutEq5,
            this.ShearPryoutEq6,
            this.InteractionofTensionandShearRule,
            this.InteractionStatusNotOK,
            this.InteractionStatusOK,
            this.HideShearConcreteBreakoutwhenPhiVcbgisZero,
            this.DisplayTensionPulloutStrength,
            this.DontShowforCIP,
            this.ShowWindGustFactorGCrh,
            this.ShowOnlyForACI31811,
            this.ShowOnlyForACI31814,
            this.ShowIfHeadedBolt,
            this.ShowIfHookedBolt,
            this.IsAnchorTensionChecked,
            this.DCRInteractionIsLessThanorEqualRule,
            this.IsAnchorShearChecked,
            this.DCRInteractionGreaterThanRule,
            this.ShowWarningsandRemarksBullets,
            this.DemandSteelNGreaterThanNsaModRule,
            this.DemandSteelNLessThanNsaModRule,
            this.DontShowTensionConcreteBreakoutForCIPBoltsWithZero,
            this.DontShowShearConcreteBreakoutForCIPBoltsWithZero,
            this.IsTrilinearInteractionFalse,
            this.IsTrilinearInteractionforACI_CSA});
            this.Margins = new System.Drawing.Printing.Margins(100, 80, 42, 51);
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
