using DevExpress.XtraReports.UI;
using System;


namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart9()
        {
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel72)).Text = "g";
            this.ShowEquipmentSeismicForce.Condition = "!([BMELoadWizard.Active_Seismic])";
            this.ShowEquipmentSeismicForce.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowEquipmentSeismicForce.Name = "ShowEquipmentSeismicForce";
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand23)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel113,
            this.xrLabel95,
            this.xrLabel96,
            this.xrLabel97,
            this.xrLabel100,
            this.xrLabel101,
            this.xrLabel102,
            this.xrLabel103,
            this.xrLabel104,
            this.xrLabel105,
            this.xrLabel106,
            this.xrLabel107,
            this.xrLabel108,
            this.xrLabel109,
            this.xrLabel110,
            this.xrLabel111,
            this.xrLabel112,
            this.xrLabel115,
            this.xrLabel116,
            this.xrLabel118,
            this.xrLabel123,
            this.xrLine4,
            this.xrLabel124});
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand23)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand23)).FormattingRules)).Add(this.ShowEquipmentWindForce);
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand23)).HeightF = 173.9077F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand23)).Name = "SubBand23";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel113)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "mphUnit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel113)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel113)).LocationFloat = new DevExpress.Utils.PointFloat(511.1555F, 137.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel113)).Name = "xrLabel113";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel113)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel113)).SizeF = new System.Drawing.SizeF(36.47278F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel95)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel95)).LocationFloat = new DevExpress.Utils.PointFloat(553.1645F, 155.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel95)).Name = "xrLabel95";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel95)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel95)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel95)).Text = "26.9-1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Gust_Factor", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 155.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Name = "xrLabel96";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel96)).SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel97)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel97)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 155.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel97)).Name = "xrLabel97";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel97)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel97)).SizeF = new System.Drawing.SizeF(259.9634F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel97)).Text = "Gust-Effect Factor";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel100)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel100)).LocationFloat = new DevExpress.Utils.PointFloat(60.76266F, 155.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel100)).Name = "xrLabel100";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel100)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel100)).SizeF = new System.Drawing.SizeF(58.61387F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel100)).Text = "G";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel101)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel101)).LocationFloat = new DevExpress.Utils.PointFloat(60.76266F, 137.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel101)).Name = "xrLabel101";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel101)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel101)).SizeF = new System.Drawing.SizeF(57.17385F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel101)).Text = "V";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel102)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel102)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 137.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel102)).Name = "xrLabel102";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel102)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel102)).SizeF = new System.Drawing.SizeF(259.9633F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel102)).Text = "Basis Wind Speed";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel103)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Wind_Velocity")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel103)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel103)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 137.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel103)).Name = "xrLabel103";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel103)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel103)).SizeF = new System.Drawing.SizeF(51.67401F, 17.99994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel104)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel104)).LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 137.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel104)).Name = "xrLabel104";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel104)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel104)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel104)).Text = "Figure 26.5-1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel105)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel105)).LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 119.3659F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel105)).Name = "xrLabel105";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel105)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel105)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel105)).Text = "Table 26.6-1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel106)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Wind_Directionality", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel106)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel106)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 119.3659F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel106)).Name = "xrLabel106";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel106)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel106)).SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel107)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel107)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 119.366F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel107)).Name = "xrLabel107";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel107)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel107)).SizeF = new System.Drawing.SizeF(259.9633F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel107)).Text = "Wind Directionality Factor";
            this.xrLabel108.ControlKey = "abel108";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel108)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Kd")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel108)).Dpi = 100F;
            this.xrLabel108.LocalizationKey = "abel108";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel108)).LocationFloat = new DevExpress.Utils.PointFloat(60.76266F, 119.366F);
            this.xrLabel108.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel108)).Name = "xrLabel108";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel108)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel108)).SizeF = new System.Drawing.SizeF(58.61387F, 17.99995F);
            this.xrLabel109.ControlKey = "abel109";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel109)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Kzt")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel109)).Dpi = 100F;
            this.xrLabel109.LocalizationKey = "abel109";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel109)).LocationFloat = new DevExpress.Utils.PointFloat(60.76266F, 101.3662F);
            this.xrLabel109.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel109)).Name = "xrLabel109";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel109)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel109)).SizeF = new System.Drawing.SizeF(57.17385F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel110)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel110)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 101.3662F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel110)).Name = "xrLabel110";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel110)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel110)).SizeF = new System.Drawing.SizeF(259.9633F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel110)).Text = "Topograhic Factor";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel111)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Topo_Factor", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel111)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel111)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 101.3662F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel111)).Name = "xrLabel111";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel111)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel111)).SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel112)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel112)).LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 101.3661F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel112)).Name = "xrLabel112";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel112)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel112)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel112)).Text = "Figure 26.8-1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel115)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Wind_Exposure.Name")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel115)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel115)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 83.36614F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel115)).Name = "xrLabel115";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel115)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel115)).SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel116)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel116)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 83.36616F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel116)).Name = "xrLabel116";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel116)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel116)).SizeF = new System.Drawing.SizeF(118.8334F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel116)).Text = "Exposure";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).FormattingRules)).Add(this.SubLabelsBoldFormattingRule);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).LocationFloat = new DevExpress.Utils.PointFloat(46.79697F, 60.36606F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Name = "xrLabel118";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).SizeF = new System.Drawing.SizeF(154.5921F, 23.00009F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel118)).Text = "Variables/Coefficients";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).FormattingRules)).Add(this.LabelsBoldFormattingRule);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 31.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).Name = "xrLabel123";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).SizeF = new System.Drawing.SizeF(166.5363F, 18.54162F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).Text = "ASCE 7-10";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel123)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine4)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine4)).LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine4)).Name = "xrLine4";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLine4)).SizeF = new System.Drawing.SizeF(619.0782F, 8.000057F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel124)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel124)).FormattingRules)).Add(this.LabelsBoldFormattingRule);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel124)).LocationFloat = new DevExpress.Utils.PointFloat(28.46093F, 13.00023F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel124)).Name = "xrLabel124";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel124)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel124)).SizeF = new System.Drawing.SizeF(210.4647F, 18.99977F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel124)).Text = "Wind Force Parameters";
            this.ShowEquipmentWindForce.Condition = "!([BMELoadWizard.EQ_Wind_Loading])";
            this.ShowEquipmentWindForce.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowEquipmentWindForce.Name = "ShowEquipmentWindForce";
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand24)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel121,
            this.xrLabel91,
            this.xrLabel92,
            this.xrLabel93,
            this.xrLabel114,
            this.xrLabel117,
            this.xrLabel119,
            this.xrLabel120,
            this.xrLabel125,
            this.xrLabel126,
            this.xrLabel127,
            this.xrLabel129,
            this.xrLabel130,
            this.xrLabel134});
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand24)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand24)).FormattingRules)).Add(this.ShowEquipmentWindForce);
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand24)).FormattingRules)).Add(this.ShowforEQConsiderTopography);
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand24)).HeightF = 71.9998F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand24)).Name = "SubBand24";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel121)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ftUnit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel121)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel121)).LocationFloat = new DevExpress.Utils.PointFloat(511.1555F, 17.99933F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel121)).Name = "xrLabel121";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel121)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel121)).SizeF = new System.Drawing.SizeF(46.14236F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel91)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ftUnit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel91)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel91)).LocationFloat = new DevExpress.Utils.PointFloat(510.7123F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel91)).Name = "xrLabel91";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel91)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel91)).SizeF = new System.Drawing.SizeF(46.58551F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel92)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.T_Lh")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel92)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel92)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel92)).Name = "xrLabel92";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel92)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel92)).SizeF = new System.Drawing.SizeF(54.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel93)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel93)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel93)).Name = "xrLabel93";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel93)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel93)).SizeF = new System.Drawing.SizeF(322.5749F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel93)).Text = "Distance upwind of crest at half height of hill/escarpment";
            this.xrLabel114.ControlKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel114)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Lh")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel114)).Dpi = 100F;
            this.xrLabel114.LocalizationKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel114)).LocationFloat = new DevExpress.Utils.PointFloat(59.76264F, 0F);
            this.xrLabel114.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel114)).Name = "xrLabel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel114)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel114)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel117)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel117)).LocationFloat = new DevExpress.Utils.PointFloat(59.76264F, 17.99975F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel117)).Name = "xrLabel117";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel117)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel117)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel117)).Text = "H";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel119)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel119)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 17.99978F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel119)).Name = "xrLabel119";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel119)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel119)).SizeF = new System.Drawing.SizeF(258.9633F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel119)).Text = "Height of topographical feature";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.T_Height")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 17.99952F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Name = "xrLabel120";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel120)).SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel125)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.T_Distance")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel125)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel125)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 35.99955F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel125)).Name = "xrLabel125";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel125)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel125)).SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel126)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel126)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 35.99981F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel126)).Name = "xrLabel126";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel126)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel126)).SizeF = new System.Drawing.SizeF(322.5749F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel126)).Text = "Horizontal distance from the site to the top of the crest";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel127)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel127)).LocationFloat = new DevExpress.Utils.PointFloat(59.76264F, 35.99978F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel127)).Name = "xrLabel127";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel127)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel127)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel127)).Text = "x";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel129)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel129)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 53.99984F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel129)).Name = "xrLabel129";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel129)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel129)).SizeF = new System.Drawing.SizeF(258.9634F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel129)).Text = "Topography Type";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.T_Type.Name")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 53.99933F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Name = "xrLabel130";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel130)).SizeF = new System.Drawing.SizeF(89.15869F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ftUnit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).LocationFloat = new DevExpress.Utils.PointFloat(511.1555F, 35.99932F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Name = "xrLabel134";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel134)).SizeF = new System.Drawing.SizeF(46.14236F, 17.99997F);
            this.ShowforEQConsiderTopography.Condition = "!([BMELoadWizard.Active_Topo])";
            this.ShowforEQConsiderTopography.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowforEQConsiderTopography.Name = "ShowforEQConsiderTopography";
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand73)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel564,
            this.xrLabel13,
            this.xrLabel14,
            this.customLabel72,
            this.xrLabel16,
            this.xrLabel10,
            this.xrLabel11,
            this.customLabel71,
            this.xrLabel12,
            this.xrLabel9,
            this.customLabel70,
            this.xrLabel7,
            this.xrLabel8});
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand73)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.Band)(this.SubBand73)).Expanded = false;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand73)).FormattingRules)).Add(this.ShowEquipmentWindForce);
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand73)).HeightF = 53.99991F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand73)).Name = "SubBand73";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel564)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "psfUnit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel564)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel564)).LocationFloat = new DevExpress.Utils.PointFloat(506.339F, 17.99999F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel564)).Name = "xrLabel564";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel564)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel564)).SizeF = new System.Drawing.SizeF(40.57529F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel13)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel13)).LocationFloat = new DevExpress.Utils.PointFloat(119.5575F, 35.99994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel13)).Name = "xrLabel13";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel13)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel13)).SizeF = new System.Drawing.SizeF(304.1929F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel13)).Text = "Net Force Coefficient";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel14)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Force_Coefficient", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel14)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel14)).LocationFloat = new DevExpress.Utils.PointFloat(437.1039F, 35.99994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel14)).Name = "xrLabel14";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel14)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel14)).SizeF = new System.Drawing.SizeF(54.67401F, 17.99995F);
            this.customLabel72.ControlKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel72)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Cf")});
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel72)).Dpi = 100F;
            this.customLabel72.LocalizationKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel72)).LocationFloat = new DevExpress.Utils.PointFloat(59.22794F, 35.99994F);
            this.customLabel72.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel72)).Name = "customLabel72";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel72)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel72)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel16)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel16)).LocationFloat = new DevExpress.Utils.PointFloat(551.7437F, 35.99994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel16)).Name = "xrLabel16";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel16)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel16)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel16)).Text = "Fig. 29.5-1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel10)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel10)).LocationFloat = new DevExpress.Utils.PointFloat(119.5575F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel10)).Name = "xrLabel10";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel10)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel10)).SizeF = new System.Drawing.SizeF(304.1929F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel10)).Text = "Velocity Pressure";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel11)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Velocity_Pressure", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel11)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel11)).LocationFloat = new DevExpress.Utils.PointFloat(437.1039F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel11)).Name = "xrLabel11";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel11)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel11)).SizeF = new System.Drawing.SizeF(54.67401F, 17.99995F);
            this.customLabel71.ControlKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel71)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_qz")});
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel71)).Dpi = 100F;
            this.customLabel71.LocalizationKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel71)).LocationFloat = new DevExpress.Utils.PointFloat(59.22794F, 17.99997F);
            this.customLabel71.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel71)).Name = "customLabel71";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel71)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel71)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).LocationFloat = new DevExpress.Utils.PointFloat(551.7437F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Name = "xrLabel12";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel12)).Text = "29.3.2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).LocationFloat = new DevExpress.Utils.PointFloat(552.2784F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Name = "xrLabel9";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Text = "Table 29.3-1";
            this.customLabel70.ControlKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel70)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Kz")});
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel70)).Dpi = 100F;
            this.customLabel70.LocalizationKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel70)).LocationFloat = new DevExpress.Utils.PointFloat(59.76264F, 0F);
            this.customLabel70.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel70)).Name = "customLabel70";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel70)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel70)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel7)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Pressure_Coefficient", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel7)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel7)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel7)).Name = "xrLabel7";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel7)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel7)).SizeF = new System.Drawing.SizeF(54.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel8)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel8)).LocationFloat = new DevExpress.Utils.PointFloat(120.0922F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel8)).Name = "xrLabel8";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel8)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel8)).SizeF = new System.Drawing.SizeF(304.1929F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel8)).Text = "Velocity Pressure Exposure Coefficient";
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand76)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel560,
            this.xrLabel558,
            this.xrLabel480,
            this.customLabel73});
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand76)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand76)).FormattingRules)).Add(this.ShowWindGustFactorGCrh);
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand76)).FormattingRules)).Add(this.ShowEquipmentWindForce);
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand76)).HeightF = 17.99998F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand76)).Name = "SubBand76";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel560)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel560)).LocationFloat = new DevExpress.Utils.PointFloat(551.7437F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel560)).Name = "xrLabel560";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel560)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel560)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel560)).Text = "29.5.1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel558)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.GCr_V", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel558)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel558)).LocationFloat = new DevExpress.Utils.PointFloat(437.1039F, 3.178914E-05F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel558)).Name = "xrLabel558";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel558)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel558)).SizeF = new System.Drawing.SizeF(54.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel480)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel480)).LocationFloat = new DevExpress.Utils.PointFloat(121.4787F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel480)).Name = "xrLabel480";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel480)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel480)).SizeF = new System.Drawing.SizeF(314.5535F, 17.99994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel480)).Text = "Gust-Effect Factor*Ext. Pressure Coefficient (horiz.)";
            this.customLabel73.ControlKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel73)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_GCrh")});
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel73)).Dpi = 100F;
            this.customLabel73.LocalizationKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel73)).LocationFloat = new DevExpress.Utils.PointFloat(59.12499F, 0F);
            this.customLabel73.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel73)).Name = "customLabel73";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel73)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel73)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            this.ShowWindGustFactorGCrh.Condition = "!([CalculationResult.ActiveRooftop]==true && [CalculationResult.BuildingRoof]<=60" +
    ")";
            this.ShowWindGustFactorGCrh.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowWindGustFactorGCrh.Name = "ShowWindGustFactorGCrh";
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand77)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.customLabel74,
            this.xrLabel563,
            this.xrLabel562,
            this.xrLabel561});
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand77)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand77)).FormattingRules)).Add(this.ShowEquipmentWindForce);
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand77)).HeightF = 18.62494F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand77)).Name = "SubBand77";
            this.customLabel74.ControlKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel74)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_GCrv")});
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel74)).Dpi = 100F;
            this.customLabel74.LocalizationKey = "abel114";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel74)).LocationFloat = new DevExpress.Utils.PointFloat(59.11399F, 0F);
            this.customLabel74.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel74)).Name = "customLabel74";
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel74)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.customLabel74)).SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel563)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel563)).LocationFloat = new DevExpress.Utils.PointFloat(122.4787F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel563)).Name = "xrLabel563";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel563)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel563)).SizeF = new System.Drawing.SizeF(314.5535F, 17.99994F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel563)).Text = "Gust-Effect Factor*Ext. Pressure Coefficient (vert.)";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel562)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.GCr_N", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel562)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel562)).LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel562)).Name = "xrLabel562";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel562)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel562)).SizeF = new System.Drawing.SizeF(54.67401F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel561)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel561)).LocationFloat = new DevExpress.Utils.PointFloat(553.0259F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel561)).Name = "xrLabel561";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel561)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel561)).SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel561)).Text = "29.5.1";
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand25)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel7});
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand25)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.SubBand25)).FormattingRules)).Add(this.ShowEquipmentWindForce);
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand25)).HeightF = 95.70827F;
            ((DevExpress.XtraReports.UI.XRControl)(this.SubBand25)).Name = "SubBand25";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPanel7)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel73,
            this.xrLabel74,
            this.xrLabel75,
            this.xrLabel76,
            this.xrLabel78,
            this.xrLabel79,
            this.xrLabel80,
            this.xrLabel81,
            this.xrLabel82,
            this.xrLabel83,
            this.xrLabel84,
            this.xrLabel85,
            this.xrLabel86,
            this.xrLabel87,
            this.xrLabel88,
            this.xrLabel89,
            this.xrLabel90});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPanel7)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPanel7)).LocationFloat = new DevExpress.Utils.PointFloat(26.28953F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPanel7)).Name = "xrPanel7";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPanel7)).SizeF = new System.Drawing.SizeF(613.1266F, 95.70827F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel73)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "psfUnit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel73)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel73)).LocationFloat = new DevExpress.Utils.PointFloat(484.8659F, 76.9998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel73)).Name = "xrLabel73";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel73)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel73)).SizeF = new System.Drawing.SizeF(39.96219F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel74)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel74)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel74)).LocationFloat = new DevExpress.Utils.PointFloat(484.8661F, 58.99981F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel74)).Name = "xrLabel74";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel74)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel74)).SizeF = new System.Drawing.SizeF(40.08704F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel75)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "psfUnit")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel75)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel75)).LocationFloat = new DevExpress.Utils.PointFloat(484.8661F, 40.99982F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel75)).Name = "xrLabel75";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel75)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel75)).SizeF = new System.Drawing.SizeF(39.96198F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel76)).Dpi = 100F;
            ((System.Collections.ObjectModel.Collection<DevExpress.XtraReports.UI.FormattingRule>)(((DevExpress.XtraReports.UI.XRControl)(this.xrLabel76)).FormattingRules)).Add(this.SubLabelsBoldFormattingRule);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel76)).LocationFloat = new DevExpress.Utils.PointFloat(20.30254F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel76)).Name = "xrLabel76";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel76)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel76)).SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel76)).Text = "Results";
            this.xrLabel78.ControlKey = "abel78";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel78)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Fh")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel78)).Dpi = 100F;
            this.xrLabel78.LocalizationKey = "abel78";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel78)).LocationFloat = new DevExpress.Utils.PointFloat(33.26824F, 23.00008F);
            this.xrLabel78.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel78)).Name = "xrLabel78";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel78)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel78)).SizeF = new System.Drawing.SizeF(57.17387F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel79)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel79)).LocationFloat = new DevExpress.Utils.PointFloat(92.59778F, 23.00008F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel79)).Name = "xrLabel79";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel79)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel79)).SizeF = new System.Drawing.SizeF(259.9633F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel79)).Text = "Horizontal Wind Design Force";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel80)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Wind_Force_V", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel80)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel80)).LocationFloat = new DevExpress.Utils.PointFloat(411.7434F, 23.00008F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel80)).Name = "xrLabel80";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel80)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel80)).SizeF = new System.Drawing.SizeF(72.98126F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel81)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel81)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel81)).LocationFloat = new DevExpress.Utils.PointFloat(484.866F, 22.99983F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel81)).Name = "xrLabel81";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel81)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel81)).SizeF = new System.Drawing.SizeF(39.96207F, 17.99995F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel82)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Wind_Pressure_V", "{0:#0.00}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel82)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel82)).LocationFloat = new DevExpress.Utils.PointFloat(411.7434F, 41.00018F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel82)).Name = "xrLabel82";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel82)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel82)).SizeF = new System.Drawing.SizeF(72.98126F, 17.99995F);
        }
    }
}
