#pragma warning disable 1591

namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    public partial class BaseMountedXtraReport {
        private void InitializeComponentPart16() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            this.xrPictureBox47.SizeF = new System.Drawing.SizeF(89.83014F, 82.00481F);
            this.xrPictureBox47.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.ShowonlyforCastinPlaceBolt.Condition = "!([SelectedAnchor.AnchorGroupId] == 3 && [SelectedAnchor.AnchorFamilyID]==20)";
            this.ShowonlyforCastinPlaceBolt.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowonlyforCastinPlaceBolt.Name = "ShowonlyforCastinPlaceBolt";
            // 
            // SubBand45
            // 
            this.SubBand45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel943,
            this.xrLabel867,
            this.xrPictureBox61});
            this.SubBand45.Dpi = 100F;
            this.SubBand45.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand45.FormattingRules.Add(this.ShowonlyforCastinPlaceBolt);
            this.SubBand45.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand45.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.SubBand45.HeightF = 40.5F;
            this.SubBand45.Name = "SubBand45";
            // 
            // xrLabel943
            // 
            this.xrLabel943.Dpi = 100F;
            this.xrLabel943.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel943.LocationFloat = new DevExpress.Utils.PointFloat(551.6637F, 0F);
            this.xrLabel943.Name = "xrLabel943";
            this.xrLabel943.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel943.SizeF = new System.Drawing.SizeF(87.95178F, 23F);
            this.xrLabel943.Text = "Eqn. D-16";
            // 
            // xrLabel867
            // 
            this.xrLabel867.Dpi = 100F;
            this.xrLabel867.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel867.LocationFloat = new DevExpress.Utils.PointFloat(553.2186F, 0F);
            this.xrLabel867.Name = "xrLabel867";
            this.xrLabel867.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel867.SizeF = new System.Drawing.SizeF(87.95178F, 23F);
            this.xrLabel867.Text = "Eqn. 17.4.4.1";
            // 
            // xrPictureBox61
            // 
            this.xrPictureBox61.Dpi = 100F;
            this.xrPictureBox61.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox61.Image")));
            this.xrPictureBox61.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox61.LocationFloat = new DevExpress.Utils.PointFloat(58.95882F, 0F);
            this.xrPictureBox61.Name = "xrPictureBox61";
            this.xrPictureBox61.SizeF = new System.Drawing.SizeF(247.8445F, 36.54181F);
            // 
            // SubBand46
            // 
            this.SubBand46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel944,
            this.xrPictureBox48,
            this.xrLabel711});
            this.SubBand46.Dpi = 100F;
            this.SubBand46.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand46.FormattingRules.Add(this.ShowonlyforCastinPlaceBolt);
            this.SubBand46.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand46.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.SubBand46.FormattingRules.Add(this.SideFaceBlowoutEquationisCalculated);
            this.SubBand46.HeightF = 43.83334F;
            this.SubBand46.Name = "SubBand46";
            // 
            // xrLabel944
            // 
            this.xrLabel944.Dpi = 100F;
            this.xrLabel944.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel944.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 0F);
            this.xrLabel944.Name = "xrLabel944";
            this.xrLabel944.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel944.SizeF = new System.Drawing.SizeF(87.95178F, 23F);
            this.xrLabel944.Text = "Eqn. D-16";
            // 
            // xrPictureBox48
            // 
            this.xrPictureBox48.Dpi = 100F;
            this.xrPictureBox48.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox48.Image")));
            this.xrPictureBox48.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox48.LocationFloat = new DevExpress.Utils.PointFloat(58.05257F, 0F);
            this.xrPictureBox48.Name = "xrPictureBox48";
            this.xrPictureBox48.SizeF = new System.Drawing.SizeF(247.8445F, 36.54181F);
            // 
            // xrLabel711
            // 
            this.xrLabel711.Dpi = 100F;
            this.xrLabel711.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel711.LocationFloat = new DevExpress.Utils.PointFloat(553.1646F, 0F);
            this.xrLabel711.Name = "xrLabel711";
            this.xrLabel711.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel711.SizeF = new System.Drawing.SizeF(87.95178F, 23F);
            this.xrLabel711.Text = "Eqn. 17.4.4.1";
            // 
            // SideFaceBlowoutEquationisCalculated
            // 
            this.SideFaceBlowoutEquationisCalculated.Condition = "!([CalculationResult.IsSideFaceBlowoutEquation]==true)";
            this.SideFaceBlowoutEquationisCalculated.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.SideFaceBlowoutEquationisCalculated.Name = "SideFaceBlowoutEquationisCalculated";
            // 
            // SubBand47
            // 
            this.SubBand47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel945,
            this.xrLabel712,
            this.xrPictureBox49});
            this.SubBand47.Dpi = 100F;
            this.SubBand47.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand47.FormattingRules.Add(this.ShowonlyforCastinPlaceBolt);
            this.SubBand47.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand47.FormattingRules.Add(this.SideFaceBlowoutEquationisCalculated);
            this.SubBand47.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.SubBand47.HeightF = 46.95842F;
            this.SubBand47.Name = "SubBand47";
            // 
            // xrLabel945
            // 
            this.xrLabel945.Dpi = 100F;
            this.xrLabel945.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel945.LocationFloat = new DevExpress.Utils.PointFloat(553.3077F, 0F);
            this.xrLabel945.Name = "xrLabel945";
            this.xrLabel945.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel945.SizeF = new System.Drawing.SizeF(87.95178F, 23F);
            this.xrLabel945.Text = "Eqn. D-17";
            // 
            // xrLabel712
            // 
            this.xrLabel712.Dpi = 100F;
            this.xrLabel712.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel712.LocationFloat = new DevExpress.Utils.PointFloat(554.0649F, 0F);
            this.xrLabel712.Name = "xrLabel712";
            this.xrLabel712.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel712.SizeF = new System.Drawing.SizeF(86.03204F, 23F);
            this.xrLabel712.Text = "Eqn. 17.4.4.2";
            // 
            // xrPictureBox49
            // 
            this.xrPictureBox49.Dpi = 100F;
            this.xrPictureBox49.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox49.Image")));
            this.xrPictureBox49.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox49.LocationFloat = new DevExpress.Utils.PointFloat(58.05257F, 0F);
            this.xrPictureBox49.Name = "xrPictureBox49";
            this.xrPictureBox49.SizeF = new System.Drawing.SizeF(158.5732F, 46.95842F);
            // 
            // SubBand48
            // 
            this.SubBand48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel27});
            this.SubBand48.Dpi = 100F;
            this.SubBand48.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand48.FormattingRules.Add(this.ShowonlyforCastinPlaceBolt);
            this.SubBand48.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand48.HeightF = 70.00002F;
            this.SubBand48.Name = "SubBand48";
            // 
            // xrPanel27
            // 
            this.xrPanel27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel721,
            this.xrLine143,
            this.xrLabel722,
            this.xrLabel723,
            this.xrLine139,
            this.xrLabel713,
            this.xrLabel714,
            this.xrLine140,
            this.xrLabel715,
            this.xrLabel716,
            this.xrLine141,
            this.xrLabel717,
            this.xrLabel718,
            this.xrLabel719,
            this.xrLine142,
            this.xrLabel720,
            this.xrLabel724,
            this.xrLabel725,
            this.xrLabel726,
            this.xrLine144,
            this.xrLabel727,
            this.xrLabel728,
            this.xrLabel729});
            this.xrPanel27.Dpi = 100F;
            this.xrPanel27.LocationFloat = new DevExpress.Utils.PointFloat(41.93817F, 5F);
            this.xrPanel27.Name = "xrPanel27";
            this.xrPanel27.SizeF = new System.Drawing.SizeF(597.5121F, 65.00002F);
            // 
            // xrLabel721
            // 
            this.xrLabel721.ControlKey = "abel721";
            this.xrLabel721.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ca2Label", "")});
            this.xrLabel721.Dpi = 100F;
            this.xrLabel721.FormattingRules.Add(this.ShowCa2forSideFaceBlowout);
            this.xrLabel721.LocalizationKey = "abel721";
            this.xrLabel721.LocationFloat = new DevExpress.Utils.PointFloat(473.9013F, 21.99977F);
            this.xrLabel721.Multiline = true;
            this.xrLabel721.Name = "xrLabel721";
            this.xrLabel721.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel721.SizeF = new System.Drawing.SizeF(41.45839F, 18.83336F);
            // 
            // ShowCa2forSideFaceBlowout
            // 
            this.ShowCa2forSideFaceBlowout.Condition = "[CalculationResult.CaTwofromBlowoutCheckforReport]==true";
            this.ShowCa2forSideFaceBlowout.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.ShowCa2forSideFaceBlowout.Name = "ShowCa2forSideFaceBlowout";
            // 
            // xrLine143
            // 
            this.xrLine143.Dpi = 100F;
            this.xrLine143.FormattingRules.Add(this.ShowCa2forSideFaceBlowout);
            this.xrLine143.LocationFloat = new DevExpress.Utils.PointFloat(473.9013F, 40.83319F);
            this.xrLine143.Name = "xrLine143";
            this.xrLine143.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel722
            // 
            this.xrLabel722.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace", "")});
            this.xrLabel722.Dpi = 100F;
            this.xrLabel722.FormattingRules.Add(this.ShowCa2forSideFaceBlowout);
            this.xrLabel722.LocationFloat = new DevExpress.Utils.PointFloat(515.3596F, 21.99977F);
            this.xrLabel722.Name = "xrLabel722";
            this.xrLabel722.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel722.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            // 
            // xrLabel723
            // 
            this.xrLabel723.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Catwo", "{0:#0.000}")});
            this.xrLabel723.Dpi = 100F;
            this.xrLabel723.FormattingRules.Add(this.ShowCa2forSideFaceBlowout);
            this.xrLabel723.LocationFloat = new DevExpress.Utils.PointFloat(473.9013F, 46.33296F);
            this.xrLabel723.Name = "xrLabel723";
            this.xrLabel723.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel723.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine139
            // 
            this.xrLine139.Dpi = 100F;
            this.xrLine139.LocationFloat = new DevExpress.Utils.PointFloat(387.2935F, 40.83309F);
            this.xrLine139.Name = "xrLine139";
            this.xrLine139.SizeF = new System.Drawing.SizeF(68.55392F, 5.500031F);
            // 
            // xrLabel713
            // 
            this.xrLabel713.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_N_Blowout", "{0:#0.00}")});
            this.xrLabel713.Dpi = 100F;
            this.xrLabel713.LocationFloat = new DevExpress.Utils.PointFloat(387.2935F, 46.33287F);
            this.xrLabel713.Name = "xrLabel713";
            this.xrLabel713.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel713.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel714
            // 
            this.xrLabel714.Dpi = 100F;
            this.xrLabel714.LocationFloat = new DevExpress.Utils.PointFloat(387.2935F, 21.99968F);
            this.xrLabel714.Name = "xrLabel714";
            this.xrLabel714.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel714.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            this.xrLabel714.Text = "φ";
            // 
            // xrLine140
            // 
            this.xrLine140.Dpi = 100F;
            this.xrLine140.LocationFloat = new DevExpress.Utils.PointFloat(292.8663F, 40.83309F);
            this.xrLine140.Name = "xrLine140";
            this.xrLine140.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel715
            // 
            this.xrLabel715.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BaseMaterialStrength", "{0:#0.000}")});
            this.xrLabel715.Dpi = 100F;
            this.xrLabel715.LocationFloat = new DevExpress.Utils.PointFloat(292.8663F, 46.33338F);
            this.xrLabel715.Name = "xrLabel715";
            this.xrLabel715.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel715.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel716
            // 
            this.xrLabel716.ControlKey = "abel716";
            this.xrLabel716.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "fcLabel", "")});
            this.xrLabel716.Dpi = 100F;
            this.xrLabel716.LocalizationKey = "abel716";
            this.xrLabel716.LocationFloat = new DevExpress.Utils.PointFloat(292.8663F, 21.00023F);
            this.xrLabel716.Multiline = true;
            this.xrLabel716.Name = "xrLabel716";
            this.xrLabel716.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel716.SizeF = new System.Drawing.SizeF(36.46439F, 18.83336F);
            // 
            // xrLine141
            // 
            this.xrLine141.Dpi = 100F;
            this.xrLine141.LocationFloat = new DevExpress.Utils.PointFloat(201.46F, 40.83309F);
            this.xrLine141.Name = "xrLine141";
            this.xrLine141.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel717
            // 
            this.xrLabel717.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Lambda_A", "{0:#0.000}")});
            this.xrLabel717.Dpi = 100F;
            this.xrLabel717.LocationFloat = new DevExpress.Utils.PointFloat(201.46F, 46.33338F);
            this.xrLabel717.Name = "xrLabel717";
            this.xrLabel717.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel717.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel718
            // 
            this.xrLabel718.ControlKey = "abel718";
            this.xrLabel718.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "λaLabel", "")});
            this.xrLabel718.Dpi = 100F;
            this.xrLabel718.LocalizationKey = "abel718";
            this.xrLabel718.LocationFloat = new DevExpress.Utils.PointFloat(201.46F, 21.00023F);
            this.xrLabel718.Multiline = true;
            this.xrLabel718.Name = "xrLabel718";
            this.xrLabel718.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel718.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel719
            // 
            this.xrLabel719.ControlKey = "abel719";
            this.xrLabel719.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AbrgLabel", "")});
            this.xrLabel719.Dpi = 100F;
            this.xrLabel719.LocalizationKey = "abel719";
            this.xrLabel719.LocationFloat = new DevExpress.Utils.PointFloat(107.2988F, 21.00023F);
            this.xrLabel719.Multiline = true;
            this.xrLabel719.Name = "xrLabel719";
            this.xrLabel719.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel719.SizeF = new System.Drawing.SizeF(40.72844F, 18.83336F);
            // 
            // xrLine142
            // 
            this.xrLine142.Dpi = 100F;
            this.xrLine142.LocationFloat = new DevExpress.Utils.PointFloat(107.2988F, 40.83309F);
            this.xrLine142.Name = "xrLine142";
            this.xrLine142.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel720
            // 
            this.xrLabel720.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.I_Abrg", "{0:#0.000}")});
            this.xrLabel720.Dpi = 100F;
            this.xrLabel720.LocationFloat = new DevExpress.Utils.PointFloat(107.2988F, 46.33338F);
            this.xrLabel720.Name = "xrLabel720";
            this.xrLabel720.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel720.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel724
            // 
            this.xrLabel724.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchMetricInBrace", "")});
            this.xrLabel724.Dpi = 100F;
            this.xrLabel724.LocationFloat = new DevExpress.Utils.PointFloat(53.61287F, 21.00016F);
            this.xrLabel724.Name = "xrLabel724";
            this.xrLabel724.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel724.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLabel725
            // 
            this.xrLabel725.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.A_Caone", "{0:#0.000}")});
            this.xrLabel725.Dpi = 100F;
            this.xrLabel725.LocationFloat = new DevExpress.Utils.PointFloat(17.15447F, 45.33386F);
            this.xrLabel725.Name = "xrLabel725";
            this.xrLabel725.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel725.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLabel726
            // 
            this.xrLabel726.ControlKey = "Label726";
            this.xrLabel726.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ca1Label", "")});
            this.xrLabel726.Dpi = 100F;
            this.xrLabel726.LocalizationKey = "Label726";
            this.xrLabel726.LocationFloat = new DevExpress.Utils.PointFloat(17.15447F, 20.00071F);
            this.xrLabel726.Multiline = true;
            this.xrLabel726.Name = "xrLabel726";
            this.xrLabel726.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel726.SizeF = new System.Drawing.SizeF(36.45835F, 18.83336F);
            // 
            // xrLine144
            // 
            this.xrLine144.Dpi = 100F;
            this.xrLine144.LocationFloat = new DevExpress.Utils.PointFloat(17.15447F, 39.83358F);
            this.xrLine144.Name = "xrLine144";
            this.xrLine144.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // xrLabel727
            // 
            this.xrLabel727.Dpi = 100F;
            this.xrLabel727.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel727.LocationFloat = new DevExpress.Utils.PointFloat(1.492714F, 0F);
            this.xrLabel727.Name = "xrLabel727";
            this.xrLabel727.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel727.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel727.Text = "Variables";
            // 
            // xrLabel728
            // 
            this.xrLabel728.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InchSquareMetricInBrace", "")});
            this.xrLabel728.Dpi = 100F;
            this.xrLabel728.LocationFloat = new DevExpress.Utils.PointFloat(151.649F, 21.00023F);
            this.xrLabel728.Name = "xrLabel728";
            this.xrLabel728.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel728.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            // 
            // xrLabel729
            // 
            this.xrLabel729.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PsiMetricInBrace", "")});
            this.xrLabel729.Dpi = 100F;
            this.xrLabel729.LocationFloat = new DevExpress.Utils.PointFloat(330.6098F, 21.99968F);
            this.xrLabel729.Name = "xrLabel729";
            this.xrLabel729.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel729.SizeF = new System.Drawing.SizeF(32.88754F, 18.83336F);
            // 
            // SubBand49
            // 
            this.SubBand49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel730,
            this.xrLabel731,
            this.xrLine145});
            this.SubBand49.Dpi = 100F;
            this.SubBand49.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand49.FormattingRules.Add(this.ShowonlyforCastinPlaceBolt);
            this.SubBand49.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand49.FormattingRules.Add(this.ShowifL_SeismicNisnotNone);
            this.SubBand49.HeightF = 43.16706F;
            this.SubBand49.Name = "SubBand49";
            // 
            // xrLabel730
            // 
            this.xrLabel730.ControlKey = "abel730";
            this.xrLabel730.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φseisLabel", "")});
            this.xrLabel730.Dpi = 100F;
            this.xrLabel730.LocalizationKey = "abel730";
            this.xrLabel730.LocationFloat = new DevExpress.Utils.PointFloat(58.62074F, 0F);
            this.xrLabel730.Multiline = true;
            this.xrLabel730.Name = "xrLabel730";
            this.xrLabel730.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel730.SizeF = new System.Drawing.SizeF(65.63092F, 18.83336F);
            // 
            // xrLabel731
            // 
            this.xrLabel731.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.PHI_N_Seismic", "{0:#0.000}")});
            this.xrLabel731.Dpi = 100F;
            this.xrLabel731.LocationFloat = new DevExpress.Utils.PointFloat(58.62074F, 24.3337F);
            this.xrLabel731.Name = "xrLabel731";
            this.xrLabel731.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel731.SizeF = new System.Drawing.SizeF(74.34592F, 18.83336F);
            // 
            // xrLine145
            // 
            this.xrLine145.Dpi = 100F;
            this.xrLine145.LocationFloat = new DevExpress.Utils.PointFloat(58.62074F, 18.83341F);
            this.xrLine145.Name = "xrLine145";
            this.xrLine145.SizeF = new System.Drawing.SizeF(74.3459F, 5.500031F);
            // 
            // SubBand50
            // 
            this.SubBand50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel21});
            this.SubBand50.Dpi = 100F;
            this.SubBand50.FormattingRules.Add(this.DisplaywhenTension_NgraterthanZero);
            this.SubBand50.FormattingRules.Add(this.ShowonlyforCastinPlaceBolt);
            this.SubBand50.FormattingRules.Add(this.SideFaceBlowoutEq1);
            this.SubBand50.HeightF = 93.75F;
            this.SubBand50.Name = "SubBand50";
            // 
            // xrPanel21
            // 
            this.xrPanel21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel946,
            this.xrLabel732,
            this.xrLabel733,
            this.xrLabel734,
            this.xrLabel735,
            this.xrLabel736,
            this.xrLabel737,
            this.xrLabel742,
            this.xrLabel745,
            this.xrLabel750,
            this.xrLabel751,
            this.xrLabel752,
            this.xrLabel753,
            this.xrLabel239,
            this.xrLabel240});
            this.xrPanel21.Dpi = 100F;
            this.xrPanel21.LocationFloat = new DevExpress.Utils.PointFloat(41.31727F, 1.999919F);
            this.xrPanel21.Name = "xrPanel21";
            this.xrPanel21.SizeF = new System.Drawing.SizeF(604.8492F, 81.87518F);
            // 
            // xrLabel946
            // 
            this.xrLabel946.Dpi = 100F;
            this.xrLabel946.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel946.LocationFloat = new DevExpress.Utils.PointFloat(508.028F, 61.64602F);
            this.xrLabel946.Name = "xrLabel946";
            this.xrLabel946.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel946.SizeF = new System.Drawing.SizeF(89.08087F, 17.79168F);
            this.xrLabel946.Text = "Table D.4.1.1";
            // 
            // xrLabel732
            // 
            this.xrLabel732.Dpi = 100F;
            this.xrLabel732.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel732.LocationFloat = new DevExpress.Utils.PointFloat(0.24231F, 3.062298F);
            this.xrLabel732.Name = "xrLabel732";
            this.xrLabel732.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel732.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel732.Text = "Results";
            // 
            // xrLabel733
            // 
            this.xrLabel733.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric", "")});
            this.xrLabel733.Dpi = 100F;
            this.xrLabel733.LocationFloat = new DevExpress.Utils.PointFloat(176.7723F, 22.06289F);
            this.xrLabel733.Name = "xrLabel733";
            this.xrLabel733.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel733.SizeF = new System.Drawing.SizeF(24.84508F, 19.79178F);
            // 
            // xrLabel734
            // 
            this.xrLabel734.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Final_Capacity", "{0:#0.0}")});
            this.xrLabel734.Dpi = 100F;
            this.xrLabel734.LocationFloat = new DevExpress.Utils.PointFloat(111.1644F, 22.06247F);
            this.xrLabel734.Name = "xrLabel734";
            this.xrLabel734.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel734.SizeF = new System.Drawing.SizeF(65.46404F, 19.79175F);
            // 
            // xrLabel735
            // 
            this.xrLabel735.Dpi = 100F;
            this.xrLabel735.LocationFloat = new DevExpress.Utils.PointFloat(93.06841F, 22.06238F);
            this.xrLabel735.Name = "xrLabel735";
            this.xrLabel735.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel735.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel735.Text = "=";
            // 
            // xrLabel736
            // 
            this.xrLabel736.ControlKey = "abel736";
            this.xrLabel736.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNsbLabel", "")});
            this.xrLabel736.Dpi = 100F;
            this.xrLabel736.FormattingRules.Add(this.ShowifA_GROUPINGisFalse);
            this.xrLabel736.LocalizationKey = "abel736";
            this.xrLabel736.LocationFloat = new DevExpress.Utils.PointFloat(16.71748F, 22.06238F);
            this.xrLabel736.Multiline = true;
            this.xrLabel736.Name = "xrLabel736";
            this.xrLabel736.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel736.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel737
            // 
            this.xrLabel737.ControlKey = "abel737";
            this.xrLabel737.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "φNsbgLabel", "")});
            this.xrLabel737.Dpi = 100F;
            this.xrLabel737.FormattingRules.Add(this.ShowifA_GROUPINGisTrue);
            this.xrLabel737.LocalizationKey = "abel737";
            this.xrLabel737.LocationFloat = new DevExpress.Utils.PointFloat(16.88379F, 22.06238F);
            this.xrLabel737.Multiline = true;
            this.xrLabel737.Name = "xrLabel737";
            this.xrLabel737.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel737.SizeF = new System.Drawing.SizeF(61.0112F, 19.79178F);
            // 
            // xrLabel742
            // 
            this.xrLabel742.ControlKey = "abel742";
            this.xrLabel742.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NuaLabel", "")});
            this.xrLabel742.Dpi = 100F;
            this.xrLabel742.LocalizationKey = "abel742";
            this.xrLabel742.LocationFloat = new DevExpress.Utils.PointFloat(17.44429F, 41.85417F);
            this.xrLabel742.Multiline = true;
            this.xrLabel742.Name = "xrLabel742";
            this.xrLabel742.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel742.SizeF = new System.Drawing.SizeF(74.23428F, 19.79175F);
            // 
            // xrLabel745
            // 
            this.xrLabel745.Dpi = 100F;
            this.xrLabel745.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel745.LocationFloat = new DevExpress.Utils.PointFloat(512.6595F, 61.64602F);
            this.xrLabel745.Name = "xrLabel745";
            this.xrLabel745.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel745.SizeF = new System.Drawing.SizeF(89.08087F, 17.79168F);
            this.xrLabel745.Text = "Table 17.3.1.1";
            // 
            // xrLabel750
            // 
            this.xrLabel750.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Final_DCR_N_Blowout", "{0:#0.0%}")});
            this.xrLabel750.Dpi = 100F;
            this.xrLabel750.LocationFloat = new DevExpress.Utils.PointFloat(111.1642F, 61.64594F);
            this.xrLabel750.Name = "xrLabel750";
            this.xrLabel750.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel750.SizeF = new System.Drawing.SizeF(74.2343F, 17.79173F);
            // 
            // xrLabel751
            // 
            this.xrLabel751.Dpi = 100F;
            this.xrLabel751.LocationFloat = new DevExpress.Utils.PointFloat(93.06825F, 61.64594F);
            this.xrLabel751.Name = "xrLabel751";
            this.xrLabel751.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel751.SizeF = new System.Drawing.SizeF(18.09592F, 17.79176F);
            this.xrLabel751.Text = "=";
            // 
            // xrLabel752
            // 
            this.xrLabel752.Dpi = 100F;
            this.xrLabel752.LocationFloat = new DevExpress.Utils.PointFloat(16.71756F, 61.64594F);
            this.xrLabel752.Name = "xrLabel752";
            this.xrLabel752.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel752.SizeF = new System.Drawing.SizeF(74.34591F, 17.79176F);
            this.xrLabel752.Text = "Utilization";
            // 
            // xrLabel753
            // 
            this.xrLabel753.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.Final_Demand", "{0:#0.0}")});
            this.xrLabel753.Dpi = 100F;
            this.xrLabel753.LocationFloat = new DevExpress.Utils.PointFloat(111.1642F, 41.85414F);
            this.xrLabel753.Name = "xrLabel753";
            this.xrLabel753.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel753.SizeF = new System.Drawing.SizeF(65.46425F, 19.79178F);
            // 
            // xrLabel239
            // 
            this.xrLabel239.Dpi = 100F;
            this.xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(93.02417F, 41.85417F);
            this.xrLabel239.Name = "xrLabel239";
            this.xrLabel239.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel239.SizeF = new System.Drawing.SizeF(18.09592F, 19.79178F);
            this.xrLabel239.Text = "=";
            // 
            // xrLabel240
            // 
            this.xrLabel240.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric", "")});
            this.xrLabel240.Dpi = 100F;
            this.xrLabel240.LocationFloat = new DevExpress.Utils.PointFloat(177.4272F, 41.85409F);
            this.xrLabel240.Name = "xrLabel240";
            this.xrLabel240.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel240.SizeF = new System.Drawing.SizeF(24.19019F, 19.79179F);
            // 
            // SubBand51
            // 
            this.SubBand51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel947,
            this.xrLabel242,
            this.xrLine39,
            this.xrLabel243,
            this.xrPictureBox20,
            this.xrLine40,
            this.xrLine41,
            this.xrLabel244,
            this.xrPanel22,
            this.xrPanel4,
            this.xrLabel261});
            this.SubBand51.Dpi = 100F;
            this.SubBand51.FormattingRules.Add(this.DisplaywhenForcesVgraterthanZero);
            this.SubBand51.HeightF = 249.4166F;
            this.SubBand51.KeepTogether = true;
            this.SubBand51.Name = "SubBand51";
            this.SubBand51.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLabel947
            // 
            this.xrLabel947.Dpi = 100F;
            this.xrLabel947.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel947.FormattingRules.Add(this.ShowOnlyForACI31811);
            this.xrLabel947.LocationFloat = new DevExpress.Utils.PointFloat(28.33374F, 56.99997F);
            this.xrLabel947.Name = "xrLabel947";
            this.xrLabel947.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel947.SizeF = new System.Drawing.SizeF(166.5363F, 22.70829F);
            this.xrLabel947.StylePriority.UseTextAlignment = false;
            this.xrLabel947.Text = "ACI 318-11 D.6.1";
            this.xrLabel947.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel242
            // 
            this.xrLabel242.Dpi = 100F;
            this.xrLabel242.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel242.FormattingRules.Add(this.ShowOnlyForACI31814);
            this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(29.12796F, 56.99997F);
            this.xrLabel242.Name = "xrLabel242";
            this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel242.SizeF = new System.Drawing.SizeF(166.5363F, 22.70829F);
            this.xrLabel242.StylePriority.UseTextAlignment = false;
            this.xrLabel242.Text = "ACI 318-14 17.5.1";
            this.xrLabel242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine39
            // 
            this.xrLine39.Dpi = 100F;
            this.xrLine39.LocationFloat = new DevExpress.Utils.PointFloat(29.12796F, 25.99995F);
            this.xrLine39.Name = "xrLine39";
            this.xrLine39.SizeF = new System.Drawing.SizeF(619.0782F, 8.000057F);
            // 
            // xrLabel243
            // 
            this.xrLabel243.Dpi = 100F;
            this.xrLabel243.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(29.12796F, 33.99989F);
            this.xrLabel243.Name = "xrLabel243";
            this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel243.SizeF = new System.Drawing.SizeF(210.4647F, 23.00009F);
            this.xrLabel243.Text = "Steel Strength:\u00A0";
            // 
            // xrPictureBox20
            // 
            this.xrPictureBox20.Dpi = 100F;
            this.xrPictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox20.Image")));
            this.xrPictureBox20.LocationFloat = new DevExpress.Utils.PointFloat(552.4522F, 34.24008F);
            this.xrPictureBox20.Name = "xrPictureBox20";
            this.xrPictureBox20.SizeF = new System.Drawing.SizeF(89.83008F, 82.00503F);
            this.xrPictureBox20.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLine40
            // 
            this.xrLine40.Dpi = 100F;
            this.xrLine40.LocationFloat = new DevExpress.Utils.PointFloat(1F, 20.99995F);
            this.xrLine40.Name = "xrLine40";
            this.xrLine40.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine41
            // 
            this.xrLine41.Dpi = 100F;
            this.xrLine41.LocationFloat = new DevExpress.Utils.PointFloat(1F, 17.85931F);
            this.xrLine41.Name = "xrLine41";
            this.xrLine41.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel244
            // 
            this.xrLabel244.Dpi = 100F;
            this.xrLabel244.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrLabel244.Name = "xrLabel244";
            this.xrLabel244.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel244.SizeF = new System.Drawing.SizeF(649.3333F, 18.85931F);
            this.xrLabel244.Text = " 12. Design Proof Shear Loading";
            // 
            // xrPanel22
            // 
            this.xrPanel22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel948,
            this.xrLabel343,
            this.xrLabel245,
            this.customLabel28,
            this.xrLabel246,
            this.xrLabel247,
            this.xrLabel248,
            this.customLabel29,
            this.xrLabel249,
            this.xrLabel250,
            this.xrLabel251,
            this.xrLabel252,
            this.xrLabel253,
            this.xrLabel254,
            this.xrLabel255});
            this.xrPanel22.Dpi = 100F;
            this.xrPanel22.LocationFloat = new DevExpress.Utils.PointFloat(42.44452F, 166.7081F);
            this.xrPanel22.Name = "xrPanel22";
            this.xrPanel22.SizeF = new System.Drawing.SizeF(604.3394F, 82.70851F);
            // 
            // xrLabel948
            // 
            this.xrLabel948.Dpi = 100F;
            this.xrLabel948.FormattingRules.Add(this.ShowOnlyForACI31811);
        }
    }
}

#pragma warning restore 1591
